[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AllApptCloseoutResponseAllDeliveryApptCloseoutAccept4 {
    
    private ConsigneeGoodsReceipt4[] consigneeGoodsReceiptField;
    
    private UnscheduledConsigneeGoodsReceipt4[] unscheduledConsigneeGoodsReceiptField;
    
    private string closeoutResponseIDField;
    
    private string creatorSchedulerCorpIDField;
    
    private string creatorSchedulerIDField;
    
    private string creatorSchedulerCRIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("ConsigneeGoodsReceipt", Order=0)]
    public ConsigneeGoodsReceipt4[] ConsigneeGoodsReceipt {
        get {
            return this.consigneeGoodsReceiptField;
        }
        set {
            this.consigneeGoodsReceiptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("UnscheduledConsigneeGoodsReceipt", Order=1)]
    public UnscheduledConsigneeGoodsReceipt4[] UnscheduledConsigneeGoodsReceipt {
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

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class UnscheduledConsigneeGoodsReceipt4 {
    
    private apptBlockUnscheduledGoodsType4 apptBlockUnscheduledGoodsReceiptField;
    
    private detailInfoType4[] detailInfoField;
    
    private trailerInfoType4 trailerInfoField;
    
    private returnInfoType4 returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private apptTypeType4 apptTypeField;
    
    private bool apptTypeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public apptBlockUnscheduledGoodsType4 ApptBlockUnscheduledGoodsReceipt {
        get {
            return this.apptBlockUnscheduledGoodsReceiptField;
        }
        set {
            this.apptBlockUnscheduledGoodsReceiptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=1)]
    public detailInfoType4[] DetailInfo {
        get {
            return this.detailInfoField;
        }
        set {
            this.detailInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public trailerInfoType4 TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType4 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get {
            return this.schedulerIDField;
        }
        set {
            this.schedulerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get {
            return this.schedulerCorpIDField;
        }
        set {
            this.schedulerCorpIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID {
        get {
            return this.schedulerCRIDField;
        }
        set {
            this.schedulerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public apptTypeType4 ApptType {
        get {
            return this.apptTypeField;
        }
        set {
            this.apptTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApptTypeSpecified {
        get {
            return this.apptTypeFieldSpecified;
        }
        set {
            this.apptTypeFieldSpecified = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AllApptCloseoutResponseAllDeliveryApptCloseoutReject4 {
    
    private basicReturnInfoType4 returnInfoField;
    
    private string closeoutResponseIDField;
    
    private string creatorSchedulerCorpIDField;
    
    private string creatorSchedulerIDField;
    
    private string creatorSchedulerCRIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public basicReturnInfoType4 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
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

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ContainerStatusQueryResponse {
    
    private string trackingIDField;
    
    private object itemField;
    
    private LargeTransactionDivider4[] largeTransactionDividerResultField;
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError4), Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(ContainerStatusQueryResponseQueryResults), Order=1)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", Order=2)]
    [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
    public LargeTransactionDivider4[] LargeTransactionDividerResult {
        get {
            return this.largeTransactionDividerResultField;
        }
        set {
            this.largeTransactionDividerResultField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ContainerStatusQueryResponseQueryResults {
    
    private LargeTransactionDivider4[] largeTransactionDividerResultField;
    
    private containerStatusInfoType[] containerStatusInfoTypeField;
    
    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_defs", Order=0)]
    [System.Xml.Serialization.XmlArrayItemAttribute("LargeTransactionDivider", IsNullable=false)]
    public LargeTransactionDivider4[] LargeTransactionDividerResult {
        get {
            return this.largeTransactionDividerResultField;
        }
        set {
            this.largeTransactionDividerResultField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ContainerStatusInfoType", Order=1)]
    public containerStatusInfoType[] ContainerStatusInfoType {
        get {
            return this.containerStatusInfoTypeField;
        }
        set {
            this.containerStatusInfoTypeField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class CustomerSupplierAgreementQueryResponse4 {
    
    private string trackingIDField;
    
    private object itemField;
    
    private string ownerCRIDField;
    
    private string cSAIDField;
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(queryErrorType4), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(CustomerSupplierAgreementQueryResponseQueryResults4), Order=1)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string OwnerCRID {
        get {
            return this.ownerCRIDField;
        }
        set {
            this.ownerCRIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CSAID {
        get {
            return this.cSAIDField;
        }
        set {
            this.cSAIDField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class CustomerSupplierAgreementQueryResponseQueryResults4 {
    
    private csaInfoType4[] cSAInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute("CSAInfo", Order=0)]
    public csaInfoType4[] CSAInfo {
        get {
            return this.cSAInfoField;
        }
        set {
            this.cSAInfoField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DeliveryApptCancelCreateResponse4 {
    
    private string trackingIDField;
    
    private object[] itemsField;
    
    private object itemField;
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ApptCancel", typeof(DeliveryApptCancelCreateResponseApptCancel4), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("ReturnInfo", typeof(returnInfoType4), Order=1)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptAccept", typeof(deliveryApptAcceptType4), Order=2)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptReject", typeof(deliveryApptRejectType4), Order=2)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DeliveryApptCancelCreateResponseApptCancel4 {
    
    private string consigneeApptIDField;
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get {
            return this.consigneeApptIDField;
        }
        set {
            this.consigneeApptIDField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DeliveryApptCancelResponse4 {
    
    private string trackingIDField;
    
    private object itemField;
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string TrackingID {
        get {
            return this.trackingIDField;
        }
        set {
            this.trackingIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelAccept", typeof(DeliveryApptCancelResponseDeliveryApptCancelAccept4), Order=1)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelReject", typeof(DeliveryApptCancelResponseDeliveryApptCancelReject4), Order=1)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
