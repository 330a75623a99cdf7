using System.Diagnostics;
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml")]
public class messageResponseRetrievalResponseTypeQueryResults2 {
    
    private object itemField;
    
    private basicReturnInfoType2 returnInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute("DeliveryResponse", typeof(DeliveryResponse2), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("NotificationResponse", typeof(NotificationResponse2), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("SystemVersionQueryResponse", typeof(SystemVersionQueryResponse2), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("AllApptCloseoutResponse", typeof(AllApptCloseoutResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ApptInductionCloseoutResponse", typeof(ApptInductionCloseoutResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ComponentQueryResponse", typeof(ComponentQueryResponse1), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ComponentUpdateResponse", typeof(ComponentUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ContainerStatusQueryResponse", typeof(ContainerStatusQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("ContainerUpdateResponse", typeof(ContainerUpdateResponse1), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("CustomerSupplierAgreementQueryResponse", typeof(CustomerSupplierAgreementQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelCreateResponse", typeof(DeliveryApptCancelCreateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCancelResponse", typeof(DeliveryApptCancelResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptContentRemoveResponse", typeof(DeliveryApptContentRemoveResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptCreateResponse", typeof(DeliveryApptCreateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptQueryResponse", typeof(DeliveryApptQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCancelResponse", typeof(deliveryApptShellCancelResponseType3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellCreateResponse", typeof(DeliveryApptShellCreateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptShellUpdateResponse", typeof(DeliveryApptShellUpdateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptStatusQueryResponse", typeof(DeliveryApptStatusQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptTransportationUpdateResponse", typeof(deliveryApptTransportationUpdateResponseType3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryApptUpdateResponse", typeof(DeliveryApptUpdateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCancelResponse", typeof(deliveryContentCancelResponseType3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentCreateResponse", typeof(DeliveryContentCreateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentQueryResponse", typeof(DeliveryContentQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DeliveryContentUpdateResponse", typeof(DeliveryContentUpdateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("GoodsReceiptResponse", typeof(GoodsReceiptResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("OpenApptQueryResponse", typeof(OpenApptQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PartnerApptQueryResponse", typeof(PartnerApptQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PartnerContentAssignmentResponse", typeof(PartnerContentAssignmentResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PickupApptCancelResponse", typeof(PickupApptCancelResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PickupApptCreateResponse", typeof(PickupApptCreateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("PickupApptUpdateResponse", typeof(PickupApptUpdateResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("RecurringApptQueryResponse", typeof(RecurringApptQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("StaleContentQueryResponse", typeof(StaleContentQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("USPSDeliveryContentUpdatedQueryResponse", typeof(USPSDeliveryContentUpdatedQueryResponse3), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml")]
public class DeliveryResponse2 {
    
    private string[] itemsField;
    
    private ItemsChoiceType31[] itemsElementNameField;
    
    private string pushMessageIDField;
    
    private string deliveryTypeField;
    
    private basicReturnInfoType2 returnInfoField;
    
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
    public ItemsChoiceType31[] ItemsElementName {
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
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml")]
public class NotificationResponse2 {
    
    private string[] itemsField;
    
    private ItemsChoiceType32[] itemsElementNameField;
    
    private System.DateTime notificationDateField;
    
    private basicReturnInfoType2 returnInfoField;
    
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
    public ItemsChoiceType32[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
    public System.DateTime NotificationDate {
        get {
            return this.notificationDateField;
        }
        set {
            this.notificationDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml")]
public class SystemVersionQueryResponse2 {
    
    private object itemField;
    
    [System.Xml.Serialization.XmlElementAttribute("QueryResults", typeof(SystemVersionQueryResponseQueryResults2), Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("QueryError", typeof(QueryError2), Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", Order=0)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml")]
public class SystemVersionQueryResponseQueryResults2 {
    
    private submittingSoftwareType2 softwareStatusField;
    
    private basicReturnInfoType2 returnInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public submittingSoftwareType2 SoftwareStatus {
        get {
            return this.softwareStatusField;
        }
        set {
            this.softwareStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs")]
public class QueryError2 {
    
    private basicReturnInfoType2 returnInfoField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public basicReturnInfoType2 ReturnInfo {
        get {
            return this.returnInfoField;
        }
        set {
            this.returnInfoField = value;
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class AllApptCloseoutResponseAllDeliveryApptCloseoutAccept3 {
    
    private ConsigneeGoodsReceipt3[] consigneeGoodsReceiptField;
    
    private UnscheduledConsigneeGoodsReceipt3[] unscheduledConsigneeGoodsReceiptField;
    
    private string closeoutResponseIDField;
    
    private string creatorSchedulerCorpIDField;
    
    private string creatorSchedulerIDField;
    
    private string creatorSchedulerCRIDField;
    
    [System.Xml.Serialization.XmlElementAttribute("ConsigneeGoodsReceipt", Order=0)]
    public ConsigneeGoodsReceipt3[] ConsigneeGoodsReceipt {
        get {
            return this.consigneeGoodsReceiptField;
        }
        set {
            this.consigneeGoodsReceiptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("UnscheduledConsigneeGoodsReceipt", Order=1)]
    public UnscheduledConsigneeGoodsReceipt3[] UnscheduledConsigneeGoodsReceipt {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
public class UnscheduledConsigneeGoodsReceipt3 {
    
    private apptBlockUnscheduledGoodsType3 apptBlockUnscheduledGoodsReceiptField;
    
    private detailInfoType3[] detailInfoField;
    
    private trailerInfoType3 trailerInfoField;
    
    private returnInfoType2 returnInfoField;
    
    private string consigneeApptIDField;
    
    private string schedulerIDField;
    
    private string schedulerCorpIDField;
    
    private string schedulerCRIDField;
    
    private apptTypeType2 apptTypeField;
    
    private bool apptTypeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public apptBlockUnscheduledGoodsType3 ApptBlockUnscheduledGoodsReceipt {
        get {
            return this.apptBlockUnscheduledGoodsReceiptField;
        }
        set {
            this.apptBlockUnscheduledGoodsReceiptField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("DetailInfo", Order=1)]
    public detailInfoType3[] DetailInfo {
        get {
            return this.detailInfoField;
        }
        set {
            this.detailInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public trailerInfoType3 TrailerInfo {
        get {
            return this.trailerInfoField;
        }
        set {
            this.trailerInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public returnInfoType2 ReturnInfo {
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
    public apptTypeType2 ApptType {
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
