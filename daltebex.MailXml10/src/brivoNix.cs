using System.Xml.Serialization;
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="queryErrorType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
public partial class queryErrorType2 {
    
    private returnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public returnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaDispatchType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class csaDispatchType3 {
    
    private System.DateTime dispatchTimeField;
    
    private bool dispatchTimeFieldSpecified;
    
    private string arrivalTimeField;
    
    private daysOfWeekType2 daysOfWeekField;
    
    private bool daysOfWeekFieldSpecified;
    
    private string tripNumberField;
    
    private string recurringApptSeqIDField;
    
    private string uSPSPublicationIDField;
    
    private string tripVolumeField;
    
    private string[] containerDestinationZipCodeField;
    
    private string facilityLocaleKeyField;
    
    private mailClassType2 mailClassField;
    
    private PackageServicesType1 packageServicesSubClassField;
    
    private bool packageServicesSubClassFieldSpecified;
    
    private processingCategoryType2 processingCategoryField;
    
    private processingCodeType2 processingCodeField;
    
    private bool processingCodeFieldSpecified;
    
    private string processingCodeLabelField;
    
    private string minimumLoadForContainerField;
    
    private System.DateTime containerReadyTimeField;
    
    private bool containerReadyTimeFieldSpecified;
    
    private string separationNumberField;
    
    private string labelToField;
    
    private string labelToZipField;
    
    private string criticalAcceptanceTimeField;
    
    private csaTemplateType2 cSATemplateField;
    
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
    public daysOfWeekType2 DaysOfWeek {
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
    public mailClassType2 MailClass {
        get {
            return this.mailClassField;
        }
        set {
            this.mailClassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public PackageServicesType1 PackageServicesSubClass {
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
    public processingCategoryType2 ProcessingCategory {
        get {
            return this.processingCategoryField;
        }
        set {
            this.processingCategoryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public processingCodeType2 ProcessingCode {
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
    public csaTemplateType2 CSATemplate {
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
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="csaInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class csaInfoType3 {
    
    private csaDispatchType3[] cSADispatchField;
    
    private basicReturnInfoType2 returnInfoField;
    
    private System.DateTime cSAEffectiveDateField;
    
    private bool cSAEffectiveDateFieldSpecified;
    
    private csaStatusType2 cSAStatusField;
    
    private bool cSAStatusFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
    public csaDispatchType3[] CSADispatch {
        get {
            return this.cSADispatchField;
        }
        set {
            this.cSADispatchField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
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
    public csaStatusType2 CSAStatus {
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
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerStatusInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class containerStatusInfoType3 {
    
    private string uniqueContainerBarcodeField;
    
    private consigneeFacilityType2 consigneeFacilityField;
    
    private containerStatusType2 containerStatusField;
    
    private returnInfoType2 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string UniqueContainerBarcode {
        get {
            return this.uniqueContainerBarcodeField;
        }
        set {
            this.uniqueContainerBarcodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public consigneeFacilityType2 ConsigneeFacility {
        get {
            return this.consigneeFacilityField;
        }
        set {
            this.consigneeFacilityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public containerStatusType2 ContainerStatus {
        get {
            return this.containerStatusField;
        }
        set {
            this.containerStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="componentPeriodicalAdpercentType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class componentPeriodicalAdpercentType1 {
    
    private fullComponentType1 componentField;
    
    private double componentPeriodicalAdPercentField;
    
    private componentPeriodicalAdpercentTypeComponentPeriodicalAdPercentStatus1 componentPeriodicalAdPercentStatusField;
    
    private double componentPeriodicalAdPercentBasisField;
    
    private bool componentPeriodicalAdPercentBasisFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public fullComponentType1 Component {
        get {
            return this.componentField;
        }
        set {
            this.componentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double ComponentPeriodicalAdPercent {
        get {
            return this.componentPeriodicalAdPercentField;
        }
        set {
            this.componentPeriodicalAdPercentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public componentPeriodicalAdpercentTypeComponentPeriodicalAdPercentStatus1 ComponentPeriodicalAdPercentStatus {
        get {
            return this.componentPeriodicalAdPercentStatusField;
        }
        set {
            this.componentPeriodicalAdPercentStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public double ComponentPeriodicalAdPercentBasis {
        get {
            return this.componentPeriodicalAdPercentBasisField;
        }
        set {
            this.componentPeriodicalAdPercentBasisField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ComponentPeriodicalAdPercentBasisSpecified {
        get {
            return this.componentPeriodicalAdPercentBasisFieldSpecified;
        }
        set {
            this.componentPeriodicalAdPercentBasisFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="fullComponentType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class fullComponentType1 {
    
    private string userLicenseCodeField;
    
    private string maildatJobIDField;
    
    private string componentIDField;
    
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
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ComponentID {
        get {
            return this.componentIDField;
        }
        set {
            this.componentIDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="componentWeightUpdateType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class componentWeightUpdateType1 {
    
    private fullComponentType1 componentField;
    
    private double componentWeightField;
    
    private componentWeightUpdateTypeComponentWeightSource1 componentWeightSourceField;
    
    private componentWeightUpdateTypeComponentWeightStatus1 componentWeightStatusField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public fullComponentType1 Component {
        get {
            return this.componentField;
        }
        set {
            this.componentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public double ComponentWeight {
        get {
            return this.componentWeightField;
        }
        set {
            this.componentWeightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public componentWeightUpdateTypeComponentWeightSource1 ComponentWeightSource {
        get {
            return this.componentWeightSourceField;
        }
        set {
            this.componentWeightSourceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public componentWeightUpdateTypeComponentWeightStatus1 ComponentWeightStatus {
        get {
            return this.componentWeightStatusField;
        }
        set {
            this.componentWeightStatusField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class apptCloseoutNotAvailableResponseType3 {
    
    private string[] itemsField;
    
    private ItemsChoiceType28[] itemsElementNameField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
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
    public ItemsChoiceType28[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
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
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="containerInductionInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
public partial class containerInductionInfoType2 {
    
    private mailXMLContainerType2 containerTypeField;
    
    private bool containerTypeFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public mailXMLContainerType2 ContainerType {
        get {
            return this.containerTypeField;
        }
        set {
            this.containerTypeField = value;
        }
    }
    
    /// <remarks/>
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="inductionProblemType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class inductionProblemType3 {
    
    private byte problemIDField;
    
    private string problemDescriptionField;
    
    private string problemTypeField;
    
    private string problemCategoryField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public byte ProblemID {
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
    public string ProblemType {
        get {
            return this.problemTypeField;
        }
        set {
            this.problemTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string ProblemCategory {
        get {
            return this.problemCategoryField;
        }
        set {
            this.problemCategoryField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutDetailType", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public partial class apptCloseoutDetailType3 {
    
    private string userIDField;
    
    private System.DateTime apptCloseOutField;
    
    private commonContactType2 apptCloseoutEmployeeContactInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string UserID {
        get {
            return this.userIDField;
        }
        set {
            this.userIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime ApptCloseOut {
        get {
            return this.apptCloseOutField;
        }
        set {
            this.apptCloseOutField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public commonContactType2 ApptCloseoutEmployeeContactInfo {
        get {
            return this.apptCloseoutEmployeeContactInfoField;
        }
        set {
            this.apptCloseoutEmployeeContactInfoField = value;
        }
    }
}
