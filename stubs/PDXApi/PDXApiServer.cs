// Stand-in: loopback HTTP server for the USPS PDX REST API that 034's norleVo.Services.ServicePDX calls (the real
// service cannot be reached from here). Every call carries HTTP Basic user:password, checked against its accounts
// (401 otherwise). POST {base}/manifests (multipart: "environment" field and "multipartFile") keeps the manifest and
// answers its record as JSON; for each manifest it also issues an outbound file (the receipt of that manifest: name,
// size, line count) under the account's MID. GET {base}/manifests?pageNumber=&pageSize= lists the account's manifests,
// GET {base}/mids/{mid}/outbound-files?environment=&pageNumber=&pageSize= the MID's outbound files, GET
// {base}/manifests/{id} and {base}/outbound-files/{id} give a file's content, and GET
// {base}/mids/{mid}/outbound-files.zip?environment=&fromDate=MM-dd-yyyy zips the outbound files made since that day.
// An unknown file id gets the body PDX sends for a failed download (four CRLF pairs and a tab, then the reason);
// bad paging, dates or a MID not linked to the account get a 4xx JSON message.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using LoopbackHttp;
using Newtonsoft.Json.Linq;

namespace PDXApi
{
    public sealed class PDXApiServer : IDisposable
    {
        private class PdxFile
        {
            public string Id, Owner, Mid, Environment, Filename, Content;
            public DateTime Created;
        }

        private const string BadResponse = "\r\n\r\n\r\n\r\n\t";
        private readonly LoopbackHttpServer _server;
        private readonly Dictionary<string, string[]> _accounts = new Dictionary<string, string[]>();
        private readonly List<PdxFile> _manifests = new List<PdxFile>();
        private readonly List<PdxFile> _outbound = new List<PdxFile>();
        private int _nextId = 1000;

        public PDXApiServer(int port = 0)
        {
            _server = new LoopbackHttpServer(Handle, false, port);
        }

        /// <summary>http://127.0.0.1:port/api, for the PDXApi setting.</summary>
        public string Url => _server.BaseUrl + "/api";

        public void AddAccount(string user, string password, string mid)
        {
            lock (_accounts) _accounts[user] = new[] { password, mid };
        }

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            string user = null, mid = null;
            var auth = request.Header("Authorization") ?? "";
            if (auth.StartsWith("Basic "))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2);
                string[] known;
                lock (_accounts)
                    if (pair.Length == 2 && _accounts.TryGetValue(pair[0], out known) && known[0] == pair[1]) { user = pair[0]; mid = known[1]; }
            }
            if (user == null) return Message(401, "User name or password is not valid.");

            var parts = request.Path.Trim('/').Split('/');
            if (parts.Length < 2 || parts[0] != "api") return null;
            lock (_manifests)
            {
                if (parts[1] == "manifests" && parts.Length == 2 && request.Method == "POST") return Upload(request, user, mid);
                if (request.Method != "GET") return Message(405, "Method not allowed.");
                if (parts[1] == "manifests" && parts.Length == 2)
                    return Page(request, "manifests", _manifests.Where(m => m.Owner == user));
                if (parts.Length == 3 && (parts[1] == "manifests" || parts[1] == "outbound-files"))
                {
                    var file = (parts[1] == "manifests" ? _manifests.Where(m => m.Owner == user) : _outbound.Where(o => o.Mid == mid))
                        .FirstOrDefault(f => f.Id == parts[2]);
                    return file == null
                        ? new LoopbackResponse { ContentType = "text/plain", Body = BadResponse + "No file " + parts[2] + " for user " + user + "." }
                        : new LoopbackResponse { ContentType = "application/octet-stream", Body = file.Content };
                }
                if (parts[1] == "mids" && parts.Length == 4)
                {
                    if (parts[2] != mid) return Message(403, "MID " + parts[2] + " is not linked to user " + user + ".");
                    var environment = request.QueryValue("environment");
                    var files = _outbound.Where(o => o.Mid == parts[2] && string.Equals(o.Environment, environment, StringComparison.OrdinalIgnoreCase));
                    if (parts[3] == "outbound-files") return Page(request, "outboundFiles", files);
                    if (parts[3] == "outbound-files.zip") return Zip(request, files);
                }
            }
            return null;
        }

        private LoopbackResponse Upload(LoopbackRequest request, string user, string mid)
        {
            var type = request.Header("Content-Type") ?? "";
            var b = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0) return Message(400, "A multipart/form-data body is required.");
            string environment = null, filename = null, content = null;
            foreach (var part in request.Body.Split(new[] { "--" + type.Substring(b + 9).Trim('"') }, StringSplitOptions.None))
            {
                var end = part.IndexOf("\r\n\r\n");
                if (end < 0) continue;
                var head = part.Substring(0, end);
                var value = part.Substring(end + 4);
                if (value.EndsWith("\r\n")) value = value.Substring(0, value.Length - 2);
                if (head.Contains("name=\"environment\"")) environment = value;
                if (head.Contains("name=\"multipartFile\""))
                {
                    var f = head.IndexOf("filename=\"");
                    filename = f < 0 ? null : head.Substring(f + 10, head.IndexOf('"', f + 10) - f - 10);
                    content = value;
                }
            }
            if (string.IsNullOrEmpty(environment) || string.IsNullOrEmpty(filename) || content == null)
                return Message(400, "The environment and a multipartFile with its file name are required.");

            var manifest = new PdxFile { Id = (_nextId++).ToString(), Owner = user, Mid = mid, Environment = environment, Filename = filename, Content = content, Created = DateTime.Now };
            _manifests.Add(manifest);
            var lines = content.Split('\n').Count(l => l.Trim().Length > 0);
            _outbound.Add(new PdxFile
            {
                Id = (_nextId++).ToString(), Owner = user, Mid = mid, Environment = environment, Created = manifest.Created,
                Filename = Path.GetFileNameWithoutExtension(filename) + "_receipt.txt",
                Content = "Manifest " + manifest.Id + " " + filename + " received " + manifest.Created.ToString("s") + " (" + environment + "): "
                          + Encoding.UTF8.GetByteCount(content) + " bytes, " + lines + " lines.\r\n"
            });
            var record = Record(manifest);
            record["status"] = "RECEIVED";
            return LoopbackResponse.Json(200, record.ToString());
        }

        private static JObject Record(PdxFile file)
        {
            return new JObject
            {
                ["id"] = file.Id, ["environment"] = file.Environment, ["filename"] = file.Filename,
                ["createdTime"] = file.Created.ToString("s"), ["sentTime"] = file.Created.ToString("s")
            };
        }

        private static LoopbackResponse Page(LoopbackRequest request, string name, IEnumerable<PdxFile> files)
        {
            int number, size;
            if (!int.TryParse(request.QueryValue("pageNumber"), out number) || !int.TryParse(request.QueryValue("pageSize"), out size) || number < 1 || size < 1)
                return Message(400, "pageNumber and pageSize must be positive numbers.");
            var all = files.ToList();
            return LoopbackResponse.Json(200, new JObject
            {
                [name] = new JArray(all.Skip((number - 1) * size).Take(size).Select(Record)),
                ["totalResults"] = all.Count.ToString(), ["pageSize"] = size.ToString(), ["pageNumber"] = number.ToString()
            }.ToString());
        }

        private static LoopbackResponse Zip(LoopbackRequest request, IEnumerable<PdxFile> files)
        {
            DateTime from;
            if (!DateTime.TryParseExact(request.QueryValue("fromDate"), "MM-dd-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out from))
                return Message(400, "fromDate must be given as MM-dd-yyyy.");
            using (var memory = new MemoryStream())
            {
                using (var zip = new ZipArchive(memory, ZipArchiveMode.Create, true))
                    foreach (var file in files.Where(f => f.Created.Date >= from))
                        using (var writer = new StreamWriter(zip.CreateEntry(file.Filename).Open()))
                            writer.Write(file.Content);
                return new LoopbackResponse { ContentType = "application/zip", Data = memory.ToArray() };
            }
        }

        private static LoopbackResponse Message(int status, string message)
        {
            return LoopbackResponse.Json(status, new JObject { ["message"] = message }.ToString());
        }

        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
