namespace OBDATEC.MailPiece {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsDetailType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class uspsDetailType4 {
        
        private string[] uSPSMultiApptIDField;

        private uspsClosedBySVType4 uSPSClosedBySVField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSMultiApptID", Order=0)]
        public string[] USPSMultiApptID {
            get {
                return this.uSPSMultiApptIDField;
            }
            set {
                this.uSPSMultiApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uspsClosedBySVType4 USPSClosedBySV {
            get {
                return this.uSPSClosedBySVField;
            }
            set {
                this.uSPSClosedBySVField = value;
            }
        }
    }
}
