[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PartnerContentAssignmentRequest_12B
{

    private AuthenticationInfoType authenticationInfoField;

    private PartnerContentAssignmentRequest2 partnerContentAssignmentRequestField;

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
    public PartnerContentAssignmentRequest2 PartnerContentAssignmentRequest
    {
        get
        {
            return this.partnerContentAssignmentRequestField;
        }
        set
        {
            this.partnerContentAssignmentRequestField = value;
        }
    }
}
