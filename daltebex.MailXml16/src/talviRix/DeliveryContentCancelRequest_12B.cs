namespace talviRix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public partial class DeliveryContentCancelRequest_12B {
        
        private AuthenticationInfoType authenticationInfoField;
        
        private deliveryContentCancelRequestType2 deliveryContentCancelRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
        public AuthenticationInfoType AuthenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=1)]
        public deliveryContentCancelRequestType2 DeliveryContentCancelRequest {
            get {
                return this.deliveryContentCancelRequestField;
            }
            set {
                this.deliveryContentCancelRequestField = value;
            }
        }
    }
}
