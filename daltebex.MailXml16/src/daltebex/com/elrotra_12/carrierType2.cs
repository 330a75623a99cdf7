namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="carrierType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public class carrierType2 {
        
        private string carrierNameField;
        
        private addressType2 carrierAddressField;
        
        private string uRLField;
        
        private commonContactType2[] commonContactField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CarrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public addressType2 CarrierAddress {
            get {
                return this.carrierAddressField;
            }
            set {
                this.carrierAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=2)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order=3)]
        public commonContactType2[] CommonContact {
            get {
                return this.commonContactField;
            }
            set {
                this.commonContactField = value;
            }
        }
    }
}
