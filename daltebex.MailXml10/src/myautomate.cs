[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class StaleContentQueryResponse1 {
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
    private string messageGroupIDField;
    private string totalMessageCountField;
    private string messageSerialNumberField;
    private string transmittedRecordCountField;
    private string totalRecordsAcrossMessagesField;
    private yesNo lastMessageField;

    public StaleContentQueryResponse1() {
        lastMessageField = yesNo.No;
    }

    [System.Xml.Serialization.XmlElement(Order = 0)]
    public string TrackingID {
        get { return trackingIDField; }
        set { trackingIDField = value; }
    }
    [System.Xml.Serialization.XmlElement("QueryError", typeof(queryErrorType), Order = 1)]
    [System.Xml.Serialization.XmlElement("QueryResults", typeof(StaleContentQueryResponseQueryResults1), Order = 1)]
    public object Item {
        get { return itemField; }
        set { itemField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeApptID {
        get { return consigneeApptIDField; }
        set { consigneeApptIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerID {
        get { return schedulerIDField; }
        set { schedulerIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCorpID {
        get { return schedulerCorpIDField; }
        set { schedulerCorpIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerCRID {
        get { return schedulerCRIDField; }
        set { schedulerCRIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SchedulerContentID {
        get { return schedulerContentIDField; }
        set { schedulerContentIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ConsigneeContentID {
        get { return consigneeContentIDField; }
        set { consigneeContentIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "date")]
    public System.DateTime RetrieveContentUpdatedStartDate {
        get { return retrieveContentUpdatedStartDateField; }
        set { retrieveContentUpdatedStartDateField = value; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public bool RetrieveContentUpdatedStartDateSpecified {
        get { return retrieveContentUpdatedStartDateFieldSpecified; }
        set { retrieveContentUpdatedStartDateFieldSpecified = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "date")]
    public System.DateTime RetrieveContentUpdatedEndDate {
        get { return retrieveContentUpdatedEndDateField; }
        set { retrieveContentUpdatedEndDateField = value; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public bool RetrieveContentUpdatedEndDateSpecified {
        get { return retrieveContentUpdatedEndDateFieldSpecified; }
        set { retrieveContentUpdatedEndDateFieldSpecified = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public string MessageGroupID {
        get { return messageGroupIDField; }
        set { messageGroupIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType = "positiveInteger")]
    public string TotalMessageCount {
        get { return totalMessageCountField; }
        set { totalMessageCountField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType = "positiveInteger")]
    public string MessageSerialNumber {
        get { return messageSerialNumberField; }
        set { messageSerialNumberField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType = "positiveInteger")]
    public string TransmittedRecordCount {
        get { return transmittedRecordCountField; }
        set { transmittedRecordCountField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", DataType = "positiveInteger")]
    public string TotalRecordsAcrossMessages {
        get { return totalRecordsAcrossMessagesField; }
        set { totalRecordsAcrossMessagesField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs")]
    public yesNo LastMessage {
        get { return lastMessageField; }
        set { lastMessageField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class StaleContentQueryResponseQueryResults1 {
    private LargeTransactionDivider[] largeTransactionDividerResultField;
    private consigneeFacilityType consigneeFacilityField;
    private returnInfoType returnInfoField;
    private object[] itemsField;

    [System.Xml.Serialization.XmlArray(Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", Order = 0)]
    [System.Xml.Serialization.XmlArrayItem("LargeTransactionDivider", IsNullable = false)]
    public LargeTransactionDivider[] LargeTransactionDividerResult {
        get { return largeTransactionDividerResultField; }
        set { largeTransactionDividerResultField = value; }
    }
    [System.Xml.Serialization.XmlElement(Order = 1)]
    public consigneeFacilityType ConsigneeFacility {
        get { return consigneeFacilityField; }
        set { consigneeFacilityField = value; }
    }
    [System.Xml.Serialization.XmlElement(Order = 2)]
    public returnInfoType ReturnInfo {
        get { return returnInfoField; }
        set { returnInfoField = value; }
    }
    [System.Xml.Serialization.XmlElement("ConsigneeContentID", typeof(string), Order = 3)]
    [System.Xml.Serialization.XmlElement("ContentDetailInfo", typeof(contentDetailInfoType1), Order = 3)]
    public object[] Items {
        get { return itemsField; }
        set { itemsField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
public class USPSDeliveryContentUpdatedQueryResponseQueryResults1 {
    private LargeTransactionDivider[] largeTransactionDividerResultField;
    private participantIDType submittingPartyField;
    private submittingSoftwareType submittingSoftwareField;
    private deliveryContentUpdatedType1[] deliveryContentUpdatedField;

    [System.Xml.Serialization.XmlArray(Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_defs", Order = 0)]
    [System.Xml.Serialization.XmlArrayItem("LargeTransactionDivider", IsNullable = false)]
    public LargeTransactionDivider[] LargeTransactionDividerResult {
        get { return largeTransactionDividerResultField; }
        set { largeTransactionDividerResultField = value; }
    }
    [System.Xml.Serialization.XmlElement(Order = 1)]
    public participantIDType SubmittingParty {
        get { return submittingPartyField; }
        set { submittingPartyField = value; }
    }
    [System.Xml.Serialization.XmlElement(Order = 2)]
    public submittingSoftwareType SubmittingSoftware {
        get { return submittingSoftwareField; }
        set { submittingSoftwareField = value; }
    }
    [System.Xml.Serialization.XmlElement("DeliveryContentUpdated", Order = 3)]
    public deliveryContentUpdatedType1[] DeliveryContentUpdated {
        get { return deliveryContentUpdatedField; }
        set { deliveryContentUpdatedField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml")]
public class messageResponseRetrievalRequestType {
    private string trackingIDField;

    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string TrackingID {
        get { return trackingIDField; }
        set { trackingIDField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class AllDeliveryApptCloseoutRequest_10 {
    private AuthenticationInfoType authenticationInfoField;
    private AllDeliveryApptCloseoutRequest allDeliveryApptCloseoutRequestField;

    [System.Xml.Serialization.XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo {
        get { return authenticationInfoField; }
        set { authenticationInfoField = value; }
    }
    [System.Xml.Serialization.XmlElement(Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order = 1)]
    public AllDeliveryApptCloseoutRequest AllDeliveryApptCloseoutRequest {
        get { return allDeliveryApptCloseoutRequestField; }
        set { allDeliveryApptCloseoutRequestField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class ContainerStatusQueryRequest_10 {
    private AuthenticationInfoType authenticationInfoField;
    private ContainerStatusQueryRequest containerStatusQueryRequestField;

    [System.Xml.Serialization.XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo {
        get { return authenticationInfoField; }
        set { authenticationInfoField = value; }
    }
    [System.Xml.Serialization.XmlElement(Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order = 1)]
    public ContainerStatusQueryRequest ContainerStatusQueryRequest {
        get { return containerStatusQueryRequestField; }
        set { containerStatusQueryRequestField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public class ContainerStatusQueryRequest {
    private participantIDType submittingPartyField;
    private submittingSoftwareType submittingSoftwareField;
    private object[] itemsField;
    private string creatorSchedulerCorpIDField;
    private string creatorSchedulerIDField;

    [System.Xml.Serialization.XmlElement(Order = 0)]
    public participantIDType SubmittingParty {
        get { return submittingPartyField; }
        set { submittingPartyField = value; }
    }
    [System.Xml.Serialization.XmlElement(Order = 1)]
    public submittingSoftwareType SubmittingSoftware {
        get { return submittingSoftwareField; }
        set { submittingSoftwareField = value; }
    }
    [System.Xml.Serialization.XmlElement("ConsigneeApptID", typeof(string), Order = 2)]
    [System.Xml.Serialization.XmlElement("ContainerID", typeof(containerIDType), Order = 2)]
    [System.Xml.Serialization.XmlElement("ContentID", typeof(contentIDType), Order = 2)]
    public object[] Items {
        get { return itemsField; }
        set { itemsField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCorpID {
        get { return creatorSchedulerCorpIDField; }
        set { creatorSchedulerCorpIDField = value; }
    }
    [System.Xml.Serialization.XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CreatorSchedulerID {
        get { return creatorSchedulerIDField; }
        set { creatorSchedulerIDField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class CustomerSupplierAgreementQueryRequest_10 {
    private AuthenticationInfoType authenticationInfoField;
    private CustomerSupplierAgreementQueryRequest customerSupplierAgreementQueryRequestField;

    [System.Xml.Serialization.XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo {
        get { return authenticationInfoField; }
        set { authenticationInfoField = value; }
    }
    [System.Xml.Serialization.XmlElement(Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order = 1)]
    public CustomerSupplierAgreementQueryRequest CustomerSupplierAgreementQueryRequest {
        get { return customerSupplierAgreementQueryRequestField; }
        set { customerSupplierAgreementQueryRequestField = value; }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("svcutil", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class DeliveryApptCancelCreateRequest_10 {
    private AuthenticationInfoType authenticationInfoField;
    private DeliveryApptCancelCreateRequest deliveryApptCancelCreateRequestField;

    [System.Xml.Serialization.XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo {
        get { return authenticationInfoField; }
        set { authenticationInfoField = value; }
    }
    [System.Xml.Serialization.XmlElement(Namespace = "http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order = 1)]
    public DeliveryApptCancelCreateRequest DeliveryApptCancelCreateRequest {
        get { return deliveryApptCancelCreateRequestField; }
        set { deliveryApptCancelCreateRequestField = value; }
    }
}
