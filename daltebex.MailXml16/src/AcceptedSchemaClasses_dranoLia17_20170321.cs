using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryApptContentRemoveAcceptType", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class deliveryApptContentRemoveAcceptType4 {
        
        private contentIDType4[] contentIDField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentID", Order=0)]
        public contentIDType4[] ContentID {
            get {
                return this.contentIDField;
            }
            set {
                this.contentIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "deliveryApptAcceptType", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class deliveryApptAcceptType4 {
        
        private yesNo4 destinationEntryField;
        
        private object itemField;
        
        private detailInfoType4[] detailInfoField;
        
        private trailerInfoType4 trailerInfoField;
        
        private consigneeFacilityType4 consigneeFacilityField;
        
        private string commentField;
        
        private returnInfoType4 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private string shipperMultiStopIDField;
        
        private string consigneeMultiStopIDField;
        
        private string shipperStopNumberField;
        
        private apptTypeType4 apptTypeField;
        
        private pickupOrDeliveryType4 pickupOrDeliveryField;
        
        private bool pickupOrDeliveryFieldSpecified;
        
        private string palletPositionCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo4 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType4), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType4), Order=1)]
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
        public detailInfoType4[] DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public trailerInfoType4 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public consigneeFacilityType4 ConsigneeFacility {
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
        public returnInfoType4 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public apptTypeType4 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
        public pickupOrDeliveryType4 PickupOrDelivery {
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
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "queryErrorType", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_defs")]
    public partial class queryErrorType4 {
        
        private returnInfoType4 returnInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType4 ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "csaDispatchType", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class csaDispatchType4 {
        
        private System.DateTime dispatchTimeField;
        
        private bool dispatchTimeFieldSpecified;
        
        private string arrivalTimeField;
        
        private daysOfWeekType4 daysOfWeekField;
        
        private bool daysOfWeekFieldSpecified;
        
        private string tripNumberField;
        
        private string recurringApptSeqIDField;
        
        private string uSPSPublicationIDField;
        
        private string tripVolumeField;
        
        private string[] containerDestinationZipCodeField;
        
        private string facilityLocaleKeyField;
        
        private mailClassType4 mailClassField;
        
        private packageServicesType4 packageServicesSubClassField;
        
        private bool packageServicesSubClassFieldSpecified;
        
        private processingCategoryType4 processingCategoryField;
        
        private processingCodeType4 processingCodeField;
        
        private bool processingCodeFieldSpecified;
        
        private string processingCodeLabelField;
        
        private string minimumLoadForContainerField;
        
        private System.DateTime containerReadyTimeField;
        
        private bool containerReadyTimeFieldSpecified;
        
        private string separationNumberField;
        
        private string labelToField;
        
        private string labelToZipField;
        
        private string criticalAcceptanceTimeField;
        
        private csaTemplateType4 cSATemplateField;
        
        private bool cSATemplateFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=0)]
        public System.DateTime DispatchTime {
            get {
                return this.dispatchTimeField;
            }
            set {
                this.dispatchTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispatchTimeSpecified {
            get {
                return this.dispatchTimeFieldSpecified;
            }
            set {
                this.dispatchTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public daysOfWeekType4 DaysOfWeek {
            get {
                return this.daysOfWeekField;
            }
            set {
                this.daysOfWeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaysOfWeekSpecified {
            get {
                return this.daysOfWeekFieldSpecified;
            }
            set {
                this.daysOfWeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string TripNumber {
            get {
                return this.tripNumberField;
            }
            set {
                this.tripNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RecurringApptSeqID {
            get {
                return this.recurringApptSeqIDField;
            }
            set {
                this.recurringApptSeqIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string USPSPublicationID {
            get {
                return this.uSPSPublicationIDField;
            }
            set {
                this.uSPSPublicationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=6)]
        public string TripVolume {
            get {
                return this.tripVolumeField;
            }
            set {
                this.tripVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerDestinationZipCode", Order=7)]
        public string[] ContainerDestinationZipCode {
            get {
                return this.containerDestinationZipCodeField;
            }
            set {
                this.containerDestinationZipCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string FacilityLocaleKey {
            get {
                return this.facilityLocaleKeyField;
            }
            set {
                this.facilityLocaleKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public mailClassType4 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public packageServicesType4 PackageServicesSubClass {
            get {
                return this.packageServicesSubClassField;
            }
            set {
                this.packageServicesSubClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackageServicesSubClassSpecified {
            get {
                return this.packageServicesSubClassFieldSpecified;
            }
            set {
                this.packageServicesSubClassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public processingCategoryType4 ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public processingCodeType4 ProcessingCode {
            get {
                return this.processingCodeField;
            }
            set {
                this.processingCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingCodeSpecified {
            get {
                return this.processingCodeFieldSpecified;
            }
            set {
                this.processingCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ProcessingCodeLabel {
            get {
                return this.processingCodeLabelField;
            }
            set {
                this.processingCodeLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=14)]
        public string MinimumLoadForContainer {
            get {
                return this.minimumLoadForContainerField;
            }
            set {
                this.minimumLoadForContainerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=15)]
        public System.DateTime ContainerReadyTime {
            get {
                return this.containerReadyTimeField;
            }
            set {
                this.containerReadyTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerReadyTimeSpecified {
            get {
                return this.containerReadyTimeFieldSpecified;
            }
            set {
                this.containerReadyTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=16)]
        public string SeparationNumber {
            get {
                return this.separationNumberField;
            }
            set {
                this.separationNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string LabelTo {
            get {
                return this.labelToField;
            }
            set {
                this.labelToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string LabelToZip {
            get {
                return this.labelToZipField;
            }
            set {
                this.labelToZipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string CriticalAcceptanceTime {
            get {
                return this.criticalAcceptanceTimeField;
            }
            set {
                this.criticalAcceptanceTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public csaTemplateType4 CSATemplate {
            get {
                return this.cSATemplateField;
            }
            set {
                this.cSATemplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CSATemplateSpecified {
            get {
                return this.cSATemplateFieldSpecified;
            }
            set {
                this.cSATemplateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "csaInfoType", Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class csaInfoType4 {
        
        private csaDispatchType4[] cSADispatchField;
        
        private basicReturnInfoType4 returnInfoField;
        
        private System.DateTime cSAEffectiveDateField;
        
        private bool cSAEffectiveDateFieldSpecified;
        
        private csaStatusType4 cSAStatusField;
        
        private bool cSAStatusFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
        public csaDispatchType4[] CSADispatch {
            get {
                return this.cSADispatchField;
            }
            set {
                this.cSADispatchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType4 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime CSAEffectiveDate {
            get {
                return this.cSAEffectiveDateField;
            }
            set {
                this.cSAEffectiveDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CSAEffectiveDateSpecified {
            get {
                return this.cSAEffectiveDateFieldSpecified;
            }
            set {
                this.cSAEffectiveDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public csaStatusType4 CSAStatus {
            get {
                return this.cSAStatusField;
            }
            set {
                this.cSAStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CSAStatusSpecified {
            get {
                return this.cSAStatusFieldSpecified;
            }
            set {
                this.cSAStatusFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class containerPostInductionInfoType {
        
        private yesNo4 ePDValidationField;
        
        private bool ePDValidationFieldSpecified;
        
        private yesNo4 paymentValidationField;
        
        private bool paymentValidationFieldSpecified;
        
        private containerStatusType2 preInductionStatusField;
        
        private bool preInductionStatusFieldSpecified;
        
        private returnInfoType4[] returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo4 EPDValidation {
            get {
                return this.ePDValidationField;
            }
            set {
                this.ePDValidationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EPDValidationSpecified {
            get {
                return this.ePDValidationFieldSpecified;
            }
            set {
                this.ePDValidationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo4 PaymentValidation {
            get {
                return this.paymentValidationField;
            }
            set {
                this.paymentValidationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentValidationSpecified {
            get {
                return this.paymentValidationFieldSpecified;
            }
            set {
                this.paymentValidationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public containerStatusType2 PreInductionStatus {
            get {
                return this.preInductionStatusField;
            }
            set {
                this.preInductionStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreInductionStatusSpecified {
            get {
                return this.preInductionStatusFieldSpecified;
            }
            set {
                this.preInductionStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", Order=3)]
        public returnInfoType4[] ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class InductionProblemType {
        
        private string problemIDField;
        
        private string problemDescriptionField;
        
        private problemTypeType problemTypeField;
        
        private bool problemTypeFieldSpecified;
        
        private problemCategoryType problemCategoryField;
        
        private bool problemCategoryFieldSpecified;
        
        private string problemResolutionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProblemID {
            get {
                return this.problemIDField;
            }
            set {
                this.problemIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProblemDescription {
            get {
                return this.problemDescriptionField;
            }
            set {
                this.problemDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public problemTypeType ProblemType {
            get {
                return this.problemTypeField;
            }
            set {
                this.problemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProblemTypeSpecified {
            get {
                return this.problemTypeFieldSpecified;
            }
            set {
                this.problemTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public problemCategoryType ProblemCategory {
            get {
                return this.problemCategoryField;
            }
            set {
                this.problemCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProblemCategorySpecified {
            get {
                return this.problemCategoryFieldSpecified;
            }
            set {
                this.problemCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProblemResolution {
            get {
                return this.problemResolutionField;
            }
            set {
                this.problemResolutionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class inductionIssuesType {
        
        private InductionProblemType[] containerProblemField;
        
        private InductionProblemType[] appointmentProblemField;
        
        private InductionProblemType[] truckLoadProblemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContainerProblem", Order=0)]
        public InductionProblemType[] ContainerProblem {
            get {
                return this.containerProblemField;
            }
            set {
                this.containerProblemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AppointmentProblem", Order=1)]
        public InductionProblemType[] AppointmentProblem {
            get {
                return this.appointmentProblemField;
            }
            set {
                this.appointmentProblemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TruckLoadProblem", Order=2)]
        public InductionProblemType[] TruckLoadProblem {
            get {
                return this.truckLoadProblemField;
            }
            set {
                this.truckLoadProblemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public partial class ContainerDiscrepancyType {
        
        private string containerDiscrepancyIDField;
        
        private string containerDiscrepancyDescriptionField;
        
        private containerDiscrepancyCategoryType containerDiscrepancyCategoryField;
        
        private bool containerDiscrepancyCategoryFieldSpecified;
        
        private string containerDiscrepancyCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ContainerDiscrepancyID {
            get {
                return this.containerDiscrepancyIDField;
            }
            set {
                this.containerDiscrepancyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ContainerDiscrepancyDescription {
            get {
                return this.containerDiscrepancyDescriptionField;
            }
            set {
                this.containerDiscrepancyDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public containerDiscrepancyCategoryType ContainerDiscrepancyCategory {
            get {
                return this.containerDiscrepancyCategoryField;
            }
            set {
                this.containerDiscrepancyCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerDiscrepancyCategorySpecified {
            get {
                return this.containerDiscrepancyCategoryFieldSpecified;
            }
            set {
                this.containerDiscrepancyCategoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string ContainerDiscrepancyCount {
            get {
                return this.containerDiscrepancyCountField;
            }
            set {
                this.containerDiscrepancyCountField = value;
            }
        }
    }
