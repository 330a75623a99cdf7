namespace talviRix.Proxies {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptShellAcceptType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deliveryApptShellAcceptType2 {
        private consigneeFacilityType2 consigneeFacilityField;
        private object itemField;
        private trailerInfoType2 trailerInfoField;
        private yesNo2 destinationEntryField;
        private mailClassType2[] mailClassField;
        private returnInfoType2 returnInfoField;
        private string shipperApptRequestIDField;
        private string consigneeApptIDField;
        private string schedulerIDField;
        private string schedulerCorpIDField;
        private string schedulerCRIDField;
        private string shipperMultiStopIDField;
        private string consigneeMultiStopIDField;
        private string shipperStopNumberField;
        private apptTypeType2 apptTypeField;
        private pickupOrDeliveryType2 pickupOrDeliveryField;
        private bool pickupOrDeliveryFieldSpecified;
        private string palletPositionCountField;
        private yesNo2 includesElectronicLoadField;
        private bool includesElectronicLoadFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public consigneeFacilityType2 ConsigneeFacility {
            get {
                return this.consigneeFacilityField;
            }
            set {
                this.consigneeFacilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType2), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType2), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public trailerInfoType2 TrailerInfo {
            get {
                return this.trailerInfoField;
            }
            set {
                this.trailerInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public yesNo2 DestinationEntry {
            get {
                return this.destinationEntryField;
            }
            set {
                this.destinationEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order=4)]
        public mailClassType2[] MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public returnInfoType2 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public string ShipperApptRequestID {
            get {
                return this.shipperApptRequestIDField;
            }
            set {
                this.shipperApptRequestIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public string ConsigneeApptID {
            get {
                return this.consigneeApptIDField;
            }
            set {
                this.consigneeApptIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public string SchedulerID {
            get {
                return this.schedulerIDField;
            }
            set {
                this.schedulerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public string SchedulerCorpID {
            get {
                return this.schedulerCorpIDField;
            }
            set {
                this.schedulerCorpIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public string SchedulerCRID {
            get {
                return this.schedulerCRIDField;
            }
            set {
                this.schedulerCRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public string ShipperMultiStopID {
            get {
                return this.shipperMultiStopIDField;
            }
            set {
                this.shipperMultiStopIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public string ConsigneeMultiStopID {
            get {
                return this.consigneeMultiStopIDField;
            }
            set {
                this.consigneeMultiStopIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs", DataType="nonNegativeInteger")]
        public string ShipperStopNumber {
            get {
                return this.shipperStopNumberField;
            }
            set {
                this.shipperStopNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public pickupOrDeliveryType2 PickupOrDelivery {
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs", DataType="positiveInteger")]
        public string PalletPositionCount {
            get {
                return this.palletPositionCountField;
            }
            set {
                this.palletPositionCountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
        public yesNo2 IncludesElectronicLoad {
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptShellCancelResponseType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deliveryApptShellCancelResponseType2 {
        private string submitterTrackingIDField;
        private string trackingIDField;
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelAccept", typeof(deliveryApptShellCancelResponseTypeDeliveryApptCancelAccept2), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelReject", typeof(deliveryApptShellCancelResponseTypeDeliveryApptCancelReject2), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="availableHourType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class availableHourType2 {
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="availableSlotType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class availableSlotType2 {
        private mailClassType2[] mailClassField;
        private yesNo2 perishableField;
        private bool perishableFieldSpecified;
        private availableHourType2[] availableHoursField;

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
        public yesNo2 Perishable {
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
        public availableHourType2[] AvailableHours {
            get {
                return this.availableHoursField;
            }
            set {
                this.availableHoursField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="slotAvailabilityType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class slotAvailabilityType2 {
        private apptTypeType2 apptTypeField;
        private mailClassType2[] mailClassField;
        private yesNo2 perishableField;
        private bool perishableFieldSpecified;
        private System.DateTime apptStartTimeField;
        private System.DateTime apptEndTimeField;
        private yesNo2 applyTiersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public apptTypeType2 ApptType {
            get {
                return this.apptTypeField;
            }
            set {
                this.apptTypeField = value;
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
        public yesNo2 Perishable {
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
        public yesNo2 ApplyTiers {
            get {
                return this.applyTiersField;
            }
            set {
                this.applyTiersField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveRejectType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deliveryApptContentRemoveRejectType2 {
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("ContentID", typeof(contentIDType2), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(basicReturnInfoType2), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="contentIDType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_defs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class contentIDType2 {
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

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="deliveryApptContentRemoveAcceptType", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deliveryApptContentRemoveAcceptType2 {
        private contentIDType2[] contentIDField;

        [System.Xml.Serialization.XmlElementAttribute("ContentID", Order=0)]
        public contentIDType2[] ContentID {
            get {
                return this.contentIDField;
            }
            set {
                this.contentIDField = value;
            }
        }
    }
}
