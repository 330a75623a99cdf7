/*
 * The result part of a first-version estimate response: per-shipment results, total, prequote id
 * and committed flag.
 */
using System.Collections.Generic;

namespace wbGalmeRixApi
{
    public class SimpleEstimateResponseModel
    {
        public List<SimpleShipmentResponseModel> shipments { get; set; }
        public double total { get; set; }
        public string prequoteId { get; set; }
        public bool committed { get; set; }
    }
}
