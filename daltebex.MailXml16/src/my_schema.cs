/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class recurringApptBlockType {
    
    private consigneeFacilityType consigneeFacilityField;
    
    private recurringApptType recurringDataField;
    
    private recurringStatusType recurringApptStatusField;
    
    private uspsSummaryType[] uSPSSummaryField;
    
    private mailClassType[] postalClassField;
    
    private basicReturnInfoType returnInfoField;
    
    private string creatorSchedulerIDField;
    
    private string creatorSchedulerCorpIDField;
    
    private string creatorSchedulerCRIDField;
    
    private string recurringApptIDField;
    
    private apptTypeType apptTypeField;
    
    private recurringStatusType recurringApptStatus1Field;
    
    private System.DateTime retrieveContentUpdatedStartDateField;
    
    private bool retrieveContentUpdatedStartDateFieldSpecified;
    
    private System.DateTime retrieveContentUpdatedEndDateField;
    
    private bool retrieveContentUpdatedEndDateFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public recurringApptType RecurringData {
        get {
            return this.recurringDataField;
        }
        set {
            this.recurringDataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public recurringStatusType RecurringApptStatus {
        get {
            return this.recurringApptStatusField;
        }
        set {
            this.recurringApptStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("USPSSummary", Order=3)]
    public uspsSummaryType[] USPSSummary {
        get {
            return this.uSPSSummaryField;
        }
        set {
            this.uSPSSummaryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PostalClass", Order=4)]
    public mailClassType[] PostalClass {
        get {
            return this.postalClassField;
        }
        set {
            this.postalClassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public basicReturnInfoType ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerID {
        get {
            return this.creatorSchedulerIDField;
        }
        set {
            this.creatorSchedulerIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCorpID {
        get {
            return this.creatorSchedulerCorpIDField;
        }
        set {
            this.creatorSchedulerCorpIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCRID {
        get {
            return this.creatorSchedulerCRIDField;
        }
        set {
            this.creatorSchedulerCRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string RecurringApptID {
        get {
            return this.recurringApptIDField;
        }
        set {
            this.recurringApptIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public apptTypeType ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("RecurringApptStatus", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public recurringStatusType RecurringApptStatus1 {
        get {
            return this.recurringApptStatus1Field;
        }
        set {
            this.recurringApptStatus1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedStartDate {
        get {
            return this.retrieveContentUpdatedStartDateField;
        }
        set {
            this.retrieveContentUpdatedStartDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetrieveContentUpdatedStartDateSpecified {
        get {
            return this.retrieveContentUpdatedStartDateFieldSpecified;
        }
        set {
            this.retrieveContentUpdatedStartDateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
    public System.DateTime RetrieveContentUpdatedEndDate {
        get {
            return this.retrieveContentUpdatedEndDateField;
        }
        set {
            this.retrieveContentUpdatedEndDateField = value;
        }
    }
    
    /// <remarks/>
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class recurringApptType {
    
    private System.DateTime effectiveStartDateField;
    
    private System.DateTime effectiveEndDateField;
    
    private System.DateTime apptTimeField;
    
    private dayFrequencyType[] dayFrequencyField;
    
    private weekFrequencyType[] weekFrequencyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
    public System.DateTime EffectiveStartDate {
        get {
            return this.effectiveStartDateField;
        }
        set {
            this.effectiveStartDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
    public System.DateTime EffectiveEndDate {
        get {
            return this.effectiveEndDateField;
        }
        set {
            this.effectiveEndDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
    public System.DateTime ApptTime {
        get {
            return this.apptTimeField;
        }
        set {
            this.apptTimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DayFrequency", Order=3)]
    public dayFrequencyType[] DayFrequency {
        get {
            return this.dayFrequencyField;
        }
        set {
            this.dayFrequencyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("WeekFrequency", Order=4)]
    public weekFrequencyType[] WeekFrequency {
        get {
            return this.weekFrequencyField;
        }
        set {
            this.weekFrequencyField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class uspsSummaryType {
    
    private yesNo destinationDiscountIndicatorField;
    
    private yesNo zoneSkippingIndicatorField;
    
    private yesNo fullServiceIndicatorField;
    
    private bool fullServiceIndicatorFieldSpecified;
    
    private yesNo eInductionIndicatorField;
    
    private bool eInductionIndicatorFieldSpecified;
    
    private palletUnitType[] palletsField;
    
    private bedloadUnitType bedloadField;
    
    private yesNo perishableField;
    
    private mailClassType mailClassField;
    
    private rateType rateTypeField;
    
    private bool rateTypeFieldSpecified;
    
    private System.DateTime inHomeStartField;
    
    private bool inHomeStartFieldSpecified;
    
    private System.DateTime inHomeEndField;
    
    private bool inHomeEndFieldSpecified;
    
    private processingCategoryType processingCategoryField;
    
    private yesNo newsIndicatorField;
    
    private yesNo priorityMailIndicatorField;
    
    private verificationLocationType verificationLocationField;
    
    private yesNo evsIndicatorField;
    
    private bool evsIndicatorFieldSpecified;
    
    private string mailContentNameField;
    
    private string mailPreparerIDField;
    
    private string mailPreparerCRIDField;
    
    private string[] advanceMailingIDField;
    
    private string eFileNumberField;
    
    private yesNo containsAutoMailField;
    
    private bool containsAutoMailFieldSpecified;
    
    private string schedulerContentIDField;
    
    private string consigneeContentIDField;
    
    /// <remarks/>
    public uspsSummaryType() {
        this.priorityMailIndicatorField = yesNo.No;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo DestinationDiscountIndicator {
        get {
            return this.destinationDiscountIndicatorField;
        }
        set {
            this.destinationDiscountIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo ZoneSkippingIndicator {
        get {
            return this.zoneSkippingIndicatorField;
        }
        set {
            this.zoneSkippingIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo FullServiceIndicator {
        get {
            return this.fullServiceIndicatorField;
        }
        set {
            this.fullServiceIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FullServiceIndicatorSpecified {
        get {
            return this.fullServiceIndicatorFieldSpecified;
        }
        set {
            this.fullServiceIndicatorFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public yesNo eInductionIndicator {
        get {
            return this.eInductionIndicatorField;
        }
        set {
            this.eInductionIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool eInductionIndicatorSpecified {
        get {
            return this.eInductionIndicatorFieldSpecified;
        }
        set {
            this.eInductionIndicatorFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=4)]
    public palletUnitType[] Pallets {
        get {
            return this.palletsField;
        }
        set {
            this.palletsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bedloadUnitType Bedload {
        get {
            return this.bedloadField;
        }
        set {
            this.bedloadField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public yesNo Perishable {
        get {
            return this.perishableField;
        }
        set {
            this.perishableField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public mailClassType MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public rateType RateType {
        get {
            return this.rateTypeField;
        }
        set {
            this.rateTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RateTypeSpecified {
        get {
            return this.rateTypeFieldSpecified;
        }
        set {
            this.rateTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public System.DateTime InHomeStart {
        get {
            return this.inHomeStartField;
        }
        set {
            this.inHomeStartField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeStartSpecified {
        get {
            return this.inHomeStartFieldSpecified;
        }
        set {
            this.inHomeStartFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public System.DateTime InHomeEnd {
        get {
            return this.inHomeEndField;
        }
        set {
            this.inHomeEndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeEndSpecified {
        get {
            return this.inHomeEndFieldSpecified;
        }
        set {
            this.inHomeEndFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public processingCategoryType ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public yesNo NewsIndicator {
        get {
            return this.newsIndicatorField;
        }
        set {
            this.newsIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public yesNo PriorityMailIndicator {
        get {
            return this.priorityMailIndicatorField;
        }
        set {
            this.priorityMailIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public verificationLocationType VerificationLocation {
        get {
            return this.verificationLocationField;
        }
        set {
            this.verificationLocationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public yesNo EvsIndicator {
        get {
            return this.evsIndicatorField;
        }
        set {
            this.evsIndicatorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EvsIndicatorSpecified {
        get {
            return this.evsIndicatorFieldSpecified;
        }
        set {
            this.evsIndicatorFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string MailContentName {
        get {
            return this.mailContentNameField;
        }
        set {
            this.mailContentNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string MailPreparerID {
        get {
            return this.mailPreparerIDField;
        }
        set {
            this.mailPreparerIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string MailPreparerCRID {
        get {
            return this.mailPreparerCRIDField;
        }
        set {
            this.mailPreparerCRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=19)]
    public string[] AdvanceMailingID {
        get {
            return this.advanceMailingIDField;
        }
        set {
            this.advanceMailingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string EFileNumber {
        get {
            return this.eFileNumberField;
        }
        set {
            this.eFileNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public yesNo ContainsAutoMail {
        get {
            return this.containsAutoMailField;
        }
        set {
            this.containsAutoMailField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainsAutoMailSpecified {
        get {
            return this.containsAutoMailFieldSpecified;
        }
        set {
            this.containsAutoMailFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerContentID {
        get {
            return this.schedulerContentIDField;
        }
        set {
            this.schedulerContentIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeContentID {
        get {
            return this.consigneeContentIDField;
        }
        set {
            this.consigneeContentIDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
public partial class basicReturnInfoType {
    
    private object[] itemsField;
    
    private ItemsChoiceType3[] itemsElementNameField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ContainerErrorWarningBlock", typeof(containerErrorWarningBlockType), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("errorWarning", typeof(errorWarningType), Order=0)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType3[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class pickupApptBlockRequestType {
    
    private participantIDType submittingPartyField;
    
    private submittingSoftwareType submittingSoftwareField;
    
    private consigneeFacilityType consigneeFacilityField;
    
    private consigneeFacilityType pickupLocationField;
    
    private System.DateTime preferredApptField;
    
    private optionalApptType[] optionalApptField;
    
    private string commentField;
    
    private responsibleTransportationPartyType transportationResponsibilityField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType SubmittingParty {
        get {
            return this.submittingPartyField;
        }
        set {
            this.submittingPartyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public submittingSoftwareType SubmittingSoftware {
        get {
            return this.submittingSoftwareField;
        }
        set {
            this.submittingSoftwareField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public consigneeFacilityType PickupLocation {
        get {
            return this.pickupLocationField;
        }
        set {
            this.pickupLocationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public System.DateTime PreferredAppt {
        get {
            return this.preferredApptField;
        }
        set {
            this.preferredApptField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OptionalAppt", Order=5)]
    public optionalApptType[] OptionalAppt {
        get {
            return this.optionalApptField;
        }
        set {
            this.optionalApptField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public responsibleTransportationPartyType TransportationResponsibility {
        get {
            return this.transportationResponsibilityField;
        }
        set {
            this.transportationResponsibilityField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
public partial class pickupApptBlockResponseType {
    
    private string trackingIDField;
    
    private string consigneeApptIDField;
    
    private consigneeFacilityType consigneeFacilityField;
    
    private consigneeFacilityType pickupLocationField;
    
    private System.DateTime scheduledApptField;
    
    private string commentField;
    
    private responsibleTransportationPartyType transportationResponsibilityField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public consigneeFacilityType PickupLocation {
        get {
            return this.pickupLocationField;
        }
        set {
            this.pickupLocationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public System.DateTime ScheduledAppt {
        get {
            return this.scheduledApptField;
        }
        set {
            this.scheduledApptField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public responsibleTransportationPartyType TransportationResponsibility {
        get {
            return this.transportationResponsibilityField;
        }
        set {
            this.transportationResponsibilityField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class partnerContentAssignmentType {
    
    private participantIDType partnerIdentifierField;
    
    private string[] consigneeContentIDField;
    
    private yesNo destinationEntryField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public participantIDType PartnerIdentifier {
        get {
            return this.partnerIdentifierField;
        }
        set {
            this.partnerIdentifierField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", Order=1)]
    public string[] ConsigneeContentID {
        get {
            return this.consigneeContentIDField;
        }
        set {
            this.consigneeContentIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class PartnerApptBlockType {
    
    private consigneeFacilityType consigneeFacilityField;
    
    private string consigneeApptIDField;
    
    private System.DateTime scheduledApptField;
    
    private string commentField;
    
    private mailClassType mailClassField;
    
    private trailerInfoType trailerInfoField;
    
    private contentDetailInfoUpdateType[] contentDetailInfoUpdateField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public System.DateTime ScheduledAppt {
        get {
            return this.scheduledApptField;
        }
        set {
            this.scheduledApptField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public mailClassType MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public trailerInfoType TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order=6)]
    public contentDetailInfoUpdateType[] ContentDetailInfoUpdate {
        get {
            return this.contentDetailInfoUpdateField;
        }
        set {
            this.contentDetailInfoUpdateField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class trailerInfoType {
    
    private trailerType[] trailerField;
    
    private carrierType carrierField;
    
    private string[] billOfLadingNumberField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Trailer", Order=0)]
    public trailerType[] Trailer {
        get {
            return this.trailerField;
        }
        set {
            this.trailerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public carrierType Carrier {
        get {
            return this.carrierField;
        }
        set {
            this.carrierField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BillOfLadingNumber", Order=2)]
    public string[] BillOfLadingNumber {
        get {
            return this.billOfLadingNumberField;
        }
        set {
            this.billOfLadingNumberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class trailerType {
    
    private string trailerNumberField;
    
    private trailerLengthType trailerLengthField;
    
    private bool trailerLengthFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrailerNumber {
        get {
            return this.trailerNumberField;
        }
        set {
            this.trailerNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public trailerLengthType TrailerLength {
        get {
            return this.trailerLengthField;
        }
        set {
            this.trailerLengthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TrailerLengthSpecified {
        get {
            return this.trailerLengthFieldSpecified;
        }
        set {
            this.trailerLengthFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class carrierType {
    
    private string carrierNameField;
    
    private string carrierCRIDField;
    
    private addressType carrierAddressField;
    
    private string uRLField;
    
    private commonContactType[] commonContactField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CarrierName {
        get {
            return this.carrierNameField;
        }
        set {
            this.carrierNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string CarrierCRID {
        get {
            return this.carrierCRIDField;
        }
        set {
            this.carrierCRIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public addressType CarrierAddress {
        get {
            return this.carrierAddressField;
        }
        set {
            this.carrierAddressField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order=3)]
    public string URL {
        get {
            return this.uRLField;
        }
        set {
            this.uRLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order=4)]
    public commonContactType[] CommonContact {
        get {
            return this.commonContactField;
        }
        set {
            this.commonContactField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class availableApptType {
    
    private System.DateTime startField;
    
    private System.DateTime endField;
    
    private availableApptTypeUnits unitsField;
    
    private returnInfoType returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public System.DateTime Start {
        get {
            return this.startField;
        }
        set {
            this.startField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime End {
        get {
            return this.endField;
        }
        set {
            this.endField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public availableApptTypeUnits Units {
        get {
            return this.unitsField;
        }
        set {
            this.unitsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class availableApptTypeUnits {
    
    private unitLoadType unitLoadTypeField;
    
    private string quantityField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public unitLoadType UnitLoadType {
        get {
            return this.unitLoadTypeField;
        }
        set {
            this.unitLoadTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
    public string Quantity {
        get {
            return this.quantityField;
        }
        set {
            this.quantityField = value;
        }
    }
}
