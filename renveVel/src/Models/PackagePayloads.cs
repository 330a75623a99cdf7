/*
 * JSON shapes, handled by Newtonsoft.Json, for the package update PUT and its response, plus the
 * USPS option and fee objects they share. UpdatePackageRequest keeps the tracking number out of
 * its JSON body. The response nests addresses, dimensions and a UspsResponse holding tracking
 * numbers, pricing, fees and zone.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace renveVel.Models
{
    // PUT
    public class UpdatePackageRequest
    {
        /// <summary>
        /// JsonIgnore drops this from both serialized and deserialized JSON, so code must set it
        /// directly.
        /// </summary>
        [JsonIgnore]
        public string trackingNumber { get; set; }
        public string postmark_date { get; set; }
        public decimal weight { get; set; }
        public string weight_unit { get; set; }
        public Dimensions dimensions { get; set; }
        public string dimensions_unit { get; set; }
    }

    // RESPONSES

    public class UpdatePackageResponse
    {
        public string request_id { get; set; }
        public decimal weight { get; set; }
        public string weight_unit { get; set; }
        public Dimensions dimensions { get; set; }
        public string dimensions_unit { get; set; }
        public double value { get; set; }
        public string postmark_date { get; set; }
        public string status { get; set; }
        public double postage_amount { get; set; }
        public double fees_amount { get; set; }
        public double total_amount { get; set; }
        public double? estimated_delivery_days { get; set; }
        /// <summary>
        /// These attributes map the underscore JSON names onto PascalCase properties; without them
        /// the names would not match.
        /// </summary>
        [JsonProperty("from_address")]
        public FromAddress FromAddress { get; set; }
        [JsonProperty("to_address")]
        public ToAddress ToAddress { get; set; }
        public UspsResponse usps {get; set; }
        public List<string> base64_labels { get; set; }
    }
    // sub obs

    public class Fee
    {
        public string name { get; set; }
        public double fee { get; set; }
    }

    // PACKAGE SUBOBJ CLASSES
    public class Usps
    {
        public string mail_class { get; set; }
        public string entry_facility { get; set; }
        public string ddu_facility_name { get; set; }
        public string shape { get; set; }
        /// <summary>
        /// With Ignore handling, a null image_size is left out of the output instead of being
        /// written as null.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("image_size", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string image_size { get; set; }
        public List<string> services { get; set; }
        /// <summary>
        /// The default here is the empty string, so an empty po_zip_code is omitted from output
        /// while a null one is still written.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("po_zip_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string po_zip_code { get; set; }
        public OpenAndDistribute open_and_distribute { get; set; }
        /// <summary>
        /// Null matches the default and is omitted; true and false are both written.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("waive_customs_for_apo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? waive_customs_for_apo { get; set; }
    }

    public class OpenAndDistribute
    {
        public string enclosed_mail_class { get; set; }
        public string enclosed_shape { get; set; }
    }

    public class UspsResponse
    {
        public List<string> tracking_numbers { get; set; }
        public string pricing { get; set; }
        public List<Fee> fees { get; set; }
        public int? zone { get; set; }
    }
}
