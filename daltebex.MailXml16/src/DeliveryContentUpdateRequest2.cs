[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DeliveryContentUpdateRequest2
{

    private participantIDType2 submittingPartyField;

    private submittingSoftwareType2 submittingSoftwareField;

    private string submitterTrackingIDField;

    private consigneeFacilityType2 consigneeFacilityField;

    private yesNo2 destinationEntryField;

    private contentDetailInfoUpdateType2[] contentDetailInfoUpdateField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    private yesNo2 fullContentReplacementField;

    public DeliveryContentUpdateRequest2()
    {
        this.fullContentReplacementField = yesNo2.No;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType2 SubmittingParty
    {
        get
        {
            return this.submittingPartyField;
        }
        set
        {
            this.submittingPartyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType2 SubmittingSoftware
    {
        get
        {
            return this.submittingSoftwareField;
        }
        set
        {
            this.submittingSoftwareField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string SubmitterTrackingID
    {
        get
        {
            return this.submitterTrackingIDField;
        }
        set
        {
            this.submitterTrackingIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public consigneeFacilityType2 ConsigneeFacility
    {
        get
        {
            return this.consigneeFacilityField;
        }
        set
        {
            this.consigneeFacilityField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public yesNo2 DestinationEntry
    {
        get
        {
            return this.destinationEntryField;
        }
        set
        {
            this.destinationEntryField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=5)]
    public contentDetailInfoUpdateType2[] ContentDetailInfoUpdate
    {
        get
        {
            return this.contentDetailInfoUpdateField;
        }
        set
        {
            this.contentDetailInfoUpdateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID
    {
        get
        {
            return this.consigneeApptIDField;
        }
        set
        {
            this.consigneeApptIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID
    {
        get
        {
            return this.schedulerIDField;
        }
        set
        {
            this.schedulerIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID
    {
        get
        {
            return this.schedulerCorpIDField;
        }
        set
        {
            this.schedulerCorpIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID
    {
        get
        {
            return this.schedulerCRIDField;
        }
        set
        {
            this.schedulerCRIDField = value;
        }
    }

    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(yesNo2.No)]
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public yesNo2 FullContentReplacement
    {
        get
        {
            return this.fullContentReplacementField;
        }
        set
        {
            this.fullContentReplacementField = value;
        }
    }
}
