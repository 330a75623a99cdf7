namespace daltebex.Helpers.IV_MailXML.FAST {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsDetailType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class uspsDetailType2 {
        private string[] uSPSMultiApptIDField;
        
        private uspsClosedBySVType2 uSPSClosedBySVField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSMultiApptID", Order=0)]
        public string[] USPSMultiApptID {
            get {
                return this.uSPSMultiApptIDField;
            }
            set {
                this.uSPSMultiApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uspsClosedBySVType2 USPSClosedBySV {
            get {
                return this.uSPSClosedBySVField;
            }
            set {
                this.uSPSClosedBySVField = value;
            }
        }
    }
}
