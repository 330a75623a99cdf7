// Stand-in for the Stamps.com SWSIM v29 SOAP web service (swsimv29.asmx), which cannot be reached from here:
// a loopback HTTPS server (stubs/LoopbackHttp) that takes SOAP 1.1 requests in the SWSIM namespace and answers
// the operations WbStampComManager (008) calls, from the request: AuthenticateUser checks integration ID, user
// name and password against its accounts and hands out an authenticator; GetRates prices the package for each
// service from its weight and the zone of the two ZIP codes (own small tariff); CreateIndicium prices the rate's
// service, takes the postage from the account's balance, issues a tracking number and StampsTxID and draws a
// label image (bars of the tracking number) in the asked image type; CancelIndicium voids an issued indicium and
// refunds it; CleanseAddress normalizes the address and checks city/state/ZIP (residential: unsure);
// GetAccountInfo gives the balance; GetURL builds the page URL. A wrong sign-in, an unknown authenticator,
// missing data or an unknown operation get a SOAP fault whose faultstring says why.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using LoopbackHttp;

namespace StampsService
{
    public sealed class StampsServer : IDisposable
    {
        private static readonly XNamespace Soap = LoopbackResponse.SoapEnvelope;
        public static readonly XNamespace Swsim = "http://stamps.com/xml/namespace/2013/05/swsim/swsimv29";

        private class Account
        {
            public Guid IntegrationId;
            public string Password;
            public decimal Balance;
            public decimal ControlTotal;
        }

        private class Indicium
        {
            public string User;
            public Guid StampsTxId;
            public string TrackingNumber;
            public decimal Amount;
            public bool Cancelled;
        }

        // service, base amount, amount per pound, priced by zone, most ounces, delivery days, international
        private static readonly object[][] Tariff =
        {
            new object[] { "US-FC", 3.50m, 0.00m, false, 15.99, "2-5", false },
            new object[] { "US-PM", 7.50m, 1.20m, true, 1120.0, "1-3", false },
            new object[] { "US-XM", 26.00m, 3.00m, true, 1120.0, "1-2", false },
            new object[] { "US-PS", 6.00m, 0.90m, true, 1120.0, "2-8", false },
            new object[] { "US-MM", 3.65m, 0.70m, false, 1120.0, "2-8", false },
            new object[] { "US-FCI", 15.00m, 0.00m, false, 63.99, "7-21", true },
            new object[] { "US-PMI", 45.00m, 3.50m, false, 1120.0, "6-10", true },
            new object[] { "US-EMI", 60.00m, 4.00m, false, 1120.0, "3-5", true },
        };

        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly List<Indicium> _indicia = new List<Indicium>();
        private readonly LoopbackHttpServer _server;
        private int _sequence;

        public StampsServer(int port = 0)
        {
            LoopbackHttpServer.TrustLoopbackCertificate();
            _server = new LoopbackHttpServer(Handle, true, port);
        }

        /// <summary>https://127.0.0.1:port/swsim/swsimv29.asmx, for the StampsComServiceUrl setting.</summary>
        public string Url => _server.BaseUrl + "/swsim/swsimv29.asmx";

        public List<LoopbackRequest> Received => _server.Received;

        public void AddAccount(Guid integrationId, string username, string password, decimal postage)
        {
            lock (_accounts) _accounts[username] = new Account { IntegrationId = integrationId, Password = password, Balance = postage };
        }

        private LoopbackResponse Handle(LoopbackRequest request)
        {
            XElement call;
            try
            {
                call = request.SoapCall();
            }
            catch (Exception)
            {
                return Fault("soap:Client", "The request is not a SOAP envelope with a body");
            }
            if (call.Name.Namespace != Swsim)
                return Fault("soap:Client", "Unknown namespace " + call.Name.NamespaceName);

            try
            {
                lock (_accounts)
                {
                    var operation = call.Name.LocalName;
                    if (operation == "AuthenticateUser")
                        return Reply(operation, AuthenticateUser(call.Element(Swsim + "Credentials")));

                    var user = SignedIn(call);
                    switch (operation)
                    {
                        case "GetRates": return Reply(operation, GetRates(user, call));
                        case "CreateIndicium": return Reply(operation, CreateIndicium(user, call));
                        case "CancelIndicium": return Reply(operation, CancelIndicium(user, call));
                        case "CleanseAddress": return Reply(operation, CleanseAddress(user, call));
                        case "GetAccountInfo": return Reply(operation, GetAccountInfo(user));
                        case "GetURL": return Reply(operation, GetUrl(user, call));
                        default: return Fault("soap:Client", "Operation " + operation + " is not offered by this service");
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                return Fault("soap:Client", ex.Message);
            }
        }

        private IEnumerable<XElement> AuthenticateUser(XElement credentials)
        {
            var user = SignIn(credentials);
            return new[]
            {
                Authenticator(user),
                new XElement(Swsim + "LastLoginTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)),
                new XElement(Swsim + "ClearCredential", "false"),
                new XElement(Swsim + "LoginBannerText", ""),
                new XElement(Swsim + "PasswordExpired", "false")
            };
        }

        private string SignIn(XElement credentials)
        {
            var user = (string)credentials?.Element(Swsim + "Username");
            var password = (string)credentials?.Element(Swsim + "Password");
            Guid integrationId;
            Guid.TryParse((string)credentials?.Element(Swsim + "IntegrationID") ?? "", out integrationId);
            Account account;
            if (user == null || !_accounts.TryGetValue(user, out account) || account.Password != password)
                throw new InvalidOperationException("Invalid username or password for '" + user + "'");
            if (account.IntegrationId != integrationId)
                throw new InvalidOperationException("Integration ID " + integrationId + " is not allowed for '" + user + "'");
            return user;
        }

        private string SignedIn(XElement call)
        {
            var credentials = call.Element(Swsim + "Credentials");
            if (credentials != null)
                return SignIn(credentials);
            var authenticator = (string)call.Element(Swsim + "Authenticator");
            string user;
            if (authenticator == null || !_sessions.TryGetValue(authenticator, out user))
                throw new InvalidOperationException("Invalid authenticator");
            return user;
        }

        private XElement Authenticator(string user)
        {
            var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            _sessions[token] = user;
            return new XElement(Swsim + "Authenticator", token);
        }

        private IEnumerable<XElement> GetRates(string user, XElement call)
        {
            var rate = call.Element(Swsim + "Rate") ?? throw new InvalidOperationException("Rate is required");
            var international = IsInternational(rate);
            var rates = Tariff.Where(t => (bool)t[6] == international && Ounces(rate) <= (double)t[4])
                .Select(t => Priced(rate, (string)t[0])).ToList();
            return new[] { Authenticator(user), new XElement(Swsim + "Rates", rates.Select(r => new XElement(Swsim + "Rate", r.Elements()))) };
        }

        private IEnumerable<XElement> CreateIndicium(string user, XElement call)
        {
            var rate = call.Element(Swsim + "Rate") ?? throw new InvalidOperationException("Rate is required");
            var from = call.Element(Swsim + "From");
            var to = call.Element(Swsim + "To");
            if (string.IsNullOrEmpty((string)from?.Element(Swsim + "ZIPCode")))
                throw new InvalidOperationException("The From address needs a ZIP code");
            if (to == null || string.IsNullOrEmpty((string)to.Element(Swsim + "Address1")))
                throw new InvalidOperationException("The To address needs an address line");

            var priced = Priced(rate, (string)rate.Element(Swsim + "ServiceType") ?? "US-FC");
            var amount = decimal.Parse((string)priced.Element(Swsim + "Amount"), CultureInfo.InvariantCulture);
            var sampleOnly = (bool?)call.Element(Swsim + "SampleOnly") ?? false;
            var account = _accounts[user];
            if (!sampleOnly)
            {
                if (account.Balance < amount)
                    throw new InvalidOperationException("Insufficient postage: " + account.Balance.ToString("0.00", CultureInfo.InvariantCulture) +
                                                        " available, " + amount.ToString("0.00", CultureInfo.InvariantCulture) + " needed");
                account.Balance -= amount;
                account.ControlTotal += amount;
            }

            var indicium = new Indicium
            {
                User = user,
                StampsTxId = Guid.NewGuid(),
                TrackingNumber = (string)call.Element(Swsim + "TrackingNumber") is string given && given.Length > 0
                    ? given
                    : "9400111" + Interlocked.Increment(ref _sequence).ToString("D15", CultureInfo.InvariantCulture),
                Amount = sampleOnly ? 0m : amount
            };
            _indicia.Add(indicium);

            var imageType = (string)call.Element(Swsim + "ImageType") ?? "Auto";
            var reply = new List<XElement>
            {
                Authenticator(user),
                new XElement(Swsim + "IntegratorTxID", (string)call.Element(Swsim + "IntegratorTxID")),
                new XElement(Swsim + "TrackingNumber", indicium.TrackingNumber),
                new XElement(Swsim + "Rate", priced.Elements()),
                new XElement(Swsim + "StampsTxID", indicium.StampsTxId),
                new XElement(Swsim + "URL", _server.BaseUrl + "/labels/" + indicium.StampsTxId + "." + Extension(imageType)),
                Balance(account),
                new XElement(Swsim + "Mac", Hash(indicium.TrackingNumber + "|" + amount.ToString(CultureInfo.InvariantCulture)))
            };
            if ((bool?)call.Element(Swsim + "ReturnImageData") ?? false)
                reply.Add(new XElement(Swsim + "ImageData",
                    new XElement(Swsim + "base64Binary", Convert.ToBase64String(Label(indicium.TrackingNumber, imageType)))));
            return reply;
        }

        private IEnumerable<XElement> CancelIndicium(string user, XElement call)
        {
            var txId = (string)call.Element(Swsim + "StampsTxID");
            var tracking = (string)call.Element(Swsim + "TrackingNumber");
            var indicium = _indicia.FirstOrDefault(i => i.User == user &&
                (txId != null && i.StampsTxId.ToString() == txId || tracking != null && (i.TrackingNumber == tracking || i.StampsTxId.ToString() == tracking)));
            if (indicium == null)
                throw new InvalidOperationException("No indicium " + (txId ?? tracking) + " was issued to '" + user + "'");
            if (indicium.Cancelled)
                throw new InvalidOperationException("Indicium " + indicium.TrackingNumber + " is already cancelled");
            indicium.Cancelled = true;
            _accounts[user].Balance += indicium.Amount;
            return new[] { Authenticator(user) };
        }

        private IEnumerable<XElement> CleanseAddress(string user, XElement call)
        {
            var address = call.Element(Swsim + "Address") ?? throw new InvalidOperationException("Address is required");
            var cleansed = new XElement(Swsim + "Address", address.Elements()
                .Where(e => e.Name.LocalName != "CleanseHash" && e.Name.LocalName != "OverrideHash")
                .Select(e => new XElement(e.Name, Regex.Replace(e.Value.Trim(), @"\s+", " ").ToUpperInvariant())));
            var zip = (string)address.Element(Swsim + "ZIPCode") ?? "";
            var cityStateZipOk = Regex.IsMatch(zip.Trim(), @"^\d{5}$") &&
                                 !string.IsNullOrWhiteSpace((string)address.Element(Swsim + "City")) &&
                                 Regex.IsMatch(((string)address.Element(Swsim + "State") ?? "").Trim(), @"^[A-Za-z]{2}$");
            var addressMatch = cityStateZipOk && !string.IsNullOrWhiteSpace((string)address.Element(Swsim + "Address1"));
            if (addressMatch)
                cleansed.Add(new XElement(Swsim + "CleanseHash", Hash(string.Join("|", cleansed.Elements().Select(e => e.Value)))));
            var line1 = ((string)address.Element(Swsim + "Address1") ?? "").ToUpperInvariant();
            return new[]
            {
                Authenticator(user),
                cleansed,
                new XElement(Swsim + "AddressMatch", addressMatch ? "true" : "false"),
                new XElement(Swsim + "CityStateZipOK", cityStateZipOk ? "true" : "false"),
                new XElement(Swsim + "ResidentialDeliveryIndicator", "Unsure"),
                new XElement(Swsim + "IsPOBox", Regex.IsMatch(line1, @"^P\.?\s*O\.?\s*BOX\b") ? "true" : "false")
            };
        }

        private IEnumerable<XElement> GetAccountInfo(string user)
        {
            var account = _accounts[user];
            return new[]
            {
                Authenticator(user),
                new XElement(Swsim + "AccountInfo",
                    new XElement(Swsim + "CustomerID", Math.Abs(user.ToLowerInvariant().GetHashCode()) % 10000000),
                    Balance(account))
            };
        }

        private IEnumerable<XElement> GetUrl(string user, XElement call)
        {
            var urlType = (string)call.Element(Swsim + "URLType") ?? throw new InvalidOperationException("URLType is required");
            var context = (string)call.Element(Swsim + "ApplicationContext");
            var url = _server.BaseUrl + "/" + urlType + (string.IsNullOrEmpty(context) ? "" : "?context=" + Uri.EscapeDataString(context));
            return new[] { Authenticator(user), new XElement(Swsim + "URL", url) };
        }

        private static bool IsInternational(XElement rate)
        {
            var country = ((string)rate.Element(Swsim + "ToCountry") ?? "").Trim();
            return country.Length > 0 && !country.Equals("US", StringComparison.OrdinalIgnoreCase);
        }

        private static double Ounces(XElement rate)
        {
            var ounces = ((double?)rate.Element(Swsim + "WeightLb") ?? 0) * 16 + ((double?)rate.Element(Swsim + "WeightOz") ?? 0);
            if (ounces <= 0)
                throw new InvalidOperationException("The package weight must be above zero");
            return ounces;
        }

        private static int Zone(XElement rate)
        {
            var from = Prefix((string)rate.Element(Swsim + "FromZIPCode"), "FromZIPCode");
            if (IsInternational(rate))
                return 0;
            var to = Prefix((string)rate.Element(Swsim + "ToZIPCode"), "ToZIPCode");
            return 1 + Math.Min(8, Math.Abs(from - to) / 60);
        }

        private static int Prefix(string zip, string name)
        {
            var digits = (zip ?? "").Trim();
            int prefix;
            if (digits.Length < 5 || !int.TryParse(digits.Substring(0, 3), out prefix))
                throw new InvalidOperationException(name + " '" + zip + "' is not a ZIP code");
            return prefix;
        }

        /// <summary>The request's rate with the amount, zone and delivery days of the given service.</summary>
        private static XElement Priced(XElement rate, string service)
        {
            var tariff = Tariff.FirstOrDefault(t => (string)t[0] == service)
                         ?? throw new InvalidOperationException("Service " + service + " is not offered");
            var ounces = Ounces(rate);
            if (ounces > (double)tariff[4])
                throw new InvalidOperationException(service + " takes at most " + tariff[4] + " oz; the package has " + ounces + " oz");
            if ((bool)tariff[6] != IsInternational(rate))
                throw new InvalidOperationException(service + " does not go to " + ((string)rate.Element(Swsim + "ToCountry") ?? "US"));
            var zone = Zone(rate);
            var pounds = (decimal)Math.Ceiling(ounces / 16);
            // The price comes from the tariff row, not from published USPS prices. For example,
            // US-PM at 20 oz from ZIP 100xx to 900xx gives pounds = ceil(1.25) = 2 and zone = 1 +
            // min(8, 800 / 60) = 9. That makes the amount 7.50 + 1.20 * 2 * (1 + 9/4) = 15.30.
            var amount = (decimal)tariff[1] + (decimal)tariff[2] * pounds * ((bool)tariff[3] ? 1 + zone / 4m : 1);
            if (service == "US-FC")
                amount += 0.25m * (decimal)Math.Max(0, Math.Ceiling(ounces) - 1);

            var priced = new XElement(Swsim + "Rate", rate.Elements().Where(e => !new[] { "Amount", "ServiceType", "DeliverDays", "Zone", "EffectiveWeightInOunces" }.Contains(e.Name.LocalName)));
            priced.Add(new XElement(Swsim + "Amount", Math.Round(amount, 2).ToString("0.00", CultureInfo.InvariantCulture)),
                       new XElement(Swsim + "ServiceType", service),
                       new XElement(Swsim + "DeliverDays", (string)tariff[5]),
                       new XElement(Swsim + "EffectiveWeightInOunces", (int)Math.Ceiling(ounces)),
                       new XElement(Swsim + "Zone", zone));
            return priced;
        }

        private static XElement Balance(Account account)
        {
            return new XElement(Swsim + "PostageBalance",
                new XElement(Swsim + "AvailablePostage", account.Balance.ToString("0.00", CultureInfo.InvariantCulture)),
                new XElement(Swsim + "ControlTotal", account.ControlTotal.ToString("0.00", CultureInfo.InvariantCulture)));
        }

        private static string Hash(string text)
        {
            using (var sha = SHA1.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }

        private static string Extension(string imageType)
        {
            return imageType == "Gif" ? "gif" : imageType == "Jpg" ? "jpg" : "png";
        }

        /// <summary>A label image: one bar per digit of the tracking number, its width set by the digit.</summary>
        private static byte[] Label(string trackingNumber, string imageType)
        {
            using (var bitmap = new Bitmap(400, 240))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                graphics.DrawRectangle(Pens.Black, 4, 4, 391, 231);
                var x = 20;
                // The bars follow no barcode standard, so unlike a real postage label the image
                // cannot be scanned. A digit d gives a bar 1 + d mod 4 pixels wide (9 gives 2, 4
                // gives 1), and each bar is followed by a 3-pixel gap.
                foreach (var digit in trackingNumber.Where(char.IsDigit))
                {
                    var width = 1 + (digit - '0') % 4;
                    graphics.FillRectangle(Brushes.Black, x, 150, width, 60);
                    x += width + 3;
                }
                var format = imageType == "Gif" ? ImageFormat.Gif : imageType == "Jpg" ? ImageFormat.Jpeg : ImageFormat.Png;
                bitmap.Save(stream, format);
                return stream.ToArray();
            }
        }

        private static LoopbackResponse Reply(string operation, IEnumerable<XElement> content)
        {
            return LoopbackResponse.Soap(200, new XElement(Swsim + (operation + "Response"), content));
        }

        private static LoopbackResponse Fault(string code, string reason)
        {
            return LoopbackResponse.Soap(500, new XElement(Soap + "Fault",
                new XElement("faultcode", code),
                new XElement("faultstring", reason),
                new XElement("detail")));
        }


        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
