using System;
using System.Xml.Linq;
using Xml.Schema.Linq;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    /// <summary>
    /// Shared pieces of the request handlers: the proxy settings a request carries and the call that
    /// hands a request element to a service layer and stores its reply in the document.
    /// </summary>
    public class Helpers
    {
        /// <summary>
        /// Proxy settings of one request, read from the optional ProxyCredentials child of the root
        /// (children named as the members below). Without it the connection is direct.
        /// </summary>
        public class ProxyCredentials
        {
            public bool ConnectViaProxy { get; private set; }
            public string Host { get; private set; }
            public string Port { get; private set; }
            public string User { get; private set; }
            public string Password { get; private set; }
            public string ProxyType { get; private set; }
            public bool DoNotCache { get; private set; }
            public bool KeepAlive { get; private set; }
            public bool Secure { get; private set; }

            public ProxyCredentials(wbNPS aRoot)
            {
                XElement proxy = aRoot.Untyped.Element("ProxyCredentials");
                if (proxy == null)
                    return;
                ConnectViaProxy = ReadBool(proxy, "ConnectViaProxy");
                Host = (string)proxy.Element("Host");
                Port = (string)proxy.Element("Port");
                User = (string)proxy.Element("User");
                Password = (string)proxy.Element("Password");
                ProxyType = (string)proxy.Element("ProxyType");
                DoNotCache = ReadBool(proxy, "DoNotCache");
                KeepAlive = ReadBool(proxy, "KeepAlive");
                Secure = ReadBool(proxy, "Secure");
            }

            private static bool ReadBool(XElement proxy, string name)
            {
                string value = (string)proxy.Element(name);
                return value != null && (value.Trim() == "1" || value.Trim().Equals("true", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Sends the request element as text to the service layer and puts the reply element next to
        /// the request, in place of an earlier reply of the same name.
        /// </summary>
        public static void DoRequest(XTypedElement request, Func<string, string> service)
        {
            XElement requestElement = request.Untyped;
            XElement reply = XElement.Parse(service(requestElement.ToString()));
            XElement earlier = requestElement.Parent.Element(reply.Name);
            if (earlier != null)
                earlier.ReplaceWith(reply);
            else
                requestElement.Parent.Add(reply);
        }
    }
}
