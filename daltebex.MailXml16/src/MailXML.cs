[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptAcceptType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class deliveryApptAcceptType6 {
    
    private yesNo5 destinationEntryField;
    
    private object itemField;
    
    private detailInfoType6[] detailInfoField;
    
    private trailerInfoType6 trailerInfoField;
    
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

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo5 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType6), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType6), Order=1)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=2)]
    public detailInfoType6[] DetailInfo {
        get {
            return this.detailInfoField;
        }
        set {
            this.detailInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public trailerInfoType6 TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public consigneeFacilityType5 ConsigneeFacility {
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
    public returnInfoType5 ReturnInfo {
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
    public apptTypeType5 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public pickupOrDeliveryType5 PickupOrDelivery {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockRequestType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class apptBlockRequestType4 {
    
    private consigneeFacilityType5 consigneeFacilityField;

    private System.DateTime preferredApptField;

    private optionalApptType6[] optionalApptField;

    private string commentField;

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
    public System.DateTime PreferredAppt {
        get {
            return this.preferredApptField;
        }
        set {
            this.preferredApptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OptionalAppt", Order=2)]
    public optionalApptType6[] OptionalAppt {
        get {
            return this.optionalApptField;
        }
        set {
            this.optionalApptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string Comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaDispatchType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class csaDispatchType6 {
    
    private System.DateTime dispatchTimeField;

    private bool dispatchTimeFieldSpecified;

    private string arrivalTimeField;

    private daysOfWeekType5 daysOfWeekField;

    private bool daysOfWeekFieldSpecified;

    private string tripNumberField;

    private string recurringApptSeqIDField;

    private string uSPSPublicationIDField;

    private string tripVolumeField;

    private string[] containerDestinationZipCodeField;

    private string facilityLocaleKeyField;

    private mailClassType5 mailClassField;

    private packageServicesType5 packageServicesSubClassField;

    private bool packageServicesSubClassFieldSpecified;

    private processingCategoryType5 processingCategoryField;

    private processingCodeType5 processingCodeField;

    private bool processingCodeFieldSpecified;

    private string processingCodeLabelField;

    private string minimumLoadForContainerField;

    private System.DateTime containerReadyTimeField;

    private bool containerReadyTimeFieldSpecified;

    private string separationNumberField;

    private string labelToField;

    private string labelToZipField;

    private string criticalAcceptanceTimeField;

    private csaTemplateType5 cSATemplateField;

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
    public daysOfWeekType5 DaysOfWeek {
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
    public mailClassType5 MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public packageServicesType5 PackageServicesSubClass {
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
    public processingCategoryType5 ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public processingCodeType5 ProcessingCode {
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
    public csaTemplateType5 CSATemplate {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class csaInfoType6 {

    private csaDispatchType6[] cSADispatchField;

    private basicReturnInfoType5 returnInfoField;

    private System.DateTime cSAEffectiveDateField;

    private bool cSAEffectiveDateFieldSpecified;

    private csaStatusType5 cSAStatusField;

    private bool cSAStatusFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
    public csaDispatchType6[] CSADispatch {
        get {
            return this.cSADispatchField;
        }
        set {
            this.cSADispatchField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType5 ReturnInfo {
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
    public csaStatusType5 CSAStatus {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerStatusInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class containerStatusInfoType2 {
    
    private string iMcbField;
    
    private consigneeFacilityType5 consigneeFacilityField;
    
    private containerStatusType3 containerStatusField;
    
    private returnInfoType5 returnInfoField;
    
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
    public consigneeFacilityType5 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public containerStatusType3 ContainerStatus {
        get {
            return this.containerStatusField;
        }
        set {
            this.containerStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType5 ReturnInfo {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentIDType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class contentIDType6 {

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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MailXMLContainerIDType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class MailXMLContainerIDType1 {
    
    private string mailingGroupIDField;
    
    private string customerGroupIDField;
    
    private string containerIDField;
    
    private string containerBarcodeField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
    public string MailingGroupID {
        get {
            return this.mailingGroupIDField;
        }
        set {
            this.mailingGroupIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string CustomerGroupID {
        get {
            return this.customerGroupIDField;
        }
        set {
            this.customerGroupIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ContainerID {
        get {
            return this.containerIDField;
        }
        set {
            this.containerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string ContainerBarcode {
        get {
            return this.containerBarcodeField;
        }
        set {
            this.containerBarcodeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="maildatContainerIDType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class maildatContainerIDType1 {
    
    private string userLicenseCodeField;
    
    private string maildatJobIDField;
    
    private string containerIDField;
    
    private string uniqueContainerBarcodeField;
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string UserLicenseCode {
        get {
            return this.userLicenseCodeField;
        }
        set {
            this.userLicenseCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string MaildatJobID {
        get {
            return this.maildatJobIDField;
        }
        set {
            this.maildatJobIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ContainerID {
        get {
            return this.containerIDField;
        }
        set {
            this.containerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string UniqueContainerBarcode {
        get {
            return this.uniqueContainerBarcodeField;
        }
        set {
            this.uniqueContainerBarcodeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerIDType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class containerIDType1 {
    
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("MailXMLContainer", typeof(MailXMLContainerIDType1), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("MaildatContainer", typeof(maildatContainerIDType1), Order=0)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockUnscheduledGoodsType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class apptBlockUnscheduledGoodsType6 {
    
    private mailClassType5[] mailClassField;

    private consigneeFacilityType5 actualConsigneeFacilityField;

    private System.DateTime actualTruckArrivalField;

    private bool actualTruckArrivalFieldSpecified;

    private System.DateTime startTheClockDateField;

    private bool startTheClockDateFieldSpecified;

    private System.DateTime actualStartUnloadField;

    private bool actualStartUnloadFieldSpecified;

    private System.DateTime actualEndUnloadField;

    private bool actualEndUnloadFieldSpecified;

    private apptStatusType5 apptStatusField;

    private closeoutIrregularitiesType5[] irregularitiesField;

    private closeoutResolutionType5[] resolutionField;

    private actualBedloadType5[] actualBedloadField;

    private string actualTotalPalletCountField;

    private actualPalletType5[] actualPalletCountField;

    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
    public mailClassType5[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public consigneeFacilityType5 ActualConsigneeFacility {
        get {
            return this.actualConsigneeFacilityField;
        }
        set {
            this.actualConsigneeFacilityField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public System.DateTime ActualTruckArrival {
        get {
            return this.actualTruckArrivalField;
        }
        set {
            this.actualTruckArrivalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualTruckArrivalSpecified {
        get {
            return this.actualTruckArrivalFieldSpecified;
        }
        set {
            this.actualTruckArrivalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
    public System.DateTime StartTheClockDate {
        get {
            return this.startTheClockDateField;
        }
        set {
            this.startTheClockDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartTheClockDateSpecified {
        get {
            return this.startTheClockDateFieldSpecified;
        }
        set {
            this.startTheClockDateFieldSpecified = value;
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
    public apptStatusType5 ApptStatus {
        get {
            return this.apptStatusField;
        }
        set {
            this.apptStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=7)]
    public closeoutIrregularitiesType5[] Irregularities {
        get {
            return this.irregularitiesField;
        }
        set {
            this.irregularitiesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=8)]
    public closeoutResolutionType5[] Resolution {
        get {
            return this.resolutionField;
        }
        set {
            this.resolutionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=9)]
    public actualBedloadType5[] ActualBedload {
        get {
            return this.actualBedloadField;
        }
        set {
            this.actualBedloadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
    public string ActualTotalPalletCount {
        get {
            return this.actualTotalPalletCountField;
        }
        set {
            this.actualTotalPalletCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=11)]
    public actualPalletType5[] ActualPalletCount {
        get {
            return this.actualPalletCountField;
        }
        set {
            this.actualPalletCountField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="actualBedloadType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public class actualBedloadType5 {
        
    private string itemField;
    
    private ItemChoiceType5 itemElementNameField;

    private palletHandlingUnitType5 handlingUnitField;
    
    [System.Xml.Serialization.XmlElementAttribute("ActualBedloadCount", typeof(string), DataType="nonNegativeInteger", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ActualBedloadPercent", typeof(string), DataType="nonNegativeInteger", Order=0)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType5 ItemElementName {
        get {
            return this.itemElementNameField;
        }
        set {
            this.itemElementNameField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public palletHandlingUnitType5 HandlingUnit {
        get {
            return this.handlingUnitField;
        }
        set {
            this.handlingUnitField = value;
        }
    }
}
