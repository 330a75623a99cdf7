using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "trailerType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class trailerType3
{
    private string trailerNumberField;

    private trailerLengthType3 trailerLengthField;

    private bool trailerLengthFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string TrailerNumber
    {
        get
        {
            return this.trailerNumberField;
        }
        set
        {
            this.trailerNumberField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public trailerLengthType3 TrailerLength
    {
        get
        {
            return this.trailerLengthField;
        }
        set
        {
            this.trailerLengthField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TrailerLengthSpecified
    {
        get
        {
            return this.trailerLengthFieldSpecified;
        }
        set
        {
            this.trailerLengthFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "carrierType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class carrierType3
{
    private string carrierNameField;

    private addressType3 carrierAddressField;

    private string uRLField;

    private commonContactType3[] commonContactField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string CarrierName
    {
        get
        {
            return this.carrierNameField;
        }
        set
        {
            this.carrierNameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public addressType3 CarrierAddress
    {
        get
        {
            return this.carrierAddressField;
        }
        set
        {
            this.carrierAddressField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI", Order = 2)]
    public string URL
    {
        get
        {
            return this.uRLField;
        }
        set
        {
            this.uRLField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order = 3)]
    public commonContactType3[] CommonContact
    {
        get
        {
            return this.commonContactField;
        }
        set
        {
            this.commonContactField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "availableApptType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class availableApptType3
{
    private System.DateTime startField;

    private System.DateTime endField;

    private availableApptTypeUnits3 unitsField;

    private returnInfoType3 returnInfoField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public System.DateTime Start
    {
        get
        {
            return this.startField;
        }
        set
        {
            this.startField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public System.DateTime End
    {
        get
        {
            return this.endField;
        }
        set
        {
            this.endField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public availableApptTypeUnits3 Units
    {
        get
        {
            return this.unitsField;
        }
        set
        {
            this.unitsField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public returnInfoType3 ReturnInfo
    {
        get
        {
            return this.returnInfoField;
        }
        set
        {
            this.returnInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class availableApptTypeUnits3
{
    private unitLoadType3 unitLoadTypeField;

    private string quantityField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public unitLoadType3 UnitLoadType
    {
        get
        {
            return this.unitLoadTypeField;
        }
        set
        {
            this.unitLoadTypeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
    public string Quantity
    {
        get
        {
            return this.quantityField;
        }
        set
        {
            this.quantityField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryContentUpdateRejectType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryContentUpdateRejectType3
{
    private yesNo3 destinationEntryField;

    private returnInfoType3 returnInfoField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    private yesNo3 fullContentReplacementField;

    public deliveryContentUpdateRejectType3()
    {
        this.fullContentReplacementField = yesNo3.No;
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public returnInfoType3 ReturnInfo
    {
        get
        {
            return this.returnInfoField;
        }
        set
        {
            this.returnInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [System.ComponentModel.DefaultValueAttribute(yesNo3.No)]
    public yesNo3 FullContentReplacement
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryContentUpdateAcceptType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryContentUpdateAcceptType3
{
    private consigneeFacilityType3 consigneeFacilityField;

    private yesNo3 destinationEntryField;

    private contentDetailInfoUpdateType3[] contentDetailInfoUpdateField;

    private returnInfoType3 returnInfoField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    private yesNo3 fullContentReplacementField;

    public deliveryContentUpdateAcceptType3()
    {
        this.fullContentReplacementField = yesNo3.No;
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order = 2)]
    public contentDetailInfoUpdateType3[] ContentDetailInfoUpdate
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public returnInfoType3 ReturnInfo
    {
        get
        {
            return this.returnInfoField;
        }
        set
        {
            this.returnInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [System.ComponentModel.DefaultValueAttribute(yesNo3.No)]
    public yesNo3 FullContentReplacement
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryContentRejectType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryContentRejectType3
{
    private yesNo3 destinationEntryField;

    private returnInfoType3 returnInfoField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public returnInfoType3 ReturnInfo
    {
        get
        {
            return this.returnInfoField;
        }
        set
        {
            this.returnInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "contentUspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class contentUspsSummaryType3
{
    private yesNo3 destinationDiscountIndicatorField;

    private yesNo3 zoneSkippingIndicatorField;

    private yesNo3 fullServiceIndicatorField;

    private bool fullServiceIndicatorFieldSpecified;

    private yesNo3 eInductionIndicatorField;

    private bool eInductionIndicatorFieldSpecified;

    private palletUnitType3[] palletsField;

    private bedloadUnitType3 bedloadField;

    private yesNo3 perishableField;

    private mailClassType3 mailClassField;

    private rateType3 rateTypeField;

    private bool rateTypeFieldSpecified;

    private System.DateTime inHomeStartField;

    private bool inHomeStartFieldSpecified;

    private System.DateTime inHomeEndField;

    private bool inHomeEndFieldSpecified;

    private processingCategoryType3 processingCategoryField;

    private yesNo3 priorityMailIndicatorField;

    private verificationLocationType3 verificationLocationField;

    private yesNo3 newsIndicatorField;

    private yesNo3 evsIndicatorField;

    private bool evsIndicatorFieldSpecified;

    private string mailContentNameField;

    private string mailPreparerIDField;

    private string mailPreparerCRIDField;

    private string[] advanceMailingIDField;

    private string eFileNumberField;

    private yesNo3 containsAutoMailField;

    private bool containsAutoMailFieldSpecified;

    private string schedulerContentIDField;

    private string consigneeContentIDField;

    public contentUspsSummaryType3()
    {
        this.priorityMailIndicatorField = yesNo3.No;
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public yesNo3 DestinationDiscountIndicator
    {
        get
        {
            return this.destinationDiscountIndicatorField;
        }
        set
        {
            this.destinationDiscountIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public yesNo3 ZoneSkippingIndicator
    {
        get
        {
            return this.zoneSkippingIndicatorField;
        }
        set
        {
            this.zoneSkippingIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public yesNo3 FullServiceIndicator
    {
        get
        {
            return this.fullServiceIndicatorField;
        }
        set
        {
            this.fullServiceIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FullServiceIndicatorSpecified
    {
        get
        {
            return this.fullServiceIndicatorFieldSpecified;
        }
        set
        {
            this.fullServiceIndicatorFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public yesNo3 eInductionIndicator
    {
        get
        {
            return this.eInductionIndicatorField;
        }
        set
        {
            this.eInductionIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool eInductionIndicatorSpecified
    {
        get
        {
            return this.eInductionIndicatorFieldSpecified;
        }
        set
        {
            this.eInductionIndicatorFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Pallets", Order = 4)]
    public palletUnitType3[] Pallets
    {
        get
        {
            return this.palletsField;
        }
        set
        {
            this.palletsField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public bedloadUnitType3 Bedload
    {
        get
        {
            return this.bedloadField;
        }
        set
        {
            this.bedloadField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
    public yesNo3 Perishable
    {
        get
        {
            return this.perishableField;
        }
        set
        {
            this.perishableField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
    public mailClassType3 MailClass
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
    public rateType3 RateType
    {
        get
        {
            return this.rateTypeField;
        }
        set
        {
            this.rateTypeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RateTypeSpecified
    {
        get
        {
            return this.rateTypeFieldSpecified;
        }
        set
        {
            this.rateTypeFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
    public System.DateTime InHomeStart
    {
        get
        {
            return this.inHomeStartField;
        }
        set
        {
            this.inHomeStartField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeStartSpecified
    {
        get
        {
            return this.inHomeStartFieldSpecified;
        }
        set
        {
            this.inHomeStartFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
    public System.DateTime InHomeEnd
    {
        get
        {
            return this.inHomeEndField;
        }
        set
        {
            this.inHomeEndField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeEndSpecified
    {
        get
        {
            return this.inHomeEndFieldSpecified;
        }
        set
        {
            this.inHomeEndFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
    public processingCategoryType3 ProcessingCategory
    {
        get
        {
            return this.processingCategoryField;
        }
        set
        {
            this.processingCategoryField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
    public yesNo3 PriorityMailIndicator
    {
        get
        {
            return this.priorityMailIndicatorField;
        }
        set
        {
            this.priorityMailIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
    public verificationLocationType3 VerificationLocation
    {
        get
        {
            return this.verificationLocationField;
        }
        set
        {
            this.verificationLocationField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
    public yesNo3 NewsIndicator
    {
        get
        {
            return this.newsIndicatorField;
        }
        set
        {
            this.newsIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
    public yesNo3 EvsIndicator
    {
        get
        {
            return this.evsIndicatorField;
        }
        set
        {
            this.evsIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EvsIndicatorSpecified
    {
        get
        {
            return this.evsIndicatorFieldSpecified;
        }
        set
        {
            this.evsIndicatorFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
    public string MailContentName
    {
        get
        {
            return this.mailContentNameField;
        }
        set
        {
            this.mailContentNameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
    public string MailPreparerID
    {
        get
        {
            return this.mailPreparerIDField;
        }
        set
        {
            this.mailPreparerIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
    public string MailPreparerCRID
    {
        get
        {
            return this.mailPreparerCRIDField;
        }
        set
        {
            this.mailPreparerCRIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order = 19)]
    public string[] AdvanceMailingID
    {
        get
        {
            return this.advanceMailingIDField;
        }
        set
        {
            this.advanceMailingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
    public string EFileNumber
    {
        get
        {
            return this.eFileNumberField;
        }
        set
        {
            this.eFileNumberField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
    public yesNo3 ContainsAutoMail
    {
        get
        {
            return this.containsAutoMailField;
        }
        set
        {
            this.containsAutoMailField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainsAutoMailSpecified
    {
        get
        {
            return this.containsAutoMailFieldSpecified;
        }
        set
        {
            this.containsAutoMailFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "contentDetailInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class contentDetailInfoType3
{
    private yesNo3 destinationEntryField;

    private string shipperContainerGroupingIDField;

    private string consigneeContainerGroupingIDField;

    private string shipperGroupingIDDescriptionField;

    private System.DateTime scheduledInductionDateField;

    private bool scheduledInductionDateFieldSpecified;

    private string numberOfDaysStaleField;

    private object[] itemsField;

    private string logisticsSchedulerIDField;

    private string logisticsCorpIDField;

    private string logisticsSchedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
    public string ShipperContainerGroupingID
    {
        get
        {
            return this.shipperContainerGroupingIDField;
        }
        set
        {
            this.shipperContainerGroupingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public string ConsigneeContainerGroupingID
    {
        get
        {
            return this.consigneeContainerGroupingIDField;
        }
        set
        {
            this.consigneeContainerGroupingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public string ShipperGroupingIDDescription
    {
        get
        {
            return this.shipperGroupingIDDescriptionField;
        }
        set
        {
            this.shipperGroupingIDDescriptionField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 4)]
    public System.DateTime ScheduledInductionDate
    {
        get
        {
            return this.scheduledInductionDateField;
        }
        set
        {
            this.scheduledInductionDateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ScheduledInductionDateSpecified
    {
        get
        {
            return this.scheduledInductionDateFieldSpecified;
        }
        set
        {
            this.scheduledInductionDateFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
    public string NumberOfDaysStale
    {
        get
        {
            return this.numberOfDaysStaleField;
        }
        set
        {
            this.numberOfDaysStaleField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ContentUSPSSummary", typeof(contentUspsSummaryType3), Order = 6)]
    [System.Xml.Serialization.XmlElementAttribute("MaildatSummary", typeof(maildatSummaryType3), Order = 6)]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsSchedulerID
    {
        get
        {
            return this.logisticsSchedulerIDField;
        }
        set
        {
            this.logisticsSchedulerIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsCorpID
    {
        get
        {
            return this.logisticsCorpIDField;
        }
        set
        {
            this.logisticsCorpIDField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsSchedulerCRID
    {
        get
        {
            return this.logisticsSchedulerCRIDField;
        }
        set
        {
            this.logisticsSchedulerCRIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryContentAcceptType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryContentAcceptType3
{
    private consigneeFacilityType3 consigneeFacilityField;

    private yesNo3 destinationEntryField;

    private contentDetailInfoType3[] contentDetailInfoField;

    private returnInfoType3 returnInfoField;

    private string consigneeApptIDField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfo", Order = 2)]
    public contentDetailInfoType3[] ContentDetailInfo
    {
        get
        {
            return this.contentDetailInfoField;
        }
        set
        {
            this.contentDetailInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
    public returnInfoType3 ReturnInfo
    {
        get
        {
            return this.returnInfoField;
        }
        set
        {
            this.returnInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryContentCancelResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryContentCancelResponseType3
{
    private string trackingIDField;

    private string submitterTrackingIDField;

    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
    public string TrackingID
    {
        get
        {
            return this.trackingIDField;
        }
        set
        {
            this.trackingIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelAccept", typeof(deliveryContentCancelResponseTypeDeliveryContentCancelAccept3), Order = 2)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelReject", typeof(deliveryContentCancelResponseTypeDeliveryContentCancelReject3), Order = 2)]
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryContentCancelResponseTypeDeliveryContentCancelAccept3
{
    private object[] itemsField;

    private string schedulerIDField;

    private string schedulerCorpIDField;

    private string schedulerCRIDField;

    [System.Xml.Serialization.XmlElementAttribute("ContentCancel", typeof(contentCancelType3), Order = 0)]
    [System.Xml.Serialization.XmlElementAttribute("DestinationEntry", typeof(yesNo3), Order = 0)]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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
}
