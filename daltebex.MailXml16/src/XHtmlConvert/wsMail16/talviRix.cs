namespace XHtmlConvert.wsMail16 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public partial class messageResponseRetrievalResponseTypeQueryResults1 {
        private object itemField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fault", typeof(Fault1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public partial class DeliveryResponse1 {
        private string[] itemsField;
        
        private ItemsChoiceType13[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private string deliveryTypeField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType13[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PushMessageID {
            get {
                return this.pushMessageIDField;
            }
            set {
                this.pushMessageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DeliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public partial class Fault1 {
        private errorWarningType1[] errorWarningField;
        
        private string trackingIDField;

        [System.Xml.Serialization.XmlElementAttribute("ErrorWarning", Order=0)]
        public errorWarningType1[] ErrorWarning {
            get {
                return this.errorWarningField;
            }
            set {
                this.errorWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public partial class NotificationResponse1 {
        private string[] itemsField;
        
        private ItemsChoiceType14[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private System.DateTime notificationDateField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute("CustomerGroupID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MaildatJobID", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MailingGroupID", typeof(string), DataType="nonNegativeInteger", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UserLicenseCode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType14[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PushMessageID {
            get {
                return this.pushMessageIDField;
            }
            set {
                this.pushMessageIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime NotificationDate {
            get {
                return this.notificationDateField;
            }
            set {
                this.notificationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public partial class SystemVersionQueryResponse1 {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(SystemVersionQueryResponseQueryResults1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError1), Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public partial class SystemVersionQueryResponseQueryResults1 {
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private submittingSoftwareType1 softwareStatusField;
        
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public submittingSoftwareType1 SoftwareStatus {
            get {
                return this.softwareStatusField;
            }
            set {
                this.softwareStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
    public partial class QueryError1 {
        private basicReturnInfoType1 returnInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public basicReturnInfoType1 ReturnInfo {
            get {
                return this.returnInfoField;
            }
            set {
                this.returnInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public partial class AllApptCloseoutResponse1 {
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private LargeTransactionDivider1[] largeTransactionDividerResultField;
        
        private object itemField;
        
        private string messageGroupIDField;
        
        private string totalMessageCountField;
        
        private string messageSerialNumberField;
        
        private string transmittedRecordCountField;
        
        private string totalRecordsAcrossMessagesField;
        
        private yesNo1 lastMessageField;
        
        public AllApptCloseoutResponse1() {
            this.lastMessageField = yesNo1.No;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubmitterTrackingID {
            get {
                return this.submitterTrackingIDField;
            }
            set {
                this.submitterTrackingIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
        public LargeTransactionDivider1[] LargeTransactionDividerResult {
            get {
                return this.largeTransactionDividerResultField;
            }
            set {
                this.largeTransactionDividerResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutAccept", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutAccept1), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutReject", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutReject1), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        public string MessageGroupID {
            get {
                return this.messageGroupIDField;
            }
            set {
                this.messageGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", DataType="positiveInteger")]
        public string TotalMessageCount {
            get {
                return this.totalMessageCountField;
            }
            set {
                this.totalMessageCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", DataType="positiveInteger")]
        public string MessageSerialNumber {
            get {
                return this.messageSerialNumberField;
            }
            set {
                this.messageSerialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", DataType="positiveInteger")]
        public string TransmittedRecordCount {
            get {
                return this.transmittedRecordCountField;
            }
            set {
                this.transmittedRecordCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs", DataType="positiveInteger")]
        public string TotalRecordsAcrossMessages {
            get {
                return this.totalRecordsAcrossMessagesField;
            }
            set {
                this.totalRecordsAcrossMessagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
        [System.ComponentModel.DefaultValueAttribute(yesNo1.No)]
        public yesNo1 LastMessage {
            get {
                return this.lastMessageField;
            }
            set {
                this.lastMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_defs")]
    public partial class LargeTransactionDivider1 {
        private string trackingIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public partial class AllApptCloseoutResponseAllDeliveryApptCloseoutAccept1 {
        private ConsigneeGoodsReceipt1[] consigneeGoodsReceiptField;
        
        private UnscheduledConsigneeGoodsReceipt1[] unscheduledConsigneeGoodsReceiptField;
        
        private string closeoutResponseIDField;
        
        private string creatorSchedulerCorpIDField;
        
        private string creatorSchedulerIDField;
        
        private string creatorSchedulerCRIDField;

        [System.Xml.Serialization.XmlElementAttribute("ConsigneeGoodsReceipt", Order=0)]
        public ConsigneeGoodsReceipt1[] ConsigneeGoodsReceipt {
            get {
                return this.consigneeGoodsReceiptField;
            }
            set {
                this.consigneeGoodsReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnscheduledConsigneeGoodsReceipt", Order=1)]
        public UnscheduledConsigneeGoodsReceipt1[] UnscheduledConsigneeGoodsReceipt {
            get {
                return this.unscheduledConsigneeGoodsReceiptField;
            }
            set {
                this.unscheduledConsigneeGoodsReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CloseoutResponseID {
            get {
                return this.closeoutResponseIDField;
            }
            set {
                this.closeoutResponseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCorpID {
            get {
                return this.creatorSchedulerCorpIDField;
            }
            set {
                this.creatorSchedulerCorpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerID {
            get {
                return this.creatorSchedulerIDField;
            }
            set {
                this.creatorSchedulerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string CreatorSchedulerCRID {
            get {
                return this.creatorSchedulerCRIDField;
            }
            set {
                this.creatorSchedulerCRIDField = value;
            }
        }
    }
}
