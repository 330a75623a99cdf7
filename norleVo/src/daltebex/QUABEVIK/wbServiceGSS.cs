/*
 * Passes the GSS part of a request tree to a SOAP shipping service and writes each reply back onto
 * the same tree. Run picks the test or production endpoint from the root's Environment value. It
 * builds one client wrapper per environment on first use and keeps it for the life of this
 * instance. It holds a lock so only one call runs at a time. The nested wrapper reads
 * MethodRequested and sends it to one handler per operation. Each handler checks its input and the
 * stored access token, calls the client, and copies the response code, message and payload into a
 * fresh result object. AuthenticateUser stores the token that later calls in the same environment
 * reuse, and LogoutUser clears it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using Xml.Schema.Linq;
using daltebex.DABOX.GSSMailerWebServiceProd;
using daltebex.Helpers.Misc;

namespace daltebex.QUABEVIK
{
  using GSSLocalType = wbXMLRequest.wbNPS.GSSLocalType;
  using GSSCommonResultType = wbXMLRequest.GSSCommonResultType;
  using GSSXElementResponseType = wbXMLRequest.GSSXElementResponseType;
  using GSSTrackingEventType = wbXMLRequest.GSSTrackingEventType;
  using GSSFrozenDispatchPackageType = wbXMLRequest.GSSFrozenDispatchPackageType;
  using GSSFrozenDispatchType = wbXMLRequest.GSSFrozenDispatchType;

  /// <summary>
  /// Entry point for GSS requests; the fields below hold state between calls to Run, so one
  /// instance keeps one login per environment.
  /// </summary>
  internal class wbServiceGSS
  {
    /// <summary>
    /// Points at the response object attached to the root in the latest Run; it is replaced on
    /// every call.
    /// </summary>
    private GSSLocalType.GSSResponseLocalType aGSSResponse;
    /// <summary>
    /// The GSS request of the latest Run; it is overwritten on every call.
    /// </summary>
    private GSSLocalType.GSSRequestLocalType aGSSRequest;
    /// <summary>
    /// Recomputed at the start of every Run, so it only reflects the request now being handled.
    /// </summary>
    private bool _testMode;
    /// <summary>
    /// Default test endpoint, used only when the request's UseThisURL is null or empty at the
    /// moment the test wrapper is first built.
    /// </summary>
    private const string gssTestAddress = "https://gss.usps.com/usps-cpas/testgssapi/gssmailerwebservice.asmx";
    private const string gssProdAddress = "https://gss.usps.com/usps-cpas/GSSAPI/GSSMailerWebService.asmx";

    /// <summary>
    /// Created once, on the first test-mode Run; any UseThisURL sent with later requests is ignored
    /// because the wrapper and its endpoint are kept.
    /// </summary>
    private GSSWebServiceWrapper testService;
    /// <summary>
    /// Same lifetime rule as testService, for production; each wrapper holds its own access token,
    /// so logging in on one does not log in the other.
    /// </summary>
    private GSSWebServiceWrapper prodService;

    /// <summary>
    /// Returns the same root object it receives, after attaching a new GSSResponse and, on failure,
    /// setting aRoot.Exception. Callers read results from the root rather than from a separate
    /// return value.
    /// </summary>
    public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot)
    {
      // The wrappers keep the current request, response and token in fields, so overlapping calls
      // would mix them up; the lock serializes whole runs on this instance.
      lock (_threadLocker)
      {
        // Only the exact, case-sensitive text "TEST" selects test mode; any other value, including
        // null, goes to production.
        _testMode = aRoot.Environment == "TEST";
        if (_testMode && testService == null)
        {
          // Reads aRoot.GSS.GSSRequest here, so a root without a GSS section throws outside the
          // try block below and the exception reaches the caller.
          testService = new GSSWebServiceWrapper(string.IsNullOrEmpty(aRoot.GSS.GSSRequest.UseThisURL) ? gssTestAddress : aRoot.GSS.GSSRequest.UseThisURL);
        }
        if (!_testMode && prodService == null)
        {
          prodService = new GSSWebServiceWrapper(string.IsNullOrEmpty(aRoot.GSS.GSSRequest.UseThisURL) ? gssProdAddress : aRoot.GSS.GSSRequest.UseThisURL);
        }

        // The request is stored in a field so it is available later in this Run.
        aGSSRequest = aRoot.GSS.GSSRequest;
        // A fresh response object is attached before the call. The wrapper writes into this same
        // object through aGSSResponse, so results show up on the root without copying back. If the
        // call throws, the root still carries an empty response.
        aRoot.GSS.GSSResponse = new GSSLocalType.GSSResponseLocalType();
        aGSSResponse = aRoot.GSS.GSSResponse;

        // Every failure inside the wrapper lands here: missing input, a missing login, client
        // faults and file errors. The failure then shows up as a message on the root instead of an
        // exception.
        try
        {
          if (_testMode)
          {
            testService.Run(aGSSRequest, aGSSResponse);
          }
          else
          {
            prodService.Run(aGSSRequest, aGSSResponse);
          }
        }
        catch (Exception ex)
        {
          // The response stays as far as it was filled when the exception was thrown.
          aRoot.Exception = StringHelpers.GetExceptionMessage(ex);
        }
      }

      // Reached on both success and failure; callers must check aRoot.Exception to tell them
      // apart.
      return aRoot;
    }

    /// <summary>
    /// The lock belongs to the instance, so separate wbServiceGSS objects do not block each other.
    /// </summary>
    private object _threadLocker = new object();

    /// <summary>
    /// Owns one SOAP client with its binding and the login token for one endpoint. Each handler
    /// reads the current request and writes the current response through the fields set in Run.
    /// </summary>
    private sealed class GSSWebServiceWrapper
    {
      #region CONST

      /// <summary>
      /// Handlers save files or join lists only when ResponseCode equals this value. Other codes
      /// are still copied to the response together with the service's message.
      /// </summary>
      private const int SuccessCode = 0;

      #endregion

      #region Members

      /// <summary>
      /// Null until AuthenticateUser succeeds. InputProvided rejects every other guarded operation
      /// while it is null, and LogoutUser sets it back to null after a successful logout.
      /// </summary>
      private string AccessToken;
      private GSSLocalType.GSSResponseLocalType aGSSResponse;
      private GSSLocalType.GSSRequestLocalType aGSSRequest;
      private BasicHttpBinding binding;
      private ProcessPackageSoapClient service;

      #endregion

      #region Contructors

      /// <summary>
      /// Sets up an HTTPS SOAP 1.1 binding with fixed size limits and creates the client for the
      /// given URI.
      /// </summary>
      public GSSWebServiceWrapper(string uri)
      {
        // The OR adds TLS 1.2 to the protocols already enabled rather than replacing them. The
        // setting is process-wide, so it also affects other HTTP clients in the process.
        ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

        binding = new BasicHttpBinding();

        binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;

        // 3145728 bytes is 3 × 1024 × 1024, 3 MiB. A reply larger than this fails with a quota
        // exception, which Run records on the root. With buffered transfer, WCF requires
        // MaxBufferSize to equal MaxReceivedMessageSize, so the two values must be changed
        // together.
        binding.MaxBufferSize = 3145728;
        binding.MaxBufferPoolSize = 524288;
        binding.MaxReceivedMessageSize = 3145728;
        binding.MessageEncoding = WSMessageEncoding.Text;
        binding.TextEncoding = System.Text.Encoding.UTF8;
        binding.TransferMode = TransferMode.Buffered;
        // Reader quotas limit the XML itself: at most 32 levels of nesting, and strings and arrays
        // up to the same 3 MiB as the message.
        binding.ReaderQuotas.MaxDepth = 32;
        binding.ReaderQuotas.MaxStringContentLength = 3145728;
        binding.ReaderQuotas.MaxArrayLength = 3145728;
        binding.ReaderQuotas.MaxBytesPerRead = 100000;
        binding.ReaderQuotas.MaxNameTableCharCount = 16384;
        // Transport mode means HTTPS, so the endpoint URI, including any UseThisURL override, must
        // use the https scheme; no client certificate or HTTP auth is sent, as identity travels in
        // the token argument.
        binding.Security.Mode = BasicHttpSecurityMode.Transport;
        binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
        binding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
        binding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

        if (service == null)
        {
          // The endpoint is fixed for the life of the wrapper.
          service = new ProcessPackageSoapClient(binding, new EndpointAddress(uri));
        }
      }

      #endregion

      /// <summary>
      /// Stores the request and response for the handlers, then chooses one handler from the
      /// upper-cased MethodRequested, so the name match ignores case. A null MethodRequested
      /// throws, and Run records it. A name that matches no case calls nothing and leaves the fresh
      /// response empty, without any error.
      /// </summary>
      internal void Run(GSSLocalType.GSSRequestLocalType gssRequest, GSSLocalType.GSSResponseLocalType gssResponse)
      {
        // The handlers take no parameters and read these fields instead, so the fields must be set
        // before the switch below.
        aGSSRequest = gssRequest;
        aGSSResponse = gssResponse;

        switch (aGSSRequest.MethodRequested.ToUpper())
        {
          case "AUTHENTICATEUSER":
            AuthenticateUser();
            break;
          case "LOADANDPROCESSPACKAGEDATA":
            LoadAndProcess();
            break;
          case "GETLABELSFORPACKAGE":
            GetLabels();
            break;
          case "GETIMAGELABELSFORPACKAGE":
            GetImageLabels();
            break;
          case "REMOVEPACKAGEFROMOPENDISPATCH":
            RemovePackage();
            break;
          case "CLOSEDISPATCH":
            CloseDispatch();
            break;
          case "GETAVAILABLEREPORTSFORDISPATCH":
            GetAvailableReports();
            break;
          case "GENERATEREPORT":
            GenerateReport();
            break;
          case "LOGOUTUSER":
            LogoutUser();
            break;
          case "LOADANDRECORDLABELEDPACKAGE":
            LoadAndRecordLabeledPackage();
            break;
          case "GETDESTINATIONLOCATIONS":
            GetDestinationLocations();
            break;
          case "OPENRECEPTACLE":
            OpenReceptacle();
            break;
          case "REMOVELABELEDPACKAGE":
            RemoveLabeledPackage();
            break;
          case "CLOSERECEPTACLE":
            CloseReceptacle();
            break;
          case "CLOSEDISPATCHTODESTINATIONLOCATION":
            CloseDispatchToDestinationLocation();
            break;
          case "GENERATEACTIVITYREPORT":
            GenerateActivityReport();
            break;
          case "PROCESSLABELEDPACKAGE":
            ProcessLabeledPackage();
            break;
          case "ADDPACKAGETOFROZENDISPATCH":
            AddPackageToFrozenDispatch();
            break;
          case "CLOSEFROZENDISPATCH":
            CloseFrozenDispatch();
            break;
          case "FREEZEDISPATCH":
            FreezeDispatch();
            break;
          case "GENERATEVOLUMEPOSTAGEREPORT":
            GenerateVolumePostageReport();
            break;
          case "GETGXGCOMMODITYINFO":
            GetGXGCommodityInfo();
            break;
          case "GETREQUIREDREPORTSFORDISPATCH":
            GetRequiredReportsForDispatch();
            break;
          case "GETSHIPMENTHISTORY":
            GetShipmentHistory();
            break;
          // Reaches a handler that calls the service without InputProvided, so it works before
          // login.
          case "GETSYSTEMSTATUSMESSAGE":
            GetSystemStatusMessage();
            break;
          case "LOADPACKAGEDATA":
            LoadPackageData();
            break;
          case "PROCESSTHEPACKAGE":
            ProcessThePackage();
            break;
          case "PROCESSTHEPACKAGETODESTINATIONLOCATION":
            ProcessThePackageToDestinationLocation();
            break;
          // Also bypasses InputProvided, so it needs neither a login nor a null check on its input
          // element.
          case "REFRESHWEBCOMPONENT":
            RefreshWebComponent();
            break;
          case "REMOVEPACKAGEFROMFROZENDISPATCH":
            RemovePackageFromFrozenDispatch();
            break;
          case "RETRIEVEFROZENDISPATCHESINFO":
            RetrieveFrozenDispatchesInfo();
            break;
          case "RETRIEVEFROZENDISPATCHPACKAGESINFO":
            RetrieveFrozenDispatchPackagesInfo();
            break;
          case "TRACKPACKAGE":
            TrackPackage();
            break;
          case "TRACKPACKAGEWITHPOSTALCODE":
            TrackPackageWithPostalCode();
            break;
          case "UPLOADPACKAGEFILE":
            UploadPackageFile();
            break;
          case "VERIFYGXGPACKAGE":
            VerifyGXGPackage();
            break;
          case "VERIFYGXGPACKAGETODESTINATIONLOCATION":
            VerifyGXGPackageToDestinationLocation();
            break;
        }
      }

      /// <summary>
      /// Requests one report for a dispatch. On success it writes the returned bytes as a single
      /// .pdf file under input.FilePath and returns only the generated file name, with no
      /// directory.
      /// </summary>
      private void GenerateReport()
      {
        var input = aGSSRequest.GenerateReport;
        // Throws if the GenerateReport element is absent or no one is logged in, so no call is
        // made.
        InputProvided(input);
        GenerateReportResult result;

        result = service.GenerateReport(input.DispatchID, input.ReportID, AccessToken);

        aGSSResponse.GenerateReportResult = new GSSLocalType.GSSResponseLocalType.GenerateReportResultLocalType();
        var resp = aGSSResponse.GenerateReportResult;
        if (result.ResponseCode == SuccessCode)
        {
          // Wrapping the single byte array in a list lets SaveFiles be shared with label saving.
          // With one item the returned name has no "|" separator.
          resp.ReportFileName = SaveFiles(new List<byte[]> { result.Report }, input.FilePath, "pdf");
        }
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Asks which reports exist for a dispatch and returns their names as one string joined by
      /// "|".
      /// </summary>
      private void GetAvailableReports()
      {
        var input = aGSSRequest.GetAvailableReportsForDispatch;
        InputProvided(input);
        GetAvailableReportResult result;

        result = service.GetAvailableReportsForDispatch(input.DispatchID, AccessToken);

        aGSSResponse.GetAvailableReportResult = new GSSLocalType.GSSResponseLocalType.GetAvailableReportResultLocalType();
        var resp = aGSSResponse.GetAvailableReportResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
        if (result.ResponseCode == SuccessCode)
        {
          var concatStr = string.Empty;

          foreach (string s in result.Report)
          {
            // The separator is added only once the string is non-empty; for example, ["A", "B",
            // "C"] becomes "A", then "A|B", then "A|B|C". An empty list leaves "".
            concatStr = concatStr + (concatStr == string.Empty ? string.Empty : "|") + s;
          }

          resp.AvailableReports = concatStr;
        }
      }

      /// <summary>
      /// Closes the open dispatch and returns its ID and package count. These are copied whatever
      /// the response code.
      /// </summary>
      private void CloseDispatch()
      {
        var input = aGSSRequest.CloseDispatch;
        InputProvided(input);
        CloseDispatchResult result;

        // The departure and arrival values are passed as their ToString() text, unlike
        // CloseDispatchToDestinationLocation and CloseFrozenDispatch, which pass them as they are.
        result = service.CloseDispatch(input.VehicleNum, input.VehicleType, input.DepDateTime.ToString(), input.ArrDateTime.ToString(), AccessToken);

        aGSSResponse.CloseDispatchResult = new GSSLocalType.GSSResponseLocalType.CloseDispatchResultLocalType();
        var resp = aGSSResponse.CloseDispatchResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
        resp.DispatchID = result.DispatchID;
        resp.PackageCount = result.PackageCount;
      }

      /// <summary>
      /// Removes one package from the open dispatch; only the code and message come back, through
      /// the shared CommonResult slot.
      /// </summary>
      private void RemovePackage()
      {
        var input = aGSSRequest.RemovePackageFromOpenDispatch;
        InputProvided(input);
        CommonResult result;

        result = service.RemovePackageFromOpenDispatch(input.PackageID, input.MailingAgentID, input.BoxNumber, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();
        var resp = aGSSResponse.CommonResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Fetches label images for a package. On success it saves each returned image as its own
      /// file, with input.FileFormat as the extension.
      /// </summary>
      private void GetImageLabels()
      {
        var input = aGSSRequest.GetImageLabelsForPackage;
        InputProvided(input);
        LabelResult result;

        result = service.GetImageLabelsForPackage(input.PackageID, input.MailingAgentID, input.BoxNumber, input.FileFormat, AccessToken);

        aGSSResponse.LabelResult = new GSSLocalType.GSSResponseLocalType.LabelResultLocalType();
        var resp = aGSSResponse.LabelResult;

        if (result.ResponseCode == SuccessCode)
        {
          // Files becomes the generated names joined by "|". For example, two label images give
          // "<guid1>.<ext>|<guid2>.<ext>".
          resp.Files = SaveFiles(result.Label, input.FilePath, input.FileFormat);
        }
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      private void GetLabels()
      {
      }

      /// <summary>
      /// Sends the manifest XML and attaches the service's raw XML reply to the response; no
      /// response code is taken out, so callers must read it from the XML.
      /// </summary>
      private void LoadAndProcess()
      {
        var input = aGSSRequest.LoadAndProcessPackageData;
        InputProvided(input);

        XmlDocument doc = new XmlDocument();

        // The manifest's untyped element is read into an XmlDocument and its OuterXml is parsed
        // again. The service therefore receives a separate XElement with no parent, not the
        // element that sits inside the request tree.
        doc.Load(input.Manifest.Untyped.CreateReader());

        XElement result = service.LoadAndProcessPackageData(XElement.Parse(doc.DocumentElement.OuterXml), AccessToken);

        aGSSResponse.LoadAndProcessPackageDataResponse = new GSSXElementResponseType();
        // The reply is added as a child of a new wrapper element, so the wrapper holds exactly one
        // child per call.
        aGSSResponse.LoadAndProcessPackageDataResponse.Untyped.Add(result);
      }

      /// <summary>
      /// Ends the session on the service. It checks the token directly instead of calling
      /// InputProvided, and it reads no request element.
      /// </summary>
      private void LogoutUser()
      {
        if (AccessToken != null)
        {
          CommonResult commonResult = service.LogoutUser(AccessToken);
          aGSSResponse.CommonResult = new GSSCommonResultType();
          aGSSResponse.CommonResult.ResponseCode = commonResult.ResponseCode;
          aGSSResponse.CommonResult.Message = commonResult.Message;

          // The token is cleared only when logout succeeds. After a failed logout the wrapper is
          // still logged in, and logout can be tried again.
          if (commonResult.ResponseCode == SuccessCode)
            AccessToken = null;
        }
        else
          throw new Exception("Not authenticated - cannot log out.");
      }

      /// <summary>
      /// The only guarded operation that InputProvided lets through without a token. A successful
      /// call stores the token, and every later call on this wrapper uses it.
      /// </summary>
      private void AuthenticateUser()
      {
        var input = aGSSRequest.AuthenticateUser;
        InputProvided(input);

        // An empty or null WorkstationID is replaced by this machine's name.
        AuthenticateResult authenticateResult = service.AuthenticateUser(input.UserID, input.Password, input.LocationID, string.IsNullOrEmpty(input.WorkstationID) ? Environment.MachineName : input.WorkstationID);

        if (authenticateResult.ResponseCode == SuccessCode)
        {
          // A later successful login replaces the token. A failed login keeps the previous token,
          // even though the response below shows the failed attempt's values.
          AccessToken = authenticateResult.AccessToken;
        }

        aGSSResponse.AuthenticateResult = new GSSLocalType.GSSResponseLocalType.AuthenticateResultLocalType();
        var resp = aGSSResponse.AuthenticateResult;

        resp.ResponseCode = authenticateResult.ResponseCode;
        resp.Message = authenticateResult.Message;
        resp.AccessToken = authenticateResult.AccessToken;
      }

      /// <summary>
      /// Same flow as LoadAndProcess: the manifest is turned into an XmlDocument, its outer XML is
      /// parsed again, and the raw reply is attached.
      /// </summary>
      private void LoadAndRecordLabeledPackage()
      {
        var input = aGSSRequest.LoadAndRecordLabeledPackage;
        InputProvided(input);

        XmlDocument doc = input.Manifest.Untyped.GetXmlDocument();
        var result = service.LoadAndRecordLabeledPackage(XElement.Parse(doc.DocumentElement.OuterXml), AccessToken);

        aGSSResponse.LoadAndRecordLabeledPackageResponse = new GSSXElementResponseType();
        aGSSResponse.LoadAndRecordLabeledPackageResponse.Untyped.Add(result);
      }

      /// <summary>
      /// Sends one labeled package, found by package, agent and box IDs, for processing; the result
      /// comes back through CommonResult.
      /// </summary>
      private void ProcessLabeledPackage()
      {
        var input = aGSSRequest.ProcessLabeledPackage;
        InputProvided(input);
        CommonResult result;

        result = service.ProcessLabeledPackage(input.PackageID, input.MailingAgentID, input.BoxNumber, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();
        var resp = aGSSResponse.CommonResult;
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      private void RemoveLabeledPackage()
      {
        var input = aGSSRequest.RemoveLabeledPackage;
        InputProvided(input);
        CommonResult result;

        result = service.RemoveLabeledPackage(input.PackageID, input.BoxNumber, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();
        var resp = aGSSResponse.CommonResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Closes a receptacle by its ID; only code and message are returned.
      /// </summary>
      private void CloseReceptacle()
      {
        var input = aGSSRequest.CloseReceptacle;
        InputProvided(input);
        CommonResult result;

        result = service.CloseReceptacle(input.ReceptacleID, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();
        var resp = aGSSResponse.CommonResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Lists destination locations as one string joined by "|". The GetDestinationLocations
      /// element must be present for InputProvided, although none of its values are sent.
      /// </summary>
      private void GetDestinationLocations()
      {
        var input = aGSSRequest.GetDestinationLocations;
        InputProvided(input);
        DestinationLocationsResult result;

        result = service.GetDestinationLocations(AccessToken);

        aGSSResponse.DestinationLocationsResult = new GSSLocalType.GSSResponseLocalType.DestinationLocationsResultLocalType();
        var resp = aGSSResponse.DestinationLocationsResult;

        if (result.ResponseCode == SuccessCode)
        {
          var concatStr = string.Empty;

          foreach (string s in result.DestinationLoc)
          {
            // Uses IsNullOrEmpty instead of comparing to string.Empty, but the joining is the
            // same: ["X", "Y"] gives "X|Y".
            concatStr = concatStr + (string.IsNullOrEmpty(concatStr) ? "" : "|") + s;
          }

          resp.DestinationLocations = concatStr;
        }
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Opens a receptacle for a destination location ID.
      /// </summary>
      private void OpenReceptacle()
      {
        var input = aGSSRequest.OpenReceptacle;
        InputProvided(input);
        CommonResult result;

        result = service.OpenReceptacle(input.DestinationLocationID, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();
        var resp = aGSSResponse.CommonResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Same as CloseDispatch but limited to one destination location. The date values are passed
      /// without conversion.
      /// </summary>
      private void CloseDispatchToDestinationLocation()
      {
        var input = aGSSRequest.CloseDispatchToDestinationLocation;
        InputProvided(input);
        CloseDispatchResult result;

        result = service.CloseDispatchToDestinationLocation(input.DestinationLocationID, input.VehicleNum, input.VehicleType, input.DepDateTime, input.ArrDateTime, AccessToken);

        aGSSResponse.CloseDispatchResult = new GSSLocalType.GSSResponseLocalType.CloseDispatchResultLocalType();
        var resp = aGSSResponse.CloseDispatchResult;

        resp.DispatchID = result.DispatchID;
        resp.PackageCount = result.PackageCount;
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Requests an activity report for an agent, location and date range. On success it is saved
      /// as a .pdf, using the same pattern as GenerateReport.
      /// </summary>
      private void GenerateActivityReport()
      {
        var input = aGSSRequest.GenerateActivityReport;
        InputProvided(input);
        GenerateReportResult result;

        result = service.GenerateActivityReport(input.MailingAgentID, input.LocationID, input.StartDate, input.StopDate, input.ReportID, AccessToken);

        aGSSResponse.GenerateReportResult = new GSSLocalType.GSSResponseLocalType.GenerateReportResultLocalType();
        var resp = aGSSResponse.GenerateReportResult;

        if (result.ResponseCode == SuccessCode)
        {
          resp.ReportFileName = SaveFiles(new List<byte[]> { result.Report }, input.FilePath, "pdf");
        }
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// The GXGRequest string must be well-formed XML. XElement.Parse throws otherwise, before any
      /// service call, and Run records the error.
      /// </summary>
      private void VerifyGXGPackageToDestinationLocation()
      {
        var input = aGSSRequest.VerifyGXGPackageToDestinationLocation;
        InputProvided(input);
        XElement result;

        result = service.VerifyGXGPackageToDestinationLocation(input.PackageID, input.MailingAgentID, input.BoxNumber, input.DestinationLocationID, XElement.Parse(input.GXGRequest), AccessToken);

        aGSSResponse.XElementResponse = new GSSXElementResponseType();

        aGSSResponse.XElementResponse.Untyped.Add(result);
      }

      /// <summary>
      /// Same as the destination version without the location ID; the raw XML reply goes into
      /// XElementResponse.
      /// </summary>
      private void VerifyGXGPackage()
      {
        var input = aGSSRequest.VerifyGXGPackage;
        InputProvided(input);
        XElement result;

        result = service.VerifyGXGPackage(input.PackageID, input.MailingAgentID, input.BoxNumber, XElement.Parse(input.GXGRequest), AccessToken);

        aGSSResponse.XElementResponse = new GSSXElementResponseType();

        aGSSResponse.XElementResponse.Untyped.Add(result);
      }

      /// <summary>
      /// Uploads a local file. The whole file is read into memory and sent along with the name
      /// exactly as given, path included.
      /// </summary>
      private void UploadPackageFile()
      {
        var input = aGSSRequest.UploadPackageFile;
        InputProvided(input);

        // Checking first gives a clear message instead of the framework's file-not-found error.
        // The read can still fail if the file changes in between.
        if (!File.Exists(input.FileName))
        {
          throw new Exception(string.Format("File {0} does not exist", input.FileName));
        }

        byte[] fileBytes;
        fileBytes = File.ReadAllBytes(input.FileName);

        CommonResult result;

        result = service.UploadPackageFile(fileBytes, input.FileName, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();

        aGSSResponse.CommonResult.ResponseCode = result.ResponseCode;
        aGSSResponse.CommonResult.Message = result.Message;
      }

      /// <summary>
      /// Copies each tracking event and the tracking IDs into the response. Both arrays must be
      /// non-null, because they are enumerated without a check.
      /// </summary>
      private void TrackPackageWithPostalCode()
      {
        var input = aGSSRequest.TrackPackageWithPostalCode;
        InputProvided(input);
        TrackingWithPostalCodeResult result;

        result = service.TrackPackageWithPostalCode(input.PackageID, input.MailingAgentID, input.BoxNumber, AccessToken);

        aGSSResponse.TrackResult = new GSSLocalType.GSSResponseLocalType.TrackResultLocalType();
        var resp = aGSSResponse.TrackResult;

        resp.TrackingEvents = new GSSLocalType.GSSResponseLocalType.TrackResultLocalType.TrackingEventsLocalType();

        foreach (var e in result.TrackingEventWithPostalCode)
        {
          var evt = new GSSTrackingEventType();
          evt.Description = e.Description;
          evt.DetailInfo = e.DetailInfo;
          evt.EventDate = e.EventDate;
          // The service's EventLocationName goes into the same Location field that TrackPackage
          // fills from Location, so callers see one field for both operations.
          evt.Location = e.EventLocationName;
          evt.EventPostalCode = e.EventPostalCode;
          evt.TimeZone = e.TimeZone;
          evt.TrackingCode = e.TrackingCode;
          resp.TrackingEvents.TrackingEvent.Add(evt);
        }

        resp.TrackingIDs = new GSSLocalType.GSSResponseLocalType.TrackResultLocalType.TrackingIDsLocalType();
        // ToList copies the array into the list that the response type expects.
        resp.TrackingIDs.TrackingId = result.TrackingId.ToList();

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Same mapping as TrackPackageWithPostalCode, but without an event postal code; both write
      /// to the TrackResult slot.
      /// </summary>
      private void TrackPackage()
      {
        var input = aGSSRequest.TrackPackage;
        InputProvided(input);
        TrackResult result;

        result = service.TrackPackage(input.PackageID, input.MailingAgentID, input.BoxNumber, AccessToken);

        aGSSResponse.TrackResult = new GSSLocalType.GSSResponseLocalType.TrackResultLocalType();
        var resp = aGSSResponse.TrackResult;

        resp.TrackingEvents = new GSSLocalType.GSSResponseLocalType.TrackResultLocalType.TrackingEventsLocalType();

        foreach (var e in result.TrackingEvent)
        {
          var evt = new GSSTrackingEventType();
          evt.Description = e.Description;
          evt.DetailInfo = e.DetailInfo;
          evt.EventDate = e.EventDate;
          evt.Location = e.Location;
          evt.TimeZone = e.TimeZone;
          evt.TrackingCode = e.TrackingCode;
          resp.TrackingEvents.TrackingEvent.Add(evt);
        }

        resp.TrackingIDs = new GSSLocalType.GSSResponseLocalType.TrackResultLocalType.TrackingIDsLocalType();
        resp.TrackingIDs.TrackingId = result.TrackingId.ToList();

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Lists the packages inside one frozen dispatch, copying four fields of each package into
      /// the response's typed list.
      /// </summary>
      private void RetrieveFrozenDispatchPackagesInfo()
      {
        var input = aGSSRequest.RetrieveFrozenDispatchPackagesInfo;
        InputProvided(input);
        FrozenDispatchPackagesResult result;

        result = service.RetrieveFrozenDispatchPackagesInfo(input.FreezeDispatchID, AccessToken);

        aGSSResponse.FrozenDispatchPackagesResult = new GSSLocalType.GSSResponseLocalType.FrozenDispatchPackagesResultLocalType();
        var resp = aGSSResponse.FrozenDispatchPackagesResult;

        resp.FrozenDispatchPkgs = new GSSLocalType.GSSResponseLocalType.FrozenDispatchPackagesResultLocalType.FrozenDispatchPkgsLocalType();

        foreach (var e in result.FrozenDispatchPkgs)
        {
          var pkg = new GSSFrozenDispatchPackageType();
          pkg.OriginatingMailerName = e.OriginatingMailerName;
          pkg.PackageID = e.PackageID;
          pkg.ReceipentName = e.ReceipentName;
          pkg.USPSPackageID = e.USPSPackageID;
          resp.FrozenDispatchPkgs.FrozenDispatchPackage.Add(pkg);
        }

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Passes the whole request to InputProvided. Run has already dereferenced the request, so it
      /// is not null and only the login check matters.
      /// </summary>
      private void RetrieveFrozenDispatchesInfo()
      {
        InputProvided(aGSSRequest);
        FrozenDispatchesResult result;

        result = service.RetrieveFrozenDispatchesInfo(AccessToken);

        aGSSResponse.FrozenDispatchesResult = new GSSLocalType.GSSResponseLocalType.FrozenDispatchesResultLocalType();
        var resp = aGSSResponse.FrozenDispatchesResult;

        resp.FrozenDispatches = new GSSLocalType.GSSResponseLocalType.FrozenDispatchesResultLocalType.FrozenDispatchesLocalType();

        foreach (var e in result.FrozenDispatches)
        {
          var pkg = new GSSFrozenDispatchType();
          pkg.CreationDateTime = e.CreationDateTime;
          pkg.DestinationLocation = e.DestinationLocation;
          pkg.FrozenDispatchID = e.FrozenDispatchID;
          pkg.FrozenDispGUID = e.FrozenDispGUID;
          pkg.OriginationLocation = e.OriginationLocation;
          pkg.PackageCount = e.PackageCount;
          resp.FrozenDispatches.FrozenDispatch.Add(pkg);
        }

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Removes a package from a frozen dispatch, which is named by FreezeDispatchID.
      /// </summary>
      private void RemovePackageFromFrozenDispatch()
      {
        var input = aGSSRequest.RemovePackageFromFrozenDispatch;
        InputProvided(input);
        CommonResult result;

        result = service.RemovePackageFromFrozenDispatch(input.FreezeDispatchID, input.PackageID, input.MailingAgentID, input.BoxNumber, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();

        aGSSResponse.CommonResult.ResponseCode = result.ResponseCode;
        aGSSResponse.CommonResult.Message = result.Message;
      }

      /// <summary>
      /// Stores the service's bool directly on the response; a missing RefreshWebComponent element
      /// throws a NullReferenceException here, which Run records.
      /// </summary>
      private void RefreshWebComponent()
      {
        var input = aGSSRequest.RefreshWebComponent;
        bool result;

        result = service.RefreshWebComponent(input.Val);

        aGSSResponse.RefreshWebComponentResult = result;
      }

      /// <summary>
      /// Processes a package toward a given destination location. The result comes back through
      /// CommonResult.
      /// </summary>
      private void ProcessThePackageToDestinationLocation()
      {
        var input = aGSSRequest.ProcessThePackageToDestinationLocation;
        InputProvided(input);
        CommonResult result;

        result = service.ProcessThePackageToDestinationLocation(input.PackageID, input.MailingAgentID, input.BoxNumber, input.DestinationLocationID, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();

        aGSSResponse.CommonResult.ResponseCode = result.ResponseCode;
        aGSSResponse.CommonResult.Message = result.Message;
      }

      private void ProcessThePackage()
      {
        var input = aGSSRequest.ProcessThePackage;
        InputProvided(input);
        CommonResult result;

        result = service.ProcessThePackage(input.PackageID, input.MailingAgentID, input.BoxNumber, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();

        aGSSResponse.CommonResult.ResponseCode = result.ResponseCode;
        aGSSResponse.CommonResult.Message = result.Message;
      }

      /// <summary>
      /// Parses the xmlDoc string into XML, sends it, and attaches the raw reply; malformed text
      /// fails before the call.
      /// </summary>
      private void LoadPackageData()
      {
        var input = aGSSRequest.LoadPackageData;
        InputProvided(input);

        var result = service.LoadPackageData(XElement.Parse(input.xmlDoc), AccessToken);

        aGSSResponse.XElementResponse = new GSSXElementResponseType();
        aGSSResponse.XElementResponse.Untyped.Add(result);
      }

      /// <summary>
      /// Needs no input element or token; the reply XML is attached as it is.
      /// </summary>
      private void GetSystemStatusMessage()
      {
        var result = service.GetSystemStatusMessage();

        aGSSResponse.XElementResponse = new GSSXElementResponseType();
        aGSSResponse.XElementResponse.Untyped.Add(result);
      }

      /// <summary>
      /// Returns the service's raw shipment-history XML for the given start and end dates.
      /// </summary>
      private void GetShipmentHistory()
      {
        var input = aGSSRequest.GetShipmentHistory;
        InputProvided(input);
        XElement result;

        result = service.GetShipmentHistory(input.StartDate, input.EndDate, AccessToken);

        aGSSResponse.XElementResponse = new GSSXElementResponseType();

        aGSSResponse.XElementResponse.Untyped.Add(result);
      }

      /// <summary>
      /// Same shape as GetAvailableReports and writes to the same GetAvailableReportResult slot, so
      /// the two results look alike to callers.
      /// </summary>
      private void GetRequiredReportsForDispatch()
      {
        var input = aGSSRequest.GetRequiredReportsForDispatch;
        InputProvided(input);
        GetAvailableReportResult result;

        result = service.GetRequiredReportsForDispatch(input.DispatchID, AccessToken);

        aGSSResponse.GetAvailableReportResult = new GSSLocalType.GSSResponseLocalType.GetAvailableReportResultLocalType();
        var resp = aGSSResponse.GetAvailableReportResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;

        if (result.ResponseCode == SuccessCode)
        {
          var concatStr = string.Empty;

          foreach (var s in result.Report)
          {
            concatStr = concatStr + (concatStr == string.Empty ? string.Empty : "|") + s;
          }

          resp.AvailableReports = concatStr;
        }
      }

      /// <summary>
      /// Needs only a login. The commodity names come back as a list, and the array must be
      /// non-null for ToList.
      /// </summary>
      private void GetGXGCommodityInfo()
      {
        InputProvided(aGSSRequest);
        GXGCommodityInfoResult result;

        result = service.GetGXGCommodityInfo(AccessToken);

        aGSSResponse.GXGCommodityInfoResult = new GSSLocalType.GSSResponseLocalType.GXGCommodityInfoResultLocalType();

        var resp = aGSSResponse.GXGCommodityInfoResult;

        resp.CommodityNames = new GSSLocalType.GSSResponseLocalType.GXGCommodityInfoResultLocalType.CommodityNamesLocalType();
        resp.CommodityNames.CommodityName = result.CommodityNames.ToList();
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Like GenerateActivityReport, with an added include-destination-country flag. On success
      /// the report is saved as a .pdf.
      /// </summary>
      private void GenerateVolumePostageReport()
      {
        var input = aGSSRequest.GenerateVolumePostageReport;
        InputProvided(input);
        GenerateReportResult result;

        result = service.GenerateVolumePostageReport(input.MailingAgentID, input.LocationID, input.IncludeDestinationCountry, input.StartDate, input.StopDate, input.ReportID, AccessToken);

        aGSSResponse.GenerateReportResult = new GSSLocalType.GSSResponseLocalType.GenerateReportResultLocalType();
        var resp = aGSSResponse.GenerateReportResult;

        if (result.ResponseCode == SuccessCode)
        {
          resp.ReportFileName = SaveFiles(new List<byte[]> { result.Report }, input.FilePath, "pdf");
        }
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Freezes a dispatch and returns the GUID the service assigns to it.
      /// </summary>
      private void FreezeDispatch()
      {
        var input = aGSSRequest.FreezeDispatch;
        InputProvided(input);
        FrozenDispatchResult result;

        result = service.FreezeDispatch(input.FreezeDispatchID, AccessToken);

        aGSSResponse.FrozenDispatchResult = new GSSLocalType.GSSResponseLocalType.FrozenDispatchResultLocalType();
        var resp = aGSSResponse.FrozenDispatchResult;

        resp.FrozenDispGUID = result.FrozenDispGUID;
        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Closes a frozen dispatch; it fills the same CloseDispatchResult slot as CloseDispatch.
      /// </summary>
      private void CloseFrozenDispatch()
      {
        var input = aGSSRequest.CloseFrozenDispatch;
        InputProvided(input);
        CloseDispatchResult result;

        result = service.CloseFrozenDispatch(input.FreezeDispatchID, input.VehicleNum, input.VehicleType, input.DepDateTime, input.ArrDateTime, AccessToken);

        aGSSResponse.CloseDispatchResult = new GSSLocalType.GSSResponseLocalType.CloseDispatchResultLocalType();
        var resp = aGSSResponse.CloseDispatchResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
        resp.DispatchID = result.DispatchID;
        resp.PackageCount = result.PackageCount;
      }

      /// <summary>
      /// Adds a package ID to a frozen dispatch.
      /// </summary>
      private void AddPackageToFrozenDispatch()
      {
        var input = aGSSRequest.AddPackageToFrozenDispatch;
        InputProvided(input);
        CommonResult result;

        result = service.AddPackageToFrozenDispatch(input.FreezeDispatchID, input.PackageID, AccessToken);

        aGSSResponse.CommonResult = new GSSCommonResultType();
        var resp = aGSSResponse.CommonResult;

        resp.ResponseCode = result.ResponseCode;
        resp.Message = result.Message;
      }

      /// <summary>
      /// Guard run by most handlers before any service call. It throws if the request element is
      /// missing, and it throws if no one is logged in, unless the element is the AuthenticateUser
      /// input.
      /// </summary>
      private void InputProvided(XTypedElement input)
      {
        // The cast to object forces a plain reference check, so no overloaded equality on the
        // element type can change the result.
        if ((object)input == null)
          throw new Exception("No required data has been found in the request.");

        // The check is by input type, so passing the whole request, as some handlers do, still
        // requires a login.
        if (AccessToken == null && !(input is GSSLocalType.GSSRequestLocalType.AuthenticateUserLocalType))
          throw new Exception("Authentication required.");
      }

      /// <summary>
      /// Writes each byte array to a new GUID-named file in an existing directory and returns the
      /// bare file names joined by "|". An empty list writes nothing and returns "".
      /// </summary>
      private string SaveFiles(List<byte[]> listFiles, string filePath, string fileExtention)
      {
        // The directory is never created here. Directory.Exists returns false for null or empty
        // paths, so those fail with this message too.
        if (!Directory.Exists(filePath))
          throw new Exception("Directory not found: " + filePath);
        // A trailing backslash is added only when missing. For example, "C:\out" becomes "C:\out\"
        // and the first file is "C:\out\<guid>.pdf".
        filePath = !filePath.EndsWith(@"\") ? filePath + @"\" : filePath;
        var fileName = string.Empty;
        foreach (byte[] label in listFiles)
        {
          // A new GUID for each file keeps names unique, so repeated calls never overwrite earlier
          // files.
          var saveFile = string.Format("{0}.{1}", Guid.NewGuid().ToString(), fileExtention);
          File.WriteAllBytes(filePath + saveFile, label);
          fileName = fileName + (fileName == string.Empty ? string.Empty : "|") + saveFile;
        }

        return fileName;
      }
    }
  }
}
