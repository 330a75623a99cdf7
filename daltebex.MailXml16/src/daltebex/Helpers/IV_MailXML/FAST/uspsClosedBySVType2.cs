namespace daltebex.Helpers.IV_MailXML.FAST {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsClosedBySVType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class uspsClosedBySVType2 {
        private string autoScanField;
        
        private string manualScanField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string AutoScan {
            get {
                return this.autoScanField;
            }
            set {
                this.autoScanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string ManualScan {
            get {
                return this.manualScanField;
            }
            set {
                this.manualScanField = value;
            }
        }
    }
}
