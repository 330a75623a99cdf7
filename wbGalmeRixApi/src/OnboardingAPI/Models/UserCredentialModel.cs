/*
 * Login pair for the first user, copied verbatim from the source by ToDto.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class UserCredentialModel
    {
        [JsonProperty("Password")]
        public string Password { get; set; }

        [JsonProperty("Username")]
        public string Username { get; set; }
    }
}
