/*
 * Shapes of the label calls, read and written with Newtonsoft.Json. A LabelRequest gathers the
 * sender and recipient addresses, the weight and dimensions with their units, the printing and
 * metadata fields, the USPS options and a customs form with its items. A LabelResponse gives back
 * the status, the postage, fee and total amounts, and the labels. Property names are the JSON keys
 * themselves, except where a JsonProperty attribute renames them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace renveVel.Models
{
    // POST payload of a new label
    public class LabelRequest
    {
        // optional
        public string request_id { get; set; }
        /// <summary>
        /// The JsonProperty attributes map these PascalCase properties to the snake_case keys
        /// from_address and to_address. With the default resolver and no attribute, the keys would
        /// be written as FromAddress and ToAddress.
        /// </summary>
        [JsonProperty("from_address")]
        public FromAddress FromAddress { get; set; }
        [JsonProperty("to_address")]
        public ToAddress ToAddress { get; set; }
        /// <summary>
        /// weight and the dimensions are plain decimals whose meaning depends on weight_unit and
        /// dimensions_unit. Nothing here checks the unit strings or ties a number to its unit.
        /// </summary>
        public decimal weight { get; set; }
        public string weight_unit { get; set; }
        public Dimensions dimensions { get; set; }
        public string dimensions_unit { get; set; }
        /// <summary>
        /// DefaultValue(null) together with DefaultValueHandling.Ignore leaves value out of the
        /// JSON while it is null, so no "value": null key is sent. Any number is written, 0
        /// included, because 0 differs from the null default.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("value", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public double? value { get; set; }
        public string postmark_date { get; set; }
        public string image_format { get; set; }
        /// <summary>
        /// Fields without that handling are written even when unset, under default serializer
        /// settings. For example, an unset image_resolution goes out as 0 and unset strings go out
        /// as null.
        /// </summary>
        public int image_resolution { get; set; }
        public metadata metadata { get; set; }
        public Usps usps { get; set; }
        public customs_form customs_form { get; set; }
    }

    // response of label create / get
    public class LabelResponse
    {
        public string request_id { get; set; }
        public string status { get; set; }
        public string postmark_date { get; set; }
        public double postage_amount { get; set; }
        public double fees_amount { get; set; }
        public double total_amount { get; set; }
        public UspsResponse usps { get; set; }
        public User user { get; set; }
        /// <summary>
        /// Each entry holds one label as a base64 string, which must be decoded before it is saved
        /// or printed.
        /// </summary>
        public List<string> base64_labels { get; set; }
    }

    /// <summary>
    /// FromAddress and ToAddress carry the same fields but are separate types. A field added to or
    /// renamed in one must be changed in the other by hand to keep them alike.
    /// </summary>
    public class FromAddress
    {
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
        public string country_code { get; set; }
        public string phone_number { get; set; }
        public string sms { get; set; }
        public string email { get; set; }
    }

    public class ToAddress
    {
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
        public string country_code { get; set; }
        public string phone_number { get; set; }
        public string sms { get; set; }
        public string email { get; set; }
    }

    public class Dimensions
    {
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
    }

    public class metadata
    {
        public string rubberstamp1 { get; set; }
        public string rubberstamp2 { get; set; }
        public string rubberstamp3 { get; set; }
        public string reference1 { get; set; }
        public string reference2 { get; set; }
        public string reference3 { get; set; }
        public string override_postmark_date { get; set; }
        public string override_weight { get; set; }
    }

    public class customs_form
    {
        public string contents_type { get; set; }
        public string restriction_type { get; set; }
        public string restriction_comments { get; set; }
        public string senders_customs_reference { get; set; }
        public string importers_customs_reference { get; set; }
        public string importers_customs_reference_type { get; set; }
        public string importers_contact { get; set; }
        public string license_number { get; set; }
        public string certificate_number { get; set; }
        public string invoice_number { get; set; }
        public string insured_number { get; set; }
        public string pfc_itn { get; set; }
        /// <summary>
        /// An array rather than a list. It serializes to a JSON array and stays null when the key
        /// is absent.
        /// </summary>
        public customs_item[] customs_items { get; set; }
    }

    public class customs_item
    {
        public string description { get; set; }
        public int quantity { get; set; }
        public double weight { get; set; }
        public string weight_unit { get; set; }
        public double value { get; set; }
        public string hs_tariff_number { get; set; }
        public string origin_country_code { get; set; }
    }
}
