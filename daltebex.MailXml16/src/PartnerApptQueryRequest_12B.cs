[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PartnerApptQueryRequest_12B
{

    private AuthenticationInfoType authenticationInfoField;

    private PartnerApptQueryRequest2 partnerApptQueryRequestField;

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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=1)]
    public PartnerApptQueryRequest2 PartnerApptQueryRequest
    {
        get
        {
            return this.partnerApptQueryRequestField;
        }
        set
        {
            this.partnerApptQueryRequestField = value;
        }
    }
}
