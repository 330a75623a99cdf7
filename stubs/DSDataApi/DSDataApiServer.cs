// Stand-in: the DSData part of the Ralnelor web API on 127.0.0.1, which tells the postal data
// plug-ins whether a newer data set (and data converter) is published for a download service.
// GET /Api/DSData/{service}/{clientDataVersion}[/{clientConverterVersion}] answers with the
// DownloadServiceManifest XML of the data set published for that service; DataAvailable and
// ConverterAvailable are set when the client's versions differ from the published ones.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using LoopbackHttp;

namespace DSDataApi
{
    public class PublishedFile
    {
        public string Name { get; set; }
        public virtual long Size { get; set; }
        /// <summary>"bucket/key" of the file in S3.</summary>
        public string EndPoint { get; set; }
    }

    public class PublishedDataSet
    {
        public string Version { get; set; }
        public string Converter { get; set; }
        public bool FullSet { get; set; } = true;
        public Guid TransactionKey { get; set; } = Guid.NewGuid();
        public DateTime UTCDate { get; set; } = DateTime.UtcNow;
        public PublishedFile S3File { get; set; }
        public PublishedFile ConverterFile { get; set; }
    }

    public sealed class DSDataApiServer : IDisposable
    {
        private readonly LoopbackHttpServer _server;
        private readonly Dictionary<string, PublishedDataSet> _published = new Dictionary<string, PublishedDataSet>(StringComparer.OrdinalIgnoreCase);

        public DSDataApiServer(int port = 0)
        {
            _server = new LoopbackHttpServer(Handle, false, port);
        }

        public string BaseUrl => _server.BaseUrl;

        public List<LoopbackRequest> Received => _server.Received;

        /// <summary>Publishes the data set of a service (e.g. "DropShipDownload").</summary>
        public void Publish(string service, PublishedDataSet dataSet)
        {
            lock (_published) _published[service] = dataSet;
        }

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            var parts = request.Path.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (request.Method != "GET" || parts.Length < 4 || !parts[0].Equals("Api", StringComparison.OrdinalIgnoreCase) || !parts[1].Equals("DSData", StringComparison.OrdinalIgnoreCase))
                return new LoopbackResponse { Status = 404, ContentType = "text/plain", Body = "Not found" };

            string service = parts[2], clientVersion = parts[3], clientConverter = parts.Length > 4 ? parts[4] : null;
            PublishedDataSet set;
            lock (_published)
                if (!_published.TryGetValue(service, out set))
                    return new LoopbackResponse { Status = 404, ContentType = "text/plain", Body = "No data set is published for " + service };

            bool dataAvailable = set.Version != clientVersion;
            bool converterAvailable = clientConverter != null && set.ConverterFile != null && set.Converter != clientConverter;
            var manifest = new XElement("DownloadServiceManifest",
                new XElement("Service", service),
                new XElement("Version", set.Version),
                new XElement("Converter", set.Converter ?? string.Empty),
                new XElement("TransactionKey", set.TransactionKey),
                new XElement("FileSize", set.S3File?.Size ?? 0),
                new XElement("FullSet", set.FullSet ? "true" : "false"),
                new XElement("UTCDate", set.UTCDate.ToString("o")),
                new XElement("DataAvailable", dataAvailable ? "true" : "false"),
                File("S3File", set.S3File),
                new XElement("ConverterAvailable", converterAvailable ? "true" : "false"),
                File("ConverterFile", set.ConverterFile));
            return new LoopbackResponse { ContentType = "application/xml", Body = new XDeclaration("1.0", "utf-8", null) + manifest.ToString() };
        }

        private static XElement File(string name, PublishedFile file)
        {
            return file == null ? null : new XElement(name,
                new XElement("Name", file.Name),
                new XElement("Size", file.Size),
                new XElement("EndPoint", file.EndPoint));
        }

        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
