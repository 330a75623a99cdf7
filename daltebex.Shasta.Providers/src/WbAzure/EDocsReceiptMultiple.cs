/*
 * Defines a table-storage row linking a file name, job and mailing group to a mail owner and
 * location. Each instance gets the shared partition, a GUID row key and a UTC creation time when
 * it is built.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class EDocsReceiptMultiple : TableServiceEntity, IEDocsReceiptMultiple
	{
		public string MDFileName { get; set; }
		public string JobID { get; set; }
		public string JobDesc { get; set; }
		public string MailingGroupID { get; set; }
		public DateTime DateTimeCreated { get; set; }
		public long MailOwnerID { get; set; }
		public long MailOwnerLocID { get; set; }

		public EDocsReceiptMultiple()
		{
			this.PartitionKey = "EDocsReceiptMultiple";
			RowKey = Guid.NewGuid().ToString();
			DateTimeCreated = System.DateTime.UtcNow;
		}
	}
}
