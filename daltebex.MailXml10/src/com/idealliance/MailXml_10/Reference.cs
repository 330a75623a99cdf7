namespace com.idealliance.MailXml_10 {
    using System.ServiceModel;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptCloseoutResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class apptCloseoutResponseType2 {
        
        private string trackingIDField;
        
        private apptInfoType2 apptInfoField;
        
        private containerInductionInfoType1 containerInductionInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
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
        public apptInfoType2 ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public containerInductionInfoType1 ContainerInductionInfo {
            get {
                return this.containerInductionInfoField;
            }
            set {
                this.containerInductionInfoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockUnscheduledGoodsType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class apptBlockUnscheduledGoodsType2 {
        
        private mailClassType1[] mailClassField;
        
        private consigneeFacilityType1 actualConsigneeFacilityField;
        
        private System.DateTime actualTruckArrivalField;
        
        private bool actualTruckArrivalFieldSpecified;
        
        private System.DateTime startTheClockDateField;
        
        private bool startTheClockDateFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptStatusType1 apptStatusField;
        
        private closeoutIrregularitiesType1[] irregularitiesField;
        
        private closeoutResolutionType1[] resolutionField;
        
        private actualBedloadType1[] actualBedloadField;
        
        private string actualTotalPalletCountField;
        
        private actualPalletType1[] actualPalletCountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
        public mailClassType1[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public consigneeFacilityType1 ActualConsigneeFacility {
            get {
                return this.actualConsigneeFacilityField;
            }
            set {
                this.actualConsigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ActualTruckArrival {
            get {
                return this.actualTruckArrivalField;
            }
            set {
                this.actualTruckArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualTruckArrivalSpecified {
            get {
                return this.actualTruckArrivalFieldSpecified;
            }
            set {
                this.actualTruckArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime StartTheClockDate {
            get {
                return this.startTheClockDateField;
            }
            set {
                this.startTheClockDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTheClockDateSpecified {
            get {
                return this.startTheClockDateFieldSpecified;
            }
            set {
                this.startTheClockDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ActualStartUnload {
            get {
                return this.actualStartUnloadField;
            }
            set {
                this.actualStartUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualStartUnloadSpecified {
            get {
                return this.actualStartUnloadFieldSpecified;
            }
            set {
                this.actualStartUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ActualEndUnload {
            get {
                return this.actualEndUnloadField;
            }
            set {
                this.actualEndUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndUnloadSpecified {
            get {
                return this.actualEndUnloadFieldSpecified;
            }
            set {
                this.actualEndUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public apptStatusType1 ApptStatus {
            get {
                return this.apptStatusField;
            }
            set {
                this.apptStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=7)]
        public closeoutIrregularitiesType1[] Irregularities {
            get {
                return this.irregularitiesField;
            }
            set {
                this.irregularitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=8)]
        public closeoutResolutionType1[] Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=9)]
        public actualBedloadType1[] ActualBedload {
            get {
                return this.actualBedloadField;
            }
            set {
                this.actualBedloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
        public string ActualTotalPalletCount {
            get {
                return this.actualTotalPalletCountField;
            }
            set {
                this.actualTotalPalletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=11)]
        public actualPalletType1[] ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="actualBedloadType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public partial class actualBedloadType1 {
        
        private string itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private palletHandlingUnitType1 handlingUnitField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletHandlingUnitType1 HandlingUnit {
            get {
                return this.handlingUnitField;
            }
            set {
                this.handlingUnitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="actualPalletType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public partial class actualPalletType1 {
        
        private string actualPalletCountField;
        
        private palletHandlingUnitType1 handlingUnitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletHandlingUnitType1 HandlingUnit {
            get {
                return this.handlingUnitField;
            }
            set {
                this.handlingUnitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="eFileSamplingTimeType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class eFileSamplingTimeType2 {
        
        private string eFileNumberField;
        
        private System.DateTime eFileSamplingTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EFileSamplingTime {
            get {
                return this.eFileSamplingTimeField;
            }
            set {
                this.eFileSamplingTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsClosedBySVType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public partial class uspsClosedBySVType1 {
        
        private string autoScanField;
        
        private string manualScanField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string AutoScan {
            get {
                return this.autoScanField;
            }
            set {
                this.autoScanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string ManualScan {
            get {
                return this.manualScanField;
            }
            set {
                this.manualScanField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="uspsDetailType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs")]
    public partial class uspsDetailType1 {
        
        private string[] uSPSMultiApptIDField;
        
        private uspsClosedBySVType1 uSPSClosedBySVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("USPSMultiApptID", Order=0)]
        public string[] USPSMultiApptID {
            get {
                return this.uSPSMultiApptIDField;
            }
            set {
                this.uSPSMultiApptIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uspsClosedBySVType1 USPSClosedBySV {
            get {
                return this.uSPSClosedBySVField;
            }
            set {
                this.uSPSClosedBySVField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockGoodsType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public partial class apptBlockGoodsType2 {
        
        private mailClassType1[] mailClassField;
        
        private consigneeFacilityType1 scheduledConsigneeFacilityField;
        
        private consigneeFacilityType1 actualConsigneeFacilityField;
        
        private System.DateTime scheduledApptField;
        
        private System.DateTime actualTruckArrivalField;
        
        private bool actualTruckArrivalFieldSpecified;
        
        private System.DateTime startTheClockDateField;
        
        private bool startTheClockDateFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptStatusType1 apptStatusField;
        
        private apptMethodType1 apptMethodField;
        
        private uspsDetailType1 uSPSDetailField;
        
        private verificationLocationType1 verificationLocationField;
        
        private bool verificationLocationFieldSpecified;
        
        private transportationMethodType1 transportationMethodField;
        
        private bool transportationMethodFieldSpecified;
        
        private string actualTotalPalletCountField;
        
        private actualPalletType1[] actualPalletCountField;
        
        private object[] itemsField;
        
        private closeoutIrregularitiesType1[] irregularitiesField;
        
        private closeoutResolutionType1[] resolutionField;
        
        private actualBedloadType1[] actualBedloadField;
        
        private exemptionCodeType1[] exemptionCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
        public mailClassType1[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public consigneeFacilityType1 ScheduledConsigneeFacility {
            get {
                return this.scheduledConsigneeFacilityField;
            }
            set {
                this.scheduledConsigneeFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType1 ActualConsigneeFacility {
            get {
                return this.actualConsigneeFacilityField;
            }
            set {
                this.actualConsigneeFacilityField = value;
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
        public System.DateTime ActualTruckArrival {
            get {
                return this.actualTruckArrivalField;
            }
            set {
                this.actualTruckArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualTruckArrivalSpecified {
            get {
                return this.actualTruckArrivalFieldSpecified;
            }
            set {
                this.actualTruckArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime StartTheClockDate {
            get {
                return this.startTheClockDateField;
            }
            set {
                this.startTheClockDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTheClockDateSpecified {
            get {
                return this.startTheClockDateFieldSpecified;
            }
            set {
                this.startTheClockDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ActualStartUnload {
            get {
                return this.actualStartUnloadField;
            }
            set {
                this.actualStartUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualStartUnloadSpecified {
            get {
                return this.actualStartUnloadFieldSpecified;
            }
            set {
                this.actualStartUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime ActualEndUnload {
            get {
                return this.actualEndUnloadField;
            }
            set {
                this.actualEndUnloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndUnloadSpecified {
            get {
                return this.actualEndUnloadFieldSpecified;
            }
            set {
                this.actualEndUnloadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public apptStatusType1 ApptStatus {
            get {
                return this.apptStatusField;
            }
            set {
                this.apptStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public apptMethodType1 ApptMethod {
            get {
                return this.apptMethodField;
            }
            set {
                this.apptMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public uspsDetailType1 USPSDetail {
            get {
                return this.uSPSDetailField;
            }
            set {
                this.uSPSDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public verificationLocationType1 VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationLocationSpecified {
            get {
                return this.verificationLocationFieldSpecified;
            }
            set {
                this.verificationLocationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public transportationMethodType1 TransportationMethod {
            get {
                return this.transportationMethodField;
            }
            set {
                this.transportationMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransportationMethodSpecified {
            get {
                return this.transportationMethodFieldSpecified;
            }
            set {
                this.transportationMethodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=13)]
        public string ActualTotalPalletCount {
            get {
                return this.actualTotalPalletCountField;
            }
            set {
                this.actualTotalPalletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=14)]
        public actualPalletType1[] ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EFileSamplingTime", typeof(eFileSamplingTimeType2), Order=15)]
        [System.Xml.Serialization.XmlElementAttribute("EvsSamplingTime", typeof(System.DateTime), Order=15)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=16)]
        public closeoutIrregularitiesType1[] Irregularities {
            get {
                return this.irregularitiesField;
            }
            set {
                this.irregularitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=17)]
        public closeoutResolutionType1[] Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=18)]
        public actualBedloadType1[] ActualBedload {
            get {
                return this.actualBedloadField;
            }
            set {
                this.actualBedloadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExemptionCode", Order=19)]
        public exemptionCodeType1[] ExemptionCode {
            get {
                return this.exemptionCodeField;
            }
            set {
                this.exemptionCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="messageResponseRetrievalResponseType", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml")]
    public partial class messageResponseRetrievalResponseType1 {
        
        private object itemField;
        
        private string trackingIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError1), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(messageResponseRetrievalResponseTypeQueryResults1), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml")]
    public partial class messageResponseRetrievalResponseTypeQueryResults1 {
        
        private object itemField;
        
        private basicReturnInfoType1 returnInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ComponentQueryResponse", typeof(ComponentQueryResponse), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ComponentUpdateResponse", typeof(ComponentUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerStatusQueryResponse", typeof(ContainerStatusQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerUpdateResponse", typeof(ContainerUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse2), Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse1), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
}
