using System.Xml.Serialization;

namespace DalteBex.Assets.TalviRix.MailXmlTm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
    public class DeliveryApptCreateRequest_16
    {
        private AuthenticationInfoType authenticationInfoField;

        private DeliveryApptCreateRequest deliveryApptCreateRequestField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
        public AuthenticationInfoType AuthenticationInfo
        {
            get
            {
                return this.authenticationInfoField;
            }
            set
            {
                this.authenticationInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order = 1)]
        public DeliveryApptCreateRequest DeliveryApptCreateRequest
        {
            get
            {
                return this.deliveryApptCreateRequestField;
            }
            set
            {
                this.deliveryApptCreateRequestField = value;
            }
        }
    }
}
