#pragma warning disable 1591

namespace brivoNix.DranoLia {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="queryErrorType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="csaDispatchType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class csaDispatchType2 {
        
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
        
        private PackageServicesType packageServicesSubClassField;
        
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
        public PackageServicesType PackageServicesSubClass {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="csaInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class csaInfoType2 {
        
        private csaDispatchType2[] cSADispatchField;
        
        private basicReturnInfoType1 returnInfoField;
        
        private System.DateTime cSAEffectiveDateField;
        
        private bool cSAEffectiveDateFieldSpecified;
        
        private csaStatusType1 cSAStatusField;
        
        private bool cSAStatusFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CSADispatch", Order=0)]
        public csaDispatchType2[] CSADispatch {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="containerStatusInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class containerStatusInfoType2 {
        
        private string uniqueContainerBarcodeField;
        
        private consigneeFacilityType1 consigneeFacilityField;
        
        private containerStatusType1 containerStatusField;
        
        private returnInfoType1 returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UniqueContainerBarcode {
            get {
                return this.uniqueContainerBarcodeField;
            }
            set {
                this.uniqueContainerBarcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public consigneeFacilityType1 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public containerStatusType1 ContainerStatus {
            get {
                return this.containerStatusField;
            }
            set {
                this.containerStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public returnInfoType1 ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class componentPeriodicalAdpercentType {
        
        private fullComponentType componentField;
        
        private double componentPeriodicalAdPercentField;
        
        private componentPeriodicalAdpercentTypeComponentPeriodicalAdPercentStatus componentPeriodicalAdPercentStatusField;
        
        private double componentPeriodicalAdPercentBasisField;
        
        private bool componentPeriodicalAdPercentBasisFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fullComponentType Component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double ComponentPeriodicalAdPercent {
            get {
                return this.componentPeriodicalAdPercentField;
            }
            set {
                this.componentPeriodicalAdPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public componentPeriodicalAdpercentTypeComponentPeriodicalAdPercentStatus ComponentPeriodicalAdPercentStatus {
            get {
                return this.componentPeriodicalAdPercentStatusField;
            }
            set {
                this.componentPeriodicalAdPercentStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double ComponentPeriodicalAdPercentBasis {
            get {
                return this.componentPeriodicalAdPercentBasisField;
            }
            set {
                this.componentPeriodicalAdPercentBasisField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class fullComponentType {
        
        private string userLicenseCodeField;
        
        private string maildatJobIDField;
        
        private string componentIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserLicenseCode {
            get {
                return this.userLicenseCodeField;
            }
            set {
                this.userLicenseCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MaildatJobID {
            get {
                return this.maildatJobIDField;
            }
            set {
                this.maildatJobIDField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class componentWeightUpdateType {
        
        private fullComponentType componentField;
        
        private double componentWeightField;
        
        private componentWeightUpdateTypeComponentWeightSource componentWeightSourceField;
        
        private componentWeightUpdateTypeComponentWeightStatus componentWeightStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fullComponentType Component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double ComponentWeight {
            get {
                return this.componentWeightField;
            }
            set {
                this.componentWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public componentWeightUpdateTypeComponentWeightSource ComponentWeightSource {
            get {
                return this.componentWeightSourceField;
            }
            set {
                this.componentWeightSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public componentWeightUpdateTypeComponentWeightStatus ComponentWeightStatus {
            get {
                return this.componentWeightStatusField;
            }
            set {
                this.componentWeightStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutNotAvailableResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class apptCloseoutNotAvailableResponseType2 {
        
        private string[] itemsField;
        
        private ItemsChoiceType18[] itemsElementNameField;
        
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
        public ItemsChoiceType18[] ItemsElementName {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="containerInductionInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="inductionProblemType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class inductionProblemType2 {
        
        private byte problemIDField;
        
        private string problemDescriptionField;
        
        private string problemTypeField;
        
        private string problemCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public byte ProblemID {
            get {
                return this.problemIDField;
            }
            set {
                this.problemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProblemDescription {
            get {
                return this.problemDescriptionField;
            }
            set {
                this.problemDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ProblemType {
            get {
                return this.problemTypeField;
            }
            set {
                this.problemTypeField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutDetailType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class apptCloseoutDetailType2 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptInfoType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public class apptInfoType2 {
        
        private string apptConsigneeIDField;
        
        private apptStateType1 apptStateField;
        
        private System.DateTime scheduledApptField;
        
        private System.DateTime actualTruckArrivalField;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptCloseoutDetailType2 apptCloseOutDetailField;
        
        private inductionProblemType2[] inductionProblemField;
        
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
        public apptCloseoutDetailType2 ApptCloseOutDetail {
            get {
                return this.apptCloseOutDetailField;
            }
            set {
                this.apptCloseOutDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InductionProblem", Order=7)]
        public inductionProblemType2[] InductionProblem {
            get {
                return this.inductionProblemField;
            }
            set {
                this.inductionProblemField = value;
            }
        }
    }
}

#pragma warning restore 1591
