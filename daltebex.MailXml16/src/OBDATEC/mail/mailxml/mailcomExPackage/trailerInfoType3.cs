namespace obdatec.mail.mailxml.mailcomExPackage {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "trailerInfoType", Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class trailerInfoType3 {
        
        private trailerType3[] trailerField;
        
        private carrierType3 carrierField;
        
        private string[] billOfLadingNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute("Trailer", Order=0)]
        public trailerType3[] Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public carrierType3 Carrier {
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
