// Stand-in: loopback HTTP server for the PB shipping API's OAuth endpoint (POST /oauth/token) that
// wbPBApi's ServiceController calls. It checks the HTTP Basic key:secret against the pair it was given
// and the client-credentials grant, then issues a new random bearer token with its lifetime and keeps it.
using System;
using System.Collections.Generic;
using System.Text;
using LoopbackHttp;
using Newtonsoft.Json.Linq;

namespace PBShippingApi
{
    public sealed class PBApiServer : IDisposable
    {
        private readonly LoopbackHttpServer _server;
        private readonly string _apiKey;
        private readonly string _apiSecret;
        private readonly int _lifetimeSeconds;
        private readonly Dictionary<string, DateTime> _tokens = new Dictionary<string, DateTime>();

        public PBApiServer(string apiKey, string apiSecret, int lifetimeSeconds = 36000, int port = 0)
        {
            _apiKey = apiKey;
            _apiSecret = apiSecret;
            _lifetimeSeconds = lifetimeSeconds;
            _server = new LoopbackHttpServer(Handle, false, port);
        }

        /// <summary>Base URL for the PBApiEndPoint setting.</summary>
        public string EndPoint => _server.BaseUrl;

        /// <summary>True while the token was issued here and has not expired.</summary>
        public bool IsValid(string token)
        {
            DateTime expires;
            lock (_tokens) return token != null && _tokens.TryGetValue(token, out expires) && expires > DateTime.UtcNow;
        }

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            if (request.Path.TrimEnd('/') != "/oauth/token") return null;
            if (request.Method != "POST") return Error(405, "PB-APIM-ERR-1000", "Method not allowed");

            var auth = request.Header("Authorization") ?? "";
            string[] pair = null;
            if (auth.StartsWith("Basic "))
            {
                try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2); }
                catch (FormatException) { }
            }
            if (pair == null || pair.Length != 2 || pair[0] != _apiKey || pair[1] != _apiSecret)
                return Error(401, "PB-APIM-ERR-1003", "Invalid client credentials");

            string grant = null;
            foreach (var field in (request.Body ?? "").Split('&'))
                if (field.StartsWith("grant_type=")) grant = Uri.UnescapeDataString(field.Substring(11));
            if (grant != "client_credentials")
                return Error(400, "PB-APIM-ERR-1001", "Unsupported grant type '" + grant + "'");

            var issued = DateTime.UtcNow;
            var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=');
            lock (_tokens) _tokens[token] = issued.AddSeconds(_lifetimeSeconds);
            var reply = new JObject
            {
                ["access_token"] = token,
                ["tokenType"] = "BearerToken",
                ["issuedAt"] = (long)(issued - new DateTime(1970, 1, 1)).TotalMilliseconds,
                ["expiresIn"] = _lifetimeSeconds,
                ["clientID"] = _apiKey,
            };
            return LoopbackResponse.Json(200, reply.ToString());
        }

        private static LoopbackResponse Error(int status, string code, string message)
        {
            return LoopbackResponse.Json(status, new JArray(new JObject { ["errorCode"] = code, ["message"] = message }).ToString());
        }

        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
