namespace rallavia.veltavex.com.dime
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDatDetailsContract", Namespace="http://rallavia.veltavex.com/dime/")]
    public class MailDatDetailsContract : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string DiscountField;
        
        private string MailClassField;
        
        private string NewsTreatmentField;
        
        private string ProcessingCategoryField;
        
        private string RateTypeField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Discount
        {
            get
            {
                return this.DiscountField;
            }
            set
            {
                this.DiscountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailClass {
            get {
                return this.MailClassField;
            }
            set {
                this.MailClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NewsTreatment {
            get {
                return this.NewsTreatmentField;
            }
            set {
                this.NewsTreatmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcessingCategory {
            get {
                return this.ProcessingCategoryField;
            }
            set {
                this.ProcessingCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RateType {
            get {
                return this.RateTypeField;
            }
            set {
                this.RateTypeField = value;
            }
        }
    }
}
