namespace dranoLia.talviRix {
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class messageResponseRetrievalResponseTypeQueryResults5 {
    
    private object itemField;
    
    private basicReturnInfoType5 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse5), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse5), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse5), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ContainerStatusQueryResponse", typeof(ContainerStatusQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse5), Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType5 ReturnInfo {
      get {
        return this.returnInfoField;
      }
      set {
        this.returnInfoField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class DeliveryResponse5 {
    
    private string[] itemsField;
    
    private ItemsChoiceType54[] itemsElementNameField;
    
    private string pushMessageIDField;
    
    private string deliveryTypeField;
    
    private basicReturnInfoType5 returnInfoField;
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType54[] ItemsElementName {
      get {
        return this.itemsElementNameField;
      }
      set {
        this.itemsElementNameField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string PushMessageID {
      get {
        return this.pushMessageIDField;
      }
      set {
        this.pushMessageIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string DeliveryType {
      get {
        return this.deliveryTypeField;
      }
      set {
        this.deliveryTypeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public basicReturnInfoType5 ReturnInfo {
      get {
        return this.returnInfoField;
      }
      set {
        this.returnInfoField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class NotificationResponse5 {
    
    private string[] itemsField;
    
    private ItemsChoiceType55[] itemsElementNameField;
    
    private string pushMessageIDField;
    
    private System.DateTime notificationDateField;
    
    private basicReturnInfoType5 returnInfoField;
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType55[] ItemsElementName {
      get {
        return this.itemsElementNameField;
      }
      set {
        this.itemsElementNameField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string PushMessageID {
      get {
        return this.pushMessageIDField;
      }
      set {
        this.pushMessageIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
    public System.DateTime NotificationDate {
      get {
        return this.notificationDateField;
      }
      set {
        this.notificationDateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public basicReturnInfoType5 ReturnInfo {
      get {
        return this.returnInfoField;
      }
      set {
        this.returnInfoField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class SystemVersionQueryResponse5 {
    
    private object itemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(SystemVersionQueryResponseQueryResults5), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError5), Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", Order=0)]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class SystemVersionQueryResponseQueryResults5 {
    
    private submittingSoftwareType5 softwareStatusField;
    
    private basicReturnInfoType5 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public submittingSoftwareType5 SoftwareStatus {
      get {
        return this.softwareStatusField;
      }
      set {
        this.softwareStatusField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType5 ReturnInfo {
      get {
        return this.returnInfoField;
      }
      set {
        this.returnInfoField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class QueryError5 {
    
    private basicReturnInfoType5 returnInfoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public basicReturnInfoType5 ReturnInfo {
      get {
        return this.returnInfoField;
      }
      set {
        this.returnInfoField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AllApptCloseoutResponse5 {
    
    private string trackingIDField;
    
    private LargeTransactionDivider5[] largeTransactionDividerResultField;
    
    private object itemField;
    
    private string messageGroupIDField;
    
    private string totalMessageCountField;
    
    private string messageSerialNumberField;
    
    private string transmittedRecordCountField;
    
    private string totalRecordsAcrossMessagesField;
    
    private yesNo5 lastMessageField;
    
    public AllApptCloseoutResponse5() {
      this.lastMessageField = yesNo5.No;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
      get {
        return this.trackingIDField;
      }
      set {
        this.trackingIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", Order=1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
    public LargeTransactionDivider5[] LargeTransactionDividerResult {
      get {
        return this.largeTransactionDividerResultField;
      }
      set {
        this.largeTransactionDividerResultField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutAccept", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutAccept5), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("AllDeliveryApptCloseoutReject", typeof(AllApptCloseoutResponseAllDeliveryApptCloseoutReject5), Order=2)]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public string MessageGroupID {
      get {
        return this.messageGroupIDField;
      }
      set {
        this.messageGroupIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
    public string TotalMessageCount {
      get {
        return this.totalMessageCountField;
      }
      set {
        this.totalMessageCountField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
    public string MessageSerialNumber {
      get {
        return this.messageSerialNumberField;
      }
      set {
        this.messageSerialNumberField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
    public string TransmittedRecordCount {
      get {
        return this.transmittedRecordCountField;
      }
      set {
        this.transmittedRecordCountField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType="positiveInteger")]
    public string TotalRecordsAcrossMessages {
      get {
        return this.totalRecordsAcrossMessagesField;
      }
      set {
        this.totalRecordsAcrossMessagesField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    [System.ComponentModel.DefaultValueAttribute(yesNo5.No)]
    public yesNo5 LastMessage {
      get {
        return this.lastMessageField;
      }
      set {
        this.lastMessageField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class LargeTransactionDivider5 {
    
    private string trackingIDField;
    
    /// <remarks/>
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
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class AllApptCloseoutResponseAllDeliveryApptCloseoutAccept5 {
    
    private ConsigneeGoodsReceipt5[] consigneeGoodsReceiptField;
    
    private UnscheduledConsigneeGoodsReceipt5[] unscheduledConsigneeGoodsReceiptField;
    
    private string closeoutResponseIDField;
    
    private string creatorSchedulerCorpIDField;
    
    private string creatorSchedulerIDField;
    
    private string creatorSchedulerCRIDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ConsigneeGoodsReceipt", Order=0)]
    public ConsigneeGoodsReceipt5[] ConsigneeGoodsReceipt {
      get {
        return this.consigneeGoodsReceiptField;
      }
      set {
        this.consigneeGoodsReceiptField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UnscheduledConsigneeGoodsReceipt", Order=1)]
    public UnscheduledConsigneeGoodsReceipt5[] UnscheduledConsigneeGoodsReceipt {
      get {
        return this.unscheduledConsigneeGoodsReceiptField;
      }
      set {
        this.unscheduledConsigneeGoodsReceiptField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CloseoutResponseID {
      get {
        return this.closeoutResponseIDField;
      }
      set {
        this.closeoutResponseIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCorpID {
      get {
        return this.creatorSchedulerCorpIDField;
      }
      set {
        this.creatorSchedulerCorpIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerID {
      get {
        return this.creatorSchedulerIDField;
      }
      set {
        this.creatorSchedulerIDField = value;
      }
    }
    
    /// <remarks/>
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
