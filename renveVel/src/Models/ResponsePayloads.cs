/*
 * Request and response shapes of the pricing, account, manifest and address-validation calls. Each
 * is a flat set of snake_case properties whose names are the JSON keys.
 */
using System.Collections.Generic;

namespace renveVel.Models
{
    // POST response of the pricing endpoint
    public class PriceResponse
    {
        public string request_id { get; set; }
        /// <summary>
        /// The same three amounts as LabelResponse, held as doubles, but with no status or label
        /// list.
        /// </summary>
        public double postage_amount { get; set; }
        public double fees_amount { get; set; }
        public double total_amount { get; set; }
        public UspsPriceResponse usps { get; set; }
        public User user { get; set; }
    }

    // GET me
    public class UserDetailsResponse
    {
        public string id { get; set; }
        public string account_type { get; set; }
        public string account_status { get; set; }
        /// <summary>
        /// These counts are nullable, so they stay null when the key is missing or null in the
        /// JSON. That way a missing count can be told apart from a real 0.
        /// </summary>
        public int? usps_count { get; set; }
        public int? ups_count { get; set; }
        public int? fedex_count { get; set; }
        public string first_name { get; set; }
        public string middle_name { get; set; }
        public string last_name { get; set; }
        public string company_name { get; set; }
        public string line1 { get; set; }
        public string line2 { get; set; }
        public string line3 { get; set; }
        public string city { get; set; }
        public string state_province { get; set; }
        public string postal_code { get; set; }
        public string phone_number { get; set; }
        public string sms { get; set; }
        /// <summary>
        /// The country key here is iso_country_code, unlike the country_code key of the address
        /// types.
        /// </summary>
        public string iso_country_code { get; set; }
        public string email { get; set; }
        public string organization_id { get; set; }
        public string billing_type { get; set; }
        public AccountStatuses account_statuses { get; set; }
        public AccountBalance account_balance { get; set; }
        /// <summary>
        /// payment_methods is null, not an empty list, when the key is absent.
        /// </summary>
        public List<PaymentMethod> payment_methods { get; set; }
    }

    // one manifest of the manifest responses
    public class ManifestUPS
    {
        /// <summary>
        /// One count per service class, plus the manifest itself as a base64 string.
        /// </summary>
        public string manifest_number { get; set; }
        public int priority_count { get; set; }
        public int express_count { get; set; }
        public int pmi_count { get; set; }
        public int emi_count { get; set; }
        public int gxt_count { get; set; }
        public int other_count { get; set; }
        public string base64_manifest { get; set; }
    }

    public class InductionAddress
    {
        public string company_name { get; set; }
        public string line1 { get; set; }
        public string line2 { get; set; }
        public string line3 { get; set; }
        public string city { get; set; }
        public string state_province { get; set; }
        public string postal_code { get; set; }
        public string country_code { get; set; }
    }

    // POST address/validate
    public class AddressValidateRequest
    {
        /// <summary>
        /// The request and the response carry the same seven fields, with no line3, unlike the
        /// other address types. A response can therefore be compared with its request field by
        /// field to see what validation changed.
        /// </summary>
        public string company_name { get; set; }
        public string line1 { get; set; }
        public string line2 { get; set; }
        public string city { get; set; }
        public string state_province { get; set; }
        public string postal_code { get; set; }
        public string country_code { get; set; }
    }

    public class AddressValidateResponse
    {
        public string company_name { get; set; }
        public string line1 { get; set; }
        public string line2 { get; set; }
        public string city { get; set; }
        public string state_province { get; set; }
        public string postal_code { get; set; }
        public string country_code { get; set; }
    }
}
