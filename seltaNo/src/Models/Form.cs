/*
 * One shipping form: its id, type and URL, and whether it was sent electronically, which is null
 * when not given.
 */
namespace seltaNo.Models
{
	public class Form
	{
		public string id { get; set; }
		public string form_type { get; set; }
		public string form_url { get; set; }
		public bool? submitted_electronically { get; set; }
	}
}
