using ServiceModelEx;
using System;
using System.ServiceModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_12A {
    
    private AuthenticationInfoType authenticationInfoField;
    
    private MessageResponseRetrievalRequest3 messageResponseRetrievalRequestField;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo {
        get {
            return this.authenticationInfoField;
        }
        set {
            this.authenticationInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml", Order=1)]
    public MessageResponseRetrievalRequest3 MessageResponseRetrievalRequest {
        get {
            return this.messageResponseRetrievalRequestField;
        }
        set {
            this.messageResponseRetrievalRequestField = value;
        }
    }
}
