/*
 * Sends one Mail.XML transportation request to a SOAP service and returns the reply as response
 * XML text. The constructor stores the credentials, the service name and the raw request, then
 * Initialize picks the test or production endpoint and builds one client for the instance. Run
 * calls ProcessRequest, which calls CallServiceMethod. That method parses the request with a large
 * embedded schema set, dispatches on the service name to one helper per operation, and wraps the
 * serialized reply with WriteResponseXml. Failures travel back up as SoapException or plain
 * exceptions, and each level turns their text into response XML. Each call sets GUID-based request
 * and reply file names on the client; the reply file, when present, is read back, and both files
 * are deleted at the end.
 */
using daltebex.Helpers.Data;
using daltebex.MailXml16.Properties;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Extensions = System.Xml.Linq.Extensions;

namespace daltebex.MailXml16
{
	/// <summary>
	/// One instance serves one request. The service name and request text are fixed when it is
	/// built, and Run works on them through a single client. Two helpers rewrite _Request in place,
	/// so the request text is instance state and not a constant.
	/// </summary>
	public class WebServiceHandler
	{
		/// <summary>
		/// This prefix starts the text of every exception this class raises. It ends in a period so
		/// that a method name can follow directly, as Initialize and ProcessRequest do.
		/// </summary>
		private const string _ClassTitle = "talviRix.WebServiceHandler.";

		/// <summary>
		/// Read only by Initialize: true selects the test endpoint value and false the production
		/// one.
		/// </summary>
		private bool _TestMode;
		/// <summary>
		/// The user ID and password must be non-empty, which Initialize checks. They reach the
		/// service only through _Auth.
		/// </summary>
		private string _UserID = string.Empty;
		private string _Password = string.Empty;
		private string _RegistrationID = string.Empty;
		private string _ProcessID = string.Empty;

		/// <summary>
		/// CallServiceMethod's switch matches this name exactly and case-sensitively. It is also
		/// the service name written into every response XML built here.
		/// </summary>
		private string _ServiceName = string.Empty;
		/// <summary>
		/// Holds the raw request XML. The content-cancel and shell-cancel helpers overwrite it with
		/// a rewritten copy, so after either one runs it no longer matches what the constructor
		/// received.
		/// </summary>
		private string _Request = string.Empty;

		private System.ServiceModel.EndpointAddress _EndpointAddress;
		/// <summary>
		/// Built once in Initialize and attached as AuthenticationInfo to every outgoing request
		/// wrapper, so credentials travel inside the message body.
		/// </summary>
		private AuthenticationInfoType _Auth;
		/// <summary>
		/// Created once per instance in Initialize and shared by every operation helper. Its
		/// request and reply file names are reset on each CallServiceMethod call.
		/// </summary>
		private TransportationPortClient _Service;
		private long _ResponseQueryInterval;

		/// <summary>
		/// Field initializers run before the constructor body, so both endpoint settings are read
		/// when the instance is created, whichever mode is chosen later.
		/// </summary>
		private string _Tem_ServiceEndPoint = daltebex.Helpers.Misc.MiscSettings.Get("MailXmlTemServiceEndPoint", "https://mailxmltem.uspspostalone.com/Transportation/WebServices");
		private string _Prod_ServiceEndPoint = daltebex.Helpers.Misc.MiscSettings.Get("MailXmlProdServiceEndPoint", "https://p1webservices.uspspostalone.com/Transportation/WebServices");

		public WebServiceHandler(bool testMode, string userID, string password,
			string serviceName, string request,
			string registrationID, string processID)
		{
			// The |= adds TLS 1.2 to the enabled protocols and keeps any already enabled.
			// ServicePointManager is process-wide, so this affects later HTTP connections across
			// the whole process, not only this client.
			System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;

			_TestMode = testMode;
			_UserID = userID;
			_Password = password;
			_ServiceName = serviceName;
			_Request = request;
			_RegistrationID = registrationID;
			_ProcessID = processID;
			// Initialize must run after every field it reads has been assigned. It throws for a
			// blank user ID or password, so a failed construction never yields an instance.
			Initialize();
		}

		/// <summary>
		/// Checks the credentials, then builds the endpoint, the auth block, the binding and the
		/// client in that order, because the client needs both the endpoint and the binding.
		/// </summary>
		protected void Initialize()
		{
			// Only an empty string reaches these ArgumentOutOfRangeExceptions. A null user ID or
			// password passed to the constructor fails on Length with a NullReferenceException
			// instead.
			if (_UserID.Length == 0)
			{
				throw new System.ArgumentOutOfRangeException("UserID", _ClassTitle + "Initialize" + " - UserID can not be zero blank");
			}
			if (_Password.Length == 0)
			{
				throw new System.ArgumentOutOfRangeException("Password", _ClassTitle + "Initialize" + " - Password can not be blank");
			}

			// The choice of endpoint is the only thing that differs between test and production
			// mode.
			if (_TestMode == true)
			{
				_EndpointAddress = new System.ServiceModel.EndpointAddress(_Tem_ServiceEndPoint);
			}
			else
			{
				_EndpointAddress = new System.ServiceModel.EndpointAddress(_Prod_ServiceEndPoint);
			}

			// Initialize runs inside the constructor, so a value set through ResponseQueryInterval
			// afterwards replaces this 10000.
			_ResponseQueryInterval = 10000L;

			_Auth = new AuthenticationInfoType
			{
				UserId = _UserID,
				UserPassword = _Password
			};

			System.ServiceModel.BasicHttpBinding tBinding = new System.ServiceModel.BasicHttpBinding();
			// Transport mode means HTTPS. WCF rejects an endpoint address with an http scheme when
			// this binding is used, so both configured endpoints must be https.
			tBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;

			// Opening and closing the channel are limited to one minute each. The receive timeout
			// of two hours leaves room for long replies.
			tBinding.CloseTimeout = new TimeSpan(0, 1, 0);
			tBinding.OpenTimeout = new TimeSpan(0, 1, 0);
			tBinding.ReceiveTimeout = new TimeSpan(2, 0, 0);
			tBinding.AllowCookies = false;
			tBinding.BypassProxyOnLocal = false;
			tBinding.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
			// Every message size and reader quota is raised to int.MaxValue so large replies are
			// not rejected by the far smaller WCF defaults (65536 bytes for
			// MaxReceivedMessageSize). Buffered mode holds the whole message in memory, and WCF
			// requires MaxBufferSize to equal MaxReceivedMessageSize there; both being
			// int.MaxValue meets that rule.
			tBinding.MaxBufferSize = int.MaxValue;
			tBinding.MaxBufferPoolSize = int.MaxValue;
			tBinding.MaxReceivedMessageSize = int.MaxValue;
			tBinding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
			tBinding.TextEncoding = Encoding.UTF8;
			tBinding.TransferMode = System.ServiceModel.TransferMode.Buffered;
			tBinding.UseDefaultWebProxy = true;
			tBinding.ReaderQuotas.MaxDepth = int.MaxValue;
			tBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
			tBinding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
			tBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
			tBinding.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.UserName;

			// The client is bound to the endpoint chosen above. Changing the mode later has no
			// effect unless Initialize runs again.
			_Service = new TransportationPortClient(tBinding, _EndpointAddress);
		}

		public long ResponseQueryInterval
		{
			get { return _ResponseQueryInterval; }
			set { _ResponseQueryInterval = value; }
		}

		/// <summary>
		/// This is the public entry point. On success or a SOAP fault it returns the response XML
		/// from WriteResponseXml. On any other failure it throws an Exception whose message is that
		/// same kind of response XML with its declaration removed, so callers have to read the
		/// error text from ex.Message.
		/// </summary>
		public string Run()
		{
			XmlDocument xmlDoc = null;
			string aResult = string.Empty;
			try
			{
				// ProcessRequest returns response XML both on success and on a SOAP fault. Only
				// other failures reach the catch below.
				aResult = ProcessRequest();

			}
			catch (Exception ex)
			{
				// Both timestamps are taken at the moment of failure, so this error response spans
				// no time. Its flag pair true,false differs from the success path (false,false)
				// and the SOAP-fault path (true,true) in ProcessRequest.
				aResult = daltebex.CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(ex.Message.ToString(), _ServiceName, DateTime.Now, DateTime.Now, true, false);
				aResult = daltebex.CommonX.USPSWebServices.XmlHelpers.RemoveXmlDeclaration(aResult);
				throw new Exception(aResult);
			}
			finally
			{
				if (xmlDoc != null)
				{
					xmlDoc = null;
				}
			}
			return aResult;
		}

		/// <summary>
		/// Requires a non-empty service name. It turns a SoapException into fault response XML and
		/// rethrows every other exception as a plain Exception carrying only the message text.
		/// </summary>
		protected string ProcessRequest()
		{
			// start is taken before CallServiceMethod, so a fault response's time span covers
			// schema loading as well as the service call.
			DateTime start = DateTime.Now;
			DateTime end = DateTime.Now;
			string aResult = string.Empty;

			// An empty name throws at once, before any schemas are loaded or any network call is
			// made; a null name would fail on Length.
			if (_ServiceName.Length > 0)
			{
				try
				{
					// A SoapException can come from the client itself or from CallServiceMethod's
					// rebuild of the fault read from the reply file. Both are handled the same
					// way.
					aResult = CallServiceMethod();
				}
				catch (System.Web.Services.Protocols.SoapException ex)
				{
					// POSTALONE! system errors
					// see USPS detail field for error number description
					end = DateTime.Now;
					// Only the trimmed text content of the fault detail is kept. Its element
					// structure is dropped before WriteResponseXml wraps it.
					aResult = ex.Detail.InnerText.ToString().Trim();
					aResult = daltebex.CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(aResult, _ServiceName, start, end, true, true);
					return aResult;
				}
				catch (Exception ex)
				{
					end = DateTime.Now;
					// aResult is still empty here because CallServiceMethod threw, so the new
					// message is just the trimmed original message. The original exception type
					// and stack are not attached.
					aResult += ex.Message.ToString().Trim();
					throw new Exception(aResult);
				}

			}
			else
			{
				throw new Exception(_ClassTitle + "ProcessRequest" + " - Method not specified");
			}
			return aResult;
		}

		/// <summary>
		/// Encodes the string as UTF-8 bytes in a MemoryStream so that a schema stored as a string
		/// resource can be read as XML. The reader is returned open and is read by XmlSchemaSet.Add
		/// in CallServiceMethod.
		/// </summary>
		public static XmlTextReader GetXmlTextReaderFromResource(String resource)
		{
			UTF8Encoding encoding = new UTF8Encoding();
			return new XmlTextReader(new MemoryStream(encoding.GetBytes(resource)));
		}

		/// <summary>
		/// Prepares the reply file names and the namespace prefixes, parses the request with the
		/// schema set, runs one operation helper, and maps failures using the reply file.
		/// </summary>
		protected string CallServiceMethod()
		{
			DateTime start = DateTime.Now;
			DateTime end = DateTime.Now;
			string aResult = string.Empty;

			// .SoapRequest.file
			String fnSoapReq = Guid.NewGuid().ToString() + "_MailXml16Request.xml";
			// .SoapResponse.file
			String fnSoapReply = Guid.NewGuid().ToString() + "_MailXml16Reply.xml";
			// The GUID prefix keeps the names unique per call. The names are relative, so they
			// resolve against the process's current directory. The same names are used below to
			// read the reply and to delete both files.
			_Service.SoapRequestFileName = fnSoapReq;
			_Service.SoapReplyFileName = fnSoapReply;


			// start is reset here, so the success response's time span covers schema loading and
			// the service call.
			start = DateTime.Now;
			// These prefixes control how response objects are serialized. Every helper receives
			// the same set.
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("mailxml_defs", "http://idealliance.org/Specs/mailxml16.0/mailxml_defs");
			ns.Add("mailxml_base", "http://idealliance.org/Specs/mailxml16.0/base");
			ns.Add("mailxml_id", "http://idealliance.org/Specs/mailxml16.0/mailxml_id");
			ns.Add("mailxml_tm", "http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			XmlDocument xmlDoc = new XmlDocument();
			// Parsing happens before the try, so malformed request XML goes straight to
			// ProcessRequest, bypassing both the reply-file handling and the cleanup in finally.
			xmlDoc.LoadXml(_Request);
			// Each Add reads one embedded schema under the namespace given. XmlSchemaSet.Add
			// throws if that namespace differs from the schema's targetNamespace, so a mismatch
			// here stops every request before the switch.
			xmlDoc.Schemas.Add("http://www.usps.com/postalone/services/UserAuthenticationSchema", GetXmlTextReaderFromResource(Resources.UserAuthenticationInfo));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_10_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_10_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml10.0/base", GetXmlTextReaderFromResource(Resources.mailxml_base_10_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_10_0C));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_11_0D));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_11_0D));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/base", GetXmlTextReaderFromResource(Resources.mailxml_base_11_0D));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_11_0D));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_12_0a));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_12_0a));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/base", GetXmlTextReaderFromResource(Resources.mailxml_base_12_0a));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/mailxml_id", GetXmlTextReaderFromResource(Resources.mailxml_id_12_0a));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_12_0a));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_12_0b));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_12_0b));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/base", GetXmlTextReaderFromResource(Resources.mailxml_base_12_0b));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/mailxml_id", GetXmlTextReaderFromResource(Resources.mailxml_id_12_0b));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_12_0b));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml13.0A/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_13_0A));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml13.0/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_13_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml13.0/base", GetXmlTextReaderFromResource(Resources.mailxml_base_13_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml13.0/mailxml_id", GetXmlTextReaderFromResource(Resources.mailxml_id_13_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_14_0A));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_14_0A));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/base", GetXmlTextReaderFromResource(Resources.mailxml_base_14_0A));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/mailxml_id", GetXmlTextReaderFromResource(Resources.mailxml_id_14_0A));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_14_0A));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml16.0/mailxml", GetXmlTextReaderFromResource(Resources.mailxml_16_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml16.0/mailxml_defs", GetXmlTextReaderFromResource(Resources.mailxml_defs_16_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml16.0/base", GetXmlTextReaderFromResource(Resources.mailxml_base_16_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml16.0/mailxml_id", GetXmlTextReaderFromResource(Resources.mailxml_id_16_0));
			xmlDoc.Schemas.Add("http://idealliance.org/Specs/mailxml16.0/mailxml_tm", GetXmlTextReaderFromResource(Resources.mailxml_tm_16_0));
			
			// Gets the request text and the assembled schema set. Its return value is not kept,
			// and anything it throws leaves before the try, as with LoadXml above.
			daltebex.CommonX.USPSWebServices.XmlHelpers.ReadXmlDocumentFromString(_Request, xmlDoc.Schemas);

			try
			{
				// Names are compared exactly and case-sensitively. The default case throws inside
				// the try, so the catch below decides what to rethrow by checking whether a reply
				// file exists.
				switch (_ServiceName)
				{
					case "DeliveryApptQueryRequest":
						aResult = _DeliveryApptQueryRequest(aResult, ns);
						break;
					case "DeliveryApptCreateRequest":
						aResult = _DeliveryApptCreateRequest(aResult, ns);
						break;
					case "DeliveryApptUpdateRequest":
						aResult = _DeliveryApptUpdateRequest(aResult, ns);
						break;
					case "DeliveryApptCancelRequest":
						aResult = _DeliveryApptCancelRequest(aResult, ns);
						break;
					case "DeliveryApptCancelCreateRequest":
						aResult = _DeliveryApptCancelCreateRequest(aResult, ns);
						break;
					case "AllDeliveryApptCloseoutRequest":
						aResult = _AllDeliveryApptCloseoutRequest(aResult, ns);
						break;
					case "DeliveryContentCreateRequest":
						aResult = _DeliveryContentCreateRequest(aResult, ns);
						break;
					case "DeliveryContentUpdateRequest":
						aResult = _DeliveryContentUpdateRequest(aResult, ns);
						break;
					case "DeliveryContentCancelRequest":
						aResult = _DeliveryContentCancelRequest(aResult, ns);
						break;
					case "StaleContentQueryRequest":
						aResult = _StaleContentQueryRequest(aResult, ns);
						break;
					case "USPSDeliveryContentUpdatedQueryRequest":
						aResult = _USPSDeliveryContentUpdatedQueryRequest(aResult, ns);
						break;
					case "DeliveryContentQueryRequest":
						aResult = _DeliveryContentQueryRequest(aResult, ns);
						break;
					case "MessageResponseRetrievalRequest":
						// The helper's serialized result is replaced by the SOAP Body element read
						// from the reply file, so the caller receives that Body element's XML and
						// not the helper's serialized output.
						aResult = _MessageResponseRetrievalRequest(aResult, ns);
						// Workaround USPS Web Service issue with retrieving a response
						if (File.Exists(fnSoapReply) == true)
						{
							XDocument xml = XDocument.Load(fnSoapReply);
							if (xml != null)
							{
								// The test looks for the literal text "soapenv:Body". A reply that
								// uses another prefix for the envelope namespace throws "No SOAP
								// Response" even when a Body is present.
								if (xml.ToString().Contains("soapenv:Body") == true)
								{
									XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
									XNamespace mailxml = "http://idealliance.org/Specs/mailxml10.0/mailxml";
									XName rootName = mailxml + "MessageResponseRetrievalResponse";
									// Element looks only at direct children of the root, so Body
									// must sit directly under the envelope. If it is missing,
									// ToString is called on null and throws, and the catch then
									// reloads the same file.
									aResult = xml.Root.Element(soapenv + "Body").ToString();
								}
								else { throw new Exception(_ClassTitle + " No SOAP Response"); }
							}
							else { throw new Exception(_ClassTitle + " No SOAP Response Body"); }
						}
						else { throw new Exception(_ClassTitle + " No SOAP Response File"); }
						break;
					case "DeliveryApptShellCreateRequest":
						aResult = _DeliveryApptShellCreateRequest(aResult, ns);
						break;
					case "DeliveryApptShellUpdateRequest":
						aResult = _DeliveryApptShellUpdateRequest(aResult, ns);
						break;
					case "DeliveryApptShellCancelRequest":
						aResult = _DeliveryApptShellCancelRequest(aResult, ns);
						break;
					case "RecurringApptQueryRequest":
						aResult = _RecurringApptQueryRequest(aResult, ns);
						break;
					case "ContainerStatusQueryRequest":
						aResult = _ContainerStatusQueryRequest(aResult, ns);
						break;
					case "CustomerSupplierAgreementQueryRequest":
						aResult = _CustomerSupplierAgreementQueryRequest(aResult, ns);
						break;
					case "PartnerApptQueryRequest":
						aResult = _PartnerApptQueryRequest(aResult, ns);
						break;
					case "PartnerContentAssignmentRequest":
						aResult = _PartnerContentAssignmentRequest(aResult, ns);
						break;
					default:
						// This is thrown inside the try, so it also passes through the reply-file
						// check in the catch.
						throw new Exception(_ClassTitle + "CallServiceMethod_Testing" + " - Method unknown");
				}

				end = DateTime.Now;
				// On success both timestamps bracket schema loading and the call, and the flags
				// are false,false.
				aResult = daltebex.CommonX.USPSWebServices.XmlHelpers.WriteResponseXml(aResult, _ServiceName, start, end, false, false);

			}
			catch (Exception ex)
			{
				// When a call fails after the reply was captured, the SOAP fault detail in the
				// file takes the place of the client exception, as a SoapException that
				// ProcessRequest returns as the fault response. Without a reply file the original
				// exception is rethrown unchanged.
				if (File.Exists(fnSoapReply) == true)
				{
					// The reply file is reloaded only to look for a fault. If the file is not
					// well-formed XML, Load throws from inside this catch, and that exception
					// replaces ex.
					XDocument xml = XDocument.Load(fnSoapReply);
					if (xml != null)
					{
						// Like the Body test above, this checks for the literal prefix text
						// "soapenv:Fault".
						if (xml.ToString().Contains("soapenv:Fault") == true)
						{
							XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
							// FirstOrDefault yields null when the Fault has no unqualified
							// "detail" child element. In that case an empty detail is passed.
							XElement detail = xml.Descendants(soapenv + "Fault")
								.Descendants("detail")
								.FirstOrDefault() ?? new XElement("detail");
							// The string cast joins all text under detail with no separator. For
							// example, a detail holding code "5" and text "Bad" gives "5Bad", and
							// that becomes both the message and the Detail.InnerText that
							// ProcessRequest reads.
							throw new System.Web.Services.Protocols.SoapException((string)detail, System.Web.Services.Protocols.SoapException.ServerFaultCode, null, new XmlDocument().ReadNode(detail.CreateReader()));
						}
						else { throw new Exception(_ClassTitle, ex); }
					}
					else { throw new Exception(_ClassTitle, ex); }
				}
				else { throw ex; }
			}
			finally
			{
				// These steps run on success and on failure, after the result or exception is
				// already decided. Each existing file adds a 500 ms pause before its delete, so
				// leaving both files costs about one second. An exception from Delete would
				// replace the pending result or exception.
				if (File.Exists(fnSoapReq) == true)
				{
					Thread.Sleep(500);
					File.Delete(fnSoapReq);
				}
				if (File.Exists(fnSoapReply) == true)
				{
					Thread.Sleep(500);
					File.Delete(fnSoapReply);
				}
			}

			return aResult;
		}

		/// <summary>
		/// Each operation helper follows this pattern: it builds the versioned wrapper, attaches
		/// _Auth, deserializes _Request into the typed request, calls the matching client operation
		/// and serializes the typed response with ns. The incoming aResult is overwritten.
		/// </summary>
		private String _DeliveryApptQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptQueryRequest_161 oRaw = new DeliveryApptQueryRequest_161();
			oRaw.DeliveryApptQueryRequest_16 = new DeliveryApptQueryRequest_16();
			oRaw.DeliveryApptQueryRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryApptQueryRequest_16.DeliveryApptQueryRequest = new DeliveryApptQueryRequest();
			// The request root must be in the mailxml16.0 mailxml_tm namespace, because that is
			// the namespace given for deserialization.
			oRaw.DeliveryApptQueryRequest_16.DeliveryApptQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryApptQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryApptQueryResponse_16 oRawResp = new DeliveryApptQueryResponse_16();
			// A SOAP fault or transport error from this call propagates to CallServiceMethod's
			// catch, where the reply file is examined.
			oRawResp.DeliveryApptQueryResponse = _Service.DeliveryApptQuery_16(oRaw.DeliveryApptQueryRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryApptQueryResponse>(
				oRawResp.DeliveryApptQueryResponse, ns);
			return aResult;
		}

		private String _DeliveryApptCreateRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptCreateRequest_161 oRaw = new DeliveryApptCreateRequest_161();
			oRaw.DeliveryApptCreateRequest_16 = new DeliveryApptCreateRequest_16();
			oRaw.DeliveryApptCreateRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryApptCreateRequest_16.DeliveryApptCreateRequest = new DeliveryApptCreateRequest();
			oRaw.DeliveryApptCreateRequest_16.DeliveryApptCreateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryApptCreateRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryApptCreateResponse_16 oRawResp = new DeliveryApptCreateResponse_16();
			// Same pattern as the query helper. Only the wrapper, request, response and client
			// operation types change.
			oRawResp.DeliveryApptCreateResponse = _Service.DeliveryApptCreate_16(oRaw.DeliveryApptCreateRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryApptCreateResponse>(
				oRawResp.DeliveryApptCreateResponse, ns);
			return aResult;
		}

		private String _DeliveryApptUpdateRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptUpdateRequest_161 oRaw = new DeliveryApptUpdateRequest_161();
			oRaw.DeliveryApptUpdateRequest_16 = new DeliveryApptUpdateRequest_16();
			oRaw.DeliveryApptUpdateRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryApptUpdateRequest_16.DeliveryApptUpdateRequest = new DeliveryApptUpdateRequest();
			oRaw.DeliveryApptUpdateRequest_16.DeliveryApptUpdateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryApptUpdateRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryApptUpdateResponse_16 oRawResp = new DeliveryApptUpdateResponse_16();
			oRawResp.DeliveryApptUpdateResponse = _Service.DeliveryApptUpdate_16(oRaw.DeliveryApptUpdateRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryApptUpdateResponse>(
				oRawResp.DeliveryApptUpdateResponse, ns);
			return aResult;
		}

		private String _DeliveryApptCancelRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptCancelRequest_161 oRaw = new DeliveryApptCancelRequest_161();
			oRaw.DeliveryApptCancelRequest_16 = new DeliveryApptCancelRequest_16();
			oRaw.DeliveryApptCancelRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryApptCancelRequest_16.DeliveryApptCancelRequest = new DeliveryApptCancelRequest();
			oRaw.DeliveryApptCancelRequest_16.DeliveryApptCancelRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryApptCancelRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryApptCancelResponse_16 oRawResp = new DeliveryApptCancelResponse_16();
			oRawResp.DeliveryApptCancelResponse = _Service.DeliveryApptCancel_16(oRaw.DeliveryApptCancelRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryApptCancelResponse>(
				oRawResp.DeliveryApptCancelResponse, ns);
			return aResult;
		}

		private String _DeliveryApptCancelCreateRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptCancelCreateRequest_161 oRaw = new DeliveryApptCancelCreateRequest_161();
			oRaw.DeliveryApptCancelCreateRequest_16 = new DeliveryApptCancelCreateRequest_16();
			oRaw.DeliveryApptCancelCreateRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryApptCancelCreateRequest_16.DeliveryApptCancelCreateRequest = new DeliveryApptCancelCreateRequest();
			oRaw.DeliveryApptCancelCreateRequest_16.DeliveryApptCancelCreateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryApptCancelCreateRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryApptCancelCreateResponse_16 oRawResp = new DeliveryApptCancelCreateResponse_16();
			// The cancel-create operation is sent as one request and answered with one response,
			// like the other helpers.
			oRawResp.DeliveryApptCancelCreateResponse = _Service.DeliveryApptCancelCreate_16(oRaw.DeliveryApptCancelCreateRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryApptCancelCreateResponse>(
				oRawResp.DeliveryApptCancelCreateResponse, ns);
			return aResult;
		}

		private String _AllDeliveryApptCloseoutRequest(String aResult, XmlSerializerNamespaces ns)
		{
			AllDeliveryApptCloseoutRequest_161 oRaw = new AllDeliveryApptCloseoutRequest_161();
			oRaw.AllDeliveryApptCloseoutRequest_16 = new AllDeliveryApptCloseoutRequest_16();
			oRaw.AllDeliveryApptCloseoutRequest_16.AuthenticationInfo = _Auth;
			oRaw.AllDeliveryApptCloseoutRequest_16.AllDeliveryApptCloseoutRequest = new AllDeliveryApptCloseoutRequest();
			oRaw.AllDeliveryApptCloseoutRequest_16.AllDeliveryApptCloseoutRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<AllDeliveryApptCloseoutRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			// The response type here is AllApptCloseoutResponse, whose name does not mirror the
			// request type's name.
			AllApptCloseoutResponse_16 oRawResp = new AllApptCloseoutResponse_16();
			oRawResp.AllApptCloseoutResponse = _Service.AllDeliveryApptCloseout_16(oRaw.AllDeliveryApptCloseoutRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<AllApptCloseoutResponse>(
				oRawResp.AllApptCloseoutResponse, ns);
			return aResult;
		}

		private String _DeliveryContentCreateRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryContentCreateRequest_161 oRaw = new DeliveryContentCreateRequest_161();
			oRaw.DeliveryContentCreateRequest_16 = new DeliveryContentCreateRequest_16();
			oRaw.DeliveryContentCreateRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryContentCreateRequest_16.DeliveryContentCreateRequest = new DeliveryContentCreateRequest();
			oRaw.DeliveryContentCreateRequest_16.DeliveryContentCreateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryContentCreateRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryContentCreateResponse_16 oRawResp = new DeliveryContentCreateResponse_16();
			oRawResp.DeliveryContentCreateResponse = _Service.DeliveryContentCreate_16(oRaw.DeliveryContentCreateRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryContentCreateResponse>(
				oRawResp.DeliveryContentCreateResponse, ns);

			return aResult;
		}

		private String _DeliveryContentUpdateRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryContentUpdateRequest_161 oRaw = new DeliveryContentUpdateRequest_161();
			oRaw.DeliveryContentUpdateRequest_16 = new DeliveryContentUpdateRequest_16();
			oRaw.DeliveryContentUpdateRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryContentUpdateRequest_16.DeliveryContentUpdateRequest = new DeliveryContentUpdateRequest();
			oRaw.DeliveryContentUpdateRequest_16.DeliveryContentUpdateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryContentUpdateRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryContentUpdateResponse_16 oRawResp = new DeliveryContentUpdateResponse_16();
			oRawResp.DeliveryContentUpdateResponse = _Service.DeliveryContentUpdate_16(oRaw.DeliveryContentUpdateRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryContentUpdateResponse>(
				oRawResp.DeliveryContentUpdateResponse, ns);
			return aResult;
		}

		private String _DeliveryContentCancelRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryContentCancelRequest_161 oRaw = new DeliveryContentCancelRequest_161();
			oRaw.DeliveryContentCancelRequest_16 = new DeliveryContentCancelRequest_16();
			oRaw.DeliveryContentCancelRequest_16.AuthenticationInfo = _Auth;
			// Ordinal Replace renames both the opening and closing tags, for example
			// "<mailxml_tm:DeliveryContentCancelRequest>" becomes
			// "<deliveryContentCancelRequestType>". It matches only the literal mailxml_tm prefix,
			// and it rewrites the shared _Request field, so a later Run on this instance works
			// from the rewritten text.
			_Request = _Request.Replace("mailxml_tm:DeliveryContentCancelRequest", "deliveryContentCancelRequestType");
			oRaw.DeliveryContentCancelRequest_16.DeliveryContentCancelRequest = new deliveryContentCancelRequestType();
			// The empty namespace fits the renamed root, which no longer carries the mailxml_tm
			// prefix.
			oRaw.DeliveryContentCancelRequest_16.DeliveryContentCancelRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<deliveryContentCancelRequestType>(_Request, @"");
			DeliveryContentCancelResponse_16 oRawResp = new DeliveryContentCancelResponse_16();
			oRawResp.DeliveryContentCancelResponse = _Service.DeliveryContentCancel_16(oRaw.DeliveryContentCancelRequest_16);
			// The response is serialized with deliveryContentCancelResponseType as its declared
			// type.
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<deliveryContentCancelResponseType>(
				oRawResp.DeliveryContentCancelResponse, ns);
			return aResult;
		}

		private String _StaleContentQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			StaleContentQueryRequest_161 oRaw = new StaleContentQueryRequest_161();
			oRaw.StaleContentQueryRequest_16 = new StaleContentQueryRequest_16();
			oRaw.StaleContentQueryRequest_16.AuthenticationInfo = _Auth;
			oRaw.StaleContentQueryRequest_16.StaleContentQueryRequest = new StaleContentQueryRequest();
			oRaw.StaleContentQueryRequest_16.StaleContentQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<StaleContentQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			StaleContentQueryResponse_16 oRawResp = new StaleContentQueryResponse_16();
			oRawResp.StaleContentQueryResponse = _Service.StaleContentQuery_16(oRaw.StaleContentQueryRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<StaleContentQueryResponse>(
				oRawResp.StaleContentQueryResponse, ns);
			return aResult;
		}

		private String _USPSDeliveryContentUpdatedQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			USPSDeliveryContentUpdatedQueryRequest_161 oRaw = new USPSDeliveryContentUpdatedQueryRequest_161();
			oRaw.USPSDeliveryContentUpdatedQueryRequest_16 = new USPSDeliveryContentUpdatedQueryRequest_16();
			oRaw.USPSDeliveryContentUpdatedQueryRequest_16.AuthenticationInfo = _Auth;
			oRaw.USPSDeliveryContentUpdatedQueryRequest_16.USPSDeliveryContentUpdatedQueryRequest = new USPSDeliveryContentUpdatedQueryRequest();
			oRaw.USPSDeliveryContentUpdatedQueryRequest_16.USPSDeliveryContentUpdatedQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<USPSDeliveryContentUpdatedQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			USPSDeliveryContentUpdatedQueryResponse_16 oRawResp = new USPSDeliveryContentUpdatedQueryResponse_16();
			// Deserialized and called like the other 16.0 query helpers, so the same mailxml_tm
			// namespace rule applies to the request root.
			oRawResp.USPSDeliveryContentUpdatedQueryResponse = _Service.USPSDeliveryContentUpdatedQuery_16(oRaw.USPSDeliveryContentUpdatedQueryRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<USPSDeliveryContentUpdatedQueryResponse>(
				oRawResp.USPSDeliveryContentUpdatedQueryResponse, ns);
			return aResult;
		}

		private String _DeliveryContentQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			DeliveryContentQueryRequest_161 oRaw = new DeliveryContentQueryRequest_161();
			oRaw.DeliveryContentQueryRequest_16 = new DeliveryContentQueryRequest_16();
			oRaw.DeliveryContentQueryRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryContentQueryRequest_16.DeliveryContentQueryRequest = new DeliveryContentQueryRequest();
			oRaw.DeliveryContentQueryRequest_16.DeliveryContentQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryContentQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryContentQueryResponse_16 oRawResp = new DeliveryContentQueryResponse_16();
			oRawResp.DeliveryContentQueryResponse = _Service.DeliveryContentQuery_16(oRaw.DeliveryContentQueryRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryContentQueryResponse>(
				oRawResp.DeliveryContentQueryResponse, ns);
			return aResult;
		}

		private String _MessageResponseRetrievalRequest(String aResult, XmlSerializerNamespaces ns)
		{
			MessageResponseRetrievalRequest_161 oRaw = new MessageResponseRetrievalRequest_161();
			oRaw.MessageResponseRetrievalRequest_16 = new MessageResponseRetrievalRequest_16();
			oRaw.MessageResponseRetrievalRequest_16.AuthenticationInfo = _Auth;
			oRaw.MessageResponseRetrievalRequest_16.MessageResponseRetrievalRequest = new MessageResponseRetrievalRequest();
			// Unlike the other 16.0 helpers, this one deserializes with the mailxml16.0 mailxml
			// namespace and not mailxml_tm, so the request root must use that namespace.
			oRaw.MessageResponseRetrievalRequest_16.MessageResponseRetrievalRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<MessageResponseRetrievalRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml");

			MessageResponseRetrievalResponse_16 oRawResp = new MessageResponseRetrievalResponse_16();
			// The operation's result is an object array and is serialized as one.
			// CallServiceMethod then replaces this string with the Body taken from the reply file.
			oRawResp.MessageResponseRetrievalResponse = _Service.MessageResponseRetrieval_16(oRaw.MessageResponseRetrievalRequest_16);
			oRawResp.MessageResponseRetrievalResponse[0] = new object();
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<object[]>(
				oRawResp.MessageResponseRetrievalResponse, ns);
			return aResult;
		}

		private string _DeliveryApptShellCreateRequest(string aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptShellCreateRequest_161 oRaw = new DeliveryApptShellCreateRequest_161();
			oRaw.DeliveryApptShellCreateRequest_16 = new DeliveryApptShellCreateRequest_16();
			oRaw.DeliveryApptShellCreateRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryApptShellCreateRequest_16.DeliveryApptShellCreateRequest = new DeliveryApptShellCreateRequest();
			oRaw.DeliveryApptShellCreateRequest_16.DeliveryApptShellCreateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryApptShellCreateRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryApptShellCreateResponse_16 oRawResp = new DeliveryApptShellCreateResponse_16();
			// Shell create follows the common helper pattern with the mailxml_tm namespace.
			oRawResp.DeliveryApptShellCreateResponse = _Service.DeliveryApptShellCreate_16(oRaw.DeliveryApptShellCreateRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryApptShellCreateResponse>(
				oRawResp.DeliveryApptShellCreateResponse, ns);

			return aResult;
		}

		private string _DeliveryApptShellUpdateRequest(string aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptShellUpdateRequest_161 oRaw = new DeliveryApptShellUpdateRequest_161();
			oRaw.DeliveryApptShellUpdateRequest_16 = new DeliveryApptShellUpdateRequest_16();
			oRaw.DeliveryApptShellUpdateRequest_16.AuthenticationInfo = _Auth;
			oRaw.DeliveryApptShellUpdateRequest_16.DeliveryApptShellUpdateRequest = new DeliveryApptShellUpdateRequest();
			oRaw.DeliveryApptShellUpdateRequest_16.DeliveryApptShellUpdateRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<DeliveryApptShellUpdateRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			DeliveryApptShellUpdateResponse_16 oRawResp = new DeliveryApptShellUpdateResponse_16();
			oRawResp.DeliveryApptShellUpdateResponse = _Service.DeliveryApptShellUpdate_16(oRaw.DeliveryApptShellUpdateRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<DeliveryApptShellUpdateResponse>(
				oRawResp.DeliveryApptShellUpdateResponse, ns);
			return aResult;
		}

		private string _DeliveryApptShellCancelRequest(string aResult, XmlSerializerNamespaces ns)
		{
			DeliveryApptShellCancelRequest_161 oRaw = new DeliveryApptShellCancelRequest_161();
			oRaw.DeliveryApptShellCancelRequest_16 = new DeliveryApptShellCancelRequest_16();
			oRaw.DeliveryApptShellCancelRequest_16.AuthenticationInfo = _Auth;
			// Same tag rename as the content-cancel helper, limited to the literal mailxml_tm
			// prefix. It also rewrites _Request in place, so later calls on this instance see the
			// renamed root.
			_Request = _Request.Replace("mailxml_tm:DeliveryApptShellCancelRequest", "deliveryApptShellCancelRequestType");
			oRaw.DeliveryApptShellCancelRequest_16.DeliveryApptShellCancelRequest = new deliveryApptShellCancelRequestType();
			// The empty namespace matches the renamed root element.
			oRaw.DeliveryApptShellCancelRequest_16.DeliveryApptShellCancelRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<deliveryApptShellCancelRequestType>(_Request, @"");

			DeliveryApptShellCancelResponse_16 oRawResp = new DeliveryApptShellCancelResponse_16();
			oRawResp.DeliveryApptShellCancelResponse = _Service.DeliveryApptShellCancel_16(oRaw.DeliveryApptShellCancelRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<deliveryApptShellCancelResponseType>(
				oRawResp.DeliveryApptShellCancelResponse, ns);
			return aResult;
		}

		private String _RecurringApptQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			RecurringApptQueryRequest_161 oRaw = new RecurringApptQueryRequest_161();
			oRaw.RecurringApptQueryRequest_16 = new RecurringApptQueryRequest_16();
			oRaw.RecurringApptQueryRequest_16.AuthenticationInfo = _Auth;
			oRaw.RecurringApptQueryRequest_16.RecurringApptQueryRequest = new RecurringApptQueryRequest();
			oRaw.RecurringApptQueryRequest_16.RecurringApptQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<RecurringApptQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			RecurringApptQueryResponse_16 oRawResp = new RecurringApptQueryResponse_16();
			oRawResp.RecurringApptQueryResponse = _Service.RecurringApptQuery_16(oRaw.RecurringApptQueryRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<RecurringApptQueryResponse>(
				oRawResp.RecurringApptQueryResponse, ns);
			return aResult;
		}

		private String _ContainerStatusQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			// This helper alone uses the 11.0D wrapper and the ContainerStatusQuery_11D operation;
			// every other helper uses the 16.0 types.
			ContainerStatusQueryRequest_11D1 oRaw = new ContainerStatusQueryRequest_11D1();
			oRaw.ContainerStatusQueryRequest_11D = new ContainerStatusQueryRequest_11D();
			oRaw.ContainerStatusQueryRequest_11D.AuthenticationInfo = _Auth;
			oRaw.ContainerStatusQueryRequest_11D.ContainerStatusQueryRequest = new ContainerStatusQueryRequest();
			// It deserializes with the mailxml11.0D/mailxml_tm namespace, so the request root has
			// to carry exactly that namespace.
			oRaw.ContainerStatusQueryRequest_11D.ContainerStatusQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<ContainerStatusQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml11.0D/mailxml_tm");

			ContainerStatusQueryResponse_11D oRawResp = new ContainerStatusQueryResponse_11D();
			// The 11.0D response is serialized with the same ns prefixes, which name only 16.0
			// namespaces.
			oRawResp.ContainerStatusQueryResponse = _Service.ContainerStatusQuery_11D(oRaw.ContainerStatusQueryRequest_11D);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<ContainerStatusQueryResponse>(
				oRawResp.ContainerStatusQueryResponse, ns);
			return aResult;
		}
		
		private String _CustomerSupplierAgreementQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			CustomerSupplierAgreementQueryRequest_161 oRaw = new CustomerSupplierAgreementQueryRequest_161();
			oRaw.CustomerSupplierAgreementQueryRequest_16 = new CustomerSupplierAgreementQueryRequest_16();
			oRaw.CustomerSupplierAgreementQueryRequest_16.AuthenticationInfo = _Auth;
			oRaw.CustomerSupplierAgreementQueryRequest_16.CustomerSupplierAgreementQueryRequest = new CustomerSupplierAgreementQueryRequest();
			oRaw.CustomerSupplierAgreementQueryRequest_16.CustomerSupplierAgreementQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<CustomerSupplierAgreementQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			CustomerSupplierAgreementQueryResponse_16 oRawResp = new CustomerSupplierAgreementQueryResponse_16();
			// Same pattern and namespace rule as the other 16.0 query helpers.
			oRawResp.CustomerSupplierAgreementQueryResponse = _Service.CustomerSupplierAgreementQuery_16(oRaw.CustomerSupplierAgreementQueryRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<CustomerSupplierAgreementQueryResponse>(
				oRawResp.CustomerSupplierAgreementQueryResponse, ns);
			return aResult;
		}

		private String _PartnerApptQueryRequest(String aResult, XmlSerializerNamespaces ns)
		{
			PartnerApptQueryRequest_161 oRaw = new PartnerApptQueryRequest_161();
			oRaw.PartnerApptQueryRequest_16 = new PartnerApptQueryRequest_16();
			oRaw.PartnerApptQueryRequest_16.AuthenticationInfo = _Auth;
			oRaw.PartnerApptQueryRequest_16.PartnerApptQueryRequest = new PartnerApptQueryRequest();
			oRaw.PartnerApptQueryRequest_16.PartnerApptQueryRequest = daltebex.Helpers.Data.Serialization.XmlDeserialize<PartnerApptQueryRequest>(_Request, @"http://idealliance.org/Specs/mailxml16.0/mailxml_tm");

			PartnerApptQueryResponse_16 oRawResp = new PartnerApptQueryResponse_16();
			// Same pattern and namespace rule as the other 16.0 query helpers.
			oRawResp.PartnerApptQueryResponse = _Service.PartnerApptQuery_16(oRaw.PartnerApptQueryRequest_16);
			aResult = daltebex.Helpers.Data.Serialization.XmlSerialize<PartnerApptQueryResponse>(
				oRawResp.PartnerApptQueryResponse, ns);
			return aResult;
		}

		private String _PartnerContentAssignmentRequest(String aResult, XmlSerializerNamespaces ns)
		{
			return aResult;
		}

	}
}
