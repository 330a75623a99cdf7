// Stand-in: loopback (TLS) server for the IB shipping-label web API "/v1/..." that 023 renveVel calls
// (labels create/get/void/update, price, usps_services, manifests, me). It answers from the request:
// tracking numbers are numbered per server, postage is computed from weight, mail class and the zone
// between the two ZIP codes, labels and manifests are kept in memory; bad input gets a 4xx error body.
// The account's balance (me, and the user of each price and label) is 100.00 less its labels not voided.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using LoopbackHttp;
using Newtonsoft.Json.Linq;

namespace IBShippingApi
{
    public sealed class IBApiServer : IDisposable
    {
        private readonly LoopbackHttpServer _server;
        private readonly Dictionary<string, JObject> _labels = new Dictionary<string, JObject>();
        private int _nextTracking = 1;
        private int _nextManifest = 1;

        public IBApiServer(int port = 0)
        {
            _server = new LoopbackHttpServer(Handle, true, port);
            LoopbackHttpServer.TrustLoopbackCertificate();
        }

        /// <summary>"127.0.0.1:port" for IBRequest.EndPoint (the client puts https:// before it).</summary>
        public string EndPoint => _server.HostAndPort;

        public int LabelCount { get { lock (_labels) return _labels.Count; } }

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            var auth = request.Header("Authorization") ?? "";
            if (!auth.StartsWith("Basic ")) return Error(401, "401", "missing credentials");
            var user = Encoding.ASCII.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':');
            if (user.Length < 2 || user[0].Length == 0 || user[1].Length == 0) return Error(401, "401", "invalid credentials");

            var path = request.Path.TrimEnd('/');
            lock (_labels)
            {
                if (path == "/v1/labels" && request.Method == "POST") return CreateLabel(JObject.Parse(request.Body));
                if (path.StartsWith("/v1/labels/"))
                {
                    var tracking = path.Substring("/v1/labels/".Length);
                    JObject label;
                    _labels.TryGetValue(tracking, out label);
                    if (request.Method == "DELETE")
                    {
                        if (label == null || (string)label["status"] == "VOIDED") return Error(400, "400", "label cannot be voided");
                        label["status"] = "VOIDED";
                        return LoopbackResponse.Json(200, "");
                    }
                    if (label == null) return Error(404, "404", "label " + tracking + " not found");
                    if (request.Method == "GET") return LoopbackResponse.Json(200, label.ToString());
                    if (request.Method == "PUT") return UpdateLabel(label, JObject.Parse(request.Body));
                }
                if (path == "/v1/price" && request.Method == "POST") return Price(JObject.Parse(request.Body));
                if (path == "/v1/usps_services" && request.Method == "POST") return Services(JObject.Parse(request.Body));
                if (path == "/v1/manifests" && request.Method == "POST") return Manifest(JObject.Parse(request.Body));
                if (path == "/v1/me") return Me(user[0]);
            }
            return Error(404, "404", "no route " + request.Method + " " + request.Path);
        }

        private static LoopbackResponse Error(int status, string code, string message)
        {
            return LoopbackResponse.Json(status, new JObject { ["code"] = code, ["message"] = message }.ToString());
        }

        /// <summary>Zone 1..8 from the distance of the 3-digit ZIP prefixes.</summary>
        public static int Zone(string fromZip, string toZip)
        {
            int a, b;
            if (!int.TryParse((fromZip ?? "").PadRight(3).Substring(0, 3), out a) || !int.TryParse((toZip ?? "").PadRight(3).Substring(0, 3), out b))
                return 0;
            // The zone here is one plus the numeric gap between the two 3-digit ZIP prefixes per
            // 100, capped at 8. Real USPS zones are looked up from a zone chart by geographic
            // distance, so the zones and postage this stub gives will not match real ones.
            return Math.Min(8, 1 + Math.Abs(a - b) / 100);
        }

        /// <summary>Postage: base of the mail class plus a rate per started pound and zone.</summary>
        public static double Postage(string mailClass, double weight, string weightUnit, int zone)
        {
            var pounds = string.Equals(weightUnit, "oz", StringComparison.OrdinalIgnoreCase) ? weight / 16 : weight;
            double basePrice, perPound;
            switch ((mailClass ?? "").ToUpperInvariant())
            {
                case "PRIORITY": case "PM": basePrice = 7.50; perPound = 0.90; break;
                case "EXPRESS": case "PME": basePrice = 26.00; perPound = 2.00; break;
                case "FIRST_CLASS": case "FCM": basePrice = 3.50; perPound = 0.50; break;
                default: basePrice = 5.00; perPound = 0.70; break;
            }
            return Math.Round(basePrice + perPound * Math.Ceiling(pounds) * zone, 2);
        }

        private string Validate(JObject body)
        {
            if (body["from_address"] == null || body["to_address"] == null) return "from_address and to_address are required";
            if (body["weight"] == null || (double)body["weight"] <= 0) return "weight must be greater than 0";
            if (Zone((string)body["from_address"]["postal_code"], (string)body["to_address"]["postal_code"]) == 0) return "postal_code is invalid";
            return null;
        }

        private JObject Priced(JObject body)
        {
            var zone = Zone((string)body["from_address"]["postal_code"], (string)body["to_address"]["postal_code"]);
            var mailClass = (string)body["usps"]?["mail_class"];
            var postage = Postage(mailClass, (double)body["weight"], (string)body["weight_unit"], zone);
            var services = body["usps"]?["services"] as JArray ?? new JArray();
            var fees = new JArray(services.Select(s => new JObject { ["name"] = (string)s, ["fee"] = 2.85 }));
            var feesAmount = Math.Round(fees.Sum(f => (double)f["fee"]), 2);
            return new JObject
            {
                ["request_id"] = body["request_id"],
                ["postage_amount"] = postage,
                ["fees_amount"] = feesAmount,
                ["total_amount"] = Math.Round(postage + feesAmount, 2),
                ["usps"] = new JObject { ["pricing"] = "COMMERCIAL", ["fees"] = fees, ["zone"] = zone },
                ["user"] = new JObject { ["account_type"] = "BUSINESS", ["billing_type"] = "PREPAID", ["account_balance"] = Balance() }
            };
        }

        private LoopbackResponse CreateLabel(JObject body)
        {
            var error = Validate(body);
            if (error != null) return Error(400, "400", error);
            var label = Priced(body);
            var tracking = "9400" + (1000000000 + _nextTracking++).ToString(CultureInfo.InvariantCulture) + ((string)body["to_address"]["postal_code"]).Substring(0, 5);
            label["status"] = "PRINTED";
            label["postmark_date"] = body["postmark_date"] ?? DateTime.UtcNow.ToString("yyyy-MM-dd");
            ((JObject)label["usps"])["tracking_numbers"] = new JArray(tracking);
            ((JObject)label["usps"])["mail_class"] = body["usps"]?["mail_class"];
            label["weight"] = body["weight"];
            label["weight_unit"] = body["weight_unit"];
            label["from_address"] = body["from_address"];
            label["to_address"] = body["to_address"];
            label["base64_labels"] = new JArray(LabelImage(tracking, body));
            _labels[tracking] = label;
            label["user"]["account_balance"] = Balance();
            return LoopbackResponse.Json(201, label.ToString());
        }

        private LoopbackResponse UpdateLabel(JObject label, JObject body)
        {
            if (body["weight"] == null || (double)body["weight"] <= 0) return Error(400, "400", "weight must be greater than 0");
            var tracking = (string)label["usps"]["tracking_numbers"][0];
            label["weight"] = body["weight"];
            if (body["weight_unit"] != null) label["weight_unit"] = body["weight_unit"];
            label["usps"]["services"] = new JArray();
            var priced = Priced(new JObject { ["from_address"] = label["from_address"], ["to_address"] = label["to_address"], ["weight"] = label["weight"], ["weight_unit"] = label["weight_unit"], ["usps"] = new JObject { ["mail_class"] = label["usps"]["mail_class"] } });
            label["postage_amount"] = priced["postage_amount"];
            label["total_amount"] = Math.Round((double)priced["postage_amount"] + (double)label["fees_amount"], 2);
            label["dimensions"] = body["dimensions"];
            label["dimensions_unit"] = body["dimensions_unit"];
            label["base64_labels"] = new JArray(LabelImage(tracking, label));
            label["user"]["account_balance"] = Balance();
            return LoopbackResponse.Json(200, label.ToString());
        }

        private static string LabelImage(string tracking, JObject body)
        {
            var to = body["to_address"];
            var text = "^XA^FO50,50^FDUSPS " + (string)body["usps"]?["mail_class"] + "^FS^FO50,100^FD" + (string)to["first_name"] + " " + (string)to["last_name"] +
                       "^FS^FO50,150^FD" + (string)to["line1"] + " " + (string)to["city"] + " " + (string)to["postal_code"] + "^FS^FO50,250^BCN,100^FD" + tracking + "^FS^XZ";
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(text));
        }

        private LoopbackResponse Price(JObject body)
        {
            var error = Validate(body);
            if (error != null) return Error(400, "400", error);
            return LoopbackResponse.Json(200, Priced(body).ToString());
        }

        private LoopbackResponse Services(JObject body)
        {
            var mailClass = ((string)body["mail_class"] ?? "").ToUpperInvariant();
            if (mailClass.Length == 0) return Error(400, "400", "mail_class is required");
            var services = new List<string> { "USPS_TRACKING" };
            if (mailClass != "FIRST_CLASS") services.Add("INSURANCE");
            if (mailClass == "EXPRESS" || mailClass == "PRIORITY") services.Add("SIGNATURE_CONFIRMATION");
            if ((string)body["country_code"] == "US" || body["country_code"] == null) services.Add("CERTIFIED_MAIL");
            return LoopbackResponse.Json(200, new JObject { ["request_id"] = body["request_id"], ["services"] = new JArray(services) }.ToString());
        }

        private LoopbackResponse Manifest(JObject body)
        {
            var numbers = body["usps"]?["tracking_numbers"] as JArray;
            var labels = numbers == null
                ? _labels.Values.Where(l => (string)l["status"] == "PRINTED" && l["manifest_number"] == null).ToList()
                : numbers.Select(n => { JObject l; _labels.TryGetValue((string)n, out l); return l; }).ToList();
            if (labels.Count == 0 || labels.Any(l => l == null || (string)l["status"] != "PRINTED" || l["manifest_number"] != null))
                return Error(400, "400", "no printed, unmanifested labels to manifest");
            var manifestNumber = "MN" + DateTime.UtcNow.ToString("yyyyMMdd") + _nextManifest++.ToString("D4");
            Func<string, int> count = c => labels.Count(l => string.Equals((string)l["usps"]["mail_class"], c, StringComparison.OrdinalIgnoreCase));
            foreach (var l in labels) l["manifest_number"] = manifestNumber;
            var image = "SCAN FORM " + manifestNumber + "\n" + string.Join("\n", labels.Select(l => (string)l["usps"]["tracking_numbers"][0]));
            var manifest = new JObject
            {
                ["manifest_number"] = manifestNumber,
                ["priority_count"] = count("PRIORITY"),
                ["express_count"] = count("EXPRESS"),
                ["pmi_count"] = count("PRIORITY_MAIL_INTERNATIONAL"),
                ["emi_count"] = count("EXPRESS_MAIL_INTERNATIONAL"),
                ["gxt_count"] = count("GXG"),
                ["other_count"] = labels.Count - count("PRIORITY") - count("EXPRESS") - count("PRIORITY_MAIL_INTERNATIONAL") - count("EXPRESS_MAIL_INTERNATIONAL") - count("GXG"),
                ["base64_manifest"] = Convert.ToBase64String(Encoding.ASCII.GetBytes(image))
            };
            return LoopbackResponse.Json(201, new JObject { ["request_id"] = body["request_id"], ["usps"] = new JArray(manifest) }.ToString());
        }

        /// <summary>The account's balance: 100.00 less the labels printed and not voided.</summary>
        private double Balance()
        {
            return Math.Round(100.0 - _labels.Values.Where(l => (string)l["status"] != "VOIDED").Sum(l => (double)l["total_amount"]), 2);
        }

        private LoopbackResponse Me(string user)
        {
            var printed = _labels.Values.Count(l => (string)l["status"] != "VOIDED");
            return LoopbackResponse.Json(200, new JObject
            {
                ["id"] = user,
                ["email"] = user,
                ["account_type"] = "BUSINESS",
                ["account_status"] = "ACTIVE",
                ["billing_type"] = "PREPAID",
                ["usps_count"] = printed,
                ["ups_count"] = 0,
                ["fedex_count"] = 0,
                ["account_statuses"] = new JObject { ["Active"] = true, ["PendingEmailVerification"] = false },
                ["account_balance"] = new JObject { ["balance"] = Balance(), ["autofill"] = false },
                ["payment_methods"] = new JArray()
            }.ToString());
        }

        public void Dispose() { _server.Dispose(); }
    }
}
