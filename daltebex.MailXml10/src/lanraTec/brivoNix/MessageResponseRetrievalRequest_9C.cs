#pragma warning disable 1591

namespace lanraTec.brivoNix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public partial class MessageResponseRetrievalRequest_9C {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private MessageResponseRetrievalRequest1 messageResponseRetrievalRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml", Order=1)]
        public MessageResponseRetrievalRequest1 MessageResponseRetrievalRequest {
            get {
                return this.messageResponseRetrievalRequestField;
            }
            set {
                this.messageResponseRetrievalRequestField = value;
            }
        }
        
    }
}

#pragma warning restore 1591
