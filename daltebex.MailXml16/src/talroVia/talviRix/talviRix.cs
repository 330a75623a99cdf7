#pragma warning disable 1591

namespace talroVia.talviRix {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Net.Mail;
    using System.Web;
    using System.ServiceModel;
    using ServiceModelEx;
    using System.Xml;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptAcceptType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public class deliveryApptAcceptType1 {
        
        private yesNo1 destinationEntryField;
        
        private object itemField;
        
        private detailInfoType1[] detailInfoField;
        
        private trailerInfoType1 trailerInfoField;
        
        private consigneeFacilityType1 consigneeFacilityField;
        
        private string commentField;
        
        private returnInfoType1 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private string shipperMultiStopIDField;
        
        private string consigneeMultiStopIDField;
        
        private string shipperStopNumberField;
        
        private apptTypeType1 apptTypeField;
        
        private pickupOrDeliveryType1 pickupOrDeliveryField;
        
        private bool pickupOrDeliveryFieldSpecified;
        
        private string palletPositionCountField;
        
        private yesNo1 includesElectronicLoadField;
        
        private bool includesElectronicLoadFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo1 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType1), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType1), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=2)]
        public detailInfoType1[] DetailInfo {
            get {
                return this.detailInfoField;
            }
            set {
                this.detailInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public trailerInfoType1 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public consigneeFacilityType1 ConsigneeFacility {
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
        public returnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public apptTypeType1 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public pickupOrDeliveryType1 PickupOrDelivery {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public yesNo1 IncludesElectronicLoad {
            get {
                return this.includesElectronicLoadField;
            }
            set {
                this.includesElectronicLoadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesElectronicLoadSpecified {
            get {
                return this.includesElectronicLoadFieldSpecified;
            }
            set {
                this.includesElectronicLoadFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="queryErrorType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
    public class queryErrorType1 {
        
        private returnInfoType1 returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public returnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="csaDispatchType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public class csaDispatchType1 {
        
        private System.DateTime dispatchTimeField;
        
        private bool dispatchTimeFieldSpecified;
        
        private string arrivalTimeField;
        
        private daysOfWeekType1 daysOfWeekField;
        
        private bool daysOfWeekFieldSpecified;
        
        private string tripNumberField;
        
        private string recurringApptSeqIDField;
        
        private string uSPSPublicationIDField;
        
        private string tripVolumeField;
        
        private string[] containerDestinationZipCodeField;
        
        private string facilityLocaleKeyField;
        
        private mailClassType1 mailClassField;
        
        private packageServicesType1 packageServicesSubClassField;
        
        private bool packageServicesSubClassFieldSpecified;
        
        private processingCategoryType1 processingCategoryField;
        
        private processingCodeType1 processingCodeField;
        
        private bool processingCodeFieldSpecified;
        
        private string processingCodeLabelField;
        
        private string minimumLoadForContainerField;
        
        private System.DateTime containerReadyTimeField;
        
        private bool containerReadyTimeFieldSpecified;
        
        private string separationNumberField;
        
        private string labelToField;
        
        private string labelToZipField;
        
        private string criticalAcceptanceTimeField;
        
        private csaTemplateType1 cSATemplateField;
        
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
        public daysOfWeekType1 DaysOfWeek {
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
        public mailClassType1 MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public packageServicesType1 PackageServicesSubClass {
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
        public processingCategoryType1 ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public processingCodeType1 ProcessingCode {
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
        public csaTemplateType1 CSATemplate {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="csaInfoType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public class csaInfoType1 {
        
        private csaDispatchType1[] cSADispatchField;
        
        private basicReturnInfoType1 returnInfoField;
        
        private System.DateTime cSAEffectiveDateField;
        
        private bool cSAEffectiveDateFieldSpecified;
        
        private csaStatusType1 cSAStatusField;
        
        private bool cSAStatusFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
        public csaDispatchType1[] CSADispatch {
            get {
                return this.cSADispatchField;
            }
            set {
                this.cSADispatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType1 ReturnInfo {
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
        public csaStatusType1 CSAStatus {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public class apptCloseoutNotAvailableResponseType1 {
        
        private string[] itemsField;
        
        private ItemsChoiceType11[] itemsElementNameField;
        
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
        public ItemsChoiceType11[] ItemsElementName {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="containerInductionInfoType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public class containerInductionInfoType1 {
        
        private mailXMLContainerType1 containerTypeField;
        
        private bool containerTypeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public mailXMLContainerType1 ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContainerTypeSpecified {
            get {
                return this.containerTypeFieldSpecified;
            }
            set {
                this.containerTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutDetailType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public class apptCloseoutDetailType1 {
        
        private string userIDField;
        
        private System.DateTime apptCloseOutField;
        
        private commonContactType1 apptCloseoutEmployeeContactInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ApptCloseOut {
            get {
                return this.apptCloseOutField;
            }
            set {
                this.apptCloseOutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public commonContactType1 ApptCloseoutEmployeeContactInfo {
            get {
                return this.apptCloseoutEmployeeContactInfoField;
            }
            set {
                this.apptCloseoutEmployeeContactInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptInfoType", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public class apptInfoType1 {
        
        private string apptConsigneeIDField;
        
        private apptStateType1 apptStateField;
        
        private System.DateTime scheduledApptField;
        
        private System.DateTime actualTruckArrivalField;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptCloseoutDetailType1 apptCloseOutDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ApptConsigneeID {
            get {
                return this.apptConsigneeIDField;
            }
            set {
                this.apptConsigneeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public apptStateType1 ApptState {
            get {
                return this.apptStateField;
            }
            set {
                this.apptStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ScheduledAppt {
            get {
                return this.scheduledApptField;
            }
            set {
                this.scheduledApptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ActualTruckArrival {
            get {
                return this.actualTruckArrivalField;
            }
            set {
                this.actualTruckArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ActualStartUnload {
            get {
                return this.actualStartUnloadField;
            }
            set {
                this.actualStartUnloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualStartUnloadSpecified {
            get {
                return this.actualStartUnloadFieldSpecified;
            }
            set {
                this.actualStartUnloadFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ActualEndUnload {
            get {
                return this.actualEndUnloadField;
            }
            set {
                this.actualEndUnloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndUnloadSpecified {
            get {
                return this.actualEndUnloadFieldSpecified;
            }
            set {
                this.actualEndUnloadFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public apptCloseoutDetailType1 ApptCloseOutDetail {
            get {
                return this.apptCloseOutDetailField;
            }
            set {
                this.apptCloseOutDetailField = value;
            }
        }
    }
}

#pragma warning restore 1591
