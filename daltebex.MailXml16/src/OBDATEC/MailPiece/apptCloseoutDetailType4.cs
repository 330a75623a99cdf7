namespace OBDATEC.MailPiece {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutDetailType", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public class apptCloseoutDetailType4 {
        
        private string userIDField;

        private System.DateTime apptCloseOutField;

        private commonContactType4 apptCloseoutEmployeeContactInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ApptCloseOut {
            get {
                return this.apptCloseOutField;
            }
            set {
                this.apptCloseOutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public commonContactType4 ApptCloseoutEmployeeContactInfo {
            get {
                return this.apptCloseoutEmployeeContactInfoField;
            }
            set {
                this.apptCloseoutEmployeeContactInfoField = value;
            }
        }
    }
}
