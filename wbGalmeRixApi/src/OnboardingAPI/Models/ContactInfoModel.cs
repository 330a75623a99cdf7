/*
 * Contact and address block reused for facility, on-site, billing, account and user contacts.
 * ToDto fills every property from the matching source block, so all of them follow the same
 * copying rules.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class ContactInfoModel
    {
        [JsonProperty("Address1")]
        public string Address1 { get; set; }

        [JsonProperty("Address2")]
        public string Address2 { get; set; }

        /// <summary>
        /// Extra address lines. ToDto builds a new array from the source list, so an empty list
        /// gives an empty array rather than null.
        /// </summary>
        [JsonProperty("AddressOther")]
        public string[] AddressOther { get; set; }

        [JsonProperty("AltEmail")]
        public string AltEmail { get; set; }

        [JsonProperty("AltPhoneNumber")]
        public string AltPhoneNumber { get; set; }

        [JsonProperty("AltPhoneNumberExt")]
        public string AltPhoneNumberExt { get; set; }

        [JsonProperty("City")]
        public string City { get; set; }

        [JsonProperty("CountryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }

        [JsonProperty("FaxNumber")]
        public string FaxNumber { get; set; }

        [JsonProperty("FirstName")]
        public string FirstName { get; set; }

        [JsonProperty("LastName")]
        public string LastName { get; set; }

        [JsonProperty("PhoneNumber")]
        public string PhoneNumber { get; set; }

        [JsonProperty("PhoneNumberExt")]
        public string PhoneNumberExt { get; set; }

        [JsonProperty("State")]
        public string State { get; set; }

        [JsonProperty("Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Unlike the string fields, this is a bool, so it defaults to false when not set and
        /// cannot be null.
        /// </summary>
        [JsonProperty("ContactAfterHours")]
        public bool ContactAfterHours { get; set; }
    }
}
