/*
 * Body POSTed to the pricing endpoint, and the pricing and fees that come back. PriceRequest
 * reuses the address, dimensions and customs types and nests UspsPrice, which has the same fields
 * as Usps except image_size. Optional fields pair DefaultValue with Ignore handling, so they drop
 * out of the JSON when left at their default.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace renveVel.Models
{
    // POST of this object to the pricing endpoint
    public class PriceRequest
    {
        // optional
        public string request_id { get; set; }
        [JsonProperty("from_address")]
        public FromAddress FromAddress { get; set; }
        [JsonProperty("to_address")]
        public ToAddress ToAddress { get; set; }
        public decimal weight { get; set; }
        public string weight_unit { get; set; }
        public UspsPrice usps { get; set; }
        public Dimensions dimensions { get; set; }
        public string dimensions_unit { get; set; }
        // this value is optional
        [DefaultValue(null)]
        [JsonProperty("value", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public double? value { get; set; }
        public string postmark_date { get; set; }
        // customs is optional
        public string non_delivery_option { get; set; }
        public customs_form customs_form { get; set; }
    }

    // this is a clone of the usps model, parameters are nullable
    public class UspsPrice
    {
        public string mail_class { get; set; }
        public string entry_facility { get; set; }
        public string ddu_facility_name { get; set; }
        public string shape { get; set; }
        public List<string> services { get; set; }
        /// <summary>
        /// Only an empty zip matches this default and is skipped; a null zip is still written.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("po_zip_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string po_zip_code { get; set; }
        public OpenAndDistribute open_and_distribute { get; set; }
        /// <summary>
        /// Leaving this null omits it, so only explicit choices reach the request.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("waive_customs_for_apo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? waive_customs_for_apo { get; set; }
    }

    public class UspsPriceResponse
    {
        public string pricing { get; set; }
        public List<Fee> fees { get; set; }
    }
}
