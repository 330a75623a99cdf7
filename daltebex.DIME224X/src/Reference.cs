namespace daltebex.DIME224X.DIME {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DimeServiceIdentityContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class DimeServiceIdentityContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAuthenticatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PasswordHashAlgorithm PasswordHashAlgorithmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PasswordMode PasswordModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PreserveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceIdentityMode ServiceIdentityModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid SessionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SessionKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAuthenticated {
            get {
                return this.IsAuthenticatedField;
            }
            set {
                if ((this.IsAuthenticatedField.Equals(value) != true)) {
                    this.IsAuthenticatedField = value;
                    this.RaisePropertyChanged("IsAuthenticated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PasswordHashAlgorithm PasswordHashAlgorithm {
            get {
                return this.PasswordHashAlgorithmField;
            }
            set {
                if ((this.PasswordHashAlgorithmField.Equals(value) != true)) {
                    this.PasswordHashAlgorithmField = value;
                    this.RaisePropertyChanged("PasswordHashAlgorithm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PasswordMode PasswordMode {
            get {
                return this.PasswordModeField;
            }
            set {
                if ((this.PasswordModeField.Equals(value) != true)) {
                    this.PasswordModeField = value;
                    this.RaisePropertyChanged("PasswordMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Preserve {
            get {
                return this.PreserveField;
            }
            set {
                if ((this.PreserveField.Equals(value) != true)) {
                    this.PreserveField = value;
                    this.RaisePropertyChanged("Preserve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceIdentityMode ServiceIdentityMode {
            get {
                return this.ServiceIdentityModeField;
            }
            set {
                if ((this.ServiceIdentityModeField.Equals(value) != true)) {
                    this.ServiceIdentityModeField = value;
                    this.RaisePropertyChanged("ServiceIdentityMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                if ((this.SessionIdField.Equals(value) != true)) {
                    this.SessionIdField = value;
                    this.RaisePropertyChanged("SessionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionKey {
            get {
                return this.SessionKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionKeyField, value) != true)) {
                    this.SessionKeyField = value;
                    this.RaisePropertyChanged("SessionKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteId {
            get {
                return this.SiteIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteIdField, value) != true)) {
                    this.SiteIdField = value;
                    this.RaisePropertyChanged("SiteId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteNameField, value) != true)) {
                    this.SiteNameField = value;
                    this.RaisePropertyChanged("SiteName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DimeServiceErrorContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransactionContractGenericBaseOfDimeServiceErrorContractGYIn24YW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeyContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeyContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DimeServiceIdentityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DimeTransactionContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PalletContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestOrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageReleaseContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestTruckContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectronicBillOfLadingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetConsolidationFacilityListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConsolidationFacilityContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConsolidationFacilityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentTitleListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContentTitleContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContentTitleContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelJobContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MapPostalDestinationContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacilityMappingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUspsDestinationListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UspsDestinationContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UspsDestinationContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaildatStrategyContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AnalysisSummaryContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AnalysisSummaryContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDatRecordContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerSummaryContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChargesContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChargesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailPieceUnitContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PackageQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SegmentContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HeaderContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerQuantityContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerSummaryContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailPieceUnitContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PackageQuantityContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SegmentContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QualificationResultContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StrategyParameterContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionValuesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDatDetailsContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceValuesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UspsSiteInfoContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateMailDirectionZipContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalTrayInboundStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InboundStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageReleaseStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransitMatrixDatesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestPalletEventsContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaildatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalTrayDateContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalTrayDateContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JobIdContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScfListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UspsScfContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UspsScfContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyAddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTransitContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransitResultContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraSubmitMaildatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraGetSortCodesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraSortCodeContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraSortCodeContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PalletContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestOrderStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageReleaseContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestTruckContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacilityName))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacilityId))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectronicBillOfLadingContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetConsolidationFacilityListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentTitleListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelJobContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MapPostalDestinationContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacilityMappingContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUspsDestinationListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaildatStrategyContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StrategyParameterContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TareWeightContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TareWeightContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateMailDirectionZipContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderDeliveryStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalDeliveryStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestPalletEventsContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaildatContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JobIdContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScfListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyAddressContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTransitContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraSubmitMaildatContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraGetSortCodesContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AttachmentContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AttachmentContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AttachmentContentEncoding))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, System.Nullable<System.DateTime>>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UspsLocation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PhoneNumber))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StandardAddress))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ZipCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDiscount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDiscountCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDiscountType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionApiMailDirectionSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionApiPalletCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionDiscount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionApiMailClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionApiMailShape))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidatableDataContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PasswordMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceIdentityMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Discount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProcessingCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PalletAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderStatusAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CurrentOrderStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageReleaseAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestTruckAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectronicBillOfLadingAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContentTitleStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChargeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DisqualificationReasonCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryPointInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntryType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionRequestType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderDeliveryStatusAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalTrayPalletStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransportationStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceDateDriver))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ResidentialDeliveryIndicator))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyAddressContractResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransitDateDriver))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraCoService))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraMailClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraProcessingCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalTrayFacility))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderNumberSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PasswordHashAlgorithm))]
    public class DimeServiceErrorContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object InnerServiceErrorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorCodeField, value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object InnerServiceError {
            get {
                return this.InnerServiceErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.InnerServiceErrorField, value) != true)) {
                    this.InnerServiceErrorField = value;
                    this.RaisePropertyChanged("InnerServiceError");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionContractGenericBaseOfDimeServiceErrorContractGYIn24YW", Namespace="http://www.mailservice.example/internalwcf")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DimeTransactionContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PalletContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestOrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageReleaseContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestTruckContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectronicBillOfLadingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetConsolidationFacilityListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConsolidationFacilityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContentTitleListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContentTitleContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CancelJobContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MapPostalDestinationContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FacilityMappingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUspsDestinationListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UspsDestinationContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaildatStrategyContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AnalysisSummaryContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDatRecordContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerSummaryContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChargesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QualificationResultContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailPieceUnitContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PackageQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SegmentContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HeaderContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StrategyParameterContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailDirectionContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateMailDirectionZipContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OrderDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AppointmentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalTrayInboundStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InboundStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PickupStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PostageReleaseStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransitMatrixDatesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RequestPalletEventsContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MaildatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopalTrayDateContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JobIdContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ScfListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VerifyAddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetTransitContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TransitResultContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraSubmitMaildatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraGetSortCodesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(YantraSortCodeContract))]
    public class TransactionContractGenericBaseOfDimeServiceErrorContractGYIn24YW : ValidatableDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DimeServiceErrorContract ErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KeyContract[] KeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DimeServiceErrorContract Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyContract[] Key {
            get {
                return this.KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyField, value) != true)) {
                    this.KeyField = value;
                    this.RaisePropertyChanged("Key");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyContract", Namespace="http://www.mailservice.example/internalwcf")]
    public class KeyContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameField;
        
        private string ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
