using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
public class DeliveryApptUpdateRequest1 {
    
    private participantIDType1 submittingPartyField;
    
    private submittingSoftwareType1 submittingSoftwareField;
    
    private string submitterTrackingIDField;
    
    private yesNo1 destinationEntryField;
    
    private object itemField;
    
    private detailInfoType1[] detailInfoField;
    
    private trailerInfoType1 trailerInfoField;
    
    private consigneeFacilityType1 consigneeFacilityField;
    
    private string commentField;
    
    private System.DateTime eTAField;
    
    private bool eTAFieldSpecified;
    
    private valueAddedServiceType1 valueAddedServiceField;
    
    private bool valueAddedServiceFieldSpecified;

    private returnInfoType1 returnInfoField;
    
    private string shipperApptRequestIDField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private apptTypeType1 apptTypeField;
    
    private pickupOrDeliveryType1 pickupOrDeliveryField;
    
    private bool pickupOrDeliveryFieldSpecified;
    
    private string palletPositionCountField;
    
    private yesNo1 includesElectronicLoadField;
    
    private bool includesElectronicLoadFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType1 SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType1 SubmittingSoftware {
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
    public yesNo1 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType1), Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType1), Order=4)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=5)]
    public detailInfoType1[] DetailInfo {
        get {
            return this.detailInfoField;
        }
        set {
            this.detailInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public trailerInfoType1 TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public consigneeFacilityType1 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public System.DateTime ETA {
        get {
            return this.eTAField;
        }
        set {
            this.eTAField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ETASpecified {
        get {
            return this.eTAFieldSpecified;
        }
        set {
            this.eTAFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public valueAddedServiceType1 ValueAddedService {
        get {
            return this.valueAddedServiceField;
        }
        set {
            this.valueAddedServiceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValueAddedServiceSpecified {
        get {
            return this.valueAddedServiceFieldSpecified;
        }
        set {
            this.valueAddedServiceFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public returnInfoType1 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ShipperApptRequestID {
        get {
            return this.shipperApptRequestIDField;
        }
        set {
            this.shipperApptRequestIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public apptTypeType1 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public pickupOrDeliveryType1 PickupOrDelivery {
        get {
            return this.pickupOrDeliveryField;
        }
        set {
            this.pickupOrDeliveryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PickupOrDeliverySpecified {
        get {
            return this.pickupOrDeliveryFieldSpecified;
        }
        set {
            this.pickupOrDeliveryFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="positiveInteger")]
    public string PalletPositionCount {
        get {
            return this.palletPositionCountField;
        }
        set {
            this.palletPositionCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public yesNo1 IncludesElectronicLoad {
        get {
            return this.includesElectronicLoadField;
        }
        set {
            this.includesElectronicLoadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludesElectronicLoadSpecified {
        get {
            return this.includesElectronicLoadFieldSpecified;
        }
        set {
            this.includesElectronicLoadFieldSpecified = value;
        }
    }
}
