#pragma warning disable 1591

namespace alnolio.swbi.comp.mailxml
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class PickupApptUpdateResponsePickupApptUpdateReject
    {
        private pickupApptBlockRequestType apptInfoField;

        private detailInfoType detailInfoField;

        private basicReturnInfoType returnInfoField;

        private string shipperApptRequestIDField;

        private string consigneeApptIDField;

        private string schedulerCorpIDField;

        private string schedulerIDField;

        private apptTypeType apptTypeField;

        private bool apptTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public pickupApptBlockRequestType ApptInfo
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
        public detailInfoType DetailInfo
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
        public basicReturnInfoType ReturnInfo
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class RecurringApptQueryResponse
    {
        private string trackingIDField;

        private string submitterTrackingIDField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(RecurringApptQueryResponseQueryResults), Order = 2)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class RecurringApptQueryResponseQueryResults
    {
        private recurringApptBlockType[] recurringApptBlockField;

        private basicReturnInfoType returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("RecurringApptBlock", Order = 0)]
        public recurringApptBlockType[] RecurringApptBlock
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
        public basicReturnInfoType ReturnInfo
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class StaleContentQueryResponse
    {
        private string trackingIDField;

        private string submitterTrackingIDField;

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

        private string messageGroupIDField;

        private string totalMessageCountField;

        private string messageSerialNumberField;

        private string transmittedRecordCountField;

        private string totalRecordsAcrossMessagesField;

        private yesNo lastMessageField;

        public StaleContentQueryResponse()
        {
            this.lastMessageField = yesNo.No;
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType), Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(StaleContentQueryResponseQueryResults), Order = 2)]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType = "positiveInteger")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType = "positiveInteger")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType = "positiveInteger")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType = "positiveInteger")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        [System.ComponentModel.DefaultValueAttribute(yesNo.No)]
        public yesNo LastMessage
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class StaleContentQueryResponseQueryResults
    {
        private LargeTransactionDivider[] largeTransactionDividerResultField;

        private consigneeFacilityType consigneeFacilityField;

        private returnInfoType returnInfoField;

        private object[] itemsField;

        [System.Xml.Serialization.XmlArrayAttribute(Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable = false)]
        public LargeTransactionDivider[] LargeTransactionDividerResult
        {
            get
            {
                return this.largeTransactionDividerResultField;
            }
            set
            {
                this.largeTransactionDividerResultField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        [System.Xml.Serialization.XmlElementAttribute("ConsigneeContentID", typeof(string), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailInfo", typeof(contentDetailInfoType), Order = 3)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public partial class USPSDeliveryContentUpdatedQueryResponseQueryResults
    {
        private LargeTransactionDivider[] largeTransactionDividerResultField;

        private participantIDType submittingPartyField;

        private submittingSoftwareType submittingSoftwareField;

        private deliveryContentUpdatedType[] deliveryContentUpdatedField;

        [System.Xml.Serialization.XmlArrayAttribute(Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml_defs", Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable = false)]
        public LargeTransactionDivider[] LargeTransactionDividerResult
        {
            get
            {
                return this.largeTransactionDividerResultField;
            }
            set
            {
                this.largeTransactionDividerResultField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdated", Order = 3)]
        public deliveryContentUpdatedType[] DeliveryContentUpdated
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public partial class messageResponseRetrievalRequestType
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public partial class MessageResponseRetrievalRequest
    {
        private participantIDType submittingPartyField;

        private submittingSoftwareType submittingSoftwareField;

        private messageResponseRetrievalRequestType[] messageResponseField;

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

        [System.Xml.Serialization.XmlElementAttribute("MessageResponse", Order = 2)]
        public messageResponseRetrievalRequestType[] MessageResponse
        {
            get
            {
                return this.messageResponseField;
            }
            set
            {
                this.messageResponseField = value;
            }
        }

        [System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlsn
        {
            get
            {
                System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                HelperXMLNamespace helper = new HelperXMLNamespace();
                System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
                parts.Add("mailxml_tm_16.0");
                parts.Add("mailxml_defs_16.0");
                parts.Add("mailxml_base_16.0");
                parts.Add("mailxml_id_16.0");
                parts.Add("auth");
                parts.Add("transportation");
                foreach (HelperXMLNamespace.PrefixNamespace pn in helper.GetPrefexesNamespaces(parts))
                {
                    ns.Add(pn.Prefix, pn.Namespace);
                }

                return ns;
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
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
    public partial class AllDeliveryApptCloseoutRequest_16
    {
        private AuthenticationInfoType authenticationInfoField;

        private AllDeliveryApptCloseoutRequest allDeliveryApptCloseoutRequestField;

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
        public AllDeliveryApptCloseoutRequest AllDeliveryApptCloseoutRequest
        {
            get
            {
                return this.allDeliveryApptCloseoutRequestField;
            }
            set
            {
                this.allDeliveryApptCloseoutRequestField = value;
            }
        }
    }
}
