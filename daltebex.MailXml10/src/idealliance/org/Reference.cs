#pragma warning disable 1591

namespace idealliance.org {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class availableSlotType {
        
        private mailClassType[] mailClassField;
        
        private yesNo perishableField;
        
        private bool perishableFieldSpecified;
        
        private availableHourType[] availableHoursField;
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
        public mailClassType[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public yesNo Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerishableSpecified {
            get {
                return this.perishableFieldSpecified;
            }
            set {
                this.perishableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableHours", Order=2)]
        public availableHourType[] AvailableHours {
            get {
                return this.availableHoursField;
            }
            set {
                this.availableHoursField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class slotAvailabilityType {
        
        private apptTypeType apptTypeField;
        
        private mailClassType[] mailClassField;
        
        private yesNo perishableField;
        
        private bool perishableFieldSpecified;
        
        private System.DateTime apptStartTimeField;
        
        private System.DateTime apptEndTimeField;
        
        private yesNo applyTiersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public apptTypeType ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
        public mailClassType[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public yesNo Perishable {
            get {
                return this.perishableField;
            }
            set {
                this.perishableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerishableSpecified {
            get {
                return this.perishableFieldSpecified;
            }
            set {
                this.perishableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ApptStartTime {
            get {
                return this.apptStartTimeField;
            }
            set {
                this.apptStartTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ApptEndTime {
            get {
                return this.apptEndTimeField;
            }
            set {
                this.apptEndTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public yesNo ApplyTiers {
            get {
                return this.applyTiersField;
            }
            set {
                this.applyTiersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class deliveryApptContentRemoveRejectType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(basicReturnInfoType), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class contentIDType {
        
        private string consigneeContentIDField;
        
        private string schedulerContentIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID {
            get {
                return this.consigneeContentIDField;
            }
            set {
                this.consigneeContentIDField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class deliveryApptContentRemoveAcceptType {
        
        private contentIDType[] contentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ContentID", Order=0)]
        public contentIDType[] ContentID {
            get {
                return this.contentIDField;
            }
            set {
                this.contentIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class deliveryApptAcceptType {
        
        private yesNo destinationEntryField;
        
        private object itemField;
        
        private detailInfoType[] detailInfoField;
        
        private trailerInfoType trailerInfoField;
        
        private consigneeFacilityType consigneeFacilityField;
        
        private string commentField;
        
        private returnInfoType returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private string shipperMultiStopIDField;
        
        private string consigneeMultiStopIDField;
        
        private string shipperStopNumberField;
        
        private apptTypeType apptTypeField;
        
        private pickupOrDeliveryType pickupOrDeliveryField;
        
        private bool pickupOrDeliveryFieldSpecified;
        
        private string palletPositionCountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=2)]
        public detailInfoType[] DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public trailerInfoType TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public consigneeFacilityType ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public returnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public apptTypeType ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public pickupOrDeliveryType PickupOrDelivery {
            get {
                return this.pickupOrDeliveryField;
            }
            set {
                this.pickupOrDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupOrDeliverySpecified {
            get {
                return this.pickupOrDeliveryFieldSpecified;
            }
            set {
                this.pickupOrDeliveryFieldSpecified = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public class queryErrorType {
        
        private returnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class csaDispatchType {
        
        private System.DateTime dispatchTimeField;
        
        private bool dispatchTimeFieldSpecified;
        
        private string arrivalTimeField;
        
        private daysOfWeekType daysOfWeekField;
        
        private bool daysOfWeekFieldSpecified;
        
        private string tripNumberField;
        
        private string recurringApptSeqIDField;
        
        private string uSPSPublicationIDField;
        
        private string tripVolumeField;
        
        private string[] containerDestinationZipCodeField;
        
        private string facilityLocaleKeyField;
        
        private mailClassType mailClassField;
        
        private packageServicesType packageServicesSubClassField;
        
        private bool packageServicesSubClassFieldSpecified;
        
        private processingCategoryType processingCategoryField;
        
        private processingCodeType processingCodeField;
        
        private bool processingCodeFieldSpecified;
        
        private string processingCodeLabelField;
        
        private string minimumLoadForContainerField;
        
        private System.DateTime containerReadyTimeField;
        
        private bool containerReadyTimeFieldSpecified;
        
        private string separationNumberField;
        
        private string labelToField;
        
        private string labelToZipField;
        
        private string criticalAcceptanceTimeField;
        
        private csaTemplateType cSATemplateField;
        
        private bool cSATemplateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=0)]
        public System.DateTime DispatchTime {
            get {
                return this.dispatchTimeField;
            }
            set {
                this.dispatchTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispatchTimeSpecified {
            get {
                return this.dispatchTimeFieldSpecified;
            }
            set {
                this.dispatchTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public daysOfWeekType DaysOfWeek {
            get {
                return this.daysOfWeekField;
            }
            set {
                this.daysOfWeekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaysOfWeekSpecified {
            get {
                return this.daysOfWeekFieldSpecified;
            }
            set {
                this.daysOfWeekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string TripNumber {
            get {
                return this.tripNumberField;
            }
            set {
                this.tripNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RecurringApptSeqID {
            get {
                return this.recurringApptSeqIDField;
            }
            set {
                this.recurringApptSeqIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string USPSPublicationID {
            get {
                return this.uSPSPublicationIDField;
            }
            set {
                this.uSPSPublicationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=6)]
        public string TripVolume {
            get {
                return this.tripVolumeField;
            }
            set {
                this.tripVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerDestinationZipCode", Order=7)]
        public string[] ContainerDestinationZipCode {
            get {
                return this.containerDestinationZipCodeField;
            }
            set {
                this.containerDestinationZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string FacilityLocaleKey {
            get {
                return this.facilityLocaleKeyField;
            }
            set {
                this.facilityLocaleKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public mailClassType MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public packageServicesType PackageServicesSubClass {
            get {
                return this.packageServicesSubClassField;
            }
            set {
                this.packageServicesSubClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackageServicesSubClassSpecified {
            get {
                return this.packageServicesSubClassFieldSpecified;
            }
            set {
                this.packageServicesSubClassFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public processingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public processingCodeType ProcessingCode {
            get {
                return this.processingCodeField;
            }
            set {
                this.processingCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessingCodeSpecified {
            get {
                return this.processingCodeFieldSpecified;
            }
            set {
                this.processingCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ProcessingCodeLabel {
            get {
                return this.processingCodeLabelField;
            }
            set {
                this.processingCodeLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=14)]
        public string MinimumLoadForContainer {
            get {
                return this.minimumLoadForContainerField;
            }
            set {
                this.minimumLoadForContainerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=15)]
        public System.DateTime ContainerReadyTime {
            get {
                return this.containerReadyTimeField;
            }
            set {
                this.containerReadyTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerReadyTimeSpecified {
            get {
                return this.containerReadyTimeFieldSpecified;
            }
            set {
                this.containerReadyTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=16)]
        public string SeparationNumber {
            get {
                return this.separationNumberField;
            }
            set {
                this.separationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string LabelTo {
            get {
                return this.labelToField;
            }
            set {
                this.labelToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string LabelToZip {
            get {
                return this.labelToZipField;
            }
            set {
                this.labelToZipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string CriticalAcceptanceTime {
            get {
                return this.criticalAcceptanceTimeField;
            }
            set {
                this.criticalAcceptanceTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public csaTemplateType CSATemplate {
            get {
                return this.cSATemplateField;
            }
            set {
                this.cSATemplateField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class csaInfoType {
        
        private csaDispatchType[] cSADispatchField;
        
        private basicReturnInfoType returnInfoField;
        
        private System.DateTime cSAEffectiveDateField;
        
        private bool cSAEffectiveDateFieldSpecified;
        
        private csaStatusType cSAStatusField;
        
        private bool cSAStatusFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
        public csaDispatchType[] CSADispatch {
            get {
                return this.cSADispatchField;
            }
            set {
                this.cSADispatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="date")]
        public System.DateTime CSAEffectiveDate {
            get {
                return this.cSAEffectiveDateField;
            }
            set {
                this.cSAEffectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CSAEffectiveDateSpecified {
            get {
                return this.cSAEffectiveDateFieldSpecified;
            }
            set {
                this.cSAEffectiveDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public csaStatusType CSAStatus {
            get {
                return this.cSAStatusField;
            }
            set {
                this.cSAStatusField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class containerStatusInfoType {
        
        private string iMcbField;
        
        private consigneeFacilityType consigneeFacilityField;
        
        private containerStatusType containerStatusField;
        
        private returnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IMcb {
            get {
                return this.iMcbField;
            }
            set {
                this.iMcbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public consigneeFacilityType ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public containerStatusType ContainerStatus {
            get {
                return this.containerStatusField;
            }
            set {
                this.containerStatusField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class apptCloseoutNotAvailableResponseType {
        
        private string[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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
    }
}

#pragma warning restore 1591
