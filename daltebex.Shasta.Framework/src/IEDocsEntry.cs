/*
 * Stored record of an eDocs entry tied to a company location, a mail owner and a job. It holds
 * piece counts, status and message fields, presort and tracking settings, statement data and retry
 * state, along with created, updated and sent timestamps.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IEDocsEntry : IStorageEntity
    {
        long CompanyID { get; set; }
        long CompanyLocID { get; set; }
        String CompanyLocName { get; set; }
        long MailOwnerID { get; set; }
        long MailOwnerLocID { get; set; }
        string MailOwnerCRID { get; set; }
        String JobNo { get; set; }
        String JobID { get; set; }
        String JobDescription { get; set; }
        /// <summary>
        /// Copies, Pieces, PCSPaid, PCSSpoiled and PctMailed are all long, while PCSSent and
        /// PCSTaken further down are strings.
        /// </summary>
        long Copies { get; set; }
        long Pieces { get; set; }
        long PCSPaid { get; set; }
        long PCSSpoiled { get; set; }
        long PctMailed { get; set; }
        String Status { get; set; }
        String MailDatFileName { get; set; }
        DateTime PostStmtDate { get; set; }
        /// <summary>
        /// Messages plus Messages1 to Messages3 make four separate message strings.
        /// </summary>
        String Messages { get; set; }
        String Messages1 { get; set; }
        String Messages2 { get; set; }
        String Messages3 { get; set; }
        Boolean IsParent { get; set; }
        String MailClass { get; set; }
        String ProcessingCategory { get; set; }
        String FullServiceStatus { get; set; }
        Boolean IsIMBTracking { get; set; }
        Boolean IsACSTracking { get; set; }
        String PresortProgram { get; set; }
        String PostPresortProgram { get; set; }
        string PostageStatementID { get; set; }
        DateTime DateTimeSent { get; set; }
        DateTime DateTimeCreated { get; set; }
        DateTime DateTimeUpdated { get; set; }
        /// <summary>
        /// Retry state is split across a flag, RetryMinutes held as a string and an Int32
        /// RetryCount. IEDocsReceipt adds a RetryWhen DateTime to the same trio.
        /// </summary>
        Boolean DoRetry { get; set; }
        String RetryMinutes { get; set; }
        Int32 RetryCount { get; set; }
        /// <summary>
        /// The same long EDocsEntryID also appears on IEDocsReceipt.
        /// </summary>
        long EDocsEntryID { get; set; }
        String PCSSent { get; set; }
        String PCSTaken { get; set; }
        long ClaSysID { get; set; }
        /// <summary>
        /// OrganizationType uses the AutoDownloadTypes enum, as IEDocsReceipt does.
        /// </summary>
        AutoDownloadTypes OrganizationType { get; set; }
        String NameCompany { get; set; }
        /// <summary>
        /// There are two submitter CRID strings here beside MailOwnerCRID, whereas IEDocsReceipt
        /// has a single SubmitterCRID.
        /// </summary>
        String HDReDocSubmitterCRID { get; set; }
        String SEGeDocSubmitterCRID { get; set; }
                
    }
}
