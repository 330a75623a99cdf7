/*
 * The first-version estimate request body: origin ZIP, destinations and the commit flag.
 */
using System.Collections.Generic;

namespace wbGalmeRixApi
{
    public class SimpleEstimateRequestModel
    {
        public string originZip { get; set; }
        public List<DestinationModel> shipments { get; set; }
        public bool commit { get; set; }
    }
}
