/*
 * Wrapper for the facility array, which ToDto sizes to the source facility count.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class AccountCreationFacilityInfoModel
    {
        [JsonProperty("Facilities")]
        public FacilityInformationModel[] Facilities { get; set; }
    }
}
