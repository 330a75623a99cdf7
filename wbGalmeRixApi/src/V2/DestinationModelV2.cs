/*
 * One destination in the second-version estimate request. It adds piece count, postage savings and
 * per-destination option strings to weight, skids and locale key, with JsonProperty fixing the
 * camel-case key names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace wbGalmeRixApi.V2
{
    public class DestinationModelV2
    {
        [JsonProperty(PropertyName = "weightLbs")]
        public int WeightLbs { get; set; }

        [JsonProperty(PropertyName = "skids")]
        public int Skids { get; set; }

        [JsonProperty(PropertyName = "localeKey")]
        public string LocaleKey { get; set; }

        [JsonProperty(PropertyName = "pieceCount")]
        public int PieceCount { get; set; }

        [JsonProperty(PropertyName = "postageSavings")]
        public double PostageSavings { get; set; }

        [JsonProperty(PropertyName = "options")]
        public List<string> Options { get; set; }
    }
}
