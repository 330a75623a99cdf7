// Stand-in for the USPS Web Tools HTTP API (ShippingAPI.dll / ShippingAPITest.dll), which cannot be reached
// from here. A loopback HttpListener that takes GET or POST "API=<name>&XML=<request>" and answers every
// request from its own content: addresses are normalised, city/state and ZIP come from a small ZIP-prefix
// table, zones and postage are worked out from the ZIP prefixes and the weight. A scheduled carrier pickup gets
// a confirmation number and is kept while the stand-in runs: inquiry answers it, change replaces the fields the
// request gives, cancel removes it; an unknown confirmation number gets a Web Tools error. International labels
// and customs forms get a new barcode each (S10 form, with its check digit) and are kept, with their origin ZIP
// (FromZip5) and issue time, while the stand-in runs; tracking answers a kept barcode with its acceptance at
// that ZIP and time, any other ID with the Web Tools "could not locate" error. Requests without USERID, unknown
// APIs and unknown ZIPs get a Web Tools <Error> reply.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace USPSWebTools
{
    public class USPSWebToolsServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        /// <summary>Barcode of each label issued -> its origin ZIP and issue time.</summary>
        private static readonly Dictionary<string, Tuple<string, DateTime>> Issued = new Dictionary<string, Tuple<string, DateTime>>();

        /// <summary>Confirmation number of each pickup scheduled -> the pickup (the schedule reply, changes applied).</summary>
        private static readonly Dictionary<string, XElement> Pickups = new Dictionary<string, XElement>();
        private static int PickupsScheduled;

        /// <summary>ZIP prefix (3 digits) -> city and state, for the lookups.</summary>
        private static readonly Dictionary<string, string[]> Places = new Dictionary<string, string[]>
        {
            { "100", new[] { "NEW YORK", "NY" } }, { "200", new[] { "WASHINGTON", "DC" } }, { "207", new[] { "GREENBELT", "MD" } }, { "303", new[] { "ATLANTA", "GA" } },
            { "331", new[] { "MIAMI", "FL" } }, { "606", new[] { "CHICAGO", "IL" } }, { "752", new[] { "DALLAS", "TX" } },
            { "802", new[] { "DENVER", "CO" } }, { "900", new[] { "LOS ANGELES", "CA" } }, { "981", new[] { "SEATTLE", "WA" } },
        };

        /// <summary>Listens on the given prefix, e.g. http://127.0.0.1:8087/ .</summary>
        public USPSWebToolsServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8087/";
            using (new USPSWebToolsServer(prefix))
            {
                Console.WriteLine("USPS Web Tools stand-in listening on " + prefix + " (Enter stops it)");
                if (Console.ReadLine() == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }
            string query = context.Request.Url.Query.TrimStart('?');
            if (context.Request.HttpMethod == "POST")
                using (var reader = new StreamReader(context.Request.InputStream))
                    query = reader.ReadToEnd();
            var parameters = HttpUtility.ParseQueryString(query);
            string reply;
            try
            {
                reply = Answer(parameters["API"], XElement.Parse(parameters["XML"] ?? "")).ToString(SaveOptions.DisableFormatting);
            }
            catch (Exception ex)
            {
                reply = Error("-2147219098", "XML Syntax Error: " + ex.Message).ToString();
            }
            byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + reply);
            context.Response.ContentType = "text/xml";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>The reply of one API call.</summary>
        public static XElement Answer(string api, XElement request)
        {
            // Any non-empty USERID is accepted here; the real Web Tools reject a USERID that is
            // not registered with them.
            if (string.IsNullOrEmpty((string)request.Attribute("USERID")))
                return Error("80040B1A", "Authorization failure.  Perhaps username and/or password is incorrect.");
            string responseName = request.Name.LocalName.Replace("Request", "Response");
            switch (api)
            {
                case "Verify":
                case "wbAddressCorrection":
                    return new XElement(responseName, request.Elements("Address").Select(VerifyAddress));
                case "CityStateLookup":
                    return new XElement(responseName, request.Elements("ZipCode").Select(CityState));
                case "ZipCodeLookup":
                    return new XElement(responseName, request.Elements("Address").Select(ZipCode));
                case "RateV3":
                case "RateV4":
                    return new XElement(responseName, request.Elements("Package").Select(DomesticRate));
                case "IntlRateV2":
                    return new XElement(responseName, request.Elements("Package").Select(IntlRate));
                case "TrackV2":
                    return new XElement("TrackResponse", request.Elements("TrackID").Select(id => Track(id, request.Name.LocalName == "TrackFieldRequest")));
                case "CarrierPickupAvailability":
                case "CarrierPickupSchedule":
                case "CarrierPickupInquiry":
                case "CarrierPickupChange":
                case "CarrierPickupCancel":
                    return Pickup(api, responseName, request);
                case "ExpressMailIntl":
                case "PriorityMailIntl":
                case "FirstClassMailIntl":
                case "CustomsCN22V2":
                case "CustomsCP72V3":
                    return Label(responseName, request);
                case "wbZoneCalculation":
                    return new XElement(responseName, Zones(Zip((string)request.Element("ZipOrigination")), Zip((string)request.Element("ZipDestination"))));
                case "wbZoneChart":
                    string origin = Zip((string)request.Element("ZipOrigination"));
                    return new XElement(responseName, new XElement("ZipOrigination", origin),
                        Enumerable.Range(0, 10).Select(i => new XElement("Zone", new XAttribute("Prefixes", string.Format("{0}00-{0}99", i)), ZoneOf(origin, i + "50"))));
            }
            return Error("-2147219099", "API Authorization failure. " + api + " is not a valid API name for this protocol.");
        }

        private static XElement Error(string number, string description)
        {
            return new XElement("Error", new XElement("Number", number), new XElement("Source", "USPS Web Tools stand-in"), new XElement("Description", description));
        }

        private static string Zip(string zip)
        {
            zip = (zip ?? "").Trim();
            if (zip.Length < 5 || !zip.Take(5).All(char.IsDigit))
                throw new ArgumentException("Invalid ZIP Code: " + zip);
            return zip.Substring(0, 5);
        }

        private static string Upper(XElement parent, string name)
        {
            return ((string)parent.Element(name) ?? "").Trim().ToUpperInvariant();
        }

        private static string Zip4Of(string street)
        {
            // The ZIP+4 is built from the street alone: the sum of its character codes modulo
            // 9000, plus 1000, so it is always between 1000 and 9999 (street "A" gives 1065). The
            // real Web Tools look it up in the USPS address data.
            return (1000 + street.Sum(c => (int)c) % 9000).ToString(CultureInfo.InvariantCulture);
        }

        private static XElement VerifyAddress(XElement address)
        {
            string street = Upper(address, "Address2"), zip5 = Upper(address, "Zip5"), city = Upper(address, "City"), state = Upper(address, "State");
            string[] place;
            // City and state come only from the ten-entry prefix table and replace whatever the
            // request gave. If the ZIP is missing, the first matching prefix plus "01" is used
            // (CHICAGO IL gives 60601). The real service checks the full USPS address data.
            if (zip5.Length == 5 && Places.TryGetValue(zip5.Substring(0, 3), out place))
            {
                city = place[0];
                state = place[1];
            }
            if (street.Length == 0 || (zip5.Length == 0 && (city.Length == 0 || state.Length == 0)))
                return new XElement("Address", address.Attribute("ID"), Error("-2147219401", "Address Not Found."));
            if (zip5.Length == 0)
                zip5 = Places.Where(p => p.Value[0] == city && p.Value[1] == state).Select(p => p.Key + "01").FirstOrDefault() ?? "";
            return new XElement("Address", address.Attribute("ID"),
                Upper(address, "Address1").Length > 0 ? new XElement("Address1", Upper(address, "Address1")) : null,
                new XElement("Address2", street), new XElement("City", city), new XElement("State", state),
                new XElement("Zip5", zip5), new XElement("Zip4", Zip4Of(street)));
        }

        private static XElement CityState(XElement zipCode)
        {
            string zip5 = Upper(zipCode, "Zip5");
            string[] place;
            if (zip5.Length != 5 || !Places.TryGetValue(zip5.Substring(0, 3), out place))
                return new XElement("ZipCode", zipCode.Attribute("ID"), Error("-2147219399", "Invalid Zip Code."));
            return new XElement("ZipCode", zipCode.Attribute("ID"), new XElement("Zip5", zip5), new XElement("City", place[0]), new XElement("State", place[1]));
        }

        private static XElement ZipCode(XElement address)
        {
            string city = Upper(address, "City"), state = Upper(address, "State"), street = Upper(address, "Address2");
            string prefix = Places.Where(p => p.Value[0] == city && p.Value[1] == state).Select(p => p.Key).FirstOrDefault();
            if (prefix == null)
                return new XElement("Address", address.Attribute("ID"), Error("-2147219400", "Invalid City."));
            return new XElement("Address", address.Attribute("ID"), new XElement("Address2", street), new XElement("City", city),
                new XElement("State", state), new XElement("Zip5", prefix + "01"), new XElement("Zip4", Zip4Of(street)));
        }

        /// <summary>Zone 1-8 from the distance of the 3-digit ZIP prefixes.</summary>
        private static int ZoneOf(string origin, string destination)
        {
            int distance = Math.Abs(int.Parse(origin.Substring(0, 3)) - int.Parse(destination.Substring(0, 3)));
            // The zone depends only on the distance between the three-digit prefixes, capped at 8.
            // For example, 100 to 303 is a distance of 203, giving zone 1 + 2 = 3. The real
            // service reads the USPS zone charts.
            return Math.Min(8, 1 + distance / 100);
        }

        private static XElement Zones(string origin, string destination)
        {
            return new XElement("Zone", ZoneOf(origin, destination));
        }

        private static decimal Weight(XElement package)
        {
            return decimal.Parse((string)package.Element("Pounds") ?? "0", CultureInfo.InvariantCulture)
                + decimal.Parse((string)package.Element("Ounces") ?? "0", CultureInfo.InvariantCulture) / 16m;
        }

        private static XElement DomesticRate(XElement package)
        {
            try
            {
                string origin = Zip((string)package.Element("ZipOrigination")), destination = Zip((string)package.Element("ZipDestination"));
                int zone = ZoneOf(origin, destination);
                // Postage is 4.00 plus the weight rounded up to whole pounds, times 0.55, times
                // the zone (1.5 lb in zone 3: 4 + 2 × 0.55 × 3 = 7.30). The requested Service is
                // only echoed back. Real prices come from the published rate tables and depend on
                // the service.
                decimal rate = Math.Round(4.00m + Math.Ceiling(Weight(package)) * 0.55m * zone, 2);
                return new XElement("Package", package.Attribute("ID"), new XElement("ZipOrigination", origin), new XElement("ZipDestination", destination),
                    package.Element("Pounds"), package.Element("Ounces"), new XElement("Zone", zone),
                    new XElement("Postage", new XAttribute("CLASSID", "1"), new XElement("MailService", (string)package.Element("Service")), new XElement("Rate", rate.ToString(CultureInfo.InvariantCulture))));
            }
            catch (Exception ex)
            {
                return new XElement("Package", package.Attribute("ID"), Error("-2147218040", ex.Message));
            }
        }

        private static XElement IntlRate(XElement package)
        {
            string country = ((string)package.Element("Country") ?? "").Trim();
            if (country.Length == 0)
                return new XElement("Package", package.Attribute("ID"), Error("-2147218046", "Invalid Country Name"));
            decimal pounds = Math.Ceiling(Weight(package));
            string[] services = { "Priority Mail Express International&lt;sup&gt;&#8482;&lt;/sup&gt;", "Priority Mail International&lt;sup&gt;&#174;&lt;/sup&gt;", "First-Class Package International Service&lt;sup&gt;&#8482;&lt;/sup&gt;" };
            // Every country gets the same three services, priced at 45 + 6 × pounds, 35 + 5 ×
            // pounds and 25 + 4 × pounds; the real service prices by country.
            return new XElement("Package", package.Attribute("ID"), new XElement("Country", country),
                services.Select((s, i) => new XElement("Service", new XAttribute("ID", i + 1), new XElement("Pounds", (string)package.Element("Pounds")),
                    new XElement("Postage", (45.00m - 10m * i + pounds * (6m - i)).ToString(CultureInfo.InvariantCulture)), new XElement("SvcDescription", s))));
        }

        private static XElement Track(XElement trackId, bool fields)
        {
            string id = ((string)trackId.Attribute("ID") ?? "").Trim().ToUpperInvariant();
            Tuple<string, DateTime> label;
            // Only barcodes issued by this process since it started can be tracked, and each shows
            // a single acceptance event; the real service tracks any USPS item through all its
            // events.
            lock (Issued)
                if (!Issued.TryGetValue(id, out label))
                    return new XElement("TrackInfo", new XAttribute("ID", id), Error("-2147219302", "The Postal Service could not locate the tracking information for your request."));
            string[] place;
            if (!Places.TryGetValue(label.Item1.Substring(0, 3), out place))
                place = new[] { "", "" };
            string time = label.Item2.ToString("h:mm tt", CultureInfo.InvariantCulture).ToLowerInvariant(), date = label.Item2.ToString("MMMM d, yyyy", CultureInfo.InvariantCulture);
            if (fields)
                return new XElement("TrackInfo", new XAttribute("ID", id), new XElement("TrackSummary", new XElement("EventTime", time), new XElement("EventDate", date),
                    new XElement("Event", "Accepted at USPS Origin Facility"), new XElement("EventCity", place[0]), new XElement("EventState", place[1]), new XElement("EventZIPCode", label.Item1)));
            return new XElement("TrackInfo", new XAttribute("ID", id), new XElement("TrackSummary",
                string.Format("Your item was accepted at {0} on {1} in {2}{3}.", time, date, place[0].Length > 0 ? place[0] + ", " + place[1] + " " : "ZIP ", label.Item1)));
        }

        private static XElement Pickup(string api, string responseName, XElement request)
        {
            var reply = new XElement(responseName, request.Elements().Where(e => e.Name.LocalName != "Package"));
            if (api == "CarrierPickupAvailability" || api == "CarrierPickupSchedule")
            {
                if (Upper(request, "ZIP5").Length != 5)
                    return Error("-2147219401", "Address Not Found.");
                DateTime day = DateTime.Today.AddDays(1);
                while (day.DayOfWeek == DayOfWeek.Sunday)
                    day = day.AddDays(1);
                reply.Add(new XElement("DayOfWeek", day.DayOfWeek.ToString()), new XElement("Date", day.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)));
                if (api == "CarrierPickupSchedule")
                    lock (Pickups)
                    {
                        string scheduled = "WTC" + (++PickupsScheduled).ToString("D8");
                        reply.Add(new XElement("ConfirmationNumber", scheduled));
                        Pickups[scheduled] = new XElement(reply);
                    }
                return reply;
            }
            string number = Upper(request, "ConfirmationNumber");
            if (number.Length == 0)
                return Error("-2147219408", "Confirmation Number is required.");
            lock (Pickups)
            {
                XElement pickup;
                if (!Pickups.TryGetValue(number, out pickup))
                    return Error("-2147219409", "Confirmation Number " + number + " was not found.");
                if (api == "CarrierPickupCancel")
                {
                    Pickups.Remove(number);
                    reply.Add(new XElement("Status", "Your pickup request was cancelled."));
                    return reply;
                }
                if (api == "CarrierPickupChange")
                    foreach (var field in reply.Elements())
                    {
                        var old = pickup.Element(field.Name);
                        if (old != null)
                            old.ReplaceWith(new XElement(field));
                        else
                            pickup.Add(new XElement(field));
                    }
                return new XElement(responseName, pickup.Elements());
            }
        }

        private static XElement Label(string responseName, XElement request)
        {
            string toName = string.Join(" ", new[] { "ToFirstName", "ToLastName", "ToName" }.Select(n => (string)request.Element(n)).Where(n => !string.IsNullOrEmpty(n)));
            string country = (string)request.Element("ToCountry"), origin = Upper(request, "FromZip5");
            if (string.IsNullOrEmpty(country))
                return Error("-2147218046", "Invalid Country Name");
            if (origin.Length != 5 || !origin.All(char.IsDigit))
                return Error("-2147219080", "Invalid From ZIP Code.");
            decimal weight = request.Descendants("ItemDetail").Sum(i => decimal.Parse((string)i.Element("NetPounds") ?? "0", CultureInfo.InvariantCulture) * 16m + decimal.Parse((string)i.Element("NetOunces") ?? "0", CultureInfo.InvariantCulture));
            string barcode;
            lock (Issued)
            {
                // Barcodes are numbered from the count of labels issued in this process, so after
                // a restart the same numbers are issued again.
                barcode = LoopbackHttp.UpuS10.Id("LZ", (Issued.Count + 1).ToString("D8"));
                Issued[barcode] = Tuple.Create(origin, DateTime.Now);
            }
            // The label image is a short text PDF naming the barcode, addressee, country and
            // ounces, and postage is 30 plus half the ounces; the real API returns a printable
            // label with published prices.
            string label = string.Format("%PDF-1.4\n% label {0} to {1}, {2}, {3} oz\n%%EOF\n", barcode, toName, country, weight);
            return new XElement(responseName, new XElement("Postage", (30m + weight * 0.5m).ToString(CultureInfo.InvariantCulture)),
                new XElement("BarcodeNumber", barcode), new XElement("LabelImage", Convert.ToBase64String(Encoding.ASCII.GetBytes(label))));
        }
    }
}
