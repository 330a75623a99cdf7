using System.Xml.Serialization;
namespace mailxmlWebSvr {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public partial class mailxmlDetailType {
        
        private string mailXMLVersionField;
        
        private string mailXMLMsgSizeField;
        
        private string mailXMLMsgNameField;
        
        private string mailXMLBlockNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MailXMLVersion {
            get {
                return this.mailXMLVersionField;
            }
            set {
                this.mailXMLVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MailXMLMsgSize {
            get {
                return this.mailXMLMsgSizeField;
            }
            set {
                this.mailXMLMsgSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MailXMLMsgName {
            get {
                return this.mailXMLMsgNameField;
            }
            set {
                this.mailXMLMsgNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MailXMLBlockName {
            get {
                return this.mailXMLBlockNameField;
            }
            set {
                this.mailXMLBlockNameField = value;
            }
        }
    }
}
