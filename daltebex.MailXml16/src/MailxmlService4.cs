[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryUpdateType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class contentUspsSummaryUpdateType5 {
    
    private yesNo5 destinationDiscountIndicatorField;
    
    private yesNo5 zoneSkippingIndicatorField;
    
    private yesNo5 fullServiceIndicatorField;
    
    private bool fullServiceIndicatorFieldSpecified;
    
    private palletUnitType5[] palletsField;
    
    private bedloadUnitType5 bedloadField;
    
    private yesNo5 perishableField;
    
    private mailClassType5 mailClassField;
    
    private rateType5 rateTypeField;
    
    private bool rateTypeFieldSpecified;
    
    private System.DateTime inHomeStartField;
    
    private bool inHomeStartFieldSpecified;
    
    private System.DateTime inHomeEndField;
    
    private bool inHomeEndFieldSpecified;
    
    private processingCategoryType5 processingCategoryField;
    
    private yesNo5 priorityMailIndicatorField;
    
    private verificationLocationType5 verificationLocationField;
    
    private yesNo5 newsIndicatorField;
    
    private yesNo5 evsIndicatorField;
    
    private bool evsIndicatorFieldSpecified;
    
    private string mailContentNameField;
    
    private string mailPreparerIDField;
    
    private string mailPreparerCRIDField;
    
    private string[] advanceMailingIDField;
    
    private string eFileNumberField;
    
    private yesNo5 containsAutoMailField;
    
    private bool containsAutoMailFieldSpecified;
    
    private string schedulerContentIDField;
    
    private string consigneeContentIDField;
    
    public contentUspsSummaryUpdateType5() {
        this.priorityMailIndicatorField = yesNo5.No;
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo5 DestinationDiscountIndicator {
        get {
            return this.destinationDiscountIndicatorField;
        }
        set {
            this.destinationDiscountIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public yesNo5 ZoneSkippingIndicator {
        get {
            return this.zoneSkippingIndicatorField;
        }
        set {
            this.zoneSkippingIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo5 FullServiceIndicator {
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
    
    [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=3)]
    public palletUnitType5[] Pallets {
        get {
            return this.palletsField;
        }
        set {
            this.palletsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public bedloadUnitType5 Bedload {
        get {
            return this.bedloadField;
        }
        set {
            this.bedloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public yesNo5 Perishable {
        get {
            return this.perishableField;
        }
        set {
            this.perishableField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public mailClassType5 MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public rateType5 RateType {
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public processingCategoryType5 ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public yesNo5 PriorityMailIndicator {
        get {
            return this.priorityMailIndicatorField;
        }
        set {
            this.priorityMailIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public verificationLocationType5 VerificationLocation {
        get {
            return this.verificationLocationField;
        }
        set {
            this.verificationLocationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public yesNo5 NewsIndicator {
        get {
            return this.newsIndicatorField;
        }
        set {
            this.newsIndicatorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public yesNo5 EvsIndicator {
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public string MailContentName {
        get {
            return this.mailContentNameField;
        }
        set {
            this.mailContentNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public string MailPreparerID {
        get {
            return this.mailPreparerIDField;
        }
        set {
            this.mailPreparerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public string MailPreparerCRID {
        get {
            return this.mailPreparerCRIDField;
        }
        set {
            this.mailPreparerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=18)]
    public string[] AdvanceMailingID {
        get {
            return this.advanceMailingIDField;
        }
        set {
            this.advanceMailingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public string EFileNumber {
        get {
            return this.eFileNumberField;
        }
        set {
            this.eFileNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public yesNo5 ContainsAutoMail {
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

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="palletUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class palletUnitType5 {
    
    private object[] itemsField;
    
    private string countField;
    
    private palletHandlingUnitType5 handlingUnitTypeField;
    
    private palletType5 palletTypeField;
    
    [System.Xml.Serialization.XmlElementAttribute("PalletPreSortLevel", typeof(palletPresortType5), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("USPSContainerInfo", typeof(uspsContainerInfoType5), Order=0)]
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
    public palletHandlingUnitType5 HandlingUnitType {
        get {
            return this.handlingUnitTypeField;
        }
        set {
            this.handlingUnitTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public palletType5 PalletType {
        get {
            return this.palletTypeField;
        }
        set {
            this.palletTypeField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="palletPresortType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class palletPresortType5 {
    
    private uspsContainerInfoType5 uSPSContainerInfoField;
    
    private containerLevelType5 maildatCodeField;
    
    private string countField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public uspsContainerInfoType5 USPSContainerInfo {
        get {
            return this.uSPSContainerInfoField;
        }
        set {
            this.uSPSContainerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public containerLevelType5 MaildatCode {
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

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsContainerInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class uspsContainerInfoType5 {
    
    private string[] mailOwnerCRIDField;
    
    private string[] mailOwnerIDField;
    
    private string[] uSPSPublicationIDField;
    
    private string actualPieceCountField;
    
    private float containerWeightField;
    
    private bool containerWeightFieldSpecified;
    
    private string[] itemsField;
    
    private ItemsChoiceType48[] itemsElementNameField;
    
    private string[] items1Field;
    
    private Items1ChoiceType6[] items1ElementNameField;
    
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
    public ItemsChoiceType48[] ItemsElementName {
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
    public Items1ChoiceType6[] Items1ElementName {
        get {
            return this.items1ElementNameField;
        }
        set {
            this.items1ElementNameField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class bedloadUnitType5 {
    
    private uspsContainerInfoType5 uSPSContainerInfoField;
    
    private object[] itemsField;
    
    private ItemsChoiceType49[] itemsElementNameField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public uspsContainerInfoType5 USPSContainerInfo {
        get {
            return this.uSPSContainerInfoField;
        }
        set {
            this.uSPSContainerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Bundles", typeof(bedloadHandlingUnitType5), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("Parcels", typeof(bedloadHandlingUnitType5), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("Sacks", typeof(bedloadHandlingUnitType5), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("Trays", typeof(trayHandlingUnitType5), Order=1)]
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
    public ItemsChoiceType49[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="bedloadHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class bedloadHandlingUnitType5 {
    
    private presortType5[] preSortLevelField;
    
    private string iMpbField;
    
    private string iMtbField;
    
    private string countField;
    
    [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
    public presortType5[] PreSortLevel {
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

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="trayHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class trayHandlingUnitType5 {
    
    private presortType5[] preSortLevelField;
    
    private string iMpbField;
    
    private string iMtbField;
    
    private string countField;
    
    private trayType5 typeField;
    
    public trayHandlingUnitType5() {
        this.typeField = trayType5.MixedLengthTrays;
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
    public presortType5[] PreSortLevel {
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
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    [System.ComponentModel.DefaultValueAttribute(trayType5.MixedLengthTrays)]
    public trayType5 Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="recurringApptBlockType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class recurringApptBlockType5 {
    
    private consigneeFacilityType5 consigneeFacilityField;
    
    private recurringApptType5 recurringDataField;
    
    private recurringStatusType5 recurringApptStatusField;
    
    private uspsSummaryType5[] uSPSSummaryField;
    
    private mailClassType5[] postalClassField;
    
    private basicReturnInfoType5 returnInfoField;
    
    private string creatorSchedulerIDField;
    
    private string creatorSchedulerCorpIDField;
    
    private string creatorSchedulerCRIDField;
    
    private string recurringApptIDField;
    
    private apptTypeType5 apptTypeField;
    
    private recurringStatusType5 recurringApptStatus1Field;
    
    private System.DateTime retrieveContentUpdatedStartDateField;
    
    private bool retrieveContentUpdatedStartDateFieldSpecified;
    
    private System.DateTime retrieveContentUpdatedEndDateField;
    
    private bool retrieveContentUpdatedEndDateFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public consigneeFacilityType5 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public recurringApptType5 RecurringData {
        get {
            return this.recurringDataField;
        }
        set {
            this.recurringDataField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public recurringStatusType5 RecurringApptStatus {
        get {
            return this.recurringApptStatusField;
        }
        set {
            this.recurringApptStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("USPSSummary", Order=3)]
    public uspsSummaryType5[] USPSSummary {
        get {
            return this.uSPSSummaryField;
        }
        set {
            this.uSPSSummaryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PostalClass", Order=4)]
    public mailClassType5[] PostalClass {
        get {
            return this.postalClassField;
        }
        set {
            this.postalClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public basicReturnInfoType5 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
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
    public string RecurringApptID {
        get {
            return this.recurringApptIDField;
        }
        set {
            this.recurringApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public apptTypeType5 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("RecurringApptStatus", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public recurringStatusType5 RecurringApptStatus1 {
        get {
            return this.recurringApptStatus1Field;
        }
        set {
            this.recurringApptStatus1Field = value;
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

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="recurringApptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class recurringApptType5 {
    
    private System.DateTime effectiveStartDateField;
    
    private System.DateTime effectiveEndDateField;
    
    private System.DateTime apptTimeField;
    
    private dayFrequencyType5[] dayFrequencyField;
    
    private weekFrequencyType5[] weekFrequencyField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
    public System.DateTime EffectiveStartDate {
        get {
            return this.effectiveStartDateField;
        }
        set {
            this.effectiveStartDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
    public System.DateTime EffectiveEndDate {
        get {
            return this.effectiveEndDateField;
        }
        set {
            this.effectiveEndDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=2)]
    public System.DateTime ApptTime {
        get {
            return this.apptTimeField;
        }
        set {
            this.apptTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DayFrequency", Order=3)]
    public dayFrequencyType5[] DayFrequency {
        get {
            return this.dayFrequencyField;
        }
        set {
            this.dayFrequencyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("WeekFrequency", Order=4)]
    public weekFrequencyType5[] WeekFrequency {
        get {
            return this.weekFrequencyField;
        }
        set {
            this.weekFrequencyField = value;
        }
    }
}
