// Stand-in for the USPS PostalOne! MailXML SOAP web services (Transportation and Identification), which cannot be
// reached from here. A loopback HTTPS server (stubs/LoopbackHttp) that takes a SOAP 1.1 request whose body holds
// {service}<Operation>Request_<version> = AuthenticationInfo + the MailXML request message, checks the user ID and
// password against its accounts, and answers {service}<Operation>Response_<version> holding <Operation>Response in the
// request message's namespace: a TrackingID, then the outcome. While it runs it keeps per user what the requests create
// and change: delivery appointments (create and shell create, update, cancel, cancel-create, all-appointment closeout),
// their contents (create, update, cancel, partner assignment), containers (update) and MIDs (create/validate, each for
// a CRID), and answers the queries from that; CustomerSupplierAgreementQuery answers from the agreements it was given
// (CSAID, owner CRID, status, effective date), by the request's OwnerCRID and/or CSAID. It numbers appointments
// (ConsigneeApptID) and contents (ConsigneeContentID) itself; a request may name them by those or by the shipper's own
// ShipperApptRequestID or ShipperContentID given at creation. Accepts carry ReturnCode 000; a request missing what it
// needs gets the operation's Reject (QueryError for queries) with ReturnCode 100, one naming an appointment, content,
// container, MID or tracking ID the user does not hold 200, a change of a cancelled or closed-out appointment 300 (MID
// rejects give the code in an errorWarning, as the Identification types do). MessageResponseRetrieval returns the reply
// kept under its RequestTrackingID, bare in the body. Unknown users, a wrong password, a body without a request message
// or a message of the wrong operation get a SOAP fault whose detail says why. Replies use the literal "soapenv" prefix,
// as the clients look for it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using LoopbackHttp;

namespace MailXmlService
{
    public sealed class MailXmlServer : IDisposable
    {
        private static readonly XNamespace Soap = LoopbackResponse.SoapEnvelope;
        private const string AuthNs = "http://www.usps.com/postalone/services/UserAuthenticationSchema";

        /// <summary>What one user's requests created: appointments, contents, containers, MIDs and the replies by tracking ID.</summary>
        private sealed class Book
        {
            public readonly Dictionary<string, XElement> Appts = new Dictionary<string, XElement>();
            public readonly Dictionary<string, XElement> Contents = new Dictionary<string, XElement>();
            public readonly Dictionary<string, XElement> Containers = new Dictionary<string, XElement>();
            public readonly Dictionary<string, XElement> Mids = new Dictionary<string, XElement>();
            public readonly Dictionary<string, XElement> Replies = new Dictionary<string, XElement>();
        }

        private readonly Dictionary<string, string> _accounts = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly Dictionary<string, Book> _books = new Dictionary<string, Book>(StringComparer.Ordinal);
        private readonly List<XElement> _agreements = new List<XElement>();
        private readonly LoopbackHttpServer _server;
        private int _tracking, _appt, _content, _mid;

        public MailXmlServer(int port = 0)
        {
            LoopbackHttpServer.TrustLoopbackCertificate();
            _server = new LoopbackHttpServer(Handle, true, port);
        }

        /// <summary>https://127.0.0.1:port/ + path of the service, for the MailXml*ServiceEndPoint settings.</summary>
        public string Url(string path)
        {
            return _server.BaseUrl + path;
        }

        public List<LoopbackRequest> Received => _server.Received;

        public void AddAccount(string userId, string password)
        {
            _accounts[userId] = password;
        }

        /// <summary>A customer/supplier agreement the queries answer from (status ACT, PEN, INACT or INCOMP; date yyyy-MM-dd).</summary>
        public void AddAgreement(string csaId, string ownerCrid, string status, string effectiveDate)
        {
            lock (_books)
                _agreements.Add(new XElement("CSAInfo", new XAttribute("CSAID", csaId), new XAttribute("OwnerCRID", ownerCrid),
                    new XAttribute("CSAStatus", status), new XAttribute("CSAEffectiveDate", effectiveDate)));
        }

        /// <summary>
        /// The method and path of the request, and any SOAPAction header, are not looked at. Every
        /// operation of both services is answered at any URL, whereas the real services each answer
        /// only their own operations at their own endpoint.
        /// </summary>
        private LoopbackResponse Handle(LoopbackRequest request)
        {
            XElement wrapper;
            try
            {
                wrapper = request.SoapCall();
            }
            catch (Exception)
            {
                return Fault("soapenv:Client", "The request is not a SOAP envelope with a body");
            }

            var auth = wrapper.Element(XName.Get("AuthenticationInfo", AuthNs));
            var userId = (string)auth?.Element("UserId");
            var password = (string)auth?.Element("UserPassword");
            string known;
            if (userId == null || !_accounts.TryGetValue(userId, out known) || known != password)
                return Fault("soapenv:Client", "Authentication failed for user '" + userId + "'");

            var message = wrapper.Elements().FirstOrDefault(e => e.Name.NamespaceName != AuthNs);
            var operation = wrapper.Name.LocalName.Substring(0, wrapper.Name.LocalName.LastIndexOf('_'));
            if (message == null)
                return Fault("soapenv:Client", wrapper.Name.LocalName + " holds no MailXML request message");
            if (operation != message.Name.LocalName)
                return Fault("soapenv:Client", "Message " + message.Name.LocalName + " does not belong to operation " + operation);

            XElement reply;
            lock (_books)
            {
                Book book;
                if (!_books.TryGetValue(userId, out book))
                    _books[userId] = book = new Book();
                var ns = message.Name.Namespace;
                var trackingId = "P1-" + Interlocked.Increment(ref _tracking).ToString("D8");
                reply = new XElement(ns + ResponseName(operation), new XElement(ns + "TrackingID", trackingId),
                    Answer(book, operation.Substring(0, operation.Length - "Request".Length), message, ns));
                book.Replies[trackingId] = reply;
            }
            var body = operation == "MessageResponseRetrievalRequest"
                ? reply
                : new XElement(wrapper.Name.Namespace + ResponseName(wrapper.Name.LocalName), reply);
            return LoopbackResponse.Soap(200, body, "soapenv");
        }

        /// <summary>The outcome elements of one operation, after it changed the user's book.</summary>
        private object Answer(Book b, string op, XElement m, XNamespace ns)
        {
            string apptId = Field(m, "ConsigneeApptID"), contentId = Field(m, "ConsigneeContentID"), shipperId = Field(m, "ShipperApptRequestID");
            if (apptId == null && shipperId != null && !(op.StartsWith("DeliveryAppt") && op.EndsWith("Create")))
                apptId = (string)b.Appts.Values.LastOrDefault(a => (string)a.Attribute("ShipperApptRequestID") == shipperId)?.Attribute("ConsigneeApptID") ?? shipperId;
            if (contentId == null && Field(m, "ShipperContentID") != null)
                contentId = (string)b.Contents.Values.LastOrDefault(c => (string)c.Attribute("ShipperContentID") == Field(m, "ShipperContentID"))?.Attribute("ConsigneeContentID") ?? Field(m, "ShipperContentID");
            XElement appt = Get(b.Appts, apptId), content = Get(b.Contents, contentId), created = null;
            switch (op)
            {
                case "DeliveryApptCreate":
                case "DeliveryApptShellCreate":
                    return CreateAppt(b, m, ns, out appt) ?? Accept(ns, "DeliveryApptAccept", appt);
                case "DeliveryApptCancelCreate":
                    var refused = apptId == null ? Reject(ns, "DeliveryApptReject", "100", "ConsigneeApptID of the appointment to cancel is missing")
                        : Open(ns, "DeliveryApptReject", appt, apptId) ?? CreateAppt(b, m, ns, out created);
                    if (refused != null)
                        return refused;
                    appt.SetAttributeValue("ApptStatus", "Cancelled");
                    return new object[] { new XElement(ns + "ApptCancel", new XAttribute("ConsigneeApptID", apptId)), Info(ns, "000", "Appointment " + apptId + " cancelled"),
                        Accept(ns, "DeliveryApptAccept", created) };
                case "DeliveryApptUpdate":
                case "DeliveryApptShellUpdate":
                    return Need(ns, "DeliveryApptReject", "ConsigneeApptID", apptId) ?? Open(ns, "DeliveryApptReject", appt, apptId)
                        ?? Accept(ns, "DeliveryApptAccept", Merge(appt, m));
                case "DeliveryApptCancel":
                case "DeliveryApptShellCancel":
                    var open = Need(ns, "DeliveryApptCancelReject", "ConsigneeApptID", apptId) ?? Open(ns, "DeliveryApptCancelReject", appt, apptId);
                    if (open != null)
                        return open;
                    appt.SetAttributeValue("ApptStatus", "Cancelled");
                    return Accept(ns, "DeliveryApptCancelAccept", new XElement("DeliveryAppt", new XAttribute("ConsigneeApptID", apptId)));
                case "DeliveryApptQuery":
                    return apptId == null ? QueryError(ns, "100", "ConsigneeApptID or ShipperApptRequestID is missing")
                        : Results(ns, appt == null ? null : new[] { appt }.Concat(b.Contents.Values.Where(c => Of(c, appt))), "appointment " + apptId);
                case "RecurringApptQuery":
                    return Results(ns, b.Appts.Values.Where(a => a.Elements().Any(e => e.Name.LocalName == "RecurringAppt")), "recurring appointment");
                case "PartnerApptQuery":
                    return Results(ns, b.Appts.Values.Where(a => (string)a.Attribute("ApptStatus") == "Scheduled"), "open appointment");
                case "AllDeliveryApptCloseout":
                    var closing = b.Appts.Values.Where(a => (string)a.Attribute("ApptStatus") == "Scheduled" && (apptId == null || a == appt)).ToList();
                    if (closing.Count == 0)
                        return Reject(ns, "AllDeliveryApptCloseoutReject", "200", "No open appointment" + (apptId == null ? "" : " " + apptId) + " to close out");
                    closing.ForEach(a => a.SetAttributeValue("ApptStatus", "Closed"));
                    return new XElement(ns + "AllDeliveryApptCloseoutAccept", closing.Select(a => new XElement(ns + "ConsigneeGoodsReceipt", a.Attribute("ConsigneeApptID"),
                        new XElement(ns + "ApptStatus", "Closed"), new XElement(ns + "ContentCount", b.Contents.Values.Count(c => Of(c, a))))), Info(ns, "000", closing.Count + " appointment(s) closed out"));
                case "DeliveryContentCreate":
                    var missing = Need(ns, "DeliveryContentReject", "ConsigneeApptID", apptId) ?? Open(ns, "DeliveryContentReject", appt, apptId);
                    if (missing != null)
                        return missing;
                    contentId = Interlocked.Increment(ref _content).ToString("D10");
                    b.Contents[contentId] = new XElement("DeliveryContent", new XAttribute("ConsigneeApptID", apptId), new XAttribute("ConsigneeContentID", contentId),
                        Field(m, "ShipperContentID") == null ? null : new XAttribute("ShipperContentID", Field(m, "ShipperContentID")), Body(m));
                    return Accept(ns, "DeliveryContentAccept", b.Contents[contentId]);
                case "DeliveryContentUpdate":
                    return Need(ns, "DeliveryContentUpdateReject", "ConsigneeContentID", contentId) ?? Held(ns, "DeliveryContentUpdateReject", content, "content " + contentId)
                        ?? Open(ns, "DeliveryContentUpdateReject", Get(b.Appts, (string)content.Attribute("ConsigneeApptID")), (string)content.Attribute("ConsigneeApptID"))
                        ?? Accept(ns, "DeliveryContentUpdateAccept", Merge(content, m, "Updated"));
                case "PartnerContentAssignment":
                    var refusal = Need(ns, "PartnerContentAssignmentReject", "ConsigneeContentID", contentId) ?? Need(ns, "PartnerContentAssignmentReject", "ConsigneeApptID", apptId)
                        ?? Held(ns, "PartnerContentAssignmentReject", content, "content " + contentId) ?? Open(ns, "PartnerContentAssignmentReject", appt, apptId);
                    if (refusal != null)
                        return refusal;
                    content.SetAttributeValue("ConsigneeApptID", apptId);
                    return Accept(ns, "PartnerContentAssignmentAccept", content);
                case "DeliveryContentCancel":
                    var kept = Need(ns, "DeliveryContentCancelReject", "ConsigneeContentID", contentId) ?? Held(ns, "DeliveryContentCancelReject", content, "content " + contentId);
                    if (kept != null)
                        return kept;
                    b.Contents.Remove(contentId);
                    return Accept(ns, "DeliveryContentCancelAccept", new XElement("DeliveryContent", content.Attributes()));
                case "DeliveryContentQuery":
                    return contentId == null && apptId == null ? QueryError(ns, "100", "ConsigneeContentID or ConsigneeApptID is missing")
                        : Results(ns, b.Contents.Values.Where(c => c == content || (contentId == null && (string)c.Attribute("ConsigneeApptID") == apptId)), "content " + (contentId ?? "of appointment " + apptId));
                case "StaleContentQuery":
                    return Results(ns, b.Contents.Values.Where(c => (string)Get(b.Appts, (string)c.Attribute("ConsigneeApptID"))?.Attribute("ApptStatus") != "Scheduled"), "stale content");
                case "USPSDeliveryContentUpdatedQuery":
                    return Results(ns, b.Contents.Values.Where(c => c.Attribute("Updated") != null), "updated content");
                case "ContainerUpdate":
                    var containers = m.Elements().Where(e => Key(e) != null).ToList();
                    var bad = Need(ns, "ContainerUpdateReject", "ConsigneeApptID", apptId) ?? Open(ns, "ContainerUpdateReject", appt, apptId)
                        ?? (containers.Count == 0 ? Reject(ns, "ContainerUpdateReject", "100", "No container with an IMcb, ContainerBarcode or ContainerID") : null);
                    if (bad != null)
                        return bad;
                    foreach (var c in containers)
                        b.Containers[Key(c)] = new XElement("Container", new XAttribute("ConsigneeApptID", apptId), new XAttribute("ContainerKey", Key(c)), c.Attributes(), c.Elements());
                    return Accept(ns, "ContainerUpdateAccept", new XElement("Containers", new XAttribute("ConsigneeApptID", apptId), containers.Select(c => b.Containers[Key(c)])));
                case "ContainerStatusQuery":
                    var key = Key(m);
                    return key == null && apptId == null ? QueryError(ns, "100", "IMcb, ContainerBarcode, ContainerID or ConsigneeApptID is missing")
                        : Results(ns, b.Containers.Values.Where(c => key != null ? (string)c.Attribute("ContainerKey") == key : (string)c.Attribute("ConsigneeApptID") == apptId), "container " + (key ?? "of appointment " + apptId));
                case "CustomerSupplierAgreementQuery":
                    string owner = Field(m, "OwnerCRID"), csaId = Field(m, "CSAID");
                    return owner == null && csaId == null ? QueryError(ns, "100", "OwnerCRID or CSAID is missing")
                        : Results(ns, _agreements.Where(a => (owner == null || (string)a.Attribute("OwnerCRID") == owner) && (csaId == null || (string)a.Attribute("CSAID") == csaId)),
                            "customer/supplier agreement" + (csaId == null ? "" : " " + csaId) + (owner == null ? "" : " of CRID " + owner));
                case "MessageResponseRetrieval":
                    var requested = Field(m, "RequestTrackingID");
                    return requested == null ? QueryError(ns, "100", "RequestTrackingID is missing")
                        : new object[] { new XElement(ns + "RequestTrackingID", requested), Results(ns, Get(b.Replies, requested) == null ? null : new[] { b.Replies[requested] }, "reply " + requested) };
                case "USPSMIDCreateValidate":
                    return Mid(b, m, ns);
            }
            return Reject(ns, op + "Reject", "100", "Operation " + op + " is not offered");
        }

        /// <summary>A new appointment from the request, or the DeliveryApptReject naming what it lacks.</summary>
        private XElement CreateAppt(Book b, XElement m, XNamespace ns, out XElement created)
        {
            created = null;
            if (Find(m, "ConsigneeFacility") == null)
                return Reject(ns, "DeliveryApptReject", "100", "ConsigneeFacility is missing");
            if (Find(m, "OneTimeAppt") == null && Find(m, "RecurringAppt") == null)
                return Reject(ns, "DeliveryApptReject", "100", "OneTimeAppt or RecurringAppt is missing");
            var id = Interlocked.Increment(ref _appt).ToString("D10");
            var shipperId = Field(m, "ShipperApptRequestID");
            b.Appts[id] = created = new XElement("DeliveryAppt", new XAttribute("ConsigneeApptID", id), shipperId == null ? null : new XAttribute("ShipperApptRequestID", shipperId),
                new XAttribute("ApptStatus", "Scheduled"), Body(m));
            return null;
        }

        /// <summary>USPSMIDCreateValidate: a MIDEntry with a MID is validated against the MIDs created; one without gets a new MID for its CRID.</summary>
        private XElement Mid(Book b, XElement m, XNamespace ns)
        {
            var entry = Find(m, "MIDEntry");
            var mid = entry == null ? null : Field(entry, "MID") ?? Field(entry, "MailerID");
            if (entry == null)
                return IdReject(ns, "USPSMIDCreateReject", null, "100", "MIDEntry is missing");
            if (mid != null)
                return Get(b.Mids, mid) == null ? IdReject(ns, "USPSMIDValidateReject", entry, "200", "MID " + mid + " is not registered")
                    : new XElement(ns + "USPSMIDValidateAccept", new XElement(ns + "MID", mid), new XElement(ns + "MIDStatus", "Active"), Retag(ns, b.Mids[mid]));
            if (Field(entry, "CustomerCRID") == null || Field(entry, "CustomerName") == null)
                return IdReject(ns, "USPSMIDCreateReject", entry, "100", "CustomerCRID and CustomerName are needed to create a MID");
            mid = (900000000 + Interlocked.Increment(ref _mid)).ToString();
            b.Mids[mid] = new XElement("MIDEntry", new XElement("MID", mid), entry.Elements().Where(e => e.Name.LocalName != "MID"));
            return new XElement(ns + "USPSMIDCreateAccept", new XElement(ns + "MID", mid), new XElement(ns + "MIDStatus", "Active"), Retag(ns, b.Mids[mid]));
        }

        private static XElement IdReject(XNamespace ns, string name, XElement entry, string code, string text)
        {
            return new XElement(ns + name, entry == null ? null : Retag(ns, entry),
                new XElement(ns + "ReturnInfo", new XElement(ns + "errorWarning", new XElement(ns + "Code", code), new XElement(ns + "ErrorDescription", text))));
        }

        private static XElement Need(XNamespace ns, string reject, string field, string value)
        {
            return value == null ? Reject(ns, reject, "100", field + " is missing") : null;
        }

        private static XElement Held(XNamespace ns, string reject, XElement item, string what)
        {
            return item == null ? Reject(ns, reject, "200", "No " + what + " is held for this user") : null;
        }

        /// <summary>Null when the appointment is held and still scheduled, else the reject saying why not.</summary>
        private static XElement Open(XNamespace ns, string reject, XElement appt, string apptId)
        {
            return Held(ns, reject, appt, "appointment " + apptId) ?? ((string)appt.Attribute("ApptStatus") == "Scheduled" ? null
                : Reject(ns, reject, "300", "Appointment " + apptId + " is " + ((string)appt.Attribute("ApptStatus")).ToLowerInvariant()));
        }

        /// <summary>Replaces the item's elements by those of the same name in the request.</summary>
        private static XElement Merge(XElement item, XElement m, string mark = null)
        {
            foreach (var e in Body(m))
            {
                var old = item.Elements().FirstOrDefault(x => x.Name.LocalName == e.Name.LocalName);
                if (old != null)
                    old.ReplaceWith(e);
                else
                    item.Add(e);
            }
            if (mark != null)
                item.SetAttributeValue(mark, "Yes");
            return item;
        }

        /// <summary>Copies of the request's elements, its IDs aside.</summary>
        private static IEnumerable<XElement> Body(XElement m)
        {
            var ids = new[] { "ConsigneeApptID", "ConsigneeContentID", "ShipperApptRequestID", "ShipperContentID" };
            return m.Elements().Where(e => !ids.Contains(e.Name.LocalName)).Select(e => new XElement(e));
        }

        private static bool Of(XElement content, XElement appt)
        {
            return (string)content.Attribute("ConsigneeApptID") == (string)appt.Attribute("ConsigneeApptID");
        }

        /// <summary>A container's key: its IMcb, ContainerBarcode or ContainerID.</summary>
        private static string Key(XElement e)
        {
            return Field(e, "IMcb") ?? Field(e, "ContainerBarcode") ?? Field(e, "ContainerID");
        }

        private static XElement Accept(XNamespace ns, string name, XElement item)
        {
            var accept = Retag(ns, item);
            accept.Name = ns + name;
            accept.Add(Info(ns, "000", "Accepted"));
            return accept;
        }

        private static XElement Reject(XNamespace ns, string name, string code, string text)
        {
            return new XElement(ns + name, Info(ns, code, text));
        }

        private static XElement QueryError(XNamespace ns, string code, string text)
        {
            return new XElement(ns + "QueryError", Info(ns, code, text));
        }

        /// <summary>QueryResults of the items found, or the QueryError (200) when there are none.</summary>
        private static XElement Results(XNamespace ns, IEnumerable<XElement> items, string what)
        {
            var list = items?.ToList();
            return list == null || list.Count == 0 ? QueryError(ns, "200", "No " + what + " is held for this user")
                : new XElement(ns + "QueryResults", list.Select(i => Retag(ns, i)), Info(ns, "000", list.Count + " found"));
        }

        private static XElement Info(XNamespace ns, string code, string text)
        {
            return new XElement(ns + "ReturnInfo", new XElement(ns + "ReturnCode", code), new XElement(ns + "ReturnDescription", text));
        }

        /// <summary>A copy of the kept item in the reply's namespace (a reply of another MailXML version reads it in its own).</summary>
        private static XElement Retag(XNamespace ns, XElement e)
        {
            return new XElement(ns + e.Name.LocalName, e.Attributes(), e.Nodes().Select(n => n is XElement x ? Retag(ns, x) : (object)n));
        }

        /// <summary>An attribute of the element, or the first descendant element, of that local name (any namespace).</summary>
        private static string Field(XElement e, string name)
        {
            var value = (string)e.Attributes().FirstOrDefault(a => a.Name.LocalName == name) ?? (string)Find(e, name);
            return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }

        private static XElement Find(XElement e, string name)
        {
            return e.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
        }

        private static XElement Get(Dictionary<string, XElement> items, string key)
        {
            XElement item;
            return key != null && items.TryGetValue(key, out item) ? item : null;
        }

        private static string ResponseName(string requestName)
        {
            return requestName.Replace("AllDeliveryApptCloseoutRequest", "AllApptCloseoutResponse").Replace("Request", "Response");
        }

        private static LoopbackResponse Fault(string code, string reason)
        {
            return LoopbackResponse.Soap(500, new XElement(Soap + "Fault",
                new XElement("faultcode", code),
                new XElement("faultstring", reason),
                new XElement("detail", new XElement("Error", reason))), "soapenv");
        }


        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
