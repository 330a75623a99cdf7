/*
 * Turns one Mail.dat release into an MDSMJob record, then moves the release file between folders.
 * The subclasses override CreateJob to set ReleaseInfo and then call this base CreateJob. It uses
 * ReadHeader to build a fresh Job from the header file at HeaderPath. It then looks for a stored
 * job with the same header job ID, file name and site, and either counts a new job or reuses the
 * stored row as a resubmission. Next it deletes the header file and saves the context. MoveRelease
 * and MoveToRejected run later and depend on the Job and ReleaseInfo that CreateJob left behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Files;
using Job = daltebex.DABOEF.MDSMJob;
using NLog;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        /// <summary>
        /// Subclass constructors fill the protected paths, config ID and context. ReleaseInfo must
        /// be set before base.CreateJob runs, because CreateJob reads its Name and Extension.
        /// </summary>
        public abstract class MDSMReleaseBase
        {
            protected string ExportFilePath;
            protected string JobRepositoryFolder;
            protected string HeaderPath;
            protected string ReleasePath;
            protected int ConfigID;
            /// <summary>
            /// Holds the release file's path as a DirectoryInfo. Name, Extension and FullName are
            /// taken from the path string, so the path works as a file path here.
            /// </summary>
            public DirectoryInfo ReleaseInfo;
            protected wbDBEntities Context;
            /// <summary>
            /// Set by subclasses when an exclusive open of a release file fails, and exposed
            /// read-only through FilesInUseByOtherProcess.
            /// </summary>
            protected bool FilesInUse;

            /// <summary>
            /// These counters belong to the release object. CreatedJobsCount rises when no matching
            /// job exists, ResubmittedJobsCount when a stored row is reused after a resubmission
            /// check, and RejectedJobsCount on each MoveToRejected call.
            /// </summary>
            public int CreatedJobsCount;
            public int RejectedJobsCount;
            public int ResubmittedJobsCount;
            public Job Job { get; set; }
            /// <summary>
            /// Taken from the header record's HistorySeqNumber in ReadHeader, and copied onto the
            /// MDSMStage when the release is moved.
            /// </summary>
            public int ProcessOrder { get; set; }
            public bool FilesInUseByOtherProcess
            {
                get { return FilesInUse; }
            }

            /// <summary>
            /// Copies only the listed header and provider fields from the freshly read Job onto the
            /// stored row. The row's mailing date, statuses and the other fields are left as they
            /// were.
            /// </summary>
            private void CopyJobFields(Job maxJob)
            {
                logger.Debug("Copying job fields for already existing job");

                maxJob.HDRJobName = Job.HDRJobName;
                maxJob.HDRJobNumber = Job.HDRJobNumber;
                maxJob.HDRMDVersion = Job.HDRMDVersion;
                maxJob.IsHDROriginalRelease = Job.IsHDROriginalRelease;
                maxJob.MDFileNameZip = Job.MDFileNameZip;
                maxJob.ClaSysID = Job.ClaSysID;
                maxJob.AccountNumber = Job.AccountNumber;
                maxJob.UNCPath = Job.UNCPath;
                maxJob.ProviderName = Job.ProviderName;
                maxJob.IsSinglePiece = Job.IsSinglePiece;
            }
            
            /// <summary>
            /// Returns false when the header cannot be read, when the stored job already has
            /// validation status "P", or when any exception occurs. In every other case it returns
            /// true, including when a stored job is adopted or resubmitted.
            /// </summary>
            public virtual bool CreateJob(MDSMComputer comp, USPSSite site, List<ServiceProvider> providers, out String errorMessage)
            {
                errorMessage = String.Empty;
                bool result;
                try
                {
                    result = ReadHeader(providers);
                    if (result)
                    {
                        Job.MDSMComputer = comp;
                        // Strips the extension from the release name; for example "JOB1.zip"
                        // becomes "JOB1". The result goes into both MDFileName and MDFileNameZip.
                        Job.MDFileName = Job.MDFileNameZip = ReleaseInfo.Name.Replace(ReleaseInfo.Extension, "");
                        Job.USPSSite = (byte)site;

                        // The query is deferred, so Any, Max and the Where below each run it again
                        // against the database.
                        var maxJobs = Context.MDSMJobs.Where(jb => jb.HDRJobID == Job.HDRJobID && jb.MDFileName == Job.MDFileName && jb.USPSSite == Job.USPSSite);

                        if (maxJobs.Any())
                        {
                            // Max over the nullable dates yields null only when no matching row
                            // has a mailing date, and then nothing further is done.
                            DateTime? maxJobDate = maxJobs.Max(j => j.HDRDateOfMailing);
                            if (maxJobDate.HasValue)
                            {
                                var maxJobDateValue = maxJobDate.Value;
                                // ReadHeader always sets HDRDateOfMailing to today's date, so
                                // after a successful header read this test holds.
                                if (Job.HDRDateOfMailing.HasValue)
                                {
                                    // A stored row is reused only when its latest mailing date
                                    // falls in the current calendar year. Otherwise no counter
                                    // changes and Job stays the header-built object.
                                    if (maxJobDateValue.Year == Job.HDRDateOfMailing.Value.Year)
                                    {
                                        Job maxJob = maxJobs.Where(j => j.HDRDateOfMailing == maxJobDateValue).FirstOrDefault();
                                        // Detaches the header-built Job before the null check, so
                                        // the context keeps only the stored row for saving, even
                                        // when maxJob turns out to be null.
                                        Context.Detach(Job);
                                        logger.Debug(String.Format("MDSMJob with HDRJobID = {0} and MDFileName = {1} already exists in database", Job.HDRJobID, Job.MDFileName));
                                        if (maxJob != null)
                                        {
                                            logger.Debug("Found Job with maximum Header Date Of Mailing");
                                            // A stored row with no computer and config ID 0 is
                                            // adopted as it is. It gets this computer and config,
                                            // is not counted as a resubmission, and its receipt
                                            // fields are not cleared.
                                            if (maxJob.MDSMComputer == null && maxJob.MDSMConfigID == 0)
                                            {
                                                logger.Debug(String.Format("MDSMJob does not belong to any MDSMConfig and probably was created by IPS call. HDRJobID = {0},  MDFileName = {1}", Job.HDRJobID, Job.MDFileName));
                                                maxJob.MDSMComputer = comp;
                                                maxJob.MDSMConfigID = Job.MDSMConfigID;
                                                CopyJobFields(maxJob);
                                                Job = maxJob;
                                            }
                                            else
                                            {
                                                // Status "P" stops processing with a message. An
                                                // empty status adds a pre-stage note but still
                                                // resubmits. Any other status resubmits with no
                                                // message.
                                                if (maxJob.StatusValidation == "P")
                                                {
                                                    errMessage += String.Format("Release {0} HDRJobID {1} has already been exported and validation was successful",Job.MDFileName,Job.HDRJobID);
                                                    result = false;
                                                }
                                                else if (String.IsNullOrEmpty(maxJob.StatusValidation))
                                                {
                                                    errMessage += String.Format("Release {0} HDRJobID {1} has been found in the database, no receipts received yet. Moving the release on stage (pre-stage).", Job.MDFileName, Job.HDRJobID);
                                                }

                                                if (result)
                                                {
                                                    logger.Debug(String.Format("MDSMJob resubmission. HDRJobID = {0},  MDFileName = {1}", Job.HDRJobID, Job.MDFileName));
                                                    CopyJobFields(maxJob);
                                                    // ClearReceiptValues sets StatusMessage to
                                                    // "Resubmitted". MoveRelease later keeps that text,
                                                    // because it only writes StatusMessage when it is
                                                    // empty.
                                                    ClearReceiptValues(maxJob);
                                                    Job = maxJob;
                                                    ResubmittedJobsCount++;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            logger.Debug("Not Found Job with maximum Header Date Of Mailing");
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            CreatedJobsCount++;
                        }
                    }

                    // The header file is deleted even when result is false. If the database query
                    // or header handling throws, the catch returns before reaching this line.
                    File.Delete(HeaderPath);
                    // errMessage is copied only on this path. If SaveChanges then throws, the
                    // exception text is appended after it.
                    errorMessage = errMessage;
                    Context.SaveChanges();
                }
                catch (Exception ex)
                {
                    errorMessage += ex.Message;
                    // Walks the inner exceptions, putting each message on its own line. For
                    // example, an outer "A" wrapping "B" gives "A", a newline, then "B".
                    while (ex.InnerException != null)
                    {
                        ex = ex.InnerException;
                        errorMessage += String.Format("{0}{1}", Environment.NewLine, ex.Message);
                    }
                    return false;
                }

                return result;
            }

            /// <summary>
            /// Shared between the two methods: ReadHeader resets it at the start of each read, and
            /// CreateJob appends its duplicate-job messages to it.
            /// </summary>
            private string errMessage = String.Empty;

            /// <summary>
            /// Replaces Job with a new object that carries the config ID and today's date, then
            /// fills it from the current header record. It returns false, with errMessage set, when
            /// no record is found or any exception occurs.
            /// </summary>
            private bool ReadHeader(IEnumerable<ServiceProvider> providers)
            {
                errMessage = string.Empty;
                try
                {
                    Job = new Job
                    {
                        MDSMConfigID = ConfigID,
                        HDRDateOfMailing = DateTime.Now.Date
                    };

                    var headerManager = new MDHeaderManager(HeaderPath, 10000);
                    headerManager.ReadHeaderFile(true);
                    var record = headerManager.CurrentRecord;
                    if (record == null)
                    {
                        errMessage = String.Format("Current HDR record could not be found for this job: {0}", ReleasePath);
                        return false;
                    }
                    Job.HDRJobID = record.JobID;
                    Job.HDRMDVersion = record.IDEAllianceVersion;
                    ProcessOrder = record.HistorySeqNumber;
                    // A SegmentFileStatus of "o" or "O" gives 1; any other value gives 0.
                    Job.IsHDROriginalRelease = (byte) (record.SegmentFileStatus.ToLower() == "o" ? 1 : 0);
                    Job.HDRJobName = record.JobName;
                    Job.HDRJobNumber = record.JobNumber;

                    var userOptions = record.UserOption;
                    logger.Debug(String.Format("User Options: {0}", userOptions));
                    // For example, user options containing "WBICLAID:12345678" give ClaSysID
                    // "12345678". When there is no match, the group value is an empty string.
                    var rgx = new Regex(@"WBICLAID:(?<ClaSysID>\d{8})");
                    var match = rgx.Match(userOptions);
                    Job.ClaSysID = match.Groups["ClaSysID"].Value;
                    logger.Debug(String.Format("ClaSysID: {0}", Job.ClaSysID));

                    if (providers != null)
                    {
                        // Reuses the argument as a list when it already is one, so the sequence is
                        // not enumerated twice.
                        var serviceProviders = providers as IList<ServiceProvider> ?? providers.ToList();
                        if (serviceProviders.Any() && !String.IsNullOrWhiteSpace(record.InformationExchange))
                        {
                            // Both account numbers are trimmed before the comparison, and the
                            // first matching provider wins. With no match, the provider fields
                            // keep their defaults.
                            var provider =
                                serviceProviders.Where(
                                    p => p.AccountNumber.Trim() == record.InformationExchange.Trim()).FirstOrDefault();

                            if (provider != null)
                            {
                                Job.AccountNumber = provider.AccountNumber;
                                Job.UNCPath = provider.ServiceProviderImportFolder;
                                Job.ProviderName = provider.ServiceProviderName;
                                Job.IsSinglePiece = false;
                                if (!string.IsNullOrEmpty(record.MDPresentationCategory))
                                {
                                    // Only an exact, case-sensitive "N" marks the job as
                                    // single-piece. A blank category leaves it false.
                                    Job.IsSinglePiece = (record.MDPresentationCategory == "N" ? true : false);
                                }
                            }
                        }
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    errMessage = ex.Message;
                    return false;
                }
            }

            /// <summary>
            /// Resets every receipt status to empty so the resubmitted job starts fresh, and
            /// records "Resubmitted" as its message.
            /// </summary>
            private void ClearReceiptValues(Job maxJob)
            {
                logger.Debug("Clearing receipt values for resubmitted job");
                maxJob.ClientValidation = String.Empty;
                maxJob.StatusAccepted = String.Empty;
                maxJob.StatusCanceled = String.Empty;
                maxJob.StatusDBInsert = String.Empty;
                maxJob.StatusDeleted = String.Empty;
                maxJob.StatusFinalized = String.Empty;
                maxJob.StatusJobStatus = String.Empty;
                maxJob.StatusMessage = "Resubmitted";
                maxJob.StatusMPUEdit = String.Empty;
                maxJob.StatusQual = String.Empty;
                maxJob.StatusRejected = String.Empty;
                maxJob.StatusStateGen = String.Empty;
                maxJob.StatusValidation = String.Empty;
                maxJob.LoggedEvent = String.Empty;
            }

            /// <summary>
            /// Tries to open the file read-write with FileShare.None. Any exception, including a
            /// missing file, yields false. The stream is closed at once, so no lock is held
            /// afterwards.
            /// </summary>
            protected bool CanHaveFullAccessM(String fileFullName)
            {
                var result = false;
                FileStream fs = null;
                try
                {
                    fs = File.Open(fileFullName, FileMode.Open, FileAccess.ReadWrite,FileShare.None);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }

                return result;
            }

            /// <summary>
            /// The rejected count rises before the move, so it also counts a move that fails.
            /// </summary>
            public void MoveToRejected(String destinationFolder)
            {
                RejectedJobsCount++;
                var destPath = Path.Combine(destinationFolder, ReleaseInfo.Name);
                try
                {
                    // File.Move does not overwrite, so a same-named file already in the
                    // destination is deleted first.
                    if (File.Exists(destPath))
                        File.Delete(destPath);

                    File.Move(ReleaseInfo.FullName, destPath);
                }
                catch (Exception ex)
                {
                    // The failure is rethrown as a new Exception carrying the destination path and
                    // the original message.
                    throw new Exception(
                        String.Format("Failed to move the release to the Rejected folder: {0}. Exception message : {1}",
                            destPath, ex.Message));
                }
            }

            /// <summary>
            /// Picks the destination from the stage type, stamps Job with times, moves the file and
            /// returns a text for the event log. It does not save the context.
            /// </summary>
            public string MoveRelease(StageType type)
            {
                Job.StatusDateTimeUTC = DateTime.UtcNow;
                string destinationFolder;
                string destinationFolderName;
                string message;
                if (type == StageType.FinalStage)
                {
                    // On the final stage, a job with a provider account that is single-piece goes
                    // to the provider's UNC folder and is marked transferred. Every other job goes
                    // to the job repository.
                    if ((!String.IsNullOrEmpty(Job.AccountNumber)) && Job.IsSinglePiece)
                    {
                        destinationFolder = Job.UNCPath;
                        Job.RoutingDateTime = DateTime.UtcNow;
                        Job.Transferred = true;
                        destinationFolderName = string.Format("'{0}' Service Provider Folder", Job.ProviderName);
                    }
                    else
                    {
                        Job.ImportDateTime = DateTime.UtcNow;
                        destinationFolder = JobRepositoryFolder;
                        destinationFolderName = "USPS MD Client Jobs Repository";
                    }
                    message = string.Format("File {0} is moved to {1}", ReleaseInfo.Name, destinationFolderName);
                }
                else
                {
                    destinationFolderName = "Pre-Stage folder";
                    // CreateDirectory returns the existing folder when PreStaging is already
                    // present, so repeated moves reuse it.
                    var di = Directory.CreateDirectory(Path.Combine(ExportFilePath, "PreStaging"));
                    destinationFolder = di.FullName;
                    message = string.Format("File {0} is moved to PreStaging directory.", ReleaseInfo.Name);
                }

                // Keeps any message set earlier, such as "Resubmitted".
                if (string.IsNullOrEmpty(Job.StatusMessage))
                {
                    Job.StatusMessage = string.Format("Moved to {0}", destinationFolderName);
                }

                var destPath = Path.Combine(destinationFolder, ReleaseInfo.Name);
                try
                {
                    // File.Move does not overwrite an existing destination file, so a same-named
                    // file there is removed first.
                    if (File.Exists(destPath))
                        File.Delete(destPath);

                    File.Move(ReleaseInfo.FullName, destPath);
                }
                catch (Exception ex)
                {
                    // Move failures are appended to the returned message instead of being thrown,
                    // so the release file may still be in its old place.
                    message += string.Format("Failed to delete the existing file: {0}. Exception message : {1}",
                        destPath, ex.Message);
                }

                return message;
            }
        }
    }
}
