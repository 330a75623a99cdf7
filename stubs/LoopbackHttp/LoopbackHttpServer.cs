// Stand-in: a small HTTP/1.1 server on 127.0.0.1 (plain or TLS with a self-signed loopback certificate,
// loopback.pfx, CN=127.0.0.1; its certificate also as loopback.pem, for `cert-sync --user` into Mono's trust
// store) that the loopback stand-ins of the outside web services answer through.
// One request per connection; the reply is built by the handler from the request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace LoopbackHttp
{
    public class LoopbackRequest
    {
        public string Method { get; set; }
        public string Path { get; set; }
        public string Query { get; set; }
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body { get; set; }

        public string Header(string name)
        {
            string value;
            return Headers.TryGetValue(name, out value) ? value : null;
        }

        public string QueryValue(string name)
        {
            foreach (var pair in (Query ?? "").Split('&'))
            {
                var i = pair.IndexOf('=');
                // Values are unescaped with Uri.UnescapeDataString, which leaves '+' as it is,
                // whereas form decoding such as HttpUtility.ParseQueryString reads '+' as a space.
                // Keys are compared raw and case-sensitively, and the first pair that matches
                // wins.
                if (i > 0 && pair.Substring(0, i) == name) return Uri.UnescapeDataString(pair.Substring(i + 1));
            }
            return null;
        }

        /// <summary>The first element of the body of a SOAP 1.1 envelope (throws when the body is not one).</summary>
        public XElement SoapCall()
        {
            return XDocument.Parse(Body.TrimStart('\uFEFF')).Root.Element(LoopbackResponse.SoapEnvelope + "Body").Elements().First();
        }
    }

    public class LoopbackResponse
    {
        public int Status { get; set; } = 200;
        public string Reason { get; set; }
        public string ContentType { get; set; } = "application/json";
        public string Body { get; set; } = "";
        /// <summary>A binary body, sent instead of Body when set.</summary>
        public byte[] Data { get; set; }

        public static LoopbackResponse Json(int status, string body) { return new LoopbackResponse { Status = status, Body = body }; }

        public static readonly XNamespace SoapEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>A SOAP 1.1 envelope (its namespace bound to the given prefix) holding the content in its body.</summary>
        public static LoopbackResponse Soap(int status, XElement content, string prefix = "soap")
        {
            var envelope = new XElement(SoapEnvelope + "Envelope", new XAttribute(XNamespace.Xmlns + prefix, SoapEnvelope.NamespaceName),
                new XElement(SoapEnvelope + "Body", content));
            return new LoopbackResponse { Status = status, ContentType = "text/xml", Body = envelope.ToString(SaveOptions.DisableFormatting) };
        }
    }

    public sealed class LoopbackHttpServer : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Func<LoopbackRequest, LoopbackResponse> _handler;
        private readonly X509Certificate2 _certificate;
        private volatile bool _stopped;

        public LoopbackHttpServer(Func<LoopbackRequest, LoopbackResponse> handler, bool useTls, int port = 0)
        {
            _handler = handler;
            if (useTls) _certificate = Certificate;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            var thread = new Thread(AcceptLoop) { IsBackground = true };
            thread.Start();
        }

        public int Port { get; }

        /// <summary>"127.0.0.1:port", the form the clients put behind their fixed scheme.</summary>
        public string HostAndPort => "127.0.0.1:" + Port;

        public string BaseUrl => (_certificate != null ? "https://" : "http://") + HostAndPort;

        public List<LoopbackRequest> Received { get; } = new List<LoopbackRequest>();

        private static X509Certificate2 _loopbackCertificate;

        public static X509Certificate2 Certificate
        {
            get
            {
                if (_loopbackCertificate == null)
                {
                    using (var stream = typeof(LoopbackHttpServer).Assembly.GetManifestResourceStream("loopback.pfx"))
                    using (var memory = new MemoryStream())
                    {
                        stream.CopyTo(memory);
                        _loopbackCertificate = new X509Certificate2(memory.ToArray(), "loopback");
                    }
                }
                return _loopbackCertificate;
            }
        }

        /// <summary>Lets this process's HTTPS clients accept the loopback certificate (and only it).</summary>
        public static void TrustLoopbackCertificate()
        {
            var thumbprint = Certificate.Thumbprint;
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) =>
                errors == SslPolicyErrors.None || (cert != null && new X509Certificate2(cert).Thumbprint == thumbprint);
        }

        private void AcceptLoop()
        {
            while (!_stopped)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    if (_certificate != null)
                    {
                        var ssl = new SslStream(stream, false);
                        // Only TLS 1.2 is offered, and no client certificate is asked for. A
                        // client that will use no other version fails the handshake, and the
                        // exception closes the connection with no HTTP reply.
                        ssl.AuthenticateAsServer(_certificate, false, SslProtocols.Tls12, false);
                        stream = ssl;
                    }
                    using (stream)
                    {
                        var request = Read(stream);
                        if (request == null) return;
                        lock (Received) Received.Add(request);
                        LoopbackResponse response;
                        try { response = _handler(request) ?? LoopbackResponse.Json(404, "{\"message\":\"not found\"}"); }
                        catch (Exception ex) { response = LoopbackResponse.Json(500, "{\"message\":\"" + ex.Message.Replace("\"", "'") + "\"}"); }
                        Write(stream, response);
                    }
                }
            }
            catch (Exception) { }
        }

        private static LoopbackRequest Read(Stream stream)
        {
            var head = new MemoryStream();
            int b, state = 0;
            while (state < 4 && (b = stream.ReadByte()) >= 0)
            {
                head.WriteByte((byte)b);
                state = (b == '\r' && (state == 0 || state == 2)) || (b == '\n' && (state == 1 || state == 3)) ? state + 1 : 0;
            }
            var lines = Encoding.ASCII.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.None);
            var first = lines[0].Split(' ');
            if (first.Length < 2) return null;
            var request = new LoopbackRequest { Method = first[0] };
            var target = first[1];
            var q = target.IndexOf('?');
            request.Path = Uri.UnescapeDataString(q >= 0 ? target.Substring(0, q) : target);
            request.Query = q >= 0 ? target.Substring(q + 1) : "";
            for (var i = 1; i < lines.Length && lines[i].Length > 0; i++)
            {
                var c = lines[i].IndexOf(':');
                // A header that comes more than once keeps only its last value here, whereas HTTP
                // lets repeated fields be joined into one comma-separated list.
                if (c > 0) request.Headers[lines[i].Substring(0, c).Trim()] = lines[i].Substring(c + 1).Trim();
            }
            if (string.Equals(request.Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
            {
                var go = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(go, 0, go.Length);
                stream.Flush();
            }
            var length = 0;
            int.TryParse(request.Header("Content-Length"), out length);
            var body = new byte[length];
            var read = 0;
            while (read < length)
            {
                var n = stream.Read(body, read, length - read);
                if (n <= 0) break;
                read += n;
            }
            // A chunked body is read only when no Content-Length was given. After the last,
            // zero-size chunk only the two bytes of its closing CRLF are consumed, so chunked
            // trailer fields are not read.
            if (length == 0 && string.Equals(request.Header("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
                body = ReadChunked(stream);
            request.Body = Encoding.UTF8.GetString(body);
            return request;
        }

        private static byte[] ReadChunked(Stream stream)
        {
            var result = new MemoryStream();
            while (true)
            {
                var sizeLine = new StringBuilder();
                int b;
                while ((b = stream.ReadByte()) >= 0 && b != '\n') if (b != '\r') sizeLine.Append((char)b);
                var size = Convert.ToInt32(sizeLine.ToString().Split(';')[0].Trim(), 16);
                if (size == 0) { stream.ReadByte(); stream.ReadByte(); return result.ToArray(); }
                var chunk = new byte[size];
                var read = 0;
                while (read < size) { var n = stream.Read(chunk, read, size - read); if (n <= 0) break; read += n; }
                result.Write(chunk, 0, read);
                stream.ReadByte(); stream.ReadByte();
            }
        }

        private static void Write(Stream stream, LoopbackResponse response)
        {
            var body = response.Data ?? Encoding.UTF8.GetBytes(response.Body ?? "");
            var reason = response.Reason ?? ((HttpStatusCode)response.Status).ToString();
            // The reply always carries "; charset=utf-8" after its content type, even when the
            // body is binary Data, and a Reason left null becomes the enum name of the status,
            // such as "NotFound" for 404, not the standard phrase "Not Found".
            var head = "HTTP/1.1 " + response.Status + " " + reason + "\r\n" +
                       "Content-Type: " + response.ContentType + "; charset=utf-8\r\n" +
                       "Content-Length: " + body.Length + "\r\n" +
                       "Connection: close\r\n\r\n";
            var headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Stop();
        }
    }
}
