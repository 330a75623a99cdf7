using ServiceModelEx;
using System;
using System.ServiceModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
public partial class MessageResponseRetrievalRequest3 {
    
    private participantIDType3 submittingPartyField;
    
    private submittingSoftwareType3 submittingSoftwareField;
    
    private messageResponseRetrievalRequestType3[] messageResponseField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType3 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType3 SubmittingSoftware {
        get {
            return this.submittingSoftwareField;
        }
        set {
            this.submittingSoftwareField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order=2)]
    public messageResponseRetrievalRequestType3[] MessageResponse {
        get {
            return this.messageResponseField;
        }
        set {
            this.messageResponseField = value;
        }
    }
}
