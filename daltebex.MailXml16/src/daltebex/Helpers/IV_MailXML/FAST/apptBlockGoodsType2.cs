namespace daltebex.Helpers.IV_MailXML.FAST {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockGoodsType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class apptBlockGoodsType2 {
        private yesNo2 destinationEntryField;
        
        private mailClassType2[] mailClassField;
        
        private consigneeFacilityType2 scheduledConsigneeFacilityField;
        
        private consigneeFacilityType2 actualConsigneeFacilityField;
        
        private System.DateTime scheduledApptField;
        
        private System.DateTime actualTruckArrivalField;
        
        private bool actualTruckArrivalFieldSpecified;
        
        private System.DateTime startTheClockDateField;
        
        private bool startTheClockDateFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptStatusType2 apptStatusField;
        
        private string[] containerIDField;
        
        private mailXMLContainerType2[] containerTypeField;
        
        private string[] itemsField;
        
        private ItemsChoiceType16[] itemsElementNameField;
        
        private apptMethodType2 apptMethodField;
        
        private uspsDetailType2 uSPSDetailField;
        
        private verificationLocationType2 verificationLocationField;
        
        private bool verificationLocationFieldSpecified;
        
        private transportationMethodType2 transportationMethodField;
        
        private bool transportationMethodFieldSpecified;
        
        private string actualTotalPalletCountField;
        
        private actualPalletType2[] actualPalletCountField;
        
        private object[] items1Field;
        
        private closeoutIrregularitiesType2[] irregularitiesField;
        
        private closeoutResolutionType2[] resolutionField;
        
        private actualBedloadType2[] actualBedloadField;
        
        private exemptionCodeType2[] exemptionCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public yesNo2 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=1)]
        public mailClassType2[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public consigneeFacilityType2 ScheduledConsigneeFacility {
            get {
                return this.scheduledConsigneeFacilityField;
            }
            set {
                this.scheduledConsigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public consigneeFacilityType2 ActualConsigneeFacility {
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
        public apptStatusType2 ApptStatus {
            get {
                return this.apptStatusField;
            }
            set {
                this.apptStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerID", Order=10)]
        public string[] ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContainerType", Order=11)]
        public mailXMLContainerType2[] ContainerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IMcb", typeof(string), Order=12)]
        [System.Xml.Serialization.XmlElementAttribute("IMpb", typeof(string), Order=12)]
        [System.Xml.Serialization.XmlElementAttribute("IMtb", typeof(string), Order=12)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=13)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType16[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public apptMethodType2 ApptMethod {
            get {
                return this.apptMethodField;
            }
            set {
                this.apptMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public uspsDetailType2 USPSDetail {
            get {
                return this.uSPSDetailField;
            }
            set {
                this.uSPSDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public verificationLocationType2 VerificationLocation {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public transportationMethodType2 TransportationMethod {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=18)]
        public string ActualTotalPalletCount {
            get {
                return this.actualTotalPalletCountField;
            }
            set {
                this.actualTotalPalletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ActualPalletCount", Order=19)]
        public actualPalletType2[] ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EFileSamplingTime", typeof(eFileSamplingTimeType2), Order=20)]
        [System.Xml.Serialization.XmlElementAttribute("EvsSamplingTime", typeof(System.DateTime), Order=20)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=21)]
        public closeoutIrregularitiesType2[] Irregularities {
            get {
                return this.irregularitiesField;
            }
            set {
                this.irregularitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=22)]
        public closeoutResolutionType2[] Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=23)]
        public actualBedloadType2[] ActualBedload {
            get {
                return this.actualBedloadField;
            }
            set {
                this.actualBedloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExemptionCode", Order=24)]
        public exemptionCodeType2[] ExemptionCode {
            get {
                return this.exemptionCodeField;
            }
            set {
                this.exemptionCodeField = value;
            }
        }
    }
}
