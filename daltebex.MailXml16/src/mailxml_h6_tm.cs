using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="slotAvailabilityType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class slotAvailabilityType5 {
    
    private apptTypeType5 apptTypeField;
    
    private mailClassType5[] mailClassField;
    
    private yesNo5 perishableField;
    
    private bool perishableFieldSpecified;
    
    private System.DateTime apptStartTimeField;
    
    private System.DateTime apptEndTimeField;
    
    private yesNo5 applyTiersField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public apptTypeType5 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
    public mailClassType5[] MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public yesNo5 Perishable {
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
    public yesNo5 ApplyTiers {
        get {
            return this.applyTiersField;
        }
        set {
            this.applyTiersField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="availableHourType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class availableHourType5 {
    
    private System.DateTime preferredApptField;
    
    private bool preferredApptFieldSpecified;
    
    private string availableSlotsField;
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public System.DateTime PreferredAppt {
        get {
            return this.preferredApptField;
        }
        set {
            this.preferredApptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferredApptSpecified {
        get {
            return this.preferredApptFieldSpecified;
        }
        set {
            this.preferredApptFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string AvailableSlots {
        get {
            return this.availableSlotsField;
        }
        set {
            this.availableSlotsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="availableSlotType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class availableSlotType5 {
    
    private mailClassType5[] mailClassField;
    
    private yesNo5 perishableField;
    
    private bool perishableFieldSpecified;
    
    private availableHourType5[] availableHoursField;
    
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
    public yesNo5 Perishable {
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
    public availableHourType5[] AvailableHours {
        get {
            return this.availableHoursField;
        }
        set {
            this.availableHoursField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveRejectType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class deliveryApptContentRemoveRejectType5 {
    
    private object[] itemsField;
    
    [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType5), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(basicReturnInfoType5), Order=0)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="contentIDType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class contentIDType5 {
    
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveAcceptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class deliveryApptContentRemoveAcceptType5 {
    
    private contentIDType5[] contentIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("ContentID", Order=0)]
    public contentIDType5[] ContentID {
        get {
            return this.contentIDField;
        }
        set {
            this.contentIDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptAcceptType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class deliveryApptAcceptType5 {
    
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public yesNo5 DestinationEntry {
        get {
            return this.destinationEntryField;
        }
        set {
            this.destinationEntryField = value;
        }
    }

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
    
    [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=2)]
    public detailInfoType5[] DetailInfo {
        get {
            return this.detailInfoField;
        }
        set {
            this.detailInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public trailerInfoType5 TrailerInfo {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="queryErrorType", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
public partial class queryErrorType5 {
    
    private returnInfoType5 returnInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaDispatchType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class csaDispatchType5 {
    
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class csaInfoType5 {
    
    private csaDispatchType5[] cSADispatchField;
    
    private basicReturnInfoType5 returnInfoField;
    
    private System.DateTime cSAEffectiveDateField;
    
    private bool cSAEffectiveDateFieldSpecified;
    
    private csaStatusType5 cSAStatusField;
    
    private bool cSAStatusFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
    public csaDispatchType5[] CSADispatch {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerStatusInfoType", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public partial class containerStatusInfoType1 {
    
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
