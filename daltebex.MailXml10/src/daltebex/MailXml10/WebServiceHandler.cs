/*
 * Sends one mail XML transportation request to a remote SOAP service and returns the reply as
 * formatted response XML. The constructor stores credentials, the service name and the raw request
 * XML, then Initialize picks the test or production endpoint and builds one client with a shared
 * authentication block. Run calls ProcessRequest, which calls CallServiceMethod; that method
 * checks the request against embedded schemas, dispatches on the service name to a per-operation
 * helper, and wraps the result with start and end times. CallServiceMethod gives the client two
 * per-call file names, reads the reply file for fault details or the message retrieval reply, and
 * deletes both files.
 */
using System;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Data;
using System.Data.Sql;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Threading;
using daltebex.Helpers.Data;
using daltebex.MailXml10.Properties;

namespace daltebex.MailXml10
{
    /// <summary>
    /// An instance serves one request: the service name and request XML are set only in the
    /// constructor, so a different operation needs a new instance.
    /// </summary>
    public class WebServiceHandler
    {
        /// <summary>
        /// Read only by Initialize; true selects the test endpoint, false the production one.
        /// </summary>
        private bool _TestMode;

        private EndpointAddress _EndpointAddress;
        /// <summary>
        /// Built once in Initialize and attached to every request wrapper the helper methods
        /// create, so all calls send the same credentials.
        /// </summary>
        private AuthenticationInfoType _Auth;
        /// <summary>
        /// One client serves every call from this instance; CallServiceMethod sets its request and
        /// reply file names before each call.
        /// </summary>
        private TransportationPortClient _Service;
        /// <summary>
        /// Set to 10000 by Initialize and exposed through the ResponseQueryInterval property.
        /// </summary>
        private long _ResponseQueryInterval;

        /// <summary>
        /// Prefix for the messages of exceptions thrown here, so the text names this class and
        /// usually the method.
        /// </summary>
        private const string _ClassTitle = "brivoNix.WebServiceHandler.";

        private string _UserID = string.Empty;
        private string _Password = string.Empty;
        private string _RegistrationID = string.Empty;
        private string _ProcessID = string.Empty;
        private string _ServiceName = string.Empty;
        /// <summary>
        /// Raw request XML; CallServiceMethod parses and checks it against the schemas, then the
        /// chosen helper deserializes it into its typed request.
        /// </summary>
        private string _Request = string.Empty;
        /// <summary>
        /// Both endpoints come from MiscSettings.Get under a key, with the literal given as its
        /// second argument. Field initializers run before the constructor body, so both lookups
        /// happen when the instance is created, whichever mode is chosen.
        /// </summary>
        private string _Tem_ServiceEndPoint = daltebex.Helpers.Misc.MiscSettings.Get("MailXmlTemServiceEndPoint", "https://mailxmltem.uspspostalone.com/Transportation/WebServices");
        private string _Prod_ServiceEndPoint = daltebex.Helpers.Misc.MiscSettings.Get("MailXmlProdServiceEndPoint", "https://p1webservices.uspspostalone.com/Transportation/WebServices");
        
        /// <summary>
        /// Stores the arguments and then calls Initialize, so an empty user ID or password fails
        /// during construction rather than at the first call.
        /// </summary>
        public WebServiceHandler(bool testMode, string userID, string password,string serviceName, string request, string registrationID, string processID) 
        {


            // The OR keeps any protocols already enabled and adds TLS 1.2. ServicePointManager is
            // process-wide, so every connection the process opens afterwards is affected.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
            this._TestMode = testMode;

            this._UserID = userID;
            this._Password = password;
            this._ServiceName = serviceName;
            this._Request = request;
            this._RegistrationID = registrationID;
            this._ProcessID = processID;


            // Must run after the fields are assigned, because it checks the credentials and copies
            // them into the authentication block.
            Initialize();

        }

        /// <summary>
        /// Fixes the endpoint, the authentication block and the client; every later call depends on
        /// _Auth and _Service set here. A null user ID or password fails on the Length check with a
        /// NullReferenceException rather than the range exception.
        /// </summary>
        protected void Initialize()
        {
            //Validate user ID + password passes which is used to login
            if (_UserID.Length == 0) { throw new ArgumentOutOfRangeException("UserID", _ClassTitle + "Initialize - UserID can not be zero blank"); };
            if (_Password.Length == 0) { throw new ArgumentOutOfRangeException("Password", _ClassTitle + "Initialize - Password can not be blank"); };

            //Set end point for test or production
            if (_TestMode)
            {
                // Test mode uses the test endpoint; the binding below is the same for both modes.
                _EndpointAddress = new EndpointAddress(_Tem_ServiceEndPoint);
            }
            else { 
            
            _EndpointAddress = new EndpointAddress(_Prod_ServiceEndPoint);
            }


            //Setup Response Query Interval
            _ResponseQueryInterval = 10000;


            //Setup authentication
            _Auth = new AuthenticationInfoType();
            // This object is shared by reference, so changing it later would change every request
            // built afterwards.
            _Auth.UserId = _UserID;
            _Auth.UserPassword = _Password;



            // Create a basic HTTPS binding for the remote endpoint.
            var httpsBinding = new BasicHttpBinding();
            //set up client credentials for message
            httpsBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            //Timeouts specified
            httpsBinding.CloseTimeout = new TimeSpan(0, 1, 0);
            // Opening and closing the channel may take up to one minute each.
            httpsBinding.OpenTimeout = new TimeSpan(0, 1, 0);
            // Receive allows two hours, so a long reply is not cut off by the binding's timeout.
            httpsBinding.ReceiveTimeout = new TimeSpan(2, 0, 0);

            httpsBinding.AllowCookies = false;
            httpsBinding.BypassProxyOnLocal = false;
            httpsBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // Size limits and reader quotas below are all set to int.MaxValue so large replies are
            // not rejected by the binding's default quotas; with buffered transfer the whole
            // message is held in memory.
            httpsBinding.MaxBufferSize = int.MaxValue;
            httpsBinding.MaxBufferPoolSize = int.MaxValue;
            httpsBinding.MaxReceivedMessageSize = int.MaxValue;
            httpsBinding.MessageEncoding = WSMessageEncoding.Text;
            httpsBinding.TextEncoding = System.Text.Encoding.UTF8;
            httpsBinding.TransferMode = TransferMode.Buffered;
            httpsBinding.UseDefaultWebProxy = true;
            httpsBinding.ReaderQuotas.MaxDepth = int.MaxValue;
            httpsBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            httpsBinding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            httpsBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            httpsBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

            // The client is built with the binding and endpoint above; nothing here changes them
            // afterwards, so a different endpoint needs a new instance.
            _Service = new TransportationPortClient(httpsBinding, _EndpointAddress);

        }

        /// <summary>
        /// Callers may replace the 10000 that Initialize sets; the change lasts for the life of the
        /// instance.
        /// </summary>
        public long ResponseQueryInterval
        { get { return _ResponseQueryInterval; }  set { _ResponseQueryInterval=value; } }


 
        /// <summary>
        /// Entry point. Returns the formatted response XML. On any failure it formats the error
        /// message as response XML and throws a new Exception whose Message is that XML, so callers
        /// read the error document from the exception message. A service fault does not reach this
        /// catch, because ProcessRequest returns it as a normal result.
        /// </summary>
        public string Run()
        {


            XmlDocument xdReturn = null;

            string result = string.Empty;
            try
            {
                result = ProcessRequest();
            }
            catch (System.Exception exc)
            {
                result = CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(exc.Message.ToString(), _ServiceName, DateTime.Now, DateTime.Now, true,false);
                // Only the message survives, inside the XML; the caught exception is not attached
                // as an inner exception.
                throw new Exception(result);
            }
            finally
            {
                if (xdReturn != null)
                {
                    xdReturn = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Requires a non-empty service name. A service fault (SoapException) comes back as error
        /// response XML; any other failure is thrown again as a plain Exception carrying only the
        /// message.
        /// </summary>
        protected string ProcessRequest()
        {
            DateTime requestStartTime = DateTime.Now;
            DateTime requestEndTime = DateTime.Now;
            string returnValue = string.Empty;

            if (_ServiceName.Length > 0)
            {
                try
                {
                    returnValue = CallServiceMethod();

                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    requestEndTime = DateTime.Now;

                    //Retrieve error message from fault
                    returnValue = ex.Detail.InnerText.Trim();

                    returnValue = CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(returnValue, _ServiceName, requestStartTime, requestEndTime, true,true);

                    // Returning here means Run sees a normal result, not an exception.
                    return returnValue;

                }
                catch (System.Exception ex)
                {
                    requestEndTime = DateTime.Now;
                    // returnValue is still empty here because CallServiceMethod threw before
                    // assigning it, so the new message is just the trimmed original, for example "
                    // Method unknown " becomes "Method unknown".
                    returnValue += ex.Message.Trim();
                    throw new Exception(returnValue); 
                }

            }
            else
            {
                // A null service name fails on the Length check above with a
                // NullReferenceException instead of reaching this line.
                throw new Exception(_ClassTitle + "ProcessRequest - Method not specified");
            }
            // Reached only when CallServiceMethod returned normally.
            return returnValue;
        }


        /// <summary>
        /// Turns a string, here an embedded schema, into an XmlTextReader over its UTF-8 bytes. The
        /// reader keeps the memory stream, so clearing the local in finally does not close it.
        /// </summary>
        public static XmlTextReader GetXmlTextReaderFromResource(string resource)
        {
            XmlTextReader reader;
            System.IO.MemoryStream memstream = null;
            try
            {
                memstream = new System.IO.MemoryStream(new UTF8Encoding().GetBytes(resource));
                reader = new XmlTextReader(memstream);

            }
            finally
            {

                if (memstream != null)
                {
                    memstream = null;
                }
            }

            return reader;
        }




        /// <summary>
        /// For each call it picks two unique file names, checks _Request, dispatches on
        /// _ServiceName and wraps the typed reply with timing. The finally block deletes the files
        /// whether or not the call succeeds.
        /// </summary>
        protected string CallServiceMethod()
        {

            DateTime requestStartTime = DateTime.Now;
            DateTime requestEndTime = DateTime.Now;
            string returnValue= string.Empty;

            // GUID prefixes keep calls from sharing file names; the names are relative, so the
            // files resolve against the process's current directory.
            string _SoapRequestFileName = Guid.NewGuid().ToString() + "_FASTRequest.xml";
            string _SoapReplyFileName = Guid.NewGuid().ToString() + "_FASTReply.xml";
            // Set before the call, so the reply file read by the catch and by the
            // MessageResponseRetrievalRequest case belongs to this call.
            _Service.SoapRequestFileName = _SoapRequestFileName;
            _Service.SoapReplyFileName = _SoapReplyFileName;


            requestStartTime = DateTime.Now;

            // Prefixes used when the helpers serialize typed replies, so the output uses these
            // prefixes instead of generated ones.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            ns.Add("mailxml_defs", "http://idealliance.org/Specs/mailxml10.0/mailxml_defs");
            ns.Add("mailxml_tm", "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            ns.Add("mailxml_tm_9C", "http://idealliance.org/Specs/mailxml9.0c/mailxml_tm");
            ns.Add("mailxml_tm_10C", "http://idealliance.org/Specs/mailxml10.0c/mailxml_tm");            
            ns.Add("mailxml_base", "http://idealliance.org/Specs/mailxml10.0/base");

            //Perform pre-flight validiation against schema
            XmlDocument _xdDocument = new XmlDocument();
            // Parsing and checking run before the try, so malformed or invalid request XML goes
            // straight to ProcessRequest without the reply-file handling or the cleanup; no
            // service call has been made yet.
            _xdDocument.LoadXml(_Request);
            // Fourteen schemas for the 9.0B, 9.0C, 10.0 and 10.0C namespaces plus the
            // authentication schema, each read from a resource string through
            // GetXmlTextReaderFromResource.
            _xdDocument.Schemas.Add("http://www.usps.com/postalone/services/UserAuthenticationSchema", GetXmlTextReaderFromResource(Resources.UserAuthenticationInfo));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_9B));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0B/base", GetXmlTextReaderFromResource(Resources.mailxml_base_9B));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0B/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_9B));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_9B));

            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0C/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_9C));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0C/base", GetXmlTextReaderFromResource(Resources.mailxml_base_9C));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0C/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_9C));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_9C));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_10_0));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_10_0));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_10_0));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/base", GetXmlTextReaderFromResource(Resources.mailxml_base_10_0));
            _xdDocument.Schemas.Add("http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_10_0C));


            // The parsed document only gathers the schema set; the request string itself is read
            // again here together with that set.
            CommonX.USPSWebServices.XmlHelpers.ReadXmlDocumentFromString(_Request, _xdDocument.Schemas);
            
            try
            {
                // Names are matched exactly and with case. An unknown name throws from the default
                // branch, and since no reply file exists at that point the catch rethrows it
                // unchanged.
                switch (_ServiceName)
                {
                    case "DeliveryApptQueryRequest":
                        // Each helper overwrites the empty returnValue passed in with its
                        // serialized typed reply, except the MessageResponseRetrievalRequest case.
                        returnValue = _DeliveryAppQueryRequest(returnValue, ns);
                        break;
                    case "DeliveryApptCreateRequest":
                        returnValue = _DeliveryApptCreateRequest(returnValue, ns);
                        break;
                    case "DeliveryApptUpdateRequest":
                        returnValue = _DeliveryApptUpdateRequest(returnValue, ns);
                        break;
                    case "DeliveryApptCancelRequest":
                        returnValue = _DeliveryApptCancelRequest(returnValue, ns);
                        break;
                    case "AllDeliveryApptCloseoutRequest":
                        returnValue = _AllDeliveryApptCloseoutRequest(returnValue, ns);
                        break;
                    case "DeliveryContentCreateRequest":
                        returnValue = _DeliveryContentCreateRequest(returnValue, ns);
                        break;
                    case "DeliveryContentUpdateRequest":
                        returnValue = _DeliveryContentUpdateRequest(returnValue, ns);
                        break;
                    case "DeliveryContentCancelRequest":
                        returnValue = _DeliveryContentCancelRequest(returnValue, ns);
                        break;
                    case "StaleContentQueryRequest":
                        returnValue = _StaleContentQueryRequest(returnValue, ns);
                        break;
                    case "USPSDeliveryContentUpdatedQueryRequest":
                        returnValue = _USPSDeliveryContentUpdatedQueryRequest(returnValue, ns);
                        break;
                    case "DeliveryApptCancelCreateRequest":
                        returnValue = _DeliveryApptCancelCreateRequest(returnValue, ns);
                        break;
                    case "DeliveryContentQueryRequest":
                        returnValue = _DeliveryContentQueryRequest(returnValue, ns);
                        break;
                    case "MessageResponseRetrievalRequest":
                        // This helper hands back the empty value it was given, so the result is
                        // taken from the saved reply envelope below instead.
                        returnValue = _MessageResponseRetrievalRequest(returnValue, ns);

                        if (File.Exists(_SoapReplyFileName))
                        {

                            XDocument doc = XDocument.Load(_SoapReplyFileName);
                            if (doc != null)
                            {
                                // The check is on text, so it relies on the reply using the
                                // literal prefix soapenv; the same envelope under another prefix
                                // leads to the "No SOAP Response" exception.
                                if (doc.ToString().Contains("soapenv:Body") == true)
                                {

                                    XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
                                    XNamespace xmlns = "http://idealliance.org/Specs/mailxml10.0/mailxml";
                                    XName responseName = xmlns + "MessageResponseRetrievalResponse";

                                    // The envelope must be the root with Body as its direct child.
                                    // If the response element is missing, Element returns null and
                                    // ToString throws, which the catch below handles like any
                                    // other failure.
                                    returnValue = doc.Root
                                        .Element(soapenv + "Body")
                                            .Element(xmlns + "MessageResponseRetrievalResponse")
                                            .ToString();
                                }
                                else
                                {
                                    throw new Exception(_ClassTitle + " No SOAP Response");
                                }
                            }
                            else
                            {
                                throw new Exception(_ClassTitle + " No SOAP Response Body");
                            }
                        }
                        else
                        {
                            // A missing reply file after the call is treated as a failure even
                            // though the call itself returned.
                            throw new Exception(_ClassTitle + " No SOAP Response File");
                        }

                        

                        break;
                    case "DeliveryApptShellCreateRequest":
                        returnValue = _DeliveryApptShellCreateRequest(returnValue, ns);
                        break;
                    case "DeliveryApptShellUpdateRequest":
                        returnValue = _DeliveryApptShellUpdateRequest(returnValue, ns);
                        break;
                    case "DeliveryApptShellCancelRequest":
                        returnValue = _DeliveryApptShellCancelRequest(returnValue, ns);
                        break;
                    case "RecurringApptQueryRequest":
                        returnValue = _RecurringApptQueryRequest(returnValue, ns);
                        break;
                    case "ContainerStatusQueryRequest":
                        returnValue = _ContainerStatusQueryRequest(returnValue, ns);
                        break;
                    case "CustomerSupplierAgreementQueryRequest":
                        returnValue = _CustomerSupplierAgreementQueryRequest(returnValue, ns);
                        break;
                    case "PartnerApptQueryRequest":
                        returnValue = _PartnerApptQueryRequest(returnValue, ns);
                        break;
                    case "PartnerContentAssignmentRequest":
                        returnValue = _PartnerContentAssignmentRequest(returnValue, ns);
                        break;
                    case "ContainerUpdateRequest":
                        returnValue = _ContainerUpdateRequest(returnValue, ns);
                        break;
                    default:
                        throw new Exception(_ClassTitle + "CallServiceMethod_Testing - Method unknown");
                };


                //End time of request finalize Response outdoc
                requestEndTime = DateTime.Now;
                // Only the success path reaches here; the flags differ from those ProcessRequest
                // and Run pass for errors.
                returnValue = CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(returnValue, _ServiceName, requestStartTime, requestEndTime, false,false);
            }
            catch (System.Exception exc)
            {



                // When the service returns a fault, the saved reply file still holds it. The first
                // Fault/detail element becomes the detail of a SoapException, which replaces the
                // original exception and which ProcessRequest returns as the fault response.
                if (File.Exists(_SoapReplyFileName))
                {
                    // The file is loaded here, inside the catch, before the finally block deletes
                    // it.
                    XDocument doc = XDocument.Load(_SoapReplyFileName);
                    if (doc != null)
                    {
                        if (doc.ToString().Contains("soapenv:Fault") == true)
                        {
                                XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";

                            // The "detail" element is matched with no namespace, as SOAP 1.1 fault
                            // children are unqualified. A fault without one gets an empty detail.
                            XElement detail = doc.Descendants(soapenv +
                                    "Fault").Descendants("detail").FirstOrDefault() ?? new XElement("detail");
                            // The cast to string joins all text inside detail into the exception
                            // message, and ReadNode turns the element into the XmlNode used as
                            // Detail, which ProcessRequest reads.
                            throw new SoapException((string)detail, SoapException.ServerFaultCode, null, new XmlDocument().ReadNode(detail.CreateReader()));
                        }
                        else
                        {
                            // A reply without a fault, such as a failed parse of a normal
                            // response, becomes a new exception whose message is only the class
                            // title, with the original exception kept as its inner exception.
                            throw new Exception(_ClassTitle, exc);
                        }


                    }
                    else
                    {
                        throw new Exception(_ClassTitle, exc);
                    }
                }
                else
                {
                    // No reply file means the failure happened before any reply was saved, such as
                    // an unknown service name; the bare throw keeps the original stack trace.
                    throw;
                }

            }
            finally
            {
                // Runs after the catch has read the reply. Each file that exists adds a 500 ms
                // pause, so a call that left both files spends one extra second here.
                if (System.IO.File.Exists(_SoapRequestFileName))
                {
                    //Need to wait a moment for XMLSpy to release locks
                    Thread.Sleep(500);
                    System.IO.File.Delete(_SoapRequestFileName);
                }

                if (System.IO.File.Exists(_SoapReplyFileName))
                {
                    //Need to wait a moment for XMLSpy to release locks
                    Thread.Sleep(500);
                    System.IO.File.Delete(_SoapReplyFileName);
                }

            }

            // Holds the wrapped response XML; failures never reach this line, since every catch
            // path throws.
            return returnValue;
        }

        /// <summary>
        /// Pattern shared by the helpers below: wrap the request with the shared _Auth, deserialize
        /// _Request as the inner typed request in the 10.0 transportation namespace, call the
        /// matching client operation and serialize its reply with the ns prefixes. The incoming
        /// aResult is ignored and overwritten.
        /// </summary>
        private string _DeliveryAppQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryApptQueryRequest_10 req = new DeliveryApptQueryRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptQueryRequest = Serialization.XmlDeserialize<DeliveryApptQueryRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryApptQueryResponse>(_Service.DeliveryApptQuery_10(req), ns);


            return aResult;

        }

        /// <summary>
        /// Same pattern; the create reply is serialized as DeliveryApptCreateResponse.
        /// </summary>
        private string _DeliveryApptCreateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryApptCreateRequest_10 req = new DeliveryApptCreateRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptCreateRequest = Serialization.XmlDeserialize<DeliveryApptCreateRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryApptCreateResponse>(_Service.DeliveryApptCreate_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for updating an appointment.
        /// </summary>
        private string _DeliveryApptUpdateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryApptUpdateRequest_10 req = new DeliveryApptUpdateRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptUpdateRequest = Serialization.XmlDeserialize<DeliveryApptUpdateRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryApptUpdateResponse>(_Service.DeliveryApptUpdate_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for cancelling an appointment.
        /// </summary>
        private string _DeliveryApptCancelRequest(string aResult,  XmlSerializerNamespaces ns)
        {

            DeliveryApptCancelRequest_10 req = new DeliveryApptCancelRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptCancelRequest = Serialization.XmlDeserialize<DeliveryApptCancelRequest>(_Request,"http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryApptCancelResponse>(_Service.DeliveryApptCancel_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Cancel-and-create is a single operation here, one wrapper and one call, not a cancel
        /// followed by a create.
        /// </summary>
        private string _DeliveryApptCancelCreateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryApptCancelCreateRequest_10 req = new DeliveryApptCancelCreateRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptCancelCreateRequest = Serialization.XmlDeserialize<DeliveryApptCancelCreateRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryApptCancelCreateResponse>(_Service.DeliveryApptCancelCreate_10(req), ns);
            return aResult;
        }


        /// <summary>
        /// The reply type is AllApptCloseoutResponse, not a type named after the request.
        /// </summary>
        private string _AllDeliveryApptCloseoutRequest(string aResult, XmlSerializerNamespaces ns)
        {

            AllDeliveryApptCloseoutRequest_10 req = new AllDeliveryApptCloseoutRequest_10();
            req.AuthenticationInfo = _Auth;
            req.AllDeliveryApptCloseoutRequest = Serialization.XmlDeserialize<AllDeliveryApptCloseoutRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<AllApptCloseoutResponse>(_Service.AllDeliveryApptCloseout_10(req), ns);
            return aResult;
        }
        /// <summary>
        /// Same pattern for creating delivery content.
        /// </summary>
        private string _DeliveryContentCreateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryContentCreateRequest_10 req = new DeliveryContentCreateRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryContentCreateRequest = Serialization.XmlDeserialize<DeliveryContentCreateRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryContentCreateResponse>(_Service.DeliveryContentCreate_10(req), ns);
            return aResult;
        }


        /// <summary>
        /// Same pattern for updating delivery content.
        /// </summary>
        private string _DeliveryContentUpdateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryContentUpdateRequest_10 req = new DeliveryContentUpdateRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryContentUpdateRequest = Serialization.XmlDeserialize<DeliveryContentUpdateRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryContentUpdateResponse>(_Service.DeliveryContentUpdate_10(req), ns);
            return aResult;
        }



        /// <summary>
        /// Request and reply use the lower-case ...Type classes rather than classes named after the
        /// operation.
        /// </summary>
        private string _DeliveryContentCancelRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryContentCancelRequest_10 req = new DeliveryContentCancelRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryContentCancelRequest = Serialization.XmlDeserialize<deliveryContentCancelRequestType>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<deliveryContentCancelResponseType>(_Service.DeliveryContentCancel_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for the stale content query.
        /// </summary>
        private string _StaleContentQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            StaleContentQueryRequest_10 req = new StaleContentQueryRequest_10();
            req.AuthenticationInfo = _Auth;
            req.StaleContentQueryRequest = Serialization.XmlDeserialize<StaleContentQueryRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<StaleContentQueryResponse>(_Service.StaleContentQuery_10(req), ns);
            return aResult;
        }


        /// <summary>
        /// Same pattern; the typed reply is serialized like the others.
        /// </summary>
        private string _USPSDeliveryContentUpdatedQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            USPSDeliveryContentUpdatedQueryRequest_10 req = new USPSDeliveryContentUpdatedQueryRequest_10();
            req.AuthenticationInfo = _Auth;
            req.USPSDeliveryContentUpdatedQueryRequest = Serialization.XmlDeserialize<USPSDeliveryContentUpdatedQueryRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<USPSDeliveryContentUpdatedQueryResponse>(_Service.USPSDeliveryContentUpdatedQuery_10(req), ns);
            return aResult;
        }


 
         /// <summary>
         /// Same pattern for the delivery content query.
         /// </summary>
         private string _DeliveryContentQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryContentQueryRequest_10 req = new DeliveryContentQueryRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryContentQueryRequest = Serialization.XmlDeserialize<DeliveryContentQueryRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryContentQueryResponse>(_Service.DeliveryContentQuery_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Deserializes in the plain 10.0 mailxml namespace, not the transportation one. The typed
        /// reply is not serialized; CallServiceMethod reads the response element from the saved
        /// reply file instead.
        /// </summary>
        private string _MessageResponseRetrievalRequest(string aResult, XmlSerializerNamespaces ns)
        {

            MessageResponseRetrievalRequest_10 req = new MessageResponseRetrievalRequest_10();
            req.AuthenticationInfo = _Auth;
            req.MessageResponseRetrievalRequest = Serialization.XmlDeserialize<MessageResponseRetrievalRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml");
            var reply = _Service.MessageResponseRetrieval_10(req);

            return aResult;
        }

        /// <summary>
        /// Same pattern for creating an appointment shell.
        /// </summary>
        private string _DeliveryApptShellCreateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryApptShellCreateRequest_10 req = new DeliveryApptShellCreateRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptShellCreateRequest = Serialization.XmlDeserialize<DeliveryApptShellCreateRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryApptShellCreateResponse>(_Service.DeliveryApptShellCreate_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for updating an appointment shell.
        /// </summary>
        private string _DeliveryApptShellUpdateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryApptShellUpdateRequest_10 req = new DeliveryApptShellUpdateRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptShellUpdateRequest = Serialization.XmlDeserialize<DeliveryApptShellUpdateRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<DeliveryApptShellUpdateResponse>(_Service.DeliveryApptShellUpdate_10(req), ns);
            return aResult;
        }
        /// <summary>
        /// Like the content cancel helper, it uses the lower-case ...Type request and reply
        /// classes.
        /// </summary>
        private string _DeliveryApptShellCancelRequest(string aResult, XmlSerializerNamespaces ns)
        {

            DeliveryApptShellCancelRequest_10 req = new DeliveryApptShellCancelRequest_10();
            req.AuthenticationInfo = _Auth;
            req.DeliveryApptShellCancelRequest = Serialization.XmlDeserialize<deliveryApptShellCancelRequestType>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<deliveryApptShellCancelResponseType>(_Service.DeliveryApptShellCancel_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for the recurring appointment query.
        /// </summary>
        private string _RecurringApptQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            RecurringApptQueryRequest_10 req = new RecurringApptQueryRequest_10();
            req.AuthenticationInfo = _Auth;
            req.RecurringApptQueryRequest = Serialization.XmlDeserialize<RecurringApptQueryRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<RecurringApptQueryResponse>(_Service.RecurringApptQuery_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Uses the 10.0C wrapper, operation and namespace, with the ...1 request and reply
        /// classes.
        /// </summary>
        private string _ContainerStatusQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            ContainerStatusQueryRequest_10C req = new ContainerStatusQueryRequest_10C();
            req.AuthenticationInfo = _Auth;
            req.ContainerStatusQueryRequest = Serialization.XmlDeserialize<ContainerStatusQueryRequest1>(_Request, "http://idealliance.org/Specs/mailxml10.0C/mailxml_tm");
            aResult = Serialization.XmlSerialize<ContainerStatusQueryResponse1>(_Service.ContainerStatusQuery_10C(req), ns);
            return aResult;
        }

        /// <summary>
        /// Uses the 9.0C wrapper, operation and namespace rather than 10.0.
        /// </summary>
        private string _ContainerUpdateRequest(string aResult, XmlSerializerNamespaces ns)
        {

            ContainerUpdateRequest_9C req = new ContainerUpdateRequest_9C();
            req.AuthenticationInfo = _Auth;
            req.ContainerUpdateRequest = Serialization.XmlDeserialize<ContainerUpdateRequest>(_Request, "http://idealliance.org/Specs/mailxml9.0C/mailxml_tm");
            aResult = Serialization.XmlSerialize<ContainerUpdateResponse>(_Service.ContainerUpdate_9C(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for the customer-supplier agreement query.
        /// </summary>
        private string _CustomerSupplierAgreementQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            CustomerSupplierAgreementQueryRequest_10 req = new CustomerSupplierAgreementQueryRequest_10();
            req.AuthenticationInfo = _Auth;
            req.CustomerSupplierAgreementQueryRequest = Serialization.XmlDeserialize<CustomerSupplierAgreementQueryRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<CustomerSupplierAgreementQueryResponse>(_Service.CustomerSupplierAgreementQuery_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for the partner appointment query.
        /// </summary>
        private string _PartnerApptQueryRequest(string aResult, XmlSerializerNamespaces ns)
        {

            PartnerApptQueryRequest_10 req = new PartnerApptQueryRequest_10();
            req.AuthenticationInfo = _Auth;
            req.PartnerApptQueryRequest = Serialization.XmlDeserialize<PartnerApptQueryRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<PartnerApptQueryResponse>(_Service.PartnerApptQuery_10(req), ns);
            return aResult;
        }

        /// <summary>
        /// Same pattern for partner content assignment.
        /// </summary>
        private string _PartnerContentAssignmentRequest(string aResult, XmlSerializerNamespaces ns)
        {

            PartnerContentAssignmentRequest_10 req = new PartnerContentAssignmentRequest_10();
            req.AuthenticationInfo = _Auth;
            req.PartnerContentAssignmentRequest = Serialization.XmlDeserialize<PartnerContentAssignmentRequest>(_Request, "http://idealliance.org/Specs/mailxml10.0/mailxml_tm");
            aResult = Serialization.XmlSerialize<PartnerContentAssignmentResponse>(_Service.PartnerContentAssignment_10(req), ns);
            return aResult;
        }




    }
}
