using System;
using System.Collections.Generic;
using daltebex.Shasta.Framework;
using static daltebex.Shasta.Framework.Versioning;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// More bookkeeping for billing transactions(diff between pos and cp).
    /// </summary>
    /// <remarks>
    /// Format used when the job is finished:
    ///  - Input:
    ///     JobID, Datetime, SubmittorCRID, CountOfPieces
    /// </remarks>
    public class JobTranRequest
    {
        /// <summary>
        /// Job.JobID
        /// </summary>
        public long JobID { get; set; }

        /// <summary>
        /// JobTransaction.DateProcess
        /// </summary>
        public DateTime DateProcess { get; set; }

        /// <summary>
        /// Requestor.RequestorID of per-username submittor CRID.
        /// </summary>
        public long RequestorIDSubmitter { get; set; }

        /// <summary>
        /// Job.CountOfPieces
        /// </summary>
        public int PieceCount { get; set; }
    }

    /// <summary>
    /// Used by BstVerifier, TermGui-WorkUnit, BcgCefWorker, CP-PrintFile, and CP-AcectFile to update a job's status as well as errors and locking.
    /// </summary>
    public class SetJobStatusRequest
    {
        /// <summary>
        /// JobID - to lookup
        /// </summary>
        public long JobID { get; set; }

        /// <summary>
        /// Status to update (optional)
        /// </summary>
        public CAJobStatuses JobStatus { get; set; }

        /// <summary>
        /// Message update (optional)
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// ErrorCode number to update (optional)
        /// </summary>
        public string ErrorCode { get; set; }
        /// <summary>
        /// PieceCount to update (optional)
        /// </summary>
        public int PieceCount { get; set; }
    }
    /// <summary>
    /// Used for notifying about a new BFV-archived file uploaded.
    /// </summary>
    public class BfvMessage
    {
        /// <summary>
        /// The id of the mail owner which is uploading the file
        /// </summary>
        public long CompanyID { get; set; }
        /// <summary>
        /// The location id of the mail owner which is uploading the file
        /// </summary>
        public long CompanyLocID { get; set; }
        /// <summary>
        /// Blob name as actual file name
        /// </summary>
        public string BlobName { get; set; }
        /// <summary>
        /// version of the file
        /// </summary>
        public string Version { get; set; }
    }
    #region Worker Messages
    /// <summary>
    /// Write This object to the the Beacon Sender
    /// </summary>
    [Serializable]
    public class BcgCefWorkerRequest
    {
        /// <summary>
        /// The username for P1 Express
        /// </summary>
        public string P1Login { set; get; }
        /// <summary>
        /// Password Used for login To P1 Express
        /// </summary>
        public string P1Pswd { set; get; }
        /// <summary>
        /// Files to be pushed
        /// </summary>
        public List<string> CRIDFilesForUpload { get; set; }
        /// <summary>
        /// Files to be pushed
        /// </summary>
        public List<string> MIDFilesForUpload { get; set; }
        /// <summary>
        /// Files to be pushed
        /// </summary>
        public List<string> MID9DIgitFilesForUpload { get; set; }
        /// <summary>
        /// Files to be Pushed
        /// </summary>
        public List<String> NPAFilesForUpload { get; set; }
        /// <summary>
        /// Files that were already uploaded
        /// </summary>
        public List<String> UploadedFiles { get; set; }

        /// <summary>
        /// No default is set, so this stays null unless the sender fills it.
        /// </summary>
        public string DownloadFolder { get; set; }

        public string ResponseFile{ get; set; }
        /// <summary>
        /// Constructor
        /// </summary>
        public BcgCefWorkerRequest()
        {
            this.CRIDFilesForUpload = new List<string>();
            this.MIDFilesForUpload = new List<string>();
            this.NPAFilesForUpload = new List<string>();
            this.MID9DIgitFilesForUpload = new List<string>();
            this.UploadedFiles = new List<string>();
        }
    }

    [Serializable]
    public class BcgCefWorkerResponse
    {
        /// <summary>
        /// Stores the error text if required
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// Stores the StackTrace if required
        /// </summary>
        public string StackTrace { get; set; }
        /// <summary>
        /// Lists the files MD/CR files that were downloaded
        /// </summary>
        public List<string> DownloadedFiles { get; set; }
        /// <summary>
        /// Lists the files that were missed
        /// </summary>
        public List<string> MissedFiles { get; set; }
        /// <summary>
        /// Lists The files that were bad
        /// </summary>
        public List<string> BadFiles { get; set; }

        /// <summary>
        /// Result lists start empty; a reply with only Error set still has non-null lists.
        /// </summary>
        public BcgCefWorkerResponse()
        {
            this.DownloadedFiles = new List<string>();
            this.MissedFiles = new List<string>();
            this.BadFiles = new List<string>();
        }
    }
    #endregion
    /// <summary>
    /// Gball Request Object
    /// </summary>
    public class APIMailOwnerSyncRequest
    {
        /// <summary>
        /// CompanyID
        /// </summary>
        public long CompanyID { get; set; }

        /// <summary>
        /// LocationID
        /// </summary>
        public long CompanyLocID { get; set; }

        /// <summary>
        /// RequestValue
        /// </summary>
        public string RequestValue { get; set; }

        /// <summary>
        /// RequestApiType
        /// </summary>
        public int RequestApiType { get; set; }
    }
}
