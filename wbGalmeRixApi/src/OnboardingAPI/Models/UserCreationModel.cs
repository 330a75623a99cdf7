/*
 * Initial user of the new account: login credentials plus user preferences, both filled by ToDto.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class UserCreationModel
    {
        [JsonProperty("UserCredentials")]
        public UserCredentialModel UserCredentials { get; set; }

        [JsonProperty("UserPrefs")]
        public UserPreferencesModel UserPrefs { get; set; }
    }
}
