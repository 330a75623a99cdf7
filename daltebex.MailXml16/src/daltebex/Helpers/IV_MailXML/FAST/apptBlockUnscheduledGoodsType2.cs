namespace daltebex.Helpers.IV_MailXML.FAST {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="apptBlockUnscheduledGoodsType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public partial class apptBlockUnscheduledGoodsType2 {
        private mailClassType2[] mailClassField;
        
        private consigneeFacilityType2 actualConsigneeFacilityField;
        
        private System.DateTime actualTruckArrivalField;
        
        private bool actualTruckArrivalFieldSpecified;
        
        private System.DateTime startTheClockDateField;
        
        private bool startTheClockDateFieldSpecified;
        
        private System.DateTime actualStartUnloadField;
        
        private bool actualStartUnloadFieldSpecified;
        
        private System.DateTime actualEndUnloadField;
        
        private bool actualEndUnloadFieldSpecified;
        
        private apptStatusType2 apptStatusField;
        
        private closeoutIrregularitiesType2[] irregularitiesField;
        
        private closeoutResolutionType2[] resolutionField;
        
        private actualBedloadType2[] actualBedloadField;
        
        private string actualTotalPalletCountField;
        
        private actualPalletType2[] actualPalletCountField;
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=0)]
        public mailClassType2[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public consigneeFacilityType2 ActualConsigneeFacility {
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
        public apptStatusType2 ApptStatus {
            get {
                return this.apptStatusField;
            }
            set {
                this.apptStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Irregularities", Order=7)]
        public closeoutIrregularitiesType2[] Irregularities {
            get {
                return this.irregularitiesField;
            }
            set {
                this.irregularitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Resolution", Order=8)]
        public closeoutResolutionType2[] Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ActualBedload", Order=9)]
        public actualBedloadType2[] ActualBedload {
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
        public actualPalletType2[] ActualPalletCount {
            get {
                return this.actualPalletCountField;
            }
            set {
                this.actualPalletCountField = value;
            }
        }
    }
}
