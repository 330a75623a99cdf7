namespace daltebex.DIME224X.DIME {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class OrderContract : daltebex.DIME224X.DIME.DimeTransactionContract {
        
        private daltebex.DIME224X.DIME.OrderAction ActionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillofLadingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConsolidationFacilityIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerDestinatonZipField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContentOwnerIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContentTitleIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CreateDefaultPalletField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerInvoiceReference1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerInvoiceReference2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerPalletGroupingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.Discount EntryLevelDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EventField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GrossWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFullServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocaleKeyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.MailClass MailClassField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MailWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ManifestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PalletCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PiecesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PostageStatementMailingDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.ProcessingCategory ProcessingCategoryField;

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

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private daltebex.DIME224X.DIME.ServiceType ServiceTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniquePalletIdField;


        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public daltebex.DIME224X.DIME.OrderAction Action {
            get {
                return this.ActionField;
            }
            set {
                if ((this.ActionField.Equals(value) != true)) {
                    this.ActionField = value;
                    this.RaisePropertyChanged("Action");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsolidationFacilityId {
            get {
                return this.ConsolidationFacilityIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ConsolidationFacilityIdField, value) != true)) {
                    this.ConsolidationFacilityIdField = value;
                    this.RaisePropertyChanged("ConsolidationFacilityId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerDestinatonZip {
            get {
                return this.ContainerDestinatonZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerDestinatonZipField, value) != true)) {
                    this.ContainerDestinatonZipField = value;
                    this.RaisePropertyChanged("ContainerDestinatonZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public bool CreateDefaultPallet {
            get {
                return this.CreateDefaultPalletField;
            }
            set {
                if ((this.CreateDefaultPalletField.Equals(value) != true)) {
                    this.CreateDefaultPalletField = value;
                    this.RaisePropertyChanged("CreateDefaultPallet");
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
        public string CustomerPalletGrouping {
            get {
                return this.CustomerPalletGroupingField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerPalletGroupingField, value) != true)) {
                    this.CustomerPalletGroupingField = value;
                    this.RaisePropertyChanged("CustomerPalletGrouping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.Discount EntryLevelDiscount {
            get {
                return this.EntryLevelDiscountField;
            }
            set {
                if ((this.EntryLevelDiscountField.Equals(value) != true)) {
                    this.EntryLevelDiscountField = value;
                    this.RaisePropertyChanged("EntryLevelDiscount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Event {
            get {
                return this.EventField;
            }
            set {
                if ((object.ReferenceEquals(this.EventField, value) != true)) {
                    this.EventField = value;
                    this.RaisePropertyChanged("Event");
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
        public string Imb {
            get {
                return this.ImbField;
            }
            set {
                if ((object.ReferenceEquals(this.ImbField, value) != true)) {
                    this.ImbField = value;
                    this.RaisePropertyChanged("Imb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFullService {
            get {
                return this.IsFullServiceField;
            }
            set {
                if ((this.IsFullServiceField.Equals(value) != true)) {
                    this.IsFullServiceField = value;
                    this.RaisePropertyChanged("IsFullService");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.MailClass MailClass {
            get {
                return this.MailClassField;
            }
            set {
                if ((this.MailClassField.Equals(value) != true)) {
                    this.MailClassField = value;
                    this.RaisePropertyChanged("MailClass");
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
        public long Manifest {
            get {
                return this.ManifestField;
            }
            set {
                if ((this.ManifestField.Equals(value) != true)) {
                    this.ManifestField = value;
                    this.RaisePropertyChanged("Manifest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PalletCount {
            get {
                return this.PalletCountField;
            }
            set {
                if ((this.PalletCountField.Equals(value) != true)) {
                    this.PalletCountField = value;
                    this.RaisePropertyChanged("PalletCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Pieces {
            get {
                return this.PiecesField;
            }
            set {
                if ((this.PiecesField.Equals(value) != true)) {
                    this.PiecesField = value;
                    this.RaisePropertyChanged("Pieces");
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
        public daltebex.DIME224X.DIME.ProcessingCategory ProcessingCategory {
            get {
                return this.ProcessingCategoryField;
            }
            set {
                if ((this.ProcessingCategoryField.Equals(value) != true)) {
                    this.ProcessingCategoryField = value;
                    this.RaisePropertyChanged("ProcessingCategory");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public daltebex.DIME224X.DIME.ServiceType ServiceType {
            get {
                return this.ServiceTypeField;
            }
            set {
                if ((this.ServiceTypeField.Equals(value) != true)) {
                    this.ServiceTypeField = value;
                    this.RaisePropertyChanged("ServiceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
}
