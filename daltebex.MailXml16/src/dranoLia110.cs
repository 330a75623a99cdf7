using System.Xml.Serialization;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="stateCode", Namespace="http://idealliance.org/Specs/mailxml11.0D/base")]
public enum stateCode4 {
    
    AA,
    
    AE,
    
    AP,
    
    AL,
    
    AK,
    
    AS,
    
    AZ,
    
    AR,
    
    CA,
    
    CO,
    
    CT,
    
    DE,
    
    DC,
    
    FM,
    
    FL,
    
    GA,
    
    GU,
    
    HI,
    
    IL,
    
    IN,
    
    IA,
    
    ID,
    
    KS,
    
    KY,
    
    LA,
    
    MH,
    
    MD,
    
    MA,
    
    ME,
    
    MO,
    
    MI,
    
    MN,
    
    MS,
    
    MT,
    
    NE,
    
    NH,
    
    NV,
    
    NJ,
    
    NM,
    
    NY,
    
    NC,
    
    ND,
    
    MP,
    
    OH,
    
    OR,
    
    OK,
    
    PW,
    
    PA,
    
    PR,
    
    RI,
    
    SC,
    
    SD,
    
    TN,
    
    TX,
    
    UT,
    
    VT,
    
    VI,
    
    VA,
    
    WA,
    
    WV,
    
    WI,
    
    WY,
}

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="stateCode", Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
public enum stateCode5 {
    
    AA,
    
    AE,
    
    AP,
    
    AL,
    
    AK,
    
    AS,
    
    AZ,
    
    AR,
    
    CA,
    
    CO,
    
    CT,
    
    DE,
    
    DC,
    
    FM,
    
    FL,
    
    GA,
    
    GU,
    
    HI,
    
    IL,
    
    IN,
    
    IA,
    
    ID,
    
    KS,
    
    KY,
    
    LA,
    
    MH,
    
    MD,
    
    MA,
    
    ME,
    
    MO,
    
    MI,
    
    MN,
    
    MS,
    
    MT,
    
    NE,
    
    NH,
    
    NV,
    
    NJ,
    
    NM,
    
    NY,
    
    NC,
    
    ND,
    
    MP,
    
    OH,
    
    OR,
    
    OK,
    
    PW,
    
    PA,
    
    PR,
    
    RI,
    
    SC,
    
    SD,
    
    TN,
    
    TX,
    
    UT,
    
    VT,
    
    VI,
    
    VA,
    
    WA,
    
    WV,
    
    WI,
    
    WY,
}
