using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class AllDeliveryApptCloseoutRequest_12A {
    [XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }

    [XmlElement(Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order = 1)]
    public AllDeliveryApptCloseoutRequest3 AllDeliveryApptCloseoutRequest { get; set; }
}

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class AllDeliveryApptCloseoutRequest3 {
    [XmlElement(Order = 0)]
    public participantIDType3 SubmittingParty { get; set; }

    [XmlElement(Order = 1)]
    public submittingSoftwareType3 SubmittingSoftware { get; set; }

    [XmlElement(Order = 2)]
    public string SubmitterTrackingID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string SchedulerID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string SchedulerCRID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string SchedulerCorpID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCorpID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string CreatorSchedulerID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string CreatorSchedulerCRID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public DateTime Start { get; set; }

    [XmlIgnore]
    public bool StartSpecified { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public DateTime End { get; set; }

    [XmlIgnore]
    public bool EndSpecified { get; set; }
}

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class CustomerSupplierAgreementQueryRequest_12A {
    [XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }

    [XmlElement(Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order = 1)]
    public CustomerSupplierAgreementQueryRequest3 CustomerSupplierAgreementQueryRequest { get; set; }
}

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class CustomerSupplierAgreementQueryRequest3 {
    [XmlElement(Order = 0)]
    public participantIDType3 SubmittingParty { get; set; }

    [XmlElement(Order = 1)]
    public submittingSoftwareType3 SubmittingSoftware { get; set; }

    [XmlElement(Order = 2)]
    public string SubmitterTrackingID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string OwnerCRID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string CSAID { get; set; }
}

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class DeliveryApptCancelCreateRequest_12A {
    [XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }

    [XmlElement(Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order = 1)]
    public DeliveryApptCancelCreateRequest3 DeliveryApptCancelCreateRequest { get; set; }
}

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class DeliveryApptCancelCreateRequest3 {
    [XmlElement(Order = 0)]
    public participantIDType3 SubmittingParty { get; set; }

    [XmlElement(Order = 1)]
    public submittingSoftwareType3 SubmittingSoftware { get; set; }

    [XmlElement(Order = 2)]
    public string SubmitterTrackingID { get; set; }

    [XmlElement(Order = 3)]
    public yesNo3 DestinationEntry { get; set; }

    [XmlElement("ApptCancel", Order = 4)]
    public DeliveryApptCancelCreateRequestApptCancel3[] ApptCancel { get; set; }

    [XmlElement(Order = 5)]
    public apptBlockRequestType3 ApptBlock { get; set; }

    [XmlElement("DetailInfo", Order = 6)]
    public detailInfoType3[] DetailInfo { get; set; }

    [XmlElement(Order = 7)]
    public trailerInfoType3 TrailerInfo { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string ShipperApptRequestID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string ConsigneeApptID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string SchedulerCorpID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string SchedulerID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string SchedulerCRID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string ShipperMultiStopID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string ConsigneeMultiStopID { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified, DataType = "nonNegativeInteger")]
    public string ShipperStopNumber { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public apptTypeType3 ApptType { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public pickupOrDeliveryType3 PickupOrDelivery { get; set; }

    [XmlIgnore]
    public bool PickupOrDeliverySpecified { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified, DataType = "positiveInteger")]
    public string PalletPositionCount { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public yesNo3 TransferAllContent { get; set; }
}

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm")]
public class DeliveryApptCancelCreateRequestApptCancel3 {
    [XmlElement(Order = 0)]
    public returnInfoType3 ReturnInfo { get; set; }

    [XmlAttribute(Form = XmlSchemaForm.Qualified)]
    public string ConsigneeApptID { get; set; }
}

[Serializable]
[GeneratedCode("svcutil", "4.0.30319.17929")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.usps.com/postalone/services/mailxml/Transportation")]
public class DeliveryApptCancelRequest_12A {
    [XmlElement(Namespace = "http://www.usps.com/postalone/services/UserAuthenticationSchema", Order = 0)]
    public AuthenticationInfoType AuthenticationInfo { get; set; }

    [XmlElement(Namespace = "http://idealliance.org/Specs/mailxml12.0a/mailxml_tm", Order = 1)]
    public DeliveryApptCancelRequest3 DeliveryApptCancelRequest { get; set; }
}
