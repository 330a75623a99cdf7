using ServiceModelEx;
using System;
using System.ServiceModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
public partial class RecurringApptQueryRequest2 {
    
    private participantIDType2 submittingPartyField;
    
    private submittingSoftwareType2 submittingSoftwareField;
    
    private string submitterTrackingIDField;
    
    private consigneeFacilityType2[] consigneeFacilityField;
    
    private string creatorSchedulerIDField;
    
    private string creatorSchedulerCorpIDField;
    
    private string creatorSchedulerCRIDField;
    
    private recurringStatusType2 recurringApptStatusField;
    
    private string recurringApptIDField;
    
    private System.DateTime retrieveContentUpdatedStartDateField;
    
    private bool retrieveContentUpdatedStartDateFieldSpecified;
    
    private System.DateTime retrieveContentUpdatedEndDateField;
    
    private bool retrieveContentUpdatedEndDateFieldSpecified;
    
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
    
    [System.Xml.Serialization.XmlElementAttribute("ConsigneeFacility", Order=3)]
    public consigneeFacilityType2[] ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerID {
        get {
            return this.creatorSchedulerIDField;
        }
        set {
            this.creatorSchedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCorpID {
        get {
            return this.creatorSchedulerCorpIDField;
        }
        set {
            this.creatorSchedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCRID {
        get {
            return this.creatorSchedulerCRIDField;
        }
        set {
            this.creatorSchedulerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public recurringStatusType2 RecurringApptStatus {
        get {
            return this.recurringApptStatusField;
        }
        set {
            this.recurringApptStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string RecurringApptID {
        get {
            return this.recurringApptIDField;
        }
        set {
            this.recurringApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedStartDate {
        get {
            return this.retrieveContentUpdatedStartDateField;
        }
        set {
            this.retrieveContentUpdatedStartDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetrieveContentUpdatedStartDateSpecified {
        get {
            return this.retrieveContentUpdatedStartDateFieldSpecified;
        }
        set {
            this.retrieveContentUpdatedStartDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedEndDate {
        get {
            return this.retrieveContentUpdatedEndDateField;
        }
        set {
            this.retrieveContentUpdatedEndDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetrieveContentUpdatedEndDateSpecified {
        get {
            return this.retrieveContentUpdatedEndDateFieldSpecified;
        }
        set {
            this.retrieveContentUpdatedEndDateFieldSpecified = value;
        }
    }
}
