namespace dranoLia {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public class messageResponseRetrievalResponseTypeQueryResults {
        
        private object itemField;
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fault", typeof(Fault), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public basicReturnInfoType ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public class DeliveryResponse {
        
        private string[] itemsField;
        
        private ItemsChoiceType6[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private string deliveryTypeField;
        
        private basicReturnInfoType returnInfoField;
        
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
        public ItemsChoiceType6[] ItemsElementName {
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
        public basicReturnInfoType ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public class Fault {
        
        private errorWarningType[] errorWarningField;
        
        private string trackingIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ErrorWarning", Order=0)]
        public errorWarningType[] ErrorWarning {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public class NotificationResponse {
        
        private string[] itemsField;
        
        private ItemsChoiceType7[] itemsElementNameField;
        
        private string pushMessageIDField;
        
        private System.DateTime notificationDateField;
        
        private basicReturnInfoType returnInfoField;
        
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
        public ItemsChoiceType7[] ItemsElementName {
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
        public basicReturnInfoType ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public class SystemVersionQueryResponse {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(SystemVersionQueryResponseQueryResults), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError), Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs", Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public class SystemVersionQueryResponseQueryResults {
        
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private submittingSoftwareType softwareStatusField;
        
        private basicReturnInfoType returnInfoField;
        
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
        public submittingSoftwareType SoftwareStatus {
            get {
                return this.softwareStatusField;
            }
            set {
                this.softwareStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public basicReturnInfoType ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public class QueryError {
        
        private basicReturnInfoType returnInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public basicReturnInfoType ReturnInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class AllApptCloseoutResponse {
        
        private string trackingIDField;
        
        private string submitterTrackingIDField;
        
        private LargeTransactionDivider[] largeTransactionDividerResultField;
        
        private object itemField;
        
        private string messageGroupIDField;
        
        private string totalMessageCountField;
        
        private string messageSerialNumberField;
        
        private string transmittedRecordCountField;
        
        private string totalRecordsAcrossMessagesField;
        
        private yesNo lastMessageField;
        
        public AllApptCloseoutResponse() {
            this.lastMessageField = yesNo.No;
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
        public LargeTransactionDivider[] LargeTransactionDividerResult {
            get {
                return this.largeTransactionDividerResultField;
            }
            set {
                this.largeTransactionDividerResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutAccept", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutAccept), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutReject", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutReject), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        public string MessageGroupID {
            get {
                return this.messageGroupIDField;
            }
            set {
                this.messageGroupIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType="positiveInteger")]
        public string TotalMessageCount {
            get {
                return this.totalMessageCountField;
            }
            set {
                this.totalMessageCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType="positiveInteger")]
        public string MessageSerialNumber {
            get {
                return this.messageSerialNumberField;
            }
            set {
                this.messageSerialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType="positiveInteger")]
        public string TransmittedRecordCount {
            get {
                return this.transmittedRecordCountField;
            }
            set {
                this.transmittedRecordCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs", DataType="positiveInteger")]
        public string TotalRecordsAcrossMessages {
            get {
                return this.totalRecordsAcrossMessagesField;
            }
            set {
                this.totalRecordsAcrossMessagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
        [System.ComponentModel.DefaultValueAttribute(yesNo.No)]
        public yesNo LastMessage {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_defs")]
    public class LargeTransactionDivider {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public class AllApptCloseoutResponseAllDeliveryApptCloseoutAccept {
        
        private ConsigneeGoodsReceipt[] consigneeGoodsReceiptField;
        
        private UnscheduledConsigneeGoodsReceipt[] unscheduledConsigneeGoodsReceiptField;
        
        private string closeoutResponseIDField;
        
        private string creatorSchedulerCorpIDField;
        
        private string creatorSchedulerIDField;
        
        private string creatorSchedulerCRIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("ConsigneeGoodsReceipt", Order=0)]
        public ConsigneeGoodsReceipt[] ConsigneeGoodsReceipt {
            get {
                return this.consigneeGoodsReceiptField;
            }
            set {
                this.consigneeGoodsReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnscheduledConsigneeGoodsReceipt", Order=1)]
        public UnscheduledConsigneeGoodsReceipt[] UnscheduledConsigneeGoodsReceipt {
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
