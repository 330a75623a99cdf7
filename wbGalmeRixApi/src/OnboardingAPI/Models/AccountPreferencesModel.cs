/*
 * Account-wide preferences: a billing contact and a general contact, nine enum settings and a
 * numeric invoice-sending setting, all filled by ToDto.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class AccountPreferencesModel
    {
        [JsonProperty("BillingContactInfo")]
        public ContactInfoModel BillingContactInfo { get; set; }

        [JsonProperty("ContactInfo")]
        public ContactInfoModel ContactInfo { get; set; }

        /// <summary>
        /// This is the only enum in this class with StringEnumConverter, so it is written by member
        /// name.
        /// </summary>
        [JsonProperty("InvoiceBatchPreference")]
        [JsonConverter(typeof(StringEnumConverter))]
        public InvoiceBatchPreference InvoiceBatchPreference { get; set; }

        /// <summary>
        /// This enum and the ones after it have no converter attribute, so unless the serializer
        /// settings add one, Newtonsoft writes them as numbers.
        /// </summary>
        [JsonProperty("JobCreationPreferences")]
        public JobCreationPreferences JobCreationPreferences { get; set; }

        [JsonProperty("MailProfilePreferences")]
        public MailProfilePreferences MailProfilePreferences { get; set; }

        [JsonProperty("MailSetupPreferences")]
        public MailSetupPreferences MailSetupPreferences { get; set; }

        [JsonProperty("PalletizedMailPreferences")]
        public PalletizedMailPreferences PalletizedMailPreferences { get; set; }

        [JsonProperty("ServiceOptionPreferences")]
        public ServiceOptionPreferences ServiceOptionPreferences { get; set; }

        [JsonProperty("SoftwareIntegrationId")]
        public SoftwareIntegrationId SoftwareIntegrationId { get; set; }

        [JsonProperty("SpecialDeliveryPreferences")]
        public SpecialDeliveryPreferences SpecialDeliveryPreferences { get; set; }

        [JsonProperty("UspsInductionPreferences")]
        public UspsInductionPreferences UspsInductionPreferences { get; set; }

        /// <summary>
        /// A plain long copied straight from the source, not parsed like the enum settings above.
        /// </summary>
        [JsonProperty("InvoiceSendingPreference")]
        public long InvoiceSendingPreference { get; set; }
    }
}
