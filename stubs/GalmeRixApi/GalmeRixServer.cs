// Stand-in: loopback HTTP server for the GalmeRix freight pre-quote API (v1 and v2 "Quote/Level1.1/Estimate")
// and the IXVANOR account-onboarding API that 033 wbGalmeRixApi calls. Estimates are computed from the
// request (skids, weight, distance between the origin ZIP and each destination locale key); accounts are
// kept in memory (a user name can be created once); missing keys and bad input get 4xx answers.
using System;
using System.Collections.Generic;
using System.Linq;
using LoopbackHttp;
using Newtonsoft.Json.Linq;

namespace GalmeRixApi
{
    public sealed class GalmeRixServer : IDisposable
    {
        private readonly LoopbackHttpServer _server;
        private readonly HashSet<string> _users = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private int _nextPrequote = 1;

        public GalmeRixServer(int port = 0)
        {
            _server = new LoopbackHttpServer(Handle, false, port);
        }

        public string BaseUrl => _server.BaseUrl;
        public string EstimateV1Url => BaseUrl + "/prequote/api/Quote/Level1.1/Estimate";
        public string EstimateV2Url => BaseUrl + "/prequote/v2/api/Quote/Level1.1/Estimate";
        public string CreateAccountUrl => BaseUrl + "/onboarding/api/Account/Create";
        public List<LoopbackRequest> Received => _server.Received;

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            if (request.Method != "POST") return new LoopbackResponse { Status = 405, Body = "" };
            if (request.Path.EndsWith("/Quote/Level1.1/Estimate"))
            {
                if (string.IsNullOrEmpty(request.Header("api-key")) || request.Header("api-key") == "YOUR_SANDBOX_API_KEY")
                    return new LoopbackResponse { Status = 401, Reason = "Invalid api-key", Body = "{\"message\":\"api-key is not valid\"}" };
                return Estimate(JObject.Parse(request.Body), request.Path.Contains("/v2/"));
            }
            if (request.Path.EndsWith("/Account/Create")) return CreateAccount(JObject.Parse(request.Body));
            return null;
        }

        private static int Prefix(string zip)
        {
            int value;
            return zip != null && zip.Length >= 3 && int.TryParse(zip.Substring(0, 3), out value) ? value : -1;
        }

        private LoopbackResponse Estimate(JObject body, bool v2)
        {
            var origin = (string)body[v2 ? "originZip" : "originZip"];
            if (Prefix(origin) < 0 || origin.Length != 5)
                return new LoopbackResponse { Status = 400, Reason = "Invalid origin zip", Body = "{\"message\":\"originZip must be a 5-digit ZIP code\"}" };

            var notifications = new JArray();
            var shipments = new JArray();
            double total = 0;
            var options = (body["options"] as JArray)?.Select(o => (string)o).ToList() ?? new List<string>();
            var index = 0;
            foreach (var destination in (body["shipments"] as JArray) ?? new JArray())
            {
                index++;
                var key = (string)destination["localeKey"];
                var skids = (int?)destination["skids"] ?? 0;
                var weight = (double?)destination["weightLbs"] ?? 0;
                var prefix = Prefix(key);
                var shipment = new JObject { ["localeKey"] = key, ["weightLbs"] = (int)weight, ["skids"] = skids };
                if (v2) shipment["pieceCount"] = (int?)destination["pieceCount"] ?? 0;
                if (prefix < 0 || skids <= 0 || weight <= 0)
                {
                    shipment["success"] = false;
                    shipment["price"] = 0;
                    shipment["transitDays"] = 0;
                    notifications.Add(new JObject { ["level"] = "WARN", ["code"] = 4001, ["message"] = "Shipment " + index + " can not be priced", ["detail"] = prefix < 0 ? "localeKey " + key + " is not a ZIP or SCF" : "skids and weightLbs must be greater than 0" });
                }
                else
                {
                    var distance = Math.Abs(Prefix(origin) - prefix);
                    var price = 85.0 * skids + 0.12 * weight * (1 + distance / 100.0);
                    if (v2)
                    {
                        price -= (double?)destination["postageSavings"] ?? 0;
                        foreach (var option in ((destination["options"] as JArray)?.Select(o => (string)o) ?? Enumerable.Empty<string>()).Concat(options))
                            if (string.Equals(option, "LIFTGATE", StringComparison.OrdinalIgnoreCase)) price += 50;
                    }
                    price = Math.Round(Math.Max(price, 0), 2);
                    var transit = 1 + distance / 150;
                    shipment["success"] = true;
                    shipment["price"] = price;
                    shipment["transitDays"] = transit;
                    shipment["shipDate"] = NextBusinessDay(DateTime.UtcNow.Date).ToString("yyyy-MM-dd");
                    total += price;
                }
                shipments.Add(shipment);
            }
            if (shipments.Count == 0)
                notifications.Add(new JObject { ["level"] = "FAIL", ["code"] = 4000, ["message"] = "No shipments to estimate", ["detail"] = "" });

            var prequoteId = "PQ" + _nextPrequote++.ToString("D6");
            var level = notifications.Any(n => (string)n["level"] == "FAIL") ? "FAIL" : notifications.Count > 0 ? "WARN" : "SUCCESS";
            var result = new JObject
            {
                ["result"] = new JObject { ["shipments"] = shipments, ["total"] = Math.Round(total, 2), ["prequoteId"] = prequoteId, ["committed"] = (bool?)body["commit"] ?? false },
                ["notifications"] = notifications,
                ["highestNotificationLevel"] = level,
                ["related"] = new JObject { ["prequote-Redirect"] = BaseUrl + "/prequote/redirect/" + prequoteId, ["prequote-Retrieve"] = BaseUrl + "/prequote/api/Quote/" + prequoteId }
            };
            return LoopbackResponse.Json(200, result.ToString());
        }

        private static DateTime NextBusinessDay(DateTime day)
        {
            do day = day.AddDays(1); while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday);
            return day;
        }

        private LoopbackResponse CreateAccount(JObject body)
        {
            var company = body["AccountCreateCompanyInfo"];
            var user = body["AccountCreateUserInfo"]?["UserCredentials"];
            var errors = new List<string>();
            if (string.IsNullOrWhiteSpace((string)company?["CompanyName"])) errors.Add("CompanyName is required");
            if (string.IsNullOrWhiteSpace((string)user?["Username"])) errors.Add("Username is required");
            if (((string)user?["Password"] ?? "").Length < 8) errors.Add("Password must have at least 8 characters");
            foreach (var email in body.Descendants().OfType<JProperty>().Where(p => p.Name == "Email" || p.Name == "AltEmail").Select(p => (string)p.Value))
                if (!string.IsNullOrEmpty(email) && !email.Contains("@")) { errors.Add("Email is not valid"); break; }
            if (errors.Count > 0) return LoopbackResponse.Json(400, new JObject { ["errors"] = new JArray(errors) }.ToString());
            lock (_users)
            {
                if (!_users.Add((string)user["Username"]))
                    return LoopbackResponse.Json(409, new JObject { ["errors"] = new JArray("Username " + (string)user["Username"] + " already exists") }.ToString());
            }
            return LoopbackResponse.Json(201, new JObject { ["accountId"] = _users.Count, ["companyName"] = company["CompanyName"] }.ToString());
        }

        public void Dispose() { _server.Dispose(); }
    }
}
