[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
public class messageResponseNotAvailableResponseType3 {
    
    private returnInfoType3 returnInfoField;
    
    private string trackingIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public returnInfoType3 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="returnInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
public class returnInfoType3 {
    
    private consigneeFacilityType3 consigneeFacilityField;
    
    private object[] itemsField;
    
    private ItemsChoiceType29[] itemsElementNameField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType3 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContainerErrorWarningBlock", typeof(containerErrorWarningBlockType3), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=1)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType29[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerErrorWarningBlockType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
public class containerErrorWarningBlockType3 {
    
    private string consigneeContainerGroupingIDField;
    
    private string consigneeContentIDField;
    
    private string shipperContainerGroupingIDField;
    
    private string iMcbField;
    
    private string iMtbField;
    
    private string iMpbField;
    
    private string mailContentNameField;
    
    private string schedulerContentIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string ConsigneeContainerGroupingID {
        get {
            return this.consigneeContainerGroupingIDField;
        }
        set {
            this.consigneeContainerGroupingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ConsigneeContentID {
        get {
            return this.consigneeContentIDField;
        }
        set {
            this.consigneeContentIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ShipperContainerGroupingID {
        get {
            return this.shipperContainerGroupingIDField;
        }
        set {
            this.shipperContainerGroupingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string IMcb {
        get {
            return this.iMcbField;
        }
        set {
            this.iMcbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string IMtb {
        get {
            return this.iMtbField;
        }
        set {
            this.iMtbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string IMpb {
        get {
            return this.iMpbField;
        }
        set {
            this.iMpbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string MailContentName {
        get {
            return this.mailContentNameField;
        }
        set {
            this.mailContentNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string SchedulerContentID {
        get {
            return this.schedulerContentIDField;
        }
        set {
            this.schedulerContentIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentUpdatedType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class deliveryContentUpdatedType3 {
    
    private consigneeFacilityType3 consigneeFacilityField;
    
    private yesNo3 destinationEntryField;
    
    private object[] itemsField;
    
    private returnInfoType3 returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private yesNo3 fullContentReplacementField;
    
    public deliveryContentUpdatedType3() {
        this.fullContentReplacementField = yesNo3.No;
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType3 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo3 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContentCancelInfo", typeof(contentCancelType3), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("ContentCancelled", typeof(yesNo3), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", typeof(contentDetailInfoUpdateType3), Order=2)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType3 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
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
    [System.ComponentModel.DefaultValueAttribute(yesNo3.No)]
    public yesNo3 FullContentReplacement {
        get {
            return this.fullContentReplacementField;
        }
        set {
            this.fullContentReplacementField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentDetailInfoUpdateType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class contentDetailInfoUpdateType3 {
    
    private string shipperContainerGroupingIDField;
    
    private string consigneeContainerGroupingIDField;
    
    private string shipperGroupingIDDescriptionField;
    
    private System.DateTime scheduledInductionDateField;
    
    private bool scheduledInductionDateFieldSpecified;
    
    private object[] itemsField;
    
    private string logisticsSchedulerIDField;
    
    private string logisticsCorpIDField;
    
    private string logisticsSchedulerCRIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string ShipperContainerGroupingID {
        get {
            return this.shipperContainerGroupingIDField;
        }
        set {
            this.shipperContainerGroupingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string ConsigneeContainerGroupingID {
        get {
            return this.consigneeContainerGroupingIDField;
        }
        set {
            this.consigneeContainerGroupingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ShipperGroupingIDDescription {
        get {
            return this.shipperGroupingIDDescriptionField;
        }
        set {
            this.shipperGroupingIDDescriptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
    public System.DateTime ScheduledInductionDate {
        get {
            return this.scheduledInductionDateField;
        }
        set {
            this.scheduledInductionDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ScheduledInductionDateSpecified {
        get {
            return this.scheduledInductionDateFieldSpecified;
        }
        set {
            this.scheduledInductionDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContentUSPSSummary", typeof(contentUspsSummaryUpdateType3), Order=4)]
    [System.Xml.Serialization.XmlElementAttribute("MaildatSummary", typeof(maildatSummaryType3), Order=4)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsSchedulerID {
        get {
            return this.logisticsSchedulerIDField;
        }
        set {
            this.logisticsSchedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsCorpID {
        get {
            return this.logisticsCorpIDField;
        }
        set {
            this.logisticsCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string LogisticsSchedulerCRID {
        get {
            return this.logisticsSchedulerCRIDField;
        }
        set {
            this.logisticsSchedulerCRIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryUpdateType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class contentUspsSummaryUpdateType3 {
    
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
    
    public contentUspsSummaryUpdateType3() {
        this.priorityMailIndicatorField = yesNo3.No;
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo3 DestinationDiscountIndicator {
        get {
            return this.destinationDiscountIndicatorField;
        }
        set {
            this.destinationDiscountIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo3 ZoneSkippingIndicator {
        get {
            return this.zoneSkippingIndicatorField;
        }
        set {
            this.zoneSkippingIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo3 FullServiceIndicator {
        get {
            return this.fullServiceIndicatorField;
        }
        set {
            this.fullServiceIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FullServiceIndicatorSpecified {
        get {
            return this.fullServiceIndicatorFieldSpecified;
        }
        set {
            this.fullServiceIndicatorFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public yesNo3 eInductionIndicator {
        get {
            return this.eInductionIndicatorField;
        }
        set {
            this.eInductionIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool eInductionIndicatorSpecified {
        get {
            return this.eInductionIndicatorFieldSpecified;
        }
        set {
            this.eInductionIndicatorFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=4)]
    public palletUnitType3[] Pallets {
        get {
            return this.palletsField;
        }
        set {
            this.palletsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public bedloadUnitType3 Bedload {
        get {
            return this.bedloadField;
        }
        set {
            this.bedloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public yesNo3 Perishable {
        get {
            return this.perishableField;
        }
        set {
            this.perishableField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public mailClassType3 MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public rateType3 RateType {
        get {
            return this.rateTypeField;
        }
        set {
            this.rateTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RateTypeSpecified {
        get {
            return this.rateTypeFieldSpecified;
        }
        set {
            this.rateTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public System.DateTime InHomeStart {
        get {
            return this.inHomeStartField;
        }
        set {
            this.inHomeStartField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeStartSpecified {
        get {
            return this.inHomeStartFieldSpecified;
        }
        set {
            this.inHomeStartFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public System.DateTime InHomeEnd {
        get {
            return this.inHomeEndField;
        }
        set {
            this.inHomeEndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InHomeEndSpecified {
        get {
            return this.inHomeEndFieldSpecified;
        }
        set {
            this.inHomeEndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public processingCategoryType3 ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public yesNo3 PriorityMailIndicator {
        get {
            return this.priorityMailIndicatorField;
        }
        set {
            this.priorityMailIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public verificationLocationType3 VerificationLocation {
        get {
            return this.verificationLocationField;
        }
        set {
            this.verificationLocationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public yesNo3 NewsIndicator {
        get {
            return this.newsIndicatorField;
        }
        set {
            this.newsIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public yesNo3 EvsIndicator {
        get {
            return this.evsIndicatorField;
        }
        set {
            this.evsIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EvsIndicatorSpecified {
        get {
            return this.evsIndicatorFieldSpecified;
        }
        set {
            this.evsIndicatorFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string MailContentName {
        get {
            return this.mailContentNameField;
        }
        set {
            this.mailContentNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string MailPreparerID {
        get {
            return this.mailPreparerIDField;
        }
        set {
            this.mailPreparerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public string MailPreparerCRID {
        get {
            return this.mailPreparerCRIDField;
        }
        set {
            this.mailPreparerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=19)]
    public string[] AdvanceMailingID {
        get {
            return this.advanceMailingIDField;
        }
        set {
            this.advanceMailingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public string EFileNumber {
        get {
            return this.eFileNumberField;
        }
        set {
            this.eFileNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public yesNo3 ContainsAutoMail {
        get {
            return this.containsAutoMailField;
        }
        set {
            this.containsAutoMailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainsAutoMailSpecified {
        get {
            return this.containsAutoMailFieldSpecified;
        }
        set {
            this.containsAutoMailFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerContentID {
        get {
            return this.schedulerContentIDField;
        }
        set {
            this.schedulerContentIDField = value;
        }
    }
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="palletUnitType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class palletUnitType3 {
    
    private object[] itemsField;
    
    private string countField;
    
    private palletHandlingUnitType3 handlingUnitTypeField;
    
    private palletType3 palletTypeField;
    
    [System.Xml.Serialization.XmlElementAttribute("PalletPreSortLevel", typeof(palletPresortType3), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("USPSContainerInfo", typeof(uspsContainerInfoType3), Order=0)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
    public string Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public palletHandlingUnitType3 HandlingUnitType {
        get {
            return this.handlingUnitTypeField;
        }
        set {
            this.handlingUnitTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public palletType3 PalletType {
        get {
            return this.palletTypeField;
        }
        set {
            this.palletTypeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="palletPresortType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class palletPresortType3 {
    
    private uspsContainerInfoType3 uSPSContainerInfoField;
    
    private containerLevelType3 maildatCodeField;
    
    private string countField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public uspsContainerInfoType3 USPSContainerInfo {
        get {
            return this.uSPSContainerInfoField;
        }
        set {
            this.uSPSContainerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public containerLevelType3 MaildatCode {
        get {
            return this.maildatCodeField;
        }
        set {
            this.maildatCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
    public string Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsContainerInfoType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class uspsContainerInfoType3 {
    
    private string[] mailOwnerCRIDField;
    
    private string[] mailOwnerIDField;
    
    private string[] uSPSPublicationIDField;
    
    private string actualPieceCountField;
    
    private float containerWeightField;
    
    private bool containerWeightFieldSpecified;
    
    private string[] itemsField;
    
    private ItemsChoiceType27[] itemsElementNameField;
    
    private string[] items1Field;
    
    private Items1ChoiceType4[] items1ElementNameField;
    
    [System.Xml.Serialization.XmlElementAttribute("MailOwnerCRID", Order=0)]
    public string[] MailOwnerCRID {
        get {
            return this.mailOwnerCRIDField;
        }
        set {
            this.mailOwnerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MailOwnerID", Order=1)]
    public string[] MailOwnerID {
        get {
            return this.mailOwnerIDField;
        }
        set {
            this.mailOwnerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("USPSPublicationID", Order=2)]
    public string[] USPSPublicationID {
        get {
            return this.uSPSPublicationIDField;
        }
        set {
            this.uSPSPublicationIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
    public string ActualPieceCount {
        get {
            return this.actualPieceCountField;
        }
        set {
            this.actualPieceCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public float ContainerWeight {
        get {
            return this.containerWeightField;
        }
        set {
            this.containerWeightField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContainerWeightSpecified {
        get {
            return this.containerWeightFieldSpecified;
        }
        set {
            this.containerWeightFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string), Order=5)]
    [System.Xml.Serialization.XmlElementAttribute("SiblingBarcode", typeof(string), Order=5)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public string[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=6)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType27[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContainerDestination3digitZIP", typeof(string), Order=7)]
    [System.Xml.Serialization.XmlElementAttribute("ContainerDestination5digitZIP", typeof(string), Order=7)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
    public string[] Items1 {
        get {
            return this.items1Field;
        }
        set {
            this.items1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Items1ElementName", Order=8)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Items1ChoiceType4[] Items1ElementName {
        get {
            return this.items1ElementNameField;
        }
        set {
            this.items1ElementNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadUnitType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class bedloadUnitType3 {
    
    private uspsContainerInfoType3 uSPSContainerInfoField;
    
    private object[] itemsField;
    
    private ItemsChoiceType28[] itemsElementNameField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public uspsContainerInfoType3 USPSContainerInfo {
        get {
            return this.uSPSContainerInfoField;
        }
        set {
            this.uSPSContainerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Bundles", typeof(bedloadHandlingUnitType3), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("Parcels", typeof(bedloadHandlingUnitType3), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("Sacks", typeof(bedloadHandlingUnitType3), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("Trays", typeof(trayHandlingUnitType3), Order=1)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType28[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class bedloadHandlingUnitType3 {
    
    private presortType3[] preSortLevelField;
    
    private string iMpbField;
    
    private string iMtbField;
    
    private string countField;
    
    [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
    public presortType3[] PreSortLevel {
        get {
            return this.preSortLevelField;
        }
        set {
            this.preSortLevelField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string IMpb {
        get {
            return this.iMpbField;
        }
        set {
            this.iMpbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string IMtb {
        get {
            return this.iMtbField;
        }
        set {
            this.iMtbField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
    public string Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="presortType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class presortType3 {
    
    private containerLevelType3 maildatCodeField;
    
    private string countField;
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public containerLevelType3 MaildatCode {
        get {
            return this.maildatCodeField;
        }
        set {
            this.maildatCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
    public string Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}
