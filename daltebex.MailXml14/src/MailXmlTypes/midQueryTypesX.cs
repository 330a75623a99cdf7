namespace MailXmlTypes {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class midQueryResponseType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDQueryAccept", typeof(midQueryResponseTypeUSPSMIDQueryAccept), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDQueryReject", typeof(midQueryResponseTypeUSPSMIDQueryReject), Order=0)]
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
    public partial class midQueryResponseTypeUSPSMIDQueryAccept {
        
        private MIDType[] mIDField;
        
        private mIDStatusType mIDStatusField;

        private bool mIDStatusFieldSpecified;
        
        private midEntryType mIDEntryField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("MID", Order=0)]
        public MIDType[] MID {
            get {
                return this.mIDField;
            }
            set {
                this.mIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public mIDStatusType MIDStatus {
            get {
                return this.mIDStatusField;
            }
            set {
                this.mIDStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MIDStatusSpecified {
            get {
                return this.mIDStatusFieldSpecified;
            }
            set {
                this.mIDStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public midEntryType MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
    public partial class midQueryResponseTypeUSPSMIDQueryReject {
        
        private midEntryType mIDEntryField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public midEntryType MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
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
