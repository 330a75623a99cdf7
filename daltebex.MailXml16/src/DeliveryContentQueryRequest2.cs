[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DeliveryContentQueryRequest2
{

    private participantIDType2 submittingPartyField;

    private submittingSoftwareType2 submittingSoftwareField;

    private string submitterTrackingIDField;

    private consigneeFacilityType2 consigneeFacilityField;

    private yesNo2 destinationEntryField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    private string schedulerContentIDField;

    private string consigneeContentIDField;

    private System.DateTime retrieveContentUpdatedStartDateField;

    private bool retrieveContentUpdatedStartDateFieldSpecified;

    private System.DateTime retrieveContentUpdatedEndDateField;

    private bool retrieveContentUpdatedEndDateFieldSpecified;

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
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerContentID
    {
        get
        {
            return this.schedulerContentIDField;
        }
        set
        {
            this.schedulerContentIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeContentID
    {
        get
        {
            return this.consigneeContentIDField;
        }
        set
        {
            this.consigneeContentIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedStartDate
    {
        get
        {
            return this.retrieveContentUpdatedStartDateField;
        }
        set
        {
            this.retrieveContentUpdatedStartDateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetrieveContentUpdatedStartDateSpecified
    {
        get
        {
            return this.retrieveContentUpdatedStartDateFieldSpecified;
        }
        set
        {
            this.retrieveContentUpdatedStartDateFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedEndDate
    {
        get
        {
            return this.retrieveContentUpdatedEndDateField;
        }
        set
        {
            this.retrieveContentUpdatedEndDateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetrieveContentUpdatedEndDateSpecified
    {
        get
        {
            return this.retrieveContentUpdatedEndDateFieldSpecified;
        }
        set
        {
            this.retrieveContentUpdatedEndDateFieldSpecified = value;
        }
    }
}
