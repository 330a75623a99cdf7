namespace daltebex.DABOX.GSSMailerWebServiceProd {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProcessPackageSoapClient : System.ServiceModel.ClientBase<ProcessPackageSoap>, ProcessPackageSoap {
        
        public ProcessPackageSoapClient() {
        }
        
        public ProcessPackageSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProcessPackageSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProcessPackageSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProcessPackageSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateUserResponse ProcessPackageSoap.AuthenticateUser(AuthenticateUserRequest request) {
            return base.Channel.AuthenticateUser(request);
        }
        
        public AuthenticateResult AuthenticateUser(string UserID, string Password, string LocationID, string WorkstationID) {
            AuthenticateUserRequest inValue = new AuthenticateUserRequest();
            inValue.Body = new AuthenticateUserRequestBody();
            inValue.Body.UserID = UserID;
            inValue.Body.Password = Password;
            inValue.Body.LocationID = LocationID;
            inValue.Body.WorkstationID = WorkstationID;
            AuthenticateUserResponse retVal = ((ProcessPackageSoap)(this)).AuthenticateUser(inValue);
            return retVal.Body.AuthenticateUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LogoutUserResponse ProcessPackageSoap.LogoutUser(LogoutUserRequest request) {
            return base.Channel.LogoutUser(request);
        }
        
        public CommonResult LogoutUser(string AccessToken) {
            LogoutUserRequest inValue = new LogoutUserRequest();
            inValue.Body = new LogoutUserRequestBody();
            inValue.Body.AccessToken = AccessToken;
            LogoutUserResponse retVal = ((ProcessPackageSoap)(this)).LogoutUser(inValue);
            return retVal.Body.LogoutUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLabelsForPackageResponse ProcessPackageSoap.GetLabelsForPackage(GetLabelsForPackageRequest request) {
            return base.Channel.GetLabelsForPackage(request);
        }
        
        public LabelResult GetLabelsForPackage(string PackageID, string MailingAgentID, int BoxNumber, string LabelPrinterType, string FileFormat, string AccessToken) {
            GetLabelsForPackageRequest inValue = new GetLabelsForPackageRequest();
            inValue.Body = new GetLabelsForPackageRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.LabelPrinterType = LabelPrinterType;
            inValue.Body.FileFormat = FileFormat;
            inValue.Body.AccessToken = AccessToken;
            GetLabelsForPackageResponse retVal = ((ProcessPackageSoap)(this)).GetLabelsForPackage(inValue);
            return retVal.Body.GetLabelsForPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetImageLabelsForPackageResponse ProcessPackageSoap.GetImageLabelsForPackage(GetImageLabelsForPackageRequest request) {
            return base.Channel.GetImageLabelsForPackage(request);
        }
        
        public LabelResult GetImageLabelsForPackage(string PackageID, string MailingAgentID, int BoxNumber, string FileFormat, string AccessToken) {
            GetImageLabelsForPackageRequest inValue = new GetImageLabelsForPackageRequest();
            inValue.Body = new GetImageLabelsForPackageRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.FileFormat = FileFormat;
            inValue.Body.AccessToken = AccessToken;
            GetImageLabelsForPackageResponse retVal = ((ProcessPackageSoap)(this)).GetImageLabelsForPackage(inValue);
            return retVal.Body.GetImageLabelsForPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveLabeledPackageResponse ProcessPackageSoap.RemoveLabeledPackage(RemoveLabeledPackageRequest request) {
            return base.Channel.RemoveLabeledPackage(request);
        }
        
        public CommonResult RemoveLabeledPackage(string PackageID, int BoxNumber, string AccessToken) {
            RemoveLabeledPackageRequest inValue = new RemoveLabeledPackageRequest();
            inValue.Body = new RemoveLabeledPackageRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.AccessToken = AccessToken;
            RemoveLabeledPackageResponse retVal = ((ProcessPackageSoap)(this)).RemoveLabeledPackage(inValue);
            return retVal.Body.RemoveLabeledPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemovePackageFromOpenDispatchResponse ProcessPackageSoap.RemovePackageFromOpenDispatch(RemovePackageFromOpenDispatchRequest request) {
            return base.Channel.RemovePackageFromOpenDispatch(request);
        }
        
        public CommonResult RemovePackageFromOpenDispatch(string PackageID, string MailingAgentID, int BoxNumber, string AccessToken) {
            RemovePackageFromOpenDispatchRequest inValue = new RemovePackageFromOpenDispatchRequest();
            inValue.Body = new RemovePackageFromOpenDispatchRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.AccessToken = AccessToken;
            RemovePackageFromOpenDispatchResponse retVal = ((ProcessPackageSoap)(this)).RemovePackageFromOpenDispatch(inValue);
            return retVal.Body.RemovePackageFromOpenDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcessThePackageResponse ProcessPackageSoap.ProcessThePackage(ProcessThePackageRequest request) {
            return base.Channel.ProcessThePackage(request);
        }
        
        public CommonResult ProcessThePackage(string PackageID, string MailingAgentID, int BoxNumber, string AccessToken) {
            ProcessThePackageRequest inValue = new ProcessThePackageRequest();
            inValue.Body = new ProcessThePackageRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.AccessToken = AccessToken;
            ProcessThePackageResponse retVal = ((ProcessPackageSoap)(this)).ProcessThePackage(inValue);
            return retVal.Body.ProcessThePackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcessThePackageToDestinationLocationResponse ProcessPackageSoap.ProcessThePackageToDestinationLocation(ProcessThePackageToDestinationLocationRequest request) {
            return base.Channel.ProcessThePackageToDestinationLocation(request);
        }
        
        public CommonResult ProcessThePackageToDestinationLocation(string PackageID, string MailingAgentID, int BoxNumber, string DestinationLocationID, string AccessToken) {
            ProcessThePackageToDestinationLocationRequest inValue = new ProcessThePackageToDestinationLocationRequest();
            inValue.Body = new ProcessThePackageToDestinationLocationRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.DestinationLocationID = DestinationLocationID;
            inValue.Body.AccessToken = AccessToken;
            ProcessThePackageToDestinationLocationResponse retVal = ((ProcessPackageSoap)(this)).ProcessThePackageToDestinationLocation(inValue);
            return retVal.Body.ProcessThePackageToDestinationLocationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadAndProcessPackageDataResponse ProcessPackageSoap.LoadAndProcessPackageData(LoadAndProcessPackageDataRequest request) {
            return base.Channel.LoadAndProcessPackageData(request);
        }
        
        public System.Xml.Linq.XElement LoadAndProcessPackageData(System.Xml.Linq.XElement xmlDoc, string AccessToken) {
            LoadAndProcessPackageDataRequest inValue = new LoadAndProcessPackageDataRequest();
            inValue.Body = new LoadAndProcessPackageDataRequestBody();
            inValue.Body.xmlDoc = xmlDoc;
            inValue.Body.AccessToken = AccessToken;
            LoadAndProcessPackageDataResponse retVal = ((ProcessPackageSoap)(this)).LoadAndProcessPackageData(inValue);
            return retVal.Body.LoadAndProcessPackageDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadPackageDataResponse ProcessPackageSoap.LoadPackageData(LoadPackageDataRequest request) {
            return base.Channel.LoadPackageData(request);
        }
        
        public System.Xml.Linq.XElement LoadPackageData(System.Xml.Linq.XElement xmlDoc, string AccessToken) {
            LoadPackageDataRequest inValue = new LoadPackageDataRequest();
            inValue.Body = new LoadPackageDataRequestBody();
            inValue.Body.xmlDoc = xmlDoc;
            inValue.Body.AccessToken = AccessToken;
            LoadPackageDataResponse retVal = ((ProcessPackageSoap)(this)).LoadPackageData(inValue);
            return retVal.Body.LoadPackageDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadAndRecordLabeledPackageResponse ProcessPackageSoap.LoadAndRecordLabeledPackage(LoadAndRecordLabeledPackageRequest request) {
            return base.Channel.LoadAndRecordLabeledPackage(request);
        }
        
        public System.Xml.Linq.XElement LoadAndRecordLabeledPackage(System.Xml.Linq.XElement xmlDoc, string AccessToken) {
            LoadAndRecordLabeledPackageRequest inValue = new LoadAndRecordLabeledPackageRequest();
            inValue.Body = new LoadAndRecordLabeledPackageRequestBody();
            inValue.Body.xmlDoc = xmlDoc;
            inValue.Body.AccessToken = AccessToken;
            LoadAndRecordLabeledPackageResponse retVal = ((ProcessPackageSoap)(this)).LoadAndRecordLabeledPackage(inValue);
            return retVal.Body.LoadAndRecordLabeledPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcessLabeledPackageResponse ProcessPackageSoap.ProcessLabeledPackage(ProcessLabeledPackageRequest request) {
            return base.Channel.ProcessLabeledPackage(request);
        }
        
        public CommonResult ProcessLabeledPackage(string PackageID, string MailingAgentID, int BoxNumber, string AccessToken) {
            ProcessLabeledPackageRequest inValue = new ProcessLabeledPackageRequest();
            inValue.Body = new ProcessLabeledPackageRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.AccessToken = AccessToken;
            ProcessLabeledPackageResponse retVal = ((ProcessPackageSoap)(this)).ProcessLabeledPackage(inValue);
            return retVal.Body.ProcessLabeledPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackPackageResponse ProcessPackageSoap.TrackPackage(TrackPackageRequest request) {
            return base.Channel.TrackPackage(request);
        }
        
        public TrackResult TrackPackage(string PackageID, string MailingAgentID, int BoxNumber, string AccessToken) {
            TrackPackageRequest inValue = new TrackPackageRequest();
            inValue.Body = new TrackPackageRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.AccessToken = AccessToken;
            TrackPackageResponse retVal = ((ProcessPackageSoap)(this)).TrackPackage(inValue);
            return retVal.Body.TrackPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseDispatchResponse ProcessPackageSoap.CloseDispatch(CloseDispatchRequest request) {
            return base.Channel.CloseDispatch(request);
        }
        
        public CloseDispatchResult CloseDispatch(string VehicleNum, string VehicleType, string DepDateTime, string ArrDateTime, string AccessToken) {
            CloseDispatchRequest inValue = new CloseDispatchRequest();
            inValue.Body = new CloseDispatchRequestBody();
            inValue.Body.VehicleNum = VehicleNum;
            inValue.Body.VehicleType = VehicleType;
            inValue.Body.DepDateTime = DepDateTime;
            inValue.Body.ArrDateTime = ArrDateTime;
            inValue.Body.AccessToken = AccessToken;
            CloseDispatchResponse retVal = ((ProcessPackageSoap)(this)).CloseDispatch(inValue);
            return retVal.Body.CloseDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseDispatchToDestinationLocationResponse ProcessPackageSoap.CloseDispatchToDestinationLocation(CloseDispatchToDestinationLocationRequest request) {
            return base.Channel.CloseDispatchToDestinationLocation(request);
        }
        
        public CloseDispatchResult CloseDispatchToDestinationLocation(string DestinationLocationID, string VehicleNum, string VehicleType, string DepDateTime, string ArrDateTime, string AccessToken) {
            CloseDispatchToDestinationLocationRequest inValue = new CloseDispatchToDestinationLocationRequest();
            inValue.Body = new CloseDispatchToDestinationLocationRequestBody();
            inValue.Body.DestinationLocationID = DestinationLocationID;
            inValue.Body.VehicleNum = VehicleNum;
            inValue.Body.VehicleType = VehicleType;
            inValue.Body.DepDateTime = DepDateTime;
            inValue.Body.ArrDateTime = ArrDateTime;
            inValue.Body.AccessToken = AccessToken;
            CloseDispatchToDestinationLocationResponse retVal = ((ProcessPackageSoap)(this)).CloseDispatchToDestinationLocation(inValue);
            return retVal.Body.CloseDispatchToDestinationLocationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableReportsForDispatchResponse ProcessPackageSoap.GetAvailableReportsForDispatch(GetAvailableReportsForDispatchRequest request) {
            return base.Channel.GetAvailableReportsForDispatch(request);
        }
        
        public GetAvailableReportResult GetAvailableReportsForDispatch(string DispatchID, string AccessToken) {
            GetAvailableReportsForDispatchRequest inValue = new GetAvailableReportsForDispatchRequest();
            inValue.Body = new GetAvailableReportsForDispatchRequestBody();
            inValue.Body.DispatchID = DispatchID;
            inValue.Body.AccessToken = AccessToken;
            GetAvailableReportsForDispatchResponse retVal = ((ProcessPackageSoap)(this)).GetAvailableReportsForDispatch(inValue);
            return retVal.Body.GetAvailableReportsForDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRequiredReportsForDispatchResponse ProcessPackageSoap.GetRequiredReportsForDispatch(GetRequiredReportsForDispatchRequest request) {
            return base.Channel.GetRequiredReportsForDispatch(request);
        }
        
        public GetAvailableReportResult GetRequiredReportsForDispatch(string DispatchID, string AccessToken) {
            GetRequiredReportsForDispatchRequest inValue = new GetRequiredReportsForDispatchRequest();
            inValue.Body = new GetRequiredReportsForDispatchRequestBody();
            inValue.Body.DispatchID = DispatchID;
            inValue.Body.AccessToken = AccessToken;
            GetRequiredReportsForDispatchResponse retVal = ((ProcessPackageSoap)(this)).GetRequiredReportsForDispatch(inValue);
            return retVal.Body.GetRequiredReportsForDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateReportResponse ProcessPackageSoap.GenerateReport(GenerateReportRequest request) {
            return base.Channel.GenerateReport(request);
        }
        
        public GenerateReportResult GenerateReport(string DispatchID, string ReportID, string AccessToken) {
            GenerateReportRequest inValue = new GenerateReportRequest();
            inValue.Body = new GenerateReportRequestBody();
            inValue.Body.DispatchID = DispatchID;
            inValue.Body.ReportID = ReportID;
            inValue.Body.AccessToken = AccessToken;
            GenerateReportResponse retVal = ((ProcessPackageSoap)(this)).GenerateReport(inValue);
            return retVal.Body.GenerateReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateActivityReportResponse ProcessPackageSoap.GenerateActivityReport(GenerateActivityReportRequest request) {
            return base.Channel.GenerateActivityReport(request);
        }
        
        public GenerateReportResult GenerateActivityReport(string MailingAgentID, string LocationID, string StartDate, string StopDate, string ReportID, string AccessToken) {
            GenerateActivityReportRequest inValue = new GenerateActivityReportRequest();
            inValue.Body = new GenerateActivityReportRequestBody();
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.LocationID = LocationID;
            inValue.Body.StartDate = StartDate;
            inValue.Body.StopDate = StopDate;
            inValue.Body.ReportID = ReportID;
            inValue.Body.AccessToken = AccessToken;
            GenerateActivityReportResponse retVal = ((ProcessPackageSoap)(this)).GenerateActivityReport(inValue);
            return retVal.Body.GenerateActivityReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateVolumePostageReportResponse ProcessPackageSoap.GenerateVolumePostageReport(GenerateVolumePostageReportRequest request) {
            return base.Channel.GenerateVolumePostageReport(request);
        }
        
        public GenerateReportResult GenerateVolumePostageReport(string MailingAgentID, string LocationID, int IncludeDestinationCountry, string StartDate, string StopDate, string ReportID, string AccessToken) {
            GenerateVolumePostageReportRequest inValue = new GenerateVolumePostageReportRequest();
            inValue.Body = new GenerateVolumePostageReportRequestBody();
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.LocationID = LocationID;
            inValue.Body.IncludeDestinationCountry = IncludeDestinationCountry;
            inValue.Body.StartDate = StartDate;
            inValue.Body.StopDate = StopDate;
            inValue.Body.ReportID = ReportID;
            inValue.Body.AccessToken = AccessToken;
            GenerateVolumePostageReportResponse retVal = ((ProcessPackageSoap)(this)).GenerateVolumePostageReport(inValue);
            return retVal.Body.GenerateVolumePostageReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpenReceptacleResponse ProcessPackageSoap.OpenReceptacle(OpenReceptacleRequest request) {
            return base.Channel.OpenReceptacle(request);
        }
        
        public CommonResult OpenReceptacle(string DestinationLocationID, string AccessToken) {
            OpenReceptacleRequest inValue = new OpenReceptacleRequest();
            inValue.Body = new OpenReceptacleRequestBody();
            inValue.Body.DestinationLocationID = DestinationLocationID;
            inValue.Body.AccessToken = AccessToken;
            OpenReceptacleResponse retVal = ((ProcessPackageSoap)(this)).OpenReceptacle(inValue);
            return retVal.Body.OpenReceptacleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDestinationLocationsResponse ProcessPackageSoap.GetDestinationLocations(GetDestinationLocationsRequest request) {
            return base.Channel.GetDestinationLocations(request);
        }
        
        public DestinationLocationsResult GetDestinationLocations(string AccessToken) {
            GetDestinationLocationsRequest inValue = new GetDestinationLocationsRequest();
            inValue.Body = new GetDestinationLocationsRequestBody();
            inValue.Body.AccessToken = AccessToken;
            GetDestinationLocationsResponse retVal = ((ProcessPackageSoap)(this)).GetDestinationLocations(inValue);
            return retVal.Body.GetDestinationLocationsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseReceptacleResponse ProcessPackageSoap.CloseReceptacle(CloseReceptacleRequest request) {
            return base.Channel.CloseReceptacle(request);
        }
        
        public CommonResult CloseReceptacle(string ReceptacleID, string AccessToken) {
            CloseReceptacleRequest inValue = new CloseReceptacleRequest();
            inValue.Body = new CloseReceptacleRequestBody();
            inValue.Body.ReceptacleID = ReceptacleID;
            inValue.Body.AccessToken = AccessToken;
            CloseReceptacleResponse retVal = ((ProcessPackageSoap)(this)).CloseReceptacle(inValue);
            return retVal.Body.CloseReceptacleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadPackageFileResponse ProcessPackageSoap.UploadPackageFile(UploadPackageFileRequest request) {
            return base.Channel.UploadPackageFile(request);
        }
        
        public CommonResult UploadPackageFile(byte[] fileData, string fileName, string AccessToken) {
            UploadPackageFileRequest inValue = new UploadPackageFileRequest();
            inValue.Body = new UploadPackageFileRequestBody();
            inValue.Body.fileData = fileData;
            inValue.Body.fileName = fileName;
            inValue.Body.AccessToken = AccessToken;
            UploadPackageFileResponse retVal = ((ProcessPackageSoap)(this)).UploadPackageFile(inValue);
            return retVal.Body.UploadPackageFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyGXGPackageResponse ProcessPackageSoap.VerifyGXGPackage(VerifyGXGPackageRequest request) {
            return base.Channel.VerifyGXGPackage(request);
        }
        
        public System.Xml.Linq.XElement VerifyGXGPackage(string PackageID, string MailingAgentID, int BoxNumber, System.Xml.Linq.XElement GXGRequest, string AccessToken) {
            VerifyGXGPackageRequest inValue = new VerifyGXGPackageRequest();
            inValue.Body = new VerifyGXGPackageRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.GXGRequest = GXGRequest;
            inValue.Body.AccessToken = AccessToken;
            VerifyGXGPackageResponse retVal = ((ProcessPackageSoap)(this)).VerifyGXGPackage(inValue);
            return retVal.Body.VerifyGXGPackageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyGXGPackageToDestinationLocationResponse ProcessPackageSoap.VerifyGXGPackageToDestinationLocation(VerifyGXGPackageToDestinationLocationRequest request) {
            return base.Channel.VerifyGXGPackageToDestinationLocation(request);
        }
        
        public System.Xml.Linq.XElement VerifyGXGPackageToDestinationLocation(string PackageID, string MailingAgentID, int BoxNumber, string DestinationLocationID, System.Xml.Linq.XElement GXGRequest, string AccessToken) {
            VerifyGXGPackageToDestinationLocationRequest inValue = new VerifyGXGPackageToDestinationLocationRequest();
            inValue.Body = new VerifyGXGPackageToDestinationLocationRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.DestinationLocationID = DestinationLocationID;
            inValue.Body.GXGRequest = GXGRequest;
            inValue.Body.AccessToken = AccessToken;
            VerifyGXGPackageToDestinationLocationResponse retVal = ((ProcessPackageSoap)(this)).VerifyGXGPackageToDestinationLocation(inValue);
            return retVal.Body.VerifyGXGPackageToDestinationLocationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGXGCommodityInfoResponse ProcessPackageSoap.GetGXGCommodityInfo(GetGXGCommodityInfoRequest request) {
            return base.Channel.GetGXGCommodityInfo(request);
        }
        
        public GXGCommodityInfoResult GetGXGCommodityInfo(string AccessToken) {
            GetGXGCommodityInfoRequest inValue = new GetGXGCommodityInfoRequest();
            inValue.Body = new GetGXGCommodityInfoRequestBody();
            inValue.Body.AccessToken = AccessToken;
            GetGXGCommodityInfoResponse retVal = ((ProcessPackageSoap)(this)).GetGXGCommodityInfo(inValue);
            return retVal.Body.GetGXGCommodityInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FreezeDispatchResponse ProcessPackageSoap.FreezeDispatch(FreezeDispatchRequest request) {
            return base.Channel.FreezeDispatch(request);
        }
        
        public FrozenDispatchResult FreezeDispatch(string FreezeDispatchID, string AccessToken) {
            FreezeDispatchRequest inValue = new FreezeDispatchRequest();
            inValue.Body = new FreezeDispatchRequestBody();
            inValue.Body.FreezeDispatchID = FreezeDispatchID;
            inValue.Body.AccessToken = AccessToken;
            FreezeDispatchResponse retVal = ((ProcessPackageSoap)(this)).FreezeDispatch(inValue);
            return retVal.Body.FreezeDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseFrozenDispatchResponse ProcessPackageSoap.CloseFrozenDispatch(CloseFrozenDispatchRequest request) {
            return base.Channel.CloseFrozenDispatch(request);
        }
        
        public CloseDispatchResult CloseFrozenDispatch(string FreezeDispatchID, string VehicleNum, string VehicleType, string DepDateTime, string ArrDateTime, string AccessToken) {
            CloseFrozenDispatchRequest inValue = new CloseFrozenDispatchRequest();
            inValue.Body = new CloseFrozenDispatchRequestBody();
            inValue.Body.FreezeDispatchID = FreezeDispatchID;
            inValue.Body.VehicleNum = VehicleNum;
            inValue.Body.VehicleType = VehicleType;
            inValue.Body.DepDateTime = DepDateTime;
            inValue.Body.ArrDateTime = ArrDateTime;
            inValue.Body.AccessToken = AccessToken;
            CloseFrozenDispatchResponse retVal = ((ProcessPackageSoap)(this)).CloseFrozenDispatch(inValue);
            return retVal.Body.CloseFrozenDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddPackageToFrozenDispatchResponse ProcessPackageSoap.AddPackageToFrozenDispatch(AddPackageToFrozenDispatchRequest request) {
            return base.Channel.AddPackageToFrozenDispatch(request);
        }
        
        public CommonResult AddPackageToFrozenDispatch(string FreezeDispatchID, string PackageID, string AccessToken) {
            AddPackageToFrozenDispatchRequest inValue = new AddPackageToFrozenDispatchRequest();
            inValue.Body = new AddPackageToFrozenDispatchRequestBody();
            inValue.Body.FreezeDispatchID = FreezeDispatchID;
            inValue.Body.PackageID = PackageID;
            inValue.Body.AccessToken = AccessToken;
            AddPackageToFrozenDispatchResponse retVal = ((ProcessPackageSoap)(this)).AddPackageToFrozenDispatch(inValue);
            return retVal.Body.AddPackageToFrozenDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemovePackageFromFrozenDispatchResponse ProcessPackageSoap.RemovePackageFromFrozenDispatch(RemovePackageFromFrozenDispatchRequest request) {
            return base.Channel.RemovePackageFromFrozenDispatch(request);
        }
        
        public CommonResult RemovePackageFromFrozenDispatch(string FreezeDispatchID, string PackageID, string MailingAgentID, int BoxNumber, string AccessToken) {
            RemovePackageFromFrozenDispatchRequest inValue = new RemovePackageFromFrozenDispatchRequest();
            inValue.Body = new RemovePackageFromFrozenDispatchRequestBody();
            inValue.Body.FreezeDispatchID = FreezeDispatchID;
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.AccessToken = AccessToken;
            RemovePackageFromFrozenDispatchResponse retVal = ((ProcessPackageSoap)(this)).RemovePackageFromFrozenDispatch(inValue);
            return retVal.Body.RemovePackageFromFrozenDispatchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveFrozenDispatchesInfoResponse ProcessPackageSoap.RetrieveFrozenDispatchesInfo(RetrieveFrozenDispatchesInfoRequest request) {
            return base.Channel.RetrieveFrozenDispatchesInfo(request);
        }
        
        public FrozenDispatchesResult RetrieveFrozenDispatchesInfo(string AccessToken) {
            RetrieveFrozenDispatchesInfoRequest inValue = new RetrieveFrozenDispatchesInfoRequest();
            inValue.Body = new RetrieveFrozenDispatchesInfoRequestBody();
            inValue.Body.AccessToken = AccessToken;
            RetrieveFrozenDispatchesInfoResponse retVal = ((ProcessPackageSoap)(this)).RetrieveFrozenDispatchesInfo(inValue);
            return retVal.Body.RetrieveFrozenDispatchesInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveFrozenDispatchPackagesInfoResponse ProcessPackageSoap.RetrieveFrozenDispatchPackagesInfo(RetrieveFrozenDispatchPackagesInfoRequest request) {
            return base.Channel.RetrieveFrozenDispatchPackagesInfo(request);
        }
        
        public FrozenDispatchPackagesResult RetrieveFrozenDispatchPackagesInfo(string FreezeDispatchID, string AccessToken) {
            RetrieveFrozenDispatchPackagesInfoRequest inValue = new RetrieveFrozenDispatchPackagesInfoRequest();
            inValue.Body = new RetrieveFrozenDispatchPackagesInfoRequestBody();
            inValue.Body.FreezeDispatchID = FreezeDispatchID;
            inValue.Body.AccessToken = AccessToken;
            RetrieveFrozenDispatchPackagesInfoResponse retVal = ((ProcessPackageSoap)(this)).RetrieveFrozenDispatchPackagesInfo(inValue);
            return retVal.Body.RetrieveFrozenDispatchPackagesInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackPackageWithPostalCodeResponse ProcessPackageSoap.TrackPackageWithPostalCode(TrackPackageWithPostalCodeRequest request) {
            return base.Channel.TrackPackageWithPostalCode(request);
        }
        
        public TrackingWithPostalCodeResult TrackPackageWithPostalCode(string PackageID, string MailingAgentID, int BoxNumber, string AccessToken) {
            TrackPackageWithPostalCodeRequest inValue = new TrackPackageWithPostalCodeRequest();
            inValue.Body = new TrackPackageWithPostalCodeRequestBody();
            inValue.Body.PackageID = PackageID;
            inValue.Body.MailingAgentID = MailingAgentID;
            inValue.Body.BoxNumber = BoxNumber;
            inValue.Body.AccessToken = AccessToken;
            TrackPackageWithPostalCodeResponse retVal = ((ProcessPackageSoap)(this)).TrackPackageWithPostalCode(inValue);
            return retVal.Body.TrackPackageWithPostalCodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshWebComponentResponse ProcessPackageSoap.RefreshWebComponent(RefreshWebComponentRequest request) {
            return base.Channel.RefreshWebComponent(request);
        }
        
        public bool RefreshWebComponent(string Val) {
            RefreshWebComponentRequest inValue = new RefreshWebComponentRequest();
            inValue.Body = new RefreshWebComponentRequestBody();
            inValue.Body.Val = Val;
            RefreshWebComponentResponse retVal = ((ProcessPackageSoap)(this)).RefreshWebComponent(inValue);
            return retVal.Body.RefreshWebComponentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetShipmentHistoryResponse ProcessPackageSoap.GetShipmentHistory(GetShipmentHistoryRequest request) {
            return base.Channel.GetShipmentHistory(request);
        }
        
        public System.Xml.Linq.XElement GetShipmentHistory(string StartDate, string EndDate, string AccessToken) {
            GetShipmentHistoryRequest inValue = new GetShipmentHistoryRequest();
            inValue.Body = new GetShipmentHistoryRequestBody();
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            inValue.Body.AccessToken = AccessToken;
            GetShipmentHistoryResponse retVal = ((ProcessPackageSoap)(this)).GetShipmentHistory(inValue);
            return retVal.Body.GetShipmentHistoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSystemStatusMessageResponse ProcessPackageSoap.GetSystemStatusMessage(GetSystemStatusMessageRequest request) {
            return base.Channel.GetSystemStatusMessage(request);
        }
        
        public System.Xml.Linq.XElement GetSystemStatusMessage() {
            GetSystemStatusMessageRequest inValue = new GetSystemStatusMessageRequest();
            inValue.Body = new GetSystemStatusMessageRequestBody();
            GetSystemStatusMessageResponse retVal = ((ProcessPackageSoap)(this)).GetSystemStatusMessage(inValue);
            return retVal.Body.GetSystemStatusMessageResult;
        }
    }
}
