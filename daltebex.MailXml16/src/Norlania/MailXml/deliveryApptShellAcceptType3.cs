namespace Norlania.MailXml {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptShellAcceptType", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public class deliveryApptShellAcceptType3 {
        
        private consigneeFacilityType3 consigneeFacilityField;
        
        private object itemField;
        
        private trailerInfoType3 trailerInfoField;
        
        private yesNo3 destinationEntryField;
        
        private mailClassType3[] mailClassField;
        
        private returnInfoType3 returnInfoField;
        
        private string shipperApptRequestIDField;
        
        private string consigneeApptIDField;
        
        private string schedulerIDField;
        
        private string schedulerCorpIDField;
        
        private string schedulerCRIDField;
        
        private string shipperMultiStopIDField;
        
        private string consigneeMultiStopIDField;
        
        private string shipperStopNumberField;
        
        private apptTypeType3 apptTypeField;
        
        private pickupOrDeliveryType3 pickupOrDeliveryField;
        
        private bool pickupOrDeliveryFieldSpecified;
        
        private string palletPositionCountField;

        private yesNo3 includesElectronicLoadField;
        
        private bool includesElectronicLoadFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType3 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType3), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType3), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public trailerInfoType3 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo3 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=4)]
        public mailClassType3[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public returnInfoType3 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public apptTypeType3 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public pickupOrDeliveryType3 PickupOrDelivery {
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs", DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_defs")]
        public yesNo3 IncludesElectronicLoad {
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
}
