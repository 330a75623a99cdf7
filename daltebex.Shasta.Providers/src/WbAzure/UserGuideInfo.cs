/*
 * Defines a table-storage row of flags, dates and an icon for a user guide identified by
 * UserGuideID. New rows share a partition and get a GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class UserGuideInfo : TableServiceEntity, IUserGuideInfo
	{
		public string UserGuideID { get; set; }
		public bool IsNew { get; set; }
		public bool IsUpdated { get; set; }
		public DateTime LastModified { get; set; }
		public DateTime LastUpdated { get; set; }
		public string Icon { get; set; }

		public UserGuideInfo()
		{
			this.PartitionKey = "UserGuideInfo";
			RowKey = Guid.NewGuid().ToString();
		}
	}
}
