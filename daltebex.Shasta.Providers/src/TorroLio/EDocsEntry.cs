/*
 * Holds one e-docs entry record as a plain property bag. The constructor stamps a fixed partition,
 * a fresh GUID row key, the UTC creation time, retry off and a default organization type. Every
 * other member is a get/set property with no logic or validation, so callers must fill the job,
 * piece-count and status fields themselves.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public partial class EDocsEntry : IEDocsEntry
    {

        public EDocsEntry()
        {
            // Every instance gets the same literal partition value, so within it rows differ only
            // by RowKey.
            this.PartitionKey    = "EDocsEntry";
            // Guid.NewGuid() in its default format gives a 36-character hyphenated string that is
            // distinct for each new instance in practice.
            this.RowKey          = Guid.NewGuid().ToString();
            this.DoRetry         = false;
            this.DateTimeCreated = DateTime.UtcNow;
            this.OrganizationType = AutoDownloadTypes.Account8;
        }

        #region  IStorageEntity'

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IEDocsEntry

        public Int64 CompanyID { get; set; }
        public Int64 MailOwnerID { get; set; }
        public Int64 MailOwnerLocID { get; set; }
        public string JobNo { get; set; }
        public string JobID { get; set; }
        public string JobDescription { get; set; }
        public Int64 Copies { get; set; }
        public Int64 Pieces { get; set; }
        public Int64 PCSPaid { get; set; }
        public Int64 PCSSpoiled { get; set; }
        public Int64 PctMailed { get; set; }
        public string Status { get; set; }
        public string MailDatFileName { get; set; }
        /// <summary>
        /// PostStmtDate, DateTimeSent and DateTimeUpdated are not set by the constructor, so they
        /// start at DateTime.MinValue until assigned.
        /// </summary>
        public DateTime PostStmtDate { get; set; }
        public string Messages { get; set; }
        public string Messages1 { get; set; }
        public string Messages2 { get; set; }
        public string Messages3 { get; set; }
        public Boolean IsParent { get; set; }
        public string MailClass { get; set; }
        public string ProcessingCategory { get; set; }
        public string FullServiceStatus { get; set; }
        public Boolean IsIMBTracking { get; set; }
        public Boolean IsACSTracking { get; set; }
        public string PresortProgram { get; set; }
        public DateTime DateTimeSent { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeUpdated { get; set; }
        public Int64 CompanyLocID { get; set; }
        public string CompanyLocName { get; set; }
        public string MailOwnerCRID { get; set; }
        public string PostPresortProgram { get; set; }
        public string PostageStatementID { get; set; }
        /// <summary>
        /// RetryMinutes is text while RetryCount is numeric, so any arithmetic on the retry
        /// interval needs a parse first.
        /// </summary>
        public string RetryMinutes { get; set; }
        public Boolean DoRetry { get; set; }
        public Int32 RetryCount { get; set; }
        public string PCSSent { get; set; }
        public string PCSTaken { get; set; }
        public Int64 EDocsEntryID { get; set; }
        public Int64 ClaSysID { get; set; }
        public AutoDownloadTypes OrganizationType { get; set; }
        public string NameCompany { get; set; }
        public string HDReDocSubmitterCRID { get; set; }
        public string SEGeDocSubmitterCRID { get; set; }
        #endregion
    }
}
