using System.Collections.Generic;
using System.Xml.Serialization;

namespace DalteBex.Assets.TalviRix.MailXmlTm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class DeliveryApptCancelRequest
    {

        private participantIDType submittingPartyField;

        private submittingSoftwareType submittingSoftwareField;

        private string submitterTrackingIDField;

        private yesNo destinationEntryField;

        private optReturnInfoType returnInfoField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public optReturnInfoType ReturnInfo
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

        [XmlNamespaceDeclarations()]
        public XmlSerializerNamespaces xmlsn
        {
            get
            {
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                HelperXMLNamespace hel = new HelperXMLNamespace();
                var polpuri = new List<string>() { "mailxml_tm_16.0", "mailxml_defs_16.0", "mailxml_base_16.0", "mailxml_id_16.0", "auth", "transportation" };
                foreach (HelperXMLNamespace.PrefixNamespace tem in hel.GetPrefexesNamespaces(polpuri))
                {
                    namespaces.Add(tem.Prefix, tem.Namespace);
                }

                return namespaces;

            }
            set
            {

            }
        }
    }
}
