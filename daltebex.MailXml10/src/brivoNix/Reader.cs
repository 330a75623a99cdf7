namespace brivoNix
{
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.ServiceModel.Channels;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class PickupApptUpdateResponsePickupApptUpdateReject3
    {
        private pickupApptBlockRequestType3 apptInfoField;
        private detailInfoType3 detailInfoField;
        private basicReturnInfoType2 returnInfoField;
        private string shipperApptRequestIDField;
        private string consigneeApptIDField;
        private string schedulerCorpIDField;
        private string schedulerIDField;
        private apptTypeType2 apptTypeField;
        private bool apptTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public pickupApptBlockRequestType3 ApptInfo
        {
            get
            {
                return this.apptInfoField;
            }
            set
            {
                this.apptInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public detailInfoType3 DetailInfo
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public basicReturnInfoType2 ReturnInfo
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
        public apptTypeType2 ApptType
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApptTypeSpecified
        {
            get
            {
                return this.apptTypeFieldSpecified;
            }
            set
            {
                this.apptTypeFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class RecurringApptQueryResponse3
    {
        private string trackingIDField;
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType2), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(RecurringApptQueryResponseQueryResults3), Order = 1)]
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class RecurringApptQueryResponseQueryResults3
    {
        private recurringApptBlockType3[] recurringApptBlockField;
        private basicReturnInfoType2 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("RecurringApptBlock", Order = 0)]
        public recurringApptBlockType3[] RecurringApptBlock
        {
            get
            {
                return this.recurringApptBlockField;
            }
            set
            {
                this.recurringApptBlockField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public basicReturnInfoType2 ReturnInfo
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class StaleContentQueryResponse3
    {
        private string trackingIDField;
        private object itemField;
        private string consigneeApptIDField;
        private string schedulerIDField;
        private string schedulerCorpIDField;
        private string schedulerCRIDField;
        private string schedulerContentIDField;
        private string consigneeContentIDField;
        private System.DateTime retrieveContentUpdatedStartDateField;
        private bool retrieveContentUpdatedStartDateFieldSpecified;
        private System.DateTime retrieveContentUpdatedEndDateField;
        private bool retrieveContentUpdatedEndDateFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType2), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(StaleContentQueryResponseQueryResults3), Order = 1)]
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
        public string SchedulerContentID
        {
            get
            {
                return this.schedulerContentIDField;
            }
            set
            {
                this.schedulerContentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ConsigneeContentID
        {
            get
            {
                return this.consigneeContentIDField;
            }
            set
            {
                this.consigneeContentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "date")]
        public System.DateTime RetrieveContentUpdatedStartDate
        {
            get
            {
                return this.retrieveContentUpdatedStartDateField;
            }
            set
            {
                this.retrieveContentUpdatedStartDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedStartDateSpecified
        {
            get
            {
                return this.retrieveContentUpdatedStartDateFieldSpecified;
            }
            set
            {
                this.retrieveContentUpdatedStartDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "date")]
        public System.DateTime RetrieveContentUpdatedEndDate
        {
            get
            {
                return this.retrieveContentUpdatedEndDateField;
            }
            set
            {
                this.retrieveContentUpdatedEndDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetrieveContentUpdatedEndDateSpecified
        {
            get
            {
                return this.retrieveContentUpdatedEndDateFieldSpecified;
            }
            set
            {
                this.retrieveContentUpdatedEndDateFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class StaleContentQueryResponseQueryResults3
    {
        private consigneeFacilityType2 consigneeFacilityField;
        private yesNo2 destinationEntryField;
        private contentDetailInfoUpdateType3[] contentDetailInfoUpdateField;
        private returnInfoType2 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public consigneeFacilityType2 ConsigneeFacility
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public yesNo2 DestinationEntry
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

        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfoUpdate", Order = 2)]
        public contentDetailInfoUpdateType3[] ContentDetailInfoUpdate
        {
            get
            {
                return this.contentDetailInfoUpdateField;
            }
            set
            {
                this.contentDetailInfoUpdateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public returnInfoType2 ReturnInfo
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class USPSDeliveryContentUpdatedQueryResponse3
    {
        private string trackingIDField;
        private object itemField;
        private string customerGroupIDField;
        private string mailingGroupIDField;
        private string maildatJobIDField;
        private string userLicenseCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError2), Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(USPSDeliveryContentUpdatedQueryResponseQueryResults3), Order = 1)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public string CustomerGroupID
        {
            get
            {
                return this.customerGroupIDField;
            }
            set
            {
                this.customerGroupIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", DataType = "nonNegativeInteger")]
        public string MailingGroupID
        {
            get
            {
                return this.mailingGroupIDField;
            }
            set
            {
                this.mailingGroupIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public string MaildatJobID
        {
            get
            {
                return this.maildatJobIDField;
            }
            set
            {
                this.maildatJobIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public string UserLicenseCode
        {
            get
            {
                return this.userLicenseCodeField;
            }
            set
            {
                this.userLicenseCodeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class USPSDeliveryContentUpdatedQueryResponseQueryResults3
    {
        private participantIDType2 submittingPartyField;
        private submittingSoftwareType2 submittingSoftwareField;
        private DataRecipient1 dataRecipientField;
        private string pushMessageIDField;
        private deliveryContentUpdatedType3[] deliveryContentUpdatedField;
        private string messageGroupIDField;
        private string totalMessageCountField;
        private string messageSerialNumberField;
        private string transmittedRecordCountField;
        private string totalRecordsAcrossMessagesField;
        private yesNo2 lastMessageField;

        public USPSDeliveryContentUpdatedQueryResponseQueryResults3()
        {
            this.lastMessageField = yesNo2.No;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public participantIDType2 SubmittingParty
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
        public submittingSoftwareType2 SubmittingSoftware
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
 
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", Order = 2)]
        public DataRecipient1 DataRecipient
        {
            get
            {
                return this.dataRecipientField;
            }
            set
            {
                this.dataRecipientField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string PushMessageID
        {
            get
            {
                return this.pushMessageIDField;
            }
            set
            {
                this.pushMessageIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdated", Order = 4)]
        public deliveryContentUpdatedType3[] DeliveryContentUpdated
        {
            get
            {
                return this.deliveryContentUpdatedField;
            }
            set
            {
                this.deliveryContentUpdatedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public string MessageGroupID
        {
            get
            {
                return this.messageGroupIDField;
            }
            set
            {
                this.messageGroupIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", DataType = "positiveInteger")]
        public string TotalMessageCount
        {
            get
            {
                return this.totalMessageCountField;
            }
            set
            {
                this.totalMessageCountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", DataType = "positiveInteger")]
        public string MessageSerialNumber
        {
            get
            {
                return this.messageSerialNumberField;
            }
            set
            {
                this.messageSerialNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", DataType = "positiveInteger")]
        public string TransmittedRecordCount
        {
            get
            {
                return this.transmittedRecordCountField;
            }
            set
            {
                this.transmittedRecordCountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", DataType = "positiveInteger")]
        public string TotalRecordsAcrossMessages
        {
            get
            {
                return this.totalRecordsAcrossMessagesField;
            }
            set
            {
                this.totalRecordsAcrossMessagesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
        public yesNo2 LastMessage
        {
            get
            {
                return this.lastMessageField;
            }
            set
            {
                this.lastMessageField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class DataRecipient1
    {
        private string cRIDField;
        private roleType1 roleField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CRID
        {
            get
            {
                return this.cRIDField;
            }
            set
            {
                this.cRIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public roleType1 Role
        {
            get
            {
                return this.roleField;
            }
            set
            {
                this.roleField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlType(TypeName = "messageResponseRetrievalRequestType", Namespace = "http://idealliance.org/Specs/mailxml9.0B/mailxml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class messageResponseRetrievalRequestType2
    {
        private string trackingIDField;

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID
        {
            get
            {
                return this.trackingIDField;
            }
            set
            {
                this.trackingIDField = value;
            }
        }
    }
}
