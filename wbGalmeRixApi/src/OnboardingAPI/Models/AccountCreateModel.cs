/*
 * Root object that ToDto builds and the controller passes to the service. Each of its four
 * properties is filled by a separate block of ToDto: company, facilities, preferences and first
 * user.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class AccountCreateModel
    {
        [JsonProperty("AccountCreateCompanyInfo")]
        public AccountCompanyInfoModel AccountCreateCompanyInfo { get; set; }

        [JsonProperty("AccountCreateFacilityInfo")]
        public AccountCreationFacilityInfoModel AccountCreateFacilityInfo { get; set; }

        [JsonProperty("AccountCreatePrefs")]
        public AccountPreferencesModel AccountCreatePrefs { get; set; }

        [JsonProperty("AccountCreateUserInfo")]
        public UserCreationModel AccountCreateUserInfo { get; set; }

     }
}
