namespace pickupTransportationMsgv1_1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="presortType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public class presortType1 {
        
        private containerLevelType2 maildatCodeField;
        
        private string countField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public containerLevelType2 MaildatCode {
            get {
                return this.maildatCodeField;
            }
            set {
                this.maildatCodeField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="trayHandlingUnitType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class trayHandlingUnitType2 {
        
        private presortType1[] preSortLevelField;
        
        private string countField;

        private trayType1 typeField;
        
        /// <remarks/>
        public trayHandlingUnitType2() {
            this.typeField = trayType1.MixedLengthTrays;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PreSortLevel", Order=0)]
        public presortType1[] PreSortLevel {
            get {
                return this.preSortLevelField;
            }
            set {
                this.preSortLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="nonNegativeInteger")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public trayType1 Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="maildatSummaryType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public class maildatSummaryType1 {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string databaseContainerIDField;
        
        private string uniqueContainerBarcodeField;
        
        private string verificationZip4Field;
        
        private yesNo1 includedInSummarizationBlockField;

        private string schedulerContentIDField;

        /// <remarks/>
        public maildatSummaryType1() {
            this.includedInSummarizationBlockField = yesNo1.No;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string DatabaseContainerID {
            get {
                return this.databaseContainerIDField;
            }
            set {
                this.databaseContainerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UniqueContainerBarcode {
            get {
                return this.uniqueContainerBarcodeField;
            }
            set {
                this.uniqueContainerBarcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string VerificationZip4 {
            get {
                return this.verificationZip4Field;
            }
            set {
                this.verificationZip4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo1 IncludedInSummarizationBlock {
            get {
                return this.includedInSummarizationBlockField;
            }
            set {
                this.includedInSummarizationBlockField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="recurringApptBlockType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class recurringApptBlockType2 {
        
        private consigneeFacilityType1 consigneeFacilityField;
        
        private recurringApptType2 recurringDataField;
        
        private recurringStatusType1 recurringApptStatusField;
        
        private uspsSummaryType2[] uSPSSummaryField;
        
        private mailClassType1[] postalClassField;

        private basicReturnInfoType1 returnInfoField;
        
        private string creatorSchedulerIDField;
        
        private string creatorSchedulerCorpIDField;
        
        private string creatorSchedulerCRIDField;
        
        private string recurringApptIDField;
        
        private apptTypeType1 apptTypeField;
        
        private recurringStatusType1 recurringApptStatus1Field;
        
        private System.DateTime retrieveContentUpdatedStartDateField;
        
        private bool retrieveContentUpdatedStartDateFieldSpecified;
        
        private System.DateTime retrieveContentUpdatedEndDateField;
        
        private bool retrieveContentUpdatedEndDateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType1 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public recurringApptType2 RecurringData {
            get {
                return this.recurringDataField;
            }
            set {
                this.recurringDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public recurringStatusType1 RecurringApptStatus {
            get {
                return this.recurringApptStatusField;
            }
            set {
                this.recurringApptStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSSummary", Order=3)]
        public uspsSummaryType2[] USPSSummary {
            get {
                return this.uSPSSummaryField;
            }
            set {
                this.uSPSSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PostalClass", Order=4)]
        public mailClassType1[] PostalClass {
            get {
                return this.postalClassField;
            }
            set {
                this.postalClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public basicReturnInfoType1 ReturnInfo {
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
        public apptTypeType1 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("RecurringApptStatus", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public recurringStatusType1 RecurringApptStatus1 {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="recurringApptType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class recurringApptType2 {
        
        private System.DateTime effectiveStartDateField;
        
        private System.DateTime effectiveEndDateField;
        
        private System.DateTime apptTimeField;
        
        private dayFrequencyType1[] dayFrequencyField;
        
        private weekFrequencyType1[] weekFrequencyField;
        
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
        public dayFrequencyType1[] DayFrequency {
            get {
                return this.dayFrequencyField;
            }
            set {
                this.dayFrequencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WeekFrequency", Order=4)]
        public weekFrequencyType1[] WeekFrequency {
            get {
                return this.weekFrequencyField;
            }
            set {
                this.weekFrequencyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class uspsSummaryType2 {
        
        private yesNo1 destinationDiscountIndicatorField;
        
        private yesNo1 zoneSkippingIndicatorField;
        
        private yesNo1 fullServiceIndicatorField;
        
        private bool fullServiceIndicatorFieldSpecified;
        
        private palletUnitType2[] palletsField;
        
        private bedloadUnitType2 bedloadField;
        
        private yesNo1 perishableField;
        
        private mailClassType1 mailClassField;
        
        private rateType1 rateTypeField;
        
        private bool rateTypeFieldSpecified;
        
        private System.DateTime inHomeStartField;
        
        private bool inHomeStartFieldSpecified;
        
        private System.DateTime inHomeEndField;
        
        private bool inHomeEndFieldSpecified;
        
        private processingCategoryType1 processingCategoryField;
        
        private yesNo1 newsIndicatorField;
        
        private yesNo1 priorityMailIndicatorField;
        
        private verificationLocationType1 verificationLocationField;
        
        private yesNo1 evsIndicatorField;
        
        private bool evsIndicatorFieldSpecified;
        
        private string mailContentNameField;
        
        private string mailPreparerIDField;
        
        private string[] advanceMailingIDField;
        
        private string eFileNumberField;
        
        private yesNo1 containsAutoMailField;
        
        private bool containsAutoMailFieldSpecified;
        
        private string schedulerContentIDField;

        private string consigneeContentIDField;

        /// <remarks/>
        public uspsSummaryType2() {
            this.priorityMailIndicatorField = yesNo1.No;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo1 DestinationDiscountIndicator {
            get {
                return this.destinationDiscountIndicatorField;
            }
            set {
                this.destinationDiscountIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo1 ZoneSkippingIndicator {
            get {
                return this.zoneSkippingIndicatorField;
            }
            set {
                this.zoneSkippingIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo1 FullServiceIndicator {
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
        [System.Xml.Serialization.XmlElementAttribute("Pallets", Order=3)]
        public palletUnitType2[] Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bedloadUnitType2 Bedload {
            get {
                return this.bedloadField;
            }
            set {
                this.bedloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesNo1 Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public mailClassType1 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public rateType1 RateType {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public processingCategoryType1 ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public yesNo1 NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public yesNo1 PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public verificationLocationType1 VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesNo1 EvsIndicator {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string MailContentName {
            get {
                return this.mailContentNameField;
            }
            set {
                this.mailContentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string MailPreparerID {
            get {
                return this.mailPreparerIDField;
            }
            set {
                this.mailPreparerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=17)]
        public string[] AdvanceMailingID {
            get {
                return this.advanceMailingIDField;
            }
            set {
                this.advanceMailingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public yesNo1 ContainsAutoMail {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="basicReturnInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public class basicReturnInfoType1 {
        
        private string[] itemsField;

        private ItemsChoiceType17[] itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnDescription", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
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
        public ItemsChoiceType17[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pickupApptBlockRequestType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class pickupApptBlockRequestType2 {
        
        private participantIDType1 submittingPartyField;
        
        private submittingSoftwareType1 submittingSoftwareField;
        
        private consigneeFacilityType1 consigneeFacilityField;
        
        private consigneeFacilityType1 pickupLocationField;
        
        private System.DateTime preferredApptField;
        
        private optionalApptType2[] optionalApptField;

        private string commentField;

        private responsibleTransportationPartyType1 transportationResponsibilityField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType1 SubmittingParty {
            get {
                return this.submittingPartyField;
            }
            set {
                this.submittingPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public submittingSoftwareType1 SubmittingSoftware {
            get {
                return this.submittingSoftwareField;
            }
            set {
                this.submittingSoftwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType1 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType1 PickupLocation {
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
        public optionalApptType2[] OptionalAppt {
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
        public responsibleTransportationPartyType1 TransportationResponsibility {
            get {
                return this.transportationResponsibilityField;
            }
            set {
                this.transportationResponsibilityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="participantIDType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public class participantIDType1 {
        
        private string mailerID6Field;
        
        private string mailerID9Field;
        
        private string cRIDField;
        
        private string schedulerIDField;

        private string maildatUserLicenseField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID6 {
            get {
                return this.mailerID6Field;
            }
            set {
                this.mailerID6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MailerID9 {
            get {
                return this.mailerID9Field;
            }
            set {
                this.mailerID9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CRID {
            get {
                return this.cRIDField;
            }
            set {
                this.cRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string MaildatUserLicense {
            get {
                return this.maildatUserLicenseField;
            }
            set {
                this.maildatUserLicenseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="submittingSoftwareType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public class submittingSoftwareType1 {
        
        private string softwareNameField;
        
        private string vendorField;
        
        private string versionField;
        
        private System.DateTime approvalDateField;
        
        private bool approvalDateFieldSpecified;
        
        private string approvalKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SoftwareName {
            get {
                return this.softwareNameField;
            }
            set {
                this.softwareNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime ApprovalDate {
            get {
                return this.approvalDateField;
            }
            set {
                this.approvalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovalDateSpecified {
            get {
                return this.approvalDateFieldSpecified;
            }
            set {
                this.approvalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ApprovalKey {
            get {
                return this.approvalKeyField;
            }
            set {
                this.approvalKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="optionalApptType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class optionalApptType2 {
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="pickupApptBlockResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class pickupApptBlockResponseType2 {
        
        private string trackingIDField;
        
        private consigneeFacilityType1 consigneeFacilityField;
        
        private consigneeFacilityType1 pickupLocationField;
        
        private System.DateTime scheduledApptField;
        
        private string commentField;

        private responsibleTransportationPartyType1 transportationResponsibilityField;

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
        public consigneeFacilityType1 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType1 PickupLocation {
            get {
                return this.pickupLocationField;
            }
            set {
                this.pickupLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ScheduledAppt {
            get {
                return this.scheduledApptField;
            }
            set {
                this.scheduledApptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public responsibleTransportationPartyType1 TransportationResponsibility {
            get {
                return this.transportationResponsibilityField;
            }
            set {
                this.transportationResponsibilityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="partnerContentAssignmentType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class partnerContentAssignmentType2 {
        
        private participantIDType1 partnerIdentifierField;
        
        private string[] consigneeContentIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public participantIDType1 PartnerIdentifier {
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
    }
}
