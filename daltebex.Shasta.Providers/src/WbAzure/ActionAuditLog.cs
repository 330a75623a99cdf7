/*
 * Defines a table-storage row for an action audit, placed in a fixed partition with a fresh GUID
 * row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class ActionAuditLog : TableServiceEntity, IActionAuditLogEntity
	{
		public long RequestorID { get; set; }
        public string ActionAuditType { get; set; }
		public DateTime DateTimeCreatedUTC { get; set; }
		public string AuditComment { get; set; }

		public ActionAuditLog() 
		{
			this.PartitionKey = "WBActionAuditLog";
			RowKey = Guid.NewGuid().ToString();
			// Defaults the type to the enum's -1 value. ToString stores that member's name, or the
			// text "-1" if no member has that value.
			ActionAuditType = ((ActionAuditType)(-1)).ToString();
		}
	}
}
