// Message contracts of EMSWebservices.TransportationPort (svcutil output not in the repo) for the operations
// TransportationPortClient implements, the missing request bodies and the response/request roots, which carry
// their MailXML content as it comes (any element and attribute), so every reply round-trips whole.
#pragma warning disable 1591

namespace EMSWebservices {
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_161 {
    /// <summary>
    /// The request travels unwrapped: with IsWrapped false there is no operation wrapper, so the
    /// element named after this field, MessageResponseRetrievalRequest_16, sits directly under the
    /// SOAP Body in the Transportation namespace. MessageBodyMember and XmlElement both name that
    /// namespace because they describe the same element. When editing, change the two together.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_16 MessageResponseRetrievalRequest_16;
    /// <summary>
    /// Creates the contract with its body member null. Nothing here fills it in, so the caller must
    /// assign MessageResponseRetrievalRequest_16 before handing the contract to the client.
    /// </summary>
    public MessageResponseRetrievalRequest_161() {
    }
    /// <summary>
    /// Wraps a body that is already built in one step. The field keeps the same reference, so
    /// changes made to that body object before the call is sent still reach the request.
    /// </summary>
    public MessageResponseRetrievalRequest_161(MessageResponseRetrievalRequest_16 MessageResponseRetrievalRequest_16) {
        // The this qualifier tells the field apart from the parameter of the same name. Without it
        // the parameter would be assigned to itself and the field would stay null.
        this.MessageResponseRetrievalRequest_16 = MessageResponseRetrievalRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_16 {
    /// <summary>
    /// The retrieval reply is unwrapped and typed object[]. Each MessageResponseRetrievalResponse
    /// element in the 16.0 mailxml namespace (not mailxml_tm, as the other replies use) becomes one
    /// array entry, in document order, and the array stays null when none arrive. Because the item
    /// type is object, XmlSerializer binds no MailXML class here and hands back its generic form
    /// for untyped elements, usually an XmlNode[] holding each element's attributes and children.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    /// <summary>
    /// Reply contracts keep only this empty form. The incoming body fills
    /// MessageResponseRetrievalResponse after construction, and nothing in the class checks what
    /// arrived.
    /// </summary>
    public MessageResponseRetrievalResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AllDeliveryApptCloseoutRequest_161 {
    /// <summary>
    /// The closeout request goes straight into the SOAP Body as AllDeliveryApptCloseoutRequest_16
    /// in the Transportation namespace. That body type pairs AuthenticationInfo with the typed 16.0
    /// closeout request, so credentials and MailXML content are set on the body object, not on this
    /// contract.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public AllDeliveryApptCloseoutRequest_16 AllDeliveryApptCloseoutRequest_16;
    public AllDeliveryApptCloseoutRequest_161() {
    }
    /// <summary>
    /// Stores the given closeout body by reference. A null argument is accepted as is, and the
    /// member then stays null.
    /// </summary>
    public AllDeliveryApptCloseoutRequest_161(AllDeliveryApptCloseoutRequest_16 AllDeliveryApptCloseoutRequest_16) {
        this.AllDeliveryApptCloseoutRequest_16 = AllDeliveryApptCloseoutRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="AllApptCloseoutResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class AllApptCloseoutResponse_16 {
    /// <summary>
    /// The closeout reply is wrapped. WrapperName makes AllApptCloseoutResponse_16, in the
    /// Transportation namespace, the outer element, and this member is its single child
    /// AllApptCloseoutResponse in the 16.0 mailxml_tm namespace. The wrapper name reads AllAppt,
    /// while the request reads AllDeliveryAppt. Both names are matched as written, so keep each
    /// exactly as the service emits it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public AllApptCloseoutResponse AllApptCloseoutResponse;
    /// <summary>
    /// Built empty when the reply is read. AllApptCloseoutResponse stays null if the wrapper
    /// arrives without that child element.
    /// </summary>
    public AllApptCloseoutResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CustomerSupplierAgreementQueryRequest_161 {
    /// <summary>
    /// Unwrapped request for the supplier agreement query: the element
    /// CustomerSupplierAgreementQueryRequest_16 is a direct child of the SOAP Body. Order=0 is the
    /// only position, because the contract has a single body member.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public CustomerSupplierAgreementQueryRequest_16 CustomerSupplierAgreementQueryRequest_16;
    public CustomerSupplierAgreementQueryRequest_161() {
    }
    /// <summary>
    /// The contract's class name differs from its body type only by the trailing 1. On the wire
    /// only the field name, CustomerSupplierAgreementQueryRequest_16, appears as the element name.
    /// </summary>
    public CustomerSupplierAgreementQueryRequest_161(CustomerSupplierAgreementQueryRequest_16 CustomerSupplierAgreementQueryRequest_16) {
        this.CustomerSupplierAgreementQueryRequest_16 = CustomerSupplierAgreementQueryRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CustomerSupplierAgreementQueryResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class CustomerSupplierAgreementQueryResponse_16 {
    /// <summary>
    /// Reply shape traced through the attributes: Body contains
    /// CustomerSupplierAgreementQueryResponse_16 (Transportation namespace, from WrapperName),
    /// which contains CustomerSupplierAgreementQueryResponse in the 16.0 mailxml_tm namespace. The
    /// second element binds to the class of the same name, which keeps the whole content as raw
    /// XML.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public CustomerSupplierAgreementQueryResponse CustomerSupplierAgreementQueryResponse;
    public CustomerSupplierAgreementQueryResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelCreateRequest_161 {
    /// <summary>
    /// The request for the combined cancel and create goes out unwrapped as
    /// DeliveryApptCancelCreateRequest_16. The element name comes from this field, so renaming the
    /// field renames the element on the wire.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelCreateRequest_16 DeliveryApptCancelCreateRequest_16;
    public DeliveryApptCancelCreateRequest_161() {
    }
    /// <summary>
    /// Lets the client build the request in one expression. The body's AuthenticationInfo and typed
    /// request are read from the body object when the message is written, not copied here.
    /// </summary>
    public DeliveryApptCancelCreateRequest_161(DeliveryApptCancelCreateRequest_16 DeliveryApptCancelCreateRequest_16) {
        this.DeliveryApptCancelCreateRequest_16 = DeliveryApptCancelCreateRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelCreateResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelCreateResponse_16 {
    /// <summary>
    /// The wrapped reply for cancel and create. The outer element
    /// DeliveryApptCancelCreateResponse_16 is matched by name and namespace, and the inner
    /// DeliveryApptCancelCreateResponse element must be in the 16.0 mailxml_tm namespace for this
    /// member to be filled.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryApptCancelCreateResponse DeliveryApptCancelCreateResponse;
    public DeliveryApptCancelCreateResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelRequest_161 {
    /// <summary>
    /// Sends the appointment cancel body DeliveryApptCancelRequest_16 with no wrapper. Its typed
    /// child DeliveryApptCancelRequest lives in mailxml_tm, while this outer element stays in the
    /// Transportation namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelRequest_16 DeliveryApptCancelRequest_16;
    public DeliveryApptCancelRequest_161() {
    }
    /// <summary>
    /// Takes the cancel body by reference. Passing the same body to two contracts makes both point
    /// at one object.
    /// </summary>
    public DeliveryApptCancelRequest_161(DeliveryApptCancelRequest_16 DeliveryApptCancelRequest_16) {
        this.DeliveryApptCancelRequest_16 = DeliveryApptCancelRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelResponse_16 {
    /// <summary>
    /// The cancel reply is read inside the DeliveryApptCancelResponse_16 wrapper. The typed
    /// DeliveryApptCancelResponse keeps every element and attribute of the MailXML reply, so it can
    /// be logged or forwarded unchanged.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryApptCancelResponse DeliveryApptCancelResponse;
    public DeliveryApptCancelResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCreateRequest_161 {
    /// <summary>
    /// The create request is unwrapped, so the SOAP Body holds DeliveryApptCreateRequest_16
    /// directly. Keep Order=0 if more body members are ever added, since it fixes this element
    /// first.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCreateRequest_16 DeliveryApptCreateRequest_16;
    public DeliveryApptCreateRequest_161() {
    }
    /// <summary>
    /// Fills the single body member. With only one member there is no ordering choice to make at
    /// construction time.
    /// </summary>
    public DeliveryApptCreateRequest_161(DeliveryApptCreateRequest_16 DeliveryApptCreateRequest_16) {
        this.DeliveryApptCreateRequest_16 = DeliveryApptCreateRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCreateResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCreateResponse_16 {
    /// <summary>
    /// The appointment create reply: the wrapper DeliveryApptCreateResponse_16 holds
    /// DeliveryApptCreateResponse in the 16.0 mailxml_tm namespace. An element in any other MailXML
    /// version's namespace would not bind to this member.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryApptCreateResponse DeliveryApptCreateResponse;
    public DeliveryApptCreateResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptQueryRequest_161 {
    /// <summary>
    /// The appointment query request is written as DeliveryApptQueryRequest_16 under the Body. The
    /// namespace is the service's Transportation namespace, not a MailXML one; the MailXML
    /// namespace appears only on the elements nested inside.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptQueryRequest_16 DeliveryApptQueryRequest_16;
    public DeliveryApptQueryRequest_161() {
    }
    /// <summary>
    /// Stores the query body. Queries and changes share the same contract shape, so the only
    /// difference between them is the body type passed here.
    /// </summary>
    public DeliveryApptQueryRequest_161(DeliveryApptQueryRequest_16 DeliveryApptQueryRequest_16) {
        this.DeliveryApptQueryRequest_16 = DeliveryApptQueryRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptQueryResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptQueryResponse_16 {
    /// <summary>
    /// The appointment query reply. The wrapper name DeliveryApptQueryResponse_16 and its namespace
    /// are fixed by the MessageContract, and this member takes the one child in the 16.0 mailxml_tm
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryApptQueryResponse DeliveryApptQueryResponse;
    public DeliveryApptQueryResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCancelRequest_161 {
    /// <summary>
    /// The shell cancel request, unwrapped as DeliveryApptShellCancelRequest_16. Its body carries a
    /// deliveryApptShellCancelRequestType, not a class with an XmlRoot, so the inner element name
    /// comes from the body's property name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCancelRequest_16 DeliveryApptShellCancelRequest_16;
    public DeliveryApptShellCancelRequest_161() {
    }
    /// <summary>
    /// Wraps the shell cancel body by reference; the field holds whatever is passed, including
    /// null.
    /// </summary>
    public DeliveryApptShellCancelRequest_161(DeliveryApptShellCancelRequest_16 DeliveryApptShellCancelRequest_16) {
        this.DeliveryApptShellCancelRequest_16 = DeliveryApptShellCancelRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCancelResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCancelResponse_16 {
    /// <summary>
    /// Unlike most replies here, this member's type is deliveryApptShellCancelResponseType, which
    /// has no XmlRoot. The element name DeliveryApptShellCancelResponse therefore comes from this
    /// field's name, and the namespace from the attributes, inside the
    /// DeliveryApptShellCancelResponse_16 wrapper. Renaming the field would change which element is
    /// read.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public deliveryApptShellCancelResponseType DeliveryApptShellCancelResponse;
    public DeliveryApptShellCancelResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCreateRequest_161 {
    /// <summary>
    /// The shell create request travels as DeliveryApptShellCreateRequest_16 with no wrapper. Its
    /// body puts AuthenticationInfo first and the typed DeliveryApptShellCreateRequest second, as
    /// set by their Order values.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCreateRequest_16 DeliveryApptShellCreateRequest_16;
    public DeliveryApptShellCreateRequest_161() {
    }
    /// <summary>
    /// One-step construction from a finished body. The contract adds no headers and no other
    /// members.
    /// </summary>
    public DeliveryApptShellCreateRequest_161(DeliveryApptShellCreateRequest_16 DeliveryApptShellCreateRequest_16) {
        this.DeliveryApptShellCreateRequest_16 = DeliveryApptShellCreateRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCreateResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCreateResponse_16 {
    /// <summary>
    /// The shell create reply: the wrapper DeliveryApptShellCreateResponse_16 contains
    /// DeliveryApptShellCreateResponse in 16.0 mailxml_tm, held whole in the Any and AnyAttr arrays
    /// of that class.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryApptShellCreateResponse DeliveryApptShellCreateResponse;
    public DeliveryApptShellCreateResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellUpdateRequest_161 {
    /// <summary>
    /// The shell update request, DeliveryApptShellUpdateRequest_16, goes directly in the Body. The
    /// MessageBodyMember and XmlElement namespaces match; keep them matched.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellUpdateRequest_16 DeliveryApptShellUpdateRequest_16;
    public DeliveryApptShellUpdateRequest_161() {
    }
    /// <summary>
    /// Stores the shell update body; the contract only carries it.
    /// </summary>
    public DeliveryApptShellUpdateRequest_161(DeliveryApptShellUpdateRequest_16 DeliveryApptShellUpdateRequest_16) {
        this.DeliveryApptShellUpdateRequest_16 = DeliveryApptShellUpdateRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellUpdateResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellUpdateResponse_16 {
    /// <summary>
    /// The shell update reply is read from the wrapper DeliveryApptShellUpdateResponse_16. The
    /// member stays null if the service sends the wrapper empty.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryApptShellUpdateResponse DeliveryApptShellUpdateResponse;
    public DeliveryApptShellUpdateResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptUpdateRequest_161 {
    /// <summary>
    /// The appointment update request, DeliveryApptUpdateRequest_16, is unwrapped. Only this one
    /// element forms the SOAP Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptUpdateRequest_16 DeliveryApptUpdateRequest_16;
    public DeliveryApptUpdateRequest_161() {
    }
    /// <summary>
    /// Assigns the update body as given; there is no null check here.
    /// </summary>
    public DeliveryApptUpdateRequest_161(DeliveryApptUpdateRequest_16 DeliveryApptUpdateRequest_16) {
        this.DeliveryApptUpdateRequest_16 = DeliveryApptUpdateRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptUpdateResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptUpdateResponse_16 {
    /// <summary>
    /// The appointment update reply. The Transportation-namespace wrapper
    /// DeliveryApptUpdateResponse_16 holds DeliveryApptUpdateResponse in 16.0 mailxml_tm.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryApptUpdateResponse DeliveryApptUpdateResponse;
    public DeliveryApptUpdateResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCancelRequest_161 {
    /// <summary>
    /// The content cancel request, DeliveryContentCancelRequest_16. Its body uses
    /// deliveryContentCancelRequestType, whose element name comes from the body's property, not
    /// from an XmlRoot.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCancelRequest_16 DeliveryContentCancelRequest_16;
    public DeliveryContentCancelRequest_161() {
    }
    /// <summary>
    /// Wraps the content cancel body. Like every request contract here, it holds one member.
    /// </summary>
    public DeliveryContentCancelRequest_161(DeliveryContentCancelRequest_16 DeliveryContentCancelRequest_16) {
        this.DeliveryContentCancelRequest_16 = DeliveryContentCancelRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCancelResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCancelResponse_16 {
    /// <summary>
    /// Typed as deliveryContentCancelResponseType, a named type without XmlRoot. The child
    /// element's name, DeliveryContentCancelResponse, therefore comes from this field inside the
    /// DeliveryContentCancelResponse_16 wrapper, so the field name must match the element the
    /// service sends.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public deliveryContentCancelResponseType DeliveryContentCancelResponse;
    public DeliveryContentCancelResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCreateRequest_161 {
    /// <summary>
    /// The content create request, DeliveryContentCreateRequest_16, is a direct child of the Body
    /// in the Transportation namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCreateRequest_16 DeliveryContentCreateRequest_16;
    public DeliveryContentCreateRequest_161() {
    }
    /// <summary>
    /// Stores the content create body by reference; nothing is cloned or checked.
    /// </summary>
    public DeliveryContentCreateRequest_161(DeliveryContentCreateRequest_16 DeliveryContentCreateRequest_16) {
        this.DeliveryContentCreateRequest_16 = DeliveryContentCreateRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCreateResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCreateResponse_16 {
    /// <summary>
    /// The content create reply. The wrapper DeliveryContentCreateResponse_16 holds
    /// DeliveryContentCreateResponse in 16.0 mailxml_tm, kept as raw elements and attributes.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryContentCreateResponse DeliveryContentCreateResponse;
    public DeliveryContentCreateResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentQueryRequest_161 {
    /// <summary>
    /// The content query request, DeliveryContentQueryRequest_16, unwrapped. The body's typed
    /// DeliveryContentQueryRequest member sits in mailxml_tm beneath it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentQueryRequest_16 DeliveryContentQueryRequest_16;
    public DeliveryContentQueryRequest_161() {
    }
    /// <summary>
    /// Fills the query body member; the default constructor leaves it null instead.
    /// </summary>
    public DeliveryContentQueryRequest_161(DeliveryContentQueryRequest_16 DeliveryContentQueryRequest_16) {
        this.DeliveryContentQueryRequest_16 = DeliveryContentQueryRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentQueryResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentQueryResponse_16 {
    /// <summary>
    /// The content query reply is read through the DeliveryContentQueryResponse_16 wrapper into the
    /// DeliveryContentQueryResponse holder.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryContentQueryResponse DeliveryContentQueryResponse;
    public DeliveryContentQueryResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentUpdateRequest_161 {
    /// <summary>
    /// The content update request, DeliveryContentUpdateRequest_16, with no operation wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentUpdateRequest_16 DeliveryContentUpdateRequest_16;
    public DeliveryContentUpdateRequest_161() {
    }
    /// <summary>
    /// One-step wrap of the content update body.
    /// </summary>
    public DeliveryContentUpdateRequest_161(DeliveryContentUpdateRequest_16 DeliveryContentUpdateRequest_16) {
        this.DeliveryContentUpdateRequest_16 = DeliveryContentUpdateRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentUpdateResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentUpdateResponse_16 {
    /// <summary>
    /// The content update reply. The wrapper and its child are both matched by name and namespace,
    /// and the child must be in 16.0 mailxml_tm.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public DeliveryContentUpdateResponse DeliveryContentUpdateResponse;
    public DeliveryContentUpdateResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerApptQueryRequest_161 {
    /// <summary>
    /// The partner appointment query request, PartnerApptQueryRequest_16, goes directly in the
    /// Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerApptQueryRequest_16 PartnerApptQueryRequest_16;
    public PartnerApptQueryRequest_161() {
    }
    /// <summary>
    /// Stores the partner query body as passed.
    /// </summary>
    public PartnerApptQueryRequest_161(PartnerApptQueryRequest_16 PartnerApptQueryRequest_16) {
        this.PartnerApptQueryRequest_16 = PartnerApptQueryRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerApptQueryResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerApptQueryResponse_16 {
    /// <summary>
    /// The partner appointment query reply. The wrapper PartnerApptQueryResponse_16 holds
    /// PartnerApptQueryResponse, whose Any array keeps every child element in order.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public PartnerApptQueryResponse PartnerApptQueryResponse;
    public PartnerApptQueryResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerContentAssignmentRequest_161 {
    /// <summary>
    /// The partner content assignment request, PartnerContentAssignmentRequest_16. Unlike the other
    /// 16.0 bodies, its MailXML part is an Any array of XmlElement, so the caller builds the
    /// MailXML element, with its name and namespace, by hand.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerContentAssignmentRequest_16 PartnerContentAssignmentRequest_16;
    public PartnerContentAssignmentRequest_161() {
    }
    /// <summary>
    /// Wraps the assignment body. Because that body holds raw XmlElement content, nothing checks
    /// the MailXML part's shape before sending.
    /// </summary>
    public PartnerContentAssignmentRequest_161(PartnerContentAssignmentRequest_16 PartnerContentAssignmentRequest_16) {
        this.PartnerContentAssignmentRequest_16 = PartnerContentAssignmentRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerContentAssignmentResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerContentAssignmentResponse_16 {
    /// <summary>
    /// The partner content assignment reply: the wrapper PartnerContentAssignmentResponse_16
    /// contains PartnerContentAssignmentResponse in 16.0 mailxml_tm.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public PartnerContentAssignmentResponse PartnerContentAssignmentResponse;
    public PartnerContentAssignmentResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecurringApptQueryRequest_161 {
    /// <summary>
    /// The recurring appointment query request, RecurringApptQueryRequest_16, is a direct Body
    /// child.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public RecurringApptQueryRequest_16 RecurringApptQueryRequest_16;
    public RecurringApptQueryRequest_161() {
    }
    /// <summary>
    /// Stores the recurring query body by reference.
    /// </summary>
    public RecurringApptQueryRequest_161(RecurringApptQueryRequest_16 RecurringApptQueryRequest_16) {
        this.RecurringApptQueryRequest_16 = RecurringApptQueryRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="RecurringApptQueryResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class RecurringApptQueryResponse_16 {
    /// <summary>
    /// The recurring appointment query reply is read inside the RecurringApptQueryResponse_16
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public RecurringApptQueryResponse RecurringApptQueryResponse;
    public RecurringApptQueryResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StaleContentQueryRequest_161 {
    /// <summary>
    /// The stale content query request, StaleContentQueryRequest_16, unwrapped in the
    /// Transportation namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public StaleContentQueryRequest_16 StaleContentQueryRequest_16;
    public StaleContentQueryRequest_161() {
    }
    /// <summary>
    /// Wraps the stale content body; the member is the only state.
    /// </summary>
    public StaleContentQueryRequest_161(StaleContentQueryRequest_16 StaleContentQueryRequest_16) {
        this.StaleContentQueryRequest_16 = StaleContentQueryRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="StaleContentQueryResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class StaleContentQueryResponse_16 {
    /// <summary>
    /// The stale content reply. StaleContentQueryResponse in 16.0 mailxml_tm is the only child read
    /// from the StaleContentQueryResponse_16 wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public StaleContentQueryResponse StaleContentQueryResponse;
    public StaleContentQueryResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest_161 {
    /// <summary>
    /// The USPS content-updated query request, USPSDeliveryContentUpdatedQueryRequest_16,
    /// unwrapped. It is the last 16.0 request in this group.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public USPSDeliveryContentUpdatedQueryRequest_16 USPSDeliveryContentUpdatedQueryRequest_16;
    public USPSDeliveryContentUpdatedQueryRequest_161() {
    }
    /// <summary>
    /// Stores the USPS content-updated query body.
    /// </summary>
    public USPSDeliveryContentUpdatedQueryRequest_161(USPSDeliveryContentUpdatedQueryRequest_16 USPSDeliveryContentUpdatedQueryRequest_16) {
        this.USPSDeliveryContentUpdatedQueryRequest_16 = USPSDeliveryContentUpdatedQueryRequest_16;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSDeliveryContentUpdatedQueryResponse_16", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class USPSDeliveryContentUpdatedQueryResponse_16 {
    /// <summary>
    /// The USPS content-updated reply: the wrapper USPSDeliveryContentUpdatedQueryResponse_16 holds
    /// USPSDeliveryContentUpdatedQueryResponse in 16.0 mailxml_tm.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
    public USPSDeliveryContentUpdatedQueryResponse USPSDeliveryContentUpdatedQueryResponse;
    /// <summary>
    /// Created empty by the reply reader; the member is null until a matching child is found.
    /// </summary>
    public USPSDeliveryContentUpdatedQueryResponse_16() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_14A1 {
    /// <summary>
    /// The 14.0A retrieval request, MessageResponseRetrievalRequest_14A, is unwrapped like the 16.0
    /// one. Its body type, however, carries the MailXML part as raw XmlElement content in an Any
    /// array, not as a typed member.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_14A MessageResponseRetrievalRequest_14A;
    public MessageResponseRetrievalRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A retrieval body. The caller supplies the MailXML element inside that body's
    /// Any array.
    /// </summary>
    public MessageResponseRetrievalRequest_14A1(MessageResponseRetrievalRequest_14A MessageResponseRetrievalRequest_14A) {
        this.MessageResponseRetrievalRequest_14A = MessageResponseRetrievalRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_14A {
    /// <summary>
    /// The 14.0A retrieval reply mirrors the 16.0 one: an unwrapped object[] of
    /// MessageResponseRetrievalResponse elements, here in the 14.0A mailxml namespace. An element
    /// from another version's namespace would not fill this array.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    /// <summary>
    /// Empty form filled from the incoming body. The array is null when no matching elements were
    /// read.
    /// </summary>
    public MessageResponseRetrievalResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AllDeliveryApptCloseoutRequest_14A1 {
    /// <summary>
    /// The 14.0A closeout request, AllDeliveryApptCloseoutRequest_14A, directly in the Body. Its
    /// body holds AuthenticationInfo followed by whatever XmlElement items the caller puts in Any.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public AllDeliveryApptCloseoutRequest_14A AllDeliveryApptCloseoutRequest_14A;
    public AllDeliveryApptCloseoutRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A closeout body by reference.
    /// </summary>
    public AllDeliveryApptCloseoutRequest_14A1(AllDeliveryApptCloseoutRequest_14A AllDeliveryApptCloseoutRequest_14A) {
        this.AllDeliveryApptCloseoutRequest_14A = AllDeliveryApptCloseoutRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="AllApptCloseoutResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class AllApptCloseoutResponse_14A {
    /// <summary>
    /// Wrapped 14.0A closeout reply. The member's C# type is AllApptCloseoutResponse1, but the XML
    /// element is still AllApptCloseoutResponse: the suffix only keeps the class apart from the
    /// 16.0 one, and the 14.0A mailxml_tm namespace tells the versions apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public AllApptCloseoutResponse1 AllApptCloseoutResponse;
    public AllApptCloseoutResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CustomerSupplierAgreementQueryRequest_14A1 {
    /// <summary>
    /// The 14.0A supplier agreement query request, unwrapped as
    /// CustomerSupplierAgreementQueryRequest_14A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public CustomerSupplierAgreementQueryRequest_14A CustomerSupplierAgreementQueryRequest_14A;
    public CustomerSupplierAgreementQueryRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A agreement body; its MailXML content is raw XML supplied by the caller.
    /// </summary>
    public CustomerSupplierAgreementQueryRequest_14A1(CustomerSupplierAgreementQueryRequest_14A CustomerSupplierAgreementQueryRequest_14A) {
        this.CustomerSupplierAgreementQueryRequest_14A = CustomerSupplierAgreementQueryRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CustomerSupplierAgreementQueryResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class CustomerSupplierAgreementQueryResponse_14A {
    /// <summary>
    /// The 14.0A agreement reply. The wrapper CustomerSupplierAgreementQueryResponse_14A contains
    /// CustomerSupplierAgreementQueryResponse in 14.0A mailxml_tm, bound to
    /// CustomerSupplierAgreementQueryResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public CustomerSupplierAgreementQueryResponse1 CustomerSupplierAgreementQueryResponse;
    public CustomerSupplierAgreementQueryResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelCreateRequest_14A1 {
    /// <summary>
    /// The 14.0A cancel-and-create request, DeliveryApptCancelCreateRequest_14A, with no wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelCreateRequest_14A DeliveryApptCancelCreateRequest_14A;
    public DeliveryApptCancelCreateRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A cancel-and-create body.
    /// </summary>
    public DeliveryApptCancelCreateRequest_14A1(DeliveryApptCancelCreateRequest_14A DeliveryApptCancelCreateRequest_14A) {
        this.DeliveryApptCancelCreateRequest_14A = DeliveryApptCancelCreateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelCreateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelCreateResponse_14A {
    /// <summary>
    /// The 14.0A cancel-and-create reply, held in DeliveryApptCancelCreateResponse1. For example, a
    /// DeliveryApptCancelCreateResponse element in the 16.0 namespace inside this wrapper would not
    /// bind and the member would stay null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryApptCancelCreateResponse1 DeliveryApptCancelCreateResponse;
    public DeliveryApptCancelCreateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelRequest_14A1 {
    /// <summary>
    /// The 14.0A appointment cancel request, DeliveryApptCancelRequest_14A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelRequest_14A DeliveryApptCancelRequest_14A;
    public DeliveryApptCancelRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A cancel body by reference.
    /// </summary>
    public DeliveryApptCancelRequest_14A1(DeliveryApptCancelRequest_14A DeliveryApptCancelRequest_14A) {
        this.DeliveryApptCancelRequest_14A = DeliveryApptCancelRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelResponse_14A {
    /// <summary>
    /// The 14.0A cancel reply: the DeliveryApptCancelResponse_14A wrapper, then
    /// DeliveryApptCancelResponse in 14.0A mailxml_tm.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryApptCancelResponse1 DeliveryApptCancelResponse;
    public DeliveryApptCancelResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCreateRequest_14A1 {
    /// <summary>
    /// The 14.0A appointment create request, DeliveryApptCreateRequest_14A, goes directly in the
    /// Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCreateRequest_14A DeliveryApptCreateRequest_14A;
    public DeliveryApptCreateRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A create body.
    /// </summary>
    public DeliveryApptCreateRequest_14A1(DeliveryApptCreateRequest_14A DeliveryApptCreateRequest_14A) {
        this.DeliveryApptCreateRequest_14A = DeliveryApptCreateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCreateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCreateResponse_14A {
    /// <summary>
    /// The 14.0A create reply, bound to DeliveryApptCreateResponse1 inside the
    /// DeliveryApptCreateResponse_14A wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryApptCreateResponse1 DeliveryApptCreateResponse;
    public DeliveryApptCreateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptQueryRequest_14A1 {
    /// <summary>
    /// The 14.0A appointment query request, DeliveryApptQueryRequest_14A, unwrapped in the
    /// Transportation namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptQueryRequest_14A DeliveryApptQueryRequest_14A;
    public DeliveryApptQueryRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A query body.
    /// </summary>
    public DeliveryApptQueryRequest_14A1(DeliveryApptQueryRequest_14A DeliveryApptQueryRequest_14A) {
        this.DeliveryApptQueryRequest_14A = DeliveryApptQueryRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptQueryResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptQueryResponse_14A {
    /// <summary>
    /// The 14.0A appointment query reply is read into DeliveryApptQueryResponse1. The element name
    /// stays DeliveryApptQueryResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryApptQueryResponse1 DeliveryApptQueryResponse;
    public DeliveryApptQueryResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCancelRequest_14A1 {
    /// <summary>
    /// The 14.0A shell cancel request, DeliveryApptShellCancelRequest_14A. At this version the body
    /// has no typed shell cancel member, only the Any array.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCancelRequest_14A DeliveryApptShellCancelRequest_14A;
    public DeliveryApptShellCancelRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A shell cancel body.
    /// </summary>
    public DeliveryApptShellCancelRequest_14A1(DeliveryApptShellCancelRequest_14A DeliveryApptShellCancelRequest_14A) {
        this.DeliveryApptShellCancelRequest_14A = DeliveryApptShellCancelRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCancelResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCancelResponse_14A {
    /// <summary>
    /// Typed as deliveryApptShellCancelResponseType1, which has no XmlRoot. The child element's
    /// name comes from this field, DeliveryApptShellCancelResponse, in the 14.0A mailxml_tm
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public deliveryApptShellCancelResponseType1 DeliveryApptShellCancelResponse;
    public DeliveryApptShellCancelResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCreateRequest_14A1 {
    /// <summary>
    /// The 14.0A shell create request, DeliveryApptShellCreateRequest_14A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCreateRequest_14A DeliveryApptShellCreateRequest_14A;
    public DeliveryApptShellCreateRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A shell create body by reference.
    /// </summary>
    public DeliveryApptShellCreateRequest_14A1(DeliveryApptShellCreateRequest_14A DeliveryApptShellCreateRequest_14A) {
        this.DeliveryApptShellCreateRequest_14A = DeliveryApptShellCreateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCreateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCreateResponse_14A {
    /// <summary>
    /// The 14.0A shell create reply, held in DeliveryApptShellCreateResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryApptShellCreateResponse1 DeliveryApptShellCreateResponse;
    public DeliveryApptShellCreateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellUpdateRequest_14A1 {
    /// <summary>
    /// The 14.0A shell update request, DeliveryApptShellUpdateRequest_14A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellUpdateRequest_14A DeliveryApptShellUpdateRequest_14A;
    public DeliveryApptShellUpdateRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A shell update body.
    /// </summary>
    public DeliveryApptShellUpdateRequest_14A1(DeliveryApptShellUpdateRequest_14A DeliveryApptShellUpdateRequest_14A) {
        this.DeliveryApptShellUpdateRequest_14A = DeliveryApptShellUpdateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellUpdateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellUpdateResponse_14A {
    /// <summary>
    /// The 14.0A shell update reply inside the DeliveryApptShellUpdateResponse_14A wrapper, bound
    /// to DeliveryApptShellUpdateResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryApptShellUpdateResponse1 DeliveryApptShellUpdateResponse;
    public DeliveryApptShellUpdateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptUpdateRequest_14A1 {
    /// <summary>
    /// The 14.0A appointment update request, DeliveryApptUpdateRequest_14A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptUpdateRequest_14A DeliveryApptUpdateRequest_14A;
    public DeliveryApptUpdateRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A update body.
    /// </summary>
    public DeliveryApptUpdateRequest_14A1(DeliveryApptUpdateRequest_14A DeliveryApptUpdateRequest_14A) {
        this.DeliveryApptUpdateRequest_14A = DeliveryApptUpdateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptUpdateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptUpdateResponse_14A {
    /// <summary>
    /// The 14.0A appointment update reply, bound to DeliveryApptUpdateResponse1 by element name and
    /// the 14.0A mailxml_tm namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryApptUpdateResponse1 DeliveryApptUpdateResponse;
    public DeliveryApptUpdateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCancelRequest_14A1 {
    /// <summary>
    /// The 14.0A content cancel request, DeliveryContentCancelRequest_14A, with no wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCancelRequest_14A DeliveryContentCancelRequest_14A;
    public DeliveryContentCancelRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A content cancel body.
    /// </summary>
    public DeliveryContentCancelRequest_14A1(DeliveryContentCancelRequest_14A DeliveryContentCancelRequest_14A) {
        this.DeliveryContentCancelRequest_14A = DeliveryContentCancelRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCancelResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCancelResponse_14A {
    /// <summary>
    /// The 14.0A content cancel reply is typed deliveryContentCancelResponseType1. Lacking an
    /// XmlRoot, it takes its element name from this field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public deliveryContentCancelResponseType1 DeliveryContentCancelResponse;
    public DeliveryContentCancelResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCreateRequest_14A1 {
    /// <summary>
    /// The 14.0A content create request, DeliveryContentCreateRequest_14A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCreateRequest_14A DeliveryContentCreateRequest_14A;
    public DeliveryContentCreateRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A content create body.
    /// </summary>
    public DeliveryContentCreateRequest_14A1(DeliveryContentCreateRequest_14A DeliveryContentCreateRequest_14A) {
        this.DeliveryContentCreateRequest_14A = DeliveryContentCreateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCreateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCreateResponse_14A {
    /// <summary>
    /// The 14.0A content create reply, held in DeliveryContentCreateResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryContentCreateResponse1 DeliveryContentCreateResponse;
    public DeliveryContentCreateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentQueryRequest_14A1 {
    /// <summary>
    /// The 14.0A content query request, DeliveryContentQueryRequest_14A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentQueryRequest_14A DeliveryContentQueryRequest_14A;
    public DeliveryContentQueryRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A content query body.
    /// </summary>
    public DeliveryContentQueryRequest_14A1(DeliveryContentQueryRequest_14A DeliveryContentQueryRequest_14A) {
        this.DeliveryContentQueryRequest_14A = DeliveryContentQueryRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentQueryResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentQueryResponse_14A {
    /// <summary>
    /// The 14.0A content query reply, read into DeliveryContentQueryResponse1 inside the
    /// DeliveryContentQueryResponse_14A wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryContentQueryResponse1 DeliveryContentQueryResponse;
    public DeliveryContentQueryResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentUpdateRequest_14A1 {
    /// <summary>
    /// The 14.0A content update request, DeliveryContentUpdateRequest_14A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentUpdateRequest_14A DeliveryContentUpdateRequest_14A;
    public DeliveryContentUpdateRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A content update body.
    /// </summary>
    public DeliveryContentUpdateRequest_14A1(DeliveryContentUpdateRequest_14A DeliveryContentUpdateRequest_14A) {
        this.DeliveryContentUpdateRequest_14A = DeliveryContentUpdateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentUpdateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentUpdateResponse_14A {
    /// <summary>
    /// The 14.0A content update reply, bound to DeliveryContentUpdateResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public DeliveryContentUpdateResponse1 DeliveryContentUpdateResponse;
    public DeliveryContentUpdateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerApptQueryRequest_14A1 {
    /// <summary>
    /// The 14.0A partner appointment query request, PartnerApptQueryRequest_14A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerApptQueryRequest_14A PartnerApptQueryRequest_14A;
    public PartnerApptQueryRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A partner query body.
    /// </summary>
    public PartnerApptQueryRequest_14A1(PartnerApptQueryRequest_14A PartnerApptQueryRequest_14A) {
        this.PartnerApptQueryRequest_14A = PartnerApptQueryRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerApptQueryResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerApptQueryResponse_14A {
    /// <summary>
    /// The 14.0A partner query reply, held in PartnerApptQueryResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public PartnerApptQueryResponse1 PartnerApptQueryResponse;
    public PartnerApptQueryResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerContentAssignmentRequest_14A1 {
    /// <summary>
    /// The 14.0A partner content assignment request, PartnerContentAssignmentRequest_14A,
    /// unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerContentAssignmentRequest_14A PartnerContentAssignmentRequest_14A;
    public PartnerContentAssignmentRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A assignment body.
    /// </summary>
    public PartnerContentAssignmentRequest_14A1(PartnerContentAssignmentRequest_14A PartnerContentAssignmentRequest_14A) {
        this.PartnerContentAssignmentRequest_14A = PartnerContentAssignmentRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerContentAssignmentResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerContentAssignmentResponse_14A {
    /// <summary>
    /// The 14.0A assignment reply, bound to PartnerContentAssignmentResponse1 inside its _14A
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public PartnerContentAssignmentResponse1 PartnerContentAssignmentResponse;
    public PartnerContentAssignmentResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecurringApptQueryRequest_14A1 {
    /// <summary>
    /// The 14.0A recurring appointment query request, RecurringApptQueryRequest_14A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public RecurringApptQueryRequest_14A RecurringApptQueryRequest_14A;
    public RecurringApptQueryRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A recurring query body.
    /// </summary>
    public RecurringApptQueryRequest_14A1(RecurringApptQueryRequest_14A RecurringApptQueryRequest_14A) {
        this.RecurringApptQueryRequest_14A = RecurringApptQueryRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="RecurringApptQueryResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class RecurringApptQueryResponse_14A {
    /// <summary>
    /// The 14.0A recurring query reply, read into RecurringApptQueryResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public RecurringApptQueryResponse1 RecurringApptQueryResponse;
    public RecurringApptQueryResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StaleContentQueryRequest_14A1 {
    /// <summary>
    /// The 14.0A stale content query request, StaleContentQueryRequest_14A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public StaleContentQueryRequest_14A StaleContentQueryRequest_14A;
    public StaleContentQueryRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14.0A stale content body.
    /// </summary>
    public StaleContentQueryRequest_14A1(StaleContentQueryRequest_14A StaleContentQueryRequest_14A) {
        this.StaleContentQueryRequest_14A = StaleContentQueryRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="StaleContentQueryResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class StaleContentQueryResponse_14A {
    /// <summary>
    /// The 14.0A stale content reply, held in StaleContentQueryResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public StaleContentQueryResponse1 StaleContentQueryResponse;
    public StaleContentQueryResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest_14A1 {
    /// <summary>
    /// The 14.0A USPS content-updated query request, USPSDeliveryContentUpdatedQueryRequest_14A,
    /// unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public USPSDeliveryContentUpdatedQueryRequest_14A USPSDeliveryContentUpdatedQueryRequest_14A;
    public USPSDeliveryContentUpdatedQueryRequest_14A1() {
    }
    /// <summary>
    /// Stores the 14.0A USPS content-updated body.
    /// </summary>
    public USPSDeliveryContentUpdatedQueryRequest_14A1(USPSDeliveryContentUpdatedQueryRequest_14A USPSDeliveryContentUpdatedQueryRequest_14A) {
        this.USPSDeliveryContentUpdatedQueryRequest_14A = USPSDeliveryContentUpdatedQueryRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSDeliveryContentUpdatedQueryResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class USPSDeliveryContentUpdatedQueryResponse_14A {
    /// <summary>
    /// The 14.0A USPS content-updated reply, bound to USPSDeliveryContentUpdatedQueryResponse1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
    public USPSDeliveryContentUpdatedQueryResponse1 USPSDeliveryContentUpdatedQueryResponse;
    public USPSDeliveryContentUpdatedQueryResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_12B1 {
    /// <summary>
    /// The 12.0b retrieval request, MessageResponseRetrievalRequest_12B, unwrapped, with its
    /// MailXML part carried as raw XmlElement items.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_12B MessageResponseRetrievalRequest_12B;
    public MessageResponseRetrievalRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b retrieval body.
    /// </summary>
    public MessageResponseRetrievalRequest_12B1(MessageResponseRetrievalRequest_12B MessageResponseRetrievalRequest_12B) {
        this.MessageResponseRetrievalRequest_12B = MessageResponseRetrievalRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_12B {
    /// <summary>
    /// The 12.0b retrieval reply: an unwrapped array of MessageResponseRetrievalResponse elements
    /// in the 12.0b mailxml namespace. The namespace uses a lowercase b, and it must match the
    /// service's namespace string exactly, case included.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AllDeliveryApptCloseoutRequest_12B1 {
    /// <summary>
    /// The 12.0b closeout request, AllDeliveryApptCloseoutRequest_12B, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public AllDeliveryApptCloseoutRequest_12B AllDeliveryApptCloseoutRequest_12B;
    public AllDeliveryApptCloseoutRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b closeout body.
    /// </summary>
    public AllDeliveryApptCloseoutRequest_12B1(AllDeliveryApptCloseoutRequest_12B AllDeliveryApptCloseoutRequest_12B) {
        this.AllDeliveryApptCloseoutRequest_12B = AllDeliveryApptCloseoutRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="AllApptCloseoutResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class AllApptCloseoutResponse_12B {
    /// <summary>
    /// The 12.0b closeout reply. The class suffix 2 marks the 12.0b copy: AllApptCloseoutResponse2
    /// binds the same AllApptCloseoutResponse element name, told apart only by the 12.0b mailxml_tm
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public AllApptCloseoutResponse2 AllApptCloseoutResponse;
    public AllApptCloseoutResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CustomerSupplierAgreementQueryRequest_12B1 {
    /// <summary>
    /// The 12.0b agreement query request, CustomerSupplierAgreementQueryRequest_12B, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public CustomerSupplierAgreementQueryRequest_12B CustomerSupplierAgreementQueryRequest_12B;
    public CustomerSupplierAgreementQueryRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b agreement body.
    /// </summary>
    public CustomerSupplierAgreementQueryRequest_12B1(CustomerSupplierAgreementQueryRequest_12B CustomerSupplierAgreementQueryRequest_12B) {
        this.CustomerSupplierAgreementQueryRequest_12B = CustomerSupplierAgreementQueryRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CustomerSupplierAgreementQueryResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class CustomerSupplierAgreementQueryResponse_12B {
    /// <summary>
    /// The 12.0b agreement reply, held in CustomerSupplierAgreementQueryResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public CustomerSupplierAgreementQueryResponse2 CustomerSupplierAgreementQueryResponse;
    public CustomerSupplierAgreementQueryResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelCreateRequest_12B1 {
    /// <summary>
    /// The 12.0b cancel-and-create request, DeliveryApptCancelCreateRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelCreateRequest_12B DeliveryApptCancelCreateRequest_12B;
    public DeliveryApptCancelCreateRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b cancel-and-create body.
    /// </summary>
    public DeliveryApptCancelCreateRequest_12B1(DeliveryApptCancelCreateRequest_12B DeliveryApptCancelCreateRequest_12B) {
        this.DeliveryApptCancelCreateRequest_12B = DeliveryApptCancelCreateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelCreateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelCreateResponse_12B {
    /// <summary>
    /// The 12.0b cancel-and-create reply, bound to DeliveryApptCancelCreateResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryApptCancelCreateResponse2 DeliveryApptCancelCreateResponse;
    public DeliveryApptCancelCreateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelRequest_12B1 {
    /// <summary>
    /// The 12.0b appointment cancel request, DeliveryApptCancelRequest_12B, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelRequest_12B DeliveryApptCancelRequest_12B;
    public DeliveryApptCancelRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b cancel body.
    /// </summary>
    public DeliveryApptCancelRequest_12B1(DeliveryApptCancelRequest_12B DeliveryApptCancelRequest_12B) {
        this.DeliveryApptCancelRequest_12B = DeliveryApptCancelRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelResponse_12B {
    /// <summary>
    /// The 12.0b cancel reply inside its DeliveryApptCancelResponse_12B wrapper, held in
    /// DeliveryApptCancelResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryApptCancelResponse2 DeliveryApptCancelResponse;
    public DeliveryApptCancelResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCreateRequest_12B1 {
    /// <summary>
    /// The 12.0b appointment create request, DeliveryApptCreateRequest_12B, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCreateRequest_12B DeliveryApptCreateRequest_12B;
    public DeliveryApptCreateRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b create body.
    /// </summary>
    public DeliveryApptCreateRequest_12B1(DeliveryApptCreateRequest_12B DeliveryApptCreateRequest_12B) {
        this.DeliveryApptCreateRequest_12B = DeliveryApptCreateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCreateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCreateResponse_12B {
    /// <summary>
    /// The 12.0b create reply, read into DeliveryApptCreateResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryApptCreateResponse2 DeliveryApptCreateResponse;
    public DeliveryApptCreateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptQueryRequest_12B1 {
    /// <summary>
    /// The 12.0b appointment query request, DeliveryApptQueryRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptQueryRequest_12B DeliveryApptQueryRequest_12B;
    public DeliveryApptQueryRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b query body.
    /// </summary>
    public DeliveryApptQueryRequest_12B1(DeliveryApptQueryRequest_12B DeliveryApptQueryRequest_12B) {
        this.DeliveryApptQueryRequest_12B = DeliveryApptQueryRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptQueryResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptQueryResponse_12B {
    /// <summary>
    /// The 12.0b query reply, bound to DeliveryApptQueryResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryApptQueryResponse2 DeliveryApptQueryResponse;
    public DeliveryApptQueryResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCancelRequest_12B1 {
    /// <summary>
    /// The 12.0b shell cancel request, DeliveryApptShellCancelRequest_12B, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCancelRequest_12B DeliveryApptShellCancelRequest_12B;
    public DeliveryApptShellCancelRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b shell cancel body.
    /// </summary>
    public DeliveryApptShellCancelRequest_12B1(DeliveryApptShellCancelRequest_12B DeliveryApptShellCancelRequest_12B) {
        this.DeliveryApptShellCancelRequest_12B = DeliveryApptShellCancelRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCancelResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCancelResponse_12B {
    /// <summary>
    /// The 12.0b shell cancel reply, typed deliveryApptShellCancelResponseType2. Its element name
    /// comes from this field because the type has no XmlRoot.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public deliveryApptShellCancelResponseType2 DeliveryApptShellCancelResponse;
    public DeliveryApptShellCancelResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCreateRequest_12B1 {
    /// <summary>
    /// The 12.0b shell create request, DeliveryApptShellCreateRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCreateRequest_12B DeliveryApptShellCreateRequest_12B;
    public DeliveryApptShellCreateRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b shell create body.
    /// </summary>
    public DeliveryApptShellCreateRequest_12B1(DeliveryApptShellCreateRequest_12B DeliveryApptShellCreateRequest_12B) {
        this.DeliveryApptShellCreateRequest_12B = DeliveryApptShellCreateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCreateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCreateResponse_12B {
    /// <summary>
    /// The 12.0b shell create reply, held in DeliveryApptShellCreateResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryApptShellCreateResponse2 DeliveryApptShellCreateResponse;
    public DeliveryApptShellCreateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellUpdateRequest_12B1 {
    /// <summary>
    /// The 12.0b shell update request, DeliveryApptShellUpdateRequest_12B, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellUpdateRequest_12B DeliveryApptShellUpdateRequest_12B;
    public DeliveryApptShellUpdateRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b shell update body.
    /// </summary>
    public DeliveryApptShellUpdateRequest_12B1(DeliveryApptShellUpdateRequest_12B DeliveryApptShellUpdateRequest_12B) {
        this.DeliveryApptShellUpdateRequest_12B = DeliveryApptShellUpdateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellUpdateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellUpdateResponse_12B {
    /// <summary>
    /// The 12.0b shell update reply, bound to DeliveryApptShellUpdateResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryApptShellUpdateResponse2 DeliveryApptShellUpdateResponse;
    public DeliveryApptShellUpdateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptUpdateRequest_12B1 {
    /// <summary>
    /// The 12.0b appointment update request, DeliveryApptUpdateRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptUpdateRequest_12B DeliveryApptUpdateRequest_12B;
    public DeliveryApptUpdateRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b update body.
    /// </summary>
    public DeliveryApptUpdateRequest_12B1(DeliveryApptUpdateRequest_12B DeliveryApptUpdateRequest_12B) {
        this.DeliveryApptUpdateRequest_12B = DeliveryApptUpdateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptUpdateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptUpdateResponse_12B {
    /// <summary>
    /// The 12.0b update reply, read into DeliveryApptUpdateResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryApptUpdateResponse2 DeliveryApptUpdateResponse;
    public DeliveryApptUpdateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCancelRequest_12B1 {
    /// <summary>
    /// The 12.0b content cancel request, DeliveryContentCancelRequest_12B, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCancelRequest_12B DeliveryContentCancelRequest_12B;
    public DeliveryContentCancelRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b content cancel body.
    /// </summary>
    public DeliveryContentCancelRequest_12B1(DeliveryContentCancelRequest_12B DeliveryContentCancelRequest_12B) {
        this.DeliveryContentCancelRequest_12B = DeliveryContentCancelRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCancelResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCancelResponse_12B {
    /// <summary>
    /// The 12.0b content cancel reply, typed deliveryContentCancelResponseType2 and named by this
    /// field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public deliveryContentCancelResponseType2 DeliveryContentCancelResponse;
    public DeliveryContentCancelResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCreateRequest_12B1 {
    /// <summary>
    /// The 12.0b content create request, DeliveryContentCreateRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCreateRequest_12B DeliveryContentCreateRequest_12B;
    public DeliveryContentCreateRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b content create body.
    /// </summary>
    public DeliveryContentCreateRequest_12B1(DeliveryContentCreateRequest_12B DeliveryContentCreateRequest_12B) {
        this.DeliveryContentCreateRequest_12B = DeliveryContentCreateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCreateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCreateResponse_12B {
    /// <summary>
    /// The 12.0b content create reply, held in DeliveryContentCreateResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryContentCreateResponse2 DeliveryContentCreateResponse;
    public DeliveryContentCreateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentQueryRequest_12B1 {
    /// <summary>
    /// The 12.0b content query request, DeliveryContentQueryRequest_12B, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentQueryRequest_12B DeliveryContentQueryRequest_12B;
    public DeliveryContentQueryRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b content query body.
    /// </summary>
    public DeliveryContentQueryRequest_12B1(DeliveryContentQueryRequest_12B DeliveryContentQueryRequest_12B) {
        this.DeliveryContentQueryRequest_12B = DeliveryContentQueryRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentQueryResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentQueryResponse_12B {
    /// <summary>
    /// The 12.0b content query reply, bound to DeliveryContentQueryResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryContentQueryResponse2 DeliveryContentQueryResponse;
    public DeliveryContentQueryResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentUpdateRequest_12B1 {
    /// <summary>
    /// The 12.0b content update request, DeliveryContentUpdateRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentUpdateRequest_12B DeliveryContentUpdateRequest_12B;
    public DeliveryContentUpdateRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b content update body.
    /// </summary>
    public DeliveryContentUpdateRequest_12B1(DeliveryContentUpdateRequest_12B DeliveryContentUpdateRequest_12B) {
        this.DeliveryContentUpdateRequest_12B = DeliveryContentUpdateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentUpdateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentUpdateResponse_12B {
    /// <summary>
    /// The 12.0b content update reply, read into DeliveryContentUpdateResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public DeliveryContentUpdateResponse2 DeliveryContentUpdateResponse;
    public DeliveryContentUpdateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerApptQueryRequest_12B1 {
    /// <summary>
    /// The 12.0b partner appointment query request, PartnerApptQueryRequest_12B, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerApptQueryRequest_12B PartnerApptQueryRequest_12B;
    public PartnerApptQueryRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b partner query body.
    /// </summary>
    public PartnerApptQueryRequest_12B1(PartnerApptQueryRequest_12B PartnerApptQueryRequest_12B) {
        this.PartnerApptQueryRequest_12B = PartnerApptQueryRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerApptQueryResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerApptQueryResponse_12B {
    /// <summary>
    /// The 12.0b partner query reply, held in PartnerApptQueryResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public PartnerApptQueryResponse2 PartnerApptQueryResponse;
    public PartnerApptQueryResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerContentAssignmentRequest_12B1 {
    /// <summary>
    /// The 12.0b partner content assignment request, PartnerContentAssignmentRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerContentAssignmentRequest_12B PartnerContentAssignmentRequest_12B;
    public PartnerContentAssignmentRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b assignment body.
    /// </summary>
    public PartnerContentAssignmentRequest_12B1(PartnerContentAssignmentRequest_12B PartnerContentAssignmentRequest_12B) {
        this.PartnerContentAssignmentRequest_12B = PartnerContentAssignmentRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerContentAssignmentResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerContentAssignmentResponse_12B {
    /// <summary>
    /// The 12.0b assignment reply, bound to PartnerContentAssignmentResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public PartnerContentAssignmentResponse2 PartnerContentAssignmentResponse;
    public PartnerContentAssignmentResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecurringApptQueryRequest_12B1 {
    /// <summary>
    /// The 12.0b recurring query request, RecurringApptQueryRequest_12B, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public RecurringApptQueryRequest_12B RecurringApptQueryRequest_12B;
    public RecurringApptQueryRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b recurring query body.
    /// </summary>
    public RecurringApptQueryRequest_12B1(RecurringApptQueryRequest_12B RecurringApptQueryRequest_12B) {
        this.RecurringApptQueryRequest_12B = RecurringApptQueryRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="RecurringApptQueryResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class RecurringApptQueryResponse_12B {
    /// <summary>
    /// The 12.0b recurring query reply, read into RecurringApptQueryResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public RecurringApptQueryResponse2 RecurringApptQueryResponse;
    public RecurringApptQueryResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StaleContentQueryRequest_12B1 {
    /// <summary>
    /// The 12.0b stale content query request, StaleContentQueryRequest_12B.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public StaleContentQueryRequest_12B StaleContentQueryRequest_12B;
    public StaleContentQueryRequest_12B1() {
    }
    /// <summary>
    /// Wraps the 12.0b stale content body.
    /// </summary>
    public StaleContentQueryRequest_12B1(StaleContentQueryRequest_12B StaleContentQueryRequest_12B) {
        this.StaleContentQueryRequest_12B = StaleContentQueryRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="StaleContentQueryResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class StaleContentQueryResponse_12B {
    /// <summary>
    /// The 12.0b stale content reply, held in StaleContentQueryResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public StaleContentQueryResponse2 StaleContentQueryResponse;
    public StaleContentQueryResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest_12B1 {
    /// <summary>
    /// The 12.0b USPS content-updated query request, USPSDeliveryContentUpdatedQueryRequest_12B,
    /// unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public USPSDeliveryContentUpdatedQueryRequest_12B USPSDeliveryContentUpdatedQueryRequest_12B;
    public USPSDeliveryContentUpdatedQueryRequest_12B1() {
    }
    /// <summary>
    /// Stores the 12.0b USPS content-updated body.
    /// </summary>
    public USPSDeliveryContentUpdatedQueryRequest_12B1(USPSDeliveryContentUpdatedQueryRequest_12B USPSDeliveryContentUpdatedQueryRequest_12B) {
        this.USPSDeliveryContentUpdatedQueryRequest_12B = USPSDeliveryContentUpdatedQueryRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSDeliveryContentUpdatedQueryResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class USPSDeliveryContentUpdatedQueryResponse_12B {
    /// <summary>
    /// The 12.0b USPS content-updated reply, bound to USPSDeliveryContentUpdatedQueryResponse2.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
    public USPSDeliveryContentUpdatedQueryResponse2 USPSDeliveryContentUpdatedQueryResponse;
    public USPSDeliveryContentUpdatedQueryResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_12A1 {
    /// <summary>
    /// The 12.0a retrieval request, MessageResponseRetrievalRequest_12A, unwrapped in the
    /// Transportation namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_12A MessageResponseRetrievalRequest_12A;
    public MessageResponseRetrievalRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a retrieval body; its MailXML part is raw XML in the body's Any array.
    /// </summary>
    public MessageResponseRetrievalRequest_12A1(MessageResponseRetrievalRequest_12A MessageResponseRetrievalRequest_12A) {
        this.MessageResponseRetrievalRequest_12A = MessageResponseRetrievalRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_12A {
    /// <summary>
    /// The 12.0a retrieval reply: an array of MessageResponseRetrievalResponse elements in the
    /// 12.0a mailxml namespace. This differs from the 12.0b namespace only by the final letter, so
    /// the two versions never bind each other's elements.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AllDeliveryApptCloseoutRequest_12A1 {
    /// <summary>
    /// The 12.0a closeout request, AllDeliveryApptCloseoutRequest_12A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public AllDeliveryApptCloseoutRequest_12A AllDeliveryApptCloseoutRequest_12A;
    public AllDeliveryApptCloseoutRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a closeout body.
    /// </summary>
    public AllDeliveryApptCloseoutRequest_12A1(AllDeliveryApptCloseoutRequest_12A AllDeliveryApptCloseoutRequest_12A) {
        this.AllDeliveryApptCloseoutRequest_12A = AllDeliveryApptCloseoutRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="AllApptCloseoutResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class AllApptCloseoutResponse_12A {
    /// <summary>
    /// The 12.0a closeout reply uses suffix 3. AllApptCloseoutResponse3 reads the
    /// AllApptCloseoutResponse element from the 12.0a mailxml_tm namespace inside the
    /// AllApptCloseoutResponse_12A wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public AllApptCloseoutResponse3 AllApptCloseoutResponse;
    public AllApptCloseoutResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CustomerSupplierAgreementQueryRequest_12A1 {
    /// <summary>
    /// The 12.0a agreement query request, CustomerSupplierAgreementQueryRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public CustomerSupplierAgreementQueryRequest_12A CustomerSupplierAgreementQueryRequest_12A;
    public CustomerSupplierAgreementQueryRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a agreement body.
    /// </summary>
    public CustomerSupplierAgreementQueryRequest_12A1(CustomerSupplierAgreementQueryRequest_12A CustomerSupplierAgreementQueryRequest_12A) {
        this.CustomerSupplierAgreementQueryRequest_12A = CustomerSupplierAgreementQueryRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CustomerSupplierAgreementQueryResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class CustomerSupplierAgreementQueryResponse_12A {
    /// <summary>
    /// The 12.0a agreement reply, held in CustomerSupplierAgreementQueryResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public CustomerSupplierAgreementQueryResponse3 CustomerSupplierAgreementQueryResponse;
    public CustomerSupplierAgreementQueryResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelCreateRequest_12A1 {
    /// <summary>
    /// The 12.0a cancel-and-create request, DeliveryApptCancelCreateRequest_12A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelCreateRequest_12A DeliveryApptCancelCreateRequest_12A;
    public DeliveryApptCancelCreateRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a cancel-and-create body.
    /// </summary>
    public DeliveryApptCancelCreateRequest_12A1(DeliveryApptCancelCreateRequest_12A DeliveryApptCancelCreateRequest_12A) {
        this.DeliveryApptCancelCreateRequest_12A = DeliveryApptCancelCreateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelCreateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelCreateResponse_12A {
    /// <summary>
    /// The 12.0a cancel-and-create reply, bound to DeliveryApptCancelCreateResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryApptCancelCreateResponse3 DeliveryApptCancelCreateResponse;
    public DeliveryApptCancelCreateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelRequest_12A1 {
    /// <summary>
    /// The 12.0a appointment cancel request, DeliveryApptCancelRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelRequest_12A DeliveryApptCancelRequest_12A;
    public DeliveryApptCancelRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a cancel body.
    /// </summary>
    public DeliveryApptCancelRequest_12A1(DeliveryApptCancelRequest_12A DeliveryApptCancelRequest_12A) {
        this.DeliveryApptCancelRequest_12A = DeliveryApptCancelRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelResponse_12A {
    /// <summary>
    /// The 12.0a cancel reply, read into DeliveryApptCancelResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryApptCancelResponse3 DeliveryApptCancelResponse;
    public DeliveryApptCancelResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCreateRequest_12A1 {
    /// <summary>
    /// The 12.0a appointment create request, DeliveryApptCreateRequest_12A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCreateRequest_12A DeliveryApptCreateRequest_12A;
    public DeliveryApptCreateRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a create body.
    /// </summary>
    public DeliveryApptCreateRequest_12A1(DeliveryApptCreateRequest_12A DeliveryApptCreateRequest_12A) {
        this.DeliveryApptCreateRequest_12A = DeliveryApptCreateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCreateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCreateResponse_12A {
    /// <summary>
    /// The 12.0a create reply, held in DeliveryApptCreateResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryApptCreateResponse3 DeliveryApptCreateResponse;
    public DeliveryApptCreateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptQueryRequest_12A1 {
    /// <summary>
    /// The 12.0a appointment query request, DeliveryApptQueryRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptQueryRequest_12A DeliveryApptQueryRequest_12A;
    public DeliveryApptQueryRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a query body.
    /// </summary>
    public DeliveryApptQueryRequest_12A1(DeliveryApptQueryRequest_12A DeliveryApptQueryRequest_12A) {
        this.DeliveryApptQueryRequest_12A = DeliveryApptQueryRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptQueryResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptQueryResponse_12A {
    /// <summary>
    /// The 12.0a query reply. DeliveryApptQueryResponse3 binds the DeliveryApptQueryResponse
    /// element; the 3 only separates the C# class from its 16.0, 14.0A and 12.0b twins.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryApptQueryResponse3 DeliveryApptQueryResponse;
    public DeliveryApptQueryResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCancelRequest_12A1 {
    /// <summary>
    /// The 12.0a shell cancel request, DeliveryApptShellCancelRequest_12A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCancelRequest_12A DeliveryApptShellCancelRequest_12A;
    public DeliveryApptShellCancelRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a shell cancel body.
    /// </summary>
    public DeliveryApptShellCancelRequest_12A1(DeliveryApptShellCancelRequest_12A DeliveryApptShellCancelRequest_12A) {
        this.DeliveryApptShellCancelRequest_12A = DeliveryApptShellCancelRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCancelResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCancelResponse_12A {
    /// <summary>
    /// The 12.0a shell cancel reply, typed deliveryApptShellCancelResponseType3. Its element name
    /// comes from this field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public deliveryApptShellCancelResponseType3 DeliveryApptShellCancelResponse;
    public DeliveryApptShellCancelResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCreateRequest_12A1 {
    /// <summary>
    /// The 12.0a shell create request, DeliveryApptShellCreateRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCreateRequest_12A DeliveryApptShellCreateRequest_12A;
    public DeliveryApptShellCreateRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a shell create body.
    /// </summary>
    public DeliveryApptShellCreateRequest_12A1(DeliveryApptShellCreateRequest_12A DeliveryApptShellCreateRequest_12A) {
        this.DeliveryApptShellCreateRequest_12A = DeliveryApptShellCreateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCreateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCreateResponse_12A {
    /// <summary>
    /// The 12.0a shell create reply, held in DeliveryApptShellCreateResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryApptShellCreateResponse3 DeliveryApptShellCreateResponse;
    public DeliveryApptShellCreateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellUpdateRequest_12A1 {
    /// <summary>
    /// The 12.0a shell update request, DeliveryApptShellUpdateRequest_12A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellUpdateRequest_12A DeliveryApptShellUpdateRequest_12A;
    public DeliveryApptShellUpdateRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a shell update body.
    /// </summary>
    public DeliveryApptShellUpdateRequest_12A1(DeliveryApptShellUpdateRequest_12A DeliveryApptShellUpdateRequest_12A) {
        this.DeliveryApptShellUpdateRequest_12A = DeliveryApptShellUpdateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellUpdateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellUpdateResponse_12A {
    /// <summary>
    /// The 12.0a shell update reply, bound to DeliveryApptShellUpdateResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryApptShellUpdateResponse3 DeliveryApptShellUpdateResponse;
    public DeliveryApptShellUpdateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptUpdateRequest_12A1 {
    /// <summary>
    /// The 12.0a appointment update request, DeliveryApptUpdateRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptUpdateRequest_12A DeliveryApptUpdateRequest_12A;
    public DeliveryApptUpdateRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a update body.
    /// </summary>
    public DeliveryApptUpdateRequest_12A1(DeliveryApptUpdateRequest_12A DeliveryApptUpdateRequest_12A) {
        this.DeliveryApptUpdateRequest_12A = DeliveryApptUpdateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptUpdateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptUpdateResponse_12A {
    /// <summary>
    /// The 12.0a update reply, read into DeliveryApptUpdateResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryApptUpdateResponse3 DeliveryApptUpdateResponse;
    public DeliveryApptUpdateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCancelRequest_12A1 {
    /// <summary>
    /// The 12.0a content cancel request, DeliveryContentCancelRequest_12A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCancelRequest_12A DeliveryContentCancelRequest_12A;
    public DeliveryContentCancelRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a content cancel body.
    /// </summary>
    public DeliveryContentCancelRequest_12A1(DeliveryContentCancelRequest_12A DeliveryContentCancelRequest_12A) {
        this.DeliveryContentCancelRequest_12A = DeliveryContentCancelRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCancelResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCancelResponse_12A {
    /// <summary>
    /// The 12.0a content cancel reply, typed deliveryContentCancelResponseType3 and named by this
    /// field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public deliveryContentCancelResponseType3 DeliveryContentCancelResponse;
    public DeliveryContentCancelResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCreateRequest_12A1 {
    /// <summary>
    /// The 12.0a content create request, DeliveryContentCreateRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCreateRequest_12A DeliveryContentCreateRequest_12A;
    public DeliveryContentCreateRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a content create body.
    /// </summary>
    public DeliveryContentCreateRequest_12A1(DeliveryContentCreateRequest_12A DeliveryContentCreateRequest_12A) {
        this.DeliveryContentCreateRequest_12A = DeliveryContentCreateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCreateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCreateResponse_12A {
    /// <summary>
    /// The 12.0a content create reply, held in DeliveryContentCreateResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryContentCreateResponse3 DeliveryContentCreateResponse;
    public DeliveryContentCreateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentQueryRequest_12A1 {
    /// <summary>
    /// The 12.0a content query request, DeliveryContentQueryRequest_12A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentQueryRequest_12A DeliveryContentQueryRequest_12A;
    public DeliveryContentQueryRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a content query body.
    /// </summary>
    public DeliveryContentQueryRequest_12A1(DeliveryContentQueryRequest_12A DeliveryContentQueryRequest_12A) {
        this.DeliveryContentQueryRequest_12A = DeliveryContentQueryRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentQueryResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentQueryResponse_12A {
    /// <summary>
    /// The 12.0a content query reply, bound to DeliveryContentQueryResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryContentQueryResponse3 DeliveryContentQueryResponse;
    public DeliveryContentQueryResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentUpdateRequest_12A1 {
    /// <summary>
    /// The 12.0a content update request, DeliveryContentUpdateRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentUpdateRequest_12A DeliveryContentUpdateRequest_12A;
    public DeliveryContentUpdateRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a content update body.
    /// </summary>
    public DeliveryContentUpdateRequest_12A1(DeliveryContentUpdateRequest_12A DeliveryContentUpdateRequest_12A) {
        this.DeliveryContentUpdateRequest_12A = DeliveryContentUpdateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentUpdateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentUpdateResponse_12A {
    /// <summary>
    /// The 12.0a content update reply, read into DeliveryContentUpdateResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public DeliveryContentUpdateResponse3 DeliveryContentUpdateResponse;
    public DeliveryContentUpdateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerApptQueryRequest_12A1 {
    /// <summary>
    /// The 12.0a partner appointment query request, PartnerApptQueryRequest_12A, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerApptQueryRequest_12A PartnerApptQueryRequest_12A;
    public PartnerApptQueryRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a partner query body.
    /// </summary>
    public PartnerApptQueryRequest_12A1(PartnerApptQueryRequest_12A PartnerApptQueryRequest_12A) {
        this.PartnerApptQueryRequest_12A = PartnerApptQueryRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerApptQueryResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerApptQueryResponse_12A {
    /// <summary>
    /// The 12.0a partner query reply, held in PartnerApptQueryResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public PartnerApptQueryResponse3 PartnerApptQueryResponse;
    public PartnerApptQueryResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerContentAssignmentRequest_12A1 {
    /// <summary>
    /// The 12.0a partner content assignment request, PartnerContentAssignmentRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerContentAssignmentRequest_12A PartnerContentAssignmentRequest_12A;
    public PartnerContentAssignmentRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a assignment body.
    /// </summary>
    public PartnerContentAssignmentRequest_12A1(PartnerContentAssignmentRequest_12A PartnerContentAssignmentRequest_12A) {
        this.PartnerContentAssignmentRequest_12A = PartnerContentAssignmentRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerContentAssignmentResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerContentAssignmentResponse_12A {
    /// <summary>
    /// The 12.0a assignment reply, bound to PartnerContentAssignmentResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public PartnerContentAssignmentResponse3 PartnerContentAssignmentResponse;
    public PartnerContentAssignmentResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecurringApptQueryRequest_12A1 {
    /// <summary>
    /// The 12.0a recurring query request, RecurringApptQueryRequest_12A, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public RecurringApptQueryRequest_12A RecurringApptQueryRequest_12A;
    public RecurringApptQueryRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a recurring query body.
    /// </summary>
    public RecurringApptQueryRequest_12A1(RecurringApptQueryRequest_12A RecurringApptQueryRequest_12A) {
        this.RecurringApptQueryRequest_12A = RecurringApptQueryRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="RecurringApptQueryResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class RecurringApptQueryResponse_12A {
    /// <summary>
    /// The 12.0a recurring query reply, read into RecurringApptQueryResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public RecurringApptQueryResponse3 RecurringApptQueryResponse;
    public RecurringApptQueryResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StaleContentQueryRequest_12A1 {
    /// <summary>
    /// The 12.0a stale content query request, StaleContentQueryRequest_12A.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public StaleContentQueryRequest_12A StaleContentQueryRequest_12A;
    public StaleContentQueryRequest_12A1() {
    }
    /// <summary>
    /// Wraps the 12.0a stale content body.
    /// </summary>
    public StaleContentQueryRequest_12A1(StaleContentQueryRequest_12A StaleContentQueryRequest_12A) {
        this.StaleContentQueryRequest_12A = StaleContentQueryRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="StaleContentQueryResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class StaleContentQueryResponse_12A {
    /// <summary>
    /// The 12.0a stale content reply, held in StaleContentQueryResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public StaleContentQueryResponse3 StaleContentQueryResponse;
    public StaleContentQueryResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest_12A1 {
    /// <summary>
    /// The 12.0a USPS content-updated query request, USPSDeliveryContentUpdatedQueryRequest_12A,
    /// unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public USPSDeliveryContentUpdatedQueryRequest_12A USPSDeliveryContentUpdatedQueryRequest_12A;
    public USPSDeliveryContentUpdatedQueryRequest_12A1() {
    }
    /// <summary>
    /// Stores the 12.0a USPS content-updated body.
    /// </summary>
    public USPSDeliveryContentUpdatedQueryRequest_12A1(USPSDeliveryContentUpdatedQueryRequest_12A USPSDeliveryContentUpdatedQueryRequest_12A) {
        this.USPSDeliveryContentUpdatedQueryRequest_12A = USPSDeliveryContentUpdatedQueryRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSDeliveryContentUpdatedQueryResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class USPSDeliveryContentUpdatedQueryResponse_12A {
    /// <summary>
    /// The 12.0a USPS content-updated reply, bound to USPSDeliveryContentUpdatedQueryResponse3.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
    public USPSDeliveryContentUpdatedQueryResponse3 USPSDeliveryContentUpdatedQueryResponse;
    public USPSDeliveryContentUpdatedQueryResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_11D1 {
    /// <summary>
    /// The 11.0D retrieval request, MessageResponseRetrievalRequest_11D, unwrapped. At 11.0D this
    /// file holds contracts for retrieval and the container status query.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_11D MessageResponseRetrievalRequest_11D;
    public MessageResponseRetrievalRequest_11D1() {
    }
    /// <summary>
    /// Wraps the 11.0D retrieval body.
    /// </summary>
    public MessageResponseRetrievalRequest_11D1(MessageResponseRetrievalRequest_11D MessageResponseRetrievalRequest_11D) {
        this.MessageResponseRetrievalRequest_11D = MessageResponseRetrievalRequest_11D;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_11D {
    /// <summary>
    /// The 11.0D retrieval reply: an unwrapped array of MessageResponseRetrievalResponse elements
    /// in the 11.0D mailxml namespace, which is spelled with a capital D.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_11D() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerStatusQueryRequest_11D1 {
    /// <summary>
    /// The 11.0D container status request, ContainerStatusQueryRequest_11D. Unlike the other
    /// pre-16.0 bodies, its body type has a typed ContainerStatusQueryRequest member.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerStatusQueryRequest_11D ContainerStatusQueryRequest_11D;
    public ContainerStatusQueryRequest_11D1() {
    }
    /// <summary>
    /// Stores the 11.0D container status body.
    /// </summary>
    public ContainerStatusQueryRequest_11D1(ContainerStatusQueryRequest_11D ContainerStatusQueryRequest_11D) {
        this.ContainerStatusQueryRequest_11D = ContainerStatusQueryRequest_11D;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerStatusQueryResponse_11D", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerStatusQueryResponse_11D {
    /// <summary>
    /// The 11.0D container status reply, inside the ContainerStatusQueryResponse_11D wrapper. It
    /// binds to the unsuffixed ContainerStatusQueryResponse class, because the 11.0D element got
    /// the plain name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
    public ContainerStatusQueryResponse ContainerStatusQueryResponse;
    public ContainerStatusQueryResponse_11D() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_101 {
    /// <summary>
    /// The 10.0 retrieval request, MessageResponseRetrievalRequest_10, unwrapped. The contract
    /// class adds a trailing 1 after the _10, making MessageResponseRetrievalRequest_101, which is
    /// not a version number.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10;
    public MessageResponseRetrievalRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 retrieval body.
    /// </summary>
    public MessageResponseRetrievalRequest_101(MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10) {
        this.MessageResponseRetrievalRequest_10 = MessageResponseRetrievalRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_10 {
    /// <summary>
    /// The 10.0 retrieval reply: an array of MessageResponseRetrievalResponse elements in the 10.0
    /// mailxml namespace.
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
    /// The 10.0 closeout request, AllDeliveryApptCloseoutRequest_10, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public AllDeliveryApptCloseoutRequest_10 AllDeliveryApptCloseoutRequest_10;
    public AllDeliveryApptCloseoutRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 closeout body.
    /// </summary>
    public AllDeliveryApptCloseoutRequest_101(AllDeliveryApptCloseoutRequest_10 AllDeliveryApptCloseoutRequest_10) {
        this.AllDeliveryApptCloseoutRequest_10 = AllDeliveryApptCloseoutRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="AllApptCloseoutResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class AllApptCloseoutResponse_10 {
    /// <summary>
    /// The 10.0 closeout reply. The 10.0 types carry suffix 6, so AllApptCloseoutResponse6 reads
    /// AllApptCloseoutResponse from the 10.0 mailxml_tm namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public AllApptCloseoutResponse6 AllApptCloseoutResponse;
    public AllApptCloseoutResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerStatusQueryRequest_101 {
    /// <summary>
    /// The 10.0 container status request, ContainerStatusQueryRequest_10, unwrapped. Its body
    /// carries raw MailXML in an Any array.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerStatusQueryRequest_10 ContainerStatusQueryRequest_10;
    public ContainerStatusQueryRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 container status body.
    /// </summary>
    public ContainerStatusQueryRequest_101(ContainerStatusQueryRequest_10 ContainerStatusQueryRequest_10) {
        this.ContainerStatusQueryRequest_10 = ContainerStatusQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerStatusQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerStatusQueryResponse_10 {
    /// <summary>
    /// The 10.0 container status reply, bound to ContainerStatusQueryResponse2. In this family the
    /// suffixes differ from the pattern the other operations follow, so check the namespace and not
    /// the suffix when matching a class to a version.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public ContainerStatusQueryResponse2 ContainerStatusQueryResponse;
    public ContainerStatusQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CustomerSupplierAgreementQueryRequest_101 {
    /// <summary>
    /// The 10.0 agreement query request, CustomerSupplierAgreementQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public CustomerSupplierAgreementQueryRequest_10 CustomerSupplierAgreementQueryRequest_10;
    public CustomerSupplierAgreementQueryRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 agreement body.
    /// </summary>
    public CustomerSupplierAgreementQueryRequest_101(CustomerSupplierAgreementQueryRequest_10 CustomerSupplierAgreementQueryRequest_10) {
        this.CustomerSupplierAgreementQueryRequest_10 = CustomerSupplierAgreementQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CustomerSupplierAgreementQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class CustomerSupplierAgreementQueryResponse_10 {
    /// <summary>
    /// The 10.0 agreement reply, held in CustomerSupplierAgreementQueryResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public CustomerSupplierAgreementQueryResponse6 CustomerSupplierAgreementQueryResponse;
    public CustomerSupplierAgreementQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelCreateRequest_101 {
    /// <summary>
    /// The 10.0 cancel-and-create request, DeliveryApptCancelCreateRequest_10, directly in the
    /// Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelCreateRequest_10 DeliveryApptCancelCreateRequest_10;
    public DeliveryApptCancelCreateRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 cancel-and-create body.
    /// </summary>
    public DeliveryApptCancelCreateRequest_101(DeliveryApptCancelCreateRequest_10 DeliveryApptCancelCreateRequest_10) {
        this.DeliveryApptCancelCreateRequest_10 = DeliveryApptCancelCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelCreateResponse_10 {
    /// <summary>
    /// The 10.0 cancel-and-create reply, bound to DeliveryApptCancelCreateResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptCancelCreateResponse6 DeliveryApptCancelCreateResponse;
    public DeliveryApptCancelCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCancelRequest_101 {
    /// <summary>
    /// The 10.0 appointment cancel request, DeliveryApptCancelRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCancelRequest_10 DeliveryApptCancelRequest_10;
    public DeliveryApptCancelRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 cancel body.
    /// </summary>
    public DeliveryApptCancelRequest_101(DeliveryApptCancelRequest_10 DeliveryApptCancelRequest_10) {
        this.DeliveryApptCancelRequest_10 = DeliveryApptCancelRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCancelResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCancelResponse_10 {
    /// <summary>
    /// The 10.0 cancel reply, read into DeliveryApptCancelResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptCancelResponse6 DeliveryApptCancelResponse;
    public DeliveryApptCancelResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptCreateRequest_101 {
    /// <summary>
    /// The 10.0 appointment create request, DeliveryApptCreateRequest_10, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptCreateRequest_10 DeliveryApptCreateRequest_10;
    public DeliveryApptCreateRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 create body.
    /// </summary>
    public DeliveryApptCreateRequest_101(DeliveryApptCreateRequest_10 DeliveryApptCreateRequest_10) {
        this.DeliveryApptCreateRequest_10 = DeliveryApptCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptCreateResponse_10 {
    /// <summary>
    /// The 10.0 create reply, held in DeliveryApptCreateResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptCreateResponse6 DeliveryApptCreateResponse;
    public DeliveryApptCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptQueryRequest_101 {
    /// <summary>
    /// The 10.0 appointment query request, DeliveryApptQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptQueryRequest_10 DeliveryApptQueryRequest_10;
    public DeliveryApptQueryRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 query body.
    /// </summary>
    public DeliveryApptQueryRequest_101(DeliveryApptQueryRequest_10 DeliveryApptQueryRequest_10) {
        this.DeliveryApptQueryRequest_10 = DeliveryApptQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptQueryResponse_10 {
    /// <summary>
    /// The 10.0 query reply, bound to DeliveryApptQueryResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptQueryResponse6 DeliveryApptQueryResponse;
    public DeliveryApptQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCancelRequest_101 {
    /// <summary>
    /// The 10.0 shell cancel request, DeliveryApptShellCancelRequest_10, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCancelRequest_10 DeliveryApptShellCancelRequest_10;
    public DeliveryApptShellCancelRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 shell cancel body.
    /// </summary>
    public DeliveryApptShellCancelRequest_101(DeliveryApptShellCancelRequest_10 DeliveryApptShellCancelRequest_10) {
        this.DeliveryApptShellCancelRequest_10 = DeliveryApptShellCancelRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCancelResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCancelResponse_10 {
    /// <summary>
    /// The 10.0 shell cancel reply, typed deliveryApptShellCancelResponseType6. Its element name
    /// comes from this field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public deliveryApptShellCancelResponseType6 DeliveryApptShellCancelResponse;
    public DeliveryApptShellCancelResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellCreateRequest_101 {
    /// <summary>
    /// The 10.0 shell create request, DeliveryApptShellCreateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellCreateRequest_10 DeliveryApptShellCreateRequest_10;
    public DeliveryApptShellCreateRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 shell create body.
    /// </summary>
    public DeliveryApptShellCreateRequest_101(DeliveryApptShellCreateRequest_10 DeliveryApptShellCreateRequest_10) {
        this.DeliveryApptShellCreateRequest_10 = DeliveryApptShellCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellCreateResponse_10 {
    /// <summary>
    /// The 10.0 shell create reply, held in DeliveryApptShellCreateResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptShellCreateResponse6 DeliveryApptShellCreateResponse;
    public DeliveryApptShellCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptShellUpdateRequest_101 {
    /// <summary>
    /// The 10.0 shell update request, DeliveryApptShellUpdateRequest_10, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptShellUpdateRequest_10 DeliveryApptShellUpdateRequest_10;
    public DeliveryApptShellUpdateRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 shell update body.
    /// </summary>
    public DeliveryApptShellUpdateRequest_101(DeliveryApptShellUpdateRequest_10 DeliveryApptShellUpdateRequest_10) {
        this.DeliveryApptShellUpdateRequest_10 = DeliveryApptShellUpdateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptShellUpdateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptShellUpdateResponse_10 {
    /// <summary>
    /// The 10.0 shell update reply, bound to DeliveryApptShellUpdateResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptShellUpdateResponse6 DeliveryApptShellUpdateResponse;
    public DeliveryApptShellUpdateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryApptUpdateRequest_101 {
    /// <summary>
    /// The 10.0 appointment update request, DeliveryApptUpdateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryApptUpdateRequest_10 DeliveryApptUpdateRequest_10;
    public DeliveryApptUpdateRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 update body.
    /// </summary>
    public DeliveryApptUpdateRequest_101(DeliveryApptUpdateRequest_10 DeliveryApptUpdateRequest_10) {
        this.DeliveryApptUpdateRequest_10 = DeliveryApptUpdateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryApptUpdateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryApptUpdateResponse_10 {
    /// <summary>
    /// The 10.0 update reply, read into DeliveryApptUpdateResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryApptUpdateResponse6 DeliveryApptUpdateResponse;
    public DeliveryApptUpdateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCancelRequest_101 {
    /// <summary>
    /// The 10.0 content cancel request, DeliveryContentCancelRequest_10, directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCancelRequest_10 DeliveryContentCancelRequest_10;
    public DeliveryContentCancelRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 content cancel body.
    /// </summary>
    public DeliveryContentCancelRequest_101(DeliveryContentCancelRequest_10 DeliveryContentCancelRequest_10) {
        this.DeliveryContentCancelRequest_10 = DeliveryContentCancelRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCancelResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCancelResponse_10 {
    /// <summary>
    /// The 10.0 content cancel reply, typed deliveryContentCancelResponseType6 and named by this
    /// field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public deliveryContentCancelResponseType6 DeliveryContentCancelResponse;
    public DeliveryContentCancelResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentCreateRequest_101 {
    /// <summary>
    /// The 10.0 content create request, DeliveryContentCreateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentCreateRequest_10 DeliveryContentCreateRequest_10;
    public DeliveryContentCreateRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 content create body.
    /// </summary>
    public DeliveryContentCreateRequest_101(DeliveryContentCreateRequest_10 DeliveryContentCreateRequest_10) {
        this.DeliveryContentCreateRequest_10 = DeliveryContentCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentCreateResponse_10 {
    /// <summary>
    /// The 10.0 content create reply, held in DeliveryContentCreateResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryContentCreateResponse6 DeliveryContentCreateResponse;
    public DeliveryContentCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentQueryRequest_101 {
    /// <summary>
    /// The 10.0 content query request, DeliveryContentQueryRequest_10, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentQueryRequest_10 DeliveryContentQueryRequest_10;
    public DeliveryContentQueryRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 content query body.
    /// </summary>
    public DeliveryContentQueryRequest_101(DeliveryContentQueryRequest_10 DeliveryContentQueryRequest_10) {
        this.DeliveryContentQueryRequest_10 = DeliveryContentQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentQueryResponse_10 {
    /// <summary>
    /// The 10.0 content query reply, bound to DeliveryContentQueryResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryContentQueryResponse6 DeliveryContentQueryResponse;
    public DeliveryContentQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class DeliveryContentUpdateRequest_101 {
    /// <summary>
    /// The 10.0 content update request, DeliveryContentUpdateRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public DeliveryContentUpdateRequest_10 DeliveryContentUpdateRequest_10;
    public DeliveryContentUpdateRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 content update body.
    /// </summary>
    public DeliveryContentUpdateRequest_101(DeliveryContentUpdateRequest_10 DeliveryContentUpdateRequest_10) {
        this.DeliveryContentUpdateRequest_10 = DeliveryContentUpdateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="DeliveryContentUpdateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class DeliveryContentUpdateResponse_10 {
    /// <summary>
    /// The 10.0 content update reply, read into DeliveryContentUpdateResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public DeliveryContentUpdateResponse6 DeliveryContentUpdateResponse;
    public DeliveryContentUpdateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerApptQueryRequest_101 {
    /// <summary>
    /// The 10.0 partner appointment query request, PartnerApptQueryRequest_10, directly in the
    /// Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerApptQueryRequest_10 PartnerApptQueryRequest_10;
    public PartnerApptQueryRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 partner query body.
    /// </summary>
    public PartnerApptQueryRequest_101(PartnerApptQueryRequest_10 PartnerApptQueryRequest_10) {
        this.PartnerApptQueryRequest_10 = PartnerApptQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerApptQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerApptQueryResponse_10 {
    /// <summary>
    /// The 10.0 partner query reply, held in PartnerApptQueryResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public PartnerApptQueryResponse6 PartnerApptQueryResponse;
    public PartnerApptQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PartnerContentAssignmentRequest_101 {
    /// <summary>
    /// The 10.0 partner content assignment request, PartnerContentAssignmentRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public PartnerContentAssignmentRequest_10 PartnerContentAssignmentRequest_10;
    public PartnerContentAssignmentRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 assignment body.
    /// </summary>
    public PartnerContentAssignmentRequest_101(PartnerContentAssignmentRequest_10 PartnerContentAssignmentRequest_10) {
        this.PartnerContentAssignmentRequest_10 = PartnerContentAssignmentRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="PartnerContentAssignmentResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class PartnerContentAssignmentResponse_10 {
    /// <summary>
    /// The 10.0 assignment reply, bound to PartnerContentAssignmentResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public PartnerContentAssignmentResponse6 PartnerContentAssignmentResponse;
    public PartnerContentAssignmentResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecurringApptQueryRequest_101 {
    /// <summary>
    /// The 10.0 recurring query request, RecurringApptQueryRequest_10, unwrapped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public RecurringApptQueryRequest_10 RecurringApptQueryRequest_10;
    public RecurringApptQueryRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 recurring query body.
    /// </summary>
    public RecurringApptQueryRequest_101(RecurringApptQueryRequest_10 RecurringApptQueryRequest_10) {
        this.RecurringApptQueryRequest_10 = RecurringApptQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="RecurringApptQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class RecurringApptQueryResponse_10 {
    /// <summary>
    /// The 10.0 recurring query reply, read into RecurringApptQueryResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public RecurringApptQueryResponse6 RecurringApptQueryResponse;
    public RecurringApptQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class StaleContentQueryRequest_101 {
    /// <summary>
    /// The 10.0 stale content query request, StaleContentQueryRequest_10.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public StaleContentQueryRequest_10 StaleContentQueryRequest_10;
    public StaleContentQueryRequest_101() {
    }
    /// <summary>
    /// Stores the 10.0 stale content body.
    /// </summary>
    public StaleContentQueryRequest_101(StaleContentQueryRequest_10 StaleContentQueryRequest_10) {
        this.StaleContentQueryRequest_10 = StaleContentQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="StaleContentQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class StaleContentQueryResponse_10 {
    /// <summary>
    /// The 10.0 stale content reply, held in StaleContentQueryResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public StaleContentQueryResponse6 StaleContentQueryResponse;
    public StaleContentQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest_101 {
    /// <summary>
    /// The 10.0 USPS content-updated query request, USPSDeliveryContentUpdatedQueryRequest_10,
    /// directly in the Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public USPSDeliveryContentUpdatedQueryRequest_10 USPSDeliveryContentUpdatedQueryRequest_10;
    public USPSDeliveryContentUpdatedQueryRequest_101() {
    }
    /// <summary>
    /// Wraps the 10.0 USPS content-updated body.
    /// </summary>
    public USPSDeliveryContentUpdatedQueryRequest_101(USPSDeliveryContentUpdatedQueryRequest_10 USPSDeliveryContentUpdatedQueryRequest_10) {
        this.USPSDeliveryContentUpdatedQueryRequest_10 = USPSDeliveryContentUpdatedQueryRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSDeliveryContentUpdatedQueryResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class USPSDeliveryContentUpdatedQueryResponse_10 {
    /// <summary>
    /// The 10.0 USPS content-updated reply, bound to USPSDeliveryContentUpdatedQueryResponse6.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
    public USPSDeliveryContentUpdatedQueryResponse6 USPSDeliveryContentUpdatedQueryResponse;
    public USPSDeliveryContentUpdatedQueryResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ContainerStatusQueryRequest_10C1 {
    /// <summary>
    /// The 10.0C container status request, ContainerStatusQueryRequest_10C, unwrapped. Its contract
    /// name ends in C1 because the trailing 1 is added after the version's C.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
    public ContainerStatusQueryRequest_10C ContainerStatusQueryRequest_10C;
    public ContainerStatusQueryRequest_10C1() {
    }
    /// <summary>
    /// Stores the 10.0C container status body.
    /// </summary>
    public ContainerStatusQueryRequest_10C1(ContainerStatusQueryRequest_10C ContainerStatusQueryRequest_10C) {
        this.ContainerStatusQueryRequest_10C = ContainerStatusQueryRequest_10C;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ContainerStatusQueryResponse_10C", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Transportation", IsWrapped=true)]
public partial class ContainerStatusQueryResponse_10C {
    /// <summary>
    /// The 10.0C container status reply. ContainerStatusQueryResponse1 reads
    /// ContainerStatusQueryResponse from the 10.0C mailxml_tm namespace inside the
    /// ContainerStatusQueryResponse_10C wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
    public ContainerStatusQueryResponse1 ContainerStatusQueryResponse;
    /// <summary>
    /// Empty form for the reply reader; the member stays null until the child element is read.
    /// </summary>
    public ContainerStatusQueryResponse_10C() {
    }
}
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml")]
[System.Xml.Serialization.XmlRootAttribute("MessageResponseRetrievalRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml", IsNullable=false)]
public partial class MessageResponseRetrievalRequest {
    /// <summary>
    /// Catches every child element of the 16.0 retrieval request. No other element member exists,
    /// so nothing is bound by name and all children land here in document order. When serialized,
    /// they are written back in array order, and a null array writes no children.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Catches every attribute on the element that no other member claims; here that is all of
    /// them. On writing, they are emitted back onto the same element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_16 {
    /// <summary>
    /// Order=0 puts AuthenticationInfo first, in the UserAuthenticationSchema namespace. Once any
    /// member of a class has an Order, XmlSerializer requires one on all of its element members, so
    /// a new member added here needs an Order too.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Order=1 writes the typed retrieval request after the credentials, in the 16.0 mailxml
    /// namespace. A null value leaves the element out.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml", Order=1)]
    public MessageResponseRetrievalRequest MessageResponseRetrievalRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllApptCloseoutResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class AllApptCloseoutResponse {
    /// <summary>
    /// Holds all children of the 16.0 closeout reply as raw XmlElement nodes, so content this class
    /// does not model is still read and written back unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Keeps the reply element's attributes. Together with Any, this is the whole reply; there are
    /// no typed fields to read values from.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllDeliveryApptCloseoutRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class AllDeliveryApptCloseoutRequest {
    /// <summary>
    /// Raw children of the 16.0 closeout request. The caller builds them as XmlElement nodes. The
    /// XmlRoot above only matters when this class is serialized alone; inside a body, the
    /// property's XmlElement attribute decides the name.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes written onto the closeout request element; null means none.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class AllDeliveryApptCloseoutRequest_16 {
    /// <summary>
    /// The credentials go first, Order=0, ahead of the typed closeout request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed 16.0 closeout request is written second, in 16.0 mailxml_tm. The element name
    /// comes from the property name, AllDeliveryApptCloseoutRequest.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public AllDeliveryApptCloseoutRequest AllDeliveryApptCloseoutRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryResponse {
    /// <summary>
    /// Raw children of the 16.0 agreement reply, in document order.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 16.0 agreement reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryRequest {
    /// <summary>
    /// Raw children of the 16.0 agreement request. XmlSerializer writes them in array order, so the
    /// caller's order is the order sent.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes for the agreement request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class CustomerSupplierAgreementQueryRequest_16 {
    /// <summary>
    /// Credentials for the agreement query, first in the body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed agreement request, second, in 16.0 mailxml_tm.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public CustomerSupplierAgreementQueryRequest CustomerSupplierAgreementQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateResponse {
    /// <summary>
    /// Raw children of the 16.0 cancel-and-create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply, kept so re-serializing reproduces them.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateRequest {
    /// <summary>
    /// Raw children of the 16.0 cancel-and-create request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the cancel-and-create request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelCreateRequest_16 {
    /// <summary>
    /// Credentials, Order=0, for cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed cancel-and-create request, Order=1. Its element name is the property name.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryApptCancelCreateRequest DeliveryApptCancelCreateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelResponse {
    /// <summary>
    /// Raw children of the 16.0 cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 16.0 cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelRequest {
    /// <summary>
    /// Raw children of the 16.0 cancel request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the cancel request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelRequest_16 {
    /// <summary>
    /// Credentials first for the appointment cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed cancel request follows in 16.0 mailxml_tm.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryApptCancelRequest DeliveryApptCancelRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateResponse {
    /// <summary>
    /// Raw children of the 16.0 create reply. IsNullable=false on the XmlRoot above means a null
    /// root is not written as xsi:nil when this class is serialized alone.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateRequest {
    /// <summary>
    /// Raw children of the 16.0 create request, written in the order the array holds them.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the create request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryResponse {
    /// <summary>
    /// Raw children of the 16.0 appointment query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryRequest {
    /// <summary>
    /// Raw children of the 16.0 appointment query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the query request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class deliveryApptShellCancelResponseType {
    /// <summary>
    /// A named schema type with no XmlRoot and no AnonymousType. It is only ever named through a
    /// member, which supplies DeliveryApptShellCancelResponse as the element name; all children
    /// land here.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the shell cancel reply element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class deliveryApptShellCancelRequestType {
    /// <summary>
    /// The request twin of the shell cancel type. Its element name also comes from the using
    /// member, DeliveryApptShellCancelRequest.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes written onto the shell cancel request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCancelRequest_16 {
    /// <summary>
    /// Credentials first for the shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The shell cancel request, typed deliveryApptShellCancelRequestType. With no XmlRoot on that
    /// type, the element is named DeliveryApptShellCancelRequest after this property.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public deliveryApptShellCancelRequestType DeliveryApptShellCancelRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateResponse {
    /// <summary>
    /// Raw children of the 16.0 shell create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the shell create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateRequest {
    /// <summary>
    /// Raw children of the 16.0 shell create request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the shell create request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCreateRequest_16 {
    /// <summary>
    /// Credentials, Order=0, for the shell create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed shell create request, Order=1.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryApptShellCreateRequest DeliveryApptShellCreateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateResponse {
    /// <summary>
    /// Raw children of the 16.0 shell update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the shell update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateRequest {
    /// <summary>
    /// Raw children of the 16.0 shell update request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the shell update request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellUpdateRequest_16 {
    /// <summary>
    /// Credentials first for the shell update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed shell update request, second in the body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryApptShellUpdateRequest DeliveryApptShellUpdateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateResponse {
    /// <summary>
    /// Raw children of the 16.0 appointment update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateRequest {
    /// <summary>
    /// Raw children of the 16.0 appointment update request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the update request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptUpdateRequest_16 {
    /// <summary>
    /// Credentials for the appointment update, placed first.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed appointment update request, placed second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryApptUpdateRequest DeliveryApptUpdateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class deliveryContentCancelResponseType {
    /// <summary>
    /// A named type for the content cancel reply. Like the shell cancel type, it gets its element
    /// name from the member that uses it.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the content cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
public partial class deliveryContentCancelRequestType {
    /// <summary>
    /// A named type for the content cancel request body, holding all of its children raw.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the content cancel request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCancelRequest_16 {
    /// <summary>
    /// Credentials first for the content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The content cancel request. Its element name, DeliveryContentCancelRequest, comes from this
    /// property, since the type has no XmlRoot.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public deliveryContentCancelRequestType DeliveryContentCancelRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateResponse {
    /// <summary>
    /// Raw children of the 16.0 content create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the content create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateRequest {
    /// <summary>
    /// Raw children of the 16.0 content create request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the content create request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCreateRequest_16 {
    /// <summary>
    /// Credentials, Order=0, for the content create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed content create request, Order=1.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public DeliveryContentCreateRequest DeliveryContentCreateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryResponse {
    /// <summary>
    /// Raw children of the 16.0 content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryRequest {
    /// <summary>
    /// Raw children of the 16.0 content query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the content query request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateResponse {
    /// <summary>
    /// Raw children of the 16.0 content update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the content update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateRequest {
    /// <summary>
    /// Raw children of the 16.0 content update request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the content update request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryResponse {
    /// <summary>
    /// Raw children of the 16.0 partner query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the partner query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryRequest {
    /// <summary>
    /// Raw children of the 16.0 partner query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the partner query request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerApptQueryRequest_16 {
    /// <summary>
    /// Credentials first for the partner query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed partner query request, second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public PartnerApptQueryRequest PartnerApptQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerContentAssignmentResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class PartnerContentAssignmentResponse {
    /// <summary>
    /// Raw children of the 16.0 assignment reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the assignment reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerContentAssignmentRequest_16 {
    /// <summary>
    /// Credentials, Order=0, for the 16.0 assignment request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Unlike its 16.0 neighbours, this body has no typed request. Every element after
    /// AuthenticationInfo is collected here, and on writing the array's elements follow the
    /// credentials as given. The caller must give them the right MailXML name and namespace.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryResponse {
    /// <summary>
    /// Raw children of the 16.0 recurring query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the recurring query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryRequest {
    /// <summary>
    /// Raw children of the 16.0 recurring query request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the recurring query request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class RecurringApptQueryRequest_16 {
    /// <summary>
    /// Credentials first for the recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed recurring query request, second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public RecurringApptQueryRequest RecurringApptQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryResponse {
    /// <summary>
    /// Raw children of the 16.0 stale content reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the stale content reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryRequest {
    /// <summary>
    /// Raw children of the 16.0 stale content request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the stale content request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class StaleContentQueryRequest_16 {
    /// <summary>
    /// Credentials, Order=0, for the stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed stale content request, Order=1.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public StaleContentQueryRequest StaleContentQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryResponse", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryResponse {
    /// <summary>
    /// Raw children of the 16.0 USPS content-updated reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryRequest", Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryRequest {
    /// <summary>
    /// Raw children of the 16.0 USPS content-updated request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of that request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class USPSDeliveryContentUpdatedQueryRequest_16 {
    /// <summary>
    /// Credentials first for the USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed USPS content-updated request, second.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml16.0/mailxml_tm", Order=1)]
    public USPSDeliveryContentUpdatedQueryRequest USPSDeliveryContentUpdatedQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A retrieval request, in the UserAuthenticationSchema namespace.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Everything after the credentials is raw. For example, a caller that puts one
    /// MessageResponseRetrievalRequest element in the 14.0A mailxml namespace here gets it written
    /// as the second child of the body.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllApptCloseoutResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class AllApptCloseoutResponse1 {
    /// <summary>
    /// Raw children of the 14.0A closeout reply. The XmlRoot namespace is 14.0A mailxml_tm, which
    /// keeps it apart from the 16.0 class with the same root name.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A closeout reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class AllDeliveryApptCloseoutRequest_14A {
    /// <summary>
    /// Credentials, Order=0, for the 14.0A closeout.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A closeout. Any element other than AuthenticationInfo falls here
    /// when read.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryResponse1 {
    /// <summary>
    /// Raw children of the 14.0A agreement reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A agreement reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class CustomerSupplierAgreementQueryRequest_14A {
    /// <summary>
    /// Credentials first for the 14.0A agreement query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A agreement query, written after the credentials.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateResponse1 {
    /// <summary>
    /// Raw children of the 14.0A cancel-and-create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelCreateRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelResponse1 {
    /// <summary>
    /// Raw children of the 14.0A cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A cancel, Order=1.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateResponse1 {
    /// <summary>
    /// Raw children of the 14.0A create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCreateRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryResponse1 {
    /// <summary>
    /// Raw children of the 14.0A query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptQueryRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
public partial class deliveryApptShellCancelResponseType1 {
    /// <summary>
    /// A named 14.0A type for the shell cancel reply, named through its member. The XmlType
    /// namespace differs from the 16.0 type, so both can coexist.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A shell cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCancelRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A shell cancel. No typed request type exists for this version.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateResponse1 {
    /// <summary>
    /// Raw children of the 14.0A shell create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCreateRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A shell create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A shell create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateResponse1 {
    /// <summary>
    /// Raw children of the 14.0A shell update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellUpdateRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A shell update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A shell update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateResponse1 {
    /// <summary>
    /// Raw children of the 14.0A update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptUpdateRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
public partial class deliveryContentCancelResponseType1 {
    /// <summary>
    /// A named 14.0A type for the content cancel reply; its element name comes from the using
    /// member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 14.0A content cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCancelRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateResponse1 {
    /// <summary>
    /// Raw children of the 14.0A content create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCreateRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A content create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A content create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryResponse1 {
    /// <summary>
    /// Raw children of the 14.0A content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentQueryRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateResponse1 {
    /// <summary>
    /// Raw children of the 14.0A content update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentUpdateRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A content update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A content update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryResponse1 {
    /// <summary>
    /// Raw children of the 14.0A partner query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerApptQueryRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A partner query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A partner query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerContentAssignmentResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class PartnerContentAssignmentResponse1 {
    /// <summary>
    /// Raw children of the 14.0A assignment reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerContentAssignmentRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A assignment.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A assignment.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryResponse1 {
    /// <summary>
    /// Raw children of the 14.0A recurring query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class RecurringApptQueryRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryResponse1 {
    /// <summary>
    /// Raw children of the 14.0A stale content reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class StaleContentQueryRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryResponse1 {
    /// <summary>
    /// Raw children of the 14.0A USPS content-updated reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class USPSDeliveryContentUpdatedQueryRequest_14A {
    /// <summary>
    /// Credentials for the 14.0A USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 14.0A USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b retrieval request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b retrieval request. An empty or null array sends the credentials
    /// alone.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllApptCloseoutResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class AllApptCloseoutResponse2 {
    /// <summary>
    /// Raw children of the 12.0b closeout reply. Its XmlRoot namespace uses the lowercase 12.0b
    /// spelling.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 12.0b closeout reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class AllDeliveryApptCloseoutRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b closeout.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b closeout.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryResponse2 {
    /// <summary>
    /// Raw children of the 12.0b agreement reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class CustomerSupplierAgreementQueryRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b agreement query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b agreement query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateResponse2 {
    /// <summary>
    /// Raw children of the 12.0b cancel-and-create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelCreateRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelResponse2 {
    /// <summary>
    /// Raw children of the 12.0b cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateResponse2 {
    /// <summary>
    /// Raw children of the 12.0b create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCreateRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryResponse2 {
    /// <summary>
    /// Raw children of the 12.0b query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptQueryRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
public partial class deliveryApptShellCancelResponseType2 {
    /// <summary>
    /// A named 12.0b type for the shell cancel reply; its element name comes from the using member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 12.0b shell cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCancelRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateResponse2 {
    /// <summary>
    /// Raw children of the 12.0b shell create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCreateRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b shell create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b shell create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateResponse2 {
    /// <summary>
    /// Raw children of the 12.0b shell update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellUpdateRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b shell update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b shell update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateResponse2 {
    /// <summary>
    /// Raw children of the 12.0b update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptUpdateRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
public partial class deliveryContentCancelResponseType2 {
    /// <summary>
    /// A named 12.0b type for the content cancel reply, named through its member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 12.0b content cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCancelRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateResponse2 {
    /// <summary>
    /// Raw children of the 12.0b content create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCreateRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b content create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b content create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryResponse2 {
    /// <summary>
    /// Raw children of the 12.0b content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentQueryRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateResponse2 {
    /// <summary>
    /// Raw children of the 12.0b content update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentUpdateRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b content update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b content update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryResponse2 {
    /// <summary>
    /// Raw children of the 12.0b partner query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerApptQueryRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b partner query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b partner query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerContentAssignmentResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class PartnerContentAssignmentResponse2 {
    /// <summary>
    /// Raw children of the 12.0b assignment reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerContentAssignmentRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b assignment.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b assignment.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryResponse2 {
    /// <summary>
    /// Raw children of the 12.0b recurring query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class RecurringApptQueryRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryResponse2 {
    /// <summary>
    /// Raw children of the 12.0b stale content reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class StaleContentQueryRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryResponse2 {
    /// <summary>
    /// Raw children of the 12.0b USPS content-updated reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class USPSDeliveryContentUpdatedQueryRequest_12B {
    /// <summary>
    /// Credentials for the 12.0b USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0b USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a retrieval request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a retrieval request, written after the credentials.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllApptCloseoutResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class AllApptCloseoutResponse3 {
    /// <summary>
    /// Raw children of the 12.0a closeout reply, from the 12.0a mailxml_tm namespace.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 12.0a closeout reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class AllDeliveryApptCloseoutRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a closeout.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a closeout.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryResponse3 {
    /// <summary>
    /// Raw children of the 12.0a agreement reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class CustomerSupplierAgreementQueryRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a agreement query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a agreement query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateResponse3 {
    /// <summary>
    /// Raw children of the 12.0a cancel-and-create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelCreateRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelResponse3 {
    /// <summary>
    /// Raw children of the 12.0a cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateResponse3 {
    /// <summary>
    /// Raw children of the 12.0a create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCreateRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryResponse3 {
    /// <summary>
    /// Raw children of the 12.0a query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptQueryRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryApptShellCancelResponseType3 {
    /// <summary>
    /// A named 12.0a type for the shell cancel reply, named through its member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 12.0a shell cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCancelRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateResponse3 {
    /// <summary>
    /// Raw children of the 12.0a shell create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCreateRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a shell create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a shell create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateResponse3 {
    /// <summary>
    /// Raw children of the 12.0a shell update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellUpdateRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a shell update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a shell update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateResponse3 {
    /// <summary>
    /// Raw children of the 12.0a update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptUpdateRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public partial class deliveryContentCancelResponseType3 {
    /// <summary>
    /// A named 12.0a type for the content cancel reply; its element name comes from the using
    /// member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 12.0a content cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCancelRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateResponse3 {
    /// <summary>
    /// Raw children of the 12.0a content create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCreateRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a content create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a content create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryResponse3 {
    /// <summary>
    /// Raw children of the 12.0a content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentQueryRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateResponse3 {
    /// <summary>
    /// Raw children of the 12.0a content update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentUpdateRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a content update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a content update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryResponse3 {
    /// <summary>
    /// Raw children of the 12.0a partner query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerApptQueryRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a partner query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a partner query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerContentAssignmentResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class PartnerContentAssignmentResponse3 {
    /// <summary>
    /// Raw children of the 12.0a assignment reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerContentAssignmentRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a assignment.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a assignment.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryResponse3 {
    /// <summary>
    /// Raw children of the 12.0a recurring query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class RecurringApptQueryRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryResponse3 {
    /// <summary>
    /// Raw children of the 12.0a stale content reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class StaleContentQueryRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryResponse3 {
    /// <summary>
    /// Raw children of the 12.0a USPS content-updated reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class USPSDeliveryContentUpdatedQueryRequest_12A {
    /// <summary>
    /// Credentials for the 12.0a USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 12.0a USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_11D {
    /// <summary>
    /// Credentials for the 11.0D retrieval request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 11.0D retrieval request, in the order given.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryResponse", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryResponse {
    /// <summary>
    /// Raw children of the 11.0D container status reply. The class name has no suffix, and the
    /// 11.0D mailxml_tm namespace identifies the version.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 11.0D container status reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryRequest", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryRequest {
    /// <summary>
    /// Raw children of the typed 11.0D container status request, built by the caller as XmlElement
    /// nodes.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes of the 11.0D container status request element.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerStatusQueryRequest_11D {
    /// <summary>
    /// Credentials first for the 11.0D container status query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed 11.0D container status request, second. Its namespace, 11.0D mailxml_tm, must
    /// match this class's XmlRoot for the content to stay consistent when the class is also
    /// serialized alone.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_tm", Order=1)]
    public ContainerStatusQueryRequest ContainerStatusQueryRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class MessageResponseRetrievalRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 retrieval request.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 retrieval request.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("AllApptCloseoutResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class AllApptCloseoutResponse6 {
    /// <summary>
    /// Raw children of the 10.0 closeout reply, class suffix 6, namespace 10.0 mailxml_tm.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 10.0 closeout reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class AllDeliveryApptCloseoutRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 closeout.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 closeout.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryResponse2 {
    /// <summary>
    /// Raw children of the 10.0 container status reply. This version's class is
    /// ContainerStatusQueryResponse2, not 6.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 10.0 container status reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerStatusQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 container status query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 container status query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("CustomerSupplierAgreementQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class CustomerSupplierAgreementQueryResponse6 {
    /// <summary>
    /// Raw children of the 10.0 agreement reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class CustomerSupplierAgreementQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 agreement query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 agreement query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelCreateResponse6 {
    /// <summary>
    /// Raw children of the 10.0 cancel-and-create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelCreateRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 cancel-and-create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCancelResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCancelResponse6 {
    /// <summary>
    /// Raw children of the 10.0 cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCancelRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptCreateResponse6 {
    /// <summary>
    /// Raw children of the 10.0 create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptCreateRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptQueryResponse6 {
    /// <summary>
    /// Raw children of the 10.0 query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public partial class deliveryApptShellCancelResponseType6 {
    /// <summary>
    /// A named 10.0 type for the shell cancel reply, named through its member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 10.0 shell cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCancelRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 shell cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellCreateResponse6 {
    /// <summary>
    /// Raw children of the 10.0 shell create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellCreateRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 shell create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 shell create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptShellUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptShellUpdateResponse6 {
    /// <summary>
    /// Raw children of the 10.0 shell update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptShellUpdateRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 shell update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 shell update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryApptUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryApptUpdateResponse6 {
    /// <summary>
    /// Raw children of the 10.0 update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryApptUpdateRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
public partial class deliveryContentCancelResponseType6 {
    /// <summary>
    /// A named 10.0 type for the content cancel reply; its element name comes from the using
    /// member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 10.0 content cancel reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCancelRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 content cancel.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentCreateResponse6 {
    /// <summary>
    /// Raw children of the 10.0 content create reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentCreateRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 content create.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 content create.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentQueryResponse6 {
    /// <summary>
    /// Raw children of the 10.0 content query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("DeliveryContentUpdateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class DeliveryContentUpdateResponse6 {
    /// <summary>
    /// Raw children of the 10.0 content update reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class DeliveryContentUpdateRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 content update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 content update.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class PartnerApptQueryResponse6 {
    /// <summary>
    /// Raw children of the 10.0 partner query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerApptQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 partner query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 partner query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("PartnerContentAssignmentResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class PartnerContentAssignmentResponse6 {
    /// <summary>
    /// Raw children of the 10.0 assignment reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class PartnerContentAssignmentRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 assignment.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 assignment.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("RecurringApptQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class RecurringApptQueryResponse6 {
    /// <summary>
    /// Raw children of the 10.0 recurring query reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class RecurringApptQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 recurring query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("StaleContentQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class StaleContentQueryResponse6 {
    /// <summary>
    /// Raw children of the 10.0 stale content reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class StaleContentQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 stale content query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("USPSDeliveryContentUpdatedQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IsNullable=false)]
public partial class USPSDeliveryContentUpdatedQueryResponse6 {
    /// <summary>
    /// Raw children of the 10.0 USPS content-updated reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of that reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class USPSDeliveryContentUpdatedQueryRequest_10 {
    /// <summary>
    /// Credentials for the 10.0 USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0 USPS content-updated query.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm")]
[System.Xml.Serialization.XmlRootAttribute("ContainerStatusQueryResponse", Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IsNullable=false)]
public partial class ContainerStatusQueryResponse1 {
    /// <summary>
    /// Raw children of the 10.0C container status reply. Its namespace, 10.0C mailxml_tm, is what
    /// separates it from the 10.0 and 11.0D classes with the same root name.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Raw attributes of the 10.0C container status reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Transportation")]
public partial class ContainerStatusQueryRequest_10C {
    /// <summary>
    /// Credentials, Order=0, for the 10.0C container status query.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw MailXML for the 10.0C container status query. It is written after the credentials, with
    /// each element's own name and namespace as the caller built it.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}
