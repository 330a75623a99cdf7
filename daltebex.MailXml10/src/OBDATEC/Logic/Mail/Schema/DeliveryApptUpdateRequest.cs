using System;
using System.Xml.Serialization;

namespace OBDATEC.Logic.Mail.Schema
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public class DeliveryApptUpdateRequest
    {
        private participantIDType submittingPartyField;
        private submittingSoftwareType submittingSoftwareField;
        private yesNo destinationEntryField;
        private object itemField;
        private detailInfoType[] detailInfoField;
        private trailerInfoType trailerInfoField;
        private consigneeFacilityType consigneeFacilityField;
        private string commentField;
        private DateTime eTAField;
        private bool eTAFieldSpecified;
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

        [XmlNamespaceDeclarations]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                var xlms = new System.Xml.Serialization.XmlSerializerNamespaces();

                var help = new HelperXMLNamespace();
                var list = new System.Collections.Generic.List<string>() { "mailxml_tm", "mailxml_defs" };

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

        [XmlElement(Order = 8)]
        public DateTime ETA
        {
            get { return eTAField; }
            set { eTAField = value; }
        }

        [XmlIgnore]
        public bool ETASpecified
        {
            get { return eTAFieldSpecified; }
            set { eTAFieldSpecified = value; }
        }

        [XmlElement(Order = 9)]
        public returnInfoType ReturnInfo
        {
            get { return returnInfoField; }
            set { returnInfoField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ShipperApptRequestID
        {
            get { return shipperApptRequestIDField; }
            set { shipperApptRequestIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeApptID
        {
            get { return consigneeApptIDField; }
            set { consigneeApptIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerID
        {
            get { return schedulerIDField; }
            set { schedulerIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCorpID
        {
            get { return schedulerCorpIDField; }
            set { schedulerCorpIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string SchedulerCRID
        {
            get { return schedulerCRIDField; }
            set { schedulerCRIDField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public apptTypeType ApptType
        {
            get { return apptTypeField; }
            set { apptTypeField = value; }
        }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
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

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "positiveInteger")]
        public string PalletPositionCount
        {
            get { return palletPositionCountField; }
            set { palletPositionCountField = value; }
        }

        public class DeliveryApptUpdateRequest_10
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
