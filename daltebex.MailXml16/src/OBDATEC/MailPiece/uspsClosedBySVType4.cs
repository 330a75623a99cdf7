namespace OBDATEC.MailPiece {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsClosedBySVType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class uspsClosedBySVType4 {
        
        private string autoScanField;

        private string manualScanField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string AutoScan {
            get {
                return this.autoScanField;
            }
            set {
                this.autoScanField = value;
            }
        }
        
        /// <remarks/>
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
