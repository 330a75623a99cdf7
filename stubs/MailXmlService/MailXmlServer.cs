// Stand-in for the USPS PostalOne! MailXML SOAP web services (Transportation and Identification), which cannot be
// reached from here. A loopback HTTPS server (stubs/LoopbackHttp) that takes a SOAP 1.1 request whose body holds
// {service}<Operation>Request_<version> = AuthenticationInfo + the MailXML request message, checks the user ID and
// password against its accounts, and answers from the request: {service}<Operation>Response_<version> holding
// <Operation>Response in the request message's namespace, with the request's attributes and content, a tracking ID
// and a ReturnInfo of its own. MessageResponseRetrieval gets the reply bare in the body. Unknown users, a wrong
// password, a body without a request message or a message of the wrong operation get a SOAP fault whose detail
// says why. Replies use the literal "soapenv" prefix, as the clients look for it.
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

        private readonly Dictionary<string, string> _accounts = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly LoopbackHttpServer _server;
        private int _tracking;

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

            var reply = new XElement(message.Name.Namespace + ResponseName(message.Name.LocalName),
                message.Attributes().Where(a => !a.IsNamespaceDeclaration),
                new XElement(message.Name.Namespace + "TrackingID", "P1-" + Interlocked.Increment(ref _tracking).ToString("D8")),
                message.Elements(),
                new XElement(message.Name.Namespace + "ReturnInfo",
                    new XElement(message.Name.Namespace + "ReturnCode", "000"),
                    new XElement(message.Name.Namespace + "ReturnDescription", "Accepted " + operation + " for " + userId)));
            var body = operation == "MessageResponseRetrievalRequest"
                ? reply
                : new XElement(wrapper.Name.Namespace + ResponseName(wrapper.Name.LocalName), reply);
            return LoopbackResponse.Soap(200, body, "soapenv");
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
