namespace dranoLia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "recurringApptBlockType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class recurringApptBlockType6 {

        private consigneeFacilityType5 consigneeFacilityField;

        private recurringApptType6 recurringDataField;

        private recurringStatusType5 recurringApptStatusField;

        private uspsSummaryType6[] uSPSSummaryField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public consigneeFacilityType5 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public recurringApptType6 RecurringData {
            get {
                return this.recurringDataField;
            }
            set {
                this.recurringDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public recurringStatusType5 RecurringApptStatus {
            get {
                return this.recurringApptStatusField;
            }
            set {
                this.recurringApptStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("USPSSummary", Order = 3)]
        public uspsSummaryType6[] USPSSummary {
            get {
                return this.uSPSSummaryField;
            }
            set {
                this.uSPSSummaryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PostalClass", Order = 4)]
        public mailClassType5[] PostalClass {
            get {
                return this.postalClassField;
            }
            set {
                this.postalClassField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public basicReturnInfoType5 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID {
            get {
                return this.creatorSchedulerIDField;
            }
            set {
                this.creatorSchedulerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID {
            get {
                return this.creatorSchedulerCRIDField;
            }
            set {
                this.creatorSchedulerCRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string RecurringApptID {
            get {
                return this.recurringApptIDField;
            }
            set {
                this.recurringApptIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "recurringApptType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class recurringApptType6 {

        private System.DateTime effectiveStartDateField;

        private System.DateTime effectiveEndDateField;

        private System.DateTime apptTimeField;

        private dayFrequencyType5[] dayFrequencyField;

        private weekFrequencyType5[] weekFrequencyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order = 0)]
        public System.DateTime EffectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order = 1)]
        public System.DateTime EffectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order = 2)]
        public System.DateTime ApptTime {
            get {
                return this.apptTimeField;
            }
            set {
                this.apptTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DayFrequency", Order = 3)]
        public dayFrequencyType5[] DayFrequency {
            get {
                return this.dayFrequencyField;
            }
            set {
                this.dayFrequencyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("WeekFrequency", Order = 4)]
        public weekFrequencyType5[] WeekFrequency {
            get {
                return this.weekFrequencyField;
            }
            set {
                this.weekFrequencyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "uspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class uspsSummaryType6 {

        private yesNo5 destinationDiscountIndicatorField;

        private yesNo5 zoneSkippingIndicatorField;

        private yesNo5 fullServiceIndicatorField;

        private bool fullServiceIndicatorFieldSpecified;

        private palletUnitType6[] palletsField;

        private bedloadUnitType6 bedloadField;

        private yesNo5 perishableField;

        private mailClassType5 mailClassField;

        private rateType5 rateTypeField;

        private bool rateTypeFieldSpecified;

        private System.DateTime inHomeStartField;

        private bool inHomeStartFieldSpecified;

        private System.DateTime inHomeEndField;

        private bool inHomeEndFieldSpecified;

        private processingCategoryType5 processingCategoryField;

        private yesNo5 newsIndicatorField;

        private yesNo5 priorityMailIndicatorField;

        private verificationLocationType5 verificationLocationField;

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

        public uspsSummaryType6() {
            this.priorityMailIndicatorField = yesNo5.No;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public yesNo5 DestinationDiscountIndicator {
            get {
                return this.destinationDiscountIndicatorField;
            }
            set {
                this.destinationDiscountIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public yesNo5 ZoneSkippingIndicator {
            get {
                return this.zoneSkippingIndicatorField;
            }
            set {
                this.zoneSkippingIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order = 3)]
        public palletUnitType6[] Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bedloadUnitType6 Bedload {
            get {
                return this.bedloadField;
            }
            set {
                this.bedloadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public yesNo5 Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public mailClassType5 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public processingCategoryType5 ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public yesNo5 NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public yesNo5 PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public verificationLocationType5 VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string MailContentName {
            get {
                return this.mailContentNameField;
            }
            set {
                this.mailContentNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string MailPreparerID {
            get {
                return this.mailPreparerIDField;
            }
            set {
                this.mailPreparerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string MailPreparerCRID {
            get {
                return this.mailPreparerCRIDField;
            }
            set {
                this.mailPreparerCRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order = 18)]
        public string[] AdvanceMailingID {
            get {
                return this.advanceMailingIDField;
            }
            set {
                this.advanceMailingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerContentID {
            get {
                return this.schedulerContentIDField;
            }
            set {
                this.schedulerContentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "basicReturnInfoType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public class basicReturnInfoType5 {

        private object[] itemsField;

        private ItemsChoiceType51[] itemsElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("ContainerErrorWarningBlock", typeof(containerErrorWarningBlockType5), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType51[] ItemsElementName {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "partnerContentAssignmentType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class partnerContentAssignmentType6 {

        private participantIDType5 partnerIdentifierField;

        private string[] consigneeContentIDField;

        private yesNo5 destinationEntryField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public participantIDType5 PartnerIdentifier {
            get {
                return this.partnerIdentifierField;
            }
            set {
                this.partnerIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", Order = 1)]
        public string[] ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public yesNo5 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "participantIDType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public class participantIDType5 {

        private string mailerID6Field;

        private string mailerID9Field;

        private string cRIDField;

        private string schedulerIDField;

        private string maildatUserLicenseField;

        private string shippingAgentIDField;

        private string receivingAgentIDField;

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID6 {
            get {
                return this.mailerID6Field;
            }
            set {
                this.mailerID6Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID9 {
            get {
                return this.mailerID9Field;
            }
            set {
                this.mailerID9Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatUserLicense {
            get {
                return this.maildatUserLicenseField;
            }
            set {
                this.maildatUserLicenseField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShippingAgentID {
            get {
                return this.shippingAgentIDField;
            }
            set {
                this.shippingAgentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ReceivingAgentID {
            get {
                return this.receivingAgentIDField;
            }
            set {
                this.receivingAgentIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerApptBlockType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class PartnerApptBlockType6 {

        private consigneeFacilityType5 consigneeFacilityField;

        private string consigneeApptIDField;

        private System.DateTime scheduledApptField;

        private string commentField;

        private mailClassType5 mailClassField;

        private trailerInfoType6 trailerInfoField;

        private contentDetailInfoUpdateType6[] contentDetailInfoUpdateField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public consigneeFacilityType5 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime ScheduledAppt {
            get {
                return this.scheduledApptField;
            }
            set {
                this.scheduledApptField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public mailClassType5 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public trailerInfoType6 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order = 6)]
        public contentDetailInfoUpdateType6[] ContentDetailInfoUpdate {
            get {
                return this.contentDetailInfoUpdateField;
            }
            set {
                this.contentDetailInfoUpdateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "trailerInfoType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class trailerInfoType6 {

        private trailerType6[] trailerField;

        private carrierType6 carrierField;

        private string[] billOfLadingNumberField;

        [System.Xml.Serialization.XmlElementAttribute("Trailer", Order = 0)]
        public trailerType6[] Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public carrierType6 Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BillOfLadingNumber", Order = 2)]
        public string[] BillOfLadingNumber {
            get {
                return this.billOfLadingNumberField;
            }
            set {
                this.billOfLadingNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "trailerType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class trailerType6 {

        private string trailerNumberField;

        private trailerLengthType5 trailerLengthField;

        private bool trailerLengthFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string TrailerNumber {
            get {
                return this.trailerNumberField;
            }
            set {
                this.trailerNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public trailerLengthType5 TrailerLength {
            get {
                return this.trailerLengthField;
            }
            set {
                this.trailerLengthField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "carrierType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class carrierType6 {

        private string carrierNameField;

        private addressType5 carrierAddressField;

        private string uRLField;

        private commonContactType5[] commonContactField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CarrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public addressType5 CarrierAddress {
            get {
                return this.carrierAddressField;
            }
            set {
                this.carrierAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI", Order = 2)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CommonContact", Order = 3)]
        public commonContactType5[] CommonContact {
            get {
                return this.commonContactField;
            }
            set {
                this.commonContactField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryContentUpdateRejectType", Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class deliveryContentUpdateRejectType6 {

        private yesNo5 destinationEntryField;

        private returnInfoType5 returnInfoField;

        private string consigneeApptIDField;

        private string schedulerIDField;

        private string schedulerCorpIDField;

        private string schedulerCRIDField;

        private yesNo5 fullContentReplacementField;

        public deliveryContentUpdateRejectType6() {
            this.fullContentReplacementField = yesNo5.No;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public yesNo5 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public returnInfoType5 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [System.ComponentModel.DefaultValueAttribute(yesNo5.No)]
        public yesNo5 FullContentReplacement {
            get {
                return this.fullContentReplacementField;
            }
            set {
                this.fullContentReplacementField = value;
            }
        }
    }
}
