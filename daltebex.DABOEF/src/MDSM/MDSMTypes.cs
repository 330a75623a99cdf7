using System.Collections.Generic;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// Base of the MDSM Manager; the Manager pieces that name it add all their members themselves.
    /// </summary>
    public abstract class MDSMManagerBase
    {
    }

    /// <summary>
    /// Numeric codes of a statement-delivery naming template (folder and file templates are lists of
    /// these codes separated by a delimiter), see Manager.MessageInformation.CreateCustomFromTemplate.
    /// </summary>
    public enum TemplateOptions
    {
        TYPE = 1,
        PSID = 2,
        CRID = 3,
        JobID = 4,
        JobNumber = 5,
        MailOwnerName = 6,
        JobDescription = 7
    }

    /// <summary>
    /// Outcome of an eDocs entry; the values are those of MDFilesProcessedStatuses (the MDSMStatus.Status
    /// value is cast to this type), Open being a status without outcome yet.
    /// </summary>
    public enum EDocsEntryStatus
    {
        Open = 0,
        Failed = 3,
        Clash = 7
    }

    /// <summary>
    /// Status of an eDocs receipt, in the order a job passes through them; FAILED and WRONG_JOB_FILE_TYPE
    /// share the values of MDFilesProcessedStatuses Failed and Clash, which they are compared with.
    /// </summary>
    public enum ReceiptStatus
    {
        NONE = 0,
        UNKNOWN_STATUS = 1,
        REJECTED = 2,
        FAILED = 3,
        PASSED_CLIENT_VALIDATION = 4,
        JOB_ACCEPTED = 5,
        INSERTED = 6,
        WRONG_JOB_FILE_TYPE = 7,
        PASSED_SERVER_VALIDATION = 8,
        GENERATED = 9,
        GENERATED_WITH_INFO = 10,
        FINALIZED = 11,
        REVERSAL = 12,
        CANCELLED = 13,
        DELETED = 14
    }

    /// <summary>
    /// MDSMStatus.Status values of a job moved into a stage (after the MDFilesProcessedStatuses values).
    /// </summary>
    public enum MDJobStatus
    {
        PreJobStage = 8,
        FinalStageIn = 9
    }

    /// <summary>
    /// Ready-queue message (XML, encrypted) telling that the documents of a postage statement are in
    /// blob storage, optionally with an e-mail to send once they are downloaded.
    /// </summary>
    public class PostageStatementReadyQMsg
    {
        public bool UnProvision { get; set; }
        public long CompanyID { get; set; }
        public long CompanyLocID { get; set; }
        public long ClaSysID { get; set; }
        public string JobID { get; set; }
        public string JobNo { get; set; }
        public string PSID { get; set; }
        public string Description { get; set; }
        public string MailOwnerCRID { get; set; }
        public string MailOwnerName { get; set; }
        public string BlobContainer { get; set; }
        public string PDFBlobName { get; set; }
        public string XMLBlobName { get; set; }
        public List<ReadyQDocument> Documents { get; set; }
        public List<CsrRecipient> CsrRecipients { get; set; }
        public bool SendEmail { get; set; }
        public EmailSendData EmailData { get; set; }

        public class ReadyQDocument
        {
            public string DocumentType { get; set; }
            public string BlobName { get; set; }
        }

        public class CsrRecipient
        {
            public string NameFirst { get; set; }
            public string NameLast { get; set; }
            public long RequestorID { get; set; }
        }
    }
}

namespace daltebex.DABOEF.Helpers
{
    /// <summary>
    /// Outcome of a job's receipt, stored as MDSMStatus.Status.
    /// </summary>
    public enum MDFilesProcessedStatuses
    {
        Nothing = 0,
        Success = 1,
        Partial = 2,
        Failed = 3,
        Rejected = 4,
        FinalizedRejected = 5,
        Canceled = 6,
        Clash = 7
    }

    /// <summary>
    /// MDSMStatus.Status of a job the MDR client denied (after the MDJobStatus values).
    /// </summary>
    public enum StatusConstants
    {
        DeniedJobsRejected = 10
    }

    /// <summary>
    /// MDSMConfigStatus login (IsLoginFailed) and client-version (IsMDRClientOld) flags.
    /// </summary>
    public enum Status : byte
    {
        NoLoginFailure = 0,
        OnceLoginFailure = 1,
        TwiceLoginFailure = 2,
        MDROldClientAppVersionNo = 0,
        MDROldClientAppVersionYes = 1
    }

    /// <summary>
    /// MDSMStage.StageType of MDSM's own stages, in the numbers of Manager.StageType.
    /// </summary>
    public enum MDSMStageTypes : byte
    {
        Undefined = 0,
        PreStage = 1,
        MDRImport = 2
    }
}

namespace daltebex.DABOEF
{
    public partial class MDSMConfigStatus
    {
        /// <summary>
        /// IsLoginFailed values: the Status login flags, and Disabled once the configuration was
        /// switched off for failed logins.
        /// </summary>
        public enum MDRClientLoginStatus : byte
        {
            NoLoginFailure = 0,
            OnceLoginFailure = 1,
            TwiceLoginFailure = 2,
            Disabled = 3
        }
    }
}
