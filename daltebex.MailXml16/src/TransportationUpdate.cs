/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public class DeliveryApptShellUpdateRequest_12A
{

    private AuthenticationInfoType authenticationInfoField;

    private DeliveryApptShellUpdateRequest3 deliveryApptShellUpdateRequestField;
    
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
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=1)]
    public DeliveryApptShellUpdateRequest3 DeliveryApptShellUpdateRequest
    {
        get
        {
            return this.deliveryApptShellUpdateRequestField;
        }
        set
        {
            this.deliveryApptShellUpdateRequestField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class DeliveryApptShellUpdateRequest3
{

    private participantIDType3 submittingPartyField;

    private submittingSoftwareType3 submittingSoftwareField;

    private string submitterTrackingIDField;

    private consigneeFacilityType3 consigneeFacilityField;

    private yesNo3 destinationEntryField;

    private mailClassType3[] mailClassField;

    private object itemField;

    private trailerInfoType3 trailerInfoField;

    private string commentField;

    private string shipperApptRequestIDField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    private string shipperMultiStopIDField;

    private string consigneeMultiStopIDField;

    private string shipperStopNumberField;

    private apptTypeType3 apptTypeField;

    private pickupOrDeliveryType3 pickupOrDeliveryField;

    private bool pickupOrDeliveryFieldSpecified;

    private string palletPositionCountField;

    private yesNo3 includesElectronicLoadField;

    private bool includesElectronicLoadFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType3 SubmittingParty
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
    public submittingSoftwareType3 SubmittingSoftware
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
    public consigneeFacilityType3 ConsigneeFacility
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
    public yesNo3 DestinationEntry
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
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=5)]
    public mailClassType3[] MailClass
    {
        get
        {
            return this.mailClassField;
        }
        set
        {
            this.mailClassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType3), Order=6)]
    [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType3), Order=6)]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public trailerInfoType3 TrailerInfo
    {
        get
        {
            return this.trailerInfoField;
        }
        set
        {
            this.trailerInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public string Comment
    {
        get
        {
            return this.commentField;
        }
        set
        {
            this.commentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public string ShipperApptRequestID
    {
        get
        {
            return this.shipperApptRequestIDField;
        }
        set
        {
            this.shipperApptRequestIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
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
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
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
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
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
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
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
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public string ShipperMultiStopID
    {
        get
        {
            return this.shipperMultiStopIDField;
        }
        set
        {
            this.shipperMultiStopIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public string ConsigneeMultiStopID
    {
        get
        {
            return this.consigneeMultiStopIDField;
        }
        set
        {
            this.consigneeMultiStopIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public string ShipperStopNumber
    {
        get
        {
            return this.shipperStopNumberField;
        }
        set
        {
            this.shipperStopNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public apptTypeType3 ApptType
    {
        get
        {
            return this.apptTypeField;
        }
        set
        {
            this.apptTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public pickupOrDeliveryType3 PickupOrDelivery
    {
        get
        {
            return this.pickupOrDeliveryField;
        }
        set
        {
            this.pickupOrDeliveryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PickupOrDeliverySpecified
    {
        get
        {
            return this.pickupOrDeliveryFieldSpecified;
        }
        set
        {
            this.pickupOrDeliveryFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public string PalletPositionCount
    {
        get
        {
            return this.palletPositionCountField;
        }
        set
        {
            this.palletPositionCountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
    public yesNo3 IncludesElectronicLoad
    {
        get
        {
            return this.includesElectronicLoadField;
        }
        set
        {
            this.includesElectronicLoadField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludesElectronicLoadSpecified
    {
        get
        {
            return this.includesElectronicLoadFieldSpecified;
        }
        set
        {
            this.includesElectronicLoadFieldSpecified = value;
        }
    }
}
