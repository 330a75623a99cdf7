/*
 * Forwards a MailXML request to a web service handler, using the credentials and IDs on the
 * MailXml node. It loads the reply and stores either its root or any MailXML fault element as the
 * DalteBexMailXMLResponse. When there is no request element, the root comes back unchanged. When a
 * step fails, the root's Exception message is set and no response is attached.
 */
using System.Xml;
using System.Xml.XPath;
using wbXMLRequest;
using MailXml70 = daltebex.MailXml70;

namespace daltebex.QUABEVIK
{
    public class ServiceMailXml
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            // root and aRoot refer to the same object, so both return paths hand back the same
            // instance.
            var root = aRoot;
            lock (this._threadLocker)
            {
                var mailXml = aRoot.MailXml;
                var mailXmlRequest = mailXml.DalteBexMailXMLRequest;

                //*****REQUEST*****

                var result = string.Empty;
                if (mailXmlRequest != null)
                {
                    try
                    {
                        var p = new Helpers.ProxyCredentials(aRoot);
                        var proxySettings = new daltebex.CommonX.Structures.WebProxySettings(p.ConnectViaProxy, p.Host, p.Port, p.User, p.Password, p.ProxyType, p.DoNotCache, p.KeepAlive, p.Secure);
                        var RegistrationId = string.Empty;
                        var UserId = string.Empty;
                        var ProcessId = string.Empty;
                        var Pwd = string.Empty;
                        var ServiceName = string.Empty;

                        UserId = mailXml.UserID;
                        Pwd = mailXml.Password;
                        ServiceName = mailXml.ServiceName;
                        RegistrationId = mailXml.RegistrationID;
                        ProcessId = mailXml.ProcessID;

                        // Moving to content and reading the inner XML drops the request's wrapper
                        // element. Only its children, prefixed with an XML declaration, are sent
                        // as the payload.
                        var rspReader = mailXmlRequest.Untyped.CreateReader();
                        rspReader.MoveToContent();
                        var x = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + rspReader.ReadInnerXml();
                        var wsh = new MailXml70.WebServiceHandler(testMode, UserId, Pwd, ServiceName, x, RegistrationId, ProcessId);
                        result = wsh.Run();

                        //*Check to see if response looks valid, will return soap fault element from service that needs to be parsed
                        var rspReader2 = XmlReader.Create(new System.IO.StringReader(result));
                        var nsmgr = new XmlNamespaceManager(rspReader2.NameTable);
                        nsmgr.AddNamespace("mailxml", "http://idealliance.org/maildat/Specs/md091/mailxml70C/mailxml");
                        var rsp = System.Xml.Linq.XDocument.Load(rspReader2);
                        System.Xml.Linq.XElement ele = null;
                        // The search uses the MailXML namespace registered above. A fault found
                        // anywhere in the reply replaces the whole document as the response.
                        var fault = rsp.XPathSelectElement("//mailxml:Fault", nsmgr);

                        if (ReferenceEquals(fault, null))
                        {
                            ele = rsp.Root;
                        }
                        else
                        {
                            // The fault element is written to the trace listeners before it is
                            // used as the response.
                            System.Diagnostics.Trace.WriteLine("MailXml Fault Encountered");
                            System.Diagnostics.Trace.WriteLine("=========================");
                            System.Diagnostics.Trace.WriteLine(fault.ToString());
                            System.Diagnostics.Trace.WriteLine("=========================");
                            System.Diagnostics.Trace.WriteLine("Compare to returned XML");
                            System.Diagnostics.Trace.WriteLine("=========================");
                            ele = fault;
                        }

                        // Assigning a plain string gives the element a name with no namespace, so
                        // callers find the response, whether fault or normal reply, under this one
                        // local name.
                        ele.Name = "DalteBexMailXMLResponse";

                        // The renamed element becomes the untyped content of a new response
                        // object, which is then attached to the MailXml node.
                        var mailXmlResponse = new wbXMLRequest.wbNPS.MailXmlLocalType.DalteBexMailXMLResponseLocalType();
                        mailXmlResponse.Untyped = ele;
                        mailXml.DalteBexMailXMLResponse = mailXmlResponse;
                    }
                    catch (System.Exception e)
                    {
                        aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
                        return aRoot;
                    }
                }
            }

            return root;
        }

        private readonly object _threadLocker = new object();
    }
}
