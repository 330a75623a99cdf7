/*
 * Defines a table-storage row that records, per requestor and application, a notice ID and a read
 * time. New rows share one partition and get a GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class RequestorNoticeEntry : TableServiceEntity,IRequestorNoticeEntry
	{
        public string NoticeID { get; set; }
        public long RequestorID { get; set; }
		public string Application { get; set; }
        public DateTime DateTimeRead { get; set; }

		public RequestorNoticeEntry()
		{
			this.PartitionKey = "RequestorNoticeEntry";
			RowKey = Guid.NewGuid().ToString();
		}
	}
}
