namespace System.DataContractValidation {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidatableDataContract", Namespace="http://schemas.datacontract.org/2004/07/System.DataContractValidation")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.TransactionErrorContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.RequestTruckContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.JobIdContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.DeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.PickupStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.OrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.PostageReleaseContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.ElectronicBillOfLadingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.OrderDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.AppointmentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.CopalTrayStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.PostageReleaseStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.TransitMatrixDatesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.CancelJobContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.MailDirectionRequestContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.MailDatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.CopalTrayDateContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.ScfListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.VerifyAddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.AddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.OrderContract))]
    public class ValidatableDataContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

namespace rallavia.veltavex.com.dime {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceIdentity", Namespace="http://rallavia.veltavex.com/dime/")]
    public class ServiceIdentity : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool IsAuthenticatedField;
        
        private string PasswordField;
        
        private System.Security.PasswordHashAlgorithm PasswordHashAlgorithmField;
        
        private Telrovio.RallaVia.Dime.PasswordMode PasswordModeField;
        
        private bool PreserveField;
        
        private Telrovio.RallaVia.Dime.ServiceIdentityMode ServiceIdentityModeField;
        
        private System.Guid SessionIdField;
        
        private string SessionKeyField;
        
        private string SiteIdField;
        
        private string SiteNameField;
        
        private string TokenField;
        
        private string UserNameField;
        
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
                this.IsAuthenticatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Security.PasswordHashAlgorithm PasswordHashAlgorithm {
            get {
                return this.PasswordHashAlgorithmField;
            }
            set {
                this.PasswordHashAlgorithmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Telrovio.RallaVia.Dime.PasswordMode PasswordMode {
            get {
                return this.PasswordModeField;
            }
            set {
                this.PasswordModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Preserve {
            get {
                return this.PreserveField;
            }
            set {
                this.PreserveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Telrovio.RallaVia.Dime.ServiceIdentityMode ServiceIdentityMode {
            get {
                return this.ServiceIdentityModeField;
            }
            set {
                this.ServiceIdentityModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SessionId {
            get {
                return this.SessionIdField;
            }
            set {
                this.SessionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionKey {
            get {
                return this.SessionKeyField;
            }
            set {
                this.SessionKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteId {
            get {
                return this.SiteIdField;
            }
            set {
                this.SiteIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                this.SiteNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                this.TokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceError", Namespace="http://rallavia.veltavex.com/dime/")]
    public class ServiceError : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ErrorCodeField;
        
        private string ErrorMessageField;
        
        private rallavia.veltavex.com.dime.ServiceError InnerServiceErrorField;
        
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
                this.ErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public rallavia.veltavex.com.dime.ServiceError InnerServiceError {
            get {
                return this.InnerServiceErrorField;
            }
            set {
                this.InnerServiceErrorField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class OrderContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private Telrovio.RallaVia.Dime.OrderAction ActionField;
        
        private string BillofLadingField;
        
        private string ConsolidationFacilityIDField;
        
        private string ContainerDestinatonZipField;
        
        private int ContentOwnerIDField;
        
        private int ContentTitleIDField;
        
        private string CustomerInvoiceReference1Field;
        
        private string CustomerInvoiceReference2Field;
        
        private Telrovio.RallaVia.Dime.Discount EntryLevelDiscountField;
        
        private string EventField;
        
        private double GrossWeightField;
        
        private string ImbField;
        
        private bool IsFullServiceField;
        
        private string JobIDField;
        
        private string LocaleKeyField;
        
        private Telrovio.RallaVia.Dime.MailClass MailClassField;
        
        private double MailWeightField;
        
        private long ManifestField;
        
        private int PiecesField;
        
        private System.Nullable<System.DateTime> PostageStatementMailingDateField;
        
        private Telrovio.RallaVia.Dime.ProcessingCategory ProcessingCategoryField;
        
        private string PurchaseOrderField;
        
        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;
        
        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;
        
        private System.Nullable<System.DateTime> ScheduledInductionDate1Field;
        
        private System.Nullable<System.DateTime> ScheduledInductionDate2Field;
        
        private Telrovio.RallaVia.Dime.ServiceType ServiceTypeField;
        
        private string UniquePalletIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.OrderAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillofLading {
            get {
                return this.BillofLadingField;
            }
            set {
                this.BillofLadingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsolidationFacilityID {
            get {
                return this.ConsolidationFacilityIDField;
            }
            set {
                this.ConsolidationFacilityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerDestinatonZip {
            get {
                return this.ContainerDestinatonZipField;
            }
            set {
                this.ContainerDestinatonZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ContentOwnerID {
            get {
                return this.ContentOwnerIDField;
            }
            set {
                this.ContentOwnerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ContentTitleID {
            get {
                return this.ContentTitleIDField;
            }
            set {
                this.ContentTitleIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerInvoiceReference1 {
            get {
                return this.CustomerInvoiceReference1Field;
            }
            set {
                this.CustomerInvoiceReference1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerInvoiceReference2 {
            get {
                return this.CustomerInvoiceReference2Field;
            }
            set {
                this.CustomerInvoiceReference2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.Discount EntryLevelDiscount {
            get {
                return this.EntryLevelDiscountField;
            }
            set {
                this.EntryLevelDiscountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Event {
            get {
                return this.EventField;
            }
            set {
                this.EventField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double GrossWeight {
            get {
                return this.GrossWeightField;
            }
            set {
                this.GrossWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Imb {
            get {
                return this.ImbField;
            }
            set {
                this.ImbField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFullService {
            get {
                return this.IsFullServiceField;
            }
            set {
                this.IsFullServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string JobID {
            get {
                return this.JobIDField;
            }
            set {
                this.JobIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocaleKey {
            get {
                return this.LocaleKeyField;
            }
            set {
                this.LocaleKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.MailClass MailClass {
            get {
                return this.MailClassField;
            }
            set {
                this.MailClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MailWeight {
            get {
                return this.MailWeightField;
            }
            set {
                this.MailWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Manifest {
            get {
                return this.ManifestField;
            }
            set {
                this.ManifestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Pieces {
            get {
                return this.PiecesField;
            }
            set {
                this.PiecesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostageStatementMailingDate {
            get {
                return this.PostageStatementMailingDateField;
            }
            set {
                this.PostageStatementMailingDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.ProcessingCategory ProcessingCategory {
            get {
                return this.ProcessingCategoryField;
            }
            set {
                this.ProcessingCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PurchaseOrder {
            get {
                return this.PurchaseOrderField;
            }
            set {
                this.PurchaseOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate1 {
            get {
                return this.ScheduledInHomeDate1Field;
            }
            set {
                this.ScheduledInHomeDate1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate2 {
            get {
                return this.ScheduledInHomeDate2Field;
            }
            set {
                this.ScheduledInHomeDate2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate1 {
            get {
                return this.ScheduledInductionDate1Field;
            }
            set {
                this.ScheduledInductionDate1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate2 {
            get {
                return this.ScheduledInductionDate2Field;
            }
            set {
                this.ScheduledInductionDate2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.ServiceType ServiceType {
            get {
                return this.ServiceTypeField;
            }
            set {
                this.ServiceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletID {
            get {
                return this.UniquePalletIDField;
            }
            set {
                this.UniquePalletIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionErrorContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.RequestTruckContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.JobIdContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.DeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.PickupStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.OrderStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.PostageReleaseContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.ElectronicBillOfLadingContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.OrderDeliveryStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.AppointmentStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.CopalTrayStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.PostageReleaseStatusContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.TransitMatrixDatesContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.CancelJobContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.MailDirectionRequestContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.MailDatContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.CopalTrayDateContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.ScfListContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.VerifyAddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.AddressContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(rallavia.veltavex.com.dime.OrderContract))]
    public class TransactionErrorContract : System.DataContractValidation.ValidatableDataContract {
        
        private string ErrorCodeField;
        
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestTruckContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class RequestTruckContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private Telrovio.RallaVia.Dime.RequestTruckAction ActionField;
        
        private string AssignedCarrierField;
        
        private string ConsolidationFacilityIDField;
        
        private System.Nullable<System.DateTime> DispatchDateField;
        
        private long ManifestField;
        
        private string MasterBolField;
        
        private string RoutingCarrierField;
        
        private System.Nullable<System.DateTime> ScheduledDispatchDateField;
        
        private string TrailerIDField;
        
        private string TruckLoadNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.RequestTruckAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssignedCarrier {
            get {
                return this.AssignedCarrierField;
            }
            set {
                this.AssignedCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsolidationFacilityID {
            get {
                return this.ConsolidationFacilityIDField;
            }
            set {
                this.ConsolidationFacilityIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DispatchDate {
            get {
                return this.DispatchDateField;
            }
            set {
                this.DispatchDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Manifest {
            get {
                return this.ManifestField;
            }
            set {
                this.ManifestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterBol {
            get {
                return this.MasterBolField;
            }
            set {
                this.MasterBolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoutingCarrier {
            get {
                return this.RoutingCarrierField;
            }
            set {
                this.RoutingCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledDispatchDate {
            get {
                return this.ScheduledDispatchDateField;
            }
            set {
                this.ScheduledDispatchDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrailerID {
            get {
                return this.TrailerIDField;
            }
            set {
                this.TrailerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TruckLoadNumber {
            get {
                return this.TruckLoadNumberField;
            }
            set {
                this.TruckLoadNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JobIdContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class JobIdContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private string JobIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string JobId {
            get {
                return this.JobIdField;
            }
            set {
                this.JobIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class DeliveryStatusContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        private Telrovio.RallaVia.Dime.OrderState OrderStateField;
        
        private Telrovio.RallaVia.Dime.TransportationStatus TransportationStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.DeliveryDateField;
            }
            set {
                this.DeliveryDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Telrovio.RallaVia.Dime.OrderState OrderState {
            get {
                return this.OrderStateField;
            }
            set {
                this.OrderStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Telrovio.RallaVia.Dime.TransportationStatus TransportationStatus {
            get {
                return this.TransportationStatusField;
            }
            set {
                this.TransportationStatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PickupStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class PickupStatusContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private System.Nullable<long> InboundManifestField;
        
        private System.Nullable<System.DateTime> PickupDateField;
        
        private System.Nullable<System.DateTime> ScheduledDispatchDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> InboundManifest {
            get {
                return this.InboundManifestField;
            }
            set {
                this.InboundManifestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PickupDate {
            get {
                return this.PickupDateField;
            }
            set {
                this.PickupDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledDispatchDate {
            get {
                return this.ScheduledDispatchDateField;
            }
            set {
                this.ScheduledDispatchDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class OrderStatusContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private Telrovio.RallaVia.Dime.OrderStatusAction ActionField;
        
        private string ReasonField;
        
        private string UniquePalletIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.OrderStatusAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                this.ReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletID {
            get {
                return this.UniquePalletIDField;
            }
            set {
                this.UniquePalletIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageReleaseContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class PostageReleaseContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private Telrovio.RallaVia.Dime.PostageReleaseAction ActionField;
        
        private bool AutoCompatibleField;
        
        private bool DduField;
        
        private bool DeliveryOutsideAreaField;
        
        private bool IrregularField;
        
        private bool MachinableField;
        
        private Telrovio.RallaVia.Dime.MailClass MailClassField;
        
        private string PermitNumberField;
        
        private Telrovio.RallaVia.Dime.ProcessingCategory ProcessingCategoryField;
        
        private System.DateTime ReleaseDateField;
        
        private int TotalOtherField;
        
        private int TotalSacksField;
        
        private int TotalTraysField;
        
        private string UniquePalletIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.PostageReleaseAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AutoCompatible {
            get {
                return this.AutoCompatibleField;
            }
            set {
                this.AutoCompatibleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Ddu {
            get {
                return this.DduField;
            }
            set {
                this.DduField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool DeliveryOutsideArea {
            get {
                return this.DeliveryOutsideAreaField;
            }
            set {
                this.DeliveryOutsideAreaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Irregular {
            get {
                return this.IrregularField;
            }
            set {
                this.IrregularField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Machinable {
            get {
                return this.MachinableField;
            }
            set {
                this.MachinableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.MailClass MailClass {
            get {
                return this.MailClassField;
            }
            set {
                this.MailClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PermitNumber {
            get {
                return this.PermitNumberField;
            }
            set {
                this.PermitNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.ProcessingCategory ProcessingCategory {
            get {
                return this.ProcessingCategoryField;
            }
            set {
                this.ProcessingCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ReleaseDate {
            get {
                return this.ReleaseDateField;
            }
            set {
                this.ReleaseDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalOther {
            get {
                return this.TotalOtherField;
            }
            set {
                this.TotalOtherField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalSacks {
            get {
                return this.TotalSacksField;
            }
            set {
                this.TotalSacksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TotalTrays {
            get {
                return this.TotalTraysField;
            }
            set {
                this.TotalTraysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletID {
            get {
                return this.UniquePalletIDField;
            }
            set {
                this.UniquePalletIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ElectronicBillOfLadingContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class ElectronicBillOfLadingContract : rallavia.veltavex.com.dime.TransactionErrorContract {
        
        private Telrovio.RallaVia.Dime.ElectronicBillOfLadingAction ActionField;
        
        private long ManifestField;
        
        private string UniquePalletIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.ElectronicBillOfLadingAction Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Manifest {
            get {
                return this.ManifestField;
            }
            set {
                this.ManifestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniquePalletID {
            get {
                return this.UniquePalletIDField;
            }
            set {
                this.UniquePalletIDField = value;
            }
        }
    }
}
