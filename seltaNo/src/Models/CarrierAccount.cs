/*
 * A carrier account whose live and test credentials are string-keyed dictionaries of any values,
 * so each carrier's own fields fit.
 */
using System.Collections.Generic;

namespace seltaNo.Models
{
	public class CarrierAccount
	{
		public string id { get; set; }
		public string type { get; set; }
		public string description { get; set; }
		public string reference { get; set; }
		public Dictionary<string, object> credentials { get; set; }
		public Dictionary<string, object> test_credentials { get; set; }
	}
}
