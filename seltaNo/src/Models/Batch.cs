/*
 * A batch of shipments with its state, shipment count and list, one label URL and a scan form.
 */
using System.Collections.Generic;

namespace seltaNo.Models
{
	public class Batch
	{
		public string id { get; set; }
		public string state { get; set; }
		public int num_shipments { get; set; }
		public string label_url { get; set; }
		public List<Shipment> shipments { get; set; }
		public ScanForm scan_form { get; set; }
	}
}
