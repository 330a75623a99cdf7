namespace daltebex.DABOEF.ServiceStampComTest
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SwsimV29SoapClient : System.ServiceModel.ClientBase<SwsimV29Soap>, SwsimV29Soap
    {

        public SwsimV29SoapClient()
        {
        }

        public SwsimV29SoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public SwsimV29SoapClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SwsimV29SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public SwsimV29SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateIndiciumResponse SwsimV29Soap.CreateIndicium(CreateIndiciumRequest request)
        {
            return base.Channel.CreateIndicium(request);
        }

        public string CreateIndicium(object Item, ref string IntegratorTxID, ref string TrackingNumber, ref RateV11 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, System.Nullable<int> horizontalOffset, System.Nullable<int> verticalOffset, System.Nullable<int> printDensity, System.Nullable<bool> printMemo, System.Nullable<bool> printInstructions, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, out byte[][] ImageData)
        {
            CreateIndiciumRequest inValue = new CreateIndiciumRequest();
            inValue.Item = Item;
            inValue.IntegratorTxID = IntegratorTxID;
            inValue.TrackingNumber = TrackingNumber;
            inValue.Rate = Rate;
            inValue.From = From;
            inValue.To = To;
            inValue.CustomerID = CustomerID;
            inValue.Customs = Customs;
            inValue.SampleOnly = SampleOnly;
            inValue.ImageType = ImageType;
            inValue.EltronPrinterDPIType = EltronPrinterDPIType;
            inValue.memo = memo;
            inValue.cost_code_id = cost_code_id;
            inValue.recipient_email = recipient_email;
            inValue.deliveryNotification = deliveryNotification;
            inValue.shipmentNotificationCC = shipmentNotificationCC;
            inValue.shipmentNotificationCCToMain = shipmentNotificationCCToMain;
            inValue.shipmentNotificationFromCompany = shipmentNotificationFromCompany;
            inValue.shipmentNotificationCompanyInSubject = shipmentNotificationCompanyInSubject;
            inValue.rotationDegrees = rotationDegrees;
            inValue.horizontalOffset = horizontalOffset;
            inValue.verticalOffset = verticalOffset;
            inValue.printDensity = printDensity;
            inValue.printMemo = printMemo;
            inValue.printInstructions = printInstructions;
            inValue.requestPostageHash = requestPostageHash;
            inValue.nonDeliveryOption = nonDeliveryOption;
            inValue.RedirectTo = RedirectTo;
            inValue.OriginalPostageHash = OriginalPostageHash;
            inValue.ReturnImageData = ReturnImageData;
            CreateIndiciumResponse retVal = ((SwsimV29Soap)(this)).CreateIndicium(inValue);
            IntegratorTxID = retVal.IntegratorTxID;
            TrackingNumber = retVal.TrackingNumber;
            Rate = retVal.Rate;
            StampsTxID = retVal.StampsTxID;
            URL = retVal.URL;
            PostageBalance = retVal.PostageBalance;
            Mac = retVal.Mac;
            PostageHash = retVal.PostageHash;
            ImageData = retVal.ImageData;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUnfundedIndiciumResponse SwsimV29Soap.CreateUnfundedIndicium(CreateUnfundedIndiciumRequest request)
        {
            return base.Channel.CreateUnfundedIndicium(request);
        }

        public string CreateUnfundedIndicium(object Item, ref string IntegratorTxID, ref string TrackingNumber, ref RateV11 Rate, Address From, Address To, string CustomerID, Customs Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance)
        {
            CreateUnfundedIndiciumRequest inValue = new CreateUnfundedIndiciumRequest();
            inValue.Item = Item;
            inValue.IntegratorTxID = IntegratorTxID;
            inValue.TrackingNumber = TrackingNumber;
            inValue.Rate = Rate;
            inValue.From = From;
            inValue.To = To;
            inValue.CustomerID = CustomerID;
            inValue.Customs = Customs;
            inValue.SampleOnly = SampleOnly;
            inValue.ImageType = ImageType;
            inValue.EltronPrinterDPIType = EltronPrinterDPIType;
            inValue.memo = memo;
            inValue.cost_code_id = cost_code_id;
            inValue.recipient_email = recipient_email;
            inValue.deliveryNotification = deliveryNotification;
            inValue.shipmentNotificationCC = shipmentNotificationCC;
            inValue.shipmentNotificationCCToMain = shipmentNotificationCCToMain;
            inValue.shipmentNotificationFromCompany = shipmentNotificationFromCompany;
            inValue.shipmentNotificationCompanyInSubject = shipmentNotificationCompanyInSubject;
            inValue.rotationDegrees = rotationDegrees;
            CreateUnfundedIndiciumResponse retVal = ((SwsimV29Soap)(this)).CreateUnfundedIndicium(inValue);
            IntegratorTxID = retVal.IntegratorTxID;
            TrackingNumber = retVal.TrackingNumber;
            Rate = retVal.Rate;
            StampsTxID = retVal.StampsTxID;
            URL = retVal.URL;
            PostageBalance = retVal.PostageBalance;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateEnvelopeIndiciumResponse SwsimV29Soap.CreateEnvelopeIndicium(CreateEnvelopeIndiciumRequest request)
        {
            return base.Channel.CreateEnvelopeIndicium(request);
        }

        public string CreateEnvelopeIndicium(object Item, ref string IntegratorTxID, ref RateV11 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, out string TrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash)
        {
            CreateEnvelopeIndiciumRequest inValue = new CreateEnvelopeIndiciumRequest();
            inValue.Item = Item;
            inValue.IntegratorTxID = IntegratorTxID;
            inValue.Rate = Rate;
            inValue.From = From;
            inValue.To = To;
            inValue.CustomerID = CustomerID;
            inValue.Mode = Mode;
            inValue.ImageType = ImageType;
            inValue.CostCodeId = CostCodeId;
            inValue.HideFIM = HideFIM;
            CreateEnvelopeIndiciumResponse retVal = ((SwsimV29Soap)(this)).CreateEnvelopeIndicium(inValue);
            IntegratorTxID = retVal.IntegratorTxID;
            TrackingNumber = retVal.TrackingNumber;
            Rate = retVal.Rate;
            StampsTxID = retVal.StampsTxID;
            URL = retVal.URL;
            PostageBalance = retVal.PostageBalance;
            Mac = retVal.Mac;
            PostageHash = retVal.PostageHash;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateNetStampsIndiciaResponse SwsimV29Soap.CreateNetStampsIndicia(CreateNetStampsIndiciaRequest request)
        {
            return base.Channel.CreateNetStampsIndicia(request);
        }

        public string CreateNetStampsIndicia(object Item, ref string IntegratorTxId, string Layout, NetStampV7[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, out System.Guid StampsTxId, out string URL, out PostageBalance PostageBalance, out NetstampsStatus NetstampsStatus, out int NetstampsIssued, out string ErrorReason, out string Mac, out IndiciumData[] IndiciaData)
        {
            CreateNetStampsIndiciaRequest inValue = new CreateNetStampsIndiciaRequest();
            inValue.Item = Item;
            inValue.IntegratorTxId = IntegratorTxId;
            inValue.Layout = Layout;
            inValue.NetStamps = NetStamps;
            inValue.From = From;
            inValue.SampleOnly = SampleOnly;
            inValue.ImageType = ImageType;
            inValue.cost_code_id = cost_code_id;
            inValue.ImageId = ImageId;
            inValue.ReturnIndiciaData = ReturnIndiciaData;
            CreateNetStampsIndiciaResponse retVal = ((SwsimV29Soap)(this)).CreateNetStampsIndicia(inValue);
            IntegratorTxId = retVal.IntegratorTxId;
            StampsTxId = retVal.StampsTxId;
            URL = retVal.URL;
            PostageBalance = retVal.PostageBalance;
            NetstampsStatus = retVal.NetstampsStatus;
            NetstampsIssued = retVal.NetstampsIssued;
            ErrorReason = retVal.ErrorReason;
            Mac = retVal.Mac;
            IndiciaData = retVal.IndiciaData;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateMailingLabelIndiciaResponse SwsimV29Soap.CreateMailingLabelIndicia(CreateMailingLabelIndiciaRequest request)
        {
            return base.Channel.CreateMailingLabelIndicia(request);
        }

        public string CreateMailingLabelIndicia(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV3[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, out System.Guid StampsTxId, out string Url, out string[] ConfirmationNumbers, out PostageBalance PostageBalance, out int IssuedLabelCount, out string ErrorReason, out string Mac)
        {
            CreateMailingLabelIndiciaRequest inValue = new CreateMailingLabelIndiciaRequest();
            inValue.Item = Item;
            inValue.IntegratorTxId = IntegratorTxId;
            inValue.Layout = Layout;
            inValue.PrintAddress = PrintAddress;
            inValue.StartRow = StartRow;
            inValue.StartColumn = StartColumn;
            inValue.IndiciumInfo = IndiciumInfo;
            inValue.Mode = Mode;
            inValue.ImageType = ImageType;
            CreateMailingLabelIndiciaResponse retVal = ((SwsimV29Soap)(this)).CreateMailingLabelIndicia(inValue);
            StampsTxId = retVal.StampsTxId;
            Url = retVal.Url;
            ConfirmationNumbers = retVal.ConfirmationNumbers;
            PostageBalance = retVal.PostageBalance;
            IssuedLabelCount = retVal.IssuedLabelCount;
            ErrorReason = retVal.ErrorReason;
            Mac = retVal.Mac;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRatesResponse SwsimV29Soap.GetRates(GetRatesRequest request)
        {
            return base.Channel.GetRates(request);
        }

        public string GetRates(object Item, RateV11 Rate, out RateV11[] Rates)
        {
            GetRatesRequest inValue = new GetRatesRequest();
            inValue.Item = Item;
            inValue.Rate = Rate;
            GetRatesResponse retVal = ((SwsimV29Soap)(this)).GetRates(inValue);
            Rates = retVal.Rates;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateScanFormResponse SwsimV29Soap.CreateScanForm(CreateScanFormRequest request)
        {
            return base.Channel.CreateScanForm(request);
        }

        public string CreateScanForm(object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, System.Nullable<System.DateTime> ShipDate, out string ScanFormId, out string Url)
        {
            CreateScanFormRequest inValue = new CreateScanFormRequest();
            inValue.Item = Item;
            inValue.StampsTxIDs = StampsTxIDs;
            inValue.FromAddress = FromAddress;
            inValue.ImageType = ImageType;
            inValue.PrintInstructions = PrintInstructions;
            inValue.ShipDate = ShipDate;
            CreateScanFormResponse retVal = ((SwsimV29Soap)(this)).CreateScanForm(inValue);
            ScanFormId = retVal.ScanFormId;
            Url = retVal.Url;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSupportedCountriesResponse SwsimV29Soap.GetSupportedCountries(GetSupportedCountriesRequest request)
        {
            return base.Channel.GetSupportedCountries(request);
        }

        public string GetSupportedCountries(object Item, out CountryInfo[] CountryInfo)
        {
            GetSupportedCountriesRequest inValue = new GetSupportedCountriesRequest();
            inValue.Item = Item;
            GetSupportedCountriesResponse retVal = ((SwsimV29Soap)(this)).GetSupportedCountries(inValue);
            CountryInfo = retVal.CountryInfo;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangePasswordResponse SwsimV29Soap.ChangePassword(ChangePasswordRequest request)
        {
            return base.Channel.ChangePassword(request);
        }

        public string ChangePassword(object Item, string OldPassword, string NewPassword)
        {
            ChangePasswordRequest inValue = new ChangePasswordRequest();
            inValue.Item = Item;
            inValue.OldPassword = OldPassword;
            inValue.NewPassword = NewPassword;
            ChangePasswordResponse retVal = ((SwsimV29Soap)(this)).ChangePassword(inValue);
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriceOrderResponse SwsimV29Soap.PriceOrder(PriceOrderRequest request)
        {
            return base.Channel.PriceOrder(request);
        }

        public string PriceOrder(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, out StoreShippingMethodOption[] StoreShippingMethodOptions)
        {
            PriceOrderRequest inValue = new PriceOrderRequest();
            inValue.Item = Item;
            inValue.Skus = Skus;
            inValue.PromoCode = PromoCode;
            inValue.ShippingAddress = ShippingAddress;
            PriceOrderResponse retVal = ((SwsimV29Soap)(this)).PriceOrder(inValue);
            StoreShippingMethodOptions = retVal.StoreShippingMethodOptions;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PlaceOrderResponse SwsimV29Soap.PlaceOrder(PlaceOrderRequest request)
        {
            return base.Channel.PlaceOrder(request);
        }

        public string PlaceOrder(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod, out string StoreOrderId, out decimal StoreOrderTotal)
        {
            PlaceOrderRequest inValue = new PlaceOrderRequest();
            inValue.Item = Item;
            inValue.Skus = Skus;
            inValue.PromoCode = PromoCode;
            inValue.ShippingAddress = ShippingAddress;
            inValue.StoreShippingMethod = StoreShippingMethod;
            PlaceOrderResponse retVal = ((SwsimV29Soap)(this)).PlaceOrder(inValue);
            StoreOrderId = retVal.StoreOrderId;
            StoreOrderTotal = retVal.StoreOrderTotal;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CleanseAddressResponse SwsimV29Soap.CleanseAddress(CleanseAddressRequest request)
        {
            return base.Channel.CleanseAddress(request);
        }

        public string CleanseAddress(object Item, ref Address Address, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, out System.Nullable<bool> IsPOBox, out Address[] CandidateAddresses, out StatusCodes StatusCodes)
        {
            CleanseAddressRequest inValue = new CleanseAddressRequest();
            inValue.Item = Item;
            inValue.Address = Address;
            CleanseAddressResponse retVal = ((SwsimV29Soap)(this)).CleanseAddress(inValue);
            Address = retVal.Address;
            AddressMatch = retVal.AddressMatch;
            CityStateZipOK = retVal.CityStateZipOK;
            ResidentialDeliveryIndicator = retVal.ResidentialDeliveryIndicator;
            IsPOBox = retVal.IsPOBox;
            CandidateAddresses = retVal.CandidateAddresses;
            StatusCodes = retVal.StatusCodes;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNetStampsImagesResponse SwsimV29Soap.GetNetStampsImages(GetNetStampsImagesRequest request)
        {
            return base.Channel.GetNetStampsImages(request);
        }

        public string GetNetStampsImages(object Item, out NetStampsImage[] NetStampsImages)
        {
            GetNetStampsImagesRequest inValue = new GetNetStampsImagesRequest();
            inValue.Item = Item;
            GetNetStampsImagesResponse retVal = ((SwsimV29Soap)(this)).GetNetStampsImages(inValue);
            NetStampsImages = retVal.NetStampsImages;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangePlanResponse SwsimV29Soap.ChangePlan(ChangePlanRequest request)
        {
            return base.Channel.ChangePlan(request);
        }

        public string ChangePlan(object Item, int PlanId, out PurchaseStatus PurchaseStatus, out int TransactionID, out string RejectionReason)
        {
            ChangePlanRequest inValue = new ChangePlanRequest();
            inValue.Item = Item;
            inValue.PlanId = PlanId;
            ChangePlanResponse retVal = ((SwsimV29Soap)(this)).ChangePlan(inValue);
            PurchaseStatus = retVal.PurchaseStatus;
            TransactionID = retVal.TransactionID;
            RejectionReason = retVal.RejectionReason;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChangePlanStatusResponse SwsimV29Soap.GetChangePlanStatus(GetChangePlanStatusRequest request)
        {
            return base.Channel.GetChangePlanStatus(request);
        }

        public string GetChangePlanStatus(object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out string RejectionReason)
        {
            GetChangePlanStatusRequest inValue = new GetChangePlanStatusRequest();
            inValue.Item = Item;
            inValue.TransactionID = TransactionID;
            GetChangePlanStatusResponse retVal = ((SwsimV29Soap)(this)).GetChangePlanStatus(inValue);
            PurchaseStatus = retVal.PurchaseStatus;
            RejectionReason = retVal.RejectionReason;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PurchasePostageResponse SwsimV29Soap.PurchasePostage(PurchasePostageRequest request)
        {
            return base.Channel.PurchasePostage(request);
        }

        public string PurchasePostage(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired)
        {
            PurchasePostageRequest inValue = new PurchasePostageRequest();
            inValue.Item = Item;
            inValue.PurchaseAmount = PurchaseAmount;
            inValue.ControlTotal = ControlTotal;
            inValue.MI = MI;
            inValue.IntegratorTxID = IntegratorTxID;
            PurchasePostageResponse retVal = ((SwsimV29Soap)(this)).PurchasePostage(inValue);
            PurchaseStatus = retVal.PurchaseStatus;
            TransactionID = retVal.TransactionID;
            PostageBalance = retVal.PostageBalance;
            RejectionReason = retVal.RejectionReason;
            MIRequired = retVal.MIRequired;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResubmitPurchaseResponse SwsimV29Soap.ResubmitPurchase(ResubmitPurchaseRequest request)
        {
            return base.Channel.ResubmitPurchase(request);
        }

        public string ResubmitPurchase(object Item, string ResubmitCookie, out int TransactionID, out decimal ChargedAmount, out decimal PendingAmount, out int WaitIntervalSeconds, out PurchaseStatus PurchaseStatus, out string RejectionReason)
        {
            ResubmitPurchaseRequest inValue = new ResubmitPurchaseRequest();
            inValue.Item = Item;
            inValue.ResubmitCookie = ResubmitCookie;
            ResubmitPurchaseResponse retVal = ((SwsimV29Soap)(this)).ResubmitPurchase(inValue);
            TransactionID = retVal.TransactionID;
            ChargedAmount = retVal.ChargedAmount;
            PendingAmount = retVal.PendingAmount;
            WaitIntervalSeconds = retVal.WaitIntervalSeconds;
            PurchaseStatus = retVal.PurchaseStatus;
            RejectionReason = retVal.RejectionReason;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CarrierPickupResponse SwsimV29Soap.CarrierPickup(CarrierPickupRequest request)
        {
            return base.Channel.CarrierPickup(request);
        }

        public string CarrierPickup(object Item, string FirstName, string LastName, string Company, string Address, string SuiteOrApt, string City, string State, string ZIP, string ZIP4, string PhoneNumber, string PhoneExt, int NumberOfExpressMailPieces, int NumberOfPriorityMailPieces, int NumberOfInternationalPieces, int NumberOfOtherPieces, int TotalWeightOfPackagesLbs, CarrierPickupLocationV1 PackageLocation, string SpecialInstruction, out string ErrorMsg, out string PickupDate, out string PickUpDayOfWeek, out string ConfirmationNumber)
        {
            CarrierPickupRequest inValue = new CarrierPickupRequest();
            inValue.Item = Item;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.Company = Company;
            inValue.Address = Address;
            inValue.SuiteOrApt = SuiteOrApt;
            inValue.City = City;
            inValue.State = State;
            inValue.ZIP = ZIP;
            inValue.ZIP4 = ZIP4;
            inValue.PhoneNumber = PhoneNumber;
            inValue.PhoneExt = PhoneExt;
            inValue.NumberOfExpressMailPieces = NumberOfExpressMailPieces;
            inValue.NumberOfPriorityMailPieces = NumberOfPriorityMailPieces;
            inValue.NumberOfInternationalPieces = NumberOfInternationalPieces;
            inValue.NumberOfOtherPieces = NumberOfOtherPieces;
            inValue.TotalWeightOfPackagesLbs = TotalWeightOfPackagesLbs;
            inValue.PackageLocation = PackageLocation;
            inValue.SpecialInstruction = SpecialInstruction;
            CarrierPickupResponse retVal = ((SwsimV29Soap)(this)).CarrierPickup(inValue);
            ErrorMsg = retVal.ErrorMsg;
            PickupDate = retVal.PickupDate;
            PickUpDayOfWeek = retVal.PickUpDayOfWeek;
            ConfirmationNumber = retVal.ConfirmationNumber;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetURLResponse SwsimV29Soap.GetURL(GetURLRequest request)
        {
            return base.Channel.GetURL(request);
        }

        public string GetURL(object Item, UrlType URLType, string ApplicationContext, out string URL)
        {
            GetURLRequest inValue = new GetURLRequest();
            inValue.Item = Item;
            inValue.URLType = URLType;
            inValue.ApplicationContext = ApplicationContext;
            GetURLResponse retVal = ((SwsimV29Soap)(this)).GetURL(inValue);
            URL = retVal.URL;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnumNetStampsLayoutsResponse SwsimV29Soap.EnumNetStampsLayouts(EnumNetStampsLayoutsRequest request)
        {
            return base.Channel.EnumNetStampsLayouts(request);
        }

        public string EnumNetStampsLayouts(object Item, out NetStampsLayout[] Layouts)
        {
            EnumNetStampsLayoutsRequest inValue = new EnumNetStampsLayoutsRequest();
            inValue.Item = Item;
            EnumNetStampsLayoutsResponse retVal = ((SwsimV29Soap)(this)).EnumNetStampsLayouts(inValue);
            Layouts = retVal.Layouts;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnumCostCodesResponse SwsimV29Soap.EnumCostCodes(EnumCostCodesRequest request)
        {
            return base.Channel.EnumCostCodes(request);
        }

        public string EnumCostCodes(object Item, out cost_code_info_v1[] CostCodes)
        {
            EnumCostCodesRequest inValue = new EnumCostCodesRequest();
            inValue.Item = Item;
            EnumCostCodesResponse retVal = ((SwsimV29Soap)(this)).EnumCostCodes(inValue);
            CostCodes = retVal.CostCodes;
            return retVal.Authenticator;
        }

        public string AuthenticateWithTransferAuthenticator(System.Guid integrationID, string transferAuthenticator)
        {
            return base.Channel.AuthenticateWithTransferAuthenticator(integrationID, transferAuthenticator);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelIndiciumResponse SwsimV29Soap.CancelIndicium(CancelIndiciumRequest request)
        {
            return base.Channel.CancelIndicium(request);
        }

        public string CancelIndicium(object Item, object Item1)
        {
            CancelIndiciumRequest inValue = new CancelIndiciumRequest();
            inValue.Item = Item;
            inValue.Item1 = Item1;
            CancelIndiciumResponse retVal = ((SwsimV29Soap)(this)).CancelIndicium(inValue);
            return retVal.Authenticator;
        }

        public void StartPasswordReset(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId)
        {
            base.Channel.StartPasswordReset(Username, Codeword1, Codeword2, IntegrationId);
        }

        public void FinishPasswordReset(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId)
        {
            base.Channel.FinishPasswordReset(Username, TempPassword, NewPassword, IntegrationId);
        }

        public string GetCodewordQuestions(out string Codeword2Question, string Username, System.Guid IntegrationId)
        {
            return base.Channel.GetCodewordQuestions(out Codeword2Question, Username, IntegrationId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterAccountResponse SwsimV29Soap.RegisterAccount(RegisterAccountRequest request)
        {
            return base.Channel.RegisterAccount(request);
        }

        public RegistrationStatus RegisterAccount(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, string Codeword1, CodewordType Codeword2Type, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, out string SuggestedUserName, out int UserId, out string PromoUrl)
        {
            RegisterAccountRequest inValue = new RegisterAccountRequest();
            inValue.IntegrationID = IntegrationID;
            inValue.UserName = UserName;
            inValue.Password = Password;
            inValue.Codeword1Type = Codeword1Type;
            inValue.Codeword1 = Codeword1;
            inValue.Codeword2Type = Codeword2Type;
            inValue.Codeword2 = Codeword2;
            inValue.PhysicalAddress = PhysicalAddress;
            inValue.MailingAddress = MailingAddress;
            inValue.MachineInfo = MachineInfo;
            inValue.Email = Email;
            inValue.AccountType = AccountType;
            inValue.PromoCode = PromoCode;
            inValue.Item = Item;
            RegisterAccountResponse retVal = ((SwsimV29Soap)(this)).RegisterAccount(inValue);
            SuggestedUserName = retVal.SuggestedUserName;
            UserId = retVal.UserId;
            PromoUrl = retVal.PromoUrl;
            return retVal.RegistrationStatus;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VoidUnfundedIndiciumResponse SwsimV29Soap.VoidUnfundedIndicium(VoidUnfundedIndiciumRequest request)
        {
            return base.Channel.VoidUnfundedIndicium(request);
        }

        public string VoidUnfundedIndicium(object Item, System.Guid StampsTxID)
        {
            VoidUnfundedIndiciumRequest inValue = new VoidUnfundedIndiciumRequest();
            inValue.Item = Item;
            inValue.StampsTxID = StampsTxID;
            VoidUnfundedIndiciumResponse retVal = ((SwsimV29Soap)(this)).VoidUnfundedIndicium(inValue);
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FundUnfundedIndiciumResponse SwsimV29Soap.FundUnfundedIndicium(FundUnfundedIndiciumRequest request)
        {
            return base.Channel.FundUnfundedIndicium(request);
        }

        public string FundUnfundedIndicium(object Item, System.Guid StampsTxID)
        {
            FundUnfundedIndiciumRequest inValue = new FundUnfundedIndiciumRequest();
            inValue.Item = Item;
            inValue.StampsTxID = StampsTxID;
            FundUnfundedIndiciumResponse retVal = ((SwsimV29Soap)(this)).FundUnfundedIndicium(inValue);
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AuthenticateUserResponse SwsimV29Soap.AuthenticateUser(AuthenticateUserRequest request)
        {
            return base.Channel.AuthenticateUser(request);
        }

        public string AuthenticateUser(Credentials Credentials, out System.DateTime LastLoginTime, out bool ClearCredential, out string LoginBannerText, out bool PasswordExpired)
        {
            AuthenticateUserRequest inValue = new AuthenticateUserRequest();
            inValue.Credentials = Credentials;
            AuthenticateUserResponse retVal = ((SwsimV29Soap)(this)).AuthenticateUser(inValue);
            LastLoginTime = retVal.LastLoginTime;
            ClearCredential = retVal.ClearCredential;
            LoginBannerText = retVal.LoginBannerText;
            PasswordExpired = retVal.PasswordExpired;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAccountInfoResponse SwsimV29Soap.GetAccountInfo(GetAccountInfoRequest request)
        {
            return base.Channel.GetAccountInfo(request);
        }

        public string GetAccountInfo(object Item, out AccountInfo AccountInfo, out Address Address, out string CustomerEmail)
        {
            GetAccountInfoRequest inValue = new GetAccountInfoRequest();
            inValue.Item = Item;
            GetAccountInfoResponse retVal = ((SwsimV29Soap)(this)).GetAccountInfo(inValue);
            AccountInfo = retVal.AccountInfo;
            Address = retVal.Address;
            CustomerEmail = retVal.CustomerEmail;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPurchaseStatusResponse SwsimV29Soap.GetPurchaseStatus(GetPurchaseStatusRequest request)
        {
            return base.Channel.GetPurchaseStatus(request);
        }

        public string GetPurchaseStatus(object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired)
        {
            GetPurchaseStatusRequest inValue = new GetPurchaseStatusRequest();
            inValue.Item = Item;
            inValue.TransactionID = TransactionID;
            GetPurchaseStatusResponse retVal = ((SwsimV29Soap)(this)).GetPurchaseStatus(inValue);
            PurchaseStatus = retVal.PurchaseStatus;
            PostageBalance = retVal.PostageBalance;
            RejectionReason = retVal.RejectionReason;
            MIRequired = retVal.MIRequired;
            return retVal.Authenticator;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackShipmentResponse SwsimV29Soap.TrackShipment(TrackShipmentRequest request)
        {
            return base.Channel.TrackShipment(request);
        }

        public string TrackShipment(object Item, object Item1, out TrackingEvent[] TrackingEvents)
        {
            TrackShipmentRequest inValue = new TrackShipmentRequest();
            inValue.Item = Item;
            inValue.Item1 = Item1;
            TrackShipmentResponse retVal = ((SwsimV29Soap)(this)).TrackShipment(inValue);
            TrackingEvents = retVal.TrackingEvents;
            return retVal.Authenticator;
        }
    }
}
