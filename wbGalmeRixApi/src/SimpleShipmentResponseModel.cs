/*
 * One shipment's result in a first-version estimate response, whose fields EstimatePostL1 copies
 * into the caller's shipment type.
 */
namespace wbGalmeRixApi
{
    public class SimpleShipmentResponseModel
    {
        public string localeKey { get; set; }
        public int weightLbs { get; set; }
        public int skids { get; set; }
        public double price { get; set; }
        public int transitDays { get; set; }
        public bool success { get; set; }
        public string shipDate { get; set; }
    }
}
