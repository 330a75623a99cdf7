/*
 * Defines a table-storage row recording that an email of a given type was sent to a user. New rows
 * share one partition and get a GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class NotificationAudit : TableServiceEntity, INotificationAuditEntity
	{
        public Guid UserID { get; set; }
		public DateTime DateTimeSent { get; set; }
		public string EmailType { get; set; }

        public NotificationAudit() 
		{
			this.PartitionKey = "WBNotificationAudit";
			RowKey = Guid.NewGuid().ToString();
		}
	}
}
