using ServiceModelEx;
using System;
using System.ServiceModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
public partial class USPSDeliveryContentUpdatedQueryRequest2 {
    
    private participantIDType2 submittingPartyField;
    
    private submittingSoftwareType2 submittingSoftwareField;
    
    private string submitterTrackingIDField;
    
    private yesNo2 destinationEntryField;
    
    private USPSDeliveryContentUpdatedQueryRequestUSPSDeliveryContentUpdatedQueryParameters2[] uSPSDeliveryContentUpdatedQueryParametersField;
    
    private string customerGroupIDField;
    
    private string mailingGroupIDField;
    
    private string maildatJobIDField;
    
    private string userLicenseCodeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType2 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType2 SubmittingSoftware {
        get {
            return this.submittingSoftwareField;
        }
        set {
            this.submittingSoftwareField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string SubmitterTrackingID {
        get {
            return this.submitterTrackingIDField;
        }
        set {
            this.submitterTrackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public yesNo2 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryParameters", Order=4)]
    public USPSDeliveryContentUpdatedQueryRequestUSPSDeliveryContentUpdatedQueryParameters2[] USPSDeliveryContentUpdatedQueryParameters {
        get {
            return this.uSPSDeliveryContentUpdatedQueryParametersField;
        }
        set {
            this.uSPSDeliveryContentUpdatedQueryParametersField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    public string CustomerGroupID {
        get {
            return this.customerGroupIDField;
        }
        set {
            this.customerGroupIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs", DataType="nonNegativeInteger")]
    public string MailingGroupID {
        get {
            return this.mailingGroupIDField;
        }
        set {
            this.mailingGroupIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    public string MaildatJobID {
        get {
            return this.maildatJobIDField;
        }
        set {
            this.maildatJobIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    public string UserLicenseCode {
        get {
            return this.userLicenseCodeField;
        }
        set {
            this.userLicenseCodeField = value;
        }
    }
}
