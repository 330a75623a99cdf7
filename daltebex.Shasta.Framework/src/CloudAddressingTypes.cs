using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(Namespace = "http://CloudAddressing.com")]
public enum ACS_Type
{
    [XmlEnum("No Address Corrections")]
    NoAddressCorrections,
    [XmlEnum("Manual Corrections")]
    ManualCorrections,
    [XmlEnum("ACS - ASR 1")]
    ACSASR1,
    [XmlEnum("ACS - ASR 2")]
    ACSASR2,
    [XmlEnum("ACS - CSR 1")]
    ACSCSR1,
    [XmlEnum("ACS - CSR 2")]
    ACSCSR2,
    [XmlEnum("ACS - RSR 2")]
    ACSRSR2,
    [XmlEnum("ACS - TRSR 2")]
    ACSTRSR2,
    [XmlEnum("Traditional ACS - ASR 1")]
    TraditionalACSASR1,
    [XmlEnum("Traditional ACS - ASR 2")]
    TraditionalACSASR2,
    [XmlEnum("Traditional ACS - CSR 1")]
    TraditionalACSCSR1,
    [XmlEnum("Traditional ACS - CSR 2")]
    TraditionalACSCSR2,
    [XmlEnum("Traditional ACS - RSR 2")]
    TraditionalACSRSR2,
    [XmlEnum("Traditional ACS - TRSR 2")]
    TraditionalACSTRSR2,
    [XmlEnum("Periodical ACS")]
    PeriodicalACS,
    [XmlEnum("Traditional Periodical ACS")]
    TraditionalPeriodicalACS,
}

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(Namespace = "http://CloudAddressing.com")]
public enum Address_Preference_Type
{
    PO_Box,
    Street_Address,
    Last,
}
