/*
 * Holds a tracking location's city, state, zip and country, with nullable creation and update
 * times.
 */
using System;

namespace seltaNo.Models
{
	public class TrackingLocation
	{
		public string city { get; set; }
		public string country { get; set; }
		public DateTime? created_at { get; set; }
		public string state { get; set; }
		public DateTime? updated_at { get; set; }
		public string zip { get; set; }
	}
}
