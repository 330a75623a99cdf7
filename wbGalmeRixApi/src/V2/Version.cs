/*
 * The major and minor version pair sent in a second-version estimate request; missing parts are
 * sent as 0.
 */
using Newtonsoft.Json;
using System;

namespace wbGalmeRixApi.V2
{
    public class Version
    {
        [JsonProperty(PropertyName = "major")]
        public int Major { get; set; }

        [JsonProperty(PropertyName = "minor")]
        public int Minor { get; set; }
    }
}
