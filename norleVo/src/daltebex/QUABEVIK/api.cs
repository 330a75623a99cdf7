/*
 * Holds two request handlers for a wbNPS root. The MailXML handler sends the inner XML of
 * DalteBexMailXMLRequest with the node's credentials through WebServiceHandler. It stores the
 * reply as DalteBexMailXMLResponse under one fixed element name, keeping only the first mailxml
 * Fault element when a fault is found. The package-tracking handler runs the PackageTrackingApi
 * and GetPackageTrackingApi requests through one APICallsManager. When the company is not
 * provisioned, it writes a code -1 error onto each request. Both handlers report caught exceptions
 * on the root's Exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using daltebex.Helpers.Misc;
using daltebex.DABOEF;
using daltebex.CommonX.Structures;
using daltebex.MailXml16;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    //==================
    // ***ID 8003***
    // ===================

    public class ServiceMailXml16
    {
        /// <summary>
        /// Serializes Run calls on the same instance, so one instance sends one MailXML request at
        /// a time.
        /// </summary>
        private readonly object _threadLocker = new object();

        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            // Same reference as aRoot, so both return paths hand back the caller's object.
            var retRoot = aRoot;
            lock (_threadLocker)
            {
                var mailXmlElement = aRoot.MailXml;
                var wbDalteBex = mailXmlElement.DalteBexMailXMLRequest;
                // With no DalteBexMailXMLRequest element nothing is sent and the root comes back
                // unchanged.
                if ((wbDalteBex != null))
                {
                    try
                    {
                        var proxyHelper = new Helpers.ProxyCredentials(aRoot);
                        var proxy = new WebProxySettings(proxyHelper.ConnectViaProxy,
                                                         proxyHelper.Host,
                                                         proxyHelper.Port,
                                                         proxyHelper.User,
                                                         proxyHelper.Password,
                                                         proxyHelper.ProxyType,
                                                         proxyHelper.DoNotCache,
                                                         proxyHelper.KeepAlive,
                                                         proxyHelper.Secure);

                        string userId = mailXmlElement.UserID;
                        var password = mailXmlElement.Password;
                        var serviceName = mailXmlElement.ServiceName;
                        var registrationId = mailXmlElement.RegistrationID ;
                        var processId = mailXmlElement.ProcessID ;
                        //process mailxml and get the response
                        XmlReader reader = wbDalteBex.Untyped.CreateReader();
                        // MoveToContent places the reader on the request element, so ReadInnerXml
                        // returns its children without the element itself. For
                        // <DalteBexMailXMLRequest><Req/></DalteBexMailXMLRequest>, the text sent
                        // is the UTF-8 declaration followed by <Req/>.
                        reader.MoveToContent();
                        string requestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + reader.ReadInnerXml();

                        var mailXmlCaller = new WebServiceHandler(testMode,
                                                                  userId,
                                                                  password,
                                                                  serviceName,
                                                                  requestXML,
                                                                  registrationId,
                                                                  processId);
                        // The reply is parsed as XML, so a reply that is not well-formed throws
                        // and ends in the catch block with no response attached.
                        var result = mailXmlCaller.Run();
                        var mailXmlResultReader = XmlReader.Create(new StringReader(result));
                        if (mailXmlResultReader.NameTable != null)
                        {
                            var xmlns = new XmlNamespaceManager(mailXmlResultReader.NameTable);

                            var xDoc = XDocument.Load(mailXmlResultReader);
                            // Faults are searched at any depth, but only in the mailxml 16.0
                            // namespace. A Fault element in another namespace is not matched, and
                            // the whole reply is returned instead.
                            xmlns.AddNamespace("mailxml", "http://idealliance.org/Specs/mailxml16.0/mailxml");
                            // XPathSelectElement returns the first match, so when there are
                            // several faults only the first reaches the caller.
                            var fault = xDoc.XPathSelectElement("//mailxml:Fault", xmlns);
                            XElement retXml;
                            if (fault == null)
                            {
                                retXml = xDoc.Root;
                            }
                            else
                            {
                                // Trace output goes to whatever trace listeners are configured.
                                // The fault is logged before it is returned in place of the full
                                // reply.
                                Trace.WriteLine("MailXml Fault Encountered");
                                Trace.WriteLine("=========================");
                                Trace.WriteLine(fault.ToString());
                                Trace.WriteLine("=========================");
                                Trace.WriteLine("Compare to returned XML");
                                Trace.WriteLine("=========================");
                                retXml = fault;
                            }

                            // Either the response root or the fault element is renamed to
                            // DalteBexMailXMLResponse, so callers always receive the same element
                            // name whichever path was taken.
                            if (retXml != null) retXml.Name = "DalteBexMailXMLResponse";
                            // The renamed element has no namespace, because the plain string
                            // converts to an XName in the empty namespace. It is wrapped as the
                            // typed response node.
                            var mailXmlResponseWrapped = new wbNPS.MailXmlLocalType.DalteBexMailXMLResponseLocalType()
                            {
                                Untyped = retXml,
                            };
                            mailXmlElement.DalteBexMailXMLResponse = mailXmlResponseWrapped;
                        }

                    }
                    catch (Exception e)
                    {
                        // Error path returns aRoot with Exception set and no DalteBexMailXMLResponse
                        // attached.
                        aRoot.Exception = e.GetExceptionMessage();
                        return aRoot;
                    }
                }
            }
            return retRoot;
        }
    }



    //=============================================
    // ***ID 8004***
    // API CALLER FOR PACKAGE TRACKING
    //=============================================

    public class ServicePackageTrackingAPI
    {
        /// <summary>
        /// Both tracking requests are handled in one call, each on its own, so a root can carry
        /// PackageTrackingApi, GetPackageTrackingApi, both or neither.
        /// </summary>
        public wbNPS Run(wbNPS aRoot)
        {

            try
            {
                // One manager with no log path serves both requests, and IsProvisioned decides for
                // each whether its call goes out.
                APICallsManager packageTrackingManager = new APICallsManager((string)null);
                var apiRequest = aRoot.PackageTrackingApi;
                if (apiRequest != null)
                {
                    if (packageTrackingManager.IsProvisioned)
                    {
                        // Run passes the request node to the manager and assigns no result itself.
                        packageTrackingManager.PackageTracking(apiRequest);
                    }
                    else
                    {
                        // An unprovisioned company is reported as Code -1 with "Not provisioned",
                        // on the request node rather than on the root's Exception.
                        apiRequest.ApiErrorResponse = new wbNPS.PackageTrackingApiLocalType.ApiErrorResponseLocalType()
                        {
                            Code = -1,
                            Message = "Not provisioned"
                        };
                    }
                }

                // This runs even after the first request was handled, but not if that call threw,
                // since an exception skips straight to the catch block.
                var getApiRequest = aRoot.GetPackageTrackingApi;
                if (getApiRequest != null)
                {
                    if (packageTrackingManager.IsProvisioned)
                    {
                        packageTrackingManager.GetPackageTracking(getApiRequest);
                    }
                    else
                    {
                        getApiRequest.ApiErrorResponse = new wbNPS.GetPackageTrackingApiLocalType.ApiErrorResponseLocalType()
                        {
                            Code = -1,
                            Message = "Not provisioned"
                        };
                    }
                }
            }
            catch (Exception e)
            {
                // Only e.Message is kept here, whereas the other handlers use GetExceptionMessage.
                aRoot.Exception = e.Message;
            }
            return aRoot;
        }
    }
}
