/*
 * Runs one pass of the eDocs worker under an instance lock: files in a shared export temp folder
 * become eDocs entries, then entry and receipt message files queued in a local folder are resent
 * to the remote API. Files in the local folder not written for seven days are deleted before
 * sending, and entries go before receipts, each in file creation order. Error code 2008 or 2005 on
 * an entry clears isActive and ends all remaining sends in the pass; other entry failures record
 * retry attempts inside the message file itself. Each pass logs its duration and signals
 * context.Finished, also after a caught failure.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Properties;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// Manages the MDSM Service on the host server and communicates with dataBase wbDB
    /// </summary>
    public partial class Manager : MDSMManagerBase
    {
        #region ThreadMdeDocsEntryCreator
        /// <summary>
        /// Adds the database helper and the wbDB connection string that a pass hands on to
        /// EDocsEntryCreator and to the resend methods.
        /// </summary>
        public class ThreadContextMdeDocsEntryCreator : MDSMWorkerThreadContextBase
        {
            public DbHelperInstance DbHelperInst { get; set; }
            public string WbdbConnectionString { get; set; }
            public ThreadContextMdeDocsEntryCreator() { }

            public ThreadContextMdeDocsEntryCreator(wbDBEntities context)
            {
                Context = context;
            }
        }

        public partial class ThreadMdeDocsEntryCreator
        {
            /// <summary>
            /// Calls to DoWork on one instance run one at a time, and the context field is replaced
            /// at the start of each call.
            /// </summary>
            private object locker = new object();
            private ThreadContextMdeDocsEntryCreator context;
            private bool isActive;
            private List<string> storedjobIDs = new List<string>();

            public ThreadMdeDocsEntryCreator()
            {
            }

            public void DoWork(object _context)
            {
                lock (locker)
                {
                    // The argument must be a ThreadContextMdeDocsEntryCreator and Config.Site a
                    // USPSSite name; both are used before the try, so a mismatch throws out of
                    // DoWork without signalling Finished.
                    context = _context as ThreadContextMdeDocsEntryCreator;
                    var uspsSite = (byte)((USPSSite)Enum.Parse(typeof(USPSSite), context.Config.Site));
                    DateTime startExecuteTime = DateTime.Now;
                    bool success = true;
                    try
                    {
                        LogDllVersion();
                        // This local folder under CommonApplicationData is created when missing
                        // and passed to every ProcessFile call.
                        var tempUNCFolderInfoFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), rootLocalDirName, context.Config.EDocsEntryTempDirectoryName);
                        var tempUNCFolderInfo = new DirectoryInfo(tempUNCFolderInfoFolderPath);
                        if (!tempUNCFolderInfo.Exists)
                        {
                            tempUNCFolderInfo.Create();
                        }

                        DirectoryInfo tempFolder = new DirectoryInfo(Path.Combine(context.Config.UNCDATMAILExport, context.Config.EDocsEntryTempDirectoryName));
                        if (tempFolder.Exists)
                        {
                            var sharedFiles = tempFolder.GetFiles().ToList();
                            if (sharedFiles.Count > 0)
                            {
                                foreach (var file in sharedFiles)
                                {
                                    // Files with the edm message extension, compared
                                    // case-insensitively, are left in place, and each other file
                                    // gets its own EDocsEntryCreator. An exception from
                                    // ProcessFile ends the whole pass, so later files and all
                                    // resends wait for the next pass.
                                    if (!string.Equals(file.Extension, EDocsEntryCreator.edmMessageExtension, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        if (file.Exists)
                                        {
                                            var eDocsEntryCreator = new EDocsEntryCreator(context.Config.Provision, context.WbdbConnectionString, uspsSite, context.Config.NameCompany);
                                            eDocsEntryCreator.ProcessFile(context.DbHelperInst, tempUNCFolderInfo, file, wbdbDatabaseName);
                                        }
                                    }
                                }
                            }
                        }

                        DirectoryInfo localTempFolder = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), $"{mdsmLocalDirName}\\{eDocsMessagesDirName}"));
                        if (localTempFolder.Exists)
                        {
                            // Reset at the start of each resend pass; SendEDocsEntry clears it on
                            // error code 2008 or 2005.
                            isActive = true;
                            var localMessageFiles = localTempFolder.GetFiles().ToList();
                            if (localMessageFiles != null && localMessageFiles.Any())
                            {
                                // Age is measured by last write time. An entry whose failure is
                                // counted is rewritten and so stays young, while one that only
                                // fails with 2008 or 2005, or was read as the base type, is never
                                // rewritten and ages out after seven days.
                                var expired = DateTime.UtcNow.AddDays(-7);
                                var notActualResendingMessages = localMessageFiles.Where(f => f.LastWriteTimeUtc < expired).ToList();
                                foreach (var message in notActualResendingMessages)
                                {
                                    DeleteFile(message.FullName);
                                }
                                // sort by CreatedTime of file to keep order of messages sent to PWN
                                var messagesEntry = localTempFolder.GetFiles($"{eDocsEntryMessagePrefix}*").ToList();
                                if (messagesEntry != null && messagesEntry.Any())
                                {
                                    var messagesEntryOrderedByCreationTime = messagesEntry.OrderBy(f => f.CreationTime).ToList();
                                    foreach (var message in messagesEntryOrderedByCreationTime)
                                    {
                                        // if at least one operation is failed (due to connection problem) we have to stop processing and start it on next event
                                        if (!isActive)
                                        {
                                            break;
                                        }
                                        SendEDocsEntry(message.FullName, context.WbdbConnectionString, uspsSite);
                                    }
                                }

                                // The receipt loop checks the same flag, so a 2008 or 2005 failure
                                // on any entry also skips every receipt in this pass.
                                var messagesReceipt = localTempFolder.GetFiles($"{eDocsReceiptMessagePrefix}*").ToList();
                                if (messagesReceipt != null && messagesReceipt.Any())
                                {
                                    var messagesReceiptOrderedByCreationTime = messagesReceipt.OrderBy(f => f.CreationTime).ToList();
                                    foreach (var message in messagesReceiptOrderedByCreationTime)
                                    {
                                        // if at least one operation is failed (due to connection problem) we have to stop processing and start it on next event
                                        if (!isActive)
                                        {
                                            break;
                                        }
                                        SendEDocsReceipt(message.FullName, context.WbdbConnectionString, uspsSite);
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A caught failure only marks the pass unsuccessful; the finish log and
                        // the Finished signal below still run.
                        logger.ErrorException("EDocsEntryCreator process failed.", ex);
                        success = false;
                    }
                    logger.Info($"ThreadMdeDocsEntryCreator {TimeHelpers.FinishedNowMsg(success)}. {TimeHelpers.DurationInSeconds(DateTime.Now - startExecuteTime)}");
                    context.Finished.Set();
                }
            }

            private void LogDllVersion()
            {
                object[] attribute = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(
                    typeof(System.Reflection.AssemblyFileVersionAttribute), false);
                // Falls back to Unknown when the assembly carries no file version attribute.
                string status = "Unknown";
                if (attribute.Length != 0)
                    status = ((System.Reflection.AssemblyFileVersionAttribute)attribute[0]).Version;
                logger.Info($"Started wbDABOX Version {status}");
            }

            /// <summary>
            /// Sends one stored entry message, deleting its file once it is sent or once it proves
            /// to have no JobID. A failure with error code 2008 or 2005 leaves the file unchanged
            /// and stops the pass; any other failure goes through attempt counting, and the job id
            /// is added to storedjobIDs in both cases.
            /// </summary>
            private void SendEDocsEntry(string filePath, string wbdbConnectionString, byte uspsSite)
            {
                string currentJobID = string.Empty;
                EDocsEntry eDocsEntry = null;
                EDocsEntryWithAttempts eDocsEntryWithAttempts = null;
                try
                {
                    logger.Debug("Started resending eDocsEntry");
                    var serializedEDocsEntryMessage = File.ReadAllText(filePath);
                    try
                    {
                        // The attempt-carrying type is tried first; if that throws, the base type
                        // is read and eDocsEntryWithAttempts stays null, so a later failure leaves
                        // the file as it is with no counting.
                        eDocsEntryWithAttempts = SerializationHelper.JsonDeserialize<EDocsEntryWithAttempts>(serializedEDocsEntryMessage, false);
                        eDocsEntry = eDocsEntryWithAttempts;
                    }
                    catch (Exception)
                    {
                        logger.Info($"Serialized eDocsEntry has base type and contains no status.");
                        eDocsEntry = SerializationHelper.JsonDeserialize<EDocsEntry>(serializedEDocsEntryMessage, false);
                        logger.Info("eDocsEntry was converted to base type. Attempts count was unknown.");
                    }
                    // Taken before the JobID check so the catch can record it; a failure before
                    // this line records an empty id.
                    currentJobID = eDocsEntry.JobID;
                    if (string.IsNullOrEmpty(eDocsEntry.JobID))
                    {
                        logger.Error($"MISSING JOBID: JobID is missing for EDocsEntry for CompanyID={eDocsEntry.CompanyID}, CompanyLocID={eDocsEntry.CompanyLocID}. EDocsEntry message will be deleted. EDocsEntry will not be send.");
                        DeleteFile(filePath);
                        return;
                    }
                    WbiApiHelper.CreateEDocsEntry(new ApiCredentials()
                    {
                        ApiAccessID = context.Config.Provision.ApiAccessID,
                        ApiKey = context.Config.Provision.ApiKey
                    },
                    eDocsEntry);

                    logger.Debug($"{(eDocsEntry.IsParent ? "Parent" : "Child")} EDocsEntry with status '{eDocsEntry.Status}' has been resent for Submission: JobID={eDocsEntry.JobID}, MDFileName={eDocsEntry.MailDatFileName}");
                    var markSendingResult = EDocsEntryCreator.MarkJobAsSentToPWN(wbdbConnectionString, eDocsEntry.JobID, eDocsEntry.MailDatFileName, uspsSite);
                    // The mark result only chooses the log level: a job not found in the database
                    // still counts as sent, and its file is deleted.
                    if (markSendingResult > 0)
                    {
                        logger.Debug($"Job with HDRID = {eDocsEntry.JobID}, MDFileName = {eDocsEntry.MailDatFileName} for Site = {uspsSite} has been marked as 'Sent To PWN'");
                    }
                    else
                    {
                        logger.Warn($"Could not find Job with HDRID = {eDocsEntry.JobID}, MDFileName = {eDocsEntry.MailDatFileName} for Site = {uspsSite} in database to mark it as 'Sent To PWN'");
                    }

                    DeleteFile(filePath);
                }
                catch (Exception ex)
                {
                    logger.ErrorException("Can not re-send EDocsEntry", ex);
                    string errorCode = GetErrorCode(ex);
                    if (errorCode == "2008" || errorCode == "2005")
                    {
                        isActive = false;
                    }
                    else
                    {
                        CalculateAttemptsAndSaveOrDelete(eDocsEntryWithAttempts, filePath);
                    }
                    storedjobIDs.Add(currentJobID);
                }
            }

            /// <summary>
            /// Counts failures in a one-hour window kept in the message file. Trace: the first
            /// failure sets the start to now and the count to 1; each later failure inside the hour
            /// adds one while the count is 24 or less, so failure 25 reaches 25 and failure 26
            /// deletes the file. A failure 60 or more minutes after the start opens a new window. A
            /// null argument does nothing.
            /// </summary>
            private void CalculateAttemptsAndSaveOrDelete(EDocsEntryWithAttempts eDocsWithAttempts, string filePath)
            {
                if (eDocsWithAttempts != null)
                {
                    logger.Debug($"Started calculation of attempts count to resend eDocsEntry message for Submission JobID = '{eDocsWithAttempts.JobID}', MDFileName = '{eDocsWithAttempts.MailDatFileName}' Status '{eDocsWithAttempts.Status}'.");
                    try
                    {
                        // DateTime.MinValue marks a message whose window has not started.
                        if(eDocsWithAttempts.ResendingStartTime==DateTime.MinValue)
                        {
                            eDocsWithAttempts.ResendingStartTime = DateTime.UtcNow;
                            eDocsWithAttempts.AttemptsCount = 1;

                            logger.Debug($"Start calculating resending attempts count at latest hour. Start time is '{eDocsWithAttempts.ResendingStartTime}' UTC, attempt #1");
                            //Saving updated message to file
                            SaveUpdatedeDocsEntryMessage(eDocsWithAttempts, filePath);
                        }
                        else
                        {
                            var currentTime = DateTime.UtcNow;
                            var timeDelta = (currentTime - eDocsWithAttempts.ResendingStartTime).TotalMinutes;
                            if (timeDelta < 60)
                            {
                                if (eDocsWithAttempts.AttemptsCount > 24)
                                {
                                    logger.Error("Attempts count to resend eDocsEntry message has exceed 25 during one hour. Submission will be deleted.");
                                    DeleteFile(filePath);
                                    return;
                                }
                                eDocsWithAttempts.AttemptsCount += 1;
                                logger.Debug($"'{timeDelta}' minutes has passed after '{eDocsWithAttempts.ResendingStartTime.ToShortTimeString()}' UTC and '{eDocsWithAttempts.AttemptsCount}' attempts has been performed.");
                                SaveUpdatedeDocsEntryMessage(eDocsWithAttempts, filePath);
                            }
                            else
                            {
                                logger.Debug($"One hour has passed after '{eDocsWithAttempts.ResendingStartTime.ToShortTimeString()}' UTC and '{eDocsWithAttempts.AttemptsCount}' attempts has been performed. Restarting time counting.");
                                eDocsWithAttempts.ResendingStartTime = currentTime;
                                // The count restarts at 0 here but at 1 for a first window, so a
                                // renewed window allows one more failure before deletion.
                                eDocsWithAttempts.AttemptsCount = 0;
                                SaveUpdatedeDocsEntryMessage(eDocsWithAttempts, filePath);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorException("eDocsEntry: can not calculate attempts.", ex);
                    }
                }
            }

            /// <summary>
            /// Overwrites the message file in place, which also refreshes its last write time; a
            /// write failure is only logged, so the count on disk stays as it was.
            /// </summary>
            private static void SaveUpdatedeDocsEntryMessage(EDocsEntryWithAttempts eDocsWithAttempts, string filePath)
            {
                try
                {
                    logger.Debug($"Saving updated EDocsEntry message with attempts count to file for Submission: JobID={eDocsWithAttempts.JobID}, MDFileName={eDocsWithAttempts.MailDatFileName}");
                    var serializedMessage = SerializationHelper.JsonSerialize(eDocsWithAttempts, false);
                    File.WriteAllText(filePath, serializedMessage);
                }
                catch (Exception ex)
                {
                    logger.ErrorException("eDocsEntry: can not Save serialized.", ex);
                }
            }
        }
        #endregion
    }
}
