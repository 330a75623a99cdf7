/*
 * Related links in an estimate response. The hyphenated key names are mapped through JsonProperty,
 * and null values are left out when serialized.
 */
using Newtonsoft.Json;

namespace wbGalmeRixApi
{
    public class RelatedModel
    {
        [JsonProperty("prequote-Redirect", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string prequoteRedirect { get; set; }

        [JsonProperty("prequote-Retrieve", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string prequoteRetrieve { get; set; }
    }
}
