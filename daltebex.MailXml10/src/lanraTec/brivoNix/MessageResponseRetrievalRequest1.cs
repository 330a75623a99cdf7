#pragma warning disable 1591

namespace lanraTec.brivoNix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml")]
    public partial class MessageResponseRetrievalRequest1 {
        
        private participantIDType1 submittingPartyField;
        
        private submittingSoftwareType1 submittingSoftwareField;
        
        private messageResponseRetrievalRequestType1[] messageResponseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType1 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType1 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order=2)]
        public messageResponseRetrievalRequestType1[] MessageResponse {
            get {
                return this.messageResponseField;
            }
            set {
                this.messageResponseField = value;
            }
        }
    }
}

#pragma warning restore 1591
