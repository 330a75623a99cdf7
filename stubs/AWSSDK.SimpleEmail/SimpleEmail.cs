// Stand-in for the Amazon SES client (AWSSDK.SimpleEmail is not served). SendRawEmail posts the raw MIME
// message to the configured ServiceURL with the SES query protocol (Action=SendRawEmail, RawMessage.Data in
// base64), signed with AWS Signature V4 (service "ses"), as SES and the local moto server take it. An error
// reply throws AmazonSimpleEmailServiceException with the server's message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Amazon.SimpleEmail.Model;

namespace Amazon.SimpleEmail
{
    public class AmazonSimpleEmailServiceConfig
    {
        public RegionEndpoint RegionEndpoint { get; set; }
        public string ServiceURL { get; set; }
    }

    public class AmazonSimpleEmailServiceException : Exception
    {
        public AmazonSimpleEmailServiceException(string message, HttpStatusCode statusCode) : base(message)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }

    public class AmazonSimpleEmailServiceClient : IDisposable
    {
        private readonly AmazonSimpleEmailServiceConfig _config;
        private readonly string _accessKeyId;
        private readonly string _secretAccessKey;

        public AmazonSimpleEmailServiceClient(string awsAccessKeyId, string awsSecretAccessKey, AmazonSimpleEmailServiceConfig config)
        {
            _accessKeyId = awsAccessKeyId;
            _secretAccessKey = awsSecretAccessKey;
            _config = config;
        }

        public SendRawEmailResponse SendRawEmail(SendRawEmailRequest request)
        {
            var form = new Dictionary<string, string>
            {
                { "Action", "SendRawEmail" },
                { "Version", "2010-12-01" },
                { "RawMessage.Data", Convert.ToBase64String(request.RawMessage.Data.ToArray()) }
            };
            if (!string.IsNullOrEmpty(request.Source))
                form.Add("Source", request.Source);

            var payload = string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value)));
            var uri = new Uri(_config.ServiceURL);
            var message = new HttpRequestMessage(HttpMethod.Post, uri)
            {
                Content = new StringContent(payload, Encoding.UTF8, "application/x-www-form-urlencoded")
            };
            Sign(message, uri, payload);

            using (var client = new HttpClient())
            using (var response = Task.Run(() => client.SendAsync(message)).GetAwaiter().GetResult())
            {
                var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                {
                    var error = Regex.Match(body, "<Message>(.*?)</Message>", RegexOptions.Singleline);
                    // Every error reply throws this base type, carrying only the message and the
                    // status. The SDK instead throws code-specific subclasses such as
                    // MessageRejectedException and also sets the error code.
                    throw new AmazonSimpleEmailServiceException(error.Success ? error.Groups[1].Value : body, response.StatusCode);
                }
                return new SendRawEmailResponse
                {
                    MessageId = Regex.Match(body, "<MessageId>(.*?)</MessageId>").Groups[1].Value,
                    HttpStatusCode = response.StatusCode
                };
            }
        }

        public void Dispose()
        {
        }

        private void Sign(HttpRequestMessage message, Uri uri, string payload)
        {
            var now = DateTime.UtcNow;
            var amzDate = now.ToString("yyyyMMddTHHmmssZ");
            var date = now.ToString("yyyyMMdd");
            var region = _config.RegionEndpoint != null ? _config.RegionEndpoint.SystemName : "us-east-1";
            var host = uri.IsDefaultPort ? uri.Host : uri.Host + ":" + uri.Port;
            var contentType = "application/x-www-form-urlencoded; charset=utf-8";
            message.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(contentType);
            message.Headers.Add("X-Amz-Date", amzDate);

            var signedHeaders = "content-type;host;x-amz-date";
            var canonical = string.Join("\n", "POST", string.IsNullOrEmpty(uri.AbsolutePath) ? "/" : uri.AbsolutePath, "",
                "content-type:" + contentType, "host:" + host, "x-amz-date:" + amzDate, "", signedHeaders, Hex(Sha256(payload)));
            var scope = date + "/" + region + "/ses/aws4_request";
            var toSign = string.Join("\n", "AWS4-HMAC-SHA256", amzDate, scope, Hex(Sha256(canonical)));

            var key = Hmac(Encoding.UTF8.GetBytes("AWS4" + _secretAccessKey), date);
            key = Hmac(Hmac(Hmac(key, region), "ses"), "aws4_request");
            var signature = Hex(Hmac(key, toSign));
            message.Headers.TryAddWithoutValidation("Authorization",
                "AWS4-HMAC-SHA256 Credential=" + _accessKeyId + "/" + scope + ", SignedHeaders=" + signedHeaders + ", Signature=" + signature);
        }

        private static byte[] Sha256(string text)
        {
            using (var sha = SHA256.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        private static byte[] Hmac(byte[] key, string text)
        {
            using (var hmac = new HMACSHA256(key)) return hmac.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        private static string Hex(byte[] data)
        {
            return string.Concat(data.Select(b => b.ToString("x2")));
        }
    }
}

namespace Amazon.SimpleEmail.Model
{
    public class Content
    {
        public Content()
        {
        }

        public Content(string data)
        {
            Data = data;
        }

        public string Data { get; set; }
    }

    public class Body
    {
        public Content Html { get; set; }
        public Content Text { get; set; }
    }

    public class RawMessage
    {
        public MemoryStream Data { get; set; }
    }

    public class SendRawEmailRequest
    {
        public string Source { get; set; }
        public RawMessage RawMessage { get; set; }
    }

    public class SendRawEmailResponse
    {
        public string MessageId { get; set; }
        public HttpStatusCode HttpStatusCode { get; set; }
    }
}
