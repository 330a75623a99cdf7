namespace rallavia.veltavex.com.dime
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDatContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class MailDatContract : TransactionErrorContract {
        
        private string BillofLadingField;

        private int ContentOwnerIDField;

        private int ContentTitleIDField;

        private CopalTrayDateContract[] CopalTrayDateResultField;

        private Telrovio.RallaVia.Dime.CopalTrayFacility CopalTrayFacilityField;

        private string CustomerInvoiceReference1Field;

        private string CustomerInvoiceReference2Field;

        private byte[] MailDatField;

        private Telrovio.MailDat.ServiceApi.ContentEncoding MailDatContentEncodingField;

        private long MailDatContentLengthField;

        private string MailDatFileNameField;

        private string MailDatMediaTypeField;

        private Telrovio.RallaVia.Dime.OrderNumberSource OrderNumberSourceField;

        private OrderContract[] OrderResultField;

        private System.Nullable<System.DateTime> PostageStatementMailingDateField;

        private string PurchaseOrderField;

        private System.Nullable<System.DateTime> ScheduledInHomeDate1Field;

        private System.Nullable<System.DateTime> ScheduledInHomeDate2Field;

        private System.Nullable<System.DateTime> ScheduledInductionDate1Field;

        private System.Nullable<System.DateTime> ScheduledInductionDate2Field;

        private Telrovio.RallaVia.Dime.ServiceDateDriver ServiceDateDriverField;

        private Telrovio.RallaVia.Dime.ServiceOptions ServiceOptionsField;

        private bool eDocField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillofLading {
            get {
                return this.BillofLadingField;
            }
            set {
                this.BillofLadingField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int ContentOwnerID
        {
            get
            {
                return this.ContentOwnerIDField;
            }
            set
            {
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
        public CopalTrayDateContract[] CopalTrayDateResult {
            get {
                return this.CopalTrayDateResultField;
            }
            set {
                this.CopalTrayDateResultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.CopalTrayFacility CopalTrayFacility {
            get {
                return this.CopalTrayFacilityField;
            }
            set {
                this.CopalTrayFacilityField = value;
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
        public byte[] MailDat {
            get {
                return this.MailDatField;
            }
            set {
                this.MailDatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.MailDat.ServiceApi.ContentEncoding MailDatContentEncoding {
            get {
                return this.MailDatContentEncodingField;
            }
            set {
                this.MailDatContentEncodingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MailDatContentLength {
            get {
                return this.MailDatContentLengthField;
            }
            set {
                this.MailDatContentLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailDatFileName {
            get {
                return this.MailDatFileNameField;
            }
            set {
                this.MailDatFileNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailDatMediaType {
            get {
                return this.MailDatMediaTypeField;
            }
            set {
                this.MailDatMediaTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.OrderNumberSource OrderNumberSource {
            get {
                return this.OrderNumberSourceField;
            }
            set {
                this.OrderNumberSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderContract[] OrderResult {
            get {
                return this.OrderResultField;
            }
            set {
                this.OrderResultField = value;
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
        public Telrovio.RallaVia.Dime.ServiceDateDriver ServiceDateDriver {
            get {
                return this.ServiceDateDriverField;
            }
            set {
                this.ServiceDateDriverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Telrovio.RallaVia.Dime.ServiceOptions ServiceOptions {
            get {
                return this.ServiceOptionsField;
            }
            set {
                this.ServiceOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool eDoc {
            get {
                return this.eDocField;
            }
            set {
                this.eDocField = value;
            }
        }
    }
}
