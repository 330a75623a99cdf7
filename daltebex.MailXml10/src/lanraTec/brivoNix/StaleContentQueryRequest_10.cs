#pragma warning disable 1591

namespace lanraTec.brivoNix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public partial class StaleContentQueryRequest_10 {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private StaleContentQueryRequest staleContentQueryRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
        public StaleContentQueryRequest StaleContentQueryRequest {
            get {
                return this.staleContentQueryRequestField;
            }
            set {
                this.staleContentQueryRequestField = value;
            }
        }
    }
}

#pragma warning restore 1591
