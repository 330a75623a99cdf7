/*
 * One shipment's result in a second-version estimate response. EstimateV2 copies its locale, piece
 * count, weight, skids, price, transit days and ship date into the caller's shipment type.
 */
using Newtonsoft.Json;

namespace wbGalmeRixApi.V2
{
    public class SimpleShipmentResponseModel
    {
        [JsonProperty(PropertyName = "localeKey")]
        public string LocaleKey { get; set; }

        [JsonProperty(PropertyName = "pieceCount")]
        public int PieceCount { get; set; }

        [JsonProperty(PropertyName = "weightLbs")]
        public int WeightLbs { get; set; }

        [JsonProperty(PropertyName = "skids")]
        public int Skids { get; set; }

        [JsonProperty(PropertyName = "price")]
        public double Price { get; set; }

        [JsonProperty(PropertyName = "transitDays")]
        public int TransitDays { get; set; }

        [JsonProperty(PropertyName = "success")]
        public bool Success { get; set; }

        [JsonProperty(PropertyName = "shipDate")]
        public string ShipDate { get; set; }
    }
}
