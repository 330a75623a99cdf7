using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentUpdateRequest_16
{
    private AuthenticationInfoType authenticationInfoField;

    private DeliveryContentUpdateRequest deliveryContentUpdateRequestField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryContentUpdateRequest DeliveryContentUpdateRequest
    {
        get
        {
            return this.deliveryContentUpdateRequestField;
        }
        set
        {
            this.deliveryContentUpdateRequestField = value;
        }
    }
}
