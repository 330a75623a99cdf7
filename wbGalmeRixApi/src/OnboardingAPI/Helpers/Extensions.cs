/*
 * Converts an incoming account-creation request of type AccountCreateModelType into the
 * AccountCreateModel graph that IXVANORController.CreateAccount sends to the service. ToDto builds
 * the result from the top down in four sections: company info, one FacilityInformationModel per
 * source facility, account preferences, and the first user. Plain values are copied as they are.
 * String-typed choices become enum members through Enum.Parse, and each nested contact block is
 * copied field by field into a new ContactInfoModel. Nothing is validated here: a missing nested
 * object or an unparseable string throws, and the controller's general catch turns that into an
 * ApiErrorResponse.
 */
using System;
using System.Linq;
using wbGalmeRixApi.OnboardingAPI.Models;
using wbGalmeRixApi.Service;
using wbXMLRequest;


namespace wbGalmeRixApi.OnboardingAPI.Helpers
{
    public static class Extensions
    {
        /// <summary>
        /// Extension method, so callers write request.AccountCreateModel.ToDto(). The source is
        /// only read, and every model object in the returned graph is created here. A null source
        /// is allowed in the call itself, but the first member access below then throws
        /// NullReferenceException.
        /// </summary>
        public static wbGalmeRixApi.OnboardingAPI.Models.AccountCreateModel ToDto(
            this AccountCreateModelType source)
        {
            // All four sections of the result start out null and each block below fills one of
            // them. If any block throws, the half-built object is never returned.
            var newAccountCreateModel = new wbGalmeRixApi.OnboardingAPI.Models.AccountCreateModel();
            // Enum.Parse is case-sensitive here. It accepts a defined member name or a numeric
            // string, and a numeric string such as "7" passes even when no member has that value.
            // A name that differs only in case throws ArgumentException, and null throws
            // ArgumentNullException. ContactInfo and the two Supplied... flags of
            // AccountCompanyInfoModel are not assigned, so they stay null and false.
            newAccountCreateModel.AccountCreateCompanyInfo = new wbGalmeRixApi.OnboardingAPI.Models.AccountCompanyInfoModel()
            {
                CompanyName = source.AccountCompanyInfo.CompanyName,
                Website = source.AccountCompanyInfo.Website,
                CompanyType = (CompanyType) Enum.Parse(typeof(CompanyType), source.AccountCompanyInfo.CompanyType)
            };

            // The facility section is rebuilt as a fixed-size array, whereas the source holds a
            // list with Count and an indexer.
            newAccountCreateModel.AccountCreateFacilityInfo = new AccountCreationFacilityInfoModel();
            // The count is read once to size the array. For example, three source facilities give
            // an array of length 3, filled at indexes 0, 1 and 2. An empty list gives a
            // zero-length array, not null. A null Facility list throws NullReferenceException
            // here.
            int count = source.AccountCreateFacilityInfo.Facility.Count;
            newAccountCreateModel.AccountCreateFacilityInfo.Facilities = new FacilityInformationModel[count];
            for (int i = 0; i < source.AccountCreateFacilityInfo.Facility.Count; i++)
            {
                // Each facility is mapped in one initializer. Six string fields are parsed into
                // enums (BuildingType, DockPlacement, FacilityAccess, FacilityRole, LocationType,
                // MailType) under the same Enum.Parse rules as CompanyType. ContactInfo and
                // OnSiteContactInfo are copied into two separate ContactInfoModel objects. For
                // each contact, AddressOther.Address becomes a new string array through LINQ
                // ToArray. A null AddressOther throws NullReferenceException and a null Address
                // list throws ArgumentNullException. Times, pickup windows and Timezone are copied
                // as unparsed strings, and the long ids are copied as given. The facility-level
                // ContactAfterHours is read from the facility, apart from the contact's own
                // ContactAfterHours.
                var info = new FacilityInformationModel()
                    {
                        AppointmentRequiredBeforeDelivery = source.AccountCreateFacilityInfo.Facility[i].AppointmentRequiredBeforeDelivery,
                        BuildingType = (BuildingType)Enum.Parse(typeof(BuildingType), source.AccountCreateFacilityInfo.Facility[i].BuildingType),
                        ContactAfterHours = source.AccountCreateFacilityInfo.Facility[i].ContactAfterHours,
                        ContactInfo = new ContactInfoModel()
                        {
                            Address1 = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.Address1,
                            Address2 = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.Address2,
                            AddressOther = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.AddressOther.Address.ToArray<string>(),
                            AltEmail = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.AltEmail,
                            AltPhoneNumber = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.AltPhoneNumber,
                            AltPhoneNumberExt = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.AltPhoneNumberExt,
                            City = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.City,
                            CountryCode = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.CountryCode,
                            Email = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.Email,
                            FaxNumber = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.FaxNumber,
                            FirstName = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.FirstName,
                            LastName = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.LastName,
                            PhoneNumber = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.PhoneNumber,
                            PhoneNumberExt = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.PhoneNumberExt,
                            State = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.State,
                            Zip = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.Zip,
                            ContactAfterHours = source.AccountCreateFacilityInfo.Facility[i].ContactInfo.ContactAfterHours
                        },
                        DockPlacement = (DockPlacement)Enum.Parse(typeof(DockPlacement), source.AccountCreateFacilityInfo.Facility[i].DockPlacement),
                        FacilityAccess = (FacilityAccess)Enum.Parse(typeof(FacilityAccess), source.AccountCreateFacilityInfo.Facility[i].FacilityAccess),
                        FacilityName = source.AccountCreateFacilityInfo.Facility[i].FacilityName,
                        FacilityRole = (FacilityRole)Enum.Parse(typeof(FacilityRole), source.AccountCreateFacilityInfo.Facility[i].FacilityRole),
                        HasElevatedDock = source.AccountCreateFacilityInfo.Facility[i].HasElevatedDock,
                        HasForklift = source.AccountCreateFacilityInfo.Facility[i].HasForklift,
                        Id = source.AccountCreateFacilityInfo.Facility[i].Id,
                        IsGlobal = source.AccountCreateFacilityInfo.Facility[i].IsGlobal,
                        IsInsideDelivery = source.AccountCreateFacilityInfo.Facility[i].IsInsideDelivery,
                        LocationType = (LocationType)Enum.Parse(typeof(LocationType), source.AccountCreateFacilityInfo.Facility[i].LocationType),
                        MailType = (MailType)Enum.Parse(typeof(MailType), source.AccountCreateFacilityInfo.Facility[i].MailType),
                        NeedsLiftGate = source.AccountCreateFacilityInfo.Facility[i].NeedsLiftGate,
                        NeedsLiftGateOverridden = source.AccountCreateFacilityInfo.Facility[i].NeedsLiftGateOverridden,
                        OnSiteContactInfo = new ContactInfoModel()
                        {
                            Address1 = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.Address1,
                            Address2 = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.Address2,
                            AddressOther = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.AddressOther.Address.ToArray<string>(),
                            AltEmail = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.AltEmail,
                            AltPhoneNumber = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.AltPhoneNumber,
                            AltPhoneNumberExt = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.AltPhoneNumberExt,
                            City = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.City,
                            CountryCode = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.CountryCode,
                            Email = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.Email,
                            FaxNumber = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.FaxNumber,
                            FirstName = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.FirstName,
                            LastName = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.LastName,
                            PhoneNumber = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.PhoneNumber,
                            PhoneNumberExt = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.PhoneNumberExt,
                            State = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.State,
                            Zip = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.Zip,
                            ContactAfterHours = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactInfo.ContactAfterHours
                        },
                        OperatingHoursEnd = source.AccountCreateFacilityInfo.Facility[i].OperatingHoursEnd,
                        OperatingHoursStart = source.AccountCreateFacilityInfo.Facility[i].OperatingHoursStart,
                        SetAsDefault = source.AccountCreateFacilityInfo.Facility[i].SetAsDefault,
                        StandardPickupWindowEnd = source.AccountCreateFacilityInfo.Facility[i].StandardPickupWindowEnd,
                        StandardPickupWindowStart = source.AccountCreateFacilityInfo.Facility[i].StandardPickupWindowStart,
                        Timezone = source.AccountCreateFacilityInfo.Facility[i].Timezone,
                        TypeId = source.AccountCreateFacilityInfo.Facility[i].TypeId,
                        OnSiteContactId = source.AccountCreateFacilityInfo.Facility[i].OnSiteContactId
                    };

                // Writing at index i keeps the source order, so Facilities[k] always corresponds
                // to source Facility[k].
                newAccountCreateModel.AccountCreateFacilityInfo.Facilities[i] = info;
            }

            // The preferences section copies two contact blocks, billing and general, with the
            // same AddressOther handling as the facilities. It parses nine string settings into
            // their enums. InvoiceSendingPreference is assigned directly with no parsing. If any
            // of the nine strings is not a valid member name or number, the whole conversion fails
            // with ArgumentException.
            newAccountCreateModel.AccountCreatePrefs = new AccountPreferencesModel
            {
                BillingContactInfo = new ContactInfoModel
                    {
                        Address1 = source.AccountPreferences.BillingContactInfo.Address1,
                        Address2 = source.AccountPreferences.BillingContactInfo.Address2,
                        AddressOther = source.AccountPreferences.BillingContactInfo.AddressOther.Address.ToArray<string>(),
                        AltEmail = source.AccountPreferences.BillingContactInfo.AltEmail,
                        AltPhoneNumber = source.AccountPreferences.BillingContactInfo.AltPhoneNumber,
                        AltPhoneNumberExt = source.AccountPreferences.BillingContactInfo.AltPhoneNumberExt,
                        City = source.AccountPreferences.BillingContactInfo.City,
                        CountryCode = source.AccountPreferences.BillingContactInfo.CountryCode,
                        Email = source.AccountPreferences.BillingContactInfo.Email,
                        FaxNumber = source.AccountPreferences.BillingContactInfo.FaxNumber,
                        FirstName = source.AccountPreferences.BillingContactInfo.FirstName,
                        LastName = source.AccountPreferences.BillingContactInfo.LastName,
                        PhoneNumber = source.AccountPreferences.BillingContactInfo.PhoneNumber,
                        PhoneNumberExt = source.AccountPreferences.BillingContactInfo.PhoneNumberExt,
                        State = source.AccountPreferences.BillingContactInfo.State,
                        Zip = source.AccountPreferences.BillingContactInfo.Zip,
                        ContactAfterHours = source.AccountPreferences.BillingContactInfo.ContactAfterHours
                    },
                ContactInfo = new ContactInfoModel
                    {
                        Address1 = source.AccountPreferences.ContactInfo.Address1,
                        Address2 = source.AccountPreferences.ContactInfo.Address2,
                        AddressOther = source.AccountPreferences.ContactInfo.AddressOther.Address.ToArray<string>(),
                        AltEmail = source.AccountPreferences.ContactInfo.AltEmail,
                        AltPhoneNumber = source.AccountPreferences.ContactInfo.AltPhoneNumber,
                        AltPhoneNumberExt = source.AccountPreferences.ContactInfo.AltPhoneNumberExt,
                        City = source.AccountPreferences.ContactInfo.City,
                        CountryCode = source.AccountPreferences.ContactInfo.CountryCode,
                        Email = source.AccountPreferences.ContactInfo.Email,
                        FaxNumber = source.AccountPreferences.ContactInfo.FaxNumber,
                        FirstName = source.AccountPreferences.ContactInfo.FirstName,
                        LastName = source.AccountPreferences.ContactInfo.LastName,
                        PhoneNumber = source.AccountPreferences.ContactInfo.PhoneNumber,
                        PhoneNumberExt = source.AccountPreferences.ContactInfo.PhoneNumberExt,
                        State = source.AccountPreferences.ContactInfo.State,
                        Zip = source.AccountPreferences.ContactInfo.Zip,
                        ContactAfterHours = source.AccountPreferences.ContactInfo.ContactAfterHours
                    },
                InvoiceBatchPreference = (InvoiceBatchPreference)Enum.Parse(typeof(InvoiceBatchPreference), source.AccountPreferences.InvoiceBatchPreference),
                JobCreationPreferences = (JobCreationPreferences)Enum.Parse(typeof(JobCreationPreferences), source.AccountPreferences.JobCreationPreferences),
                MailProfilePreferences = (MailProfilePreferences)Enum.Parse(typeof(MailProfilePreferences), source.AccountPreferences.MailProfilePreferences),
                MailSetupPreferences = (MailSetupPreferences)Enum.Parse(typeof(MailSetupPreferences), source.AccountPreferences.MailSetupPreferences),
                PalletizedMailPreferences = (PalletizedMailPreferences)Enum.Parse(typeof(PalletizedMailPreferences), source.AccountPreferences.PalletizedMailPreferences),
                ServiceOptionPreferences = (ServiceOptionPreferences)Enum.Parse(typeof(ServiceOptionPreferences), source.AccountPreferences.ServiceOptionPreferences),
                SoftwareIntegrationId = (SoftwareIntegrationId)Enum.Parse(typeof(SoftwareIntegrationId), source.AccountPreferences.SoftwareIntegrationId),
                SpecialDeliveryPreferences = (SpecialDeliveryPreferences)Enum.Parse(typeof(SpecialDeliveryPreferences), source.AccountPreferences.SpecialDeliveryPreferences),
                UspsInductionPreferences = (UspsInductionPreferences)Enum.Parse(typeof(UspsInductionPreferences), source.AccountPreferences.UspsInductionPreferences),
                InvoiceSendingPreference = source.AccountPreferences.InvoiceSendingPreference
            };

            // The user section copies Username and Password verbatim, with no checks or changes.
            // It copies one contact block under the same rules as above, and copies Department,
            // Language and Timezone straight across.
            newAccountCreateModel.AccountCreateUserInfo = new UserCreationModel
            {
                UserCredentials = new UserCredentialModel
                {
                    Username = source.AccountCreateUserInfo.UserCredentials.Username,
                    Password = source.AccountCreateUserInfo.UserCredentials.Password
                },
                UserPrefs = new UserPreferencesModel
                {
                    ContactInfo = new ContactInfoModel
                    {
                        Address1 = source.AccountCreateUserInfo.UserPrefs.ContactInfo.Address1,
                        Address2 = source.AccountCreateUserInfo.UserPrefs.ContactInfo.Address2,
                        AddressOther = source.AccountCreateUserInfo.UserPrefs.ContactInfo.AddressOther.Address.ToArray<string>(),
                        AltEmail = source.AccountCreateUserInfo.UserPrefs.ContactInfo.AltEmail,
                        AltPhoneNumber = source.AccountCreateUserInfo.UserPrefs.ContactInfo.AltPhoneNumber,
                        AltPhoneNumberExt = source.AccountCreateUserInfo.UserPrefs.ContactInfo.AltPhoneNumberExt,
                        City = source.AccountCreateUserInfo.UserPrefs.ContactInfo.City,
                        CountryCode = source.AccountCreateUserInfo.UserPrefs.ContactInfo.CountryCode,
                        Email = source.AccountCreateUserInfo.UserPrefs.ContactInfo.Email,
                        FaxNumber = source.AccountCreateUserInfo.UserPrefs.ContactInfo.FaxNumber,
                        FirstName = source.AccountCreateUserInfo.UserPrefs.ContactInfo.FirstName,
                        LastName = source.AccountCreateUserInfo.UserPrefs.ContactInfo.LastName,
                        PhoneNumber = source.AccountCreateUserInfo.UserPrefs.ContactInfo.PhoneNumber,
                        PhoneNumberExt = source.AccountCreateUserInfo.UserPrefs.ContactInfo.PhoneNumberExt,
                        State = source.AccountCreateUserInfo.UserPrefs.ContactInfo.State,
                        Zip = source.AccountCreateUserInfo.UserPrefs.ContactInfo.Zip,
                        ContactAfterHours = source.AccountCreateUserInfo.UserPrefs.ContactInfo.ContactAfterHours
                    },
                    Department = source.AccountCreateUserInfo.UserPrefs.Department,
                    Language = source.AccountCreateUserInfo.UserPrefs.Language,
                    Timezone = source.AccountCreateUserInfo.UserPrefs.Timezone
                }

            };
            // Reached only when every section mapped without throwing. Otherwise the exception
            // goes up to CreateAccount's catch blocks.
            return newAccountCreateModel;
        }

    }
}
