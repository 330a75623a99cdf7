using System;
using System.ComponentModel;
using System.Xml.Serialization;

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Affixed_Type
{
    /// <remarks/>
    Lowest,

    /// <remarks/>
    Correct,

    /// <remarks/>
    Neither,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Casing_Type
{
    /// <remarks/>
    Upper,

    /// <remarks/>
    Lower,

    /// <remarks/>
    Mixed,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Data_Type
{
    /// <remarks/>
    Text,

    /// <remarks/>
    Numeric_Text,

    /// <remarks/>
    Integer,

    /// <remarks/>
    Float,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum FS_IV_MTR_Combination_Type
{
    /// <remarks/>
    FullServiceWithOutMTR,

    /// <remarks/>
    FullServiceWithMTR,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Basic or Nonautomation w/o IV MTR")]
    BasicorNonautomationwoIVMTR,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Basic or Nonautomation with IV MTR")]
    BasicorNonautomationwithIVMTR,

    /// <remarks/>
    Unknown,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum File_Type
{
    /// <remarks/>
    Delimited,

    /// <remarks/>
    Fixed,

    /// <remarks/>
    Excel,

    /// <remarks/>
    Text,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Job_Type_Enum
{
    /// <remarks/>
    CASS,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CASS/NCOA")]
    CASSNCOA,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CASS/1PP")]
    CASS1PP,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CASS/NCOA/1PP")]
    CASSNCOA1PP,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("1PP")]
    Item1PP,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Length_Unit_Type
{
    /// <remarks/>
    @in,

    /// <remarks/>
    ft,


    /// <remarks/>
    cm,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Load_Destination_Type
{
    /// <remarks/>
    DDU,

    /// <remarks/>
    SCF,

    /// <remarks/>
    ADC,

    /// <remarks/>
    ASF,

    /// <remarks/>
    NDC,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Machinability_Type
{
    /// <remarks/>
    Y,

    /// <remarks/>
    N,

    /// <remarks/>
    U,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Mail_Class_Type
{
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Match_Level_Type
{
    /// <remarks/>
    Individual,

    /// <remarks/>
    Household,

    /// <remarks/>
    Address,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Move_Update_Type
{
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("0")]
    Item0,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("5")]
    Item5,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("6")]
    Item6,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("7")]
    Item7,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("8")]
    Item8,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum NCOA_Mail_Class_Type
{
    /// <remarks/>
    A,

    /// <remarks/>
    B,

    /// <remarks/>
    C,

    /// <remarks/>
    D,

    /// <remarks/>
    E,

    /// <remarks/>
    F,

    /// <remarks/>
    G,

    /// <remarks/>
    H,

    /// <remarks/>
    I,

    /// <remarks/>
    J,

    /// <remarks/>
    K,

    /// <remarks/>
    L,

    /// <remarks/>
    M,

    /// <remarks/>
    N,

    /// <remarks/>
    O,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum NCOA_Match_Mode_Type
{
    /// <remarks/>
    B,

    /// <remarks/>
    I,

    /// <remarks/>
    C,

    /// <remarks/>
    R,

    /// <remarks/>
    S,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Pallet_Level_Type
{
    /// <remarks/>
    FSS,

    /// <remarks/>
    FSF,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("5D")]
    Item5D,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("3D")]
    Item3D,

    /// <remarks/>
    SCF,

    /// <remarks/>
    ADC,

    /// <remarks/>
    NDC,

    /// <remarks/>
    MXD,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Payment_Type
{
    /// <remarks/>
    MT,

    /// <remarks/>
    PI,

    /// <remarks/>
    PP,

    /// <remarks/>
    ST,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://CloudAddressing.com")]
public enum Presort_Options_TypeCommingleUSPS_Split_Type
{
    /// <remarks/>
    None,

    /// <remarks/>
    All,

    /// <remarks/>
    Select,

    /// <remarks/>
    Commingle,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Processing_Category_Type
{
    /// <remarks/>
    LT,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,

    /// <remarks/>
    CD,

    /// <remarks/>
    FL,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,

    /// <remarks/>
    MP,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,

    /// <remarks/>
    IR,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("4")]
    Item4,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("5")]
    Item5,

    /// <remarks/>
    O,

    /// <remarks/>
    PF,

    /// <remarks/>
    CM,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Tray_Option_Type
{
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("2")]
    Item2,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("3")]
    Item3,

    /// <remarks/>
    E,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://CloudAddressing.com")]
public enum Weight_Unit_Type
{
    /// <remarks/>
    oz,

    /// <remarks/>
    lb,

    /// <remarks/>
    kg,
}

namespace daltebex.Shasta.Framework
{
    public enum APIMailOwnerNPARequestV3StreamSection
    {
        NONE=-1,
        HEADER,
        HDR,
        CPTMPA,
        SEG,
        IMB,
        CSM,
    }
    public enum APIMailOwnerNameSearchTypes
    {
        StartsWith = 1,
        Contains,
        NameSearchExactNoSpaceBetween,
        NameSearchExactWSpaceBetween,
    }
    public enum ActionAuditType
    {
        Undefined = -1,
        Custom = 0,
        ApiCredentials = 1,
        None,
    }
    public enum AddressType
    {
        Mailing, Billing, Shipping
    }
    public enum AdminActionAuditType
    {
        CompanyRestiction,
        MailOwnerRestriction,
        UnprovisionLocation,
        CompanyUnRestiction,
        MailOwnerUnRestriction,
        CompanyUserRestriction,
        CompanyUserActivate,
        CompanyUserInActivate,
        CompanyUserUpdate,
        CompanyEmailChanged,
        CompanyLocationActivate,
        CompanyLocationInActivate,
        CompanyProductSubscrition,
        MailOwnerProductSubscrition,
        MailOwnerUserRestriction,
        MailOwnerUserActivate,
        MailOwnerUserUpdate,
        CompanyUpdate,
        CompanyLocationUpdate,
        CompanyWWIDChanged,
        CompanyUserChangeAPICredentials,
        CompanyUserCreated
    }
    public enum ArticleCatagory
    {
        [Description("Undefined")]
        Undefined = 0,
        [Description("e-Tip")]
        ETip,
        [Description("News Letters")]
        NewsLetters,
        [Description("Press")]
        Press,
        [Description("Articles of Interest")]
        Interest,
        None,
    }
    public enum ArticleXSLTypes
    {
        [Description("Normal View")]
        User,
        [Description("Admin View")]
        Admin
    }
    public enum AuditAction
    {
        Add, Update, Delete, Login, Logout
    }
    public enum AutoDownloadTypes
    {
        [Description("Mail Service Provider")]
        MSP,
        [Description("Mail Owner")]
        MailOwner,
        Account8,
    }
    public enum BHForensicServerEvents
    {
        [Description("Job-Submitted")]
        JobSubmitted,
        [Description("Job-Failed-Validation")]
        JobFailedValidation,
        [Description("Job-Rejected-Validation")]
        JobRejectedValidation,
        [Description("Job-Passed-Validation")]
        JobPassedValidation,
        [Description("Job-Completed-Validation")]
        JobCompletedValidation,
        [Description("Job-Accepted")]
        JobAccepted,
        [Description("Job-Declined")]
        JobDeclined,
        [Description("PS-Generated")]
        PSGenerated,
        [Description("PS-Cancelled")]
        PSCancelled,
        [Description("PS-Finalized")]
        PSFinalized,
        [Description("PS-Reversed")]
        PSReversed
    }//BHForensic Server Events
    public enum BetaTrialType
    {
        InternalScraper
    }
    public enum BfvRequestSource
    {
        Api=1,PlugIn,MailOwnerSync,PlugInV4,PlugInV5
    }
    public enum BillingEntityTypes
    {
        [Description("Company")]
        Company,
        [Description("MailOwner")]
        MailOwner
    }
    public enum BlobAccessType
    {
        Undefined = 0,Private, Public
    }
    public enum CAACSType
    {
        [Description("No Address Corrections")]
        NoAddressCorrections,
        [Description("Manual Corrections")]
        ManualCorrections,
        [Description("ACS - ASR 1")]
        ACSASR1,
        [Description("ACS - ASR 2")]
        ACSASR2,
        [Description("ACS - CSR 1")]
        ACSCSR1,
        [Description("ACS - CSR 2")]
        ACSCSR2,
        [Description("ACS - RSR 2")]
        ACSRSR2,
        [Description("ACS - TRSR 2")]
        ACSTRSR2,
        [Description("Traditional ACS - ASR 1")]
        TraditionalACSASR1,
        [Description("Traditional ACS - ASR 2")]
        TraditionalACSASR2,
        [Description("Traditional ACS - CSR 1")]
        TraditionalACSCSR1,
        [Description("Traditional ACS - CSR 2")]
        TraditionalACSCSR2,
        [Description("Traditional ACS - RSR 2")]
        TraditionalACSRSR2,
        [Description("Traditional ACS - TRSR 2")]
        TraditionalACSTRSR2,
        [Description("Periodical ACS")]
        PeriodicalACS,
        [Description("Traditional Periodical ACS")]
        TraditionalPeriodicalACS
    }
    public enum CAAddressPreferences
    {
        [Description("None")]
        None = -1,
        [Description("Positional")]
        Positional,
        [Description("Address")]
        Address,
        [Description("P.O. Box")]
        POBOX
    }
    public enum CACompanyInviteRoles
    {
        [Description("Administrator")]
        CompanyAdmin, 
        [Description("User")]
        CompanyUser,
    }
    public enum CAEmailSubType
    {
        [Description("TrueAddress System Notices")]
        Notices = 1
    }
    public enum CAFacilityTypes
    {
        [Description("ASF")]
        ASF=1,
        [Description("NDC")]
        NDC,
        [Description("SCF")]
        SCF
    }
    public enum CAFieldDelimiters
    {
        [Description(",{Comma}")]
        [StringValue(",")]
        Comma = 0,
        [Description("{tab}")]
        [StringValue("\\t")]
        Tab,
        [Description("|{Pipe}")]
        [StringValue("|")]
        Pipe,
        [Description(";{Semi Colon}")]
        [StringValue(";")]
        SemiColon
    }
    public enum CAFieldMappings
    {
        [Description("None")]
        None,
        [Description("Input")]
        Input,
        [Description("CASS")]
        CASS,
        [Description("NCOA")]
        NCOA,
        [Description("PRESORT")]
        PRESORT
    }
    public enum CAFileTypes
    {
        [Description("None")]
        None=-1,
        [Description("Delimited")]
        Delimited,
        [Description("Fixed file")]
        Fixed,
        [Description("Excel")]
        Excel
    }
    public enum CAJobMessage
    {
        [Description("OK")]
        OK,
        [Description("Warning")]
        Warn,
        [Description("Error")]
        Error,
        [Description("Fatal")]
        Fatal
    }
    public enum CAJobStatuses
    {
        [Description("None")]
        None,
        [Description("Not Submitted")]
        Pending,
        [Description("Processing")]
        Processing,
        [Description("Completed")]
        Completed=5,
        [Description("Completed With Warning(s)")]
        CompletedWarn,
        [Description("Completed With Error(s)")]
        CompletedError,
        [Description("Fatal")]
        Fatal,
        [Description("Incomplete")]
        Incomplete,
    }
    public enum CAJobTypes
    {
        [Description("None")]
        None,
        [Description("CASS")]
        CASS,
        [Description("CASS/NCOA")]
        CASSNCOA,
        [Description("CASS/1PP")]
        CASS1PP=4,
        [Description("CASS/NCOA/1PP")]
        CASSNCOA1PP,
        [Description("1PP")]
        ONEPP
    }
    public enum CAJobVisibilities
    {
        [Description("Active")]
        Active,
        [Description("Archived")]
        Archive
    }
    public enum CAMailClassTypes
    {
        [Description("First Class")]
        FirstClass=1,
        [Description("Marketing/Standard")]
        Standard=3,
    }
    public enum CAMatchLevelType
    {
        [Description("None")]
        None,
        [Description("Individual")]
        Individual,
        [Description("Household")]
        Household,
        [Description("Address")]
        Address
    }
    public enum CANCOAMailClassTypes
    {
        [Description("None")]
        None=-1,
        [Description("(A) First Class Only")]
        A,
        [Description("(B) Periodicals Only")]
        B,
        [Description("(C) Standard Mail Only")]
        C,
        [Description("(D) Package Services Only")]
        D,
        [Description("(E) First Class and Periodicals")]
        E,
        [Description("(F) First Class and Standard")]
        F,
        [Description("(G) First Class and Package")]
        G,
        [Description("(H) Periodicals and Standard")]
        H,
        [Description("(I) Periodicals and Package")]
        I,
        [Description("(J) Standard and Package")]
        J,
        [Description("(K) First Class, Periodicals, Standard")]
        K,
        [Description("(L) First Class, Periodicals, Package")]
        L,
        [Description("(M) First Class, Standard, Package")]
        M,
        [Description("(N) Periodicals, Standard, Package")]
        N,
        [Description("(O) All (Default)")]
        O
    }
    public enum CANCOAMatchModes
    {
        [Description("None")]
        None=-1,
        [Description("(B) Business only")]
        B,
        [Description("(I) Individual only")]
        I,
        [Description("(C) Business and Individual")]
        C,
        [Description("(R) Residential: Individual and Family")]
        R,
        [Description("(S) Standard: Business, Individual and Family")]
        S,
    }
    public enum CANCOAMonths
    {
        [Description("18 Months")]
        Month18=18
    }
    public enum CAOrganizationTypes
    {
        [Description("Company")]
        Company,
        [Description("Party")]
        ListOwner,
        [Description("Owner")]
        Owner
    }
    public enum CAOutputCasings
    {
        [Description("None")]
        None=-1,
        [Description("Upper")]
        Upper,
        [Description("Lower")]
        Lower,
        [Description("Mixed")]
        Mixed
    }
    public enum CAPermitHolders
    {
        [Description("None")]
        None,
        [Description("Company")]
        Company,
        [Description("Party")]
        Party
    }
    public enum CAPermitTypes
    {
        [Description("Metered")]
        MT,
        [Description("OMAS Imprint")]
        OI,
        [Description("OMAS Metered")]
        OM,
        [Description("Pending Periodicals")]
        PP,
        [Description("Periodicals")]
        PE,
        [Description("Permit Imprint")]
        PI,
        [Description("Precanceled")]
        PC,
        [Description("Ghost")]
        GO
    }
    public enum CARegistrationType
    {
        [Description("Undefined")]
        Undefined=-1,
        [Description("Owner Registration")]
        Owner=0,
        [Description("Company Registration")]
        Company
    }
    public enum CASTIDCategories
    {
        [Description("Full-Service w/o IV MTR")]
        C = 1,
        [Description("Full-Service with IV MTR")]
        D,
        [Description("Basic or Nonautomation w/o IV MTR")]
        E,
        [Description("Basic or Nonautomation with IV MTR")]
        F
    }
    public enum CASingleDoubleSides
    {
        [Description("Single")]
        Single=1,
        [Description("Double")]
        Double
    }
    public enum CATagFormats
    {
        [Description("1-up")]
        Up1=1,
        [Description("10/page")]
        Page10
    }
    public enum CATrayOptionTypes
    {
        [Description("1 foot trays")]
        FootTrays1 = 1,
        [Description("2 foot trays")]
        FootTrays2,
        [Description("EMM Trays")]
        E
    }
    public enum CAUSPSSplitType
    {
        [Description("None")]
        None,
        [Description("All")]
        All,
        [Description("Select")]
        Select,
        [Description("Commingle")]
        Commingle
    }
    public enum CRMProvider
    {
        [Description("None")]
        None=0,
        [Description("Hub Spot")]
        HS=1
    }
    public enum CompanyInviteRoles
    {
        [Description("Administrator")]
        CompanyAdmin, 
        [Description("IT Personnel")]
        CompanyITPersonnel, 
        [Description("Location Manager")]
        CompanyLocationMgr, 
        [Description("Location User")]
        CompanyLocationUser, 
        [Description("Company CSR")]
        CompanyCSR, 
        [Description("User")]
        CompanyUser,
    }
    public enum CompanyType
    {
        [Description("MSP")]
        MSP=1,
        [Description("Enterprise Shipper")]
        Shipper,
        [Description("Msp/Shipper")]
        MspShipper
    }//CompanyType
    public enum ConfirmationTypes
   {
       [Description("Email Subscription Preferences")]
       EmailSubscriptions=0
   }//ConfirmationTypes
    public enum ContentType
   {
       [Description("application/json")]
       json,
       [Description("application/xml")]
       xml, 
       [Description("text/html")]
       html, 
       [Description("text/plain")]
       text, 
       [Description("application/x-www-form-urlencoded")]
       form
   }//ContentType
    public enum DSDataService
    {
        DropShipDownload,LabelListDownload,
        NetDropShipDownload,NetLabelListDownload,
        DropShip,DropShipData,LabelList
    }
    public enum DeleteMotherPalletTypes
    {
        None = 0,
        All = 1,
        DADC = 2,
        DDU = 4,
        DNDC = 8,
        DSCF = 16,
        MixedADC = 32,
        MixedNDC = 64,
    }//DeleteMotherPalletTypes
    public enum DyDBQueryOperator
    {
        Equal = 0,
        NotEqual = 1,
        LessThanOrEqual = 2,
        LessThan = 3,
        GreaterThanOrEqual = 4,
        GreaterThan = 5,
        IsNotNull = 6,
        IsNull = 7,
        Contains = 8,
        NotContains = 9,
        BeginsWith = 10,
        In = 11,
        Between = 12
    }
    public enum DyDBValueType
    {
        Numeric = 0,
        String = 1,
        Number = Numeric,
    }
    [Flags]
    public enum EDOCSStatementPDFOptions : long
    {
        [Description("EDocs PDF Undefined")]
        EDocsPDFUndefined = 0,
        [Description("EDocs PostalOne! Statement PDF Transfer")]
        EDocsStatementPDFTransfer = 1,
        [Description("EDocs PostalOne! Statement PDF Email")]
        EDocsStatementPDFEmail = 2
    }
    [Flags]
    public enum EDOCSStatementXMLOptions : long
    {
        [Description("EDocs XML Undefined")]
        EDocsXMLUndefined = 0,
        [Description("EDocs PostalOne! Statement XML Data Transfer")]
        EDocsStatementXMLDataTransfer = 1,
        [Description("EDocs PostalOne! Statement XML Data Email")]
        EDocsStatementXMLDataEmail = 2
    }
    public enum EmailSubType
   {
       [Description("PostalWeb System Notices")]
       Notices = 1
   }//EmailSubType
    public enum EmailType
    {
        Undefined, JobStarted, JobCompleted
    }
    public enum ExecuteUploadApiTaskName
    {
        UpdateMSPLocationFromStatement,
        StoreReportingData,
        ProcessStmtGetSuccess,
        ProcessUPDStmtGetSuccess
    }
    public enum ExportProcessTypes
    {
        None=0,
        ExportAll=1,
    }
    public enum ExternalPartnerMethods
    {
        MidnightXMLP1DocPush=0,
        BandHForensicServer
    }
    public enum FIFOGroupStatus
    {
        None,BeingUsed,Done
    }
    public enum FTPOverwriteMode
    {
        Overwrite,Resume,Append
    }
    public enum FTPProtocol
    {
        Sftp,
        Scp,
        Ftp,
        Webdav,
        SFTP = Sftp,
        SCP = Scp,
        FTP = Ftp,
        FTP_ES,
    }//FTPProtocol
    public enum FTPTransferMode
    {
        Binary,//0
        Ascii,//1
        Automatic,//2
    }//FTPTransferMode
    public enum FTPTransferResumeSupportState
    {
        Default,
        On,
        Off,
        Smart
    }//FTPTransferResumeSupportState
}
