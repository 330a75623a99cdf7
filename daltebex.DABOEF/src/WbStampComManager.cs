/*
 * Turns a parsed XML request into a call on a SOAP postage web service and wraps the answer in an
 * XElement. CallStampServise parses the requested method name and maps the request's Param node
 * into service types through the Map and Convert helpers. It then packs credentials, method and
 * mapped parameter into a WbStampCredentials, which CallStampDotComServise dispatches to a Call
 * method. Every Call method first runs CallAuthenticateUser, which reuses an authenticator already
 * held or logs in with credentials, and then calls the service through one lazily created client.
 * Serialized results have their namespace attributes stripped and are placed under ResponseData in
 * Response, while failures are collected in Errors. The image path and image type live in static
 * fields that are set during mapping and read while creating an indicium, so mapping must run
 * before that call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Targets;
using daltebex.DABOEF.ServiceStampComTest;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using wbXMLRequest;
using AddOnV4 = daltebex.DABOEF.ServiceStampComTest.AddOnV4;
using AddOnTypeV4 = daltebex.DABOEF.ServiceStampComTest.AddOnTypeV4;
using Address = daltebex.DABOEF.ServiceStampComTest.Address;
using CustomsLine = daltebex.DABOEF.ServiceStampComTest.CustomsLine;
using CustomsV2 = daltebex.DABOEF.ServiceStampComTest.CustomsV2;
using ContentTypeV2 = daltebex.DABOEF.ServiceStampComTest.ContentTypeV2;
using Credentials = daltebex.DABOEF.ServiceStampComTest.Credentials;
using EltronPrinterDPIType = daltebex.DABOEF.ServiceStampComTest.EltronPrinterDPIType;
using ImageType = daltebex.DABOEF.ServiceStampComTest.ImageType;
using NonDeliveryOption = daltebex.DABOEF.ServiceStampComTest.NonDeliveryOption;
using PackageTypeV6 = daltebex.DABOEF.ServiceStampComTest.PackageTypeV6;
using ServiceType = daltebex.DABOEF.ServiceStampComTest.ServiceType;
using UrlType = daltebex.DABOEF.ServiceStampComTest.UrlType;
using RateV11 = daltebex.DABOEF.ServiceStampComTest.RateV11;

namespace daltebex.DABOEF
{
    /// <summary>
    /// This is a Manager class used to call the Integration Guide methods of the StampComWebService.
    /// </summary>
    public class WbStampComManager
    {
        #region Properties

        /// <summary>
        /// Looks up the key StampsComServiceUrl in the settings, passing a fixed service address
        /// along with it. The value is read when _remoteAddress is initialised, so a settings
        /// change affects only managers created afterwards.
        /// </summary>
        private static string WebServiceUrl
        {
            get
            {
                return MiscSettings.Get("StampsComServiceUrl", "https://swsim.testing.stamps.com/swsim/swsimv29.asmx");
            }
        }
        /// <summary>
        /// Built from WebServiceUrl when the manager is created and used by the single client held
        /// in _service, so every call made by one manager goes to the same endpoint.
        /// </summary>
        private readonly EndpointAddress _remoteAddress = new EndpointAddress(WebServiceUrl);

        /// <summary>
        /// Static, so it is shared by all managers. ConverImage overwrites it while a
        /// CreateIndicium request is mapped, and CallCreateIndicium reads it to choose the saved
        /// image's extension; it is Jpg until the first mapping.
        /// </summary>
        private static ImageType _localImageType = ImageType.Jpg;

        /// <summary>
        /// Relative default log file. CallStampServise replaces it with the request's
        /// LogFullNamePath when one is given, and CallCreateIndicium uses it, minus its extension,
        /// as the base name of a saved image when the request supplied no image path.
        /// </summary>
        private string _logPath = @"Logs\LogStampCom.log";
        /// <summary>
        /// SOAP client created by whichever Call method runs first (the ?? assignments) and reused
        /// afterwards, so one manager keeps one channel for all its calls.
        /// </summary>
        private SwsimV29Soap _service;

        private readonly BasicHttpBinding _binding;

        public WbStampComManager()
        {
            // Transport security requires an https endpoint. The size limits are raised to
            // int.MaxValue because responses such as CreateIndicium carry image bytes, which the
            // binding's default 64 KB receive limit would reject; MaxDepth 32 bounds the XML
            // nesting depth of a message.
            _binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
            {
                AllowCookies = true,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = new XmlDictionaryReaderQuotas
                {
                    MaxDepth = 32,
                    MaxArrayLength = int.MaxValue,
                    MaxStringContentLength = int.MaxValue
                }
            };
        }

        /// <summary>
        /// Success notes appended by the Call methods, each prefixed with a newline. Nothing clears
        /// it, so it grows over every call made on one instance.
        /// </summary>
        private string _resultMessage = string.Empty;

        /// <summary>
        /// Collects error text from every stage. Nothing here clears it, so a reused manager also
        /// reports the errors of earlier requests.
        /// </summary>
        private readonly List<string> _errors = new List<string>();

        /// <summary>
        /// Written as the ResponseType attribute of Response. CallAuthenticateUser sets it first
        /// and each other Call method overwrites it after authenticating, so the attribute names
        /// the last Call step that got that far.
        /// </summary>
        private string _responseValue = string.Empty;
        /// <summary>
        /// Static, shared by all managers. MapCreateIndicium sets it from the request's
        /// ImageFullNamePath or to empty; CallCreateIndicium fills in a generated path when it is
        /// empty, saves the image there, and sets it back to null on success.
        /// </summary>
        private static string ImagePath { get; set; }

        /// <summary>
        /// Wrapper over the static _localImageType, so a value set through ConverImage is seen by
        /// every manager in the process.
        /// </summary>
        private static ImageType LocalImageType
        {
            get { return _localImageType; }
            set { _localImageType = value; }
        }

        /// <summary>
        /// Rebuilt by CallStampDotComServise when that call gets past its switch without throwing.
        /// Of its ResponseData, ProcessResult and ProcessStatusMsg children, only ResponseData is
        /// filled in this class.
        /// </summary>
        public XElement Response { get; set; }

        public string ResultMessage
        {
            get { return _resultMessage; }
        }

        public List<string> Errors
        {
            get { return _errors; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Maps the XML request and calls the requested web-service method.
        /// </summary>
        /// <param name="request"></param>
        public bool CallStampServise(wbXMLRequest.wbNPS.StampDotComLocalType request)
        {
            bool methodResult = true;

            // A null or empty LogFullNamePath keeps the current _logPath: the default on a new
            // manager, or the path of an earlier request on a reused one.
            if (request.LogFullNamePath != null 
                && !string.IsNullOrEmpty(request.LogFullNamePath))
            {
                _logPath = request.LogFullNamePath;
            }

            // Sets up the StampComMain file target before anything is logged. CreateFileTarget
            // returns early when a target with that name already exists, so the file named by the
            // first request in a process stays in use even if a later request names another path.
            CreateFileTarget("StampComMain", _logPath);

            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            try
            {
                // A missing LoggedInAs node stops the request before the method name is read, and
                // no service call is made.
                if (request.LoggedInAs != null)
                {
                    var xmlCredentials = request.LoggedInAs;
                    Methods serviseMethod;
                    // The parse is case-insensitive, so "getrates" selects GetRates. Enum.TryParse
                    // also accepts numeric text: a number matching a defined member selects it,
                    // and any other number ends in the default branch below.
                    if (Enum.TryParse(request.MethodRequested, true, out serviseMethod))
                    {
                        object param;
                        switch (serviseMethod)
                        {
                            // These two methods take no mapped parameter, so request.Param.None is
                            // passed through as it is. A null Param throws a
                            // NullReferenceException here, which the outer catch records as a
                            // [CallStampServise] error.
                            case Methods.AuthenticateUser:
                            case Methods.GetAccountInfo:
                                var obj = request.Param.None;
                                param = obj;
                                break;

                            // Each Map helper throws when its part of Param is missing. The
                            // exception is caught below, so the request returns false with the
                            // message in Errors.
                            case Methods.CancelIndicium:
                                param = MapCancelIndicium(request);
                                break;

                            case Methods.CleanseAddress:
                                param = MapAddress(request);
                                break;

                            case Methods.CreateIndicium:
                                param = MapCreateIndicium(request);
                                break;

                            case Methods.GetRates:
                                param = MapRate(request);
                                break;

                            case Methods.GetURL:
                                param = MapUrl(request);
                                break;

                            case Methods.AuthenticateWithTransferAuthenticator:
                            case Methods.CarrierPickup:
                            case Methods.ChangePassword:
                            case Methods.ChangePlan:
                            case Methods.CreateEnvelopeIndicium:
                            case Methods.CreateNetStampsIndicia:
                            case Methods.CreateScanForm:
                            case Methods.CreateTestIndicium:
                            case Methods.CreateUnfundedIndicium:
                            case Methods.EnumCostCodes:
                            case Methods.EnumNetStampsLayouts:
                            case Methods.FinishPasswordReset:
                            case Methods.FundUnfundedIndicium:
                            case Methods.GetChangePlanStatus:
                            case Methods.GetCodewordQuestions:
                            case Methods.GetNetStampsImages:
                            case Methods.GetPurchaseStatus:
                            case Methods.PlaceOrder:
                            case Methods.PriceOrder:
                            case Methods.PurchasePostage:
                            case Methods.RegisterAccount:
                            case Methods.ResubmitPurchase:
                            case Methods.StartPasswordReset:
                            case Methods.TrackShipment:
                            case Methods.VoidUnfundedIndicium:
                                // Known service methods with no mapping are refused here, before
                                // any credentials are built or any network call is made.
                                _errors.Add("Calling this Method does not implemented.");
                                return false;

                            default:
                                _errors.Add("Incorrect Method Name.");
                                return false;
                        }

                        // The constructor throws on bad credential data (a missing credentials
                        // node, IntegrationID, username or password), and that also ends in the
                        // catch below.
                        var credentials = new WbStampCredentials(xmlCredentials, serviseMethod, param);

                        // The result of the whole request is the result of this call, which also
                        // builds Response.
                        methodResult = CallStampDotComServise(credentials);
                    }
                    else
                    {
                        _errors.Add("Incorrect Method Name.");
                        methodResult = false;
                    }
                }
                else
                {
                    NLogger.Error("Error: Credentials can not be NULL.");
                    _errors.Add("Error: Credentials can not be NULL.");
                    methodResult = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from mapping, credential building or dispatch becomes an Errors
                // entry and a false result, so nothing propagates to the caller.
                _errors.Add(string.Format("[CallStampServise] Method Failed: {0}", ex.Message));
                methodResult = false;
            }

            return methodResult;
        }

        /// <summary>
        /// Calls the web-service method named in the credentials and adds its result to the Response xml.
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns></returns>
        public bool CallStampDotComServise(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            bool methodResult = true;
            // Starts non-null. The CreateIndicium branch keeps this initial object because it
            // returns a string, so the null check after the switch only catches Call methods that
            // handled their own error and returned null.
            object response = new object();
            string serializedResponse = string.Empty;
            try
            {
                // Each branch calls the matching Call method and serializes its typed response to
                // XML. Only the AuthenticateUser result is also written to the log, at Info level.
                switch (credentials.MethodName)
                {
                    case Methods.AuthenticateUser:
                        var authenticateUserResponse = CallAuthenticateUser(credentials);
                        response = authenticateUserResponse;
                        serializedResponse = Serialization.XmlSerialize(authenticateUserResponse);
                        NLogger.Info(serializedResponse);
                        break;

                    case Methods.CancelIndicium:
                        var cancelIndiciumResponse = CallCancelIndicium(credentials);
                        response = cancelIndiciumResponse;
                        serializedResponse = Serialization.XmlSerialize(cancelIndiciumResponse);
                        break;

                    case Methods.CleanseAddress:
                        var cleanseAddressResponse = CallCleanseAddress(credentials);
                        response = cleanseAddressResponse;
                        serializedResponse = Serialization.XmlSerialize(cleanseAddressResponse);
                        break;

                    // CallCreateIndicium returns XML that is already serialized and edited. It
                    // rethrows its failures, which land in this method's catch.
                    case Methods.CreateIndicium:
                        serializedResponse = CallCreateIndicium(credentials);
                        break;

                    case Methods.GetAccountInfo:
                        var accountInfoResponse = CallAccountInfo(credentials);
                        response = accountInfoResponse;
                        serializedResponse = Serialization.XmlSerialize(accountInfoResponse);
                        break;

                    case Methods.GetRates:
                        var ratesResponse = CallGetRates(credentials);
                        response = ratesResponse;
                        serializedResponse = Serialization.XmlSerialize(ratesResponse);
                        break;

                    case Methods.GetURL:
                        var urlResponse = CallGetURL(credentials);
                        response = urlResponse;
                        serializedResponse = Serialization.XmlSerialize(urlResponse);
                        break;

                    case Methods.AuthenticateWithTransferAuthenticator:
                    case Methods.CarrierPickup:
                    case Methods.ChangePassword:
                    case Methods.ChangePlan:
                    case Methods.CreateEnvelopeIndicium:
                    case Methods.CreateNetStampsIndicia:
                    case Methods.CreateScanForm:
                    case Methods.CreateTestIndicium:
                    case Methods.CreateUnfundedIndicium:
                    case Methods.EnumCostCodes:
                    case Methods.EnumNetStampsLayouts:
                    case Methods.FinishPasswordReset:
                    case Methods.FundUnfundedIndicium:
                    case Methods.GetChangePlanStatus:
                    case Methods.GetCodewordQuestions:
                    case Methods.GetNetStampsImages:
                    case Methods.GetPurchaseStatus:
                    case Methods.PlaceOrder:
                    case Methods.PriceOrder:
                    case Methods.PurchasePostage:
                    case Methods.RegisterAccount:
                    case Methods.ResubmitPurchase:
                    case Methods.StartPasswordReset:
                    case Methods.TrackShipment:
                    case Methods.VoidUnfundedIndicium:
                        // The same refusal as in CallStampServise, repeated for callers that build
                        // WbStampCredentials themselves and call this public method directly.
                        methodResult = false;
                        NLogger.Error("Calling this Method does not implemented");
                        _errors.Add("Calling this Method does not implemented");
                        break;

                    // Covers values outside the handled names. No Errors entry is added here, but
                    // the Response element is still built below.
                    default:
                        methodResult = false;
                        break;
                }

                // Built after the switch so that ResponseType reflects the _responseValue left by
                // the Call method. An exception thrown inside the switch skips this step and
                // leaves whatever Response an earlier call set.
                Response = new XElement("StampDotComResponse",
                                        new XAttribute("ResponseType", _responseValue),
                                        new XElement("ResponseData"),
                                        new XElement("ProcessResult"),
                                        new XElement("ProcessStatusMsg"));

                // The authenticator is non-empty only if the request supplied one or
                // authentication succeeded. An empty value means the call never got past login,
                // and no data is added.
                if (!string.IsNullOrEmpty(credentials.AuthenticatorString))
                {
                    // Null here means a Call method (GetURL, GetRates or CancelIndicium) caught
                    // its own exception and returned null; its error text is already in Errors.
                    if (response != null)
                    {
                        CreateResponseNode(serializedResponse);
                    }
                    else
                    {
                        _errors.Add(string.Format("{0}Request Failed: Response is NULL", Environment.NewLine));
                        methodResult = false;
                    }
                }
                else
                {
                    _errors.Add(string.Format("{0}Request Failed: Authorization Failed.", Environment.NewLine));
                    methodResult = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from CallCreateIndicium, CallCleanseAddress, CallAccountInfo,
                // CallAuthenticateUser or serialization end here, and Response then keeps whatever
                // an earlier call left.
                _errors.Add(string.Format("Error occurs during call to Stamp.com: {0}", ex.Message));
                methodResult = false;
            }

            return methodResult;
        }

        /// <summary>
        /// Method is used to get a Stamps.com URL.
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns></returns>
        private GetURLResponse CallGetURL(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            GetURLResponse result = null;

            try
            {
                // Authenticates, or reuses the authenticator already held. A login failure thrown
                // here is caught by this method's own catch, so GetURL then returns null.
                credentials.AuthenticatorString = CallAuthenticateUser(credentials).Authenticator;

                _responseValue = "GetURLResponse";

                // MapUrl stored a WbStampUrl in Param. Any other object type yields null, and the
                // message thrown below ends up in Errors.
                var wbUrl = credentials.Param as WbStampUrl;
                if (wbUrl != null)
                {
                    _service = _service ?? new SwsimV29SoapClient(_binding, _remoteAddress);
                    // ApplicationContext is an empty string unless the request supplied one (see
                    // WbStampUrl).
                    GetURLRequest request = new GetURLRequest(credentials.AuthenticatorString, wbUrl.UrlType, wbUrl.ApplicationContext);
                    result = _service.GetURL(request);
                }
                else
                {
                    throw new Exception("[URL] Object can not be NULL.");
                }
            }
            catch (Exception ex)
            {
                // The error is recorded and swallowed, and the caller's null check handles the
                // null result. The debug line below runs in either case.
                _errors.Add(string.Format("Error occurs during call to Stamp.com Method [GetURL]: {0}", ex.Message));
            }

            NLogger.Debug("{0}[{1}] method finished without exception {2}", Environment.NewLine,
                MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            return result;
        }

        /// <summary>
        /// Method is used to get the rates.
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns></returns>
        private GetRatesResponse CallGetRates(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            GetRatesResponse result = null;

            try
            {
                credentials.AuthenticatorString = CallAuthenticateUser(credentials).Authenticator;

                _responseValue = "GetRatesResponse";
                // MapRate placed a service RateV11 in Param, so the mapped rate goes to the
                // service unchanged, together with the authenticator.
                var wbRate = credentials.Param as RateV11;
                if (wbRate != null)
                {
                    _service = _service ?? new SwsimV29SoapClient(_binding, _remoteAddress);
                    result = _service.GetRates(new GetRatesRequest(credentials.AuthenticatorString, wbRate));
                }
                else
                {
                    throw new Exception("[RateV11] Object can not be NULL.");
                }
            }
            catch (Exception ex)
            {
                _errors.Add(string.Format("Error occurs during call to Stamp.com Method [GetRates]: {0}", ex.Message));
            }

            NLogger.Debug("{0}[{1}] method finished without exception {2}", Environment.NewLine,
    MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            return result;
        }

        /// <summary>
        /// Method is used to create an indicium and save its image.
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns></returns>
        private string CallCreateIndicium(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            string result = string.Empty;
            try
            {
                // Unlike the GetURL and GetRates paths, a login failure here reaches the catch
                // below and is rethrown.
                credentials.AuthenticatorString = CallAuthenticateUser(credentials).Authenticator;

                _responseValue = "CreateIndiciumResponse";
                // This is a direct cast, so a Param of another type throws InvalidCastException,
                // which is recorded and rethrown like any other failure.
                var createIndiciumObject = (CreateIndiciumObject)credentials.Param;
                if (createIndiciumObject == null)
                {
                    throw new Exception("[CreateIndicium] Object can not be NULL.");
                }

                // Copies every mapped field onto the service request; Item carries the
                // authenticator string in place of full credentials.
                var createIndiciumRequest = new CreateIndiciumRequest
                {
                    //Credentials
                    Item = credentials.AuthenticatorString,

                    //Indicium Properties
                    IntegratorTxID = createIndiciumObject.IntegratorTxID,
                    TrackingNumber = createIndiciumObject.TrackingNumber,

                    //RateV11
                    Rate = createIndiciumObject.Rate,

                    //Address
                    From = createIndiciumObject.From,
                    To = createIndiciumObject.To,

                    CustomerID = createIndiciumObject.CustomerID,
                    Customs = createIndiciumObject.Customs,
                    SampleOnly = createIndiciumObject.SampleOnly,

                    //Output Format
                    ImageType = createIndiciumObject.ImageType,
                    EltronPrinterDPIType = createIndiciumObject.EltronPrinterDPIType,

                    memo = createIndiciumObject.memo,
                    cost_code_id = createIndiciumObject.cost_code_id,
                    recipient_email = createIndiciumObject.recipient_email,
                    deliveryNotification = createIndiciumObject.deliveryNotification,
                    shipmentNotificationCC = createIndiciumObject.shipmentNotificationCC,
                    shipmentNotificationCCToMain = createIndiciumObject.shipmentNotificationCCToMain,
                    shipmentNotificationFromCompany = createIndiciumObject.shipmentNotificationFromCompany,
                    shipmentNotificationCompanyInSubject = createIndiciumObject.shipmentNotificationCompanyInSubject,
                    rotationDegrees = createIndiciumObject.rotationDegrees,
                    horizontalOffset = createIndiciumObject.horizontalOffset,
                    verticalOffset = createIndiciumObject.verticalOffset,
                    printDensity = createIndiciumObject.printDensity,
                    printMemo = createIndiciumObject.printMemo,
                    printInstructions = createIndiciumObject.printInstructions,
                    requestPostageHash = createIndiciumObject.requestPostageHash,
                    nonDeliveryOption = createIndiciumObject.nonDeliveryOption,
                    RedirectTo = createIndiciumObject.RedirectTo,
                    OriginalPostageHash = createIndiciumObject.OriginalPostageHash,
                    ReturnImageData = createIndiciumObject.ReturnImageData
                };

                _service = _service ?? new SwsimV29SoapClient(_binding, _remoteAddress);
                var response = _service.CreateIndicium(createIndiciumRequest);
                _resultMessage += string.Format("{0}The call [CreateIndicium] finished without exception", Environment.NewLine);

                // Only the first image is used. A response whose ImageData is null or empty throws
                // here, and the error is recorded and rethrown.
                var imageBytes = response.ImageData[0];
                var ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
                ms.Write(imageBytes, 0, imageBytes.Length);
                // The stream wraps the returned bytes, and Position goes back to 0 after the write
                // so that Image.FromStream decodes from the first byte.
                ms.Position = 0;
                var image = Image.FromStream(ms, true);

                // Chooses the file extension: Gif, Jpg and Png keep their own names,
                // EncryptedPngUrl becomes Png, and any other type becomes Auto. For example,
                // LocalImageType EncryptedPngUrl gives the extension Png.
                var lit = LocalImageType == ImageType.Gif || LocalImageType == ImageType.Jpg || LocalImageType == ImageType.Png
                    ? LocalImageType
                    : LocalImageType == ImageType.EncryptedPngUrl
                        ? ImageType.Png
                        : ImageType.Auto;

                // With no path from the request, the name is the log path without its extension,
                // plus a timestamp, plus the enum name as extension. Because hh is a 12-hour
                // clock, Logs\LogStampCom.log at 14:05:09 gives
                // Logs\LogStampCom_{date}_02_05_09.Jpg. With a supplied path, only the literal "."
                // plus LocalImageType is swapped for "." plus lit, case-sensitively:
                // out.EncryptedPngUrl becomes out.Png, while out.jpg with type Jpg stays
                // unchanged.
                ImagePath = string.IsNullOrEmpty(ImagePath)
                                  ? string.Format(@"{0}_{1:yyyy-MM-dd_hh_mm_ss}.{2}",
                                                  _logPath.LastIndexOf('.') >= 0 ? _logPath.Remove(_logPath.LastIndexOf('.')) : _logPath, DateTime.Now, lit)
                                  : ImagePath.Replace(string.Format(".{0}", LocalImageType), string.Format(".{0}", lit));

                // Image.Save with only a path writes the image in its own decoded format, so the
                // extension chosen above names the file but does not convert the image.
                image.Save(ImagePath);

                // Clearing the bytes keeps the image out of the serialized XML. The ImageData tag
                // is then rewritten to hold the saved file path instead.
                response.ImageData[0] = null; // Delete image data as we dont need it in this stage
                result = Serialization.XmlSerialize(response);

                // Finds the ImageData element in the serialized text. If either tag is absent,
                // IndexOf gives -1 and Remove below throws, which is recorded and rethrown.
                var startTagPosition = result.IndexOf(string.Format("<{0}>", "ImageData"), StringComparison.Ordinal);
                var endTagPosition = result.IndexOf(string.Format("</{0}>", "ImageData"), StringComparison.Ordinal);
                // Removes everything from the opening tag up to, but not including, the closing
                // tag, then inserts the opening tag followed by the path. The element thus becomes
                // <ImageData>path</ImageData>.
                result = result.Remove(startTagPosition, endTagPosition - startTagPosition);
                result = result.Insert(startTagPosition, string.Format("<{0}>{1}", "ImageData", ImagePath));

                // Reset only on success. After a failure, this request's static path stays set
                // until the next MapCreateIndicium overwrites it.
                ImagePath = null;
            }
            catch (Exception ex)
            {
                _errors.Add(string.Format("Exception occurs during call to Stamp.com Method [CreateIndicium]: {0}", ex.Message));
                // Rethrown after recording, so the catch in CallStampDotComServise adds its own
                // message as well.
                throw;
            }

            NLogger.Debug("{0}[{1}] method finished without exception {2}", Environment.NewLine,
    MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            return result;
        }

        /// <summary>
        /// Method is used to void a Stamps.com indicium during the current printing period.
        /// </summary>
        /// <param name="credentials">Credentials holding the CancelIndiciumRequest object.</param>
        /// <returns>CancelIndiciumResponse object.</returns>
        private CancelIndiciumResponse CallCancelIndicium(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            CancelIndiciumResponse result = null;

            try
            {
                credentials.AuthenticatorString = CallAuthenticateUser(credentials).Authenticator;

                _responseValue = "CancelIndiciumResponse";
                // MapCancelIndicium built this request with an empty Item and with Item1 already
                // holding the transaction ID or tracking number. The authenticator is filled into
                // Item here.
                var request = credentials.Param as CancelIndiciumRequest;
                if (request != null)
                {
                    request.Item = credentials.AuthenticatorString;
                    _service = _service ?? new SwsimV29SoapClient(_binding, _remoteAddress);
                    result = _service.CancelIndicium(request);
                }
                else
                {
                    throw new Exception("[CancelIndiciumRequest] can not be NULL.");
                }

                _resultMessage += string.Format("{0}[CallCancelIndicium] finished without exception", Environment.NewLine);
            }
            catch (Exception ex)
            {
                // The error is logged with its exception and swallowed, so the caller sees a null
                // response.
                NLogger.Error(ex, "Error occurs during call to Stamp.com Method [CancelIndicium]");
                _errors.Add(string.Format("Error occurs during call to Stamp.com Method [CancelIndicium]: {0}", ex.Message));
            }

            NLogger.Debug("{0}[{1}] method finished without exception {2}", Environment.NewLine,
    MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            return result;
        }

        /// <summary>
        /// Method is used to cleanse an address.
        /// </summary>
        /// <param name="credentials">Credentials holding the Address object.</param>
        /// <returns>CleanseAddressResponse object.</returns>
        private CleanseAddressResponse CallCleanseAddress(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            // There is no local catch, so authentication or service errors propagate to
            // CallStampDotComServise.
            credentials.AuthenticatorString = CallAuthenticateUser(credentials).Authenticator;

            _responseValue = "CleanseAddressResponse";
            _service = _service ?? new SwsimV29SoapClient(_binding, _remoteAddress);
            // Param is cast directly to the service Address built by MapAddress, so any other type
            // throws InvalidCastException.
            var result = _service.CleanseAddress(new CleanseAddressRequest(credentials.AuthenticatorString, (ServiceStampComTest.Address)credentials.Param));
            _resultMessage += string.Format("{0}[{1}] finished without exception",
Environment.NewLine, MethodBase.GetCurrentMethod().Name);

            return result;
        }

        /// <summary>
        /// Method is used to get the account info.
        /// </summary>
        private GetAccountInfoResponse CallAccountInfo(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            credentials.AuthenticatorString = CallAuthenticateUser(credentials).Authenticator;

            _responseValue = "GetAccountInfoResponse";
            _service = _service ?? new SwsimV29SoapClient(_binding, _remoteAddress);
            var result = _service.GetAccountInfo(new GetAccountInfoRequest(credentials.AuthenticatorString));

            // Stores the authenticator returned with the account info in the credentials. This is
            // the value CallStampDotComServise then checks for emptiness.
            credentials.AuthenticatorString = result.Authenticator;

            NLogger.Debug("{0}[{1}] method finished without exception {2}", Environment.NewLine,
MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            return result;
        }

        /// <summary>
        /// Method is used to authenticate a user.
        /// </summary>
        /// <param name="credentials">Credentials of the user.</param>
        /// <returns>AuthenticateUserResponse object.</returns>
        private AuthenticateUserResponse CallAuthenticateUser(WbStampCredentials credentials)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            // Set before authenticating so that a direct AuthenticateUser call is labelled
            // correctly; the other Call methods overwrite it afterwards.
            _responseValue = "AuthenticateUserResponse";

            AuthenticateUserResponse response;
            try
            {
                _service = _service ?? new SwsimV29SoapClient(_binding, _remoteAddress);

                // An authenticator supplied in the request, or obtained earlier in the same
                // request, short-circuits login. A response holding only that string is returned
                // without contacting the service.
                if (!string.IsNullOrEmpty(credentials.AuthenticatorString))
                {
                    NLogger.Debug("Authenticator is present in request");
                    return new AuthenticateUserResponse { Authenticator = credentials.AuthenticatorString };
                }

                Credentials credentialsObj;
                var credentialsInfo = credentials.CredentialsInfo;

                // The WbStampCredentials constructors always fill CredentialsInfo. When IsDaltebex
                // was true, it still holds the fixed values set by the private constructor.
                if (credentialsInfo != null)
                {
                    credentialsObj = credentialsInfo;
                }
                else
                {
                    // Reached only when no CredentialsInfo object is present. The
                    // UseDaltebexCredentials flag then selects a fixed Credentials object written
                    // in code; otherwise the call is refused with an exception.
                    if (credentials.UseDaltebexCredentials)
                    {
                        NLogger.Info("Trying to use the Daltebex credentials");

                        credentialsObj = new Credentials
                        {
                            IntegrationID = new Guid("00000000-0000-0000-0000-000000000000"),

                            Username = "YOUR_USERNAME",
                            Password = "YOUR_PASSWORD"
                        };
                    }
                    else
                    {
                        const string exceptionString = "Can not Call Web-Service without Credentials";
                        NLogger.Error(exceptionString);
                        throw new Exception(exceptionString);
                    }
                }

                // The service returns an authenticator, which later calls in this request use
                // instead of credentials.
                response = _service.AuthenticateUser(new AuthenticateUserRequest {Credentials = credentialsObj});
                const string resultStr = "The Call [AuthenticateUser] finished without Exception";
                _resultMessage += Environment.NewLine + resultStr;
                // Stored on the shared credentials object, so the caller and any later Call step
                // in the same request see it.
                credentials.AuthenticatorString = response.Authenticator;
            }
            catch (Exception ex)
            {
                NLogger.Error(ex, "[AuthenticateUserResponse] Method Failed");
                _errors.Add(ex.Message);
                if (ex.InnerException != null)
                {
                    NLogger.Error(ex.InnerException, "Inner Exception: ");
                    _errors.Add(ex.InnerException.Message);
                }
                // Both the exception and its inner exception are in Errors before the rethrow.
                // Callers without their own catch pass it up to CallStampDotComServise.
                throw;
            }

            NLogger.Debug("{0}[{1}] method finished without exception {2}", Environment.NewLine,
                                    MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            return response;
        }

        /// <summary>
        /// Method is used to Create remove Soap envelop and add result to child node of Response xml document
        /// </summary>
        /// <param name="soapResponse"></param>
        private void CreateResponseNode(string soapResponse)
        {
            NLogger.Debug("[{0}] method started {1}", MethodBase.GetCurrentMethod().Name, DateTime.UtcNow);

            NLogger.Debug(soapResponse);

            // Strips namespace declarations (xmlns, xmlns:xsi and xmlns:xsd, since the bracket is
            // a character class matching any run of those characters) and xsi:nil attributes,
            // case-insensitively. Without this, the parsed elements would keep a namespace and
            // could not be found by plain names, and a leftover xsi prefix with no declaration
            // would make XDocument.Parse fail.
            var pattern = @"xmlns[:xsi|:xsd]*="".*?""|xsi:nil*="".*?""";
            var removeXmlNs = Regex.Replace(soapResponse, pattern, "", RegexOptions.IgnoreCase);

            NLogger.Debug(removeXmlNs);

            // Parse throws on malformed text, and that exception reaches the catch in
            // CallStampDotComServise.
            var responseResult = XDocument.Parse(removeXmlNs).Root;

            // Response was built with a ResponseData child just before this method is called, so
            // the node is found on that path.
            var node = Response.Element("ResponseData");

            if (node != null)
                node.Add(responseResult);
            else
                NLogger.Error("[ResponseData] node can not be NULL for response XML");
        }

        /// <summary>
        /// Requires a CancelIndicium node under Param; ConvertCancelIndiciumRequest picks the
        /// identifier.
        /// </summary>
        private CancelIndiciumRequest MapCancelIndicium(wbXMLRequest.wbNPS.StampDotComLocalType request)
        {
            CancelIndiciumRequest cancelIndiciumRequest;
            if (request.Param != null && request.Param.CancelIndicium != null)
            {
                cancelIndiciumRequest = ConvertCancelIndiciumRequest(request.Param.CancelIndicium);
            }
            else
            {
                throw new Exception("[CancelIndicium] can not be NULL");
            }
            return cancelIndiciumRequest;
        }

        /// <summary>
        /// StampsTxID takes precedence over TrackingNumber. A StampsTxID that is not a GUID is an
        /// error rather than a fallback to the tracking number.
        /// </summary>
        private static CancelIndiciumRequest ConvertCancelIndiciumRequest(CancelIndiciumObject cancelIndiciumXml)
        {
            string item1;

            if (!string.IsNullOrEmpty(cancelIndiciumXml.StampsTxID))
            {
                Guid guid;
                if (Guid.TryParse(cancelIndiciumXml.StampsTxID, out guid))
                {
                    // Normalised through Guid: braced forms or 32 plain digits are accepted by
                    // TryParse and rewritten in the lowercase hyphenated form.
                    item1 = guid.ToString();
                }
                else
                {
                    throw new Exception("Can not Parse [StampsTxID] to GUID");
                }
            }
            else if (!string.IsNullOrEmpty(cancelIndiciumXml.TrackingNumber))
            {
                item1 = cancelIndiciumXml.TrackingNumber;
            }
            else
            {
                throw new Exception(@"[CancelIndicium] can not be NULL");
            }

            // Item is left empty here and set to the authenticator by CallCancelIndicium; Item1
            // carries the chosen identifier.
            var result = new CancelIndiciumRequest
            {
                Item = string.Empty,
                Item1 = item1
            };

            return result;
        }

        /// <summary>
        /// UrlType must be present, while ApplicationContext is optional. A UrlType string that
        /// does not parse falls back inside WbStampUrl rather than failing here.
        /// </summary>
        private static WbStampUrl MapUrl(wbXMLRequest.wbNPS.StampDotComLocalType request)
        {
            WbStampUrl wbUrl;
            if (request.Param != null && request.Param.Url != null && request.Param.Url.UrlType != null)
            {
                wbUrl = request.Param.Url.ApplicationContext != null
                            ? new WbStampUrl(request.Param.Url.UrlType, request.Param.Url.ApplicationContext)
                            : new WbStampUrl(request.Param.Url.UrlType);
            }
            else
            {
                throw new Exception(@"[Url] can not be NULL");
            }

            return wbUrl;
        }

        #region Address

        /// <summary>
        /// Requires an Address node under Param; ConvertAddress copies its fields one to one.
        /// </summary>
        private ServiceStampComTest.Address MapAddress(wbXMLRequest.wbNPS.StampDotComLocalType request)
        {
            ServiceStampComTest.Address address;
            if (request.Param != null && request.Param.Address != null)
            {
                address = ConvertAddress(request.Param.Address);
            }
            else
            {
                throw new Exception(@"[Address] can not be NULL");
            }

            return address;
        }

        /// <summary>
        /// Field-for-field copy from the request's address type to the service type, with no
        /// validation or trimming. A null argument throws NullReferenceException.
        /// </summary>
        private static ServiceStampComTest.Address ConvertAddress(wbXMLRequest.StampAddress addressXml)
        {
            var result = new ServiceStampComTest.Address
            {
                FullName = addressXml.FullName,
                NamePrefix = addressXml.NamePrefix,
                FirstName = addressXml.FirstName,
                MiddleName = addressXml.MiddleName,
                LastName = addressXml.LastName,
                NameSuffix = addressXml.NameSuffix,
                Title = addressXml.Title,
                Department = addressXml.Department,
                Company = addressXml.Company,
                Address1 = addressXml.Address1,
                Address2 = addressXml.Address2,
                Address3 = addressXml.Address3,
                City = addressXml.City,
                State = addressXml.State,
                ZIPCode = addressXml.ZIPCode,
                ZIPCodeAddOn = addressXml.ZIPCodeAddOn,
                DPB = addressXml.DPB,
                CheckDigit = addressXml.CheckDigit,
                Province = addressXml.Province,
                PostalCode = addressXml.PostalCode,
                Country = addressXml.Country,
                Urbanization = addressXml.Urbanization,
                PhoneNumber = addressXml.PhoneNumber,
                Extension = addressXml.Extension,
                CleanseHash = addressXml.CleanseHash,
                OverrideHash = addressXml.OverrideHash,
            };

            return result;
        }

        #endregion Address

        #region CreateIndiciun

        /// <summary>
        /// Static, so the ImagePath it sets is shared by every manager. Building
        /// CreateIndiciumObject also sets the static LocalImageType through ConverImage.
        /// </summary>
        private static CreateIndiciumObject MapCreateIndicium(wbXMLRequest.wbNPS.StampDotComLocalType request)
        {
            CreateIndiciumObject obj;
            try
            {
                // A missing Param or CreateIndicium node throws here. So does a missing Rate, From
                // or To, because their conversion dereferences them.
                obj = new CreateIndiciumObject(request.Param.CreateIndicium);

                // An empty value makes CallCreateIndicium generate a file name next to the log
                // file.
                ImagePath = request.ImageFullNamePath != null && !string.IsNullOrEmpty(request.ImageFullNamePath)
                                ? request.ImageFullNamePath
                                : string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new exception carrying only the original message,
                // which CallStampServise records.
                throw new Exception(string.Format("Can not Initialize Url object. {0}", ex.Message));
            }

            return obj;
        }

        /// <summary>
        /// Service-ready copy of a CreateIndicium request. Non-nullable flags and counts default to
        /// false or 0 when the request leaves them out, while the nullable ones keep null.
        /// </summary>
        public class CreateIndiciumObject
        {
            #region Properties

            public string IntegratorTxID { get; set; }
            public RateV11 Rate { get; set; }
            public ServiceStampComTest.Address From { get; set; }
            public ServiceStampComTest.Address To { get; set; }
            public ServiceStampComTest.Address RedirectTo { get; set; }
            public string TrackingNumber { get; set; }
            public string CustomerID { get; set; }
            public string OriginalPostageHash { get; set; }
            public CustomsV2 Customs { get; set; }
            public ImageType ImageType { get; set; }
            public EltronPrinterDPIType EltronPrinterDPIType { get; set; }
            public string memo { get; set; }
            public int cost_code_id { get; set; }
            public string recipient_email { get; set; }
            public bool deliveryNotification { get; set; }            
            public bool SampleOnly { get; set; }
            public bool shipmentNotificationCC { get; set; }
            public bool shipmentNotificationCCToMain { get; set; }
            public bool shipmentNotificationFromCompany { get; set; }
            public bool shipmentNotificationCompanyInSubject { get; set; }
            public bool requestPostageHash { get; set; }
            public bool? printMemo { get; set; }
            public bool? printInstructions { get; set; }
            public bool? ReturnImageData { get; set; }
            public int rotationDegrees { get; set; }
            public int? horizontalOffset { get; set; }
            public int? verticalOffset { get; set; }
            public int? printDensity { get; set; }
            public NonDeliveryOption nonDeliveryOption { get; set; }

            #endregion Properties

            public CreateIndiciumObject(wbXMLRequest.CreateIndiciumObject createIndiciumXml)
            {
                IntegratorTxID = createIndiciumXml.IntegratorTxID;

                Rate = ConvertRate(createIndiciumXml.Rate);

                From = ConvertAddress(createIndiciumXml.From);
                To = ConvertAddress(createIndiciumXml.To);
                // RedirectTo is optional and stays null when absent; From and To are required.
                RedirectTo = createIndiciumXml.RedirectTo != null ? ConvertAddress(createIndiciumXml.RedirectTo) : null;

                TrackingNumber = createIndiciumXml.TrackingNumber;
                CustomerID = createIndiciumXml.CustomerID;
                OriginalPostageHash = createIndiciumXml.OriginalPostageHash;

                // Customs is optional, and ConvertCustoms returns null for a missing node.
                Customs = ConvertCustoms(createIndiciumXml.Customs);

                // ConverImage also stores the parsed type in the static LocalImageType, which
                // CallCreateIndicium later uses to pick the image file extension.
                ImageType = ConverImage(createIndiciumXml.ImageType);
                EltronPrinterDPIType = ConvertEltronPrinterDPIType(createIndiciumXml.EltronPrinterDPIType);

                memo = createIndiciumXml.memo;
                // Only present values overwrite the defaults. For example, a missing SampleOnly
                // stays false and a missing rotationDegrees stays 0.
                if (createIndiciumXml.cost_code_id.HasValue)
                    cost_code_id = createIndiciumXml.cost_code_id.Value;
                recipient_email = createIndiciumXml.recipient_email;
                if (createIndiciumXml.deliveryNotification.HasValue)
                    deliveryNotification = createIndiciumXml.deliveryNotification.Value;  
                if (createIndiciumXml.SampleOnly.HasValue)
                    SampleOnly = createIndiciumXml.SampleOnly.Value;
                if (createIndiciumXml.shipmentNotificationCC.HasValue)
                    shipmentNotificationCC = createIndiciumXml.shipmentNotificationCC.Value;
                if (createIndiciumXml.shipmentNotificationCCToMain.HasValue)
                    shipmentNotificationCCToMain = createIndiciumXml.shipmentNotificationCCToMain.Value;
                if (createIndiciumXml.shipmentNotificationFromCompany.HasValue)
                    shipmentNotificationFromCompany = createIndiciumXml.shipmentNotificationFromCompany.Value;
                if (createIndiciumXml.shipmentNotificationCompanyInSubject.HasValue)
                    shipmentNotificationCompanyInSubject = createIndiciumXml.shipmentNotificationCompanyInSubject.Value;                
                if (createIndiciumXml.requestPostageHash.HasValue)
                    requestPostageHash = createIndiciumXml.requestPostageHash.Value;
                printMemo = createIndiciumXml.printMemo;
                printInstructions = createIndiciumXml.printInstructions;
                ReturnImageData = createIndiciumXml.ReturnImageData;
                if (createIndiciumXml.rotationDegrees.HasValue)
                    rotationDegrees = createIndiciumXml.rotationDegrees.Value;
                horizontalOffset = createIndiciumXml.horizontalOffset;
                verticalOffset = createIndiciumXml.verticalOffset;
                printDensity = createIndiciumXml.printDensity;
                // A missing or unknown option resolves to the enum's zero value through
                // GetEnumValue.
                nonDeliveryOption = GetEnumValue<NonDeliveryOption>(createIndiciumXml.nonDeliveryOption);
            }
        }

        /// <summary>
        /// Returns null when the request has no Customs node; otherwise it copies the fields and
        /// converts the content type and the lines.
        /// </summary>
        private static CustomsV2 ConvertCustoms(wbXMLRequest.CustomsV2 customsXml)
        {
            CustomsV2 result = null;

            if (customsXml != null)
            {
                result = new CustomsV2
                {
                    CertificateNumber = customsXml.CertificateNumber,
                    Comments = customsXml.Comments,
                    ContentType = ConvertContentType(customsXml.ContentType),
                    CustomsLines = ConvertCustomsLines(customsXml.CustomsLines),
                    InvoiceNumber = customsXml.InvoiceNumber,
                    LicenseNumber = customsXml.LicenseNumber,
                    OtherDescribe = customsXml.OtherDescribe
                };
            }

            return result;
        }

        /// <summary>
        /// Unknown or missing content types become the enum's zero value.
        /// </summary>
        private static ContentTypeV2 ConvertContentType(string contentTypeXml)
        {
            return GetEnumValue<ContentTypeV2>(contentTypeXml);
        }

        /// <summary>
        /// A null node gives a null array. When the node exists, its CustomsLine list is read
        /// without a null check, and the array follows the list's order.
        /// </summary>
        private static CustomsLine[] ConvertCustomsLines(ArrayOfCustomsLine customsLinesXml)
        {
            CustomsLine[] result = null;
            if (customsLinesXml != null)
            {
                var intemList = customsLinesXml.CustomsLine;
                result = new CustomsLine[intemList.Count];
                for (var i = 0; i < intemList.Count; i++)
                {
                    var intem = intemList[i];
                    result[i] = new CustomsLine
                    {
                        CountryOfOrigin = intem.CountryOfOrigin,
                        Description = intem.Description,
                        HSTariffNumber = intem.HSTariffNumber,
                        Quantity = intem.Quantity,
                        Value = intem.Value,
                        WeightLb = ConvertDouble(intem.WeightLb),
                        WeightOz = ConvertDouble(intem.WeightOz)
                    };
                }
            }
            return result;
        }

        /// <summary>
        /// Null gives 0, because ToString of an empty nullable is the empty string, which fails to
        /// parse. A present value goes through current-culture text, so 2.5 gives 2.5.
        /// </summary>
        private static double ConvertDouble(double? value)
        {
            var result = 0d;
            double.TryParse(value.ToString(), out result);
            return result;
        }

        private static EltronPrinterDPIType ConvertEltronPrinterDPIType(string value)
        {
            return GetEnumValue<EltronPrinterDPIType>(value);
        }

        /// <summary>
        /// Besides returning the parsed type, this writes it to the static LocalImageType. That
        /// side effect ties the mapping step to the file extension chosen in CallCreateIndicium.
        /// </summary>
        private static ImageType ConverImage(string value)
        {
            var wbImageType = GetEnumValue<ImageType>(value);
            LocalImageType = wbImageType;

            return wbImageType;
        }

        #endregion CreateIndiciun

        #region Rate

        /// <summary>
        /// Requires a Rate node under Param.
        /// </summary>
        private RateV11 MapRate(wbXMLRequest.wbNPS.StampDotComLocalType request)
        {
            RateV11 wbRate;
            if (request.Param != null && request.Param.Rate != null)
            {
                wbRate = ConvertRate(request.Param.Rate);
            }
            else
            {
                throw new Exception(@"[Rate] can not be NULL");
            }

            return wbRate;
        }

        private static RateV11 ConvertRate(wbXMLRequest.RateV11 rateXml)
        {
            // Missing values get fixed defaults: numbers become 0 through the Convert helpers, and
            // NonMachinable, IsIntraBMC and CubicPricing become false. RectangularShaped becomes
            // true, ToState becomes empty, and a missing ShipDate becomes DateTime.MinValue. Enum
            // strings go through GetEnumValue, so unknown ones become the zero member.
            var result = new RateV11
            {
                FromZIPCode = rateXml.FromZIPCode,
                ToZIPCode = rateXml.ToZIPCode,
                ToCountry = rateXml.ToCountry,
                Amount = ConvertDecimalN(rateXml.Amount),
                MaxAmount = ConvertDecimalN(rateXml.MaxAmount),
                ServiceType = GetEnumValue<ServiceType>(rateXml.ServiceType),
                PrintLayout = rateXml.PrintLayout,
                DeliverDays = rateXml.DeliverDays,
                WeightLb = ConvertDouble(rateXml.WeightLb),
                WeightOz = ConvertDouble(rateXml.WeightOz),
                PackageType = GetEnumValue<PackageTypeV6>(rateXml.PackageType),
                RequiresAllOf = ConvertRequiresAllOf(rateXml.RequiresAllOf),
                Length = ConvertDouble(rateXml.Length),
                Width = ConvertDouble(rateXml.Width),
                Height = ConvertDouble(rateXml.Height),
                NonMachinable = rateXml.NonMachinable ?? false,
                RectangularShaped = rateXml.RectangularShaped ?? true,
                ShipDate = ConvertDateTime(rateXml.ShipDate),
                InsuredValue = ConvertDecimalN(rateXml.InsuredValue),
                RegisteredValue = ConvertDecimalN(rateXml.RegisteredValue),
                CODValue = ConvertDecimalN(rateXml.CODValue),
                Prohibitions = rateXml.Prohibitions,
                Restrictions = rateXml.Restrictions,
                Observations = rateXml.Observations,
                Regulations = rateXml.Regulations,
                GEMNotes = rateXml.GEMNotes,
                MaxDimensions = rateXml.MaxDimensions,
                DimWeighting = rateXml.DimWeighting,
                AddOns = rateXml.AddOns != null ? ConvertAddOns(rateXml.AddOns) : null,
                EffectiveWeightInOunces = ConvertInt(rateXml.EffectiveWeightInOunces),
                IsIntraBMC = rateXml.IsIntraBMC ?? false,
                Zone = ConvertInt(rateXml.Zone),
                RateCategory = ConvertInt(rateXml.RateCategory),
                ToState = rateXml.ToState?? "",
                CubicPricing = rateXml.CubicPricing ?? false,
                DeclaredValue = ConvertDecimalN(rateXml.DeclaredValue)
            };

            return result;

        }

        private static AddOnV4[] ConvertAddOns(ArrayOfAddOnV4 addOnsNode)
        {
            AddOnV4[] result = null;

            // The caller has already checked the AddOns node. A node without AddOn children gives
            // null rather than an empty array.
            if (addOnsNode.AddOn != null)
            {
                var intemList = addOnsNode.AddOn;
                result = new AddOnV4[intemList.Count];
                for (int i = 0; i < intemList.Count; i++)
                {
                    var intem =intemList[i];
                    result[i] = new AddOnV4
                    {
                        AddOnType = GetEnumValue<AddOnTypeV4>(intem.AddOnType),
                        Amount = ConvertDecimalN(intem.Amount),
                        MissingData = intem.MissingData,
                        ProhibitedWithAnyOf = ConvertProhibitedWithAnyOf(intem.ProhibitedWithAnyOf),
                        RequiresAllOf = ConvertRequiresAllOf(intem.RequiresAllOf)

                    };
                }
            }

            return result;
        }

        /// <summary>
        /// Map two dimentional array type
        /// </summary>
        /// <param name="rAllOfXml"></param>
        /// <returns></returns>
        private static AddOnTypeV4[][] ConvertRequiresAllOf(ArrayOfArrayOfAddOnTypeV4 rAllOfXml)
        {
            // Builds a jagged array with one row per RequiresOneOf group, each row holding that
            // group's add-on types in order. For example, groups [A, B] and [C] give rows of
            // length 2 and 1. Once the node exists, the group list and each group's list are read
            // without null checks.
            AddOnTypeV4[][] result = null;
            if (rAllOfXml != null)
            {
                var addOnTypeList = rAllOfXml.RequiresOneOf;

                result = new AddOnTypeV4[addOnTypeList.Count][];
                for (var i = 0; i < addOnTypeList.Count; i++)
                {
                    var itemList = addOnTypeList[i].AddOnTypeV4;
                    result[i] = new AddOnTypeV4[itemList.Count];
                    for (var j = 0; j < itemList.Count; j++)
                    {
                        result[i][j] = GetEnumValue<AddOnTypeV4>(itemList[j]);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Map one dimentional array type
        /// </summary>
        /// <param name="prohXml"></param>
        /// <returns></returns>
        private static AddOnTypeV4[] ConvertProhibitedWithAnyOf(ArrayOfAddOnTypeV4 prohXml)
        {
            // Flat counterpart of ConvertRequiresAllOf: one entry per listed add-on type, or null
            // when the node is missing.
            AddOnTypeV4[] result = null;
            if (prohXml != null)
            {
                var addOnTypeList = prohXml.AddOnTypeV4;

                result = new AddOnTypeV4[addOnTypeList.Count];
                for (int i = 0; i < addOnTypeList.Count; i++)
                {
                    result[i] = GetEnumValue<AddOnTypeV4>(addOnTypeList[i]);
                }
            }

            return result;
        }

        #endregion Rate

        private static T GetEnumValue<T>(string value) where T : struct
        {
            T result;

            // Tries a case-insensitive name match first; Enum.TryParse also accepts numeric text.
            // Only on failure, including a null value, is the XmlEnum name lookup tried.
            return !Enum.TryParse(value, true, out result) 
                ? GetEnumValueFromXmlAttrName<T>(value) 
                : result;
        }

        /// <summary>
        /// Returns the member whose XmlEnumAttribute name equals the text exactly (case-sensitive),
        /// or default(T), the zero value, when none matches.
        /// </summary>
        private static T GetEnumValueFromXmlAttrName<T>(string attribVal)
        {
            var result = default(T);
            // Types whose base type is not System.Enum are rejected with an exception.
            var t = typeof(T).BaseType;
            if (t != null && t.FullName.Equals("System.Enum"))
            {
                // GetFields returns the enum's members as public static fields, plus the instance
                // value field, which has no XmlEnum attribute and so never matches. GetValue(null)
                // reads a static member's value.
                var fields = typeof(T).GetFields();
                foreach (var fieldInfo in fields)
                {
                    var attributes = fieldInfo.GetCustomAttributes(typeof(XmlEnumAttribute), false).OfType<XmlEnumAttribute>();
                    if (attributes.Any(n => n.Name.Equals(attribVal)))
                    {
                        return ((T)fieldInfo.GetValue(null));
                    }
                }
            }
            else
            {
                throw new Exception("The supplied type is not an Enum.");
            }
            return result;
        }

        /// <summary>
        /// Null gives 0; a present value round-trips through its text unchanged, so 7 gives 7.
        /// </summary>
        private static int ConvertInt(int? value)
        {
            var result = 0;
            int.TryParse(value.ToString(), out result);
            return result;
        }

        /// <summary>
        /// Null gives 0m; a present value is formatted and parsed with the current culture, so
        /// 12.50 gives 12.50.
        /// </summary>
        private static decimal ConvertDecimalN(decimal? value)
        {
            var result = 0m;
            decimal.TryParse(value.ToString(), out result);
            return result;
        }

        /// <summary>
        /// Null gives DateTime.MinValue, because the empty string fails to parse and TryParse then
        /// sets result to MinValue. A present value is formatted and parsed with the same en-US
        /// culture; the general format used by ToString keeps whole seconds and drops fractions of
        /// a second.
        /// </summary>
        private static DateTime ConvertDateTime(DateTime? dateTime)
        {
            var result = new DateTime();
            var culture = CultureInfo.CreateSpecificCulture("en-US");
            DateTime.TryParse(dateTime.HasValue ? dateTime.Value.ToString(culture) : string.Empty, culture, DateTimeStyles.AssumeLocal,
                              out result);

            return result;
        }



        /// <summary>
        /// Carries one request's login data, chosen method and mapped parameter through the Call
        /// methods. AuthenticatorString is the only mutable field, and authentication fills it in.
        /// </summary>
        public class WbStampCredentials
        {
            #region Properties

            public readonly Credentials CredentialsInfo;
            public string AuthenticatorString;
            public readonly bool UseDaltebexCredentials;
            public readonly Methods MethodName;
            public readonly object Param;

            #endregion Properties

            /// <summary>
            /// Every public constructor chains here first, so CredentialsInfo always exists. It
            /// starts with fixed values, which the public constructor replaces field by field when
            /// the request has a Credentials node.
            /// </summary>
            private WbStampCredentials()
            {
                CredentialsInfo = new Credentials
                {
                    IntegrationID = new Guid("00000000-0000-0000-0000-000000000000"),

                    Username = "YOUR_USERNAME",
                    Password = "YOUR_PASSWORD"
                };
            }

            /// <summary>
            /// Precedence: IsDaltebex true stops at once with the fixed credentials; otherwise a
            /// non-empty Authenticator stops with that string; only then is the Credentials node
            /// read. An IsDaltebex that is false or absent falls through to those checks.
            /// </summary>
            public WbStampCredentials(StampCredentialsType xmlCredentials) : this()
            {
                if (xmlCredentials.IsDaltebex.HasValue)
                {
                    UseDaltebexCredentials = xmlCredentials.IsDaltebex.Value;
                    if (UseDaltebexCredentials)
                        return;
                }

                if (!string.IsNullOrEmpty(xmlCredentials.Authenticator))
                {
                    AuthenticatorString = xmlCredentials.Authenticator;
                    return;
                }

                if (xmlCredentials.Credentials != null)
                {
                    var xmlCred = xmlCredentials.Credentials;

                    // IntegrationID must be present, but a value that is not a GUID is ignored and
                    // the fixed value stays.
                    if (xmlCred.IntegrationID != null)
                    {
                        Guid guid;
                        if (Guid.TryParse(xmlCred.IntegrationID, out guid))
                        {
                            CredentialsInfo.IntegrationID = guid;
                        }
                    }
                    else
                    {
                        throw new Exception("[IntegrationID] can not be NULL");
                    }

                    // Username and password are required and trimmed, so "  user1 " becomes
                    // "user1". Whitespace-only text passes the check and becomes empty after
                    // trimming.
                    if (xmlCred.Username != null && !string.IsNullOrEmpty(xmlCred.Username))
                        CredentialsInfo.Username = xmlCred.Username.Trim();

                    else
                        throw new Exception("[Username] can not be NULL");

                    if (xmlCred.Password != null && !string.IsNullOrEmpty(xmlCred.Password))
                        CredentialsInfo.Password = xmlCred.Password.Trim();

                    else
                        throw new Exception("[Password] can not be NULL");
                }
                else
                {
                    // With no flag, no authenticator and no credentials node, there is nothing to
                    // log in with.
                    throw new Exception("Incorrect Credentials Data");
                }
            }

            /// <summary>
            /// Used by CallStampServise. The credential checks run before MethodName and Param are
            /// set, so a credential error throws before the method is recorded.
            /// </summary>
            public WbStampCredentials(StampCredentialsType xmlCredentials, Methods methodName, object param)
                : this(xmlCredentials)
            {
                MethodName = methodName;
                Param = param;
            }
        }

        #region Write LOGS

        /// <summary>
        /// Static class logger shared by all managers. Its output goes to whichever targets and
        /// rules CreateFileTarget has added to the NLog configuration.
        /// </summary>
        private static readonly Logger NLogger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// NLog target registered under the name Trace when CreateNLogConfiguration scans this
        /// assembly. Each event is rendered with the target's layout and written to
        /// System.Diagnostics.Trace.
        /// </summary>
        [Target("Trace")]
        private sealed class TraceTarget : TargetWithLayout
        {
            protected override void Write(LogEventInfo logEvent)
            {
                var logMessage = Layout.Render(logEvent);
                System.Diagnostics.Trace.WriteLine(logMessage);
            }
        }

        /// <summary>
        /// Holds the parsed URL type and application context that CallGetURL sends.
        /// </summary>
        public class WbStampUrl
        {
            public readonly UrlType UrlType;
            public readonly string ApplicationContext;

            public WbStampUrl(string urlType)
            {
                // The match is case-insensitive, and an unknown or null type string falls back to
                // AccountSettingsPage instead of failing.
                if (!Enum.TryParse(urlType, true, out UrlType))
                {
                    UrlType = UrlType.AccountSettingsPage;
                }

                // Empty by default, so a URL built with this constructor always carries a context
                // string; the two-argument constructor replaces it.
                ApplicationContext = "";
            }

            public WbStampUrl(string urlType, string applicationContext)
                : this(urlType)
            {
                ApplicationContext = applicationContext;
            }
        }

        public static void CreateFileTarget(string targetName, string fileName)
        {
            // Starts from the active NLog configuration when there is one, otherwise from a new
            // empty one.
            var nLoggingConfiguration = LogManager.Configuration ?? CreateNLogConfiguration();

            // Looks up an existing target by name. Finding one ends the method without touching
            // rules or the file name, so each target name is set up once per configuration.
            var configuredTarget = nLoggingConfiguration.ConfiguredNamedTargets.Count > 0
                                       ? nLoggingConfiguration.ConfiguredNamedTargets.Where(
                                           allTarget => allTarget.Name == targetName).FirstOrDefault()
                                       : null;

            if (configuredTarget != null) return;
            
            var fileTarget = new FileTarget
            {
                Name = targetName
            };

            // An empty targetName registers the target under fileTarget, though its Name property
            // stays empty.
            nLoggingConfiguration.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, fileTarget);
            fileTarget.FileName = fileName;
            fileTarget.Layout =
                "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}";

            // The rule depends on the target name: names containing Exception log Warn and above,
            // names containing Status log Info through a filter, and any other name, such as
            // StampComMain, logs Debug and above. A null name adds the target with no rule.
            if (targetName != null)
            {
                if (targetName.Contains("Exception"))
                {
                    nLoggingConfiguration.LoggingRules.Add(new LoggingRule("*", LogLevel.Warn,
                                                                                            fileTarget));
                }
                else if (targetName.Contains("Status"))
                {
                    // This rule enables the Info level alone.
                    var allowStatus = new LoggingRule("*", fileTarget);
                    allowStatus.EnableLoggingForLevel(LogLevel.Info);

                    // Messages whose rendered text contains the substring |* get the Log result
                    // from this filter.
                    var wrLayoutFilter = new WhenContainsFilter
                    {
                        Substring = "|*",
                        Action = FilterResult.Log,
                        Layout = "${message}"
                    };

                    allowStatus.Filters.Add(wrLayoutFilter);
                    nLoggingConfiguration.LoggingRules.Add(allowStatus);
                }
                else
                {
                    nLoggingConfiguration.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug,
                                                                                            fileTarget));
                }
            }

            // Assigning the configuration back makes NLog apply the new target and rule to
            // existing loggers.
            LogManager.Configuration = nLoggingConfiguration;
        }

        private static LoggingConfiguration CreateNLogConfiguration()
        {
            var loggingConfiguration = new LoggingConfiguration();

            // Registers the custom items defined in this assembly, such as the Trace target, so
            // that a configuration can refer to them by name.
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(typeof(WbStampComManager).Assembly);

            return loggingConfiguration;
        }

        #endregion Write LOGS
    }
}
        
#endregion Methods
