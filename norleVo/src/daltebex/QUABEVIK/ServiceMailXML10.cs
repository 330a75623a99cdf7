using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using daltebex.MailXml10;
using wbXMLRequest;
using daltebex.CommonX.Structures;

namespace daltebex.QUABEVIK
{
    /// <summary>
    /// Handles one MailXml request per call: forwards the embedded DalteBexMailXMLRequest to the web
    /// service and stores the reply, or the fault found in it, back on the same root object.
    /// </summary>
    public class ServiceMailXml10
    {
        private readonly object _threadLocker = new object();

        /// <summary>
        /// Returns the same root it was given; failures are reported through aRoot.Exception rather
        /// than thrown, and a root with no DalteBexMailXMLRequest comes back unchanged.
        /// </summary>
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            var rtn = aRoot;
            {
                // The lock is per instance, so calls are serialized only when callers share one
                // ServiceMailXml10 object.
                lock (_threadLocker)
                {
                    // get the root
                    var mailXml = aRoot.MailXml;

                    // see if a DalteBexMailXMLRequest object exists
                    var dalteBexMailXmlRequest = mailXml.DalteBexMailXMLRequest;

                    _ = System.String.Empty;
                    if (dalteBexMailXmlRequest != null)
                    {
                        try
                        {
                            // create a proxy object
                            var proxyCredentials = new Helpers.ProxyCredentials(aRoot);

                            // create a webproxy setting object with settings from the incoming proxy credentials
                            // (not used yet)
                            new WebProxySettings(proxyCredentials.ConnectViaProxy,
                                proxyCredentials.Host,
                                proxyCredentials.Port,
                                proxyCredentials.User,
                                proxyCredentials.Password,
                                proxyCredentials.ProxyType,
                                proxyCredentials.DoNotCache,
                                proxyCredentials.KeepAlive,
                                proxyCredentials.Secure);

                            // Next we need to pass the DalteBexMailXMLRequest object
                            // to the WebServiceHandler so that the request can be
                            // processed and a results object can be returned. This is
                            // then serialized into the response root object
                            var UserId = mailXml.UserID;
                            var Password = mailXml.Password;
                            var ServiceName = mailXml.ServiceName;
                            var RegistrationId = mailXml.RegistrationID;
                            var ProcessId = mailXml.ProcessID;
                            // ReadInnerXml after MoveToContent drops the request wrapper element
                            // itself and keeps only its children, which become the body sent to
                            // the service.
                            var xmlReader = dalteBexMailXmlRequest.Untyped.CreateReader();
                            xmlReader.MoveToContent();
                            // The declaration is prepended by hand because ReadInnerXml returns a
                            // fragment with none.
                            var mxfRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xmlReader.ReadInnerXml();
                            var ws = new WebServiceHandler(testMode, UserId, Password, ServiceName, mxfRequest, RegistrationId, ProcessId);
                            var TheResponse = ws.Run();

                            // create a new XmlTextReader
                            xmlReader = XmlReader.Create(new StringReader(TheResponse));

                            // Look for a Fault from MailXml
                            if (xmlReader.NameTable != null)
                            {
                                // The manager must use the reader's own name table, so it is
                                // created before the document is loaded from that reader.
                                var nsmgr = new XmlNamespaceManager(xmlReader.NameTable);
                                var xmlDoc = XDocument.Load(xmlReader);
                                nsmgr.AddNamespace("mailxml", "http://idealliance.org/maildat/Specs/md091/mailxml80B/mailxml");
                                // The search covers the whole reply, so a Fault nested at any
                                // depth replaces the normal root as the returned element.
                                var FaultElement = xmlDoc.XPathSelectElement("//*[local-name()='Fault']", nsmgr);
                                XElement mailXmlResponse;
                                if (FaultElement == null)
                                {
                                    mailXmlResponse = xmlDoc.Root;
                                }
                                else
                                {
                                    System.Diagnostics.Trace.WriteLine("MailXml Fault Encountered");
                                    System.Diagnostics.Trace.WriteLine("=========================");
                                    System.Diagnostics.Trace.WriteLine(FaultElement.ToString());
                                    System.Diagnostics.Trace.WriteLine("=========================");
                                    System.Diagnostics.Trace.WriteLine("Compare to returned XML");
                                    System.Diagnostics.Trace.WriteLine("=========================");
                                    mailXmlResponse = FaultElement;
                                }
                                // Root can be null only if nothing was loaded, so the rename is
                                // guarded even though a loaded document normally has a root.
                                if (mailXmlResponse != null)
                                {
                                    // Renaming makes either the full reply or the fault fit the
                                    // response slot the request schema expects, regardless of the
                                    // service's element name.
                                    mailXmlResponse.Name = "DalteBexMailXMLResponse";
                                }
                                var response = new wbNPS.MailXmlLocalType.DalteBexMailXMLResponseLocalType { Untyped = mailXmlResponse };
                                mailXml.DalteBexMailXMLResponse = response;
                            }
                            return rtn;
                        }
                        catch (System.Exception e)
                        {
                            // Any failure, from the proxy settings through the call to XML
                            // parsing, ends here; the response slot is then left unset.
                            aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
                            return aRoot;
                        }
                    }
                }
            }
            return rtn;
        }
    }
}
