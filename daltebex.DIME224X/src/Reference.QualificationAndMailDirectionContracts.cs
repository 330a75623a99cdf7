namespace daltebex.DIME224X.DIME {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QualificationResultContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.TransactionContractGenericBaseOfDimeServiceErrorContractGYIn24YW))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.KeyContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.KeyContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.DimeServiceIdentityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.DimeServiceErrorContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.DimeTransactionContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PalletContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.RequestOrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PostageReleaseContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.RequestTruckContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ElectronicBillOfLadingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetConsolidationFacilityListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ConsolidationFacilityContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ConsolidationFacilityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetContentTitleListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContentTitleContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContentTitleContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CancelJobContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MapPostalDestinationContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.FacilityMappingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetUspsDestinationListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.UspsDestinationContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.UspsDestinationContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MaildatStrategyContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.AnalysisSummaryContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.AnalysisSummaryContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDatRecordContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContainerQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PostageContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PostageContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContainerSummaryContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ChargesContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ChargesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailPieceUnitContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PackageQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.SegmentContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.HeaderContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContainerQuantityContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContainerSummaryContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailPieceUnitContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PackageQuantityContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.SegmentContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.StrategyParameterContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionValuesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDatDetailsContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ServiceValuesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.UspsSiteInfoContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ValidateMailDirectionZipContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.AppointmentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CopalTrayInboundStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.DeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.InboundStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PickupStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PostageReleaseStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.TransitMatrixDatesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CopalDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContainerContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContainerContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.RequestPalletEventsContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MaildatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CopalTrayDateContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CopalTrayDateContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.JobIdContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ScfListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.UspsScfContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.UspsScfContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.VerifyAddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.AddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetTransitContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.TransitResultContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraSubmitMaildatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraGetSortCodesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraSortCodeContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraSortCodeContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PalletContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.RequestOrderStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PostageReleaseContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.RequestTruckContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.FacilityName))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.FacilityId))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ElectronicBillOfLadingContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetConsolidationFacilityListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetContentTitleListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CancelJobContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MapPostalDestinationContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.FacilityMappingContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetUspsDestinationListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MaildatStrategyContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.StrategyParameterContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.TareWeightContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.TareWeightContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ValidateMailDirectionZipContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderDeliveryStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CopalDeliveryStatusContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.RequestPalletEventsContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MaildatContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.JobIdContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ScfListContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.VerifyAddressContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.GetTransitContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraSubmitMaildatContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraGetSortCodesContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.AttachmentContract[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.AttachmentContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.AttachmentContentEncoding))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, System.Nullable<System.DateTime>>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.UspsLocation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PhoneNumber))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.StandardAddress))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ZipCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDiscount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDiscountCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDiscountType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionApiMailDirectionSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionApiPalletCode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionDiscount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionApiMailClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionApiMailShape))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ValidatableDataContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PasswordMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ServiceIdentityMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.Discount))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ProcessingCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ServiceType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PalletAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderStatusAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CurrentOrderStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PostageReleaseAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.RequestTruckAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ElectronicBillOfLadingAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ContentTitleStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PostageType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ChargeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.DisqualificationReasonCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.EntryPointInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.EntryType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.MailDirectionRequestType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderDeliveryStatusAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CopalTrayPalletStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.TransportationStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ServiceDateDriver))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ResidentialDeliveryIndicator))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.VerifyAddressContractResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.TransitDateDriver))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraCoService))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraMailClass))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.YantraProcessingCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.CopalTrayFacility))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.OrderNumberSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.ServiceOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(daltebex.DIME224X.DIME.PasswordHashAlgorithm))]
    public class QualificationResultContract : daltebex.DIME224X.DIME.DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object[] CommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisqualificationReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.DisqualificationReasonCategory DisqualificationReasonCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.EntryPointInfo EntryPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludedInCopalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IneligibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsQualifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsVerifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewDestinationEntryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalDestinationEntryField;
        
        private bool PreviouslyMarkedForCopalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.EntryType QualifiedEntryTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RemoveContainerFromParentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.UspsLocation UspsLocationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object[] Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisqualificationReason {
            get {
                return this.DisqualificationReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.DisqualificationReasonField, value) != true)) {
                    this.DisqualificationReasonField = value;
                    this.RaisePropertyChanged("DisqualificationReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.DisqualificationReasonCategory DisqualificationReasonCategory {
            get {
                return this.DisqualificationReasonCategoryField;
            }
            set {
                if ((this.DisqualificationReasonCategoryField.Equals(value) != true)) {
                    this.DisqualificationReasonCategoryField = value;
                    this.RaisePropertyChanged("DisqualificationReasonCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.EntryPointInfo EntryPoint {
            get {
                return this.EntryPointField;
            }
            set {
                if ((object.ReferenceEquals(this.EntryPointField, value) != true)) {
                    this.EntryPointField = value;
                    this.RaisePropertyChanged("EntryPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludedInCopal {
            get {
                return this.IncludedInCopalField;
            }
            set {
                if ((this.IncludedInCopalField.Equals(value) != true)) {
                    this.IncludedInCopalField = value;
                    this.RaisePropertyChanged("IncludedInCopal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Ineligible {
            get {
                return this.IneligibleField;
            }
            set {
                if ((this.IneligibleField.Equals(value) != true)) {
                    this.IneligibleField = value;
                    this.RaisePropertyChanged("Ineligible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsQualified {
            get {
                return this.IsQualifiedField;
            }
            set {
                if ((this.IsQualifiedField.Equals(value) != true)) {
                    this.IsQualifiedField = value;
                    this.RaisePropertyChanged("IsQualified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVerified {
            get {
                return this.IsVerifiedField;
            }
            set {
                if ((this.IsVerifiedField.Equals(value) != true)) {
                    this.IsVerifiedField = value;
                    this.RaisePropertyChanged("IsVerified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewDestinationEntry {
            get {
                return this.NewDestinationEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.NewDestinationEntryField, value) != true)) {
                    this.NewDestinationEntryField = value;
                    this.RaisePropertyChanged("NewDestinationEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalDestinationEntry {
            get {
                return this.OriginalDestinationEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalDestinationEntryField, value) != true)) {
                    this.OriginalDestinationEntryField = value;
                    this.RaisePropertyChanged("OriginalDestinationEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool PreviouslyMarkedForCopal {
            get {
                return this.PreviouslyMarkedForCopalField;
            }
            set {
                if ((this.PreviouslyMarkedForCopalField.Equals(value) != true)) {
                    this.PreviouslyMarkedForCopalField = value;
                    this.RaisePropertyChanged("PreviouslyMarkedForCopal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.EntryType QualifiedEntryType {
            get {
                return this.QualifiedEntryTypeField;
            }
            set {
                if ((this.QualifiedEntryTypeField.Equals(value) != true)) {
                    this.QualifiedEntryTypeField = value;
                    this.RaisePropertyChanged("QualifiedEntryType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RemoveContainerFromParent {
            get {
                return this.RemoveContainerFromParentField;
            }
            set {
                if ((this.RemoveContainerFromParentField.Equals(value) != true)) {
                    this.RemoveContainerFromParentField = value;
                    this.RaisePropertyChanged("RemoveContainerFromParent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.UspsLocation UspsLocation {
            get {
                return this.UspsLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.UspsLocationField, value) != true)) {
                    this.UspsLocationField = value;
                    this.RaisePropertyChanged("UspsLocation");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StrategyParameterContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class StrategyParameterContract : daltebex.DIME224X.DIME.DimeTransactionContract {
        
        private string NameField;
        
        private string StringValueField;
        
        private string TypeField;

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
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class MailDirectionContract : daltebex.DIME224X.DIME.DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] CarrierRouteIdField;
        
        private daltebex.DIME224X.DIME.MailDirectionApiMailDirectionSource MailDirectionLookupTypeField;
        
        private daltebex.DIME224X.DIME.MailDirectionRequestType MailDirectionRequestTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.MailDirectionValuesContract MailDirectionValuesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.MailDatDetailsContract MaildatDetailsField;
        
        private daltebex.DIME224X.DIME.MailDirectionApiPalletCode PalletCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInductionDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.ServiceValuesContract ServiceValuesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.UspsSiteInfoContract UspsSiteInfoField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CarrierRouteId {
            get {
                return this.CarrierRouteIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CarrierRouteIdField, value) != true)) {
                    this.CarrierRouteIdField = value;
                    this.RaisePropertyChanged("CarrierRouteId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.MailDirectionApiMailDirectionSource MailDirectionLookupType {
            get {
                return this.MailDirectionLookupTypeField;
            }
            set {
                if ((this.MailDirectionLookupTypeField.Equals(value) != true)) {
                    this.MailDirectionLookupTypeField = value;
                    this.RaisePropertyChanged("MailDirectionLookupType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.MailDirectionRequestType MailDirectionRequestType {
            get {
                return this.MailDirectionRequestTypeField;
            }
            set {
                if ((this.MailDirectionRequestTypeField.Equals(value) != true)) {
                    this.MailDirectionRequestTypeField = value;
                    this.RaisePropertyChanged("MailDirectionRequestType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.MailDirectionValuesContract MailDirectionValues {
            get {
                return this.MailDirectionValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.MailDirectionValuesField, value) != true)) {
                    this.MailDirectionValuesField = value;
                    this.RaisePropertyChanged("MailDirectionValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.MailDatDetailsContract MaildatDetails {
            get {
                return this.MaildatDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.MaildatDetailsField, value) != true)) {
                    this.MaildatDetailsField = value;
                    this.RaisePropertyChanged("MaildatDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.MailDirectionApiPalletCode PalletCode {
            get {
                return this.PalletCodeField;
            }
            set {
                if ((this.PalletCodeField.Equals(value) != true)) {
                    this.PalletCodeField = value;
                    this.RaisePropertyChanged("PalletCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDateTime {
            get {
                return this.ScheduledInductionDateTimeField;
            }
            set {
                if ((this.ScheduledInductionDateTimeField.Equals(value) != true)) {
                    this.ScheduledInductionDateTimeField = value;
                    this.RaisePropertyChanged("ScheduledInductionDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.ServiceValuesContract ServiceValues {
            get {
                return this.ServiceValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceValuesField, value) != true)) {
                    this.ServiceValuesField = value;
                    this.RaisePropertyChanged("ServiceValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.UspsSiteInfoContract UspsSiteInfo {
            get {
                return this.UspsSiteInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.UspsSiteInfoField, value) != true)) {
                    this.UspsSiteInfoField = value;
                    this.RaisePropertyChanged("UspsSiteInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDirectionValuesContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class MailDirectionValuesContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DiscountField;
        
        private string MailClassField;
        
        private string MailShapeField;
        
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
        public string Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.DiscountField, value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailClass {
            get {
                return this.MailClassField;
            }
            set {
                if ((object.ReferenceEquals(this.MailClassField, value) != true)) {
                    this.MailClassField = value;
                    this.RaisePropertyChanged("MailClass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailShape {
            get {
                return this.MailShapeField;
            }
            set {
                if ((object.ReferenceEquals(this.MailShapeField, value) != true)) {
                    this.MailShapeField = value;
                    this.RaisePropertyChanged("MailShape");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDatDetailsContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class MailDatDetailsContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DiscountField;
        
        private string MailClassField;
        
        private string NewsTreatmentField;
        
        private string ProcessingCategoryField;
        
        private string RateTypeField;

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
        public string Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.DiscountField, value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailClass {
            get {
                return this.MailClassField;
            }
            set {
                if ((object.ReferenceEquals(this.MailClassField, value) != true)) {
                    this.MailClassField = value;
                    this.RaisePropertyChanged("MailClass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NewsTreatment {
            get {
                return this.NewsTreatmentField;
            }
            set {
                if ((object.ReferenceEquals(this.NewsTreatmentField, value) != true)) {
                    this.NewsTreatmentField = value;
                    this.RaisePropertyChanged("NewsTreatment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcessingCategory {
            get {
                return this.ProcessingCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessingCategoryField, value) != true)) {
                    this.ProcessingCategoryField = value;
                    this.RaisePropertyChanged("ProcessingCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RateType {
            get {
                return this.RateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RateTypeField, value) != true)) {
                    this.RateTypeField = value;
                    this.RaisePropertyChanged("RateType");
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
