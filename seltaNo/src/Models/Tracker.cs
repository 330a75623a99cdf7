/*
 * Tracking state of one code and carrier, linked to its shipment by id, with its detail entries. A
 * missing estimated delivery date stays null.
 */
using System;
using System.Collections.Generic;

namespace seltaNo.Models
{
	public class Tracker
	{
		public string id { get; set; }
		public string tracking_code { get; set; }
		public string status { get; set; }
		public string carrier { get; set; }
		public string shipment_id { get; set; }
		public DateTime? est_delivery_date { get; set; }
		public List<TrackingLocation> tracking_details { get; set; }
	}
}
