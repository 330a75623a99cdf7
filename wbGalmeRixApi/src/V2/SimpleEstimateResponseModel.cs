/*
 * The result part of a second-version estimate response, which EstimatePostL1 reads into the
 * caller's result: shipments, total, prequote id and committed flag.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace wbGalmeRixApi.V2
{
    public class SimpleEstimateResponseModel
    {
        [JsonProperty(PropertyName = "shipments")]
        public List<SimpleShipmentResponseModel> Shipments { get; set; }

        [JsonProperty(PropertyName = "total")]
        public double Total { get; set; }

        [JsonProperty(PropertyName = "prequoteId")]
        public string PrequoteId { get; set; }

        [JsonProperty(PropertyName = "committed")]
        public bool Committed { get; set; }
    }
}
