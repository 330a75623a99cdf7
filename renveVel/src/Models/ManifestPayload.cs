using Newtonsoft.Json;
using System.ComponentModel;

namespace renveVel.Models
{
    // POST payload 
    // The allowable formats and resolutions can be found here: 
    // https://developer.usps.com/internationallabelsv3
    public class ManifestRequest
    {
        // optional id
        public string request_id { get; set; }
        // required image format
        [JsonProperty(Required = Required.Always)]
        public string image_format { get; set; }
        // required image resolution
        [JsonProperty(Required = Required.Always)]
        public int image_resolution { get; set; }
        // optional fields in the paylaod
        [DefaultValue(null)]
        public USPSManifestRequest usps { get; set; }
    }

    public class USPSManifestRequest
    {
        /// <summary>
        /// Without DefaultValueHandling this attribute has no effect, so a null address is still
        /// serialized as null.
        /// </summary>
        [DefaultValue(null)]
        public InductionAddress induction_address { get; set; }
        /// <summary>
        /// A null array is left out of the JSON instead of being sent as null.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tracking_numbers", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string[] tracking_numbers { get; set; }
    }

    // response
    public class ManifestResponse
    {
        public string request_id { get; set; }
        public ManifestUPS[] usps { get; set; } 
    }

    /// <summary>
    /// Same shape as ManifestResponse, but usps is a single object rather than an array.
    /// </summary>
    public class ManifestResponse2
    {
        public string request_id { get; set; }
        public ManifestUPS usps { get; set; }
    }

}
