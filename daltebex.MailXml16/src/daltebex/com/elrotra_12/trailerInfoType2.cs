namespace daltebex.com.elrotra_12 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trailerInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public class trailerInfoType2 {
        
        private trailerType2[] trailerField;
        
        private carrierType2 carrierField;
        
        private string[] billOfLadingNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute("Trailer", Order=0)]
        public trailerType2[] Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public carrierType2 Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BillOfLadingNumber", Order=2)]
        public string[] BillOfLadingNumber {
            get {
                return this.billOfLadingNumberField;
            }
            set {
                this.billOfLadingNumberField = value;
            }
        }
    }
}
