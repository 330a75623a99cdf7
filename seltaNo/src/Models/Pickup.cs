/*
 * A pickup with its status, confirmation, instructions, address, offered rates and messages. Its
 * time-window bounds are nullable, so a missing bound stays null.
 */
using System;
using System.Collections.Generic;

namespace seltaNo.Models
{
	public class Pickup
	{
		public string id { get; set; }
		public string status { get; set; }
		public string confirmation { get; set; }
		public string instructions { get; set; }
		public DateTime? min_datetime { get; set; }
		public DateTime? max_datetime { get; set; }
		public Address address { get; set; }
		public List<Rate> pickup_rates { get; set; }
		public List<Message> messages { get; set; }
	}
}
