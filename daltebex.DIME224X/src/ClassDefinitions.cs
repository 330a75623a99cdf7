namespace daltebex.DIME224X.DIME {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransitMatrixDatesContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class TransitMatrixDatesContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ConsolidationFacilityShipDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OriginShipDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PostageStatementMailingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInductionDate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInductionDate2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ConsolidationFacilityShipDate {
            get {
                return this.ConsolidationFacilityShipDateField;
            }
            set {
                if ((this.ConsolidationFacilityShipDateField.Equals(value) != true)) {
                    this.ConsolidationFacilityShipDateField = value;
                    this.RaisePropertyChanged("ConsolidationFacilityShipDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OriginShipDate {
            get {
                return this.OriginShipDateField;
            }
            set {
                if ((this.OriginShipDateField.Equals(value) != true)) {
                    this.OriginShipDateField = value;
                    this.RaisePropertyChanged("OriginShipDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostageStatementMailingDate {
            get {
                return this.PostageStatementMailingDateField;
            }
            set {
                if ((this.PostageStatementMailingDateField.Equals(value) != true)) {
                    this.PostageStatementMailingDateField = value;
                    this.RaisePropertyChanged("PostageStatementMailingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate1 {
            get {
                return this.ScheduledInHomeDate1Field;
            }
            set {
                if ((this.ScheduledInHomeDate1Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate1Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate2 {
            get {
                return this.ScheduledInHomeDate2Field;
            }
            set {
                if ((this.ScheduledInHomeDate2Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate2Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate1 {
            get {
                return this.ScheduledInductionDate1Field;
            }
            set {
                if ((this.ScheduledInductionDate1Field.Equals(value) != true)) {
                    this.ScheduledInductionDate1Field = value;
                    this.RaisePropertyChanged("ScheduledInductionDate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate2 {
            get {
                return this.ScheduledInductionDate2Field;
            }
            set {
                if ((this.ScheduledInductionDate2Field.Equals(value) != true)) {
                    this.ScheduledInductionDate2Field = value;
                    this.RaisePropertyChanged("ScheduledInductionDate2");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalDeliveryStatusContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class CopalDeliveryStatusContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ContainerContract[] ContainersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CopalTrayInboundStatusContract InboundStatusField;
        
        private string UniquePalletIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ContainerContract[] Containers {
            get {
                return this.ContainersField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainersField, value) != true)) {
                    this.ContainersField = value;
                    this.RaisePropertyChanged("Containers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CopalTrayInboundStatusContract InboundStatus {
            get {
                return this.InboundStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.InboundStatusField, value) != true)) {
                    this.InboundStatusField = value;
                    this.RaisePropertyChanged("InboundStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletId {
            get {
                return this.UniquePalletIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniquePalletIdField, value) != true)) {
                    this.UniquePalletIdField = value;
                    this.RaisePropertyChanged("UniquePalletId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class ContainerContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AppointmentStatus AppointmentStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerImField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DeliveryStatusContract DeliveryStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GrossWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MailWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfCopiesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfPiecesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutboundJobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutboundUniquePalletIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcessingFacilityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScanDateTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AppointmentStatus AppointmentStatus {
            get {
                return this.AppointmentStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.AppointmentStatusField, value) != true)) {
                    this.AppointmentStatusField = value;
                    this.RaisePropertyChanged("AppointmentStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerIm {
            get {
                return this.ContainerImField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerImField, value) != true)) {
                    this.ContainerImField = value;
                    this.RaisePropertyChanged("ContainerIm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeliveryStatusContract DeliveryStatus {
            get {
                return this.DeliveryStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryStatusField, value) != true)) {
                    this.DeliveryStatusField = value;
                    this.RaisePropertyChanged("DeliveryStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GrossWeight {
            get {
                return this.GrossWeightField;
            }
            set {
                if ((this.GrossWeightField.Equals(value) != true)) {
                    this.GrossWeightField = value;
                    this.RaisePropertyChanged("GrossWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MailWeight {
            get {
                return this.MailWeightField;
            }
            set {
                if ((this.MailWeightField.Equals(value) != true)) {
                    this.MailWeightField = value;
                    this.RaisePropertyChanged("MailWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfCopies {
            get {
                return this.NumberOfCopiesField;
            }
            set {
                if ((this.NumberOfCopiesField.Equals(value) != true)) {
                    this.NumberOfCopiesField = value;
                    this.RaisePropertyChanged("NumberOfCopies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfPieces {
            get {
                return this.NumberOfPiecesField;
            }
            set {
                if ((this.NumberOfPiecesField.Equals(value) != true)) {
                    this.NumberOfPiecesField = value;
                    this.RaisePropertyChanged("NumberOfPieces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutboundJobId {
            get {
                return this.OutboundJobIdField;
            }
            set {
                if ((object.ReferenceEquals(this.OutboundJobIdField, value) != true)) {
                    this.OutboundJobIdField = value;
                    this.RaisePropertyChanged("OutboundJobId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OutboundUniquePalletId {
            get {
                return this.OutboundUniquePalletIdField;
            }
            set {
                if ((object.ReferenceEquals(this.OutboundUniquePalletIdField, value) != true)) {
                    this.OutboundUniquePalletIdField = value;
                    this.RaisePropertyChanged("OutboundUniquePalletId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingFacilityId {
            get {
                return this.ProcessingFacilityIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessingFacilityIdField, value) != true)) {
                    this.ProcessingFacilityIdField = value;
                    this.RaisePropertyChanged("ProcessingFacilityId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScanDateTime {
            get {
                return this.ScanDateTimeField;
            }
            set {
                if ((this.ScanDateTimeField.Equals(value) != true)) {
                    this.ScanDateTimeField = value;
                    this.RaisePropertyChanged("ScanDateTime");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestPalletEventsContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class RequestPalletEventsContract : DimeTransactionContract {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaildatContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class MaildatContract : DimeTransactionContract {
        
        private AttachmentContract[] AttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillofLadingField;
        
        private int ContentOwnerIdField;
        
        private int ContentTitleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CopalTrayDateContract[] CopalTrayDateResultField;
        
        private CopalTrayFacility CopalTrayFacilityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerInvoiceReference1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerInvoiceReference2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrderNumberSource OrderNumberSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrderContract[] OrderResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PostageStatementMailingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PurchaseOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInductionDate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInductionDate2Field;
        
        private ServiceDateDriver ServiceDateDriverField;
        
        private ServiceOptions ServiceOptionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool eDocField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AttachmentContract[] Attachments {
            get {
                return this.AttachmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentsField, value) != true)) {
                    this.AttachmentsField = value;
                    this.RaisePropertyChanged("Attachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillofLading {
            get {
                return this.BillofLadingField;
            }
            set {
                if ((object.ReferenceEquals(this.BillofLadingField, value) != true)) {
                    this.BillofLadingField = value;
                    this.RaisePropertyChanged("BillofLading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ContentOwnerId {
            get {
                return this.ContentOwnerIdField;
            }
            set {
                if ((this.ContentOwnerIdField.Equals(value) != true)) {
                    this.ContentOwnerIdField = value;
                    this.RaisePropertyChanged("ContentOwnerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ContentTitleId {
            get {
                return this.ContentTitleIdField;
            }
            set {
                if ((this.ContentTitleIdField.Equals(value) != true)) {
                    this.ContentTitleIdField = value;
                    this.RaisePropertyChanged("ContentTitleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CopalTrayDateContract[] CopalTrayDateResult {
            get {
                return this.CopalTrayDateResultField;
            }
            set {
                if ((object.ReferenceEquals(this.CopalTrayDateResultField, value) != true)) {
                    this.CopalTrayDateResultField = value;
                    this.RaisePropertyChanged("CopalTrayDateResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CopalTrayFacility CopalTrayFacility {
            get {
                return this.CopalTrayFacilityField;
            }
            set {
                if ((this.CopalTrayFacilityField.Equals(value) != true)) {
                    this.CopalTrayFacilityField = value;
                    this.RaisePropertyChanged("CopalTrayFacility");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerInvoiceReference1 {
            get {
                return this.CustomerInvoiceReference1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerInvoiceReference1Field, value) != true)) {
                    this.CustomerInvoiceReference1Field = value;
                    this.RaisePropertyChanged("CustomerInvoiceReference1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerInvoiceReference2 {
            get {
                return this.CustomerInvoiceReference2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerInvoiceReference2Field, value) != true)) {
                    this.CustomerInvoiceReference2Field = value;
                    this.RaisePropertyChanged("CustomerInvoiceReference2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderNumberSource OrderNumberSource {
            get {
                return this.OrderNumberSourceField;
            }
            set {
                if ((this.OrderNumberSourceField.Equals(value) != true)) {
                    this.OrderNumberSourceField = value;
                    this.RaisePropertyChanged("OrderNumberSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderContract[] OrderResult {
            get {
                return this.OrderResultField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderResultField, value) != true)) {
                    this.OrderResultField = value;
                    this.RaisePropertyChanged("OrderResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostageStatementMailingDate {
            get {
                return this.PostageStatementMailingDateField;
            }
            set {
                if ((this.PostageStatementMailingDateField.Equals(value) != true)) {
                    this.PostageStatementMailingDateField = value;
                    this.RaisePropertyChanged("PostageStatementMailingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PurchaseOrder {
            get {
                return this.PurchaseOrderField;
            }
            set {
                if ((object.ReferenceEquals(this.PurchaseOrderField, value) != true)) {
                    this.PurchaseOrderField = value;
                    this.RaisePropertyChanged("PurchaseOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate1 {
            get {
                return this.ScheduledInHomeDate1Field;
            }
            set {
                if ((this.ScheduledInHomeDate1Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate1Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate2 {
            get {
                return this.ScheduledInHomeDate2Field;
            }
            set {
                if ((this.ScheduledInHomeDate2Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate2Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate1 {
            get {
                return this.ScheduledInductionDate1Field;
            }
            set {
                if ((this.ScheduledInductionDate1Field.Equals(value) != true)) {
                    this.ScheduledInductionDate1Field = value;
                    this.RaisePropertyChanged("ScheduledInductionDate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate2 {
            get {
                return this.ScheduledInductionDate2Field;
            }
            set {
                if ((this.ScheduledInductionDate2Field.Equals(value) != true)) {
                    this.ScheduledInductionDate2Field = value;
                    this.RaisePropertyChanged("ScheduledInductionDate2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ServiceDateDriver ServiceDateDriver {
            get {
                return this.ServiceDateDriverField;
            }
            set {
                if ((this.ServiceDateDriverField.Equals(value) != true)) {
                    this.ServiceDateDriverField = value;
                    this.RaisePropertyChanged("ServiceDateDriver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ServiceOptions ServiceOptions {
            get {
                return this.ServiceOptionsField;
            }
            set {
                if ((this.ServiceOptionsField.Equals(value) != true)) {
                    this.ServiceOptionsField = value;
                    this.RaisePropertyChanged("ServiceOptions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool eDoc {
            get {
                return this.eDocField;
            }
            set {
                if ((this.eDocField.Equals(value) != true)) {
                    this.eDocField = value;
                    this.RaisePropertyChanged("eDoc");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CopalTrayDateContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class CopalTrayDateContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PostageStatementMailingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInductionDate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduledInductionDate2Field;
        
        private ServiceDateDriver ServiceDateDriverField;
        
        private string UniquePalletIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PostageStatementMailingDate {
            get {
                return this.PostageStatementMailingDateField;
            }
            set {
                if ((this.PostageStatementMailingDateField.Equals(value) != true)) {
                    this.PostageStatementMailingDateField = value;
                    this.RaisePropertyChanged("PostageStatementMailingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate1 {
            get {
                return this.ScheduledInHomeDate1Field;
            }
            set {
                if ((this.ScheduledInHomeDate1Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate1Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInHomeDate2 {
            get {
                return this.ScheduledInHomeDate2Field;
            }
            set {
                if ((this.ScheduledInHomeDate2Field.Equals(value) != true)) {
                    this.ScheduledInHomeDate2Field = value;
                    this.RaisePropertyChanged("ScheduledInHomeDate2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate1 {
            get {
                return this.ScheduledInductionDate1Field;
            }
            set {
                if ((this.ScheduledInductionDate1Field.Equals(value) != true)) {
                    this.ScheduledInductionDate1Field = value;
                    this.RaisePropertyChanged("ScheduledInductionDate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDate2 {
            get {
                return this.ScheduledInductionDate2Field;
            }
            set {
                if ((this.ScheduledInductionDate2Field.Equals(value) != true)) {
                    this.ScheduledInductionDate2Field = value;
                    this.RaisePropertyChanged("ScheduledInductionDate2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ServiceDateDriver ServiceDateDriver {
            get {
                return this.ServiceDateDriverField;
            }
            set {
                if ((this.ServiceDateDriverField.Equals(value) != true)) {
                    this.ServiceDateDriverField = value;
                    this.RaisePropertyChanged("ServiceDateDriver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniquePalletId {
            get {
                return this.UniquePalletIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniquePalletIdField, value) != true)) {
                    this.UniquePalletIdField = value;
                    this.RaisePropertyChanged("UniquePalletId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JobIdContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class JobIdContract : DimeTransactionContract {
        
        private string JobIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string JobId {
            get {
                return this.JobIdField;
            }
            set {
                if ((object.ReferenceEquals(this.JobIdField, value) != true)) {
                    this.JobIdField = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScfListContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class ScfListContract : DimeTransactionContract {
        
        private UspsScfContract[] ScfListField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public UspsScfContract[] ScfList {
            get {
                return this.ScfListField;
            }
            set {
                if ((object.ReferenceEquals(this.ScfListField, value) != true)) {
                    this.ScfListField = value;
                    this.RaisePropertyChanged("ScfList");
                }
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UspsScfContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public partial class UspsScfContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AddressField;
        
        private string CityField;

        private string DropSiteKeyField;
        
        private System.DateTime EffectiveEndDateField;
        
        private string LocaleKeyField;
        
        private string LocationIdField;
        
        private string NassCodeField;
        
        private string VeltavexNameField;
        
        private string SiteNameField;
        
        private string StateField;
        
        private string ZipField;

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
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DropSiteKey {
            get {
                return this.DropSiteKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.DropSiteKeyField, value) != true)) {
                    this.DropSiteKeyField = value;
                    this.RaisePropertyChanged("DropSiteKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EffectiveEndDate {
            get {
                return this.EffectiveEndDateField;
            }
            set {
                if ((this.EffectiveEndDateField.Equals(value) != true)) {
                    this.EffectiveEndDateField = value;
                    this.RaisePropertyChanged("EffectiveEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocaleKey {
            get {
                return this.LocaleKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.LocaleKeyField, value) != true)) {
                    this.LocaleKeyField = value;
                    this.RaisePropertyChanged("LocaleKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LocationId {
            get {
                return this.LocationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationIdField, value) != true)) {
                    this.LocationIdField = value;
                    this.RaisePropertyChanged("LocationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NassCode {
            get {
                return this.NassCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.NassCodeField, value) != true)) {
                    this.NassCodeField = value;
                    this.RaisePropertyChanged("NassCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string VeltavexName {
            get {
                return this.VeltavexNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VeltavexNameField, value) != true)) {
                    this.VeltavexNameField = value;
                    this.RaisePropertyChanged("VeltavexName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
