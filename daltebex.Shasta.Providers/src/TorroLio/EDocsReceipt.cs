/*
 * Holds one e-docs receipt record with no behaviour beyond its constructor. The constructor sets a
 * fixed partition, a fresh GUID row key, the UTC creation time, retry off and a default
 * organization type. Every other member is a plain get/set property. Numeric, date and flag fields
 * start at their type defaults (zero, DateTime.MinValue, false) until a caller fills them.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    /// <summary>
    /// Shares several member names with EDocsEntry (JobID, JobNo, EDocsEntryID, the retry fields).
    /// Where one side says long and the other Int64, as for CompanyID, they are the same type, so
    /// values copy across without conversion.
    /// </summary>
    public class EDocsReceipt : IEDocsReceipt
    {
        public EDocsReceipt()
        {
            // Every receipt gets the same literal partition, so distinct rows differ only by
            // RowKey.
            this.PartitionKey = "EDocsReceipt";
            this.RowKey = Guid.NewGuid().ToString();
            this.DoRetry = false;
            this.DateTimeCreated = DateTime.UtcNow;
            this.OrganizationType = AutoDownloadTypes.Account8;
        }

        #region  IStorageEntity'

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IEDocsReceipt

        public long CompanyID { get; set; }
        public Int64 CompanyLocID { get; set; }
        public string MDFileName { get; set; }
        public string JobID { get; set; }
        public string JobNo { get; set; }
        public string PSID { get; set; }
        public string MailingGroupID { get; set; }
        /// <summary>
        /// Byte holds 0 to 255, so any source code stored here must fit that range.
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
        /// Unlike the other dates this one is nullable. It stays null until set, so readers must
        /// check HasValue before reading Value.
        /// </summary>
        public Nullable<DateTime> DateTimeEmailSent { get; set; }
        public Int32 TotalPieces { get; set; }
        public Decimal TotalPostage { get; set; }
        public string PCSSent { get; set; }
        public string PCSTaken { get; set; }
        public Boolean DoRetry { get; set; }
        public string RetryMinutes { get; set; }
        public Int32 RetryCount { get; set; }
        /// <summary>
        /// RetryWhen is not set by the constructor and starts at DateTime.MinValue, earlier than
        /// any real time.
        /// </summary>
        public DateTime RetryWhen { get; set; }

        /// <summary>
        /// Both flags start false, so a new receipt records neither outcome until one of them is
        /// set.
        /// </summary>
        public Boolean StmtGetSuccess { get; set; }
        public Boolean StmtGetFailed { get; set; }

        public string MailOwnerCRID { get; set; }
        public long MailOwnerID { get; set; }
        public Int64 EDocsEntryID { get; set; }
        public Int64 EDocsReceiptID { get; set; }
        public long ClaSysID { get; set; }
        public long MailOwnerLocID { get; set; }
        public Boolean IsAvailableForMailOwner { get; set; }
        public string Form { get; set; }
        public string SubmitterCRID { get; set; }
        public string HDRHistID { get; set; }
        public string FacilityZipZipPlus4 { get; set; }
        public AutoDownloadTypes OrganizationType { get; set; }
        public string NameCompany { get; set; }

        public string PermitNumber { get; set; }
        public Boolean IsMaster { get; set; }
        public Boolean IsChild { get; set; }

        #endregion
    }
}
