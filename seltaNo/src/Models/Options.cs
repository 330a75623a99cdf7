/*
 * Label and delivery options of a shipment. delivery_confirmation is nullable, so an unset option
 * stays null rather than false.
 */
namespace seltaNo.Models
{
	public class Options
	{
		public string label_format { get; set; }
		public string label_date { get; set; }
		public string label_size { get; set; }
		public string special_rates_eligibility { get; set; }
		public bool? delivery_confirmation { get; set; }
		public string print_custom_1 { get; set; }
		public string print_custom_2 { get; set; }
		public string print_custom_3 { get; set; }
	}
}
