/*
 * One fee: its type and amount, and whether it was charged and whether it was refunded.
 */
namespace seltaNo.Models
{
	public class Fee
	{
		public string type { get; set; }
		public double amount { get; set; }
		public bool charged { get; set; }
		public bool refunded { get; set; }
	}
}
