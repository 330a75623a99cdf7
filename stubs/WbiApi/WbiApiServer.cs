// Stand-in: loopback HTTP server for the company's web API mail-owner endpoints that 024 pritaTiaOwnerApi
// reaches (api/MailOwner/GetMailOwnerByCRID|ByMID|ByNPA, Api/MailOwner/MailOwnerRefreshAll/{company}/{location}).
// It checks the signed Authorization header ("WBI id:signature" with x-wbi-date, or "RALNELOR id:signature"
// with x-ralnelor-date: HMAC-SHA1 over "DalteBex", date, host, path, scheme) against the key it was given,
// validates the CRID/MID/NPA value and keeps the synced mail owners in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using LoopbackHttp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WbiApi
{
    public sealed class WbiApiServer : IDisposable
    {
        private readonly LoopbackHttpServer _server;
        private readonly string _accessId;
        private readonly string _apiKey;

        public WbiApiServer(string accessId, string apiKey)
        {
            _accessId = accessId;
            _apiKey = apiKey;
            _server = new LoopbackHttpServer(Handle, false);
        }

        public string BaseUrl => _server.BaseUrl;

        /// <summary>Synced mail owners: "CRID:value", "MID:value", "NPA:value" → company/location.</summary>
        public Dictionary<string, string> Synced { get; } = new Dictionary<string, string>();

        public List<string> RefreshedLocations { get; } = new List<string>();

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            var denied = CheckSignature(request);
            if (denied != null) return LoopbackResponse.Json(401, JsonConvert.SerializeObject(new { Message = denied }));

            var segments = request.Path.Trim('/').Split('/');
            if (segments.Length < 3 || !segments[0].Equals("api", StringComparison.OrdinalIgnoreCase) || segments[1] != "MailOwner") return null;
            switch (segments[2])
            {
                case "GetMailOwnerByCRID": return Sync(request, "CRID", v => v.Length >= 4 && v.Length <= 15 && v.All(char.IsDigit));
                case "GetMailOwnerByMID": return Sync(request, "MID", v => (v.Length == 6 || v.Length == 9) && v.All(char.IsDigit));
                case "GetMailOwnerByNPA": return Sync(request, "NPA", v => v.Length > 0 && v.All(char.IsLetterOrDigit));
                case "MailOwnerRefreshAll":
                    long company, location;
                    if (segments.Length != 5 || !long.TryParse(segments[3], out company) || !long.TryParse(segments[4], out location) || company <= 0)
                        return LoopbackResponse.Json(400, JsonConvert.SerializeObject(new { Message = "company and location ids are required" }));
                    lock (RefreshedLocations) RefreshedLocations.Add(company + "/" + location);
                    var count = Synced.Values.Count(v => v == company + "/" + location);
                    return LoopbackResponse.Json(200, JsonConvert.SerializeObject(count + " mail owners refreshed for " + company + "/" + location));
            }
            return null;
        }

        private LoopbackResponse Sync(LoopbackRequest request, string kind, Func<string, bool> valid)
        {
            var body = JObject.Parse(string.IsNullOrEmpty(request.Body) ? "{}" : request.Body);
            var value = ((string)body["RequestValue"] ?? "").Trim();
            if (!valid(value))
                return LoopbackResponse.Json(400, JsonConvert.SerializeObject(new { Message = "Invalid " + kind + " '" + value + "'" }));
            var owner = (long?)body["CompanyID"] + "/" + (long?)body["CompanyLocID"];
            lock (Synced) Synced[kind + ":" + value] = owner;
            return LoopbackResponse.Json(200, JsonConvert.SerializeObject("Mail owner " + kind + " " + value + " synced"));
        }

        private string CheckSignature(LoopbackRequest request)
        {
            var authorization = request.Header("Authorization") ?? "";
            var space = authorization.IndexOf(' ');
            var scheme = space > 0 ? authorization.Substring(0, space) : "";
            var date = scheme == "WBI" ? request.Header("x-wbi-date") : scheme == "RALNELOR" ? request.Header("x-ralnelor-date") : null;
            if (date == null) return "Authorization header missing";
            var parts = authorization.Substring(space + 1).Split(new[] { ':' }, 2);
            if (parts.Length != 2 || parts[0] != _accessId) return "Unknown access id";
            DateTime stamp;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd\\THH:mm:ss.fff\\Z", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out stamp)
                || Math.Abs((DateTime.UtcNow - stamp).TotalMinutes) > 15)
                return "Request date is missing or too old";
            var host = (request.Header("Host") ?? "").Split(':')[0];
            var toSign = "DalteBex\n" + date + "\n" + host + "\n" + HttpUtility.UrlDecode(request.Path) + "\nhttp";
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(_apiKey)))
            {
                var expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(toSign)));
                return expected == parts[1] ? null : "Signature does not match";
            }
        }

        public void Dispose() { _server.Dispose(); }
    }
}
