/*
 * Defines a table-storage row for one eDocs receipt, tying it to a company, mail owner, job and
 * entry, with totals, status strings and retry fields. Each new instance gets the shared
 * partition, a GUID row key, retry off, a UTC creation stamp and an undefined organization type.
 * DateTimeEmailSent is nullable, so when unset it reads as null rather than as DateTime's default.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class EDocsReceipt : TableServiceEntity, IEDocsReceipt
	{
		public long CompanyID { get; set; }		
		public long CompanyLocID { get; set; }
		public string MDFileName { get; set; }
		public string JobID { get; set; }
		public string JobNo { get; set; }
		public string PSID { get; set; }
		public string MailingGroupID { get; set; }
		/// <summary>
		/// Source is a single byte, so it can only hold values from 0 to 255.
		/// </summary>
		public Byte Source { get; set; }
		public string PSGenerated { get; set; }
		public string PSCanceled { get; set; }
		public string PSFinalized { get; set; }
		public string Validated { get; set; }
		public string Accepted { get; set; }
		public string StatementStatus { get; set; }
		public string Message1 { get; set; }
		public string CalcStatementStatus { get; set; }
		public DateTime MailingDate { get; set; }
		public DateTime ReceiptDateTimeUTC { get; set; }
		public DateTime DateTimeSent { get; set; }
		public DateTime DateTimeCreated { get; set; }
		public DateTime DateTimeUpdated { get; set; }
		/// <summary>
		/// Unlike the other times this one is nullable, so code can tell a receipt whose email was
		/// never sent (null) from one that has a real send time.
		/// </summary>
		public DateTime? DateTimeEmailSent { get; set; }
		public int TotalPieces { get; set; }
		public decimal TotalPostage { get; set; }
		public string PCSSent { get; set; }
		public string PCSTaken { get; set; }
		public bool DoRetry { get; set; }
		public string RetryMinutes { get; set; }
		public int RetryCount { get; set; }
		/// <summary>
		/// RetryWhen is not set by the constructor and defaults to DateTime.MinValue, which
		/// compares earlier than any real time.
		/// </summary>
		public DateTime RetryWhen { get; set; }
		public bool StmtGetSuccess { get; set; }
		public bool StmtGetFailed { get; set; }
		public string MailOwnerCRID { get; set; }
		public long MailOwnerID { get; set; }
		public long EDocsEntryID { get; set; }
		public long EDocsReceiptID { get; set; }
		public long ClaSysID { get; set; }
		public long MailOwnerLocID { get; set; }
		public bool IsAvailableForMailOwner { get; set; }
		public string Form { get; set; }
		public string SubmitterCRID { get; set; }
		public string HDRHistID { get; set; }
		public string FacilityZipZipPlus4 { get; set; }
		public AutoDownloadTypes OrganizationType { get; set; }
        public string NameCompany { get; set; }
        public string PermitNumber { get; set; }
        public bool IsMaster { get; set; }
        public bool IsChild { get; set; }

		public EDocsReceipt()
		{
			this.PartitionKey = "EDocsReceipt";
			RowKey = Guid.NewGuid().ToString();
			DoRetry = false;
			DateTimeCreated = System.DateTime.UtcNow;
			OrganizationType = AutoDownloadTypes.Undefined;
		}
	}
}
