namespace MailXmlTypes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class midCreateResponseType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDCreateAccept", typeof(midCreateResponseTypeUSPSMIDCreateAccept), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSMIDCreateReject", typeof(midCreateResponseTypeUSPSMIDCreateReject), Order=0)]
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
    public partial class midCreateResponseTypeUSPSMIDCreateAccept {
        
        private MIDType[] mIDField;
        
        private mIDStatusType[] mIDStatusField;
        
        private midEntryType[] mIDEntryField;
        
        private permitPublicationDataType[] relatedPermitPublicationDataField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("MIDStatus", Order=1)]
        public mIDStatusType[] MIDStatus {
            get {
                return this.mIDStatusField;
            }
            set {
                this.mIDStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MIDEntry", Order=2)]
        public midEntryType[] MIDEntry {
            get {
                return this.mIDEntryField;
            }
            set {
                this.mIDEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RelatedPermitPublicationData", Order=3)]
        public permitPublicationDataType[] RelatedPermitPublicationData {
            get {
                return this.relatedPermitPublicationDataField;
            }
            set {
                this.relatedPermitPublicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
    public partial class midCreateResponseTypeUSPSMIDCreateReject {
        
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
