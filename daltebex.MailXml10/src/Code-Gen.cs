using System;


[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
public enum IDType {
    DriversLicense = 0,
    EmployeeID = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IDType", Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
public enum IDType1 {
    DriversLicense = 0,
    EmployeeID = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IDType", Namespace="http://idealliance.org/Specs/mailxml9.0B/base")]
public enum IDType2 {
    DriversLicense = 0,
    EmployeeID = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", IncludeInSchema=false)]
public enum ItemChoiceType {
    ActualBedloadCount = 0,
    ActualBedloadPercent = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs", IncludeInSchema=false)]
public enum ItemChoiceType1 {
    ActualBedloadCount = 0,
    ActualBedloadPercent = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", IncludeInSchema=false)]
public enum ItemChoiceType2 {
    ActualBedloadCount = 0,
    ActualBedloadPercent = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IncludeInSchema=false)]
public enum Items1ChoiceType {
    ContainerDestination3digitZIP = 0,
    ContainerDestination5digitZIP = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IncludeInSchema=false)]
public enum Items1ChoiceType1 {
    ContainerDestination3digitZIP = 0,
    ContainerDestination5digitZIP = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IncludeInSchema=false)]
public enum Items1ChoiceType2 {
    ContainerDestination3digitZIP = 0,
    ContainerDestination5digitZIP = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IncludeInSchema=false)]
public enum Items1ChoiceType3 {
    ContainerDestination3digitZIP = 0,
    ContainerDestination5digitZIP = 1,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType {

    IMcb,

    IMpb,

    IMtb,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType1 {

    IMcb,

    SiblingBarcode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType10 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType11 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml", IncludeInSchema=false)]
public enum ItemsChoiceType12 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml", IncludeInSchema=false)]
public enum ItemsChoiceType13 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType14 {

    SiblingBarcode,

    UniqueContainerBarcode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType15 {

    Bundles,

    Parcels,

    Sacks,

    Trays,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType16 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType17 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType18 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType19 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType2 {

    Bundles,

    Parcels,

    Sacks,

    Trays,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType20 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml", IncludeInSchema=false)]
public enum ItemsChoiceType21 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml", IncludeInSchema=false)]
public enum ItemsChoiceType22 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType23 {

    EntryPointADLocaleKey,

    EntryPointADPostalCode,

    EntryPointEDFacilityType,

    EntryPointEDPostalCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType24 {

    SiblingBarcode,

    UniqueContainerBarcode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType25 {

    Bundles,

    Parcels,

    Sacks,

    Trays,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType26 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType27 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType28 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType29 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType3 {

    ContainerErrorWarningBlock,

    ReturnCode,

    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType30 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml", IncludeInSchema=false)]
public enum ItemsChoiceType31 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml", IncludeInSchema=false)]
public enum ItemsChoiceType32 {

    CustomerGroupID,

    MaildatJobID,

    MailingGroupID,

    UserLicenseCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0B/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType33 {

    EntryPointADLocaleKey,

    EntryPointADPostalCode,

    EntryPointEDFacilityType,

    EntryPointEDPostalCode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_defs", IncludeInSchema=false)]
public enum ItemsChoiceType4 {

    ContainerErrorWarningBlock,

    ReturnCode,

    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType5 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType6 {
    ReturnCode,
    ReturnDescription,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType7 {

    IMcb,

    IMpb,

    IMtb,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType8 {

    IMcb,

    SiblingBarcode,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml10.0C/mailxml_tm", IncludeInSchema=false)]
public enum ItemsChoiceType9 {

    Bundles,

    Parcels,

    Sacks,

    Trays,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml9.0C/base")]
public enum PackageServicesType {
    PS,
    BPM,
    LIB,
    MEDIA,
    PP,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PackageServicesType", Namespace="http://idealliance.org/Specs/mailxml9.0B/base")]
public enum PackageServicesType1 {
    PS,
    BPM,
    LIB,
    MEDIA,
    PP,
}
