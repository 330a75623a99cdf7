// Request-document classes of the NPS service (typed XML over Xml.Schema.Linq), generated from the
// element names and members the callers use. Elements are in no XML namespace.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace wbXMLRequest
{
    internal static class XsdTypes
    {
        internal static readonly XmlSchemaDatatype AnyUri = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.AnyUri).Datatype;
        internal static readonly XmlSchemaDatatype Boolean = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype;
        internal static readonly XmlSchemaDatatype Byte = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Byte).Datatype;
        internal static readonly XmlSchemaDatatype DateTime = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.DateTime).Datatype;
        internal static readonly XmlSchemaDatatype Decimal = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype;
        internal static readonly XmlSchemaDatatype Double = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype;
        internal static readonly XmlSchemaDatatype Float = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype;
        internal static readonly XmlSchemaDatatype Int = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype;
        internal static readonly XmlSchemaDatatype Long = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Long).Datatype;
        internal static readonly XmlSchemaDatatype Short = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Short).Datatype;
        internal static readonly XmlSchemaDatatype String = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype;
        internal static readonly XmlSchemaDatatype UnsignedByte = XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte).Datatype;
    }

    /// <summary>The same request root as wbNPS under its second name.</summary>
    public partial class wbQUABEVIK : wbNPS
    {
        public new IMPieceBarcodeMgrLocalType IMPieceBarcodeMgr { get { return XTypedServices.ToXTypedElement<IMPieceBarcodeMgrLocalType>(this.GetElement("IMPieceBarcodeMgr"), null); } set { this.SetElement("IMPieceBarcodeMgr", value); } }

        /// <summary>The IMPieceBarcodeMgr element under this root's name, for callers that import wbQUABEVIK's members.</summary>
        public new class IMPieceBarcodeMgrLocalType : wbNPS.IMPieceBarcodeMgrLocalType
        {
        }
    }

    public partial class APIGetPackageTrackingResponseType : XTypedElement
    {
        public IList<APIPackageTrackItemType> APIPackageTrackItem { get { return new XTypedList<APIPackageTrackItemType>(this, null, "APIPackageTrackItem"); } set { XTypedList<APIPackageTrackItemType>.Initialize(this, null, value, "APIPackageTrackItem"); } }
    }

    public partial class APIMailOwnerSyncRequestType : XTypedElement
    {
        public string RequestApiType { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestApiType"), XsdTypes.String); } set { this.SetElement("RequestApiType", value, XsdTypes.String); } }
        public string RequestValue { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestValue"), XsdTypes.String); } set { this.SetElement("RequestValue", value, XsdTypes.String); } }
    }

    public partial class APIPackageTrackItemType : XTypedElement
    {
        public DateTime DateTimeCreated { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateTimeCreated"), XsdTypes.DateTime); } set { this.SetElement("DateTimeCreated", value, XsdTypes.DateTime); } }
        public DateTime DateTimeEvent { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateTimeEvent"), XsdTypes.DateTime); } set { this.SetElement("DateTimeEvent", value, XsdTypes.DateTime); } }
        public string EventStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("EventStatus"), XsdTypes.String); } set { this.SetElement("EventStatus", value, XsdTypes.String); } }
        public string EventStatusCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("EventStatusCategory"), XsdTypes.String); } set { this.SetElement("EventStatusCategory", value, XsdTypes.String); } }
        public string EventSummary { get { return XTypedServices.ParseValue<string>(this.GetElement("EventSummary"), XsdTypes.String); } set { this.SetElement("EventSummary", value, XsdTypes.String); } }
        public long PackageID { get { return XTypedServices.ParseValue<long>(this.GetElement("PackageID"), XsdTypes.Long); } set { this.SetElement("PackageID", value, XsdTypes.Long); } }
        public long PackageTrackingID { get { return XTypedServices.ParseValue<long>(this.GetElement("PackageTrackingID"), XsdTypes.Long); } set { this.SetElement("PackageTrackingID", value, XsdTypes.Long); } }
    }

    public partial class APIPackageTrackingRequestType : XTypedElement
    {
        public IList<APIPackageItemLocalType> APIPackageItem { get { return new XTypedList<APIPackageItemLocalType>(this, null, "APIPackageItem"); } set { XTypedList<APIPackageItemLocalType>.Initialize(this, null, value, "APIPackageItem"); } }
        public string TrackingFromEMail { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingFromEMail"), XsdTypes.String); } set { this.SetElement("TrackingFromEMail", value, XsdTypes.String); } }
        public string WWID { get { return XTypedServices.ParseValue<string>(this.GetElement("WWID"), XsdTypes.String); } set { this.SetElement("WWID", value, XsdTypes.String); } }

        public partial class APIPackageItemLocalType : XTypedElement
        {
            public string BatchNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("BatchNumber"), XsdTypes.String); } set { this.SetElement("BatchNumber", value, XsdTypes.String); } }
            public string CarrierName { get { return XTypedServices.ParseValue<string>(this.GetElement("CarrierName"), XsdTypes.String); } set { this.SetElement("CarrierName", value, XsdTypes.String); } }
            public string DMJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("DMJobID"), XsdTypes.String); } set { this.SetElement("DMJobID", value, XsdTypes.String); } }
            public string DMJobNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("DMJobNumber"), XsdTypes.String); } set { this.SetElement("DMJobNumber", value, XsdTypes.String); } }
            public DateTime DateTimeCreated { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateTimeCreated"), XsdTypes.DateTime); } set { this.SetElement("DateTimeCreated", value, XsdTypes.DateTime); } }
            public DateTime? DateTimeShip { get { return XTypedServices.ParseValue<DateTime?>(this.GetElement("DateTimeShip"), XsdTypes.DateTime); } set { this.SetElement("DateTimeShip", value, XsdTypes.DateTime); } }
            public DateTime? DateTimeVoid { get { return XTypedServices.ParseValue<DateTime?>(this.GetElement("DateTimeVoid"), XsdTypes.DateTime); } set { this.SetElement("DateTimeVoid", value, XsdTypes.DateTime); } }
            public string DeliveryCountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DeliveryCountryCode"), XsdTypes.String); } set { this.SetElement("DeliveryCountryCode", value, XsdTypes.String); } }
            public string DeliveryEmailAddress { get { return XTypedServices.ParseValue<string>(this.GetElement("DeliveryEmailAddress"), XsdTypes.String); } set { this.SetElement("DeliveryEmailAddress", value, XsdTypes.String); } }
            public string DeliveryName { get { return XTypedServices.ParseValue<string>(this.GetElement("DeliveryName"), XsdTypes.String); } set { this.SetElement("DeliveryName", value, XsdTypes.String); } }
            public string DeliveryZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DeliveryZipCode"), XsdTypes.String); } set { this.SetElement("DeliveryZipCode", value, XsdTypes.String); } }
            public string ExtraService { get { return XTypedServices.ParseValue<string>(this.GetElement("ExtraService"), XsdTypes.String); } set { this.SetElement("ExtraService", value, XsdTypes.String); } }
            public int? FeeAmt { get { return XTypedServices.ParseValue<int?>(this.GetElement("FeeAmt"), XsdTypes.Int); } set { this.SetElement("FeeAmt", value, XsdTypes.Int); } }
            public int? Height { get { return XTypedServices.ParseValue<int?>(this.GetElement("Height"), XsdTypes.Int); } set { this.SetElement("Height", value, XsdTypes.Int); } }
            public int? ImportBatchID { get { return XTypedServices.ParseValue<int?>(this.GetElement("ImportBatchID"), XsdTypes.Int); } set { this.SetElement("ImportBatchID", value, XsdTypes.Int); } }
            public string Invoice { get { return XTypedServices.ParseValue<string>(this.GetElement("Invoice"), XsdTypes.String); } set { this.SetElement("Invoice", value, XsdTypes.String); } }
            public bool? IsHeld { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsHeld"), XsdTypes.Boolean); } set { this.SetElement("IsHeld", value, XsdTypes.Boolean); } }
            public bool? IsPackageValid { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsPackageValid"), XsdTypes.Boolean); } set { this.SetElement("IsPackageValid", value, XsdTypes.Boolean); } }
            public bool? IsPrinted { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsPrinted"), XsdTypes.Boolean); } set { this.SetElement("IsPrinted", value, XsdTypes.Boolean); } }
            public bool IsTrackable { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsTrackable"), XsdTypes.Boolean); } set { this.SetElement("IsTrackable", value, XsdTypes.Boolean); } }
            public bool? IsVoid { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsVoid"), XsdTypes.Boolean); } set { this.SetElement("IsVoid", value, XsdTypes.Boolean); } }
            public int? Length { get { return XTypedServices.ParseValue<int?>(this.GetElement("Length"), XsdTypes.Int); } set { this.SetElement("Length", value, XsdTypes.Int); } }
            public string ManifestID { get { return XTypedServices.ParseValue<string>(this.GetElement("ManifestID"), XsdTypes.String); } set { this.SetElement("ManifestID", value, XsdTypes.String); } }
            public string OrderNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("OrderNumber"), XsdTypes.String); } set { this.SetElement("OrderNumber", value, XsdTypes.String); } }
            public string OriginZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginZipCode"), XsdTypes.String); } set { this.SetElement("OriginZipCode", value, XsdTypes.String); } }
            public int? PostageAmt { get { return XTypedServices.ParseValue<int?>(this.GetElement("PostageAmt"), XsdTypes.Int); } set { this.SetElement("PostageAmt", value, XsdTypes.Int); } }
            public int? ProductID { get { return XTypedServices.ParseValue<int?>(this.GetElement("ProductID"), XsdTypes.Int); } set { this.SetElement("ProductID", value, XsdTypes.Int); } }
            public string ProviderName { get { return XTypedServices.ParseValue<string>(this.GetElement("ProviderName"), XsdTypes.String); } set { this.SetElement("ProviderName", value, XsdTypes.String); } }
            public string RecipientAddressLine1 { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientAddressLine1"), XsdTypes.String); } set { this.SetElement("RecipientAddressLine1", value, XsdTypes.String); } }
            public string RecipientAddressLine2 { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientAddressLine2"), XsdTypes.String); } set { this.SetElement("RecipientAddressLine2", value, XsdTypes.String); } }
            public string RecipientAddressLine3 { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientAddressLine3"), XsdTypes.String); } set { this.SetElement("RecipientAddressLine3", value, XsdTypes.String); } }
            public string RecipientAddressLine4 { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientAddressLine4"), XsdTypes.String); } set { this.SetElement("RecipientAddressLine4", value, XsdTypes.String); } }
            public string RecipientCity { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientCity"), XsdTypes.String); } set { this.SetElement("RecipientCity", value, XsdTypes.String); } }
            public string RecipientCompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientCompanyName"), XsdTypes.String); } set { this.SetElement("RecipientCompanyName", value, XsdTypes.String); } }
            public string RecipientFirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientFirstName"), XsdTypes.String); } set { this.SetElement("RecipientFirstName", value, XsdTypes.String); } }
            public string RecipientLastName { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientLastName"), XsdTypes.String); } set { this.SetElement("RecipientLastName", value, XsdTypes.String); } }
            public string RecipientState { get { return XTypedServices.ParseValue<string>(this.GetElement("RecipientState"), XsdTypes.String); } set { this.SetElement("RecipientState", value, XsdTypes.String); } }
            public string Reference { get { return XTypedServices.ParseValue<string>(this.GetElement("Reference"), XsdTypes.String); } set { this.SetElement("Reference", value, XsdTypes.String); } }
            public string ServiceLevel { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceLevel"), XsdTypes.String); } set { this.SetElement("ServiceLevel", value, XsdTypes.String); } }
            public string Shape { get { return XTypedServices.ParseValue<string>(this.GetElement("Shape"), XsdTypes.String); } set { this.SetElement("Shape", value, XsdTypes.String); } }
            public int? SourcePackageID { get { return XTypedServices.ParseValue<int?>(this.GetElement("SourcePackageID"), XsdTypes.Int); } set { this.SetElement("SourcePackageID", value, XsdTypes.Int); } }
            public int? TotalPostageAmt { get { return XTypedServices.ParseValue<int?>(this.GetElement("TotalPostageAmt"), XsdTypes.Int); } set { this.SetElement("TotalPostageAmt", value, XsdTypes.Int); } }
            public string TrackingFromEMail { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingFromEMail"), XsdTypes.String); } set { this.SetElement("TrackingFromEMail", value, XsdTypes.String); } }
            public string TrackingFromName { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingFromName"), XsdTypes.String); } set { this.SetElement("TrackingFromName", value, XsdTypes.String); } }
            public string TrackingNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNumber"), XsdTypes.String); } set { this.SetElement("TrackingNumber", value, XsdTypes.String); } }
            public string WWID { get { return XTypedServices.ParseValue<string>(this.GetElement("WWID"), XsdTypes.String); } set { this.SetElement("WWID", value, XsdTypes.String); } }
            public int? Weight { get { return XTypedServices.ParseValue<int?>(this.GetElement("Weight"), XsdTypes.Int); } set { this.SetElement("Weight", value, XsdTypes.Int); } }
            public int? Width { get { return XTypedServices.ParseValue<int?>(this.GetElement("Width"), XsdTypes.Int); } set { this.SetElement("Width", value, XsdTypes.Int); } }
            public int? Zone { get { return XTypedServices.ParseValue<int?>(this.GetElement("Zone"), XsdTypes.Int); } set { this.SetElement("Zone", value, XsdTypes.Int); } }
        }
    }

    public partial class APIPackageTrackingResponseType : XTypedElement
    {
        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
        public string Status { get { return XTypedServices.ParseValue<string>(this.GetElement("Status"), XsdTypes.String); } set { this.SetElement("Status", value, XsdTypes.String); } }
    }

    public partial class AccountCreateModelType : XTypedElement
    {
        public AccountCompanyInfoLocalType AccountCompanyInfo { get { return XTypedServices.ToXTypedElement<AccountCompanyInfoLocalType>(this.GetElement("AccountCompanyInfo"), null); } set { this.SetElement("AccountCompanyInfo", value); } }
        public AccountCreateFacilityInfoLocalType AccountCreateFacilityInfo { get { return XTypedServices.ToXTypedElement<AccountCreateFacilityInfoLocalType>(this.GetElement("AccountCreateFacilityInfo"), null); } set { this.SetElement("AccountCreateFacilityInfo", value); } }
        public AccountCreateUserInfoLocalType AccountCreateUserInfo { get { return XTypedServices.ToXTypedElement<AccountCreateUserInfoLocalType>(this.GetElement("AccountCreateUserInfo"), null); } set { this.SetElement("AccountCreateUserInfo", value); } }
        public AccountPreferencesLocalType AccountPreferences { get { return XTypedServices.ToXTypedElement<AccountPreferencesLocalType>(this.GetElement("AccountPreferences"), null); } set { this.SetElement("AccountPreferences", value); } }

        public partial class AccountCompanyInfoLocalType : XTypedElement
        {
            public string CompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyName"), XsdTypes.String); } set { this.SetElement("CompanyName", value, XsdTypes.String); } }
            public string CompanyType { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyType"), XsdTypes.String); } set { this.SetElement("CompanyType", value, XsdTypes.String); } }
            public string Website { get { return XTypedServices.ParseValue<string>(this.GetElement("Website"), XsdTypes.String); } set { this.SetElement("Website", value, XsdTypes.String); } }
        }

        public partial class AccountCreateFacilityInfoLocalType : XTypedElement
        {
            public IList<FacilityLocalType> Facility { get { return new XTypedList<FacilityLocalType>(this, null, "Facility"); } set { XTypedList<FacilityLocalType>.Initialize(this, null, value, "Facility"); } }

            public partial class FacilityLocalType : XTypedElement
            {
                public bool AppointmentRequiredBeforeDelivery { get { return XTypedServices.ParseValue<bool>(this.GetElement("AppointmentRequiredBeforeDelivery"), XsdTypes.Boolean); } set { this.SetElement("AppointmentRequiredBeforeDelivery", value, XsdTypes.Boolean); } }
                public string BuildingType { get { return XTypedServices.ParseValue<string>(this.GetElement("BuildingType"), XsdTypes.String); } set { this.SetElement("BuildingType", value, XsdTypes.String); } }
                public bool ContactAfterHours { get { return XTypedServices.ParseValue<bool>(this.GetElement("ContactAfterHours"), XsdTypes.Boolean); } set { this.SetElement("ContactAfterHours", value, XsdTypes.Boolean); } }
                public ContactInfoLocalType ContactInfo { get { return XTypedServices.ToXTypedElement<ContactInfoLocalType>(this.GetElement("ContactInfo"), null); } set { this.SetElement("ContactInfo", value); } }
                public string DockPlacement { get { return XTypedServices.ParseValue<string>(this.GetElement("DockPlacement"), XsdTypes.String); } set { this.SetElement("DockPlacement", value, XsdTypes.String); } }
                public string FacilityAccess { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityAccess"), XsdTypes.String); } set { this.SetElement("FacilityAccess", value, XsdTypes.String); } }
                public string FacilityName { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityName"), XsdTypes.String); } set { this.SetElement("FacilityName", value, XsdTypes.String); } }
                public string FacilityRole { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityRole"), XsdTypes.String); } set { this.SetElement("FacilityRole", value, XsdTypes.String); } }
                public bool HasElevatedDock { get { return XTypedServices.ParseValue<bool>(this.GetElement("HasElevatedDock"), XsdTypes.Boolean); } set { this.SetElement("HasElevatedDock", value, XsdTypes.Boolean); } }
                public bool HasForklift { get { return XTypedServices.ParseValue<bool>(this.GetElement("HasForklift"), XsdTypes.Boolean); } set { this.SetElement("HasForklift", value, XsdTypes.Boolean); } }
                public long Id { get { return XTypedServices.ParseValue<long>(this.GetElement("Id"), XsdTypes.Long); } set { this.SetElement("Id", value, XsdTypes.Long); } }
                public bool IsGlobal { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsGlobal"), XsdTypes.Boolean); } set { this.SetElement("IsGlobal", value, XsdTypes.Boolean); } }
                public bool IsInsideDelivery { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsInsideDelivery"), XsdTypes.Boolean); } set { this.SetElement("IsInsideDelivery", value, XsdTypes.Boolean); } }
                public string LocationType { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationType"), XsdTypes.String); } set { this.SetElement("LocationType", value, XsdTypes.String); } }
                public string MailType { get { return XTypedServices.ParseValue<string>(this.GetElement("MailType"), XsdTypes.String); } set { this.SetElement("MailType", value, XsdTypes.String); } }
                public bool NeedsLiftGate { get { return XTypedServices.ParseValue<bool>(this.GetElement("NeedsLiftGate"), XsdTypes.Boolean); } set { this.SetElement("NeedsLiftGate", value, XsdTypes.Boolean); } }
                public bool NeedsLiftGateOverridden { get { return XTypedServices.ParseValue<bool>(this.GetElement("NeedsLiftGateOverridden"), XsdTypes.Boolean); } set { this.SetElement("NeedsLiftGateOverridden", value, XsdTypes.Boolean); } }
                public long OnSiteContactId { get { return XTypedServices.ParseValue<long>(this.GetElement("OnSiteContactId"), XsdTypes.Long); } set { this.SetElement("OnSiteContactId", value, XsdTypes.Long); } }
                public OnSiteContactInfoLocalType OnSiteContactInfo { get { return XTypedServices.ToXTypedElement<OnSiteContactInfoLocalType>(this.GetElement("OnSiteContactInfo"), null); } set { this.SetElement("OnSiteContactInfo", value); } }
                public string OperatingHoursEnd { get { return XTypedServices.ParseValue<string>(this.GetElement("OperatingHoursEnd"), XsdTypes.String); } set { this.SetElement("OperatingHoursEnd", value, XsdTypes.String); } }
                public string OperatingHoursStart { get { return XTypedServices.ParseValue<string>(this.GetElement("OperatingHoursStart"), XsdTypes.String); } set { this.SetElement("OperatingHoursStart", value, XsdTypes.String); } }
                public bool SetAsDefault { get { return XTypedServices.ParseValue<bool>(this.GetElement("SetAsDefault"), XsdTypes.Boolean); } set { this.SetElement("SetAsDefault", value, XsdTypes.Boolean); } }
                public string StandardPickupWindowEnd { get { return XTypedServices.ParseValue<string>(this.GetElement("StandardPickupWindowEnd"), XsdTypes.String); } set { this.SetElement("StandardPickupWindowEnd", value, XsdTypes.String); } }
                public string StandardPickupWindowStart { get { return XTypedServices.ParseValue<string>(this.GetElement("StandardPickupWindowStart"), XsdTypes.String); } set { this.SetElement("StandardPickupWindowStart", value, XsdTypes.String); } }
                public string Timezone { get { return XTypedServices.ParseValue<string>(this.GetElement("Timezone"), XsdTypes.String); } set { this.SetElement("Timezone", value, XsdTypes.String); } }
                public long TypeId { get { return XTypedServices.ParseValue<long>(this.GetElement("TypeId"), XsdTypes.Long); } set { this.SetElement("TypeId", value, XsdTypes.Long); } }

                public partial class ContactInfoLocalType : XTypedElement
                {
                    public string Address1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address1"), XsdTypes.String); } set { this.SetElement("Address1", value, XsdTypes.String); } }
                    public string Address2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address2"), XsdTypes.String); } set { this.SetElement("Address2", value, XsdTypes.String); } }
                    public AddressOtherLocalType AddressOther { get { return XTypedServices.ToXTypedElement<AddressOtherLocalType>(this.GetElement("AddressOther"), null); } set { this.SetElement("AddressOther", value); } }
                    public string AltEmail { get { return XTypedServices.ParseValue<string>(this.GetElement("AltEmail"), XsdTypes.String); } set { this.SetElement("AltEmail", value, XsdTypes.String); } }
                    public string AltPhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumber"), XsdTypes.String); } set { this.SetElement("AltPhoneNumber", value, XsdTypes.String); } }
                    public string AltPhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumberExt"), XsdTypes.String); } set { this.SetElement("AltPhoneNumberExt", value, XsdTypes.String); } }
                    public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                    public bool ContactAfterHours { get { return XTypedServices.ParseValue<bool>(this.GetElement("ContactAfterHours"), XsdTypes.Boolean); } set { this.SetElement("ContactAfterHours", value, XsdTypes.Boolean); } }
                    public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
                    public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
                    public string FaxNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("FaxNumber"), XsdTypes.String); } set { this.SetElement("FaxNumber", value, XsdTypes.String); } }
                    public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
                    public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
                    public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
                    public string PhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumberExt"), XsdTypes.String); } set { this.SetElement("PhoneNumberExt", value, XsdTypes.String); } }
                    public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
                    public string Zip { get { return XTypedServices.ParseValue<string>(this.GetElement("Zip"), XsdTypes.String); } set { this.SetElement("Zip", value, XsdTypes.String); } }

                    public partial class AddressOtherLocalType : XTypedElement
                    {
                        public IList<string> Address { get { return new XSimpleList<string>(this, XsdTypes.String, "Address"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Address"); } }
                    }
                }

                public partial class OnSiteContactInfoLocalType : XTypedElement
                {
                    public string Address1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address1"), XsdTypes.String); } set { this.SetElement("Address1", value, XsdTypes.String); } }
                    public string Address2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address2"), XsdTypes.String); } set { this.SetElement("Address2", value, XsdTypes.String); } }
                    public AddressOtherLocalType AddressOther { get { return XTypedServices.ToXTypedElement<AddressOtherLocalType>(this.GetElement("AddressOther"), null); } set { this.SetElement("AddressOther", value); } }
                    public string AltEmail { get { return XTypedServices.ParseValue<string>(this.GetElement("AltEmail"), XsdTypes.String); } set { this.SetElement("AltEmail", value, XsdTypes.String); } }
                    public string AltPhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumber"), XsdTypes.String); } set { this.SetElement("AltPhoneNumber", value, XsdTypes.String); } }
                    public string AltPhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumberExt"), XsdTypes.String); } set { this.SetElement("AltPhoneNumberExt", value, XsdTypes.String); } }
                    public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                    public bool ContactAfterHours { get { return XTypedServices.ParseValue<bool>(this.GetElement("ContactAfterHours"), XsdTypes.Boolean); } set { this.SetElement("ContactAfterHours", value, XsdTypes.Boolean); } }
                    public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
                    public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
                    public string FaxNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("FaxNumber"), XsdTypes.String); } set { this.SetElement("FaxNumber", value, XsdTypes.String); } }
                    public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
                    public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
                    public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
                    public string PhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumberExt"), XsdTypes.String); } set { this.SetElement("PhoneNumberExt", value, XsdTypes.String); } }
                    public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
                    public string Zip { get { return XTypedServices.ParseValue<string>(this.GetElement("Zip"), XsdTypes.String); } set { this.SetElement("Zip", value, XsdTypes.String); } }

                    public partial class AddressOtherLocalType : XTypedElement
                    {
                        public IList<string> Address { get { return new XSimpleList<string>(this, XsdTypes.String, "Address"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Address"); } }
                    }
                }
            }
        }

        public partial class AccountCreateUserInfoLocalType : XTypedElement
        {
            public UserCredentialsLocalType UserCredentials { get { return XTypedServices.ToXTypedElement<UserCredentialsLocalType>(this.GetElement("UserCredentials"), null); } set { this.SetElement("UserCredentials", value); } }
            public UserPrefsLocalType UserPrefs { get { return XTypedServices.ToXTypedElement<UserPrefsLocalType>(this.GetElement("UserPrefs"), null); } set { this.SetElement("UserPrefs", value); } }

            public partial class UserCredentialsLocalType : XTypedElement
            {
                public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
                public string Username { get { return XTypedServices.ParseValue<string>(this.GetElement("Username"), XsdTypes.String); } set { this.SetElement("Username", value, XsdTypes.String); } }
            }

            public partial class UserPrefsLocalType : XTypedElement
            {
                public ContactInfoLocalType ContactInfo { get { return XTypedServices.ToXTypedElement<ContactInfoLocalType>(this.GetElement("ContactInfo"), null); } set { this.SetElement("ContactInfo", value); } }
                public long Department { get { return XTypedServices.ParseValue<long>(this.GetElement("Department"), XsdTypes.Long); } set { this.SetElement("Department", value, XsdTypes.Long); } }
                public string Language { get { return XTypedServices.ParseValue<string>(this.GetElement("Language"), XsdTypes.String); } set { this.SetElement("Language", value, XsdTypes.String); } }
                public string Timezone { get { return XTypedServices.ParseValue<string>(this.GetElement("Timezone"), XsdTypes.String); } set { this.SetElement("Timezone", value, XsdTypes.String); } }

                public partial class ContactInfoLocalType : XTypedElement
                {
                    public string Address1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address1"), XsdTypes.String); } set { this.SetElement("Address1", value, XsdTypes.String); } }
                    public string Address2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address2"), XsdTypes.String); } set { this.SetElement("Address2", value, XsdTypes.String); } }
                    public AddressOtherLocalType AddressOther { get { return XTypedServices.ToXTypedElement<AddressOtherLocalType>(this.GetElement("AddressOther"), null); } set { this.SetElement("AddressOther", value); } }
                    public string AltEmail { get { return XTypedServices.ParseValue<string>(this.GetElement("AltEmail"), XsdTypes.String); } set { this.SetElement("AltEmail", value, XsdTypes.String); } }
                    public string AltPhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumber"), XsdTypes.String); } set { this.SetElement("AltPhoneNumber", value, XsdTypes.String); } }
                    public string AltPhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumberExt"), XsdTypes.String); } set { this.SetElement("AltPhoneNumberExt", value, XsdTypes.String); } }
                    public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                    public bool ContactAfterHours { get { return XTypedServices.ParseValue<bool>(this.GetElement("ContactAfterHours"), XsdTypes.Boolean); } set { this.SetElement("ContactAfterHours", value, XsdTypes.Boolean); } }
                    public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
                    public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
                    public string FaxNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("FaxNumber"), XsdTypes.String); } set { this.SetElement("FaxNumber", value, XsdTypes.String); } }
                    public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
                    public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
                    public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
                    public string PhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumberExt"), XsdTypes.String); } set { this.SetElement("PhoneNumberExt", value, XsdTypes.String); } }
                    public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
                    public string Zip { get { return XTypedServices.ParseValue<string>(this.GetElement("Zip"), XsdTypes.String); } set { this.SetElement("Zip", value, XsdTypes.String); } }

                    public partial class AddressOtherLocalType : XTypedElement
                    {
                        public IList<string> Address { get { return new XSimpleList<string>(this, XsdTypes.String, "Address"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Address"); } }
                    }
                }
            }
        }

        public partial class AccountPreferencesLocalType : XTypedElement
        {
            public BillingContactInfoLocalType BillingContactInfo { get { return XTypedServices.ToXTypedElement<BillingContactInfoLocalType>(this.GetElement("BillingContactInfo"), null); } set { this.SetElement("BillingContactInfo", value); } }
            public ContactInfoLocalType ContactInfo { get { return XTypedServices.ToXTypedElement<ContactInfoLocalType>(this.GetElement("ContactInfo"), null); } set { this.SetElement("ContactInfo", value); } }
            public string InvoiceBatchPreference { get { return XTypedServices.ParseValue<string>(this.GetElement("InvoiceBatchPreference"), XsdTypes.String); } set { this.SetElement("InvoiceBatchPreference", value, XsdTypes.String); } }
            public long InvoiceSendingPreference { get { return XTypedServices.ParseValue<long>(this.GetElement("InvoiceSendingPreference"), XsdTypes.Long); } set { this.SetElement("InvoiceSendingPreference", value, XsdTypes.Long); } }
            public string JobCreationPreferences { get { return XTypedServices.ParseValue<string>(this.GetElement("JobCreationPreferences"), XsdTypes.String); } set { this.SetElement("JobCreationPreferences", value, XsdTypes.String); } }
            public string MailProfilePreferences { get { return XTypedServices.ParseValue<string>(this.GetElement("MailProfilePreferences"), XsdTypes.String); } set { this.SetElement("MailProfilePreferences", value, XsdTypes.String); } }
            public string MailSetupPreferences { get { return XTypedServices.ParseValue<string>(this.GetElement("MailSetupPreferences"), XsdTypes.String); } set { this.SetElement("MailSetupPreferences", value, XsdTypes.String); } }
            public string PalletizedMailPreferences { get { return XTypedServices.ParseValue<string>(this.GetElement("PalletizedMailPreferences"), XsdTypes.String); } set { this.SetElement("PalletizedMailPreferences", value, XsdTypes.String); } }
            public string ServiceOptionPreferences { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceOptionPreferences"), XsdTypes.String); } set { this.SetElement("ServiceOptionPreferences", value, XsdTypes.String); } }
            public string SoftwareIntegrationId { get { return XTypedServices.ParseValue<string>(this.GetElement("SoftwareIntegrationId"), XsdTypes.String); } set { this.SetElement("SoftwareIntegrationId", value, XsdTypes.String); } }
            public string SpecialDeliveryPreferences { get { return XTypedServices.ParseValue<string>(this.GetElement("SpecialDeliveryPreferences"), XsdTypes.String); } set { this.SetElement("SpecialDeliveryPreferences", value, XsdTypes.String); } }
            public string UspsInductionPreferences { get { return XTypedServices.ParseValue<string>(this.GetElement("UspsInductionPreferences"), XsdTypes.String); } set { this.SetElement("UspsInductionPreferences", value, XsdTypes.String); } }

            public partial class BillingContactInfoLocalType : XTypedElement
            {
                public string Address1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address1"), XsdTypes.String); } set { this.SetElement("Address1", value, XsdTypes.String); } }
                public string Address2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address2"), XsdTypes.String); } set { this.SetElement("Address2", value, XsdTypes.String); } }
                public AddressOtherLocalType AddressOther { get { return XTypedServices.ToXTypedElement<AddressOtherLocalType>(this.GetElement("AddressOther"), null); } set { this.SetElement("AddressOther", value); } }
                public string AltEmail { get { return XTypedServices.ParseValue<string>(this.GetElement("AltEmail"), XsdTypes.String); } set { this.SetElement("AltEmail", value, XsdTypes.String); } }
                public string AltPhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumber"), XsdTypes.String); } set { this.SetElement("AltPhoneNumber", value, XsdTypes.String); } }
                public string AltPhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumberExt"), XsdTypes.String); } set { this.SetElement("AltPhoneNumberExt", value, XsdTypes.String); } }
                public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                public bool ContactAfterHours { get { return XTypedServices.ParseValue<bool>(this.GetElement("ContactAfterHours"), XsdTypes.Boolean); } set { this.SetElement("ContactAfterHours", value, XsdTypes.Boolean); } }
                public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
                public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
                public string FaxNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("FaxNumber"), XsdTypes.String); } set { this.SetElement("FaxNumber", value, XsdTypes.String); } }
                public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
                public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
                public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
                public string PhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumberExt"), XsdTypes.String); } set { this.SetElement("PhoneNumberExt", value, XsdTypes.String); } }
                public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
                public string Zip { get { return XTypedServices.ParseValue<string>(this.GetElement("Zip"), XsdTypes.String); } set { this.SetElement("Zip", value, XsdTypes.String); } }

                public partial class AddressOtherLocalType : XTypedElement
                {
                    public IList<string> Address { get { return new XSimpleList<string>(this, XsdTypes.String, "Address"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Address"); } }
                }
            }

            public partial class ContactInfoLocalType : XTypedElement
            {
                public string Address1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address1"), XsdTypes.String); } set { this.SetElement("Address1", value, XsdTypes.String); } }
                public string Address2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address2"), XsdTypes.String); } set { this.SetElement("Address2", value, XsdTypes.String); } }
                public AddressOtherLocalType AddressOther { get { return XTypedServices.ToXTypedElement<AddressOtherLocalType>(this.GetElement("AddressOther"), null); } set { this.SetElement("AddressOther", value); } }
                public string AltEmail { get { return XTypedServices.ParseValue<string>(this.GetElement("AltEmail"), XsdTypes.String); } set { this.SetElement("AltEmail", value, XsdTypes.String); } }
                public string AltPhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumber"), XsdTypes.String); } set { this.SetElement("AltPhoneNumber", value, XsdTypes.String); } }
                public string AltPhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("AltPhoneNumberExt"), XsdTypes.String); } set { this.SetElement("AltPhoneNumberExt", value, XsdTypes.String); } }
                public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                public bool ContactAfterHours { get { return XTypedServices.ParseValue<bool>(this.GetElement("ContactAfterHours"), XsdTypes.Boolean); } set { this.SetElement("ContactAfterHours", value, XsdTypes.Boolean); } }
                public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
                public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
                public string FaxNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("FaxNumber"), XsdTypes.String); } set { this.SetElement("FaxNumber", value, XsdTypes.String); } }
                public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
                public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
                public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
                public string PhoneNumberExt { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumberExt"), XsdTypes.String); } set { this.SetElement("PhoneNumberExt", value, XsdTypes.String); } }
                public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
                public string Zip { get { return XTypedServices.ParseValue<string>(this.GetElement("Zip"), XsdTypes.String); } set { this.SetElement("Zip", value, XsdTypes.String); } }

                public partial class AddressOtherLocalType : XTypedElement
                {
                    public IList<string> Address { get { return new XSimpleList<string>(this, XsdTypes.String, "Address"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Address"); } }
                }
            }
        }
    }

    public partial class AddressTypeEP : XTypedElement
    {
        public string CarrierFacility { get { return XTypedServices.ParseValue<string>(this.GetElement("CarrierFacility"), XsdTypes.String); } set { this.SetElement("CarrierFacility", value, XsdTypes.String); } }
        public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
        public string CompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyName"), XsdTypes.String); } set { this.SetElement("CompanyName", value, XsdTypes.String); } }
        public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
        public string EPAddressID { get { return XTypedServices.ParseValue<string>(this.GetElement("EPAddressID"), XsdTypes.String); } set { this.SetElement("EPAddressID", value, XsdTypes.String); } }
        public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
        public string FederalTaxID { get { return XTypedServices.ParseValue<string>(this.GetElement("FederalTaxID"), XsdTypes.String); } set { this.SetElement("FederalTaxID", value, XsdTypes.String); } }
        public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
        public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
        public string Line1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line1"), XsdTypes.String); } set { this.SetElement("Line1", value, XsdTypes.String); } }
        public string Line2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line2"), XsdTypes.String); } set { this.SetElement("Line2", value, XsdTypes.String); } }
        public string MiddleName { get { return XTypedServices.ParseValue<string>(this.GetElement("MiddleName"), XsdTypes.String); } set { this.SetElement("MiddleName", value, XsdTypes.String); } }
        public string Name { get { return XTypedServices.ParseValue<string>(this.GetElement("Name"), XsdTypes.String); } set { this.SetElement("Name", value, XsdTypes.String); } }
        public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
        public string PostalCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PostalCode"), XsdTypes.String); } set { this.SetElement("PostalCode", value, XsdTypes.String); } }
        public bool? Residential { get { return XTypedServices.ParseValue<bool?>(this.GetElement("Residential"), XsdTypes.Boolean); } set { this.SetElement("Residential", value, XsdTypes.Boolean); } }
        public string Sms { get { return XTypedServices.ParseValue<string>(this.GetElement("Sms"), XsdTypes.String); } set { this.SetElement("Sms", value, XsdTypes.String); } }
        public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
        public string StateTaxID { get { return XTypedServices.ParseValue<string>(this.GetElement("StateTaxID"), XsdTypes.String); } set { this.SetElement("StateTaxID", value, XsdTypes.String); } }
        public VerificationsLocalType Verifications { get { return XTypedServices.ToXTypedElement<VerificationsLocalType>(this.GetElement("Verifications"), null); } set { this.SetElement("Verifications", value); } }

        public partial class VerificationsLocalType : XTypedElement
        {
            public Verification Delivery { get { return XTypedServices.ToXTypedElement<Verification>(this.GetElement("Delivery"), null); } set { this.SetElement("Delivery", value); } }
        }
    }

    public partial class ArrayOfAddOnV4 : XTypedElement
    {
    }

    public partial class ArrayOfArrayOfAddOnTypeV4 : XTypedElement
    {
    }

    public partial class ArrayOfCustomsLine : XTypedElement
    {
    }

    public partial class BarcodeResponseType : XTypedElement
    {
    }

    public partial class BarcodelRequestType : XTypedElement
    {
    }

    public partial class CSAFileDefType : XTypedElement
    {
    }

    public partial class CancelIndiciumObject : XTypedElement
    {
    }

    public partial class CarrierAccountType : XTypedElement
    {
        public string AccountType { get { return XTypedServices.ParseValue<string>(this.GetElement("AccountType"), XsdTypes.String); } set { this.SetElement("AccountType", value, XsdTypes.String); } }
        public string CarrierAccountID { get { return XTypedServices.ParseValue<string>(this.GetElement("CarrierAccountID"), XsdTypes.String); } set { this.SetElement("CarrierAccountID", value, XsdTypes.String); } }
        public string Credentials { get { return XTypedServices.ParseValue<string>(this.GetElement("Credentials"), XsdTypes.String); } set { this.SetElement("Credentials", value, XsdTypes.String); } }
        public string Description { get { return XTypedServices.ParseValue<string>(this.GetElement("Description"), XsdTypes.String); } set { this.SetElement("Description", value, XsdTypes.String); } }
        public string TestCredentials { get { return XTypedServices.ParseValue<string>(this.GetElement("TestCredentials"), XsdTypes.String); } set { this.SetElement("TestCredentials", value, XsdTypes.String); } }
    }

    public partial class CreateAccountResponseType : XTypedElement
    {
        public string Status { get { return XTypedServices.ParseValue<string>(this.GetElement("Status"), XsdTypes.String); } set { this.SetElement("Status", value, XsdTypes.String); } }
    }

    public partial class CreateIndiciumObject : XTypedElement
    {
        public string CustomerID { get { return XTypedServices.ParseValue<string>(this.GetElement("CustomerID"), XsdTypes.String); } set { this.SetElement("CustomerID", value, XsdTypes.String); } }
        public CustomsV2 Customs { get { return XTypedServices.ToXTypedElement<CustomsV2>(this.GetElement("Customs"), null); } set { this.SetElement("Customs", value); } }
        public string EltronPrinterDPIType { get { return XTypedServices.ParseValue<string>(this.GetElement("EltronPrinterDPIType"), XsdTypes.String); } set { this.SetElement("EltronPrinterDPIType", value, XsdTypes.String); } }
        public StampAddress From { get { return XTypedServices.ToXTypedElement<StampAddress>(this.GetElement("From"), null); } set { this.SetElement("From", value); } }
        public string ImageType { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageType"), XsdTypes.String); } set { this.SetElement("ImageType", value, XsdTypes.String); } }
        public string IntegratorTxID { get { return XTypedServices.ParseValue<string>(this.GetElement("IntegratorTxID"), XsdTypes.String); } set { this.SetElement("IntegratorTxID", value, XsdTypes.String); } }
        public string OriginalPostageHash { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginalPostageHash"), XsdTypes.String); } set { this.SetElement("OriginalPostageHash", value, XsdTypes.String); } }
        public RateV11 Rate { get { return XTypedServices.ToXTypedElement<RateV11>(this.GetElement("Rate"), null); } set { this.SetElement("Rate", value); } }
        public StampAddress RedirectTo { get { return XTypedServices.ToXTypedElement<StampAddress>(this.GetElement("RedirectTo"), null); } set { this.SetElement("RedirectTo", value); } }
        public bool? ReturnImageData { get { return XTypedServices.ParseValue<bool?>(this.GetElement("ReturnImageData"), XsdTypes.Boolean); } set { this.SetElement("ReturnImageData", value, XsdTypes.Boolean); } }
        public bool? SampleOnly { get { return XTypedServices.ParseValue<bool?>(this.GetElement("SampleOnly"), XsdTypes.Boolean); } set { this.SetElement("SampleOnly", value, XsdTypes.Boolean); } }
        public StampAddress To { get { return XTypedServices.ToXTypedElement<StampAddress>(this.GetElement("To"), null); } set { this.SetElement("To", value); } }
        public string TrackingNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNumber"), XsdTypes.String); } set { this.SetElement("TrackingNumber", value, XsdTypes.String); } }
        public int? cost_code_id { get { return XTypedServices.ParseValue<int?>(this.GetElement("cost_code_id"), XsdTypes.Int); } set { this.SetElement("cost_code_id", value, XsdTypes.Int); } }
        public bool? deliveryNotification { get { return XTypedServices.ParseValue<bool?>(this.GetElement("deliveryNotification"), XsdTypes.Boolean); } set { this.SetElement("deliveryNotification", value, XsdTypes.Boolean); } }
        public int? horizontalOffset { get { return XTypedServices.ParseValue<int?>(this.GetElement("horizontalOffset"), XsdTypes.Int); } set { this.SetElement("horizontalOffset", value, XsdTypes.Int); } }
        public string memo { get { return XTypedServices.ParseValue<string>(this.GetElement("memo"), XsdTypes.String); } set { this.SetElement("memo", value, XsdTypes.String); } }
        public string nonDeliveryOption { get { return XTypedServices.ParseValue<string>(this.GetElement("nonDeliveryOption"), XsdTypes.String); } set { this.SetElement("nonDeliveryOption", value, XsdTypes.String); } }
        public int? printDensity { get { return XTypedServices.ParseValue<int?>(this.GetElement("printDensity"), XsdTypes.Int); } set { this.SetElement("printDensity", value, XsdTypes.Int); } }
        public bool? printInstructions { get { return XTypedServices.ParseValue<bool?>(this.GetElement("printInstructions"), XsdTypes.Boolean); } set { this.SetElement("printInstructions", value, XsdTypes.Boolean); } }
        public bool? printMemo { get { return XTypedServices.ParseValue<bool?>(this.GetElement("printMemo"), XsdTypes.Boolean); } set { this.SetElement("printMemo", value, XsdTypes.Boolean); } }
        public string recipient_email { get { return XTypedServices.ParseValue<string>(this.GetElement("recipient_email"), XsdTypes.String); } set { this.SetElement("recipient_email", value, XsdTypes.String); } }
        public bool? requestPostageHash { get { return XTypedServices.ParseValue<bool?>(this.GetElement("requestPostageHash"), XsdTypes.Boolean); } set { this.SetElement("requestPostageHash", value, XsdTypes.Boolean); } }
        public int? rotationDegrees { get { return XTypedServices.ParseValue<int?>(this.GetElement("rotationDegrees"), XsdTypes.Int); } set { this.SetElement("rotationDegrees", value, XsdTypes.Int); } }
        public bool? shipmentNotificationCC { get { return XTypedServices.ParseValue<bool?>(this.GetElement("shipmentNotificationCC"), XsdTypes.Boolean); } set { this.SetElement("shipmentNotificationCC", value, XsdTypes.Boolean); } }
        public bool? shipmentNotificationCCToMain { get { return XTypedServices.ParseValue<bool?>(this.GetElement("shipmentNotificationCCToMain"), XsdTypes.Boolean); } set { this.SetElement("shipmentNotificationCCToMain", value, XsdTypes.Boolean); } }
        public bool? shipmentNotificationCompanyInSubject { get { return XTypedServices.ParseValue<bool?>(this.GetElement("shipmentNotificationCompanyInSubject"), XsdTypes.Boolean); } set { this.SetElement("shipmentNotificationCompanyInSubject", value, XsdTypes.Boolean); } }
        public bool? shipmentNotificationFromCompany { get { return XTypedServices.ParseValue<bool?>(this.GetElement("shipmentNotificationFromCompany"), XsdTypes.Boolean); } set { this.SetElement("shipmentNotificationFromCompany", value, XsdTypes.Boolean); } }
        public int? verticalOffset { get { return XTypedServices.ParseValue<int?>(this.GetElement("verticalOffset"), XsdTypes.Int); } set { this.SetElement("verticalOffset", value, XsdTypes.Int); } }
    }

    public partial class CreateManifestRequestType : XTypedElement
    {
        public string ImageFormat { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageFormat"), XsdTypes.String); } set { this.SetElement("ImageFormat", value, XsdTypes.String); } }
        public System.Uri ImagePath { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("ImagePath"), XsdTypes.AnyUri); } set { this.SetElement("ImagePath", value, XsdTypes.AnyUri); } }
        public int ImageResolution { get { return XTypedServices.ParseValue<int>(this.GetElement("ImageResolution"), XsdTypes.Int); } set { this.SetElement("ImageResolution", value, XsdTypes.Int); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public UspsManifestRequestLocalType UspsManifestRequest { get { return XTypedServices.ToXTypedElement<UspsManifestRequestLocalType>(this.GetElement("UspsManifestRequest"), null); } set { this.SetElement("UspsManifestRequest", value); } }

        public partial class UspsManifestRequestLocalType : XTypedElement
        {
            public InductionAddressLocalType InductionAddress { get { return XTypedServices.ToXTypedElement<InductionAddressLocalType>(this.GetElement("InductionAddress"), null); } set { this.SetElement("InductionAddress", value); } }
            public TrackingNumbersLocalType TrackingNumbers { get { return XTypedServices.ToXTypedElement<TrackingNumbersLocalType>(this.GetElement("TrackingNumbers"), null); } set { this.SetElement("TrackingNumbers", value); } }

            public partial class InductionAddressLocalType : XTypedElement
            {
                public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                public string CompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyName"), XsdTypes.String); } set { this.SetElement("CompanyName", value, XsdTypes.String); } }
                public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
                public string Line1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line1"), XsdTypes.String); } set { this.SetElement("Line1", value, XsdTypes.String); } }
                public string Line2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line2"), XsdTypes.String); } set { this.SetElement("Line2", value, XsdTypes.String); } }
                public string Line3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line3"), XsdTypes.String); } set { this.SetElement("Line3", value, XsdTypes.String); } }
                public string PostalCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PostalCode"), XsdTypes.String); } set { this.SetElement("PostalCode", value, XsdTypes.String); } }
                public string StateProvince { get { return XTypedServices.ParseValue<string>(this.GetElement("StateProvince"), XsdTypes.String); } set { this.SetElement("StateProvince", value, XsdTypes.String); } }
            }

            public partial class TrackingNumbersLocalType : XTypedElement
            {
                public IList<string> TrackingNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "TrackingNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "TrackingNumber"); } }
            }
        }
    }

    public partial class CreateShipmentType : XTypedElement
    {
        public System.Uri ImagePath { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("ImagePath"), XsdTypes.AnyUri); } set { this.SetElement("ImagePath", value, XsdTypes.AnyUri); } }
        public int ImageResolution { get { return XTypedServices.ParseValue<int>(this.GetElement("ImageResolution"), XsdTypes.Int); } set { this.SetElement("ImageResolution", value, XsdTypes.Int); } }
        public PriceEPRequestType PriceRequest { get { return XTypedServices.ToXTypedElement<PriceEPRequestType>(this.GetElement("PriceRequest"), null); } set { this.SetElement("PriceRequest", value); } }
    }

    public partial class CustomsFormType : XTypedElement
    {
        public string CertificateNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("CertificateNumber"), XsdTypes.String); } set { this.SetElement("CertificateNumber", value, XsdTypes.String); } }
        public string ContentsType { get { return XTypedServices.ParseValue<string>(this.GetElement("ContentsType"), XsdTypes.String); } set { this.SetElement("ContentsType", value, XsdTypes.String); } }
        public IList<CustomsItemsLocalType> CustomsItems { get { return new XTypedList<CustomsItemsLocalType>(this, null, "CustomsItems"); } set { XTypedList<CustomsItemsLocalType>.Initialize(this, null, value, "CustomsItems"); } }
        public string ImportersContact { get { return XTypedServices.ParseValue<string>(this.GetElement("ImportersContact"), XsdTypes.String); } set { this.SetElement("ImportersContact", value, XsdTypes.String); } }
        public string ImportersCustomsReference { get { return XTypedServices.ParseValue<string>(this.GetElement("ImportersCustomsReference"), XsdTypes.String); } set { this.SetElement("ImportersCustomsReference", value, XsdTypes.String); } }
        public string ImportersCustomsReferenceType { get { return XTypedServices.ParseValue<string>(this.GetElement("ImportersCustomsReferenceType"), XsdTypes.String); } set { this.SetElement("ImportersCustomsReferenceType", value, XsdTypes.String); } }
        public string InsuredNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("InsuredNumber"), XsdTypes.String); } set { this.SetElement("InsuredNumber", value, XsdTypes.String); } }
        public string InvoiceNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("InvoiceNumber"), XsdTypes.String); } set { this.SetElement("InvoiceNumber", value, XsdTypes.String); } }
        public string LicenseNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("LicenseNumber"), XsdTypes.String); } set { this.SetElement("LicenseNumber", value, XsdTypes.String); } }
        public string PfcItn { get { return XTypedServices.ParseValue<string>(this.GetElement("PfcItn"), XsdTypes.String); } set { this.SetElement("PfcItn", value, XsdTypes.String); } }
        public string RestrictionComments { get { return XTypedServices.ParseValue<string>(this.GetElement("RestrictionComments"), XsdTypes.String); } set { this.SetElement("RestrictionComments", value, XsdTypes.String); } }
        public string RestrictionType { get { return XTypedServices.ParseValue<string>(this.GetElement("RestrictionType"), XsdTypes.String); } set { this.SetElement("RestrictionType", value, XsdTypes.String); } }
        public string SendersCustomsReference { get { return XTypedServices.ParseValue<string>(this.GetElement("SendersCustomsReference"), XsdTypes.String); } set { this.SetElement("SendersCustomsReference", value, XsdTypes.String); } }

        public partial class CustomsItemsLocalType : XTypedElement
        {
            public string Description { get { return XTypedServices.ParseValue<string>(this.GetElement("Description"), XsdTypes.String); } set { this.SetElement("Description", value, XsdTypes.String); } }
            public string HsTariffNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("HsTariffNumber"), XsdTypes.String); } set { this.SetElement("HsTariffNumber", value, XsdTypes.String); } }
            public string OriginCountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginCountryCode"), XsdTypes.String); } set { this.SetElement("OriginCountryCode", value, XsdTypes.String); } }
            public int Quantity { get { return XTypedServices.ParseValue<int>(this.GetElement("Quantity"), XsdTypes.Int); } set { this.SetElement("Quantity", value, XsdTypes.Int); } }
            public double Value { get { return XTypedServices.ParseValue<double>(this.GetElement("Value"), XsdTypes.Double); } set { this.SetElement("Value", value, XsdTypes.Double); } }
            public double Weight { get { return XTypedServices.ParseValue<double>(this.GetElement("Weight"), XsdTypes.Double); } set { this.SetElement("Weight", value, XsdTypes.Double); } }
            public string WeightUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("WeightUnit"), XsdTypes.String); } set { this.SetElement("WeightUnit", value, XsdTypes.String); } }
        }
    }

    public partial class CustomsV2 : XTypedElement
    {
        public string CertificateNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("CertificateNumber"), XsdTypes.String); } set { this.SetElement("CertificateNumber", value, XsdTypes.String); } }
        public string Comments { get { return XTypedServices.ParseValue<string>(this.GetElement("Comments"), XsdTypes.String); } set { this.SetElement("Comments", value, XsdTypes.String); } }
        public string ContentType { get { return XTypedServices.ParseValue<string>(this.GetElement("ContentType"), XsdTypes.String); } set { this.SetElement("ContentType", value, XsdTypes.String); } }
        public ArrayOfCustomsLine CustomsLines { get { return XTypedServices.ToXTypedElement<ArrayOfCustomsLine>(this.GetElement("CustomsLines"), null); } set { this.SetElement("CustomsLines", value); } }
        public string InvoiceNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("InvoiceNumber"), XsdTypes.String); } set { this.SetElement("InvoiceNumber", value, XsdTypes.String); } }
        public string LicenseNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("LicenseNumber"), XsdTypes.String); } set { this.SetElement("LicenseNumber", value, XsdTypes.String); } }
        public string OtherDescribe { get { return XTypedServices.ParseValue<string>(this.GetElement("OtherDescribe"), XsdTypes.String); } set { this.SetElement("OtherDescribe", value, XsdTypes.String); } }
    }

    public partial class DMPrintRequestType : XTypedElement
    {
        public IMCL_8x5x11_ListLocalType IMCL_8x5x11_List { get { return XTypedServices.ToXTypedElement<IMCL_8x5x11_ListLocalType>(this.GetElement("IMCL_8x5x11_List"), null); } set { this.SetElement("IMCL_8x5x11_List", value); } }
        public string LabelType { get { return XTypedServices.ParseValue<string>(this.GetElement("LabelType"), XsdTypes.String); } set { this.SetElement("LabelType", value, XsdTypes.String); } }
        public bool PageIsLandscape { get { return XTypedServices.ParseValue<bool>(this.GetElement("PageIsLandscape"), XsdTypes.Boolean); } set { this.SetElement("PageIsLandscape", value, XsdTypes.Boolean); } }
        public PalletBarcodesLocalType PalletBarcodes { get { return XTypedServices.ToXTypedElement<PalletBarcodesLocalType>(this.GetElement("PalletBarcodes"), null); } set { this.SetElement("PalletBarcodes", value); } }
        public PrintFieldsLocalType PrintFields { get { return XTypedServices.ToXTypedElement<PrintFieldsLocalType>(this.GetElement("PrintFields"), null); } set { this.SetElement("PrintFields", value); } }
        public int PrintedLabelsMaxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("PrintedLabelsMaxNumber"), XsdTypes.Int); } set { this.SetElement("PrintedLabelsMaxNumber", value, XsdTypes.Int); } }
        public PrinterSettingsLocalType PrinterSettings { get { return XTypedServices.ToXTypedElement<PrinterSettingsLocalType>(this.GetElement("PrinterSettings"), null); } set { this.SetElement("PrinterSettings", value); } }
        public SheetSpecificationsLocalType SheetSpecifications { get { return XTypedServices.ToXTypedElement<SheetSpecificationsLocalType>(this.GetElement("SheetSpecifications"), null); } set { this.SetElement("SheetSpecifications", value); } }
        public TagPrintOrderLocalType TagPrintOrder { get { return XTypedServices.ToXTypedElement<TagPrintOrderLocalType>(this.GetElement("TagPrintOrder"), null); } set { this.SetElement("TagPrintOrder", value); } }
        public TagSpecificationsLocalType TagSpecifications { get { return XTypedServices.ToXTypedElement<TagSpecificationsLocalType>(this.GetElement("TagSpecifications"), null); } set { this.SetElement("TagSpecifications", value); } }
        public TrayLabelListLocalType TrayLabelList { get { return XTypedServices.ToXTypedElement<TrayLabelListLocalType>(this.GetElement("TrayLabelList"), null); } set { this.SetElement("TrayLabelList", value); } }
        public TraySackBarcodesLocalType TraySackBarcodes { get { return XTypedServices.ToXTypedElement<TraySackBarcodesLocalType>(this.GetElement("TraySackBarcodes"), null); } set { this.SetElement("TraySackBarcodes", value); } }

        public partial class IMCL_8x5x11_ListLocalType : XTypedElement
        {
            public IList<IMCL_8x5x11LocalType> IMCL_8x5x11 { get { return new XTypedList<IMCL_8x5x11LocalType>(this, null, "IMCL_8x5x11"); } set { XTypedList<IMCL_8x5x11LocalType>.Initialize(this, null, value, "IMCL_8x5x11"); } }

            public partial class IMCL_8x5x11LocalType : XTypedElement
            {
                public string ContainerDestZip { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerDestZip"), XsdTypes.String); } set { this.SetElement("ContainerDestZip", value, XsdTypes.String); } }
                public string ContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerID"), XsdTypes.String); } set { this.SetElement("ContainerID", value, XsdTypes.String); } }
                public string ContainerIDRange { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerIDRange"), XsdTypes.String); } set { this.SetElement("ContainerIDRange", value, XsdTypes.String); } }
                public ContainersLocalType Containers { get { return XTypedServices.ToXTypedElement<ContainersLocalType>(this.GetElement("Containers"), null); } set { this.SetElement("Containers", value); } }
                public string ContentsLine { get { return XTypedServices.ParseValue<string>(this.GetElement("ContentsLine"), XsdTypes.String); } set { this.SetElement("ContentsLine", value, XsdTypes.String); } }
                public string CountOfTotal { get { return XTypedServices.ParseValue<string>(this.GetElement("CountOfTotal"), XsdTypes.String); } set { this.SetElement("CountOfTotal", value, XsdTypes.String); } }
                public string DestinationLine { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLine"), XsdTypes.String); } set { this.SetElement("DestinationLine", value, XsdTypes.String); } }
                public string DisplayContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("DisplayContainerID"), XsdTypes.String); } set { this.SetElement("DisplayContainerID", value, XsdTypes.String); } }
                public string EntryPointLine { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryPointLine"), XsdTypes.String); } set { this.SetElement("EntryPointLine", value, XsdTypes.String); } }
                public string ExtraneousLine { get { return XTypedServices.ParseValue<string>(this.GetElement("ExtraneousLine"), XsdTypes.String); } set { this.SetElement("ExtraneousLine", value, XsdTypes.String); } }
                public string GrossWeight { get { return XTypedServices.ParseValue<string>(this.GetElement("GrossWeight"), XsdTypes.String); } set { this.SetElement("GrossWeight", value, XsdTypes.String); } }
                public string IMCL_Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("IMCL_Barcode"), XsdTypes.String); } set { this.SetElement("IMCL_Barcode", value, XsdTypes.String); } }
                public string InHomeDateRange { get { return XTypedServices.ParseValue<string>(this.GetElement("InHomeDateRange"), XsdTypes.String); } set { this.SetElement("InHomeDateRange", value, XsdTypes.String); } }
                public string JobNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("JobNumber"), XsdTypes.String); } set { this.SetElement("JobNumber", value, XsdTypes.String); } }
                public string OriginMailerLine { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginMailerLine"), XsdTypes.String); } set { this.SetElement("OriginMailerLine", value, XsdTypes.String); } }
                public string Packages { get { return XTypedServices.ParseValue<string>(this.GetElement("Packages"), XsdTypes.String); } set { this.SetElement("Packages", value, XsdTypes.String); } }
                public string PalletNo { get { return XTypedServices.ParseValue<string>(this.GetElement("PalletNo"), XsdTypes.String); } set { this.SetElement("PalletNo", value, XsdTypes.String); } }
                public string Pieces { get { return XTypedServices.ParseValue<string>(this.GetElement("Pieces"), XsdTypes.String); } set { this.SetElement("Pieces", value, XsdTypes.String); } }

                public partial class ContainersLocalType : XTypedElement
                {
                    public IList<ContainerLocalType> Container { get { return new XTypedList<ContainerLocalType>(this, null, "Container"); } set { XTypedList<ContainerLocalType>.Initialize(this, null, value, "Container"); } }

                    public partial class ContainerLocalType : XTypedElement
                    {
                        public string ContainerCount { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerCount"), XsdTypes.String); } set { this.SetElement("ContainerCount", value, XsdTypes.String); } }
                        public string ContainerDesc { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerDesc"), XsdTypes.String); } set { this.SetElement("ContainerDesc", value, XsdTypes.String); } }
                    }
                }
            }
        }

        public partial class PalletBarcodesLocalType : XTypedElement
        {
            public double EightByEleven_IMCLBarcodeXDimMils { get { return XTypedServices.ParseValue<double>(this.GetElement("EightByEleven_IMCLBarcodeXDimMils"), XsdTypes.Double); } set { this.SetElement("EightByEleven_IMCLBarcodeXDimMils", value, XsdTypes.Double); } }
            public int PrinterResolution { get { return XTypedServices.ParseValue<int>(this.GetElement("PrinterResolution"), XsdTypes.Int); } set { this.SetElement("PrinterResolution", value, XsdTypes.Int); } }
        }

        public partial class PrintFieldsLocalType : XTypedElement
        {
        }

        public partial class PrinterSettingsLocalType : XTypedElement
        {
            public string PrinterName { get { return XTypedServices.ParseValue<string>(this.GetElement("PrinterName"), XsdTypes.String); } set { this.SetElement("PrinterName", value, XsdTypes.String); } }
        }

        public partial class SheetSpecificationsLocalType : XTypedElement
        {
            public int Height { get { return XTypedServices.ParseValue<int>(this.GetElement("Height"), XsdTypes.Int); } set { this.SetElement("Height", value, XsdTypes.Int); } }
            public bool IsLandscape { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsLandscape"), XsdTypes.Boolean); } set { this.SetElement("IsLandscape", value, XsdTypes.Boolean); } }
            public int Width { get { return XTypedServices.ParseValue<int>(this.GetElement("Width"), XsdTypes.Int); } set { this.SetElement("Width", value, XsdTypes.Int); } }
            public float XOffset { get { return XTypedServices.ParseValue<float>(this.GetElement("XOffset"), XsdTypes.Float); } set { this.SetElement("XOffset", value, XsdTypes.Float); } }
            public float YOffset { get { return XTypedServices.ParseValue<float>(this.GetElement("YOffset"), XsdTypes.Float); } set { this.SetElement("YOffset", value, XsdTypes.Float); } }
        }

        public partial class TagPrintOrderLocalType : XTypedElement
        {
            public GroupByLocalType GroupBy { get { return XTypedServices.ToXTypedElement<GroupByLocalType>(this.GetElement("GroupBy"), null); } set { this.SetElement("GroupBy", value); } }
            public bool LabelOrderOnCutSheetsEastWest { get { return XTypedServices.ParseValue<bool>(this.GetElement("LabelOrderOnCutSheetsEastWest"), XsdTypes.Boolean); } set { this.SetElement("LabelOrderOnCutSheetsEastWest", value, XsdTypes.Boolean); } }
            public string OrderPallets { get { return XTypedServices.ParseValue<string>(this.GetElement("OrderPallets"), XsdTypes.String); } set { this.SetElement("OrderPallets", value, XsdTypes.String); } }
            public string OrderTraysSacks { get { return XTypedServices.ParseValue<string>(this.GetElement("OrderTraysSacks"), XsdTypes.String); } set { this.SetElement("OrderTraysSacks", value, XsdTypes.String); } }

            public partial class GroupByLocalType : XTypedElement
            {
                public bool ByDestinationZip { get { return XTypedServices.ParseValue<bool>(this.GetElement("ByDestinationZip"), XsdTypes.Boolean); } set { this.SetElement("ByDestinationZip", value, XsdTypes.Boolean); } }
            }
        }

        public partial class TagSpecificationsLocalType : XTypedElement
        {
            public float GapX { get { return XTypedServices.ParseValue<float>(this.GetElement("GapX"), XsdTypes.Float); } set { this.SetElement("GapX", value, XsdTypes.Float); } }
            public float GapY { get { return XTypedServices.ParseValue<float>(this.GetElement("GapY"), XsdTypes.Float); } set { this.SetElement("GapY", value, XsdTypes.Float); } }
            public int SizeX { get { return XTypedServices.ParseValue<int>(this.GetElement("SizeX"), XsdTypes.Int); } set { this.SetElement("SizeX", value, XsdTypes.Int); } }
            public int SizeY { get { return XTypedServices.ParseValue<int>(this.GetElement("SizeY"), XsdTypes.Int); } set { this.SetElement("SizeY", value, XsdTypes.Int); } }
        }

        public partial class TrayLabelListLocalType : XTypedElement
        {
            public IList<DMTrayLabelType> TrayLabel { get { return new XTypedList<DMTrayLabelType>(this, null, "TrayLabel"); } set { XTypedList<DMTrayLabelType>.Initialize(this, null, value, "TrayLabel"); } }
        }

        public partial class TraySackBarcodesLocalType : XTypedElement
        {
            public double IMTLBarcodeXDimMils { get { return XTypedServices.ParseValue<double>(this.GetElement("IMTLBarcodeXDimMils"), XsdTypes.Double); } set { this.SetElement("IMTLBarcodeXDimMils", value, XsdTypes.Double); } }
            public int PrinterResolution { get { return XTypedServices.ParseValue<int>(this.GetElement("PrinterResolution"), XsdTypes.Int); } set { this.SetElement("PrinterResolution", value, XsdTypes.Int); } }
        }
    }

    public partial class DMPrintResponseType : XTypedElement
    {
        public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
        public string Result { get { return XTypedServices.ParseValue<string>(this.GetElement("Result"), XsdTypes.String); } set { this.SetElement("Result", value, XsdTypes.String); } }
    }

    public partial class DMTrayLabelType : XTypedElement
    {
        public string Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode"), XsdTypes.String); } set { this.SetElement("Barcode", value, XsdTypes.String); } }
        public string CINDescription { get { return XTypedServices.ParseValue<string>(this.GetElement("CINDescription"), XsdTypes.String); } set { this.SetElement("CINDescription", value, XsdTypes.String); } }
        public string ContainerGroupID { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerGroupID"), XsdTypes.String); } set { this.SetElement("ContainerGroupID", value, XsdTypes.String); } }
        public string ContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerID"), XsdTypes.String); } set { this.SetElement("ContainerID", value, XsdTypes.String); } }
        public string DisplayContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("DisplayContainerID"), XsdTypes.String); } set { this.SetElement("DisplayContainerID", value, XsdTypes.String); } }
        public string MailerNameCityState { get { return XTypedServices.ParseValue<string>(this.GetElement("MailerNameCityState"), XsdTypes.String); } set { this.SetElement("MailerNameCityState", value, XsdTypes.String); } }
        public string MailersAreaPostalTextExcluded { get { return XTypedServices.ParseValue<string>(this.GetElement("MailersAreaPostalTextExcluded"), XsdTypes.String); } set { this.SetElement("MailersAreaPostalTextExcluded", value, XsdTypes.String); } }
        public string ParentContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("ParentContainerID"), XsdTypes.String); } set { this.SetElement("ParentContainerID", value, XsdTypes.String); } }
        public string PostalDestinationName { get { return XTypedServices.ParseValue<string>(this.GetElement("PostalDestinationName"), XsdTypes.String); } set { this.SetElement("PostalDestinationName", value, XsdTypes.String); } }
        public string PrinterLine { get { return XTypedServices.ParseValue<string>(this.GetElement("PrinterLine"), XsdTypes.String); } set { this.SetElement("PrinterLine", value, XsdTypes.String); } }
        public string Route { get { return XTypedServices.ParseValue<string>(this.GetElement("Route"), XsdTypes.String); } set { this.SetElement("Route", value, XsdTypes.String); } }
        public string ZIP { get { return XTypedServices.ParseValue<string>(this.GetElement("ZIP"), XsdTypes.String); } set { this.SetElement("ZIP", value, XsdTypes.String); } }
    }

    public partial class DestinationType : XTypedElement
    {
        public string LocaleKey { get { return XTypedServices.ParseValue<string>(this.GetElement("LocaleKey"), XsdTypes.String); } set { this.SetElement("LocaleKey", value, XsdTypes.String); } }
        public int Skids { get { return XTypedServices.ParseValue<int>(this.GetElement("Skids"), XsdTypes.Int); } set { this.SetElement("Skids", value, XsdTypes.Int); } }
        public int WeightLbs { get { return XTypedServices.ParseValue<int>(this.GetElement("WeightLbs"), XsdTypes.Int); } set { this.SetElement("WeightLbs", value, XsdTypes.Int); } }
    }

    public partial class DimensionsType : XTypedElement
    {
        public decimal Height { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Height"), XsdTypes.Decimal); } set { this.SetElement("Height", value, XsdTypes.Decimal); } }
        public decimal Length { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Length"), XsdTypes.Decimal); } set { this.SetElement("Length", value, XsdTypes.Decimal); } }
        public decimal Width { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Width"), XsdTypes.Decimal); } set { this.SetElement("Width", value, XsdTypes.Decimal); } }
    }

    public partial class EntryItemPackageType : XTypedElement
    {
        public int ItemIndex { get { return XTypedServices.ParseValue<int>(this.GetElement("ItemIndex"), XsdTypes.Int); } set { this.SetElement("ItemIndex", value, XsdTypes.Int); } }
        public IList<string> NumberOfPieces { get { return new XSimpleList<string>(this, XsdTypes.String, "NumberOfPieces"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "NumberOfPieces"); } }
        public IList<string> TotalPostage { get { return new XSimpleList<string>(this, XsdTypes.String, "TotalPostage"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "TotalPostage"); } }
    }

    public partial class EstimateType : XTypedElement
    {
        public bool Commit { get { return XTypedServices.ParseValue<bool>(this.GetElement("Commit"), XsdTypes.Boolean); } set { this.SetElement("Commit", value, XsdTypes.Boolean); } }
        public string OriginZip { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginZip"), XsdTypes.String); } set { this.SetElement("OriginZip", value, XsdTypes.String); } }
        public ShipmentsLocalType Shipments { get { return XTypedServices.ToXTypedElement<ShipmentsLocalType>(this.GetElement("Shipments"), null); } set { this.SetElement("Shipments", value); } }

        public partial class ShipmentsLocalType : XTypedElement
        {
            public IList<DestinationType> Destination { get { return new XTypedList<DestinationType>(this, null, "Destination"); } set { XTypedList<DestinationType>.Initialize(this, null, value, "Destination"); } }
        }
    }

    public partial class ExceptionInfo : XTypedElement
    {
        public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
        public string InnerException { get { return XTypedServices.ParseValue<string>(this.GetElement("InnerException"), XsdTypes.String); } set { this.SetElement("InnerException", value, XsdTypes.String); } }
        public string Location { get { return XTypedServices.ParseValue<string>(this.GetElement("Location"), XsdTypes.String); } set { this.SetElement("Location", value, XsdTypes.String); } }
        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
    }

    public partial class ExceptionList : XTypedElement
    {
        public IList<ExceptionInfo> Exception { get { return new XTypedList<ExceptionInfo>(this, null, "Exception"); } set { XTypedList<ExceptionInfo>.Initialize(this, null, value, "Exception"); } }
    }

    public partial class FeeEPType : XTypedElement
    {
        public double Amount { get { return XTypedServices.ParseValue<double>(this.GetElement("Amount"), XsdTypes.Double); } set { this.SetElement("Amount", value, XsdTypes.Double); } }
        public bool Charged { get { return XTypedServices.ParseValue<bool>(this.GetElement("Charged"), XsdTypes.Boolean); } set { this.SetElement("Charged", value, XsdTypes.Boolean); } }
        public bool Refunded { get { return XTypedServices.ParseValue<bool>(this.GetElement("Refunded"), XsdTypes.Boolean); } set { this.SetElement("Refunded", value, XsdTypes.Boolean); } }
        public string Type { get { return XTypedServices.ParseValue<string>(this.GetElement("Type"), XsdTypes.String); } set { this.SetElement("Type", value, XsdTypes.String); } }
    }

    public partial class FeeType : XTypedElement
    {
        public double Fee { get { return XTypedServices.ParseValue<double>(this.GetElement("Fee"), XsdTypes.Double); } set { this.SetElement("Fee", value, XsdTypes.Double); } }
        public string Name { get { return XTypedServices.ParseValue<string>(this.GetElement("Name"), XsdTypes.String); } set { this.SetElement("Name", value, XsdTypes.String); } }
    }

    public partial class FieldErrorType : XTypedElement
    {
        public string Field { get { return XTypedServices.ParseValue<string>(this.GetElement("Field"), XsdTypes.String); } set { this.SetElement("Field", value, XsdTypes.String); } }
        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
    }

    public partial class FromAddressType : XTypedElement
    {
        public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
        public string CompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyName"), XsdTypes.String); } set { this.SetElement("CompanyName", value, XsdTypes.String); } }
        public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
        public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
        public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
        public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
        public string Line1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line1"), XsdTypes.String); } set { this.SetElement("Line1", value, XsdTypes.String); } }
        public string Line2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line2"), XsdTypes.String); } set { this.SetElement("Line2", value, XsdTypes.String); } }
        public string Line3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line3"), XsdTypes.String); } set { this.SetElement("Line3", value, XsdTypes.String); } }
        public string MiddleName { get { return XTypedServices.ParseValue<string>(this.GetElement("MiddleName"), XsdTypes.String); } set { this.SetElement("MiddleName", value, XsdTypes.String); } }
        public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
        public string PostalCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PostalCode"), XsdTypes.String); } set { this.SetElement("PostalCode", value, XsdTypes.String); } }
        public string Sms { get { return XTypedServices.ParseValue<string>(this.GetElement("Sms"), XsdTypes.String); } set { this.SetElement("Sms", value, XsdTypes.String); } }
        public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
    }

    public partial class GSSCommonResultType : XTypedElement
    {
        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
        public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
    }

    public partial class GSSFrozenDispatchPackageType : XTypedElement
    {
        public string OriginatingMailerName { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginatingMailerName"), XsdTypes.String); } set { this.SetElement("OriginatingMailerName", value, XsdTypes.String); } }
        public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
        public string ReceipentName { get { return XTypedServices.ParseValue<string>(this.GetElement("ReceipentName"), XsdTypes.String); } set { this.SetElement("ReceipentName", value, XsdTypes.String); } }
        public string USPSPackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("USPSPackageID"), XsdTypes.String); } set { this.SetElement("USPSPackageID", value, XsdTypes.String); } }
    }

    public partial class GSSFrozenDispatchType : XTypedElement
    {
        public string CreationDateTime { get { return XTypedServices.ParseValue<string>(this.GetElement("CreationDateTime"), XsdTypes.String); } set { this.SetElement("CreationDateTime", value, XsdTypes.String); } }
        public string DestinationLocation { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLocation"), XsdTypes.String); } set { this.SetElement("DestinationLocation", value, XsdTypes.String); } }
        public string FrozenDispGUID { get { return XTypedServices.ParseValue<string>(this.GetElement("FrozenDispGUID"), XsdTypes.String); } set { this.SetElement("FrozenDispGUID", value, XsdTypes.String); } }
        public string FrozenDispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("FrozenDispatchID"), XsdTypes.String); } set { this.SetElement("FrozenDispatchID", value, XsdTypes.String); } }
        public string OriginationLocation { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginationLocation"), XsdTypes.String); } set { this.SetElement("OriginationLocation", value, XsdTypes.String); } }
        public string PackageCount { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageCount"), XsdTypes.String); } set { this.SetElement("PackageCount", value, XsdTypes.String); } }
    }

    public partial class GSSTrackingEventType : XTypedElement
    {
        public string Description { get { return XTypedServices.ParseValue<string>(this.GetElement("Description"), XsdTypes.String); } set { this.SetElement("Description", value, XsdTypes.String); } }
        public string DetailInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DetailInfo"), XsdTypes.String); } set { this.SetElement("DetailInfo", value, XsdTypes.String); } }
        public string EventDate { get { return XTypedServices.ParseValue<string>(this.GetElement("EventDate"), XsdTypes.String); } set { this.SetElement("EventDate", value, XsdTypes.String); } }
        public string EventPostalCode { get { return XTypedServices.ParseValue<string>(this.GetElement("EventPostalCode"), XsdTypes.String); } set { this.SetElement("EventPostalCode", value, XsdTypes.String); } }
        public string Location { get { return XTypedServices.ParseValue<string>(this.GetElement("Location"), XsdTypes.String); } set { this.SetElement("Location", value, XsdTypes.String); } }
        public string TimeZone { get { return XTypedServices.ParseValue<string>(this.GetElement("TimeZone"), XsdTypes.String); } set { this.SetElement("TimeZone", value, XsdTypes.String); } }
        public string TrackingCode { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingCode"), XsdTypes.String); } set { this.SetElement("TrackingCode", value, XsdTypes.String); } }
    }

    public partial class GSSXElementResponseType : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3541MType : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3541Type : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public Page1LocalType Page1 { get { return XTypedServices.ToXTypedElement<Page1LocalType>(this.GetElement("Page1"), null); } set { this.SetElement("Page1", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }

        public partial class Page1LocalType : XTypedElement
        {
            public bool MailingApplicablePartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedA", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedBE { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedBE"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedBE", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedF { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedF"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedF", value, XsdTypes.Boolean); } }
        }
    }

    public partial class GenerateStatementRequest3541Type_201504 : GenerateStatementRequest3541_2013Type
    {
    }

    public partial class GenerateStatementRequest3541Type_202201 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public Page1LocalType Page1 { get { return XTypedServices.ToXTypedElement<Page1LocalType>(this.GetElement("Page1"), null); } set { this.SetElement("Page1", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }

        public partial class Page1LocalType : XTypedElement
        {
            public bool MailingApplicablePartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedA", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedBE { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedBE"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedBE", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedF { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedF"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedF", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedP { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedP"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedP", value, XsdTypes.Boolean); } }
            public string StampJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampJobID"), XsdTypes.String); } set { this.SetElement("StampJobID", value, XsdTypes.String); } }
            public string StampMailingGroupID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampMailingGroupID"), XsdTypes.String); } set { this.SetElement("StampMailingGroupID", value, XsdTypes.String); } }
            public string StampPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampPSID"), XsdTypes.String); } set { this.SetElement("StampPSID", value, XsdTypes.String); } }
            public string StampSite { get { return XTypedServices.ParseValue<string>(this.GetElement("StampSite"), XsdTypes.String); } set { this.SetElement("StampSite", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3541Type_202207 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public Page1LocalType Page1 { get { return XTypedServices.ToXTypedElement<Page1LocalType>(this.GetElement("Page1"), null); } set { this.SetElement("Page1", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }

        public partial class Page1LocalType : XTypedElement
        {
            public bool MailingApplicablePartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedA", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedBE { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedBE"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedBE", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedF { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedF"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedF", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedP { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedP"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedP", value, XsdTypes.Boolean); } }
            public string StampJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampJobID"), XsdTypes.String); } set { this.SetElement("StampJobID", value, XsdTypes.String); } }
            public string StampMailingGroupID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampMailingGroupID"), XsdTypes.String); } set { this.SetElement("StampMailingGroupID", value, XsdTypes.String); } }
            public string StampPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampPSID"), XsdTypes.String); } set { this.SetElement("StampPSID", value, XsdTypes.String); } }
            public string StampSite { get { return XTypedServices.ParseValue<string>(this.GetElement("StampSite"), XsdTypes.String); } set { this.SetElement("StampSite", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3541_2013Type : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public Page1LocalType Page1 { get { return XTypedServices.ToXTypedElement<Page1LocalType>(this.GetElement("Page1"), null); } set { this.SetElement("Page1", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }

        public partial class Page1LocalType : XTypedElement
        {
            public bool MailingApplicablePartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedA", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedBE { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedBE"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedBE", value, XsdTypes.Boolean); } }
            public bool MailingApplicablePartsCompletedF { get { return XTypedServices.ParseValue<bool>(this.GetElement("MailingApplicablePartsCompletedF"), XsdTypes.Boolean); } set { this.SetElement("MailingApplicablePartsCompletedF", value, XsdTypes.Boolean); } }
            public string StampJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampJobID"), XsdTypes.String); } set { this.SetElement("StampJobID", value, XsdTypes.String); } }
            public string StampMailingGroupID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampMailingGroupID"), XsdTypes.String); } set { this.SetElement("StampMailingGroupID", value, XsdTypes.String); } }
            public string StampPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampPSID"), XsdTypes.String); } set { this.SetElement("StampPSID", value, XsdTypes.String); } }
            public string StampSite { get { return XTypedServices.ParseValue<string>(this.GetElement("StampSite"), XsdTypes.String); } set { this.SetElement("StampSite", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3600EZType : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3600FCMType_201504 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
        public Page1DataLocalType Page1Data { get { return XTypedServices.ToXTypedElement<Page1DataLocalType>(this.GetElement("Page1Data"), null); } set { this.SetElement("Page1Data", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public PostageStatementAttachmentType.SpoilageLocalType Spoilage { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageLocalType>(this.GetElement("Spoilage"), null); } set { this.SetElement("Spoilage", value); } }
            public PostageStatementAttachmentType.SpoilageDetailLocalType SpoilageDetail { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageDetailLocalType>(this.GetElement("SpoilageDetail"), null); } set { this.SetElement("SpoilageDetail", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }

        public partial class Page1DataLocalType : XTypedElement
        {
            public string CustomBarcodeData2DMatrix { get { return XTypedServices.ParseValue<string>(this.GetElement("CustomBarcodeData2DMatrix"), XsdTypes.String); } set { this.SetElement("CustomBarcodeData2DMatrix", value, XsdTypes.String); } }
            public string IncentiveClaimed { get { return XTypedServices.ParseValue<string>(this.GetElement("IncentiveClaimed"), XsdTypes.String); } set { this.SetElement("IncentiveClaimed", value, XsdTypes.String); } }
            public bool SectionIsPopulatedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedA"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedA", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedB"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedB", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedC"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedC", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedD"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedD", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedE { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedE"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedE", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedS"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedS", value, XsdTypes.Boolean); } }
            public string StampJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampJobID"), XsdTypes.String); } set { this.SetElement("StampJobID", value, XsdTypes.String); } }
            public string StampMailingGroupID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampMailingGroupID"), XsdTypes.String); } set { this.SetElement("StampMailingGroupID", value, XsdTypes.String); } }
            public string StampPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampPSID"), XsdTypes.String); } set { this.SetElement("StampPSID", value, XsdTypes.String); } }
            public string StampSite { get { return XTypedServices.ParseValue<string>(this.GetElement("StampSite"), XsdTypes.String); } set { this.SetElement("StampSite", value, XsdTypes.String); } }
            public string TypeOfFee { get { return XTypedServices.ParseValue<string>(this.GetElement("TypeOfFee"), XsdTypes.String); } set { this.SetElement("TypeOfFee", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3600FCM_201301_Type : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
        public Page1DataLocalType Page1Data { get { return XTypedServices.ToXTypedElement<Page1DataLocalType>(this.GetElement("Page1Data"), null); } set { this.SetElement("Page1Data", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public PostageStatementAttachmentType.SpoilageLocalType Spoilage { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageLocalType>(this.GetElement("Spoilage"), null); } set { this.SetElement("Spoilage", value); } }
            public PostageStatementAttachmentType.SpoilageDetailLocalType SpoilageDetail { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageDetailLocalType>(this.GetElement("SpoilageDetail"), null); } set { this.SetElement("SpoilageDetail", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }

        public partial class Page1DataLocalType : XTypedElement
        {
            public string CustomBarcodeData2DMatrix { get { return XTypedServices.ParseValue<string>(this.GetElement("CustomBarcodeData2DMatrix"), XsdTypes.String); } set { this.SetElement("CustomBarcodeData2DMatrix", value, XsdTypes.String); } }
            public bool SectionIsPopulatedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedA"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedA", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedB"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedB", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedC"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedC", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedD"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedD", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedE { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedE"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedE", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedF { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedF"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedF", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedS"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedS", value, XsdTypes.Boolean); } }
            public string StampJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampJobID"), XsdTypes.String); } set { this.SetElement("StampJobID", value, XsdTypes.String); } }
            public string StampMailingGroupID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampMailingGroupID"), XsdTypes.String); } set { this.SetElement("StampMailingGroupID", value, XsdTypes.String); } }
            public string StampPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampPSID"), XsdTypes.String); } set { this.SetElement("StampPSID", value, XsdTypes.String); } }
            public string StampSite { get { return XTypedServices.ParseValue<string>(this.GetElement("StampSite"), XsdTypes.String); } set { this.SetElement("StampSite", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3600FCM_201401_Type : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
        public Page1DataLocalType Page1Data { get { return XTypedServices.ToXTypedElement<Page1DataLocalType>(this.GetElement("Page1Data"), null); } set { this.SetElement("Page1Data", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public PostageStatementAttachmentType.SpoilageLocalType Spoilage { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageLocalType>(this.GetElement("Spoilage"), null); } set { this.SetElement("Spoilage", value); } }
            public PostageStatementAttachmentType.SpoilageDetailLocalType SpoilageDetail { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageDetailLocalType>(this.GetElement("SpoilageDetail"), null); } set { this.SetElement("SpoilageDetail", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }

        public partial class Page1DataLocalType : XTypedElement
        {
            public string CustomBarcodeData2DMatrix { get { return XTypedServices.ParseValue<string>(this.GetElement("CustomBarcodeData2DMatrix"), XsdTypes.String); } set { this.SetElement("CustomBarcodeData2DMatrix", value, XsdTypes.String); } }
            public bool SectionIsPopulatedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedA"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedA", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedB"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedB", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedC"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedC", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedD"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedD", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedE { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedE"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedE", value, XsdTypes.Boolean); } }
            public bool SectionIsPopulatedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("SectionIsPopulatedS"), XsdTypes.Boolean); } set { this.SetElement("SectionIsPopulatedS", value, XsdTypes.Boolean); } }
            public string StampJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampJobID"), XsdTypes.String); } set { this.SetElement("StampJobID", value, XsdTypes.String); } }
            public string StampMailingGroupID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampMailingGroupID"), XsdTypes.String); } set { this.SetElement("StampMailingGroupID", value, XsdTypes.String); } }
            public string StampPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampPSID"), XsdTypes.String); } set { this.SetElement("StampPSID", value, XsdTypes.String); } }
            public string StampSite { get { return XTypedServices.ParseValue<string>(this.GetElement("StampSite"), XsdTypes.String); } set { this.SetElement("StampSite", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3600RpmType_2012 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3600RpmType_201301 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3600RpmType_201307 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3600RpmType_201401 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3600RpmType_201409 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PSForm3600RpmLocalType PSForm3600Rpm { get { return XTypedServices.ToXTypedElement<PSForm3600RpmLocalType>(this.GetElement("PSForm3600Rpm"), null); } set { this.SetElement("PSForm3600Rpm", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class HeaderInfoLocalType : XTypedElement
            {
                public string BeforeControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeControlNo"), XsdTypes.String); } set { this.SetElement("BeforeControlNo", value, XsdTypes.String); } }
                public string BeforeDate { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeDate"), XsdTypes.String); } set { this.SetElement("BeforeDate", value, XsdTypes.String); } }
                public string ControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("ControlNo"), XsdTypes.String); } set { this.SetElement("ControlNo", value, XsdTypes.String); } }
                public string EntryPoint { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryPoint"), XsdTypes.String); } set { this.SetElement("EntryPoint", value, XsdTypes.String); } }
                public string HeaderMailingDate { get { return XTypedServices.ParseValue<string>(this.GetElement("HeaderMailingDate"), XsdTypes.String); } set { this.SetElement("HeaderMailingDate", value, XsdTypes.String); } }
                public string ReceiptNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("ReceiptNumber"), XsdTypes.String); } set { this.SetElement("ReceiptNumber", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PartLocalType> Part { get { return new XTypedList<PartLocalType>(this, null, "Part"); } set { XTypedList<PartLocalType>.Initialize(this, null, value, "Part"); } }

                public partial class PartLocalType : XTypedElement
                {
                    public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                    public ExtraServicesLocalType ExtraServices { get { return XTypedServices.ToXTypedElement<ExtraServicesLocalType>(this.GetElement("ExtraServices"), null); } set { this.SetElement("ExtraServices", value); } }
                    public PartTotalLocalType PartTotal { get { return XTypedServices.ToXTypedElement<PartTotalLocalType>(this.GetElement("PartTotal"), null); } set { this.SetElement("PartTotal", value); } }
                    public SubTotalLocalType SubTotal { get { return XTypedServices.ToXTypedElement<SubTotalLocalType>(this.GetElement("SubTotal"), null); } set { this.SetElement("SubTotal", value); } }
                    public Table1LocalType Table1 { get { return XTypedServices.ToXTypedElement<Table1LocalType>(this.GetElement("Table1"), null); } set { this.SetElement("Table1", value); } }
                    public Table10LocalType Table10 { get { return XTypedServices.ToXTypedElement<Table10LocalType>(this.GetElement("Table10"), null); } set { this.SetElement("Table10", value); } }
                    public Table11LocalType Table11 { get { return XTypedServices.ToXTypedElement<Table11LocalType>(this.GetElement("Table11"), null); } set { this.SetElement("Table11", value); } }
                    public Table2LocalType Table2 { get { return XTypedServices.ToXTypedElement<Table2LocalType>(this.GetElement("Table2"), null); } set { this.SetElement("Table2", value); } }
                    public Table3LocalType Table3 { get { return XTypedServices.ToXTypedElement<Table3LocalType>(this.GetElement("Table3"), null); } set { this.SetElement("Table3", value); } }
                    public Table4LocalType Table4 { get { return XTypedServices.ToXTypedElement<Table4LocalType>(this.GetElement("Table4"), null); } set { this.SetElement("Table4", value); } }
                    public Table5LocalType Table5 { get { return XTypedServices.ToXTypedElement<Table5LocalType>(this.GetElement("Table5"), null); } set { this.SetElement("Table5", value); } }
                    public Table6LocalType Table6 { get { return XTypedServices.ToXTypedElement<Table6LocalType>(this.GetElement("Table6"), null); } set { this.SetElement("Table6", value); } }
                    public Table7LocalType Table7 { get { return XTypedServices.ToXTypedElement<Table7LocalType>(this.GetElement("Table7"), null); } set { this.SetElement("Table7", value); } }
                    public Table8LocalType Table8 { get { return XTypedServices.ToXTypedElement<Table8LocalType>(this.GetElement("Table8"), null); } set { this.SetElement("Table8", value); } }
                    public Table9LocalType Table9 { get { return XTypedServices.ToXTypedElement<Table9LocalType>(this.GetElement("Table9"), null); } set { this.SetElement("Table9", value); } }

                    public partial class ExtraServicesLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PartTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class SubTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                        public string Total2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total2"), XsdTypes.String); } set { this.SetElement("Total2", value, XsdTypes.String); } }
                        public string Total3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total3"), XsdTypes.String); } set { this.SetElement("Total3", value, XsdTypes.String); } }
                    }

                    public partial class Table10LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table11LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table1LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table2LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table3LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table4LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table5LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table6LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table7LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table8LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table9LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }
                }
            }
        }

        public partial class PSForm3600RpmLocalType : XTypedElement
        {
            public bool A { get { return XTypedServices.ParseValue<bool>(this.GetElement("A"), XsdTypes.Boolean); } set { this.SetElement("A", value, XsdTypes.Boolean); } }
            public bool B { get { return XTypedServices.ParseValue<bool>(this.GetElement("B"), XsdTypes.Boolean); } set { this.SetElement("B", value, XsdTypes.Boolean); } }
            public bool C { get { return XTypedServices.ParseValue<bool>(this.GetElement("C"), XsdTypes.Boolean); } set { this.SetElement("C", value, XsdTypes.Boolean); } }
            public bool D { get { return XTypedServices.ParseValue<bool>(this.GetElement("D"), XsdTypes.Boolean); } set { this.SetElement("D", value, XsdTypes.Boolean); } }
            public bool E { get { return XTypedServices.ParseValue<bool>(this.GetElement("E"), XsdTypes.Boolean); } set { this.SetElement("E", value, XsdTypes.Boolean); } }
            public bool F { get { return XTypedServices.ParseValue<bool>(this.GetElement("F"), XsdTypes.Boolean); } set { this.SetElement("F", value, XsdTypes.Boolean); } }
            public bool S { get { return XTypedServices.ParseValue<bool>(this.GetElement("S"), XsdTypes.Boolean); } set { this.SetElement("S", value, XsdTypes.Boolean); } }
        }
    }

    public partial class GenerateStatementRequest3600RpmType_201504 : GenerateStatementRequest3600RpmType_201409
    {
    }

    public partial class GenerateStatementRequest3600RpmType_202307 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PSForm3600RpmLocalType PSForm3600Rpm { get { return XTypedServices.ToXTypedElement<PSForm3600RpmLocalType>(this.GetElement("PSForm3600Rpm"), null); } set { this.SetElement("PSForm3600Rpm", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class HeaderInfoLocalType : XTypedElement
            {
                public string BeforeControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeControlNo"), XsdTypes.String); } set { this.SetElement("BeforeControlNo", value, XsdTypes.String); } }
                public string BeforeDate { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeDate"), XsdTypes.String); } set { this.SetElement("BeforeDate", value, XsdTypes.String); } }
                public string ControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("ControlNo"), XsdTypes.String); } set { this.SetElement("ControlNo", value, XsdTypes.String); } }
                public string EntryPoint { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryPoint"), XsdTypes.String); } set { this.SetElement("EntryPoint", value, XsdTypes.String); } }
                public string HeaderMailingDate { get { return XTypedServices.ParseValue<string>(this.GetElement("HeaderMailingDate"), XsdTypes.String); } set { this.SetElement("HeaderMailingDate", value, XsdTypes.String); } }
                public string ReceiptNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("ReceiptNumber"), XsdTypes.String); } set { this.SetElement("ReceiptNumber", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PartLocalType> Part { get { return new XTypedList<PartLocalType>(this, null, "Part"); } set { XTypedList<PartLocalType>.Initialize(this, null, value, "Part"); } }

                public partial class PartLocalType : XTypedElement
                {
                    public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                    public ExtraServicesLocalType ExtraServices { get { return XTypedServices.ToXTypedElement<ExtraServicesLocalType>(this.GetElement("ExtraServices"), null); } set { this.SetElement("ExtraServices", value); } }
                    public PartTotalLocalType PartTotal { get { return XTypedServices.ToXTypedElement<PartTotalLocalType>(this.GetElement("PartTotal"), null); } set { this.SetElement("PartTotal", value); } }
                    public SubTotalLocalType SubTotal { get { return XTypedServices.ToXTypedElement<SubTotalLocalType>(this.GetElement("SubTotal"), null); } set { this.SetElement("SubTotal", value); } }
                    public Table1LocalType Table1 { get { return XTypedServices.ToXTypedElement<Table1LocalType>(this.GetElement("Table1"), null); } set { this.SetElement("Table1", value); } }
                    public Table10LocalType Table10 { get { return XTypedServices.ToXTypedElement<Table10LocalType>(this.GetElement("Table10"), null); } set { this.SetElement("Table10", value); } }
                    public Table11LocalType Table11 { get { return XTypedServices.ToXTypedElement<Table11LocalType>(this.GetElement("Table11"), null); } set { this.SetElement("Table11", value); } }
                    public Table2LocalType Table2 { get { return XTypedServices.ToXTypedElement<Table2LocalType>(this.GetElement("Table2"), null); } set { this.SetElement("Table2", value); } }
                    public Table3LocalType Table3 { get { return XTypedServices.ToXTypedElement<Table3LocalType>(this.GetElement("Table3"), null); } set { this.SetElement("Table3", value); } }
                    public Table4LocalType Table4 { get { return XTypedServices.ToXTypedElement<Table4LocalType>(this.GetElement("Table4"), null); } set { this.SetElement("Table4", value); } }
                    public Table5LocalType Table5 { get { return XTypedServices.ToXTypedElement<Table5LocalType>(this.GetElement("Table5"), null); } set { this.SetElement("Table5", value); } }
                    public Table6LocalType Table6 { get { return XTypedServices.ToXTypedElement<Table6LocalType>(this.GetElement("Table6"), null); } set { this.SetElement("Table6", value); } }
                    public Table7LocalType Table7 { get { return XTypedServices.ToXTypedElement<Table7LocalType>(this.GetElement("Table7"), null); } set { this.SetElement("Table7", value); } }
                    public Table8LocalType Table8 { get { return XTypedServices.ToXTypedElement<Table8LocalType>(this.GetElement("Table8"), null); } set { this.SetElement("Table8", value); } }
                    public Table9LocalType Table9 { get { return XTypedServices.ToXTypedElement<Table9LocalType>(this.GetElement("Table9"), null); } set { this.SetElement("Table9", value); } }

                    public partial class ExtraServicesLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PartTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class SubTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                        public string Total2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total2"), XsdTypes.String); } set { this.SetElement("Total2", value, XsdTypes.String); } }
                        public string Total3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total3"), XsdTypes.String); } set { this.SetElement("Total3", value, XsdTypes.String); } }
                    }

                    public partial class Table10LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table11LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table1LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table2LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table3LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table4LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table5LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table6LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table7LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table8LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class Table9LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }
                }
            }
        }

        public partial class PSForm3600RpmLocalType : XTypedElement
        {
            public bool A { get { return XTypedServices.ParseValue<bool>(this.GetElement("A"), XsdTypes.Boolean); } set { this.SetElement("A", value, XsdTypes.Boolean); } }
            public bool C { get { return XTypedServices.ParseValue<bool>(this.GetElement("C"), XsdTypes.Boolean); } set { this.SetElement("C", value, XsdTypes.Boolean); } }
            public bool D { get { return XTypedServices.ParseValue<bool>(this.GetElement("D"), XsdTypes.Boolean); } set { this.SetElement("D", value, XsdTypes.Boolean); } }
            public bool E { get { return XTypedServices.ParseValue<bool>(this.GetElement("E"), XsdTypes.Boolean); } set { this.SetElement("E", value, XsdTypes.Boolean); } }
            public bool F { get { return XTypedServices.ParseValue<bool>(this.GetElement("F"), XsdTypes.Boolean); } set { this.SetElement("F", value, XsdTypes.Boolean); } }
            public string IncentiveClaimed { get { return XTypedServices.ParseValue<string>(this.GetElement("IncentiveClaimed"), XsdTypes.String); } set { this.SetElement("IncentiveClaimed", value, XsdTypes.String); } }
            public bool S { get { return XTypedServices.ParseValue<bool>(this.GetElement("S"), XsdTypes.Boolean); } set { this.SetElement("S", value, XsdTypes.Boolean); } }
            public string TypeOfFee { get { return XTypedServices.ParseValue<string>(this.GetElement("TypeOfFee"), XsdTypes.String); } set { this.SetElement("TypeOfFee", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3602CType_2012 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602CType_201301 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602CType_201307 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602EZType : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602NType_2012 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602NType_201301 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602NType_201307 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602NType_201401 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602NType_201409 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PSForm3602N1LocalType PSForm3602N1 { get { return XTypedServices.ToXTypedElement<PSForm3602N1LocalType>(this.GetElement("PSForm3602N1"), null); } set { this.SetElement("PSForm3602N1", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public PostageStatementAttachmentType.SpoilageLocalType Spoilage { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageLocalType>(this.GetElement("Spoilage"), null); } set { this.SetElement("Spoilage", value); } }
            public PostageStatementAttachmentType.SpoilageDetailLocalType SpoilageDetail { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageDetailLocalType>(this.GetElement("SpoilageDetail"), null); } set { this.SetElement("SpoilageDetail", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class HeaderInfoLocalType : XTypedElement
            {
                public string BeforeControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeControlNo"), XsdTypes.String); } set { this.SetElement("BeforeControlNo", value, XsdTypes.String); } }
                public string BeforeDate { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeDate"), XsdTypes.String); } set { this.SetElement("BeforeDate", value, XsdTypes.String); } }
                public string ControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("ControlNo"), XsdTypes.String); } set { this.SetElement("ControlNo", value, XsdTypes.String); } }
                public string HeaderMailingDate { get { return XTypedServices.ParseValue<string>(this.GetElement("HeaderMailingDate"), XsdTypes.String); } set { this.SetElement("HeaderMailingDate", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PartLocalType> Part { get { return new XTypedList<PartLocalType>(this, null, "Part"); } set { XTypedList<PartLocalType>.Initialize(this, null, value, "Part"); } }

                public partial class PartLocalType : XTypedElement
                {
                    public IList<CartonLocalType> Carton { get { return new XTypedList<CartonLocalType>(this, null, "Carton"); } set { XTypedList<CartonLocalType>.Initialize(this, null, value, "Carton"); } }
                    public IList<string> Code { get { return new XSimpleList<string>(this, XsdTypes.String, "Code"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Code"); } }
                    public IList<ContainerizationDiscountLocalType> ContainerizationDiscount { get { return new XTypedList<ContainerizationDiscountLocalType>(this, null, "ContainerizationDiscount"); } set { XTypedList<ContainerizationDiscountLocalType>.Initialize(this, null, value, "ContainerizationDiscount"); } }
                    public IList<EntriesLess3OzLocalType> EntriesLess3Oz { get { return new XTypedList<EntriesLess3OzLocalType>(this, null, "EntriesLess3Oz"); } set { XTypedList<EntriesLess3OzLocalType>.Initialize(this, null, value, "EntriesLess3Oz"); } }
                    public IList<EntriesLess3OzNonLocalType> EntriesLess3OzNon { get { return new XTypedList<EntriesLess3OzNonLocalType>(this, null, "EntriesLess3OzNon"); } set { XTypedList<EntriesLess3OzNonLocalType>.Initialize(this, null, value, "EntriesLess3OzNon"); } }
                    public IList<EntriesLess3OzWithLocalType> EntriesLess3OzWith { get { return new XTypedList<EntriesLess3OzWithLocalType>(this, null, "EntriesLess3OzWith"); } set { XTypedList<EntriesLess3OzWithLocalType>.Initialize(this, null, value, "EntriesLess3OzWith"); } }
                    public IList<EntriesOver3OzLocalType> EntriesOver3Oz { get { return new XTypedList<EntriesOver3OzLocalType>(this, null, "EntriesOver3Oz"); } set { XTypedList<EntriesOver3OzLocalType>.Initialize(this, null, value, "EntriesOver3Oz"); } }
                    public IList<EntriesOver3OzNonLocalType> EntriesOver3OzNon { get { return new XTypedList<EntriesOver3OzNonLocalType>(this, null, "EntriesOver3OzNon"); } set { XTypedList<EntriesOver3OzNonLocalType>.Initialize(this, null, value, "EntriesOver3OzNon"); } }
                    public IList<EntriesOver3OzNonWithLocalType> EntriesOver3OzNonWith { get { return new XTypedList<EntriesOver3OzNonWithLocalType>(this, null, "EntriesOver3OzNonWith"); } set { XTypedList<EntriesOver3OzNonWithLocalType>.Initialize(this, null, value, "EntriesOver3OzNonWith"); } }
                    public IList<EntriesOver3OzWithLocalType> EntriesOver3OzWith { get { return new XTypedList<EntriesOver3OzWithLocalType>(this, null, "EntriesOver3OzWith"); } set { XTypedList<EntriesOver3OzWithLocalType>.Initialize(this, null, value, "EntriesOver3OzWith"); } }
                    public IList<ExtraServicesLocalType> ExtraServices { get { return new XTypedList<ExtraServicesLocalType>(this, null, "ExtraServices"); } set { XTypedList<ExtraServicesLocalType>.Initialize(this, null, value, "ExtraServices"); } }
                    public IList<MarketMailLocalType> MarketMail { get { return new XTypedList<MarketMailLocalType>(this, null, "MarketMail"); } set { XTypedList<MarketMailLocalType>.Initialize(this, null, value, "MarketMail"); } }
                    public IList<MarriageMailIncentive2OzLocalType> MarriageMailIncentive2Oz { get { return new XTypedList<MarriageMailIncentive2OzLocalType>(this, null, "MarriageMailIncentive2Oz"); } set { XTypedList<MarriageMailIncentive2OzLocalType>.Initialize(this, null, value, "MarriageMailIncentive2Oz"); } }
                    public IList<OptionLocalType> Option { get { return new XTypedList<OptionLocalType>(this, null, "Option"); } set { XTypedList<OptionLocalType>.Initialize(this, null, value, "Option"); } }
                    public IList<PalletFeeLocalType> PalletFee { get { return new XTypedList<PalletFeeLocalType>(this, null, "PalletFee"); } set { XTypedList<PalletFeeLocalType>.Initialize(this, null, value, "PalletFee"); } }
                    public IList<ParcelsLocalType> Parcels { get { return new XTypedList<ParcelsLocalType>(this, null, "Parcels"); } set { XTypedList<ParcelsLocalType>.Initialize(this, null, value, "Parcels"); } }
                    public IList<PartTotalLocalType> PartTotal { get { return new XTypedList<PartTotalLocalType>(this, null, "PartTotal"); } set { XTypedList<PartTotalLocalType>.Initialize(this, null, value, "PartTotal"); } }
                    public IList<RpnTableLocalType> RpnTable { get { return new XTypedList<RpnTableLocalType>(this, null, "RpnTable"); } set { XTypedList<RpnTableLocalType>.Initialize(this, null, value, "RpnTable"); } }
                    public IList<SCFPalletDiscountLocalType> SCFPalletDiscount { get { return new XTypedList<SCFPalletDiscountLocalType>(this, null, "SCFPalletDiscount"); } set { XTypedList<SCFPalletDiscountLocalType>.Initialize(this, null, value, "SCFPalletDiscount"); } }
                    public IList<SubTotalLocalType> SubTotal { get { return new XTypedList<SubTotalLocalType>(this, null, "SubTotal"); } set { XTypedList<SubTotalLocalType>.Initialize(this, null, value, "SubTotal"); } }

                    public partial class CartonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ContainerizationDiscountLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesLess3OzLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesLess3OzNonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesLess3OzWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzNonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzNonWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ExtraServicesLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class MarketMailLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class MarriageMailIncentive2OzLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class OptionLocalType : XTypedElement
                    {
                        public string NumberOfPieces { get { return XTypedServices.ParseValue<string>(this.GetElement("NumberOfPieces"), XsdTypes.String); } set { this.SetElement("NumberOfPieces", value, XsdTypes.String); } }
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class PalletFeeLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PartTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class RpnTableLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class SCFPalletDiscountLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class SubTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                        public string Total2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total2"), XsdTypes.String); } set { this.SetElement("Total2", value, XsdTypes.String); } }
                        public string Total3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total3"), XsdTypes.String); } set { this.SetElement("Total3", value, XsdTypes.String); } }
                    }
                }
            }
        }

        public partial class PSForm3602N1LocalType : XTypedElement
        {
            public bool? A { get { return XTypedServices.ParseValue<bool?>(this.GetElement("A"), XsdTypes.Boolean); } set { this.SetElement("A", value, XsdTypes.Boolean); } }
            public bool? B { get { return XTypedServices.ParseValue<bool?>(this.GetElement("B"), XsdTypes.Boolean); } set { this.SetElement("B", value, XsdTypes.Boolean); } }
            public bool? C { get { return XTypedServices.ParseValue<bool?>(this.GetElement("C"), XsdTypes.Boolean); } set { this.SetElement("C", value, XsdTypes.Boolean); } }
            public bool? D { get { return XTypedServices.ParseValue<bool?>(this.GetElement("D"), XsdTypes.Boolean); } set { this.SetElement("D", value, XsdTypes.Boolean); } }
            public bool? E { get { return XTypedServices.ParseValue<bool?>(this.GetElement("E"), XsdTypes.Boolean); } set { this.SetElement("E", value, XsdTypes.Boolean); } }
            public bool? F { get { return XTypedServices.ParseValue<bool?>(this.GetElement("F"), XsdTypes.Boolean); } set { this.SetElement("F", value, XsdTypes.Boolean); } }
            public bool? G { get { return XTypedServices.ParseValue<bool?>(this.GetElement("G"), XsdTypes.Boolean); } set { this.SetElement("G", value, XsdTypes.Boolean); } }
            public bool? H { get { return XTypedServices.ParseValue<bool?>(this.GetElement("H"), XsdTypes.Boolean); } set { this.SetElement("H", value, XsdTypes.Boolean); } }
            public bool? I { get { return XTypedServices.ParseValue<bool?>(this.GetElement("I"), XsdTypes.Boolean); } set { this.SetElement("I", value, XsdTypes.Boolean); } }
            public string IncentiveClaimed { get { return XTypedServices.ParseValue<string>(this.GetElement("IncentiveClaimed"), XsdTypes.String); } set { this.SetElement("IncentiveClaimed", value, XsdTypes.String); } }
            public bool? J { get { return XTypedServices.ParseValue<bool?>(this.GetElement("J"), XsdTypes.Boolean); } set { this.SetElement("J", value, XsdTypes.Boolean); } }
            public bool? L { get { return XTypedServices.ParseValue<bool?>(this.GetElement("L"), XsdTypes.Boolean); } set { this.SetElement("L", value, XsdTypes.Boolean); } }
            public bool? S { get { return XTypedServices.ParseValue<bool?>(this.GetElement("S"), XsdTypes.Boolean); } set { this.SetElement("S", value, XsdTypes.Boolean); } }
            public string TypeOfFee { get { return XTypedServices.ParseValue<string>(this.GetElement("TypeOfFee"), XsdTypes.String); } set { this.SetElement("TypeOfFee", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3602NType_201504 : GenerateStatementRequest3602NType_201409
    {
    }

    public partial class GenerateStatementRequest3602NZType : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602RType_2012 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602RType_201301 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602RType_201307 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602RType_201401 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3602RType_201409 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PSForm3602R1LocalType PSForm3602R1 { get { return XTypedServices.ToXTypedElement<PSForm3602R1LocalType>(this.GetElement("PSForm3602R1"), null); } set { this.SetElement("PSForm3602R1", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public PostageStatementAttachmentType.SpoilageLocalType Spoilage { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageLocalType>(this.GetElement("Spoilage"), null); } set { this.SetElement("Spoilage", value); } }
            public PostageStatementAttachmentType.SpoilageDetailLocalType SpoilageDetail { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.SpoilageDetailLocalType>(this.GetElement("SpoilageDetail"), null); } set { this.SetElement("SpoilageDetail", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class HeaderInfoLocalType : XTypedElement
            {
                public string BeforeControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeControlNo"), XsdTypes.String); } set { this.SetElement("BeforeControlNo", value, XsdTypes.String); } }
                public string BeforeDate { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeDate"), XsdTypes.String); } set { this.SetElement("BeforeDate", value, XsdTypes.String); } }
                public string ControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("ControlNo"), XsdTypes.String); } set { this.SetElement("ControlNo", value, XsdTypes.String); } }
                public string HeaderMailingDate { get { return XTypedServices.ParseValue<string>(this.GetElement("HeaderMailingDate"), XsdTypes.String); } set { this.SetElement("HeaderMailingDate", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PartLocalType> Part { get { return new XTypedList<PartLocalType>(this, null, "Part"); } set { XTypedList<PartLocalType>.Initialize(this, null, value, "Part"); } }

                public partial class PartLocalType : XTypedElement
                {
                    public IList<CartonLocalType> Carton { get { return new XTypedList<CartonLocalType>(this, null, "Carton"); } set { XTypedList<CartonLocalType>.Initialize(this, null, value, "Carton"); } }
                    public IList<string> Code { get { return new XSimpleList<string>(this, XsdTypes.String, "Code"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Code"); } }
                    public IList<ContainerizationDiscountLocalType> ContainerizationDiscount { get { return new XTypedList<ContainerizationDiscountLocalType>(this, null, "ContainerizationDiscount"); } set { XTypedList<ContainerizationDiscountLocalType>.Initialize(this, null, value, "ContainerizationDiscount"); } }
                    public IList<EntriesLess3OzLocalType> EntriesLess3Oz { get { return new XTypedList<EntriesLess3OzLocalType>(this, null, "EntriesLess3Oz"); } set { XTypedList<EntriesLess3OzLocalType>.Initialize(this, null, value, "EntriesLess3Oz"); } }
                    public IList<EntriesLess3OzNonLocalType> EntriesLess3OzNon { get { return new XTypedList<EntriesLess3OzNonLocalType>(this, null, "EntriesLess3OzNon"); } set { XTypedList<EntriesLess3OzNonLocalType>.Initialize(this, null, value, "EntriesLess3OzNon"); } }
                    public IList<EntriesLess3OzNonWithLocalType> EntriesLess3OzNonWith { get { return new XTypedList<EntriesLess3OzNonWithLocalType>(this, null, "EntriesLess3OzNonWith"); } set { XTypedList<EntriesLess3OzNonWithLocalType>.Initialize(this, null, value, "EntriesLess3OzNonWith"); } }
                    public IList<EntriesLess3OzWithLocalType> EntriesLess3OzWith { get { return new XTypedList<EntriesLess3OzWithLocalType>(this, null, "EntriesLess3OzWith"); } set { XTypedList<EntriesLess3OzWithLocalType>.Initialize(this, null, value, "EntriesLess3OzWith"); } }
                    public IList<EntriesOver3OzLocalType> EntriesOver3Oz { get { return new XTypedList<EntriesOver3OzLocalType>(this, null, "EntriesOver3Oz"); } set { XTypedList<EntriesOver3OzLocalType>.Initialize(this, null, value, "EntriesOver3Oz"); } }
                    public IList<EntriesOver3OzNonLocalType> EntriesOver3OzNon { get { return new XTypedList<EntriesOver3OzNonLocalType>(this, null, "EntriesOver3OzNon"); } set { XTypedList<EntriesOver3OzNonLocalType>.Initialize(this, null, value, "EntriesOver3OzNon"); } }
                    public IList<EntriesOver3OzNonWithLocalType> EntriesOver3OzNonWith { get { return new XTypedList<EntriesOver3OzNonWithLocalType>(this, null, "EntriesOver3OzNonWith"); } set { XTypedList<EntriesOver3OzNonWithLocalType>.Initialize(this, null, value, "EntriesOver3OzNonWith"); } }
                    public IList<EntriesOver3OzWithLocalType> EntriesOver3OzWith { get { return new XTypedList<EntriesOver3OzWithLocalType>(this, null, "EntriesOver3OzWith"); } set { XTypedList<EntriesOver3OzWithLocalType>.Initialize(this, null, value, "EntriesOver3OzWith"); } }
                    public IList<ExtraServicesLocalType> ExtraServices { get { return new XTypedList<ExtraServicesLocalType>(this, null, "ExtraServices"); } set { XTypedList<ExtraServicesLocalType>.Initialize(this, null, value, "ExtraServices"); } }
                    public IList<MarketMailLocalType> MarketMail { get { return new XTypedList<MarketMailLocalType>(this, null, "MarketMail"); } set { XTypedList<MarketMailLocalType>.Initialize(this, null, value, "MarketMail"); } }
                    public IList<MarriageMailIncentive2OzLocalType> MarriageMailIncentive2Oz { get { return new XTypedList<MarriageMailIncentive2OzLocalType>(this, null, "MarriageMailIncentive2Oz"); } set { XTypedList<MarriageMailIncentive2OzLocalType>.Initialize(this, null, value, "MarriageMailIncentive2Oz"); } }
                    public IList<OptionLocalType> Option { get { return new XTypedList<OptionLocalType>(this, null, "Option"); } set { XTypedList<OptionLocalType>.Initialize(this, null, value, "Option"); } }
                    public IList<PalletFeeLocalType> PalletFee { get { return new XTypedList<PalletFeeLocalType>(this, null, "PalletFee"); } set { XTypedList<PalletFeeLocalType>.Initialize(this, null, value, "PalletFee"); } }
                    public IList<ParcelsLocalType> Parcels { get { return new XTypedList<ParcelsLocalType>(this, null, "Parcels"); } set { XTypedList<ParcelsLocalType>.Initialize(this, null, value, "Parcels"); } }
                    public IList<PartTotalLocalType> PartTotal { get { return new XTypedList<PartTotalLocalType>(this, null, "PartTotal"); } set { XTypedList<PartTotalLocalType>.Initialize(this, null, value, "PartTotal"); } }
                    public IList<RpnTableLocalType> RpnTable { get { return new XTypedList<RpnTableLocalType>(this, null, "RpnTable"); } set { XTypedList<RpnTableLocalType>.Initialize(this, null, value, "RpnTable"); } }
                    public IList<SCFPalletDiscountLocalType> SCFPalletDiscount { get { return new XTypedList<SCFPalletDiscountLocalType>(this, null, "SCFPalletDiscount"); } set { XTypedList<SCFPalletDiscountLocalType>.Initialize(this, null, value, "SCFPalletDiscount"); } }
                    public IList<SubTotalLocalType> SubTotal { get { return new XTypedList<SubTotalLocalType>(this, null, "SubTotal"); } set { XTypedList<SubTotalLocalType>.Initialize(this, null, value, "SubTotal"); } }

                    public partial class CartonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ContainerizationDiscountLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesLess3OzLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesLess3OzNonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesLess3OzNonWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesLess3OzWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzNonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzNonWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class EntriesOver3OzWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ExtraServicesLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class MarketMailLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class MarriageMailIncentive2OzLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class OptionLocalType : XTypedElement
                    {
                        public string NumberOfPieces { get { return XTypedServices.ParseValue<string>(this.GetElement("NumberOfPieces"), XsdTypes.String); } set { this.SetElement("NumberOfPieces", value, XsdTypes.String); } }
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class PalletFeeLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PartTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class RpnTableLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class SCFPalletDiscountLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class SubTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                        public string Total2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total2"), XsdTypes.String); } set { this.SetElement("Total2", value, XsdTypes.String); } }
                        public string Total3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total3"), XsdTypes.String); } set { this.SetElement("Total3", value, XsdTypes.String); } }
                    }
                }
            }
        }

        public partial class PSForm3602R1LocalType : XTypedElement
        {
            public bool? A { get { return XTypedServices.ParseValue<bool?>(this.GetElement("A"), XsdTypes.Boolean); } set { this.SetElement("A", value, XsdTypes.Boolean); } }
            public bool? B { get { return XTypedServices.ParseValue<bool?>(this.GetElement("B"), XsdTypes.Boolean); } set { this.SetElement("B", value, XsdTypes.Boolean); } }
            public bool? C { get { return XTypedServices.ParseValue<bool?>(this.GetElement("C"), XsdTypes.Boolean); } set { this.SetElement("C", value, XsdTypes.Boolean); } }
            public bool? D { get { return XTypedServices.ParseValue<bool?>(this.GetElement("D"), XsdTypes.Boolean); } set { this.SetElement("D", value, XsdTypes.Boolean); } }
            public bool? E { get { return XTypedServices.ParseValue<bool?>(this.GetElement("E"), XsdTypes.Boolean); } set { this.SetElement("E", value, XsdTypes.Boolean); } }
            public bool? F { get { return XTypedServices.ParseValue<bool?>(this.GetElement("F"), XsdTypes.Boolean); } set { this.SetElement("F", value, XsdTypes.Boolean); } }
            public bool? G { get { return XTypedServices.ParseValue<bool?>(this.GetElement("G"), XsdTypes.Boolean); } set { this.SetElement("G", value, XsdTypes.Boolean); } }
            public bool? H { get { return XTypedServices.ParseValue<bool?>(this.GetElement("H"), XsdTypes.Boolean); } set { this.SetElement("H", value, XsdTypes.Boolean); } }
            public string IncentiveClaimed { get { return XTypedServices.ParseValue<string>(this.GetElement("IncentiveClaimed"), XsdTypes.String); } set { this.SetElement("IncentiveClaimed", value, XsdTypes.String); } }
            public bool? L { get { return XTypedServices.ParseValue<bool?>(this.GetElement("L"), XsdTypes.Boolean); } set { this.SetElement("L", value, XsdTypes.Boolean); } }
            public bool? S { get { return XTypedServices.ParseValue<bool?>(this.GetElement("S"), XsdTypes.Boolean); } set { this.SetElement("S", value, XsdTypes.Boolean); } }
            public string TypeOfFee { get { return XTypedServices.ParseValue<string>(this.GetElement("TypeOfFee"), XsdTypes.String); } set { this.SetElement("TypeOfFee", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3602RType_201504 : GenerateStatementRequest3602RType_201409
    {
    }

    public partial class GenerateStatementRequest3605CType_201401 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3605RType_2012 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3605RType_201301 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3605RType_201307 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3605RType_201409 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public PSForm3605R1LocalType PSForm3605R1 { get { return XTypedServices.ToXTypedElement<PSForm3605R1LocalType>(this.GetElement("PSForm3605R1"), null); } set { this.SetElement("PSForm3605R1", value); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PostageStatementAttachmentType.LastTableLocalType LastTable { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.LastTableLocalType>(this.GetElement("LastTable"), null); } set { this.SetElement("LastTable", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }
            public string UserNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("UserNotes"), XsdTypes.String); } set { this.SetElement("UserNotes", value, XsdTypes.String); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class HeaderInfoLocalType : XTypedElement
            {
                public string BeforeControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeControlNo"), XsdTypes.String); } set { this.SetElement("BeforeControlNo", value, XsdTypes.String); } }
                public string BeforeDate { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeDate"), XsdTypes.String); } set { this.SetElement("BeforeDate", value, XsdTypes.String); } }
                public string ControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("ControlNo"), XsdTypes.String); } set { this.SetElement("ControlNo", value, XsdTypes.String); } }
                public string HeaderMailingDate { get { return XTypedServices.ParseValue<string>(this.GetElement("HeaderMailingDate"), XsdTypes.String); } set { this.SetElement("HeaderMailingDate", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PartLocalType> Part { get { return new XTypedList<PartLocalType>(this, null, "Part"); } set { XTypedList<PartLocalType>.Initialize(this, null, value, "Part"); } }

                public partial class PartLocalType : XTypedElement
                {
                    public IList<CarrierRouteFlatsLocalType> CarrierRouteFlats { get { return new XTypedList<CarrierRouteFlatsLocalType>(this, null, "CarrierRouteFlats"); } set { XTypedList<CarrierRouteFlatsLocalType>.Initialize(this, null, value, "CarrierRouteFlats"); } }
                    public IList<CarrierRouteFlatsFssLocalType> CarrierRouteFlatsFss { get { return new XTypedList<CarrierRouteFlatsFssLocalType>(this, null, "CarrierRouteFlatsFss"); } set { XTypedList<CarrierRouteFlatsFssLocalType>.Initialize(this, null, value, "CarrierRouteFlatsFss"); } }
                    public IList<CarrierRouteFlatsWithLocalType> CarrierRouteFlatsWith { get { return new XTypedList<CarrierRouteFlatsWithLocalType>(this, null, "CarrierRouteFlatsWith"); } set { XTypedList<CarrierRouteFlatsWithLocalType>.Initialize(this, null, value, "CarrierRouteFlatsWith"); } }
                    public IList<CarrierRouteParcelsLocalType> CarrierRouteParcels { get { return new XTypedList<CarrierRouteParcelsLocalType>(this, null, "CarrierRouteParcels"); } set { XTypedList<CarrierRouteParcelsLocalType>.Initialize(this, null, value, "CarrierRouteParcels"); } }
                    public IList<string> Code { get { return new XSimpleList<string>(this, XsdTypes.String, "Code"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Code"); } }
                    public IList<ExtraServicesLocalType> ExtraServices { get { return new XTypedList<ExtraServicesLocalType>(this, null, "ExtraServices"); } set { XTypedList<ExtraServicesLocalType>.Initialize(this, null, value, "ExtraServices"); } }
                    public IList<IrregularParcelsLocalType> IrregularParcels { get { return new XTypedList<IrregularParcelsLocalType>(this, null, "IrregularParcels"); } set { XTypedList<IrregularParcelsLocalType>.Initialize(this, null, value, "IrregularParcels"); } }
                    public IList<LibraryMailLocalType> LibraryMail { get { return new XTypedList<LibraryMailLocalType>(this, null, "LibraryMail"); } set { XTypedList<LibraryMailLocalType>.Initialize(this, null, value, "LibraryMail"); } }
                    public IList<MachinableParcelsLocalType> MachinableParcels { get { return new XTypedList<MachinableParcelsLocalType>(this, null, "MachinableParcels"); } set { XTypedList<MachinableParcelsLocalType>.Initialize(this, null, value, "MachinableParcels"); } }
                    public IList<MediaMailLocalType> MediaMail { get { return new XTypedList<MediaMailLocalType>(this, null, "MediaMail"); } set { XTypedList<MediaMailLocalType>.Initialize(this, null, value, "MediaMail"); } }
                    public IList<NonpresortedFlatsLocalType> NonpresortedFlats { get { return new XTypedList<NonpresortedFlatsLocalType>(this, null, "NonpresortedFlats"); } set { XTypedList<NonpresortedFlatsLocalType>.Initialize(this, null, value, "NonpresortedFlats"); } }
                    public IList<NonpresortedParcelsLocalType> NonpresortedParcels { get { return new XTypedList<NonpresortedParcelsLocalType>(this, null, "NonpresortedParcels"); } set { XTypedList<NonpresortedParcelsLocalType>.Initialize(this, null, value, "NonpresortedParcels"); } }
                    public IList<OptionLocalType> Option { get { return new XTypedList<OptionLocalType>(this, null, "Option"); } set { XTypedList<OptionLocalType>.Initialize(this, null, value, "Option"); } }
                    public IList<PackagesLocalType> Packages { get { return new XTypedList<PackagesLocalType>(this, null, "Packages"); } set { XTypedList<PackagesLocalType>.Initialize(this, null, value, "Packages"); } }
                    public IList<PackagesEntryLocalType> PackagesEntry { get { return new XTypedList<PackagesEntryLocalType>(this, null, "PackagesEntry"); } set { XTypedList<PackagesEntryLocalType>.Initialize(this, null, value, "PackagesEntry"); } }
                    public IList<PackagesNonLocalType> PackagesNon { get { return new XTypedList<PackagesNonLocalType>(this, null, "PackagesNon"); } set { XTypedList<PackagesNonLocalType>.Initialize(this, null, value, "PackagesNon"); } }
                    public IList<PackagesOverLocalType> PackagesOver { get { return new XTypedList<PackagesOverLocalType>(this, null, "PackagesOver"); } set { XTypedList<PackagesOverLocalType>.Initialize(this, null, value, "PackagesOver"); } }
                    public IList<PackagesSimpleLocalType> PackagesSimple { get { return new XTypedList<PackagesSimpleLocalType>(this, null, "PackagesSimple"); } set { XTypedList<PackagesSimpleLocalType>.Initialize(this, null, value, "PackagesSimple"); } }
                    public IList<ParcelSelectGroundBalloonLocalType> ParcelSelectGroundBalloon { get { return new XTypedList<ParcelSelectGroundBalloonLocalType>(this, null, "ParcelSelectGroundBalloon"); } set { XTypedList<ParcelSelectGroundBalloonLocalType>.Initialize(this, null, value, "ParcelSelectGroundBalloon"); } }
                    public IList<ParcelSelectGroundCubicTier1LocalType> ParcelSelectGroundCubicTier1 { get { return new XTypedList<ParcelSelectGroundCubicTier1LocalType>(this, null, "ParcelSelectGroundCubicTier1"); } set { XTypedList<ParcelSelectGroundCubicTier1LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier1"); } }
                    public IList<ParcelSelectGroundCubicTier10LocalType> ParcelSelectGroundCubicTier10 { get { return new XTypedList<ParcelSelectGroundCubicTier10LocalType>(this, null, "ParcelSelectGroundCubicTier10"); } set { XTypedList<ParcelSelectGroundCubicTier10LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier10"); } }
                    public IList<ParcelSelectGroundCubicTier2LocalType> ParcelSelectGroundCubicTier2 { get { return new XTypedList<ParcelSelectGroundCubicTier2LocalType>(this, null, "ParcelSelectGroundCubicTier2"); } set { XTypedList<ParcelSelectGroundCubicTier2LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier2"); } }
                    public IList<ParcelSelectGroundCubicTier3LocalType> ParcelSelectGroundCubicTier3 { get { return new XTypedList<ParcelSelectGroundCubicTier3LocalType>(this, null, "ParcelSelectGroundCubicTier3"); } set { XTypedList<ParcelSelectGroundCubicTier3LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier3"); } }
                    public IList<ParcelSelectGroundCubicTier4LocalType> ParcelSelectGroundCubicTier4 { get { return new XTypedList<ParcelSelectGroundCubicTier4LocalType>(this, null, "ParcelSelectGroundCubicTier4"); } set { XTypedList<ParcelSelectGroundCubicTier4LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier4"); } }
                    public IList<ParcelSelectGroundCubicTier5LocalType> ParcelSelectGroundCubicTier5 { get { return new XTypedList<ParcelSelectGroundCubicTier5LocalType>(this, null, "ParcelSelectGroundCubicTier5"); } set { XTypedList<ParcelSelectGroundCubicTier5LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier5"); } }
                    public IList<ParcelSelectGroundCubicTier6LocalType> ParcelSelectGroundCubicTier6 { get { return new XTypedList<ParcelSelectGroundCubicTier6LocalType>(this, null, "ParcelSelectGroundCubicTier6"); } set { XTypedList<ParcelSelectGroundCubicTier6LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier6"); } }
                    public IList<ParcelSelectGroundCubicTier7LocalType> ParcelSelectGroundCubicTier7 { get { return new XTypedList<ParcelSelectGroundCubicTier7LocalType>(this, null, "ParcelSelectGroundCubicTier7"); } set { XTypedList<ParcelSelectGroundCubicTier7LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier7"); } }
                    public IList<ParcelSelectGroundCubicTier8LocalType> ParcelSelectGroundCubicTier8 { get { return new XTypedList<ParcelSelectGroundCubicTier8LocalType>(this, null, "ParcelSelectGroundCubicTier8"); } set { XTypedList<ParcelSelectGroundCubicTier8LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier8"); } }
                    public IList<ParcelSelectGroundCubicTier9LocalType> ParcelSelectGroundCubicTier9 { get { return new XTypedList<ParcelSelectGroundCubicTier9LocalType>(this, null, "ParcelSelectGroundCubicTier9"); } set { XTypedList<ParcelSelectGroundCubicTier9LocalType>.Initialize(this, null, value, "ParcelSelectGroundCubicTier9"); } }
                    public IList<PartTotalLocalType> PartTotal { get { return new XTypedList<PartTotalLocalType>(this, null, "PartTotal"); } set { XTypedList<PartTotalLocalType>.Initialize(this, null, value, "PartTotal"); } }
                    public IList<PresortedFlatsLocalType> PresortedFlats { get { return new XTypedList<PresortedFlatsLocalType>(this, null, "PresortedFlats"); } set { XTypedList<PresortedFlatsLocalType>.Initialize(this, null, value, "PresortedFlats"); } }
                    public IList<PresortedParcelsLocalType> PresortedParcels { get { return new XTypedList<PresortedParcelsLocalType>(this, null, "PresortedParcels"); } set { XTypedList<PresortedParcelsLocalType>.Initialize(this, null, value, "PresortedParcels"); } }
                    public IList<SubTotalLocalType> SubTotal { get { return new XTypedList<SubTotalLocalType>(this, null, "SubTotal"); } set { XTypedList<SubTotalLocalType>.Initialize(this, null, value, "SubTotal"); } }

                    public partial class CarrierRouteFlatsFssLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class CarrierRouteFlatsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class CarrierRouteFlatsWithLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class CarrierRouteParcelsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ExtraServicesLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class IrregularParcelsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class LibraryMailLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class MachinableParcelsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class MediaMailLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class NonpresortedFlatsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class NonpresortedParcelsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class OptionLocalType : XTypedElement
                    {
                        public string NumberOfPieces { get { return XTypedServices.ParseValue<string>(this.GetElement("NumberOfPieces"), XsdTypes.String); } set { this.SetElement("NumberOfPieces", value, XsdTypes.String); } }
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class PackagesEntryLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PackagesLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PackagesNonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PackagesOverLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PackagesSimpleLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundBalloonLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier10LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier1LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier2LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier3LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier4LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier5LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier6LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier7LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier8LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class ParcelSelectGroundCubicTier9LocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PartTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                    }

                    public partial class PresortedFlatsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class PresortedParcelsLocalType : XTypedElement
                    {
                        public IList<EntryItemPackageType> EntryItemPackage { get { return new XTypedList<EntryItemPackageType>(this, null, "EntryItemPackage"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "EntryItemPackage"); } }
                    }

                    public partial class SubTotalLocalType : XTypedElement
                    {
                        public string Total { get { return XTypedServices.ParseValue<string>(this.GetElement("Total"), XsdTypes.String); } set { this.SetElement("Total", value, XsdTypes.String); } }
                        public string Total2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total2"), XsdTypes.String); } set { this.SetElement("Total2", value, XsdTypes.String); } }
                        public string Total3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Total3"), XsdTypes.String); } set { this.SetElement("Total3", value, XsdTypes.String); } }
                    }
                }
            }
        }

        public partial class PSForm3605R1LocalType : XTypedElement
        {
            public bool? A { get { return XTypedServices.ParseValue<bool?>(this.GetElement("A"), XsdTypes.Boolean); } set { this.SetElement("A", value, XsdTypes.Boolean); } }
            public bool? B { get { return XTypedServices.ParseValue<bool?>(this.GetElement("B"), XsdTypes.Boolean); } set { this.SetElement("B", value, XsdTypes.Boolean); } }
            public bool? C { get { return XTypedServices.ParseValue<bool?>(this.GetElement("C"), XsdTypes.Boolean); } set { this.SetElement("C", value, XsdTypes.Boolean); } }
            public bool? D { get { return XTypedServices.ParseValue<bool?>(this.GetElement("D"), XsdTypes.Boolean); } set { this.SetElement("D", value, XsdTypes.Boolean); } }
            public bool? E { get { return XTypedServices.ParseValue<bool?>(this.GetElement("E"), XsdTypes.Boolean); } set { this.SetElement("E", value, XsdTypes.Boolean); } }
            public string IncentiveClaimed { get { return XTypedServices.ParseValue<string>(this.GetElement("IncentiveClaimed"), XsdTypes.String); } set { this.SetElement("IncentiveClaimed", value, XsdTypes.String); } }
            public bool? S { get { return XTypedServices.ParseValue<bool?>(this.GetElement("S"), XsdTypes.Boolean); } set { this.SetElement("S", value, XsdTypes.Boolean); } }
            public string TypeOfFee { get { return XTypedServices.ParseValue<string>(this.GetElement("TypeOfFee"), XsdTypes.String); } set { this.SetElement("TypeOfFee", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest3605RType_201504 : GenerateStatementRequest3605RType_201409
    {
    }

    public partial class GenerateStatementRequest3606_201208_Type : XTypedElement
    {
    }

    public partial class GenerateStatementRequest3700Type : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public bool PartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedA", value, XsdTypes.Boolean); } }
        public bool PartsCompletedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedB"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedB", value, XsdTypes.Boolean); } }
        public bool PartsCompletedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedC"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedC", value, XsdTypes.Boolean); } }
        public bool PartsCompletedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedD"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedD", value, XsdTypes.Boolean); } }
        public bool PartsCompletedE { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedE"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedE", value, XsdTypes.Boolean); } }
        public bool PartsCompletedF { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedF"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedF", value, XsdTypes.Boolean); } }
        public bool PartsCompletedG { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedG"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedG", value, XsdTypes.Boolean); } }
        public bool PartsCompletedH { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedH"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedH", value, XsdTypes.Boolean); } }
        public bool PartsCompletedI { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedI"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedI", value, XsdTypes.Boolean); } }
        public bool PartsCompletedJ { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedJ"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedJ", value, XsdTypes.Boolean); } }
        public bool PartsCompletedK { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedK"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedK", value, XsdTypes.Boolean); } }
        public bool PartsCompletedQ { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedQ"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedQ", value, XsdTypes.Boolean); } }
        public bool PartsCompletedR { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedR"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedR", value, XsdTypes.Boolean); } }
        public bool PartsCompletedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedS"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedS", value, XsdTypes.Boolean); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }
    }

    public partial class GenerateStatementRequest3700Type_2013 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public bool PartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedA", value, XsdTypes.Boolean); } }
        public bool PartsCompletedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedB"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedB", value, XsdTypes.Boolean); } }
        public bool PartsCompletedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedC"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedC", value, XsdTypes.Boolean); } }
        public bool PartsCompletedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedD"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedD", value, XsdTypes.Boolean); } }
        public bool PartsCompletedE { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedE"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedE", value, XsdTypes.Boolean); } }
        public bool PartsCompletedF { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedF"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedF", value, XsdTypes.Boolean); } }
        public bool PartsCompletedG { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedG"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedG", value, XsdTypes.Boolean); } }
        public bool PartsCompletedH { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedH"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedH", value, XsdTypes.Boolean); } }
        public bool PartsCompletedI { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedI"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedI", value, XsdTypes.Boolean); } }
        public bool PartsCompletedJ { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedJ"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedJ", value, XsdTypes.Boolean); } }
        public bool PartsCompletedQ { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedQ"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedQ", value, XsdTypes.Boolean); } }
        public bool PartsCompletedR { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedR"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedR", value, XsdTypes.Boolean); } }
        public bool PartsCompletedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedS"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedS", value, XsdTypes.Boolean); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }
    }

    public partial class GenerateStatementRequest3700Type_201307 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public bool PartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedA", value, XsdTypes.Boolean); } }
        public bool PartsCompletedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedB"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedB", value, XsdTypes.Boolean); } }
        public bool PartsCompletedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedC"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedC", value, XsdTypes.Boolean); } }
        public bool PartsCompletedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedD"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedD", value, XsdTypes.Boolean); } }
        public bool PartsCompletedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedS"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedS", value, XsdTypes.Boolean); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }
    }

    public partial class GenerateStatementRequest3700Type_201401 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public bool PartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedA", value, XsdTypes.Boolean); } }
        public bool PartsCompletedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedB"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedB", value, XsdTypes.Boolean); } }
        public bool PartsCompletedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedC"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedC", value, XsdTypes.Boolean); } }
        public bool PartsCompletedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedD"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedD", value, XsdTypes.Boolean); } }
        public bool PartsCompletedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedS"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedS", value, XsdTypes.Boolean); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }
    }

    public partial class GenerateStatementRequest3700Type_201504 : XTypedElement
    {
        public AttachmentLocalType Attachment { get { return XTypedServices.ToXTypedElement<AttachmentLocalType>(this.GetElement("Attachment"), null); } set { this.SetElement("Attachment", value); } }
        public bool PartsCompletedA { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedA"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedA", value, XsdTypes.Boolean); } }
        public bool PartsCompletedB { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedB"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedB", value, XsdTypes.Boolean); } }
        public bool PartsCompletedC { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedC"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedC", value, XsdTypes.Boolean); } }
        public bool PartsCompletedD { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedD"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedD", value, XsdTypes.Boolean); } }
        public bool PartsCompletedS { get { return XTypedServices.ParseValue<bool>(this.GetElement("PartsCompletedS"), XsdTypes.Boolean); } set { this.SetElement("PartsCompletedS", value, XsdTypes.Boolean); } }

        public partial class AttachmentLocalType : XTypedElement
        {
            public FooterInfoLocalType FooterInfo { get { return XTypedServices.ToXTypedElement<FooterInfoLocalType>(this.GetElement("FooterInfo"), null); } set { this.SetElement("FooterInfo", value); } }
            public PostageStatementAttachmentType.HeaderInfoLocalType HeaderInfo { get { return XTypedServices.ToXTypedElement<PostageStatementAttachmentType.HeaderInfoLocalType>(this.GetElement("HeaderInfo"), null); } set { this.SetElement("HeaderInfo", value); } }
            public PartsLocalType Parts { get { return XTypedServices.ToXTypedElement<PartsLocalType>(this.GetElement("Parts"), null); } set { this.SetElement("Parts", value); } }

            public partial class FooterInfoLocalType : XTypedElement
            {
                public string Info1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info1"), XsdTypes.String); } set { this.SetElement("Info1", value, XsdTypes.String); } }
                public string Info2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Info2"), XsdTypes.String); } set { this.SetElement("Info2", value, XsdTypes.String); } }
                public string Version { get { return XTypedServices.ParseValue<string>(this.GetElement("Version"), XsdTypes.String); } set { this.SetElement("Version", value, XsdTypes.String); } }
            }

            public partial class PartsLocalType : XTypedElement
            {
                public IList<PS3700PartType> Part { get { return new XTypedList<PS3700PartType>(this, null, "Part"); } set { XTypedList<PS3700PartType>.Initialize(this, null, value, "Part"); } }
            }
        }
    }

    public partial class GenerateStatementRequest8017Type : XTypedElement
    {
        public string SoftwareVersion { get { return XTypedServices.ParseValue<string>(this.GetElement("SoftwareVersion"), XsdTypes.String); } set { this.SetElement("SoftwareVersion", value, XsdTypes.String); } }
    }

    public partial class GenerateStatementRequest8017_201306_Type : XTypedElement
    {
    }

    public partial class GenerateStatementRequest8125CType_2013 : XTypedElement
    {
        public Form8125CLocalType Form8125C { get { return XTypedServices.ToXTypedElement<Form8125CLocalType>(this.GetElement("Form8125C"), null); } set { this.SetElement("Form8125C", value); } }

        public partial class Form8125CLocalType : XTypedElement
        {
            public string MailerHeader { get { return XTypedServices.ParseValue<string>(this.GetElement("MailerHeader"), XsdTypes.String); } set { this.SetElement("MailerHeader", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest8125CType_201407 : XTypedElement
    {
        public Form8125CLocalType Form8125C { get { return XTypedServices.ToXTypedElement<Form8125CLocalType>(this.GetElement("Form8125C"), null); } set { this.SetElement("Form8125C", value); } }

        public partial class Form8125CLocalType : XTypedElement
        {
            public string MailerHeader { get { return XTypedServices.ParseValue<string>(this.GetElement("MailerHeader"), XsdTypes.String); } set { this.SetElement("MailerHeader", value, XsdTypes.String); } }
        }
    }

    public partial class GenerateStatementRequest8125Type_2013 : XTypedElement
    {
    }

    public partial class GenerateStatementRequest8125Type_201407 : XTypedElement
    {
    }

    public partial class GenerateStatementRequestMP_201307Type : XTypedElement
    {
    }

    public partial class GenerateStatementRequestMP_2013Type : XTypedElement
    {
    }

    public partial class LabelRequestType : XTypedElement
    {
        public CustomsFormType CustomsForm { get { return XTypedServices.ToXTypedElement<CustomsFormType>(this.GetElement("CustomsForm"), null); } set { this.SetElement("CustomsForm", value); } }
        public DimensionsType Dimensions { get { return XTypedServices.ToXTypedElement<DimensionsType>(this.GetElement("Dimensions"), null); } set { this.SetElement("Dimensions", value); } }
        public string DimensionsUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("DimensionsUnit"), XsdTypes.String); } set { this.SetElement("DimensionsUnit", value, XsdTypes.String); } }
        public FromAddressType FromAddress { get { return XTypedServices.ToXTypedElement<FromAddressType>(this.GetElement("FromAddress"), null); } set { this.SetElement("FromAddress", value); } }
        public string ImageFormat { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageFormat"), XsdTypes.String); } set { this.SetElement("ImageFormat", value, XsdTypes.String); } }
        public System.Uri ImagePath { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("ImagePath"), XsdTypes.AnyUri); } set { this.SetElement("ImagePath", value, XsdTypes.AnyUri); } }
        public int ImageResolution { get { return XTypedServices.ParseValue<int>(this.GetElement("ImageResolution"), XsdTypes.Int); } set { this.SetElement("ImageResolution", value, XsdTypes.Int); } }
        public MetadataLocalType Metadata { get { return XTypedServices.ToXTypedElement<MetadataLocalType>(this.GetElement("Metadata"), null); } set { this.SetElement("Metadata", value); } }
        public string PostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PostmarkDate"), XsdTypes.String); } set { this.SetElement("PostmarkDate", value, XsdTypes.String); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public ToAddressType ToAddress { get { return XTypedServices.ToXTypedElement<ToAddressType>(this.GetElement("ToAddress"), null); } set { this.SetElement("ToAddress", value); } }
        public PriceRequestType.UspsPriceLocalType Usps { get { return XTypedServices.ToXTypedElement<PriceRequestType.UspsPriceLocalType>(this.GetElement("Usps"), null); } set { this.SetElement("Usps", value); } }
        public double? Value { get { return XTypedServices.ParseValue<double?>(this.GetElement("Value"), XsdTypes.Double); } set { this.SetElement("Value", value, XsdTypes.Double); } }
        public decimal Weight { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Weight"), XsdTypes.Decimal); } set { this.SetElement("Weight", value, XsdTypes.Decimal); } }
        public string WeightUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("WeightUnit"), XsdTypes.String); } set { this.SetElement("WeightUnit", value, XsdTypes.String); } }

        public partial class MetadataLocalType : XTypedElement
        {
            public string OverridePostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("OverridePostmarkDate"), XsdTypes.String); } set { this.SetElement("OverridePostmarkDate", value, XsdTypes.String); } }
            public string OverrideWeight { get { return XTypedServices.ParseValue<string>(this.GetElement("OverrideWeight"), XsdTypes.String); } set { this.SetElement("OverrideWeight", value, XsdTypes.String); } }
            public string Reference1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Reference1"), XsdTypes.String); } set { this.SetElement("Reference1", value, XsdTypes.String); } }
            public string Reference2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Reference2"), XsdTypes.String); } set { this.SetElement("Reference2", value, XsdTypes.String); } }
            public string Reference3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Reference3"), XsdTypes.String); } set { this.SetElement("Reference3", value, XsdTypes.String); } }
            public string Rubberstamp1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Rubberstamp1"), XsdTypes.String); } set { this.SetElement("Rubberstamp1", value, XsdTypes.String); } }
            public string Rubberstamp2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Rubberstamp2"), XsdTypes.String); } set { this.SetElement("Rubberstamp2", value, XsdTypes.String); } }
            public string Rubberstamp3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Rubberstamp3"), XsdTypes.String); } set { this.SetElement("Rubberstamp3", value, XsdTypes.String); } }
        }
    }

    public partial class LabelResponseType : XTypedElement
    {
        public double? FeesAmount { get { return XTypedServices.ParseValue<double?>(this.GetElement("FeesAmount"), XsdTypes.Double); } set { this.SetElement("FeesAmount", value, XsdTypes.Double); } }
        public string ImagePath { get { return XTypedServices.ParseValue<string>(this.GetElement("ImagePath"), XsdTypes.String); } set { this.SetElement("ImagePath", value, XsdTypes.String); } }
        public string JsonRequestFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonRequestFileFullName"), XsdTypes.String); } set { this.SetElement("JsonRequestFileFullName", value, XsdTypes.String); } }
        public string JsonResponseFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonResponseFileFullName"), XsdTypes.String); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.String); } }
        public double PostageAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("PostageAmount"), XsdTypes.Double); } set { this.SetElement("PostageAmount", value, XsdTypes.Double); } }
        public string PostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PostmarkDate"), XsdTypes.String); } set { this.SetElement("PostmarkDate", value, XsdTypes.String); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public string Status { get { return XTypedServices.ParseValue<string>(this.GetElement("Status"), XsdTypes.String); } set { this.SetElement("Status", value, XsdTypes.String); } }
        public double? TotalAmount { get { return XTypedServices.ParseValue<double?>(this.GetElement("TotalAmount"), XsdTypes.Double); } set { this.SetElement("TotalAmount", value, XsdTypes.Double); } }
        public UserType User { get { return XTypedServices.ToXTypedElement<UserType>(this.GetElement("User"), null); } set { this.SetElement("User", value); } }
        public UspsResponseType UspsResponse { get { return XTypedServices.ToXTypedElement<UspsResponseType>(this.GetElement("UspsResponse"), null); } set { this.SetElement("UspsResponse", value); } }
    }

    public partial class MDSMConfigType : XTypedElement
    {
        public bool Active { get { return XTypedServices.ParseValue<bool>(this.GetElement("Active"), XsdTypes.Boolean); } set { this.SetElement("Active", value, XsdTypes.Boolean); } }
        public byte ClientIsOld { get { return XTypedServices.ParseValue<byte>(this.GetElement("ClientIsOld"), XsdTypes.UnsignedByte); } set { this.SetElement("ClientIsOld", value, XsdTypes.UnsignedByte); } }
        public long ComputerID { get { return XTypedServices.ParseValue<long>(this.GetElement("ComputerID"), XsdTypes.Long); } set { this.SetElement("ComputerID", value, XsdTypes.Long); } }
        public string ComputerName { get { return XTypedServices.ParseValue<string>(this.GetElement("ComputerName"), XsdTypes.String); } set { this.SetElement("ComputerName", value, XsdTypes.String); } }
        public long ConfigID { get { return XTypedServices.ParseValue<long>(this.GetElement("ConfigID"), XsdTypes.Long); } set { this.SetElement("ConfigID", value, XsdTypes.Long); } }
        public string ConfigName { get { return XTypedServices.ParseValue<string>(this.GetElement("ConfigName"), XsdTypes.String); } set { this.SetElement("ConfigName", value, XsdTypes.String); } }
        public DateTime DLUpdate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DLUpdate"), XsdTypes.DateTime); } set { this.SetElement("DLUpdate", value, XsdTypes.DateTime); } }
        public DateTime DLUpdateTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DLUpdateTime"), XsdTypes.DateTime); } set { this.SetElement("DLUpdateTime", value, XsdTypes.DateTime); } }
        public bool Disabled { get { return XTypedServices.ParseValue<bool>(this.GetElement("Disabled"), XsdTypes.Boolean); } set { this.SetElement("Disabled", value, XsdTypes.Boolean); } }
        public byte LoginFailed { get { return XTypedServices.ParseValue<byte>(this.GetElement("LoginFailed"), XsdTypes.UnsignedByte); } set { this.SetElement("LoginFailed", value, XsdTypes.UnsignedByte); } }
        public DateTime SRUpdate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("SRUpdate"), XsdTypes.DateTime); } set { this.SetElement("SRUpdate", value, XsdTypes.DateTime); } }
        public DateTime SRUpdateTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("SRUpdateTime"), XsdTypes.DateTime); } set { this.SetElement("SRUpdateTime", value, XsdTypes.DateTime); } }
        public byte Site { get { return XTypedServices.ParseValue<byte>(this.GetElement("Site"), XsdTypes.UnsignedByte); } set { this.SetElement("Site", value, XsdTypes.UnsignedByte); } }
    }

    public partial class MDSMDebugLogGenErrType : XTypedElement
    {
        public DateTime? ErrorDateTime { get { return XTypedServices.ParseValue<DateTime?>(this.GetElement("ErrorDateTime"), XsdTypes.DateTime); } set { this.SetElement("ErrorDateTime", value, XsdTypes.DateTime); } }
        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
    }

    public partial class MDSMGetGenErrorRequestType : XTypedElement
    {
        public DateTime DateFrom { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateFrom"), XsdTypes.DateTime); } set { this.SetElement("DateFrom", value, XsdTypes.DateTime); } }
        public DateTime DateThrough { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateThrough"), XsdTypes.DateTime); } set { this.SetElement("DateThrough", value, XsdTypes.DateTime); } }
    }

    public partial class MDSMGetGenErrorResponseType : XTypedElement
    {
        public IList<MDSMDebugLogGenErrType> Error { get { return new XTypedList<MDSMDebugLogGenErrType>(this, null, "Error"); } set { XTypedList<MDSMDebugLogGenErrType>.Initialize(this, null, value, "Error"); } }
        public int ErrorsFound { get { return XTypedServices.ParseValue<int>(this.GetElement("ErrorsFound"), XsdTypes.Int); } set { this.SetElement("ErrorsFound", value, XsdTypes.Int); } }
    }

    public partial class MDSMGetJobListRequestType : XTypedElement
    {
        public long ConfigID { get { return XTypedServices.ParseValue<long>(this.GetElement("ConfigID"), XsdTypes.Long); } set { this.SetElement("ConfigID", value, XsdTypes.Long); } }
        public int FilterByConfigID { get { return XTypedServices.ParseValue<int>(this.GetElement("FilterByConfigID"), XsdTypes.Int); } set { this.SetElement("FilterByConfigID", value, XsdTypes.Int); } }
        public int FilterByDate { get { return XTypedServices.ParseValue<int>(this.GetElement("FilterByDate"), XsdTypes.Int); } set { this.SetElement("FilterByDate", value, XsdTypes.Int); } }
        public int FilterByTime { get { return XTypedServices.ParseValue<int>(this.GetElement("FilterByTime"), XsdTypes.Int); } set { this.SetElement("FilterByTime", value, XsdTypes.Int); } }
        public DateTime? JobDateIntervalEnd { get { return XTypedServices.ParseValue<DateTime?>(this.GetElement("JobDateIntervalEnd"), XsdTypes.DateTime); } set { this.SetElement("JobDateIntervalEnd", value, XsdTypes.DateTime); } }
        public DateTime? JobDateIntervalStart { get { return XTypedServices.ParseValue<DateTime?>(this.GetElement("JobDateIntervalStart"), XsdTypes.DateTime); } set { this.SetElement("JobDateIntervalStart", value, XsdTypes.DateTime); } }
        public int JobTimeInterval { get { return XTypedServices.ParseValue<int>(this.GetElement("JobTimeInterval"), XsdTypes.Int); } set { this.SetElement("JobTimeInterval", value, XsdTypes.Int); } }
    }

    public partial class MDSMJobID : XTypedElement
    {
        public string FileName { get { return XTypedServices.ParseValue<string>(this.GetElement("FileName"), XsdTypes.String); } set { this.SetElement("FileName", value, XsdTypes.String); } }
        public DateTime? JobDate { get { return XTypedServices.ParseValue<DateTime?>(this.GetElement("JobDate"), XsdTypes.DateTime); } set { this.SetElement("JobDate", value, XsdTypes.DateTime); } }
        public string JobID { get { return XTypedServices.ParseValue<string>(this.GetElement("JobID"), XsdTypes.String); } set { this.SetElement("JobID", value, XsdTypes.String); } }
        public int Site { get { return XTypedServices.ParseValue<int>(this.GetElement("Site"), XsdTypes.Int); } set { this.SetElement("Site", value, XsdTypes.Int); } }
    }

    public partial class MDSMJobStatus : XTypedElement
    {
        public string ClientValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("ClientValidation"), XsdTypes.String); } set { this.SetElement("ClientValidation", value, XsdTypes.String); } }
        public int ConfigID { get { return XTypedServices.ParseValue<int>(this.GetElement("ConfigID"), XsdTypes.Int); } set { this.SetElement("ConfigID", value, XsdTypes.Int); } }
        public string Filename { get { return XTypedServices.ParseValue<string>(this.GetElement("Filename"), XsdTypes.String); } set { this.SetElement("Filename", value, XsdTypes.String); } }
        public string JobID { get { return XTypedServices.ParseValue<string>(this.GetElement("JobID"), XsdTypes.String); } set { this.SetElement("JobID", value, XsdTypes.String); } }
        public string JobName { get { return XTypedServices.ParseValue<string>(this.GetElement("JobName"), XsdTypes.String); } set { this.SetElement("JobName", value, XsdTypes.String); } }
        public string JobNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("JobNumber"), XsdTypes.String); } set { this.SetElement("JobNumber", value, XsdTypes.String); } }
        public byte MDClientIsOld { get { return XTypedServices.ParseValue<byte>(this.GetElement("MDClientIsOld"), XsdTypes.UnsignedByte); } set { this.SetElement("MDClientIsOld", value, XsdTypes.UnsignedByte); } }
        public string MailDatVersion { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatVersion"), XsdTypes.String); } set { this.SetElement("MailDatVersion", value, XsdTypes.String); } }
        public DateTime MailDate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("MailDate"), XsdTypes.DateTime); } set { this.SetElement("MailDate", value, XsdTypes.DateTime); } }
        public int ReleaseFound { get { return XTypedServices.ParseValue<int>(this.GetElement("ReleaseFound"), XsdTypes.Int); } set { this.SetElement("ReleaseFound", value, XsdTypes.Int); } }
        public string ServerValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("ServerValidation"), XsdTypes.String); } set { this.SetElement("ServerValidation", value, XsdTypes.String); } }
        public byte Site { get { return XTypedServices.ParseValue<byte>(this.GetElement("Site"), XsdTypes.UnsignedByte); } set { this.SetElement("Site", value, XsdTypes.UnsignedByte); } }
        public string StateGen { get { return XTypedServices.ParseValue<string>(this.GetElement("StateGen"), XsdTypes.String); } set { this.SetElement("StateGen", value, XsdTypes.String); } }
        public string StatusAccepted { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusAccepted"), XsdTypes.String); } set { this.SetElement("StatusAccepted", value, XsdTypes.String); } }
        public string StatusCanceled { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusCanceled"), XsdTypes.String); } set { this.SetElement("StatusCanceled", value, XsdTypes.String); } }
        public string StatusDBInsert { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusDBInsert"), XsdTypes.String); } set { this.SetElement("StatusDBInsert", value, XsdTypes.String); } }
        public DateTime StatusDate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("StatusDate"), XsdTypes.DateTime); } set { this.SetElement("StatusDate", value, XsdTypes.DateTime); } }
        public string StatusDeleted { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusDeleted"), XsdTypes.String); } set { this.SetElement("StatusDeleted", value, XsdTypes.String); } }
        public string StatusFinalized { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusFinalized"), XsdTypes.String); } set { this.SetElement("StatusFinalized", value, XsdTypes.String); } }
        public string StatusJobStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusJobStatus"), XsdTypes.String); } set { this.SetElement("StatusJobStatus", value, XsdTypes.String); } }
        public string StatusMPUEdit { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusMPUEdit"), XsdTypes.String); } set { this.SetElement("StatusMPUEdit", value, XsdTypes.String); } }
        public string StatusMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusMessage"), XsdTypes.String); } set { this.SetElement("StatusMessage", value, XsdTypes.String); } }
        public string StatusQual { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusQual"), XsdTypes.String); } set { this.SetElement("StatusQual", value, XsdTypes.String); } }
        public string StatusRejected { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusRejected"), XsdTypes.String); } set { this.SetElement("StatusRejected", value, XsdTypes.String); } }
        public DateTime StatusTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("StatusTime"), XsdTypes.DateTime); } set { this.SetElement("StatusTime", value, XsdTypes.DateTime); } }
        public string StatusValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusValidation"), XsdTypes.String); } set { this.SetElement("StatusValidation", value, XsdTypes.String); } }
        public byte isOriginal { get { return XTypedServices.ParseValue<byte>(this.GetElement("isOriginal"), XsdTypes.UnsignedByte); } set { this.SetElement("isOriginal", value, XsdTypes.UnsignedByte); } }
    }

    public partial class MDSMJobStatusQueueMemberType : XTypedElement
    {
        public DateTime Date { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Date"), XsdTypes.DateTime); } set { this.SetElement("Date", value, XsdTypes.DateTime); } }
        public string MailDatFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatFileName"), XsdTypes.String); } set { this.SetElement("MailDatFileName", value, XsdTypes.String); } }
        public string MailDatJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatJobID"), XsdTypes.String); } set { this.SetElement("MailDatJobID", value, XsdTypes.String); } }
        public string PSID { get { return XTypedServices.ParseValue<string>(this.GetElement("PSID"), XsdTypes.String); } set { this.SetElement("PSID", value, XsdTypes.String); } }
        public int Processed { get { return XTypedServices.ParseValue<int>(this.GetElement("Processed"), XsdTypes.Int); } set { this.SetElement("Processed", value, XsdTypes.Int); } }
        public long SYSID { get { return XTypedServices.ParseValue<long>(this.GetElement("SYSID"), XsdTypes.Long); } set { this.SetElement("SYSID", value, XsdTypes.Long); } }
        public byte Site { get { return XTypedServices.ParseValue<byte>(this.GetElement("Site"), XsdTypes.UnsignedByte); } set { this.SetElement("Site", value, XsdTypes.UnsignedByte); } }
        public int Status { get { return XTypedServices.ParseValue<int>(this.GetElement("Status"), XsdTypes.Int); } set { this.SetElement("Status", value, XsdTypes.Int); } }
        public DateTime Time { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Time"), XsdTypes.DateTime); } set { this.SetElement("Time", value, XsdTypes.DateTime); } }
    }

    public partial class MDSMPreStageJobType : XTypedElement
    {
        public int ConfigID { get { return XTypedServices.ParseValue<int>(this.GetElement("ConfigID"), XsdTypes.Int); } set { this.SetElement("ConfigID", value, XsdTypes.Int); } }
        public string Filename { get { return XTypedServices.ParseValue<string>(this.GetElement("Filename"), XsdTypes.String); } set { this.SetElement("Filename", value, XsdTypes.String); } }
        public string JobID { get { return XTypedServices.ParseValue<string>(this.GetElement("JobID"), XsdTypes.String); } set { this.SetElement("JobID", value, XsdTypes.String); } }
        public long MDSMJobID { get { return XTypedServices.ParseValue<long>(this.GetElement("MDSMJobID"), XsdTypes.Long); } set { this.SetElement("MDSMJobID", value, XsdTypes.Long); } }
        public string MailDatVersion { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatVersion"), XsdTypes.String); } set { this.SetElement("MailDatVersion", value, XsdTypes.String); } }
        public DateTime MailDate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("MailDate"), XsdTypes.DateTime); } set { this.SetElement("MailDate", value, XsdTypes.DateTime); } }
        public byte Site { get { return XTypedServices.ParseValue<byte>(this.GetElement("Site"), XsdTypes.UnsignedByte); } set { this.SetElement("Site", value, XsdTypes.UnsignedByte); } }
        public DateTime StatusDate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("StatusDate"), XsdTypes.DateTime); } set { this.SetElement("StatusDate", value, XsdTypes.DateTime); } }
        public string StatusMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusMessage"), XsdTypes.String); } set { this.SetElement("StatusMessage", value, XsdTypes.String); } }
        public DateTime StatusTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("StatusTime"), XsdTypes.DateTime); } set { this.SetElement("StatusTime", value, XsdTypes.DateTime); } }
    }

    public partial class MDSMResponseType : XTypedElement
    {
        public int ReturnValue { get { return XTypedServices.ParseValue<int>(this.GetElement("ReturnValue"), XsdTypes.Int); } set { this.SetElement("ReturnValue", value, XsdTypes.Int); } }
    }

    public partial class MDSMStatementStatusType : XTypedElement
    {
        public string AutoFinElig { get { return XTypedServices.ParseValue<string>(this.GetElement("AutoFinElig"), XsdTypes.String); } set { this.SetElement("AutoFinElig", value, XsdTypes.String); } }
        public string CAPS_Acct { get { return XTypedServices.ParseValue<string>(this.GetElement("CAPS_Acct"), XsdTypes.String); } set { this.SetElement("CAPS_Acct", value, XsdTypes.String); } }
        public string CAPS_ID { get { return XTypedServices.ParseValue<string>(this.GetElement("CAPS_ID"), XsdTypes.String); } set { this.SetElement("CAPS_ID", value, XsdTypes.String); } }
        public string ClerkInits { get { return XTypedServices.ParseValue<string>(this.GetElement("ClerkInits"), XsdTypes.String); } set { this.SetElement("ClerkInits", value, XsdTypes.String); } }
        public string ClientValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("ClientValidation"), XsdTypes.String); } set { this.SetElement("ClientValidation", value, XsdTypes.String); } }
        public string Cont_ID { get { return XTypedServices.ParseValue<string>(this.GetElement("Cont_ID"), XsdTypes.String); } set { this.SetElement("Cont_ID", value, XsdTypes.String); } }
        public string Cont_Stat { get { return XTypedServices.ParseValue<string>(this.GetElement("Cont_Stat"), XsdTypes.String); } set { this.SetElement("Cont_Stat", value, XsdTypes.String); } }
        public string HDRHistID { get { return XTypedServices.ParseValue<string>(this.GetElement("HDRHistID"), XsdTypes.String); } set { this.SetElement("HDRHistID", value, XsdTypes.String); } }
        public long ID { get { return XTypedServices.ParseValue<long>(this.GetElement("ID"), XsdTypes.Long); } set { this.SetElement("ID", value, XsdTypes.Long); } }
        public string MGID { get { return XTypedServices.ParseValue<string>(this.GetElement("MGID"), XsdTypes.String); } set { this.SetElement("MGID", value, XsdTypes.String); } }
        public string MailDatFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatFileName"), XsdTypes.String); } set { this.SetElement("MailDatFileName", value, XsdTypes.String); } }
        public string MailDatJobID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatJobID"), XsdTypes.String); } set { this.SetElement("MailDatJobID", value, XsdTypes.String); } }
        public string PSID { get { return XTypedServices.ParseValue<string>(this.GetElement("PSID"), XsdTypes.String); } set { this.SetElement("PSID", value, XsdTypes.String); } }
        public string ParentPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("ParentPSID"), XsdTypes.String); } set { this.SetElement("ParentPSID", value, XsdTypes.String); } }
        public decimal PermitBal { get { return XTypedServices.ParseValue<decimal>(this.GetElement("PermitBal"), XsdTypes.Decimal); } set { this.SetElement("PermitBal", value, XsdTypes.Decimal); } }
        public int Processed { get { return XTypedServices.ParseValue<int>(this.GetElement("Processed"), XsdTypes.Int); } set { this.SetElement("Processed", value, XsdTypes.Int); } }
        public string SeamlessIND { get { return XTypedServices.ParseValue<string>(this.GetElement("SeamlessIND"), XsdTypes.String); } set { this.SetElement("SeamlessIND", value, XsdTypes.String); } }
        public string ServerValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("ServerValidation"), XsdTypes.String); } set { this.SetElement("ServerValidation", value, XsdTypes.String); } }
        public byte Site { get { return XTypedServices.ParseValue<byte>(this.GetElement("Site"), XsdTypes.UnsignedByte); } set { this.SetElement("Site", value, XsdTypes.UnsignedByte); } }
        public int StmtCtlNo { get { return XTypedServices.ParseValue<int>(this.GetElement("StmtCtlNo"), XsdTypes.Int); } set { this.SetElement("StmtCtlNo", value, XsdTypes.Int); } }
        public byte StmtisPV { get { return XTypedServices.ParseValue<byte>(this.GetElement("StmtisPV"), XsdTypes.UnsignedByte); } set { this.SetElement("StmtisPV", value, XsdTypes.UnsignedByte); } }
        public int TTL_Copies { get { return XTypedServices.ParseValue<int>(this.GetElement("TTL_Copies"), XsdTypes.Int); } set { this.SetElement("TTL_Copies", value, XsdTypes.Int); } }
        public int TTL_Pieces { get { return XTypedServices.ParseValue<int>(this.GetElement("TTL_Pieces"), XsdTypes.Int); } set { this.SetElement("TTL_Pieces", value, XsdTypes.Int); } }
        public decimal TTL_Postage { get { return XTypedServices.ParseValue<decimal>(this.GetElement("TTL_Postage"), XsdTypes.Decimal); } set { this.SetElement("TTL_Postage", value, XsdTypes.Decimal); } }
    }

    public partial class MailOwnerInfo : XTypedElement
    {
        public bool CRIDIsActive { get { return XTypedServices.ParseValue<bool>(this.GetElement("CRIDIsActive"), XsdTypes.Boolean); } set { this.SetElement("CRIDIsActive", value, XsdTypes.Boolean); } }
        public string Location { get { return XTypedServices.ParseValue<string>(this.GetElement("Location"), XsdTypes.String); } set { this.SetElement("Location", value, XsdTypes.String); } }
        public string LocationCRID { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationCRID"), XsdTypes.String); } set { this.SetElement("LocationCRID", value, XsdTypes.String); } }
        public string LocationCountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationCountryCode"), XsdTypes.String); } set { this.SetElement("LocationCountryCode", value, XsdTypes.String); } }
        public LocationMIDLocalType LocationMID { get { return XTypedServices.ToXTypedElement<LocationMIDLocalType>(this.GetElement("LocationMID"), null); } set { this.SetElement("LocationMID", value); } }
        public LocationNPASLocalType LocationNPAS { get { return XTypedServices.ToXTypedElement<LocationNPASLocalType>(this.GetElement("LocationNPAS"), null); } set { this.SetElement("LocationNPAS", value); } }
        public LocationPermitsLocalType LocationPermits { get { return XTypedServices.ToXTypedElement<LocationPermitsLocalType>(this.GetElement("LocationPermits"), null); } set { this.SetElement("LocationPermits", value); } }
        public string LocationStateID { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationStateID"), XsdTypes.String); } set { this.SetElement("LocationStateID", value, XsdTypes.String); } }
        public string LocationZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationZipCode"), XsdTypes.String); } set { this.SetElement("LocationZipCode", value, XsdTypes.String); } }
        public string LocationZipPlus4 { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationZipPlus4"), XsdTypes.String); } set { this.SetElement("LocationZipPlus4", value, XsdTypes.String); } }
        public string MailOwner { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwner"), XsdTypes.String); } set { this.SetElement("MailOwner", value, XsdTypes.String); } }
        public string MailOwnerAddress1 { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwnerAddress1"), XsdTypes.String); } set { this.SetElement("MailOwnerAddress1", value, XsdTypes.String); } }
        public string MailOwnerAddress2 { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwnerAddress2"), XsdTypes.String); } set { this.SetElement("MailOwnerAddress2", value, XsdTypes.String); } }
        public string MailOwnerCountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwnerCountryCode"), XsdTypes.String); } set { this.SetElement("MailOwnerCountryCode", value, XsdTypes.String); } }
        public string MailOwnerNameCity { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwnerNameCity"), XsdTypes.String); } set { this.SetElement("MailOwnerNameCity", value, XsdTypes.String); } }
        public string MailOwnerStateID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwnerStateID"), XsdTypes.String); } set { this.SetElement("MailOwnerStateID", value, XsdTypes.String); } }
        public string MailOwnerZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwnerZipCode"), XsdTypes.String); } set { this.SetElement("MailOwnerZipCode", value, XsdTypes.String); } }
        public string MailOwnerZipPlus4 { get { return XTypedServices.ParseValue<string>(this.GetElement("MailOwnerZipPlus4"), XsdTypes.String); } set { this.SetElement("MailOwnerZipPlus4", value, XsdTypes.String); } }

        public partial class LocationMIDLocalType : XTypedElement
        {
            public IList<string> MID { get { return new XSimpleList<string>(this, XsdTypes.String, "MID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "MID"); } }
        }

        public partial class LocationNPASLocalType : XTypedElement
        {
            public IList<string> NPAS { get { return new XSimpleList<string>(this, XsdTypes.String, "NPAS"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "NPAS"); } }
        }

        public partial class LocationPermitsLocalType : XTypedElement
        {
            public IList<MailOwnerLocPermit> LocPermit { get { return new XTypedList<MailOwnerLocPermit>(this, null, "LocPermit"); } set { XTypedList<MailOwnerLocPermit>.Initialize(this, null, value, "LocPermit"); } }
        }
    }

    public partial class MailOwnerLocPermit : XTypedElement
    {
        public bool IsActive { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsActive"), XsdTypes.Boolean); } set { this.SetElement("IsActive", value, XsdTypes.Boolean); } }
        public string POZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("POZipCode"), XsdTypes.String); } set { this.SetElement("POZipCode", value, XsdTypes.String); } }
        public string POZipPlus4 { get { return XTypedServices.ParseValue<string>(this.GetElement("POZipPlus4"), XsdTypes.String); } set { this.SetElement("POZipPlus4", value, XsdTypes.String); } }
        public string PermitNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PermitNumber"), XsdTypes.String); } set { this.SetElement("PermitNumber", value, XsdTypes.String); } }
        public string PermitType { get { return XTypedServices.ParseValue<string>(this.GetElement("PermitType"), XsdTypes.String); } set { this.SetElement("PermitType", value, XsdTypes.String); } }
    }

    public partial class MailOwnerMidCrid : XTypedElement
    {
        public string CRID { get { return XTypedServices.ParseValue<string>(this.GetElement("CRID"), XsdTypes.String); } set { this.SetElement("CRID", value, XsdTypes.String); } }
        public bool CRIDIsActive { get { return XTypedServices.ParseValue<bool>(this.GetElement("CRIDIsActive"), XsdTypes.Boolean); } set { this.SetElement("CRIDIsActive", value, XsdTypes.Boolean); } }
        public string MID { get { return XTypedServices.ParseValue<string>(this.GetElement("MID"), XsdTypes.String); } set { this.SetElement("MID", value, XsdTypes.String); } }
        public string Status { get { return XTypedServices.ParseValue<string>(this.GetElement("Status"), XsdTypes.String); } set { this.SetElement("Status", value, XsdTypes.String); } }
    }

    public partial class ManifestResponseType : XTypedElement
    {
        public string JsonRequestFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonRequestFileFullName"), XsdTypes.String); } set { this.SetElement("JsonRequestFileFullName", value, XsdTypes.String); } }
        public string JsonResponseFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonResponseFileFullName"), XsdTypes.String); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.String); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public UspsManifestResponsesLocalType UspsManifestResponses { get { return XTypedServices.ToXTypedElement<UspsManifestResponsesLocalType>(this.GetElement("UspsManifestResponses"), null); } set { this.SetElement("UspsManifestResponses", value); } }

        public partial class UspsManifestResponsesLocalType : XTypedElement
        {
            public IList<UspsManifestResponseType> UspsManifestResponse { get { return new XTypedList<UspsManifestResponseType>(this, null, "UspsManifestResponse"); } set { XTypedList<UspsManifestResponseType>.Initialize(this, null, value, "UspsManifestResponse"); } }
        }
    }

    public partial class PS3700PartTotalType : XTypedElement
    {
        public string TotalName { get { return XTypedServices.ParseValue<string>(this.GetElement("TotalName"), XsdTypes.String); } set { this.SetElement("TotalName", value, XsdTypes.String); } }
        public string Value { get { return XTypedServices.ParseValue<string>(this.GetElement("Value"), XsdTypes.String); } set { this.SetElement("Value", value, XsdTypes.String); } }
    }

    public partial class PS3700PartType : XTypedElement
    {
        public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
        public ItemsLocalType Items { get { return XTypedServices.ToXTypedElement<ItemsLocalType>(this.GetElement("Items"), null); } set { this.SetElement("Items", value); } }
        public PartPTableLocalType PartPTable { get { return XTypedServices.ToXTypedElement<PartPTableLocalType>(this.GetElement("PartPTable"), null); } set { this.SetElement("PartPTable", value); } }
        public TotalsLocalType Totals { get { return XTypedServices.ToXTypedElement<TotalsLocalType>(this.GetElement("Totals"), null); } set { this.SetElement("Totals", value); } }

        public partial class ItemsLocalType : XTypedElement
        {
            public IList<EntryItemPackageType> Item { get { return new XTypedList<EntryItemPackageType>(this, null, "Item"); } set { XTypedList<EntryItemPackageType>.Initialize(this, null, value, "Item"); } }
        }

        public partial class PartPTableLocalType : XTypedElement
        {
            public string P1Cost { get { return XTypedServices.ParseValue<string>(this.GetElement("P1Cost"), XsdTypes.String); } set { this.SetElement("P1Cost", value, XsdTypes.String); } }
            public string P1Count { get { return XTypedServices.ParseValue<string>(this.GetElement("P1Count"), XsdTypes.String); } set { this.SetElement("P1Count", value, XsdTypes.String); } }
            public string P1Total { get { return XTypedServices.ParseValue<string>(this.GetElement("P1Total"), XsdTypes.String); } set { this.SetElement("P1Total", value, XsdTypes.String); } }
            public string P2Cost1 { get { return XTypedServices.ParseValue<string>(this.GetElement("P2Cost1"), XsdTypes.String); } set { this.SetElement("P2Cost1", value, XsdTypes.String); } }
            public string P2Cost2 { get { return XTypedServices.ParseValue<string>(this.GetElement("P2Cost2"), XsdTypes.String); } set { this.SetElement("P2Cost2", value, XsdTypes.String); } }
            public string P2Total { get { return XTypedServices.ParseValue<string>(this.GetElement("P2Total"), XsdTypes.String); } set { this.SetElement("P2Total", value, XsdTypes.String); } }
        }

        public partial class TotalsLocalType : XTypedElement
        {
            public IList<PS3700PartTotalType> Item { get { return new XTypedList<PS3700PartTotalType>(this, null, "Item"); } set { XTypedList<PS3700PartTotalType>.Initialize(this, null, value, "Item"); } }
        }
    }

    public partial class PaymentMethodType : XTypedElement
    {
        public int? CreditCardExpMonth { get { return XTypedServices.ParseValue<int?>(this.GetElement("CreditCardExpMonth"), XsdTypes.Int); } set { this.SetElement("CreditCardExpMonth", value, XsdTypes.Int); } }
        public int? CreditCardExpYear { get { return XTypedServices.ParseValue<int?>(this.GetElement("CreditCardExpYear"), XsdTypes.Int); } set { this.SetElement("CreditCardExpYear", value, XsdTypes.Int); } }
        public int? CreditCardLast4 { get { return XTypedServices.ParseValue<int?>(this.GetElement("CreditCardLast4"), XsdTypes.Int); } set { this.SetElement("CreditCardLast4", value, XsdTypes.Int); } }
        public string CreditCardType { get { return XTypedServices.ParseValue<string>(this.GetElement("CreditCardType"), XsdTypes.String); } set { this.SetElement("CreditCardType", value, XsdTypes.String); } }
        public bool? Default { get { return XTypedServices.ParseValue<bool?>(this.GetElement("Default"), XsdTypes.Boolean); } set { this.SetElement("Default", value, XsdTypes.Boolean); } }
        public string Id { get { return XTypedServices.ParseValue<string>(this.GetElement("Id"), XsdTypes.String); } set { this.SetElement("Id", value, XsdTypes.String); } }
        public string PaymentMethodStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("PaymentMethodStatus"), XsdTypes.String); } set { this.SetElement("PaymentMethodStatus", value, XsdTypes.String); } }
        public string Type { get { return XTypedServices.ParseValue<string>(this.GetElement("Type"), XsdTypes.String); } set { this.SetElement("Type", value, XsdTypes.String); } }
    }

    public partial class PostageStatementAttachmentType : XTypedElement
    {

        public partial class HeaderInfoLocalType : XTypedElement
        {
            public string BeforeControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeControlNo"), XsdTypes.String); } set { this.SetElement("BeforeControlNo", value, XsdTypes.String); } }
            public string BeforeDate { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeDate"), XsdTypes.String); } set { this.SetElement("BeforeDate", value, XsdTypes.String); } }
            public string ControlNo { get { return XTypedServices.ParseValue<string>(this.GetElement("ControlNo"), XsdTypes.String); } set { this.SetElement("ControlNo", value, XsdTypes.String); } }
            public string EntryPoint { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryPoint"), XsdTypes.String); } set { this.SetElement("EntryPoint", value, XsdTypes.String); } }
            public string HeaderMailingDate { get { return XTypedServices.ParseValue<string>(this.GetElement("HeaderMailingDate"), XsdTypes.String); } set { this.SetElement("HeaderMailingDate", value, XsdTypes.String); } }
            public string ReceiptNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("ReceiptNumber"), XsdTypes.String); } set { this.SetElement("ReceiptNumber", value, XsdTypes.String); } }
        }

        public partial class LastTableLocalType : XTypedElement
        {
        }

        public partial class SpoilageDetailLocalType : XTypedElement
        {
        }

        public partial class SpoilageLocalType : XTypedElement
        {
        }
    }

    public partial class PriceEPRequestType : XTypedElement
    {
        public CarriersLocalType Carriers { get { return XTypedServices.ToXTypedElement<CarriersLocalType>(this.GetElement("Carriers"), null); } set { this.SetElement("Carriers", value); } }
        public CustomsFormType CustomsForm { get { return XTypedServices.ToXTypedElement<CustomsFormType>(this.GetElement("CustomsForm"), null); } set { this.SetElement("CustomsForm", value); } }
        public DeliveryDaysLocalType DeliveryDays { get { return XTypedServices.ToXTypedElement<DeliveryDaysLocalType>(this.GetElement("DeliveryDays"), null); } set { this.SetElement("DeliveryDays", value); } }
        public DimensionsType Dimensions { get { return XTypedServices.ToXTypedElement<DimensionsType>(this.GetElement("Dimensions"), null); } set { this.SetElement("Dimensions", value); } }
        public string DimensionsUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("DimensionsUnit"), XsdTypes.String); } set { this.SetElement("DimensionsUnit", value, XsdTypes.String); } }
        public AddressTypeEP FromAddress { get { return XTypedServices.ToXTypedElement<AddressTypeEP>(this.GetElement("FromAddress"), null); } set { this.SetElement("FromAddress", value); } }
        public string NonDeliveryOption { get { return XTypedServices.ParseValue<string>(this.GetElement("NonDeliveryOption"), XsdTypes.String); } set { this.SetElement("NonDeliveryOption", value, XsdTypes.String); } }
        public string PostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PostmarkDate"), XsdTypes.String); } set { this.SetElement("PostmarkDate", value, XsdTypes.String); } }
        public AddressTypeEP ToAddress { get { return XTypedServices.ToXTypedElement<AddressTypeEP>(this.GetElement("ToAddress"), null); } set { this.SetElement("ToAddress", value); } }
        public UspsPriceLocalType UspsPrice { get { return XTypedServices.ToXTypedElement<UspsPriceLocalType>(this.GetElement("UspsPrice"), null); } set { this.SetElement("UspsPrice", value); } }
        public decimal Weight { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Weight"), XsdTypes.Decimal); } set { this.SetElement("Weight", value, XsdTypes.Decimal); } }
        public string WeightUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("WeightUnit"), XsdTypes.String); } set { this.SetElement("WeightUnit", value, XsdTypes.String); } }

        public partial class CarriersLocalType : XTypedElement
        {
            public IList<string> Carrier { get { return new XSimpleList<string>(this, XsdTypes.String, "Carrier"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Carrier"); } }
        }

        public partial class DeliveryDaysLocalType : XTypedElement
        {
            public bool? IgnoreNullDay { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IgnoreNullDay"), XsdTypes.Boolean); } set { this.SetElement("IgnoreNullDay", value, XsdTypes.Boolean); } }
            public int? TransitDayMax { get { return XTypedServices.ParseValue<int?>(this.GetElement("TransitDayMax"), XsdTypes.Int); } set { this.SetElement("TransitDayMax", value, XsdTypes.Int); } }
            public int? TransitDayMin { get { return XTypedServices.ParseValue<int?>(this.GetElement("TransitDayMin"), XsdTypes.Int); } set { this.SetElement("TransitDayMin", value, XsdTypes.Int); } }
        }

        public partial class UspsPriceLocalType : XTypedElement
        {
            public int DryIceWeight { get { return XTypedServices.ParseValue<int>(this.GetElement("DryIceWeight"), XsdTypes.Int); } set { this.SetElement("DryIceWeight", value, XsdTypes.Int); } }
            public ExtraServicesLocalType ExtraServices { get { return XTypedServices.ToXTypedElement<ExtraServicesLocalType>(this.GetElement("ExtraServices"), null); } set { this.SetElement("ExtraServices", value); } }
            public int InsuranceValue { get { return XTypedServices.ParseValue<int>(this.GetElement("InsuranceValue"), XsdTypes.Int); } set { this.SetElement("InsuranceValue", value, XsdTypes.Int); } }
            public string MailClass { get { return XTypedServices.ParseValue<string>(this.GetElement("MailClass"), XsdTypes.String); } set { this.SetElement("MailClass", value, XsdTypes.String); } }
            public string Shape { get { return XTypedServices.ParseValue<string>(this.GetElement("Shape"), XsdTypes.String); } set { this.SetElement("Shape", value, XsdTypes.String); } }

            public partial class ExtraServicesLocalType : XTypedElement
            {
                public IList<string> Service { get { return new XSimpleList<string>(this, XsdTypes.String, "Service"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Service"); } }
            }
        }
    }

    public partial class PriceEPResponseType : XTypedElement
    {
        public double FeesAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("FeesAmount"), XsdTypes.Double); } set { this.SetElement("FeesAmount", value, XsdTypes.Double); } }
        public double PostageAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("PostageAmount"), XsdTypes.Double); } set { this.SetElement("PostageAmount", value, XsdTypes.Double); } }
        public ShipmentEPType Shipment { get { return XTypedServices.ToXTypedElement<ShipmentEPType>(this.GetElement("Shipment"), null); } set { this.SetElement("Shipment", value); } }
        public double TotalAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("TotalAmount"), XsdTypes.Double); } set { this.SetElement("TotalAmount", value, XsdTypes.Double); } }
    }

    public partial class PriceRequestType : XTypedElement
    {
        public CustomsFormType CustomsForm { get { return XTypedServices.ToXTypedElement<CustomsFormType>(this.GetElement("CustomsForm"), null); } set { this.SetElement("CustomsForm", value); } }
        public DimensionsType Dimensions { get { return XTypedServices.ToXTypedElement<DimensionsType>(this.GetElement("Dimensions"), null); } set { this.SetElement("Dimensions", value); } }
        public string DimensionsUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("DimensionsUnit"), XsdTypes.String); } set { this.SetElement("DimensionsUnit", value, XsdTypes.String); } }
        public FromAddressType FromAddress { get { return XTypedServices.ToXTypedElement<FromAddressType>(this.GetElement("FromAddress"), null); } set { this.SetElement("FromAddress", value); } }
        public string NonDeliveryOption { get { return XTypedServices.ParseValue<string>(this.GetElement("NonDeliveryOption"), XsdTypes.String); } set { this.SetElement("NonDeliveryOption", value, XsdTypes.String); } }
        public string PostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PostmarkDate"), XsdTypes.String); } set { this.SetElement("PostmarkDate", value, XsdTypes.String); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public ToAddressType ToAddress { get { return XTypedServices.ToXTypedElement<ToAddressType>(this.GetElement("ToAddress"), null); } set { this.SetElement("ToAddress", value); } }
        public UspsPriceLocalType UspsPrice { get { return XTypedServices.ToXTypedElement<UspsPriceLocalType>(this.GetElement("UspsPrice"), null); } set { this.SetElement("UspsPrice", value); } }
        public double? Value { get { return XTypedServices.ParseValue<double?>(this.GetElement("Value"), XsdTypes.Double); } set { this.SetElement("Value", value, XsdTypes.Double); } }
        public decimal Weight { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Weight"), XsdTypes.Decimal); } set { this.SetElement("Weight", value, XsdTypes.Decimal); } }
        public string WeightUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("WeightUnit"), XsdTypes.String); } set { this.SetElement("WeightUnit", value, XsdTypes.String); } }

        public partial class UspsPriceLocalType : XTypedElement
        {
            public string DduFacilityName { get { return XTypedServices.ParseValue<string>(this.GetElement("DduFacilityName"), XsdTypes.String); } set { this.SetElement("DduFacilityName", value, XsdTypes.String); } }
            public string EntryFacility { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryFacility"), XsdTypes.String); } set { this.SetElement("EntryFacility", value, XsdTypes.String); } }
            public string ImageSize { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageSize"), XsdTypes.String); } set { this.SetElement("ImageSize", value, XsdTypes.String); } }
            public string MailClass { get { return XTypedServices.ParseValue<string>(this.GetElement("MailClass"), XsdTypes.String); } set { this.SetElement("MailClass", value, XsdTypes.String); } }
            public OpenAndDistributeLocalType OpenAndDistribute { get { return XTypedServices.ToXTypedElement<OpenAndDistributeLocalType>(this.GetElement("OpenAndDistribute"), null); } set { this.SetElement("OpenAndDistribute", value); } }
            public string POZIPCode { get { return XTypedServices.ParseValue<string>(this.GetElement("POZIPCode"), XsdTypes.String); } set { this.SetElement("POZIPCode", value, XsdTypes.String); } }
            public ServicesLocalType Services { get { return XTypedServices.ToXTypedElement<ServicesLocalType>(this.GetElement("Services"), null); } set { this.SetElement("Services", value); } }
            public string Shape { get { return XTypedServices.ParseValue<string>(this.GetElement("Shape"), XsdTypes.String); } set { this.SetElement("Shape", value, XsdTypes.String); } }
            public bool? WaiveCustomsForApo { get { return XTypedServices.ParseValue<bool?>(this.GetElement("WaiveCustomsForApo"), XsdTypes.Boolean); } set { this.SetElement("WaiveCustomsForApo", value, XsdTypes.Boolean); } }

            public partial class OpenAndDistributeLocalType : XTypedElement
            {
                public string EnclosedMailClass { get { return XTypedServices.ParseValue<string>(this.GetElement("EnclosedMailClass"), XsdTypes.String); } set { this.SetElement("EnclosedMailClass", value, XsdTypes.String); } }
                public string EnclosedShape { get { return XTypedServices.ParseValue<string>(this.GetElement("EnclosedShape"), XsdTypes.String); } set { this.SetElement("EnclosedShape", value, XsdTypes.String); } }
            }

            public partial class ServicesLocalType : XTypedElement
            {
                public IList<string> Service { get { return new XSimpleList<string>(this, XsdTypes.String, "Service"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Service"); } }
            }
        }
    }

    public partial class PriceResponseType : XTypedElement
    {
        public double? FeesAmount { get { return XTypedServices.ParseValue<double?>(this.GetElement("FeesAmount"), XsdTypes.Double); } set { this.SetElement("FeesAmount", value, XsdTypes.Double); } }
        public string JsonRequestFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonRequestFileFullName"), XsdTypes.String); } set { this.SetElement("JsonRequestFileFullName", value, XsdTypes.String); } }
        public string JsonResponseFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonResponseFileFullName"), XsdTypes.String); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.String); } }
        public double PostageAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("PostageAmount"), XsdTypes.Double); } set { this.SetElement("PostageAmount", value, XsdTypes.Double); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public double TotalAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("TotalAmount"), XsdTypes.Double); } set { this.SetElement("TotalAmount", value, XsdTypes.Double); } }
        public UserType User { get { return XTypedServices.ToXTypedElement<UserType>(this.GetElement("User"), null); } set { this.SetElement("User", value); } }
        public UspsResponseType UspsPriceResponse { get { return XTypedServices.ToXTypedElement<UspsResponseType>(this.GetElement("UspsPriceResponse"), null); } set { this.SetElement("UspsPriceResponse", value); } }
    }

    public partial class RateV11 : XTypedElement
    {
        public ArrayOfAddOnV4 AddOns { get { return XTypedServices.ToXTypedElement<ArrayOfAddOnV4>(this.GetElement("AddOns"), null); } set { this.SetElement("AddOns", value); } }
        public decimal? Amount { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("Amount"), XsdTypes.Decimal); } set { this.SetElement("Amount", value, XsdTypes.Decimal); } }
        public decimal? CODValue { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("CODValue"), XsdTypes.Decimal); } set { this.SetElement("CODValue", value, XsdTypes.Decimal); } }
        public bool? CubicPricing { get { return XTypedServices.ParseValue<bool?>(this.GetElement("CubicPricing"), XsdTypes.Boolean); } set { this.SetElement("CubicPricing", value, XsdTypes.Boolean); } }
        public decimal? DeclaredValue { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("DeclaredValue"), XsdTypes.Decimal); } set { this.SetElement("DeclaredValue", value, XsdTypes.Decimal); } }
        public string DeliverDays { get { return XTypedServices.ParseValue<string>(this.GetElement("DeliverDays"), XsdTypes.String); } set { this.SetElement("DeliverDays", value, XsdTypes.String); } }
        public string DimWeighting { get { return XTypedServices.ParseValue<string>(this.GetElement("DimWeighting"), XsdTypes.String); } set { this.SetElement("DimWeighting", value, XsdTypes.String); } }
        public int? EffectiveWeightInOunces { get { return XTypedServices.ParseValue<int?>(this.GetElement("EffectiveWeightInOunces"), XsdTypes.Int); } set { this.SetElement("EffectiveWeightInOunces", value, XsdTypes.Int); } }
        public string FromZIPCode { get { return XTypedServices.ParseValue<string>(this.GetElement("FromZIPCode"), XsdTypes.String); } set { this.SetElement("FromZIPCode", value, XsdTypes.String); } }
        public string GEMNotes { get { return XTypedServices.ParseValue<string>(this.GetElement("GEMNotes"), XsdTypes.String); } set { this.SetElement("GEMNotes", value, XsdTypes.String); } }
        public double? Height { get { return XTypedServices.ParseValue<double?>(this.GetElement("Height"), XsdTypes.Double); } set { this.SetElement("Height", value, XsdTypes.Double); } }
        public decimal? InsuredValue { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("InsuredValue"), XsdTypes.Decimal); } set { this.SetElement("InsuredValue", value, XsdTypes.Decimal); } }
        public bool? IsIntraBMC { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsIntraBMC"), XsdTypes.Boolean); } set { this.SetElement("IsIntraBMC", value, XsdTypes.Boolean); } }
        public decimal? MaxAmount { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("MaxAmount"), XsdTypes.Decimal); } set { this.SetElement("MaxAmount", value, XsdTypes.Decimal); } }
        public string MaxDimensions { get { return XTypedServices.ParseValue<string>(this.GetElement("MaxDimensions"), XsdTypes.String); } set { this.SetElement("MaxDimensions", value, XsdTypes.String); } }
        public bool? NonMachinable { get { return XTypedServices.ParseValue<bool?>(this.GetElement("NonMachinable"), XsdTypes.Boolean); } set { this.SetElement("NonMachinable", value, XsdTypes.Boolean); } }
        public string Observations { get { return XTypedServices.ParseValue<string>(this.GetElement("Observations"), XsdTypes.String); } set { this.SetElement("Observations", value, XsdTypes.String); } }
        public string PackageType { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageType"), XsdTypes.String); } set { this.SetElement("PackageType", value, XsdTypes.String); } }
        public string PrintLayout { get { return XTypedServices.ParseValue<string>(this.GetElement("PrintLayout"), XsdTypes.String); } set { this.SetElement("PrintLayout", value, XsdTypes.String); } }
        public string Prohibitions { get { return XTypedServices.ParseValue<string>(this.GetElement("Prohibitions"), XsdTypes.String); } set { this.SetElement("Prohibitions", value, XsdTypes.String); } }
        public int? RateCategory { get { return XTypedServices.ParseValue<int?>(this.GetElement("RateCategory"), XsdTypes.Int); } set { this.SetElement("RateCategory", value, XsdTypes.Int); } }
        public bool? RectangularShaped { get { return XTypedServices.ParseValue<bool?>(this.GetElement("RectangularShaped"), XsdTypes.Boolean); } set { this.SetElement("RectangularShaped", value, XsdTypes.Boolean); } }
        public decimal? RegisteredValue { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("RegisteredValue"), XsdTypes.Decimal); } set { this.SetElement("RegisteredValue", value, XsdTypes.Decimal); } }
        public string Regulations { get { return XTypedServices.ParseValue<string>(this.GetElement("Regulations"), XsdTypes.String); } set { this.SetElement("Regulations", value, XsdTypes.String); } }
        public ArrayOfArrayOfAddOnTypeV4 RequiresAllOf { get { return XTypedServices.ToXTypedElement<ArrayOfArrayOfAddOnTypeV4>(this.GetElement("RequiresAllOf"), null); } set { this.SetElement("RequiresAllOf", value); } }
        public string Restrictions { get { return XTypedServices.ParseValue<string>(this.GetElement("Restrictions"), XsdTypes.String); } set { this.SetElement("Restrictions", value, XsdTypes.String); } }
        public string ServiceType { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceType"), XsdTypes.String); } set { this.SetElement("ServiceType", value, XsdTypes.String); } }
        public DateTime? ShipDate { get { return XTypedServices.ParseValue<DateTime?>(this.GetElement("ShipDate"), XsdTypes.DateTime); } set { this.SetElement("ShipDate", value, XsdTypes.DateTime); } }
        public string ToCountry { get { return XTypedServices.ParseValue<string>(this.GetElement("ToCountry"), XsdTypes.String); } set { this.SetElement("ToCountry", value, XsdTypes.String); } }
        public string ToState { get { return XTypedServices.ParseValue<string>(this.GetElement("ToState"), XsdTypes.String); } set { this.SetElement("ToState", value, XsdTypes.String); } }
        public string ToZIPCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ToZIPCode"), XsdTypes.String); } set { this.SetElement("ToZIPCode", value, XsdTypes.String); } }
        public double? WeightLb { get { return XTypedServices.ParseValue<double?>(this.GetElement("WeightLb"), XsdTypes.Double); } set { this.SetElement("WeightLb", value, XsdTypes.Double); } }
        public double? WeightOz { get { return XTypedServices.ParseValue<double?>(this.GetElement("WeightOz"), XsdTypes.Double); } set { this.SetElement("WeightOz", value, XsdTypes.Double); } }
        public double? Width { get { return XTypedServices.ParseValue<double?>(this.GetElement("Width"), XsdTypes.Double); } set { this.SetElement("Width", value, XsdTypes.Double); } }
        public int? Zone { get { return XTypedServices.ParseValue<int?>(this.GetElement("Zone"), XsdTypes.Int); } set { this.SetElement("Zone", value, XsdTypes.Int); } }
    }

    public partial class RatesType : XTypedElement
    {
        public string Carrier { get { return XTypedServices.ParseValue<string>(this.GetElement("Carrier"), XsdTypes.String); } set { this.SetElement("Carrier", value, XsdTypes.String); } }
        public string CarrierAccountID { get { return XTypedServices.ParseValue<string>(this.GetElement("CarrierAccountID"), XsdTypes.String); } set { this.SetElement("CarrierAccountID", value, XsdTypes.String); } }
        public string Mode { get { return XTypedServices.ParseValue<string>(this.GetElement("Mode"), XsdTypes.String); } set { this.SetElement("Mode", value, XsdTypes.String); } }
        public double Rate { get { return XTypedServices.ParseValue<double>(this.GetElement("Rate"), XsdTypes.Double); } set { this.SetElement("Rate", value, XsdTypes.Double); } }
        public string RateID { get { return XTypedServices.ParseValue<string>(this.GetElement("RateID"), XsdTypes.String); } set { this.SetElement("RateID", value, XsdTypes.String); } }
        public string Service { get { return XTypedServices.ParseValue<string>(this.GetElement("Service"), XsdTypes.String); } set { this.SetElement("Service", value, XsdTypes.String); } }
        public string ShipmentID { get { return XTypedServices.ParseValue<string>(this.GetElement("ShipmentID"), XsdTypes.String); } set { this.SetElement("ShipmentID", value, XsdTypes.String); } }
        public string created_at { get { return XTypedServices.ParseValue<string>(this.GetElement("created_at"), XsdTypes.String); } set { this.SetElement("created_at", value, XsdTypes.String); } }
        public string currency { get { return XTypedServices.ParseValue<string>(this.GetElement("currency"), XsdTypes.String); } set { this.SetElement("currency", value, XsdTypes.String); } }
        public string delivery_date { get { return XTypedServices.ParseValue<string>(this.GetElement("delivery_date"), XsdTypes.String); } set { this.SetElement("delivery_date", value, XsdTypes.String); } }
        public bool? delivery_date_guaranteed { get { return XTypedServices.ParseValue<bool?>(this.GetElement("delivery_date_guaranteed"), XsdTypes.Boolean); } set { this.SetElement("delivery_date_guaranteed", value, XsdTypes.Boolean); } }
        public int delivery_days { get { return XTypedServices.ParseValue<int>(this.GetElement("delivery_days"), XsdTypes.Int); } set { this.SetElement("delivery_days", value, XsdTypes.Int); } }
        public int? est_delivery_days { get { return XTypedServices.ParseValue<int?>(this.GetElement("est_delivery_days"), XsdTypes.Int); } set { this.SetElement("est_delivery_days", value, XsdTypes.Int); } }
        public string list_currency { get { return XTypedServices.ParseValue<string>(this.GetElement("list_currency"), XsdTypes.String); } set { this.SetElement("list_currency", value, XsdTypes.String); } }
        public string list_rate { get { return XTypedServices.ParseValue<string>(this.GetElement("list_rate"), XsdTypes.String); } set { this.SetElement("list_rate", value, XsdTypes.String); } }
        public string retail_currency { get { return XTypedServices.ParseValue<string>(this.GetElement("retail_currency"), XsdTypes.String); } set { this.SetElement("retail_currency", value, XsdTypes.String); } }
        public string retail_rate { get { return XTypedServices.ParseValue<string>(this.GetElement("retail_rate"), XsdTypes.String); } set { this.SetElement("retail_rate", value, XsdTypes.String); } }
        public string updated_at { get { return XTypedServices.ParseValue<string>(this.GetElement("updated_at"), XsdTypes.String); } set { this.SetElement("updated_at", value, XsdTypes.String); } }
    }

    public partial class RegHiveResponseType : XTypedElement
    {
        public bool IsPrivate { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsPrivate"), XsdTypes.Boolean); } set { this.SetElement("IsPrivate", value, XsdTypes.Boolean); } }
        public string Section { get { return XTypedServices.ParseValue<string>(this.GetElement("Section"), XsdTypes.String); } set { this.SetElement("Section", value, XsdTypes.String); } }
        public string SettingName { get { return XTypedServices.ParseValue<string>(this.GetElement("SettingName"), XsdTypes.String); } set { this.SetElement("SettingName", value, XsdTypes.String); } }
        public string SettingValue { get { return XTypedServices.ParseValue<string>(this.GetElement("SettingValue"), XsdTypes.String); } set { this.SetElement("SettingValue", value, XsdTypes.String); } }
        public string SourceDataLocation { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceDataLocation"), XsdTypes.String); } set { this.SetElement("SourceDataLocation", value, XsdTypes.String); } }
        public bool Success { get { return XTypedServices.ParseValue<bool>(this.GetElement("Success"), XsdTypes.Boolean); } set { this.SetElement("Success", value, XsdTypes.Boolean); } }
        public string UniqueMachineID { get { return XTypedServices.ParseValue<string>(this.GetElement("UniqueMachineID"), XsdTypes.String); } set { this.SetElement("UniqueMachineID", value, XsdTypes.String); } }
    }

    public partial class RegistrationDetailsType : XTypedElement
    {
        public DateTime DateTimeAdded { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateTimeAdded"), XsdTypes.DateTime); } set { this.SetElement("DateTimeAdded", value, XsdTypes.DateTime); } }
        public DateTime DateTimeUpdated { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateTimeUpdated"), XsdTypes.DateTime); } set { this.SetElement("DateTimeUpdated", value, XsdTypes.DateTime); } }
        public string MachineName { get { return XTypedServices.ParseValue<string>(this.GetElement("MachineName"), XsdTypes.String); } set { this.SetElement("MachineName", value, XsdTypes.String); } }
        public string Product { get { return XTypedServices.ParseValue<string>(this.GetElement("Product"), XsdTypes.String); } set { this.SetElement("Product", value, XsdTypes.String); } }
        public string RegistrationString { get { return XTypedServices.ParseValue<string>(this.GetElement("RegistrationString"), XsdTypes.String); } set { this.SetElement("RegistrationString", value, XsdTypes.String); } }
    }

    public partial class ShipmentEPResponseType : XTypedElement
    {
        public FeesLocalType Fees { get { return XTypedServices.ToXTypedElement<FeesLocalType>(this.GetElement("Fees"), null); } set { this.SetElement("Fees", value); } }
        public double FeesAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("FeesAmount"), XsdTypes.Double); } set { this.SetElement("FeesAmount", value, XsdTypes.Double); } }
        public System.Uri ImagePath { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("ImagePath"), XsdTypes.AnyUri); } set { this.SetElement("ImagePath", value, XsdTypes.AnyUri); } }
        public double PostageAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("PostageAmount"), XsdTypes.Double); } set { this.SetElement("PostageAmount", value, XsdTypes.Double); } }
        public string PostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PostmarkDate"), XsdTypes.String); } set { this.SetElement("PostmarkDate", value, XsdTypes.String); } }
        public ShipmentEPType Shipment { get { return XTypedServices.ToXTypedElement<ShipmentEPType>(this.GetElement("Shipment"), null); } set { this.SetElement("Shipment", value); } }
        public double TotalAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("TotalAmount"), XsdTypes.Double); } set { this.SetElement("TotalAmount", value, XsdTypes.Double); } }
        public string TrackingNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNumber"), XsdTypes.String); } set { this.SetElement("TrackingNumber", value, XsdTypes.String); } }
        public string Zone { get { return XTypedServices.ParseValue<string>(this.GetElement("Zone"), XsdTypes.String); } set { this.SetElement("Zone", value, XsdTypes.String); } }

        public partial class FeesLocalType : XTypedElement
        {
            public IList<FeeEPType> Fee { get { return new XTypedList<FeeEPType>(this, null, "Fee"); } set { XTypedList<FeeEPType>.Initialize(this, null, value, "Fee"); } }
        }
    }

    public partial class ShipmentEPType : XTypedElement
    {
        public string EPSubCarrierID { get { return XTypedServices.ParseValue<string>(this.GetElement("EPSubCarrierID"), XsdTypes.String); } set { this.SetElement("EPSubCarrierID", value, XsdTypes.String); } }
        public string FromAddressID { get { return XTypedServices.ParseValue<string>(this.GetElement("FromAddressID"), XsdTypes.String); } set { this.SetElement("FromAddressID", value, XsdTypes.String); } }
        public string RateID { get { return XTypedServices.ParseValue<string>(this.GetElement("RateID"), XsdTypes.String); } set { this.SetElement("RateID", value, XsdTypes.String); } }
        public RatesLocalType Rates { get { return XTypedServices.ToXTypedElement<RatesLocalType>(this.GetElement("Rates"), null); } set { this.SetElement("Rates", value); } }
        public RatesType SelectedRate { get { return XTypedServices.ToXTypedElement<RatesType>(this.GetElement("SelectedRate"), null); } set { this.SetElement("SelectedRate", value); } }
        public string ShipmentID { get { return XTypedServices.ParseValue<string>(this.GetElement("ShipmentID"), XsdTypes.String); } set { this.SetElement("ShipmentID", value, XsdTypes.String); } }
        public string ToAddressID { get { return XTypedServices.ParseValue<string>(this.GetElement("ToAddressID"), XsdTypes.String); } set { this.SetElement("ToAddressID", value, XsdTypes.String); } }

        public partial class RatesLocalType : XTypedElement
        {
            public IList<RatesType> Rate { get { return new XTypedList<RatesType>(this, null, "Rate"); } set { XTypedList<RatesType>.Initialize(this, null, value, "Rate"); } }
        }
    }

    public partial class ShipmentLabelType : XTypedElement
    {
        public System.Uri ImagePath { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("ImagePath"), XsdTypes.AnyUri); } set { this.SetElement("ImagePath", value, XsdTypes.AnyUri); } }
        public int ImageResolution { get { return XTypedServices.ParseValue<int>(this.GetElement("ImageResolution"), XsdTypes.Int); } set { this.SetElement("ImageResolution", value, XsdTypes.Int); } }
    }

    public partial class ShipmentResponseType : XTypedElement
    {
        public string LocaleKey { get { return XTypedServices.ParseValue<string>(this.GetElement("LocaleKey"), XsdTypes.String); } set { this.SetElement("LocaleKey", value, XsdTypes.String); } }
        public int PieceCount { get { return XTypedServices.ParseValue<int>(this.GetElement("PieceCount"), XsdTypes.Int); } set { this.SetElement("PieceCount", value, XsdTypes.Int); } }
        public double Price { get { return XTypedServices.ParseValue<double>(this.GetElement("Price"), XsdTypes.Double); } set { this.SetElement("Price", value, XsdTypes.Double); } }
        public string ShipDate { get { return XTypedServices.ParseValue<string>(this.GetElement("ShipDate"), XsdTypes.String); } set { this.SetElement("ShipDate", value, XsdTypes.String); } }
        public int Skids { get { return XTypedServices.ParseValue<int>(this.GetElement("Skids"), XsdTypes.Int); } set { this.SetElement("Skids", value, XsdTypes.Int); } }
        public int TransitDays { get { return XTypedServices.ParseValue<int>(this.GetElement("TransitDays"), XsdTypes.Int); } set { this.SetElement("TransitDays", value, XsdTypes.Int); } }
        public int WeightLbs { get { return XTypedServices.ParseValue<int>(this.GetElement("WeightLbs"), XsdTypes.Int); } set { this.SetElement("WeightLbs", value, XsdTypes.Int); } }
    }

    public partial class SimpleDestinationType : XTypedElement
    {
        public string LocaleKey { get { return XTypedServices.ParseValue<string>(this.GetElement("LocaleKey"), XsdTypes.String); } set { this.SetElement("LocaleKey", value, XsdTypes.String); } }
        public OptionsLocalType Options { get { return XTypedServices.ToXTypedElement<OptionsLocalType>(this.GetElement("Options"), null); } set { this.SetElement("Options", value); } }
        public int PieceCount { get { return XTypedServices.ParseValue<int>(this.GetElement("PieceCount"), XsdTypes.Int); } set { this.SetElement("PieceCount", value, XsdTypes.Int); } }
        public double? PostageSavings { get { return XTypedServices.ParseValue<double?>(this.GetElement("PostageSavings"), XsdTypes.Double); } set { this.SetElement("PostageSavings", value, XsdTypes.Double); } }
        public int? Skids { get { return XTypedServices.ParseValue<int?>(this.GetElement("Skids"), XsdTypes.Int); } set { this.SetElement("Skids", value, XsdTypes.Int); } }
        public int? WeightLbs { get { return XTypedServices.ParseValue<int?>(this.GetElement("WeightLbs"), XsdTypes.Int); } set { this.SetElement("WeightLbs", value, XsdTypes.Int); } }

        public partial class OptionsLocalType : XTypedElement
        {
            public IList<string> Option { get { return new XSimpleList<string>(this, XsdTypes.String, "Option"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Option"); } }
        }
    }

    public partial class SimpleEstimateRequestType : XTypedElement
    {
        public string AccessToken { get { return XTypedServices.ParseValue<string>(this.GetElement("AccessToken"), XsdTypes.String); } set { this.SetElement("AccessToken", value, XsdTypes.String); } }
        public bool Commit { get { return XTypedServices.ParseValue<bool>(this.GetElement("Commit"), XsdTypes.Boolean); } set { this.SetElement("Commit", value, XsdTypes.Boolean); } }
        public string Description { get { return XTypedServices.ParseValue<string>(this.GetElement("Description"), XsdTypes.String); } set { this.SetElement("Description", value, XsdTypes.String); } }
        public string Mail { get { return XTypedServices.ParseValue<string>(this.GetElement("Mail"), XsdTypes.String); } set { this.SetElement("Mail", value, XsdTypes.String); } }
        public string Name { get { return XTypedServices.ParseValue<string>(this.GetElement("Name"), XsdTypes.String); } set { this.SetElement("Name", value, XsdTypes.String); } }
        public OptionsLocalType Options { get { return XTypedServices.ToXTypedElement<OptionsLocalType>(this.GetElement("Options"), null); } set { this.SetElement("Options", value); } }
        public string OriginZip { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginZip"), XsdTypes.String); } set { this.SetElement("OriginZip", value, XsdTypes.String); } }
        public double PieceWeight { get { return XTypedServices.ParseValue<double>(this.GetElement("PieceWeight"), XsdTypes.Double); } set { this.SetElement("PieceWeight", value, XsdTypes.Double); } }
        public string PoNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PoNumber"), XsdTypes.String); } set { this.SetElement("PoNumber", value, XsdTypes.String); } }
        public ShipmentsLocalType Shipments { get { return XTypedServices.ToXTypedElement<ShipmentsLocalType>(this.GetElement("Shipments"), null); } set { this.SetElement("Shipments", value); } }
        public VersionLocalType Version { get { return XTypedServices.ToXTypedElement<VersionLocalType>(this.GetElement("Version"), null); } set { this.SetElement("Version", value); } }

        public partial class OptionsLocalType : XTypedElement
        {
            public IList<string> Option { get { return new XSimpleList<string>(this, XsdTypes.String, "Option"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Option"); } }
        }

        public partial class ShipmentsLocalType : XTypedElement
        {
            public IList<SimpleDestinationType> SimpleDestination { get { return new XTypedList<SimpleDestinationType>(this, null, "SimpleDestination"); } set { XTypedList<SimpleDestinationType>.Initialize(this, null, value, "SimpleDestination"); } }
        }

        public partial class VersionLocalType : XTypedElement
        {
            public int? Major { get { return XTypedServices.ParseValue<int?>(this.GetElement("Major"), XsdTypes.Int); } set { this.SetElement("Major", value, XsdTypes.Int); } }
            public int? Minor { get { return XTypedServices.ParseValue<int?>(this.GetElement("Minor"), XsdTypes.Int); } set { this.SetElement("Minor", value, XsdTypes.Int); } }
        }
    }

    public partial class SimpleEstimateResponseType : XTypedElement
    {
        public bool Committed { get { return XTypedServices.ParseValue<bool>(this.GetElement("Committed"), XsdTypes.Boolean); } set { this.SetElement("Committed", value, XsdTypes.Boolean); } }
        public string PrequoteId { get { return XTypedServices.ParseValue<string>(this.GetElement("PrequoteId"), XsdTypes.String); } set { this.SetElement("PrequoteId", value, XsdTypes.String); } }
        public ShipmentsLocalType Shipments { get { return XTypedServices.ToXTypedElement<ShipmentsLocalType>(this.GetElement("Shipments"), null); } set { this.SetElement("Shipments", value); } }
        public double Total { get { return XTypedServices.ParseValue<double>(this.GetElement("Total"), XsdTypes.Double); } set { this.SetElement("Total", value, XsdTypes.Double); } }

        public partial class ShipmentsLocalType : XTypedElement
        {
            public IList<ShipmentResponseType> Shipment { get { return new XTypedList<ShipmentResponseType>(this, null, "Shipment"); } set { XTypedList<ShipmentResponseType>.Initialize(this, null, value, "Shipment"); } }
        }
    }

    public partial class SimpleEstimateType : XTypedElement
    {
        public bool Committed { get { return XTypedServices.ParseValue<bool>(this.GetElement("Committed"), XsdTypes.Boolean); } set { this.SetElement("Committed", value, XsdTypes.Boolean); } }
        public string PrequoteId { get { return XTypedServices.ParseValue<string>(this.GetElement("PrequoteId"), XsdTypes.String); } set { this.SetElement("PrequoteId", value, XsdTypes.String); } }
        public ShipmentsLocalType Shipments { get { return XTypedServices.ToXTypedElement<ShipmentsLocalType>(this.GetElement("Shipments"), null); } set { this.SetElement("Shipments", value); } }
        public double Total { get { return XTypedServices.ParseValue<double>(this.GetElement("Total"), XsdTypes.Double); } set { this.SetElement("Total", value, XsdTypes.Double); } }

        public partial class ShipmentsLocalType : XTypedElement
        {
            public IList<SimpleShipmentType> Shipment { get { return new XTypedList<SimpleShipmentType>(this, null, "Shipment"); } set { XTypedList<SimpleShipmentType>.Initialize(this, null, value, "Shipment"); } }
        }
    }

    public partial class SimpleShipmentType : XTypedElement
    {
        public string LocaleKey { get { return XTypedServices.ParseValue<string>(this.GetElement("LocaleKey"), XsdTypes.String); } set { this.SetElement("LocaleKey", value, XsdTypes.String); } }
        public double Price { get { return XTypedServices.ParseValue<double>(this.GetElement("Price"), XsdTypes.Double); } set { this.SetElement("Price", value, XsdTypes.Double); } }
        public string ShipDate { get { return XTypedServices.ParseValue<string>(this.GetElement("ShipDate"), XsdTypes.String); } set { this.SetElement("ShipDate", value, XsdTypes.String); } }
        public int Skids { get { return XTypedServices.ParseValue<int>(this.GetElement("Skids"), XsdTypes.Int); } set { this.SetElement("Skids", value, XsdTypes.Int); } }
        public int TransitDays { get { return XTypedServices.ParseValue<int>(this.GetElement("TransitDays"), XsdTypes.Int); } set { this.SetElement("TransitDays", value, XsdTypes.Int); } }
        public int WeightLbs { get { return XTypedServices.ParseValue<int>(this.GetElement("WeightLbs"), XsdTypes.Int); } set { this.SetElement("WeightLbs", value, XsdTypes.Int); } }
    }

    public partial class StampAddress : XTypedElement
    {
        public string Address1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address1"), XsdTypes.String); } set { this.SetElement("Address1", value, XsdTypes.String); } }
        public string Address2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address2"), XsdTypes.String); } set { this.SetElement("Address2", value, XsdTypes.String); } }
        public string Address3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Address3"), XsdTypes.String); } set { this.SetElement("Address3", value, XsdTypes.String); } }
        public string CheckDigit { get { return XTypedServices.ParseValue<string>(this.GetElement("CheckDigit"), XsdTypes.String); } set { this.SetElement("CheckDigit", value, XsdTypes.String); } }
        public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
        public string CleanseHash { get { return XTypedServices.ParseValue<string>(this.GetElement("CleanseHash"), XsdTypes.String); } set { this.SetElement("CleanseHash", value, XsdTypes.String); } }
        public string Company { get { return XTypedServices.ParseValue<string>(this.GetElement("Company"), XsdTypes.String); } set { this.SetElement("Company", value, XsdTypes.String); } }
        public string Country { get { return XTypedServices.ParseValue<string>(this.GetElement("Country"), XsdTypes.String); } set { this.SetElement("Country", value, XsdTypes.String); } }
        public string DPB { get { return XTypedServices.ParseValue<string>(this.GetElement("DPB"), XsdTypes.String); } set { this.SetElement("DPB", value, XsdTypes.String); } }
        public string Department { get { return XTypedServices.ParseValue<string>(this.GetElement("Department"), XsdTypes.String); } set { this.SetElement("Department", value, XsdTypes.String); } }
        public string Extension { get { return XTypedServices.ParseValue<string>(this.GetElement("Extension"), XsdTypes.String); } set { this.SetElement("Extension", value, XsdTypes.String); } }
        public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
        public string FullName { get { return XTypedServices.ParseValue<string>(this.GetElement("FullName"), XsdTypes.String); } set { this.SetElement("FullName", value, XsdTypes.String); } }
        public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
        public string MiddleName { get { return XTypedServices.ParseValue<string>(this.GetElement("MiddleName"), XsdTypes.String); } set { this.SetElement("MiddleName", value, XsdTypes.String); } }
        public string NamePrefix { get { return XTypedServices.ParseValue<string>(this.GetElement("NamePrefix"), XsdTypes.String); } set { this.SetElement("NamePrefix", value, XsdTypes.String); } }
        public string NameSuffix { get { return XTypedServices.ParseValue<string>(this.GetElement("NameSuffix"), XsdTypes.String); } set { this.SetElement("NameSuffix", value, XsdTypes.String); } }
        public string OverrideHash { get { return XTypedServices.ParseValue<string>(this.GetElement("OverrideHash"), XsdTypes.String); } set { this.SetElement("OverrideHash", value, XsdTypes.String); } }
        public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
        public string PostalCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PostalCode"), XsdTypes.String); } set { this.SetElement("PostalCode", value, XsdTypes.String); } }
        public string Province { get { return XTypedServices.ParseValue<string>(this.GetElement("Province"), XsdTypes.String); } set { this.SetElement("Province", value, XsdTypes.String); } }
        public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
        public string Title { get { return XTypedServices.ParseValue<string>(this.GetElement("Title"), XsdTypes.String); } set { this.SetElement("Title", value, XsdTypes.String); } }
        public string Urbanization { get { return XTypedServices.ParseValue<string>(this.GetElement("Urbanization"), XsdTypes.String); } set { this.SetElement("Urbanization", value, XsdTypes.String); } }
        public string ZIPCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZIPCode"), XsdTypes.String); } set { this.SetElement("ZIPCode", value, XsdTypes.String); } }
        public string ZIPCodeAddOn { get { return XTypedServices.ParseValue<string>(this.GetElement("ZIPCodeAddOn"), XsdTypes.String); } set { this.SetElement("ZIPCodeAddOn", value, XsdTypes.String); } }
    }

    public partial class TagGenRequestType : XTypedElement
    {
        public DataLocalType Data { get { return XTypedServices.ToXTypedElement<DataLocalType>(this.GetElement("Data"), null); } set { this.SetElement("Data", value); } }
        public PrintFieldsLocalType PrintFields { get { return XTypedServices.ToXTypedElement<PrintFieldsLocalType>(this.GetElement("PrintFields"), null); } set { this.SetElement("PrintFields", value); } }

        public partial class DataLocalType : XTypedElement
        {
            public IList<ItemLocalType> Item { get { return new XTypedList<ItemLocalType>(this, null, "Item"); } set { XTypedList<ItemLocalType>.Initialize(this, null, value, "Item"); } }

            public partial class ItemLocalType : XTypedElement
            {
                public IMCL_8x5x11LocalType IMCL_8x5x11 { get { return XTypedServices.ToXTypedElement<IMCL_8x5x11LocalType>(this.GetElement("IMCL_8x5x11"), null); } set { this.SetElement("IMCL_8x5x11", value); } }
                public IMTLLocalType IMTL { get { return XTypedServices.ToXTypedElement<IMTLLocalType>(this.GetElement("IMTL"), null); } set { this.SetElement("IMTL", value); } }

                public partial class IMCL_8x5x11LocalType : XTypedElement
                {
                    public string ContainerIDRange { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerIDRange"), XsdTypes.String); } set { this.SetElement("ContainerIDRange", value, XsdTypes.String); } }
                    public ContainersLocalType Containers { get { return XTypedServices.ToXTypedElement<ContainersLocalType>(this.GetElement("Containers"), null); } set { this.SetElement("Containers", value); } }
                    public string ContentsLine { get { return XTypedServices.ParseValue<string>(this.GetElement("ContentsLine"), XsdTypes.String); } set { this.SetElement("ContentsLine", value, XsdTypes.String); } }
                    public string CountOfTotal { get { return XTypedServices.ParseValue<string>(this.GetElement("CountOfTotal"), XsdTypes.String); } set { this.SetElement("CountOfTotal", value, XsdTypes.String); } }
                    public string DestinationLine { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLine"), XsdTypes.String); } set { this.SetElement("DestinationLine", value, XsdTypes.String); } }
                    public string EntryPointLine { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryPointLine"), XsdTypes.String); } set { this.SetElement("EntryPointLine", value, XsdTypes.String); } }
                    public string ExtraneousLine { get { return XTypedServices.ParseValue<string>(this.GetElement("ExtraneousLine"), XsdTypes.String); } set { this.SetElement("ExtraneousLine", value, XsdTypes.String); } }
                    public string GrossWeight { get { return XTypedServices.ParseValue<string>(this.GetElement("GrossWeight"), XsdTypes.String); } set { this.SetElement("GrossWeight", value, XsdTypes.String); } }
                    public string IMCL_Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("IMCL_Barcode"), XsdTypes.String); } set { this.SetElement("IMCL_Barcode", value, XsdTypes.String); } }
                    public string InHomeDateRange { get { return XTypedServices.ParseValue<string>(this.GetElement("InHomeDateRange"), XsdTypes.String); } set { this.SetElement("InHomeDateRange", value, XsdTypes.String); } }
                    public string JobNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("JobNumber"), XsdTypes.String); } set { this.SetElement("JobNumber", value, XsdTypes.String); } }
                    public string OriginMailerLine { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginMailerLine"), XsdTypes.String); } set { this.SetElement("OriginMailerLine", value, XsdTypes.String); } }
                    public string Packages { get { return XTypedServices.ParseValue<string>(this.GetElement("Packages"), XsdTypes.String); } set { this.SetElement("Packages", value, XsdTypes.String); } }
                    public string PalletNo { get { return XTypedServices.ParseValue<string>(this.GetElement("PalletNo"), XsdTypes.String); } set { this.SetElement("PalletNo", value, XsdTypes.String); } }
                    public string Pieces { get { return XTypedServices.ParseValue<string>(this.GetElement("Pieces"), XsdTypes.String); } set { this.SetElement("Pieces", value, XsdTypes.String); } }

                    public partial class ContainersLocalType : XTypedElement
                    {
                        public IList<ContainerLocalType> Container { get { return new XTypedList<ContainerLocalType>(this, null, "Container"); } set { XTypedList<ContainerLocalType>.Initialize(this, null, value, "Container"); } }

                        public partial class ContainerLocalType : XTypedElement
                        {
                            public string ContainerCount { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerCount"), XsdTypes.String); } set { this.SetElement("ContainerCount", value, XsdTypes.String); } }
                            public string ContainerDesc { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerDesc"), XsdTypes.String); } set { this.SetElement("ContainerDesc", value, XsdTypes.String); } }
                        }
                    }
                }

                public partial class IMTLLocalType : XTypedElement
                {
                    public string CarrierRouteOrAuto { get { return XTypedServices.ParseValue<string>(this.GetElement("CarrierRouteOrAuto"), XsdTypes.String); } set { this.SetElement("CarrierRouteOrAuto", value, XsdTypes.String); } }
                    public string ContentsLine { get { return XTypedServices.ParseValue<string>(this.GetElement("ContentsLine"), XsdTypes.String); } set { this.SetElement("ContentsLine", value, XsdTypes.String); } }
                    public string DestinationLine { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLine"), XsdTypes.String); } set { this.SetElement("DestinationLine", value, XsdTypes.String); } }
                    public string DestinationZip { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationZip"), XsdTypes.String); } set { this.SetElement("DestinationZip", value, XsdTypes.String); } }
                    public string IMTL_Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("IMTL_Barcode"), XsdTypes.String); } set { this.SetElement("IMTL_Barcode", value, XsdTypes.String); } }
                    public string MailerArea { get { return XTypedServices.ParseValue<string>(this.GetElement("MailerArea"), XsdTypes.String); } set { this.SetElement("MailerArea", value, XsdTypes.String); } }
                    public string OriginMailerLine { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginMailerLine"), XsdTypes.String); } set { this.SetElement("OriginMailerLine", value, XsdTypes.String); } }
                    public string PrinterLine { get { return XTypedServices.ParseValue<string>(this.GetElement("PrinterLine"), XsdTypes.String); } set { this.SetElement("PrinterLine", value, XsdTypes.String); } }
                }
            }
        }

        public partial class PrintFieldsLocalType : XTypedElement
        {
            public IList<TagGenerationPrintFieldType> PrintField { get { return new XTypedList<TagGenerationPrintFieldType>(this, null, "PrintField"); } set { XTypedList<TagGenerationPrintFieldType>.Initialize(this, null, value, "PrintField"); } }
        }
    }

    public partial class TagGenerationPrintFieldType : XTypedElement
    {
    }

    public partial class ToAddressType : XTypedElement
    {
        public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
        public string CompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyName"), XsdTypes.String); } set { this.SetElement("CompanyName", value, XsdTypes.String); } }
        public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
        public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
        public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
        public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
        public string Line1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line1"), XsdTypes.String); } set { this.SetElement("Line1", value, XsdTypes.String); } }
        public string Line2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line2"), XsdTypes.String); } set { this.SetElement("Line2", value, XsdTypes.String); } }
        public string Line3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line3"), XsdTypes.String); } set { this.SetElement("Line3", value, XsdTypes.String); } }
        public string MiddleName { get { return XTypedServices.ParseValue<string>(this.GetElement("MiddleName"), XsdTypes.String); } set { this.SetElement("MiddleName", value, XsdTypes.String); } }
        public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
        public string PostalCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PostalCode"), XsdTypes.String); } set { this.SetElement("PostalCode", value, XsdTypes.String); } }
        public string Sms { get { return XTypedServices.ParseValue<string>(this.GetElement("Sms"), XsdTypes.String); } set { this.SetElement("Sms", value, XsdTypes.String); } }
        public string State { get { return XTypedServices.ParseValue<string>(this.GetElement("State"), XsdTypes.String); } set { this.SetElement("State", value, XsdTypes.String); } }
    }

    public partial class TransferRequestType : XTypedElement
    {
        public string progressWindowState { get { return XTypedServices.ParseValue<string>(this.Attribute("progressWindowState"), XsdTypes.String); } set { this.SetAttribute("progressWindowState", value, XsdTypes.String); } }
    }

    public partial class TransferResponseType : XTypedElement
    {
    }

    public partial class UpdatePackageRequestType : XTypedElement
    {
        public DimensionsType Dimensions { get { return XTypedServices.ToXTypedElement<DimensionsType>(this.GetElement("Dimensions"), null); } set { this.SetElement("Dimensions", value); } }
        public string DimensionsUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("DimensionsUnit"), XsdTypes.String); } set { this.SetElement("DimensionsUnit", value, XsdTypes.String); } }
        public string ImageFormat { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageFormat"), XsdTypes.String); } set { this.SetElement("ImageFormat", value, XsdTypes.String); } }
        public System.Uri ImagePath { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("ImagePath"), XsdTypes.AnyUri); } set { this.SetElement("ImagePath", value, XsdTypes.AnyUri); } }
        public string PostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PostmarkDate"), XsdTypes.String); } set { this.SetElement("PostmarkDate", value, XsdTypes.String); } }
        public string TrackingNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNumber"), XsdTypes.String); } set { this.SetElement("TrackingNumber", value, XsdTypes.String); } }
        public decimal? Weight { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("Weight"), XsdTypes.Decimal); } set { this.SetElement("Weight", value, XsdTypes.Decimal); } }
        public string WeightUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("WeightUnit"), XsdTypes.String); } set { this.SetElement("WeightUnit", value, XsdTypes.String); } }
    }

    public partial class UpdatePackageResponseType : XTypedElement
    {
        public DimensionsType Dimensions { get { return XTypedServices.ToXTypedElement<DimensionsType>(this.GetElement("Dimensions"), null); } set { this.SetElement("Dimensions", value); } }
        public string DimensionsUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("DimensionsUnit"), XsdTypes.String); } set { this.SetElement("DimensionsUnit", value, XsdTypes.String); } }
        public double? EstimatedDeliveryDays { get { return XTypedServices.ParseValue<double?>(this.GetElement("EstimatedDeliveryDays"), XsdTypes.Double); } set { this.SetElement("EstimatedDeliveryDays", value, XsdTypes.Double); } }
        public double FeesAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("FeesAmount"), XsdTypes.Double); } set { this.SetElement("FeesAmount", value, XsdTypes.Double); } }
        public FromAddressType FromAddress { get { return XTypedServices.ToXTypedElement<FromAddressType>(this.GetElement("FromAddress"), null); } set { this.SetElement("FromAddress", value); } }
        public string ImagePath { get { return XTypedServices.ParseValue<string>(this.GetElement("ImagePath"), XsdTypes.String); } set { this.SetElement("ImagePath", value, XsdTypes.String); } }
        public string JsonResponseFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonResponseFileFullName"), XsdTypes.String); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.String); } }
        public double PostageAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("PostageAmount"), XsdTypes.Double); } set { this.SetElement("PostageAmount", value, XsdTypes.Double); } }
        public string PostmarkDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PostmarkDate"), XsdTypes.String); } set { this.SetElement("PostmarkDate", value, XsdTypes.String); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public string Status { get { return XTypedServices.ParseValue<string>(this.GetElement("Status"), XsdTypes.String); } set { this.SetElement("Status", value, XsdTypes.String); } }
        public ToAddressType ToAddress { get { return XTypedServices.ToXTypedElement<ToAddressType>(this.GetElement("ToAddress"), null); } set { this.SetElement("ToAddress", value); } }
        public double TotalAmount { get { return XTypedServices.ParseValue<double>(this.GetElement("TotalAmount"), XsdTypes.Double); } set { this.SetElement("TotalAmount", value, XsdTypes.Double); } }
        public UspsResponseType UspsResponse { get { return XTypedServices.ToXTypedElement<UspsResponseType>(this.GetElement("UspsResponse"), null); } set { this.SetElement("UspsResponse", value); } }
        public double Value { get { return XTypedServices.ParseValue<double>(this.GetElement("Value"), XsdTypes.Double); } set { this.SetElement("Value", value, XsdTypes.Double); } }
        public decimal Weight { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Weight"), XsdTypes.Decimal); } set { this.SetElement("Weight", value, XsdTypes.Decimal); } }
        public string WeightUnit { get { return XTypedServices.ParseValue<string>(this.GetElement("WeightUnit"), XsdTypes.String); } set { this.SetElement("WeightUnit", value, XsdTypes.String); } }
    }

    public partial class UserDetailsResponseType : XTypedElement
    {
        public AccountBalanceLocalType AccountBalance { get { return XTypedServices.ToXTypedElement<AccountBalanceLocalType>(this.GetElement("AccountBalance"), null); } set { this.SetElement("AccountBalance", value); } }
        public string AccountStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("AccountStatus"), XsdTypes.String); } set { this.SetElement("AccountStatus", value, XsdTypes.String); } }
        public AccountStatusesLocalType AccountStatuses { get { return XTypedServices.ToXTypedElement<AccountStatusesLocalType>(this.GetElement("AccountStatuses"), null); } set { this.SetElement("AccountStatuses", value); } }
        public string AccountType { get { return XTypedServices.ParseValue<string>(this.GetElement("AccountType"), XsdTypes.String); } set { this.SetElement("AccountType", value, XsdTypes.String); } }
        public string BillingType { get { return XTypedServices.ParseValue<string>(this.GetElement("BillingType"), XsdTypes.String); } set { this.SetElement("BillingType", value, XsdTypes.String); } }
        public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
        public string CompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyName"), XsdTypes.String); } set { this.SetElement("CompanyName", value, XsdTypes.String); } }
        public string Email { get { return XTypedServices.ParseValue<string>(this.GetElement("Email"), XsdTypes.String); } set { this.SetElement("Email", value, XsdTypes.String); } }
        public int? FedexCount { get { return XTypedServices.ParseValue<int?>(this.GetElement("FedexCount"), XsdTypes.Int); } set { this.SetElement("FedexCount", value, XsdTypes.Int); } }
        public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
        public string Id { get { return XTypedServices.ParseValue<string>(this.GetElement("Id"), XsdTypes.String); } set { this.SetElement("Id", value, XsdTypes.String); } }
        public string IsoCountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("IsoCountryCode"), XsdTypes.String); } set { this.SetElement("IsoCountryCode", value, XsdTypes.String); } }
        public string JsonResponseFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonResponseFileFullName"), XsdTypes.String); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.String); } }
        public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
        public string Line1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line1"), XsdTypes.String); } set { this.SetElement("Line1", value, XsdTypes.String); } }
        public string Line2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line2"), XsdTypes.String); } set { this.SetElement("Line2", value, XsdTypes.String); } }
        public string Line3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Line3"), XsdTypes.String); } set { this.SetElement("Line3", value, XsdTypes.String); } }
        public string MiddleName { get { return XTypedServices.ParseValue<string>(this.GetElement("MiddleName"), XsdTypes.String); } set { this.SetElement("MiddleName", value, XsdTypes.String); } }
        public string OrganizationId { get { return XTypedServices.ParseValue<string>(this.GetElement("OrganizationId"), XsdTypes.String); } set { this.SetElement("OrganizationId", value, XsdTypes.String); } }
        public PaymentMethodsLocalType PaymentMethods { get { return XTypedServices.ToXTypedElement<PaymentMethodsLocalType>(this.GetElement("PaymentMethods"), null); } set { this.SetElement("PaymentMethods", value); } }
        public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
        public string PostalCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PostalCode"), XsdTypes.String); } set { this.SetElement("PostalCode", value, XsdTypes.String); } }
        public string Sms { get { return XTypedServices.ParseValue<string>(this.GetElement("Sms"), XsdTypes.String); } set { this.SetElement("Sms", value, XsdTypes.String); } }
        public string StateProvince { get { return XTypedServices.ParseValue<string>(this.GetElement("StateProvince"), XsdTypes.String); } set { this.SetElement("StateProvince", value, XsdTypes.String); } }
        public int? UpsCount { get { return XTypedServices.ParseValue<int?>(this.GetElement("UpsCount"), XsdTypes.Int); } set { this.SetElement("UpsCount", value, XsdTypes.Int); } }
        public int? UspsCount { get { return XTypedServices.ParseValue<int?>(this.GetElement("UspsCount"), XsdTypes.Int); } set { this.SetElement("UspsCount", value, XsdTypes.Int); } }

        public partial class AccountBalanceLocalType : XTypedElement
        {
            public bool? Autofill { get { return XTypedServices.ParseValue<bool?>(this.GetElement("Autofill"), XsdTypes.Boolean); } set { this.SetElement("Autofill", value, XsdTypes.Boolean); } }
            public int? AutofillLimit { get { return XTypedServices.ParseValue<int?>(this.GetElement("AutofillLimit"), XsdTypes.Int); } set { this.SetElement("AutofillLimit", value, XsdTypes.Int); } }
            public double? Balance { get { return XTypedServices.ParseValue<double?>(this.GetElement("Balance"), XsdTypes.Double); } set { this.SetElement("Balance", value, XsdTypes.Double); } }
        }

        public partial class AccountStatusesLocalType : XTypedElement
        {
            public bool? Active { get { return XTypedServices.ParseValue<bool?>(this.GetElement("Active"), XsdTypes.Boolean); } set { this.SetElement("Active", value, XsdTypes.Boolean); } }
            public bool? IncompleteAddress { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IncompleteAddress"), XsdTypes.Boolean); } set { this.SetElement("IncompleteAddress", value, XsdTypes.Boolean); } }
            public bool? PendingEmailVerification { get { return XTypedServices.ParseValue<bool?>(this.GetElement("PendingEmailVerification"), XsdTypes.Boolean); } set { this.SetElement("PendingEmailVerification", value, XsdTypes.Boolean); } }
            public bool? PendingMethodOfPayment { get { return XTypedServices.ParseValue<bool?>(this.GetElement("PendingMethodOfPayment"), XsdTypes.Boolean); } set { this.SetElement("PendingMethodOfPayment", value, XsdTypes.Boolean); } }
            public bool? PendingSmsVerification { get { return XTypedServices.ParseValue<bool?>(this.GetElement("PendingSmsVerification"), XsdTypes.Boolean); } set { this.SetElement("PendingSmsVerification", value, XsdTypes.Boolean); } }
        }

        public partial class PaymentMethodsLocalType : XTypedElement
        {
            public IList<PaymentMethodType> PaymentMethod { get { return new XTypedList<PaymentMethodType>(this, null, "PaymentMethod"); } set { XTypedList<PaymentMethodType>.Initialize(this, null, value, "PaymentMethod"); } }
        }
    }

    public partial class UserType : XTypedElement
    {
        public double? AccountBalance { get { return XTypedServices.ParseValue<double?>(this.GetElement("AccountBalance"), XsdTypes.Double); } set { this.SetElement("AccountBalance", value, XsdTypes.Double); } }
        public string AccountType { get { return XTypedServices.ParseValue<string>(this.GetElement("AccountType"), XsdTypes.String); } set { this.SetElement("AccountType", value, XsdTypes.String); } }
        public string BillingType { get { return XTypedServices.ParseValue<string>(this.GetElement("BillingType"), XsdTypes.String); } set { this.SetElement("BillingType", value, XsdTypes.String); } }
    }

    public partial class UspsManifestResponseType : XTypedElement
    {
        public int EmiCount { get { return XTypedServices.ParseValue<int>(this.GetElement("EmiCount"), XsdTypes.Int); } set { this.SetElement("EmiCount", value, XsdTypes.Int); } }
        public int ExpressCount { get { return XTypedServices.ParseValue<int>(this.GetElement("ExpressCount"), XsdTypes.Int); } set { this.SetElement("ExpressCount", value, XsdTypes.Int); } }
        public int GxgCount { get { return XTypedServices.ParseValue<int>(this.GetElement("GxgCount"), XsdTypes.Int); } set { this.SetElement("GxgCount", value, XsdTypes.Int); } }
        public string ImageFullPath { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageFullPath"), XsdTypes.String); } set { this.SetElement("ImageFullPath", value, XsdTypes.String); } }
        public string ManifestNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("ManifestNumber"), XsdTypes.String); } set { this.SetElement("ManifestNumber", value, XsdTypes.String); } }
        public int OtherCount { get { return XTypedServices.ParseValue<int>(this.GetElement("OtherCount"), XsdTypes.Int); } set { this.SetElement("OtherCount", value, XsdTypes.Int); } }
        public int PmiCount { get { return XTypedServices.ParseValue<int>(this.GetElement("PmiCount"), XsdTypes.Int); } set { this.SetElement("PmiCount", value, XsdTypes.Int); } }
        public int PriorityCount { get { return XTypedServices.ParseValue<int>(this.GetElement("PriorityCount"), XsdTypes.Int); } set { this.SetElement("PriorityCount", value, XsdTypes.Int); } }
    }

    public partial class UspsResponseType : XTypedElement
    {
        public FeesLocalType Fees { get { return XTypedServices.ToXTypedElement<FeesLocalType>(this.GetElement("Fees"), null); } set { this.SetElement("Fees", value); } }
        public string Pricing { get { return XTypedServices.ParseValue<string>(this.GetElement("Pricing"), XsdTypes.String); } set { this.SetElement("Pricing", value, XsdTypes.String); } }
        public TrackingNumbersLocalType TrackingNumbers { get { return XTypedServices.ToXTypedElement<TrackingNumbersLocalType>(this.GetElement("TrackingNumbers"), null); } set { this.SetElement("TrackingNumbers", value); } }
        public int? Zone { get { return XTypedServices.ParseValue<int?>(this.GetElement("Zone"), XsdTypes.Int); } set { this.SetElement("Zone", value, XsdTypes.Int); } }

        public partial class FeesLocalType : XTypedElement
        {
            public IList<FeeType> Fee { get { return new XTypedList<FeeType>(this, null, "Fee"); } set { XTypedList<FeeType>.Initialize(this, null, value, "Fee"); } }
        }

        public partial class TrackingNumbersLocalType : XTypedElement
        {
            public IList<string> TrackingNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "TrackingNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "TrackingNumber"); } }
        }
    }

    public partial class UspsServicesRequestType : XTypedElement
    {
        public string CountryCode { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryCode"), XsdTypes.String); } set { this.SetElement("CountryCode", value, XsdTypes.String); } }
        public string MailClass { get { return XTypedServices.ParseValue<string>(this.GetElement("MailClass"), XsdTypes.String); } set { this.SetElement("MailClass", value, XsdTypes.String); } }
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public ServicesLocalType Services { get { return XTypedServices.ToXTypedElement<ServicesLocalType>(this.GetElement("Services"), null); } set { this.SetElement("Services", value); } }
        public int Value { get { return XTypedServices.ParseValue<int>(this.GetElement("Value"), XsdTypes.Int); } set { this.SetElement("Value", value, XsdTypes.Int); } }
        public bool WaiveSignature { get { return XTypedServices.ParseValue<bool>(this.GetElement("WaiveSignature"), XsdTypes.Boolean); } set { this.SetElement("WaiveSignature", value, XsdTypes.Boolean); } }

        public partial class ServicesLocalType : XTypedElement
        {
            public IList<string> Service { get { return new XSimpleList<string>(this, XsdTypes.String, "Service"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Service"); } }
        }
    }

    public partial class UspsServicesResponseType : XTypedElement
    {
        public string RequestId { get { return XTypedServices.ParseValue<string>(this.GetElement("RequestId"), XsdTypes.String); } set { this.SetElement("RequestId", value, XsdTypes.String); } }
        public ServicesLocalType Services { get { return XTypedServices.ToXTypedElement<ServicesLocalType>(this.GetElement("Services"), null); } set { this.SetElement("Services", value); } }

        public partial class ServicesLocalType : XTypedElement
        {
            public IList<string> Service { get { return new XSimpleList<string>(this, XsdTypes.String, "Service"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Service"); } }
        }
    }

    public partial class Verification : XTypedElement
    {
        public DetailsLocalType Details { get { return XTypedServices.ToXTypedElement<DetailsLocalType>(this.GetElement("Details"), null); } set { this.SetElement("Details", value); } }
        public ErrorsLocalType Errors { get { return XTypedServices.ToXTypedElement<ErrorsLocalType>(this.GetElement("Errors"), null); } set { this.SetElement("Errors", value); } }
        public bool Success { get { return XTypedServices.ParseValue<bool>(this.GetElement("Success"), XsdTypes.Boolean); } set { this.SetElement("Success", value, XsdTypes.Boolean); } }

        public partial class DetailsLocalType : XTypedElement
        {
            public string latitude { get { return XTypedServices.ParseValue<string>(this.GetElement("latitude"), XsdTypes.String); } set { this.SetElement("latitude", value, XsdTypes.String); } }
            public string longitude { get { return XTypedServices.ParseValue<string>(this.GetElement("longitude"), XsdTypes.String); } set { this.SetElement("longitude", value, XsdTypes.String); } }
            public string time_zone { get { return XTypedServices.ParseValue<string>(this.GetElement("time_zone"), XsdTypes.String); } set { this.SetElement("time_zone", value, XsdTypes.String); } }
        }

        public partial class ErrorsLocalType : XTypedElement
        {
            public IList<FieldErrorType> Error { get { return new XTypedList<FieldErrorType>(this, null, "Error"); } set { XTypedList<FieldErrorType>.Initialize(this, null, value, "Error"); } }
        }
    }

    public partial class VoidLableResponseType : XTypedElement
    {
        public string Status { get { return XTypedServices.ParseValue<string>(this.GetElement("Status"), XsdTypes.String); } set { this.SetElement("Status", value, XsdTypes.String); } }
    }

    public partial class wbCompressionResponseType : XTypedElement
    {
        public bool CancelPressed { get { return XTypedServices.ParseValue<bool>(this.GetElement("CancelPressed"), XsdTypes.Boolean); } set { this.SetElement("CancelPressed", value, XsdTypes.Boolean); } }
    }

    public partial class wbNPS : XTypedElement
    {
        public static wbNPS Parse(string xml) { return new wbNPS { Untyped = XElement.Parse(xml) }; }
        public AddressValidationLocalType AddressValidation { get { return XTypedServices.ToXTypedElement<AddressValidationLocalType>(this.GetElement("AddressValidation"), null); } set { this.SetElement("AddressValidation", value); } }
        public BarcodeBatchLocalType BarcodeBatch { get { return XTypedServices.ToXTypedElement<BarcodeBatchLocalType>(this.GetElement("BarcodeBatch"), null); } set { this.SetElement("BarcodeBatch", value); } }
        public BarcodesLocalType Barcodes { get { return XTypedServices.ToXTypedElement<BarcodesLocalType>(this.GetElement("Barcodes"), null); } set { this.SetElement("Barcodes", value); } }
        public CSAImportLocalType CSAImport { get { return XTypedServices.ToXTypedElement<CSAImportLocalType>(this.GetElement("CSAImport"), null); } set { this.SetElement("CSAImport", value); } }
        public CSAImportCSVLocalType CSAImportCSV { get { return XTypedServices.ToXTypedElement<CSAImportCSVLocalType>(this.GetElement("CSAImportCSV"), null); } set { this.SetElement("CSAImportCSV", value); } }
        public CarrierPickupLocalType CarrierPickup { get { return XTypedServices.ToXTypedElement<CarrierPickupLocalType>(this.GetElement("CarrierPickup"), null); } set { this.SetElement("CarrierPickup", value); } }
        public CentralizedLoggingMgrLocalType CentralizedLoggingMgr { get { return XTypedServices.ToXTypedElement<CentralizedLoggingMgrLocalType>(this.GetElement("CentralizedLoggingMgr"), null); } set { this.SetElement("CentralizedLoggingMgr", value); } }
        public CityStateLookupLocalType CityStateLookup { get { return XTypedServices.ToXTypedElement<CityStateLookupLocalType>(this.GetElement("CityStateLookup"), null); } set { this.SetElement("CityStateLookup", value); } }
        public CustomsFormsLocalType CustomsForms { get { return XTypedServices.ToXTypedElement<CustomsFormsLocalType>(this.GetElement("CustomsForms"), null); } set { this.SetElement("CustomsForms", value); } }
        public DBaseReaderLocalType DBaseReader { get { return XTypedServices.ToXTypedElement<DBaseReaderLocalType>(this.GetElement("DBaseReader"), null); } set { this.SetElement("DBaseReader", value); } }
        public DMPrinterInterfaceLocalType DMPrinterInterface { get { return XTypedServices.ToXTypedElement<DMPrinterInterfaceLocalType>(this.GetElement("DMPrinterInterface"), null); } set { this.SetElement("DMPrinterInterface", value); } }
        public DSFunctionsLocalType DSFunctions { get { return XTypedServices.ToXTypedElement<DSFunctionsLocalType>(this.GetElement("DSFunctions"), null); } set { this.SetElement("DSFunctions", value); } }
        public DomesticRatesV3LocalType DomesticRatesV3 { get { return XTypedServices.ToXTypedElement<DomesticRatesV3LocalType>(this.GetElement("DomesticRatesV3"), null); } set { this.SetElement("DomesticRatesV3", value); } }
        public string Environment { get { return XTypedServices.ParseValue<string>(this.GetElement("Environment"), XsdTypes.String); } set { this.SetElement("Environment", value, XsdTypes.String); } }
        public string Exception { get { return XTypedServices.ParseValue<string>(this.GetElement("Exception"), XsdTypes.String); } set { this.SetElement("Exception", value, XsdTypes.String); } }
        public ExpressMailIntlLocalType ExpressMailIntl { get { return XTypedServices.ToXTypedElement<ExpressMailIntlLocalType>(this.GetElement("ExpressMailIntl"), null); } set { this.SetElement("ExpressMailIntl", value); } }
        public FileTransferProcessLocalType FileTransferProcess { get { return XTypedServices.ToXTypedElement<FileTransferProcessLocalType>(this.GetElement("FileTransferProcess"), null); } set { this.SetElement("FileTransferProcess", value); } }
        public FirewallMgrLocalType FirewallMgr { get { return XTypedServices.ToXTypedElement<FirewallMgrLocalType>(this.GetElement("FirewallMgr"), null); } set { this.SetElement("FirewallMgr", value); } }
        public FirstClassMailIntlLocalType FirstClassMailIntl { get { return XTypedServices.ToXTypedElement<FirstClassMailIntlLocalType>(this.GetElement("FirstClassMailIntl"), null); } set { this.SetElement("FirstClassMailIntl", value); } }
        public FreightTableLocalType FreightTable { get { return XTypedServices.ToXTypedElement<FreightTableLocalType>(this.GetElement("FreightTable"), null); } set { this.SetElement("FreightTable", value); } }
        public FreightTableImportWBI2011LocalType FreightTableImportWBI2011 { get { return XTypedServices.ToXTypedElement<FreightTableImportWBI2011LocalType>(this.GetElement("FreightTableImportWBI2011"), null); } set { this.SetElement("FreightTableImportWBI2011", value); } }
        public GSSLocalType GSS { get { return XTypedServices.ToXTypedElement<GSSLocalType>(this.GetElement("GSS"), null); } set { this.SetElement("GSS", value); } }
        public GalmeRixApiLocalType GalmeRixApi { get { return XTypedServices.ToXTypedElement<GalmeRixApiLocalType>(this.GetElement("GalmeRixApi"), null); } set { this.SetElement("GalmeRixApi", value); } }
        public GalmeRixApiV2LocalType GalmeRixApiV2 { get { return XTypedServices.ToXTypedElement<GalmeRixApiV2LocalType>(this.GetElement("GalmeRixApiV2"), null); } set { this.SetElement("GalmeRixApiV2", value); } }
        public GalmeRixCreateAccountLocalType GalmeRixCreateAccount { get { return XTypedServices.ToXTypedElement<GalmeRixCreateAccountLocalType>(this.GetElement("GalmeRixCreateAccount"), null); } set { this.SetElement("GalmeRixCreateAccount", value); } }
        public GetPackageTrackingApiLocalType GetPackageTrackingApi { get { return XTypedServices.ToXTypedElement<GetPackageTrackingApiLocalType>(this.GetElement("GetPackageTrackingApi"), null); } set { this.SetElement("GetPackageTrackingApi", value); } }
        public IBApiLocalType IBApi { get { return XTypedServices.ToXTypedElement<IBApiLocalType>(this.GetElement("IBApi"), null); } set { this.SetElement("IBApi", value); } }
        public IMBMLocalType IMBM { get { return XTypedServices.ToXTypedElement<IMBMLocalType>(this.GetElement("IMBM"), null); } set { this.SetElement("IMBM", value); } }
        public IMPieceBarcodeMgrLocalType IMPieceBarcodeMgr { get { return XTypedServices.ToXTypedElement<IMPieceBarcodeMgrLocalType>(this.GetElement("IMPieceBarcodeMgr"), null); } set { this.SetElement("IMPieceBarcodeMgr", value); } }
        public IMPieceBarcodeMgrMLocalType IMPieceBarcodeMgrM { get { return XTypedServices.ToXTypedElement<IMPieceBarcodeMgrMLocalType>(this.GetElement("IMPieceBarcodeMgrM"), null); } set { this.SetElement("IMPieceBarcodeMgrM", value); } }
        public IntlRatesLocalType IntlRates { get { return XTypedServices.ToXTypedElement<IntlRatesLocalType>(this.GetElement("IntlRates"), null); } set { this.SetElement("IntlRates", value); } }
        public LLLocalType LL { get { return XTypedServices.ToXTypedElement<LLLocalType>(this.GetElement("LL"), null); } set { this.SetElement("LL", value); } }
        public MDMgrLocalType MDMgr { get { return XTypedServices.ToXTypedElement<MDMgrLocalType>(this.GetElement("MDMgr"), null); } set { this.SetElement("MDMgr", value); } }
        public MDSMLocalType MDSM { get { return XTypedServices.ToXTypedElement<MDSMLocalType>(this.GetElement("MDSM"), null); } set { this.SetElement("MDSM", value); } }
        public MSIFreightTableLocalType MSIFreightTable { get { return XTypedServices.ToXTypedElement<MSIFreightTableLocalType>(this.GetElement("MSIFreightTable"), null); } set { this.SetElement("MSIFreightTable", value); } }
        public MSSQLLocalType MSSQL { get { return XTypedServices.ToXTypedElement<MSSQLLocalType>(this.GetElement("MSSQL"), null); } set { this.SetElement("MSSQL", value); } }
        public MSSQLSpaceCheckLocalType MSSQLSpaceCheck { get { return XTypedServices.ToXTypedElement<MSSQLSpaceCheckLocalType>(this.GetElement("MSSQLSpaceCheck"), null); } set { this.SetElement("MSSQLSpaceCheck", value); } }
        public MailOwnerApiLocalType MailOwnerApi { get { return XTypedServices.ToXTypedElement<MailOwnerApiLocalType>(this.GetElement("MailOwnerApi"), null); } set { this.SetElement("MailOwnerApi", value); } }
        public MailXmlLocalType MailXml { get { return XTypedServices.ToXTypedElement<MailXmlLocalType>(this.GetElement("MailXml"), null); } set { this.SetElement("MailXml", value); } }
        public MailXml_IDLocalType MailXml_ID { get { return XTypedServices.ToXTypedElement<MailXml_IDLocalType>(this.GetElement("MailXml_ID"), null); } set { this.SetElement("MailXml_ID", value); } }
        public MidCridAPILocalType MidCridAPI { get { return XTypedServices.ToXTypedElement<MidCridAPILocalType>(this.GetElement("MidCridAPI"), null); } set { this.SetElement("MidCridAPI", value); } }
        public NPSVersionLocalType NPSVersion { get { return XTypedServices.ToXTypedElement<NPSVersionLocalType>(this.GetElement("NPSVersion"), null); } set { this.SetElement("NPSVersion", value); } }
        public PBApiLocalType PBApi { get { return XTypedServices.ToXTypedElement<PBApiLocalType>(this.GetElement("PBApi"), null); } set { this.SetElement("PBApi", value); } }
        public PELRIRENOnDemandLocalType PELRIRENOnDemand { get { return XTypedServices.ToXTypedElement<PELRIRENOnDemandLocalType>(this.GetElement("PELRIRENOnDemand"), null); } set { this.SetElement("PELRIRENOnDemand", value); } }
        public PPPManagerPlugInMonitorLocalType PPPManagerPlugInMonitor { get { return XTypedServices.ToXTypedElement<PPPManagerPlugInMonitorLocalType>(this.GetElement("PPPManagerPlugInMonitor"), null); } set { this.SetElement("PPPManagerPlugInMonitor", value); } }
        public PackageTrackingApiLocalType PackageTrackingApi { get { return XTypedServices.ToXTypedElement<PackageTrackingApiLocalType>(this.GetElement("PackageTrackingApi"), null); } set { this.SetElement("PackageTrackingApi", value); } }
        public PriorityMailIntlLocalType PriorityMailIntl { get { return XTypedServices.ToXTypedElement<PriorityMailIntlLocalType>(this.GetElement("PriorityMailIntl"), null); } set { this.SetElement("PriorityMailIntl", value); } }
        public ProvisionLocalType Provision { get { return XTypedServices.ToXTypedElement<ProvisionLocalType>(this.GetElement("Provision"), null); } set { this.SetElement("Provision", value); } }
        public RegHiveLocalType RegHive { get { return XTypedServices.ToXTypedElement<RegHiveLocalType>(this.GetElement("RegHive"), null); } set { this.SetElement("RegHive", value); } }
        public RegistrationLocalType Registration { get { return XTypedServices.ToXTypedElement<RegistrationLocalType>(this.GetElement("Registration"), null); } set { this.SetElement("Registration", value); } }
        public SESLocalType SES { get { return XTypedServices.ToXTypedElement<SESLocalType>(this.GetElement("SES"), null); } set { this.SetElement("SES", value); } }
        public ScaleServiceLocalType ScaleService { get { return XTypedServices.ToXTypedElement<ScaleServiceLocalType>(this.GetElement("ScaleService"), null); } set { this.SetElement("ScaleService", value); } }
        public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }
        public StampDotComLocalType StampDotCom { get { return XTypedServices.ToXTypedElement<StampDotComLocalType>(this.GetElement("StampDotCom"), null); } set { this.SetElement("StampDotCom", value); } }
        public StatementMgrLocalType StatementMgr { get { return XTypedServices.ToXTypedElement<StatementMgrLocalType>(this.GetElement("StatementMgr"), null); } set { this.SetElement("StatementMgr", value); } }
        public StatsLocalType Stats { get { return XTypedServices.ToXTypedElement<StatsLocalType>(this.GetElement("Stats"), null); } set { this.SetElement("Stats", value); } }
        public TELROVIODimeLocalType TELROVIODime { get { return XTypedServices.ToXTypedElement<TELROVIODimeLocalType>(this.GetElement("TELROVIODime"), null); } set { this.SetElement("TELROVIODime", value); } }
        public TELROVIODime224LocalType TELROVIODime224 { get { return XTypedServices.ToXTypedElement<TELROVIODime224LocalType>(this.GetElement("TELROVIODime224"), null); } set { this.SetElement("TELROVIODime224", value); } }
        public TMSLocalType TMS { get { return XTypedServices.ToXTypedElement<TMSLocalType>(this.GetElement("TMS"), null); } set { this.SetElement("TMS", value); } }
        public TSApiLocalType TSApi { get { return XTypedServices.ToXTypedElement<TSApiLocalType>(this.GetElement("TSApi"), null); } set { this.SetElement("TSApi", value); } }
        public TagGeneratorLocalType TagGenerator { get { return XTypedServices.ToXTypedElement<TagGeneratorLocalType>(this.GetElement("TagGenerator"), null); } set { this.SetElement("TagGenerator", value); } }
        public TrackConfirmLocalType TrackConfirm { get { return XTypedServices.ToXTypedElement<TrackConfirmLocalType>(this.GetElement("TrackConfirm"), null); } set { this.SetElement("TrackConfirm", value); } }
        public TrackFieldsLocalType TrackFields { get { return XTypedServices.ToXTypedElement<TrackFieldsLocalType>(this.GetElement("TrackFields"), null); } set { this.SetElement("TrackFields", value); } }
        public ZipCodeLookupLocalType ZipCodeLookup { get { return XTypedServices.ToXTypedElement<ZipCodeLookupLocalType>(this.GetElement("ZipCodeLookup"), null); } set { this.SetElement("ZipCodeLookup", value); } }
        public wbAddressCorrectionLocalType wbAddressCorrection { get { return XTypedServices.ToXTypedElement<wbAddressCorrectionLocalType>(this.GetElement("wbAddressCorrection"), null); } set { this.SetElement("wbAddressCorrection", value); } }
        public wbCompressionLocalType wbCompression { get { return XTypedServices.ToXTypedElement<wbCompressionLocalType>(this.GetElement("wbCompression"), null); } set { this.SetElement("wbCompression", value); } }
        public wbPDXLocalType wbPDX { get { return XTypedServices.ToXTypedElement<wbPDXLocalType>(this.GetElement("wbPDX"), null); } set { this.SetElement("wbPDX", value); } }
        public wbZoneCalculatorLocalType wbZoneCalculator { get { return XTypedServices.ToXTypedElement<wbZoneCalculatorLocalType>(this.GetElement("wbZoneCalculator"), null); } set { this.SetElement("wbZoneCalculator", value); } }
        public wbZoneChartLocalType wbZoneChart { get { return XTypedServices.ToXTypedElement<wbZoneChartLocalType>(this.GetElement("wbZoneChart"), null); } set { this.SetElement("wbZoneChart", value); } }

        public partial class AddressValidationLocalType : XTypedElement
        {
            public IList<AddressValidateRequestLocalType> AddressValidateRequest { get { return new XTypedList<AddressValidateRequestLocalType>(this, null, "AddressValidateRequest"); } set { XTypedList<AddressValidateRequestLocalType>.Initialize(this, null, value, "AddressValidateRequest"); } }

            public partial class AddressValidateRequestLocalType : XTypedElement
            {
            }
        }

        public partial class BarcodeBatchLocalType : XTypedElement
        {
            public BarcodeBatchRequestLocalType BarcodeBatchRequest { get { return XTypedServices.ToXTypedElement<BarcodeBatchRequestLocalType>(this.GetElement("BarcodeBatchRequest"), null); } set { this.SetElement("BarcodeBatchRequest", value); } }
            public BarcodeBatchResponseLocalType BarcodeBatchResponse { get { return XTypedServices.ToXTypedElement<BarcodeBatchResponseLocalType>(this.GetElement("BarcodeBatchResponse"), null); } set { this.SetElement("BarcodeBatchResponse", value); } }

            public partial class BarcodeBatchRequestLocalType : XTypedElement
            {
            }

            public partial class BarcodeBatchResponseLocalType : XTypedElement
            {
                public bool HasBadBarcodes { get { return XTypedServices.ParseValue<bool>(this.GetElement("HasBadBarcodes"), XsdTypes.Boolean); } set { this.SetElement("HasBadBarcodes", value, XsdTypes.Boolean); } }
                public string ResultedCSVUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultedCSVUNCPathFileName"), XsdTypes.String); } set { this.SetElement("ResultedCSVUNCPathFileName", value, XsdTypes.String); } }
                public string ResultedImagesUNCPath { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultedImagesUNCPath"), XsdTypes.String); } set { this.SetElement("ResultedImagesUNCPath", value, XsdTypes.String); } }
            }
        }

        public partial class BarcodesLocalType : XTypedElement
        {
            public BarcodelRequestType BarcodeRequest { get { return XTypedServices.ToXTypedElement<BarcodelRequestType>(this.GetElement("BarcodeRequest"), null); } set { this.SetElement("BarcodeRequest", value); } }
            public BarcodeResponseType BarcodeResponse { get { return XTypedServices.ToXTypedElement<BarcodeResponseType>(this.GetElement("BarcodeResponse"), null); } set { this.SetElement("BarcodeResponse", value); } }
            public string UNCPathForReturnedFiles { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathForReturnedFiles"), XsdTypes.String); } set { this.SetElement("UNCPathForReturnedFiles", value, XsdTypes.String); } }
            public string barcodeImageType { get { return XTypedServices.ParseValue<string>(this.GetElement("barcodeImageType"), XsdTypes.String); } set { this.SetElement("barcodeImageType", value, XsdTypes.String); } }
        }

        public partial class CSAImportCSVLocalType : XTypedElement
        {
            public CSAImportCSVRequestLocalType CSAImportCSVRequest { get { return XTypedServices.ToXTypedElement<CSAImportCSVRequestLocalType>(this.GetElement("CSAImportCSVRequest"), null); } set { this.SetElement("CSAImportCSVRequest", value); } }
            public CSAImportCSVResponseLocalType CSAImportCSVResponse { get { return XTypedServices.ToXTypedElement<CSAImportCSVResponseLocalType>(this.GetElement("CSAImportCSVResponse"), null); } set { this.SetElement("CSAImportCSVResponse", value); } }

            public partial class CSAImportCSVRequestLocalType : XTypedElement
            {
                public string TargetFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetFileName"), XsdTypes.String); } set { this.SetElement("TargetFileName", value, XsdTypes.String); } }
            }

            public partial class CSAImportCSVResponseLocalType : XTypedElement
            {
                public string Result { get { return XTypedServices.ParseValue<string>(this.GetElement("Result"), XsdTypes.String); } set { this.SetElement("Result", value, XsdTypes.String); } }
                public string TargetFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetFileName"), XsdTypes.String); } set { this.SetElement("TargetFileName", value, XsdTypes.String); } }
            }
        }

        public partial class CSAImportLocalType : XTypedElement
        {
            public CSAImportRequestLocalType CSAImportRequest { get { return XTypedServices.ToXTypedElement<CSAImportRequestLocalType>(this.GetElement("CSAImportRequest"), null); } set { this.SetElement("CSAImportRequest", value); } }
            public CSAFileDefType CSAImportResponse { get { return XTypedServices.ToXTypedElement<CSAFileDefType>(this.GetElement("CSAImportResponse"), null); } set { this.SetElement("CSAImportResponse", value); } }

            public partial class CSAImportRequestLocalType : XTypedElement
            {
            }
        }

        public partial class CarrierPickupLocalType : XTypedElement
        {
            public CarrierPickupAvailabilityRequestLocalType CarrierPickupAvailabilityRequest { get { return XTypedServices.ToXTypedElement<CarrierPickupAvailabilityRequestLocalType>(this.GetElement("CarrierPickupAvailabilityRequest"), null); } set { this.SetElement("CarrierPickupAvailabilityRequest", value); } }
            public CarrierPickupCancelRequestLocalType CarrierPickupCancelRequest { get { return XTypedServices.ToXTypedElement<CarrierPickupCancelRequestLocalType>(this.GetElement("CarrierPickupCancelRequest"), null); } set { this.SetElement("CarrierPickupCancelRequest", value); } }
            public CarrierPickupChangeRequestLocalType CarrierPickupChangeRequest { get { return XTypedServices.ToXTypedElement<CarrierPickupChangeRequestLocalType>(this.GetElement("CarrierPickupChangeRequest"), null); } set { this.SetElement("CarrierPickupChangeRequest", value); } }
            public CarrierPickupInquiryRequestLocalType CarrierPickupInquiryRequest { get { return XTypedServices.ToXTypedElement<CarrierPickupInquiryRequestLocalType>(this.GetElement("CarrierPickupInquiryRequest"), null); } set { this.SetElement("CarrierPickupInquiryRequest", value); } }
            public CarrierPickupScheduleRequestLocalType CarrierPickupScheduleRequest { get { return XTypedServices.ToXTypedElement<CarrierPickupScheduleRequestLocalType>(this.GetElement("CarrierPickupScheduleRequest"), null); } set { this.SetElement("CarrierPickupScheduleRequest", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class CarrierPickupAvailabilityRequestLocalType : XTypedElement
            {
            }

            public partial class CarrierPickupCancelRequestLocalType : XTypedElement
            {
            }

            public partial class CarrierPickupChangeRequestLocalType : XTypedElement
            {
            }

            public partial class CarrierPickupInquiryRequestLocalType : XTypedElement
            {
            }

            public partial class CarrierPickupScheduleRequestLocalType : XTypedElement
            {
            }
        }

        public partial class CentralizedLoggingMgrLocalType : XTypedElement
        {
            public DeleteLogsRequestLocalType DeleteLogsRequest { get { return XTypedServices.ToXTypedElement<DeleteLogsRequestLocalType>(this.GetElement("DeleteLogsRequest"), null); } set { this.SetElement("DeleteLogsRequest", value); } }
            public DeleteLogsResponseLocalType DeleteLogsResponse { get { return XTypedServices.ToXTypedElement<DeleteLogsResponseLocalType>(this.GetElement("DeleteLogsResponse"), null); } set { this.SetElement("DeleteLogsResponse", value); } }
            public InsertLogsRequestLocalType InsertLogsRequest { get { return XTypedServices.ToXTypedElement<InsertLogsRequestLocalType>(this.GetElement("InsertLogsRequest"), null); } set { this.SetElement("InsertLogsRequest", value); } }
            public InsertLogsResponseLocalType InsertLogsResponse { get { return XTypedServices.ToXTypedElement<InsertLogsResponseLocalType>(this.GetElement("InsertLogsResponse"), null); } set { this.SetElement("InsertLogsResponse", value); } }
            public string SelectByCriteriaRequest { get { return XTypedServices.ParseValue<string>(this.GetElement("SelectByCriteriaRequest"), XsdTypes.String); } set { this.SetElement("SelectByCriteriaRequest", value, XsdTypes.String); } }
            public string SelectByCriteriaResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("SelectByCriteriaResponse"), XsdTypes.String); } set { this.SetElement("SelectByCriteriaResponse", value, XsdTypes.String); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class DeleteLogsRequestLocalType : XTypedElement
            {
            }

            public partial class DeleteLogsResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
            }

            public partial class InsertLogsRequestLocalType : XTypedElement
            {
                public string LogFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFileName"), XsdTypes.String); } set { this.SetElement("LogFileName", value, XsdTypes.String); } }
            }

            public partial class InsertLogsResponseLocalType : XTypedElement
            {
                public int InsertedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("InsertedCount"), XsdTypes.Int); } set { this.SetElement("InsertedCount", value, XsdTypes.Int); } }
            }
        }

        public partial class CityStateLookupLocalType : XTypedElement
        {
            public CityStateLookupRequestLocalType CityStateLookupRequest { get { return XTypedServices.ToXTypedElement<CityStateLookupRequestLocalType>(this.GetElement("CityStateLookupRequest"), null); } set { this.SetElement("CityStateLookupRequest", value); } }
            public CityStateLookupResponseLocalType CityStateLookupResponse { get { return XTypedServices.ToXTypedElement<CityStateLookupResponseLocalType>(this.GetElement("CityStateLookupResponse"), null); } set { this.SetElement("CityStateLookupResponse", value); } }

            public partial class CityStateLookupRequestLocalType : XTypedElement
            {
            }

            public partial class CityStateLookupResponseLocalType : XTypedElement
            {
            }
        }

        public partial class CustomsFormsLocalType : XTypedElement
        {
            public CustomsCN22V2RequestLocalType CustomsCN22V2Request { get { return XTypedServices.ToXTypedElement<CustomsCN22V2RequestLocalType>(this.GetElement("CustomsCN22V2Request"), null); } set { this.SetElement("CustomsCN22V2Request", value); } }
            public CustomsCN22V2ResponseLocalType CustomsCN22V2Response { get { return XTypedServices.ToXTypedElement<CustomsCN22V2ResponseLocalType>(this.GetElement("CustomsCN22V2Response"), null); } set { this.SetElement("CustomsCN22V2Response", value); } }
            public CustomsCP72V3RequestLocalType CustomsCP72V3Request { get { return XTypedServices.ToXTypedElement<CustomsCP72V3RequestLocalType>(this.GetElement("CustomsCP72V3Request"), null); } set { this.SetElement("CustomsCP72V3Request", value); } }
            public CustomsCP72V3ResponseLocalType CustomsCP72V3Response { get { return XTypedServices.ToXTypedElement<CustomsCP72V3ResponseLocalType>(this.GetElement("CustomsCP72V3Response"), null); } set { this.SetElement("CustomsCP72V3Response", value); } }
            public string UNCPathForReturnedFiles { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathForReturnedFiles"), XsdTypes.String); } set { this.SetElement("UNCPathForReturnedFiles", value, XsdTypes.String); } }

            public partial class CustomsCN22V2RequestLocalType : XTypedElement
            {
            }

            public partial class CustomsCN22V2ResponseLocalType : XTypedElement
            {
            }

            public partial class CustomsCP72V3RequestLocalType : XTypedElement
            {
            }

            public partial class CustomsCP72V3ResponseLocalType : XTypedElement
            {
            }
        }

        public partial class DBaseReaderLocalType : XTypedElement
        {
            public DBaseReaderRequestLocalType DBaseReaderRequest { get { return XTypedServices.ToXTypedElement<DBaseReaderRequestLocalType>(this.GetElement("DBaseReaderRequest"), null); } set { this.SetElement("DBaseReaderRequest", value); } }
            public DBaseReaderResponseLocalType DBaseReaderResponse { get { return XTypedServices.ToXTypedElement<DBaseReaderResponseLocalType>(this.GetElement("DBaseReaderResponse"), null); } set { this.SetElement("DBaseReaderResponse", value); } }

            public partial class DBaseReaderRequestLocalType : XTypedElement
            {
                public string InputDBFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("InputDBFilePath"), XsdTypes.String); } set { this.SetElement("InputDBFilePath", value, XsdTypes.String); } }
                public string OutputFolder { get { return XTypedServices.ParseValue<string>(this.GetElement("OutputFolder"), XsdTypes.String); } set { this.SetElement("OutputFolder", value, XsdTypes.String); } }
                public string OutputType { get { return XTypedServices.ParseValue<string>(this.GetElement("OutputType"), XsdTypes.String); } set { this.SetElement("OutputType", value, XsdTypes.String); } }
            }

            public partial class DBaseReaderResponseLocalType : XTypedElement
            {
                public string OutputFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("OutputFileName"), XsdTypes.String); } set { this.SetElement("OutputFileName", value, XsdTypes.String); } }
            }
        }

        public partial class DMPrinterInterfaceLocalType : XTypedElement
        {
            public DMPrintRequestType DMPrintRequest { get { return XTypedServices.ToXTypedElement<DMPrintRequestType>(this.GetElement("DMPrintRequest"), null); } set { this.SetElement("DMPrintRequest", value); } }
            public DMPrintResponseType DMPrintResponse { get { return XTypedServices.ToXTypedElement<DMPrintResponseType>(this.GetElement("DMPrintResponse"), null); } set { this.SetElement("DMPrintResponse", value); } }
        }

        public partial class DSFunctionsLocalType : XTypedElement
        {
            public DestinationAddressFromCodeRequestLocalType DestinationAddressFromCodeRequest { get { return XTypedServices.ToXTypedElement<DestinationAddressFromCodeRequestLocalType>(this.GetElement("DestinationAddressFromCodeRequest"), null); } set { this.SetElement("DestinationAddressFromCodeRequest", value); } }
            public string DestinationAddressFromCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationAddressFromCodeResponse"), XsdTypes.String); } set { this.SetElement("DestinationAddressFromCodeResponse", value, XsdTypes.String); } }
            public DestinationAddressRequestLocalType DestinationAddressRequest { get { return XTypedServices.ToXTypedElement<DestinationAddressRequestLocalType>(this.GetElement("DestinationAddressRequest"), null); } set { this.SetElement("DestinationAddressRequest", value); } }
            public string DestinationAddressResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationAddressResponse"), XsdTypes.String); } set { this.SetElement("DestinationAddressResponse", value, XsdTypes.String); } }
            public DestinationCityStateZipFromCodeRequestLocalType DestinationCityStateZipFromCodeRequest { get { return XTypedServices.ToXTypedElement<DestinationCityStateZipFromCodeRequestLocalType>(this.GetElement("DestinationCityStateZipFromCodeRequest"), null); } set { this.SetElement("DestinationCityStateZipFromCodeRequest", value); } }
            public string DestinationCityStateZipFromCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCityStateZipFromCodeResponse"), XsdTypes.String); } set { this.SetElement("DestinationCityStateZipFromCodeResponse", value, XsdTypes.String); } }
            public DestinationCityStateZipRequestLocalType DestinationCityStateZipRequest { get { return XTypedServices.ToXTypedElement<DestinationCityStateZipRequestLocalType>(this.GetElement("DestinationCityStateZipRequest"), null); } set { this.SetElement("DestinationCityStateZipRequest", value); } }
            public string DestinationCityStateZipResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCityStateZipResponse"), XsdTypes.String); } set { this.SetElement("DestinationCityStateZipResponse", value, XsdTypes.String); } }
            public DestinationFromZipRefRequestLocalType DestinationFromZipRefRequest { get { return XTypedServices.ToXTypedElement<DestinationFromZipRefRequestLocalType>(this.GetElement("DestinationFromZipRefRequest"), null); } set { this.SetElement("DestinationFromZipRefRequest", value); } }
            public DestinationFromZipRefResponseLocalType DestinationFromZipRefResponse { get { return XTypedServices.ToXTypedElement<DestinationFromZipRefResponseLocalType>(this.GetElement("DestinationFromZipRefResponse"), null); } set { this.SetElement("DestinationFromZipRefResponse", value); } }
            public DestinationInfoFromCodeRequestLocalType DestinationInfoFromCodeRequest { get { return XTypedServices.ToXTypedElement<DestinationInfoFromCodeRequestLocalType>(this.GetElement("DestinationInfoFromCodeRequest"), null); } set { this.SetElement("DestinationInfoFromCodeRequest", value); } }
            public string DestinationInfoFromCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationInfoFromCodeResponse"), XsdTypes.String); } set { this.SetElement("DestinationInfoFromCodeResponse", value, XsdTypes.String); } }
            public DestinationInfoRequestLocalType DestinationInfoRequest { get { return XTypedServices.ToXTypedElement<DestinationInfoRequestLocalType>(this.GetElement("DestinationInfoRequest"), null); } set { this.SetElement("DestinationInfoRequest", value); } }
            public string DestinationInfoResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationInfoResponse"), XsdTypes.String); } set { this.SetElement("DestinationInfoResponse", value, XsdTypes.String); } }
            public DestinationNameAddressRequestLocalType DestinationNameAddressRequest { get { return XTypedServices.ToXTypedElement<DestinationNameAddressRequestLocalType>(this.GetElement("DestinationNameAddressRequest"), null); } set { this.SetElement("DestinationNameAddressRequest", value); } }
            public string DestinationNameAddressResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameAddressResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameAddressResponse", value, XsdTypes.String); } }
            public DestinationNameCityStateZipRequestLocalType DestinationNameCityStateZipRequest { get { return XTypedServices.ToXTypedElement<DestinationNameCityStateZipRequestLocalType>(this.GetElement("DestinationNameCityStateZipRequest"), null); } set { this.SetElement("DestinationNameCityStateZipRequest", value); } }
            public string DestinationNameCityStateZipResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameCityStateZipResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameCityStateZipResponse", value, XsdTypes.String); } }
            public DestinationNameFromCodeRequestLocalType DestinationNameFromCodeRequest { get { return XTypedServices.ToXTypedElement<DestinationNameFromCodeRequestLocalType>(this.GetElement("DestinationNameFromCodeRequest"), null); } set { this.SetElement("DestinationNameFromCodeRequest", value); } }
            public string DestinationNameFromCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameFromCodeResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameFromCodeResponse", value, XsdTypes.String); } }
            public DestinationNameFullFromCodeRequestLocalType DestinationNameFullFromCodeRequest { get { return XTypedServices.ToXTypedElement<DestinationNameFullFromCodeRequestLocalType>(this.GetElement("DestinationNameFullFromCodeRequest"), null); } set { this.SetElement("DestinationNameFullFromCodeRequest", value); } }
            public string DestinationNameFullFromCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameFullFromCodeResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameFullFromCodeResponse", value, XsdTypes.String); } }
            public DestinationNameFullNoZipFromCodeRequestLocalType DestinationNameFullNoZipFromCodeRequest { get { return XTypedServices.ToXTypedElement<DestinationNameFullNoZipFromCodeRequestLocalType>(this.GetElement("DestinationNameFullNoZipFromCodeRequest"), null); } set { this.SetElement("DestinationNameFullNoZipFromCodeRequest", value); } }
            public string DestinationNameFullNoZipFromCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameFullNoZipFromCodeResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameFullNoZipFromCodeResponse", value, XsdTypes.String); } }
            public DestinationNameFullNoZipRequestLocalType DestinationNameFullNoZipRequest { get { return XTypedServices.ToXTypedElement<DestinationNameFullNoZipRequestLocalType>(this.GetElement("DestinationNameFullNoZipRequest"), null); } set { this.SetElement("DestinationNameFullNoZipRequest", value); } }
            public string DestinationNameFullNoZipResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameFullNoZipResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameFullNoZipResponse", value, XsdTypes.String); } }
            public DestinationNameFullRequestLocalType DestinationNameFullRequest { get { return XTypedServices.ToXTypedElement<DestinationNameFullRequestLocalType>(this.GetElement("DestinationNameFullRequest"), null); } set { this.SetElement("DestinationNameFullRequest", value); } }
            public string DestinationNameFullResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameFullResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameFullResponse", value, XsdTypes.String); } }
            public DestinationNameInfoRequestLocalType DestinationNameInfoRequest { get { return XTypedServices.ToXTypedElement<DestinationNameInfoRequestLocalType>(this.GetElement("DestinationNameInfoRequest"), null); } set { this.SetElement("DestinationNameInfoRequest", value); } }
            public string DestinationNameInfoResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameInfoResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameInfoResponse", value, XsdTypes.String); } }
            public DestinationNameRequestLocalType DestinationNameRequest { get { return XTypedServices.ToXTypedElement<DestinationNameRequestLocalType>(this.GetElement("DestinationNameRequest"), null); } set { this.SetElement("DestinationNameRequest", value); } }
            public string DestinationNameResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationNameResponse"), XsdTypes.String); } set { this.SetElement("DestinationNameResponse", value, XsdTypes.String); } }
            public DestinationTelephoneFromCodeRequestLocalType DestinationTelephoneFromCodeRequest { get { return XTypedServices.ToXTypedElement<DestinationTelephoneFromCodeRequestLocalType>(this.GetElement("DestinationTelephoneFromCodeRequest"), null); } set { this.SetElement("DestinationTelephoneFromCodeRequest", value); } }
            public string DestinationTelephoneFromCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationTelephoneFromCodeResponse"), XsdTypes.String); } set { this.SetElement("DestinationTelephoneFromCodeResponse", value, XsdTypes.String); } }
            public GetFacilityCodeRequestLocalType GetFacilityCodeRequest { get { return XTypedServices.ToXTypedElement<GetFacilityCodeRequestLocalType>(this.GetElement("GetFacilityCodeRequest"), null); } set { this.SetElement("GetFacilityCodeRequest", value); } }
            public string GetFacilityCodeResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("GetFacilityCodeResponse"), XsdTypes.String); } set { this.SetElement("GetFacilityCodeResponse", value, XsdTypes.String); } }

            public partial class DestinationAddressFromCodeRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestCode"), XsdTypes.String); } set { this.SetElement("DestCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationAddressRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
            }

            public partial class DestinationCityStateZipFromCodeRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestCode"), XsdTypes.String); } set { this.SetElement("DestCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationCityStateZipRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
            }

            public partial class DestinationFromZipRefRequestLocalType : XTypedElement
            {
                public string CRRT { get { return XTypedServices.ParseValue<string>(this.GetElement("CRRT"), XsdTypes.String); } set { this.SetElement("CRRT", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string DEPSPalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DEPSPalletCode"), XsdTypes.String); } set { this.SetElement("DEPSPalletCode", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string LabelZipRef { get { return XTypedServices.ParseValue<string>(this.GetElement("LabelZipRef"), XsdTypes.String); } set { this.SetElement("LabelZipRef", value, XsdTypes.String); } }
                public string ProcCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcCategory"), XsdTypes.String); } set { this.SetElement("ProcCategory", value, XsdTypes.String); } }
                public string SCFforDDU { get { return XTypedServices.ParseValue<string>(this.GetElement("SCFforDDU"), XsdTypes.String); } set { this.SetElement("SCFforDDU", value, XsdTypes.String); } }
                public string ZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipCode"), XsdTypes.String); } set { this.SetElement("ZipCode", value, XsdTypes.String); } }
            }

            public partial class DestinationFromZipRefResponseLocalType : XTypedElement
            {
                public DestinationType Destination { get { return XTypedServices.ToXTypedElement<DestinationType>(this.GetElement("Destination"), null); } set { this.SetElement("Destination", value); } }
                public string LabelZipRef { get { return XTypedServices.ParseValue<string>(this.GetElement("LabelZipRef"), XsdTypes.String); } set { this.SetElement("LabelZipRef", value, XsdTypes.String); } }
            }

            public partial class DestinationInfoFromCodeRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestCode"), XsdTypes.String); } set { this.SetElement("DestCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string IncDiscount { get { return XTypedServices.ParseValue<string>(this.GetElement("IncDiscount"), XsdTypes.String); } set { this.SetElement("IncDiscount", value, XsdTypes.String); } }
                public string IncZip { get { return XTypedServices.ParseValue<string>(this.GetElement("IncZip"), XsdTypes.String); } set { this.SetElement("IncZip", value, XsdTypes.String); } }
                public string InfoType { get { return XTypedServices.ParseValue<string>(this.GetElement("InfoType"), XsdTypes.String); } set { this.SetElement("InfoType", value, XsdTypes.String); } }
                public string KillOnly { get { return XTypedServices.ParseValue<string>(this.GetElement("KillOnly"), XsdTypes.String); } set { this.SetElement("KillOnly", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationInfoRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string CityStateZip { get { return XTypedServices.ParseValue<string>(this.GetElement("CityStateZip"), XsdTypes.String); } set { this.SetElement("CityStateZip", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string KillOnly { get { return XTypedServices.ParseValue<string>(this.GetElement("KillOnly"), XsdTypes.String); } set { this.SetElement("KillOnly", value, XsdTypes.String); } }
            }

            public partial class DestinationNameAddressRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string CRRT { get { return XTypedServices.ParseValue<string>(this.GetElement("CRRT"), XsdTypes.String); } set { this.SetElement("CRRT", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string DEPSPalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DEPSPalletCode"), XsdTypes.String); } set { this.SetElement("DEPSPalletCode", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string ProcCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcCategory"), XsdTypes.String); } set { this.SetElement("ProcCategory", value, XsdTypes.String); } }
                public string SCFforDDUParcelServices { get { return XTypedServices.ParseValue<string>(this.GetElement("SCFforDDUParcelServices"), XsdTypes.String); } set { this.SetElement("SCFforDDUParcelServices", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameCityStateZipRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string CRRT { get { return XTypedServices.ParseValue<string>(this.GetElement("CRRT"), XsdTypes.String); } set { this.SetElement("CRRT", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string DEPSPalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DEPSPalletCode"), XsdTypes.String); } set { this.SetElement("DEPSPalletCode", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string ProcCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcCategory"), XsdTypes.String); } set { this.SetElement("ProcCategory", value, XsdTypes.String); } }
                public string SCFforDDUParcelServices { get { return XTypedServices.ParseValue<string>(this.GetElement("SCFforDDUParcelServices"), XsdTypes.String); } set { this.SetElement("SCFforDDUParcelServices", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameFromCodeRequestLocalType : XTypedElement
            {
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestCode"), XsdTypes.String); } set { this.SetElement("DestCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameFullFromCodeRequestLocalType : XTypedElement
            {
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestCode"), XsdTypes.String); } set { this.SetElement("DestCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameFullNoZipFromCodeRequestLocalType : XTypedElement
            {
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestCode"), XsdTypes.String); } set { this.SetElement("DestCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameFullNoZipRequestLocalType : XTypedElement
            {
                public string CRRT { get { return XTypedServices.ParseValue<string>(this.GetElement("CRRT"), XsdTypes.String); } set { this.SetElement("CRRT", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string DEPSPalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DEPSPalletCode"), XsdTypes.String); } set { this.SetElement("DEPSPalletCode", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string ProcCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcCategory"), XsdTypes.String); } set { this.SetElement("ProcCategory", value, XsdTypes.String); } }
                public string SCFforDDUParcelServices { get { return XTypedServices.ParseValue<string>(this.GetElement("SCFforDDUParcelServices"), XsdTypes.String); } set { this.SetElement("SCFforDDUParcelServices", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameFullRequestLocalType : XTypedElement
            {
                public string CRRT { get { return XTypedServices.ParseValue<string>(this.GetElement("CRRT"), XsdTypes.String); } set { this.SetElement("CRRT", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string DEPSPalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DEPSPalletCode"), XsdTypes.String); } set { this.SetElement("DEPSPalletCode", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string ProcCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcCategory"), XsdTypes.String); } set { this.SetElement("ProcCategory", value, XsdTypes.String); } }
                public string SCFforDDUParcelServices { get { return XTypedServices.ParseValue<string>(this.GetElement("SCFforDDUParcelServices"), XsdTypes.String); } set { this.SetElement("SCFforDDUParcelServices", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameInfoRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string CRRT { get { return XTypedServices.ParseValue<string>(this.GetElement("CRRT"), XsdTypes.String); } set { this.SetElement("CRRT", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string DEPSPalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DEPSPalletCode"), XsdTypes.String); } set { this.SetElement("DEPSPalletCode", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string IncDiscount { get { return XTypedServices.ParseValue<string>(this.GetElement("IncDiscount"), XsdTypes.String); } set { this.SetElement("IncDiscount", value, XsdTypes.String); } }
                public string IncZip { get { return XTypedServices.ParseValue<string>(this.GetElement("IncZip"), XsdTypes.String); } set { this.SetElement("IncZip", value, XsdTypes.String); } }
                public string InfoType { get { return XTypedServices.ParseValue<string>(this.GetElement("InfoType"), XsdTypes.String); } set { this.SetElement("InfoType", value, XsdTypes.String); } }
                public string KillOnly { get { return XTypedServices.ParseValue<string>(this.GetElement("KillOnly"), XsdTypes.String); } set { this.SetElement("KillOnly", value, XsdTypes.String); } }
                public string ProcCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcCategory"), XsdTypes.String); } set { this.SetElement("ProcCategory", value, XsdTypes.String); } }
                public string SCFforDDUParcelServices { get { return XTypedServices.ParseValue<string>(this.GetElement("SCFforDDUParcelServices"), XsdTypes.String); } set { this.SetElement("SCFforDDUParcelServices", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationNameRequestLocalType : XTypedElement
            {
                public string CRRT { get { return XTypedServices.ParseValue<string>(this.GetElement("CRRT"), XsdTypes.String); } set { this.SetElement("CRRT", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string DEPSPalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DEPSPalletCode"), XsdTypes.String); } set { this.SetElement("DEPSPalletCode", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestinationCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationCode"), XsdTypes.String); } set { this.SetElement("DestinationCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string ProcCategory { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcCategory"), XsdTypes.String); } set { this.SetElement("ProcCategory", value, XsdTypes.String); } }
                public string SCFforDDUParcelServices { get { return XTypedServices.ParseValue<string>(this.GetElement("SCFforDDUParcelServices"), XsdTypes.String); } set { this.SetElement("SCFforDDUParcelServices", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class DestinationTelephoneFromCodeRequestLocalType : XTypedElement
            {
                public string AddressTypeFlag { get { return XTypedServices.ParseValue<string>(this.GetElement("AddressTypeFlag"), XsdTypes.String); } set { this.SetElement("AddressTypeFlag", value, XsdTypes.String); } }
                public string Date { get { return XTypedServices.ParseValue<string>(this.GetElement("Date"), XsdTypes.String); } set { this.SetElement("Date", value, XsdTypes.String); } }
                public string DestCode { get { return XTypedServices.ParseValue<string>(this.GetElement("DestCode"), XsdTypes.String); } set { this.SetElement("DestCode", value, XsdTypes.String); } }
                public string EntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("EntryZip"), XsdTypes.String); } set { this.SetElement("EntryZip", value, XsdTypes.String); } }
                public string FacilityType { get { return XTypedServices.ParseValue<string>(this.GetElement("FacilityType"), XsdTypes.String); } set { this.SetElement("FacilityType", value, XsdTypes.String); } }
                public string UseLabelFile { get { return XTypedServices.ParseValue<string>(this.GetElement("UseLabelFile"), XsdTypes.String); } set { this.SetElement("UseLabelFile", value, XsdTypes.String); } }
            }

            public partial class GetFacilityCodeRequestLocalType : XTypedElement
            {
                public string PhysicalSiteCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PhysicalSiteCode"), XsdTypes.String); } set { this.SetElement("PhysicalSiteCode", value, XsdTypes.String); } }
            }
        }

        public partial class DomesticRatesV3LocalType : XTypedElement
        {
            public RateV3RequestLocalType RateV3Request { get { return XTypedServices.ToXTypedElement<RateV3RequestLocalType>(this.GetElement("RateV3Request"), null); } set { this.SetElement("RateV3Request", value); } }
            public RateV3ResponseLocalType RateV3Response { get { return XTypedServices.ToXTypedElement<RateV3ResponseLocalType>(this.GetElement("RateV3Response"), null); } set { this.SetElement("RateV3Response", value); } }

            public partial class RateV3RequestLocalType : XTypedElement
            {
            }

            public partial class RateV3ResponseLocalType : XTypedElement
            {
            }
        }

        public partial class ExpressMailIntlLocalType : XTypedElement
        {
            public ExpressMailIntlRequestLocalType ExpressMailIntlRequest { get { return XTypedServices.ToXTypedElement<ExpressMailIntlRequestLocalType>(this.GetElement("ExpressMailIntlRequest"), null); } set { this.SetElement("ExpressMailIntlRequest", value); } }
            public string UNCPathForReturnedFiles { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathForReturnedFiles"), XsdTypes.String); } set { this.SetElement("UNCPathForReturnedFiles", value, XsdTypes.String); } }

            public partial class ExpressMailIntlRequestLocalType : XTypedElement
            {
            }
        }

        public partial class FileTransferProcessLocalType : XTypedElement
        {
            public TransferRequestType TransferRequest { get { return XTypedServices.ToXTypedElement<TransferRequestType>(this.GetElement("TransferRequest"), null); } set { this.SetElement("TransferRequest", value); } }
            public TransferResponseType TransferResponse { get { return XTypedServices.ToXTypedElement<TransferResponseType>(this.GetElement("TransferResponse"), null); } set { this.SetElement("TransferResponse", value); } }
        }

        public partial class FirewallMgrLocalType : XTypedElement
        {
            public GetFirewallRulesForApplicationRequestLocalType GetFirewallRulesForApplicationRequest { get { return XTypedServices.ToXTypedElement<GetFirewallRulesForApplicationRequestLocalType>(this.GetElement("GetFirewallRulesForApplicationRequest"), null); } set { this.SetElement("GetFirewallRulesForApplicationRequest", value); } }
            public GetFirewallRulesForApplicationResponseLocalType GetFirewallRulesForApplicationResponse { get { return XTypedServices.ToXTypedElement<GetFirewallRulesForApplicationResponseLocalType>(this.GetElement("GetFirewallRulesForApplicationResponse"), null); } set { this.SetElement("GetFirewallRulesForApplicationResponse", value); } }
            public GetFirewallRulesForPortRequestLocalType GetFirewallRulesForPortRequest { get { return XTypedServices.ToXTypedElement<GetFirewallRulesForPortRequestLocalType>(this.GetElement("GetFirewallRulesForPortRequest"), null); } set { this.SetElement("GetFirewallRulesForPortRequest", value); } }
            public GetFirewallRulesForPortResponseLocalType GetFirewallRulesForPortResponse { get { return XTypedServices.ToXTypedElement<GetFirewallRulesForPortResponseLocalType>(this.GetElement("GetFirewallRulesForPortResponse"), null); } set { this.SetElement("GetFirewallRulesForPortResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class GetFirewallRulesForApplicationRequestLocalType : XTypedElement
            {
                public string ApplicationName { get { return XTypedServices.ParseValue<string>(this.GetElement("ApplicationName"), XsdTypes.String); } set { this.SetElement("ApplicationName", value, XsdTypes.String); } }
            }

            public partial class GetFirewallRulesForApplicationResponseLocalType : XTypedElement
            {
                public string ResultMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultMessage"), XsdTypes.String); } set { this.SetElement("ResultMessage", value, XsdTypes.String); } }
                public RulesListLocalType RulesList { get { return XTypedServices.ToXTypedElement<RulesListLocalType>(this.GetElement("RulesList"), null); } set { this.SetElement("RulesList", value); } }

                public partial class RulesListLocalType : XTypedElement
                {
                }
            }

            public partial class GetFirewallRulesForPortRequestLocalType : XTypedElement
            {
                public string PortNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PortNumber"), XsdTypes.String); } set { this.SetElement("PortNumber", value, XsdTypes.String); } }
            }

            public partial class GetFirewallRulesForPortResponseLocalType : XTypedElement
            {
                public string ResultMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultMessage"), XsdTypes.String); } set { this.SetElement("ResultMessage", value, XsdTypes.String); } }
                public RulesListLocalType RulesList { get { return XTypedServices.ToXTypedElement<RulesListLocalType>(this.GetElement("RulesList"), null); } set { this.SetElement("RulesList", value); } }

                public partial class RulesListLocalType : XTypedElement
                {
                }
            }
        }

        public partial class FirstClassMailIntlLocalType : XTypedElement
        {
            public FirstClassMailIntlRequestLocalType FirstClassMailIntlRequest { get { return XTypedServices.ToXTypedElement<FirstClassMailIntlRequestLocalType>(this.GetElement("FirstClassMailIntlRequest"), null); } set { this.SetElement("FirstClassMailIntlRequest", value); } }
            public string UNCPathForReturnedFiles { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathForReturnedFiles"), XsdTypes.String); } set { this.SetElement("UNCPathForReturnedFiles", value, XsdTypes.String); } }

            public partial class FirstClassMailIntlRequestLocalType : XTypedElement
            {
            }
        }

        public partial class FreightTableImportWBI2011LocalType : XTypedElement
        {
            public FreightTableImportWBI2011RequestLocalType FreightTableImportWBI2011Request { get { return XTypedServices.ToXTypedElement<FreightTableImportWBI2011RequestLocalType>(this.GetElement("FreightTableImportWBI2011Request"), null); } set { this.SetElement("FreightTableImportWBI2011Request", value); } }

            public partial class FreightTableImportWBI2011RequestLocalType : XTypedElement
            {
            }
        }

        public partial class FreightTableLocalType : XTypedElement
        {
            public FreightTableImportRequestLocalType FreightTableImportRequest { get { return XTypedServices.ToXTypedElement<FreightTableImportRequestLocalType>(this.GetElement("FreightTableImportRequest"), null); } set { this.SetElement("FreightTableImportRequest", value); } }

            public partial class FreightTableImportRequestLocalType : XTypedElement
            {
            }
        }

        public partial class GSSLocalType : XTypedElement
        {
            public GSSRequestLocalType GSSRequest { get { return XTypedServices.ToXTypedElement<GSSRequestLocalType>(this.GetElement("GSSRequest"), null); } set { this.SetElement("GSSRequest", value); } }
            public GSSResponseLocalType GSSResponse { get { return XTypedServices.ToXTypedElement<GSSResponseLocalType>(this.GetElement("GSSResponse"), null); } set { this.SetElement("GSSResponse", value); } }

            public partial class GSSRequestLocalType : XTypedElement
            {
                public AddPackageToFrozenDispatchLocalType AddPackageToFrozenDispatch { get { return XTypedServices.ToXTypedElement<AddPackageToFrozenDispatchLocalType>(this.GetElement("AddPackageToFrozenDispatch"), null); } set { this.SetElement("AddPackageToFrozenDispatch", value); } }
                public AuthenticateUserLocalType AuthenticateUser { get { return XTypedServices.ToXTypedElement<AuthenticateUserLocalType>(this.GetElement("AuthenticateUser"), null); } set { this.SetElement("AuthenticateUser", value); } }
                public CloseDispatchLocalType CloseDispatch { get { return XTypedServices.ToXTypedElement<CloseDispatchLocalType>(this.GetElement("CloseDispatch"), null); } set { this.SetElement("CloseDispatch", value); } }
                public CloseDispatchToDestinationLocationLocalType CloseDispatchToDestinationLocation { get { return XTypedServices.ToXTypedElement<CloseDispatchToDestinationLocationLocalType>(this.GetElement("CloseDispatchToDestinationLocation"), null); } set { this.SetElement("CloseDispatchToDestinationLocation", value); } }
                public CloseFrozenDispatchLocalType CloseFrozenDispatch { get { return XTypedServices.ToXTypedElement<CloseFrozenDispatchLocalType>(this.GetElement("CloseFrozenDispatch"), null); } set { this.SetElement("CloseFrozenDispatch", value); } }
                public CloseReceptacleLocalType CloseReceptacle { get { return XTypedServices.ToXTypedElement<CloseReceptacleLocalType>(this.GetElement("CloseReceptacle"), null); } set { this.SetElement("CloseReceptacle", value); } }
                public FreezeDispatchLocalType FreezeDispatch { get { return XTypedServices.ToXTypedElement<FreezeDispatchLocalType>(this.GetElement("FreezeDispatch"), null); } set { this.SetElement("FreezeDispatch", value); } }
                public GenerateActivityReportLocalType GenerateActivityReport { get { return XTypedServices.ToXTypedElement<GenerateActivityReportLocalType>(this.GetElement("GenerateActivityReport"), null); } set { this.SetElement("GenerateActivityReport", value); } }
                public GenerateReportLocalType GenerateReport { get { return XTypedServices.ToXTypedElement<GenerateReportLocalType>(this.GetElement("GenerateReport"), null); } set { this.SetElement("GenerateReport", value); } }
                public GenerateVolumePostageReportLocalType GenerateVolumePostageReport { get { return XTypedServices.ToXTypedElement<GenerateVolumePostageReportLocalType>(this.GetElement("GenerateVolumePostageReport"), null); } set { this.SetElement("GenerateVolumePostageReport", value); } }
                public GetAvailableReportsForDispatchLocalType GetAvailableReportsForDispatch { get { return XTypedServices.ToXTypedElement<GetAvailableReportsForDispatchLocalType>(this.GetElement("GetAvailableReportsForDispatch"), null); } set { this.SetElement("GetAvailableReportsForDispatch", value); } }
                public GetDestinationLocationsLocalType GetDestinationLocations { get { return XTypedServices.ToXTypedElement<GetDestinationLocationsLocalType>(this.GetElement("GetDestinationLocations"), null); } set { this.SetElement("GetDestinationLocations", value); } }
                public GetImageLabelsForPackageLocalType GetImageLabelsForPackage { get { return XTypedServices.ToXTypedElement<GetImageLabelsForPackageLocalType>(this.GetElement("GetImageLabelsForPackage"), null); } set { this.SetElement("GetImageLabelsForPackage", value); } }
                public GetRequiredReportsForDispatchLocalType GetRequiredReportsForDispatch { get { return XTypedServices.ToXTypedElement<GetRequiredReportsForDispatchLocalType>(this.GetElement("GetRequiredReportsForDispatch"), null); } set { this.SetElement("GetRequiredReportsForDispatch", value); } }
                public GetShipmentHistoryLocalType GetShipmentHistory { get { return XTypedServices.ToXTypedElement<GetShipmentHistoryLocalType>(this.GetElement("GetShipmentHistory"), null); } set { this.SetElement("GetShipmentHistory", value); } }
                public LoadAndProcessPackageDataLocalType LoadAndProcessPackageData { get { return XTypedServices.ToXTypedElement<LoadAndProcessPackageDataLocalType>(this.GetElement("LoadAndProcessPackageData"), null); } set { this.SetElement("LoadAndProcessPackageData", value); } }
                public LoadAndRecordLabeledPackageLocalType LoadAndRecordLabeledPackage { get { return XTypedServices.ToXTypedElement<LoadAndRecordLabeledPackageLocalType>(this.GetElement("LoadAndRecordLabeledPackage"), null); } set { this.SetElement("LoadAndRecordLabeledPackage", value); } }
                public LoadPackageDataLocalType LoadPackageData { get { return XTypedServices.ToXTypedElement<LoadPackageDataLocalType>(this.GetElement("LoadPackageData"), null); } set { this.SetElement("LoadPackageData", value); } }
                public string MethodRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("MethodRequested"), XsdTypes.String); } set { this.SetElement("MethodRequested", value, XsdTypes.String); } }
                public OpenReceptacleLocalType OpenReceptacle { get { return XTypedServices.ToXTypedElement<OpenReceptacleLocalType>(this.GetElement("OpenReceptacle"), null); } set { this.SetElement("OpenReceptacle", value); } }
                public ProcessLabeledPackageLocalType ProcessLabeledPackage { get { return XTypedServices.ToXTypedElement<ProcessLabeledPackageLocalType>(this.GetElement("ProcessLabeledPackage"), null); } set { this.SetElement("ProcessLabeledPackage", value); } }
                public ProcessThePackageLocalType ProcessThePackage { get { return XTypedServices.ToXTypedElement<ProcessThePackageLocalType>(this.GetElement("ProcessThePackage"), null); } set { this.SetElement("ProcessThePackage", value); } }
                public ProcessThePackageToDestinationLocationLocalType ProcessThePackageToDestinationLocation { get { return XTypedServices.ToXTypedElement<ProcessThePackageToDestinationLocationLocalType>(this.GetElement("ProcessThePackageToDestinationLocation"), null); } set { this.SetElement("ProcessThePackageToDestinationLocation", value); } }
                public RefreshWebComponentLocalType RefreshWebComponent { get { return XTypedServices.ToXTypedElement<RefreshWebComponentLocalType>(this.GetElement("RefreshWebComponent"), null); } set { this.SetElement("RefreshWebComponent", value); } }
                public RemoveLabeledPackageLocalType RemoveLabeledPackage { get { return XTypedServices.ToXTypedElement<RemoveLabeledPackageLocalType>(this.GetElement("RemoveLabeledPackage"), null); } set { this.SetElement("RemoveLabeledPackage", value); } }
                public RemovePackageFromFrozenDispatchLocalType RemovePackageFromFrozenDispatch { get { return XTypedServices.ToXTypedElement<RemovePackageFromFrozenDispatchLocalType>(this.GetElement("RemovePackageFromFrozenDispatch"), null); } set { this.SetElement("RemovePackageFromFrozenDispatch", value); } }
                public RemovePackageFromOpenDispatchLocalType RemovePackageFromOpenDispatch { get { return XTypedServices.ToXTypedElement<RemovePackageFromOpenDispatchLocalType>(this.GetElement("RemovePackageFromOpenDispatch"), null); } set { this.SetElement("RemovePackageFromOpenDispatch", value); } }
                public RetrieveFrozenDispatchPackagesInfoLocalType RetrieveFrozenDispatchPackagesInfo { get { return XTypedServices.ToXTypedElement<RetrieveFrozenDispatchPackagesInfoLocalType>(this.GetElement("RetrieveFrozenDispatchPackagesInfo"), null); } set { this.SetElement("RetrieveFrozenDispatchPackagesInfo", value); } }
                public TrackPackageLocalType TrackPackage { get { return XTypedServices.ToXTypedElement<TrackPackageLocalType>(this.GetElement("TrackPackage"), null); } set { this.SetElement("TrackPackage", value); } }
                public TrackPackageWithPostalCodeLocalType TrackPackageWithPostalCode { get { return XTypedServices.ToXTypedElement<TrackPackageWithPostalCodeLocalType>(this.GetElement("TrackPackageWithPostalCode"), null); } set { this.SetElement("TrackPackageWithPostalCode", value); } }
                public UploadPackageFileLocalType UploadPackageFile { get { return XTypedServices.ToXTypedElement<UploadPackageFileLocalType>(this.GetElement("UploadPackageFile"), null); } set { this.SetElement("UploadPackageFile", value); } }
                public string UseThisURL { get { return XTypedServices.ParseValue<string>(this.GetElement("UseThisURL"), XsdTypes.String); } set { this.SetElement("UseThisURL", value, XsdTypes.String); } }
                public VerifyGXGPackageLocalType VerifyGXGPackage { get { return XTypedServices.ToXTypedElement<VerifyGXGPackageLocalType>(this.GetElement("VerifyGXGPackage"), null); } set { this.SetElement("VerifyGXGPackage", value); } }
                public VerifyGXGPackageToDestinationLocationLocalType VerifyGXGPackageToDestinationLocation { get { return XTypedServices.ToXTypedElement<VerifyGXGPackageToDestinationLocationLocalType>(this.GetElement("VerifyGXGPackageToDestinationLocation"), null); } set { this.SetElement("VerifyGXGPackageToDestinationLocation", value); } }

                public partial class AddPackageToFrozenDispatchLocalType : XTypedElement
                {
                    public string FreezeDispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("FreezeDispatchID"), XsdTypes.String); } set { this.SetElement("FreezeDispatchID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class AuthenticateUserLocalType : XTypedElement
                {
                    public string LocationID { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationID"), XsdTypes.String); } set { this.SetElement("LocationID", value, XsdTypes.String); } }
                    public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
                    public string UserID { get { return XTypedServices.ParseValue<string>(this.GetElement("UserID"), XsdTypes.String); } set { this.SetElement("UserID", value, XsdTypes.String); } }
                    public string WorkstationID { get { return XTypedServices.ParseValue<string>(this.GetElement("WorkstationID"), XsdTypes.String); } set { this.SetElement("WorkstationID", value, XsdTypes.String); } }
                }

                public partial class CloseDispatchLocalType : XTypedElement
                {
                    public string ArrDateTime { get { return XTypedServices.ParseValue<string>(this.GetElement("ArrDateTime"), XsdTypes.String); } set { this.SetElement("ArrDateTime", value, XsdTypes.String); } }
                    public string DepDateTime { get { return XTypedServices.ParseValue<string>(this.GetElement("DepDateTime"), XsdTypes.String); } set { this.SetElement("DepDateTime", value, XsdTypes.String); } }
                    public string VehicleNum { get { return XTypedServices.ParseValue<string>(this.GetElement("VehicleNum"), XsdTypes.String); } set { this.SetElement("VehicleNum", value, XsdTypes.String); } }
                    public string VehicleType { get { return XTypedServices.ParseValue<string>(this.GetElement("VehicleType"), XsdTypes.String); } set { this.SetElement("VehicleType", value, XsdTypes.String); } }
                }

                public partial class CloseDispatchToDestinationLocationLocalType : XTypedElement
                {
                    public string ArrDateTime { get { return XTypedServices.ParseValue<string>(this.GetElement("ArrDateTime"), XsdTypes.String); } set { this.SetElement("ArrDateTime", value, XsdTypes.String); } }
                    public string DepDateTime { get { return XTypedServices.ParseValue<string>(this.GetElement("DepDateTime"), XsdTypes.String); } set { this.SetElement("DepDateTime", value, XsdTypes.String); } }
                    public string DestinationLocationID { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLocationID"), XsdTypes.String); } set { this.SetElement("DestinationLocationID", value, XsdTypes.String); } }
                    public string VehicleNum { get { return XTypedServices.ParseValue<string>(this.GetElement("VehicleNum"), XsdTypes.String); } set { this.SetElement("VehicleNum", value, XsdTypes.String); } }
                    public string VehicleType { get { return XTypedServices.ParseValue<string>(this.GetElement("VehicleType"), XsdTypes.String); } set { this.SetElement("VehicleType", value, XsdTypes.String); } }
                }

                public partial class CloseFrozenDispatchLocalType : XTypedElement
                {
                    public string ArrDateTime { get { return XTypedServices.ParseValue<string>(this.GetElement("ArrDateTime"), XsdTypes.String); } set { this.SetElement("ArrDateTime", value, XsdTypes.String); } }
                    public string DepDateTime { get { return XTypedServices.ParseValue<string>(this.GetElement("DepDateTime"), XsdTypes.String); } set { this.SetElement("DepDateTime", value, XsdTypes.String); } }
                    public string FreezeDispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("FreezeDispatchID"), XsdTypes.String); } set { this.SetElement("FreezeDispatchID", value, XsdTypes.String); } }
                    public string VehicleNum { get { return XTypedServices.ParseValue<string>(this.GetElement("VehicleNum"), XsdTypes.String); } set { this.SetElement("VehicleNum", value, XsdTypes.String); } }
                    public string VehicleType { get { return XTypedServices.ParseValue<string>(this.GetElement("VehicleType"), XsdTypes.String); } set { this.SetElement("VehicleType", value, XsdTypes.String); } }
                }

                public partial class CloseReceptacleLocalType : XTypedElement
                {
                    public string ReceptacleID { get { return XTypedServices.ParseValue<string>(this.GetElement("ReceptacleID"), XsdTypes.String); } set { this.SetElement("ReceptacleID", value, XsdTypes.String); } }
                }

                public partial class FreezeDispatchLocalType : XTypedElement
                {
                    public string FreezeDispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("FreezeDispatchID"), XsdTypes.String); } set { this.SetElement("FreezeDispatchID", value, XsdTypes.String); } }
                }

                public partial class GenerateActivityReportLocalType : XTypedElement
                {
                    public string FilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("FilePath"), XsdTypes.String); } set { this.SetElement("FilePath", value, XsdTypes.String); } }
                    public string LocationID { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationID"), XsdTypes.String); } set { this.SetElement("LocationID", value, XsdTypes.String); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string ReportID { get { return XTypedServices.ParseValue<string>(this.GetElement("ReportID"), XsdTypes.String); } set { this.SetElement("ReportID", value, XsdTypes.String); } }
                    public string StartDate { get { return XTypedServices.ParseValue<string>(this.GetElement("StartDate"), XsdTypes.String); } set { this.SetElement("StartDate", value, XsdTypes.String); } }
                    public string StopDate { get { return XTypedServices.ParseValue<string>(this.GetElement("StopDate"), XsdTypes.String); } set { this.SetElement("StopDate", value, XsdTypes.String); } }
                }

                public partial class GenerateReportLocalType : XTypedElement
                {
                    public string DispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("DispatchID"), XsdTypes.String); } set { this.SetElement("DispatchID", value, XsdTypes.String); } }
                    public string FilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("FilePath"), XsdTypes.String); } set { this.SetElement("FilePath", value, XsdTypes.String); } }
                    public string ReportID { get { return XTypedServices.ParseValue<string>(this.GetElement("ReportID"), XsdTypes.String); } set { this.SetElement("ReportID", value, XsdTypes.String); } }
                }

                public partial class GenerateVolumePostageReportLocalType : XTypedElement
                {
                    public string FilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("FilePath"), XsdTypes.String); } set { this.SetElement("FilePath", value, XsdTypes.String); } }
                    public int IncludeDestinationCountry { get { return XTypedServices.ParseValue<int>(this.GetElement("IncludeDestinationCountry"), XsdTypes.Int); } set { this.SetElement("IncludeDestinationCountry", value, XsdTypes.Int); } }
                    public string LocationID { get { return XTypedServices.ParseValue<string>(this.GetElement("LocationID"), XsdTypes.String); } set { this.SetElement("LocationID", value, XsdTypes.String); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string ReportID { get { return XTypedServices.ParseValue<string>(this.GetElement("ReportID"), XsdTypes.String); } set { this.SetElement("ReportID", value, XsdTypes.String); } }
                    public string StartDate { get { return XTypedServices.ParseValue<string>(this.GetElement("StartDate"), XsdTypes.String); } set { this.SetElement("StartDate", value, XsdTypes.String); } }
                    public string StopDate { get { return XTypedServices.ParseValue<string>(this.GetElement("StopDate"), XsdTypes.String); } set { this.SetElement("StopDate", value, XsdTypes.String); } }
                }

                public partial class GetAvailableReportsForDispatchLocalType : XTypedElement
                {
                    public string DispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("DispatchID"), XsdTypes.String); } set { this.SetElement("DispatchID", value, XsdTypes.String); } }
                }

                public partial class GetDestinationLocationsLocalType : XTypedElement
                {
                }

                public partial class GetImageLabelsForPackageLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string FileFormat { get { return XTypedServices.ParseValue<string>(this.GetElement("FileFormat"), XsdTypes.String); } set { this.SetElement("FileFormat", value, XsdTypes.String); } }
                    public string FilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("FilePath"), XsdTypes.String); } set { this.SetElement("FilePath", value, XsdTypes.String); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class GetRequiredReportsForDispatchLocalType : XTypedElement
                {
                    public string DispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("DispatchID"), XsdTypes.String); } set { this.SetElement("DispatchID", value, XsdTypes.String); } }
                }

                public partial class GetShipmentHistoryLocalType : XTypedElement
                {
                    public string EndDate { get { return XTypedServices.ParseValue<string>(this.GetElement("EndDate"), XsdTypes.String); } set { this.SetElement("EndDate", value, XsdTypes.String); } }
                    public string StartDate { get { return XTypedServices.ParseValue<string>(this.GetElement("StartDate"), XsdTypes.String); } set { this.SetElement("StartDate", value, XsdTypes.String); } }
                }

                public partial class LoadAndProcessPackageDataLocalType : XTypedElement
                {
                    public ManifestLocalType Manifest { get { return XTypedServices.ToXTypedElement<ManifestLocalType>(this.GetElement("Manifest"), null); } set { this.SetElement("Manifest", value); } }

                    public partial class ManifestLocalType : XTypedElement
                    {
                    }
                }

                public partial class LoadAndRecordLabeledPackageLocalType : XTypedElement
                {
                    public ManifestLocalType Manifest { get { return XTypedServices.ToXTypedElement<ManifestLocalType>(this.GetElement("Manifest"), null); } set { this.SetElement("Manifest", value); } }

                    public partial class ManifestLocalType : XTypedElement
                    {
                    }
                }

                public partial class LoadPackageDataLocalType : XTypedElement
                {
                    public string xmlDoc { get { return XTypedServices.ParseValue<string>(this.GetElement("xmlDoc"), XsdTypes.String); } set { this.SetElement("xmlDoc", value, XsdTypes.String); } }
                }

                public partial class OpenReceptacleLocalType : XTypedElement
                {
                    public string DestinationLocationID { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLocationID"), XsdTypes.String); } set { this.SetElement("DestinationLocationID", value, XsdTypes.String); } }
                }

                public partial class ProcessLabeledPackageLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class ProcessThePackageLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class ProcessThePackageToDestinationLocationLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string DestinationLocationID { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLocationID"), XsdTypes.String); } set { this.SetElement("DestinationLocationID", value, XsdTypes.String); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class RefreshWebComponentLocalType : XTypedElement
                {
                    public string Val { get { return XTypedServices.ParseValue<string>(this.GetElement("Val"), XsdTypes.String); } set { this.SetElement("Val", value, XsdTypes.String); } }
                }

                public partial class RemoveLabeledPackageLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class RemovePackageFromFrozenDispatchLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string FreezeDispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("FreezeDispatchID"), XsdTypes.String); } set { this.SetElement("FreezeDispatchID", value, XsdTypes.String); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class RemovePackageFromOpenDispatchLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class RetrieveFrozenDispatchPackagesInfoLocalType : XTypedElement
                {
                    public string FreezeDispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("FreezeDispatchID"), XsdTypes.String); } set { this.SetElement("FreezeDispatchID", value, XsdTypes.String); } }
                }

                public partial class TrackPackageLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class TrackPackageWithPostalCodeLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class UploadPackageFileLocalType : XTypedElement
                {
                    public string FileName { get { return XTypedServices.ParseValue<string>(this.GetElement("FileName"), XsdTypes.String); } set { this.SetElement("FileName", value, XsdTypes.String); } }
                }

                public partial class VerifyGXGPackageLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string GXGRequest { get { return XTypedServices.ParseValue<string>(this.GetElement("GXGRequest"), XsdTypes.String); } set { this.SetElement("GXGRequest", value, XsdTypes.String); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }

                public partial class VerifyGXGPackageToDestinationLocationLocalType : XTypedElement
                {
                    public int BoxNumber { get { return XTypedServices.ParseValue<int>(this.GetElement("BoxNumber"), XsdTypes.Int); } set { this.SetElement("BoxNumber", value, XsdTypes.Int); } }
                    public string DestinationLocationID { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLocationID"), XsdTypes.String); } set { this.SetElement("DestinationLocationID", value, XsdTypes.String); } }
                    public string GXGRequest { get { return XTypedServices.ParseValue<string>(this.GetElement("GXGRequest"), XsdTypes.String); } set { this.SetElement("GXGRequest", value, XsdTypes.String); } }
                    public string MailingAgentID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingAgentID"), XsdTypes.String); } set { this.SetElement("MailingAgentID", value, XsdTypes.String); } }
                    public string PackageID { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageID"), XsdTypes.String); } set { this.SetElement("PackageID", value, XsdTypes.String); } }
                }
            }

            public partial class GSSResponseLocalType : XTypedElement
            {
                public AuthenticateResultLocalType AuthenticateResult { get { return XTypedServices.ToXTypedElement<AuthenticateResultLocalType>(this.GetElement("AuthenticateResult"), null); } set { this.SetElement("AuthenticateResult", value); } }
                public CloseDispatchResultLocalType CloseDispatchResult { get { return XTypedServices.ToXTypedElement<CloseDispatchResultLocalType>(this.GetElement("CloseDispatchResult"), null); } set { this.SetElement("CloseDispatchResult", value); } }
                public GSSCommonResultType CommonResult { get { return XTypedServices.ToXTypedElement<GSSCommonResultType>(this.GetElement("CommonResult"), null); } set { this.SetElement("CommonResult", value); } }
                public DestinationLocationsResultLocalType DestinationLocationsResult { get { return XTypedServices.ToXTypedElement<DestinationLocationsResultLocalType>(this.GetElement("DestinationLocationsResult"), null); } set { this.SetElement("DestinationLocationsResult", value); } }
                public FrozenDispatchPackagesResultLocalType FrozenDispatchPackagesResult { get { return XTypedServices.ToXTypedElement<FrozenDispatchPackagesResultLocalType>(this.GetElement("FrozenDispatchPackagesResult"), null); } set { this.SetElement("FrozenDispatchPackagesResult", value); } }
                public FrozenDispatchResultLocalType FrozenDispatchResult { get { return XTypedServices.ToXTypedElement<FrozenDispatchResultLocalType>(this.GetElement("FrozenDispatchResult"), null); } set { this.SetElement("FrozenDispatchResult", value); } }
                public FrozenDispatchesResultLocalType FrozenDispatchesResult { get { return XTypedServices.ToXTypedElement<FrozenDispatchesResultLocalType>(this.GetElement("FrozenDispatchesResult"), null); } set { this.SetElement("FrozenDispatchesResult", value); } }
                public GXGCommodityInfoResultLocalType GXGCommodityInfoResult { get { return XTypedServices.ToXTypedElement<GXGCommodityInfoResultLocalType>(this.GetElement("GXGCommodityInfoResult"), null); } set { this.SetElement("GXGCommodityInfoResult", value); } }
                public GenerateReportResultLocalType GenerateReportResult { get { return XTypedServices.ToXTypedElement<GenerateReportResultLocalType>(this.GetElement("GenerateReportResult"), null); } set { this.SetElement("GenerateReportResult", value); } }
                public GetAvailableReportResultLocalType GetAvailableReportResult { get { return XTypedServices.ToXTypedElement<GetAvailableReportResultLocalType>(this.GetElement("GetAvailableReportResult"), null); } set { this.SetElement("GetAvailableReportResult", value); } }
                public LabelResultLocalType LabelResult { get { return XTypedServices.ToXTypedElement<LabelResultLocalType>(this.GetElement("LabelResult"), null); } set { this.SetElement("LabelResult", value); } }
                public GSSXElementResponseType LoadAndProcessPackageDataResponse { get { return XTypedServices.ToXTypedElement<GSSXElementResponseType>(this.GetElement("LoadAndProcessPackageDataResponse"), null); } set { this.SetElement("LoadAndProcessPackageDataResponse", value); } }
                public GSSXElementResponseType LoadAndRecordLabeledPackageResponse { get { return XTypedServices.ToXTypedElement<GSSXElementResponseType>(this.GetElement("LoadAndRecordLabeledPackageResponse"), null); } set { this.SetElement("LoadAndRecordLabeledPackageResponse", value); } }
                public bool RefreshWebComponentResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("RefreshWebComponentResult"), XsdTypes.Boolean); } set { this.SetElement("RefreshWebComponentResult", value, XsdTypes.Boolean); } }
                public TrackResultLocalType TrackResult { get { return XTypedServices.ToXTypedElement<TrackResultLocalType>(this.GetElement("TrackResult"), null); } set { this.SetElement("TrackResult", value); } }
                public GSSXElementResponseType XElementResponse { get { return XTypedServices.ToXTypedElement<GSSXElementResponseType>(this.GetElement("XElementResponse"), null); } set { this.SetElement("XElementResponse", value); } }

                public partial class AuthenticateResultLocalType : XTypedElement
                {
                    public string AccessToken { get { return XTypedServices.ParseValue<string>(this.GetElement("AccessToken"), XsdTypes.String); } set { this.SetElement("AccessToken", value, XsdTypes.String); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                }

                public partial class CloseDispatchResultLocalType : XTypedElement
                {
                    public string DispatchID { get { return XTypedServices.ParseValue<string>(this.GetElement("DispatchID"), XsdTypes.String); } set { this.SetElement("DispatchID", value, XsdTypes.String); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public string PackageCount { get { return XTypedServices.ParseValue<string>(this.GetElement("PackageCount"), XsdTypes.String); } set { this.SetElement("PackageCount", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                }

                public partial class DestinationLocationsResultLocalType : XTypedElement
                {
                    public string DestinationLocations { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationLocations"), XsdTypes.String); } set { this.SetElement("DestinationLocations", value, XsdTypes.String); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                }

                public partial class FrozenDispatchPackagesResultLocalType : XTypedElement
                {
                    public FrozenDispatchPkgsLocalType FrozenDispatchPkgs { get { return XTypedServices.ToXTypedElement<FrozenDispatchPkgsLocalType>(this.GetElement("FrozenDispatchPkgs"), null); } set { this.SetElement("FrozenDispatchPkgs", value); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }

                    public partial class FrozenDispatchPkgsLocalType : XTypedElement
                    {
                        public IList<GSSFrozenDispatchPackageType> FrozenDispatchPackage { get { return new XTypedList<GSSFrozenDispatchPackageType>(this, null, "FrozenDispatchPackage"); } set { XTypedList<GSSFrozenDispatchPackageType>.Initialize(this, null, value, "FrozenDispatchPackage"); } }
                    }
                }

                public partial class FrozenDispatchResultLocalType : XTypedElement
                {
                    public string FrozenDispGUID { get { return XTypedServices.ParseValue<string>(this.GetElement("FrozenDispGUID"), XsdTypes.String); } set { this.SetElement("FrozenDispGUID", value, XsdTypes.String); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                }

                public partial class FrozenDispatchesResultLocalType : XTypedElement
                {
                    public FrozenDispatchesLocalType FrozenDispatches { get { return XTypedServices.ToXTypedElement<FrozenDispatchesLocalType>(this.GetElement("FrozenDispatches"), null); } set { this.SetElement("FrozenDispatches", value); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }

                    public partial class FrozenDispatchesLocalType : XTypedElement
                    {
                        public IList<GSSFrozenDispatchType> FrozenDispatch { get { return new XTypedList<GSSFrozenDispatchType>(this, null, "FrozenDispatch"); } set { XTypedList<GSSFrozenDispatchType>.Initialize(this, null, value, "FrozenDispatch"); } }
                    }
                }

                public partial class GXGCommodityInfoResultLocalType : XTypedElement
                {
                    public CommodityNamesLocalType CommodityNames { get { return XTypedServices.ToXTypedElement<CommodityNamesLocalType>(this.GetElement("CommodityNames"), null); } set { this.SetElement("CommodityNames", value); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }

                    public partial class CommodityNamesLocalType : XTypedElement
                    {
                        public IList<string> CommodityName { get { return new XSimpleList<string>(this, XsdTypes.String, "CommodityName"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "CommodityName"); } }
                    }
                }

                public partial class GenerateReportResultLocalType : XTypedElement
                {
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public string ReportFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("ReportFileName"), XsdTypes.String); } set { this.SetElement("ReportFileName", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                }

                public partial class GetAvailableReportResultLocalType : XTypedElement
                {
                    public string AvailableReports { get { return XTypedServices.ParseValue<string>(this.GetElement("AvailableReports"), XsdTypes.String); } set { this.SetElement("AvailableReports", value, XsdTypes.String); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                }

                public partial class LabelResultLocalType : XTypedElement
                {
                    public string Files { get { return XTypedServices.ParseValue<string>(this.GetElement("Files"), XsdTypes.String); } set { this.SetElement("Files", value, XsdTypes.String); } }
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                }

                public partial class TrackResultLocalType : XTypedElement
                {
                    public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    public int ResponseCode { get { return XTypedServices.ParseValue<int>(this.GetElement("ResponseCode"), XsdTypes.Int); } set { this.SetElement("ResponseCode", value, XsdTypes.Int); } }
                    public TrackingEventsLocalType TrackingEvents { get { return XTypedServices.ToXTypedElement<TrackingEventsLocalType>(this.GetElement("TrackingEvents"), null); } set { this.SetElement("TrackingEvents", value); } }
                    public TrackingIDsLocalType TrackingIDs { get { return XTypedServices.ToXTypedElement<TrackingIDsLocalType>(this.GetElement("TrackingIDs"), null); } set { this.SetElement("TrackingIDs", value); } }

                    public partial class TrackingEventsLocalType : XTypedElement
                    {
                        public IList<GSSTrackingEventType> TrackingEvent { get { return new XTypedList<GSSTrackingEventType>(this, null, "TrackingEvent"); } set { XTypedList<GSSTrackingEventType>.Initialize(this, null, value, "TrackingEvent"); } }
                    }

                    public partial class TrackingIDsLocalType : XTypedElement
                    {
                        public IList<string> TrackingId { get { return new XSimpleList<string>(this, XsdTypes.String, "TrackingId"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "TrackingId"); } }
                    }
                }
            }
        }

        public partial class GalmeRixApiLocalType : XTypedElement
        {
            public EstimateRequestLocalType EstimateRequest { get { return XTypedServices.ToXTypedElement<EstimateRequestLocalType>(this.GetElement("EstimateRequest"), null); } set { this.SetElement("EstimateRequest", value); } }
            public EstimateResponseLocalType EstimateResponse { get { return XTypedServices.ToXTypedElement<EstimateResponseLocalType>(this.GetElement("EstimateResponse"), null); } set { this.SetElement("EstimateResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class EstimateRequestLocalType : XTypedElement
            {
                public string ApiKey { get { return XTypedServices.ParseValue<string>(this.GetElement("ApiKey"), XsdTypes.String); } set { this.SetElement("ApiKey", value, XsdTypes.String); } }
                public string EndPoint { get { return XTypedServices.ParseValue<string>(this.GetElement("EndPoint"), XsdTypes.String); } set { this.SetElement("EndPoint", value, XsdTypes.String); } }
                public EstimateType Estimate { get { return XTypedServices.ToXTypedElement<EstimateType>(this.GetElement("Estimate"), null); } set { this.SetElement("Estimate", value); } }
            }

            public partial class EstimateResponseLocalType : XTypedElement
            {
                public string HighestNotificationLevel { get { return XTypedServices.ParseValue<string>(this.GetElement("HighestNotificationLevel"), XsdTypes.String); } set { this.SetElement("HighestNotificationLevel", value, XsdTypes.String); } }
                public NotificationsLocalType Notifications { get { return XTypedServices.ToXTypedElement<NotificationsLocalType>(this.GetElement("Notifications"), null); } set { this.SetElement("Notifications", value); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public RelatedLocalType Related { get { return XTypedServices.ToXTypedElement<RelatedLocalType>(this.GetElement("Related"), null); } set { this.SetElement("Related", value); } }
                public SimpleEstimateType Result { get { return XTypedServices.ToXTypedElement<SimpleEstimateType>(this.GetElement("Result"), null); } set { this.SetElement("Result", value); } }
                public string ServerResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("ServerResponse"), XsdTypes.String); } set { this.SetElement("ServerResponse", value, XsdTypes.String); } }

                public partial class NotificationsLocalType : XTypedElement
                {
                    public IList<NotificationLocalType> Notification { get { return new XTypedList<NotificationLocalType>(this, null, "Notification"); } set { XTypedList<NotificationLocalType>.Initialize(this, null, value, "Notification"); } }

                    public partial class NotificationLocalType : XTypedElement
                    {
                        public int Code { get { return XTypedServices.ParseValue<int>(this.GetElement("Code"), XsdTypes.Int); } set { this.SetElement("Code", value, XsdTypes.Int); } }
                        public string Detail { get { return XTypedServices.ParseValue<string>(this.GetElement("Detail"), XsdTypes.String); } set { this.SetElement("Detail", value, XsdTypes.String); } }
                        public string Level { get { return XTypedServices.ParseValue<string>(this.GetElement("Level"), XsdTypes.String); } set { this.SetElement("Level", value, XsdTypes.String); } }
                        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    }
                }

                public partial class RelatedLocalType : XTypedElement
                {
                    public string PrequoteRedirect { get { return XTypedServices.ParseValue<string>(this.GetElement("PrequoteRedirect"), XsdTypes.String); } set { this.SetElement("PrequoteRedirect", value, XsdTypes.String); } }
                    public string PrequoteRetrieve { get { return XTypedServices.ParseValue<string>(this.GetElement("PrequoteRetrieve"), XsdTypes.String); } set { this.SetElement("PrequoteRetrieve", value, XsdTypes.String); } }
                }
            }
        }

        public partial class GalmeRixApiV2LocalType : XTypedElement
        {
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }
            public SimpleEstimateRequestLocalType SimpleEstimateRequest { get { return XTypedServices.ToXTypedElement<SimpleEstimateRequestLocalType>(this.GetElement("SimpleEstimateRequest"), null); } set { this.SetElement("SimpleEstimateRequest", value); } }
            public SimpleEstimateResponseLocalType SimpleEstimateResponse { get { return XTypedServices.ToXTypedElement<SimpleEstimateResponseLocalType>(this.GetElement("SimpleEstimateResponse"), null); } set { this.SetElement("SimpleEstimateResponse", value); } }

            public partial class SimpleEstimateRequestLocalType : XTypedElement
            {
                public string ApiKey { get { return XTypedServices.ParseValue<string>(this.GetElement("ApiKey"), XsdTypes.String); } set { this.SetElement("ApiKey", value, XsdTypes.String); } }
                public string EndPoint { get { return XTypedServices.ParseValue<string>(this.GetElement("EndPoint"), XsdTypes.String); } set { this.SetElement("EndPoint", value, XsdTypes.String); } }
                public System.Uri JsonRequestFileFullName { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("JsonRequestFileFullName"), XsdTypes.AnyUri); } set { this.SetElement("JsonRequestFileFullName", value, XsdTypes.AnyUri); } }
                public System.Uri JsonResponseFileFullName { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("JsonResponseFileFullName"), XsdTypes.AnyUri); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.AnyUri); } }
                public SimpleEstimateRequestType SimpleEstimate { get { return XTypedServices.ToXTypedElement<SimpleEstimateRequestType>(this.GetElement("SimpleEstimate"), null); } set { this.SetElement("SimpleEstimate", value); } }
            }

            public partial class SimpleEstimateResponseLocalType : XTypedElement
            {
                public string HighestNotificationLevel { get { return XTypedServices.ParseValue<string>(this.GetElement("HighestNotificationLevel"), XsdTypes.String); } set { this.SetElement("HighestNotificationLevel", value, XsdTypes.String); } }
                public string JsonRequestFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonRequestFileFullName"), XsdTypes.String); } set { this.SetElement("JsonRequestFileFullName", value, XsdTypes.String); } }
                public string JsonResponseFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("JsonResponseFileFullName"), XsdTypes.String); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.String); } }
                public NotificationsLocalType Notifications { get { return XTypedServices.ToXTypedElement<NotificationsLocalType>(this.GetElement("Notifications"), null); } set { this.SetElement("Notifications", value); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public RelatedLocalType Related { get { return XTypedServices.ToXTypedElement<RelatedLocalType>(this.GetElement("Related"), null); } set { this.SetElement("Related", value); } }
                public SimpleEstimateResponseType Result { get { return XTypedServices.ToXTypedElement<SimpleEstimateResponseType>(this.GetElement("Result"), null); } set { this.SetElement("Result", value); } }
                public string ServerResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("ServerResponse"), XsdTypes.String); } set { this.SetElement("ServerResponse", value, XsdTypes.String); } }

                public partial class NotificationsLocalType : XTypedElement
                {
                    public IList<NotificationLocalType> Notification { get { return new XTypedList<NotificationLocalType>(this, null, "Notification"); } set { XTypedList<NotificationLocalType>.Initialize(this, null, value, "Notification"); } }

                    public partial class NotificationLocalType : XTypedElement
                    {
                        public int Code { get { return XTypedServices.ParseValue<int>(this.GetElement("Code"), XsdTypes.Int); } set { this.SetElement("Code", value, XsdTypes.Int); } }
                        public string Detail { get { return XTypedServices.ParseValue<string>(this.GetElement("Detail"), XsdTypes.String); } set { this.SetElement("Detail", value, XsdTypes.String); } }
                        public string Level { get { return XTypedServices.ParseValue<string>(this.GetElement("Level"), XsdTypes.String); } set { this.SetElement("Level", value, XsdTypes.String); } }
                        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    }
                }

                public partial class RelatedLocalType : XTypedElement
                {
                    public string PrequoteRedirect { get { return XTypedServices.ParseValue<string>(this.GetElement("PrequoteRedirect"), XsdTypes.String); } set { this.SetElement("PrequoteRedirect", value, XsdTypes.String); } }
                    public string PrequoteRetrieve { get { return XTypedServices.ParseValue<string>(this.GetElement("PrequoteRetrieve"), XsdTypes.String); } set { this.SetElement("PrequoteRetrieve", value, XsdTypes.String); } }
                }
            }
        }

        public partial class GalmeRixCreateAccountLocalType : XTypedElement
        {
            public ApiErrorResponseLocalType ApiErrorResponse { get { return XTypedServices.ToXTypedElement<ApiErrorResponseLocalType>(this.GetElement("ApiErrorResponse"), null); } set { this.SetElement("ApiErrorResponse", value); } }
            public CreateAccountRequestLocalType CreateAccountRequest { get { return XTypedServices.ToXTypedElement<CreateAccountRequestLocalType>(this.GetElement("CreateAccountRequest"), null); } set { this.SetElement("CreateAccountRequest", value); } }
            public CreateAccountResponseType CreateAccountResponse { get { return XTypedServices.ToXTypedElement<CreateAccountResponseType>(this.GetElement("CreateAccountResponse"), null); } set { this.SetElement("CreateAccountResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class ApiErrorResponseLocalType : XTypedElement
            {
                public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
            }

            public partial class CreateAccountRequestLocalType : XTypedElement
            {
                public AccountCreateModelType AccountCreateModel { get { return XTypedServices.ToXTypedElement<AccountCreateModelType>(this.GetElement("AccountCreateModel"), null); } set { this.SetElement("AccountCreateModel", value); } }
                public string EndPoint { get { return XTypedServices.ParseValue<string>(this.GetElement("EndPoint"), XsdTypes.String); } set { this.SetElement("EndPoint", value, XsdTypes.String); } }
            }
        }

        public partial class GetPackageTrackingApiLocalType : XTypedElement
        {
            public APIGetPackageTrackingRequestLocalType APIGetPackageTrackingRequest { get { return XTypedServices.ToXTypedElement<APIGetPackageTrackingRequestLocalType>(this.GetElement("APIGetPackageTrackingRequest"), null); } set { this.SetElement("APIGetPackageTrackingRequest", value); } }
            public APIGetPackageTrackingResponseType APIGetPackageTrackingResponse { get { return XTypedServices.ToXTypedElement<APIGetPackageTrackingResponseType>(this.GetElement("APIGetPackageTrackingResponse"), null); } set { this.SetElement("APIGetPackageTrackingResponse", value); } }
            public ApiErrorResponseLocalType ApiErrorResponse { get { return XTypedServices.ToXTypedElement<ApiErrorResponseLocalType>(this.GetElement("ApiErrorResponse"), null); } set { this.SetElement("ApiErrorResponse", value); } }

            public partial class APIGetPackageTrackingRequestLocalType : XTypedElement
            {
                public string TrackingNum { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNum"), XsdTypes.String); } set { this.SetElement("TrackingNum", value, XsdTypes.String); } }
            }

            public partial class ApiErrorResponseLocalType : XTypedElement
            {
                public int Code { get { return XTypedServices.ParseValue<int>(this.GetElement("Code"), XsdTypes.Int); } set { this.SetElement("Code", value, XsdTypes.Int); } }
                public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
            }
        }

        public partial class IBApiLocalType : XTypedElement
        {
            public ApiErrorResponseLocalType ApiErrorResponse { get { return XTypedServices.ToXTypedElement<ApiErrorResponseLocalType>(this.GetElement("ApiErrorResponse"), null); } set { this.SetElement("ApiErrorResponse", value); } }
            public IBRequestLocalType IBRequest { get { return XTypedServices.ToXTypedElement<IBRequestLocalType>(this.GetElement("IBRequest"), null); } set { this.SetElement("IBRequest", value); } }
            public IBResponseLocalType IBResponse { get { return XTypedServices.ToXTypedElement<IBResponseLocalType>(this.GetElement("IBResponse"), null); } set { this.SetElement("IBResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class ApiErrorResponseLocalType : XTypedElement
            {
                public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
            }

            public partial class IBRequestLocalType : XTypedElement
            {
                public CreateManifestRequestType CreateManifestRequest { get { return XTypedServices.ToXTypedElement<CreateManifestRequestType>(this.GetElement("CreateManifestRequest"), null); } set { this.SetElement("CreateManifestRequest", value); } }
                public string EndPoint { get { return XTypedServices.ParseValue<string>(this.GetElement("EndPoint"), XsdTypes.String); } set { this.SetElement("EndPoint", value, XsdTypes.String); } }
                public GetLabelRequestLocalType GetLabelRequest { get { return XTypedServices.ToXTypedElement<GetLabelRequestLocalType>(this.GetElement("GetLabelRequest"), null); } set { this.SetElement("GetLabelRequest", value); } }
                public System.Uri JsonRequestFileFullName { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("JsonRequestFileFullName"), XsdTypes.AnyUri); } set { this.SetElement("JsonRequestFileFullName", value, XsdTypes.AnyUri); } }
                public System.Uri JsonResponseFileFullName { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("JsonResponseFileFullName"), XsdTypes.AnyUri); } set { this.SetElement("JsonResponseFileFullName", value, XsdTypes.AnyUri); } }
                public LabelRequestType LabelRequest { get { return XTypedServices.ToXTypedElement<LabelRequestType>(this.GetElement("LabelRequest"), null); } set { this.SetElement("LabelRequest", value); } }
                public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
                public PriceRequestType PriceRequest { get { return XTypedServices.ToXTypedElement<PriceRequestType>(this.GetElement("PriceRequest"), null); } set { this.SetElement("PriceRequest", value); } }
                public UpdatePackageRequestType UpdatePackageRequest { get { return XTypedServices.ToXTypedElement<UpdatePackageRequestType>(this.GetElement("UpdatePackageRequest"), null); } set { this.SetElement("UpdatePackageRequest", value); } }
                public string UserName { get { return XTypedServices.ParseValue<string>(this.GetElement("UserName"), XsdTypes.String); } set { this.SetElement("UserName", value, XsdTypes.String); } }
                public UspsServicesRequestType UspsServicesRequest { get { return XTypedServices.ToXTypedElement<UspsServicesRequestType>(this.GetElement("UspsServicesRequest"), null); } set { this.SetElement("UspsServicesRequest", value); } }
                public VoidLabelRequestLocalType VoidLabelRequest { get { return XTypedServices.ToXTypedElement<VoidLabelRequestLocalType>(this.GetElement("VoidLabelRequest"), null); } set { this.SetElement("VoidLabelRequest", value); } }

                public partial class GetLabelRequestLocalType : XTypedElement
                {
                    public string ImageFormat { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageFormat"), XsdTypes.String); } set { this.SetElement("ImageFormat", value, XsdTypes.String); } }
                    public System.Uri ImagePath { get { return XTypedServices.ParseValue<System.Uri>(this.GetElement("ImagePath"), XsdTypes.AnyUri); } set { this.SetElement("ImagePath", value, XsdTypes.AnyUri); } }
                    public string TrackingNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNumber"), XsdTypes.String); } set { this.SetElement("TrackingNumber", value, XsdTypes.String); } }
                }

                public partial class VoidLabelRequestLocalType : XTypedElement
                {
                    public string TrackingNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNumber"), XsdTypes.String); } set { this.SetElement("TrackingNumber", value, XsdTypes.String); } }
                }
            }

            public partial class IBResponseLocalType : XTypedElement
            {
                public LabelResponseType LabelResponse { get { return XTypedServices.ToXTypedElement<LabelResponseType>(this.GetElement("LabelResponse"), null); } set { this.SetElement("LabelResponse", value); } }
                public ManifestResponseType ManifestResponse { get { return XTypedServices.ToXTypedElement<ManifestResponseType>(this.GetElement("ManifestResponse"), null); } set { this.SetElement("ManifestResponse", value); } }
                public PriceResponseType PriceResponse { get { return XTypedServices.ToXTypedElement<PriceResponseType>(this.GetElement("PriceResponse"), null); } set { this.SetElement("PriceResponse", value); } }
                public UpdatePackageResponseType UpdatePackageResponse { get { return XTypedServices.ToXTypedElement<UpdatePackageResponseType>(this.GetElement("UpdatePackageResponse"), null); } set { this.SetElement("UpdatePackageResponse", value); } }
                public UserDetailsResponseType UserDetailsResponse { get { return XTypedServices.ToXTypedElement<UserDetailsResponseType>(this.GetElement("UserDetailsResponse"), null); } set { this.SetElement("UserDetailsResponse", value); } }
                public UspsServicesResponseType UspsServicesResponse { get { return XTypedServices.ToXTypedElement<UspsServicesResponseType>(this.GetElement("UspsServicesResponse"), null); } set { this.SetElement("UspsServicesResponse", value); } }
                public VoidLableResponseType VoidLabelResponse { get { return XTypedServices.ToXTypedElement<VoidLableResponseType>(this.GetElement("VoidLabelResponse"), null); } set { this.SetElement("VoidLabelResponse", value); } }
            }
        }

        public partial class IMBMLocalType : XTypedElement
        {
            public IMBMAssignmentFileMRequestLocalType IMBMAssignmentFileMRequest { get { return XTypedServices.ToXTypedElement<IMBMAssignmentFileMRequestLocalType>(this.GetElement("IMBMAssignmentFileMRequest"), null); } set { this.SetElement("IMBMAssignmentFileMRequest", value); } }
            public IMBMAssignmentFileMResponseLocalType IMBMAssignmentFileMResponse { get { return XTypedServices.ToXTypedElement<IMBMAssignmentFileMResponseLocalType>(this.GetElement("IMBMAssignmentFileMResponse"), null); } set { this.SetElement("IMBMAssignmentFileMResponse", value); } }
            public IMBMAssignmentFileRequestLocalType IMBMAssignmentFileRequest { get { return XTypedServices.ToXTypedElement<IMBMAssignmentFileRequestLocalType>(this.GetElement("IMBMAssignmentFileRequest"), null); } set { this.SetElement("IMBMAssignmentFileRequest", value); } }
            public IMBMAssignmentFileResponseLocalType IMBMAssignmentFileResponse { get { return XTypedServices.ToXTypedElement<IMBMAssignmentFileResponseLocalType>(this.GetElement("IMBMAssignmentFileResponse"), null); } set { this.SetElement("IMBMAssignmentFileResponse", value); } }
            public IMBMAssignmentRequestLocalType IMBMAssignmentRequest { get { return XTypedServices.ToXTypedElement<IMBMAssignmentRequestLocalType>(this.GetElement("IMBMAssignmentRequest"), null); } set { this.SetElement("IMBMAssignmentRequest", value); } }
            public IMBMAssignmentResponseLocalType IMBMAssignmentResponse { get { return XTypedServices.ToXTypedElement<IMBMAssignmentResponseLocalType>(this.GetElement("IMBMAssignmentResponse"), null); } set { this.SetElement("IMBMAssignmentResponse", value); } }
            public IMBMAuditBarcodeRequestLocalType IMBMAuditBarcodeRequest { get { return XTypedServices.ToXTypedElement<IMBMAuditBarcodeRequestLocalType>(this.GetElement("IMBMAuditBarcodeRequest"), null); } set { this.SetElement("IMBMAuditBarcodeRequest", value); } }
            public IMBMAuditBarcodeResponseLocalType IMBMAuditBarcodeResponse { get { return XTypedServices.ToXTypedElement<IMBMAuditBarcodeResponseLocalType>(this.GetElement("IMBMAuditBarcodeResponse"), null); } set { this.SetElement("IMBMAuditBarcodeResponse", value); } }
            public IMBMAuditRequestLocalType IMBMAuditRequest { get { return XTypedServices.ToXTypedElement<IMBMAuditRequestLocalType>(this.GetElement("IMBMAuditRequest"), null); } set { this.SetElement("IMBMAuditRequest", value); } }
            public IMBMAuditResponseLocalType IMBMAuditResponse { get { return XTypedServices.ToXTypedElement<IMBMAuditResponseLocalType>(this.GetElement("IMBMAuditResponse"), null); } set { this.SetElement("IMBMAuditResponse", value); } }
            public IMBMClientAssignmentFileMRequestLocalType IMBMClientAssignmentFileMRequest { get { return XTypedServices.ToXTypedElement<IMBMClientAssignmentFileMRequestLocalType>(this.GetElement("IMBMClientAssignmentFileMRequest"), null); } set { this.SetElement("IMBMClientAssignmentFileMRequest", value); } }
            public IMBMClientAssignmentFileMResponseLocalType IMBMClientAssignmentFileMResponse { get { return XTypedServices.ToXTypedElement<IMBMClientAssignmentFileMResponseLocalType>(this.GetElement("IMBMClientAssignmentFileMResponse"), null); } set { this.SetElement("IMBMClientAssignmentFileMResponse", value); } }
            public IMBMClientAssignmentFileRequestLocalType IMBMClientAssignmentFileRequest { get { return XTypedServices.ToXTypedElement<IMBMClientAssignmentFileRequestLocalType>(this.GetElement("IMBMClientAssignmentFileRequest"), null); } set { this.SetElement("IMBMClientAssignmentFileRequest", value); } }
            public IMBMClientAssignmentFileResponseLocalType IMBMClientAssignmentFileResponse { get { return XTypedServices.ToXTypedElement<IMBMClientAssignmentFileResponseLocalType>(this.GetElement("IMBMClientAssignmentFileResponse"), null); } set { this.SetElement("IMBMClientAssignmentFileResponse", value); } }
            public IMBMClientAssignmentRequestLocalType IMBMClientAssignmentRequest { get { return XTypedServices.ToXTypedElement<IMBMClientAssignmentRequestLocalType>(this.GetElement("IMBMClientAssignmentRequest"), null); } set { this.SetElement("IMBMClientAssignmentRequest", value); } }
            public IMBMClientAssignmentResponseLocalType IMBMClientAssignmentResponse { get { return XTypedServices.ToXTypedElement<IMBMClientAssignmentResponseLocalType>(this.GetElement("IMBMClientAssignmentResponse"), null); } set { this.SetElement("IMBMClientAssignmentResponse", value); } }
            public IMBMDeleteRecordsByClaSysIDAndContainerIDRequestLocalType IMBMDeleteRecordsByClaSysIDAndContainerIDRequest { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByClaSysIDAndContainerIDRequestLocalType>(this.GetElement("IMBMDeleteRecordsByClaSysIDAndContainerIDRequest"), null); } set { this.SetElement("IMBMDeleteRecordsByClaSysIDAndContainerIDRequest", value); } }
            public IMBMDeleteRecordsByClaSysIDAndContainerIDResponseLocalType IMBMDeleteRecordsByClaSysIDAndContainerIDResponse { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByClaSysIDAndContainerIDResponseLocalType>(this.GetElement("IMBMDeleteRecordsByClaSysIDAndContainerIDResponse"), null); } set { this.SetElement("IMBMDeleteRecordsByClaSysIDAndContainerIDResponse", value); } }
            public IMBMDeleteRecordsByClaSysIDRequestLocalType IMBMDeleteRecordsByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByClaSysIDRequestLocalType>(this.GetElement("IMBMDeleteRecordsByClaSysIDRequest"), null); } set { this.SetElement("IMBMDeleteRecordsByClaSysIDRequest", value); } }
            public IMBMDeleteRecordsByClaSysIDResponseLocalType IMBMDeleteRecordsByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByClaSysIDResponseLocalType>(this.GetElement("IMBMDeleteRecordsByClaSysIDResponse"), null); } set { this.SetElement("IMBMDeleteRecordsByClaSysIDResponse", value); } }
            public IMBMDeleteRecordsByCriteriaMRequestLocalType IMBMDeleteRecordsByCriteriaMRequest { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByCriteriaMRequestLocalType>(this.GetElement("IMBMDeleteRecordsByCriteriaMRequest"), null); } set { this.SetElement("IMBMDeleteRecordsByCriteriaMRequest", value); } }
            public IMBMDeleteRecordsByCriteriaMResponseLocalType IMBMDeleteRecordsByCriteriaMResponse { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByCriteriaMResponseLocalType>(this.GetElement("IMBMDeleteRecordsByCriteriaMResponse"), null); } set { this.SetElement("IMBMDeleteRecordsByCriteriaMResponse", value); } }
            public IMBMDeleteRecordsByCriteriaRequestLocalType IMBMDeleteRecordsByCriteriaRequest { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByCriteriaRequestLocalType>(this.GetElement("IMBMDeleteRecordsByCriteriaRequest"), null); } set { this.SetElement("IMBMDeleteRecordsByCriteriaRequest", value); } }
            public IMBMDeleteRecordsByCriteriaResponseLocalType IMBMDeleteRecordsByCriteriaResponse { get { return XTypedServices.ToXTypedElement<IMBMDeleteRecordsByCriteriaResponseLocalType>(this.GetElement("IMBMDeleteRecordsByCriteriaResponse"), null); } set { this.SetElement("IMBMDeleteRecordsByCriteriaResponse", value); } }
            public IMBMDeleteRequestLocalType IMBMDeleteRequest { get { return XTypedServices.ToXTypedElement<IMBMDeleteRequestLocalType>(this.GetElement("IMBMDeleteRequest"), null); } set { this.SetElement("IMBMDeleteRequest", value); } }
            public IMBMDeleteResponseLocalType IMBMDeleteResponse { get { return XTypedServices.ToXTypedElement<IMBMDeleteResponseLocalType>(this.GetElement("IMBMDeleteResponse"), null); } set { this.SetElement("IMBMDeleteResponse", value); } }
            public IMBMGetClaSysIDContainerIDByBarcodeMRequestLocalType IMBMGetClaSysIDContainerIDByBarcodeMRequest { get { return XTypedServices.ToXTypedElement<IMBMGetClaSysIDContainerIDByBarcodeMRequestLocalType>(this.GetElement("IMBMGetClaSysIDContainerIDByBarcodeMRequest"), null); } set { this.SetElement("IMBMGetClaSysIDContainerIDByBarcodeMRequest", value); } }
            public IMBMGetClaSysIDContainerIDByBarcodeMResponseLocalType IMBMGetClaSysIDContainerIDByBarcodeMResponse { get { return XTypedServices.ToXTypedElement<IMBMGetClaSysIDContainerIDByBarcodeMResponseLocalType>(this.GetElement("IMBMGetClaSysIDContainerIDByBarcodeMResponse"), null); } set { this.SetElement("IMBMGetClaSysIDContainerIDByBarcodeMResponse", value); } }
            public IMBMGetRecordsByCriteriaRequestLocalType IMBMGetRecordsByCriteriaRequest { get { return XTypedServices.ToXTypedElement<IMBMGetRecordsByCriteriaRequestLocalType>(this.GetElement("IMBMGetRecordsByCriteriaRequest"), null); } set { this.SetElement("IMBMGetRecordsByCriteriaRequest", value); } }
            public IMBMGetRecordsByCriteriaResponseLocalType IMBMGetRecordsByCriteriaResponse { get { return XTypedServices.ToXTypedElement<IMBMGetRecordsByCriteriaResponseLocalType>(this.GetElement("IMBMGetRecordsByCriteriaResponse"), null); } set { this.SetElement("IMBMGetRecordsByCriteriaResponse", value); } }
            public IMBMLCreateFileRequestLocalType IMBMLCreateFileRequest { get { return XTypedServices.ToXTypedElement<IMBMLCreateFileRequestLocalType>(this.GetElement("IMBMLCreateFileRequest"), null); } set { this.SetElement("IMBMLCreateFileRequest", value); } }
            public IMBMLCreateFileResponseLocalType IMBMLCreateFileResponse { get { return XTypedServices.ToXTypedElement<IMBMLCreateFileResponseLocalType>(this.GetElement("IMBMLCreateFileResponse"), null); } set { this.SetElement("IMBMLCreateFileResponse", value); } }
            public IMBMLCreateRequestLocalType IMBMLCreateRequest { get { return XTypedServices.ToXTypedElement<IMBMLCreateRequestLocalType>(this.GetElement("IMBMLCreateRequest"), null); } set { this.SetElement("IMBMLCreateRequest", value); } }
            public IMBMLCreateResponseLocalType IMBMLCreateResponse { get { return XTypedServices.ToXTypedElement<IMBMLCreateResponseLocalType>(this.GetElement("IMBMLCreateResponse"), null); } set { this.SetElement("IMBMLCreateResponse", value); } }
            public IMBMLDeleteRecordsByCriteriaRequestLocalType IMBMLDeleteRecordsByCriteriaRequest { get { return XTypedServices.ToXTypedElement<IMBMLDeleteRecordsByCriteriaRequestLocalType>(this.GetElement("IMBMLDeleteRecordsByCriteriaRequest"), null); } set { this.SetElement("IMBMLDeleteRecordsByCriteriaRequest", value); } }
            public IMBMLDeleteRecordsByCriteriaResponseLocalType IMBMLDeleteRecordsByCriteriaResponse { get { return XTypedServices.ToXTypedElement<IMBMLDeleteRecordsByCriteriaResponseLocalType>(this.GetElement("IMBMLDeleteRecordsByCriteriaResponse"), null); } set { this.SetElement("IMBMLDeleteRecordsByCriteriaResponse", value); } }
            public IMBMLGetMRUBeforeIMB10BarcodeRequestLocalType IMBMLGetMRUBeforeIMB10BarcodeRequest { get { return XTypedServices.ToXTypedElement<IMBMLGetMRUBeforeIMB10BarcodeRequestLocalType>(this.GetElement("IMBMLGetMRUBeforeIMB10BarcodeRequest"), null); } set { this.SetElement("IMBMLGetMRUBeforeIMB10BarcodeRequest", value); } }
            public IMBMLGetMRUBeforeIMB10BarcodeResponseLocalType IMBMLGetMRUBeforeIMB10BarcodeResponse { get { return XTypedServices.ToXTypedElement<IMBMLGetMRUBeforeIMB10BarcodeResponseLocalType>(this.GetElement("IMBMLGetMRUBeforeIMB10BarcodeResponse"), null); } set { this.SetElement("IMBMLGetMRUBeforeIMB10BarcodeResponse", value); } }
            public IMBMLGetRecordsByCriteriaRequestLocalType IMBMLGetRecordsByCriteriaRequest { get { return XTypedServices.ToXTypedElement<IMBMLGetRecordsByCriteriaRequestLocalType>(this.GetElement("IMBMLGetRecordsByCriteriaRequest"), null); } set { this.SetElement("IMBMLGetRecordsByCriteriaRequest", value); } }
            public IMBMLGetRecordsByCriteriaResponseLocalType IMBMLGetRecordsByCriteriaResponse { get { return XTypedServices.ToXTypedElement<IMBMLGetRecordsByCriteriaResponseLocalType>(this.GetElement("IMBMLGetRecordsByCriteriaResponse"), null); } set { this.SetElement("IMBMLGetRecordsByCriteriaResponse", value); } }
            public IMBMLSetStatusByClaSysIDRequestLocalType IMBMLSetStatusByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<IMBMLSetStatusByClaSysIDRequestLocalType>(this.GetElement("IMBMLSetStatusByClaSysIDRequest"), null); } set { this.SetElement("IMBMLSetStatusByClaSysIDRequest", value); } }
            public IMBMLSetStatusByClaSysIDResponseLocalType IMBMLSetStatusByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<IMBMLSetStatusByClaSysIDResponseLocalType>(this.GetElement("IMBMLSetStatusByClaSysIDResponse"), null); } set { this.SetElement("IMBMLSetStatusByClaSysIDResponse", value); } }
            public IMBMSetStatusByClaSysIDRequestLocalType IMBMSetStatusByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<IMBMSetStatusByClaSysIDRequestLocalType>(this.GetElement("IMBMSetStatusByClaSysIDRequest"), null); } set { this.SetElement("IMBMSetStatusByClaSysIDRequest", value); } }
            public IMBMSetStatusByClaSysIDResponseLocalType IMBMSetStatusByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<IMBMSetStatusByClaSysIDResponseLocalType>(this.GetElement("IMBMSetStatusByClaSysIDResponse"), null); } set { this.SetElement("IMBMSetStatusByClaSysIDResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class IMBMAssignmentFileMRequestLocalType : XTypedElement
            {
                public bool? IsHaveCSM { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMAssignmentFileMResponseLocalType : XTypedElement
            {
                public int DeferredCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeferredCount"), XsdTypes.Int); } set { this.SetElement("DeferredCount", value, XsdTypes.Int); } }
                public bool ErrorHappens { get { return XTypedServices.ParseValue<bool>(this.GetElement("ErrorHappens"), XsdTypes.Boolean); } set { this.SetElement("ErrorHappens", value, XsdTypes.Boolean); } }
                public ExceptionList Exceptions { get { return XTypedServices.ToXTypedElement<ExceptionList>(this.GetElement("Exceptions"), null); } set { this.SetElement("Exceptions", value); } }
                public int InsertedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("InsertedCount"), XsdTypes.Int); } set { this.SetElement("InsertedCount", value, XsdTypes.Int); } }
                public bool IsAnythingInserted { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsAnythingInserted"), XsdTypes.Boolean); } set { this.SetElement("IsAnythingInserted", value, XsdTypes.Boolean); } }
                public bool? IsHaveCSM { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public bool IsSomethingDeferred { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsSomethingDeferred"), XsdTypes.Boolean); } set { this.SetElement("IsSomethingDeferred", value, XsdTypes.Boolean); } }
                public int NotInsertedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("NotInsertedCount"), XsdTypes.Int); } set { this.SetElement("NotInsertedCount", value, XsdTypes.Int); } }
                public bool NotInsertedNoAvailableSNs { get { return XTypedServices.ParseValue<bool>(this.GetElement("NotInsertedNoAvailableSNs"), XsdTypes.Boolean); } set { this.SetElement("NotInsertedNoAvailableSNs", value, XsdTypes.Boolean); } }
                public string ResultMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultMessage"), XsdTypes.String); } set { this.SetElement("ResultMessage", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
                public int ValidationErrorsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("ValidationErrorsCount"), XsdTypes.Int); } set { this.SetElement("ValidationErrorsCount", value, XsdTypes.Int); } }
                public bool ValidationErrorsPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("ValidationErrorsPresent"), XsdTypes.Boolean); } set { this.SetElement("ValidationErrorsPresent", value, XsdTypes.Boolean); } }
            }

            public partial class IMBMAssignmentFileRequestLocalType : XTypedElement
            {
                public bool IsHaveCSM { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMAssignmentFileResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool IsHaveCSM { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMAssignmentRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMAssignmentResponseLocalType : XTypedElement
            {
                public IList<string> BeforeIMB10Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "BeforeIMB10Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "BeforeIMB10Barcode"); } }
                public IList<int> ClaSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ClaSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ClaSysID"); } }
                public IList<string> ClassOfMail { get { return new XSimpleList<string>(this, XsdTypes.String, "ClassOfMail"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ClassOfMail"); } }
                public IList<string> ContainerDestZip { get { return new XSimpleList<string>(this, XsdTypes.String, "ContainerDestZip"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ContainerDestZip"); } }
                public IList<int> ContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ContainerID"); } }
                public IList<string> ContainerLabelCINCode { get { return new XSimpleList<string>(this, XsdTypes.String, "ContainerLabelCINCode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ContainerLabelCINCode"); } }
                public IList<string> ContainerType { get { return new XSimpleList<string>(this, XsdTypes.String, "ContainerType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ContainerType"); } }
                public IList<string> DateOfMailing { get { return new XSimpleList<string>(this, XsdTypes.String, "DateOfMailing"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateOfMailing"); } }
                public IList<string> DisplayContainerID { get { return new XSimpleList<string>(this, XsdTypes.String, "DisplayContainerID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DisplayContainerID"); } }
                public IList<string> EntryOriginPoint { get { return new XSimpleList<string>(this, XsdTypes.String, "EntryOriginPoint"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "EntryOriginPoint"); } }
                public IList<string> IMB24Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "IMB24Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMB24Barcode"); } }
                public IList<string> IMBType { get { return new XSimpleList<string>(this, XsdTypes.String, "IMBType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMBType"); } }
                public IList<string> IsSibling { get { return new XSimpleList<string>(this, XsdTypes.String, "IsSibling"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IsSibling"); } }
                public IList<string> JobNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "JobNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "JobNumber"); } }
                public IList<string> LabelContentLine1 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelContentLine1"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelContentLine1"); } }
                public IList<string> LabelContentLine2 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelContentLine2"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelContentLine2"); } }
                public IList<string> LabelDestLine1 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelDestLine1"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelDestLine1"); } }
                public IList<string> LabelDestLine2 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelDestLine2"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelDestLine2"); } }
                public IList<string> LabelUserLine1 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelUserLine1"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelUserLine1"); } }
                public IList<string> LabelUserLine2 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelUserLine2"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelUserLine2"); } }
                public IList<string> LocaleKey { get { return new XSimpleList<string>(this, XsdTypes.String, "LocaleKey"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LocaleKey"); } }
                public IList<string> MID { get { return new XSimpleList<string>(this, XsdTypes.String, "MID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "MID"); } }
                public IList<string> OriginalJobID { get { return new XSimpleList<string>(this, XsdTypes.String, "OriginalJobID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "OriginalJobID"); } }
                public IList<string> SequenceNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "SequenceNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "SequenceNumber"); } }
                public IList<int> SiblingParentContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "SiblingParentContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "SiblingParentContainerID"); } }
                public IList<string> SiblingParentIMB24Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "SiblingParentIMB24Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "SiblingParentIMB24Barcode"); } }
                public IList<string> Source { get { return new XSimpleList<string>(this, XsdTypes.String, "Source"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Source"); } }
                public IList<string> TrayPreparationType { get { return new XSimpleList<string>(this, XsdTypes.String, "TrayPreparationType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "TrayPreparationType"); } }
            }

            public partial class IMBMAuditBarcodeRequestLocalType : XTypedElement
            {
                public string BeforeIMB10Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeIMB10Barcode"), XsdTypes.String); } set { this.SetElement("BeforeIMB10Barcode", value, XsdTypes.String); } }
                public string IMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("IMB24Barcode"), XsdTypes.String); } set { this.SetElement("IMB24Barcode", value, XsdTypes.String); } }
                public string MID { get { return XTypedServices.ParseValue<string>(this.GetElement("MID"), XsdTypes.String); } set { this.SetElement("MID", value, XsdTypes.String); } }
                public string SiblingParentContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("SiblingParentContainerID"), XsdTypes.String); } set { this.SetElement("SiblingParentContainerID", value, XsdTypes.String); } }
                public string SiblingParentIMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("SiblingParentIMB24Barcode"), XsdTypes.String); } set { this.SetElement("SiblingParentIMB24Barcode", value, XsdTypes.String); } }
            }

            public partial class IMBMAuditBarcodeResponseLocalType : XTypedElement
            {
                public string BeforeIMB10Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeIMB10Barcode"), XsdTypes.String); } set { this.SetElement("BeforeIMB10Barcode", value, XsdTypes.String); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ContainerID { get { return XTypedServices.ParseValue<int>(this.GetElement("ContainerID"), XsdTypes.Int); } set { this.SetElement("ContainerID", value, XsdTypes.Int); } }
                public string IMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("IMB24Barcode"), XsdTypes.String); } set { this.SetElement("IMB24Barcode", value, XsdTypes.String); } }
                public string IsSibling { get { return XTypedServices.ParseValue<string>(this.GetElement("IsSibling"), XsdTypes.String); } set { this.SetElement("IsSibling", value, XsdTypes.String); } }
                public string MID { get { return XTypedServices.ParseValue<string>(this.GetElement("MID"), XsdTypes.String); } set { this.SetElement("MID", value, XsdTypes.String); } }
                public int SiblingParentContainerID { get { return XTypedServices.ParseValue<int>(this.GetElement("SiblingParentContainerID"), XsdTypes.Int); } set { this.SetElement("SiblingParentContainerID", value, XsdTypes.Int); } }
                public string SiblingParentIMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("SiblingParentIMB24Barcode"), XsdTypes.String); } set { this.SetElement("SiblingParentIMB24Barcode", value, XsdTypes.String); } }
            }

            public partial class IMBMAuditRequestLocalType : XTypedElement
            {
                public string BeforeIMB10Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeIMB10Barcode"), XsdTypes.String); } set { this.SetElement("BeforeIMB10Barcode", value, XsdTypes.String); } }
                public string ClaSysID { get { return XTypedServices.ParseValue<string>(this.GetElement("ClaSysID"), XsdTypes.String); } set { this.SetElement("ClaSysID", value, XsdTypes.String); } }
                public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                public string ContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerID"), XsdTypes.String); } set { this.SetElement("ContainerID", value, XsdTypes.String); } }
                public string DateOfMailingEnd { get { return XTypedServices.ParseValue<string>(this.GetElement("DateOfMailingEnd"), XsdTypes.String); } set { this.SetElement("DateOfMailingEnd", value, XsdTypes.String); } }
                public string DateOfMailingStart { get { return XTypedServices.ParseValue<string>(this.GetElement("DateOfMailingStart"), XsdTypes.String); } set { this.SetElement("DateOfMailingStart", value, XsdTypes.String); } }
                public string IMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("IMB24Barcode"), XsdTypes.String); } set { this.SetElement("IMB24Barcode", value, XsdTypes.String); } }
                public string IMBType { get { return XTypedServices.ParseValue<string>(this.GetElement("IMBType"), XsdTypes.String); } set { this.SetElement("IMBType", value, XsdTypes.String); } }
                public string JobNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("JobNumber"), XsdTypes.String); } set { this.SetElement("JobNumber", value, XsdTypes.String); } }
                public string MID { get { return XTypedServices.ParseValue<string>(this.GetElement("MID"), XsdTypes.String); } set { this.SetElement("MID", value, XsdTypes.String); } }
                public string SiblingParentContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("SiblingParentContainerID"), XsdTypes.String); } set { this.SetElement("SiblingParentContainerID", value, XsdTypes.String); } }
                public string SiblingParentIMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("SiblingParentIMB24Barcode"), XsdTypes.String); } set { this.SetElement("SiblingParentIMB24Barcode", value, XsdTypes.String); } }
            }

            public partial class IMBMAuditResponseLocalType : XTypedElement
            {
                public IList<string> BeforeIMB10Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "BeforeIMB10Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "BeforeIMB10Barcode"); } }
                public IList<int> ClaSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ClaSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ClaSysID"); } }
                public IList<string> ClassOfMail { get { return new XSimpleList<string>(this, XsdTypes.String, "ClassOfMail"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ClassOfMail"); } }
                public IList<int> ContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ContainerID"); } }
                public IList<string> DateOfMailing { get { return new XSimpleList<string>(this, XsdTypes.String, "DateOfMailing"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateOfMailing"); } }
                public IList<string> IMB24Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "IMB24Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMB24Barcode"); } }
                public IList<string> IMBType { get { return new XSimpleList<string>(this, XsdTypes.String, "IMBType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMBType"); } }
                public IList<string> IsSibling { get { return new XSimpleList<string>(this, XsdTypes.String, "IsSibling"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IsSibling"); } }
                public IList<string> JobNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "JobNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "JobNumber"); } }
                public IList<string> MID { get { return new XSimpleList<string>(this, XsdTypes.String, "MID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "MID"); } }
                public IList<string> SequenceNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "SequenceNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "SequenceNumber"); } }
                public IList<int> SiblingParentContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "SiblingParentContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "SiblingParentContainerID"); } }
                public IList<string> SiblingParentIMB24Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "SiblingParentIMB24Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "SiblingParentIMB24Barcode"); } }
            }

            public partial class IMBMClientAssignmentFileMRequestLocalType : XTypedElement
            {
                public bool CheckForDuplicates { get { return XTypedServices.ParseValue<bool>(this.GetElement("CheckForDuplicates"), XsdTypes.Boolean); } set { this.SetElement("CheckForDuplicates", value, XsdTypes.Boolean); } }
                public bool? IsHaveCSM { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMClientAssignmentFileMResponseLocalType : XTypedElement
            {
                public bool CheckForDuplicates { get { return XTypedServices.ParseValue<bool>(this.GetElement("CheckForDuplicates"), XsdTypes.Boolean); } set { this.SetElement("CheckForDuplicates", value, XsdTypes.Boolean); } }
                public int DeferredCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeferredCount"), XsdTypes.Int); } set { this.SetElement("DeferredCount", value, XsdTypes.Int); } }
                public bool DuplicatesAreFound { get { return XTypedServices.ParseValue<bool>(this.GetElement("DuplicatesAreFound"), XsdTypes.Boolean); } set { this.SetElement("DuplicatesAreFound", value, XsdTypes.Boolean); } }
                public int DuplicatesCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DuplicatesCount"), XsdTypes.Int); } set { this.SetElement("DuplicatesCount", value, XsdTypes.Int); } }
                public bool ErrorHappens { get { return XTypedServices.ParseValue<bool>(this.GetElement("ErrorHappens"), XsdTypes.Boolean); } set { this.SetElement("ErrorHappens", value, XsdTypes.Boolean); } }
                public ExceptionList Exceptions { get { return XTypedServices.ToXTypedElement<ExceptionList>(this.GetElement("Exceptions"), null); } set { this.SetElement("Exceptions", value); } }
                public int InsertedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("InsertedCount"), XsdTypes.Int); } set { this.SetElement("InsertedCount", value, XsdTypes.Int); } }
                public bool IsAnythingInserted { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsAnythingInserted"), XsdTypes.Boolean); } set { this.SetElement("IsAnythingInserted", value, XsdTypes.Boolean); } }
                public bool IsAnythingUpdated { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsAnythingUpdated"), XsdTypes.Boolean); } set { this.SetElement("IsAnythingUpdated", value, XsdTypes.Boolean); } }
                public bool? IsHaveCSM { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public bool IsSomethingDeferred { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsSomethingDeferred"), XsdTypes.Boolean); } set { this.SetElement("IsSomethingDeferred", value, XsdTypes.Boolean); } }
                public int NotInsertedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("NotInsertedCount"), XsdTypes.Int); } set { this.SetElement("NotInsertedCount", value, XsdTypes.Int); } }
                public bool NotInsertedNoAvailableSNs { get { return XTypedServices.ParseValue<bool>(this.GetElement("NotInsertedNoAvailableSNs"), XsdTypes.Boolean); } set { this.SetElement("NotInsertedNoAvailableSNs", value, XsdTypes.Boolean); } }
                public string ResultMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultMessage"), XsdTypes.String); } set { this.SetElement("ResultMessage", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
                public int UpdatedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("UpdatedCount"), XsdTypes.Int); } set { this.SetElement("UpdatedCount", value, XsdTypes.Int); } }
                public int ValidationErrorsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("ValidationErrorsCount"), XsdTypes.Int); } set { this.SetElement("ValidationErrorsCount", value, XsdTypes.Int); } }
                public bool ValidationErrorsPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("ValidationErrorsPresent"), XsdTypes.Boolean); } set { this.SetElement("ValidationErrorsPresent", value, XsdTypes.Boolean); } }
            }

            public partial class IMBMClientAssignmentFileRequestLocalType : XTypedElement
            {
                public bool CheckForDuplicates { get { return XTypedServices.ParseValue<bool>(this.GetElement("CheckForDuplicates"), XsdTypes.Boolean); } set { this.SetElement("CheckForDuplicates", value, XsdTypes.Boolean); } }
                public bool? IsHaveCSM { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMClientAssignmentFileResponseLocalType : XTypedElement
            {
                public bool CheckForDuplicates { get { return XTypedServices.ParseValue<bool>(this.GetElement("CheckForDuplicates"), XsdTypes.Boolean); } set { this.SetElement("CheckForDuplicates", value, XsdTypes.Boolean); } }
                public bool DuplicatesAreFound { get { return XTypedServices.ParseValue<bool>(this.GetElement("DuplicatesAreFound"), XsdTypes.Boolean); } set { this.SetElement("DuplicatesAreFound", value, XsdTypes.Boolean); } }
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool? IsHaveCSM { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsHaveCSM"), XsdTypes.Boolean); } set { this.SetElement("IsHaveCSM", value, XsdTypes.Boolean); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMClientAssignmentRequestLocalType : XTypedElement
            {
                public bool CheckForDuplicates { get { return XTypedServices.ParseValue<bool>(this.GetElement("CheckForDuplicates"), XsdTypes.Boolean); } set { this.SetElement("CheckForDuplicates", value, XsdTypes.Boolean); } }
                public IMBMListLocalType IMBMList { get { return XTypedServices.ToXTypedElement<IMBMListLocalType>(this.GetElement("IMBMList"), null); } set { this.SetElement("IMBMList", value); } }

                public partial class IMBMListLocalType : XTypedElement
                {
                }
            }

            public partial class IMBMClientAssignmentResponseLocalType : XTypedElement
            {
                public IMBMListLocalType IMBMList { get { return XTypedServices.ToXTypedElement<IMBMListLocalType>(this.GetElement("IMBMList"), null); } set { this.SetElement("IMBMList", value); } }

                public partial class IMBMListLocalType : XTypedElement
                {
                    public IList<string> BeforeIMB10Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "BeforeIMB10Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "BeforeIMB10Barcode"); } }
                    public IList<int> ClaSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ClaSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ClaSysID"); } }
                    public IList<string> ClassOfMail { get { return new XSimpleList<string>(this, XsdTypes.String, "ClassOfMail"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ClassOfMail"); } }
                    public IList<string> ContainerDestZip { get { return new XSimpleList<string>(this, XsdTypes.String, "ContainerDestZip"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ContainerDestZip"); } }
                    public IList<int> ContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ContainerID"); } }
                    public IList<string> ContainerLabelCINCode { get { return new XSimpleList<string>(this, XsdTypes.String, "ContainerLabelCINCode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ContainerLabelCINCode"); } }
                    public IList<string> ContainerType { get { return new XSimpleList<string>(this, XsdTypes.String, "ContainerType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ContainerType"); } }
                    public IList<string> DateOfMailing { get { return new XSimpleList<string>(this, XsdTypes.String, "DateOfMailing"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateOfMailing"); } }
                    public IList<string> DisplayContainerID { get { return new XSimpleList<string>(this, XsdTypes.String, "DisplayContainerID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DisplayContainerID"); } }
                    public IList<string> EntryOriginPoint { get { return new XSimpleList<string>(this, XsdTypes.String, "EntryOriginPoint"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "EntryOriginPoint"); } }
                    public IList<string> IMB24Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "IMB24Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMB24Barcode"); } }
                    public IList<string> IMBType { get { return new XSimpleList<string>(this, XsdTypes.String, "IMBType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMBType"); } }
                    public IList<string> IsSibling { get { return new XSimpleList<string>(this, XsdTypes.String, "IsSibling"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IsSibling"); } }
                    public IList<string> JobNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "JobNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "JobNumber"); } }
                    public IList<string> LabelContentLine1 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelContentLine1"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelContentLine1"); } }
                    public IList<string> LabelContentLine2 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelContentLine2"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelContentLine2"); } }
                    public IList<string> LabelDestLine1 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelDestLine1"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelDestLine1"); } }
                    public IList<string> LabelDestLine2 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelDestLine2"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelDestLine2"); } }
                    public IList<string> LabelUserLine1 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelUserLine1"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelUserLine1"); } }
                    public IList<string> LabelUserLine2 { get { return new XSimpleList<string>(this, XsdTypes.String, "LabelUserLine2"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LabelUserLine2"); } }
                    public IList<string> LocaleKey { get { return new XSimpleList<string>(this, XsdTypes.String, "LocaleKey"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "LocaleKey"); } }
                    public IList<string> MID { get { return new XSimpleList<string>(this, XsdTypes.String, "MID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "MID"); } }
                    public IList<string> OriginalJobID { get { return new XSimpleList<string>(this, XsdTypes.String, "OriginalJobID"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "OriginalJobID"); } }
                    public IList<string> SequenceNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "SequenceNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "SequenceNumber"); } }
                    public IList<int> SiblingParentContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "SiblingParentContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "SiblingParentContainerID"); } }
                    public IList<string> SiblingParentIMB24Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "SiblingParentIMB24Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "SiblingParentIMB24Barcode"); } }
                    public IList<string> Source { get { return new XSimpleList<string>(this, XsdTypes.String, "Source"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Source"); } }
                    public IList<string> TrayPreparationType { get { return new XSimpleList<string>(this, XsdTypes.String, "TrayPreparationType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "TrayPreparationType"); } }
                }
            }

            public partial class IMBMDeleteRecordsByClaSysIDAndContainerIDRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMDeleteRecordsByClaSysIDAndContainerIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMDeleteRecordsByClaSysIDRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMDeleteRecordsByClaSysIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMDeleteRecordsByCriteriaMRequestLocalType : XTypedElement
            {
                public int AttemptsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("AttemptsCount"), XsdTypes.Int); } set { this.SetElement("AttemptsCount", value, XsdTypes.Int); } }
                public CriteriaLocalType Criteria { get { return XTypedServices.ToXTypedElement<CriteriaLocalType>(this.GetElement("Criteria"), null); } set { this.SetElement("Criteria", value); } }
                public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
                public int TimeoutIntervalSec { get { return XTypedServices.ParseValue<int>(this.GetElement("TimeoutIntervalSec"), XsdTypes.Int); } set { this.SetElement("TimeoutIntervalSec", value, XsdTypes.Int); } }

                public partial class CriteriaLocalType : XTypedElement
                {
                }
            }

            public partial class IMBMDeleteRecordsByCriteriaMResponseLocalType : XTypedElement
            {
                public bool DeleteSQLExecuted { get { return XTypedServices.ParseValue<bool>(this.GetElement("DeleteSQLExecuted"), XsdTypes.Boolean); } set { this.SetElement("DeleteSQLExecuted", value, XsdTypes.Boolean); } }
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
                public bool ErrorHappens { get { return XTypedServices.ParseValue<bool>(this.GetElement("ErrorHappens"), XsdTypes.Boolean); } set { this.SetElement("ErrorHappens", value, XsdTypes.Boolean); } }
                public ExceptionList Exceptions { get { return XTypedServices.ToXTypedElement<ExceptionList>(this.GetElement("Exceptions"), null); } set { this.SetElement("Exceptions", value); } }
                public bool IsDeferred { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsDeferred"), XsdTypes.Boolean); } set { this.SetElement("IsDeferred", value, XsdTypes.Boolean); } }
                public bool NotFoundForDeleting { get { return XTypedServices.ParseValue<bool>(this.GetElement("NotFoundForDeleting"), XsdTypes.Boolean); } set { this.SetElement("NotFoundForDeleting", value, XsdTypes.Boolean); } }
                public string ResultMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultMessage"), XsdTypes.String); } set { this.SetElement("ResultMessage", value, XsdTypes.String); } }
                public bool ValidationErrorsPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("ValidationErrorsPresent"), XsdTypes.Boolean); } set { this.SetElement("ValidationErrorsPresent", value, XsdTypes.Boolean); } }
            }

            public partial class IMBMDeleteRecordsByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMDeleteRecordsByCriteriaResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
            }

            public partial class IMBMDeleteRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMDeleteResponseLocalType : XTypedElement
            {
                public string Result { get { return XTypedServices.ParseValue<string>(this.GetElement("Result"), XsdTypes.String); } set { this.SetElement("Result", value, XsdTypes.String); } }
            }

            public partial class IMBMGetClaSysIDContainerIDByBarcodeMRequestLocalType : XTypedElement
            {
                public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMGetClaSysIDContainerIDByBarcodeMResponseLocalType : XTypedElement
            {
                public int DetectedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DetectedCount"), XsdTypes.Int); } set { this.SetElement("DetectedCount", value, XsdTypes.Int); } }
                public bool DuplicatesAreFound { get { return XTypedServices.ParseValue<bool>(this.GetElement("DuplicatesAreFound"), XsdTypes.Boolean); } set { this.SetElement("DuplicatesAreFound", value, XsdTypes.Boolean); } }
                public int DuplicatesCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DuplicatesCount"), XsdTypes.Int); } set { this.SetElement("DuplicatesCount", value, XsdTypes.Int); } }
                public bool ErrorHappens { get { return XTypedServices.ParseValue<bool>(this.GetElement("ErrorHappens"), XsdTypes.Boolean); } set { this.SetElement("ErrorHappens", value, XsdTypes.Boolean); } }
                public bool IsAnythingFound { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsAnythingFound"), XsdTypes.Boolean); } set { this.SetElement("IsAnythingFound", value, XsdTypes.Boolean); } }
                public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
                public string ResultMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("ResultMessage"), XsdTypes.String); } set { this.SetElement("ResultMessage", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
                public int ValidationErrorsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("ValidationErrorsCount"), XsdTypes.Int); } set { this.SetElement("ValidationErrorsCount", value, XsdTypes.Int); } }
                public bool ValidationErrorsPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("ValidationErrorsPresent"), XsdTypes.Boolean); } set { this.SetElement("ValidationErrorsPresent", value, XsdTypes.Boolean); } }
            }

            public partial class IMBMGetRecordsByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMGetRecordsByCriteriaResponseLocalType : XTypedElement
            {
                public IMBMListLocalType IMBMList { get { return XTypedServices.ToXTypedElement<IMBMListLocalType>(this.GetElement("IMBMList"), null); } set { this.SetElement("IMBMList", value); } }
                public int RecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RecordsCount"), XsdTypes.Int); } set { this.SetElement("RecordsCount", value, XsdTypes.Int); } }

                public partial class IMBMListLocalType : XTypedElement
                {
                    public IList<IMBMLocalType> IMBM { get { return new XTypedList<IMBMLocalType>(this, null, "IMBM"); } set { XTypedList<IMBMLocalType>.Initialize(this, null, value, "IMBM"); } }

                    public partial class IMBMLocalType : XTypedElement
                    {
                        public string ClaSysID { get { return XTypedServices.ParseValue<string>(this.GetElement("ClaSysID"), XsdTypes.String); } set { this.SetElement("ClaSysID", value, XsdTypes.String); } }
                        public string ClassOfMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ClassOfMail"), XsdTypes.String); } set { this.SetElement("ClassOfMail", value, XsdTypes.String); } }
                        public string ContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerID"), XsdTypes.String); } set { this.SetElement("ContainerID", value, XsdTypes.String); } }
                        public string DateOfMailing { get { return XTypedServices.ParseValue<string>(this.GetElement("DateOfMailing"), XsdTypes.String); } set { this.SetElement("DateOfMailing", value, XsdTypes.String); } }
                        public string IMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("IMB24Barcode"), XsdTypes.String); } set { this.SetElement("IMB24Barcode", value, XsdTypes.String); } }
                        public string IMBType { get { return XTypedServices.ParseValue<string>(this.GetElement("IMBType"), XsdTypes.String); } set { this.SetElement("IMBType", value, XsdTypes.String); } }
                        public string IsSibling { get { return XTypedServices.ParseValue<string>(this.GetElement("IsSibling"), XsdTypes.String); } set { this.SetElement("IsSibling", value, XsdTypes.String); } }
                        public string JobID { get { return XTypedServices.ParseValue<string>(this.GetElement("JobID"), XsdTypes.String); } set { this.SetElement("JobID", value, XsdTypes.String); } }
                        public string JobNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("JobNumber"), XsdTypes.String); } set { this.SetElement("JobNumber", value, XsdTypes.String); } }
                        public string ProcessStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatus"), XsdTypes.String); } set { this.SetElement("ProcessStatus", value, XsdTypes.String); } }
                        public string SequenceNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("SequenceNumber"), XsdTypes.String); } set { this.SetElement("SequenceNumber", value, XsdTypes.String); } }
                        public string SiblingParentContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("SiblingParentContainerID"), XsdTypes.String); } set { this.SetElement("SiblingParentContainerID", value, XsdTypes.String); } }
                        public string SiblingParentIMB24Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("SiblingParentIMB24Barcode"), XsdTypes.String); } set { this.SetElement("SiblingParentIMB24Barcode", value, XsdTypes.String); } }
                        public string USPSMailerID { get { return XTypedServices.ParseValue<string>(this.GetElement("USPSMailerID"), XsdTypes.String); } set { this.SetElement("USPSMailerID", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class IMBMLCreateFileRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMLCreateFileResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMBMLCreateRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMLCreateResponseLocalType : XTypedElement
            {
                public IList<string> BeforeIMB10Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "BeforeIMB10Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "BeforeIMB10Barcode"); } }
                public IList<int> ClaSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ClaSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ClaSysID"); } }
                public IList<int> ContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ContainerID"); } }
                public IList<string> DateOfMailing { get { return new XSimpleList<string>(this, XsdTypes.String, "DateOfMailing"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateOfMailing"); } }
                public IList<string> IMBType { get { return new XSimpleList<string>(this, XsdTypes.String, "IMBType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMBType"); } }
            }

            public partial class IMBMLDeleteRecordsByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMLDeleteRecordsByCriteriaResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
            }

            public partial class IMBMLGetMRUBeforeIMB10BarcodeRequestLocalType : XTypedElement
            {
                public string BeforeIMB10Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeIMB10Barcode"), XsdTypes.String); } set { this.SetElement("BeforeIMB10Barcode", value, XsdTypes.String); } }
                public string IMBType { get { return XTypedServices.ParseValue<string>(this.GetElement("IMBType"), XsdTypes.String); } set { this.SetElement("IMBType", value, XsdTypes.String); } }
            }

            public partial class IMBMLGetMRUBeforeIMB10BarcodeResponseLocalType : XTypedElement
            {
                public IList<string> BeforeIMB10Barcode { get { return new XSimpleList<string>(this, XsdTypes.String, "BeforeIMB10Barcode"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "BeforeIMB10Barcode"); } }
                public IList<int> ClaSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ClaSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ClaSysID"); } }
                public IList<int> ContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ContainerID"); } }
                public IList<string> DateOfMailing { get { return new XSimpleList<string>(this, XsdTypes.String, "DateOfMailing"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateOfMailing"); } }
                public IList<string> IMBType { get { return new XSimpleList<string>(this, XsdTypes.String, "IMBType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMBType"); } }
            }

            public partial class IMBMLGetRecordsByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMLGetRecordsByCriteriaResponseLocalType : XTypedElement
            {
                public IMBMLListLocalType IMBMLList { get { return XTypedServices.ToXTypedElement<IMBMLListLocalType>(this.GetElement("IMBMLList"), null); } set { this.SetElement("IMBMLList", value); } }
                public int RecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RecordsCount"), XsdTypes.Int); } set { this.SetElement("RecordsCount", value, XsdTypes.Int); } }

                public partial class IMBMLListLocalType : XTypedElement
                {
                    public IList<IMBMLLocalType> IMBML { get { return new XTypedList<IMBMLLocalType>(this, null, "IMBML"); } set { XTypedList<IMBMLLocalType>.Initialize(this, null, value, "IMBML"); } }

                    public partial class IMBMLLocalType : XTypedElement
                    {
                        public string BeforeIMB10Barcode { get { return XTypedServices.ParseValue<string>(this.GetElement("BeforeIMB10Barcode"), XsdTypes.String); } set { this.SetElement("BeforeIMB10Barcode", value, XsdTypes.String); } }
                        public string ClaSysID { get { return XTypedServices.ParseValue<string>(this.GetElement("ClaSysID"), XsdTypes.String); } set { this.SetElement("ClaSysID", value, XsdTypes.String); } }
                        public string ContainerID { get { return XTypedServices.ParseValue<string>(this.GetElement("ContainerID"), XsdTypes.String); } set { this.SetElement("ContainerID", value, XsdTypes.String); } }
                        public string DateOfMailing { get { return XTypedServices.ParseValue<string>(this.GetElement("DateOfMailing"), XsdTypes.String); } set { this.SetElement("DateOfMailing", value, XsdTypes.String); } }
                        public string IMBType { get { return XTypedServices.ParseValue<string>(this.GetElement("IMBType"), XsdTypes.String); } set { this.SetElement("IMBType", value, XsdTypes.String); } }
                        public string ProcessStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatus"), XsdTypes.String); } set { this.SetElement("ProcessStatus", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class IMBMLSetStatusByClaSysIDRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMLSetStatusByClaSysIDResponseLocalType : XTypedElement
            {
                public string Result { get { return XTypedServices.ParseValue<string>(this.GetElement("Result"), XsdTypes.String); } set { this.SetElement("Result", value, XsdTypes.String); } }
            }

            public partial class IMBMSetStatusByClaSysIDRequestLocalType : XTypedElement
            {
            }

            public partial class IMBMSetStatusByClaSysIDResponseLocalType : XTypedElement
            {
                public string Result { get { return XTypedServices.ParseValue<string>(this.GetElement("Result"), XsdTypes.String); } set { this.SetElement("Result", value, XsdTypes.String); } }
            }
        }

        public partial class IMPieceBarcodeMgrLocalType : XTypedElement
        {
            public DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequestLocalType DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequestLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest", value); } }
            public DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse", value); } }
            public DeletePieceBarcodeByClaSysIDAndContainerIDRequestLocalType DeletePieceBarcodeByClaSysIDAndContainerIDRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDRequestLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDRequest"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDRequest", value); } }
            public DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType DeletePieceBarcodeByClaSysIDAndContainerIDResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDResponse"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDResponse", value); } }
            public DeletePieceBarcodeByClaSysIDRequestLocalType DeletePieceBarcodeByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDRequestLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDRequest"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDRequest", value); } }
            public DeletePieceBarcodeByClaSysIDResponseLocalType DeletePieceBarcodeByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDResponseLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDResponse"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDResponse", value); } }
            public DeletePieceBarcodesByCriteriaRequestLocalType DeletePieceBarcodesByCriteriaRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodesByCriteriaRequestLocalType>(this.GetElement("DeletePieceBarcodesByCriteriaRequest"), null); } set { this.SetElement("DeletePieceBarcodesByCriteriaRequest", value); } }
            public DeletePieceBarcodesByCriteriaResponseLocalType DeletePieceBarcodesByCriteriaResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodesByCriteriaResponseLocalType>(this.GetElement("DeletePieceBarcodesByCriteriaResponse"), null); } set { this.SetElement("DeletePieceBarcodesByCriteriaResponse", value); } }
            public DeleteWelleviaLogByBatchNumberRequestLocalType DeleteWelleviaLogByBatchNumberRequest { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByBatchNumberRequestLocalType>(this.GetElement("DeleteWelleviaLogByBatchNumberRequest"), null); } set { this.SetElement("DeleteWelleviaLogByBatchNumberRequest", value); } }
            public DeleteWelleviaLogByBatchNumberResponseLocalType DeleteWelleviaLogByBatchNumberResponse { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByBatchNumberResponseLocalType>(this.GetElement("DeleteWelleviaLogByBatchNumberResponse"), null); } set { this.SetElement("DeleteWelleviaLogByBatchNumberResponse", value); } }
            public DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3RequestLocalType DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3RequestLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request", value); } }
            public DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response", value); } }
            public DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusRequest { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusRequest"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusRequest", value); } }
            public DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponse { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponse"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponse", value); } }
            public DeleteWelleviaLogByClaSysIDAndActionRequestLocalType DeleteWelleviaLogByClaSysIDAndActionRequest { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDAndActionRequestLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDAndActionRequest"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDAndActionRequest", value); } }
            public DeleteWelleviaLogByClaSysIDAndActionResponseLocalType DeleteWelleviaLogByClaSysIDAndActionResponse { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDAndActionResponseLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDAndActionResponse"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDAndActionResponse", value); } }
            public DeleteWelleviaLogByClaSysIDRequestLocalType DeleteWelleviaLogByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDRequestLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDRequest"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDRequest", value); } }
            public DeleteWelleviaLogByClaSysIDResponseLocalType DeleteWelleviaLogByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByClaSysIDResponseLocalType>(this.GetElement("DeleteWelleviaLogByClaSysIDResponse"), null); } set { this.SetElement("DeleteWelleviaLogByClaSysIDResponse", value); } }
            public DeleteWelleviaLogByWelleviaLogIDRequestLocalType DeleteWelleviaLogByWelleviaLogIDRequest { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByWelleviaLogIDRequestLocalType>(this.GetElement("DeleteWelleviaLogByWelleviaLogIDRequest"), null); } set { this.SetElement("DeleteWelleviaLogByWelleviaLogIDRequest", value); } }
            public DeleteWelleviaLogByWelleviaLogIDResponseLocalType DeleteWelleviaLogByWelleviaLogIDResponse { get { return XTypedServices.ToXTypedElement<DeleteWelleviaLogByWelleviaLogIDResponseLocalType>(this.GetElement("DeleteWelleviaLogByWelleviaLogIDResponse"), null); } set { this.SetElement("DeleteWelleviaLogByWelleviaLogIDResponse", value); } }
            public IMPieceBarcodesImportRequestLocalType IMPieceBarcodesImportRequest { get { return XTypedServices.ToXTypedElement<IMPieceBarcodesImportRequestLocalType>(this.GetElement("IMPieceBarcodesImportRequest"), null); } set { this.SetElement("IMPieceBarcodesImportRequest", value); } }
            public IMPieceBarcodesImportRequestMLocalType IMPieceBarcodesImportRequestM { get { return XTypedServices.ToXTypedElement<IMPieceBarcodesImportRequestMLocalType>(this.GetElement("IMPieceBarcodesImportRequestM"), null); } set { this.SetElement("IMPieceBarcodesImportRequestM", value); } }
            public IMPieceBarcodesImportResponseLocalType IMPieceBarcodesImportResponse { get { return XTypedServices.ToXTypedElement<IMPieceBarcodesImportResponseLocalType>(this.GetElement("IMPieceBarcodesImportResponse"), null); } set { this.SetElement("IMPieceBarcodesImportResponse", value); } }
            public IMPieceBarcodesImportResponseMLocalType IMPieceBarcodesImportResponseM { get { return XTypedServices.ToXTypedElement<IMPieceBarcodesImportResponseMLocalType>(this.GetElement("IMPieceBarcodesImportResponseM"), null); } set { this.SetElement("IMPieceBarcodesImportResponseM", value); } }
            public InsertWelleviaLogRequestLocalType InsertWelleviaLogRequest { get { return XTypedServices.ToXTypedElement<InsertWelleviaLogRequestLocalType>(this.GetElement("InsertWelleviaLogRequest"), null); } set { this.SetElement("InsertWelleviaLogRequest", value); } }
            public InsertWelleviaLogResponseLocalType InsertWelleviaLogResponse { get { return XTypedServices.ToXTypedElement<InsertWelleviaLogResponseLocalType>(this.GetElement("InsertWelleviaLogResponse"), null); } set { this.SetElement("InsertWelleviaLogResponse", value); } }
            public QueryByClaSysContainerRequestLocalType QueryByClaSysContainerRequest { get { return XTypedServices.ToXTypedElement<QueryByClaSysContainerRequestLocalType>(this.GetElement("QueryByClaSysContainerRequest"), null); } set { this.SetElement("QueryByClaSysContainerRequest", value); } }
            public QueryByClaSysContainerResponseLocalType QueryByClaSysContainerResponse { get { return XTypedServices.ToXTypedElement<QueryByClaSysContainerResponseLocalType>(this.GetElement("QueryByClaSysContainerResponse"), null); } set { this.SetElement("QueryByClaSysContainerResponse", value); } }
            public QueryByPieceBarcodeRequestLocalType QueryByPieceBarcodeRequest { get { return XTypedServices.ToXTypedElement<QueryByPieceBarcodeRequestLocalType>(this.GetElement("QueryByPieceBarcodeRequest"), null); } set { this.SetElement("QueryByPieceBarcodeRequest", value); } }
            public QueryByPieceBarcodeResponseLocalType QueryByPieceBarcodeResponse { get { return XTypedServices.ToXTypedElement<QueryByPieceBarcodeResponseLocalType>(this.GetElement("QueryByPieceBarcodeResponse"), null); } set { this.SetElement("QueryByPieceBarcodeResponse", value); } }
            public QueryPieceBarcodesByCriteriaRequestLocalType QueryPieceBarcodesByCriteriaRequest { get { return XTypedServices.ToXTypedElement<QueryPieceBarcodesByCriteriaRequestLocalType>(this.GetElement("QueryPieceBarcodesByCriteriaRequest"), null); } set { this.SetElement("QueryPieceBarcodesByCriteriaRequest", value); } }
            public QueryPieceBarcodesByCriteriaResponseLocalType QueryPieceBarcodesByCriteriaResponse { get { return XTypedServices.ToXTypedElement<QueryPieceBarcodesByCriteriaResponseLocalType>(this.GetElement("QueryPieceBarcodesByCriteriaResponse"), null); } set { this.SetElement("QueryPieceBarcodesByCriteriaResponse", value); } }
            public QueryWelleviaLogByBatchNumberRequestLocalType QueryWelleviaLogByBatchNumberRequest { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByBatchNumberRequestLocalType>(this.GetElement("QueryWelleviaLogByBatchNumberRequest"), null); } set { this.SetElement("QueryWelleviaLogByBatchNumberRequest", value); } }
            public QueryWelleviaLogByBatchNumberResponseLocalType QueryWelleviaLogByBatchNumberResponse { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByBatchNumberResponseLocalType>(this.GetElement("QueryWelleviaLogByBatchNumberResponse"), null); } set { this.SetElement("QueryWelleviaLogByBatchNumberResponse", value); } }
            public QueryWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType QueryWelleviaLogByClaSysIDAndActionAndProcessStatusRequest { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType>(this.GetElement("QueryWelleviaLogByClaSysIDAndActionAndProcessStatusRequest"), null); } set { this.SetElement("QueryWelleviaLogByClaSysIDAndActionAndProcessStatusRequest", value); } }
            public QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponse { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType>(this.GetElement("QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponse"), null); } set { this.SetElement("QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponse", value); } }
            public QueryWelleviaLogByClaSysIDAndActionRequestLocalType QueryWelleviaLogByClaSysIDAndActionRequest { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByClaSysIDAndActionRequestLocalType>(this.GetElement("QueryWelleviaLogByClaSysIDAndActionRequest"), null); } set { this.SetElement("QueryWelleviaLogByClaSysIDAndActionRequest", value); } }
            public QueryWelleviaLogByClaSysIDAndActionResponseLocalType QueryWelleviaLogByClaSysIDAndActionResponse { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByClaSysIDAndActionResponseLocalType>(this.GetElement("QueryWelleviaLogByClaSysIDAndActionResponse"), null); } set { this.SetElement("QueryWelleviaLogByClaSysIDAndActionResponse", value); } }
            public QueryWelleviaLogByClaSysIDRequestLocalType QueryWelleviaLogByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByClaSysIDRequestLocalType>(this.GetElement("QueryWelleviaLogByClaSysIDRequest"), null); } set { this.SetElement("QueryWelleviaLogByClaSysIDRequest", value); } }
            public QueryWelleviaLogByClaSysIDResponseLocalType QueryWelleviaLogByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<QueryWelleviaLogByClaSysIDResponseLocalType>(this.GetElement("QueryWelleviaLogByClaSysIDResponse"), null); } set { this.SetElement("QueryWelleviaLogByClaSysIDResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }
            public SetPieceBarcodeContainerIDRequestLocalType SetPieceBarcodeContainerIDRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeContainerIDRequestLocalType>(this.GetElement("SetPieceBarcodeContainerIDRequest"), null); } set { this.SetElement("SetPieceBarcodeContainerIDRequest", value); } }
            public SetPieceBarcodeContainerIDResponseLocalType SetPieceBarcodeContainerIDResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeContainerIDResponseLocalType>(this.GetElement("SetPieceBarcodeContainerIDResponse"), null); } set { this.SetElement("SetPieceBarcodeContainerIDResponse", value); } }
            public SetPieceBarcodeDateRequestLocalType SetPieceBarcodeDateRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeDateRequestLocalType>(this.GetElement("SetPieceBarcodeDateRequest"), null); } set { this.SetElement("SetPieceBarcodeDateRequest", value); } }
            public SetPieceBarcodeDateResponseLocalType SetPieceBarcodeDateResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeDateResponseLocalType>(this.GetElement("SetPieceBarcodeDateResponse"), null); } set { this.SetElement("SetPieceBarcodeDateResponse", value); } }
            public SetPieceBarcodeStatusByBarcodeRequestLocalType SetPieceBarcodeStatusByBarcodeRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByBarcodeRequestLocalType>(this.GetElement("SetPieceBarcodeStatusByBarcodeRequest"), null); } set { this.SetElement("SetPieceBarcodeStatusByBarcodeRequest", value); } }
            public SetPieceBarcodeStatusByBarcodeResponseLocalType SetPieceBarcodeStatusByBarcodeResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByBarcodeResponseLocalType>(this.GetElement("SetPieceBarcodeStatusByBarcodeResponse"), null); } set { this.SetElement("SetPieceBarcodeStatusByBarcodeResponse", value); } }
            public SetPieceBarcodeStatusByClaSysRequestLocalType SetPieceBarcodeStatusByClaSysRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByClaSysRequestLocalType>(this.GetElement("SetPieceBarcodeStatusByClaSysRequest"), null); } set { this.SetElement("SetPieceBarcodeStatusByClaSysRequest", value); } }
            public SetPieceBarcodeStatusByClaSysResponseLocalType SetPieceBarcodeStatusByClaSysResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByClaSysResponseLocalType>(this.GetElement("SetPieceBarcodeStatusByClaSysResponse"), null); } set { this.SetElement("SetPieceBarcodeStatusByClaSysResponse", value); } }
            public SetProcessStatusByClaSysIDProcessStatusContainerIDRequestLocalType SetProcessStatusByClaSysIDProcessStatusContainerIDRequest { get { return XTypedServices.ToXTypedElement<SetProcessStatusByClaSysIDProcessStatusContainerIDRequestLocalType>(this.GetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDRequest"), null); } set { this.SetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDRequest", value); } }
            public SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType SetProcessStatusByClaSysIDProcessStatusContainerIDResponse { get { return XTypedServices.ToXTypedElement<SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType>(this.GetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDResponse"), null); } set { this.SetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDResponse", value); } }
            public UpdateWelleviaLogByBatchNumberRequestLocalType UpdateWelleviaLogByBatchNumberRequest { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByBatchNumberRequestLocalType>(this.GetElement("UpdateWelleviaLogByBatchNumberRequest"), null); } set { this.SetElement("UpdateWelleviaLogByBatchNumberRequest", value); } }
            public UpdateWelleviaLogByBatchNumberResponseLocalType UpdateWelleviaLogByBatchNumberResponse { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByBatchNumberResponseLocalType>(this.GetElement("UpdateWelleviaLogByBatchNumberResponse"), null); } set { this.SetElement("UpdateWelleviaLogByBatchNumberResponse", value); } }
            public UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3RequestLocalType UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3RequestLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request", value); } }
            public UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response", value); } }
            public UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusRequest { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusRequest"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusRequest", value); } }
            public UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponse { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponse"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponse", value); } }
            public UpdateWelleviaLogByClaSysIDAndActionRequestLocalType UpdateWelleviaLogByClaSysIDAndActionRequest { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDAndActionRequestLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDAndActionRequest"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDAndActionRequest", value); } }
            public UpdateWelleviaLogByClaSysIDAndActionResponseLocalType UpdateWelleviaLogByClaSysIDAndActionResponse { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDAndActionResponseLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDAndActionResponse"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDAndActionResponse", value); } }
            public UpdateWelleviaLogByClaSysIDRequestLocalType UpdateWelleviaLogByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDRequestLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDRequest"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDRequest", value); } }
            public UpdateWelleviaLogByClaSysIDResponseLocalType UpdateWelleviaLogByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByClaSysIDResponseLocalType>(this.GetElement("UpdateWelleviaLogByClaSysIDResponse"), null); } set { this.SetElement("UpdateWelleviaLogByClaSysIDResponse", value); } }
            public UpdateWelleviaLogByWelleviaLogIDRequestLocalType UpdateWelleviaLogByWelleviaLogIDRequest { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByWelleviaLogIDRequestLocalType>(this.GetElement("UpdateWelleviaLogByWelleviaLogIDRequest"), null); } set { this.SetElement("UpdateWelleviaLogByWelleviaLogIDRequest", value); } }
            public UpdateWelleviaLogByWelleviaLogIDResponseLocalType UpdateWelleviaLogByWelleviaLogIDResponse { get { return XTypedServices.ToXTypedElement<UpdateWelleviaLogByWelleviaLogIDResponseLocalType>(this.GetElement("UpdateWelleviaLogByWelleviaLogIDResponse"), null); } set { this.SetElement("UpdateWelleviaLogByWelleviaLogIDResponse", value); } }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodesByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class DeletePieceBarcodesByCriteriaResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
            }

            public partial class DeleteWelleviaLogByBatchNumberRequestLocalType : XTypedElement
            {
                public string BatchNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("BatchNumber"), XsdTypes.String); } set { this.SetElement("BatchNumber", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByBatchNumberResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3RequestLocalType : XTypedElement
            {
                public IList<LogLocalType> Log { get { return new XTypedList<LogLocalType>(this, null, "Log"); } set { XTypedList<LogLocalType>.Initialize(this, null, value, "Log"); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }

                public partial class LogLocalType : XTypedElement
                {
                    public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                    public string Barcode1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode1"), XsdTypes.String); } set { this.SetElement("Barcode1", value, XsdTypes.String); } }
                    public string Barcode2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode2"), XsdTypes.String); } set { this.SetElement("Barcode2", value, XsdTypes.String); } }
                    public string Barcode3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode3"), XsdTypes.String); } set { this.SetElement("Barcode3", value, XsdTypes.String); } }
                    public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                }
            }

            public partial class DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType : XTypedElement
            {
                public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByClaSysIDAndActionRequestLocalType : XTypedElement
            {
                public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByClaSysIDAndActionResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByClaSysIDRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByClaSysIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeleteWelleviaLogByWelleviaLogIDRequestLocalType : XTypedElement
            {
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
                public IList<long> WelleviaLogID { get { return new XSimpleList<long>(this, XsdTypes.Long, "WelleviaLogID"); } set { XSimpleList<long>.Initialize(this, XsdTypes.Long, value, "WelleviaLogID"); } }
            }

            public partial class DeleteWelleviaLogByWelleviaLogIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class IMPieceBarcodesImportRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string DBName { get { return XTypedServices.ParseValue<string>(this.GetElement("DBName"), XsdTypes.String); } set { this.SetElement("DBName", value, XsdTypes.String); } }
                public bool? KeepProcessStatus { get { return XTypedServices.ParseValue<bool?>(this.GetElement("KeepProcessStatus"), XsdTypes.Boolean); } set { this.SetElement("KeepProcessStatus", value, XsdTypes.Boolean); } }
                public string MailDatFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatFileFullName"), XsdTypes.String); } set { this.SetElement("MailDatFileFullName", value, XsdTypes.String); } }
                public string MailingJobDate { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingJobDate"), XsdTypes.String); } set { this.SetElement("MailingJobDate", value, XsdTypes.String); } }
            }

            public partial class IMPieceBarcodesImportRequestMLocalType : XTypedElement
            {
                public bool CheckForDuplicatesInEntireBarcode { get { return XTypedServices.ParseValue<bool>(this.GetElement("CheckForDuplicatesInEntireBarcode"), XsdTypes.Boolean); } set { this.SetElement("CheckForDuplicatesInEntireBarcode", value, XsdTypes.Boolean); } }
                public bool CheckForDuplicatesInMidSnImbOnly { get { return XTypedServices.ParseValue<bool>(this.GetElement("CheckForDuplicatesInMidSnImbOnly"), XsdTypes.Boolean); } set { this.SetElement("CheckForDuplicatesInMidSnImbOnly", value, XsdTypes.Boolean); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string DuplicatesOutputFileFullPath { get { return XTypedServices.ParseValue<string>(this.GetElement("DuplicatesOutputFileFullPath"), XsdTypes.String); } set { this.SetElement("DuplicatesOutputFileFullPath", value, XsdTypes.String); } }
                public string MailDatFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatFileFullName"), XsdTypes.String); } set { this.SetElement("MailDatFileFullName", value, XsdTypes.String); } }
                public string MailingJobDate { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingJobDate"), XsdTypes.String); } set { this.SetElement("MailingJobDate", value, XsdTypes.String); } }
            }

            public partial class IMPieceBarcodesImportResponseLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string MailDatFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatFileFullName"), XsdTypes.String); } set { this.SetElement("MailDatFileFullName", value, XsdTypes.String); } }
                public string MailingJobDate { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingJobDate"), XsdTypes.String); } set { this.SetElement("MailingJobDate", value, XsdTypes.String); } }
                public int NumNonUniqueBarcodes { get { return XTypedServices.ParseValue<int>(this.GetElement("NumNonUniqueBarcodes"), XsdTypes.Int); } set { this.SetElement("NumNonUniqueBarcodes", value, XsdTypes.Int); } }
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStartTime { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStartTime"), XsdTypes.String); } set { this.SetElement("ProcessStartTime", value, XsdTypes.String); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class IMPieceBarcodesImportResponseMLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string DuplicatesOutputFileFullPath { get { return XTypedServices.ParseValue<string>(this.GetElement("DuplicatesOutputFileFullPath"), XsdTypes.String); } set { this.SetElement("DuplicatesOutputFileFullPath", value, XsdTypes.String); } }
                public bool EntireDuplicatesAreFound { get { return XTypedServices.ParseValue<bool>(this.GetElement("EntireDuplicatesAreFound"), XsdTypes.Boolean); } set { this.SetElement("EntireDuplicatesAreFound", value, XsdTypes.Boolean); } }
                public int InsertedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("InsertedCount"), XsdTypes.Int); } set { this.SetElement("InsertedCount", value, XsdTypes.Int); } }
                public bool IsAnythingInserted { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsAnythingInserted"), XsdTypes.Boolean); } set { this.SetElement("IsAnythingInserted", value, XsdTypes.Boolean); } }
                public bool IsAnythingUpdated { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsAnythingUpdated"), XsdTypes.Boolean); } set { this.SetElement("IsAnythingUpdated", value, XsdTypes.Boolean); } }
                public string MailDatFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("MailDatFileFullName"), XsdTypes.String); } set { this.SetElement("MailDatFileFullName", value, XsdTypes.String); } }
                public string MailingJobDate { get { return XTypedServices.ParseValue<string>(this.GetElement("MailingJobDate"), XsdTypes.String); } set { this.SetElement("MailingJobDate", value, XsdTypes.String); } }
                public bool MidSnDuplicatesAreFound { get { return XTypedServices.ParseValue<bool>(this.GetElement("MidSnDuplicatesAreFound"), XsdTypes.Boolean); } set { this.SetElement("MidSnDuplicatesAreFound", value, XsdTypes.Boolean); } }
                public int NumMidSnDuplicates { get { return XTypedServices.ParseValue<int>(this.GetElement("NumMidSnDuplicates"), XsdTypes.Int); } set { this.SetElement("NumMidSnDuplicates", value, XsdTypes.Int); } }
                public int NumNonUniqueBarcodes { get { return XTypedServices.ParseValue<int>(this.GetElement("NumNonUniqueBarcodes"), XsdTypes.Int); } set { this.SetElement("NumNonUniqueBarcodes", value, XsdTypes.Int); } }
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public int UpdatedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("UpdatedCount"), XsdTypes.Int); } set { this.SetElement("UpdatedCount", value, XsdTypes.Int); } }
            }

            public partial class InsertWelleviaLogRequestLocalType : XTypedElement
            {
                public LogListLocalType LogList { get { return XTypedServices.ToXTypedElement<LogListLocalType>(this.GetElement("LogList"), null); } set { this.SetElement("LogList", value); } }

                public partial class LogListLocalType : XTypedElement
                {
                    public IList<LogLocalType> Log { get { return new XTypedList<LogLocalType>(this, null, "Log"); } set { XTypedList<LogLocalType>.Initialize(this, null, value, "Log"); } }

                    public partial class LogLocalType : XTypedElement
                    {
                        public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                        public string Barcode1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode1"), XsdTypes.String); } set { this.SetElement("Barcode1", value, XsdTypes.String); } }
                        public string Barcode2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode2"), XsdTypes.String); } set { this.SetElement("Barcode2", value, XsdTypes.String); } }
                        public string Barcode3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode3"), XsdTypes.String); } set { this.SetElement("Barcode3", value, XsdTypes.String); } }
                        public string BatchNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("BatchNumber"), XsdTypes.String); } set { this.SetElement("BatchNumber", value, XsdTypes.String); } }
                        public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                        public string ImportedFrom { get { return XTypedServices.ParseValue<string>(this.GetElement("ImportedFrom"), XsdTypes.String); } set { this.SetElement("ImportedFrom", value, XsdTypes.String); } }
                        public int? ProcessStatus { get { return XTypedServices.ParseValue<int?>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                        public string VersionNo { get { return XTypedServices.ParseValue<string>(this.GetElement("VersionNo"), XsdTypes.String); } set { this.SetElement("VersionNo", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class InsertWelleviaLogResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
            }

            public partial class QueryByClaSysContainerRequestLocalType : XTypedElement
            {
                public ClaSysContainerTypeLocalType ClaSysContainerType { get { return XTypedServices.ToXTypedElement<ClaSysContainerTypeLocalType>(this.GetElement("ClaSysContainerType"), null); } set { this.SetElement("ClaSysContainerType", value); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }

                public partial class ClaSysContainerTypeLocalType : XTypedElement
                {
                    public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                    public ContainerIDListLocalType ContainerIDList { get { return XTypedServices.ToXTypedElement<ContainerIDListLocalType>(this.GetElement("ContainerIDList"), null); } set { this.SetElement("ContainerIDList", value); } }

                    public partial class ContainerIDListLocalType : XTypedElement
                    {
                        public IList<int> ContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ContainerID"); } }
                    }
                }
            }

            public partial class QueryByClaSysContainerResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryByPieceBarcodeRequestLocalType : XTypedElement
            {
                public IMPieceBarcodeListLocalType IMPieceBarcodeList { get { return XTypedServices.ToXTypedElement<IMPieceBarcodeListLocalType>(this.GetElement("IMPieceBarcodeList"), null); } set { this.SetElement("IMPieceBarcodeList", value); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }

                public partial class IMPieceBarcodeListLocalType : XTypedElement
                {
                    public IList<string> IMPieceBarcodeValue { get { return new XSimpleList<string>(this, XsdTypes.String, "IMPieceBarcodeValue"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMPieceBarcodeValue"); } }
                }
            }

            public partial class QueryByPieceBarcodeResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryPieceBarcodesByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class QueryPieceBarcodesByCriteriaResponseLocalType : XTypedElement
            {
                public IMPieceBarcodeListLocalType IMPieceBarcodeList { get { return XTypedServices.ToXTypedElement<IMPieceBarcodeListLocalType>(this.GetElement("IMPieceBarcodeList"), null); } set { this.SetElement("IMPieceBarcodeList", value); } }
                public int RecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RecordsCount"), XsdTypes.Int); } set { this.SetElement("RecordsCount", value, XsdTypes.Int); } }

                public partial class IMPieceBarcodeListLocalType : XTypedElement
                {
                    public IList<IMPieceBarcodeLocalType> IMPieceBarcode { get { return new XTypedList<IMPieceBarcodeLocalType>(this, null, "IMPieceBarcode"); } set { XTypedList<IMPieceBarcodeLocalType>.Initialize(this, null, value, "IMPieceBarcode"); } }

                    public partial class IMPieceBarcodeLocalType : XTypedElement
                    {
                        public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                        public int ContainerID { get { return XTypedServices.ParseValue<int>(this.GetElement("ContainerID"), XsdTypes.Int); } set { this.SetElement("ContainerID", value, XsdTypes.Int); } }
                        public int PBCPieceID { get { return XTypedServices.ParseValue<int>(this.GetElement("PBCPieceID"), XsdTypes.Int); } set { this.SetElement("PBCPieceID", value, XsdTypes.Int); } }
                        public string PDRPieceID { get { return XTypedServices.ParseValue<string>(this.GetElement("PDRPieceID"), XsdTypes.String); } set { this.SetElement("PDRPieceID", value, XsdTypes.String); } }
                        public string PieceBarcodeDate { get { return XTypedServices.ParseValue<string>(this.GetElement("PieceBarcodeDate"), XsdTypes.String); } set { this.SetElement("PieceBarcodeDate", value, XsdTypes.String); } }
                        public string PieceBarcodeValue { get { return XTypedServices.ParseValue<string>(this.GetElement("PieceBarcodeValue"), XsdTypes.String); } set { this.SetElement("PieceBarcodeValue", value, XsdTypes.String); } }
                        public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                        public string SequenceNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("SequenceNumber"), XsdTypes.String); } set { this.SetElement("SequenceNumber", value, XsdTypes.String); } }
                        public string USPSMailerID { get { return XTypedServices.ParseValue<string>(this.GetElement("USPSMailerID"), XsdTypes.String); } set { this.SetElement("USPSMailerID", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class QueryWelleviaLogByBatchNumberRequestLocalType : XTypedElement
            {
                public string BatchNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("BatchNumber"), XsdTypes.String); } set { this.SetElement("BatchNumber", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryWelleviaLogByBatchNumberResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType : XTypedElement
            {
                public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryWelleviaLogByClaSysIDAndActionRequestLocalType : XTypedElement
            {
                public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryWelleviaLogByClaSysIDAndActionResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryWelleviaLogByClaSysIDRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryWelleviaLogByClaSysIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeContainerIDRequestLocalType : XTypedElement
            {
                public string BarcodesFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("BarcodesFilePath"), XsdTypes.String); } set { this.SetElement("BarcodesFilePath", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeContainerIDResponseLocalType : XTypedElement
            {
                public string FailedBarcodesFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("FailedBarcodesFilePath"), XsdTypes.String); } set { this.SetElement("FailedBarcodesFilePath", value, XsdTypes.String); } }
                public int NumberOfRecordsChanged { get { return XTypedServices.ParseValue<int>(this.GetElement("NumberOfRecordsChanged"), XsdTypes.Int); } set { this.SetElement("NumberOfRecordsChanged", value, XsdTypes.Int); } }
                public int NumberOfRecordsFailed { get { return XTypedServices.ParseValue<int>(this.GetElement("NumberOfRecordsFailed"), XsdTypes.Int); } set { this.SetElement("NumberOfRecordsFailed", value, XsdTypes.Int); } }
            }

            public partial class SetPieceBarcodeDateRequestLocalType : XTypedElement
            {
                public ClaSysContainerDateTypeLocalType ClaSysContainerDateType { get { return XTypedServices.ToXTypedElement<ClaSysContainerDateTypeLocalType>(this.GetElement("ClaSysContainerDateType"), null); } set { this.SetElement("ClaSysContainerDateType", value); } }

                public partial class ClaSysContainerDateTypeLocalType : XTypedElement
                {
                    public ClaSysContainerTypeLocalType ClaSysContainerType { get { return XTypedServices.ToXTypedElement<ClaSysContainerTypeLocalType>(this.GetElement("ClaSysContainerType"), null); } set { this.SetElement("ClaSysContainerType", value); } }
                    public DateTime Date { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Date"), XsdTypes.DateTime); } set { this.SetElement("Date", value, XsdTypes.DateTime); } }

                    public partial class ClaSysContainerTypeLocalType : XTypedElement
                    {
                        public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                        public ContainerIDListLocalType ContainerIDList { get { return XTypedServices.ToXTypedElement<ContainerIDListLocalType>(this.GetElement("ContainerIDList"), null); } set { this.SetElement("ContainerIDList", value); } }

                        public partial class ContainerIDListLocalType : XTypedElement
                        {
                            public IList<int> ContainerID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ContainerID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ContainerID"); } }
                        }
                    }
                }
            }

            public partial class SetPieceBarcodeDateResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeStatusByBarcodeRequestLocalType : XTypedElement
            {
                public PieceBarcodeStatusesLocalType PieceBarcodeStatuses { get { return XTypedServices.ToXTypedElement<PieceBarcodeStatusesLocalType>(this.GetElement("PieceBarcodeStatuses"), null); } set { this.SetElement("PieceBarcodeStatuses", value); } }

                public partial class PieceBarcodeStatusesLocalType : XTypedElement
                {
                    public IList<PieceBarcodeStatusTypeLocalType> PieceBarcodeStatusType { get { return new XTypedList<PieceBarcodeStatusTypeLocalType>(this, null, "PieceBarcodeStatusType"); } set { XTypedList<PieceBarcodeStatusTypeLocalType>.Initialize(this, null, value, "PieceBarcodeStatusType"); } }

                    public partial class PieceBarcodeStatusTypeLocalType : XTypedElement
                    {
                        public string IMPieceBarcodeValue { get { return XTypedServices.ParseValue<string>(this.GetElement("IMPieceBarcodeValue"), XsdTypes.String); } set { this.SetElement("IMPieceBarcodeValue", value, XsdTypes.String); } }
                        public int Status { get { return XTypedServices.ParseValue<int>(this.GetElement("Status"), XsdTypes.Int); } set { this.SetElement("Status", value, XsdTypes.Int); } }
                    }
                }
            }

            public partial class SetPieceBarcodeStatusByBarcodeResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeStatusByClaSysRequestLocalType : XTypedElement
            {
                public ClaSysStatusTypeLocalType ClaSysStatusType { get { return XTypedServices.ToXTypedElement<ClaSysStatusTypeLocalType>(this.GetElement("ClaSysStatusType"), null); } set { this.SetElement("ClaSysStatusType", value); } }

                public partial class ClaSysStatusTypeLocalType : XTypedElement
                {
                    public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                    public int Status { get { return XTypedServices.ParseValue<int>(this.GetElement("Status"), XsdTypes.Int); } set { this.SetElement("Status", value, XsdTypes.Int); } }
                }
            }

            public partial class SetPieceBarcodeStatusByClaSysResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class SetProcessStatusByClaSysIDProcessStatusContainerIDRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ContainersCount { get { return XTypedServices.ParseValue<int>(this.GetElement("ContainersCount"), XsdTypes.Int); } set { this.SetElement("ContainersCount", value, XsdTypes.Int); } }
                public string FilePathToCSV { get { return XTypedServices.ParseValue<string>(this.GetElement("FilePathToCSV"), XsdTypes.String); } set { this.SetElement("FilePathToCSV", value, XsdTypes.String); } }
                public int NewStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("NewStatus"), XsdTypes.Int); } set { this.SetElement("NewStatus", value, XsdTypes.Int); } }
                public int OldStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("OldStatus"), XsdTypes.Int); } set { this.SetElement("OldStatus", value, XsdTypes.Int); } }
            }

            public partial class SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public int UpdatedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("UpdatedCount"), XsdTypes.Int); } set { this.SetElement("UpdatedCount", value, XsdTypes.Int); } }
            }

            public partial class UpdateWelleviaLogByBatchNumberRequestLocalType : XTypedElement
            {
                public string BatchNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("BatchNumber"), XsdTypes.String); } set { this.SetElement("BatchNumber", value, XsdTypes.String); } }
                public int NewProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("NewProcessStatus"), XsdTypes.Int); } set { this.SetElement("NewProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByBatchNumberResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3RequestLocalType : XTypedElement
            {
                public IList<LogLocalType> Log { get { return new XTypedList<LogLocalType>(this, null, "Log"); } set { XTypedList<LogLocalType>.Initialize(this, null, value, "Log"); } }
                public int NewProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("NewProcessStatus"), XsdTypes.Int); } set { this.SetElement("NewProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }

                public partial class LogLocalType : XTypedElement
                {
                    public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                    public string Barcode1 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode1"), XsdTypes.String); } set { this.SetElement("Barcode1", value, XsdTypes.String); } }
                    public string Barcode2 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode2"), XsdTypes.String); } set { this.SetElement("Barcode2", value, XsdTypes.String); } }
                    public string Barcode3 { get { return XTypedServices.ParseValue<string>(this.GetElement("Barcode3"), XsdTypes.String); } set { this.SetElement("Barcode3", value, XsdTypes.String); } }
                    public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                }
            }

            public partial class UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusRequestLocalType : XTypedElement
            {
                public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int NewProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("NewProcessStatus"), XsdTypes.Int); } set { this.SetElement("NewProcessStatus", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByClaSysIDAndActionRequestLocalType : XTypedElement
            {
                public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int NewProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("NewProcessStatus"), XsdTypes.Int); } set { this.SetElement("NewProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByClaSysIDAndActionResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByClaSysIDRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int NewProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("NewProcessStatus"), XsdTypes.Int); } set { this.SetElement("NewProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByClaSysIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateWelleviaLogByWelleviaLogIDRequestLocalType : XTypedElement
            {
                public int NewProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("NewProcessStatus"), XsdTypes.Int); } set { this.SetElement("NewProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
                public IList<long> WelleviaLogID { get { return new XSimpleList<long>(this, XsdTypes.Long, "WelleviaLogID"); } set { XSimpleList<long>.Initialize(this, XsdTypes.Long, value, "WelleviaLogID"); } }
            }

            public partial class UpdateWelleviaLogByWelleviaLogIDResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public string Info { get { return XTypedServices.ParseValue<string>(this.GetElement("Info"), XsdTypes.String); } set { this.SetElement("Info", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }
        }

        public partial class IMPieceBarcodeMgrMLocalType : XTypedElement
        {
            public DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequestLocalType DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequestLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest", value); } }
            public DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse", value); } }
            public DeletePieceBarcodeByClaSysIDAndContainerIDRequestLocalType DeletePieceBarcodeByClaSysIDAndContainerIDRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDRequestLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDRequest"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDRequest", value); } }
            public DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType DeletePieceBarcodeByClaSysIDAndContainerIDResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDAndContainerIDResponse"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDAndContainerIDResponse", value); } }
            public DeletePieceBarcodeByClaSysIDRequestLocalType DeletePieceBarcodeByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDRequestLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDRequest"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDRequest", value); } }
            public DeletePieceBarcodeByClaSysIDResponseLocalType DeletePieceBarcodeByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodeByClaSysIDResponseLocalType>(this.GetElement("DeletePieceBarcodeByClaSysIDResponse"), null); } set { this.SetElement("DeletePieceBarcodeByClaSysIDResponse", value); } }
            public DeletePieceBarcodesByCriteriaRequestLocalType DeletePieceBarcodesByCriteriaRequest { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodesByCriteriaRequestLocalType>(this.GetElement("DeletePieceBarcodesByCriteriaRequest"), null); } set { this.SetElement("DeletePieceBarcodesByCriteriaRequest", value); } }
            public DeletePieceBarcodesByCriteriaResponseLocalType DeletePieceBarcodesByCriteriaResponse { get { return XTypedServices.ToXTypedElement<DeletePieceBarcodesByCriteriaResponseLocalType>(this.GetElement("DeletePieceBarcodesByCriteriaResponse"), null); } set { this.SetElement("DeletePieceBarcodesByCriteriaResponse", value); } }
            public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
            public QueryByClaSysContainerRequestLocalType QueryByClaSysContainerRequest { get { return XTypedServices.ToXTypedElement<QueryByClaSysContainerRequestLocalType>(this.GetElement("QueryByClaSysContainerRequest"), null); } set { this.SetElement("QueryByClaSysContainerRequest", value); } }
            public QueryByClaSysContainerResponseLocalType QueryByClaSysContainerResponse { get { return XTypedServices.ToXTypedElement<QueryByClaSysContainerResponseLocalType>(this.GetElement("QueryByClaSysContainerResponse"), null); } set { this.SetElement("QueryByClaSysContainerResponse", value); } }
            public QueryByPieceBarcodeRequestLocalType QueryByPieceBarcodeRequest { get { return XTypedServices.ToXTypedElement<QueryByPieceBarcodeRequestLocalType>(this.GetElement("QueryByPieceBarcodeRequest"), null); } set { this.SetElement("QueryByPieceBarcodeRequest", value); } }
            public QueryByPieceBarcodeResponseLocalType QueryByPieceBarcodeResponse { get { return XTypedServices.ToXTypedElement<QueryByPieceBarcodeResponseLocalType>(this.GetElement("QueryByPieceBarcodeResponse"), null); } set { this.SetElement("QueryByPieceBarcodeResponse", value); } }
            public QueryPieceBarcodesByCriteriaRequestLocalType QueryPieceBarcodesByCriteriaRequest { get { return XTypedServices.ToXTypedElement<QueryPieceBarcodesByCriteriaRequestLocalType>(this.GetElement("QueryPieceBarcodesByCriteriaRequest"), null); } set { this.SetElement("QueryPieceBarcodesByCriteriaRequest", value); } }
            public QueryPieceBarcodesByCriteriaResponseLocalType QueryPieceBarcodesByCriteriaResponse { get { return XTypedServices.ToXTypedElement<QueryPieceBarcodesByCriteriaResponseLocalType>(this.GetElement("QueryPieceBarcodesByCriteriaResponse"), null); } set { this.SetElement("QueryPieceBarcodesByCriteriaResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }
            public SetPieceBarcodeContainerIDByContainerIDRequestLocalType SetPieceBarcodeContainerIDByContainerIDRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeContainerIDByContainerIDRequestLocalType>(this.GetElement("SetPieceBarcodeContainerIDByContainerIDRequest"), null); } set { this.SetElement("SetPieceBarcodeContainerIDByContainerIDRequest", value); } }
            public SetPieceBarcodeContainerIDByContainerIDResponseLocalType SetPieceBarcodeContainerIDByContainerIDResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeContainerIDByContainerIDResponseLocalType>(this.GetElement("SetPieceBarcodeContainerIDByContainerIDResponse"), null); } set { this.SetElement("SetPieceBarcodeContainerIDByContainerIDResponse", value); } }
            public SetPieceBarcodeContainerIDRequestLocalType SetPieceBarcodeContainerIDRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeContainerIDRequestLocalType>(this.GetElement("SetPieceBarcodeContainerIDRequest"), null); } set { this.SetElement("SetPieceBarcodeContainerIDRequest", value); } }
            public SetPieceBarcodeContainerIDResponseLocalType SetPieceBarcodeContainerIDResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeContainerIDResponseLocalType>(this.GetElement("SetPieceBarcodeContainerIDResponse"), null); } set { this.SetElement("SetPieceBarcodeContainerIDResponse", value); } }
            public SetPieceBarcodeDateRequestLocalType SetPieceBarcodeDateRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeDateRequestLocalType>(this.GetElement("SetPieceBarcodeDateRequest"), null); } set { this.SetElement("SetPieceBarcodeDateRequest", value); } }
            public SetPieceBarcodeDateResponseLocalType SetPieceBarcodeDateResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeDateResponseLocalType>(this.GetElement("SetPieceBarcodeDateResponse"), null); } set { this.SetElement("SetPieceBarcodeDateResponse", value); } }
            public SetPieceBarcodeStatusByBarcodeRequestLocalType SetPieceBarcodeStatusByBarcodeRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByBarcodeRequestLocalType>(this.GetElement("SetPieceBarcodeStatusByBarcodeRequest"), null); } set { this.SetElement("SetPieceBarcodeStatusByBarcodeRequest", value); } }
            public SetPieceBarcodeStatusByBarcodeResponseLocalType SetPieceBarcodeStatusByBarcodeResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByBarcodeResponseLocalType>(this.GetElement("SetPieceBarcodeStatusByBarcodeResponse"), null); } set { this.SetElement("SetPieceBarcodeStatusByBarcodeResponse", value); } }
            public SetPieceBarcodeStatusByClaSysRequestLocalType SetPieceBarcodeStatusByClaSysRequest { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByClaSysRequestLocalType>(this.GetElement("SetPieceBarcodeStatusByClaSysRequest"), null); } set { this.SetElement("SetPieceBarcodeStatusByClaSysRequest", value); } }
            public SetPieceBarcodeStatusByClaSysResponseLocalType SetPieceBarcodeStatusByClaSysResponse { get { return XTypedServices.ToXTypedElement<SetPieceBarcodeStatusByClaSysResponseLocalType>(this.GetElement("SetPieceBarcodeStatusByClaSysResponse"), null); } set { this.SetElement("SetPieceBarcodeStatusByClaSysResponse", value); } }
            public SetProcessStatusByClaSysIDProcessStatusContainerIDRequestLocalType SetProcessStatusByClaSysIDProcessStatusContainerIDRequest { get { return XTypedServices.ToXTypedElement<SetProcessStatusByClaSysIDProcessStatusContainerIDRequestLocalType>(this.GetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDRequest"), null); } set { this.SetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDRequest", value); } }
            public SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType SetProcessStatusByClaSysIDProcessStatusContainerIDResponse { get { return XTypedServices.ToXTypedElement<SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType>(this.GetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDResponse"), null); } set { this.SetElement("SetProcessStatusByClaSysIDProcessStatusContainerIDResponse", value); } }
            public UpdateProcessStatusByBarcodeRequestLocalType UpdateProcessStatusByBarcodeRequest { get { return XTypedServices.ToXTypedElement<UpdateProcessStatusByBarcodeRequestLocalType>(this.GetElement("UpdateProcessStatusByBarcodeRequest"), null); } set { this.SetElement("UpdateProcessStatusByBarcodeRequest", value); } }
            public UpdateProcessStatusByBarcodeResponseLocalType UpdateProcessStatusByBarcodeResponse { get { return XTypedServices.ToXTypedElement<UpdateProcessStatusByBarcodeResponseLocalType>(this.GetElement("UpdateProcessStatusByBarcodeResponse"), null); } set { this.SetElement("UpdateProcessStatusByBarcodeResponse", value); } }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDRequestLocalType : XTypedElement
            {
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodeByClaSysIDResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class DeletePieceBarcodesByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class DeletePieceBarcodesByCriteriaResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class QueryByClaSysContainerRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class QueryByClaSysContainerResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class QueryByPieceBarcodeRequestLocalType : XTypedElement
            {
                public IMPieceBarcodeListLocalType IMPieceBarcodeList { get { return XTypedServices.ToXTypedElement<IMPieceBarcodeListLocalType>(this.GetElement("IMPieceBarcodeList"), null); } set { this.SetElement("IMPieceBarcodeList", value); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }

                public partial class IMPieceBarcodeListLocalType : XTypedElement
                {
                    public IList<string> IMPieceBarcodeValue { get { return new XSimpleList<string>(this, XsdTypes.String, "IMPieceBarcodeValue"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "IMPieceBarcodeValue"); } }
                }
            }

            public partial class QueryByPieceBarcodeResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class QueryPieceBarcodesByCriteriaRequestLocalType : XTypedElement
            {
            }

            public partial class QueryPieceBarcodesByCriteriaResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public int RecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RecordsCount"), XsdTypes.Int); } set { this.SetElement("RecordsCount", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeContainerIDByContainerIDRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string SourceFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceFilePath"), XsdTypes.String); } set { this.SetElement("SourceFilePath", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeContainerIDByContainerIDResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public int UpdatedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("UpdatedCount"), XsdTypes.Int); } set { this.SetElement("UpdatedCount", value, XsdTypes.Int); } }
            }

            public partial class SetPieceBarcodeContainerIDRequestLocalType : XTypedElement
            {
                public string BarcodesFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("BarcodesFilePath"), XsdTypes.String); } set { this.SetElement("BarcodesFilePath", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeContainerIDResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public int UpdatedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("UpdatedCount"), XsdTypes.Int); } set { this.SetElement("UpdatedCount", value, XsdTypes.Int); } }
            }

            public partial class SetPieceBarcodeDateRequestLocalType : XTypedElement
            {
                public ClaSysContainerDateTypeLocalType ClaSysContainerDateType { get { return XTypedServices.ToXTypedElement<ClaSysContainerDateTypeLocalType>(this.GetElement("ClaSysContainerDateType"), null); } set { this.SetElement("ClaSysContainerDateType", value); } }

                public partial class ClaSysContainerDateTypeLocalType : XTypedElement
                {
                    public ClaSysContainerTypeLocalType ClaSysContainerType { get { return XTypedServices.ToXTypedElement<ClaSysContainerTypeLocalType>(this.GetElement("ClaSysContainerType"), null); } set { this.SetElement("ClaSysContainerType", value); } }
                    public DateTime Date { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Date"), XsdTypes.DateTime); } set { this.SetElement("Date", value, XsdTypes.DateTime); } }

                    public partial class ClaSysContainerTypeLocalType : XTypedElement
                    {
                        public string ClaSysID { get { return XTypedServices.ParseValue<string>(this.GetElement("ClaSysID"), XsdTypes.String); } set { this.SetElement("ClaSysID", value, XsdTypes.String); } }
                        public ContainerIDListLocalType ContainerIDList { get { return XTypedServices.ToXTypedElement<ContainerIDListLocalType>(this.GetElement("ContainerIDList"), null); } set { this.SetElement("ContainerIDList", value); } }

                        public partial class ContainerIDListLocalType : XTypedElement
                        {
                        }
                    }
                }
            }

            public partial class SetPieceBarcodeDateResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeStatusByBarcodeRequestLocalType : XTypedElement
            {
                public PieceBarcodeStatusesLocalType PieceBarcodeStatuses { get { return XTypedServices.ToXTypedElement<PieceBarcodeStatusesLocalType>(this.GetElement("PieceBarcodeStatuses"), null); } set { this.SetElement("PieceBarcodeStatuses", value); } }

                public partial class PieceBarcodeStatusesLocalType : XTypedElement
                {
                }
            }

            public partial class SetPieceBarcodeStatusByBarcodeResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class SetPieceBarcodeStatusByClaSysRequestLocalType : XTypedElement
            {
                public ClaSysStatusTypeLocalType ClaSysStatusType { get { return XTypedServices.ToXTypedElement<ClaSysStatusTypeLocalType>(this.GetElement("ClaSysStatusType"), null); } set { this.SetElement("ClaSysStatusType", value); } }

                public partial class ClaSysStatusTypeLocalType : XTypedElement
                {
                    public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                    public int Status { get { return XTypedServices.ParseValue<int>(this.GetElement("Status"), XsdTypes.Int); } set { this.SetElement("Status", value, XsdTypes.Int); } }
                }
            }

            public partial class SetPieceBarcodeStatusByClaSysResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }

            public partial class SetProcessStatusByClaSysIDProcessStatusContainerIDRequestLocalType : XTypedElement
            {
                public string ClaSysID { get { return XTypedServices.ParseValue<string>(this.GetElement("ClaSysID"), XsdTypes.String); } set { this.SetElement("ClaSysID", value, XsdTypes.String); } }
                public int ContainersCount { get { return XTypedServices.ParseValue<int>(this.GetElement("ContainersCount"), XsdTypes.Int); } set { this.SetElement("ContainersCount", value, XsdTypes.Int); } }
                public string FilePathToCSV { get { return XTypedServices.ParseValue<string>(this.GetElement("FilePathToCSV"), XsdTypes.String); } set { this.SetElement("FilePathToCSV", value, XsdTypes.String); } }
                public string NewStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("NewStatus"), XsdTypes.String); } set { this.SetElement("NewStatus", value, XsdTypes.String); } }
                public string OldStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("OldStatus"), XsdTypes.String); } set { this.SetElement("OldStatus", value, XsdTypes.String); } }
            }

            public partial class SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public int UpdatedCount { get { return XTypedServices.ParseValue<int>(this.GetElement("UpdatedCount"), XsdTypes.Int); } set { this.SetElement("UpdatedCount", value, XsdTypes.Int); } }
            }

            public partial class UpdateProcessStatusByBarcodeRequestLocalType : XTypedElement
            {
                public string ClaSysID { get { return XTypedServices.ParseValue<string>(this.GetElement("ClaSysID"), XsdTypes.String); } set { this.SetElement("ClaSysID", value, XsdTypes.String); } }
                public string ProcessStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatus"), XsdTypes.String); } set { this.SetElement("ProcessStatus", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class UpdateProcessStatusByBarcodeResponseLocalType : XTypedElement
            {
                public string DurationInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("DurationInfo"), XsdTypes.String); } set { this.SetElement("DurationInfo", value, XsdTypes.String); } }
                public bool IsErrorPresent { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsErrorPresent"), XsdTypes.Boolean); } set { this.SetElement("IsErrorPresent", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }
        }

        public partial class IntlRatesLocalType : XTypedElement
        {
            public IntlRateV2RequestLocalType IntlRateV2Request { get { return XTypedServices.ToXTypedElement<IntlRateV2RequestLocalType>(this.GetElement("IntlRateV2Request"), null); } set { this.SetElement("IntlRateV2Request", value); } }
            public IntlRateV2ResponseLocalType IntlRateV2Response { get { return XTypedServices.ToXTypedElement<IntlRateV2ResponseLocalType>(this.GetElement("IntlRateV2Response"), null); } set { this.SetElement("IntlRateV2Response", value); } }

            public partial class IntlRateV2RequestLocalType : XTypedElement
            {
            }

            public partial class IntlRateV2ResponseLocalType : XTypedElement
            {
            }
        }

        public partial class LLLocalType : XTypedElement
        {
            public LLInitResponseLocalType LLInitResponse { get { return XTypedServices.ToXTypedElement<LLInitResponseLocalType>(this.GetElement("LLInitResponse"), null); } set { this.SetElement("LLInitResponse", value); } }
            public LLListCinRequestLocalType LLListCinRequest { get { return XTypedServices.ToXTypedElement<LLListCinRequestLocalType>(this.GetElement("LLListCinRequest"), null); } set { this.SetElement("LLListCinRequest", value); } }
            public LLListCinResponseLocalType LLListCinResponse { get { return XTypedServices.ToXTypedElement<LLListCinResponseLocalType>(this.GetElement("LLListCinResponse"), null); } set { this.SetElement("LLListCinResponse", value); } }
            public LLListLLCSZRequestLocalType LLListLLCSZRequest { get { return XTypedServices.ToXTypedElement<LLListLLCSZRequestLocalType>(this.GetElement("LLListLLCSZRequest"), null); } set { this.SetElement("LLListLLCSZRequest", value); } }
            public LLListLLCSZResponseLocalType LLListLLCSZResponse { get { return XTypedServices.ToXTypedElement<LLListLLCSZResponseLocalType>(this.GetElement("LLListLLCSZResponse"), null); } set { this.SetElement("LLListLLCSZResponse", value); } }
            public LLListLLCSZStateIDResponseLocalType LLListLLCSZStateIDResponse { get { return XTypedServices.ToXTypedElement<LLListLLCSZStateIDResponseLocalType>(this.GetElement("LLListLLCSZStateIDResponse"), null); } set { this.SetElement("LLListLLCSZStateIDResponse", value); } }
            public LLListLLOMXRequestLocalType LLListLLOMXRequest { get { return XTypedServices.ToXTypedElement<LLListLLOMXRequestLocalType>(this.GetElement("LLListLLOMXRequest"), null); } set { this.SetElement("LLListLLOMXRequest", value); } }
            public LLListLLOMXResponseLocalType LLListLLOMXResponse { get { return XTypedServices.ToXTypedElement<LLListLLOMXResponseLocalType>(this.GetElement("LLListLLOMXResponse"), null); } set { this.SetElement("LLListLLOMXResponse", value); } }
            public LLListMailActRequestLocalType LLListMailActRequest { get { return XTypedServices.ToXTypedElement<LLListMailActRequestLocalType>(this.GetElement("LLListMailActRequest"), null); } set { this.SetElement("LLListMailActRequest", value); } }
            public LLListMailActResponseLocalType LLListMailActResponse { get { return XTypedServices.ToXTypedElement<LLListMailActResponseLocalType>(this.GetElement("LLListMailActResponse"), null); } set { this.SetElement("LLListMailActResponse", value); } }
            public LLListMailCRRTRequestLocalType LLListMailCRRTRequest { get { return XTypedServices.ToXTypedElement<LLListMailCRRTRequestLocalType>(this.GetElement("LLListMailCRRTRequest"), null); } set { this.SetElement("LLListMailCRRTRequest", value); } }
            public LLListMailCRRTResponseLocalType LLListMailCRRTResponse { get { return XTypedServices.ToXTypedElement<LLListMailCRRTResponseLocalType>(this.GetElement("LLListMailCRRTResponse"), null); } set { this.SetElement("LLListMailCRRTResponse", value); } }
            public string LLPathForReturnedXMLFile { get { return XTypedServices.ParseValue<string>(this.GetElement("LLPathForReturnedXMLFile"), XsdTypes.String); } set { this.SetElement("LLPathForReturnedXMLFile", value, XsdTypes.String); } }
            public LLUpdMailActRequestLocalType LLUpdMailActRequest { get { return XTypedServices.ToXTypedElement<LLUpdMailActRequestLocalType>(this.GetElement("LLUpdMailActRequest"), null); } set { this.SetElement("LLUpdMailActRequest", value); } }
            public string LLUpdMailActResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("LLUpdMailActResponse"), XsdTypes.String); } set { this.SetElement("LLUpdMailActResponse", value, XsdTypes.String); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class LLInitResponseLocalType : XTypedElement
            {
                public LLMailClassListLocalType LLMailClassList { get { return XTypedServices.ToXTypedElement<LLMailClassListLocalType>(this.GetElement("LLMailClassList"), null); } set { this.SetElement("LLMailClassList", value); } }
                public LLMailSortationListLocalType LLMailSortationList { get { return XTypedServices.ToXTypedElement<LLMailSortationListLocalType>(this.GetElement("LLMailSortationList"), null); } set { this.SetElement("LLMailSortationList", value); } }
                public LLMailSubTypeListLocalType LLMailSubTypeList { get { return XTypedServices.ToXTypedElement<LLMailSubTypeListLocalType>(this.GetElement("LLMailSubTypeList"), null); } set { this.SetElement("LLMailSubTypeList", value); } }
                public LLMailTypeListLocalType LLMailTypeList { get { return XTypedServices.ToXTypedElement<LLMailTypeListLocalType>(this.GetElement("LLMailTypeList"), null); } set { this.SetElement("LLMailTypeList", value); } }

                public partial class LLMailClassListLocalType : XTypedElement
                {
                    public IList<LLMailClassTypeLocalType> LLMailClassType { get { return new XTypedList<LLMailClassTypeLocalType>(this, null, "LLMailClassType"); } set { XTypedList<LLMailClassTypeLocalType>.Initialize(this, null, value, "LLMailClassType"); } }

                    public partial class LLMailClassTypeLocalType : XTypedElement
                    {
                        public IList<string> Class { get { return new XSimpleList<string>(this, XsdTypes.String, "Class"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Class"); } }
                        public IList<string> ClassNumber { get { return new XSimpleList<string>(this, XsdTypes.String, "ClassNumber"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ClassNumber"); } }
                    }
                }

                public partial class LLMailSortationListLocalType : XTypedElement
                {
                    public IList<string> MailSortation { get { return new XSimpleList<string>(this, XsdTypes.String, "MailSortation"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "MailSortation"); } }
                }

                public partial class LLMailSubTypeListLocalType : XTypedElement
                {
                    public IList<string> MailSubType { get { return new XSimpleList<string>(this, XsdTypes.String, "MailSubType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "MailSubType"); } }
                }

                public partial class LLMailTypeListLocalType : XTypedElement
                {
                    public IList<string> MailType { get { return new XSimpleList<string>(this, XsdTypes.String, "MailType"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "MailType"); } }
                }
            }

            public partial class LLListCinRequestLocalType : XTypedElement
            {
                public string CIN { get { return XTypedServices.ParseValue<string>(this.GetElement("CIN"), XsdTypes.String); } set { this.SetElement("CIN", value, XsdTypes.String); } }
                public string Class { get { return XTypedServices.ParseValue<string>(this.GetElement("Class"), XsdTypes.String); } set { this.SetElement("Class", value, XsdTypes.String); } }
                public string DestinationZip { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationZip"), XsdTypes.String); } set { this.SetElement("DestinationZip", value, XsdTypes.String); } }
                public bool IsPallet { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsPallet"), XsdTypes.Boolean); } set { this.SetElement("IsPallet", value, XsdTypes.Boolean); } }
                public string OriginZip { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginZip"), XsdTypes.String); } set { this.SetElement("OriginZip", value, XsdTypes.String); } }
                public string Sortation { get { return XTypedServices.ParseValue<string>(this.GetElement("Sortation"), XsdTypes.String); } set { this.SetElement("Sortation", value, XsdTypes.String); } }
                public string SubType { get { return XTypedServices.ParseValue<string>(this.GetElement("SubType"), XsdTypes.String); } set { this.SetElement("SubType", value, XsdTypes.String); } }
                public string Type { get { return XTypedServices.ParseValue<string>(this.GetElement("Type"), XsdTypes.String); } set { this.SetElement("Type", value, XsdTypes.String); } }
                public bool dropShipped { get { return XTypedServices.ParseValue<bool>(this.GetElement("dropShipped"), XsdTypes.Boolean); } set { this.SetElement("dropShipped", value, XsdTypes.Boolean); } }
            }

            public partial class LLListCinResponseLocalType : XTypedElement
            {
                public LLCinsLocalType LLCins { get { return XTypedServices.ToXTypedElement<LLCinsLocalType>(this.GetElement("LLCins"), null); } set { this.SetElement("LLCins", value); } }

                public partial class LLCinsLocalType : XTypedElement
                {
                    public IList<LLCinTypeLocalType> LLCinType { get { return new XTypedList<LLCinTypeLocalType>(this, null, "LLCinType"); } set { XTypedList<LLCinTypeLocalType>.Initialize(this, null, value, "LLCinType"); } }

                    public partial class LLCinTypeLocalType : XTypedElement
                    {
                        public string AdjLLCSZRecordType { get { return XTypedServices.ParseValue<string>(this.GetElement("AdjLLCSZRecordType"), XsdTypes.String); } set { this.SetElement("AdjLLCSZRecordType", value, XsdTypes.String); } }
                        public string AppendZip { get { return XTypedServices.ParseValue<string>(this.GetElement("AppendZip"), XsdTypes.String); } set { this.SetElement("AppendZip", value, XsdTypes.String); } }
                        public string CIN { get { return XTypedServices.ParseValue<string>(this.GetElement("CIN"), XsdTypes.String); } set { this.SetElement("CIN", value, XsdTypes.String); } }
                        public string CINID { get { return XTypedServices.ParseValue<string>(this.GetElement("CINID"), XsdTypes.String); } set { this.SetElement("CINID", value, XsdTypes.String); } }
                        public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                        public string Cls { get { return XTypedServices.ParseValue<string>(this.GetElement("Cls"), XsdTypes.String); } set { this.SetElement("Cls", value, XsdTypes.String); } }
                        public string Condition { get { return XTypedServices.ParseValue<string>(this.GetElement("Condition"), XsdTypes.String); } set { this.SetElement("Condition", value, XsdTypes.String); } }
                        public string Contents { get { return XTypedServices.ParseValue<string>(this.GetElement("Contents"), XsdTypes.String); } set { this.SetElement("Contents", value, XsdTypes.String); } }
                        public string DMM { get { return XTypedServices.ParseValue<string>(this.GetElement("DMM"), XsdTypes.String); } set { this.SetElement("DMM", value, XsdTypes.String); } }
                        public string DateSource { get { return XTypedServices.ParseValue<string>(this.GetElement("DateSource"), XsdTypes.String); } set { this.SetElement("DateSource", value, XsdTypes.String); } }
                        public string Digits { get { return XTypedServices.ParseValue<string>(this.GetElement("Digits"), XsdTypes.String); } set { this.SetElement("Digits", value, XsdTypes.String); } }
                        public string FootNote { get { return XTypedServices.ParseValue<string>(this.GetElement("FootNote"), XsdTypes.String); } set { this.SetElement("FootNote", value, XsdTypes.String); } }
                        public string IsMxd { get { return XTypedServices.ParseValue<string>(this.GetElement("IsMxd"), XsdTypes.String); } set { this.SetElement("IsMxd", value, XsdTypes.String); } }
                        public string IsZebra { get { return XTypedServices.ParseValue<string>(this.GetElement("IsZebra"), XsdTypes.String); } set { this.SetElement("IsZebra", value, XsdTypes.String); } }
                        public string LLCSZRecordType { get { return XTypedServices.ParseValue<string>(this.GetElement("LLCSZRecordType"), XsdTypes.String); } set { this.SetElement("LLCSZRecordType", value, XsdTypes.String); } }
                        public string PCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PCode"), XsdTypes.String); } set { this.SetElement("PCode", value, XsdTypes.String); } }
                        public string PalletCode { get { return XTypedServices.ParseValue<string>(this.GetElement("PalletCode"), XsdTypes.String); } set { this.SetElement("PalletCode", value, XsdTypes.String); } }
                        public string Sortation { get { return XTypedServices.ParseValue<string>(this.GetElement("Sortation"), XsdTypes.String); } set { this.SetElement("Sortation", value, XsdTypes.String); } }
                        public string Source { get { return XTypedServices.ParseValue<string>(this.GetElement("Source"), XsdTypes.String); } set { this.SetElement("Source", value, XsdTypes.String); } }
                        public string StateID { get { return XTypedServices.ParseValue<string>(this.GetElement("StateID"), XsdTypes.String); } set { this.SetElement("StateID", value, XsdTypes.String); } }
                        public string SubType { get { return XTypedServices.ParseValue<string>(this.GetElement("SubType"), XsdTypes.String); } set { this.SetElement("SubType", value, XsdTypes.String); } }
                        public string Type { get { return XTypedServices.ParseValue<string>(this.GetElement("Type"), XsdTypes.String); } set { this.SetElement("Type", value, XsdTypes.String); } }
                        public string VendorCode { get { return XTypedServices.ParseValue<string>(this.GetElement("VendorCode"), XsdTypes.String); } set { this.SetElement("VendorCode", value, XsdTypes.String); } }
                        public string VersionNo { get { return XTypedServices.ParseValue<string>(this.GetElement("VersionNo"), XsdTypes.String); } set { this.SetElement("VersionNo", value, XsdTypes.String); } }
                        public string ZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipCode"), XsdTypes.String); } set { this.SetElement("ZipCode", value, XsdTypes.String); } }
                        public string ZipKey { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipKey"), XsdTypes.String); } set { this.SetElement("ZipKey", value, XsdTypes.String); } }
                        public string ZipTag { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipTag"), XsdTypes.String); } set { this.SetElement("ZipTag", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class LLListLLCSZRequestLocalType : XTypedElement
            {
                public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                public string Cls { get { return XTypedServices.ParseValue<string>(this.GetElement("Cls"), XsdTypes.String); } set { this.SetElement("Cls", value, XsdTypes.String); } }
                public string Condition { get { return XTypedServices.ParseValue<string>(this.GetElement("Condition"), XsdTypes.String); } set { this.SetElement("Condition", value, XsdTypes.String); } }
                public string OriginZip { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginZip"), XsdTypes.String); } set { this.SetElement("OriginZip", value, XsdTypes.String); } }
                public string RecordType { get { return XTypedServices.ParseValue<string>(this.GetElement("RecordType"), XsdTypes.String); } set { this.SetElement("RecordType", value, XsdTypes.String); } }
                public string StateID { get { return XTypedServices.ParseValue<string>(this.GetElement("StateID"), XsdTypes.String); } set { this.SetElement("StateID", value, XsdTypes.String); } }
                public string ZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipCode"), XsdTypes.String); } set { this.SetElement("ZipCode", value, XsdTypes.String); } }
                public string ZipKey { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipKey"), XsdTypes.String); } set { this.SetElement("ZipKey", value, XsdTypes.String); } }
                public string ZipTag { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipTag"), XsdTypes.String); } set { this.SetElement("ZipTag", value, XsdTypes.String); } }
            }

            public partial class LLListLLCSZResponseLocalType : XTypedElement
            {
                public LLCSZsLocalType LLCSZs { get { return XTypedServices.ToXTypedElement<LLCSZsLocalType>(this.GetElement("LLCSZs"), null); } set { this.SetElement("LLCSZs", value); } }

                public partial class LLCSZsLocalType : XTypedElement
                {
                    public IList<LLCSZTypeLocalType> LLCSZType { get { return new XTypedList<LLCSZTypeLocalType>(this, null, "LLCSZType"); } set { XTypedList<LLCSZTypeLocalType>.Initialize(this, null, value, "LLCSZType"); } }

                    public partial class LLCSZTypeLocalType : XTypedElement
                    {
                        public string Condition { get { return XTypedServices.ParseValue<string>(this.GetElement("Condition"), XsdTypes.String); } set { this.SetElement("Condition", value, XsdTypes.String); } }
                        public DateTime DateSource { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateSource"), XsdTypes.DateTime); } set { this.SetElement("DateSource", value, XsdTypes.DateTime); } }
                        public int LLCSZID { get { return XTypedServices.ParseValue<int>(this.GetElement("LLCSZID"), XsdTypes.Int); } set { this.SetElement("LLCSZID", value, XsdTypes.Int); } }
                        public string NameCity { get { return XTypedServices.ParseValue<string>(this.GetElement("NameCity"), XsdTypes.String); } set { this.SetElement("NameCity", value, XsdTypes.String); } }
                        public string RecType { get { return XTypedServices.ParseValue<string>(this.GetElement("RecType"), XsdTypes.String); } set { this.SetElement("RecType", value, XsdTypes.String); } }
                        public byte Source { get { return XTypedServices.ParseValue<byte>(this.GetElement("Source"), XsdTypes.UnsignedByte); } set { this.SetElement("Source", value, XsdTypes.UnsignedByte); } }
                        public string StateID { get { return XTypedServices.ParseValue<string>(this.GetElement("StateID"), XsdTypes.String); } set { this.SetElement("StateID", value, XsdTypes.String); } }
                        public string VersionNo { get { return XTypedServices.ParseValue<string>(this.GetElement("VersionNo"), XsdTypes.String); } set { this.SetElement("VersionNo", value, XsdTypes.String); } }
                        public string ZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipCode"), XsdTypes.String); } set { this.SetElement("ZipCode", value, XsdTypes.String); } }
                        public string ZipKey { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipKey"), XsdTypes.String); } set { this.SetElement("ZipKey", value, XsdTypes.String); } }
                        public string ZipTag { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipTag"), XsdTypes.String); } set { this.SetElement("ZipTag", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class LLListLLCSZStateIDResponseLocalType : XTypedElement
            {
                public LLCSZStateIDsLocalType LLCSZStateIDs { get { return XTypedServices.ToXTypedElement<LLCSZStateIDsLocalType>(this.GetElement("LLCSZStateIDs"), null); } set { this.SetElement("LLCSZStateIDs", value); } }

                public partial class LLCSZStateIDsLocalType : XTypedElement
                {
                    public IList<ListLLCSZStateIDTypeLocalType> ListLLCSZStateIDType { get { return new XTypedList<ListLLCSZStateIDTypeLocalType>(this, null, "ListLLCSZStateIDType"); } set { XTypedList<ListLLCSZStateIDTypeLocalType>.Initialize(this, null, value, "ListLLCSZStateIDType"); } }

                    public partial class ListLLCSZStateIDTypeLocalType : XTypedElement
                    {
                        public string NameState { get { return XTypedServices.ParseValue<string>(this.GetElement("NameState"), XsdTypes.String); } set { this.SetElement("NameState", value, XsdTypes.String); } }
                        public string StateID { get { return XTypedServices.ParseValue<string>(this.GetElement("StateID"), XsdTypes.String); } set { this.SetElement("StateID", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class LLListLLOMXRequestLocalType : XTypedElement
            {
                public string City { get { return XTypedServices.ParseValue<string>(this.GetElement("City"), XsdTypes.String); } set { this.SetElement("City", value, XsdTypes.String); } }
                public string DestinationZip { get { return XTypedServices.ParseValue<string>(this.GetElement("DestinationZip"), XsdTypes.String); } set { this.SetElement("DestinationZip", value, XsdTypes.String); } }
                public string OriginZip { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginZip"), XsdTypes.String); } set { this.SetElement("OriginZip", value, XsdTypes.String); } }
                public string RecordType { get { return XTypedServices.ParseValue<string>(this.GetElement("RecordType"), XsdTypes.String); } set { this.SetElement("RecordType", value, XsdTypes.String); } }
                public string StateID { get { return XTypedServices.ParseValue<string>(this.GetElement("StateID"), XsdTypes.String); } set { this.SetElement("StateID", value, XsdTypes.String); } }
            }

            public partial class LLListLLOMXResponseLocalType : XTypedElement
            {
                public LLOMXsLocalType LLOMXs { get { return XTypedServices.ToXTypedElement<LLOMXsLocalType>(this.GetElement("LLOMXs"), null); } set { this.SetElement("LLOMXs", value); } }

                public partial class LLOMXsLocalType : XTypedElement
                {
                    public IList<LLOMXTypeLocalType> LLOMXType { get { return new XTypedList<LLOMXTypeLocalType>(this, null, "LLOMXType"); } set { XTypedList<LLOMXTypeLocalType>.Initialize(this, null, value, "LLOMXType"); } }

                    public partial class LLOMXTypeLocalType : XTypedElement
                    {
                        public DateTime DateSource { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateSource"), XsdTypes.DateTime); } set { this.SetElement("DateSource", value, XsdTypes.DateTime); } }
                        public string DestZipBitMap { get { return XTypedServices.ParseValue<string>(this.GetElement("DestZipBitMap"), XsdTypes.String); } set { this.SetElement("DestZipBitMap", value, XsdTypes.String); } }
                        public int LLOMXID { get { return XTypedServices.ParseValue<int>(this.GetElement("LLOMXID"), XsdTypes.Int); } set { this.SetElement("LLOMXID", value, XsdTypes.Int); } }
                        public string NameCity { get { return XTypedServices.ParseValue<string>(this.GetElement("NameCity"), XsdTypes.String); } set { this.SetElement("NameCity", value, XsdTypes.String); } }
                        public string OriginEntryZip { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginEntryZip"), XsdTypes.String); } set { this.SetElement("OriginEntryZip", value, XsdTypes.String); } }
                        public string RecType { get { return XTypedServices.ParseValue<string>(this.GetElement("RecType"), XsdTypes.String); } set { this.SetElement("RecType", value, XsdTypes.String); } }
                        public byte Source { get { return XTypedServices.ParseValue<byte>(this.GetElement("Source"), XsdTypes.UnsignedByte); } set { this.SetElement("Source", value, XsdTypes.UnsignedByte); } }
                        public string StateID { get { return XTypedServices.ParseValue<string>(this.GetElement("StateID"), XsdTypes.String); } set { this.SetElement("StateID", value, XsdTypes.String); } }
                        public string ZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipCode"), XsdTypes.String); } set { this.SetElement("ZipCode", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class LLListMailActRequestLocalType : XTypedElement
            {
                public string Zip { get { return XTypedServices.ParseValue<string>(this.GetElement("Zip"), XsdTypes.String); } set { this.SetElement("Zip", value, XsdTypes.String); } }
            }

            public partial class LLListMailActResponseLocalType : XTypedElement
            {
                public LLMailAirportsLocalType LLMailAirports { get { return XTypedServices.ToXTypedElement<LLMailAirportsLocalType>(this.GetElement("LLMailAirports"), null); } set { this.SetElement("LLMailAirports", value); } }

                public partial class LLMailAirportsLocalType : XTypedElement
                {
                    public IList<LLMailAirportTypeLocalType> LLMailAirportType { get { return new XTypedList<LLMailAirportTypeLocalType>(this, null, "LLMailAirportType"); } set { XTypedList<LLMailAirportTypeLocalType>.Initialize(this, null, value, "LLMailAirportType"); } }

                    public partial class LLMailAirportTypeLocalType : XTypedElement
                    {
                        public string AirportCode { get { return XTypedServices.ParseValue<string>(this.GetElement("AirportCode"), XsdTypes.String); } set { this.SetElement("AirportCode", value, XsdTypes.String); } }
                        public int LLMailAirportID { get { return XTypedServices.ParseValue<int>(this.GetElement("LLMailAirportID"), XsdTypes.Int); } set { this.SetElement("LLMailAirportID", value, XsdTypes.Int); } }
                        public string ZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipCode"), XsdTypes.String); } set { this.SetElement("ZipCode", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class LLListMailCRRTRequestLocalType : XTypedElement
            {
                public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                public string Order { get { return XTypedServices.ParseValue<string>(this.GetElement("Order"), XsdTypes.String); } set { this.SetElement("Order", value, XsdTypes.String); } }
            }

            public partial class LLListMailCRRTResponseLocalType : XTypedElement
            {
                public LLMailCRRTsLocalType LLMailCRRTs { get { return XTypedServices.ToXTypedElement<LLMailCRRTsLocalType>(this.GetElement("LLMailCRRTs"), null); } set { this.SetElement("LLMailCRRTs", value); } }

                public partial class LLMailCRRTsLocalType : XTypedElement
                {
                    public IList<LLMailCRRTTypeLocalType> LLMailCRRTType { get { return new XTypedList<LLMailCRRTTypeLocalType>(this, null, "LLMailCRRTType"); } set { XTypedList<LLMailCRRTTypeLocalType>.Initialize(this, null, value, "LLMailCRRTType"); } }

                    public partial class LLMailCRRTTypeLocalType : XTypedElement
                    {
                        public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                        public string Description { get { return XTypedServices.ParseValue<string>(this.GetElement("Description"), XsdTypes.String); } set { this.SetElement("Description", value, XsdTypes.String); } }
                        public string MailCRRTID { get { return XTypedServices.ParseValue<string>(this.GetElement("MailCRRTID"), XsdTypes.String); } set { this.SetElement("MailCRRTID", value, XsdTypes.String); } }
                        public string Order { get { return XTypedServices.ParseValue<string>(this.GetElement("Order"), XsdTypes.String); } set { this.SetElement("Order", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class LLUpdMailActRequestLocalType : XTypedElement
            {
                public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                public string Zip { get { return XTypedServices.ParseValue<string>(this.GetElement("Zip"), XsdTypes.String); } set { this.SetElement("Zip", value, XsdTypes.String); } }
            }
        }

        public partial class MDMgrLocalType : XTypedElement
        {
            public string DalteBexMDMgrRequest { get { return XTypedServices.ParseValue<string>(this.GetElement("DalteBexMDMgrRequest"), XsdTypes.String); } set { this.SetElement("DalteBexMDMgrRequest", value, XsdTypes.String); } }
            public DalteBexMDMgrResponseLocalType DalteBexMDMgrResponse { get { return XTypedServices.ToXTypedElement<DalteBexMDMgrResponseLocalType>(this.GetElement("DalteBexMDMgrResponse"), null); } set { this.SetElement("DalteBexMDMgrResponse", value); } }

            public partial class DalteBexMDMgrResponseLocalType : XTypedElement
            {
            }
        }

        public partial class MDSMLocalType : XTypedElement
        {
            public DeletePreStageJobListRequestLocalType DeletePreStageJobListRequest { get { return XTypedServices.ToXTypedElement<DeletePreStageJobListRequestLocalType>(this.GetElement("DeletePreStageJobListRequest"), null); } set { this.SetElement("DeletePreStageJobListRequest", value); } }
            public DeletePreStageJobListResponseLocalType DeletePreStageJobListResponse { get { return XTypedServices.ToXTypedElement<DeletePreStageJobListResponseLocalType>(this.GetElement("DeletePreStageJobListResponse"), null); } set { this.SetElement("DeletePreStageJobListResponse", value); } }
            public EndSubmitForExportRequestLocalType EndSubmitForExportRequest { get { return XTypedServices.ToXTypedElement<EndSubmitForExportRequestLocalType>(this.GetElement("EndSubmitForExportRequest"), null); } set { this.SetElement("EndSubmitForExportRequest", value); } }
            public MDSMResponseType EndSubmitForExportResponse { get { return XTypedServices.ToXTypedElement<MDSMResponseType>(this.GetElement("EndSubmitForExportResponse"), null); } set { this.SetElement("EndSubmitForExportResponse", value); } }
            public GetConfigListResponseLocalType GetConfigListResponse { get { return XTypedServices.ToXTypedElement<GetConfigListResponseLocalType>(this.GetElement("GetConfigListResponse"), null); } set { this.SetElement("GetConfigListResponse", value); } }
            public GetCountPendingJobStatusResponseLocalType GetCountPendingJobStatusResponse { get { return XTypedServices.ToXTypedElement<GetCountPendingJobStatusResponseLocalType>(this.GetElement("GetCountPendingJobStatusResponse"), null); } set { this.SetElement("GetCountPendingJobStatusResponse", value); } }
            public MDSMGetGenErrorRequestType GetGeneralErrorsRequest { get { return XTypedServices.ToXTypedElement<MDSMGetGenErrorRequestType>(this.GetElement("GetGeneralErrorsRequest"), null); } set { this.SetElement("GetGeneralErrorsRequest", value); } }
            public MDSMGetGenErrorResponseType GetGeneralErrorsResponse { get { return XTypedServices.ToXTypedElement<MDSMGetGenErrorResponseType>(this.GetElement("GetGeneralErrorsResponse"), null); } set { this.SetElement("GetGeneralErrorsResponse", value); } }
            public MDSMJobID GetJobIDFromMaildatRequest { get { return XTypedServices.ToXTypedElement<MDSMJobID>(this.GetElement("GetJobIDFromMaildatRequest"), null); } set { this.SetElement("GetJobIDFromMaildatRequest", value); } }
            public GetJobIDFromMaildatResponseLocalType GetJobIDFromMaildatResponse { get { return XTypedServices.ToXTypedElement<GetJobIDFromMaildatResponseLocalType>(this.GetElement("GetJobIDFromMaildatResponse"), null); } set { this.SetElement("GetJobIDFromMaildatResponse", value); } }
            public MDSMGetJobListRequestType GetJobListRequest { get { return XTypedServices.ToXTypedElement<MDSMGetJobListRequestType>(this.GetElement("GetJobListRequest"), null); } set { this.SetElement("GetJobListRequest", value); } }
            public GetJobListResponseLocalType GetJobListResponse { get { return XTypedServices.ToXTypedElement<GetJobListResponseLocalType>(this.GetElement("GetJobListResponse"), null); } set { this.SetElement("GetJobListResponse", value); } }
            public GetPendingJobStatusRequestLocalType GetPendingJobStatusRequest { get { return XTypedServices.ToXTypedElement<GetPendingJobStatusRequestLocalType>(this.GetElement("GetPendingJobStatusRequest"), null); } set { this.SetElement("GetPendingJobStatusRequest", value); } }
            public GetPendingJobStatusResponseLocalType GetPendingJobStatusResponse { get { return XTypedServices.ToXTypedElement<GetPendingJobStatusResponseLocalType>(this.GetElement("GetPendingJobStatusResponse"), null); } set { this.SetElement("GetPendingJobStatusResponse", value); } }
            public GetPreStageJobListResponseLocalType GetPreStageJobListResponse { get { return XTypedServices.ToXTypedElement<GetPreStageJobListResponseLocalType>(this.GetElement("GetPreStageJobListResponse"), null); } set { this.SetElement("GetPreStageJobListResponse", value); } }
            public GetStatementsFromJobRequestLocalType GetStatementsFromJobRequest { get { return XTypedServices.ToXTypedElement<GetStatementsFromJobRequestLocalType>(this.GetElement("GetStatementsFromJobRequest"), null); } set { this.SetElement("GetStatementsFromJobRequest", value); } }
            public GetStatementsFromJobResponseLocalType GetStatementsFromJobResponse { get { return XTypedServices.ToXTypedElement<GetStatementsFromJobResponseLocalType>(this.GetElement("GetStatementsFromJobResponse"), null); } set { this.SetElement("GetStatementsFromJobResponse", value); } }
            public GetStatusRequestLocalType GetStatusRequest { get { return XTypedServices.ToXTypedElement<GetStatusRequestLocalType>(this.GetElement("GetStatusRequest"), null); } set { this.SetElement("GetStatusRequest", value); } }
            public GetStatusResponseLocalType GetStatusResponse { get { return XTypedServices.ToXTypedElement<GetStatusResponseLocalType>(this.GetElement("GetStatusResponse"), null); } set { this.SetElement("GetStatusResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }
            public SetStatusRequestLocalType SetStatusRequest { get { return XTypedServices.ToXTypedElement<SetStatusRequestLocalType>(this.GetElement("SetStatusRequest"), null); } set { this.SetElement("SetStatusRequest", value); } }
            public MDSMResponseType SetStatusResponse { get { return XTypedServices.ToXTypedElement<MDSMResponseType>(this.GetElement("SetStatusResponse"), null); } set { this.SetElement("SetStatusResponse", value); } }
            public StartSubmitForExportRequestLocalType StartSubmitForExportRequest { get { return XTypedServices.ToXTypedElement<StartSubmitForExportRequestLocalType>(this.GetElement("StartSubmitForExportRequest"), null); } set { this.SetElement("StartSubmitForExportRequest", value); } }
            public MDSMResponseType StartSubmitForExportResponse { get { return XTypedServices.ToXTypedElement<MDSMResponseType>(this.GetElement("StartSubmitForExportResponse"), null); } set { this.SetElement("StartSubmitForExportResponse", value); } }
            public UpdatePendingJobStatusRequestLocalType UpdatePendingJobStatusRequest { get { return XTypedServices.ToXTypedElement<UpdatePendingJobStatusRequestLocalType>(this.GetElement("UpdatePendingJobStatusRequest"), null); } set { this.SetElement("UpdatePendingJobStatusRequest", value); } }
            public UpdatePendingJobStatusResponseLocalType UpdatePendingJobStatusResponse { get { return XTypedServices.ToXTypedElement<UpdatePendingJobStatusResponseLocalType>(this.GetElement("UpdatePendingJobStatusResponse"), null); } set { this.SetElement("UpdatePendingJobStatusResponse", value); } }
            public MDSMJobID ViewJobRequest { get { return XTypedServices.ToXTypedElement<MDSMJobID>(this.GetElement("ViewJobRequest"), null); } set { this.SetElement("ViewJobRequest", value); } }
            public ViewJobResponseLocalType ViewJobResponse { get { return XTypedServices.ToXTypedElement<ViewJobResponseLocalType>(this.GetElement("ViewJobResponse"), null); } set { this.SetElement("ViewJobResponse", value); } }

            public partial class DeletePreStageJobListRequestLocalType : XTypedElement
            {
                public JobListLocalType JobList { get { return XTypedServices.ToXTypedElement<JobListLocalType>(this.GetElement("JobList"), null); } set { this.SetElement("JobList", value); } }

                public partial class JobListLocalType : XTypedElement
                {
                    public IList<JobLocalType> Job { get { return new XTypedList<JobLocalType>(this, null, "Job"); } set { XTypedList<JobLocalType>.Initialize(this, null, value, "Job"); } }

                    public partial class JobLocalType : XTypedElement
                    {
                        public MDSMJobID JobID { get { return XTypedServices.ToXTypedElement<MDSMJobID>(this.GetElement("JobID"), null); } set { this.SetElement("JobID", value); } }
                        public long MDSMJobID { get { return XTypedServices.ParseValue<long>(this.GetElement("MDSMJobID"), XsdTypes.Long); } set { this.SetElement("MDSMJobID", value, XsdTypes.Long); } }
                    }
                }
            }

            public partial class DeletePreStageJobListResponseLocalType : XTypedElement
            {
                public DeletedJobListLocalType DeletedJobList { get { return XTypedServices.ToXTypedElement<DeletedJobListLocalType>(this.GetElement("DeletedJobList"), null); } set { this.SetElement("DeletedJobList", value); } }

                public partial class DeletedJobListLocalType : XTypedElement
                {
                    public IList<JobLocalType> Job { get { return new XTypedList<JobLocalType>(this, null, "Job"); } set { XTypedList<JobLocalType>.Initialize(this, null, value, "Job"); } }

                    public partial class JobLocalType : XTypedElement
                    {
                        public sbyte IsDeleted { get { return XTypedServices.ParseValue<sbyte>(this.GetElement("IsDeleted"), XsdTypes.Byte); } set { this.SetElement("IsDeleted", value, XsdTypes.Byte); } }
                        public MDSMJobID JobID { get { return XTypedServices.ToXTypedElement<MDSMJobID>(this.GetElement("JobID"), null); } set { this.SetElement("JobID", value); } }
                        public long MDSMJobID { get { return XTypedServices.ParseValue<long>(this.GetElement("MDSMJobID"), XsdTypes.Long); } set { this.SetElement("MDSMJobID", value, XsdTypes.Long); } }
                        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class EndSubmitForExportRequestLocalType : XTypedElement
            {
                public string FileName { get { return XTypedServices.ParseValue<string>(this.GetElement("FileName"), XsdTypes.String); } set { this.SetElement("FileName", value, XsdTypes.String); } }
                public string JobID { get { return XTypedServices.ParseValue<string>(this.GetElement("JobID"), XsdTypes.String); } set { this.SetElement("JobID", value, XsdTypes.String); } }
                public int Site { get { return XTypedServices.ParseValue<int>(this.GetElement("Site"), XsdTypes.Int); } set { this.SetElement("Site", value, XsdTypes.Int); } }
            }

            public partial class GetConfigListResponseLocalType : XTypedElement
            {
                public ConfigListLocalType ConfigList { get { return XTypedServices.ToXTypedElement<ConfigListLocalType>(this.GetElement("ConfigList"), null); } set { this.SetElement("ConfigList", value); } }

                public partial class ConfigListLocalType : XTypedElement
                {
                    public IList<MDSMConfigType> Config { get { return new XTypedList<MDSMConfigType>(this, null, "Config"); } set { XTypedList<MDSMConfigType>.Initialize(this, null, value, "Config"); } }
                }
            }

            public partial class GetCountPendingJobStatusResponseLocalType : XTypedElement
            {
                public int Count { get { return XTypedServices.ParseValue<int>(this.GetElement("Count"), XsdTypes.Int); } set { this.SetElement("Count", value, XsdTypes.Int); } }
            }

            public partial class GetJobIDFromMaildatResponseLocalType : XTypedElement
            {
                public long MDSMJobID { get { return XTypedServices.ParseValue<long>(this.GetElement("MDSMJobID"), XsdTypes.Long); } set { this.SetElement("MDSMJobID", value, XsdTypes.Long); } }
            }

            public partial class GetJobListResponseLocalType : XTypedElement
            {
                public JobStatusesLocalType JobStatuses { get { return XTypedServices.ToXTypedElement<JobStatusesLocalType>(this.GetElement("JobStatuses"), null); } set { this.SetElement("JobStatuses", value); } }

                public partial class JobStatusesLocalType : XTypedElement
                {
                    public IList<MDSMJobStatus> JobStatus { get { return new XTypedList<MDSMJobStatus>(this, null, "JobStatus"); } set { XTypedList<MDSMJobStatus>.Initialize(this, null, value, "JobStatus"); } }
                }
            }

            public partial class GetPendingJobStatusRequestLocalType : XTypedElement
            {
                public int? LimitReturnedRows { get { return XTypedServices.ParseValue<int?>(this.GetElement("LimitReturnedRows"), XsdTypes.Int); } set { this.SetElement("LimitReturnedRows", value, XsdTypes.Int); } }
            }

            public partial class GetPendingJobStatusResponseLocalType : XTypedElement
            {
                public JobStatusQueueLocalType JobStatusQueue { get { return XTypedServices.ToXTypedElement<JobStatusQueueLocalType>(this.GetElement("JobStatusQueue"), null); } set { this.SetElement("JobStatusQueue", value); } }
                public StatementStatusQueueLocalType StatementStatusQueue { get { return XTypedServices.ToXTypedElement<StatementStatusQueueLocalType>(this.GetElement("StatementStatusQueue"), null); } set { this.SetElement("StatementStatusQueue", value); } }

                public partial class JobStatusQueueLocalType : XTypedElement
                {
                    public IList<MDSMJobStatusQueueMemberType> JobStatus { get { return new XTypedList<MDSMJobStatusQueueMemberType>(this, null, "JobStatus"); } set { XTypedList<MDSMJobStatusQueueMemberType>.Initialize(this, null, value, "JobStatus"); } }
                }

                public partial class StatementStatusQueueLocalType : XTypedElement
                {
                    public IList<MDSMStatementStatusType> StatementStatus { get { return new XTypedList<MDSMStatementStatusType>(this, null, "StatementStatus"); } set { XTypedList<MDSMStatementStatusType>.Initialize(this, null, value, "StatementStatus"); } }
                }
            }

            public partial class GetPreStageJobListResponseLocalType : XTypedElement
            {
                public PreStageJobListLocalType PreStageJobList { get { return XTypedServices.ToXTypedElement<PreStageJobListLocalType>(this.GetElement("PreStageJobList"), null); } set { this.SetElement("PreStageJobList", value); } }

                public partial class PreStageJobListLocalType : XTypedElement
                {
                    public IList<MDSMPreStageJobType> PreStageJob { get { return new XTypedList<MDSMPreStageJobType>(this, null, "PreStageJob"); } set { XTypedList<MDSMPreStageJobType>.Initialize(this, null, value, "PreStageJob"); } }
                }
            }

            public partial class GetStatementsFromJobRequestLocalType : XTypedElement
            {
                public long JobID { get { return XTypedServices.ParseValue<long>(this.GetElement("JobID"), XsdTypes.Long); } set { this.SetElement("JobID", value, XsdTypes.Long); } }
                public long MDSMJobID { get { return XTypedServices.ParseValue<long>(this.GetElement("MDSMJobID"), XsdTypes.Long); } set { this.SetElement("MDSMJobID", value, XsdTypes.Long); } }
            }

            public partial class GetStatementsFromJobResponseLocalType : XTypedElement
            {
                public IList<MDSMStatementStatusType> MDSMReceiptStatus { get { return new XTypedList<MDSMStatementStatusType>(this, null, "MDSMReceiptStatus"); } set { XTypedList<MDSMStatementStatusType>.Initialize(this, null, value, "MDSMReceiptStatus"); } }
            }

            public partial class GetStatusRequestLocalType : XTypedElement
            {
                public int GetMDRClientInfo { get { return XTypedServices.ParseValue<int>(this.GetElement("GetMDRClientInfo"), XsdTypes.Int); } set { this.SetElement("GetMDRClientInfo", value, XsdTypes.Int); } }
                public IList<long> Job { get { return new XSimpleList<long>(this, XsdTypes.Long, "Job"); } set { XSimpleList<long>.Initialize(this, XsdTypes.Long, value, "Job"); } }
            }

            public partial class GetStatusResponseLocalType : XTypedElement
            {
                public JobStatusesLocalType JobStatuses { get { return XTypedServices.ToXTypedElement<JobStatusesLocalType>(this.GetElement("JobStatuses"), null); } set { this.SetElement("JobStatuses", value); } }
                public MDClientConfigStatusesLocalType MDClientConfigStatuses { get { return XTypedServices.ToXTypedElement<MDClientConfigStatusesLocalType>(this.GetElement("MDClientConfigStatuses"), null); } set { this.SetElement("MDClientConfigStatuses", value); } }

                public partial class JobStatusesLocalType : XTypedElement
                {
                    public IList<MDSMJobStatus> JobStatus { get { return new XTypedList<MDSMJobStatus>(this, null, "JobStatus"); } set { XTypedList<MDSMJobStatus>.Initialize(this, null, value, "JobStatus"); } }
                }

                public partial class MDClientConfigStatusesLocalType : XTypedElement
                {
                    public IList<MDClientConfigStatusLocalType> MDClientConfigStatus { get { return new XTypedList<MDClientConfigStatusLocalType>(this, null, "MDClientConfigStatus"); } set { XTypedList<MDClientConfigStatusLocalType>.Initialize(this, null, value, "MDClientConfigStatus"); } }

                    public partial class MDClientConfigStatusLocalType : XTypedElement
                    {
                        public byte ClientIsOld { get { return XTypedServices.ParseValue<byte>(this.GetElement("ClientIsOld"), XsdTypes.UnsignedByte); } set { this.SetElement("ClientIsOld", value, XsdTypes.UnsignedByte); } }
                        public long ComputerID { get { return XTypedServices.ParseValue<long>(this.GetElement("ComputerID"), XsdTypes.Long); } set { this.SetElement("ComputerID", value, XsdTypes.Long); } }
                        public string ComputerName { get { return XTypedServices.ParseValue<string>(this.GetElement("ComputerName"), XsdTypes.String); } set { this.SetElement("ComputerName", value, XsdTypes.String); } }
                        public long ConfigID { get { return XTypedServices.ParseValue<long>(this.GetElement("ConfigID"), XsdTypes.Long); } set { this.SetElement("ConfigID", value, XsdTypes.Long); } }
                        public string ConfigName { get { return XTypedServices.ParseValue<string>(this.GetElement("ConfigName"), XsdTypes.String); } set { this.SetElement("ConfigName", value, XsdTypes.String); } }
                        public DateTime DLUpdate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DLUpdate"), XsdTypes.DateTime); } set { this.SetElement("DLUpdate", value, XsdTypes.DateTime); } }
                        public DateTime DLUpdateTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DLUpdateTime"), XsdTypes.DateTime); } set { this.SetElement("DLUpdateTime", value, XsdTypes.DateTime); } }
                        public bool IsActive { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsActive"), XsdTypes.Boolean); } set { this.SetElement("IsActive", value, XsdTypes.Boolean); } }
                        public bool IsDisabled { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsDisabled"), XsdTypes.Boolean); } set { this.SetElement("IsDisabled", value, XsdTypes.Boolean); } }
                        public byte LoginFailed { get { return XTypedServices.ParseValue<byte>(this.GetElement("LoginFailed"), XsdTypes.UnsignedByte); } set { this.SetElement("LoginFailed", value, XsdTypes.UnsignedByte); } }
                        public DateTime SRUpdate { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("SRUpdate"), XsdTypes.DateTime); } set { this.SetElement("SRUpdate", value, XsdTypes.DateTime); } }
                        public DateTime SRUpdateTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("SRUpdateTime"), XsdTypes.DateTime); } set { this.SetElement("SRUpdateTime", value, XsdTypes.DateTime); } }
                        public byte Site { get { return XTypedServices.ParseValue<byte>(this.GetElement("Site"), XsdTypes.UnsignedByte); } set { this.SetElement("Site", value, XsdTypes.UnsignedByte); } }
                    }
                }
            }

            public partial class SetStatusRequestLocalType : XTypedElement
            {
                public long JobID { get { return XTypedServices.ParseValue<long>(this.GetElement("JobID"), XsdTypes.Long); } set { this.SetElement("JobID", value, XsdTypes.Long); } }
                public MDSMJobStatus JobStatus { get { return XTypedServices.ToXTypedElement<MDSMJobStatus>(this.GetElement("JobStatus"), null); } set { this.SetElement("JobStatus", value); } }
            }

            public partial class StartSubmitForExportRequestLocalType : XTypedElement
            {
                public string FileName { get { return XTypedServices.ParseValue<string>(this.GetElement("FileName"), XsdTypes.String); } set { this.SetElement("FileName", value, XsdTypes.String); } }
                public byte IsOriginalRelease { get { return XTypedServices.ParseValue<byte>(this.GetElement("IsOriginalRelease"), XsdTypes.UnsignedByte); } set { this.SetElement("IsOriginalRelease", value, XsdTypes.UnsignedByte); } }
                public string JobID { get { return XTypedServices.ParseValue<string>(this.GetElement("JobID"), XsdTypes.String); } set { this.SetElement("JobID", value, XsdTypes.String); } }
                public int Site { get { return XTypedServices.ParseValue<int>(this.GetElement("Site"), XsdTypes.Int); } set { this.SetElement("Site", value, XsdTypes.Int); } }
            }

            public partial class UpdatePendingJobStatusRequestLocalType : XTypedElement
            {
                public JobStatusQueueLocalType JobStatusQueue { get { return XTypedServices.ToXTypedElement<JobStatusQueueLocalType>(this.GetElement("JobStatusQueue"), null); } set { this.SetElement("JobStatusQueue", value); } }
                public StatementStatusQueueLocalType StatementStatusQueue { get { return XTypedServices.ToXTypedElement<StatementStatusQueueLocalType>(this.GetElement("StatementStatusQueue"), null); } set { this.SetElement("StatementStatusQueue", value); } }

                public partial class JobStatusQueueLocalType : XTypedElement
                {
                    public IList<MDSMJobStatusQueueMemberType> JobStatus { get { return new XTypedList<MDSMJobStatusQueueMemberType>(this, null, "JobStatus"); } set { XTypedList<MDSMJobStatusQueueMemberType>.Initialize(this, null, value, "JobStatus"); } }
                }

                public partial class StatementStatusQueueLocalType : XTypedElement
                {
                    public IList<MDSMStatementStatusType> StatementStatus { get { return new XTypedList<MDSMStatementStatusType>(this, null, "StatementStatus"); } set { XTypedList<MDSMStatementStatusType>.Initialize(this, null, value, "StatementStatus"); } }
                }
            }

            public partial class UpdatePendingJobStatusResponseLocalType : XTypedElement
            {
                public int MDSMReceiptUpdRecs { get { return XTypedServices.ParseValue<int>(this.GetElement("MDSMReceiptUpdRecs"), XsdTypes.Int); } set { this.SetElement("MDSMReceiptUpdRecs", value, XsdTypes.Int); } }
                public int MDSMStatusUpdRecs { get { return XTypedServices.ParseValue<int>(this.GetElement("MDSMStatusUpdRecs"), XsdTypes.Int); } set { this.SetElement("MDSMStatusUpdRecs", value, XsdTypes.Int); } }
            }

            public partial class ViewJobResponseLocalType : XTypedElement
            {
                public DebugLogMessagesLocalType DebugLogMessages { get { return XTypedServices.ToXTypedElement<DebugLogMessagesLocalType>(this.GetElement("DebugLogMessages"), null); } set { this.SetElement("DebugLogMessages", value); } }
                public EventsLocalType Events { get { return XTypedServices.ToXTypedElement<EventsLocalType>(this.GetElement("Events"), null); } set { this.SetElement("Events", value); } }
                public MDSMJobStatus JobStatus { get { return XTypedServices.ToXTypedElement<MDSMJobStatus>(this.GetElement("JobStatus"), null); } set { this.SetElement("JobStatus", value); } }
                public ReceiptsLocalType Receipts { get { return XTypedServices.ToXTypedElement<ReceiptsLocalType>(this.GetElement("Receipts"), null); } set { this.SetElement("Receipts", value); } }
                public ValidationLogMessagesLocalType ValidationLogMessages { get { return XTypedServices.ToXTypedElement<ValidationLogMessagesLocalType>(this.GetElement("ValidationLogMessages"), null); } set { this.SetElement("ValidationLogMessages", value); } }

                public partial class DebugLogMessagesLocalType : XTypedElement
                {
                    public IList<DebugMessageLocalType> DebugMessage { get { return new XTypedList<DebugMessageLocalType>(this, null, "DebugMessage"); } set { XTypedList<DebugMessageLocalType>.Initialize(this, null, value, "DebugMessage"); } }

                    public partial class DebugMessageLocalType : XTypedElement
                    {
                        public DateTime Date { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Date"), XsdTypes.DateTime); } set { this.SetElement("Date", value, XsdTypes.DateTime); } }
                        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                        public DateTime Time { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Time"), XsdTypes.DateTime); } set { this.SetElement("Time", value, XsdTypes.DateTime); } }
                        public string Type { get { return XTypedServices.ParseValue<string>(this.GetElement("Type"), XsdTypes.String); } set { this.SetElement("Type", value, XsdTypes.String); } }
                    }
                }

                public partial class EventsLocalType : XTypedElement
                {
                    public IList<EventLocalType> Event { get { return new XTypedList<EventLocalType>(this, null, "Event"); } set { XTypedList<EventLocalType>.Initialize(this, null, value, "Event"); } }

                    public partial class EventLocalType : XTypedElement
                    {
                        public DateTime Date { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Date"), XsdTypes.DateTime); } set { this.SetElement("Date", value, XsdTypes.DateTime); } }
                        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                        public DateTime Time { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Time"), XsdTypes.DateTime); } set { this.SetElement("Time", value, XsdTypes.DateTime); } }
                        public string Type { get { return XTypedServices.ParseValue<string>(this.GetElement("Type"), XsdTypes.String); } set { this.SetElement("Type", value, XsdTypes.String); } }
                    }
                }

                public partial class ReceiptsLocalType : XTypedElement
                {
                    public IList<ReceiptLocalType> Receipt { get { return new XTypedList<ReceiptLocalType>(this, null, "Receipt"); } set { XTypedList<ReceiptLocalType>.Initialize(this, null, value, "Receipt"); } }

                    public partial class ReceiptLocalType : XTypedElement
                    {
                        public string AutoFinElig { get { return XTypedServices.ParseValue<string>(this.GetElement("AutoFinElig"), XsdTypes.String); } set { this.SetElement("AutoFinElig", value, XsdTypes.String); } }
                        public string CAPS_Acct { get { return XTypedServices.ParseValue<string>(this.GetElement("CAPS_Acct"), XsdTypes.String); } set { this.SetElement("CAPS_Acct", value, XsdTypes.String); } }
                        public string CAPS_ID { get { return XTypedServices.ParseValue<string>(this.GetElement("CAPS_ID"), XsdTypes.String); } set { this.SetElement("CAPS_ID", value, XsdTypes.String); } }
                        public string ClientValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("ClientValidation"), XsdTypes.String); } set { this.SetElement("ClientValidation", value, XsdTypes.String); } }
                        public string Cont_ID { get { return XTypedServices.ParseValue<string>(this.GetElement("Cont_ID"), XsdTypes.String); } set { this.SetElement("Cont_ID", value, XsdTypes.String); } }
                        public string Cont_Stat { get { return XTypedServices.ParseValue<string>(this.GetElement("Cont_Stat"), XsdTypes.String); } set { this.SetElement("Cont_Stat", value, XsdTypes.String); } }
                        public string CustomerGID { get { return XTypedServices.ParseValue<string>(this.GetElement("CustomerGID"), XsdTypes.String); } set { this.SetElement("CustomerGID", value, XsdTypes.String); } }
                        public DateTime Date { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Date"), XsdTypes.DateTime); } set { this.SetElement("Date", value, XsdTypes.DateTime); } }
                        public string ErrorCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorCode"), XsdTypes.String); } set { this.SetElement("ErrorCode", value, XsdTypes.String); } }
                        public string ErrorMessage { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorMessage"), XsdTypes.String); } set { this.SetElement("ErrorMessage", value, XsdTypes.String); } }
                        public string Facility { get { return XTypedServices.ParseValue<string>(this.GetElement("Facility"), XsdTypes.String); } set { this.SetElement("Facility", value, XsdTypes.String); } }
                        public string HDRHistID { get { return XTypedServices.ParseValue<string>(this.GetElement("HDRHistID"), XsdTypes.String); } set { this.SetElement("HDRHistID", value, XsdTypes.String); } }
                        public string JobStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("JobStatus"), XsdTypes.String); } set { this.SetElement("JobStatus", value, XsdTypes.String); } }
                        public string MGID { get { return XTypedServices.ParseValue<string>(this.GetElement("MGID"), XsdTypes.String); } set { this.SetElement("MGID", value, XsdTypes.String); } }
                        public string MPU_Edit { get { return XTypedServices.ParseValue<string>(this.GetElement("MPU_Edit"), XsdTypes.String); } set { this.SetElement("MPU_Edit", value, XsdTypes.String); } }
                        public string PSID { get { return XTypedServices.ParseValue<string>(this.GetElement("PSID"), XsdTypes.String); } set { this.SetElement("PSID", value, XsdTypes.String); } }
                        public string ParentPSID { get { return XTypedServices.ParseValue<string>(this.GetElement("ParentPSID"), XsdTypes.String); } set { this.SetElement("ParentPSID", value, XsdTypes.String); } }
                        public decimal PermitBal { get { return XTypedServices.ParseValue<decimal>(this.GetElement("PermitBal"), XsdTypes.Decimal); } set { this.SetElement("PermitBal", value, XsdTypes.Decimal); } }
                        public string Qual_Rpt { get { return XTypedServices.ParseValue<string>(this.GetElement("Qual_Rpt"), XsdTypes.String); } set { this.SetElement("Qual_Rpt", value, XsdTypes.String); } }
                        public string ReceiptFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("ReceiptFileName"), XsdTypes.String); } set { this.SetElement("ReceiptFileName", value, XsdTypes.String); } }
                        public string SatusAccepted { get { return XTypedServices.ParseValue<string>(this.GetElement("SatusAccepted"), XsdTypes.String); } set { this.SetElement("SatusAccepted", value, XsdTypes.String); } }
                        public string SatusRejected { get { return XTypedServices.ParseValue<string>(this.GetElement("SatusRejected"), XsdTypes.String); } set { this.SetElement("SatusRejected", value, XsdTypes.String); } }
                        public string SatusValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("SatusValidation"), XsdTypes.String); } set { this.SetElement("SatusValidation", value, XsdTypes.String); } }
                        public string SeamlessIND { get { return XTypedServices.ParseValue<string>(this.GetElement("SeamlessIND"), XsdTypes.String); } set { this.SetElement("SeamlessIND", value, XsdTypes.String); } }
                        public string ServerValidation { get { return XTypedServices.ParseValue<string>(this.GetElement("ServerValidation"), XsdTypes.String); } set { this.SetElement("ServerValidation", value, XsdTypes.String); } }
                        public string StateGen { get { return XTypedServices.ParseValue<string>(this.GetElement("StateGen"), XsdTypes.String); } set { this.SetElement("StateGen", value, XsdTypes.String); } }
                        public string StatementStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("StatementStatus"), XsdTypes.String); } set { this.SetElement("StatementStatus", value, XsdTypes.String); } }
                        public string StatusCanceled { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusCanceled"), XsdTypes.String); } set { this.SetElement("StatusCanceled", value, XsdTypes.String); } }
                        public string StatusDBInserted { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusDBInserted"), XsdTypes.String); } set { this.SetElement("StatusDBInserted", value, XsdTypes.String); } }
                        public string StatusDeleted { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusDeleted"), XsdTypes.String); } set { this.SetElement("StatusDeleted", value, XsdTypes.String); } }
                        public string StatusFinalized { get { return XTypedServices.ParseValue<string>(this.GetElement("StatusFinalized"), XsdTypes.String); } set { this.SetElement("StatusFinalized", value, XsdTypes.String); } }
                        public int StmtCtlNo { get { return XTypedServices.ParseValue<int>(this.GetElement("StmtCtlNo"), XsdTypes.Int); } set { this.SetElement("StmtCtlNo", value, XsdTypes.Int); } }
                        public byte StmtisPV { get { return XTypedServices.ParseValue<byte>(this.GetElement("StmtisPV"), XsdTypes.UnsignedByte); } set { this.SetElement("StmtisPV", value, XsdTypes.UnsignedByte); } }
                        public string SubmitterCRID { get { return XTypedServices.ParseValue<string>(this.GetElement("SubmitterCRID"), XsdTypes.String); } set { this.SetElement("SubmitterCRID", value, XsdTypes.String); } }
                        public int TTL_Copies { get { return XTypedServices.ParseValue<int>(this.GetElement("TTL_Copies"), XsdTypes.Int); } set { this.SetElement("TTL_Copies", value, XsdTypes.Int); } }
                        public int TTL_Pieces { get { return XTypedServices.ParseValue<int>(this.GetElement("TTL_Pieces"), XsdTypes.Int); } set { this.SetElement("TTL_Pieces", value, XsdTypes.Int); } }
                        public decimal TTL_Postage { get { return XTypedServices.ParseValue<decimal>(this.GetElement("TTL_Postage"), XsdTypes.Decimal); } set { this.SetElement("TTL_Postage", value, XsdTypes.Decimal); } }
                        public DateTime Time { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Time"), XsdTypes.DateTime); } set { this.SetElement("Time", value, XsdTypes.DateTime); } }
                    }
                }

                public partial class ValidationLogMessagesLocalType : XTypedElement
                {
                    public IList<ValidationMessageLocalType> ValidationMessage { get { return new XTypedList<ValidationMessageLocalType>(this, null, "ValidationMessage"); } set { XTypedList<ValidationMessageLocalType>.Initialize(this, null, value, "ValidationMessage"); } }

                    public partial class ValidationMessageLocalType : XTypedElement
                    {
                        public DateTime Date { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Date"), XsdTypes.DateTime); } set { this.SetElement("Date", value, XsdTypes.DateTime); } }
                        public string ErrorCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorCode"), XsdTypes.String); } set { this.SetElement("ErrorCode", value, XsdTypes.String); } }
                        public string ErrorType { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorType"), XsdTypes.String); } set { this.SetElement("ErrorType", value, XsdTypes.String); } }
                        public string MDFieldCode { get { return XTypedServices.ParseValue<string>(this.GetElement("MDFieldCode"), XsdTypes.String); } set { this.SetElement("MDFieldCode", value, XsdTypes.String); } }
                        public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
                        public string RecordID { get { return XTypedServices.ParseValue<string>(this.GetElement("RecordID"), XsdTypes.String); } set { this.SetElement("RecordID", value, XsdTypes.String); } }
                        public DateTime Time { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("Time"), XsdTypes.DateTime); } set { this.SetElement("Time", value, XsdTypes.DateTime); } }
                    }
                }
            }
        }

        public partial class MSIFreightTableLocalType : XTypedElement
        {
            public MSIFreightTableImportRequestLocalType MSIFreightTableImportRequest { get { return XTypedServices.ToXTypedElement<MSIFreightTableImportRequestLocalType>(this.GetElement("MSIFreightTableImportRequest"), null); } set { this.SetElement("MSIFreightTableImportRequest", value); } }

            public partial class MSIFreightTableImportRequestLocalType : XTypedElement
            {
            }
        }

        public partial class MSSQLLocalType : XTypedElement
        {
            public ConnectionRequestLocalType ConnectionRequest { get { return XTypedServices.ToXTypedElement<ConnectionRequestLocalType>(this.GetElement("ConnectionRequest"), null); } set { this.SetElement("ConnectionRequest", value); } }
            public ConnectionResponseLocalType ConnectionResponse { get { return XTypedServices.ToXTypedElement<ConnectionResponseLocalType>(this.GetElement("ConnectionResponse"), null); } set { this.SetElement("ConnectionResponse", value); } }
            public string GetServerInstanceRequest { get { return XTypedServices.ParseValue<string>(this.GetElement("GetServerInstanceRequest"), XsdTypes.String); } set { this.SetElement("GetServerInstanceRequest", value, XsdTypes.String); } }
            public GetServerInstanceResponseLocalType GetServerInstanceResponse { get { return XTypedServices.ToXTypedElement<GetServerInstanceResponseLocalType>(this.GetElement("GetServerInstanceResponse"), null); } set { this.SetElement("GetServerInstanceResponse", value); } }

            public partial class ConnectionRequestLocalType : XTypedElement
            {
            }

            public partial class ConnectionResponseLocalType : XTypedElement
            {
                public string Edition { get { return XTypedServices.ParseValue<string>(this.GetElement("Edition"), XsdTypes.String); } set { this.SetElement("Edition", value, XsdTypes.String); } }
                public bool IsConnected { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsConnected"), XsdTypes.Boolean); } set { this.SetElement("IsConnected", value, XsdTypes.Boolean); } }
                public string ProductLevel { get { return XTypedServices.ParseValue<string>(this.GetElement("ProductLevel"), XsdTypes.String); } set { this.SetElement("ProductLevel", value, XsdTypes.String); } }
                public string ProductVersion { get { return XTypedServices.ParseValue<string>(this.GetElement("ProductVersion"), XsdTypes.String); } set { this.SetElement("ProductVersion", value, XsdTypes.String); } }
                public string ServerInfo { get { return XTypedServices.ParseValue<string>(this.GetElement("ServerInfo"), XsdTypes.String); } set { this.SetElement("ServerInfo", value, XsdTypes.String); } }
            }

            public partial class GetServerInstanceResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ServerInstanceName { get { return XTypedServices.ParseValue<string>(this.GetElement("ServerInstanceName"), XsdTypes.String); } set { this.SetElement("ServerInstanceName", value, XsdTypes.String); } }
            }
        }

        public partial class MSSQLSpaceCheckLocalType : XTypedElement
        {
            public SpaceCheckRequestLocalType SpaceCheckRequest { get { return XTypedServices.ToXTypedElement<SpaceCheckRequestLocalType>(this.GetElement("SpaceCheckRequest"), null); } set { this.SetElement("SpaceCheckRequest", value); } }
            public string SpaceCheckResponse { get { return XTypedServices.ParseValue<string>(this.GetElement("SpaceCheckResponse"), XsdTypes.String); } set { this.SetElement("SpaceCheckResponse", value, XsdTypes.String); } }

            public partial class SpaceCheckRequestLocalType : XTypedElement
            {
                public string ConnectionString { get { return XTypedServices.ParseValue<string>(this.GetElement("ConnectionString"), XsdTypes.String); } set { this.SetElement("ConnectionString", value, XsdTypes.String); } }
                public string DBName { get { return XTypedServices.ParseValue<string>(this.GetElement("DBName"), XsdTypes.String); } set { this.SetElement("DBName", value, XsdTypes.String); } }
            }
        }

        public partial class MailOwnerApiLocalType : XTypedElement
        {
            public ApiErrorResponseLocalType ApiErrorResponse { get { return XTypedServices.ToXTypedElement<ApiErrorResponseLocalType>(this.GetElement("ApiErrorResponse"), null); } set { this.SetElement("ApiErrorResponse", value); } }
            public MailOwnerRequestLocalType MailOwnerRequest { get { return XTypedServices.ToXTypedElement<MailOwnerRequestLocalType>(this.GetElement("MailOwnerRequest"), null); } set { this.SetElement("MailOwnerRequest", value); } }
            public MailOwnerResponseLocalType MailOwnerResponse { get { return XTypedServices.ToXTypedElement<MailOwnerResponseLocalType>(this.GetElement("MailOwnerResponse"), null); } set { this.SetElement("MailOwnerResponse", value); } }

            public partial class ApiErrorResponseLocalType : XTypedElement
            {
                public string Code { get { return XTypedServices.ParseValue<string>(this.GetElement("Code"), XsdTypes.String); } set { this.SetElement("Code", value, XsdTypes.String); } }
                public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
            }

            public partial class MailOwnerRequestLocalType : XTypedElement
            {
                public APIMailOwnerSyncRequestType APIMailOwnerSyncRequest { get { return XTypedServices.ToXTypedElement<APIMailOwnerSyncRequestType>(this.GetElement("APIMailOwnerSyncRequest"), null); } set { this.SetElement("APIMailOwnerSyncRequest", value); } }
            }

            public partial class MailOwnerResponseLocalType : XTypedElement
            {
                public string Status { get { return XTypedServices.ParseValue<string>(this.GetElement("Status"), XsdTypes.String); } set { this.SetElement("Status", value, XsdTypes.String); } }
            }
        }

        public partial class MailXmlLocalType : XTypedElement
        {
            public DalteBexMailXMLRequestLocalType DalteBexMailXMLRequest { get { return XTypedServices.ToXTypedElement<DalteBexMailXMLRequestLocalType>(this.GetElement("DalteBexMailXMLRequest"), null); } set { this.SetElement("DalteBexMailXMLRequest", value); } }
            public DalteBexMailXMLResponseLocalType DalteBexMailXMLResponse { get { return XTypedServices.ToXTypedElement<DalteBexMailXMLResponseLocalType>(this.GetElement("DalteBexMailXMLResponse"), null); } set { this.SetElement("DalteBexMailXMLResponse", value); } }
            public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
            public string ProcessID { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessID"), XsdTypes.String); } set { this.SetElement("ProcessID", value, XsdTypes.String); } }
            public string RegistrationID { get { return XTypedServices.ParseValue<string>(this.GetElement("RegistrationID"), XsdTypes.String); } set { this.SetElement("RegistrationID", value, XsdTypes.String); } }
            public string ServiceName { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceName"), XsdTypes.String); } set { this.SetElement("ServiceName", value, XsdTypes.String); } }
            public string UserID { get { return XTypedServices.ParseValue<string>(this.GetElement("UserID"), XsdTypes.String); } set { this.SetElement("UserID", value, XsdTypes.String); } }

            public partial class DalteBexMailXMLRequestLocalType : XTypedElement
            {
            }

            public partial class DalteBexMailXMLResponseLocalType : XTypedElement
            {
            }
        }

        public partial class MailXml_IDLocalType : XTypedElement
        {
            public DalteBexMailXMLRequestLocalType DalteBexMailXMLRequest { get { return XTypedServices.ToXTypedElement<DalteBexMailXMLRequestLocalType>(this.GetElement("DalteBexMailXMLRequest"), null); } set { this.SetElement("DalteBexMailXMLRequest", value); } }
            public DalteBexMailXMLResponseLocalType DalteBexMailXMLResponse { get { return XTypedServices.ToXTypedElement<DalteBexMailXMLResponseLocalType>(this.GetElement("DalteBexMailXMLResponse"), null); } set { this.SetElement("DalteBexMailXMLResponse", value); } }
            public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
            public string ProcessID { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessID"), XsdTypes.String); } set { this.SetElement("ProcessID", value, XsdTypes.String); } }
            public string RegistrationID { get { return XTypedServices.ParseValue<string>(this.GetElement("RegistrationID"), XsdTypes.String); } set { this.SetElement("RegistrationID", value, XsdTypes.String); } }
            public string ServiceName { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceName"), XsdTypes.String); } set { this.SetElement("ServiceName", value, XsdTypes.String); } }
            public string UserID { get { return XTypedServices.ParseValue<string>(this.GetElement("UserID"), XsdTypes.String); } set { this.SetElement("UserID", value, XsdTypes.String); } }

            public partial class DalteBexMailXMLRequestLocalType : XTypedElement
            {
            }

            public partial class DalteBexMailXMLResponseLocalType : XTypedElement
            {
            }
        }

        public partial class MidCridAPILocalType : XTypedElement
        {
            public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
            public RequestParametersLocalType RequestParameters { get { return XTypedServices.ToXTypedElement<RequestParametersLocalType>(this.GetElement("RequestParameters"), null); } set { this.SetElement("RequestParameters", value); } }
            public ResponseLocalType Response { get { return XTypedServices.ToXTypedElement<ResponseLocalType>(this.GetElement("Response"), null); } set { this.SetElement("Response", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class RequestParametersLocalType : XTypedElement
            {
                public string CRID { get { return XTypedServices.ParseValue<string>(this.GetElement("CRID"), XsdTypes.String); } set { this.SetElement("CRID", value, XsdTypes.String); } }
                public string MID { get { return XTypedServices.ParseValue<string>(this.GetElement("MID"), XsdTypes.String); } set { this.SetElement("MID", value, XsdTypes.String); } }
                public string NameFragment { get { return XTypedServices.ParseValue<string>(this.GetElement("NameFragment"), XsdTypes.String); } set { this.SetElement("NameFragment", value, XsdTypes.String); } }
                public int? SearchTypes { get { return XTypedServices.ParseValue<int?>(this.GetElement("SearchTypes"), XsdTypes.Int); } set { this.SetElement("SearchTypes", value, XsdTypes.Int); } }
                public string ZipCode { get { return XTypedServices.ParseValue<string>(this.GetElement("ZipCode"), XsdTypes.String); } set { this.SetElement("ZipCode", value, XsdTypes.String); } }
            }

            public partial class ResponseLocalType : XTypedElement
            {
                public string ERRORCODE { get { return XTypedServices.ParseValue<string>(this.GetElement("ERRORCODE"), XsdTypes.String); } set { this.SetElement("ERRORCODE", value, XsdTypes.String); } }
                public ListOfLinkedCRIDsLocalType ListOfLinkedCRIDs { get { return XTypedServices.ToXTypedElement<ListOfLinkedCRIDsLocalType>(this.GetElement("ListOfLinkedCRIDs"), null); } set { this.SetElement("ListOfLinkedCRIDs", value); } }
                public ListOfLinkedMIDsLocalType ListOfLinkedMIDs { get { return XTypedServices.ToXTypedElement<ListOfLinkedMIDsLocalType>(this.GetElement("ListOfLinkedMIDs"), null); } set { this.SetElement("ListOfLinkedMIDs", value); } }
                public MailOwnerMidCridListLocalType MailOwnerMidCridList { get { return XTypedServices.ToXTypedElement<MailOwnerMidCridListLocalType>(this.GetElement("MailOwnerMidCridList"), null); } set { this.SetElement("MailOwnerMidCridList", value); } }
                public MailOwnersLocalType MailOwners { get { return XTypedServices.ToXTypedElement<MailOwnersLocalType>(this.GetElement("MailOwners"), null); } set { this.SetElement("MailOwners", value); } }

                public partial class ListOfLinkedCRIDsLocalType : XTypedElement
                {
                    public IList<MailOwnerMidCrid> CRIDs { get { return new XTypedList<MailOwnerMidCrid>(this, null, "CRIDs"); } set { XTypedList<MailOwnerMidCrid>.Initialize(this, null, value, "CRIDs"); } }
                }

                public partial class ListOfLinkedMIDsLocalType : XTypedElement
                {
                    public IList<MailOwnerMidCrid> MIDs { get { return new XTypedList<MailOwnerMidCrid>(this, null, "MIDs"); } set { XTypedList<MailOwnerMidCrid>.Initialize(this, null, value, "MIDs"); } }
                }

                public partial class MailOwnerMidCridListLocalType : XTypedElement
                {
                    public IList<MailOwnerMidCrid> MailOwnerMidCrid { get { return new XTypedList<MailOwnerMidCrid>(this, null, "MailOwnerMidCrid"); } set { XTypedList<MailOwnerMidCrid>.Initialize(this, null, value, "MailOwnerMidCrid"); } }
                }

                public partial class MailOwnersLocalType : XTypedElement
                {
                    public IList<MailOwnerInfo> MailOwner { get { return new XTypedList<MailOwnerInfo>(this, null, "MailOwner"); } set { XTypedList<MailOwnerInfo>.Initialize(this, null, value, "MailOwner"); } }
                }
            }
        }

        public partial class NPSVersionLocalType : XTypedElement
        {
            public string NPSVersionRequest { get { return XTypedServices.ParseValue<string>(this.GetElement("NPSVersionRequest"), XsdTypes.String); } set { this.SetElement("NPSVersionRequest", value, XsdTypes.String); } }
            public NPSVersionResponseLocalType NPSVersionResponse { get { return XTypedServices.ToXTypedElement<NPSVersionResponseLocalType>(this.GetElement("NPSVersionResponse"), null); } set { this.SetElement("NPSVersionResponse", value); } }

            public partial class NPSVersionResponseLocalType : XTypedElement
            {
                public string VersionNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("VersionNumber"), XsdTypes.String); } set { this.SetElement("VersionNumber", value, XsdTypes.String); } }
            }
        }

        public partial class PBApiLocalType : XTypedElement
        {
            public PBResponseLocalType PBResponse { get { return XTypedServices.ToXTypedElement<PBResponseLocalType>(this.GetElement("PBResponse"), null); } set { this.SetElement("PBResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class PBResponseLocalType : XTypedElement
            {
                public string AccessToken { get { return XTypedServices.ParseValue<string>(this.GetElement("AccessToken"), XsdTypes.String); } set { this.SetElement("AccessToken", value, XsdTypes.String); } }
                public int? ExpiresIn { get { return XTypedServices.ParseValue<int?>(this.GetElement("ExpiresIn"), XsdTypes.Int); } set { this.SetElement("ExpiresIn", value, XsdTypes.Int); } }
                public string TokenType { get { return XTypedServices.ParseValue<string>(this.GetElement("TokenType"), XsdTypes.String); } set { this.SetElement("TokenType", value, XsdTypes.String); } }
            }
        }

        public partial class PELRIRENOnDemandLocalType : XTypedElement
        {
            public UpdatePostalDataRequestLocalType UpdatePostalDataRequest { get { return XTypedServices.ToXTypedElement<UpdatePostalDataRequestLocalType>(this.GetElement("UpdatePostalDataRequest"), null); } set { this.SetElement("UpdatePostalDataRequest", value); } }
            public UpdatePostalDataResponseLocalType UpdatePostalDataResponse { get { return XTypedServices.ToXTypedElement<UpdatePostalDataResponseLocalType>(this.GetElement("UpdatePostalDataResponse"), null); } set { this.SetElement("UpdatePostalDataResponse", value); } }

            public partial class UpdatePostalDataRequestLocalType : XTypedElement
            {
                public bool GetFullDataSet { get { return XTypedServices.ParseValue<bool>(this.GetElement("GetFullDataSet"), XsdTypes.Boolean); } set { this.SetElement("GetFullDataSet", value, XsdTypes.Boolean); } }
            }

            public partial class UpdatePostalDataResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }
        }

        public partial class PPPManagerPlugInMonitorLocalType : XTypedElement
        {
            public PPPManagerPlugInMonitorResponseLocalType PPPManagerPlugInMonitorResponse { get { return XTypedServices.ToXTypedElement<PPPManagerPlugInMonitorResponseLocalType>(this.GetElement("PPPManagerPlugInMonitorResponse"), null); } set { this.SetElement("PPPManagerPlugInMonitorResponse", value); } }

            public partial class PPPManagerPlugInMonitorResponseLocalType : XTypedElement
            {
                public bool ftpTrackExeExists { get { return XTypedServices.ParseValue<bool>(this.GetElement("ftpTrackExeExists"), XsdTypes.Boolean); } set { this.SetElement("ftpTrackExeExists", value, XsdTypes.Boolean); } }
                public DateTime ftpTrackLastRunDateTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("ftpTrackLastRunDateTime"), XsdTypes.DateTime); } set { this.SetElement("ftpTrackLastRunDateTime", value, XsdTypes.DateTime); } }
                public bool httpTrackExeExists { get { return XTypedServices.ParseValue<bool>(this.GetElement("httpTrackExeExists"), XsdTypes.Boolean); } set { this.SetElement("httpTrackExeExists", value, XsdTypes.Boolean); } }
                public DateTime httpTrackLastRunDateTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("httpTrackLastRunDateTime"), XsdTypes.DateTime); } set { this.SetElement("httpTrackLastRunDateTime", value, XsdTypes.DateTime); } }
                public bool importAgentExeExists { get { return XTypedServices.ParseValue<bool>(this.GetElement("importAgentExeExists"), XsdTypes.Boolean); } set { this.SetElement("importAgentExeExists", value, XsdTypes.Boolean); } }
                public DateTime importAgentLastRunDateTime { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("importAgentLastRunDateTime"), XsdTypes.DateTime); } set { this.SetElement("importAgentLastRunDateTime", value, XsdTypes.DateTime); } }
            }
        }

        public partial class PackageTrackingApiLocalType : XTypedElement
        {
            public APIPackageTrackingRequestType APIPackageTrackingRequest { get { return XTypedServices.ToXTypedElement<APIPackageTrackingRequestType>(this.GetElement("APIPackageTrackingRequest"), null); } set { this.SetElement("APIPackageTrackingRequest", value); } }
            public APIPackageTrackingResponseType APIPackageTrackingResponse { get { return XTypedServices.ToXTypedElement<APIPackageTrackingResponseType>(this.GetElement("APIPackageTrackingResponse"), null); } set { this.SetElement("APIPackageTrackingResponse", value); } }
            public ApiErrorResponseLocalType ApiErrorResponse { get { return XTypedServices.ToXTypedElement<ApiErrorResponseLocalType>(this.GetElement("ApiErrorResponse"), null); } set { this.SetElement("ApiErrorResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class ApiErrorResponseLocalType : XTypedElement
            {
                public int Code { get { return XTypedServices.ParseValue<int>(this.GetElement("Code"), XsdTypes.Int); } set { this.SetElement("Code", value, XsdTypes.Int); } }
                public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
            }
        }

        public partial class PriorityMailIntlLocalType : XTypedElement
        {
            public PriorityMailIntlRequestLocalType PriorityMailIntlRequest { get { return XTypedServices.ToXTypedElement<PriorityMailIntlRequestLocalType>(this.GetElement("PriorityMailIntlRequest"), null); } set { this.SetElement("PriorityMailIntlRequest", value); } }

            public partial class PriorityMailIntlRequestLocalType : XTypedElement
            {
            }
        }

        public partial class ProvisionLocalType : XTypedElement
        {
            public FindProvisionInDBRequestLocalType FindProvisionInDBRequest { get { return XTypedServices.ToXTypedElement<FindProvisionInDBRequestLocalType>(this.GetElement("FindProvisionInDBRequest"), null); } set { this.SetElement("FindProvisionInDBRequest", value); } }
            public FindProvisionInDBResponseLocalType FindProvisionInDBResponse { get { return XTypedServices.ToXTypedElement<FindProvisionInDBResponseLocalType>(this.GetElement("FindProvisionInDBResponse"), null); } set { this.SetElement("FindProvisionInDBResponse", value); } }

            public partial class FindProvisionInDBRequestLocalType : XTypedElement
            {
                public string LogFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFilePath"), XsdTypes.String); } set { this.SetElement("LogFilePath", value, XsdTypes.String); } }
            }

            public partial class FindProvisionInDBResponseLocalType : XTypedElement
            {
            }
        }

        public partial class RegHiveLocalType : XTypedElement
        {
            public IList<GetSettingsRequestLocalType> GetSettingsRequest { get { return new XTypedList<GetSettingsRequestLocalType>(this, null, "GetSettingsRequest"); } set { XTypedList<GetSettingsRequestLocalType>.Initialize(this, null, value, "GetSettingsRequest"); } }
            public IList<RegHiveResponseType> GetSettingsResponse { get { return new XTypedList<RegHiveResponseType>(this, null, "GetSettingsResponse"); } set { XTypedList<RegHiveResponseType>.Initialize(this, null, value, "GetSettingsResponse"); } }
            public IList<PutSettingsRequestLocalType> PutSettingsRequest { get { return new XTypedList<PutSettingsRequestLocalType>(this, null, "PutSettingsRequest"); } set { XTypedList<PutSettingsRequestLocalType>.Initialize(this, null, value, "PutSettingsRequest"); } }
            public IList<RenameSettingsRequestLocalType> RenameSettingsRequest { get { return new XTypedList<RenameSettingsRequestLocalType>(this, null, "RenameSettingsRequest"); } set { XTypedList<RenameSettingsRequestLocalType>.Initialize(this, null, value, "RenameSettingsRequest"); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class GetSettingsRequestLocalType : XTypedElement
            {
                public string IsPrivate { get { return XTypedServices.ParseValue<string>(this.GetElement("IsPrivate"), XsdTypes.String); } set { this.SetElement("IsPrivate", value, XsdTypes.String); } }
                public string Section { get { return XTypedServices.ParseValue<string>(this.GetElement("Section"), XsdTypes.String); } set { this.SetElement("Section", value, XsdTypes.String); } }
                public string SettingName { get { return XTypedServices.ParseValue<string>(this.GetElement("SettingName"), XsdTypes.String); } set { this.SetElement("SettingName", value, XsdTypes.String); } }
                public string SourceDataLocation { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceDataLocation"), XsdTypes.String); } set { this.SetElement("SourceDataLocation", value, XsdTypes.String); } }
                public string UniqueMachineID { get { return XTypedServices.ParseValue<string>(this.GetElement("UniqueMachineID"), XsdTypes.String); } set { this.SetElement("UniqueMachineID", value, XsdTypes.String); } }
            }

            public partial class PutSettingsRequestLocalType : XTypedElement
            {
                public string CRUDAction { get { return XTypedServices.ParseValue<string>(this.GetElement("CRUDAction"), XsdTypes.String); } set { this.SetElement("CRUDAction", value, XsdTypes.String); } }
                public string IsPrivate { get { return XTypedServices.ParseValue<string>(this.GetElement("IsPrivate"), XsdTypes.String); } set { this.SetElement("IsPrivate", value, XsdTypes.String); } }
                public string OnUpdateAutoCreate { get { return XTypedServices.ParseValue<string>(this.GetElement("OnUpdateAutoCreate"), XsdTypes.String); } set { this.SetElement("OnUpdateAutoCreate", value, XsdTypes.String); } }
                public string Section { get { return XTypedServices.ParseValue<string>(this.GetElement("Section"), XsdTypes.String); } set { this.SetElement("Section", value, XsdTypes.String); } }
                public string SettingName { get { return XTypedServices.ParseValue<string>(this.GetElement("SettingName"), XsdTypes.String); } set { this.SetElement("SettingName", value, XsdTypes.String); } }
                public string SettingValue { get { return XTypedServices.ParseValue<string>(this.GetElement("SettingValue"), XsdTypes.String); } set { this.SetElement("SettingValue", value, XsdTypes.String); } }
                public string SourceDataLocation { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceDataLocation"), XsdTypes.String); } set { this.SetElement("SourceDataLocation", value, XsdTypes.String); } }
                public string UniqueMachineID { get { return XTypedServices.ParseValue<string>(this.GetElement("UniqueMachineID"), XsdTypes.String); } set { this.SetElement("UniqueMachineID", value, XsdTypes.String); } }
            }

            public partial class RenameSettingsRequestLocalType : XTypedElement
            {
                public string IsPrivate { get { return XTypedServices.ParseValue<string>(this.GetElement("IsPrivate"), XsdTypes.String); } set { this.SetElement("IsPrivate", value, XsdTypes.String); } }
                public string NewSection { get { return XTypedServices.ParseValue<string>(this.GetElement("NewSection"), XsdTypes.String); } set { this.SetElement("NewSection", value, XsdTypes.String); } }
                public string NewSettingName { get { return XTypedServices.ParseValue<string>(this.GetElement("NewSettingName"), XsdTypes.String); } set { this.SetElement("NewSettingName", value, XsdTypes.String); } }
                public string NewSourceDataLocation { get { return XTypedServices.ParseValue<string>(this.GetElement("NewSourceDataLocation"), XsdTypes.String); } set { this.SetElement("NewSourceDataLocation", value, XsdTypes.String); } }
                public string OriginalSection { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginalSection"), XsdTypes.String); } set { this.SetElement("OriginalSection", value, XsdTypes.String); } }
                public string OriginalSettingName { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginalSettingName"), XsdTypes.String); } set { this.SetElement("OriginalSettingName", value, XsdTypes.String); } }
                public string OriginalSourceDataLocation { get { return XTypedServices.ParseValue<string>(this.GetElement("OriginalSourceDataLocation"), XsdTypes.String); } set { this.SetElement("OriginalSourceDataLocation", value, XsdTypes.String); } }
                public string UniqueMachineID { get { return XTypedServices.ParseValue<string>(this.GetElement("UniqueMachineID"), XsdTypes.String); } set { this.SetElement("UniqueMachineID", value, XsdTypes.String); } }
            }
        }

        public partial class RegistrationLocalType : XTypedElement
        {
            public RMGetRegistrationStringRequestLocalType RMGetRegistrationStringRequest { get { return XTypedServices.ToXTypedElement<RMGetRegistrationStringRequestLocalType>(this.GetElement("RMGetRegistrationStringRequest"), null); } set { this.SetElement("RMGetRegistrationStringRequest", value); } }
            public RMGetRegistrationStringResponseLocalType RMGetRegistrationStringResponse { get { return XTypedServices.ToXTypedElement<RMGetRegistrationStringResponseLocalType>(this.GetElement("RMGetRegistrationStringResponse"), null); } set { this.SetElement("RMGetRegistrationStringResponse", value); } }
            public RMGetRegistrationStringsForProductRequestLocalType RMGetRegistrationStringsForProductRequest { get { return XTypedServices.ToXTypedElement<RMGetRegistrationStringsForProductRequestLocalType>(this.GetElement("RMGetRegistrationStringsForProductRequest"), null); } set { this.SetElement("RMGetRegistrationStringsForProductRequest", value); } }
            public RMGetRegistrationStringsForProductResponseLocalType RMGetRegistrationStringsForProductResponse { get { return XTypedServices.ToXTypedElement<RMGetRegistrationStringsForProductResponseLocalType>(this.GetElement("RMGetRegistrationStringsForProductResponse"), null); } set { this.SetElement("RMGetRegistrationStringsForProductResponse", value); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }

            public partial class RMGetRegistrationStringRequestLocalType : XTypedElement
            {
                public string MachineName { get { return XTypedServices.ParseValue<string>(this.GetElement("MachineName"), XsdTypes.String); } set { this.SetElement("MachineName", value, XsdTypes.String); } }
                public string ProductName { get { return XTypedServices.ParseValue<string>(this.GetElement("ProductName"), XsdTypes.String); } set { this.SetElement("ProductName", value, XsdTypes.String); } }
            }

            public partial class RMGetRegistrationStringResponseLocalType : XTypedElement
            {
                public RegistrationDetailsType RegistrationDetails { get { return XTypedServices.ToXTypedElement<RegistrationDetailsType>(this.GetElement("RegistrationDetails"), null); } set { this.SetElement("RegistrationDetails", value); } }
            }

            public partial class RMGetRegistrationStringsForProductRequestLocalType : XTypedElement
            {
                public string ProductName { get { return XTypedServices.ParseValue<string>(this.GetElement("ProductName"), XsdTypes.String); } set { this.SetElement("ProductName", value, XsdTypes.String); } }
            }

            public partial class RMGetRegistrationStringsForProductResponseLocalType : XTypedElement
            {
                public RegistrationStringsListLocalType RegistrationStringsList { get { return XTypedServices.ToXTypedElement<RegistrationStringsListLocalType>(this.GetElement("RegistrationStringsList"), null); } set { this.SetElement("RegistrationStringsList", value); } }

                public partial class RegistrationStringsListLocalType : XTypedElement
                {
                    public IList<RegistrationDetailsType> RegistrationDetails { get { return new XTypedList<RegistrationDetailsType>(this, null, "RegistrationDetails"); } set { XTypedList<RegistrationDetailsType>.Initialize(this, null, value, "RegistrationDetails"); } }
                }
            }
        }

        public partial class SESLocalType : XTypedElement
        {
            public SESEmailRequestLocalType SESEmailRequest { get { return XTypedServices.ToXTypedElement<SESEmailRequestLocalType>(this.GetElement("SESEmailRequest"), null); } set { this.SetElement("SESEmailRequest", value); } }
            public SESEmailResponseLocalType SESEmailResponse { get { return XTypedServices.ToXTypedElement<SESEmailResponseLocalType>(this.GetElement("SESEmailResponse"), null); } set { this.SetElement("SESEmailResponse", value); } }

            public partial class SESEmailRequestLocalType : XTypedElement
            {
            }

            public partial class SESEmailResponseLocalType : XTypedElement
            {
                public XTypedElement Error { get { return XTypedServices.ToXTypedElement<XTypedElement>(this.GetElement("Error"), null); } set { this.SetElement("Error", value); } }
            }
        }

        public partial class ScaleServiceLocalType : XTypedElement
        {
            public wbScaleReadingsRequestLocalType wbScaleReadingsRequest { get { return XTypedServices.ToXTypedElement<wbScaleReadingsRequestLocalType>(this.GetElement("wbScaleReadingsRequest"), null); } set { this.SetElement("wbScaleReadingsRequest", value); } }

            public partial class wbScaleReadingsRequestLocalType : XTypedElement
            {
            }
        }

        public partial class StampDotComLocalType : XTypedElement
        {
            public string ImageFullNamePath { get { return XTypedServices.ParseValue<string>(this.GetElement("ImageFullNamePath"), XsdTypes.String); } set { this.SetElement("ImageFullNamePath", value, XsdTypes.String); } }
            public string LogFullNamePath { get { return XTypedServices.ParseValue<string>(this.GetElement("LogFullNamePath"), XsdTypes.String); } set { this.SetElement("LogFullNamePath", value, XsdTypes.String); } }
            public StampCredentialsType LoggedInAs { get { return XTypedServices.ToXTypedElement<StampCredentialsType>(this.GetElement("LoggedInAs"), null); } set { this.SetElement("LoggedInAs", value); } }
            public string MethodRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("MethodRequested"), XsdTypes.String); } set { this.SetElement("MethodRequested", value, XsdTypes.String); } }
            public ParamLocalType Param { get { return XTypedServices.ToXTypedElement<ParamLocalType>(this.GetElement("Param"), null); } set { this.SetElement("Param", value); } }
            public StampDotComResponseLocalType StampDotComResponse { get { return XTypedServices.ToXTypedElement<StampDotComResponseLocalType>(this.GetElement("StampDotComResponse"), null); } set { this.SetElement("StampDotComResponse", value); } }

            public partial class ParamLocalType : XTypedElement
            {
                public StampAddress Address { get { return XTypedServices.ToXTypedElement<StampAddress>(this.GetElement("Address"), null); } set { this.SetElement("Address", value); } }
                public CancelIndiciumObject CancelIndicium { get { return XTypedServices.ToXTypedElement<CancelIndiciumObject>(this.GetElement("CancelIndicium"), null); } set { this.SetElement("CancelIndicium", value); } }
                public CreateIndiciumObject CreateIndicium { get { return XTypedServices.ToXTypedElement<CreateIndiciumObject>(this.GetElement("CreateIndicium"), null); } set { this.SetElement("CreateIndicium", value); } }
                public string None { get { return XTypedServices.ParseValue<string>(this.GetElement("None"), XsdTypes.String); } set { this.SetElement("None", value, XsdTypes.String); } }
                public RateV11 Rate { get { return XTypedServices.ToXTypedElement<RateV11>(this.GetElement("Rate"), null); } set { this.SetElement("Rate", value); } }
                public UrlLocalType Url { get { return XTypedServices.ToXTypedElement<UrlLocalType>(this.GetElement("Url"), null); } set { this.SetElement("Url", value); } }

                public partial class UrlLocalType : XTypedElement
                {
                    public string ApplicationContext { get { return XTypedServices.ParseValue<string>(this.GetElement("ApplicationContext"), XsdTypes.String); } set { this.SetElement("ApplicationContext", value, XsdTypes.String); } }
                    public string UrlType { get { return XTypedServices.ParseValue<string>(this.GetElement("UrlType"), XsdTypes.String); } set { this.SetElement("UrlType", value, XsdTypes.String); } }
                }
            }

            public partial class StampDotComResponseLocalType : XTypedElement
            {
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
            }
        }

        public partial class StatementMgrLocalType : XTypedElement
        {
            public bool Collate { get { return XTypedServices.ParseValue<bool>(this.GetElement("Collate"), XsdTypes.Boolean); } set { this.SetElement("Collate", value, XsdTypes.Boolean); } }
            public GenerateStatementRequest3152ALocalType GenerateStatementRequest3152A { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3152ALocalType>(this.GetElement("GenerateStatementRequest3152A"), null); } set { this.SetElement("GenerateStatementRequest3152A", value); } }
            public GenerateStatementRequest3541Type GenerateStatementRequest3541 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3541Type>(this.GetElement("GenerateStatementRequest3541"), null); } set { this.SetElement("GenerateStatementRequest3541", value); } }
            public GenerateStatementRequest3541_2013Type GenerateStatementRequest3541_2013 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3541_2013Type>(this.GetElement("GenerateStatementRequest3541_2013"), null); } set { this.SetElement("GenerateStatementRequest3541_2013", value); } }
            public GenerateStatementRequest3541_2013Type GenerateStatementRequest3541_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3541_2013Type>(this.GetElement("GenerateStatementRequest3541_201401"), null); } set { this.SetElement("GenerateStatementRequest3541_201401", value); } }
            public GenerateStatementRequest3541_2013Type GenerateStatementRequest3541_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3541_2013Type>(this.GetElement("GenerateStatementRequest3541_201409"), null); } set { this.SetElement("GenerateStatementRequest3541_201409", value); } }
            public GenerateStatementRequest3541Type_201504 GenerateStatementRequest3541_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3541Type_201504>(this.GetElement("GenerateStatementRequest3541_201504"), null); } set { this.SetElement("GenerateStatementRequest3541_201504", value); } }
            public GenerateStatementRequest3541Type_202201 GenerateStatementRequest3541_202201 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3541Type_202201>(this.GetElement("GenerateStatementRequest3541_202201"), null); } set { this.SetElement("GenerateStatementRequest3541_202201", value); } }
            public GenerateStatementRequest3541Type_202207 GenerateStatementRequest3541_202207 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3541Type_202207>(this.GetElement("GenerateStatementRequest3541_202207"), null); } set { this.SetElement("GenerateStatementRequest3541_202207", value); } }
            public GenerateStatementRequest3600FCM_201301_Type GenerateStatementRequest3600FCM_201301 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600FCM_201301_Type>(this.GetElement("GenerateStatementRequest3600FCM_201301"), null); } set { this.SetElement("GenerateStatementRequest3600FCM_201301", value); } }
            public GenerateStatementRequest3600FCM_201401_Type GenerateStatementRequest3600FCM_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600FCM_201401_Type>(this.GetElement("GenerateStatementRequest3600FCM_201401"), null); } set { this.SetElement("GenerateStatementRequest3600FCM_201401", value); } }
            public GenerateStatementRequest3600FCM_201401_Type GenerateStatementRequest3600FCM_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600FCM_201401_Type>(this.GetElement("GenerateStatementRequest3600FCM_201409"), null); } set { this.SetElement("GenerateStatementRequest3600FCM_201409", value); } }
            public GenerateStatementRequest3600FCMType_201504 GenerateStatementRequest3600FCM_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600FCMType_201504>(this.GetElement("GenerateStatementRequest3600FCM_201504"), null); } set { this.SetElement("GenerateStatementRequest3600FCM_201504", value); } }
            public GenerateStatementRequest3600RpmType_201401 GenerateStatementRequest3600PM_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600RpmType_201401>(this.GetElement("GenerateStatementRequest3600PM_201401"), null); } set { this.SetElement("GenerateStatementRequest3600PM_201401", value); } }
            public GenerateStatementRequest3600RpmType_201409 GenerateStatementRequest3600PM_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600RpmType_201409>(this.GetElement("GenerateStatementRequest3600PM_201409"), null); } set { this.SetElement("GenerateStatementRequest3600PM_201409", value); } }
            public GenerateStatementRequest3600RpmType_201504 GenerateStatementRequest3600PM_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600RpmType_201504>(this.GetElement("GenerateStatementRequest3600PM_201504"), null); } set { this.SetElement("GenerateStatementRequest3600PM_201504", value); } }
            public GenerateStatementRequest3600RpmType_202307 GenerateStatementRequest3600PM_202307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3600RpmType_202307>(this.GetElement("GenerateStatementRequest3600PM_202307"), null); } set { this.SetElement("GenerateStatementRequest3600PM_202307", value); } }
            public GenerateStatementRequest3602NV_2012LocalType GenerateStatementRequest3602NV_2012 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NV_2012LocalType>(this.GetElement("GenerateStatementRequest3602NV_2012"), null); } set { this.SetElement("GenerateStatementRequest3602NV_2012", value); } }
            public GenerateStatementRequest3602NV_201301LocalType GenerateStatementRequest3602NV_201301 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NV_201301LocalType>(this.GetElement("GenerateStatementRequest3602NV_201301"), null); } set { this.SetElement("GenerateStatementRequest3602NV_201301", value); } }
            public GenerateStatementRequest3602NV_201307LocalType GenerateStatementRequest3602NV_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NV_201307LocalType>(this.GetElement("GenerateStatementRequest3602NV_201307"), null); } set { this.SetElement("GenerateStatementRequest3602NV_201307", value); } }
            public GenerateStatementRequest3602NV_201401LocalType GenerateStatementRequest3602NV_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NV_201401LocalType>(this.GetElement("GenerateStatementRequest3602NV_201401"), null); } set { this.SetElement("GenerateStatementRequest3602NV_201401", value); } }
            public GenerateStatementRequest3602NV_201409LocalType GenerateStatementRequest3602NV_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NV_201409LocalType>(this.GetElement("GenerateStatementRequest3602NV_201409"), null); } set { this.SetElement("GenerateStatementRequest3602NV_201409", value); } }
            public GenerateStatementRequest3602NV_201504LocalType GenerateStatementRequest3602NV_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NV_201504LocalType>(this.GetElement("GenerateStatementRequest3602NV_201504"), null); } set { this.SetElement("GenerateStatementRequest3602NV_201504", value); } }
            public GenerateStatementRequest3602NType_201401 GenerateStatementRequest3602N_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NType_201401>(this.GetElement("GenerateStatementRequest3602N_201401"), null); } set { this.SetElement("GenerateStatementRequest3602N_201401", value); } }
            public GenerateStatementRequest3602NType_201409 GenerateStatementRequest3602N_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NType_201409>(this.GetElement("GenerateStatementRequest3602N_201409"), null); } set { this.SetElement("GenerateStatementRequest3602N_201409", value); } }
            public GenerateStatementRequest3602NType_201504 GenerateStatementRequest3602N_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NType_201504>(this.GetElement("GenerateStatementRequest3602N_201504"), null); } set { this.SetElement("GenerateStatementRequest3602N_201504", value); } }
            public GenerateStatementRequest3602RV_2012LocalType GenerateStatementRequest3602RV_2012 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RV_2012LocalType>(this.GetElement("GenerateStatementRequest3602RV_2012"), null); } set { this.SetElement("GenerateStatementRequest3602RV_2012", value); } }
            public GenerateStatementRequest3602RV_201301LocalType GenerateStatementRequest3602RV_201301 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RV_201301LocalType>(this.GetElement("GenerateStatementRequest3602RV_201301"), null); } set { this.SetElement("GenerateStatementRequest3602RV_201301", value); } }
            public GenerateStatementRequest3602RV_201307LocalType GenerateStatementRequest3602RV_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RV_201307LocalType>(this.GetElement("GenerateStatementRequest3602RV_201307"), null); } set { this.SetElement("GenerateStatementRequest3602RV_201307", value); } }
            public GenerateStatementRequest3602RV_201401LocalType GenerateStatementRequest3602RV_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RV_201401LocalType>(this.GetElement("GenerateStatementRequest3602RV_201401"), null); } set { this.SetElement("GenerateStatementRequest3602RV_201401", value); } }
            public GenerateStatementRequest3602RV_201409LocalType GenerateStatementRequest3602RV_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RV_201409LocalType>(this.GetElement("GenerateStatementRequest3602RV_201409"), null); } set { this.SetElement("GenerateStatementRequest3602RV_201409", value); } }
            public GenerateStatementRequest3602RV_201504LocalType GenerateStatementRequest3602RV_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RV_201504LocalType>(this.GetElement("GenerateStatementRequest3602RV_201504"), null); } set { this.SetElement("GenerateStatementRequest3602RV_201504", value); } }
            public GenerateStatementRequest3602RType_201401 GenerateStatementRequest3602R_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RType_201401>(this.GetElement("GenerateStatementRequest3602R_201401"), null); } set { this.SetElement("GenerateStatementRequest3602R_201401", value); } }
            public GenerateStatementRequest3602RType_201409 GenerateStatementRequest3602R_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RType_201409>(this.GetElement("GenerateStatementRequest3602R_201409"), null); } set { this.SetElement("GenerateStatementRequest3602R_201409", value); } }
            public GenerateStatementRequest3602RType_201504 GenerateStatementRequest3602R_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RType_201504>(this.GetElement("GenerateStatementRequest3602R_201504"), null); } set { this.SetElement("GenerateStatementRequest3602R_201504", value); } }
            public GenerateStatementRequest3605RV_201301LocalType GenerateStatementRequest3605RV_201301 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RV_201301LocalType>(this.GetElement("GenerateStatementRequest3605RV_201301"), null); } set { this.SetElement("GenerateStatementRequest3605RV_201301", value); } }
            public GenerateStatementRequest3605RV_201307LocalType GenerateStatementRequest3605RV_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RV_201307LocalType>(this.GetElement("GenerateStatementRequest3605RV_201307"), null); } set { this.SetElement("GenerateStatementRequest3605RV_201307", value); } }
            public GenerateStatementRequest3605RV_201401LocalType GenerateStatementRequest3605RV_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RV_201401LocalType>(this.GetElement("GenerateStatementRequest3605RV_201401"), null); } set { this.SetElement("GenerateStatementRequest3605RV_201401", value); } }
            public GenerateStatementRequest3605RV_201409LocalType GenerateStatementRequest3605RV_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RV_201409LocalType>(this.GetElement("GenerateStatementRequest3605RV_201409"), null); } set { this.SetElement("GenerateStatementRequest3605RV_201409", value); } }
            public GenerateStatementRequest3605RV_201504LocalType GenerateStatementRequest3605RV_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RV_201504LocalType>(this.GetElement("GenerateStatementRequest3605RV_201504"), null); } set { this.SetElement("GenerateStatementRequest3605RV_201504", value); } }
            public GenerateStatementRequest3605R_201401LocalType GenerateStatementRequest3605R_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605R_201401LocalType>(this.GetElement("GenerateStatementRequest3605R_201401"), null); } set { this.SetElement("GenerateStatementRequest3605R_201401", value); } }
            public GenerateStatementRequest3605RType_201409 GenerateStatementRequest3605R_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RType_201409>(this.GetElement("GenerateStatementRequest3605R_201409"), null); } set { this.SetElement("GenerateStatementRequest3605R_201409", value); } }
            public GenerateStatementRequest3605RType_201504 GenerateStatementRequest3605R_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RType_201504>(this.GetElement("GenerateStatementRequest3605R_201504"), null); } set { this.SetElement("GenerateStatementRequest3605R_201504", value); } }
            public GenerateStatementRequest3606_201208_Type GenerateStatementRequest3606_201208 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3606_201208_Type>(this.GetElement("GenerateStatementRequest3606_201208"), null); } set { this.SetElement("GenerateStatementRequest3606_201208", value); } }
            public GenerateStatementRequest3700Type GenerateStatementRequest3700 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3700Type>(this.GetElement("GenerateStatementRequest3700"), null); } set { this.SetElement("GenerateStatementRequest3700", value); } }
            public GenerateStatementRequest3700Type_2013 GenerateStatementRequest3700_2013 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3700Type_2013>(this.GetElement("GenerateStatementRequest3700_2013"), null); } set { this.SetElement("GenerateStatementRequest3700_2013", value); } }
            public GenerateStatementRequest3700Type_201307 GenerateStatementRequest3700_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3700Type_201307>(this.GetElement("GenerateStatementRequest3700_201307"), null); } set { this.SetElement("GenerateStatementRequest3700_201307", value); } }
            public GenerateStatementRequest3700Type_201401 GenerateStatementRequest3700_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3700Type_201401>(this.GetElement("GenerateStatementRequest3700_201401"), null); } set { this.SetElement("GenerateStatementRequest3700_201401", value); } }
            public GenerateStatementRequest3700Type_201504 GenerateStatementRequest3700_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3700Type_201504>(this.GetElement("GenerateStatementRequest3700_201504"), null); } set { this.SetElement("GenerateStatementRequest3700_201504", value); } }
            public GenerateStatementRequest8017Type GenerateStatementRequest8017 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest8017Type>(this.GetElement("GenerateStatementRequest8017"), null); } set { this.SetElement("GenerateStatementRequest8017", value); } }
            public GenerateStatementRequest8017_201306_Type GenerateStatementRequest8017_201306 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest8017_201306_Type>(this.GetElement("GenerateStatementRequest8017_201306"), null); } set { this.SetElement("GenerateStatementRequest8017_201306", value); } }
            public GenerateStatementRequest8125CType_2013 GenerateStatementRequest8125C_2013 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest8125CType_2013>(this.GetElement("GenerateStatementRequest8125C_2013"), null); } set { this.SetElement("GenerateStatementRequest8125C_2013", value); } }
            public GenerateStatementRequest8125CType_201407 GenerateStatementRequest8125C_201407 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest8125CType_201407>(this.GetElement("GenerateStatementRequest8125C_201407"), null); } set { this.SetElement("GenerateStatementRequest8125C_201407", value); } }
            public GenerateStatementRequest8125Type_2013 GenerateStatementRequest8125_2013 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest8125Type_2013>(this.GetElement("GenerateStatementRequest8125_2013"), null); } set { this.SetElement("GenerateStatementRequest8125_2013", value); } }
            public GenerateStatementRequest8125Type_201407 GenerateStatementRequest8125_201407 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest8125Type_201407>(this.GetElement("GenerateStatementRequest8125_201407"), null); } set { this.SetElement("GenerateStatementRequest8125_201407", value); } }
            public GenerateStatementRequestMP_2013Type GenerateStatementRequestMP_2013 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequestMP_2013Type>(this.GetElement("GenerateStatementRequestMP_2013"), null); } set { this.SetElement("GenerateStatementRequestMP_2013", value); } }
            public GenerateStatementRequestMP_201307Type GenerateStatementRequestMP_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequestMP_201307Type>(this.GetElement("GenerateStatementRequestMP_201307"), null); } set { this.SetElement("GenerateStatementRequestMP_201307", value); } }
            public GenerateStatementResponseLocalType GenerateStatementResponse { get { return XTypedServices.ToXTypedElement<GenerateStatementResponseLocalType>(this.GetElement("GenerateStatementResponse"), null); } set { this.SetElement("GenerateStatementResponse", value); } }
            public short NumberOfCopies { get { return XTypedServices.ParseValue<short>(this.GetElement("NumberOfCopies"), XsdTypes.Short); } set { this.SetElement("NumberOfCopies", value, XsdTypes.Short); } }
            public string PrintJobName { get { return XTypedServices.ParseValue<string>(this.GetElement("PrintJobName"), XsdTypes.String); } set { this.SetElement("PrintJobName", value, XsdTypes.String); } }
            public string PrintMode { get { return XTypedServices.ParseValue<string>(this.GetElement("PrintMode"), XsdTypes.String); } set { this.SetElement("PrintMode", value, XsdTypes.String); } }
            public string PrinterName { get { return XTypedServices.ParseValue<string>(this.GetElement("PrinterName"), XsdTypes.String); } set { this.SetElement("PrinterName", value, XsdTypes.String); } }
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }
            public string StatementFilePath { get { return XTypedServices.ParseValue<string>(this.GetElement("StatementFilePath"), XsdTypes.String); } set { this.SetElement("StatementFilePath", value, XsdTypes.String); } }
            public string StatementType { get { return XTypedServices.ParseValue<string>(this.GetElement("StatementType"), XsdTypes.String); } set { this.SetElement("StatementType", value, XsdTypes.String); } }
            public string TempFolderPath { get { return XTypedServices.ParseValue<string>(this.GetElement("TempFolderPath"), XsdTypes.String); } set { this.SetElement("TempFolderPath", value, XsdTypes.String); } }

            public partial class GenerateStatementRequest3152ALocalType : XTypedElement
            {
                public string BarcodeData { get { return XTypedServices.ParseValue<string>(this.GetElement("BarcodeData"), XsdTypes.String); } set { this.SetElement("BarcodeData", value, XsdTypes.String); } }
            }

            public partial class GenerateStatementRequest3602NV_2012LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_2012LocalType GenerateStatementRequest3602C_2012 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_2012LocalType>(this.GetElement("GenerateStatementRequest3602C_2012"), null); } set { this.SetElement("GenerateStatementRequest3602C_2012", value); } }

                public partial class GenerateStatementRequest3602C_2012LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602NV_201301LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201301LocalType GenerateStatementRequest3602C_201301 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201301LocalType>(this.GetElement("GenerateStatementRequest3602C_201301"), null); } set { this.SetElement("GenerateStatementRequest3602C_201301", value); } }

                public partial class GenerateStatementRequest3602C_201301LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602NV_201307LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602NV_201401LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }
                public GenerateStatementRequest3602NType_201401 GenerateStatementRequest3602N_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NType_201401>(this.GetElement("GenerateStatementRequest3602N_201401"), null); } set { this.SetElement("GenerateStatementRequest3602N_201401", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602NV_201409LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }
                public GenerateStatementRequest3602NType_201409 GenerateStatementRequest3602N_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NType_201409>(this.GetElement("GenerateStatementRequest3602N_201409"), null); } set { this.SetElement("GenerateStatementRequest3602N_201409", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602NV_201504LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }
                public GenerateStatementRequest3602NType_201504 GenerateStatementRequest3602N_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602NType_201504>(this.GetElement("GenerateStatementRequest3602N_201504"), null); } set { this.SetElement("GenerateStatementRequest3602N_201504", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602RV_2012LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_2012LocalType GenerateStatementRequest3602C_2012 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_2012LocalType>(this.GetElement("GenerateStatementRequest3602C_2012"), null); } set { this.SetElement("GenerateStatementRequest3602C_2012", value); } }

                public partial class GenerateStatementRequest3602C_2012LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602RV_201301LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201301LocalType GenerateStatementRequest3602C_201301 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201301LocalType>(this.GetElement("GenerateStatementRequest3602C_201301"), null); } set { this.SetElement("GenerateStatementRequest3602C_201301", value); } }

                public partial class GenerateStatementRequest3602C_201301LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602RV_201307LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602RV_201401LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }
                public GenerateStatementRequest3602RType_201401 GenerateStatementRequest3602R_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RType_201401>(this.GetElement("GenerateStatementRequest3602R_201401"), null); } set { this.SetElement("GenerateStatementRequest3602R_201401", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602RV_201409LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }
                public GenerateStatementRequest3602RType_201409 GenerateStatementRequest3602R_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RType_201409>(this.GetElement("GenerateStatementRequest3602R_201409"), null); } set { this.SetElement("GenerateStatementRequest3602R_201409", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3602RV_201504LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }
                public GenerateStatementRequest3602RType_201504 GenerateStatementRequest3602R_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602RType_201504>(this.GetElement("GenerateStatementRequest3602R_201504"), null); } set { this.SetElement("GenerateStatementRequest3602R_201504", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3605RV_2012LocalType : XTypedElement
            {
            }

            public partial class GenerateStatementRequest3605RV_201301LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201301LocalType GenerateStatementRequest3602C_201301 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201301LocalType>(this.GetElement("GenerateStatementRequest3602C_201301"), null); } set { this.SetElement("GenerateStatementRequest3602C_201301", value); } }

                public partial class GenerateStatementRequest3602C_201301LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3605RV_201307LocalType : XTypedElement
            {
                public GenerateStatementRequest3602C_201307LocalType GenerateStatementRequest3602C_201307 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3602C_201307LocalType>(this.GetElement("GenerateStatementRequest3602C_201307"), null); } set { this.SetElement("GenerateStatementRequest3602C_201307", value); } }

                public partial class GenerateStatementRequest3602C_201307LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3605RV_201401LocalType : XTypedElement
            {
                public GenerateStatementRequest3605C_201401LocalType GenerateStatementRequest3605C_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605C_201401LocalType>(this.GetElement("GenerateStatementRequest3605C_201401"), null); } set { this.SetElement("GenerateStatementRequest3605C_201401", value); } }
                public GenerateStatementRequest3605R_201401LocalType GenerateStatementRequest3605R_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605R_201401LocalType>(this.GetElement("GenerateStatementRequest3605R_201401"), null); } set { this.SetElement("GenerateStatementRequest3605R_201401", value); } }

                public partial class GenerateStatementRequest3605C_201401LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3605RV_201409LocalType : XTypedElement
            {
                public GenerateStatementRequest3605C_201401LocalType GenerateStatementRequest3605C_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605C_201401LocalType>(this.GetElement("GenerateStatementRequest3605C_201401"), null); } set { this.SetElement("GenerateStatementRequest3605C_201401", value); } }
                public GenerateStatementRequest3605RType_201409 GenerateStatementRequest3605R_201409 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RType_201409>(this.GetElement("GenerateStatementRequest3605R_201409"), null); } set { this.SetElement("GenerateStatementRequest3605R_201409", value); } }

                public partial class GenerateStatementRequest3605C_201401LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3605RV_201504LocalType : XTypedElement
            {
                public GenerateStatementRequest3605C_201401LocalType GenerateStatementRequest3605C_201401 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605C_201401LocalType>(this.GetElement("GenerateStatementRequest3605C_201401"), null); } set { this.SetElement("GenerateStatementRequest3605C_201401", value); } }
                public GenerateStatementRequest3605RType_201504 GenerateStatementRequest3605R_201504 { get { return XTypedServices.ToXTypedElement<GenerateStatementRequest3605RType_201504>(this.GetElement("GenerateStatementRequest3605R_201504"), null); } set { this.SetElement("GenerateStatementRequest3605R_201504", value); } }

                public partial class GenerateStatementRequest3605C_201401LocalType : XTypedElement
                {
                }
            }

            public partial class GenerateStatementRequest3605R_201401LocalType : XTypedElement
            {
            }

            public partial class GenerateStatementResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public string StatementFileFullName { get { return XTypedServices.ParseValue<string>(this.GetElement("StatementFileFullName"), XsdTypes.String); } set { this.SetElement("StatementFileFullName", value, XsdTypes.String); } }
            }
        }

        public partial class StatsLocalType : XTypedElement
        {
            public StatsRequestLocalType StatsRequest { get { return XTypedServices.ToXTypedElement<StatsRequestLocalType>(this.GetElement("StatsRequest"), null); } set { this.SetElement("StatsRequest", value); } }
            public StatsResponseLocalType StatsResponse { get { return XTypedServices.ToXTypedElement<StatsResponseLocalType>(this.GetElement("StatsResponse"), null); } set { this.SetElement("StatsResponse", value); } }

            public partial class StatsRequestLocalType : XTypedElement
            {
                public string UNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathFileName"), XsdTypes.String); } set { this.SetElement("UNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class StatsResponseLocalType : XTypedElement
            {
                public bool ProcessResult { get { return XTypedServices.ParseValue<bool>(this.GetElement("ProcessResult"), XsdTypes.Boolean); } set { this.SetElement("ProcessResult", value, XsdTypes.Boolean); } }
                public string ProcessStatusMsg { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatusMsg"), XsdTypes.String); } set { this.SetElement("ProcessStatusMsg", value, XsdTypes.String); } }
                public string UNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathFileName"), XsdTypes.String); } set { this.SetElement("UNCPathFileName", value, XsdTypes.String); } }
            }
        }

        public partial class TELROVIODime224LocalType : XTypedElement
        {
            public string CustomerNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("CustomerNumber"), XsdTypes.String); } set { this.SetElement("CustomerNumber", value, XsdTypes.String); } }
            public DalteBexTELROVIODimeRequestLocalType DalteBexTELROVIODimeRequest { get { return XTypedServices.ToXTypedElement<DalteBexTELROVIODimeRequestLocalType>(this.GetElement("DalteBexTELROVIODimeRequest"), null); } set { this.SetElement("DalteBexTELROVIODimeRequest", value); } }
            public DalteBexTELROVIODimeResponseLocalType DalteBexTELROVIODimeResponse { get { return XTypedServices.ToXTypedElement<DalteBexTELROVIODimeResponseLocalType>(this.GetElement("DalteBexTELROVIODimeResponse"), null); } set { this.SetElement("DalteBexTELROVIODimeResponse", value); } }
            public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
            public string ServiceName { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceName"), XsdTypes.String); } set { this.SetElement("ServiceName", value, XsdTypes.String); } }
            public string SiteID { get { return XTypedServices.ParseValue<string>(this.GetElement("SiteID"), XsdTypes.String); } set { this.SetElement("SiteID", value, XsdTypes.String); } }
            public string UNCPathForReturnedFiles { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathForReturnedFiles"), XsdTypes.String); } set { this.SetElement("UNCPathForReturnedFiles", value, XsdTypes.String); } }
            public string URLProd { get { return XTypedServices.ParseValue<string>(this.GetElement("URLProd"), XsdTypes.String); } set { this.SetElement("URLProd", value, XsdTypes.String); } }
            public string URLTest { get { return XTypedServices.ParseValue<string>(this.GetElement("URLTest"), XsdTypes.String); } set { this.SetElement("URLTest", value, XsdTypes.String); } }
            public string UserID { get { return XTypedServices.ParseValue<string>(this.GetElement("UserID"), XsdTypes.String); } set { this.SetElement("UserID", value, XsdTypes.String); } }
            public UspsDestinationListContractResponseLocalType UspsDestinationListContractResponse { get { return XTypedServices.ToXTypedElement<UspsDestinationListContractResponseLocalType>(this.GetElement("UspsDestinationListContractResponse"), null); } set { this.SetElement("UspsDestinationListContractResponse", value); } }

            public partial class DalteBexTELROVIODimeRequestLocalType : XTypedElement
            {
            }

            public partial class DalteBexTELROVIODimeResponseLocalType : XTypedElement
            {
            }

            public partial class UspsDestinationListContractResponseLocalType : XTypedElement
            {
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public string TargetFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetFileName"), XsdTypes.String); } set { this.SetElement("TargetFileName", value, XsdTypes.String); } }
            }
        }

        public partial class TELROVIODimeLocalType : XTypedElement
        {
            public string CustomerNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("CustomerNumber"), XsdTypes.String); } set { this.SetElement("CustomerNumber", value, XsdTypes.String); } }
            public DalteBexTELROVIODimeRequestLocalType DalteBexTELROVIODimeRequest { get { return XTypedServices.ToXTypedElement<DalteBexTELROVIODimeRequestLocalType>(this.GetElement("DalteBexTELROVIODimeRequest"), null); } set { this.SetElement("DalteBexTELROVIODimeRequest", value); } }
            public DalteBexTELROVIODimeResponseLocalType DalteBexTELROVIODimeResponse { get { return XTypedServices.ToXTypedElement<DalteBexTELROVIODimeResponseLocalType>(this.GetElement("DalteBexTELROVIODimeResponse"), null); } set { this.SetElement("DalteBexTELROVIODimeResponse", value); } }
            public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
            public string ServiceName { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceName"), XsdTypes.String); } set { this.SetElement("ServiceName", value, XsdTypes.String); } }
            public string SiteID { get { return XTypedServices.ParseValue<string>(this.GetElement("SiteID"), XsdTypes.String); } set { this.SetElement("SiteID", value, XsdTypes.String); } }
            public string URLProd { get { return XTypedServices.ParseValue<string>(this.GetElement("URLProd"), XsdTypes.String); } set { this.SetElement("URLProd", value, XsdTypes.String); } }
            public string URLTest { get { return XTypedServices.ParseValue<string>(this.GetElement("URLTest"), XsdTypes.String); } set { this.SetElement("URLTest", value, XsdTypes.String); } }
            public string UserID { get { return XTypedServices.ParseValue<string>(this.GetElement("UserID"), XsdTypes.String); } set { this.SetElement("UserID", value, XsdTypes.String); } }

            public partial class DalteBexTELROVIODimeRequestLocalType : XTypedElement
            {
            }

            public partial class DalteBexTELROVIODimeResponseLocalType : XTypedElement
            {
            }
        }

        public partial class TMSLocalType : XTypedElement
        {
            public string ServiceRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("ServiceRequested"), XsdTypes.String); } set { this.SetElement("ServiceRequested", value, XsdTypes.String); } }
            public TMSAddJobRequestLocalType TMSAddJobRequest { get { return XTypedServices.ToXTypedElement<TMSAddJobRequestLocalType>(this.GetElement("TMSAddJobRequest"), null); } set { this.SetElement("TMSAddJobRequest", value); } }
            public TMSAddJobResponseLocalType TMSAddJobResponse { get { return XTypedServices.ToXTypedElement<TMSAddJobResponseLocalType>(this.GetElement("TMSAddJobResponse"), null); } set { this.SetElement("TMSAddJobResponse", value); } }
            public TMSClaSysIDTMSContJobRequestLocalType TMSClaSysIDTMSContJobRequest { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSContJobRequestLocalType>(this.GetElement("TMSClaSysIDTMSContJobRequest"), null); } set { this.SetElement("TMSClaSysIDTMSContJobRequest", value); } }
            public TMSClaSysIDTMSContJobResponseLocalType TMSClaSysIDTMSContJobResponse { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSContJobResponseLocalType>(this.GetElement("TMSClaSysIDTMSContJobResponse"), null); } set { this.SetElement("TMSClaSysIDTMSContJobResponse", value); } }
            public TMSClaSysIDTMSHRequestLocalType TMSClaSysIDTMSHRequest { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSHRequestLocalType>(this.GetElement("TMSClaSysIDTMSHRequest"), null); } set { this.SetElement("TMSClaSysIDTMSHRequest", value); } }
            public TMSClaSysIDTMSHResponseLocalType TMSClaSysIDTMSHResponse { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSHResponseLocalType>(this.GetElement("TMSClaSysIDTMSHResponse"), null); } set { this.SetElement("TMSClaSysIDTMSHResponse", value); } }
            public TMSClaSysIDTMSJobRequestLocalType TMSClaSysIDTMSJobRequest { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSJobRequestLocalType>(this.GetElement("TMSClaSysIDTMSJobRequest"), null); } set { this.SetElement("TMSClaSysIDTMSJobRequest", value); } }
            public TMSClaSysIDTMSJobResponseLocalType TMSClaSysIDTMSJobResponse { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSJobResponseLocalType>(this.GetElement("TMSClaSysIDTMSJobResponse"), null); } set { this.SetElement("TMSClaSysIDTMSJobResponse", value); } }
            public TMSClaSysIDTMSTrayRequestLocalType TMSClaSysIDTMSTrayRequest { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSTrayRequestLocalType>(this.GetElement("TMSClaSysIDTMSTrayRequest"), null); } set { this.SetElement("TMSClaSysIDTMSTrayRequest", value); } }
            public TMSClaSysIDTMSTrayResponseLocalType TMSClaSysIDTMSTrayResponse { get { return XTypedServices.ToXTypedElement<TMSClaSysIDTMSTrayResponseLocalType>(this.GetElement("TMSClaSysIDTMSTrayResponse"), null); } set { this.SetElement("TMSClaSysIDTMSTrayResponse", value); } }
            public TMSHDeleteByCriteriaRequestLocalType TMSHDeleteByCriteriaRequest { get { return XTypedServices.ToXTypedElement<TMSHDeleteByCriteriaRequestLocalType>(this.GetElement("TMSHDeleteByCriteriaRequest"), null); } set { this.SetElement("TMSHDeleteByCriteriaRequest", value); } }
            public TMSHDeleteByCriteriaResponseLocalType TMSHDeleteByCriteriaResponse { get { return XTypedServices.ToXTypedElement<TMSHDeleteByCriteriaResponseLocalType>(this.GetElement("TMSHDeleteByCriteriaResponse"), null); } set { this.SetElement("TMSHDeleteByCriteriaResponse", value); } }
            public TMSHDeleteRequestLocalType TMSHDeleteRequest { get { return XTypedServices.ToXTypedElement<TMSHDeleteRequestLocalType>(this.GetElement("TMSHDeleteRequest"), null); } set { this.SetElement("TMSHDeleteRequest", value); } }
            public TMSHDeleteResponseLocalType TMSHDeleteResponse { get { return XTypedServices.ToXTypedElement<TMSHDeleteResponseLocalType>(this.GetElement("TMSHDeleteResponse"), null); } set { this.SetElement("TMSHDeleteResponse", value); } }
            public TMSHErrorsRequestLocalType TMSHErrorsRequest { get { return XTypedServices.ToXTypedElement<TMSHErrorsRequestLocalType>(this.GetElement("TMSHErrorsRequest"), null); } set { this.SetElement("TMSHErrorsRequest", value); } }
            public TMSHErrorsResponseLocalType TMSHErrorsResponse { get { return XTypedServices.ToXTypedElement<TMSHErrorsResponseLocalType>(this.GetElement("TMSHErrorsResponse"), null); } set { this.SetElement("TMSHErrorsResponse", value); } }
            public TMSJobDeleteRequestLocalType TMSJobDeleteRequest { get { return XTypedServices.ToXTypedElement<TMSJobDeleteRequestLocalType>(this.GetElement("TMSJobDeleteRequest"), null); } set { this.SetElement("TMSJobDeleteRequest", value); } }
            public TMSJobDeleteResponseLocalType TMSJobDeleteResponse { get { return XTypedServices.ToXTypedElement<TMSJobDeleteResponseLocalType>(this.GetElement("TMSJobDeleteResponse"), null); } set { this.SetElement("TMSJobDeleteResponse", value); } }
            public TMSScanFileContCoPalRequestLocalType TMSScanFileContCoPalRequest { get { return XTypedServices.ToXTypedElement<TMSScanFileContCoPalRequestLocalType>(this.GetElement("TMSScanFileContCoPalRequest"), null); } set { this.SetElement("TMSScanFileContCoPalRequest", value); } }
            public TMSScanFileContCoPalResponseLocalType TMSScanFileContCoPalResponse { get { return XTypedServices.ToXTypedElement<TMSScanFileContCoPalResponseLocalType>(this.GetElement("TMSScanFileContCoPalResponse"), null); } set { this.SetElement("TMSScanFileContCoPalResponse", value); } }
            public TMSScanFileJobContJobRequestLocalType TMSScanFileJobContJobRequest { get { return XTypedServices.ToXTypedElement<TMSScanFileJobContJobRequestLocalType>(this.GetElement("TMSScanFileJobContJobRequest"), null); } set { this.SetElement("TMSScanFileJobContJobRequest", value); } }
            public TMSScanFileJobContJobResponseLocalType TMSScanFileJobContJobResponse { get { return XTypedServices.ToXTypedElement<TMSScanFileJobContJobResponseLocalType>(this.GetElement("TMSScanFileJobContJobResponse"), null); } set { this.SetElement("TMSScanFileJobContJobResponse", value); } }
            public TMSScanFileJobRequestLocalType TMSScanFileJobRequest { get { return XTypedServices.ToXTypedElement<TMSScanFileJobRequestLocalType>(this.GetElement("TMSScanFileJobRequest"), null); } set { this.SetElement("TMSScanFileJobRequest", value); } }
            public TMSScanFileJobResponseLocalType TMSScanFileJobResponse { get { return XTypedServices.ToXTypedElement<TMSScanFileJobResponseLocalType>(this.GetElement("TMSScanFileJobResponse"), null); } set { this.SetElement("TMSScanFileJobResponse", value); } }
            public TMSScanFileJobTrayRequestLocalType TMSScanFileJobTrayRequest { get { return XTypedServices.ToXTypedElement<TMSScanFileJobTrayRequestLocalType>(this.GetElement("TMSScanFileJobTrayRequest"), null); } set { this.SetElement("TMSScanFileJobTrayRequest", value); } }
            public TMSScanFileJobTrayResponseLocalType TMSScanFileJobTrayResponse { get { return XTypedServices.ToXTypedElement<TMSScanFileJobTrayResponseLocalType>(this.GetElement("TMSScanFileJobTrayResponse"), null); } set { this.SetElement("TMSScanFileJobTrayResponse", value); } }
            public TMSScanFileRequestLocalType TMSScanFileRequest { get { return XTypedServices.ToXTypedElement<TMSScanFileRequestLocalType>(this.GetElement("TMSScanFileRequest"), null); } set { this.SetElement("TMSScanFileRequest", value); } }
            public TMSScanFileResponseLocalType TMSScanFileResponse { get { return XTypedServices.ToXTypedElement<TMSScanFileResponseLocalType>(this.GetElement("TMSScanFileResponse"), null); } set { this.SetElement("TMSScanFileResponse", value); } }
            public TMSSetClaSysIDAllTMSJobRequestLocalType TMSSetClaSysIDAllTMSJobRequest { get { return XTypedServices.ToXTypedElement<TMSSetClaSysIDAllTMSJobRequestLocalType>(this.GetElement("TMSSetClaSysIDAllTMSJobRequest"), null); } set { this.SetElement("TMSSetClaSysIDAllTMSJobRequest", value); } }
            public TMSSetClaSysIDAllTMSJobResponseLocalType TMSSetClaSysIDAllTMSJobResponse { get { return XTypedServices.ToXTypedElement<TMSSetClaSysIDAllTMSJobResponseLocalType>(this.GetElement("TMSSetClaSysIDAllTMSJobResponse"), null); } set { this.SetElement("TMSSetClaSysIDAllTMSJobResponse", value); } }
            public TMSSetJobStatusByClaSysIDRequestLocalType TMSSetJobStatusByClaSysIDRequest { get { return XTypedServices.ToXTypedElement<TMSSetJobStatusByClaSysIDRequestLocalType>(this.GetElement("TMSSetJobStatusByClaSysIDRequest"), null); } set { this.SetElement("TMSSetJobStatusByClaSysIDRequest", value); } }
            public TMSSetJobStatusByClaSysIDResponseLocalType TMSSetJobStatusByClaSysIDResponse { get { return XTypedServices.ToXTypedElement<TMSSetJobStatusByClaSysIDResponseLocalType>(this.GetElement("TMSSetJobStatusByClaSysIDResponse"), null); } set { this.SetElement("TMSSetJobStatusByClaSysIDResponse", value); } }
            public TMSSetStatusAllTMSContCoPalRequestLocalType TMSSetStatusAllTMSContCoPalRequest { get { return XTypedServices.ToXTypedElement<TMSSetStatusAllTMSContCoPalRequestLocalType>(this.GetElement("TMSSetStatusAllTMSContCoPalRequest"), null); } set { this.SetElement("TMSSetStatusAllTMSContCoPalRequest", value); } }
            public TMSSetStatusAllTMSContCoPalResponseLocalType TMSSetStatusAllTMSContCoPalResponse { get { return XTypedServices.ToXTypedElement<TMSSetStatusAllTMSContCoPalResponseLocalType>(this.GetElement("TMSSetStatusAllTMSContCoPalResponse"), null); } set { this.SetElement("TMSSetStatusAllTMSContCoPalResponse", value); } }
            public TMSSetStatusAllTMSContJobRequestLocalType TMSSetStatusAllTMSContJobRequest { get { return XTypedServices.ToXTypedElement<TMSSetStatusAllTMSContJobRequestLocalType>(this.GetElement("TMSSetStatusAllTMSContJobRequest"), null); } set { this.SetElement("TMSSetStatusAllTMSContJobRequest", value); } }
            public TMSSetStatusAllTMSContJobResponseLocalType TMSSetStatusAllTMSContJobResponse { get { return XTypedServices.ToXTypedElement<TMSSetStatusAllTMSContJobResponseLocalType>(this.GetElement("TMSSetStatusAllTMSContJobResponse"), null); } set { this.SetElement("TMSSetStatusAllTMSContJobResponse", value); } }
            public TMSSetStatusAllTMSTrayRequestLocalType TMSSetStatusAllTMSTrayRequest { get { return XTypedServices.ToXTypedElement<TMSSetStatusAllTMSTrayRequestLocalType>(this.GetElement("TMSSetStatusAllTMSTrayRequest"), null); } set { this.SetElement("TMSSetStatusAllTMSTrayRequest", value); } }
            public TMSSetStatusAllTMSTrayResponseLocalType TMSSetStatusAllTMSTrayResponse { get { return XTypedServices.ToXTypedElement<TMSSetStatusAllTMSTrayResponseLocalType>(this.GetElement("TMSSetStatusAllTMSTrayResponse"), null); } set { this.SetElement("TMSSetStatusAllTMSTrayResponse", value); } }
            public TMSSetStatusRequestLocalType TMSSetStatusRequest { get { return XTypedServices.ToXTypedElement<TMSSetStatusRequestLocalType>(this.GetElement("TMSSetStatusRequest"), null); } set { this.SetElement("TMSSetStatusRequest", value); } }
            public TMSSetStatusResponseLocalType TMSSetStatusResponse { get { return XTypedServices.ToXTypedElement<TMSSetStatusResponseLocalType>(this.GetElement("TMSSetStatusResponse"), null); } set { this.SetElement("TMSSetStatusResponse", value); } }
            public TMSUpdateJobP1ReleaseLogSysIDRequestLocalType TMSUpdateJobP1ReleaseLogSysIDRequest { get { return XTypedServices.ToXTypedElement<TMSUpdateJobP1ReleaseLogSysIDRequestLocalType>(this.GetElement("TMSUpdateJobP1ReleaseLogSysIDRequest"), null); } set { this.SetElement("TMSUpdateJobP1ReleaseLogSysIDRequest", value); } }
            public TMSUpdateJobP1ReleaseLogSysIDResponseLocalType TMSUpdateJobP1ReleaseLogSysIDResponse { get { return XTypedServices.ToXTypedElement<TMSUpdateJobP1ReleaseLogSysIDResponseLocalType>(this.GetElement("TMSUpdateJobP1ReleaseLogSysIDResponse"), null); } set { this.SetElement("TMSUpdateJobP1ReleaseLogSysIDResponse", value); } }

            public partial class TMSAddJobRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public bool IsCoPal { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsCoPal"), XsdTypes.Boolean); } set { this.SetElement("IsCoPal", value, XsdTypes.Boolean); } }
                public int? P1ReleaseLogSysID { get { return XTypedServices.ParseValue<int?>(this.GetElement("P1ReleaseLogSysID"), XsdTypes.Int); } set { this.SetElement("P1ReleaseLogSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
            }

            public partial class TMSAddJobResponseLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string DateTimeProcessStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("DateTimeProcessStatus"), XsdTypes.String); } set { this.SetElement("DateTimeProcessStatus", value, XsdTypes.String); } }
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool IsCoPal { get { return XTypedServices.ParseValue<bool>(this.GetElement("IsCoPal"), XsdTypes.Boolean); } set { this.SetElement("IsCoPal", value, XsdTypes.Boolean); } }
                public int P1ReleaseLogSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("P1ReleaseLogSysID"), XsdTypes.Int); } set { this.SetElement("P1ReleaseLogSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
                public int TMSJOBID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJOBID"), XsdTypes.Int); } set { this.SetElement("TMSJOBID", value, XsdTypes.Int); } }
            }

            public partial class TMSClaSysIDTMSContJobRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSClaSysIDTMSContJobResponseLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int RowCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RowCount"), XsdTypes.Int); } set { this.SetElement("RowCount", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSClaSysIDTMSHRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
            }

            public partial class TMSClaSysIDTMSHResponseLocalType : XTypedElement
            {
                public IList<int> ClaSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ClaSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ClaSysID"); } }
                public IList<string> DateOfMailing { get { return new XSimpleList<string>(this, XsdTypes.String, "DateOfMailing"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateOfMailing"); } }
                public IList<string> DateTimeProcessStatus { get { return new XSimpleList<string>(this, XsdTypes.String, "DateTimeProcessStatus"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateTimeProcessStatus"); } }
                public IList<string> ImportNameFile { get { return new XSimpleList<string>(this, XsdTypes.String, "ImportNameFile"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ImportNameFile"); } }
                public IList<int> MLSSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "MLSSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "MLSSysID"); } }
                public IList<int> ProcessStatus { get { return new XSimpleList<int>(this, XsdTypes.Int, "ProcessStatus"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ProcessStatus"); } }
                public IList<int> TMSHID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSHID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSHID"); } }
                public IList<int> TMSSourceID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSSourceID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSSourceID"); } }
            }

            public partial class TMSClaSysIDTMSJobRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSClaSysIDTMSJobResponseLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int RowCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RowCount"), XsdTypes.Int); } set { this.SetElement("RowCount", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSClaSysIDTMSTrayRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSClaSysIDTMSTrayResponseLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int RowCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RowCount"), XsdTypes.Int); } set { this.SetElement("RowCount", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSHDeleteByCriteriaRequestLocalType : XTypedElement
            {
                public string DateOfMailingFrom { get { return XTypedServices.ParseValue<string>(this.GetElement("DateOfMailingFrom"), XsdTypes.String); } set { this.SetElement("DateOfMailingFrom", value, XsdTypes.String); } }
                public string DateOfMailingTo { get { return XTypedServices.ParseValue<string>(this.GetElement("DateOfMailingTo"), XsdTypes.String); } set { this.SetElement("DateOfMailingTo", value, XsdTypes.String); } }
                public string ProcessStatus { get { return XTypedServices.ParseValue<string>(this.GetElement("ProcessStatus"), XsdTypes.String); } set { this.SetElement("ProcessStatus", value, XsdTypes.String); } }
                public string TMSSourceID { get { return XTypedServices.ParseValue<string>(this.GetElement("TMSSourceID"), XsdTypes.String); } set { this.SetElement("TMSSourceID", value, XsdTypes.String); } }
            }

            public partial class TMSHDeleteByCriteriaResponseLocalType : XTypedElement
            {
                public int DeletedRecordsCount { get { return XTypedServices.ParseValue<int>(this.GetElement("DeletedRecordsCount"), XsdTypes.Int); } set { this.SetElement("DeletedRecordsCount", value, XsdTypes.Int); } }
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public string TMSSourceID { get { return XTypedServices.ParseValue<string>(this.GetElement("TMSSourceID"), XsdTypes.String); } set { this.SetElement("TMSSourceID", value, XsdTypes.String); } }
            }

            public partial class TMSHDeleteRequestLocalType : XTypedElement
            {
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
            }

            public partial class TMSHDeleteResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
            }

            public partial class TMSHErrorsRequestLocalType : XTypedElement
            {
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
            }

            public partial class TMSHErrorsResponseLocalType : XTypedElement
            {
            }

            public partial class TMSJobDeleteRequestLocalType : XTypedElement
            {
                public int TMSJOBID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJOBID"), XsdTypes.Int); } set { this.SetElement("TMSJOBID", value, XsdTypes.Int); } }
            }

            public partial class TMSJobDeleteResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public int TMSJOBID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJOBID"), XsdTypes.Int); } set { this.SetElement("TMSJOBID", value, XsdTypes.Int); } }
            }

            public partial class TMSScanFileContCoPalRequestLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSScanFileContCoPalResponseLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int RowCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RowCount"), XsdTypes.Int); } set { this.SetElement("RowCount", value, XsdTypes.Int); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSScanFileJobContJobRequestLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSJOBID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJOBID"), XsdTypes.Int); } set { this.SetElement("TMSJOBID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSScanFileJobContJobResponseLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int RowCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RowCount"), XsdTypes.Int); } set { this.SetElement("RowCount", value, XsdTypes.Int); } }
                public int TMSJOBID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJOBID"), XsdTypes.Int); } set { this.SetElement("TMSJOBID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSScanFileJobRequestLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
            }

            public partial class TMSScanFileJobResponseLocalType : XTypedElement
            {
                public IList<int> ClaSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "ClaSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ClaSysID"); } }
                public IList<string> DateTimeProcessStatus { get { return new XSimpleList<string>(this, XsdTypes.String, "DateTimeProcessStatus"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateTimeProcessStatus"); } }
                public IList<bool> IsCoPal { get { return new XSimpleList<bool>(this, XsdTypes.Boolean, "IsCoPal"); } set { XSimpleList<bool>.Initialize(this, XsdTypes.Boolean, value, "IsCoPal"); } }
                public IList<int> P1ReleaseLogSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "P1ReleaseLogSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "P1ReleaseLogSysID"); } }
                public IList<int> ProcessStatus { get { return new XSimpleList<int>(this, XsdTypes.Int, "ProcessStatus"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ProcessStatus"); } }
                public IList<int> TMSHID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSHID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSHID"); } }
                public IList<int> TMSJOBID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSJOBID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSJOBID"); } }
            }

            public partial class TMSScanFileJobTrayRequestLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSJOBID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJOBID"), XsdTypes.Int); } set { this.SetElement("TMSJOBID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSScanFileJobTrayResponseLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int RowCount { get { return XTypedServices.ParseValue<int>(this.GetElement("RowCount"), XsdTypes.Int); } set { this.SetElement("RowCount", value, XsdTypes.Int); } }
                public int TMSJOBID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJOBID"), XsdTypes.Int); } set { this.SetElement("TMSJOBID", value, XsdTypes.Int); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSScanFileRequestLocalType : XTypedElement
            {
                public DateTime DateOfMailingFrom { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateOfMailingFrom"), XsdTypes.DateTime); } set { this.SetElement("DateOfMailingFrom", value, XsdTypes.DateTime); } }
                public DateTime DateOfMailingThru { get { return XTypedServices.ParseValue<DateTime>(this.GetElement("DateOfMailingThru"), XsdTypes.DateTime); } set { this.SetElement("DateOfMailingThru", value, XsdTypes.DateTime); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSSourceID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSSourceID"), XsdTypes.Int); } set { this.SetElement("TMSSourceID", value, XsdTypes.Int); } }
            }

            public partial class TMSScanFileResponseLocalType : XTypedElement
            {
                public IList<string> DateOfMailing { get { return new XSimpleList<string>(this, XsdTypes.String, "DateOfMailing"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateOfMailing"); } }
                public IList<string> DateTimeProcessStatus { get { return new XSimpleList<string>(this, XsdTypes.String, "DateTimeProcessStatus"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "DateTimeProcessStatus"); } }
                public IList<string> ImportNameFile { get { return new XSimpleList<string>(this, XsdTypes.String, "ImportNameFile"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ImportNameFile"); } }
                public IList<int> MLSSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "MLSSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "MLSSysID"); } }
                public IList<int> ProcessStatus { get { return new XSimpleList<int>(this, XsdTypes.Int, "ProcessStatus"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "ProcessStatus"); } }
                public IList<int> TMSHID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSHID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSHID"); } }
                public IList<int> TMSSourceID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSSourceID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSSourceID"); } }
            }

            public partial class TMSSetClaSysIDAllTMSJobRequestLocalType : XTypedElement
            {
                public int ClaSysIDNew { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysIDNew"), XsdTypes.Int); } set { this.SetElement("ClaSysIDNew", value, XsdTypes.Int); } }
                public int ClaSysIDOld { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysIDOld"), XsdTypes.Int); } set { this.SetElement("ClaSysIDOld", value, XsdTypes.Int); } }
            }

            public partial class TMSSetClaSysIDAllTMSJobResponseLocalType : XTypedElement
            {
                public int ClaSysIDNew { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysIDNew"), XsdTypes.Int); } set { this.SetElement("ClaSysIDNew", value, XsdTypes.Int); } }
                public int ClaSysIDOld { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysIDOld"), XsdTypes.Int); } set { this.SetElement("ClaSysIDOld", value, XsdTypes.Int); } }
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
            }

            public partial class TMSSetJobStatusByClaSysIDRequestLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
            }

            public partial class TMSSetJobStatusByClaSysIDResponseLocalType : XTypedElement
            {
                public int ClaSysID { get { return XTypedServices.ParseValue<int>(this.GetElement("ClaSysID"), XsdTypes.Int); } set { this.SetElement("ClaSysID", value, XsdTypes.Int); } }
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
            }

            public partial class TMSSetStatusAllTMSContCoPalRequestLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
            }

            public partial class TMSSetStatusAllTMSContCoPalResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public int TMSHID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSHID"), XsdTypes.Int); } set { this.SetElement("TMSHID", value, XsdTypes.Int); } }
            }

            public partial class TMSSetStatusAllTMSContJobRequestLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSJobID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJobID"), XsdTypes.Int); } set { this.SetElement("TMSJobID", value, XsdTypes.Int); } }
            }

            public partial class TMSSetStatusAllTMSContJobResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public int TMSJobID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJobID"), XsdTypes.Int); } set { this.SetElement("TMSJobID", value, XsdTypes.Int); } }
            }

            public partial class TMSSetStatusAllTMSTrayRequestLocalType : XTypedElement
            {
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public int TMSJobID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJobID"), XsdTypes.Int); } set { this.SetElement("TMSJobID", value, XsdTypes.Int); } }
            }

            public partial class TMSSetStatusAllTMSTrayResponseLocalType : XTypedElement
            {
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public int ProcessStatus { get { return XTypedServices.ParseValue<int>(this.GetElement("ProcessStatus"), XsdTypes.Int); } set { this.SetElement("ProcessStatus", value, XsdTypes.Int); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public int TMSJobID { get { return XTypedServices.ParseValue<int>(this.GetElement("TMSJobID"), XsdTypes.Int); } set { this.SetElement("TMSJobID", value, XsdTypes.Int); } }
            }

            public partial class TMSSetStatusRequestLocalType : XTypedElement
            {
                public string EntityType { get { return XTypedServices.ParseValue<string>(this.GetElement("EntityType"), XsdTypes.String); } set { this.SetElement("EntityType", value, XsdTypes.String); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSSetStatusResponseLocalType : XTypedElement
            {
                public string EntityType { get { return XTypedServices.ParseValue<string>(this.GetElement("EntityType"), XsdTypes.String); } set { this.SetElement("EntityType", value, XsdTypes.String); } }
                public string ErrorText { get { return XTypedServices.ParseValue<string>(this.GetElement("ErrorText"), XsdTypes.String); } set { this.SetElement("ErrorText", value, XsdTypes.String); } }
                public bool Result { get { return XTypedServices.ParseValue<bool>(this.GetElement("Result"), XsdTypes.Boolean); } set { this.SetElement("Result", value, XsdTypes.Boolean); } }
                public string SourceUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("SourceUNCPathFileName"), XsdTypes.String); } set { this.SetElement("SourceUNCPathFileName", value, XsdTypes.String); } }
                public string TargetUNCPathFileName { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetUNCPathFileName"), XsdTypes.String); } set { this.SetElement("TargetUNCPathFileName", value, XsdTypes.String); } }
            }

            public partial class TMSUpdateJobP1ReleaseLogSysIDRequestLocalType : XTypedElement
            {
                public IList<int> P1ReleaseLogSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "P1ReleaseLogSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "P1ReleaseLogSysID"); } }
                public IList<int> TMSJOBID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSJOBID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSJOBID"); } }
            }

            public partial class TMSUpdateJobP1ReleaseLogSysIDResponseLocalType : XTypedElement
            {
                public IList<string> ErrorText { get { return new XSimpleList<string>(this, XsdTypes.String, "ErrorText"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "ErrorText"); } }
                public IList<int> P1ReleaseLogSysID { get { return new XSimpleList<int>(this, XsdTypes.Int, "P1ReleaseLogSysID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "P1ReleaseLogSysID"); } }
                public IList<bool> Result { get { return new XSimpleList<bool>(this, XsdTypes.Boolean, "Result"); } set { XSimpleList<bool>.Initialize(this, XsdTypes.Boolean, value, "Result"); } }
                public IList<int> TMSJOBID { get { return new XSimpleList<int>(this, XsdTypes.Int, "TMSJOBID"); } set { XSimpleList<int>.Initialize(this, XsdTypes.Int, value, "TMSJOBID"); } }
            }
        }

        public partial class TSApiLocalType : XTypedElement
        {
            public TSApiRequestLocalType TSApiRequest { get { return XTypedServices.ToXTypedElement<TSApiRequestLocalType>(this.GetElement("TSApiRequest"), null); } set { this.SetElement("TSApiRequest", value); } }
            public TSApiResponseLocalType TSApiResponse { get { return XTypedServices.ToXTypedElement<TSApiResponseLocalType>(this.GetElement("TSApiResponse"), null); } set { this.SetElement("TSApiResponse", value); } }

            public partial class TSApiRequestLocalType : XTypedElement
            {
                public string Action { get { return XTypedServices.ParseValue<string>(this.GetElement("Action"), XsdTypes.String); } set { this.SetElement("Action", value, XsdTypes.String); } }
                public AttachmentsLocalType Attachments { get { return XTypedServices.ToXTypedElement<AttachmentsLocalType>(this.GetElement("Attachments"), null); } set { this.SetElement("Attachments", value); } }
                public string InputFile { get { return XTypedServices.ParseValue<string>(this.GetElement("InputFile"), XsdTypes.String); } set { this.SetElement("InputFile", value, XsdTypes.String); } }
                public string OutputFile { get { return XTypedServices.ParseValue<string>(this.GetElement("OutputFile"), XsdTypes.String); } set { this.SetElement("OutputFile", value, XsdTypes.String); } }
                public TicketLocalType Ticket { get { return XTypedServices.ToXTypedElement<TicketLocalType>(this.GetElement("Ticket"), null); } set { this.SetElement("Ticket", value); } }

                public partial class AttachmentsLocalType : XTypedElement
                {
                    public IList<string> File { get { return new XSimpleList<string>(this, XsdTypes.String, "File"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "File"); } }
                }

                public partial class TicketLocalType : XTypedElement
                {
                    public string CompanyName { get { return XTypedServices.ParseValue<string>(this.GetElement("CompanyName"), XsdTypes.String); } set { this.SetElement("CompanyName", value, XsdTypes.String); } }
                    public string ContactEMail { get { return XTypedServices.ParseValue<string>(this.GetElement("ContactEMail"), XsdTypes.String); } set { this.SetElement("ContactEMail", value, XsdTypes.String); } }
                    public string DataFolder { get { return XTypedServices.ParseValue<string>(this.GetElement("DataFolder"), XsdTypes.String); } set { this.SetElement("DataFolder", value, XsdTypes.String); } }
                    public string Description { get { return XTypedServices.ParseValue<string>(this.GetElement("Description"), XsdTypes.String); } set { this.SetElement("Description", value, XsdTypes.String); } }
                    public string FirstName { get { return XTypedServices.ParseValue<string>(this.GetElement("FirstName"), XsdTypes.String); } set { this.SetElement("FirstName", value, XsdTypes.String); } }
                    public string GroupName { get { return XTypedServices.ParseValue<string>(this.GetElement("GroupName"), XsdTypes.String); } set { this.SetElement("GroupName", value, XsdTypes.String); } }
                    public bool? IsVisibleOnPortal { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsVisibleOnPortal"), XsdTypes.Boolean); } set { this.SetElement("IsVisibleOnPortal", value, XsdTypes.Boolean); } }
                    public string LastName { get { return XTypedServices.ParseValue<string>(this.GetElement("LastName"), XsdTypes.String); } set { this.SetElement("LastName", value, XsdTypes.String); } }
                    public string Name { get { return XTypedServices.ParseValue<string>(this.GetElement("Name"), XsdTypes.String); } set { this.SetElement("Name", value, XsdTypes.String); } }
                    public string PhoneNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PhoneNumber"), XsdTypes.String); } set { this.SetElement("PhoneNumber", value, XsdTypes.String); } }
                    public string ProductName { get { return XTypedServices.ParseValue<string>(this.GetElement("ProductName"), XsdTypes.String); } set { this.SetElement("ProductName", value, XsdTypes.String); } }
                    public string ProgramFolder { get { return XTypedServices.ParseValue<string>(this.GetElement("ProgramFolder"), XsdTypes.String); } set { this.SetElement("ProgramFolder", value, XsdTypes.String); } }
                    public string RegCode { get { return XTypedServices.ParseValue<string>(this.GetElement("RegCode"), XsdTypes.String); } set { this.SetElement("RegCode", value, XsdTypes.String); } }
                    public string ReportedVersion { get { return XTypedServices.ParseValue<string>(this.GetElement("ReportedVersion"), XsdTypes.String); } set { this.SetElement("ReportedVersion", value, XsdTypes.String); } }
                    public string Severity { get { return XTypedServices.ParseValue<string>(this.GetElement("Severity"), XsdTypes.String); } set { this.SetElement("Severity", value, XsdTypes.String); } }
                    public string StatementFolder { get { return XTypedServices.ParseValue<string>(this.GetElement("StatementFolder"), XsdTypes.String); } set { this.SetElement("StatementFolder", value, XsdTypes.String); } }
                    public string SupportIssue { get { return XTypedServices.ParseValue<string>(this.GetElement("SupportIssue"), XsdTypes.String); } set { this.SetElement("SupportIssue", value, XsdTypes.String); } }
                    public string TicketStatusID { get { return XTypedServices.ParseValue<string>(this.GetElement("TicketStatusID"), XsdTypes.String); } set { this.SetElement("TicketStatusID", value, XsdTypes.String); } }
                    public string TicketTypeName { get { return XTypedServices.ParseValue<string>(this.GetElement("TicketTypeName"), XsdTypes.String); } set { this.SetElement("TicketTypeName", value, XsdTypes.String); } }
                }
            }

            public partial class TSApiResponseLocalType : XTypedElement
            {
                public int Code { get { return XTypedServices.ParseValue<int>(this.GetElement("Code"), XsdTypes.Int); } set { this.SetElement("Code", value, XsdTypes.Int); } }
                public string Message { get { return XTypedServices.ParseValue<string>(this.GetElement("Message"), XsdTypes.String); } set { this.SetElement("Message", value, XsdTypes.String); } }
            }
        }

        public partial class TagGeneratorLocalType : XTypedElement
        {
            public TagGeneratorRequestLocalType TagGeneratorRequest { get { return XTypedServices.ToXTypedElement<TagGeneratorRequestLocalType>(this.GetElement("TagGeneratorRequest"), null); } set { this.SetElement("TagGeneratorRequest", value); } }
            public string UNCPathForReturnedFiles { get { return XTypedServices.ParseValue<string>(this.GetElement("UNCPathForReturnedFiles"), XsdTypes.String); } set { this.SetElement("UNCPathForReturnedFiles", value, XsdTypes.String); } }

            public partial class TagGeneratorRequestLocalType : XTypedElement
            {
            }
        }

        public partial class TrackConfirmLocalType : XTypedElement
        {
            public TrackRequestLocalType TrackRequest { get { return XTypedServices.ToXTypedElement<TrackRequestLocalType>(this.GetElement("TrackRequest"), null); } set { this.SetElement("TrackRequest", value); } }

            public partial class TrackRequestLocalType : XTypedElement
            {
            }
        }

        public partial class TrackFieldsLocalType : XTypedElement
        {
            public TrackFieldRequestLocalType TrackFieldRequest { get { return XTypedServices.ToXTypedElement<TrackFieldRequestLocalType>(this.GetElement("TrackFieldRequest"), null); } set { this.SetElement("TrackFieldRequest", value); } }

            public partial class TrackFieldRequestLocalType : XTypedElement
            {
            }
        }

        public partial class ZipCodeLookupLocalType : XTypedElement
        {
            public ZipCodeLookupRequestLocalType ZipCodeLookupRequest { get { return XTypedServices.ToXTypedElement<ZipCodeLookupRequestLocalType>(this.GetElement("ZipCodeLookupRequest"), null); } set { this.SetElement("ZipCodeLookupRequest", value); } }

            public partial class ZipCodeLookupRequestLocalType : XTypedElement
            {
            }
        }

        public partial class wbAddressCorrectionLocalType : XTypedElement
        {
            public IList<wbAddressCorrectionRequestLocalType> wbAddressCorrectionRequest { get { return new XTypedList<wbAddressCorrectionRequestLocalType>(this, null, "wbAddressCorrectionRequest"); } set { XTypedList<wbAddressCorrectionRequestLocalType>.Initialize(this, null, value, "wbAddressCorrectionRequest"); } }

            public partial class wbAddressCorrectionRequestLocalType : XTypedElement
            {
            }
        }

        public partial class wbCompressionLocalType : XTypedElement
        {
            public CompressionRequestLocalType CompressionRequest { get { return XTypedServices.ToXTypedElement<CompressionRequestLocalType>(this.GetElement("CompressionRequest"), null); } set { this.SetElement("CompressionRequest", value); } }
            public wbCompressionResponseType CompressionResponse { get { return XTypedServices.ToXTypedElement<wbCompressionResponseType>(this.GetElement("CompressionResponse"), null); } set { this.SetElement("CompressionResponse", value); } }

            public partial class CompressionRequestLocalType : XTypedElement
            {
                public bool ShowProgressDialog { get { return XTypedServices.ParseValue<bool>(this.GetElement("ShowProgressDialog"), XsdTypes.Boolean); } set { this.SetElement("ShowProgressDialog", value, XsdTypes.Boolean); } }
            }
        }

        public partial class wbPDXLocalType : XTypedElement
        {
            public BulkDownloadOutboundFilesRequestLocalType BulkDownloadOutboundFilesRequest { get { return XTypedServices.ToXTypedElement<BulkDownloadOutboundFilesRequestLocalType>(this.GetElement("BulkDownloadOutboundFilesRequest"), null); } set { this.SetElement("BulkDownloadOutboundFilesRequest", value); } }
            public DownloadFilesRequestLocalType DownloadFilesRequest { get { return XTypedServices.ToXTypedElement<DownloadFilesRequestLocalType>(this.GetElement("DownloadFilesRequest"), null); } set { this.SetElement("DownloadFilesRequest", value); } }
            public DownloadFilesResponseLocalType DownloadFilesResponse { get { return XTypedServices.ToXTypedElement<DownloadFilesResponseLocalType>(this.GetElement("DownloadFilesResponse"), null); } set { this.SetElement("DownloadFilesResponse", value); } }
            public string Environment { get { return XTypedServices.ParseValue<string>(this.GetElement("Environment"), XsdTypes.String); } set { this.SetElement("Environment", value, XsdTypes.String); } }
            public string MethodRequested { get { return XTypedServices.ParseValue<string>(this.GetElement("MethodRequested"), XsdTypes.String); } set { this.SetElement("MethodRequested", value, XsdTypes.String); } }
            public string USPSPassword { get { return XTypedServices.ParseValue<string>(this.GetElement("USPSPassword"), XsdTypes.String); } set { this.SetElement("USPSPassword", value, XsdTypes.String); } }
            public string USPSUserName { get { return XTypedServices.ParseValue<string>(this.GetElement("USPSUserName"), XsdTypes.String); } set { this.SetElement("USPSUserName", value, XsdTypes.String); } }
            public UploadManifestRequestLocalType UploadManifestRequest { get { return XTypedServices.ToXTypedElement<UploadManifestRequestLocalType>(this.GetElement("UploadManifestRequest"), null); } set { this.SetElement("UploadManifestRequest", value); } }
            public UploadManifestResponseLocalType UploadManifestResponse { get { return XTypedServices.ToXTypedElement<UploadManifestResponseLocalType>(this.GetElement("UploadManifestResponse"), null); } set { this.SetElement("UploadManifestResponse", value); } }
            public ViewManifestFilesRequestLocalType ViewManifestFilesRequest { get { return XTypedServices.ToXTypedElement<ViewManifestFilesRequestLocalType>(this.GetElement("ViewManifestFilesRequest"), null); } set { this.SetElement("ViewManifestFilesRequest", value); } }
            public ViewManifestFilesResponseLocalType ViewManifestFilesResponse { get { return XTypedServices.ToXTypedElement<ViewManifestFilesResponseLocalType>(this.GetElement("ViewManifestFilesResponse"), null); } set { this.SetElement("ViewManifestFilesResponse", value); } }
            public ViewOutboundFilesRequestLocalType ViewOutboundFilesRequest { get { return XTypedServices.ToXTypedElement<ViewOutboundFilesRequestLocalType>(this.GetElement("ViewOutboundFilesRequest"), null); } set { this.SetElement("ViewOutboundFilesRequest", value); } }
            public ViewOutboundFilesResponseLocalType ViewOutboundFilesResponse { get { return XTypedServices.ToXTypedElement<ViewOutboundFilesResponseLocalType>(this.GetElement("ViewOutboundFilesResponse"), null); } set { this.SetElement("ViewOutboundFilesResponse", value); } }

            public partial class BulkDownloadOutboundFilesRequestLocalType : XTypedElement
            {
                public string Filename { get { return XTypedServices.ParseValue<string>(this.GetElement("Filename"), XsdTypes.String); } set { this.SetElement("Filename", value, XsdTypes.String); } }
                public string FromDate { get { return XTypedServices.ParseValue<string>(this.GetElement("FromDate"), XsdTypes.String); } set { this.SetElement("FromDate", value, XsdTypes.String); } }
                public string MID { get { return XTypedServices.ParseValue<string>(this.GetElement("MID"), XsdTypes.String); } set { this.SetElement("MID", value, XsdTypes.String); } }
                public string TargetFolder { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetFolder"), XsdTypes.String); } set { this.SetElement("TargetFolder", value, XsdTypes.String); } }
            }

            public partial class DownloadFilesRequestLocalType : XTypedElement
            {
                public IList<FileSpecLocalType> FileSpec { get { return new XTypedList<FileSpecLocalType>(this, null, "FileSpec"); } set { XTypedList<FileSpecLocalType>.Initialize(this, null, value, "FileSpec"); } }
                public string TargetFolder { get { return XTypedServices.ParseValue<string>(this.GetElement("TargetFolder"), XsdTypes.String); } set { this.SetElement("TargetFolder", value, XsdTypes.String); } }

                public partial class FileSpecLocalType : XTypedElement
                {
                    public string Filename { get { return XTypedServices.ParseValue<string>(this.GetElement("Filename"), XsdTypes.String); } set { this.SetElement("Filename", value, XsdTypes.String); } }
                    public string ID { get { return XTypedServices.ParseValue<string>(this.GetElement("ID"), XsdTypes.String); } set { this.SetElement("ID", value, XsdTypes.String); } }
                }
            }

            public partial class DownloadFilesResponseLocalType : XTypedElement
            {
                public FailedDownloadsLocalType FailedDownloads { get { return XTypedServices.ToXTypedElement<FailedDownloadsLocalType>(this.GetElement("FailedDownloads"), null); } set { this.SetElement("FailedDownloads", value); } }
                public SuccessfulDownloadsLocalType SuccessfulDownloads { get { return XTypedServices.ToXTypedElement<SuccessfulDownloadsLocalType>(this.GetElement("SuccessfulDownloads"), null); } set { this.SetElement("SuccessfulDownloads", value); } }

                public partial class FailedDownloadsLocalType : XTypedElement
                {
                    public IList<string> FileName { get { return new XSimpleList<string>(this, XsdTypes.String, "FileName"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "FileName"); } }
                }

                public partial class SuccessfulDownloadsLocalType : XTypedElement
                {
                    public IList<string> FileName { get { return new XSimpleList<string>(this, XsdTypes.String, "FileName"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "FileName"); } }
                }
            }

            public partial class UploadManifestRequestLocalType : XTypedElement
            {
                public IList<string> Filename { get { return new XSimpleList<string>(this, XsdTypes.String, "Filename"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "Filename"); } }
            }

            public partial class UploadManifestResponseLocalType : XTypedElement
            {
                public IList<UploadResultLocalType> UploadResult { get { return new XTypedList<UploadResultLocalType>(this, null, "UploadResult"); } set { XTypedList<UploadResultLocalType>.Initialize(this, null, value, "UploadResult"); } }

                public partial class UploadResultLocalType : XTypedElement
                {
                }
            }

            public partial class ViewManifestFilesRequestLocalType : XTypedElement
            {
                public string PageNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PageNumber"), XsdTypes.String); } set { this.SetElement("PageNumber", value, XsdTypes.String); } }
                public string PageSize { get { return XTypedServices.ParseValue<string>(this.GetElement("PageSize"), XsdTypes.String); } set { this.SetElement("PageSize", value, XsdTypes.String); } }
            }

            public partial class ViewManifestFilesResponseLocalType : XTypedElement
            {
                public manifestsLocalType manifests { get { return XTypedServices.ToXTypedElement<manifestsLocalType>(this.GetElement("manifests"), null); } set { this.SetElement("manifests", value); } }
                public string pageNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("pageNumber"), XsdTypes.String); } set { this.SetElement("pageNumber", value, XsdTypes.String); } }
                public string pageSize { get { return XTypedServices.ParseValue<string>(this.GetElement("pageSize"), XsdTypes.String); } set { this.SetElement("pageSize", value, XsdTypes.String); } }
                public string totalResults { get { return XTypedServices.ParseValue<string>(this.GetElement("totalResults"), XsdTypes.String); } set { this.SetElement("totalResults", value, XsdTypes.String); } }

                public partial class manifestsLocalType : XTypedElement
                {
                    public IList<manifestLocalType> manifest { get { return new XTypedList<manifestLocalType>(this, null, "manifest"); } set { XTypedList<manifestLocalType>.Initialize(this, null, value, "manifest"); } }

                    public partial class manifestLocalType : XTypedElement
                    {
                        public string createdTime { get { return XTypedServices.ParseValue<string>(this.GetElement("createdTime"), XsdTypes.String); } set { this.SetElement("createdTime", value, XsdTypes.String); } }
                        public string environment { get { return XTypedServices.ParseValue<string>(this.GetElement("environment"), XsdTypes.String); } set { this.SetElement("environment", value, XsdTypes.String); } }
                        public string filename { get { return XTypedServices.ParseValue<string>(this.GetElement("filename"), XsdTypes.String); } set { this.SetElement("filename", value, XsdTypes.String); } }
                        public string id { get { return XTypedServices.ParseValue<string>(this.GetElement("id"), XsdTypes.String); } set { this.SetElement("id", value, XsdTypes.String); } }
                        public string sentTime { get { return XTypedServices.ParseValue<string>(this.GetElement("sentTime"), XsdTypes.String); } set { this.SetElement("sentTime", value, XsdTypes.String); } }
                    }
                }
            }

            public partial class ViewOutboundFilesRequestLocalType : XTypedElement
            {
                public string MID { get { return XTypedServices.ParseValue<string>(this.GetElement("MID"), XsdTypes.String); } set { this.SetElement("MID", value, XsdTypes.String); } }
                public string PageNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("PageNumber"), XsdTypes.String); } set { this.SetElement("PageNumber", value, XsdTypes.String); } }
                public string PageSize { get { return XTypedServices.ParseValue<string>(this.GetElement("PageSize"), XsdTypes.String); } set { this.SetElement("PageSize", value, XsdTypes.String); } }
            }

            public partial class ViewOutboundFilesResponseLocalType : XTypedElement
            {
                public outboundFilesLocalType outboundFiles { get { return XTypedServices.ToXTypedElement<outboundFilesLocalType>(this.GetElement("outboundFiles"), null); } set { this.SetElement("outboundFiles", value); } }
                public string pageNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("pageNumber"), XsdTypes.String); } set { this.SetElement("pageNumber", value, XsdTypes.String); } }
                public string pageSize { get { return XTypedServices.ParseValue<string>(this.GetElement("pageSize"), XsdTypes.String); } set { this.SetElement("pageSize", value, XsdTypes.String); } }
                public string totalResults { get { return XTypedServices.ParseValue<string>(this.GetElement("totalResults"), XsdTypes.String); } set { this.SetElement("totalResults", value, XsdTypes.String); } }

                public partial class outboundFilesLocalType : XTypedElement
                {
                    public IList<fileLocalType> file { get { return new XTypedList<fileLocalType>(this, null, "file"); } set { XTypedList<fileLocalType>.Initialize(this, null, value, "file"); } }

                    public partial class fileLocalType : XTypedElement
                    {
                        public string createdTime { get { return XTypedServices.ParseValue<string>(this.GetElement("createdTime"), XsdTypes.String); } set { this.SetElement("createdTime", value, XsdTypes.String); } }
                        public string environment { get { return XTypedServices.ParseValue<string>(this.GetElement("environment"), XsdTypes.String); } set { this.SetElement("environment", value, XsdTypes.String); } }
                        public string filename { get { return XTypedServices.ParseValue<string>(this.GetElement("filename"), XsdTypes.String); } set { this.SetElement("filename", value, XsdTypes.String); } }
                        public string id { get { return XTypedServices.ParseValue<string>(this.GetElement("id"), XsdTypes.String); } set { this.SetElement("id", value, XsdTypes.String); } }
                        public string sentTime { get { return XTypedServices.ParseValue<string>(this.GetElement("sentTime"), XsdTypes.String); } set { this.SetElement("sentTime", value, XsdTypes.String); } }
                    }
                }
            }
        }

        public partial class wbZoneCalculatorLocalType : XTypedElement
        {
            public wbZoneCalculationRequestLocalType wbZoneCalculationRequest { get { return XTypedServices.ToXTypedElement<wbZoneCalculationRequestLocalType>(this.GetElement("wbZoneCalculationRequest"), null); } set { this.SetElement("wbZoneCalculationRequest", value); } }

            public partial class wbZoneCalculationRequestLocalType : XTypedElement
            {
            }
        }

        public partial class wbZoneChartLocalType : XTypedElement
        {
            public wbZoneChartRequestLocalType wbZoneChartRequest { get { return XTypedServices.ToXTypedElement<wbZoneChartRequestLocalType>(this.GetElement("wbZoneChartRequest"), null); } set { this.SetElement("wbZoneChartRequest", value); } }

            public partial class wbZoneChartRequestLocalType : XTypedElement
            {
            }
        }
    }

    public partial class StampCredentialsType : XTypedElement
    {
    }
}
