/*
 * Defines a table-storage row for a video entry. Each instance goes into the fixed "Webiar"
 * partition with a GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class VideoTutorial : TableServiceEntity, IVideo
	{
		public int UserID { get; set; }
		public string TagId { get; set; }
		public string Title { get; set; }
		public bool Active { get; set; }
		public string Publisher { get; set; }
		public DateTime DateTimeCreated { get; set; }
        public string Category { get; set; }
		public string VideoUrl{ get; set; }

		public VideoTutorial() 
		{
			this.PartitionKey = "Webiar";
			RowKey = Guid.NewGuid().ToString();
			// VideoUrl starts empty rather than null, unlike the other strings, so callers can use
			// it without a null check.
			VideoUrl = string.Empty;
		}
	}
}
