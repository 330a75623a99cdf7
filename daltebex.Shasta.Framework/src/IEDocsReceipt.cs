/*
 * Stored record of an eDocs receipt tied to a company location, mail owner and job. It holds
 * statement status fields, piece and postage totals, retry state, ids linking it to an entry, and
 * master and child flags, along with mailing, receipt, sent, created and updated times.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface IEDocsReceipt : IStorageEntity
    {

        long CompanyID { get; set; }
        long CompanyLocID { get; set; }
        String MDFileName { get; set; }
        String JobID { get; set; }
        String JobNo { get; set; }
        String PSID { get; set; }
        String MailingGroupID { get; set; }
        /// <summary>
        /// PSGenerated, PSCanceled, PSFinalized, Validated and Accepted are strings rather than
        /// booleans, unlike StmtGetSuccess and StmtGetFailed below.
        /// </summary>
        String PSGenerated { get; set; }
        String PSCanceled { get; set; }
        String PSFinalized { get; set; }
        String Validated { get; set; }
        String Accepted { get; set; }
        String StatementStatus { get; set; }
        String Message1 { get; set; }
        String CalcStatementStatus { get; set; }
        DateTime MailingDate { get; set; }
        /// <summary>
        /// Source is a Byte, so it can only hold values from 0 to 255.
        /// </summary>
        Byte Source { get; set; }
        DateTime ReceiptDateTimeUTC { get; set; }
        DateTime DateTimeSent { get; set; }
        DateTime DateTimeCreated { get; set; }
        DateTime DateTimeUpdated { get; set; }
        /// <summary>
        /// DateTimeEmailSent is the only nullable DateTime here, so "not sent" can be null. Every
        /// other date is a non-nullable DateTime whose default is DateTime.MinValue.
        /// </summary>
        DateTime? DateTimeEmailSent { get; set; }
        /// <summary>
        /// TotalPieces is Int32 and TotalPostage is decimal, while IEDocsEntry counts pieces in
        /// long.
        /// </summary>
        Int32 TotalPieces { get; set; }
        decimal TotalPostage { get; set; }
        String PCSSent { get; set; }
        String PCSTaken { get; set; }
        Boolean DoRetry { get; set; }
        String RetryMinutes { get; set; }
        Int32 RetryCount { get; set; }
        DateTime RetryWhen { get; set; }
        /// <summary>
        /// StmtGetSuccess and StmtGetFailed are separate flags, so the type allows any of the four
        /// combinations.
        /// </summary>
        Boolean StmtGetSuccess { get; set; }
        Boolean StmtGetFailed { get; set; }
        string MailOwnerCRID { get; set; }
        long MailOwnerID { get; set; }
        long EDocsEntryID { get; set; }
        long EDocsReceiptID { get; set; }
        long ClaSysID { get; set; }
        long MailOwnerLocID { get; set; }
        bool IsAvailableForMailOwner { get; set; }
        string Form { get; set; }
        string SubmitterCRID { get; set; }
        string HDRHistID { get; set; }
        string FacilityZipZipPlus4 { get; set; }
        AutoDownloadTypes OrganizationType { get; set; }
        string NameCompany { get; set; }
        string PermitNumber { get; set; }

        /// <summary>
        /// IsMaster and IsChild are independent booleans, so the type alone allows any combination
        /// of the two.
        /// </summary>
        bool IsMaster { get; set; }

        bool IsChild { get; set; }
    }
}
