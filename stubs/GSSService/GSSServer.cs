// Stand-in for the USPS Global Shipping Solutions (GSS) mailer SOAP web service (GSSMailerWebService.asmx), which
// cannot be reached from here: a loopback HTTPS server (stubs/LoopbackHttp) taking SOAP 1.1 requests in the
// GSSAPI namespace. AuthenticateUser checks user ID, password and location against its accounts and hands out an
// access token (response code 0), else answers code 1; LogoutUser ends the token's session (code 2 for a token
// it does not know); GetSystemStatusMessage tells how many sessions are open. Other operations get a SOAP fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using LoopbackHttp;

namespace GSSService
{
    public sealed class GSSServer : IDisposable
    {
        private static readonly XNamespace Soap = LoopbackResponse.SoapEnvelope;
        public static readonly XNamespace Gss = "http://www.usps-cpas.com/usps-cpas/GSSAPI/";

        private readonly Dictionary<string, string> _accounts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly LoopbackHttpServer _server;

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
            _accounts[userId + "@" + locationId] = password;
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

            lock (_sessions)
            {
                switch (call.Name.LocalName)
                {
                    case "AuthenticateUser":
                        string known;
                        if (!_accounts.TryGetValue(arg("UserID") + "@" + arg("LocationID"), out known) || known != arg("Password"))
                            return Reply(call, Result(1, "Invalid user ID, password or location."));
                        var token = Guid.NewGuid().ToString("N");
                        _sessions[token] = arg("UserID");
                        return Reply(call, Result(0, "Authenticated at workstation " + arg("WorkstationID") + "."), new XElement(Gss + "AccessToken", token));
                    case "LogoutUser":
                        var token2 = arg("AccessToken") ?? "";
                        return _sessions.Remove(token2) ? Reply(call, Result(0, "Logged out.")) : Reply(call, Result(2, "Unknown access token."));
                    case "GetSystemStatusMessage":
                        return LoopbackResponse.Soap(200, new XElement(Gss + "GetSystemStatusMessageResponse",
                            new XElement(Gss + "GetSystemStatusMessageResult",
                                new XElement("SystemStatus", new XElement("Available", "true"), new XElement("OpenSessions", _sessions.Count)))));
                    default:
                        return Fault("soap:Client", "Operation " + call.Name.LocalName + " is not served by the GSS stand-in");
                }
            }
        }

        private static XElement[] Result(int code, string message)
        {
            return new[] { new XElement(Gss + "ResponseCode", code), new XElement(Gss + "Message", message) };
        }

        private static LoopbackResponse Reply(XElement call, XElement[] result, params XElement[] more)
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
