/*
 * Partial part of the MDSM manager that holds the wbDB entity context, the error and warning
 * collection built up during a run, and the daily statistics bookkeeping. StoreStatistics runs
 * only for the production site: it merges the per-run counters from the export, debug-log and
 * receipt-XML watcher contexts into a single statistics row per day. Once the oldest unsent row is
 * older than the configured number of days, it calls SendStatisticsSES. That method builds a text
 * report for the pending days, marks those rows as sent and trims the table to the 31 newest rows.
 * The filtered error properties each build a new collection from the shared one on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using System.Diagnostics;
using NLog;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        /// <summary>
        /// Created in the constructor from the server, catalog and model name, and used only to
        /// build the Entity Framework connection string for _Context.
        /// </summary>
        private DbHelperInstance _dbHelperInst;

        private string _dbServerInstance = string.Empty;
        /// <summary>
        /// Shared by StoreStatistics and SendStatisticsSES, so rows loaded, added or marked in one
        /// are written by whichever SaveChanges call runs next.
        /// </summary>
        private wbDBEntities _Context;

        private MDSMProcessSteps _CurrentStep;

        /// <summary>
        /// Volatile only makes threads see the latest reference to the collection; it does not
        /// guard the entries inside it against concurrent changes.
        /// </summary>
        private volatile MDSMProcessErrors _ErrorsWarningsCollection;

        private string dllVersion;

        /// <summary>
        /// Saves statistics to wbDB. If it's Prod and there are any not sent statistics -> builds the report and marks them as sent
        /// </summary>
        /// <param name="configOptions"></param>
        /// <param name="exportContext"></param>
        /// <param name="debugLogContext"></param>
        /// <param name="receiptXMLContext"></param>
        private void StoreStatistics(MDSMProcessConfig configOptions,
            Manager.ThreadContextMDExportWatcher exportContext,
            Manager.ThreadContextMDRDebugLogWatcher debugLogContext,
            Manager.ThreadContextMDRReceiptXMLWatcher receiptXMLContext)
        {
            // Any failure anywhere in the method, including the reporting section, is logged at
            // debug level and never rethrown, so statistics problems cannot stop the caller.
            try
            {
                USPSSite production = USPSSite.PROD;
                USPSSite configSite;
                string sendTo = Properties.Resources.SendTo;
                // The config site string must match a USPSSite name exactly, since this overload
                // is case-sensitive, or be a numeric value; otherwise nothing is stored or sent.
                if (Enum.TryParse(configOptions.Site, out configSite))
                {

                    logger.Debug(string.Format("RELEASE MODE: Current Site is {0}", configSite));
                    // Statistics are kept only for PROD, and only when the SendTo resource has a
                    // recipient.
                    if (configSite == production && !string.IsNullOrEmpty(sendTo))
                    {
                        #region Save statistics in wbDB
                        try
                        {
                            // Despite its name this is midnight of the current day, so the query
                            // below finds a row added at any time today.
                            DateTime yesterday = DateTime.Today;
                            // One row per day is kept, and later runs on the same day update the
                            // first row whose ID is positive and that was added after midnight.
                            var mdsmStat = _Context.MDSMStatistics.FirstOrDefault(v => v.MDSMStatisticsID > 0 && v.DateTimeAdded > yesterday);
                            if (mdsmStat == null)
                            {
                                // A new day's row starts flagged as needing to be sent, with its
                                // counters at their defaults, so the additions below begin from
                                // zero.
                                mdsmStat = new MDSMStatistic()
                                {
                                    ConfigID = configOptions.MDSMConfigStatusID,
                                    DateTimeAdded = DateTime.Now,
                                    DateTimeUpdated = DateTime.Now,
                                    SiteID = (int)configSite,
                                    NeedSend=true
                                };
                                // The row is only queued on the context here and is inserted by
                                // the SaveChanges call further down.
                                _Context.AddToMDSMStatistics(mdsmStat);
                                logger.Debug("New statistics records has been created in wbWB for today.");
                            }
                            else
                            {
                                logger.Debug("Current statistics records will be updated in wbWB.");
                            }

                            // Job counters add up across every run of the same day instead of
                            // being replaced.
                            mdsmStat.RejectedJobsCount += exportContext.RejectedJobsCount;
                            mdsmStat.CreatedJobsCount += exportContext.CreatedJobsCount;
                            mdsmStat.ResubmittedJobsCount += exportContext.ResubmittedJobsCount;
                            // Once a day's row records a login failure it keeps that first
                            // non-zero value, and later runs cannot clear or change it.
                            if (mdsmStat.IsLoginFailed == 0 && debugLogContext.IsLoginFailed != 0)
                            {
                                mdsmStat.IsLoginFailed = debugLogContext.IsLoginFailed;
                            }
                            mdsmStat.InactiveByLogin += debugLogContext.InactiveByLogin;

                            // The ?? operator keeps the value already stored when this run's debug
                            // log has none, so a run with no login data does not erase earlier
                            // results.
                            mdsmStat.OnceFailedLogin = debugLogContext.OnceFailedLogin??mdsmStat.OnceFailedLogin;
                            mdsmStat.TwiceFailedLogin = debugLogContext.TwiceFailedLogin??mdsmStat.TwiceFailedLogin;
                            mdsmStat.SucceededLogin = debugLogContext.SucceededLogin??mdsmStat.SucceededLogin;
                            mdsmStat.MDRClientOldStartTime = debugLogContext.MDRClientOldStartTime??mdsmStat.MDRClientOldStartTime;
                            mdsmStat.MDRClientOldEndTime = debugLogContext.MDRClientOldEndTime ?? mdsmStat.MDRClientOldEndTime;
                            // Unlike the fields above, this value is overwritten by every run, so
                            // it reflects only the most recent run.
                            mdsmStat.MDRClientWrongSite = debugLogContext.MDRClientWrongSite;
                            mdsmStat.UspsRejectedJobs += debugLogContext.UspsRejectedJobs;
                            mdsmStat.UspsUploadedJobs += debugLogContext.UspsUploadedJobs;
                            mdsmStat.UspsFailedClientValidationJobs += debugLogContext.UspsFailedClientValidationJobs;
                            mdsmStat.TotalReceipts += receiptXMLContext.NumberOfReceiptsProcessed;
                            mdsmStat.CannotProcessReceipts += receiptXMLContext.CannotProcessReceipts;
                            mdsmStat.UnidentifiedReceipts += receiptXMLContext.UnidentifiedReceipts;
                            mdsmStat.ProcessedReceipts += receiptXMLContext.ProcessedReceipts;
                            try
                            {
                                // The version comes from the file of the assembly that called this
                                // method, recorded as the file name followed by its FileVersion.
                                FileVersionInfo fvmdsm = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetCallingAssembly().Location);
                                mdsmStat.MDSMVersion = Path.GetFileName(fvmdsm.FileName) + " version: " + fvmdsm.FileVersion;
                                // The release version is the Description of the first XTables row
                                // with RecType SCHEDULERVER, or null if there is no such row.
                                mdsmStat.SchedulerReleaseVersion = _Context.XTables.Where(x => x.RecType == "SCHEDULERVER").Select(x => x.Description).FirstOrDefault();

                                string svFile=Path.Combine(@"c:\ProgramData\Sample Vendor\Scheduler\","SVersion.txt");
                                if(File.Exists(svFile))
                                {
                                    // The whole file is stored as it is, including any trailing
                                    // newline.
                                    mdsmStat.SchedulerLocalVersion=File.ReadAllText(svFile);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while reading versions is only logged, and the
                                // counters above are still saved.
                                logger.DebugException(@"Cannot Get the CallingAssembly Versions.", ex);
                            }
                            mdsmStat.DABOEFVersion = dllVersion;                            
                            mdsmStat.DateTimeUpdated = DateTime.Now;
                            // This single save writes both the new or updated row and all the
                            // counter changes.
                            _Context.SaveChanges();
                            logger.Debug(@"MDSM Statistics saved in wbDB");
                        }
                        catch (Exception ex)
                        {
                            // When saving fails, the error is logged and the reporting section
                            // below still runs on whatever rows are in the database.
                            logger.DebugException(@"Cannot save MDSM Statistics to wbDB", ex);
                        }
                        #endregion

                        #region If needed -> Report and mark statistics as sent
                        // needSend is the DateTimeAdded of the oldest row still flagged as unsent.
                        var needSendStatistics = _Context.MDSMStatistics.Where(s => s.NeedSend);
                        if (needSendStatistics.Any())
                        {
                            DateTime needSend = needSendStatistics.Min(s => s.DateTimeAdded);
                            int onceInDays;
                            if (!int.TryParse(Properties.Resources.SendOncePerDays, out onceInDays))
                            {
                                // This default applies when the SendOncePerDays resource is not an
                                // integer.
                                onceInDays = 7;
                            }
                            // The difference must be strictly greater than the threshold: with the
                            // default of 7, an oldest unsent row from the 1st triggers a report on
                            // the 9th (8 days) but not on the 8th (7 days).
                            if ((DateTime.Today - needSend.Date).Days > onceInDays)
                            {
                                // One second is subtracted because SendStatisticsSES uses a strict
                                // "added after" comparison, and without it the oldest unsent row
                                // itself would be left out.
                                SendStatisticsSES(needSend.AddSeconds(-1), sendTo);
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                logger.DebugException(@"[SendStatistics] method Failed. ", ex);
            }

        }
        /// <summary>
        /// Selects rows by date range rather than by the NeedSend flag: added after needSend and
        /// before midnight today. Today's row is therefore left unsent and keeps its NeedSend flag.
        /// </summary>
        private void SendStatisticsSES(DateTime needSend, string sendTo)
        {
            logger.Debug(@"[SendStatisticsSES] method started.");
            // All rows are loaded into memory, so the range filter and the retention sort below
            // run on this list.
            var allStat = _Context.MDSMStatistics.Where(s => s.MDSMStatisticsID > 0).ToList();
            var needSendStat = allStat.Where(s => s.DateTimeAdded > needSend && s.DateTimeAdded < DateTime.Today).ToList();
            var body = new StringBuilder("[MDSM] Health Check Report:");
            foreach (var stat in needSendStat)
            {
                // Placeholder {0} is the row's date, {1} a newline and {2} the separator line, so
                // each day starts with a separator, a "Statistics from" line and another
                // separator.
                body.AppendFormat(
                    "{1}{2}{1}Statistics from:{0}{1}{2}{1}",
                    stat.DateTimeAdded.ToShortDateString(),
                    Environment.NewLine,
                    @"=========================================================================");
                // Placeholder {1} is reused as the newline after every field. Placeholders run
                // from 0 to 25, and the arguments below must stay in the same order as the labels.
                body.AppendFormat(@"[ConfigID]:	{0}{1}" +
                    "[SchedulerLocalVersion]:	{2}{1}" +
                    "[SchedulerReleaseVersion]:	{3}{1}" +
                    "[DABOEFVersion]:	{4}{1}" +
                    "[MDSMVersion]:	{5}{1}" +
                    "[IsLoginFailed]:	{6}{1}" +
                    "[InactiveByLogin]:	{7}{1}" +
                    "[OnceFailedLogin]:	{8}{1}" +
                    "[TwiceFailedLogin]:	{9}{1}" +
                    "[SucceededLogin]:	{10}{1}" +
                    "[MDRClientOldStartTime]:	{11}{1}" +
                    "[MDRClientOldEndTime]:	{12}{1}" +
                    "[TotalTime]:	{13}{1}" +
                    "[MDRClientWrongSite]:	{14}{1}" +
                    "[CreatedJobsCount]:	{15}{1}" +
                    "[RejectedJobsCount]:	{16}{1}" +
                    "[ResubmittedJobsCount]:	{17}{1}" +
                    "[UspsRejectedJobs]:	{18}{1}" +
                    "[UspsUploadedJobs]:	{19}{1}" +
                    "[UspsFailedClientValidationJobs]:	{20}{1}" +
                    "[TotalReceipts]:	{21}{1}" +
                    "[CannotProcessReceipts]:	{22}{1}" +
                    "[UnidentifiedReceipts]:	{23}{1}" +
                    "[ProcessedReceipts]:	{24}{1}" +
                    "{25}{1}",
                    stat.ConfigID,
                    Environment.NewLine,
                    stat.SchedulerLocalVersion,
                    stat.SchedulerReleaseVersion,
                    stat.DABOEFVersion,
                    stat.MDSMVersion,
                    stat.IsLoginFailed,
                    stat.InactiveByLogin,
                    stat.OnceFailedLogin,
                    stat.TwiceFailedLogin,
                    stat.SucceededLogin,
                    stat.MDRClientOldStartTime,
                    stat.MDRClientOldEndTime,
                    (stat.MDRClientOldEndTime.HasValue && stat.MDRClientOldStartTime.HasValue)
                        ? (stat.MDRClientOldEndTime.Value - stat.MDRClientOldStartTime.Value) : (TimeSpan?)null,
                    stat.MDRClientWrongSite,
                    stat.CreatedJobsCount,
                    stat.RejectedJobsCount,
                    stat.ResubmittedJobsCount,
                    stat.UspsRejectedJobs,
                    stat.UspsUploadedJobs,
                    stat.UspsFailedClientValidationJobs,
                    stat.TotalReceipts,
                    stat.CannotProcessReceipts,
                    stat.UnidentifiedReceipts,
                    stat.ProcessedReceipts,
                    @"=========================================================================");


            }
            // The reported rows are marked as sent with the current time, and these marks are
            // written by the final SaveChanges.
            foreach (var item in needSendStat)
            {
                item.DateTimeUpdated = DateTime.Now;
                item.NeedSend = false;
                item.SentDateTime = DateTime.Now;
            }
            // Only the 31 newest rows by DateTimeAdded are kept: with 35 rows, the 4 oldest are
            // deleted.
            if (allStat.Count > 31)
            {
                // Deletion works on the in-memory list, so a row just marked as sent above can
                // also be deleted if it is not among the 31 newest.
                foreach (var item in allStat.OrderByDescending(s => s.DateTimeAdded).Skip(31))
                {
                    _Context.MDSMStatistics.DeleteObject(item);
                }
                logger.Debug(@"Deleted old Statistics records.");
            }
            // One save writes both the sent marks and the deletions together.
            _Context.SaveChanges();
        }
        private object _Locker = new object();
        /// <summary>
        /// Returns a snapshot string of the _StopWatch builder at the moment it is read.
        /// </summary>
        public string StopWatch
        {
            get
            {
                return _StopWatch.ToString();
            }
        }
        private StringBuilder _StopWatch = new StringBuilder();
        
        private List<string> _stopwatch = new List<string>();

        /// <summary>
        /// Providing access to performance information
        /// </summary>
        public List<string> Stopwatch
        {
            // Returns the list object itself, so callers can add to or change the manager's
            // performance entries.
            get { return _stopwatch; }
        }

        /// <summary>
        /// Providing access to the collection of error and warning entries
        /// </summary>
        public MDSMProcessErrors ErrorsAndWarnings
        {
            // Unlike the filtered properties below, this returns the live collection, and changes
            // made through it affect every later filter.
            get { return _ErrorsWarningsCollection; }
        }

        /// <summary>
        /// Providing access to just the errors
        /// </summary>
        public MDSMProcessErrors ErrorsOnly
        {
            get
            {
                // A new collection is built on each read: entries at Fatal or Error level that do
                // not need a separate email.
                MDSMProcessErrors ret = new MDSMProcessErrors();
                foreach (var error in _ErrorsWarningsCollection.Errors.Where(e => !e.NeedSeparateEmail))
                {
                    if (error.ErrorLevel == MDSMProcessErrorLevels.Fatal || error.ErrorLevel == MDSMProcessErrorLevels.Error)
                    {
                        ret.Add(error);
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Providing access to just the errors that need a separate email
        /// </summary>
        public MDSMProcessErrors SpecialErrorsOnly
        {
            get
            {
                // This is the complement of ErrorsOnly by the NeedSeparateEmail flag, so every
                // Fatal or Error entry appears in exactly one of the two.
                MDSMProcessErrors ret = new MDSMProcessErrors();
                foreach (var error in _ErrorsWarningsCollection.Errors.Where(e => e.NeedSeparateEmail))
                {
                    if (error.ErrorLevel == MDSMProcessErrorLevels.Fatal || error.ErrorLevel == MDSMProcessErrorLevels.Error)
                    {
                        ret.Add(error);
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Providing access to just the warnings
        /// </summary>
        public MDSMProcessErrors WarningsOnly
        {
            get
            {
                MDSMProcessErrors ret = new MDSMProcessErrors();
                // Warnings are not filtered by NeedSeparateEmail, so a warning with that flag set
                // still appears here.
                foreach (var error in _ErrorsWarningsCollection.Errors)
                {
                    if (error.ErrorLevel == MDSMProcessErrorLevels.Warning)
                    {
                        ret.Add(error);
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Providing access to just the info messages
        /// </summary>
        public MDSMProcessErrors InfoMessagesOnly
        {
            get
            {
                MDSMProcessErrors ret = new MDSMProcessErrors();
                foreach (var error in _ErrorsWarningsCollection.Errors)
                {
                    if (error.ErrorLevel == MDSMProcessErrorLevels.Info)
                    {
                        ret.Add(error);
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="modelName">Entity Framework Model name</param>
        /// <param name="dbName">catalog to connect to</param>
        /// <param name="serverInstance">SQL Server address</param>
        public Manager(string modelName, string dbName, string serverInstance)
        {
            // The context and the error collection are both created here, because StoreStatistics
            // and every filtered property read them without checking for null.
            _CurrentStep = MDSMProcessSteps.Initialize;
            _dbHelperInst = new DbHelperInstance(serverInstance, dbName, modelName, false);
            _dbServerInstance = serverInstance;
            // The connection string is built by the helper from the same model and catalog names
            // that were passed to it.
            _Context = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder(modelName, dbName));
            _ErrorsWarningsCollection = new MDSMProcessErrors();
        }


        /// <summary>
        /// Removes any error with NeedSeparateEmail = true
        /// </summary>
        public void RemoveSpecialNotificationErrors()
        {
            // Removes the entries in place from the shared list, so SpecialErrorsOnly returns an
            // empty collection until new flagged entries are added.
            _ErrorsWarningsCollection.Errors.RemoveAll(e =>e.NeedSeparateEmail);
        }



    }

}
