// Stand-in: loopback HTTP server for the company's web API mail-owner endpoints that 024 pritaTiaOwnerApi
// reaches (api/MailOwner/GetMailOwnerByCRID|ByMID|ByNPA, Api/MailOwner/MailOwnerRefreshAll/{company}/{location}),
// the mail-owner lookups of 001's WbiApiHelper that 008's APICallsManager calls (MailOwnerInfoByCRID|ByMID/{id},
// ValidateMailOwnerMIDCRID/{mid}/{crid}, MailOwnerMID/{crid}, MailOwnerCRID/{mid}, FindMailOwner/{zip}/{type}?nameFragment=),
// answered from the mail owners it holds (MailOwners, APIMailOwnerInfo JSON shape), and package tracking
// (Api/EntShipper/AddTracking|UpdateTracking, api/EntShipper/GetTracking/{company}/{trackingNum}) kept in memory.
// It checks the signed Authorization header ("WBI id:signature" with x-wbi-date, or "RALNELOR id:signature"
// with x-ralnelor-date: HMAC-SHA1 over "DalteBex", date, host, path, scheme) against the key of the access id
// among the accounts it was given; the one-owner syncs (GetMailOwnerByCRID|ByMID|ByNPA) validate the value, find
// the mail owner it holds with that CRID, MID or NPA (404 when none) and keep the synced mail owners in memory.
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
        private readonly Dictionary<string, string> _apiKeys = new Dictionary<string, string>();

        public WbiApiServer(string accessId, string apiKey) : this(0)
        {
            AddAccount(accessId, apiKey);
        }

        /// <summary>A server without accounts; AddAccount gives them.</summary>
        public WbiApiServer(int port)
        {
            _server = new LoopbackHttpServer(Handle, false, port);
        }

        /// <summary>An account: an access id and the key its requests are signed with.</summary>
        public void AddAccount(string accessId, string apiKey)
        {
            lock (_apiKeys) _apiKeys[accessId] = apiKey;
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
            if (segments.Length < 3 || !segments[0].Equals("api", StringComparison.OrdinalIgnoreCase)) return null;
            if (segments[1] == "EntShipper") return Tracking(request, segments);
            if (segments[1] != "MailOwner") return null;
            switch (segments[2])
            {
                case "MailOwnerInfoByCRID": return Owners(segments, 4, (o, s) => (string)o["LocationCRID"] == s[3], o => new[] { o });
                case "MailOwnerInfoByMID": return Owners(segments, 4, (o, s) => Mids(o).Contains(s[3]), o => new[] { o });
                case "MailOwnerMID": return Owners(segments, 4, (o, s) => (string)o["LocationCRID"] == s[3],
                    o => Mids(o).Select(m => new JObject { ["MID"] = m, ["CRIDIsActive"] = o["CRIDIsActive"] }));
                case "MailOwnerCRID": return Owners(segments, 4, (o, s) => Mids(o).Contains(s[3]),
                    o => new[] { new JObject { ["CRID"] = o["LocationCRID"], ["CRIDIsActive"] = o["CRIDIsActive"] } });
                case "ValidateMailOwnerMIDCRID": return Owners(segments, 5, (o, s) => (string)o["LocationCRID"] == s[4],
                    o => new[] { new JObject { ["MID"] = segments[3], ["CRID"] = o["LocationCRID"], ["CRIDIsActive"] = o["CRIDIsActive"],
                        ["Status"] = Mids(o).Contains(segments[3]) ? "Valid" : "MID is not linked to CRID" } });
                case "FindMailOwner":
                    APISearch type;
                    if (segments.Length != 5 || !Enum.TryParse(segments[4], out type))
                        return LoopbackResponse.Json(400, JsonConvert.SerializeObject(new { Message = "zip code and search type are required" }));
                    var fragment = Name(HttpUtility.ParseQueryString(request.Query ?? "")["nameFragment"], type);
                    return Owners(segments, 5, (o, s) => (s[3] == (string)o["MailOwnerZipCode"] || s[3] == (string)o["LocationZipCode"])
                        && (type == APISearch.StartsWith ? Name((string)o["MailOwner"], type).StartsWith(fragment)
                            : type == APISearch.Contains ? Name((string)o["MailOwner"], type).Contains(fragment)
                            : Name((string)o["MailOwner"], type) == fragment), o => new[] { o });
                case "GetMailOwnerByCRID": return Sync(request, "CRID", v => v.Length >= 4 && v.Length <= 15 && v.All(char.IsDigit), (o, v) => (string)o["LocationCRID"] == v);
                case "GetMailOwnerByMID": return Sync(request, "MID", v => (v.Length == 6 || v.Length == 9) && v.All(char.IsDigit), (o, v) => Mids(o).Contains(v));
                case "GetMailOwnerByNPA": return Sync(request, "NPA", v => v.Length > 0 && v.All(char.IsLetterOrDigit),
                    (o, v) => (o["LocationNPAS"] as JArray ?? new JArray()).Any(n => (string)n == v));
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

        /// <summary>Mail owners the lookups answer from, in the APIMailOwnerInfo JSON shape.</summary>
        public List<JObject> MailOwners { get; } = new List<JObject>();

        /// <summary>Tracked packages by "company/trackingNumber": the package JSON and its track events.</summary>
        public Dictionary<string, JObject> Packages { get; } = new Dictionary<string, JObject>();

        private enum APISearch { StartsWith = 1, Contains, NameSearchExactNoSpaceBetween, NameSearchExactWSpaceBetween }

        private static string Name(string name, APISearch type)
        {
            var upper = (name ?? "").Trim().ToUpperInvariant();
            return type == APISearch.NameSearchExactNoSpaceBetween ? upper.Replace(" ", "") : string.Join(" ", upper.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private static List<string> Mids(JObject owner)
        {
            return (owner["LocationMID"] as JArray ?? new JArray()).Select(m => (string)m).ToList();
        }

        private LoopbackResponse Owners(string[] segments, int count, Func<JObject, string[], bool> match, Func<JObject, IEnumerable<JObject>> map)
        {
            if (segments.Length != count || segments.Skip(3).Any(string.IsNullOrWhiteSpace))
                return LoopbackResponse.Json(400, JsonConvert.SerializeObject(new { Message = "Missing lookup value" }));
            JArray found;
            lock (MailOwners)
                found = new JArray(MailOwners.Where(o => match(o, segments)).SelectMany(map).Select(t => t.DeepClone()));
            return LoopbackResponse.Json(200, found.ToString(Formatting.None));
        }

        private LoopbackResponse Tracking(LoopbackRequest request, string[] segments)
        {
            if (segments[2] == "GetTracking" && request.Method == "GET")
            {
                JObject package;
                lock (Packages)
                    if (segments.Length != 5 || !Packages.TryGetValue(segments[3] + "/" + segments[4], out package))
                        return LoopbackResponse.Json(404, JsonConvert.SerializeObject(new { Message = "Tracking number not found" }));
                    else return LoopbackResponse.Json(200, package["TrackItems"].ToString(Formatting.None));
            }
            if (segments.Length != 3 || request.Method != "POST" || (segments[2] != "AddTracking" && segments[2] != "UpdateTracking")) return null;
            var body = JObject.Parse(string.IsNullOrEmpty(request.Body) ? "{}" : request.Body);
            var company = (long?)body["CompanyID"] ?? 0;
            var items = body["Items"] as JArray;
            if (company <= 0 || items == null || items.Count == 0 || items.Any(i => string.IsNullOrWhiteSpace((string)i["TrackingNumber"])))
                return LoopbackResponse.Json(400, JsonConvert.SerializeObject(new { Message = "CompanyID and packages with tracking numbers are required" }));
            var add = segments[2] == "AddTracking";
            lock (Packages)
            {
                foreach (JObject item in items)
                {
                    var key = company + "/" + (string)item["TrackingNumber"];
                    if (add == Packages.ContainsKey(key))
                        return LoopbackResponse.Json(add ? 409 : 404, JsonConvert.SerializeObject(new { Message = "Tracking number " + item["TrackingNumber"] + (add ? " is already tracked" : " is not tracked") }));
                }
                foreach (JObject item in items)
                {
                    var key = company + "/" + (string)item["TrackingNumber"];
                    var events = add ? new JArray() : (JArray)Packages[key]["TrackItems"];
                    var packageId = add ? Packages.Count + 1 : (long)Packages[key]["PackageID"];
                    item["PackageID"] = packageId;
                    item["CompanyLocID"] = body["CompanyLocID"];
                    if (item["WWID"] == null || item["WWID"].Type == JTokenType.Null) item["WWID"] = body["WWID"];
                    item["TrackItems"] = events;
                    events = (JArray)item["TrackItems"];
                    var voided = (bool?)item["IsVoid"] == true;
                    events.Add(new JObject
                    {
                        ["PackageTrackingID"] = Packages.Values.Sum(p => p["TrackItems"].Count()) + 1,
                        ["PackageID"] = packageId,
                        ["DateTimeEvent"] = voided ? item["DateTimeVoid"] : add ? item["DateTimeShip"] : DateTime.UtcNow,
                        ["EventStatus"] = voided ? "cancelled" : add ? "pre_transit" : "updated",
                        ["EventStatusCategory"] = voided ? "Void" : add ? "PreTransit" : "Update",
                        ["EventSummary"] = (voided ? "Voided: " : add ? "Label created: " : "Updated: ") + item["CarrierName"] + " " + item["ServiceLevel"] + " to " + item["DeliveryZipCode"],
                        ["DateTimeCreated"] = DateTime.UtcNow
                    });
                    Packages[key] = item;
                }
            }
            return LoopbackResponse.Json(200, JsonConvert.SerializeObject(items.Count + " package(s) " + (add ? "added" : "updated") + " for company " + company));
        }

        private LoopbackResponse Sync(LoopbackRequest request, string kind, Func<string, bool> valid, Func<JObject, string, bool> holds)
        {
            var body = JObject.Parse(string.IsNullOrEmpty(request.Body) ? "{}" : request.Body);
            var value = ((string)body["RequestValue"] ?? "").Trim();
            if (!valid(value))
                return LoopbackResponse.Json(400, JsonConvert.SerializeObject(new { Message = "Invalid " + kind + " '" + value + "'" }));
            JObject mailOwner;
            lock (MailOwners) mailOwner = MailOwners.FirstOrDefault(o => holds(o, value));
            if (mailOwner == null)
                return LoopbackResponse.Json(404, JsonConvert.SerializeObject(new { Message = "No mail owner with " + kind + " " + value }));
            var owner = (long?)body["CompanyID"] + "/" + (long?)body["CompanyLocID"];
            lock (Synced) Synced[kind + ":" + value] = owner;
            return LoopbackResponse.Json(200, JsonConvert.SerializeObject("Mail owner " + mailOwner["MailOwner"] + " (" + kind + " " + value + ") synced"));
        }

        private string CheckSignature(LoopbackRequest request)
        {
            var authorization = request.Header("Authorization") ?? "";
            var space = authorization.IndexOf(' ');
            var scheme = space > 0 ? authorization.Substring(0, space) : "";
            var date = scheme == "WBI" ? request.Header("x-wbi-date") : scheme == "RALNELOR" ? request.Header("x-ralnelor-date") : null;
            if (date == null) return "Authorization header missing";
            var parts = authorization.Substring(space + 1).Split(new[] { ':' }, 2);
            string apiKey;
            lock (_apiKeys)
                if (parts.Length != 2 || !_apiKeys.TryGetValue(parts[0], out apiKey)) return "Unknown access id";
            DateTime stamp;
            if (!DateTime.TryParseExact(date, "yyyy-MM-dd\\THH:mm:ss.fff\\Z", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out stamp)
                || Math.Abs((DateTime.UtcNow - stamp).TotalMinutes) > 15)
                return "Request date is missing or too old";
            var host = (request.Header("Host") ?? "").Split(':')[0];
            var toSign = "DalteBex\n" + date + "\n" + host + "\n" + HttpUtility.UrlDecode(request.Path) + "\nhttp";
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(apiKey)))
            {
                var expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(toSign)));
                return expected == parts[1] ? null : "Signature does not match";
            }
        }

        public void Dispose() { _server.Dispose(); }
    }
}
