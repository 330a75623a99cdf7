/*
 * Company section of AccountCreateModel, serialized by Newtonsoft under the attribute names.
 * StringEnumConverter makes CompanyType appear as its member name rather than a number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class AccountCompanyInfoModel
    {
        [JsonProperty("ContactInfo")]
        public ContactInfoModel ContactInfo { get; set; }

        [JsonProperty("CompanyName")]
        public string CompanyName { get; set; }

        [JsonProperty("CompanyType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public CompanyType CompanyType { get; set; }

        [JsonProperty("Website")]
        public string Website { get; set; }

        /// <summary>
        /// ToDto never sets this or the next flag, so converted requests carry false for both.
        /// </summary>
        [JsonProperty("SuppliedAddressIsBillingAddress")]
        public bool SuppliedAddressIsBillingAddress { get; set; }

        [JsonProperty("SuppliedAddressIsDefaultShippingOrigin")]
        public bool SuppliedAddressIsDefaultShippingOrigin { get; set; }
    }
}
