/*
 * Sends one request to a SOAP service over HTTPS and returns the reply as response XML. The
 * constructor stores credentials, service name and request text, and Initialize validates the
 * credentials, picks the test or production endpoint and builds one client. Run goes through
 * ProcessRequest, which requires a service name, to CallServiceMethod. That method parses the
 * request, gathers schemas, dispatches by name and serializes the reply, and it turns a SOAP fault
 * found in the saved reply file into a SoapException. ProcessRequest returns such faults as
 * response strings, while other errors leave Run as exceptions whose message is response XML.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using daltebex.MailXml14.Properties;

#pragma warning disable 1591

namespace daltebex.MailXml14 {
    #region WebServiceHandler
    public class WebServiceHandler {
        #region Variables

        private bool _TestMode;
        
        private string _UserID = string.Empty;
        private string _Password = string.Empty;
        private string _RegistrationID = string.Empty;
        private string _ProcessID = string.Empty;

        /// <summary>
        /// Both endpoint addresses are read through MiscSettings.Get when the object is created,
        /// before the constructor body runs. Initialize then picks one of them by _TestMode.
        /// </summary>
        private string _Tem_ServiceEndPoint = daltebex.Helpers.Misc.MiscSettings.Get("MailXmlTemServiceEndPoint", "https://mailxmltem.uspspostalone.com/Transportation/WebServices");
        private string _Prod_ServiceEndPoint = daltebex.Helpers.Misc.MiscSettings.Get("MailXmlProdServiceEndPoint", "https://p1webservices.uspspostalone.com/Transportation/WebServices");

        private EndpointAddress _EndpointAddress;

        /// <summary>
        /// Built once in Initialize and attached to every request this handler sends, so the user
        /// ID and password travel inside the message body.
        /// </summary>
        private AuthenticationInfoType _Auth;

        private string _ServiceName = string.Empty;
        private string _Request = string.Empty;

        /// <summary>
        /// There is one client per handler, and CallServiceMethod sets new temp file names on it
        /// for each call, so an instance should serve one call at a time.
        /// </summary>
        private IdentificationPortClient _Service;

        //	10000 = 10 seconds
        private long _ResponseQueryInterval;

        private const string _ClassTitle = "obtaVan.WebServiceHandler.";

        #endregion

        #region Constructors

        public WebServiceHandler(bool testMode, string userID, string password, string serviceName, string request, string registrationID, string processID) {
            // The OR adds TLS 1.2 to the protocols already enabled rather than replacing them. The
            // setting is process-wide, and repeating it on every construction leaves it unchanged.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;

            _TestMode = testMode;
            _UserID = userID;
            _Password = password;
            _ServiceName = serviceName;
            _Request = request;
            _RegistrationID = registrationID;
            _ProcessID = processID;

            // Initialize runs last because it reads the fields assigned above. A blank user ID or
            // password makes the constructor throw.
            Initialize();
        }

        #endregion

        #region Public/Private Methods

        protected void Initialize() {
            // Empty strings are rejected here. A null userID or password passed to the constructor
            // fails on .Length with a NullReferenceException instead.
            if (_UserID.Length == 0) {
                throw new ArgumentOutOfRangeException("UserID", _ClassTitle + "Initialize - UserID can not be zero blank");
            }

            if (_Password.Length == 0) {
                throw new ArgumentOutOfRangeException("Password", _ClassTitle + "Initialize - Password can not be blank");
            }

            if (_TestMode) {
                _EndpointAddress = new EndpointAddress(_Tem_ServiceEndPoint);
            } else {
                _EndpointAddress = new EndpointAddress(_Prod_ServiceEndPoint);
            }

            // Reset on every Initialize call, so the public property can change it only after
            // construction.
            _ResponseQueryInterval = 10000;

            _Auth = new AuthenticationInfoType();
            _Auth.UserId = _UserID;
            _Auth.UserPassword = _Password;

            var binding = new BasicHttpBinding();
            // Transport mode means plain HTTPS with no message-level security, so the chosen
            // endpoint has to be an https address.
            binding.Security.Mode = BasicHttpSecurityMode.Transport;

            binding.CloseTimeout = new TimeSpan(0, 1, 0);                           //	1 min
            binding.OpenTimeout = new TimeSpan(0, 1, 0);    //	1 min
            binding.ReceiveTimeout = new TimeSpan(2, 0, 0); //	2 hours
            binding.AllowCookies = false;
            binding.BypassProxyOnLocal = false;
            binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            // All size and reader limits are raised to int.MaxValue so large replies are not
            // rejected by quota checks. In Buffered transfer mode WCF requires MaxBufferSize to
            // equal MaxReceivedMessageSize, so those two must be changed together.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MessageEncoding = WSMessageEncoding.Text;
            binding.TextEncoding = Encoding.UTF8;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;

            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

            _Service = new IdentificationPortClient(binding, _EndpointAddress);
        }

        public long ResponseQueryInterval {
            get { return _ResponseQueryInterval; }
            set { _ResponseQueryInterval = value; }
        }

        /// <summary>
        /// Any failure, including the exceptions rethrown by ProcessRequest, is turned into
        /// response XML built from the exception message with the flags true, false. That XML is
        /// thrown as the message of a new Exception, and the original exception is not attached as
        /// its inner exception.
        /// </summary>
        public string Run() {
            XmlDocument xdOutput = null;
            var aResult = string.Empty;
            try {
                aResult = ProcessRequest();
                return aResult;
            } catch (Exception ex) {
                aResult = daltebex.CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(ex.Message.ToString(), _ServiceName, DateTime.Now, DateTime.Now, true, false);
                throw new Exception(aResult);
            } finally {
                xdOutput = null;
            }
        }

        /// <summary>
        /// Success and SOAP faults both come back as return values. A SoapException's trimmed
        /// detail text is wrapped with both flags true and returned, so callers see it as an
        /// ordinary response. Any other exception is rethrown as a plain Exception. aResult is
        /// still empty at that point because CallServiceMethod threw before assigning it, so the
        /// message is just the trimmed original message.
        /// </summary>
        protected string ProcessRequest() {
            var startTime = DateTime.Now;
            var stopTime = DateTime.Now;
            var aResult = string.Empty;

            if (_ServiceName.Length > 0) {
                try {
                    //
                    //     Call Service
                    //
                    aResult = CallServiceMethod();
                } catch (SoapException sEx) {
                    stopTime = DateTime.Now;
                    aResult = sEx.Detail.InnerText.ToString().Trim();

                    aResult = daltebex.CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(aResult, _ServiceName, startTime, stopTime, true, true);
                    return aResult;
                } catch (Exception ex) {
                    stopTime = DateTime.Now;
                    aResult = aResult + ex.Message.ToString().Trim();

                    throw new Exception(aResult);
                }
            } else {
                // An empty service name fails here, before any parsing or network work.
                throw new Exception(_ClassTitle + "ProcessRequest - Method not specified");
            }

            return aResult;
        }

        /// <summary>
        /// Turns an in-memory XSD or XML string into a reader by encoding it as UTF-8 bytes.
        /// CallServiceMethod uses it to feed schema text stored as resource strings into the schema
        /// set.
        /// </summary>
        public static XmlTextReader GetXmlTextReaderFromResource(string resource) {
            return new XmlTextReader(new System.IO.MemoryStream(new UTF8Encoding().GetBytes(resource)));
        }

        /// <summary>
        /// The order matters. Temp file names are set on the client first, then the request is
        /// parsed and the schemas collected, and the call is dispatched inside the try so the catch
        /// can inspect the saved reply and the finally can remove both files. Parsing and schema
        /// loading happen before the try, so their errors skip that handling and go straight to
        /// ProcessRequest.
        /// </summary>
        protected string CallServiceMethod() {
            var startTime = DateTime.Now;
            var stopTime = DateTime.Now;

            var aResult = string.Empty;

            // Fresh GUID-based names keep the files of separate calls apart. They are relative
            // paths, so they resolve against the process's current working directory.
            string requestFile = Guid.NewGuid().ToString() + "_MailXml14Request.xml";
            string replyFile = Guid.NewGuid().ToString() + "_MailXml14Reply.xml";
            _Service.SoapRequestFileName = requestFile;
            _Service.SoapReplyFileName = replyFile;

            startTime = DateTime.Now;


            // These prefixes are applied only when the reply object is serialized back to XML.
            var ns = new XmlSerializerNamespaces();
            ns.Add("mailxml_defs", "http://idealliance.org/Specs/mailxml10.0/mailxml_defs");
            ns.Add("mailxml_base", "http://idealliance.org/Specs/mailxml10.0/base");
            ns.Add("mailxml_id", "http://idealliance.org/Specs/mailxml10.0/mailxml_id");


            XmlDocument xdInput = new XmlDocument();
            // LoadXml throws on malformed request XML here, before any file or network work. After
            // that the document is used only to hold the schema set.
            xdInput.LoadXml(_Request);

            xdInput.Schemas.Add("http://www.usps.com/postalone/services/UserAuthenticationSchema", GetXmlTextReaderFromResource(Properties.Resources.UserAuthenticationInfo));

            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml", GetXmlTextReaderFromResource(Properties.Resources.mailxml_10_0));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml_defs", GetXmlTextReaderFromResource(Properties.Resources.mailxml_defs_10_0));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/base", GetXmlTextReaderFromResource(Properties.Resources.mailxml_base_10_0));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml_id", GetXmlTextReaderFromResource(Properties.Resources.mailxml_id_10_0));

            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/mailxml", GetXmlTextReaderFromResource(Properties.Resources.mailxml_11_0D));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", GetXmlTextReaderFromResource(Properties.Resources.mailxml_defs_11_0D));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/base", GetXmlTextReaderFromResource(Properties.Resources.mailxml_base_11_0D));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/mailxml_id", GetXmlTextReaderFromResource(Properties.Resources.mailxml_id_11_0D));

            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/mailxml", GetXmlTextReaderFromResource(Properties.Resources.mailxml_12_0a));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", GetXmlTextReaderFromResource(Properties.Resources.mailxml_defs_12_0a));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/base", GetXmlTextReaderFromResource(Properties.Resources.mailxml_base_12_0a));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/mailxml_id", GetXmlTextReaderFromResource(Properties.Resources.mailxml_id_12_0a));

            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/mailxml", GetXmlTextReaderFromResource(Properties.Resources.mailxml_12_0b));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/mailxml_defs", GetXmlTextReaderFromResource(Properties.Resources.mailxml_defs_12_0b));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/base", GetXmlTextReaderFromResource(Properties.Resources.mailxml_base_12_0b));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/mailxml_id", GetXmlTextReaderFromResource(Properties.Resources.mailxml_id_12_0b));

            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml13.0A/mailxml", GetXmlTextReaderFromResource(Properties.Resources.mailxml_13_0A));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml13.0/mailxml_defs", GetXmlTextReaderFromResource(Properties.Resources.mailxml_defs_13_0));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml13.0/base", GetXmlTextReaderFromResource(Properties.Resources.mailxml_base_13_0));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml13.0/mailxml_id", GetXmlTextReaderFromResource(Properties.Resources.mailxml_id_13_0));

            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/mailxml", GetXmlTextReaderFromResource(Properties.Resources.mailxml_14_0A));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", GetXmlTextReaderFromResource(Properties.Resources.mailxml_defs_14_0A));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/base", GetXmlTextReaderFromResource(Properties.Resources.mailxml_base_14_0A));
            xdInput.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/mailxml_id", GetXmlTextReaderFromResource(Properties.Resources.mailxml_id_14_0A));

            // Receives the raw request string together with every schema gathered above, and its
            // result is not kept.
            daltebex.CommonX.USPSWebServices.XmlHelpers.ReadXmlDocumentFromString(_Request, xdInput.Schemas);

            try {
                // Only this service name is dispatched. Any other name throws inside the try,
                // finds no reply file, and is rethrown unchanged by the bare throw.
                if (_ServiceName == "USPSMIDCreateValidateRequest") {
                    aResult = _USPSMIDCreateValidateRequest(aResult, ns);      // USPSMIDCreateValidateRequest (USPSMIDCreateValidateResponse) - USPSMIDCreateValidateRequest_14A (USPSMIDCreateValidateRequest_14A)
                } else {
                    throw new Exception(_ClassTitle + "CallServiceMethod_Testing - Method unknown");
                }

                stopTime = DateTime.Now;

                // The successful reply is wrapped with both flags false, using the times measured
                // around the call.
                aResult = daltebex.CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(aResult, _ServiceName, startTime, stopTime, false, false);
            } catch (Exception e) {
                // The reply file is read here, before the finally deletes it. The fault test is a
                // plain text search for the prefixed element name, so only a reply that uses that
                // prefix becomes a SoapException. Any other failure that left a reply file is
                // wrapped in an Exception whose message is _ClassTitle and whose inner exception
                // is the original.
                if (System.IO.File.Exists(replyFile)) {
                    XDocument xdoc = XDocument.Load(replyFile);
                    if (xdoc != null) {
                        if (xdoc.ToString().Contains("soapenv:Fault")) { //Lets make sure we are handling the retrieval of the soap error properly
                            XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
                            // detail is matched without a namespace. The first detail element (an
                            // empty one if there is none) becomes the detail of a SoapException,
                            // which ProcessRequest returns as the fault response.
                            var detail = xdoc.Descendants(soapenv + "Fault").Descendants("detail").FirstOrDefault() ?? new XElement("detail");
                            throw new SoapException((string)detail, SoapException.ServerFaultCode, null, new XmlDocument().ReadNode(detail.CreateReader()));
                        } else {
                            throw new Exception(_ClassTitle, e);
                        }
                    } else {
                        throw new Exception(_ClassTitle, e);
                    }
                } else {
                    throw;
                }
            } finally {
                // Runs on success and failure alike. Each file that exists costs a half-second
                // pause before it is deleted, so a call can take up to one extra second here.
                if (System.IO.File.Exists(requestFile)) {
                    Thread.Sleep(500);
                    System.IO.File.Delete(requestFile);
                }

                if (System.IO.File.Exists(replyFile)) {
                    Thread.Sleep(500);
                    System.IO.File.Delete(replyFile);
                }
            }

            return aResult;
        }

        #region USPSMIDCreateValidateRequest
        /// <summary>
        /// Wraps the deserialized inner request and the shared credentials in the 14.0A request
        /// envelope, calls the service, and serializes the typed response with the prefixes from
        /// ns. The incoming aResult value is overwritten, not used.
        /// </summary>
        private string _USPSMIDCreateValidateRequest(string aResult, System.Xml.Serialization.XmlSerializerNamespaces ns) {
            var m = new USPSMIDCreateValidateRequest_14A();

            m.AuthenticationInfo = _Auth;

            m.USPSMIDCreateValidateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<USPSMIDCreateValidateRequest>(_Request, "http://idealliance.org/Specs/mailxml14.0A/mailxml_id" );

            aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<USPSMIDCreateValidateResponse>(_Service.USPSMIDCreateValidateRequest_14A(m), ns);

            return aResult;
        }
        #endregion

        #region MessageResponseRetrievalRequest
        private string _MessageResponseRetrievalRequest(string aResult, System.Xml.Serialization.XmlSerializerNamespaces ns) {
            var m = new MessageResponseRetrievalRequest_14A();

            m.AuthenticationInfo = _Auth;

            m.MessageResponseRetrievalRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<MessageResponseRetrievalRequest>(_Request, "http://idealliance.org/Specs/mailxml14.0A/mailxml");

            _Service.MessageResponseRetrieval_14A(m);

            return aResult;
        }
        #endregion
        #endregion
    }
    #endregion
}
