// Service contract of the MailXML Identification web service for the operations IdentificationPortClient calls
// (svcutil output not in the repo): the IdentificationPort interface, its message contracts, the missing request
// bodies and the response/request roots, which carry their MailXML content as it comes (any element and
// attribute), so every reply round-trips whole. Actions follow the pattern of 027's TransportationPort.
#pragma warning disable 1591

namespace Primavera.Web.Services.WebReference1 {
/// <summary>
/// The contract namespace is the one the service's operations live under. ConfigurationName is the
/// name a client endpoint entry in configuration refers to when it selects this contract, so
/// renaming it breaks that link. Each operation takes one request message contract and returns one
/// response message contract. The version suffix on each method name matches the version segment in
/// its Action.
/// </summary>
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", ConfigurationName="IdentificationPort")]
public interface IdentificationPort {
    /// <summary>
    /// WCF sends the Action as the SOAP action of the call, and the service picks the operation by
    /// it, so it must match exactly. ReplyAction "*" lets the reply through whatever action it
    /// carries. XmlSerializerFormat switches these contracts to XmlSerializer. That serializer is
    /// what honours the XmlAnyElement, XmlAnyAttribute and XmlElement attributes the body classes
    /// rely on; the default data contract serializer ignores them.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/14A/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_14A MessageResponseRetrieval_14A(MessageResponseRetrievalRequest_14A1 request);

    /// <summary>
    /// Version 14A offers CreateValidate operations for CRID and MID, where older versions offer
    /// plain Create. This reply is a wrapped body around a 14.0A mailxml_id element.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/14A/USPSCRIDCreateValidateRequest", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSCRIDCreateValidateResponse_14A USPSCRIDCreateValidateRequest_14A(USPSCRIDCreateValidateRequest_14A1 request);

    /// <summary>
    /// Unlike the CRID operation above, this request body carries a typed
    /// USPSMIDCreateValidateRequest element rather than raw elements.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/14A/USPSMIDCreateValidateRequest", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSMIDCreateValidateResponse_14A USPSMIDCreateValidateRequest_14A(USPSMIDCreateValidateRequest_14A1 request);

    /// <summary>
    /// Retrieval for 13A is declared separately from enrolment, which uses the bare version 13. The
    /// two operations therefore differ in both their Action segment and their method suffix.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/13A/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_13A MessageResponseRetrieval_13A(MessageResponseRetrievalRequest_13A1 request);

    /// <summary>
    /// The request wrapper type ends in 131 because IncentiveEnrollmentCreateRequest_13 is already
    /// the name of the inner body type. The trailing 1 is part of the type name, not a version.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/13/IncentiveEnrollmentCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    IncentiveEnrollmentCreateResponse_13 IncentiveEnrollmentCreate_13(IncentiveEnrollmentCreateRequest_131 request);

    /// <summary>
    /// From 12B back, CRID and MID are created with the plain Create operations, each with its own
    /// request and response pair.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/12B/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_12B MessageResponseRetrieval_12B(MessageResponseRetrievalRequest_12B1 request);

    /// <summary>
    /// The reply member binds USPSCRIDCreateResponse, the class without a numeric suffix, in the
    /// 12.0b mailxml_id namespace.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/12B/USPSCRIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSCRIDCreateResponse_12B USPSCRIDCreate_12B(USPSCRIDCreateRequest_12B1 request);

    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/12B/USPSMIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSMIDCreateResponse_12B USPSMIDCreate_12B(USPSMIDCreateRequest_12B1 request);

    /// <summary>
    /// 12A has the widest set here: retrieval, incentive enrolment, and CRID and MID creation.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/12A/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_12A MessageResponseRetrieval_12A(MessageResponseRetrievalRequest_12A1 request);

    /// <summary>
    /// The 12A enrolment reply and the version 13 reply both bind
    /// IncentiveEnrollmentCreateResponse2. Which element each one reads is set by the namespace on
    /// its own body member.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/12A/IncentiveEnrollmentCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    IncentiveEnrollmentCreateResponse_12A IncentiveEnrollmentCreate_12A(IncentiveEnrollmentCreateRequest_12A1 request);

    /// <summary>
    /// This reply binds USPSCRIDCreateResponse1. The numeric suffix keeps it apart from the 12B,
    /// 11D and 10 classes, which share the XML name USPSCRIDCreateResponse in other namespaces.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/12A/USPSCRIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSCRIDCreateResponse_12A USPSCRIDCreate_12A(USPSCRIDCreateRequest_12A1 request);

    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/12A/USPSMIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSMIDCreateResponse_12A USPSMIDCreate_12A(USPSMIDCreateRequest_12A1 request);

    /// <summary>
    /// 11D replies bind the classes ending in 2 for CRID and MID creation.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/11D/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_11D MessageResponseRetrieval_11D(MessageResponseRetrievalRequest_11D1 request);

    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/11D/USPSCRIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSCRIDCreateResponse_11D USPSCRIDCreate_11D(USPSCRIDCreateRequest_11D1 request);

    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/11D/USPSMIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSMIDCreateResponse_11D USPSMIDCreate_11D(USPSMIDCreateRequest_11D1 request);

    /// <summary>
    /// Version 10 declares MID creation before CRID. Declaration order has no effect on the wire,
    /// because each call is matched by its Action.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/10/MessageResponseRetrieval", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    MessageResponseRetrievalResponse_10 MessageResponseRetrieval_10(MessageResponseRetrievalRequest_101 request);

    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/10/USPSMIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSMIDCreateResponse_10 USPSMIDCreate_10(USPSMIDCreateRequest_101 request);

    /// <summary>
    /// The reply binds USPSCRIDCreateResponse3, the version 10 class for the shared
    /// USPSCRIDCreateResponse element name.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://www.usps.com/postalone/services/Identification/10/USPSCRIDCreate", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    USPSCRIDCreateResponse_10 USPSCRIDCreate_10(USPSCRIDCreateRequest_101 request);
}
}

namespace Primavera.Web.Services.WebReference1 {
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_14A1 {
    /// <summary>
    /// With IsWrapped false, this field's element goes straight into the SOAP body with no wrapper
    /// around it. The body element therefore takes the field's name and the Identification
    /// namespace set here, so renaming the field renames the element on the wire.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public MessageResponseRetrievalRequest_14A MessageResponseRetrievalRequest_14A;
    /// <summary>
    /// The serializer creates message contracts through their parameterless constructor, so it has
    /// to stay even though it does nothing.
    /// </summary>
    public MessageResponseRetrievalRequest_14A1() {
    }
    /// <summary>
    /// The client builds the contract through this constructor around a body it has already filled
    /// in. The body object is stored as given.
    /// </summary>
    public MessageResponseRetrievalRequest_14A1(MessageResponseRetrievalRequest_14A MessageResponseRetrievalRequest_14A) {
        this.MessageResponseRetrievalRequest_14A = MessageResponseRetrievalRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_14A {
    /// <summary>
    /// The retrieval reply is also unwrapped. Each body element named
    /// MessageResponseRetrievalResponse in the 14.0A mailxml namespace becomes one entry in this
    /// array. Entries are typed object, so no schema class is bound to the content, and a caller
    /// must check each entry's runtime type before reading it.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    /// <summary>
    /// Needed by the serializer when it reads the reply.
    /// </summary>
    public MessageResponseRetrievalResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSCRIDCreateValidateRequest_14A1 {
    /// <summary>
    /// This request has the same unwrapped layout as the retrieval request: its body element is
    /// named after this field, in the Identification namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSCRIDCreateValidateRequest_14A USPSCRIDCreateValidateRequest_14A;
    public USPSCRIDCreateValidateRequest_14A1() {
    }
    /// <summary>
    /// Wraps the 14A CRID request body, which holds AuthenticationInfo and the raw MailXML content.
    /// </summary>
    public USPSCRIDCreateValidateRequest_14A1(USPSCRIDCreateValidateRequest_14A USPSCRIDCreateValidateRequest_14A) {
        this.USPSCRIDCreateValidateRequest_14A = USPSCRIDCreateValidateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSCRIDCreateValidateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSCRIDCreateValidateResponse_14A {
    /// <summary>
    /// IsWrapped true means the reply body is expected inside a USPSCRIDCreateValidateResponse_14A
    /// wrapper element in the Identification namespace. This member is the
    /// USPSCRIDCreateValidateResponse child within it, in the 14.0A mailxml_id namespace. The
    /// wrapper and the member carry different namespaces, and both must match the reply.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public USPSCRIDCreateValidateResponse USPSCRIDCreateValidateResponse;
    public USPSCRIDCreateValidateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSMIDCreateValidateRequest_14A1 {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSMIDCreateValidateRequest_14A USPSMIDCreateValidateRequest_14A;
    public USPSMIDCreateValidateRequest_14A1() {
    }
    /// <summary>
    /// Wraps the typed 14A MID body, whose MailXML element is a USPSMIDCreateValidateRequest
    /// instance rather than loose XmlElements.
    /// </summary>
    public USPSMIDCreateValidateRequest_14A1(USPSMIDCreateValidateRequest_14A USPSMIDCreateValidateRequest_14A) {
        this.USPSMIDCreateValidateRequest_14A = USPSMIDCreateValidateRequest_14A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSMIDCreateValidateResponse_14A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSMIDCreateValidateResponse_14A {
    /// <summary>
    /// The MID validate reply follows the same wrapped pattern: the wrapper is named after this
    /// class and the member is read in the 14.0A mailxml_id namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
    public USPSMIDCreateValidateResponse USPSMIDCreateValidateResponse;
    public USPSMIDCreateValidateResponse_14A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_13A1 {
    /// <summary>
    /// 13A retrieval request, unwrapped, with the body element named after this field.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public MessageResponseRetrievalRequest_13A MessageResponseRetrievalRequest_13A;
    public MessageResponseRetrievalRequest_13A1() {
    }
    public MessageResponseRetrievalRequest_13A1(MessageResponseRetrievalRequest_13A MessageResponseRetrievalRequest_13A) {
        this.MessageResponseRetrievalRequest_13A = MessageResponseRetrievalRequest_13A;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_13A {
    /// <summary>
    /// The 13A retrieval reply collects its elements from the 13.0A mailxml namespace. Namespace
    /// strings are compared exactly, so an element in any other version's namespace does not fill
    /// this array.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml13.0A/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml13.0A/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_13A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class IncentiveEnrollmentCreateRequest_131 {
    /// <summary>
    /// Body element for version 13 enrolment, named IncentiveEnrollmentCreateRequest_13 in the
    /// Identification namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public IncentiveEnrollmentCreateRequest_13 IncentiveEnrollmentCreateRequest_13;
    public IncentiveEnrollmentCreateRequest_131() {
    }
    public IncentiveEnrollmentCreateRequest_131(IncentiveEnrollmentCreateRequest_13 IncentiveEnrollmentCreateRequest_13) {
        this.IncentiveEnrollmentCreateRequest_13 = IncentiveEnrollmentCreateRequest_13;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="IncentiveEnrollmentCreateResponse_13", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class IncentiveEnrollmentCreateResponse_13 {
    /// <summary>
    /// The member's namespace is the 13.0 mailxml_id one, without the A that the 13A retrieval
    /// namespace carries. This is the namespace the reply element is matched against.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
    public IncentiveEnrollmentCreateResponse2 IncentiveEnrollmentCreateResponse;
    public IncentiveEnrollmentCreateResponse_13() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_12B1 {
    /// <summary>
    /// 12B retrieval request, wrapped only by its field name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public MessageResponseRetrievalRequest_12B MessageResponseRetrievalRequest_12B;
    public MessageResponseRetrievalRequest_12B1() {
    }
    public MessageResponseRetrievalRequest_12B1(MessageResponseRetrievalRequest_12B MessageResponseRetrievalRequest_12B) {
        this.MessageResponseRetrievalRequest_12B = MessageResponseRetrievalRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_12B {
    /// <summary>
    /// The 12B namespace uses a lowercase b. Because the match is exact, the letter case has to
    /// stay as written.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSCRIDCreateRequest_12B1 {
    /// <summary>
    /// Body element for the 12B CRID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSCRIDCreateRequest_12B USPSCRIDCreateRequest_12B;
    public USPSCRIDCreateRequest_12B1() {
    }
    public USPSCRIDCreateRequest_12B1(USPSCRIDCreateRequest_12B USPSCRIDCreateRequest_12B) {
        this.USPSCRIDCreateRequest_12B = USPSCRIDCreateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSCRIDCreateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSCRIDCreateResponse_12B {
    /// <summary>
    /// The member is the unsuffixed USPSCRIDCreateResponse class, read in the 12.0b mailxml_id
    /// namespace inside a USPSCRIDCreateResponse_12B wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
    public USPSCRIDCreateResponse USPSCRIDCreateResponse;
    public USPSCRIDCreateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSMIDCreateRequest_12B1 {
    /// <summary>
    /// Body element for the 12B MID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSMIDCreateRequest_12B USPSMIDCreateRequest_12B;
    public USPSMIDCreateRequest_12B1() {
    }
    public USPSMIDCreateRequest_12B1(USPSMIDCreateRequest_12B USPSMIDCreateRequest_12B) {
        this.USPSMIDCreateRequest_12B = USPSMIDCreateRequest_12B;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSMIDCreateResponse_12B", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSMIDCreateResponse_12B {
    /// <summary>
    /// Reads the 12B MID reply into USPSMIDCreateResponse, the unsuffixed MID class, in the 12.0b
    /// mailxml_id namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
    public USPSMIDCreateResponse USPSMIDCreateResponse;
    public USPSMIDCreateResponse_12B() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_12A1 {
    /// <summary>
    /// 12A retrieval request; the field name becomes the body element name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public MessageResponseRetrievalRequest_12A MessageResponseRetrievalRequest_12A;
    public MessageResponseRetrievalRequest_12A1() {
    }
    public MessageResponseRetrievalRequest_12A1(MessageResponseRetrievalRequest_12A MessageResponseRetrievalRequest_12A) {
        this.MessageResponseRetrievalRequest_12A = MessageResponseRetrievalRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_12A {
    /// <summary>
    /// 12A retrieval reply elements, matched in the lowercase 12.0a mailxml namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class IncentiveEnrollmentCreateRequest_12A1 {
    /// <summary>
    /// Body element for 12A enrolment.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public IncentiveEnrollmentCreateRequest_12A IncentiveEnrollmentCreateRequest_12A;
    public IncentiveEnrollmentCreateRequest_12A1() {
    }
    public IncentiveEnrollmentCreateRequest_12A1(IncentiveEnrollmentCreateRequest_12A IncentiveEnrollmentCreateRequest_12A) {
        this.IncentiveEnrollmentCreateRequest_12A = IncentiveEnrollmentCreateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="IncentiveEnrollmentCreateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class IncentiveEnrollmentCreateResponse_12A {
    /// <summary>
    /// This member uses the class shared with the version 13 reply, even though that class's
    /// XmlType names the 13.0 namespace. The XmlElement namespace on this member decides which
    /// element is read, so the same class also captures the 12.0a element. Its contents land in the
    /// class's catch-all members in either case.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public IncentiveEnrollmentCreateResponse2 IncentiveEnrollmentCreateResponse;
    public IncentiveEnrollmentCreateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSCRIDCreateRequest_12A1 {
    /// <summary>
    /// Body element for the 12A CRID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSCRIDCreateRequest_12A USPSCRIDCreateRequest_12A;
    public USPSCRIDCreateRequest_12A1() {
    }
    public USPSCRIDCreateRequest_12A1(USPSCRIDCreateRequest_12A USPSCRIDCreateRequest_12A) {
        this.USPSCRIDCreateRequest_12A = USPSCRIDCreateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSCRIDCreateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSCRIDCreateResponse_12A {
    /// <summary>
    /// Member of type USPSCRIDCreateResponse1, read in the 12.0a mailxml_id namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public USPSCRIDCreateResponse1 USPSCRIDCreateResponse;
    public USPSCRIDCreateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSMIDCreateRequest_12A1 {
    /// <summary>
    /// Body element for the 12A MID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSMIDCreateRequest_12A USPSMIDCreateRequest_12A;
    public USPSMIDCreateRequest_12A1() {
    }
    public USPSMIDCreateRequest_12A1(USPSMIDCreateRequest_12A USPSMIDCreateRequest_12A) {
        this.USPSMIDCreateRequest_12A = USPSMIDCreateRequest_12A;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSMIDCreateResponse_12A", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSMIDCreateResponse_12A {
    /// <summary>
    /// Member of type USPSMIDCreateResponse1, the 12.0a counterpart of the MID reply classes.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
    public USPSMIDCreateResponse1 USPSMIDCreateResponse;
    public USPSMIDCreateResponse_12A() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_11D1 {
    /// <summary>
    /// 11D retrieval request, named after this field in the Identification namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public MessageResponseRetrievalRequest_11D MessageResponseRetrievalRequest_11D;
    public MessageResponseRetrievalRequest_11D1() {
    }
    public MessageResponseRetrievalRequest_11D1(MessageResponseRetrievalRequest_11D MessageResponseRetrievalRequest_11D) {
        this.MessageResponseRetrievalRequest_11D = MessageResponseRetrievalRequest_11D;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_11D {
    /// <summary>
    /// The 11D retrieval reply is matched in the 11.0D mailxml namespace, with an uppercase D.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_11D() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSCRIDCreateRequest_11D1 {
    /// <summary>
    /// Body element for the 11D CRID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSCRIDCreateRequest_11D USPSCRIDCreateRequest_11D;
    public USPSCRIDCreateRequest_11D1() {
    }
    public USPSCRIDCreateRequest_11D1(USPSCRIDCreateRequest_11D USPSCRIDCreateRequest_11D) {
        this.USPSCRIDCreateRequest_11D = USPSCRIDCreateRequest_11D;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSCRIDCreateResponse_11D", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSCRIDCreateResponse_11D {
    /// <summary>
    /// Binds USPSCRIDCreateResponse2 in the 11.0D mailxml_id namespace inside the
    /// USPSCRIDCreateResponse_11D wrapper.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id")]
    public USPSCRIDCreateResponse2 USPSCRIDCreateResponse;
    public USPSCRIDCreateResponse_11D() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSMIDCreateRequest_11D1 {
    /// <summary>
    /// Body element for the 11D MID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSMIDCreateRequest_11D USPSMIDCreateRequest_11D;
    public USPSMIDCreateRequest_11D1() {
    }
    public USPSMIDCreateRequest_11D1(USPSMIDCreateRequest_11D USPSMIDCreateRequest_11D) {
        this.USPSMIDCreateRequest_11D = USPSMIDCreateRequest_11D;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSMIDCreateResponse_11D", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSMIDCreateResponse_11D {
    /// <summary>
    /// Binds USPSMIDCreateResponse2 for the 11D MID reply.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id")]
    public USPSMIDCreateResponse2 USPSMIDCreateResponse;
    public USPSMIDCreateResponse_11D() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalRequest_101 {
    /// <summary>
    /// The version 10 retrieval request wrapper ends in 101, meaning the body type
    /// MessageResponseRetrievalRequest_10 followed by the disambiguating 1.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10;
    public MessageResponseRetrievalRequest_101() {
    }
    public MessageResponseRetrievalRequest_101(MessageResponseRetrievalRequest_10 MessageResponseRetrievalRequest_10) {
        this.MessageResponseRetrievalRequest_10 = MessageResponseRetrievalRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MessageResponseRetrievalResponse_10 {
    /// <summary>
    /// Version 10 retrieval reply elements, matched in the 10.0 mailxml namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml")]
    public object[] MessageResponseRetrievalResponse;
    public MessageResponseRetrievalResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSMIDCreateRequest_101 {
    /// <summary>
    /// Body element for the version 10 MID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSMIDCreateRequest_10 USPSMIDCreateRequest_10;
    public USPSMIDCreateRequest_101() {
    }
    public USPSMIDCreateRequest_101(USPSMIDCreateRequest_10 USPSMIDCreateRequest_10) {
        this.USPSMIDCreateRequest_10 = USPSMIDCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSMIDCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSMIDCreateResponse_10 {
    /// <summary>
    /// Binds USPSMIDCreateResponse3 in the 10.0 mailxml_id namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id")]
    public USPSMIDCreateResponse3 USPSMIDCreateResponse;
    public USPSMIDCreateResponse_10() {
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class USPSCRIDCreateRequest_101 {
    /// <summary>
    /// Body element for the version 10 CRID create request.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
    public USPSCRIDCreateRequest_10 USPSCRIDCreateRequest_10;
    public USPSCRIDCreateRequest_101() {
    }
    public USPSCRIDCreateRequest_101(USPSCRIDCreateRequest_10 USPSCRIDCreateRequest_10) {
        this.USPSCRIDCreateRequest_10 = USPSCRIDCreateRequest_10;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="USPSCRIDCreateResponse_10", WrapperNamespace="http://www.usps.com/postalone/services/mailxml/Identification", IsWrapped=true)]
public partial class USPSCRIDCreateResponse_10 {
    /// <summary>
    /// Binds USPSCRIDCreateResponse3 in the 10.0 mailxml_id namespace.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id")]
    public USPSCRIDCreateResponse3 USPSCRIDCreateResponse;
    public USPSCRIDCreateResponse_10() {
    }
}
}

namespace Primavera.Web.Services.WebReference1 {
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml")]
[System.Xml.Serialization.XmlRootAttribute("MessageResponseRetrievalRequest", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml", IsNullable=false)]
public partial class MessageResponseRetrievalRequest {
    /// <summary>
    /// XmlAnyElement without a Name accepts any child element, so the caller fills this array with
    /// the MailXML request's children, built as XmlElements in their own namespaces. They are
    /// written out in array order. When this object is held by MessageResponseRetrievalRequest_14A,
    /// the element's own name and namespace come from that property's XmlElement attribute; XmlRoot
    /// applies only when the class is serialized on its own.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Carries the attributes of the MailXML root element itself. A null array writes none.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class MessageResponseRetrievalRequest_14A {
    /// <summary>
    /// XmlSerializer requires an Order on every element member once any member has one, so both
    /// members here are numbered. AuthenticationInfo, at 0, is written first in its own
    /// authentication namespace. As a reference with IsNullable left false, a null value is omitted
    /// rather than written as a nil element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Unlike the other retrieval versions, 14A carries its MailXML element as a typed object in
    /// the 14.0A mailxml namespace, whose content is the raw children and attributes held by that
    /// class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml", Order=1)]
    public MessageResponseRetrievalRequest MessageResponseRetrievalRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSCRIDCreateValidateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id", IsNullable=false)]
public partial class USPSCRIDCreateValidateResponse {
    /// <summary>
    /// On reading, every child of the reply root lands here as an XmlElement in document order,
    /// since no named member claims any of them. The fields can be handed on to whatever parses the
    /// MailXML content.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Collects the reply root's own attributes, including any the schema defines, because this
    /// class declares no typed attribute members.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSCRIDCreateValidateRequest_14A {
    /// <summary>
    /// Order 0 puts the authentication element ahead of the MailXML content in the request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The 14A CRID validate content goes in as raw elements. The caller must build each XmlElement
    /// with the MailXML name and namespace it should carry, because this member imposes neither.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSMIDCreateValidateResponse", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id", IsNullable=false)]
public partial class USPSMIDCreateValidateResponse {
    /// <summary>
    /// The MID validate reply is captured whole as raw child elements.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Root attributes of the MID validate reply.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSMIDCreateValidateRequest", Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id", IsNullable=false)]
public partial class USPSMIDCreateValidateRequest {
    /// <summary>
    /// Body content of the typed 14A MID request root. The caller supplies the children, and the
    /// element name comes from the property holding this object.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Attributes written onto the USPSMIDCreateValidateRequest element. Leave it null to write
    /// none.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSMIDCreateValidateRequest_14A {
    /// <summary>
    /// Authentication is written first at Order 0, as in every request body here.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The typed MID validate element is placed in the 14.0A mailxml_id namespace at Order 1,
    /// directly after AuthenticationInfo.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/mailxml_id", Order=1)]
    public USPSMIDCreateValidateRequest USPSMIDCreateValidateRequest { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class MessageResponseRetrievalRequest_13A {
    /// <summary>
    /// From 13A back, every request body pairs AuthenticationInfo with a raw element array.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Whatever elements the caller puts here follow the authentication element in array order. If
    /// it is left null, the request carries only AuthenticationInfo.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("IncentiveEnrollmentCreateResponse", Namespace="http://idealliance.org/Specs/mailxml13.0/mailxml_id", IsNullable=false)]
public partial class IncentiveEnrollmentCreateResponse2 {
    /// <summary>
    /// The only enrolment reply class, used by both the 13 and 12A replies. It keeps whatever
    /// children and attributes the reply element has, so the version differences in content do not
    /// matter at this layer.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// Enrolment reply root attributes.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class IncentiveEnrollmentCreateRequest_13 {
    /// <summary>
    /// Version 13 enrolment request body, in the same authentication-then-content order.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The enrolment MailXML element is supplied as a prebuilt XmlElement.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class MessageResponseRetrievalRequest_12B {
    /// <summary>
    /// 12B retrieval request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// Raw 12B retrieval content.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSCRIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id", IsNullable=false)]
public partial class USPSCRIDCreateResponse {
    /// <summary>
    /// The 12.0b CRID reply keeps its children as raw elements. The suffixed classes for other
    /// versions repeat this shape in their own namespaces.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// 12.0b CRID reply root attributes.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSCRIDCreateRequest_12B {
    /// <summary>
    /// 12B CRID create request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The CRID create element, built by the caller in the 12.0b namespace it belongs to.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSMIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0b/mailxml_id", IsNullable=false)]
public partial class USPSMIDCreateResponse {
    /// <summary>
    /// The 12.0b MID reply's children.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    /// <summary>
    /// 12.0b MID reply root attributes.
    /// </summary>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSMIDCreateRequest_12B {
    /// <summary>
    /// 12B MID create request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class MessageResponseRetrievalRequest_12A {
    /// <summary>
    /// 12A retrieval request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class IncentiveEnrollmentCreateRequest_12A {
    /// <summary>
    /// 12A enrolment request body. It differs from the version 13 body only in its type name and
    /// the operation that sends it.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSCRIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", IsNullable=false)]
public partial class USPSCRIDCreateResponse1 {
    /// <summary>
    /// 12.0a CRID reply children, captured raw.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSCRIDCreateRequest_12A {
    /// <summary>
    /// 12A CRID create request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSMIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml12.0a/mailxml_id", IsNullable=false)]
public partial class USPSMIDCreateResponse1 {
    /// <summary>
    /// 12.0a MID reply children, captured raw.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSMIDCreateRequest_12A {
    /// <summary>
    /// 12A MID create request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class MessageResponseRetrievalRequest_11D {
    /// <summary>
    /// 11D retrieval request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSCRIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id", IsNullable=false)]
public partial class USPSCRIDCreateResponse2 {
    /// <summary>
    /// 11.0D CRID reply children, captured raw.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSCRIDCreateRequest_11D {
    /// <summary>
    /// 11D CRID create request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSMIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml11.0D/mailxml_id", IsNullable=false)]
public partial class USPSMIDCreateResponse2 {
    /// <summary>
    /// 11.0D MID reply children, captured raw.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSMIDCreateRequest_11D {
    /// <summary>
    /// 11D MID create request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class MessageResponseRetrievalRequest_10 {
    /// <summary>
    /// Version 10 retrieval request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSMIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id", IsNullable=false)]
public partial class USPSMIDCreateResponse3 {
    /// <summary>
    /// 10.0 MID reply children, captured raw.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSMIDCreateRequest_10 {
    /// <summary>
    /// Version 10 MID create request body.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id")]
[System.Xml.Serialization.XmlRootAttribute("USPSCRIDCreateResponse", Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_id", IsNullable=false)]
public partial class USPSCRIDCreateResponse3 {
    /// <summary>
    /// 10.0 CRID reply children, captured raw.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.usps.com/postalone/services/mailxml/Identification")]
public partial class USPSCRIDCreateRequest_10 {
    /// <summary>
    /// Version 10 CRID create request body. As everywhere else, AuthenticationInfo comes first at
    /// Order 0.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.usps.com/postalone/services/UserAuthenticationSchema", Order=0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }
    /// <summary>
    /// The caller-built CRID create element, written after authentication.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
    public System.Xml.XmlElement[] Any { get; set; }
}
}
