/*
 * Builds the names of message queues from fixed text, optional IDs and flags. A deadLetter flag,
 * or a separate Dead method, selects the paired queue that holds failed messages. All members are
 * static and keep no state, so the same arguments always give the same name, and senders and
 * receivers that call the same method agree on a queue without sharing anything else. The Freight
 * queues per mailer or company reject IDs below 1; the other ID-based names accept any value.
 */
namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Replaces the obsolete queue methods on MiscDefault. The ones taking only deadLetter return
    /// identical names, so either can be used during a move.
    /// </summary>
    public class QueueHelper
    {
        public static string CAOrchestratorQueue(bool deadLetter = false)
        {
            return deadLetter ? "orchestrator_dead" : "orchestrator";
        }

        public static string MailerOutboundQ()
        {
            return "FreightMailerOutbound";
        }

        /// <summary>
        /// For example, mailerID 42 gives "FreightMailerInbound_42". Values of 0 or less throw
        /// ArgumentOutOfRangeException, so no queue named with 0 or a negative number is ever
        /// produced.
        /// </summary>
        public static string MailerInboundQ(long mailerID)
        {
            if (mailerID < 1)
            {
                throw new System.ArgumentOutOfRangeException("mailerID", "Value cannot be less than 1");
            }

            return string.Format("FreightMailerInbound_{0}", mailerID);
        }

        public static string CompanyInboundQ(long companyID)
        {
            if (companyID < 1)
            {
                throw new System.ArgumentOutOfRangeException("companyID", "Value cannot be less than 1");
            }

            return string.Format("FreightCompanyInbound_{0}", companyID);
        }

        /// <summary>
        /// The Freight family puts "Dead" into the name with no separator, while most other queues
        /// here append "_dead".
        /// </summary>
        public static string MailerOutboundDeadQ()
{
    return "FreightMailerOutboundDead";
}

/// <summary>
/// Has the same guard as MailerInboundQ. For example, 42 gives "FreightMailerInboundDead_42", with
/// the ID after the Dead marker.
/// </summary>
public static string MailerInboundQDead(long mailerID)
{
    if (mailerID < 1)
    {
        throw new System.ArgumentOutOfRangeException("mailerID", "Value cannot be less than 1");
    }
    return string.Format("FreightMailerInboundDead_{0}", mailerID);
}

/// <summary>
/// Rejects companyID below 1, like CompanyInboundQ.
/// </summary>
public static string CompanyInboundDeadQ(long companyID)
{
    if (companyID < 1)
    {
        throw new System.ArgumentOutOfRangeException("companyID", "Value cannot be less than 1");
    }
    return string.Format("FreightCompanyInboundDead_{0}", companyID);
}

public static string EDocStatementRetryQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocstmtretry_dead" : "edocstmtretry";
        }

        public static string EDocUPDStatementRetryQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocupdstmtretry_dead" : "edocupdstmtretry";
        }

        public static string EDocStatementNoticeQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocstmtnotice_dead" : "edocstmtnotice";
        }

        /// <summary>
        /// The dead marker comes before the IDs. For example, (5, 2) gives "edocstmtready_5_2", or
        /// "edocstmtready_dead_5_2" when deadLetter is true. There is no range check, so 0 or
        /// negative IDs are formatted as they are.
        /// </summary>
        public static string EDocStatementReadyQueue(long companyID, long locationID, bool deadLetter = false)
        {
            return deadLetter
                ? string.Format("edocstmtready_dead_{0}_{1}", companyID, locationID)
                : string.Format("edocstmtready_{0}_{1}", companyID, locationID);
        }

        /// <summary>
        /// Follows the same layout as EDocStatementReadyQueue. For example, (5, 2, true) gives
        /// "statementstatus_dead_5_2".
        /// </summary>
        public static string SetStatementStatusQueue(long companyID, long locationID, bool deadLetter = false)
        {
            return deadLetter
                ? string.Format("statementstatus_dead_{0}_{1}", companyID, locationID)
                : string.Format("statementstatus_{0}_{1}", companyID, locationID);
        }

        public static string EDocsStatementImportQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocstmtimport_dead" : "edocstmtimport";
        }

        public static string EDocsStatementImportFinishedQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocstmtimportfinished_dead" : "edocstmtimportfinished";
        }

        public static string EDocAutoDLStatementsQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocautodlstatements_dead" : "edocautodlstatements";
        }

        public static string EDocBatchStmtZipAndEmailQueue(bool deadLetter = false)
        {
            return deadLetter ? "edocbatchstmtzipandemail_dead" : "edocbatchstmtzipandemail";
        }

        /// <summary>
        /// Four names are possible. autoBatch adds "ab" and deadLetter adds "_dead". For example,
        /// (true, true) gives "scraperjobab_dead" and (false, false) gives "scraperjob".
        /// </summary>
        public static string ScraperJobQueue(bool autoBatch = false, bool deadLetter = false)
        {
            if (autoBatch)
                return deadLetter ? "scraperjobab_dead" : "scraperjobab";
            else
                return deadLetter ? "scraperjob_dead" : "scraperjob";
        }

        public static string ScraperQalJobQueue(bool autoBatch = false, bool deadLetter = false)
        {
            return deadLetter
                ? "scraperjobqal_dead"
                : "scraperjobqal";
        }

        public static string ScraperLargeBatchJobQueue(bool deadLetter = false)
        {
            return deadLetter
                ? "scraperlrgbthjob_dead"
                : "scraperlrgbthjob";
        }

        public static string ScraperRegDataJobQueue(bool deadLetter = false)
        {
            return deadLetter ? "scraperregdatajob_dead" : "scraperregdatajob";
        }

        public static string ScraperJobLPQueue(bool deadLetter = false)
        {
            return deadLetter ? "scraperjoblp_dead" : "scraperjoblp";
        }

        public static string ScraperFINJobQueue(bool deadLetter = false)
        {
            return deadLetter ? "scraperfinjob_dead" : "scraperfinjob";
        }

        public static string SystemNoticeQueue(bool deadLetter = false)
        {
            return deadLetter ? "pwnsystemnotice_dead" : "pwnsystemnotice";
        }

        public static string BCGMidsCridsQueue(bool deadLetter = false)
        {
            return deadLetter ? "bcgmidscrids_dead" : "bcgmidscrids";
        }

        public static string BCGMidsCridsBFVQueue(bool deadLetter = false)
        {
            return deadLetter ? "bcgmidscridsbfv_dead" : "bcgmidscridsbfv";
        }

        public static string BFVMidCridWorkItemQueue(bool deadLetter = false)
        {
            return deadLetter ? "bfvmidcridworkitem_dead" : "bfvmidcridworkitem";
        }

        public static string BfvBlobNameQueue(bool deadLetter = false)
        {
            return deadLetter ? "bfvblobname_dead" : "bfvblobname";
        }
        
        /// <summary>
        /// The returned name starts with "bfvp2", which does not follow from the method name.
        /// </summary>
        public static string Project2BlobNameQueue(bool deadLetter = false)
        {
            return deadLetter ? "bfvp2blobname_dead" : "bfvp2blobname";
        }

        public static string BCGMidsCridsStartQueue(bool deadLetter = false)
        {
            return deadLetter ? "bcgmidscridsstart_dead" : "bcgmidscridsstart";
        }

        public static string ExecutePartnerAPIMethodQueue(bool deadLetter = false)
        {
            return deadLetter ? "executepartnerapimethod_dead" : "executepartnerapimethod";
        }

        public static string ExecuteUploadAPIMethodQueue(bool deadLetter = false)
        {
            return deadLetter ? "executeuploadapimethod_dead" : "executeuploadapimethod";
        }

        public static string ExecuteEDMAPIMethodQueue(bool deadLetter = false)
        {
            return deadLetter ? "executeedmapimethod_dead" : "executeedmapimethod";
        }


        public static string StatsServiceQueueV2(bool deadLetter = false)
        {
            return deadLetter ? "statsservice2_dead" : "statsservice2";
        }

        /// <summary>
        /// There is no underscore before "dead" here, unlike the neighbouring methods, so a
        /// dead-letter name cannot be formed just by appending "_dead".
        /// </summary>
        public static string MailOwnerSync(bool deadLetter = false)
        {
            return deadLetter ? "mosyncdead" : "mosync";
        }

        public static string MailOwnerjobAllQueue(bool deadLetter = false)
        {
            return deadLetter ? "mojoball_dead" : "mojoball";
        }

        public static string PackageTrackQueue(bool deadLetter = false) {
            return deadLetter ? "packagetrack_dead" : "packagetrack";
        }

        public static string CheckPackageTrackQueue(bool deadLetter = false) {
            return deadLetter ? "checkpackagetrack_dead" : "checkpackagetrack";
        }

        public static string UTWorkItemQueue(bool deadLetter = false)
        {
            return deadLetter ? "utworkitem_dead" : "utworkitem";
        }

        public static string TAGetInputFileByJobIDQueue(bool deadLetter = false)
        {
            return deadLetter ? "tagetinputfilebyjobid_dead" : "tagetinputfilebyjobid";
        }

        /// <summary>
        /// The base name already ends in "queue", and the dead-letter form appends "_dead" after
        /// it.
        /// </summary>
        public static string AutoReportQueue(bool deadLetter = false)
        {
            return deadLetter ? "autoreportqueue_dead" : "autoreportqueue";
        }

        public static string CompanyLocationAddedQueue(bool deadLetter = false)
        {
            return deadLetter ? "companylocationadded_dead" : "companylocationadded";
        }
    }
}
