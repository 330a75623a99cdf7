/*
 * The second-version estimate request body, with JsonProperty mapping every property to its
 * camel-case JSON key.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace wbGalmeRixApi.V2
{
    public class SimpleEstimateRequestModelV2
    {
        [JsonProperty(PropertyName = "originZip")]
        public string OriginZip { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "poNumber")]
        public string PoNumber { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Version here resolves to wbGalmeRixApi.V2.Version, not System.Version, because a type in
        /// the enclosing namespace wins over the using System import.
        /// </summary>
        [JsonProperty(PropertyName = "version")]
        public Version Version { get; set; }

        [JsonProperty(PropertyName = "options")]
        public List<string> Options { get; set; }

        [JsonProperty(PropertyName = "mailType")]
        public string MailType { get; set; }

        [JsonProperty(PropertyName = "commit")]
        public bool Commit { get; set; }

        [JsonProperty(PropertyName = "shipments")]
        public List<DestinationModelV2> Shipments { get; set; }

        [JsonProperty(PropertyName = "pieceWeight")]
        public double PieceWeight { get; set; }

        /// <summary>
        /// With a default of null and DefaultValueHandling.Ignore, a null token is left out of the
        /// JSON entirely.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("accessToken", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string AccessToken { get; set; }
    }
}
