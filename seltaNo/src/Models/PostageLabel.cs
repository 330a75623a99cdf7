/*
 * One postage label with its size, file type and URLs. label_date is not nullable, so a missing
 * date reads as DateTime.MinValue.
 */
using System;

namespace seltaNo.Models
{
	public class PostageLabel
	{
		public string id { get; set; }
		public DateTime label_date { get; set; }
		public int label_resolution { get; set; }
		public string label_size { get; set; }
		public string label_file_type { get; set; }
		public string label_url { get; set; }
		public string label_zpl_url { get; set; }
	}
}
