// Stand-in: the USPS Global Shipping Solutions (GSS) mailer SOAP web service (GSSMailerWebService.asmx), which
// cannot be reached from here: a loopback HTTPS server (stubs/LoopbackHttp) taking SOAP 1.1 requests in the
// GSSAPI namespace and answering the operations 034's wbServiceGSS calls. AuthenticateUser checks user ID, password
// and location against its accounts and hands out an access token (response code 0), else answers code 1; every
// other operation but GetSystemStatusMessage and RefreshWebComponent needs a token it handed out (else code 2).
// It keeps, per account and for as long as it runs, the packages loaded from the mailers' manifests (any XML; each
// element holding a PackageID is a package: MailingAgentID, BoxNumber, SenderName, SenderPostalCode, RecipientName,
// RecipientAddress, RecipientCity, RecipientPostalCode, RecipientCountry, Weight, Postage, ServiceType,
// DestinationLocationID, USPSPackageID for labeled packages), each package's events, the open dispatch (processed
// packages not yet dispatched), the receptacles, the frozen and the closed dispatches. Labels (PDF, PNG, GIF, JPG or
// ZPL, with a Code 128 barcode of the USPS package ID), reports (PDF), tracking and shipment history are drawn
// from that state. Unknown packages, dispatches, receptacles and reports get code 3, a call the state does not
// allow code 4, missing or bad input code 5. The destination locations and GXG commodities come from its settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using LoopbackHttp;
using ZXing.OneD;

namespace GSSService
{
    public sealed class GSSServer : IDisposable
    {
        private static readonly XNamespace Soap = LoopbackResponse.SoapEnvelope;
        public static readonly XNamespace Gss = "http://www.usps-cpas.com/usps-cpas/GSSAPI/";
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>Operations whose result is an XML element of its own (errors come as an Error element).</summary>
        private static readonly string[] XmlResults = { "LoadAndProcessPackageData", "LoadPackageData", "LoadAndRecordLabeledPackage", "GetShipmentHistory", "VerifyGXGPackage", "VerifyGXGPackageToDestinationLocation" };

        /// <summary>The lists the client reads from a result even when it refuses (sent empty then).</summary>
        private static readonly Dictionary<string, string[]> Lists = new Dictionary<string, string[]>
        {
            { "TrackPackage", new[] { "TrackingId", "TrackingEvent" } }, { "TrackPackageWithPostalCode", new[] { "TrackingId", "TrackingEventWithPostalCode" } },
            { "GetGXGCommodityInfo", new[] { "CommodityNames" } }, { "RetrieveFrozenDispatchesInfo", new[] { "FrozenDispatches" } }, { "RetrieveFrozenDispatchPackagesInfo", new[] { "FrozenDispatchPkgs" } }
        };

        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Account> _sessions = new Dictionary<string, Account>(StringComparer.Ordinal);
        private readonly Dictionary<string, string[]> _destinations = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _commodities = new List<string>();
        private readonly LoopbackHttpServer _server;
        private int _serial;

        private sealed class Account
        {
            public string Password, Location;
            public readonly List<Package> Packages = new List<Package>();
            public readonly List<Dispatch> Dispatches = new List<Dispatch>();
            public readonly List<Receptacle> Receptacles = new List<Receptacle>();
        }

        private sealed class Package
        {
            public string Id, Agent, UspsId, Destination;
            public int Box;
            public XElement Data;
            public bool Labeled, Processed;
            /// <summary>The frozen (Id null) or closed dispatch that holds the package; null in the open dispatch.</summary>
            public Dispatch Dispatch;
            public Receptacle Receptacle;
            public readonly List<Event> Events = new List<Event>();
            public string this[string name] => Field(Data, name);
            public decimal Number(string name) { decimal d; return decimal.TryParse(this[name], NumberStyles.Number, Invariant, out d) ? d : 0; }
        }

        private sealed class Dispatch
        {
            public string Id, FreezeId, Guid, Vehicle, Departure, Arrival;
            public DateTime Created, Closed;
        }

        private sealed class Receptacle
        {
            public string Id, Destination;
            public bool Closed;
        }

        private sealed class Event
        {
            public string Code, Description, Location, PostalCode, Detail;
            public DateTime Date;
        }

        private sealed class Refusal : Exception
        {
            public readonly int Code;
            public Refusal(int code, string message) : base(message) { Code = code; }
        }

        public GSSServer(int port = 0)
        {
            LoopbackHttpServer.TrustLoopbackCertificate();
            _server = new LoopbackHttpServer(Handle, true, port);
        }

        /// <summary>https://127.0.0.1:port/usps-cpas/GSSAPI/GSSMailerWebService.asmx, for the request's UseThisURL.</summary>
        public string Url => _server.BaseUrl + "/usps-cpas/GSSAPI/GSSMailerWebService.asmx";

        public List<LoopbackRequest> Received => _server.Received;

        /// <summary>An account of a mailer at one acceptance location.</summary>
        public void AddAccount(string userId, string password, string locationId)
        {
            _accounts[userId + "@" + locationId] = new Account { Password = password, Location = locationId };
        }

        /// <summary>A destination location (international service center) packages are dispatched to.</summary>
        public void AddDestination(string locationId, string postalCode, string name)
        {
            _destinations[locationId] = new[] { postalCode, name };
        }

        /// <summary>A commodity that Global Express Guaranteed packages may hold.</summary>
        public void AddCommodity(string name)
        {
            _commodities.Add(name);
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
            Func<string, string> arg = name => (string)call.Element(Gss + name);
            var operation = call.Name.LocalName;

            lock (_sessions)
            {
                Account account;
                switch (operation)
                {
                    case "AuthenticateUser":
                        if (!_accounts.TryGetValue(arg("UserID") + "@" + arg("LocationID"), out account) || account.Password != arg("Password"))
                            return Reply(call, Result(1, "Invalid user ID, password or location."));
                        var token = Guid.NewGuid().ToString("N");
                        _sessions[token] = account;
                        return Reply(call, Result(0, "Authenticated at workstation " + arg("WorkstationID") + "."), new XElement(Gss + "AccessToken", token));
                    case "LogoutUser":
                        var loggedOutToken = arg("AccessToken") ?? "";
                        return _sessions.Remove(loggedOutToken) ? Reply(call, Result(0, "Logged out.")) : Reply(call, Result(2, "Unknown access token."));
                    case "GetSystemStatusMessage":
                        // The system status here is a fixed reply: it always reports the service
                        // as available and adds the count of open access tokens, where the real
                        // service reports its actual state.
                        return LoopbackResponse.Soap(200, new XElement(Gss + "GetSystemStatusMessageResponse",
                            new XElement(Gss + "GetSystemStatusMessageResult",
                                new XElement("SystemStatus", new XElement("Available", "true"), new XElement("OpenSessions", _sessions.Count)))));
                    case "RefreshWebComponent":
                        // Refreshes the session whose token is given: true while it is open.
                        return Reply(call, new object[] { _sessions.ContainsKey(arg("Val") ?? "") ? "true" : "false" });
                }
                if (!_sessions.TryGetValue(arg("AccessToken") ?? "", out account))
                    return Error(call, 2, "Unknown access token.");
                try
                {
                    var answer = Answer(account, call, operation, arg);
                    return answer == null ? Fault("soap:Client", "Operation " + operation + " is not served by the GSS stand-in") : Reply(call, answer);
                }
                catch (Refusal refusal)
                {
                    return Error(call, refusal.Code, refusal.Message);
                }
            }
        }

        /// <summary>The content of the operation's result element, from the request and the account's state.</summary>
        private object[] Answer(Account a, XElement call, string operation, Func<string, string> arg)
        {
            var box = (int?)call.Element(Gss + "BoxNumber") ?? 0;
            Func<List<Package>> find = () => Find(a, arg("PackageID"), arg("MailingAgentID"), box);
            Func<string, Dispatch> frozen = id => a.Dispatches.FirstOrDefault(d => d.Id == null && d.FreezeId == id) ?? throw new Refusal(3, "Frozen dispatch " + id + " not found.");
            Func<Dispatch> closed = () => a.Dispatches.FirstOrDefault(d => d.Id != null && d.Id == arg("DispatchID")) ?? throw new Refusal(3, "Dispatch " + arg("DispatchID") + " not found.");
            var open = a.Packages.Where(p => p.Processed && p.Dispatch == null);
            switch (operation)
            {
                case "LoadAndProcessPackageData":
                case "LoadPackageData":
                case "LoadAndRecordLabeledPackage":
                    var manifest = call.Element(Gss + "xmlDoc")?.Elements().FirstOrDefault() ?? throw new Refusal(5, "No package data.");
                    return new object[] { Load(a, manifest, operation) };
                case "UploadPackageFile":
                    XElement file;
                    try
                    {
                        file = XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(arg("fileData") ?? "")).TrimStart('\uFEFF'));
                    }
                    catch (Exception ex)
                    {
                        throw new Refusal(5, "File " + arg("fileName") + " is not package data: " + ex.Message);
                    }
                    var loaded = Load(a, file, operation);
                    return Result(loaded.Elements("Package").Any(p => (int)p.Element("ResponseCode") == 0) ? 0 : 5, arg("fileName") + ": " + (string)loaded.Element("Message"));
                case "ProcessThePackage":
                case "ProcessLabeledPackage":
                case "ProcessThePackageToDestinationLocation":
                    var destination = arg("DestinationLocationID");
                    if (destination != null && !_destinations.ContainsKey(destination)) throw new Refusal(5, "Unknown destination location " + destination + ".");
                    foreach (var p in find())
                    {
                        if (p.Processed) throw new Refusal(4, "Package " + p.Id + " box " + p.Box + " is already processed.");
                        if (p.Labeled != (operation == "ProcessLabeledPackage")) throw new Refusal(4, "Package " + p.Id + (p.Labeled ? " is a labeled package." : " is not a labeled package."));
                        Process(a, p, destination);
                    }
                    return Result(0, "Package " + arg("PackageID") + " processed into the open dispatch.");
                case "RemovePackageFromOpenDispatch":
                    foreach (var p in find())
                    {
                        if (!open.Contains(p)) throw new Refusal(4, "Package " + p.Id + " box " + p.Box + " is not in the open dispatch.");
                        p.Processed = false;
                        p.Receptacle = null;
                        AddEvent(p, "RM", "Removed from the open dispatch", a.Location, p["SenderPostalCode"], null);
                    }
                    return Result(0, "Package " + arg("PackageID") + " removed from the open dispatch.");
                case "RemoveLabeledPackage":
                    foreach (var p in find())
                    {
                        if (!p.Labeled || p.Dispatch != null) throw new Refusal(4, "Package " + p.Id + " box " + p.Box + " is not a labeled package that can be removed.");
                        a.Packages.Remove(p);
                    }
                    return Result(0, "Labeled package " + arg("PackageID") + " removed.");
                case "GetImageLabelsForPackage":
                    var labels = find().Select(p => !p.Processed && !p.Labeled ? throw new Refusal(4, "Package " + p.Id + " box " + p.Box + " is not processed.") : Label(p, arg("FileFormat") ?? ""));
                    return new object[] { Result(0, "Labels for package " + arg("PackageID") + "."), new XElement(Gss + "Label", labels.Select(l => new XElement(Gss + "base64Binary", Convert.ToBase64String(l)))) };
                case "TrackPackage":
                case "TrackPackageWithPostalCode":
                    var tracked = find();
                    var postal = operation == "TrackPackageWithPostalCode";
                    var events = tracked.SelectMany(p => p.Events).OrderByDescending(e => e.Date).Select(e => new XElement(Gss + (postal ? "TrackingEventWithPostalCode" : "TrackingEvent"),
                        new XElement(Gss + "TrackingCode", e.Code), new XElement(Gss + "Description", e.Description), new XElement(Gss + "EventDate", e.Date.ToString("yyyy-MM-dd HH:mm:ss", Invariant)),
                        new XElement(Gss + (postal ? "EventLocationName" : "Location"), e.Location), postal ? new XElement(Gss + "EventPostalCode", e.PostalCode) : null,
                        new XElement(Gss + "TimeZone", TimeZoneInfo.Local.StandardName), new XElement(Gss + "DetailInfo", e.Detail)));
                    return new object[] { Result(0, tracked.Count + " package(s), " + tracked.Sum(p => p.Events.Count) + " event(s)."),
                        new XElement(Gss + "TrackingId", tracked.Select(p => new XElement(Gss + "string", p.UspsId))),
                        new XElement(Gss + (postal ? "TrackingEventWithPostalCode" : "TrackingEvent"), events) };
                case "CloseDispatch":
                    return Close(a, open.ToList(), new Dispatch(), arg);
                case "CloseDispatchToDestinationLocation":
                    return Close(a, open.Where(p => string.Equals(p.Destination, arg("DestinationLocationID"), StringComparison.OrdinalIgnoreCase)).ToList(), new Dispatch(), arg);
                case "FreezeDispatch":
                    var freezeId = arg("FreezeDispatchID") ?? throw new Refusal(5, "No freeze dispatch ID.");
                    if (a.Dispatches.Any(d => d.FreezeId == freezeId)) throw new Refusal(4, "Frozen dispatch " + freezeId + " exists already.");
                    var frozenDispatch = new Dispatch { FreezeId = freezeId, Guid = Guid.NewGuid().ToString(), Created = DateTime.Now };
                    a.Dispatches.Add(frozenDispatch);
                    foreach (var p in open.ToList())
                        p.Dispatch = frozenDispatch;
                    return new object[] { Result(0, "Open dispatch frozen as " + freezeId + " with " + a.Packages.Count(p => p.Dispatch == frozenDispatch) + " package(s)."), new XElement(Gss + "FrozenDispGUID", frozenDispatch.Guid) };
                case "AddPackageToFrozenDispatch":
                    var into = frozen(arg("FreezeDispatchID"));
                    foreach (var p in find())
                    {
                        if (!open.Contains(p)) throw new Refusal(4, "Package " + p.Id + " box " + p.Box + " is not in the open dispatch.");
                        p.Dispatch = into;
                    }
                    return Result(0, "Package " + arg("PackageID") + " added to frozen dispatch " + into.FreezeId + ".");
                case "RemovePackageFromFrozenDispatch":
                    var from = frozen(arg("FreezeDispatchID"));
                    foreach (var p in find())
                    {
                        if (p.Dispatch != from) throw new Refusal(4, "Package " + p.Id + " box " + p.Box + " is not in frozen dispatch " + from.FreezeId + ".");
                        p.Dispatch = null;
                    }
                    return Result(0, "Package " + arg("PackageID") + " moved back to the open dispatch.");
                case "CloseFrozenDispatch":
                    var dispatchToClose = frozen(arg("FreezeDispatchID"));
                    return Close(a, a.Packages.Where(p => p.Dispatch == dispatchToClose).ToList(), dispatchToClose, arg);
                case "RetrieveFrozenDispatchesInfo":
                    return new object[] { Result(0, a.Dispatches.Count(d => d.Id == null) + " frozen dispatch(es)."), new XElement(Gss + "FrozenDispatches",
                        a.Dispatches.Where(d => d.Id == null).Select(d => new XElement(Gss + "FrozenDispatch", new XElement(Gss + "FrozenDispatchID", d.FreezeId), new XElement(Gss + "FrozenDispGUID", d.Guid),
                            new XElement(Gss + "CreationDateTime", d.Created.ToString("yyyy-MM-dd HH:mm:ss", Invariant)), new XElement(Gss + "OriginationLocation", a.Location),
                            new XElement(Gss + "DestinationLocation", Destinations(a, d)), new XElement(Gss + "PackageCount", a.Packages.Count(p => p.Dispatch == d))))) };
                case "RetrieveFrozenDispatchPackagesInfo":
                    var held = frozen(arg("FreezeDispatchID"));
                    return new object[] { Result(0, "Frozen dispatch " + held.FreezeId + "."), new XElement(Gss + "FrozenDispatchPkgs",
                        a.Packages.Where(p => p.Dispatch == held).Select(p => new XElement(Gss + "FrozenDispatchPackage", new XElement(Gss + "PackageID", p.Id),
                            new XElement(Gss + "USPSPackageID", p.UspsId), new XElement(Gss + "OriginatingMailerName", p["SenderName"]), new XElement(Gss + "ReceipentName", p["RecipientName"])))) };
                case "OpenReceptacle":
                    var to = arg("DestinationLocationID") ?? "";
                    if (!_destinations.ContainsKey(to)) throw new Refusal(5, "Unknown destination location " + to + ".");
                    if (a.Receptacles.Any(r => !r.Closed && r.Destination == to)) throw new Refusal(4, "A receptacle to " + to + " is open already.");
                    var receptacle = new Receptacle { Id = a.Location + "R" + (a.Receptacles.Count + 1).ToString("D4", Invariant), Destination = to };
                    a.Receptacles.Add(receptacle);
                    return Result(0, "Receptacle " + receptacle.Id + " opened to " + to + ".");
                case "CloseReceptacle":
                    var shut = a.Receptacles.FirstOrDefault(r => r.Id == arg("ReceptacleID")) ?? throw new Refusal(3, "Receptacle " + arg("ReceptacleID") + " not found.");
                    if (shut.Closed) throw new Refusal(4, "Receptacle " + shut.Id + " is closed already.");
                    shut.Closed = true;
                    return Result(0, "Receptacle " + shut.Id + " closed with " + a.Packages.Count(p => p.Receptacle == shut) + " package(s).");
                case "GetDestinationLocations":
                    return new object[] { Result(0, _destinations.Count + " destination location(s)."), new XElement(Gss + "DestinationLoc", _destinations.Keys.Select(k => new XElement(Gss + "string", k))) };
                case "GetAvailableReportsForDispatch":
                case "GetRequiredReportsForDispatch":
                    var reports = Reports(a, closed(), operation == "GetRequiredReportsForDispatch");
                    return new object[] { Result(0, reports.Length + " report(s)."), new XElement(Gss + "Report", reports.Select(r => new XElement(Gss + "string", r))) };
                case "GenerateReport":
                    var dispatch = closed();
                    if (!Reports(a, dispatch, false).Contains(arg("ReportID"))) throw new Refusal(3, "Report " + arg("ReportID") + " is not available for dispatch " + dispatch.Id + ".");
                    return ReportResult(arg("ReportID") + " of dispatch " + dispatch.Id, ReportLines(a, dispatch, arg("ReportID")));
                case "GenerateActivityReport":
                    var start = Date(arg("StartDate"), false);
                    var stop = Date(arg("StopDate"), true);
                    return ReportResult("Report " + arg("ReportID") + ": activity of mailing agent " + arg("MailingAgentID") + " at " + arg("LocationID") + ", " + arg("StartDate") + " to " + arg("StopDate"),
                        a.Packages.Where(p => p.Agent == arg("MailingAgentID")).SelectMany(p => p.Events.Where(e => e.Location == arg("LocationID") && e.Date >= start && e.Date < stop).Select(e => new { p, e }))
                            .OrderBy(x => x.e.Date).Select(x => x.e.Date.ToString("yyyy-MM-dd HH:mm", Invariant) + "  " + x.p.Id + "/" + x.p.Box + "  " + x.p.UspsId + "  " + x.e.Description));
                case "GenerateVolumePostageReport":
                    var first = Date(arg("StartDate"), false);
                    var last = Date(arg("StopDate"), true);
                    var byCountry = ((int?)call.Element(Gss + "IncludeDestinationCountry") ?? 0) != 0;
                    var sent = a.Packages.Where(p => p.Agent == arg("MailingAgentID") && a.Location == arg("LocationID") && p.Dispatch?.Id != null && p.Dispatch.Closed >= first && p.Dispatch.Closed < last).ToList();
                    return ReportResult("Report " + arg("ReportID") + ": volume and postage of mailing agent " + arg("MailingAgentID") + " at " + arg("LocationID") + ", " + arg("StartDate") + " to " + arg("StopDate"),
                        sent.GroupBy(p => byCountry ? p["RecipientCountry"] : "Dispatch " + p.Dispatch.Id).Select(g => Totals(g.Key, g))
                            .Concat(new[] { Totals("Total", sent) }));
                case "GetShipmentHistory":
                    var since = Date(arg("StartDate"), false);
                    var until = Date(arg("EndDate"), true);
                    var shipped = a.Packages.Where(p => p.Dispatch?.Id != null && p.Dispatch.Closed >= since && p.Dispatch.Closed < until).ToList();
                    return new object[] { Status("ShipmentHistory", 0, shipped.Count + " package(s) shipped.", shipped.Select(p => new XElement("Shipment",
                        new XElement("DispatchID", p.Dispatch.Id), new XElement("DispatchDate", p.Dispatch.Closed.ToString("yyyy-MM-dd HH:mm:ss", Invariant)), new XElement("PackageID", p.Id),
                        new XElement("MailingAgentID", p.Agent), new XElement("BoxNumber", p.Box), new XElement("USPSPackageID", p.UspsId), new XElement("RecipientName", p["RecipientName"]),
                        new XElement("RecipientCountry", p["RecipientCountry"]), new XElement("Weight", p["Weight"])))) };
                case "GetGXGCommodityInfo":
                    return new object[] { Result(0, _commodities.Count + " commodity name(s)."), new XElement(Gss + "CommodityNames", _commodities.Select(c => new XElement(Gss + "string", c))) };
                case "VerifyGXGPackage":
                case "VerifyGXGPackageToDestinationLocation":
                    var gxgDestination = arg("DestinationLocationID");
                    if (gxgDestination != null && !_destinations.ContainsKey(gxgDestination)) throw new Refusal(5, "Unknown destination location " + gxgDestination + ".");
                    var gxg = find();
                    var goods = (call.Element(Gss + "GXGRequest")?.Descendants() ?? Enumerable.Empty<XElement>()).Where(e => e.Name.LocalName == "CommodityName").Select(e => e.Value).ToList();
                    var unknown = goods.Where(c => !_commodities.Contains(c, StringComparer.OrdinalIgnoreCase)).ToList();
                    var problem = gxg.Any(p => p["ServiceType"] != "GXG") ? "Package " + arg("PackageID") + " is not a GXG package." : goods.Count == 0 ? "No CommodityName given."
                        : unknown.Count > 0 ? "Not a GXG commodity: " + string.Join(", ", unknown) + "." : null;
                    return new object[] { Status("GXGVerification", problem == null ? 0 : 5, problem ?? "Package " + arg("PackageID") + " may go by GXG" + (gxgDestination != null ? " to " + gxgDestination : "") + ".",
                        gxg.Select(p => new XElement("USPSPackageID", p.UspsId)), goods.Select(c => new XElement("CommodityName", c))) };
            }
            return null;
        }

        /// <summary>Loads each package of the manifest (every element holding a PackageID) into the account.</summary>
        private XElement Load(Account a, XElement manifest, string operation)
        {
            var labeled = operation == "LoadAndRecordLabeledPackage";
            var results = new List<XElement>();
            foreach (var data in manifest.DescendantsAndSelf().Where(e => Field(e, "PackageID") != null).ToList())
            {
                int box;
                var p = new Package { Data = data, Id = Field(data, "PackageID"), Agent = Field(data, "MailingAgentID"), Box = int.TryParse(Field(data, "BoxNumber"), out box) ? box : 1,
                    Destination = Field(data, "DestinationLocationID"), Labeled = labeled, UspsId = labeled ? Field(data, "USPSPackageID") : null };
                var missing = new[] { "MailingAgentID", "RecipientName", "RecipientCountry" }.Concat(labeled ? new[] { "USPSPackageID" } : new string[0]).FirstOrDefault(n => string.IsNullOrEmpty(Field(data, n)));
                var problem = missing != null ? missing + " is missing." : p.Destination != null && !_destinations.ContainsKey(p.Destination) ? "Unknown destination location " + p.Destination + "."
                    : a.Packages.Any(o => o.Id == p.Id && o.Agent == p.Agent && o.Box == p.Box) ? "Package " + p.Id + " box " + p.Box + " is loaded already." : null;
                if (problem == null)
                {
                    p.UspsId = p.UspsId ?? S10(p["ServiceType"]);
                    a.Packages.Add(p);
                    AddEvent(p, "GX", labeled ? "Labeled package recorded" : "Package data received", a.Location, p["SenderPostalCode"], "Mailing agent " + p.Agent);
                    if (operation == "LoadAndProcessPackageData")
                        Process(a, p, null);
                }
                results.Add(Status("Package", problem == null ? 0 : missing != null ? 5 : 4, problem ?? (p.Processed ? "Processed into the open dispatch." : labeled ? "Recorded." : "Loaded."),
                    new XElement("PackageID", p.Id), new XElement("BoxNumber", p.Box), problem == null ? new XElement("USPSPackageID", p.UspsId) : null));
            }
            var done = results.Count(r => (int)r.Element("ResponseCode") == 0);
            return Status("PackageResults", results.Count == 0 ? 5 : done == 0 ? 4 : 0, results.Count == 0 ? "No package (no element with a PackageID) in the data." : done + " of " + results.Count + " package(s) taken.", results);
        }

        private void Process(Account a, Package p, string destination)
        {
            p.Destination = destination ?? p.Destination;
            p.Processed = true;
            p.Receptacle = a.Receptacles.FirstOrDefault(r => !r.Closed && p.Destination != null && r.Destination.Equals(p.Destination, StringComparison.OrdinalIgnoreCase));
            AddEvent(p, "03", "Accepted at " + a.Location, a.Location, p["SenderPostalCode"], p.Receptacle != null ? "In receptacle " + p.Receptacle.Id : null);
        }

        private object[] Close(Account a, List<Package> packages, Dispatch d, Func<string, string> arg)
        {
            if (packages.Count == 0) throw new Refusal(4, "No packages to dispatch.");
            d.Id = a.Location + "-" + (a.Dispatches.Count(x => x.Id != null) + 1).ToString("D4", Invariant);
            d.Vehicle = (arg("VehicleType") + " " + arg("VehicleNum")).Trim();
            d.Departure = arg("DepDateTime");
            d.Arrival = arg("ArrDateTime");
            d.Closed = DateTime.Now;
            if (!a.Dispatches.Contains(d)) a.Dispatches.Add(d);
            foreach (var p in packages)
            {
                string[] center;
                _destinations.TryGetValue(p.Destination ?? "", out center);
                p.Dispatch = d;
                AddEvent(p, "DP", "Dispatched to " + (p.Destination != null ? center[1] : "the international service center"), a.Location, p["SenderPostalCode"],
                    "Dispatch " + d.Id + ", " + d.Vehicle + ", departs " + d.Departure + ", arrives " + d.Arrival);
            }
            return new object[] { Result(0, "Dispatch " + d.Id + " closed" + (d.FreezeId != null ? " from frozen dispatch " + d.FreezeId : "") + "."),
                new XElement(Gss + "DispatchID", d.Id), new XElement(Gss + "PackageCount", packages.Count) };
        }

        private List<Package> Find(Account a, string id, string agent, int box)
        {
            var found = a.Packages.Where(p => p.Id == id && (agent == null || p.Agent == agent) && (box == 0 || p.Box == box)).ToList();
            if (found.Count == 0) throw new Refusal(3, "Package " + id + (box != 0 ? " box " + box : "") + " not found.");
            return found;
        }

        private string Destinations(Account a, Dispatch d)
        {
            return string.Join(",", a.Packages.Where(p => p.Dispatch == d && p.Destination != null).Select(p => p.Destination).Distinct());
        }

        private static string[] Reports(Account a, Dispatch d, bool required)
        {
            var inReceptacles = a.Packages.Any(p => p.Dispatch == d && p.Receptacle != null);
            return (required ? new[] { "Manifest" } : new[] { "Manifest", "CountrySummary" }).Concat(inReceptacles ? new[] { "ReceptacleList" } : new string[0]).ToArray();
        }

        private IEnumerable<string> ReportLines(Account a, Dispatch d, string report)
        {
            var packages = a.Packages.Where(p => p.Dispatch == d).ToList();
            var head = new[] { "From " + a.Location + " to " + (Destinations(a, d) == "" ? "the international service center" : Destinations(a, d)) + ", " + d.Vehicle + ", departs " + d.Departure + ", arrives " + d.Arrival, "" };
            if (report == "Manifest")
                return head.Concat(packages.Select(p => p.Id + "/" + p.Box + "  " + p.UspsId + "  " + p["RecipientName"] + ", " + p["RecipientCity"] + " " + p["RecipientPostalCode"] + ", " + p["RecipientCountry"] + "  " + p["Weight"] + " lb"))
                    .Concat(new[] { "", Totals("Total", packages) });
            if (report == "CountrySummary")
                return head.Concat(packages.GroupBy(p => p["RecipientCountry"]).Select(g => Totals(g.Key, g))).Concat(new[] { Totals("Total", packages) });
            return head.Concat(packages.Where(p => p.Receptacle != null).GroupBy(p => p.Receptacle).Select(g => g.Key.Id + " to " + g.Key.Destination + (g.Key.Closed ? " (closed)" : " (open)") + ": " + string.Join(", ", g.Select(p => p.UspsId))));
        }

        private static string Totals(string name, IEnumerable<Package> packages)
        {
            return name + ": " + packages.Count() + " package(s), " + packages.Sum(p => p.Number("Weight")).ToString("0.##", Invariant) + " lb, postage " + packages.Sum(p => p.Number("Postage")).ToString("0.00", Invariant);
        }

        private static object[] ReportResult(string title, IEnumerable<string> lines)
        {
            var all = new[] { title, "" }.Concat(lines).ToList();
            var pages = Enumerable.Range(0, (all.Count + 49) / 50).Select(i => "BT /F1 9 Tf 12 TL 40 770 Td " + string.Concat(all.Skip(i * 50).Take(50).Select(l => PdfText(l) + " ' ")) + "ET").ToList();
            return new object[] { Result(0, title + ": " + (all.Count - 2) + " line(s)."), new XElement(Gss + "Report", Convert.ToBase64String(Pdf(pages, 612, 792))) };
        }

        /// <summary>A date of the request; an end date without a time takes in its whole day.</summary>
        private static DateTime Date(string text, bool end)
        {
            DateTime date;
            if (!DateTime.TryParse(text, Invariant, DateTimeStyles.None, out date)) throw new Refusal(5, "Invalid date '" + text + "'.");
            return end && date.TimeOfDay == TimeSpan.Zero ? date.AddDays(1) : date;
        }

        /// <summary>A new USPS package ID of the UPU S10 form: two letters, eight digits, the check digit, "US".</summary>
        private string S10(string service)
        {
            // The USPS package ID is built from this server's own counter plus the day of the year
            // times 100000, not taken from USPS numbering as on the real service; the counter
            // starts again at zero in each new instance, so a server started later the same day
            // hands out the same IDs again.
            var digits = (++_serial + DateTime.Now.DayOfYear * 100000).ToString("D8", Invariant);
            return UpuS10.Id(service == "EMI" ? "EX" : service == "PMI" ? "CX" : service == "GXG" ? "GX" : "LX", digits);
        }

        /// <summary>
        /// Tracking events here are only the ones this server adds itself when a package is loaded,
        /// processed, removed from the open dispatch or dispatched, stamped with the local clock;
        /// on the real service, scans along the mail's route add further events.
        /// </summary>
        private static void AddEvent(Package p, string code, string description, string location, string postalCode, string detail)
        {
            p.Events.Add(new Event { Code = code, Description = description, Date = DateTime.Now, Location = location, PostalCode = postalCode, Detail = detail });
        }

        /// <summary>The package's label in the file format asked (pdf, png, gif, jpg or zpl).</summary>
        private static byte[] Label(Package p, string format)
        {
            var lines = new[] { "USPS GSS " + (p["ServiceType"] ?? ""), "FROM: " + p["SenderName"] + " " + p["SenderPostalCode"], "TO: " + p["RecipientName"], p["RecipientAddress"],
                (p["RecipientCity"] + " " + p["RecipientPostalCode"]).Trim(), p["RecipientCountry"], "PKG " + p.Id + " BOX " + p.Box + "  " + p["Weight"] + " LB" }.Where(l => !string.IsNullOrEmpty(l)).ToList();
            var bars = new Code128Writer().encode(p.UspsId);
            switch (format.ToLowerInvariant())
            {
                case "zpl":
                    var zpl = new StringBuilder("^XA\n");
                    for (var i = 0; i < lines.Count; i++)
                        zpl.AppendFormat(Invariant, "^FO30,{0}^A0N,28,28^FD{1}^FS\n", 30 + 40 * i, lines[i].Replace("^", " ").Replace("~", " "));
                    zpl.AppendFormat(Invariant, "^FO30,{0}^BY2^BCN,120,Y,N,N^FD{1}^FS\n^XZ\n", 60 + 40 * lines.Count, p.UspsId);
                    return Encoding.ASCII.GetBytes(zpl.ToString());
                case "pdf":
                    var module = 248.0 / bars.Length;
                    var content = "BT /F1 11 Tf 14 TL 20 410 Td " + string.Concat(lines.Select(l => PdfText(l) + " ' ")) + "ET\n"
                        + string.Concat(bars.Select((b, i) => b ? string.Format(Invariant, "{0:0.###} 70 {1:0.###} 80 re\n", 20 + i * module, module) : "")) + "f\n"
                        + "BT /F1 12 Tf 90 50 Td " + PdfText(p.UspsId) + " Tj ET";
                    return Pdf(new List<string> { content }, 288, 432);
                case "png":
                case "gif":
                case "jpg":
                    using (var bitmap = new Bitmap(400, 600))
                    using (var graphics = Graphics.FromImage(bitmap))
                    using (var font = new Font(FontFamily.GenericSansSerif, 14, GraphicsUnit.Pixel))
                    using (var stream = new MemoryStream())
                    {
                        graphics.Clear(Color.White);
                        graphics.DrawRectangle(Pens.Black, 4, 4, 391, 591);
                        for (var i = 0; i < lines.Count; i++)
                            graphics.DrawString(lines[i], font, Brushes.Black, 16, 20 + 24 * i);
                        var width = Math.Max(1, 360 / bars.Length);
                        for (var i = 0; i < bars.Length; i++)
                            if (bars[i]) graphics.FillRectangle(Brushes.Black, 20 + i * width, 420, width, 110);
                        graphics.DrawString(p.UspsId, font, Brushes.Black, 130, 540);
                        bitmap.Save(stream, format.ToLowerInvariant() == "gif" ? ImageFormat.Gif : format.ToLowerInvariant() == "jpg" ? ImageFormat.Jpeg : ImageFormat.Png);
                        return stream.ToArray();
                    }
                default:
                    throw new Refusal(5, "File format '" + format + "' is not served (pdf, png, gif, jpg, zpl).");
            }
        }

        private static string PdfText(string text)
        {
            return "(" + new string((text ?? "").Select(c => c < 32 || c > 126 ? '?' : c).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
        }

        /// <summary>A PDF of the given page content streams (Helvetica as F1), width and height in points.</summary>
        private static byte[] Pdf(List<string> pages, int width, int height)
        {
            var objects = new List<string> { "<</Type/Catalog/Pages 2 0 R>>", "<</Type/Pages/Kids[" + string.Join(" ", pages.Select((s, i) => (4 + 2 * i) + " 0 R")) + "]/Count " + pages.Count + ">>",
                "<</Type/Font/Subtype/Type1/BaseFont/Helvetica>>" };
            foreach (var content in pages)
            {
                objects.Add("<</Type/Page/Parent 2 0 R/MediaBox[0 0 " + width + " " + height + "]/Resources<</Font<</F1 3 0 R>>>>/Contents " + (objects.Count + 2) + " 0 R>>");
                objects.Add("<</Length " + content.Length + ">>\nstream\n" + content + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            offsets.ForEach(o => pdf.Append(o.ToString("D10", Invariant)).Append(" 00000 n \n"));
            pdf.Append("trailer\n<</Size ").Append(objects.Count + 1).Append("/Root 1 0 R>>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        private static string Field(XElement element, string name)
        {
            return (string)element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        /// <summary>An element of its own (the XML results) with the service's response code and message.</summary>
        private static XElement Status(string name, int code, string message, params object[] more)
        {
            return new XElement(name, new XElement("ResponseCode", code), new XElement("Message", message), more);
        }

        private static XElement[] Result(int code, string message)
        {
            return new[] { new XElement(Gss + "ResponseCode", code), new XElement(Gss + "Message", message) };
        }

        private static LoopbackResponse Error(XElement call, int code, string message)
        {
            string[] lists;
            Lists.TryGetValue(call.Name.LocalName, out lists);
            return Reply(call, XmlResults.Contains(call.Name.LocalName) ? new object[] { Status("Error", code, message) }
                : Result(code, message).Concat((lists ?? new string[0]).Select(n => new XElement(Gss + n))).ToArray());
        }

        private static LoopbackResponse Reply(XElement call, object[] result, params XElement[] more)
        {
            return LoopbackResponse.Soap(200, new XElement(Gss + (call.Name.LocalName + "Response"),
                new XElement(Gss + (call.Name.LocalName + "Result"), result, more)));
        }

        private static LoopbackResponse Fault(string code, string reason)
        {
            return LoopbackResponse.Soap(500, new XElement(Soap + "Fault", new XElement("faultcode", code), new XElement("faultstring", reason)));
        }


        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
