/*
 * Related links in a second-version estimate response. The hyphenated keys map through
 * JsonProperty, and null values are omitted when serialized.
 */
using Newtonsoft.Json;

namespace wbGalmeRixApi.V2
{
    public class RelatedModel
    {
        [JsonProperty("prequote-Redirect", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrequoteRedirect { get; set; }

        [JsonProperty("prequote-Retrieve", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PrequoteRetrieve { get; set; }
    }
}
