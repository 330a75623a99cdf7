/*
 * Holds one shared Json.NET settings object that registers the onboarding model's type converters
 * and fixes how metadata, dates and nulls are handled.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using wbGalmeRixApi.OnboardingAPI.Models.Personalization.Onboarding;

namespace wbGalmeRixApi.OnboardingAPI.Helpers
{
    internal static class IxvanorJsonConverter
    {
        /// <summary>
        /// Metadata properties such as $type are read as ordinary data, not as type instructions.
        /// DateParseHandling.None keeps date-like strings as text while reading, so the
        /// IsoDateTimeConverter at the end of the list converts DateTime members, treating values
        /// without an offset as UTC. Null members are left out when writing and skipped when
        /// reading.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            NullValueHandling = NullValueHandling.Ignore,
            Converters =
            {
                CompanyTypeConverter.Singleton,
                BuildingTypeConverter.Singleton,
                DockPlacementConverter.Singleton,
                LocationTypeConverter.Singleton,
                MailTypeConverter.Singleton,
                InvoiceAttachmentPreferenceConverter.Singleton,
                InvoiceBatchPreferenceConverter.Singleton,
                InvoiceBatchingDayOfWeekConverter.Singleton,
                FacilityAccessConverter.Singleton,
                FacilityRoleConverter.Singleton,
                JobCreationPreferencesConverter.Singleton,
                MailProfilePreferencesConverter.Singleton,
                MailSetupPreferencesConverter.Singleton,
                PalletizedMailPreferencesConverter.Singleton,
                ServiceOptionPreferencesConverter.Singleton,
                SoftwareIntegrationIdConverter.Singleton,
                SpecialDeliveryPreferencesConverter.Singleton,
                UspsInductionPreferencesConverter.Singleton,
                new IsoDateTimeConverter{ DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal },
            },
        };
    }
}
