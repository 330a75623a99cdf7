/*
 * Defines the context handed to the MDR debug log watcher thread, and the thread's DoWork. DoWork
 * runs under an instance lock and clears any leftover lock file. It then creates its own lock file
 * in the MDR client folder, loads the configuration's status row, and passes the log text to
 * ParseDebugLog. Afterwards it keeps the parsed values while reloading the row from the database
 * to detect changes, disables the configuration after a Disabled login status, checks log size and
 * client version, and saves. Results go to the context's Log and error collection; the lock file
 * is removed in a finally block and Finished is set.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NLog;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF.MDSM
{

    public partial class Manager
    {
        /// <summary>
        /// Carries the database context, login and client state, and counters. DoWork increments
        /// InactiveByLogin when it deactivates a configuration.
        /// </summary>
        public class ThreadContextMDRDebugLogWatcher : MDSMWorkerThreadContextBase
        {
            public string WbdbConnectionString { get; set; }
            public byte IsLoginFailed { get; set; }
            public int InactiveByLogin { get; set; }
            public DateTime? OnceFailedLogin { get; set; }
            public DateTime? TwiceFailedLogin { get; set; }
            public DateTime? SucceededLogin { get; set; }
            public DateTime? MDRClientOldStartTime { get; set; }
            public DateTime? MDRClientOldEndTime { get; set; }
            public bool MDRClientWrongSite { get; set; }
            public int UspsRejectedJobs { get; set; }
            public int UspsUploadedJobs { get; set; }
            public int UspsFailedClientValidationJobs { get; set; }
            public ThreadContextMDRDebugLogWatcher() { }
            public ThreadContextMDRDebugLogWatcher(wbDBEntities context)
            {
                Context = context;
            }
        }

        public partial class ThreadMDRDebugLogWatcher
        {
            /// <summary>
            /// The lock object is per instance, so it only serializes DoWork calls made on the same
            /// watcher object.
            /// </summary>
            private readonly object locker = new object();

            private MDSMConfigStatus _mcs;
            private ThreadContextMDRDebugLogWatcher _context;

            /// <summary>
            /// Captures a timestamp of year, month and day separated by dash, space, slash or dot,
            /// then hours, minutes, seconds and milliseconds after a comma. The hour range allows
            /// 24. The pattern has no start anchor.
            /// </summary>
            private readonly Regex regexTime =new Regex(@"((?<LineDateTime>((19|20)[0-9]{2}[- /.])(0[1-9]|1[012])[- /.]((0[1-9])|([12][0-9])|(3[01]))\s(([0-1][0-9])|(2[0-4]))\:([0-5][0-9])\:([0-5][0-9])\,([0-9]{3})))"); // match '2012-06-19 03:26:33,160' at the start of the string
            /// <summary>
            /// Because the middle ".+" is greedy, MsgText gets the text after the last " - " on the
            /// line. A line with two such separators yields only the part after the second.
            /// </summary>
            private readonly Regex regexLine = new Regex(@"((?<LineDateTimeUTC>((19|20)[0-9]{2}[- /.])(0[1-9]|1[012])[- /.]((0[1-9])|([12][0-9])|(3[01]))\s(([0-1][0-9])|(2[0-4]))\:([0-5][0-9])\:([0-5][0-9])\,([0-9]{3})))" + // match '2012-06-19 03:26:33,160' at the start of the string
                                                          @".+" + // match anything
                                                          @"\s\-\s" + // followed by a space a dash and a space
                                                          @"(?<MsgText>.+)"); //and any character one or more times

            /// <summary>
            /// Captures the suffix TEM, PROD, PREPROD or CAT that follows the last underscore
            /// inside the quoted application version.
            /// </summary>
            private readonly Regex rgxAppVersion = new Regex(@"Application.version => '.+_(?<AppVer>TEM|PROD|PREPROD|CAT)'");

            private const int MaxLogSize = 15000000;      // denotes the maximum MD5Xlog file size (bytes)

            private string _debugLogFullName;
            private string _clientLogFullName;
            private string _lockFileName;

            private const string ProcessDescr = "ThreadMDRDebugLogWatcher";
            private const short MaxMessageLength = 256;
            private bool _logIsFullyRead;
            /// <summary>
            /// DoWork reads these two flags after parsing: the first gates the log size check, the
            /// second the unsupported-client warning.
            /// </summary>
            private bool _logIsAlmostFullyRead;  //for checking MDRClientOld
            private const int NumLinesToRead = 100000;
            public ThreadMDRDebugLogWatcher() { }
            /// <summary>
            /// When the argument is not a ThreadContextMDRDebugLogWatcher, DoWork returns without
            /// logging and without setting Finished.
            /// </summary>
            public void DoWork(object context)
            {
                lock (locker)
                {
                    _context = context as ThreadContextMDRDebugLogWatcher;
                    if (_context == null) return;
                    _context.Log.Add(string.Format("{0} Started @ {1}", ProcessDescr, DateTime.Now.ToString("HH:mm:ss")));

                    // Starts as an in-memory stream so the finally block always has a stream to
                    // close, even when the lock file is never opened.
                    Stream dbLock = new MemoryStream();

                    _debugLogFullName = Path.Combine(_context.Config.UNCMDRClient, @"debug.log");
                    _clientLogFullName = Path.Combine(_context.Config.UNCMDRClient, @"client.log");
                    _lockFileName = Path.Combine(_context.Config.UNCMDRClient, @"dbLock.lck");

                    // The config's Site must be a USPSSite member name. It is parsed before the
                    // try block, so a bad name escapes DoWork.
                    var ss = (USPSSite)Enum.Parse(typeof(USPSSite), _context.Config.Site);
                    var byteSite = (Byte)ss;

                    var finishedWhen = DateTime.Now;
                    var isFinishedSuccessfully = true;

                    // On an error here, DoWork records a notification, signals Finished and
                    // returns without writing the finish line to the log.
                    if (File.Exists(_lockFileName))
                    {
                        try
                        {
                            //Delete the lock file that maybe because of AppServer crash
                            DeleteLockFile();
                        }
                        catch (Exception ex)
                        {
                            _context.ErrorsWarningsCollection.Add(new MDSMProcessError
                            (
                                "ThreadMDRDebugLogWatcher.DoWork",
                                "Found a debug.log lock file in the MDR Client's folder. Debug.log is being read by another instance of wbMDSM.",
                                MDSMProcessErrorLevels.Notification,
                                ex
                            ));

                            _context.Finished.Set();

                            return;
                        }
                    }

                    try
                    {
                        // Work happens only when more than one job row exists. Otherwise nothing
                        // is read or saved, yet the finish is still logged as successful.
                        if (_context.Context.MDSMJobs.Count() > 1)
                        {
                            //Create the lock file
                            dbLock = File.Open(_lockFileName, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None);

                            var fetch = _context.Context.MDSMConfigStatuss.Where(cs => cs.MDSMConfigStatusID == _context.Config.MDSMConfigStatusID);

                            _mcs = fetch.FirstOrDefault();

                            if (_mcs != null)
                            {
                                // StoreWins discards unsaved in-memory changes on the row before
                                // parsing, so parsing starts from stored values.
                                _context.Context.Refresh(System.Data.Objects.RefreshMode.StoreWins, _mcs);

                                //Read and parse the debug log
                                ParseDebugLog(ReadLogFile(), byteSite);
                                if (_mcs != null)
                                {
                                    // Snapshots the values that parsing left on the row before the
                                    // next refresh overwrites them.
                                    var lastDlDateTimeUtc = _mcs.LastDLDateTimeUTC;
                                    var isLoginFailedStatusByte = _mcs.IsLoginFailed;
                                    var isMDRClientOldByte = _mcs.IsMDRClientOld;
                                    var lastReadPositionDl = _mcs.LastReadPositionDL;
                                    var mdrLoginMsg = _mcs.MDRLoginMessage;

                                    _context.ErrorsWarningsCollection.Add(new MDSMProcessError("Debug", string.Format("_mcs.IsLoginFailed: {0}; _mcs.IsMDRClientOld: {1}",_mcs.IsLoginFailed, _mcs.IsMDRClientOld), MDSMProcessErrorLevels.Debug));

                                    // This second refresh loads the stored values, so the test
                                    // compares parsed values with stored ones. For example, a
                                    // stored IsLoginFailed of 0 against a parsed Disabled value
                                    // differs, and the edit time is updated.
                                    _context.Context.Refresh(System.Data.Objects.RefreshMode.StoreWins, _mcs);
                                    if (isLoginFailedStatusByte != _mcs.IsLoginFailed || isMDRClientOldByte != _mcs.IsMDRClientOld || !string.Equals(mdrLoginMsg, _mcs.MDRLoginMessage, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        _mcs.MDSMConfigLastEditTime = DateTime.UtcNow;
                                    }
                                    // Reapplies the snapshot so the parsed values, not the
                                    // refreshed ones, are what SaveChanges writes.
                                    _mcs.LastReadPositionDL = lastReadPositionDl;
                                    _mcs.LastDLDateTimeUTC = lastDlDateTimeUtc;
                                    _mcs.IsLoginFailed = isLoginFailedStatusByte;
                                    _mcs.IsMDRClientOld = isMDRClientOldByte;
                                    _mcs.MDRLoginMessage = mdrLoginMsg;

                                    //AlERT USERS configuration had been disabled due to failed logins to the MDR Client (bad credentials).
                                    if (isLoginFailedStatusByte == (byte)MDSMConfigStatus.MDRClientLoginStatus.Disabled)
                                    {
                                        //Make the configuration inactive
                                        _mcs.IsActive = (byte)0;
                                        _context.InactiveByLogin++;
                                        _context.ErrorsWarningsCollection.Add(new MDSMProcessError
                                        (
                                            "ThreadMDRDebugLogWatcher.DoWork",
                                            string.Format(
                                                "MDSM configuration '{0}' has been disabled; manual intervention is required in order to re-enable it. Please use the MDSM plug-in to enable this configuration.",
                                                _context.Config.Site),
                                            MDSMProcessErrorNumbers.Exception,
                                            MDSMProcessErrorLevels.Warning
                                        ));
                                        // The edit time is stamped again so the deactivation
                                        // itself counts as a configuration change.
                                        _mcs.MDSMConfigLastEditTime = DateTime.UtcNow;
                                    }

                                    //Check the size of debug.log and create a new one if necessary
                                    if (_logIsFullyRead)
                                    {
                                        // Log size is only controlled once the whole log has been
                                        // read. A failure marks the run unsuccessful, but the
                                        // remaining checks still run.
                                        if (!LogSizeControl()) isFinishedSuccessfully = false;
                                    }
                                
                                    //Raise some error if unsupported MDR Client found
                                    if (_logIsAlmostFullyRead && _mcs.IsMDRClientOld == 1)
                                    {
                                        var unsupportedMdrClient = new MDSMProcessError(
                                            "ThreadMDRDebugLogWatcher.DoWork",
                                            "The targeted MDR Client is not supported by USPS. Please make sure you have the latest supported version of the client.",
                                            MDSMProcessErrorLevels.Warning);
                                        // The warning is sent in its own email, at most daily, and
                                        // is tagged as the unsupported-client error type.
                                        unsupportedMdrClient.NeedSeparateEmail = true;
                                        unsupportedMdrClient.NotificationFrequency = MDSMProcessError.NotificationFrequencyEnum.Daily;
                                        unsupportedMdrClient.SpecialErrorType = MDSMProcessError.SpecialErrorsEnum.MDRClientNotSupported;
                                        _context.ErrorsWarningsCollection.Add(unsupportedMdrClient);
                                        isFinishedSuccessfully = false;
                                    }
                                }

                                // Runs only when the status row was found, so without a row
                                // nothing is saved.
                                _context.SaveChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including a failed lock-file creation, is recorded at
                        // Error level and marks the run unsuccessful.
                        _context.ErrorsWarningsCollection.Add(new MDSMProcessError
                            (
                            "ThreadMDRDebugLogWatcher.DoWork",
                            StringHelpers.GetExceptionMessage(ex),
                            MDSMProcessErrorNumbers.Exception,
                            MDSMProcessErrorLevels.Error,
                            ex
                            ));
                        isFinishedSuccessfully = false;
                    }
                    finally
                    {
                        // release the lock on the file.
                        dbLock.Close();
                        DeleteLockFile();
                    }

                    // finishedWhen holds the start time, so the subtraction gives the run's
                    // duration.
                    _context.Log.Add(ProcessDescr + @" " + TimeHelpers.FinishedNowMsg(isFinishedSuccessfully) + @". " + TimeHelpers.DurationInSeconds(DateTime.Now - finishedWhen));
                    _context.Finished.Set();
                }
            }
        }
    }
}
