/*
 * Per-user preferences: one contact block, a numeric Department, and Language and Timezone kept as
 * plain strings copied unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class UserPreferencesModel
    {
        [JsonProperty("ContactInfo")]
        public ContactInfoModel ContactInfo { get; set; }

        [JsonProperty("Department")]
        public long Department { get; set; }

        [JsonProperty("Language")]
        public string Language { get; set; }

        [JsonProperty("Timezone")]
        public string Timezone { get; set; }
    }
}
