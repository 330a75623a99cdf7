namespace ValteNorServiceMail.PritaTiaService16 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentUspsSummaryType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public partial class contentUspsSummaryType5 {
        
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
        
        public contentUspsSummaryType5() {
            this.priorityMailIndicatorField = yesNo5.No;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo5 DestinationDiscountIndicator {
            get {
                return this.destinationDiscountIndicatorField;
            }
            set {
                this.destinationDiscountIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo5 ZoneSkippingIndicator {
            get {
                return this.zoneSkippingIndicatorField;
            }
            set {
                this.zoneSkippingIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo5 FullServiceIndicator {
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
        public palletUnitType5[] Pallets {
            get {
                return this.palletsField;
            }
            set {
                this.palletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bedloadUnitType5 Bedload {
            get {
                return this.bedloadField;
            }
            set {
                this.bedloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesNo5 Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public mailClassType5 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public rateType5 RateType {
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
        public processingCategoryType5 ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public yesNo5 PriorityMailIndicator {
            get {
                return this.priorityMailIndicatorField;
            }
            set {
                this.priorityMailIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public verificationLocationType5 VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public yesNo5 NewsIndicator {
            get {
                return this.newsIndicatorField;
            }
            set {
                this.newsIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public yesNo5 EvsIndicator {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MailPreparerCRID {
            get {
                return this.mailPreparerCRIDField;
            }
            set {
                this.mailPreparerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdvanceMailingID", Order=18)]
        public string[] AdvanceMailingID {
            get {
                return this.advanceMailingIDField;
            }
            set {
                this.advanceMailingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public yesNo5 ContainsAutoMail {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentDetailInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public partial class contentDetailInfoType5 {
        
        private yesNo5 destinationEntryField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo5 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ShipperContainerGroupingID {
            get {
                return this.shipperContainerGroupingIDField;
            }
            set {
                this.shipperContainerGroupingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ConsigneeContainerGroupingID {
            get {
                return this.consigneeContainerGroupingIDField;
            }
            set {
                this.consigneeContainerGroupingIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ShipperGroupingIDDescription {
            get {
                return this.shipperGroupingIDDescriptionField;
            }
            set {
                this.shipperGroupingIDDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime ScheduledInductionDate {
            get {
                return this.scheduledInductionDateField;
            }
            set {
                this.scheduledInductionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledInductionDateSpecified {
            get {
                return this.scheduledInductionDateFieldSpecified;
            }
            set {
                this.scheduledInductionDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NumberOfDaysStale {
            get {
                return this.numberOfDaysStaleField;
            }
            set {
                this.numberOfDaysStaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentUSPSSummary", typeof(contentUspsSummaryType5), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatSummary", typeof(maildatSummaryType5), Order=6)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string LogisticsSchedulerID {
            get {
                return this.logisticsSchedulerIDField;
            }
            set {
                this.logisticsSchedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string LogisticsCorpID {
            get {
                return this.logisticsCorpIDField;
            }
            set {
                this.logisticsCorpIDField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentAcceptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public partial class deliveryContentAcceptType5 {
        
        private consigneeFacilityType5 consigneeFacilityField;
        
        private yesNo5 destinationEntryField;
        
        private contentDetailInfoType5[] contentDetailInfoField;
        
        private returnInfoType5 returnInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType5 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo5 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfo", Order=2)]
        public contentDetailInfoType5[] ContentDetailInfo {
            get {
                return this.contentDetailInfoField;
            }
            set {
                this.contentDetailInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public returnInfoType5 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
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
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryContentCancelResponseType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public partial class deliveryContentCancelResponseType5 {
        
        private string trackingIDField;
        
        private object itemField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelAccept", typeof(deliveryContentCancelResponseTypeDeliveryContentCancelAccept5), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelReject", typeof(deliveryContentCancelResponseTypeDeliveryContentCancelReject5), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public partial class deliveryContentCancelResponseTypeDeliveryContentCancelAccept5 {
        
        private object[] itemsField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentCancel", typeof(contentCancelType5), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DestinationEntry", typeof(yesNo5), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public partial class deliveryContentCancelResponseTypeDeliveryContentCancelReject5 {
        
        private object[] itemsField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentCancel", typeof(contentCancelType5), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DestinationEntry", typeof(yesNo5), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(returnInfoType5), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptUpdateAcceptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public partial class deliveryApptUpdateAcceptType5 {
        
        private yesNo5 destinationEntryField;
        
        private object itemField;
        
        private detailInfoType5[] detailInfoField;
        
        private trailerInfoType5 trailerInfoField;
        
        private consigneeFacilityType5 consigneeFacilityField;
        
        private string commentField;
        
        private returnInfoType5 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private string shipperMultiStopIDField;
        
        private string consigneeMultiStopIDField;
        
        private string shipperStopNumberField;
        
        private apptTypeType5 apptTypeField;
        
        private pickupOrDeliveryType5 pickupOrDeliveryField;
        
        private bool pickupOrDeliveryFieldSpecified;
        
        private string palletPositionCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo5 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType5), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType5), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=2)]
        public detailInfoType5[] DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public trailerInfoType5 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public consigneeFacilityType5 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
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
        public returnInfoType5 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public apptTypeType5 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public pickupOrDeliveryType5 PickupOrDelivery {
            get {
                return this.pickupOrDeliveryField;
            }
            set {
                this.pickupOrDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupOrDeliverySpecified {
            get {
                return this.pickupOrDeliveryFieldSpecified;
            }
            set {
                this.pickupOrDeliveryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }
    }
}
