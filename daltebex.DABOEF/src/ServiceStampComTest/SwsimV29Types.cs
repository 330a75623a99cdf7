// Data types of the Stamps.com SWSIM v29 SOAP web service (XmlSerializer types in the service namespace)
// that SwsimV29SoapClient, the message contracts and WbStampComManager use; written from those callers
// (the generated Reference.cs was not in the repo). Types the manager's replies carry have the members the
// stand-in answers; types only passed through by unused operations carry none.
namespace daltebex.DABOEF.ServiceStampComTest
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class Credentials
    {
        public System.Guid IntegrationID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class Address
    {
        public string FullName { get; set; }
        public string NamePrefix { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string NameSuffix { get; set; }
        public string Title { get; set; }
        public string Department { get; set; }
        public string Company { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZIPCode { get; set; }
        public string ZIPCodeAddOn { get; set; }
        public string DPB { get; set; }
        public string CheckDigit { get; set; }
        public string Province { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string Urbanization { get; set; }
        public string PhoneNumber { get; set; }
        public string Extension { get; set; }
        public string CleanseHash { get; set; }
        public string OverrideHash { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class RateV11
    {
        public string FromZIPCode { get; set; }
        public string ToZIPCode { get; set; }
        public string ToCountry { get; set; }
        public decimal Amount { get; set; }
        public decimal MaxAmount { get; set; }
        public ServiceType ServiceType { get; set; }
        public string PrintLayout { get; set; }
        public string DeliverDays { get; set; }
        public double WeightLb { get; set; }
        public double WeightOz { get; set; }
        public PackageTypeV6 PackageType { get; set; }
        [XmlArrayItemAttribute("RequiresOneOf")]
        [XmlArrayItemAttribute("AddOnTypeV4", NestingLevel=1)]
        public AddOnTypeV4[][] RequiresAllOf { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        [XmlElementAttribute(DataType="date")]
        public System.DateTime ShipDate { get; set; }
        public decimal InsuredValue { get; set; }
        public decimal RegisteredValue { get; set; }
        public decimal CODValue { get; set; }
        public decimal DeclaredValue { get; set; }
        public bool NonMachinable { get; set; }
        public bool RectangularShaped { get; set; }
        public string Prohibitions { get; set; }
        public string Restrictions { get; set; }
        public string Observations { get; set; }
        public string Regulations { get; set; }
        public string GEMNotes { get; set; }
        public string MaxDimensions { get; set; }
        public string DimWeighting { get; set; }
        [XmlArrayItemAttribute("AddOnV4")]
        public AddOnV4[] AddOns { get; set; }
        public int EffectiveWeightInOunces { get; set; }
        public bool IsIntraBMC { get; set; }
        public int Zone { get; set; }
        public int RateCategory { get; set; }
        public string ToState { get; set; }
        public bool CubicPricing { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class AddOnV4
    {
        public decimal Amount { get; set; }
        public AddOnTypeV4 AddOnType { get; set; }
        [XmlArrayItemAttribute("RequiresOneOf")]
        [XmlArrayItemAttribute("AddOnTypeV4", NestingLevel=1)]
        public AddOnTypeV4[][] RequiresAllOf { get; set; }
        public AddOnTypeV4[] ProhibitedWithAnyOf { get; set; }
        public string MissingData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class CustomsV2
    {
        public ContentTypeV2 ContentType { get; set; }
        public string Comments { get; set; }
        public string LicenseNumber { get; set; }
        public string CertificateNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string OtherDescribe { get; set; }
        public CustomsLine[] CustomsLines { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class CustomsLine
    {
        public string Description { get; set; }
        public double Quantity { get; set; }
        public decimal Value { get; set; }
        public double WeightLb { get; set; }
        public double WeightOz { get; set; }
        public string HSTariffNumber { get; set; }
        public string CountryOfOrigin { get; set; }
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class Customs { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class PostageBalance
    {
        public decimal AvailablePostage { get; set; }
        public decimal ControlTotal { get; set; }
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class NetStampV7 { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class IndiciumData { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class IndiciumInfoV3 { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class CountryInfo { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class Sku { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class StoreShippingMethodOption { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class StatusCodes { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class NetStampsImage { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class MachineInfo { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class NetStampsLayout { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class cost_code_info_v1 { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class AccountInfo
    {
        public int CustomerID { get; set; }
        public PostageBalance PostageBalance { get; set; }
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class TrackingEvent { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum ImageType
    {
        Auto,
        Png,
        Gif,
        Jpg,
        EncryptedPngUrl,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum EltronPrinterDPIType
    {
        Default,
        High,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum NonDeliveryOption
    {
        Undefined,
        Return,
        Abandon,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum CreateIndiciumModeV1
    {
        Normal,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum UrlType
    {
        HomePage,
        AccountSettingsPage,
        EditCostCodesPage,
        OnlineReportsPage,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum ServiceType
    {
        [XmlEnumAttribute("US-FC")] USFC,
        [XmlEnumAttribute("US-MM")] USMM,
        [XmlEnumAttribute("US-PP")] USPP,
        [XmlEnumAttribute("US-PM")] USPM,
        [XmlEnumAttribute("US-XM")] USXM,
        [XmlEnumAttribute("US-EMI")] USEMI,
        [XmlEnumAttribute("US-PMI")] USPMI,
        [XmlEnumAttribute("US-FCI")] USFCI,
        [XmlEnumAttribute("US-PS")] USPS,
        [XmlEnumAttribute("US-LM")] USLM,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum PackageTypeV6
    {
        Postcard,
        Letter,
        [XmlEnumAttribute("Large Envelope or Flat")] LargeEnvelopeorFlat,
        [XmlEnumAttribute("Thick Envelope")] ThickEnvelope,
        Package,
        [XmlEnumAttribute("Flat Rate Box")] FlatRateBox,
        [XmlEnumAttribute("Small Flat Rate Box")] SmallFlatRateBox,
        [XmlEnumAttribute("Large Flat Rate Box")] LargeFlatRateBox,
        [XmlEnumAttribute("Flat Rate Envelope")] FlatRateEnvelope,
        [XmlEnumAttribute("Large Package")] LargePackage,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum AddOnTypeV4
    {
        [XmlEnumAttribute("SC-A-HP")] SCAHP,
        [XmlEnumAttribute("SC-A-INS")] SCAINS,
        [XmlEnumAttribute("US-A-INS")] USAINS,
        [XmlEnumAttribute("US-A-DC")] USADC,
        [XmlEnumAttribute("US-A-SC")] USASC,
        [XmlEnumAttribute("US-A-CM")] USACM,
        [XmlEnumAttribute("US-A-RR")] USARR,
        [XmlEnumAttribute("US-A-REG")] USAREG,
        [XmlEnumAttribute("US-A-COD")] USACOD,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum ContentTypeV2
    {
        [XmlEnumAttribute("Commercial Sample")] CommercialSample,
        Gift,
        Document,
        [XmlEnumAttribute("Returned Goods")] ReturnedGoods,
        Other,
        Merchandise,
        [XmlEnumAttribute("Humanitarian Donation")] HumanitarianDonation,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum NetstampsStatus { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum StoreShippingMethodType { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum ResidentialDeliveryIndicatorType
    {
        Yes,
        No,
        Unsure,
    }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum PurchaseStatus { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum CarrierPickupLocationV1 { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum CodewordType { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum AccountType { }

    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public enum RegistrationStatus { }
}
