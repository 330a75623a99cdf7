using System;
using System.Xml.Linq;
using daltebex.CommonX.Structures;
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
        /// (children named as the members of WebProxySettings). Without it the connection is direct.
        /// </summary>
        public class ProxyCredentials : WebProxySettings
        {
            public ProxyCredentials(wbNPS aRoot)
                : this(aRoot.Untyped.Element("ProxyCredentials"))
            {
            }

            private ProxyCredentials(XElement proxy)
                : base(ReadBool(proxy, "ConnectViaProxy"), (string)proxy?.Element("Host"), (string)proxy?.Element("Port"), (string)proxy?.Element("User"),
                    (string)proxy?.Element("Password"), (string)proxy?.Element("ProxyType"), ReadBool(proxy, "DoNotCache"), ReadBool(proxy, "KeepAlive"), ReadBool(proxy, "Secure"))
            {
            }

            private static bool ReadBool(XElement proxy, string name)
            {
                string value = (string)proxy?.Element(name);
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
