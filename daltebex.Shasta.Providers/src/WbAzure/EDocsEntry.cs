/*
 * Defines a table-storage row that tracks one eDocs job for a company and mail owner, with piece
 * counts, status text and retry bookkeeping. The constructor places each instance in the shared
 * partition with a GUID row key, stamps the creation time in UTC, turns retry off and marks the
 * organization type undefined. The other date fields keep DateTime's default until a caller sets
 * them.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class EDocsEntry : TableServiceEntity, IEDocsEntry
	{
		public long CompanyID { get; set; }
		public long MailOwnerID { get; set; }
		public long MailOwnerLocID { get; set; }		
		public string JobNo { get; set; }
		public string JobID { get; set; }
		public string JobDescription { get; set; }
		public long Copies { get; set; }
		public long Pieces { get; set; }
		public long PCSPaid { get; set; }
		public long PCSSpoiled { get; set; }
		public long PctMailed { get; set; }
		public string Status { get; set; }
		public string MailDatFileName { get; set; }
		public DateTime PostStmtDate { get; set; }
		public string Messages { get; set; }
		public string Messages1 { get; set; }
		public string Messages2 { get; set; }
		public string Messages3 { get; set; }
		public bool IsParent { get; set; }
		public string MailClass { get; set; }
		public string ProcessingCategory { get; set; }
		public string FullServiceStatus { get; set; }
		public bool IsIMBTracking { get; set; }
		public bool IsACSTracking { get; set; }
		public string PresortProgram { get; set; }
		public string PostPresortProgram { get; set; }
		public DateTime DateTimeSent { get; set; }
		public DateTime DateTimeCreated { get; set; }
		public DateTime DateTimeUpdated { get; set; }
		public long CompanyLocID { get; set; }
		public string CompanyLocName { get; set; }
		public string MailOwnerCRID { get; set; }
		public string PostageStatementID { get; set; }
		/// <summary>
		/// RetryMinutes is held as text while RetryCount is numeric, so callers convert
		/// RetryMinutes themselves.
		/// </summary>
		public string RetryMinutes { get; set; }
		public bool DoRetry { get; set; }
		public int RetryCount { get; set; }
		public string PCSSent { get; set; }
		public string PCSTaken { get; set; }
		public long EDocsEntryID { get; set; }
		public long ClaSysID { get; set; }
		public AutoDownloadTypes OrganizationType { get; set; }
        public string NameCompany { get; set; }
        public string HDReDocSubmitterCRID { get; set; }
        public string SEGeDocSubmitterCRID { get; set; }

		public EDocsEntry()
		{
			this.PartitionKey = "EDocsEntry";
			RowKey = Guid.NewGuid().ToString();
			// Retry starts off explicitly, and RetryCount stays at its default of 0.
			DoRetry = false;
			// The stamp is taken at construction in UTC. A caller that builds the object well
			// before inserting it records the build time, not the insert time.
			DateTimeCreated = System.DateTime.UtcNow;
			OrganizationType = AutoDownloadTypes.Undefined;
		}
	}
}
