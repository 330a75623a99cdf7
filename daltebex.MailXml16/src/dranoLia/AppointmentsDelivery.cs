#pragma warning disable 1591

namespace dranoLia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
    public class DeliveryApptUpdateRequest_16
    {

        private AuthenticationInfoType authenticationInfoField;

        private DeliveryApptUpdateRequest deliveryApptUpdateRequestField;


        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
        public AuthenticationInfoType AuthenticationInfo
        {
            get
            {
                return this.authenticationInfoField;
            }
            set
            {
                this.authenticationInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order = 1)]
        public DeliveryApptUpdateRequest DeliveryApptUpdateRequest
        {
            get
            {
                return this.deliveryApptUpdateRequestField;
            }
            set
            {
                this.deliveryApptUpdateRequestField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class DeliveryApptUpdateRequest
    {

        private participantIDType submittingPartyField;

        private submittingSoftwareType submittingSoftwareField;

        private string submitterTrackingIDField;

        private yesNo destinationEntryField;

        private object itemField;

        private detailInfoType[] detailInfoField;

        private trailerInfoType trailerInfoField;

        private consigneeFacilityType consigneeFacilityField;

        private string commentField;

        private System.DateTime eTAField;

        private bool eTAFieldSpecified;

        private valueAddedServiceType valueAddedServiceField;

        private bool valueAddedServiceFieldSpecified;

        private returnInfoType returnInfoField;

        private string shipperApptRequestIDField;

        private string consigneeApptIDField;

        private string schedulerIDField;

        private string schedulerCorpIDField;

        private string schedulerCRIDField;

        private apptTypeType apptTypeField;

        private pickupOrDeliveryType pickupOrDeliveryField;

        private bool pickupOrDeliveryFieldSpecified;

        private string palletPositionCountField;

        private yesNo includesElectronicLoadField;

        private bool includesElectronicLoadFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public participantIDType SubmittingParty
        {
            get
            {
                return this.submittingPartyField;
            }
            set
            {
                this.submittingPartyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public submittingSoftwareType SubmittingSoftware
        {
            get
            {
                return this.submittingSoftwareField;
            }
            set
            {
                this.submittingSoftwareField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string SubmitterTrackingID
        {
            get
            {
                return this.submitterTrackingIDField;
            }
            set
            {
                this.submitterTrackingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public yesNo DestinationEntry
        {
            get
            {
                return this.destinationEntryField;
            }
            set
            {
                this.destinationEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType), Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType), Order = 4)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order = 5)]
        public detailInfoType[] DetailInfo
        {
            get
            {
                return this.detailInfoField;
            }
            set
            {
                this.detailInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public trailerInfoType TrailerInfo
        {
            get
            {
                return this.trailerInfoField;
            }
            set
            {
                this.trailerInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public consigneeFacilityType ConsigneeFacility
        {
            get
            {
                return this.consigneeFacilityField;
            }
            set
            {
                this.consigneeFacilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public System.DateTime ETA
        {
            get
            {
                return this.eTAField;
            }
            set
            {
                this.eTAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ETASpecified
        {
            get
            {
                return this.eTAFieldSpecified;
            }
            set
            {
                this.eTAFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public valueAddedServiceType ValueAddedService
        {
            get
            {
                return this.valueAddedServiceField;
            }
            set
            {
                this.valueAddedServiceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAddedServiceSpecified
        {
            get
            {
                return this.valueAddedServiceFieldSpecified;
            }
            set
            {
                this.valueAddedServiceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public returnInfoType ReturnInfo
        {
            get
            {
                return this.returnInfoField;
            }
            set
            {
                this.returnInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID
        {
            get
            {
                return this.shipperApptRequestIDField;
            }
            set
            {
                this.shipperApptRequestIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID
        {
            get
            {
                return this.consigneeApptIDField;
            }
            set
            {
                this.consigneeApptIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID
        {
            get
            {
                return this.schedulerIDField;
            }
            set
            {
                this.schedulerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID
        {
            get
            {
                return this.schedulerCorpIDField;
            }
            set
            {
                this.schedulerCorpIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID
        {
            get
            {
                return this.schedulerCRIDField;
            }
            set
            {
                this.schedulerCRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType ApptType
        {
            get
            {
                return this.apptTypeField;
            }
            set
            {
                this.apptTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public pickupOrDeliveryType PickupOrDelivery
        {
            get
            {
                return this.pickupOrDeliveryField;
            }
            set
            {
                this.pickupOrDeliveryField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupOrDeliverySpecified
        {
            get
            {
                return this.pickupOrDeliveryFieldSpecified;
            }
            set
            {
                this.pickupOrDeliveryFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "positiveInteger")]
        public string PalletPositionCount
        {
            get
            {
                return this.palletPositionCountField;
            }
            set
            {
                this.palletPositionCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public yesNo IncludesElectronicLoad
        {
            get
            {
                return this.includesElectronicLoadField;
            }
            set
            {
                this.includesElectronicLoadField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesElectronicLoadSpecified
        {
            get
            {
                return this.includesElectronicLoadFieldSpecified;
            }
            set
            {
                this.includesElectronicLoadFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                System.Xml.Serialization.XmlSerializerNamespaces tmpns = new System.Xml.Serialization.XmlSerializerNamespaces();

                HelperXMLNamespace oHXml = new HelperXMLNamespace();

                System.Collections.Generic.List<string> ns_prefex = new System.Collections.Generic.List<string>();
                ns_prefex.Add("mailxml_tm_16.0");
                ns_prefex.Add("mailxml_defs_16.0");
                ns_prefex.Add("mailxml_base_16.0");
                ns_prefex.Add("mailxml_id_16.0");
                ns_prefex.Add("auth");
                ns_prefex.Add("transportation");

                foreach (HelperXMLNamespace.PrefixNamespace item in oHXml.GetPrefexesNamespaces(ns_prefex))
                {
                    tmpns.Add(item.Prefix, item.Namespace);
                }

                return tmpns;
            }
            set
            {
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class DeliveryApptShellUpdateRequest
    {

        private participantIDType submittingPartyField;

        private submittingSoftwareType submittingSoftwareField;

        private string submitterTrackingIDField;

        private consigneeFacilityType consigneeFacilityField;

        private yesNo destinationEntryField;

        private mailClassType[] mailClassField;

        private object itemField;

        private trailerInfoType trailerInfoField;

        private string commentField;

        private valueAddedServiceType valueAddedServiceField;

        private bool valueAddedServiceFieldSpecified;

        private string shipperApptRequestIDField;

        private string consigneeApptIDField;

        private string schedulerIDField;

        private string schedulerCorpIDField;

        private string schedulerCRIDField;

        private string shipperMultiStopIDField;

        private string consigneeMultiStopIDField;

        private string shipperStopNumberField;

        private apptTypeType apptTypeField;

        private pickupOrDeliveryType pickupOrDeliveryField;

        private bool pickupOrDeliveryFieldSpecified;

        private string palletPositionCountField;

        private yesNo includesElectronicLoadField;

        private bool includesElectronicLoadFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public participantIDType SubmittingParty
        {
            get
            {
                return this.submittingPartyField;
            }
            set
            {
                this.submittingPartyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public submittingSoftwareType SubmittingSoftware
        {
            get
            {
                return this.submittingSoftwareField;
            }
            set
            {
                this.submittingSoftwareField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string SubmitterTrackingID
        {
            get
            {
                return this.submitterTrackingIDField;
            }
            set
            {
                this.submitterTrackingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public consigneeFacilityType ConsigneeFacility
        {
            get
            {
                return this.consigneeFacilityField;
            }
            set
            {
                this.consigneeFacilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public yesNo DestinationEntry
        {
            get
            {
                return this.destinationEntryField;
            }
            set
            {
                this.destinationEntryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MailClass", Order = 5)]
        public mailClassType[] MailClass
        {
            get
            {
                return this.mailClassField;
            }
            set
            {
                this.mailClassField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OneTimeAppt", typeof(oneTimeApptType), Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringAppt", typeof(recurringApptType), Order = 6)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public trailerInfoType TrailerInfo
        {
            get
            {
                return this.trailerInfoField;
            }
            set
            {
                this.trailerInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public valueAddedServiceType ValueAddedService
        {
            get
            {
                return this.valueAddedServiceField;
            }
            set
            {
                this.valueAddedServiceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueAddedServiceSpecified
        {
            get
            {
                return this.valueAddedServiceFieldSpecified;
            }
            set
            {
                this.valueAddedServiceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string ShipperApptRequestID
        {
            get
            {
                return this.shipperApptRequestIDField;
            }
            set
            {
                this.shipperApptRequestIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string ConsigneeApptID
        {
            get
            {
                return this.consigneeApptIDField;
            }
            set
            {
                this.consigneeApptIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string SchedulerID
        {
            get
            {
                return this.schedulerIDField;
            }
            set
            {
                this.schedulerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string SchedulerCorpID
        {
            get
            {
                return this.schedulerCorpIDField;
            }
            set
            {
                this.schedulerCorpIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string SchedulerCRID
        {
            get
            {
                return this.schedulerCRIDField;
            }
            set
            {
                this.schedulerCRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string ShipperMultiStopID
        {
            get
            {
                return this.shipperMultiStopIDField;
            }
            set
            {
                this.shipperMultiStopIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string ConsigneeMultiStopID
        {
            get
            {
                return this.consigneeMultiStopIDField;
            }
            set
            {
                this.consigneeMultiStopIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType = "nonNegativeInteger")]
        public string ShipperStopNumber
        {
            get
            {
                return this.shipperStopNumberField;
            }
            set
            {
                this.shipperStopNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public apptTypeType ApptType
        {
            get
            {
                return this.apptTypeField;
            }
            set
            {
                this.apptTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public pickupOrDeliveryType PickupOrDelivery
        {
            get
            {
                return this.pickupOrDeliveryField;
            }
            set
            {
                this.pickupOrDeliveryField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PickupOrDeliverySpecified
        {
            get
            {
                return this.pickupOrDeliveryFieldSpecified;
            }
            set
            {
                this.pickupOrDeliveryFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType = "positiveInteger")]
        public string PalletPositionCount
        {
            get
            {
                return this.palletPositionCountField;
            }
            set
            {
                this.palletPositionCountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public yesNo IncludesElectronicLoad
        {
            get
            {
                return this.includesElectronicLoadField;
            }
            set
            {
                this.includesElectronicLoadField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludesElectronicLoadSpecified
        {
            get
            {
                return this.includesElectronicLoadFieldSpecified;
            }
            set
            {
                this.includesElectronicLoadFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                System.Xml.Serialization.XmlSerializerNamespaces tmpns = new System.Xml.Serialization.XmlSerializerNamespaces();

                HelperXMLNamespace oHXml = new HelperXMLNamespace();

                System.Collections.Generic.List<string> ns_prefex = new System.Collections.Generic.List<string>();
                ns_prefex.Add("mailxml_tm_16.0");
                ns_prefex.Add("mailxml_defs_16.0");
                ns_prefex.Add("mailxml_base_16.0");
                ns_prefex.Add("mailxml_id_16.0");
                ns_prefex.Add("auth");
                ns_prefex.Add("transportation");

                foreach (HelperXMLNamespace.PrefixNamespace item in oHXml.GetPrefexesNamespaces(ns_prefex))
                {
                    tmpns.Add(item.Prefix, item.Namespace);
                }

                return tmpns;
            }
            set
            {
            }
        }
    }
}

#pragma warning restore 1591
