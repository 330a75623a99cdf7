/*
 * Two plain data classes with no behaviour: every member is a public auto-property, so each value
 * is whatever the sender or deserializer put there. An EDocsReceipt repeats many of an entry's
 * keys, including PartitionKey, RowKey, the company and mail-owner IDs, JobID, JobNo, EDocsEntryID
 * and ClaSysID. On top of those it adds statement results, totals and retry fields of its own.
 * Value-type members keep their defaults when a payload leaves them out: 0 for numbers, false for
 * flags and DateTime.MinValue for dates.
 */
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Plain eDocs entry and receipt as the company API sends and takes them (the storage shapes
    /// are DynamoDBTable.EDocsEntry/EDocsReceipt).
    /// </summary>
    public class EDocsEntry : IEDocsEntry
    {
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public String CompanyLocName { get; set; }
        public long MailOwnerID { get; set; }
        public long MailOwnerLocID { get; set; }
        public string MailOwnerCRID { get; set; }
        public String JobNo { get; set; }
        public String JobID { get; set; }
        public String JobDescription { get; set; }
        /// <summary>
        /// These counts are long, so they hold whole numbers only; PctMailed likewise cannot carry
        /// a fraction such as 99.5.
        /// </summary>
        public long Copies { get; set; }
        public long Pieces { get; set; }
        public long PCSPaid { get; set; }
        public long PCSSpoiled { get; set; }
        public long PctMailed { get; set; }
        public String Status { get; set; }
        public String MailDatFileName { get; set; }
        public DateTime PostStmtDate { get; set; }
        /// <summary>
        /// The entry has four separate message strings, while a receipt has only Message1.
        /// </summary>
        public String Messages { get; set; }
        public String Messages1 { get; set; }
        public String Messages2 { get; set; }
        public String Messages3 { get; set; }
        public Boolean IsParent { get; set; }
        public String MailClass { get; set; }
        public String ProcessingCategory { get; set; }
        public String FullServiceStatus { get; set; }
        public Boolean IsIMBTracking { get; set; }
        public Boolean IsACSTracking { get; set; }
        public String PresortProgram { get; set; }
        public String PostPresortProgram { get; set; }
        public string PostageStatementID { get; set; }
        public DateTime DateTimeSent { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeUpdated { get; set; }
        public Boolean DoRetry { get; set; }
        /// <summary>
        /// RetryMinutes is text while RetryCount is a number, so a delay has to be parsed out of
        /// RetryMinutes before use, whereas RetryCount can be incremented directly.
        /// </summary>
        public String RetryMinutes { get; set; }
        public Int32 RetryCount { get; set; }
        public long EDocsEntryID { get; set; }
        /// <summary>
        /// PCSSent and PCSTaken are strings on both classes, not counts.
        /// </summary>
        public String PCSSent { get; set; }
        public String PCSTaken { get; set; }
        public long ClaSysID { get; set; }
        public AutoDownloadTypes OrganizationType { get; set; }
        public String NameCompany { get; set; }
        /// <summary>
        /// The entry keeps two submitter CRIDs in separate fields, whereas a receipt has a single
        /// SubmitterCRID.
        /// </summary>
        public String HDReDocSubmitterCRID { get; set; }
        public String SEGeDocSubmitterCRID { get; set; }
    }

    public class EDocsReceipt : IEDocsReceipt
    {
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public String MDFileName { get; set; }
        public String JobID { get; set; }
        public String JobNo { get; set; }
        public String PSID { get; set; }
        public String MailingGroupID { get; set; }
        /// <summary>
        /// These statement milestones, from PSGenerated to Accepted, are strings rather than flags,
        /// so an unset one reads null, not false.
        /// </summary>
        public String PSGenerated { get; set; }
        public String PSCanceled { get; set; }
        public String PSFinalized { get; set; }
        public String Validated { get; set; }
        public String Accepted { get; set; }
        public String StatementStatus { get; set; }
        public String Message1 { get; set; }
        public String CalcStatementStatus { get; set; }
        public DateTime MailingDate { get; set; }
        /// <summary>
        /// Source is a Byte, so it takes only 0 to 255.
        /// </summary>
        public Byte Source { get; set; }
        public DateTime ReceiptDateTimeUTC { get; set; }
        public DateTime DateTimeSent { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeUpdated { get; set; }
        /// <summary>
        /// This is the only nullable date, so null means no value. Every other DateTime member here
        /// reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DateTimeEmailSent { get; set; }
        /// <summary>
        /// TotalPieces is Int32 here, while EDocsEntry counts pieces as long.
        /// </summary>
        public Int32 TotalPieces { get; set; }
        public decimal TotalPostage { get; set; }
        public String PCSSent { get; set; }
        public String PCSTaken { get; set; }
        public Boolean DoRetry { get; set; }
        public String RetryMinutes { get; set; }
        public Int32 RetryCount { get; set; }
        public DateTime RetryWhen { get; set; }
        /// <summary>
        /// StmtGetSuccess and StmtGetFailed are independent flags, so both can be false or both
        /// true; neither is derived from the other.
        /// </summary>
        public Boolean StmtGetSuccess { get; set; }
        public Boolean StmtGetFailed { get; set; }
        public string MailOwnerCRID { get; set; }
        public long MailOwnerID { get; set; }
        /// <summary>
        /// A receipt carries EDocsEntryID beside its own EDocsReceiptID. The entry has a field of
        /// the same name, so the two can be matched on that value.
        /// </summary>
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
        /// <summary>
        /// IsMaster and IsChild are set separately; nothing here keeps them exclusive.
        /// </summary>
        public bool IsMaster { get; set; }
        public bool IsChild { get; set; }
    }
}
