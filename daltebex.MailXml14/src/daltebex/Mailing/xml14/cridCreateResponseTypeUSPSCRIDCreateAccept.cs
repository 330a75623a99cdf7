namespace daltebex.Mailing.xml14
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public partial class cridCreateResponseTypeUSPSCRIDCreateAccept
    {
        
        private string cRIDField;
        
        private cRIDStatusType[] cRIDStatusField;
        
        private CRIDEntryType[] cRIDEntryField;
        
        private permitPublicationDataType[] relatedPermitPublicationDataField;
        
        private basicReturnInfoType returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRIDStatus", Order=1)]
        public cRIDStatusType[] CRIDStatus {
            get {
                return this.cRIDStatusField;
            }
            set {
                this.cRIDStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CRIDEntry", Order=2)]
        public CRIDEntryType[] CRIDEntry {
            get {
                return this.cRIDEntryField;
            }
            set {
                this.cRIDEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RelatedPermitPublicationData", Order=3)]
        public permitPublicationDataType[] RelatedPermitPublicationData {
            get {
                return this.relatedPermitPublicationDataField;
            }
            set {
                this.relatedPermitPublicationDataField = value;
            }
        }
        
        /// <remarks/>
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
}
