/*
 * Runs one MDSM processing pass for a configured site. It loads provisioning data, checks that
 * each configured folder and file exists, and, if they all pass, runs worker threads in batches.
 * Each worker gets a context object holding the config, its own wbDBEntities instance or a
 * connection string, a Finished wait handle, a log and an error collection. Run waits on every
 * Finished handle in a batch before starting the next: five watcher and staging threads first,
 * then two erasers, then an optional Statement Updater launch and, when provisioning allows it,
 * three eDocs threads. Afterwards each context's log lines and errors are merged into the manager,
 * and any Fatal error makes Run return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using HtmlAgilityPack;

using daltebex.CommonX;
using daltebex.CommonX.Cryptography;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;

using NLog;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// Main engine for processing MDSMConfigs (converting to XLST, importing)
    /// </summary>
    public partial class Manager
    {
        /// <summary>
        /// Class-wide NLog logger, shared by Manager and the nested FIN resend worker, which write
        /// through it directly rather than through a worker context's log.
        /// </summary>
        static readonly NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Relative directory path, with backslash separators, exposed as a public static read-only
        /// value.
        /// </summary>
        public static readonly String mdsmLocalDirName = @"DalteBex\Scheduler\MDSM";
        #region Mailing Database Synchronization Manager

        #region class ThreadContextMdeDocsReceiptFINResend
        /// <summary>
        /// Context for the FIN receipt resend worker. Unlike the other eDocs contexts, it carries a
        /// plain SQL connection string instead of an Entity Framework context.
        /// </summary>
        public class ThreadContextMdeDocsReceiptFINResend : MDSMWorkerThreadContextBase
        {
            /// <summary>
            /// SQL connection string to wbDB. It is used both to read the receipts due for
            /// resending and to clear their resend mark.
            /// </summary>
            public String ConnectionString { get; set; }

            /// <summary>
            /// Leaves ConnectionString null, so a caller using this constructor must set it before
            /// DoWork runs.
            /// </summary>
            public ThreadContextMdeDocsReceiptFINResend() : base()
            {

            }
            /// <summary>
            /// Used by CreateEDocsReceiptFINResendThread, which passes the wbDB connection string
            /// built from the manager's server instance.
            /// </summary>
            public ThreadContextMdeDocsReceiptFINResend(String wbdbConnectionString) : base()
            {
                this.ConnectionString = wbdbConnectionString;
            }
        }
        #endregion class ThreadContextMdeDocsReceiptFINResend


        #region class ThreadMdeDocsReceiptFINResend
        public partial class ThreadMdeDocsReceiptFINResend
        {
            #region Fields

            /// <summary>
            /// Set from the argument of each DoWork call. It is read by the final Finished.Set, so
            /// it must be assigned before anything else in DoWork.
            /// </summary>
            private ThreadContextMdeDocsReceiptFINResend context;
            /// <summary>
            /// Per-instance lock object. Run creates a new worker instance for each thread, so the
            /// lock only serializes repeated DoWork calls on the same instance.
            /// </summary>
            private object locker = new object();
            #endregion Fields

            public ThreadMdeDocsReceiptFINResend() : base()
            {
            }

            /// <summary>
            /// Thread entry point: it resends every FIN receipt flagged for resend, then signals
            /// Finished so that Run's WaitAll on the eDocs batch can return.
            /// </summary>
            public void DoWork(object _context)
            {
                lock (this.locker)
                {
                    // The 'as' cast yields null if a different context type is passed. Every later
                    // use of context depends on this being the FIN resend context.
                    this.context = _context as ThreadContextMdeDocsReceiptFINResend;
                    // Config.Site must be the name of a USPSSite member. Enum.Parse turns it into
                    // the enum, and the value is narrowed to a byte for the receipt query.
                    Byte uspsSite = (byte)(USPSSite)Enum.Parse(typeof(USPSSite), context.Config.Site);
                    DateTime processStartTime = DateTime.Now;
                    Boolean processSucceeded = true;

                    try
                    {
                        LogDllVersion();
                        // The query is scoped by the site byte and the config ID, so only this
                        // config's receipts on this site are returned.
                        List<FINReceiptsForResend> finReceiptsToResend = GetFinReceiptsForReSend(context.ConnectionString, uspsSite, context.Config.ConfigID);

                        if (finReceiptsToResend.Any())
                        {
                            // Each receipt is first recreated as an eDocs receipt and only then
                            // has its resend mark cleared. If creation throws, the mark stays set
                            // and the loop stops for all remaining receipts.
                            foreach (var receipt in finReceiptsToResend)
                            {
                                CreateEDocsReceipt(receipt, context.Config);
                                UnMarkReceiptAsReSendToPWN(context.ConnectionString, receipt.MDSMReceiptID);
                            }
                        } 
                    }
                    catch (Exception ex)
                    {
                        // Any failure, from the query or from any receipt, is logged here and ends
                        // the loop. Nothing is added to the context's error collection in this
                        // method, so these failures do not make Run return false.
                        logger.ErrorException("ThreadMdeDocsReceiptFINResend process failed.", ex);
                        processSucceeded = false;
                    }

                    // Writes a success or failure line with the elapsed seconds, measured from
                    // processStartTime taken before the query.
                    logger.Info("ThreadMdeDocsReceiptFINResend " + TimeHelpers.FinishedNowMsg(processSucceeded) + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - processStartTime));
                    // Signalled on both the success and the caught-failure paths. Run blocks on
                    // this handle before it reads the eDocs thread logs.
                    this.context.Finished.Set();
                }
            }
        }

        #endregion
        /// <summary>
        /// Executes the whole pass for one config and returns true only when every pre-run check
        /// passes and no worker reports a Fatal error. The provision lookup runs first because it
        /// sets IsEDocsInfoValid, which later decides whether the eDocs threads start.
        /// </summary>
        public bool Run(MDSMProcessConfig configOptions)
        {
            this.LogDllVersion();
            // The pre-run errors recorded below are tagged with this step name through
            // _CurrentStep.ToString().
            _CurrentStep = MDSMProcessSteps.Initialize;
            this.AddToStopWatch("Site: " + configOptions.Site);
            DateTime processStartTime = DateTime.Now;
            Boolean failed = false;
            // Resets statistics for this pass. They are written out by StatsHelper.SaveStats only
            // when the workers ran.
            StatsHelper.InitStats();

            // Loads and decrypts the provisioning record into configOptions.Provision. Its own
            // failures are logged as warnings and never set failed.
            this.GetAndValidateProvision(configOptions);

            #region System Checks
            // Each missing required folder or file adds a Fatal error and sets failed. The checks
            // all run, so every missing path is reported together rather than only the first.
            if (!Directory.Exists(configOptions.UNCMDRClient))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("MDRClient Folder [{0}]", configOptions.UNCMDRClient), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!Directory.Exists(configOptions.UNCDATMAILExport))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("DATMAILExport Folder [{0}]", configOptions.UNCDATMAILExport), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!File.Exists(configOptions.UNCMDRBatchFile1))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("MDRBatchFile1 [{0}]", configOptions.UNCMDRBatchFile1), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            // The second batch file is optional: it is checked only when a path is configured. An
            // empty path passes.
            if (!String.IsNullOrEmpty(configOptions.UNCMDRBatchFile2) && !File.Exists(configOptions.UNCMDRBatchFile2))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("MDRBatchFile2 [{0}]", configOptions.UNCMDRBatchFile2), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            // The Statement Updater path is also optional here. It is checked again before launch,
            // further down.
            if (!String.IsNullOrEmpty(configOptions.StatementUpdaterExecutableFilePath) && !File.Exists(configOptions.StatementUpdaterExecutableFilePath))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("StatementUpdaterExecutableFile [{0}]", configOptions.StatementUpdaterExecutableFilePath), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!Directory.Exists(configOptions.UNCJobFail))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("JobFail Folder [{0}]", configOptions.UNCJobFail), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!Directory.Exists(configOptions.UNCJobRepository))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("JobRepository Folder [{0}]", configOptions.UNCJobRepository), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!Directory.Exists(configOptions.UNCJobSuccess))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("JobSuccess Folder [{0}]", configOptions.UNCJobSuccess), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!Directory.Exists(configOptions.UNCReceiptRespository))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("ReceiptRespository Folder [{0}]", configOptions.UNCReceiptRespository), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!Directory.Exists(configOptions.UNCRejectedFiles))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("RejectedFiles Folder [{0}]", configOptions.UNCRejectedFiles), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            if (!Directory.Exists(configOptions.UNCValidationLog))
            {
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.NotFound, string.Format("ValidationLog Folder [{0}]", configOptions.UNCValidationLog), MDSMProcessErrorLevels.Fatal));
                failed = true;
            }

            // Check if export and job repository directory settings are the same
            if (configOptions.UNCJobRepository.Replace("/", "").Replace(@"\", "") == configOptions.UNCDATMAILExport.Replace("/", "").Replace(@"\", ""))
            {
                // Both paths are compared after removing all forward and back slashes, so a
                // trailing separator does not matter; for example, \\srv\export\ and \\srv\export
                // compare equal. The comparison is case-sensitive.
                _ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception,
                    configOptions.UNCValidationLog + " Export and Job Repository directory are the same, but must be different",
                    MDSMProcessErrorLevels.Fatal));
                failed = true;
            }
            #endregion System Checks

            // On any failed check, the matching MDSMConfigStatus row is marked invalid with a UTC
            // edit time. If no row matches the config's status ID, nothing is marked and no extra
            // message is added.
            if (failed)
            {
                // Called with an empty string before connection strings are built, here and again
                // at the start of the worker section.
                this._dbHelperInst.SQLConnectionStringBuilder(string.Empty);
                var context = new wbDBEntities(this._dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB"));
                var invalidConfig = context.MDSMConfigStatuss.FirstOrDefault(x => x.MDSMConfigStatusID == configOptions.MDSMConfigStatusID);
                if (invalidConfig != null)
                {
                    invalidConfig.IsValid = false;
                    invalidConfig.MDSMConfigLastEditTime = DateTime.UtcNow;
                    context.SaveChanges();
                    this._ErrorsWarningsCollection.Add(new MDSMProcessError("Manager.Run",
                        string.Format("MDSM pre-run checks failed. MDSM configuration '{0}' is not valid; manual intervention is required in order to re-validate it. Please use the MDSM plug-in to re-validate and correct this configuration.", invalidConfig.ConfigName),
                        MDSMProcessErrorNumbers.Exception, MDSMProcessErrorLevels.Error));
                }
            }

            // The database size check runs whether or not the pre-run checks failed. Neither size
            // level sets failed; they only add a Warning or an Error entry.
            daltebex.CommonX.Enumerations.DBSizeLevels dbSizeLevel = _dbHelperInst.IsDatabaseFileSizeLimitOverflow("wbDB");
            switch (dbSizeLevel)
            {
                // File size is over desired max, but not let max
                case daltebex.CommonX.Enumerations.DBSizeLevels.OverDesiredMax:
                    this._ErrorsWarningsCollection.Add(new MDSMProcessError("Manager.Run",
                        string.Format("'{0}' database has exceeded the max size limit", "wbDB"),
                        MDSMProcessErrorLevels.Warning));
                    break;

                // File size has reached the maximum allowed size
                case daltebex.CommonX.Enumerations.DBSizeLevels.OverAbsoluteMax:
                    this._ErrorsWarningsCollection.Add(new MDSMProcessError("Manager.Run",
                        string.Format("'{0}' database has reached the maximum allowed size", "wbDB"),
                        MDSMProcessErrorLevels.Error));
                    break;
                default:
                    break;
            }
            
            // Workers run only when every pre-run check passed. Otherwise Run skips straight to
            // the result message and returns false.
            if (!failed)
            {
                // contextsList keeps every context from every batch so that
                // LogWorkerThreadMessages can collect them all at the end. eventsList only holds
                // the handles of the batch currently being awaited.
                var contextsList = new List<MDSMWorkerThreadContextBase>();//common task contexts list
                var eventsList = new List<WaitHandle>();//common whait handle list

                this._dbHelperInst.SQLConnectionStringBuilder(string.Empty);
                // A plain SQL connection string for the workers that need direct SQL access rather
                // than an Entity Framework context.
                string wbdbConnectionString = this._dbHelperInst.GetSQLConnectionString(this._dbHelperInst.ServerInstance, "wbDB");

                #region MDExport Watcher that Processes Export Results

                // Each worker context gets its own new wbDBEntities instance, so no two threads
                // share one.
                var contextMDExportWatcher = new ThreadContextMDExportWatcher
                {
                    Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                    Config = configOptions,
                    CurrentStep = MDSMProcessSteps.MDExportWatcher
                };
                // The context is added to both lists before its thread starts, so its Finished
                // handle is already part of the batch wait.
                contextsList.Add(contextMDExportWatcher);
                eventsList.Add(contextMDExportWatcher.Finished);

                var threadMDExportWatcher = new ThreadMDExportWatcher();
                Thread tMDExportWatcher = new Thread(threadMDExportWatcher.DoWork);
                tMDExportWatcher.Name = "ThreadMDExportWatcher";
                tMDExportWatcher.Start(contextMDExportWatcher);
                #endregion

                #region MD Validation Log Watcher that Processes Validation Log
                var contextMDValidationLogWatcher = new ThreadContextMDValidationLogWatcher
                {
                    Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                    Config = configOptions,
                    CurrentStep = MDSMProcessSteps.MDRValidationLogWatcher
                };


                contextsList.Add(contextMDValidationLogWatcher);
                eventsList.Add(contextMDValidationLogWatcher.Finished);

                var threadMDValidationLogWatcher = new ThreadMDValidationLogWatcher();
                Thread tMDValidationLogWatcher = new Thread(threadMDValidationLogWatcher.DoWork);
                tMDValidationLogWatcher.Name = "ThreadMDValidationLogWatcher";
                tMDValidationLogWatcher.Start(contextMDValidationLogWatcher);
                #endregion

                #region MDR Debug Log Watcher that Processes Debug Log for Statistic
                var contextMDRDebugLogWatcher = new ThreadContextMDRDebugLogWatcher
                {
                    Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                    Config = configOptions,
                    CurrentStep = MDSMProcessSteps.MDRDebugLogWatcher,
                    WbdbConnectionString = wbdbConnectionString
                };

                contextsList.Add(contextMDRDebugLogWatcher);
                eventsList.Add(contextMDRDebugLogWatcher.Finished);

                var threadMDRDebugLogWatcher = new ThreadMDRDebugLogWatcher();
                Thread tMDRDebugLogWatcher = new Thread(threadMDRDebugLogWatcher.DoWork);
                tMDRDebugLogWatcher.Name = "ThreadMDRDebugLogWatcher";
                tMDRDebugLogWatcher.Start(contextMDRDebugLogWatcher);
                #endregion

                #region Watches for Receipt XML File that Processes Receipt for Attaching to SmartForms

                // The receipt watcher's NumberOfReceiptsProcessed later decides whether the
                // Statement Updater is launched, and its ReceiptErrorMessages are copied onto the
                // manager.
                var contextMdrReceiptXmlWatcher = new ThreadContextMDRReceiptXMLWatcher
                {
                    Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                    Config = configOptions,
                    CurrentStep = MDSMProcessSteps.MDRReceiptXMLWatcher,
                    DbHelperInst = _dbHelperInst,
                    WbdbConnectionString = wbdbConnectionString
                };

                contextsList.Add(contextMdrReceiptXmlWatcher);
                eventsList.Add(contextMdrReceiptXmlWatcher.Finished);

                var threadMdrReceiptXmlWatcher = new ThreadMDRReceiptXMLWatcher();
                Thread tMdrReceiptXmlWatcher = new Thread(threadMdrReceiptXmlWatcher.DoWork);
                tMdrReceiptXmlWatcher.Name = "ThreadMDRReceiptXMLWatcher";
                tMdrReceiptXmlWatcher.Start(contextMdrReceiptXmlWatcher);
                #endregion


                #region MDRStagingOperation

                var contextMdrStagingOperation = new ThreadContextMDRStagingOperation
                {
                    Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                    Config = configOptions,
                    CurrentStep = MDSMProcessSteps.MDRStagingOperation
                };


                contextsList.Add(contextMdrStagingOperation);
                eventsList.Add(contextMdrStagingOperation.Finished);

                var threadMdrStagingOperation = new ThreadMDRStagingOperation();
                Thread tMdrStagingOperation = new Thread(threadMdrStagingOperation.DoWork);
                tMdrStagingOperation.Name = "ThreadMDRStagingOperation";
                tMdrStagingOperation.Start(contextMdrStagingOperation);
                #endregion

                // WaitAll has no timeout here, so Run blocks until all five workers have signalled
                // Finished.
                WaitHandle.WaitAll(eventsList.ToArray());//wait for the completion of the first five threads

                // Closing and clearing the handles empties eventsList for the eraser batch. The
                // contexts stay in contextsList, so their logs and errors can still be read later.
                eventsList.ForEach(wh => wh.Close());
                eventsList.Clear();


                #region Erase old jobs and logs wasting disk space

                // The erasers run only after the watchers and staging thread have finished, so
                // they never run alongside them.
                var contextOldRecordsEraser = new ThreadContextOldRecordsEraser
                {
                    Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                    Config = configOptions,
                    CurrentStep = MDSMProcessSteps.DeleteOldJobs,
                    WbdbConnectionString = wbdbConnectionString
                };

                contextsList.Add(contextOldRecordsEraser);
                eventsList.Add(contextOldRecordsEraser.Finished);



                // The log eraser context only gets the config; it has no database context or
                // connection string.
                var contextOldLogsEraser = new ThreadContextOldLogsEraser
                {
                    Config = configOptions
                };

                contextsList.Add(contextOldLogsEraser);
                eventsList.Add(contextOldLogsEraser.Finished);


                var threadMDRRecordsEraser = new OldRecordsEraser();
                var threadMDRLogsEraser = new OldLogsEraser();

                Thread tOldRecordsEraser = new Thread(threadMDRRecordsEraser.DoWork);
                Thread tOldLogsEraser = new Thread(threadMDRLogsEraser.DoWork);

                tOldRecordsEraser.Name = "OldRecordsEraser";
                tOldLogsEraser.Name = "OldLogsEraser";

                tOldRecordsEraser.Start(contextOldRecordsEraser);
                tOldLogsEraser.Start(contextOldLogsEraser);

                // Blocks until both erasers signal. Only the two eraser handles are in eventsList
                // at this point.
                WaitHandle.WaitAll(eventsList.ToArray());//wait fot the completion the last two threads (ContextOldRecordsEraser and ContextOldLogsEraser)
                // These handles are closed after the wait. The list is not cleared again, because
                // no later step uses eventsList.
                eventsList.ForEach(wh => wh.Close()); 
                #endregion

                /* 
                 * Run Statement Updater after done processing Receipts
                 */ 
                try
                {
                    // The updater is launched only when the receipt watcher handled at least one
                    // receipt. The launch is fire-and-forget: its exit is not awaited and its
                    // result does not affect failed.
                    if (contextMdrReceiptXmlWatcher.NumberOfReceiptsProcessed > 0)
                    {
                        if (!String.IsNullOrEmpty(configOptions.StatementUpdaterExecutableFilePath))
                        {
                            if (File.Exists(configOptions.StatementUpdaterExecutableFilePath))
                            {
                                bool isSUpdaterAlreadyLaunched = false;
                                foreach (Process p in Process.GetProcesses())
                                {
                                    // Matching is case-insensitive on the file name without its
                                    // extension. For example, a configured path of
                                    // C:\Tools\StmtUpd.exe matches any running process named
                                    // stmtupd.
                                    if (p.ProcessName.ToUpper() == Path.GetFileNameWithoutExtension(configOptions.StatementUpdaterExecutableFilePath).ToUpper())
                                    {
                                        logger.Debug("Statement Updater already running. Will not start one more.");
                                        isSUpdaterAlreadyLaunched = true;
                                        break;
                                    }
                                }

                                if (!isSUpdaterAlreadyLaunched)
                                {
                                    this.AddToStopWatch("Manager - Launching the Statement Updater:", true);
                                    // Started only when no process with that name is running, so
                                    // one pass never starts a second copy.
                                    Process.Start(new ProcessStartInfo(configOptions.StatementUpdaterExecutableFilePath) { CreateNoWindow = true });
                                    logger.Debug(string.Format("Launched Statement Updater: {0}", configOptions.StatementUpdaterExecutableFilePath));
                                }
                            }
                            else
                            {
                                logger.Warn("Statement Updater Executable file " + configOptions.StatementUpdaterExecutableFilePath + " does not exist");
                            }
                        }
                        else
                        {
                            logger.Debug(string.Format("Cannot find Statement Updater. Executable file path: {0}", configOptions.StatementUpdaterExecutableFilePath));
                        }
                    }
                    else
                    {
                        logger.Debug("Doesn't have receipts for Statement Updater");
                    }
                } 
                catch (Exception ex)
                {
                    // Any exception during the process scan or launch is logged only at Debug
                    // level and does not mark the run as failed.
                    logger.DebugException(string.Format("Cannot launch Statement Updater. Executable file path: {0};", configOptions.StatementUpdaterExecutableFilePath), ex);
                }

                /* 
                 * Run the eDocs entry creator, statement delivery and receipt resend threads
                 */
                if (configOptions.IsEDocsInfoValid)
                {
                    // These three threads are awaited here before their logs are read. Their
                    // contexts go into contextsList, so the log step below collects what they hold.
                    int eDocsFirstContext = contextsList.Count;
                    // Each helper appends its context to contextsList and then starts its thread.
                    // The three contexts therefore occupy the indexes from eDocsFirstContext
                    // onward, in this order.
                    CreateEDocsEntryCreatorThread(configOptions, contextsList, _dbHelperInst, wbdbConnectionString);
                    CreateEDocsStatementDeliveryThread(configOptions, contextsList);
                    CreateEDocsReceiptFINResendThread(configOptions, contextsList);
                    // Skips the contexts from earlier batches. With five watchers and two erasers
                    // already listed, eDocsFirstContext is 7, so only indexes 7, 8 and 9 are
                    // awaited, with no timeout.
                    WaitHandle.WaitAll(contextsList.Skip(eDocsFirstContext).Select(c => (WaitHandle)c.Finished).ToArray());
                }

                // Output each thread's stats
                this.StoreStatistics(configOptions, contextMDExportWatcher, contextMDRDebugLogWatcher, contextMdrReceiptXmlWatcher);

                // Only errors a worker put in its own context's collection count here. A single
                // Fatal error from any worker makes Run return false.
                failed |= this.LogWorkerThreadMessages(contextsList);

                // Saves the statistics collected since InitStats. This runs only when the worker
                // section ran.
                StatsHelper.SaveStats();
            }

            // For example, a failed pass for site PROD produces "MDSM Process Finished For Site
            // PROD with errors."
            string resultMessage = string.Format("MDSM Process Finished For Site {0}{1}.", configOptions.Site, failed ? " with errors" : "");
            this.AddToStopWatch(string.Format("{0} {1}", resultMessage, TimeHelpers.DurationInSeconds(DateTime.Now - processStartTime)));

            return !failed;
        }

        /// <summary>
        /// Fills configOptions.Provision and sets IsEDocsInfoValid to true only when provisioning
        /// is complete and the site is allowed. It never sets IsEDocsInfoValid to false, and every
        /// exception is swallowed as a warning so that Run continues.
        /// </summary>
        private void GetAndValidateProvision(MDSMProcessConfig configOptions)
        {
            try
            {
                wbDBEntities context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB"));

                // Takes the first ProvisionInfo row with a positive ID, or null when there is
                // none.
                configOptions.Provision = context.ProvisionInfoes.Where(p => p.ProvisionInfoID > 0).FirstOrDefault();
                if (configOptions.Provision != null)
                {
                    // All five conditions must hold: provisioned, both credentials non-empty, and
                    // a positive company ID and company location ID. Otherwise the eDocs threads
                    // will not run.
                    if (configOptions.Provision.IsProvisioned && !String.IsNullOrEmpty(configOptions.Provision.ApiKey) && !String.IsNullOrEmpty(configOptions.Provision.ApiAccessID)
                        && configOptions.Provision.CompanyID > 0 && configOptions.Provision.CompanyLocID > 0)
                    {
                        RijndaelCryptoHelper cryptoHelper = new RijndaelCryptoHelper();
                        // Replaces the stored ciphertext with plaintext on the loaded entity
                        // itself. This context is not saved in this method, and later users of
                        // configOptions.Provision see the decrypted values.
                        configOptions.Provision.ApiKey = cryptoHelper.Decrypt(configOptions.Provision.ApiKey);
                        configOptions.Provision.ApiAccessID = cryptoHelper.Decrypt(configOptions.Provision.ApiAccessID);

                        // The PROD site always enables eDocs. Other sites enable it only for
                        // company IDs listed in PwnWbiCompanies. A Site value that is not a
                        // USPSSite name throws and ends in the catch below.
                        if ((USPSSite)Enum.Parse(typeof(USPSSite), configOptions.Site) == USPSSite.PROD)
                        {
                            configOptions.IsEDocsInfoValid = true;
                        }
                        else if (daltebex.Shasta.Framework.Globals.PwnWbiCompanies.Contains((int)configOptions.Provision.CompanyID))
                        {
                            configOptions.IsEDocsInfoValid = true;
                            logger.Warn(string.Format("Company with ID = {0} is allowed to send from non-PROD profiles. EDocsEntry Information will be sent to PWN for Site {1}.", configOptions.Provision.CompanyID, configOptions.Site), true);
                        }
                        else
                        {
                            logger.Warn(string.Format("EDocsEntry Information will not be sent to PWN for Site {0}.", configOptions.Site), true);
                        }
                    }
                    else
                    {
                        logger.Warn("EDocsEntry Information is not initialized.", true);
                    }
                }
                else
                {
                    logger.Warn("EDocsEntry Information is not initialized.", true);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and at warning level. configOptions keeps
                // whatever Provision and IsEDocsInfoValid values were set before the failure.
                logger.Warn(string.Format("Can not get Provision Information. Error occurs: {0}", ex.Message), true);
            }
        }

        /// <summary>
        /// Reads from the manager's shared _Context. It eagerly loads each row's MDSMJob, keeps
        /// only rows for the given job whose ErrorType is not "INFO", and returns an empty list
        /// when none match.
        /// </summary>
        public List<MDSMVL> GetValidationLog(long jobID)
        {
            return _Context.MDSMVLs
                .Include("MDSMJob")
                .Where(v => v.MDSMJob.MDSMJobID == jobID && v.ErrorType != "INFO")
                .ToList();
        }

        /// <summary>
        /// Gets the distribution list.
        /// </summary>
        /// <param name="listID">The list identifier.</param>
        /// <returns></returns>
        public MDSMDistributionList GetDistributionList(long listID)
        {
            // Returns null when no list has this ID. Members are eagerly loaded in the same query.
            MDSMDistributionList list = _Context.MDSMDistributionLists.Include("MDSMDistributionListMembers").FirstOrDefault(l => l.MDSMDistributionListID == listID);
            // The ObjectContext hands back entities it already tracks with their cached values, so
            // StoreWins reloads the members from the database and overwrites any cached or changed
            // values.
            if (list != null && list.MDSMDistributionListMembers != null)
                _Context.Refresh(RefreshMode.StoreWins, list.MDSMDistributionListMembers);

            return list;
        }

        #region Private Methods

        /// <summary>
        /// The DbHelperInst set on the context comes from the instance parameter, while the
        /// wbDBEntities is built from the _dbHelperInst field.
        /// </summary>
        private void CreateEDocsEntryCreatorThread(
            MDSMProcessConfig configOptions, 
            List<MDSMWorkerThreadContextBase> listThreadContext, 
            DbHelperInstance instance, 
            string wbdbConnectionString)
        {
            // Created the context and call the ThreadMdeDocsEntryCreator
            var contextMdeDocsEntryCreator = new ThreadContextMdeDocsEntryCreator
            {
                Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                Config = configOptions,
                CurrentStep = MDSMProcessSteps.CreateMdeDocsEntry,
                DbHelperInst = instance,
                WbdbConnectionString = wbdbConnectionString
            };
            
            // Added to the list before the thread starts, so Run's WaitAll over the eDocs slice
            // already includes this context's Finished handle.
            listThreadContext.Add(contextMdeDocsEntryCreator);

            var threadMdeDocsEntryCreator = new ThreadMdeDocsEntryCreator();
            Thread tMdeDocsEntryCreator = new Thread(threadMdeDocsEntryCreator.DoWork);
            tMdeDocsEntryCreator.Name = "ThreadMdeDocsEntryCreator";
            tMdeDocsEntryCreator.Start(contextMdeDocsEntryCreator);
        }

        private void CreateEDocsStatementDeliveryThread(MDSMProcessConfig configOptions, List<MDSMWorkerThreadContextBase> listThreadContext)
        {
            // Uses the wbDBCla database on _dbServerInstance, unlike the wbDB string Run builds
            // from _dbHelperInst.ServerInstance.
            string servedbConnectionString = _dbHelperInst.GetSQLConnectionString(this._dbServerInstance, "wbDBCla");
            // Created the context and call the ThreadMdEDocsStatementDelivery
            var contextMdEDocsStatementDelivery = new ThreadContextMdEDocsStatementDelivery(
                new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB")),
                 servedbConnectionString)
            {
                Config = configOptions,
                CurrentStep = MDSMProcessSteps.CreateStatementDelivery
            };

            listThreadContext.Add(contextMdEDocsStatementDelivery);
            var threadMdEDocsStatementDelivery = new ThreadMdEDocsStatementDelivery();
            Thread tMdEDocsStatementDelivery = new Thread(threadMdEDocsStatementDelivery.DoWork);
            tMdEDocsStatementDelivery.Name = "ThreadMdEDocsStatementDelivery";
            tMdEDocsStatementDelivery.Start(contextMdEDocsStatementDelivery);
        }

        /// <summary>
        /// This worker gets only a wbDB connection string, built from _dbServerInstance, and no
        /// Entity Framework context.
        /// </summary>
        private void CreateEDocsReceiptFINResendThread(MDSMProcessConfig configOptions, List<MDSMWorkerThreadContextBase> listThreadContext)
        {
            var contextMdeDocsReceiptFINResend = new ThreadContextMdeDocsReceiptFINResend (this._dbHelperInst.GetSQLConnectionString(this._dbServerInstance, "wbDB"))
            {
                Config = configOptions,
                CurrentStep = MDSMProcessSteps.ReSendFINReceipts
            };

            listThreadContext.Add(contextMdeDocsReceiptFINResend);
            var threadMdeDocsReceiptFINResend = new ThreadMdeDocsReceiptFINResend();
            Thread tMdeDocsReceiptFINResend = new Thread(threadMdeDocsReceiptFINResend.DoWork);
            tMdeDocsReceiptFINResend.Name = "ThreadMdeDocsReceiptFINResend";
            tMdeDocsReceiptFINResend.Start(contextMdeDocsReceiptFINResend);
        }

        /// <summary>
        /// Returns true only when _Context.SaveChanges completes. Any exception is turned into a
        /// Fatal entry in the manager's error collection instead of being rethrown.
        /// </summary>
        private bool SaveChanges()
        {
            bool saved = false;

            try
            {
                this._Context.SaveChanges();
                saved = true;
            }
            catch (InvalidOperationException ioEx)
            {
                this._ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception, StringHelpers.GetExceptionMessage(ioEx), MDSMProcessErrorLevels.Fatal, ioEx));
            }
            catch (OptimisticConcurrencyException ocEx)
            {
                this._ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception, StringHelpers.GetExceptionMessage(ocEx), MDSMProcessErrorLevels.Fatal, ocEx));
            }
            catch (UpdateException uEx)
            {
                this._ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception, StringHelpers.GetExceptionMessage(uEx), MDSMProcessErrorLevels.Fatal, uEx));

                // Besides the exception message, one more Fatal entry is added for each item
                // enumerated from the exception's Data dictionary.
                foreach (var key in uEx.Data)
                {
                    this._ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception, key.ToString(), MDSMProcessErrorLevels.Fatal));
                }
            }
            catch (Exception ex)
            {
                this._ErrorsWarningsCollection.Add(new MDSMProcessError(0, string.Empty, string.Empty, _CurrentStep.ToString(), MDSMProcessErrorNumbers.Exception, StringHelpers.GetExceptionMessage(ex), MDSMProcessErrorLevels.Fatal, ex));
            }

            return saved;
        }

        internal static void WriteTraceMessage(string msg)
        {
            // Writes to the trace log with the "(MDSM)" tag before the message.
            Log.WriteTraceMessage("(MDSM)", msg);
        }

        #region Stop Watch Methods
        /// <summary>
        /// Records one entry in two stores, each under its own lock: the _stopwatch list and the
        /// _StopWatch text buffer. Despite its name, processStartTime is the timestamp printed on
        /// the line, and it is normally DateTime.Now.
        /// </summary>
        private void AddToStopWatch(string description, bool logToTrace, DateTime processStartTime)
        {
            lock (this._stopwatch)
            {
                this._stopwatch.Add(description);
            }

            lock (this._StopWatch)
            {
                // In the custom format, "/" is replaced by the current culture's date separator.
                // Months are not zero-padded, days are, and hours use the 24-hour clock.
                this._StopWatch.Append(processStartTime.ToString("M/dd/yyyy HH:mm:ss") + " " + description + Environment.NewLine);
            }
            if (logToTrace)
            {
                WriteTraceMessage(description);
            }
        }

        /// <summary>
        /// The shortest overload writes to the trace log and timestamps the entry with the current
        /// time.
        /// </summary>
        private void AddToStopWatch(string description)
        {
            this.AddToStopWatch(description, true, DateTime.Now);
        }

        private void AddToStopWatch(string description, DateTime processStartTime)
        {
            this.AddToStopWatch(description, true, processStartTime);
        }

        /// <summary>
        /// LogWorkerThreadMessages uses this overload with false, so worker log lines reach the
        /// stopwatch text without being traced a second time.
        /// </summary>
        private void AddToStopWatch(string description, bool logToTrace)
        {
            this.AddToStopWatch(description, logToTrace, DateTime.Now);
        }

        /// <summary>
        /// Empties only the _StopWatch text buffer. Entries already added to the _stopwatch list
        /// are kept.
        /// </summary>
        private void ClearStopWatch()
        {
            lock (this._StopWatch)
            {
                if (this._StopWatch.Length > 0)
                {
                    this._StopWatch.Remove(0, this._StopWatch.Length);
                }
            }
        }
        #endregion

        /// <summary>
        /// Logs the DLL version.
        /// </summary>
        private void LogDllVersion()
        {
            // Gets the DLL Version information
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Builds the entry from the executing assembly's file name and file version, and
            // stores it in the dllVersion field.
            this.dllVersion = Path.GetFileName(fileVersionInfo.FileName) + " version: " + fileVersionInfo.FileVersion;

            this.AddToStopWatch(this.dllVersion);
        }

        /// <summary>
        /// Logs the message from all threads and checks has task thread ended with error or not.
        /// </summary>
        /// <param name="contextsList">The contexts list.</param>
        /// <returns>has any thread finished with fatal error</returns>
        private bool LogWorkerThreadMessages(List<MDSMWorkerThreadContextBase> contextsList)
        {
            // Collects contexts in the order they were added, so the stopwatch text lists the
            // watchers first, then the erasers, then the eDocs threads.
            bool hasFatalError = false;

            foreach (var context in contextsList)
            {


                foreach (var message in context.Log.Log)
                {
                    // Passing false keeps these lines out of the trace log; they go into the
                    // stopwatch stores only.
                    this.AddToStopWatch(message, false);
                }

                foreach (MDSMProcessError error in context.ErrorsWarningsCollection.ErrorsAndWarnings.Errors)
                {
                    this._ErrorsWarningsCollection.Add(error);

                    // Only the Fatal level sets the flag. Warning, Unspecified and every other
                    // level are still copied into the manager's collection but do not fail the
                    // run.
                    switch (error.ErrorLevel)
                    {
                        case MDSMProcessErrorLevels.Fatal:
                            hasFatalError = true;
                            break;
                        case MDSMProcessErrorLevels.Warning:
                            break;
                        case MDSMProcessErrorLevels.Unspecified:
                            break;
                        default:
                            break;
                    }
                }
                if (context is ThreadContextMDRReceiptXMLWatcher)
                {
                    // Copies the receipt watcher's list reference onto the manager. If more than
                    // one such context were listed, the last one would win.
                    this.ReceiptErrorMessages = (context as ThreadContextMDRReceiptXMLWatcher).ReceiptErrorMessages;
                }
            }

            return hasFatalError;
        } 
        #endregion
        #endregion

        #region properties
        /// <summary>
        /// Set by LogWorkerThreadMessages from the receipt watcher context. It stays unset when the
        /// workers did not run.
        /// </summary>
        public List<MonitoredReceiptTag> ReceiptErrorMessages { get; set; }
        #endregion
    }

}
