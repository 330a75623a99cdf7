namespace MailXmlTypes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class cridQueryResponseType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDQueryAccept", typeof(cridQueryResponseTypeUSPSCRIDQueryAccept), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSCRIDQueryReject", typeof(cridQueryResponseTypeUSPSCRIDQueryReject), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class cridQueryResponseTypeUSPSCRIDQueryAccept {
        
        private CRIDEntryType cRIDEntryField;
        
        private string cRIDField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CRIDEntryType CRIDEntry {
            get {
                return this.cRIDEntryField;
            }
            set {
                this.cRIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class cridQueryResponseTypeUSPSCRIDQueryReject {
        
        private CRIDEntryType cRIDEntryField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CRIDEntryType CRIDEntry {
            get {
                return this.cRIDEntryField;
            }
            set {
                this.cRIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
}
