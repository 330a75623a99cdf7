// Service contract of the MailXML Transportation web service for the operations TransportationPortClient calls
// (svcutil output not in the repo): the TransportationPort interface, its message contracts, the missing
// request bodies and the response/request roots, which carry their MailXML content as it comes (any element
// and attribute), so every reply round-trips whole. Actions follow the pattern of 027's TransportationPort.
#pragma warning disable 1591

[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", ConfigurationName="TransportationPort")]
public interface TransportationPort {
    /// <summary>
    /// Every operation here takes one message contract and returns one; WCF accepts a
    /// message-contract parameter only as the sole parameter, so any extra value has to go inside
    /// the request types. Action is the string the client stamps on the outgoing request as its
    /// action, and a ReplyAction of an asterisk tells the client not to check the action of the
    /// reply. The XmlSerializerFormat attribute below makes WCF use XmlSerializer for the message
    /// types, which is what gives their Xml attributes (element namespaces, Order, XmlAnyElement)
    /// any effect.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_10 MessageResponseRetrieval_10(MessageResponseRetrievalRequest_101 request);

    /// <summary>
    /// The reply contract is AllApptCloseoutResponse_10, whose name is not built from
    /// AllDeliveryApptCloseout: its WrapperName fixes the reply wrapper element, so the method name
    /// plays no part in reading the reply. The call blocks until the reply arrives or the channel
    /// raises an error, and a SOAP fault sent back by the service surfaces as a FaultException
    /// rather than as a return value.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/AllDeliveryApptCloseout", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    AllApptCloseoutResponse_10 AllDeliveryApptCloseout_10(AllDeliveryApptCloseoutRequest_101 request);

    /// <summary>
    /// Unlike most requests of the 10 set, the body of ContainerStatusQueryRequest_10 holds raw XML
    /// after the authentication element, so the caller builds the query element itself, name and
    /// namespace included. The reply is still bound to the typed ContainerStatusQueryResponse in
    /// the 10.0 tm namespace. The 10C, 9C and 9B container queries below use their own actions,
    /// request types and reply namespaces, so picking the method also picks which namespace the
    /// reply element has to use.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/ContainerStatusQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    ContainerStatusQueryResponse_10 ContainerStatusQuery_10(ContainerStatusQueryRequest_101 request);

    /// <summary>
    /// Follows the common shape of the 10 set: an unwrapped request whose single body element
    /// carries AuthenticationInfo and then a CustomerSupplierAgreementQueryRequest, and a wrapped
    /// reply whose inner element is kept as raw XML. The 10 in the action path and the 10.0
    /// namespace of the reply member are set separately; nothing in the code checks that the two
    /// agree.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/CustomerSupplierAgreementQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    CustomerSupplierAgreementQueryResponse_10 CustomerSupplierAgreementQuery_10(CustomerSupplierAgreementQueryRequest_101 request);

    /// <summary>
    /// DeliveryApptCancelCreate_10 and DeliveryApptCancel_10 below differ only in action string and
    /// message types. Because the action is sent exactly as written in the attribute, a body of one
    /// kind under the other action produces no local error; only the service's reply or fault shows
    /// it.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCancelCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptCancelCreateResponse_10 DeliveryApptCancelCreate_10(DeliveryApptCancelCreateRequest_101 request);

    /// <summary>
    /// The request body is a DeliveryApptCancelRequest_10 element holding AuthenticationInfo and a
    /// DeliveryApptCancelRequest element; the reply wrapper DeliveryApptCancelResponse_10 holds a
    /// DeliveryApptCancelResponse element whose children and attributes are kept as they arrive, so
    /// callers read the outcome from XmlElement values instead of typed fields.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCancel", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptCancelResponse_10 DeliveryApptCancel_10(DeliveryApptCancelRequest_101 request);

    /// <summary>
    /// Same pairing as the other appointment operations of the 10 set. The reply member carries the
    /// 10.0 tm namespace, so only a DeliveryApptCreateResponse element in that namespace fills it.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptCreateResponse_10 DeliveryApptCreate_10(DeliveryApptCreateRequest_101 request);

    /// <summary>
    /// The query content inside DeliveryApptQueryRequest is whatever XmlElement values the caller
    /// puts in its Any array, written in array order. XmlSerializer does not validate them against
    /// a schema, so a malformed query only shows up in the service's reply or as a fault.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptQueryResponse_10 DeliveryApptQuery_10(DeliveryApptQueryRequest_101 request);

    /// <summary>
    /// This request and its reply use the lower-case classes deliveryApptShellCancelRequestType and
    /// deliveryApptShellCancelResponseType. The element names on the wire still come from the
    /// member names, DeliveryApptShellCancelRequest and DeliveryApptShellCancelResponse, so the
    /// class names never appear in the XML.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellCancel", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptShellCancelResponse_10 DeliveryApptShellCancel_10(DeliveryApptShellCancelRequest_101 request);

    /// <summary>
    /// Shell create, shell update below and shell cancel above each have their own action, request
    /// wrapper and reply wrapper. Their reply wrappers share one layout and differ in WrapperName
    /// and member, so the wrapper element name is what ties a reply to this method.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptShellCreateResponse_10 DeliveryApptShellCreate_10(DeliveryApptShellCreateRequest_101 request);

    /// <summary>
    /// Returns DeliveryApptShellUpdateResponse_10, whose inner member is read from a
    /// DeliveryApptShellUpdateResponse element in the 10.0 tm namespace; the raw children of that
    /// element are all the reply data the caller gets.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptShellUpdate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptShellUpdateResponse_10 DeliveryApptShellUpdate_10(DeliveryApptShellUpdateRequest_101 request);

    /// <summary>
    /// Same shape as DeliveryApptCreate_10. The request wrapper writes AuthenticationInfo first and
    /// the DeliveryApptUpdateRequest element second, an order set by the Order values on
    /// DeliveryApptUpdateRequest_10 rather than by the order the properties are declared in.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryApptUpdate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryApptUpdateResponse_10 DeliveryApptUpdate_10(DeliveryApptUpdateRequest_101 request);

    /// <summary>
    /// Like shell cancel, content cancel uses the lower-case classes
    /// deliveryContentCancelRequestType and deliveryContentCancelResponseType. The reply class is a
    /// named XML type with no XmlRoot, so inside a message it is read only through the
    /// DeliveryContentCancelResponse member of the reply wrapper.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentCancel", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryContentCancelResponse_10 DeliveryContentCancel_10(DeliveryContentCancelRequest_101 request);

    /// <summary>
    /// The reply's DeliveryContentCreateResponse keeps every child element and attribute of the
    /// reply element, so whatever the service returns inside it is read by walking its Any and
    /// AnyAttr arrays.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryContentCreateResponse_10 DeliveryContentCreate_10(DeliveryContentCreateRequest_101 request);

    /// <summary>
    /// The request wrapper DeliveryContentQueryRequest_10 and reply wrapper
    /// DeliveryContentQueryResponse_10 follow the same layout as the appointment queries; only the
    /// element names and the action differ.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryContentQueryResponse_10 DeliveryContentQuery_10(DeliveryContentQueryRequest_101 request);

    /// <summary>
    /// DeliveryContentUpdateRequest_101 wraps a DeliveryContentUpdateRequest_10 body, and the reply
    /// is read from a DeliveryContentUpdateResponse element in the 10.0 tm namespace inside the
    /// DeliveryContentUpdateResponse_10 wrapper.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/DeliveryContentUpdate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    DeliveryContentUpdateResponse_10 DeliveryContentUpdate_10(DeliveryContentUpdateRequest_101 request);

    /// <summary>
    /// The request carries a PartnerApptQueryRequest element and the reply a
    /// PartnerApptQueryResponse element, both in the 10.0 tm namespace; both classes hold only Any
    /// and AnyAttr, so the query and its results pass through as raw XML.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/PartnerApptQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    PartnerApptQueryResponse_10 PartnerApptQuery_10(PartnerApptQueryRequest_101 request);

    /// <summary>
    /// PartnerContentAssignmentRequest_101 is the only parameter; its body is
    /// PartnerContentAssignmentRequest_10, and the reply element PartnerContentAssignmentResponse
    /// sits inside the PartnerContentAssignmentResponse_10 wrapper.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/PartnerContentAssignment", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    PartnerContentAssignmentResponse_10 PartnerContentAssignment_10(PartnerContentAssignmentRequest_101 request);

    /// <summary>
    /// The reply wrapper RecurringApptQueryResponse_10 must be in the Transportation service
    /// namespace, while its inner RecurringApptQueryResponse element must be in the 10.0 tm
    /// namespace; the two namespaces are set on the class and on the member respectively.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/RecurringApptQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    RecurringApptQueryResponse_10 RecurringApptQuery_10(RecurringApptQueryRequest_101 request);

    /// <summary>
    /// The request carries a StaleContentQueryRequest element and the reply a
    /// StaleContentQueryResponse element; both are read and written whole through their Any and
    /// AnyAttr arrays.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/StaleContentQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    StaleContentQueryResponse_10 StaleContentQuery_10(StaleContentQueryRequest_101 request);

    /// <summary>
    /// Same layout as the other 10 queries, under the USPSDeliveryContentUpdatedQuery action, with
    /// USPSDeliveryContentUpdatedQueryResponse read from the 10.0 tm namespace.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10/USPSDeliveryContentUpdatedQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSDeliveryContentUpdatedQueryResponse_10 USPSDeliveryContentUpdatedQuery_10(USPSDeliveryContentUpdatedQueryRequest_101 request);

    /// <summary>
    /// The 10C action sends a ContainerStatusQueryRequest_10C1 body, and the reply wrapper
    /// ContainerStatusQueryResponse_10C expects its ContainerStatusQueryResponse element in the
    /// 10.0C tm namespace. That element has the same local name as the 10 reply, so the namespace
    /// alone decides whether an element fits ContainerStatusQueryResponse or
    /// ContainerStatusQueryResponse1.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/10C/ContainerStatusQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    ContainerStatusQueryResponse_10C ContainerStatusQuery_10C(ContainerStatusQueryRequest_10C1 request);

    /// <summary>
    /// Unwrapped on both sides like the 10 retrieval: every reply body element named
    /// MessageResponseRetrievalResponse in the 9.0C mailxml namespace becomes one object entry of
    /// the reply array.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/9C/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_9C MessageResponseRetrieval_9C(MessageResponseRetrievalRequest_9C1 request);

    /// <summary>
    /// The 9C container query sends a ContainerStatusQueryRequest_9C body whose query content is
    /// raw XML after AuthenticationInfo, and reads the reply into ContainerStatusQueryResponse2
    /// from the 9.0C tm namespace.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/9C/ContainerStatusQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    ContainerStatusQueryResponse_9C ContainerStatusQuery_9C(ContainerStatusQueryRequest_9C1 request);

    /// <summary>
    /// Unlike the 9B update below, the 9C update request has a typed ContainerUpdateRequest member
    /// in the 9.0C tm namespace, so the update content goes into that object's Any array rather
    /// than straight into the request wrapper.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/9C/ContainerUpdate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    ContainerUpdateResponse_9C ContainerUpdate_9C(ContainerUpdateRequest_9C1 request);

    /// <summary>
    /// The 9B retrieval request body is AuthenticationInfo followed by raw elements; the reply is
    /// unwrapped, one object per MessageResponseRetrievalResponse element in the 9.0B mailxml
    /// namespace.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/9B/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_9B MessageResponseRetrieval_9B(MessageResponseRetrievalRequest_9B1 request);

    /// <summary>
    /// Reads the reply into ContainerStatusQueryResponse3, which expects the 9.0B tm namespace; a
    /// reply using the 9.0C or 10.0 namespace does not fill it.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/9B/ContainerStatusQuery", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    ContainerStatusQueryResponse_9B ContainerStatusQuery_9B(ContainerStatusQueryRequest_9B1 request);

    /// <summary>
    /// The 9B update request wrapper takes its update content as raw elements after
    /// AuthenticationInfo, and the reply is read into ContainerUpdateResponse1 from the 9.0B tm
    /// namespace.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Transportation/9B/ContainerUpdate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    ContainerUpdateResponse_9B ContainerUpdate_9B(ContainerUpdateRequest_9B1 request);
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_101 {
    /// <summary>
    /// IsWrapped false on the class means there is no wrapper element: this member is the whole
    /// SOAP body, written as a MessageResponseRetrievalRequest_10 element (the field name, since no
    /// ElementName is given) in the Transportation service namespace. Renaming the field renames
    /// that element on the wire.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10;
    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to create the object, so it stays
    /// even though callers normally use the other one.
    /// </summary>
    public MessageResponseRetrievalRequest_101() {
    }
    /// <summary>
    /// Keeps the caller's body object by reference, so changes made to it after construction and
    /// before the call are what gets sent.
    /// </summary>
    public MessageResponseRetrievalRequest_101(MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10) {
        this.MessageResponseRetrievalRequest_10 = MessageResponseRetrievalRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_10 {
    /// <summary>
    /// The reply body is also unwrapped, so every body element named
    /// MessageResponseRetrievalResponse in the 10.0 mailxml namespace becomes one entry of this
    /// array. The XmlElement attribute lists no item types, so each entry comes back as untyped XML
    /// content rather than as an instance of a class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AllDeliveryApptCloseoutRequest_101 {
    /// <summary>
    /// Same unwrapped layout: the body is a single AllDeliveryApptCloseoutRequest_10 element in the
    /// Transportation service namespace, and its own members add the authentication and closeout
    /// elements beneath it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public AllDeliveryApptCloseoutRequest_10 AllDeliveryApptCloseoutRequest_10;
    public AllDeliveryApptCloseoutRequest_101() {
    }
    public AllDeliveryApptCloseoutRequest_101(AllDeliveryApptCloseoutRequest_10 AllDeliveryApptCloseoutRequest_10) {
        this.AllDeliveryApptCloseoutRequest_10 = AllDeliveryApptCloseoutRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="AllApptCloseoutResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class AllApptCloseoutResponse_10 {
    /// <summary>
    /// IsWrapped true, with WrapperName and WrapperNamespace on the class: the reply body must be
    /// an AllApptCloseoutResponse_10 element in the Transportation service namespace, and inside it
    /// this member is read from an AllApptCloseoutResponse element in the 10.0 tm namespace. Both
    /// levels are named explicitly because neither follows from the operation name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public AllApptCloseoutResponse AllApptCloseoutResponse;
    public AllApptCloseoutResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerStatusQueryRequest_101 {
    /// <summary>
    /// The ContainerStatusQueryRequest_10 element is the only thing under the SOAP body; the
    /// caller's raw query elements sit one level inside it, after AuthenticationInfo.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerStatusQueryRequest_10 ContainerStatusQueryRequest_10;
    public ContainerStatusQueryRequest_101() {
    }
    public ContainerStatusQueryRequest_101(ContainerStatusQueryRequest_10 ContainerStatusQueryRequest_10) {
        this.ContainerStatusQueryRequest_10 = ContainerStatusQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerStatusQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerStatusQueryResponse_10 {
    /// <summary>
    /// The reply wrapper must be ContainerStatusQueryResponse_10, and this member is read from a
    /// ContainerStatusQueryResponse child in the 10.0 tm namespace. Order 0 ranks body members
    /// against each other; with a single member it changes nothing.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public ContainerStatusQueryResponse ContainerStatusQueryResponse;
    public ContainerStatusQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CustomerSupplierAgreementQueryRequest_101 {
    /// <summary>
    /// Written as a CustomerSupplierAgreementQueryRequest_10 element directly under the SOAP body;
    /// the agreement query element itself is a property of that class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public CustomerSupplierAgreementQueryRequest_10 CustomerSupplierAgreementQueryRequest_10;
    public CustomerSupplierAgreementQueryRequest_101() {
    }
    public CustomerSupplierAgreementQueryRequest_101(CustomerSupplierAgreementQueryRequest_10 CustomerSupplierAgreementQueryRequest_10) {
        this.CustomerSupplierAgreementQueryRequest_10 = CustomerSupplierAgreementQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CustomerSupplierAgreementQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class CustomerSupplierAgreementQueryResponse_10 {
    /// <summary>
    /// Filled only from a CustomerSupplierAgreementQueryResponse element in the 10.0 tm namespace
    /// inside the CustomerSupplierAgreementQueryResponse_10 wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public CustomerSupplierAgreementQueryResponse CustomerSupplierAgreementQueryResponse;
    public CustomerSupplierAgreementQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelCreateRequest_101 {
    /// <summary>
    /// The body element name DeliveryApptCancelCreateRequest_10 comes from this field name and its
    /// namespace from the XmlElement attribute; the MessageBodyMember namespace above it is set to
    /// the same value.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelCreateRequest_10 DeliveryApptCancelCreateRequest_10;
    public DeliveryApptCancelCreateRequest_101() {
    }
    public DeliveryApptCancelCreateRequest_101(DeliveryApptCancelCreateRequest_10 DeliveryApptCancelCreateRequest_10) {
        this.DeliveryApptCancelCreateRequest_10 = DeliveryApptCancelCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelCreateResponse_10 {
    /// <summary>
    /// Reply member for cancel-create; its class keeps all content of the
    /// DeliveryApptCancelCreateResponse element as raw XML.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptCancelCreateResponse DeliveryApptCancelCreateResponse;
    public DeliveryApptCancelCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelRequest_101 {
    /// <summary>
    /// The body element DeliveryApptCancelRequest_10 carries the authentication and cancel request;
    /// a null field leaves the body without that element.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelRequest_10 DeliveryApptCancelRequest_10;
    public DeliveryApptCancelRequest_101() {
    }
    public DeliveryApptCancelRequest_101(DeliveryApptCancelRequest_10 DeliveryApptCancelRequest_10) {
        this.DeliveryApptCancelRequest_10 = DeliveryApptCancelRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelResponse_10 {
    /// <summary>
    /// Read from a DeliveryApptCancelResponse element under the DeliveryApptCancelResponse_10
    /// wrapper, both names fixed here and on the class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptCancelResponse DeliveryApptCancelResponse;
    public DeliveryApptCancelResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCreateRequest_101 {
    /// <summary>
    /// Body member for appointment create; the element written is DeliveryApptCreateRequest_10 in
    /// the Transportation service namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCreateRequest_10 DeliveryApptCreateRequest_10;
    public DeliveryApptCreateRequest_101() {
    }
    public DeliveryApptCreateRequest_101(DeliveryApptCreateRequest_10 DeliveryApptCreateRequest_10) {
        this.DeliveryApptCreateRequest_10 = DeliveryApptCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCreateResponse_10 {
    /// <summary>
    /// Reply member for appointment create, read from DeliveryApptCreateResponse in the 10.0 tm
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptCreateResponse DeliveryApptCreateResponse;
    public DeliveryApptCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptQueryRequest_101 {
    /// <summary>
    /// Body member for appointment query, written as DeliveryApptQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptQueryRequest_10 DeliveryApptQueryRequest_10;
    public DeliveryApptQueryRequest_101() {
    }
    public DeliveryApptQueryRequest_101(DeliveryApptQueryRequest_10 DeliveryApptQueryRequest_10) {
        this.DeliveryApptQueryRequest_10 = DeliveryApptQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptQueryResponse_10 {
    /// <summary>
    /// Reply member for appointment query; the wrapper and inner element live in two different
    /// namespaces, set on the class and on this member.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptQueryResponse DeliveryApptQueryResponse;
    public DeliveryApptQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCancelRequest_101 {
    /// <summary>
    /// Body member for shell cancel, written as DeliveryApptShellCancelRequest_10; its inner
    /// request uses the deliveryApptShellCancelRequestType class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCancelRequest_10 DeliveryApptShellCancelRequest_10;
    public DeliveryApptShellCancelRequest_101() {
    }
    public DeliveryApptShellCancelRequest_101(DeliveryApptShellCancelRequest_10 DeliveryApptShellCancelRequest_10) {
        this.DeliveryApptShellCancelRequest_10 = DeliveryApptShellCancelRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCancelResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCancelResponse_10 {
    /// <summary>
    /// The member type here is deliveryApptShellCancelResponseType, but the element name read is
    /// DeliveryApptShellCancelResponse, taken from the field name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public deliveryApptShellCancelResponseType DeliveryApptShellCancelResponse;
    public DeliveryApptShellCancelResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCreateRequest_101 {
    /// <summary>
    /// Body member for shell create, written as DeliveryApptShellCreateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCreateRequest_10 DeliveryApptShellCreateRequest_10;
    public DeliveryApptShellCreateRequest_101() {
    }
    public DeliveryApptShellCreateRequest_101(DeliveryApptShellCreateRequest_10 DeliveryApptShellCreateRequest_10) {
        this.DeliveryApptShellCreateRequest_10 = DeliveryApptShellCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCreateResponse_10 {
    /// <summary>
    /// Reply member for shell create, read from DeliveryApptShellCreateResponse inside the
    /// DeliveryApptShellCreateResponse_10 wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptShellCreateResponse DeliveryApptShellCreateResponse;
    public DeliveryApptShellCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellUpdateRequest_101 {
    /// <summary>
    /// Body member for shell update, written as DeliveryApptShellUpdateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellUpdateRequest_10 DeliveryApptShellUpdateRequest_10;
    public DeliveryApptShellUpdateRequest_101() {
    }
    public DeliveryApptShellUpdateRequest_101(DeliveryApptShellUpdateRequest_10 DeliveryApptShellUpdateRequest_10) {
        this.DeliveryApptShellUpdateRequest_10 = DeliveryApptShellUpdateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellUpdateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellUpdateResponse_10 {
    /// <summary>
    /// Reply member for shell update; only an element in the 10.0 tm namespace fills it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptShellUpdateResponse DeliveryApptShellUpdateResponse;
    public DeliveryApptShellUpdateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptUpdateRequest_101 {
    /// <summary>
    /// Body member for appointment update, written as DeliveryApptUpdateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptUpdateRequest_10 DeliveryApptUpdateRequest_10;
    public DeliveryApptUpdateRequest_101() {
    }
    public DeliveryApptUpdateRequest_101(DeliveryApptUpdateRequest_10 DeliveryApptUpdateRequest_10) {
        this.DeliveryApptUpdateRequest_10 = DeliveryApptUpdateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptUpdateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptUpdateResponse_10 {
    /// <summary>
    /// Reply member for appointment update, read from DeliveryApptUpdateResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptUpdateResponse DeliveryApptUpdateResponse;
    public DeliveryApptUpdateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCancelRequest_101 {
    /// <summary>
    /// Body member for content cancel; its inner request uses the deliveryContentCancelRequestType
    /// class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCancelRequest_10 DeliveryContentCancelRequest_10;
    public DeliveryContentCancelRequest_101() {
    }
    public DeliveryContentCancelRequest_101(DeliveryContentCancelRequest_10 DeliveryContentCancelRequest_10) {
        this.DeliveryContentCancelRequest_10 = DeliveryContentCancelRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCancelResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCancelResponse_10 {
    /// <summary>
    /// The member type is deliveryContentCancelResponseType, read from a
    /// DeliveryContentCancelResponse element named by this field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public deliveryContentCancelResponseType DeliveryContentCancelResponse;
    public DeliveryContentCancelResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCreateRequest_101 {
    /// <summary>
    /// Body member for content create, written as DeliveryContentCreateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCreateRequest_10 DeliveryContentCreateRequest_10;
    public DeliveryContentCreateRequest_101() {
    }
    public DeliveryContentCreateRequest_101(DeliveryContentCreateRequest_10 DeliveryContentCreateRequest_10) {
        this.DeliveryContentCreateRequest_10 = DeliveryContentCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCreateResponse_10 {
    /// <summary>
    /// Reply member for content create, read from DeliveryContentCreateResponse in the 10.0 tm
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryContentCreateResponse DeliveryContentCreateResponse;
    public DeliveryContentCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentQueryRequest_101 {
    /// <summary>
    /// Body member for content query, written as DeliveryContentQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentQueryRequest_10 DeliveryContentQueryRequest_10;
    public DeliveryContentQueryRequest_101() {
    }
    public DeliveryContentQueryRequest_101(DeliveryContentQueryRequest_10 DeliveryContentQueryRequest_10) {
        this.DeliveryContentQueryRequest_10 = DeliveryContentQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentQueryResponse_10 {
    /// <summary>
    /// Reply member for content query, read from DeliveryContentQueryResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryContentQueryResponse DeliveryContentQueryResponse;
    public DeliveryContentQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentUpdateRequest_101 {
    /// <summary>
    /// Body member for content update, written as DeliveryContentUpdateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentUpdateRequest_10 DeliveryContentUpdateRequest_10;
    public DeliveryContentUpdateRequest_101() {
    }
    public DeliveryContentUpdateRequest_101(DeliveryContentUpdateRequest_10 DeliveryContentUpdateRequest_10) {
        this.DeliveryContentUpdateRequest_10 = DeliveryContentUpdateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentUpdateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentUpdateResponse_10 {
    /// <summary>
    /// Reply member for content update, read from DeliveryContentUpdateResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryContentUpdateResponse DeliveryContentUpdateResponse;
    public DeliveryContentUpdateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerApptQueryRequest_101 {
    /// <summary>
    /// Body member for partner appointment query, written as PartnerApptQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerApptQueryRequest_10 PartnerApptQueryRequest_10;
    public PartnerApptQueryRequest_101() {
    }
    public PartnerApptQueryRequest_101(PartnerApptQueryRequest_10 PartnerApptQueryRequest_10) {
        this.PartnerApptQueryRequest_10 = PartnerApptQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerApptQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerApptQueryResponse_10 {
    /// <summary>
    /// Reply member for partner appointment query, read from PartnerApptQueryResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public PartnerApptQueryResponse PartnerApptQueryResponse;
    public PartnerApptQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerContentAssignmentRequest_101 {
    /// <summary>
    /// Body member for partner content assignment, written as PartnerContentAssignmentRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerContentAssignmentRequest_10 PartnerContentAssignmentRequest_10;
    public PartnerContentAssignmentRequest_101() {
    }
    public PartnerContentAssignmentRequest_101(PartnerContentAssignmentRequest_10 PartnerContentAssignmentRequest_10) {
        this.PartnerContentAssignmentRequest_10 = PartnerContentAssignmentRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerContentAssignmentResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerContentAssignmentResponse_10 {
    /// <summary>
    /// Reply member for partner content assignment, read from PartnerContentAssignmentResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public PartnerContentAssignmentResponse PartnerContentAssignmentResponse;
    public PartnerContentAssignmentResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecurringApptQueryRequest_101 {
    /// <summary>
    /// Body member for recurring appointment query, written as RecurringApptQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public RecurringApptQueryRequest_10 RecurringApptQueryRequest_10;
    public RecurringApptQueryRequest_101() {
    }
    public RecurringApptQueryRequest_101(RecurringApptQueryRequest_10 RecurringApptQueryRequest_10) {
        this.RecurringApptQueryRequest_10 = RecurringApptQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="RecurringApptQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class RecurringApptQueryResponse_10 {
    /// <summary>
    /// Reply member for recurring appointment query, read from RecurringApptQueryResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public RecurringApptQueryResponse RecurringApptQueryResponse;
    public RecurringApptQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StaleContentQueryRequest_101 {
    /// <summary>
    /// Body member for stale content query, written as StaleContentQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public StaleContentQueryRequest_10 StaleContentQueryRequest_10;
    public StaleContentQueryRequest_101() {
    }
    public StaleContentQueryRequest_101(StaleContentQueryRequest_10 StaleContentQueryRequest_10) {
        this.StaleContentQueryRequest_10 = StaleContentQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="StaleContentQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class StaleContentQueryResponse_10 {
    /// <summary>
    /// Reply member for stale content query, read from StaleContentQueryResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public StaleContentQueryResponse StaleContentQueryResponse;
    public StaleContentQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest_101 {
    /// <summary>
    /// Body member for the updated-content query, written as
    /// USPSDeliveryContentUpdatedQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public USPSDeliveryContentUpdatedQueryRequest_10 USPSDeliveryContentUpdatedQueryRequest_10;
    public USPSDeliveryContentUpdatedQueryRequest_101() {
    }
    public USPSDeliveryContentUpdatedQueryRequest_101(USPSDeliveryContentUpdatedQueryRequest_10 USPSDeliveryContentUpdatedQueryRequest_10) {
        this.USPSDeliveryContentUpdatedQueryRequest_10 = USPSDeliveryContentUpdatedQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSDeliveryContentUpdatedQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class USPSDeliveryContentUpdatedQueryResponse_10 {
    /// <summary>
    /// Reply member for the updated-content query, read from
    /// USPSDeliveryContentUpdatedQueryResponse in the 10.0 tm namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public USPSDeliveryContentUpdatedQueryResponse USPSDeliveryContentUpdatedQueryResponse;
    public USPSDeliveryContentUpdatedQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerStatusQueryRequest_10C1 {
    /// <summary>
    /// The 10C body element is ContainerStatusQueryRequest_10C, still in the Transportation service
    /// namespace like the 10 and 9 request wrappers; only the reply namespace moves to 10.0C.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerStatusQueryRequest_10C ContainerStatusQueryRequest_10C;
    public ContainerStatusQueryRequest_10C1() {
    }
    public ContainerStatusQueryRequest_10C1(ContainerStatusQueryRequest_10C ContainerStatusQueryRequest_10C) {
        this.ContainerStatusQueryRequest_10C = ContainerStatusQueryRequest_10C;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerStatusQueryResponse_10C", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerStatusQueryResponse_10C {
    /// <summary>
    /// The member type is ContainerStatusQueryResponse1 but the element read is
    /// ContainerStatusQueryResponse, in the 10.0C tm namespace rather than 10.0.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public ContainerStatusQueryResponse1 ContainerStatusQueryResponse;
    public ContainerStatusQueryResponse_10C() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_9C1 {
    /// <summary>
    /// Body member for the 9C retrieval, written as MessageResponseRetrievalRequest_9C.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_9C MessageResponseRetrievalRequest_9C;
    public MessageResponseRetrievalRequest_9C1() {
    }
    public MessageResponseRetrievalRequest_9C1(MessageResponseRetrievalRequest_9C MessageResponseRetrievalRequest_9C) {
        this.MessageResponseRetrievalRequest_9C = MessageResponseRetrievalRequest_9C;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_9C {
    /// <summary>
    /// Unwrapped reply: one array entry per MessageResponseRetrievalResponse element in the 9.0C
    /// mailxml namespace, each left as untyped XML content.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_9C() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerStatusQueryRequest_9C1 {
    /// <summary>
    /// The 9C query body ContainerStatusQueryRequest_9C carries AuthenticationInfo and then the
    /// caller's raw elements.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerStatusQueryRequest_9C ContainerStatusQueryRequest_9C;
    public ContainerStatusQueryRequest_9C1() {
    }
    public ContainerStatusQueryRequest_9C1(ContainerStatusQueryRequest_9C ContainerStatusQueryRequest_9C) {
        this.ContainerStatusQueryRequest_9C = ContainerStatusQueryRequest_9C;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerStatusQueryResponse_9C", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerStatusQueryResponse_9C {
    /// <summary>
    /// Read into ContainerStatusQueryResponse2 from a ContainerStatusQueryResponse element in the
    /// 9.0C tm namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public ContainerStatusQueryResponse2 ContainerStatusQueryResponse;
    public ContainerStatusQueryResponse_9C() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerUpdateRequest_9C1 {
    /// <summary>
    /// Body member for the 9C update, written as ContainerUpdateRequest_9C; its typed
    /// ContainerUpdateRequest child is in the 9.0C tm namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerUpdateRequest_9C ContainerUpdateRequest_9C;
    public ContainerUpdateRequest_9C1() {
    }
    public ContainerUpdateRequest_9C1(ContainerUpdateRequest_9C ContainerUpdateRequest_9C) {
        this.ContainerUpdateRequest_9C = ContainerUpdateRequest_9C;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerUpdateResponse_9C", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerUpdateResponse_9C {
    /// <summary>
    /// Reply member for the 9C update, read from ContainerUpdateResponse in the 9.0C tm namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
    public ContainerUpdateResponse ContainerUpdateResponse;
    public ContainerUpdateResponse_9C() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_9B1 {
    /// <summary>
    /// Body member for the 9B retrieval; MessageResponseRetrievalRequest_9B takes its content as
    /// raw elements after AuthenticationInfo.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_9B MessageResponseRetrievalRequest_9B;
    public MessageResponseRetrievalRequest_9B1() {
    }
    public MessageResponseRetrievalRequest_9B1(MessageResponseRetrievalRequest_9B MessageResponseRetrievalRequest_9B) {
        this.MessageResponseRetrievalRequest_9B = MessageResponseRetrievalRequest_9B;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_9B {
    /// <summary>
    /// Unwrapped reply: one array entry per MessageResponseRetrievalResponse element in the 9.0B
    /// mailxml namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_9B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerStatusQueryRequest_9B1 {
    /// <summary>
    /// Body member for the 9B container query, written as ContainerStatusQueryRequest_9B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerStatusQueryRequest_9B ContainerStatusQueryRequest_9B;
    public ContainerStatusQueryRequest_9B1() {
    }
    public ContainerStatusQueryRequest_9B1(ContainerStatusQueryRequest_9B ContainerStatusQueryRequest_9B) {
        this.ContainerStatusQueryRequest_9B = ContainerStatusQueryRequest_9B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerStatusQueryResponse_9B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerStatusQueryResponse_9B {
    /// <summary>
    /// Read into ContainerStatusQueryResponse3 from the 9.0B tm namespace; the wrapper name
    /// ContainerStatusQueryResponse_9B must match as well.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public ContainerStatusQueryResponse3 ContainerStatusQueryResponse;
    public ContainerStatusQueryResponse_9B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerUpdateRequest_9B1 {
    /// <summary>
    /// Body member for the 9B update; the update content is raw XML inside
    /// ContainerUpdateRequest_9B, with no typed child element.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerUpdateRequest_9B ContainerUpdateRequest_9B;
    public ContainerUpdateRequest_9B1() {
    }
    public ContainerUpdateRequest_9B1(ContainerUpdateRequest_9B ContainerUpdateRequest_9B) {
        this.ContainerUpdateRequest_9B = ContainerUpdateRequest_9B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerUpdateResponse_9B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerUpdateResponse_9B {
    /// <summary>
    /// Read into ContainerUpdateResponse1 from a ContainerUpdateResponse element in the 9.0B tm
    /// namespace, the same local name as the 9C reply in a different namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
    public ContainerUpdateResponse1 ContainerUpdateResponse;
    public ContainerUpdateResponse_9B() {
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
[System.Xml.Serialization.XmlRootAttribute("MessageResponseRetrievalRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml", IsNullable=false)]
public partial class MessageResponseRetrievalRequest {
    /// <summary>
    /// XmlAnyElement with no name takes every child element of this element, in any namespace, in
    /// document order, and writes them back the same way, so content this class has no member for
    /// is kept whole.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Collects the attributes of the element, each written back with its own name and namespace;
    /// XmlRoot above applies only when this class is serialized on its own, since inside a message
    /// the enclosing member names the element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllApptCloseoutResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class AllApptCloseoutResponse {
    /// <summary>
    /// Holds the raw children of the AllApptCloseoutResponse element read from the reply; a null
    /// array writes no children.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllDeliveryApptCloseoutRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class AllDeliveryApptCloseoutRequest {
    /// <summary>
    /// The closeout request content; the caller fills these elements, each carrying its own name
    /// and namespace.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class AllDeliveryApptCloseoutRequest_10 {
    /// <summary>
    /// Order makes XmlSerializer write the authentication element first and the closeout request
    /// second. Once one member of a class carries an Order, every serialized member must, or
    /// creating the serializer throws InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Written as an AllDeliveryApptCloseoutRequest element in the 10.0 tm namespace; the element
    /// name comes from this property name.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public AllDeliveryApptCloseoutRequest AllDeliveryApptCloseoutRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryResponse {
    /// <summary>
    /// Raw children of the 10.0 container status reply, kept in the order they arrive.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerStatusQueryRequest_10 {
    /// <summary>
    /// The authentication element goes in the user authentication namespace, separate from the
    /// Transportation service namespace of the class itself.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Any elements after AuthenticationInfo land here and are written back as given; with no name
    /// filter, this array holds whatever the caller places after the authentication element, so the
    /// query element must already carry the right name and namespace.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryResponse {
    /// <summary>
    /// Raw children of the agreement query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryRequest {
    /// <summary>
    /// Raw children of the agreement query request, supplied by the caller.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class CustomerSupplierAgreementQueryRequest_10 {
    /// <summary>
    /// Written first, before the agreement query, because of Order 0.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Written second, as a CustomerSupplierAgreementQueryRequest element in the 10.0 tm namespace.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public CustomerSupplierAgreementQueryRequest CustomerSupplierAgreementQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateResponse {
    /// <summary>
    /// Raw children of the cancel-create reply element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateRequest {
    /// <summary>
    /// Raw children of the cancel-create request element, filled by the caller.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelCreateRequest_10 {
    /// <summary>
    /// Written first, before the cancel-create request, because of Order 0.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Written second; setting this to null leaves the cancel-create element out of the body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryApptCancelCreateRequest DeliveryApptCancelCreateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelResponse {
    /// <summary>
    /// Raw children of the appointment cancel reply element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelRequest {
    /// <summary>
    /// Raw children of the appointment cancel request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelRequest_10 {
    /// <summary>
    /// The authentication element, written before the cancel request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The cancel request element, in the 10.0 tm namespace.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryApptCancelRequest DeliveryApptCancelRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateResponse {
    /// <summary>
    /// Raw children of the appointment create reply element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateRequest {
    /// <summary>
    /// Raw children of the appointment create request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCreateRequest_10 {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The appointment create element, written second in the 10.0 tm namespace.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryApptCreateRequest DeliveryApptCreateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryResponse {
    /// <summary>
    /// Raw children of the appointment query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryRequest {
    /// <summary>
    /// Raw children of the appointment query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptQueryRequest_10 {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The appointment query element, written second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryApptQueryRequest DeliveryApptQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public partial class deliveryApptShellCancelResponseType {
    /// <summary>
    /// A named XML type with no XmlRoot and no AnonymousType, unlike its neighbours; inside a
    /// message its element name comes from the DeliveryApptShellCancelResponse member that holds
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCancelRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class deliveryApptShellCancelRequestType {
    /// <summary>
    /// The XmlRoot here names the element DeliveryApptShellCancelRequest rather than the class
    /// name, for when this class is serialized on its own.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCancelRequest_10 {
    /// <summary>
    /// The authentication element, written before the shell cancel request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Typed as deliveryApptShellCancelRequestType but written as a DeliveryApptShellCancelRequest
    /// element, named by this property.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public deliveryApptShellCancelRequestType DeliveryApptShellCancelRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateResponse {
    /// <summary>
    /// Raw children of the shell create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateRequest {
    /// <summary>
    /// Raw children of the shell create request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCreateRequest_10 {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The shell create element, written second in the 10.0 tm namespace.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryApptShellCreateRequest DeliveryApptShellCreateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateResponse {
    /// <summary>
    /// Raw children of the shell update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateRequest {
    /// <summary>
    /// Raw children of the shell update request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellUpdateRequest_10 {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The shell update element, written second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryApptShellUpdateRequest DeliveryApptShellUpdateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateResponse {
    /// <summary>
    /// Raw children of the appointment update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateRequest {
    /// <summary>
    /// Raw children of the appointment update request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptUpdateRequest_10 {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The appointment update element, written second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryApptUpdateRequest DeliveryApptUpdateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public partial class deliveryContentCancelResponseType {
    /// <summary>
    /// Named XML type like deliveryApptShellCancelResponseType; its element name comes from the
    /// DeliveryContentCancelResponse member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCancelRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class deliveryContentCancelRequestType {
    /// <summary>
    /// XmlRoot names the element DeliveryContentCancelRequest when this class is serialized on its
    /// own.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCancelRequest_10 {
    /// <summary>
    /// The authentication element, written before the content cancel request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Written as a DeliveryContentCancelRequest element, named by this property rather than by the
    /// class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public deliveryContentCancelRequestType DeliveryContentCancelRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateResponse {
    /// <summary>
    /// Raw children of the content create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateRequest {
    /// <summary>
    /// Raw children of the content create request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCreateRequest_10 {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The content create element, written second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryContentCreateRequest DeliveryContentCreateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryResponse {
    /// <summary>
    /// Raw children of the content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryRequest {
    /// <summary>
    /// Raw children of the content query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentQueryRequest_10 {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The content query element, written second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=1)]
    public DeliveryContentQueryRequest DeliveryContentQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateResponse {
    /// <summary>
    /// Raw children of the content update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateRequest {
    /// <summary>
    /// Raw children of the content update request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryResponse {
    /// <summary>
    /// Raw children of the partner appointment query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryRequest {
    /// <summary>
    /// Raw children of the partner appointment query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerContentAssignmentResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class PartnerContentAssignmentResponse {
    /// <summary>
    /// Raw children of the partner content assignment reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerContentAssignmentRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class PartnerContentAssignmentRequest {
    /// <summary>
    /// Raw children of the partner content assignment request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryResponse {
    /// <summary>
    /// Raw children of the recurring appointment query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryRequest {
    /// <summary>
    /// Raw children of the recurring appointment query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryResponse {
    /// <summary>
    /// Raw children of the stale content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryRequest {
    /// <summary>
    /// Raw children of the stale content query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryResponse {
    /// <summary>
    /// Raw children of the updated-content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest {
    /// <summary>
    /// Raw children of the updated-content query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryResponse1 {
    /// <summary>
    /// Same element name as ContainerStatusQueryResponse but in the 10.0C tm namespace; the two
    /// classes can hold the same kind of raw content, and only the namespace tells them apart.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryRequest", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryRequest1 {
    /// <summary>
    /// Root for a ContainerStatusQueryRequest element in the 10.0C tm namespace; its content is
    /// kept whole through Any and AnyAttr.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryResponse", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryResponse2 {
    /// <summary>
    /// Container status reply in the 9.0C tm namespace, holding its children as raw XML.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerStatusQueryRequest_9C {
    /// <summary>
    /// The authentication element, written before the raw 9C query content.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw query elements after AuthenticationInfo, written in array order with their own names and
    /// namespaces.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IsNullable=false)]
public partial class ContainerUpdateResponse {
    /// <summary>
    /// Raw children of the 9C container update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerUpdateRequest", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IsNullable=false)]
public partial class ContainerUpdateRequest {
    /// <summary>
    /// Raw children of the 9C container update request, placed there by the caller.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerUpdateRequest_9C {
    /// <summary>
    /// The authentication element, written first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed 9C update element, written second in the 9.0C tm namespace.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", Order=1)]
    public ContainerUpdateRequest ContainerUpdateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_9B {
    /// <summary>
    /// The authentication element, written before the raw 9B retrieval content.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw retrieval elements after AuthenticationInfo; the caller supplies them complete with name
    /// and namespace.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryResponse", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryResponse3 {
    /// <summary>
    /// Container status reply in the 9.0B tm namespace, holding its children as raw XML.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerStatusQueryRequest_9B {
    /// <summary>
    /// The authentication element, written before the raw 9B query content.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw query elements for the 9B container query, written in array order.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IsNullable=false)]
public partial class ContainerUpdateResponse1 {
    /// <summary>
    /// Container update reply in the 9.0B tm namespace, holding its children as raw XML.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerUpdateRequest_9B {
    /// <summary>
    /// The authentication element, written before the raw 9B update content.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw update elements; unlike the 9C update there is no typed wrapper element between these
    /// and AuthenticationInfo.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml")]
[System.Xml.Serialization.XmlRootAttribute("MessageResponseRetrievalRequest", Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml", IsNullable=false)]
public partial class MessageResponseRetrievalRequest1 {
    /// <summary>
    /// Root for a MessageResponseRetrievalRequest element in the 9.0C mailxml namespace; its
    /// children are kept whole.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of that element, written back with their own names and namespaces.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}
