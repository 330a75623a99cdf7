namespace daltebex.Helpers.MailXml16 {
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class apptCloseoutResponseType {
        
        private string trackingIDField;
        
        private apptInfoType apptInfoField;
        
        private containerInductionInfoType containerInductionInfoField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public apptInfoType ApptInfo {
            get {
                return this.apptInfoField;
            }
            set {
                this.apptInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public containerInductionInfoType ContainerInductionInfo {
            get {
                return this.containerInductionInfoField;
            }
            set {
                this.containerInductionInfoField = value;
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class apptBlockUnscheduledGoodsType {
        
        private mailClassType[] mailClassField;
        
        private consigneeFacilityType actualConsigneeFacilityField;
        
        private System.DateTime actualTruckArrivalField;
        
        private bool actualTruckArrivalFieldSpecified;
        
        private System.DateTime startTheClockDateField;
        
        private bool startTheClockDateFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptStatusType apptStatusField;
        
        private closeoutIrregularitiesType[] irregularitiesField;
        
        private closeoutResolutionType[] resolutionField;
        
        private actualBedloadType[] actualBedloadField;
        
        private string actualTotalPalletCountField;
        
        private actualPalletType[] actualPalletCountField;
        
        private valueAddedServiceType valueAddedServiceField;
        
        private bool valueAddedServiceFieldSpecified;
        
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
        public consigneeFacilityType ActualConsigneeFacility {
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
        public apptStatusType ApptStatus {
            get {
                return this.apptStatusField;
            }
            set {
                this.apptStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=7)]
        public closeoutIrregularitiesType[] Irregularities {
            get {
                return this.irregularitiesField;
            }
            set {
                this.irregularitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=8)]
        public closeoutResolutionType[] Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=9)]
        public actualBedloadType[] ActualBedload {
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
        public actualPalletType[] ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public valueAddedServiceType ValueAddedService {
            get {
                return this.valueAddedServiceField;
            }
            set {
                this.valueAddedServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAddedServiceSpecified {
            get {
                return this.valueAddedServiceFieldSpecified;
            }
            set {
                this.valueAddedServiceFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class actualBedloadType {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private palletHandlingUnitType handlingUnitField;
        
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
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletHandlingUnitType HandlingUnit {
            get {
                return this.handlingUnitField;
            }
            set {
                this.handlingUnitField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class actualPalletType {
        
        private string actualPalletCountField;
        
        private palletHandlingUnitType handlingUnitField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public palletHandlingUnitType HandlingUnit {
            get {
                return this.handlingUnitField;
            }
            set {
                this.handlingUnitField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class eFileSamplingTimeType {
        
        private string eFileNumberField;
        
        private System.DateTime eFileSamplingTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EFileNumber {
            get {
                return this.eFileNumberField;
            }
            set {
                this.eFileNumberField = value;
            }
        }
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class uspsClosedBySVType {
        
        private string autoScanField;
        
        private string manualScanField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string AutoScan {
            get {
                return this.autoScanField;
            }
            set {
                this.autoScanField = value;
            }
        }
        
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class uspsDetailType {
        
        private string[] uSPSMultiApptIDField;
        
        private uspsClosedBySVType uSPSClosedBySVField;
        
        [System.Xml.Serialization.XmlElementAttribute("USPSMultiApptID", Order=0)]
        public string[] USPSMultiApptID {
            get {
                return this.uSPSMultiApptIDField;
            }
            set {
                this.uSPSMultiApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uspsClosedBySVType USPSClosedBySV {
            get {
                return this.uSPSClosedBySVField;
            }
            set {
                this.uSPSClosedBySVField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class apptBlockGoodsType {
        
        private yesNo destinationEntryField;
        
        private mailClassType[] mailClassField;
        
        private consigneeFacilityType scheduledConsigneeFacilityField;
        
        private consigneeFacilityType actualConsigneeFacilityField;
        
        private System.DateTime scheduledApptField;
        
        private System.DateTime actualTruckArrivalField;
        
        private bool actualTruckArrivalFieldSpecified;
        
        private System.DateTime startTheClockDateField;
        
        private bool startTheClockDateFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptStatusType apptStatusField;
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string[] containerIDField;
        
        private mailXMLContainerType[] containerTypeField;

        private string[] items1Field;

        private Items1ChoiceType[] items1ElementNameField;
        
        private apptMethodType apptMethodField;
        
        private uspsDetailType uSPSDetailField;
        
        private verificationLocationType verificationLocationField;
        
        private bool verificationLocationFieldSpecified;
        
        private transportationMethodType transportationMethodField;
        
        private bool transportationMethodFieldSpecified;
        
        private string actualTotalPalletCountField;
        
        private actualPalletType[] actualPalletCountField;

        private object[] items2Field;

        private closeoutIrregularitiesType[] irregularitiesField;
        
        private closeoutResolutionType[] resolutionField;
        
        private actualBedloadType[] actualBedloadField;
        
        private exemptionCodeType[] exemptionCodeField;
        
        private valueAddedServiceType valueAddedServiceField;
        
        private bool valueAddedServiceFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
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
        public consigneeFacilityType ScheduledConsigneeFacility {
            get {
                return this.scheduledConsigneeFacilityField;
            }
            set {
                this.scheduledConsigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType ActualConsigneeFacility {
            get {
                return this.actualConsigneeFacilityField;
            }
            set {
                this.actualConsigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime ScheduledAppt {
            get {
                return this.scheduledApptField;
            }
            set {
                this.scheduledApptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=6)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public apptStatusType ApptStatus {
            get {
                return this.apptStatusField;
            }
            set {
                this.apptStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerCount", typeof(string), Order=10)]
        [System.Xml.Serialization.XmlElementAttribute("ContainerErrorDescription", typeof(string), Order=10)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=11)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", Order=12)]
        public string[] ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerType", Order=13)]
        public mailXMLContainerType[] ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string), Order=14)]
        [System.Xml.Serialization.XmlElementAttribute("IMpb", typeof(string), Order=14)]
        [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string), Order=14)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName", Order=15)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType[] Items1ElementName {
            get {
                return this.items1ElementNameField;
            }
            set {
                this.items1ElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public apptMethodType ApptMethod {
            get {
                return this.apptMethodField;
            }
            set {
                this.apptMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public uspsDetailType USPSDetail {
            get {
                return this.uSPSDetailField;
            }
            set {
                this.uSPSDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public verificationLocationType VerificationLocation {
            get {
                return this.verificationLocationField;
            }
            set {
                this.verificationLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationLocationSpecified {
            get {
                return this.verificationLocationFieldSpecified;
            }
            set {
                this.verificationLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public transportationMethodType TransportationMethod {
            get {
                return this.transportationMethodField;
            }
            set {
                this.transportationMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransportationMethodSpecified {
            get {
                return this.transportationMethodFieldSpecified;
            }
            set {
                this.transportationMethodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=20)]
        public string ActualTotalPalletCount {
            get {
                return this.actualTotalPalletCountField;
            }
            set {
                this.actualTotalPalletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=21)]
        public actualPalletType[] ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EFileSamplingTime", typeof(eFileSamplingTimeType), Order=22)]
        [System.Xml.Serialization.XmlElementAttribute("EvsSamplingTime", typeof(System.DateTime), Order=22)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=23)]
        public closeoutIrregularitiesType[] Irregularities {
            get {
                return this.irregularitiesField;
            }
            set {
                this.irregularitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=24)]
        public closeoutResolutionType[] Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=25)]
        public actualBedloadType[] ActualBedload {
            get {
                return this.actualBedloadField;
            }
            set {
                this.actualBedloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExemptionCode", Order=26)]
        public exemptionCodeType[] ExemptionCode {
            get {
                return this.exemptionCodeField;
            }
            set {
                this.exemptionCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public valueAddedServiceType ValueAddedService {
            get {
                return this.valueAddedServiceField;
            }
            set {
                this.valueAddedServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAddedServiceSpecified {
            get {
                return this.valueAddedServiceFieldSpecified;
            }
            set {
                this.valueAddedServiceFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public class messageResponseRetrievalResponseType {
        
        private object itemField;
        
        private string trackingIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(messageResponseRetrievalResponseTypeQueryResults), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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
}
