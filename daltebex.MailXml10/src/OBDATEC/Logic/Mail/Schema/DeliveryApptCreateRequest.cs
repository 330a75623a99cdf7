using System;
using System.Xml.Serialization;

namespace OBDATEC.Logic.Mail.Schema
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class DeliveryApptCreateRequest
    {
        private participantIDType submittingPartyField;
        private submittingSoftwareType submittingSoftwareField;
        private yesNo destinationEntryField;
        private object itemField;
        private detailInfoType[] detailInfoField;
        private trailerInfoType trailerInfoField;
        private consigneeFacilityType consigneeFacilityField;
        private string commentField;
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

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                var xlms = new System.Xml.Serialization.XmlSerializerNamespaces();

                var help = new HelperXMLNamespace();
                var list = new System.Collections.Generic.List<string>() { "mailxml_tm" };

                foreach (var item in help.GetPrefexesNamespaces(list))
                {
                    xlms.Add(item.Prefix, item.Namespace);
                }

                return xlms;
            }
            set
            {
            }
        }

        [XmlElement(Order = 0)]
        public participantIDType SubmittingParty
        {
            get { return submittingPartyField; }
            set { submittingPartyField = value; }
        }

        [XmlElement(Order = 1)]
        public submittingSoftwareType SubmittingSoftware
        {
            get { return submittingSoftwareField; }
            set { submittingSoftwareField = value; }
        }

        [XmlElement(Order = 2)]
        public yesNo DestinationEntry
        {
            get { return destinationEntryField; }
            set { destinationEntryField = value; }
        }

        [XmlElement("OneTimeAppt", typeof(oneTimeApptType), Order = 3)]
        [XmlElement("RecurringAppt", typeof(recurringApptType), Order = 3)]
        public object Item
        {
            get { return itemField; }
            set { itemField = value; }
        }

        [XmlElement("DetailInfo", Order = 4)]
        public detailInfoType[] DetailInfo
        {
            get { return detailInfoField; }
            set { detailInfoField = value; }
        }

        [XmlElement(Order = 5)]
        public trailerInfoType TrailerInfo
        {
            get { return trailerInfoField; }
            set { trailerInfoField = value; }
        }

        [XmlElement(Order = 6)]
        public consigneeFacilityType ConsigneeFacility
        {
            get { return consigneeFacilityField; }
            set { consigneeFacilityField = value; }
        }

        [XmlElement(Order = 7)]
        public string Comment
        {
            get { return commentField; }
            set { commentField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperApptRequestID
        {
            get { return shipperApptRequestIDField; }
            set { shipperApptRequestIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeApptID
        {
            get { return consigneeApptIDField; }
            set { consigneeApptIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerID
        {
            get { return schedulerIDField; }
            set { schedulerIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCorpID
        {
            get { return schedulerCorpIDField; }
            set { schedulerCorpIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string SchedulerCRID
        {
            get { return schedulerCRIDField; }
            set { schedulerCRIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ShipperMultiStopID
        {
            get { return shipperMultiStopIDField; }
            set { shipperMultiStopIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public string ConsigneeMultiStopID
        {
            get { return consigneeMultiStopIDField; }
            set { consigneeMultiStopIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType = "nonNegativeInteger")]
        public string ShipperStopNumber
        {
            get { return shipperStopNumberField; }
            set { shipperStopNumberField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public apptTypeType ApptType
        {
            get { return apptTypeField; }
            set { apptTypeField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
        public pickupOrDeliveryType PickupOrDelivery
        {
            get { return pickupOrDeliveryField; }
            set { pickupOrDeliveryField = value; }
        }

        [XmlIgnore]
        public bool PickupOrDeliverySpecified
        {
            get { return pickupOrDeliveryFieldSpecified; }
            set { pickupOrDeliveryFieldSpecified = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType = "positiveInteger")]
        public string PalletPositionCount
        {
            get { return palletPositionCountField; }
            set { palletPositionCountField = value; }
        }

        public class DeliveryApptCreateRequest_10
        {
            [XmlNamespaceDeclarations]
            public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
            {
                get
                {
                    var xlms = new System.Xml.Serialization.XmlSerializerNamespaces();

                    var help = new HelperXMLNamespace();
                    var list = new System.Collections.Generic.List<string>() { "auth", "transportation" };

                    foreach (var item in help.GetPrefexesNamespaces(list))
                    {
                        xlms.Add(item.Prefix, item.Namespace);
                    }

                    return xlms;
                }
                set
                {
                }
            }
        }
    }
}
