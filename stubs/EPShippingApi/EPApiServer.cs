// Stand-in: loopback (TLS) server for the "/v2/" shipping web API that 022 seltaNo calls (addresses, shipments
// with rates, buy, refund, label in ZPL, scan_forms, users). Parameters come in the query string as the client
// sends them (address[zip]=..., shipment[parcel][weight]=...); rates are computed from the parcel weight (oz)
// and the zone between the two ZIP codes; objects are kept in memory, each seen only with the key that created
// it (another account's id answers 404); bad input gets a 4xx error body. Requests are signed with the API key
// of an account it was given (HTTP Basic); users answers that account's user, whose balance each label bought
// with the key takes the postage and fees from; another key gets 401.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LoopbackHttp;
using Newtonsoft.Json.Linq;

namespace EPShippingApi
{
    public sealed class EPApiServer : IDisposable
    {
        private readonly LoopbackHttpServer _server;
        private readonly Dictionary<string, JObject> _objects = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> _users = new Dictionary<string, JObject>();
        private readonly Dictionary<string, string> _owners = new Dictionary<string, string>();
        private int _next = 1;

        public EPApiServer(int port = 0)
        {
            _server = new LoopbackHttpServer(Handle, true, port);
            LoopbackHttpServer.TrustLoopbackCertificate();
        }

        /// <summary>"127.0.0.1:port" for the client's endPoint (it puts https:// before it).</summary>
        public string EndPoint => _server.HostAndPort;

        /// <summary>An account: its API key and the user the key belongs to.</summary>
        public void AddAccount(string apiKey, string userId, string name, string email, decimal balance)
        {
            lock (_objects) _users[apiKey] = new JObject { ["id"] = userId, ["object"] = "User", ["name"] = name, ["email"] = email, ["balance"] = balance };
        }

        private string NewId(string prefix) { return prefix + "_" + (_next++).ToString("D8"); }

        private static LoopbackResponse Error(int status, string code, string message)
        {
            return LoopbackResponse.Json(status, new JObject { ["code"] = code, ["error"] = new JObject { ["code"] = code, ["message"] = message } }.ToString());
        }

        private static Dictionary<string, string> Params(LoopbackRequest request)
        {
            var result = new Dictionary<string, string>();
            foreach (var pair in (request.Query ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = pair.IndexOf('=');
                var key = Uri.UnescapeDataString(i >= 0 ? pair.Substring(0, i) : pair);
                result[key] = i >= 0 ? Uri.UnescapeDataString(pair.Substring(i + 1)) : "";
            }
            return result;
        }

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            var auth = request.Header("Authorization") ?? "";
            var key = auth.StartsWith("Basic ") ? Encoding.ASCII.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':')[0] : "";
            if (key.Length == 0)
                return Error(401, "APIKEY.REQUIRED", "An API key is required");
            var p = Params(request);
            var segments = request.Path.Trim('/').Split('/');
            if (segments.Length < 2 || segments[0] != "v2") return null;
            lock (_objects)
            {
                JObject user;
                if (!_users.TryGetValue(key, out user))
                    return Error(401, "APIKEY.INACTIVE", "This api key is no longer active. Please use a different api key or reactivate this key.");
                JObject found = null;
                if (segments.Length > 2 && !TryGetOwn(segments[2], key, out found))
                    return Error(404, "NOT_FOUND", "The requested resource could not be found.");
                switch (segments[1] + (segments.Length > 3 ? "/" + segments[3] : segments.Length > 2 ? "/id" : "") + ":" + request.Method)
                {
                    case "addresses:POST": return Created(Address(p, "address", key));
                    case "addresses/id:GET": case "shipments/id:GET": case "scan_forms/id:GET": return LoopbackResponse.Json(200, found.ToString());
                    case "shipments:POST": return CreateShipment(p, key);
                    case "shipments/buy:POST": return Buy(found, p, user);
                    case "shipments/refund:POST":
                        if ((string)found["status"] != "purchased") return Error(422, "SHIPMENT.REFUND.UNAVAILABLE", "Only a purchased shipment can be refunded");
                        found["refund_status"] = "submitted";
                        found["status"] = "refunded";
                        return LoopbackResponse.Json(200, found.ToString());
                    case "shipments/label:GET":
                        if (found["postage_label"] == null) return Error(422, "SHIPMENT.POSTAGE.MISSING", "The shipment has no label yet");
                        // The file_format query parameter is never read here, so the label always
                        // comes back as a ZPL data URI that holds only the tracking code. The web
                        // API instead converts the label to the format asked for and gives a link
                        // to the file.
                        found["postage_label"]["label_zpl_url"] = "data:text/plain;base64," + Convert.ToBase64String(Encoding.ASCII.GetBytes("^XA^FD" + (string)found["tracking_code"] + "^FS^XZ"));
                        return LoopbackResponse.Json(200, found.ToString());
                    case "scan_forms:POST": return ScanForm(p, key);
                    case "users:GET": return LoopbackResponse.Json(200, user.ToString());
                }
            }
            return null;
        }

        private LoopbackResponse Created(JObject value) { return LoopbackResponse.Json(201, value.ToString()); }

        private void Keep(JObject value, string key) { _objects[(string)value["id"]] = value; _owners[(string)value["id"]] = key; }

        private bool TryGetOwn(string id, string key, out JObject value) { string owner; value = _owners.TryGetValue(id, out owner) && owner == key ? _objects[id] : null; return value != null; }

        private JObject Address(Dictionary<string, string> p, string prefix, string key)
        {
            Func<string, string> get = name => { string v; return p.TryGetValue(prefix + "[" + name + "]", out v) ? v : null; };
            var zip = get("zip") ?? "";
            var errors = new JArray();
            if (string.IsNullOrWhiteSpace(get("street1"))) errors.Add(new JObject { ["field"] = "street1", ["message"] = "Address not found" });
            if (zip.Length < 5 || !zip.Substring(0, 5).All(char.IsDigit)) errors.Add(new JObject { ["field"] = "zip", ["message"] = "Invalid zip" });
            // Every object is marked mode "test" whatever key signed the request. The web API
            // marks objects made with a production key as "production".
            var address = new JObject { ["id"] = NewId("adr"), ["object"] = "Address", ["mode"] = "test" };
            foreach (var field in new[] { "name", "company", "street1", "street2", "city", "state", "zip", "country", "phone", "email" })
                if (get(field) != null) address[field] = field == "street1" || field == "city" ? get(field).ToUpperInvariant() : get(field);
            address["verifications"] = new JObject { ["delivery"] = new JObject { ["success"] = errors.Count == 0, ["errors"] = errors } };
            Keep(address, key);
            return address;
        }

        private static int Zone(string fromZip, string toZip)
        {
            int a, b;
            if (!int.TryParse((fromZip ?? "").PadRight(3).Substring(0, 3), out a) || !int.TryParse((toZip ?? "").PadRight(3).Substring(0, 3), out b)) return 0;
            return Math.Min(8, 1 + Math.Abs(a - b) / 100);
        }

        private LoopbackResponse CreateShipment(Dictionary<string, string> p, string key)
        {
            string weightText;
            double ounces;
            if (!p.TryGetValue("shipment[parcel][weight]", out weightText) || !double.TryParse(weightText, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out ounces) || ounces <= 0)
                return Error(422, "PARCEL.WEIGHT.INVALID", "Parcel weight must be greater than 0");
            var from = Address(p, "shipment[from_address]", key);
            var to = Address(p, "shipment[to_address]", key);
            var zone = Zone((string)from["zip"], (string)to["zip"]);
            if (zone == 0) return Error(422, "ADDRESS.ZIP.INVALID", "From and to ZIP codes are required");
            var id = NewId("shp");
            var rates = new JArray();
            var messages = new JArray();
            foreach (var service in new[] { "First", "Priority", "Express" })
            {
                if (service == "First" && ounces > 15.99)
                {
                    messages.Add(new JObject { ["carrier"] = "USPS", ["type"] = "rate_error", ["message"] = "First: weight exceeds 15.99 oz" });
                    continue;
                }
                var basePrice = service == "First" ? 3.50 : service == "Priority" ? 7.50 : 26.00;
                var perPound = service == "First" ? 0.50 : service == "Priority" ? 0.90 : 2.00;
                var price = Math.Round(basePrice + perPound * Math.Ceiling(ounces / 16) * zone, 2);
                var days = service == "Express" ? 1 : service == "Priority" ? 1 + zone / 3 : 2 + zone / 3;
                rates.Add(new JObject
                {
                    ["id"] = NewId("rate"), ["object"] = "Rate", ["mode"] = "test", ["service"] = service, ["carrier"] = "USPS", ["carrier_account_id"] = "ca_usps",
                    ["shipment_id"] = id, ["rate"] = price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), ["currency"] = "USD",
                    ["retail_rate"] = (price * 1.1).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), ["retail_currency"] = "USD",
                    ["list_rate"] = price.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), ["list_currency"] = "USD",
                    ["delivery_days"] = days, ["est_delivery_days"] = days, ["delivery_date_guaranteed"] = service == "Express"
                });
            }
            var shipment = new JObject
            {
                ["id"] = id, ["object"] = "Shipment", ["mode"] = "test", ["status"] = "unknown", ["usps_zone"] = zone.ToString(),
                ["from_address"] = from, ["to_address"] = to,
                ["parcel"] = new JObject { ["id"] = NewId("prcl"), ["weight"] = ounces, ["predefined_package"] = p.ContainsKey("shipment[parcel][predefined_package]") ? p["shipment[parcel][predefined_package]"] : null },
                ["rates"] = rates, ["messages"] = messages, ["fees"] = new JArray()
            };
            Keep(shipment, key);
            return Created(shipment);
        }

        private LoopbackResponse Buy(JObject shipment, Dictionary<string, string> p, JObject user)
        {
            if (shipment["postage_label"] != null) return Error(422, "SHIPMENT.POSTAGE.EXISTS", "The shipment already has a label");
            string rateId;
            p.TryGetValue("rate[id]", out rateId);
            var rate = shipment["rates"].FirstOrDefault(r => (string)r["id"] == rateId);
            if (rate == null) return Error(422, "SHIPMENT.RATE.INVALID", "Rate " + rateId + " does not belong to the shipment");
            var tracking = "9405" + (100000000000000000L + (long)_next++).ToString();
            shipment["selected_rate"] = rate;
            shipment["tracking_code"] = tracking;
            shipment["status"] = "purchased";
            shipment["fees"] = new JArray(new JObject { ["type"] = "LabelFee", ["amount"] = 0.01, ["charged"] = true, ["refunded"] = false },
                                          new JObject { ["type"] = "PostageFee", ["amount"] = double.Parse((string)rate["rate"], System.Globalization.CultureInfo.InvariantCulture), ["charged"] = true, ["refunded"] = false });
            var labelText = "USPS " + (string)rate["service"] + "\n" + (string)shipment["to_address"]["street1"] + "\n" + (string)shipment["to_address"]["zip"] + "\n" + tracking;
            shipment["postage_label"] = new JObject
            {
                ["id"] = NewId("pl"), ["label_date"] = DateTime.UtcNow.ToString("o"), ["label_resolution"] = 300, ["label_size"] = "4x6", ["label_file_type"] = "text/plain",
                ["label_url"] = "data:text/plain;base64," + Convert.ToBase64String(Encoding.ASCII.GetBytes(labelText))
            };
            user["balance"] = (decimal)user["balance"] - shipment["fees"].Sum(f => (decimal)f["amount"]);
            shipment["tracker"] = new JObject { ["id"] = NewId("trk"), ["tracking_code"] = tracking, ["status"] = "pre_transit", ["carrier"] = "USPS", ["shipment_id"] = shipment["id"] };
            return LoopbackResponse.Json(200, shipment.ToString());
        }

        private LoopbackResponse ScanForm(Dictionary<string, string> p, string key)
        {
            var ids = p.Where(kv => kv.Key.StartsWith("shipments[") && kv.Key.EndsWith("[id]")).Select(kv => kv.Value).ToList();
            if (ids.Count == 0) return Error(422, "SCAN_FORM.SHIPMENTS.MISSING", "No shipments given");
            var shipments = ids.Select(i => { JObject s; return TryGetOwn(i, key, out s) ? s : null; }).ToList();
            if (shipments.Any(s => s == null || (string)s["status"] != "purchased"))
                return Error(422, "SCAN_FORM.SHIPMENT.INVALID", "Every shipment must be purchased");
            var form = new JObject
            {
                ["id"] = NewId("sf"), ["object"] = "ScanForm", ["status"] = "created", ["form_file_type"] = "text/plain",
                ["tracking_codes"] = new JArray(shipments.Select(s => s["tracking_code"])), ["address"] = shipments[0]["from_address"],
                ["form_url"] = "data:text/plain;base64," + Convert.ToBase64String(Encoding.ASCII.GetBytes("SCAN FORM\n" + string.Join("\n", shipments.Select(s => (string)s["tracking_code"]))))
            };
            foreach (var s in shipments) s["scan_form"] = form;
            Keep(form, key);
            return Created(form);
        }

        public void Dispose() { _server.Dispose(); }
    }
}
