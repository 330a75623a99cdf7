/*
 * Runs background work for the MDSM manager and holds the thread-safe logging types that this work
 * reports through. The validation-log watcher reads the new lines of Validation.log, starting from
 * the position saved on the config status row. It parses each line into an MDSMVL linked to its
 * job, adds these to the entity context and stores the new position. The staging operation moves
 * each job's zip file out of the PreStaging folder, either to the job repository or to a provider
 * folder, and clears the stage's import type. Each worker's DoWork records its start, finish and
 * failures on the context it is given, then saves the context and sets Finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Threading;
using System.IO;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.Metadata.Edm;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using daltebex.Helpers.Data;
using daltebex.Helpers.Notifications;
using daltebex.DABOEF.Helpers;

using NLog;

using daltebex.DABOEF.MDSM;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {

        public partial class ThreadMDRReceiptXMLWatcher
        {
            /// <summary>
            /// Checking for truncated data
            /// </summary>
            /// <param name="tableName">Database table name</param>
            /// <param name="columnName">Database table field name</param>
            /// <param name="dataStringIn">Data value to check</param>
            /// <returns>The value, cut to the column's maximum length</returns>
            private string CheckTruncatedXmlValue(string tableName, string columnName, string dataStringIn)
            {
                // The input is returned unchanged when no schema entry matches or when the value
                // already fits.
                string res = dataStringIn;
                // The table and column names are upper-cased before the exact comparison, so a
                // match needs the schema list to hold upper-case names. When a schema entry is
                // found, dataStringIn must not be null, because its Length is read next.
                SqlDBTableSchema tableSchema = _dbTableSchemaList.Find(t => t.TableName == tableName.ToUpper() && t.ColumnName == columnName.ToUpper());
                // CR 4.7.2 (18) check for truncation
                if (tableSchema != null)
                {
                    // Example: with MaxLength 10, a 14-character value fails this test, and only
                    // its first 10 characters are kept.
                    if (dataStringIn.Length > tableSchema.MaxLength)
                    {
                        // The full, uncut value goes into the warning, so the lost characters can
                        // still be recovered from the log.
                        LogMessage("Warning", " Value '" + dataStringIn + "' has been truncated for table '" + tableName + "', fields '" + columnName + "'.");

                        res = dataStringIn.Substring(0, tableSchema.MaxLength);
                    }
                }

                return res;
            }



        }


        /// <summary>
        /// Context information class for ThreadMDValidationLogWatcher
        /// </summary>
        public class ThreadContextMDValidationLogWatcher : MDSMWorkerThreadContextBase
        {

            /// <summary>
            /// The parameterless constructor leaves Context unset; a caller must assign it before
            /// DoWork reads Context.Context.
            /// </summary>
            public ThreadContextMDValidationLogWatcher()
            {
            }


            /// <summary>
            /// Binds the worker to the entity context that DoWork queries, adds new rows to and
            /// saves.
            /// </summary>
            public ThreadContextMDValidationLogWatcher(wbDBEntities context)
            {
                this.Context = context;
            }

        }

        /// <summary>
        /// Turns new Validation.log lines into MDSMVL rows. The instance fields carry the site and
        /// context from DoWork into ParseValidationLog, and they carry the last matched job from
        /// one line to the next.
        /// </summary>
        public class ThreadMDValidationLogWatcher
        {

            /// <summary>
            /// Assigned in DoWork before parsing; ParseValidationLog looks jobs up through it, so
            /// it must be set first.
            /// </summary>
            private wbDBEntities dbContext;
            /// <summary>
            /// The configured site name converted to its enum byte, so that it can be compared with
            /// MDSMJob.USPSSite.
            /// </summary>
            private byte uspsSite;
            /// <summary>
            /// Caches the last job that was looked up. It survives between lines and between DoWork
            /// calls on the same instance, so consecutive lines for the same file, job and site
            /// need no extra database query.
            /// </summary>
            private MDSMJob currentJob;
            /// <summary>
            /// The upper bound passed to Left for each parsed message.
            /// </summary>
            private const short _maxMessageLength = 400;

            private Object _Locker = new Object();

            public ThreadMDValidationLogWatcher()
            {

            }

           

            public void DoWork(Object context)
            {
                // Serializes overlapping DoWork calls on the same instance, because they share
                // dbContext, uspsSite and currentJob.
                lock (this._Locker)
                {

                    // A context of any other type becomes null. The work is then skipped, and
                    // nothing is logged, saved or signalled.
                    ThreadContextMDValidationLogWatcher _Context = context as ThreadContextMDValidationLogWatcher;
                    string _output = String.Empty;
                    DateTime wtStart = System.DateTime.Now;
                    bool result = true;

                    try
                    {
                        if (_Context != null)
                        {
                            _Context.Log.Add(String.Format("{0} Started @ {1}", "ThreadMDValidationLogWatcher", System.DateTime.Now.ToString("HH:mm:ss")));

                            // Enum.Parse throws when Config.Site is not a USPSSite name; the catch
                            // below then records this as a Fatal error.
                            USPSSite enumUspsSite = (USPSSite)Enum.Parse(typeof(USPSSite), _Context.Config.Site);
                            this.uspsSite = (byte)enumUspsSite;
                            this.dbContext = _Context.Context;

                            // The log is processed only when more than one MDSMJob row exists;
                            // otherwise the run ends with nothing parsed and no warning recorded.
                            if (_Context.Context.MDSMJobs.Count() > 1)
                            {
                                // MDSMComputer is loaded eagerly, because ParseValidationLog
                                // copies it onto jobs that have no config yet.
                                MDSMConfigStatus mcs = _Context.Context.MDSMConfigStatuss.Include("MDSMComputer").Where(s => s.MDSMConfigStatusID == _Context.Config.MDSMConfigStatusID).FirstOrDefault();

                                if (mcs != null)
                                {
                                    // A copy of the saved line count; ParseValidationLog advances
                                    // it through its ref parameter.
                                    int writeToPosition = mcs.LastReadPositionVL;
                                    // The log always has the fixed name Validation.log inside the
                                    // configured UNC folder.
                                    string validationLog = Path.Combine(_Context.Config.UNCValidationLog, @"Validation.log");
                                    if (File.Exists(validationLog))
                                    {
                                        // If parsing throws, the next two steps are skipped, so
                                        // the saved position stays where it was and the same lines
                                        // are read again on the next run.
                                        List<MDSMVL> vls = this.ParseValidationLog(validationLog, ref writeToPosition, _Context, mcs);

                                        if (vls.Count > 0)
                                        {
                                            foreach (MDSMVL vl in vls)
                                            {                                               
                                                // The new rows are only attached here; they reach
                                                // the database when SaveChanges runs at the end of
                                                // DoWork.
                                                _Context.Context.AddToMDSMVLs(vl);                                                
                                            }
                                        }
                                        // Reloads mcs from the database and drops any unsaved
                                        // changes to it, so that the new position is written on
                                        // top of current store values.
                                        _Context.Context.Refresh(RefreshMode.StoreWins, mcs);
                                        mcs.LastReadPositionVL = writeToPosition;
                                    }
                                    else
                                    {
                                        // A missing log counts only as a warning; the saved
                                        // position is left as it was.
                                        _Context.ErrorsWarningsCollection.Add(
                                            new MDSMProcessError(
                                                0,
                                                String.Empty,
                                                String.Empty,
                                                "ThreadMDValidationLogWatcher.DoWork",
                                                MDSMProcessErrorNumbers.None,
                                                String.Format("{0} not found.", validationLog),
                                                MDSMProcessErrorLevels.Warning,
                                                null));

                                    }
                                }
                                else
                                {
                                    // Records that the config status row named by the config could
                                    // not be found; nothing is parsed.
                                    _Context.ErrorsWarningsCollection.Add(
                                    new MDSMProcessError(
                                        0,
                                        String.Empty, // Export File name
                                        String.Empty, // Xml File name
                                        "ThreadMDValidationLogWatcher.DoWork", // Class name
                                        MDSMProcessErrorNumbers.None,
                                        String.Format("ThreadMDValidationLogWatcher.DoWork: Cannot find Config status for config {0}", _Context.Config.MDSMConfigStatusID),
                                        MDSMProcessErrorLevels.Warning,
                                        null));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including a wrapped parse failure, is recorded as Fatal
                        // together with the exception object.
                        if (_Context != null)
                        {
                            _Context.ErrorsWarningsCollection.Add(
                                    new MDSMProcessError(
                                        0,
                                        String.Empty, // Export File name
                                        String.Empty, // Xml File name
                                        "ThreadMDValidationLogWatcher.DoWork", // Class name
                                        MDSMProcessErrorNumbers.Exception,
                                        ex.GetExceptionMessage(),
                                        MDSMProcessErrorLevels.Fatal,
                                        ex));
                        }

                        result = false;
                    }

                    // Runs after both success and failure, so the finish message is logged,
                    // pending changes are saved and Finished is signalled in either case.
                    if (_Context != null)
                    {
                        _Context.Log.Add("ThreadMDValidationLogWatcher " + daltebex.Helpers.Misc.TimeHelpers.FinishedNowMsg(result) + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - wtStart));

                        _Context.SaveChanges();
                        _Context.Finished.Set();
                    }
                }
            }

            /// <summary>
            /// Parse validation log and return List of MDSMVLs 
            /// </summary>
            /// <param name="validationLog">Validation log file full path</param>
            /// <param name="lastPosition">Last read position in  validation log, 
            /// method fills it with last read position</param>
            /// <returns>List of created MDSMVLs</returns>
            private List<MDSMVL> ParseValidationLog(string validationLog, ref int lastPosition,
                            ThreadContextMDValidationLogWatcher context, MDSMConfigStatus mcs)
            {

               
                // Only lines that match and have a known job end up in this list; the caller adds
                // them to the context.
                List<MDSMVL> mVLs = new List<MDSMVL>();
                // The whole file is read into memory first, and the already-processed prefix is
                // then removed.
                List<string> logLines = new List<string>();
                try
                {
                    // open log to read:
                    using (var fileStream = new FileStream(validationLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (var streamReader = new StreamReader(fileStream))
                    {
                        string line;
                        while ((line = streamReader.ReadLine()) != null)
                            logLines.Add(line);
                    }

                    // get lines from last position
                    if (logLines.Count >= lastPosition)
                    {
                        // get lines we are interested in:
                        logLines.RemoveRange(0, lastPosition);
                    }
                    else
                    {
                        // A file shorter than the saved position is read from its start, and every
                        // line in it is parsed again.
                        lastPosition = 0;
                        // there was some confusion
                        // just start now. 
                    }

                    // Now we are retrieving lines from 
                    // lastPosition to the end of log

                    if (logLines.Count > 0)
                    {
                        StringBuilder razorRegular = new StringBuilder();
                        // The line must begin with ten characters of digits and slashes, a space,
                        // and twelve characters of digits, colons and dots; these are captured as
                        // the timestamp.
                        razorRegular.Append(@"(?<ValidationDateTimeUTC>(^[\d/]{10}\s[\d\:\.]{12}))\s");
                        // The level word is matched without regard to case, because IgnoreCase is
                        // set below.
                        razorRegular.Append(@"(?<ErrorType>ERROR|FATAL|INFO|WARN)\s");
                        // The file name is 8 to 200 word characters or hyphens, followed by ":Job
                        // ".
                        razorRegular.Append(@"(?<FileName>[\w\-]{8,200})\:Job\s");
                        // The job ID is 1 to 8 word characters, ending at the next colon.
                        razorRegular.Append(@"(?<HDRJobID>\w{1,8})\:");
                        Regex regExp = new Regex(razorRegular.ToString(), RegexOptions.IgnoreCase);

                        foreach (string logLine in logLines)  
                        {
                            // The counter is advanced before any skip, so it counts every line.
                            // Unparsed lines therefore still move the saved position forward, and
                            // the counter gives each line's 1-based number within the file.
                            lastPosition++;

                            MDSMVL mVL = new MDSMVL();
                            #region Parsing Validation Logs
                            Match rMatch = regExp.Match(logLine);
                            if (!rMatch.Success)
                            {
                                // Lines that do not match the header pattern become warnings with
                                // their line number, and parsing goes on.
                                context.ErrorsWarningsCollection.Add(
                                    new MDSMProcessError(
                                         "ThreadMDValidationLogWatcher.ParseValidationLog", // Class name
                                            String.Format("Skipped a validation log line - unexpected format. Line # {0}", lastPosition),
                                            MDSMProcessErrorLevels.Warning,
                                            null));

                                continue;
                            }
                            string validationDateTimeUTC = rMatch.Groups["ValidationDateTimeUTC"].Value;
                            DateTime parsedDateTimeUTC;
                            // The timestamp is parsed first with the current culture, then with
                            // en-US culture allowing extra whitespace.
                            if (!DateTime.TryParse(validationDateTimeUTC, out parsedDateTimeUTC))
                            {
                                if (!DateTime.TryParse(validationDateTimeUTC,
                                               new System.Globalization.CultureInfo("en-US", false),
                                               System.Globalization.DateTimeStyles.AllowWhiteSpaces,
                                               out parsedDateTimeUTC))
                                {
                                    // If both parses fail, parsing stops; the catch below wraps
                                    // this, so none of this run's rows are returned.
                                    throw new Exception(String.Format("string '{0}' can't be converted to DateTime. {1}",
                                                         validationDateTimeUTC, System.DateTime.UtcNow));
                                }
                            }
                            // ToUniversalTime treats a parsed value whose kind is unspecified as
                            // local time and converts it to UTC.
                            mVL.ValidationDateTimeUTC = parsedDateTimeUTC.ToUniversalTime();
                            mVL.ErrorType = rMatch.Groups["ErrorType"].Value;
                            string fileName = rMatch.Groups["FileName"].Value;
                            string jobID = rMatch.Groups["HDRJobID"].Value;


                            // Get job from context (use current job if the same as current)
                            if (this.currentJob == null ||
                                this.currentJob.HDRJobID != jobID ||
                                this.currentJob.MDFileName != fileName ||
                                this.currentJob.USPSSite != this.uspsSite)
                            {
                                // The job is identified by the job ID, the file name and the site
                                // together; if no row matches, currentJob becomes null.
                                this.currentJob = dbContext.MDSMJobs.Where(j => j.HDRJobID == jobID &&
                                                j.MDFileName == fileName &&
                                                j.USPSSite == this.uspsSite).FirstOrDefault();
                            }
                            mVL.MDSMJob = this.currentJob;

                            // A line whose job is not in the database is reported with its file
                            // name, job ID and line number, and no row is created for it.
                            if (mVL.MDSMJob == null)
                            {
                                context.ErrorsWarningsCollection.Add(
                                    new MDSMProcessError(
                                          "ThreadMDValidationLogWatcher.ParseValidationLog", // Class name
                                            String.Format("Such job: FileName {0}, JobID {1} does not exist in the data base. Validation log line {2}",
                                            fileName, jobID, lastPosition),
                                            MDSMProcessErrorLevels.Warning,
                                            null));
                                continue;
                            }

                            // if the job has no config yet,
                            // assign the current config and computer to it
                            if (mVL.MDSMJob.MDSMConfigID == 0)
                            {
                                // Jobs that have no config yet (MDSMConfigID is 0) take the config
                                // and computer of the status row being processed.
                                mVL.MDSMJob.MDSMConfigID = mcs.MDSMConfigID;
                                mVL.MDSMJob.MDSMComputer = mcs.MDSMComputer;
                            }


                            // The detail fields are matched case-sensitively on the whole line;
                            // any pattern that does not match yields an empty string.
                            mVL.ErrorMDFilePrefix = GetMatchValue(logLine, "ErrorMDFilePrefix", @"\:(?<ErrorMDFilePrefix>[a-z]{3})\:");
                            // Both alternatives fill the same RecordID group, so ":Line X:" and
                            // "(line X)" forms are both accepted.
                            mVL.RecordID = GetMatchValue(logLine, "RecordID", @"(\:Line\s(?<RecordID>[\w|/]+)\:)|(\(line\s(?<RecordID>\w+)\))");
                            // The error code is one to five upper-case letters or digits in square
                            // brackets, preceded by a space.
                            string errorCode = GetMatchValue(logLine, "ErrorCode", @"\s\[(?<ErrorCode>[A-Z0-9]{1,5})\]");
                            mVL.ErrorCode = errorCode;

                            // The message is everything after the first "] - " to the end of the
                            // line.
                            string message = GetMatchValue(logLine, "Message", @"\]\s\-\s(?<Message>.+)");
                            mVL.Message = message.Left(_maxMessageLength);
                            // Takes one to ten characters between a colon and an opening bracket,
                            // then trims surrounding spaces.
                            mVL.MDFieldCode = GetMatchValue(logLine, "MDFieldCode", @"\:(?<MDFieldCode>.{1,10})\[").Trim();
                            mVL.LogLineNumber = lastPosition;
                            #endregion
                            mVLs.Add(mVL);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Read, parse and job-lookup failures are all rethrown as one exception that
                    // names the log file, and the partial list is discarded.
                    throw new Exception(String.Format(@"Validation log {0} can't be read. Exception: {1} occurs.",
                                       validationLog, ex.GetExceptionMessage()));
                }

                return mVLs;

            }

            /// <summary>
            /// Compiles the pattern on each call and returns the named group's value from the first
            /// match, which is an empty string when nothing matches.
            /// </summary>
            private string GetMatchValue(string line, string groupName, string pattern)
            {
                Regex exp = new Regex(pattern);
                Match m = exp.Match(line);

                return m.Groups[groupName].Value;
            }


        }


        /// <summary>
        /// Context information class for ThreadMDRStagingOperation
        /// </summary>
        public class ThreadContextMDRStagingOperation : MDSMWorkerThreadContextBase
        {
            /// <summary>
            /// The parameterless constructor leaves Context unset, while DoWork uses
            /// Context.Context directly.
            /// </summary>
            public ThreadContextMDRStagingOperation()
            {
            }


            /// <summary>
            /// Supplies the entity context that holds the stages and jobs the staging operation
            /// reads and changes.
            /// </summary>
            public ThreadContextMDRStagingOperation(wbDBEntities context)
            {
                this.Context = context;
            }

        }



        /// <summary>
        /// Moves the zip file of each job whose current import stage is waiting out of PreStaging,
        /// and updates the job and stage rows.
        /// </summary>
        public class ThreadMDRStagingOperation
        {
            private Object _Locker = new Object();

            public ThreadMDRStagingOperation()
            {

            }

            public void DoWork(Object context)
            {
                // Serializes DoWork calls on this instance.
                lock (this._Locker)
                {

                    // This worker has no null check: a context of the wrong type causes a
                    // NullReferenceException in the first statement, and again in the finally
                    // block.
                    ThreadContextMDRStagingOperation _Context = context as ThreadContextMDRStagingOperation;
                    string _output = String.Empty;
                    DateTime wtStart = System.DateTime.Now;
                    bool result = true;
                    string sourceOfLog = "ThreadMDRStagingOperation";

                    try
                    {
                        _Context.Log.Add(String.Format("{0} {1}", sourceOfLog, TimeHelpers.StartedNowMsg()));
                        USPSSite enumUspsSite = (USPSSite)Enum.Parse(typeof(USPSSite), _Context.Config.Site);
                        byte uspsSite = (byte)enumUspsSite;

                        // Get PreStaging folder path
                        string jobRepository = _Context.Config.UNCJobRepository;

                        // PreStaging is a fixed subfolder of the export share and is created if it
                        // does not exist.
                        string stagingJobsPath = _Context.Config.UNCDATMAILExport + @"\PreStaging";
                        if (!Directory.Exists(stagingJobsPath))
                        {
                            Directory.CreateDirectory(stagingJobsPath);
                        }

                        // Each file in PreStaging is wrapped so that its Name, Extension and
                        // FullName can be compared and moved below.
                        List<DirectoryInfo> stagingFolders = Directory.GetFiles(stagingJobsPath).Select(inf => new DirectoryInfo(inf)).ToList();

                        // Groups every stage of type MDRImport by its job's HDRJobID.
                        var uStageTypeGroups = from s2 in _Context.Context.MDSMStages
                                               where s2.StageType == (byte)MDSMStageTypes.MDRImport
                                               group s2 by s2.MDSMJob.HDRJobID;

                        // For each group, this keeps the stages that have the highest
                        // ProcessOrder, which is the job's current stage.
                        var stageGroups = from grouping in uStageTypeGroups
                                          select new
                                          {
                                              grouping.Key,
                                              MaxProcessOrder = from s3 in grouping
                                                                where s3.ProcessOrder == grouping.Max(s => s.ProcessOrder) // Current stage
                                                                select s3
                                          };

                        // One stage is taken per group; a group always has at least one stage with
                        // the maximum order.
                        foreach (MDSMStage s in stageGroups.Select(d => d.MaxProcessOrder.FirstOrDefault()).ToList())
                        {
                            // The job key is read from the first value of the reference's entity
                            // key, so no navigation load is needed.
                            long jobID = (long)s.MDSMJobReference.EntityKey.EntityKeyValues[0].Value;
                            MDSMJob job = _Context.Context.MDSMJobs.Where(j => j.MDSMJobID == jobID).FirstOrDefault();
                            if (job != null)
                            {
                                // Matches the file name with its extension removed, for example
                                // "ABC.zip" becoming "ABC", against the job's MDFileNameZip.
                                DirectoryInfo zipDir = stagingFolders.Where(r => (String.IsNullOrEmpty(r.Extension) ? r.Name : r.Name.Replace(r.Extension, "")) == job.MDFileNameZip).FirstOrDefault();
                                if (zipDir != null)
                                {
                                    // Job was found in Staging so move it:
                                    string moveToFolder = jobRepository;
                                    string moveToFolderDescription = "USPS MD Client Jobs Repository";

                                    // Single-piece jobs that have an account number are routed to
                                    // the provider's own folder and marked as transferred; all
                                    // other jobs go to the repository and get an import time.
                                    if (!String.IsNullOrEmpty(job.AccountNumber) && job.IsSinglePiece)
                                    {
                                        moveToFolder = job.UNCPath;
                                        job.RoutingDateTime = System.DateTime.UtcNow;
                                        job.Transferred = true;
                                        moveToFolderDescription = String.Format("'{0}' Service Provider Folder", job.ProviderName);
                                    }
                                    else
                                    {
                                        job.ImportDateTime = System.DateTime.UtcNow;
                                    }
                                    // File.Move throws if the target already exists; the catch
                                    // then stops the loop, and changes made to earlier jobs are
                                    // still saved in finally.
                                    File.Move(zipDir.FullName, Path.Combine(moveToFolder, zipDir.Name));

                                    job.StatusDateTimeUTC = System.DateTime.UtcNow;
                                    job.StatusMessage = String.Format("Moved to {0}", moveToFolderDescription);
                                    // Setting the stage type to Undefined removes it from the
                                    // MDRImport query, so the same job is not picked up again.
                                    s.StageType = (byte)MDSMStageTypes.Undefined;

                                    _Context.AddEvent(job, sourceOfLog, String.Format("File {0} is moved from PreStaging to {1}.",
                                                                      zipDir.Name, moveToFolderDescription));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure is recorded as Fatal; jobs that were already moved keep
                        // their updates, because finally still saves.
                        _Context.ErrorsWarningsCollection.Add(
                                    new MDSMProcessError(
                                         0,
                                         String.Empty, // Export File name
                                         String.Empty, // Xml File name
                                        "ThreadMDRStagingOperation.DoWork", // Class name
                                        MDSMProcessErrorNumbers.Exception, // Error Number
                                        ex.GetExceptionMessage(),
                                        MDSMProcessErrorLevels.Fatal,
                                        ex));
                        result = false;
                    }
                    finally
                    {
                        // finally guarantees that the finish log, the save and the Finished signal
                        // happen even after a failure.
                        _Context.Log.Add(sourceOfLog + " " + TimeHelpers.FinishedNowMsg(result) + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - wtStart));

                        _Context.SaveChanges();
                        _Context.Finished.Set();
                    }
                }
            }

        }



        /// <summary>
        /// Thread-safe log object
        /// </summary>
        public class ThreadSafeLog
        {
            /// <summary>
            /// All reads and writes of this list take _locker.
            /// </summary>
            private List<String> _Log = new System.Collections.Generic.List<string>();

            private Object _locker = new Object();

            public ThreadSafeLog()
            {
            }

            public void Add(String item)
            {
                lock (this._locker)
                {
                    _Log.Add(item);
                }
            }

            public void PrintToConsole()
            {
                lock (this._locker)
                {
                    // Writes each entry to the console in insertion order while holding the lock.
                    _Log.ForEach(i => { System.Console.WriteLine(i); return; });
                }
            }


            /// <summary>
            /// Thread-safe log Get Property 
            /// </summary>
            public List<String> Log
            {
                get
                {
                    lock (this._locker)
                    {
                        // Returns a copy, so callers can enumerate it while other threads keep
                        // adding entries.
                        List<String> _outputLog = new List<string>();

                        foreach (String entry in this._Log)
                        {
                            _outputLog.Add(entry);
                        }

                        return _outputLog;
                    }
                }
            }


            /// <summary>
            /// Thread-safe current log entry Get Property 
            /// </summary>
            public String CurrentLogEntry
            {
                get
                {
                    lock (this._locker)
                    {
                        // Returns the newest entry; an empty log makes the index -1, which throws
                        // ArgumentOutOfRangeException.
                        return this._Log[this._Log.Count - 1];
                    }
                }
            }

        }

        /// <summary>
        /// Thread-safe Errors and Warnings logger
        /// </summary>
        public class ThreadSafeErrorsWarningsCollection
        {
            /// <summary>
            /// The underlying list, which this class reads and copies under _locker.
            /// </summary>
            private MDSMProcessErrors _ErrorsWarningsCollection = new MDSMProcessErrors();

            private Object _locker = new Object();

            public ThreadSafeErrorsWarningsCollection()
            {
            }

            public void Add(MDSMProcessError item)
            {
                lock (this._locker)
                {
                    _ErrorsWarningsCollection.Add(item);
                }
            }

            /// <summary>
            /// When allowDuplicates is false, the new item is dropped if an existing item's
            /// description matches it once trailing digits are removed.
            /// </summary>
            public void Add(MDSMProcessError item, bool allowDuplicates)
            {
                if (allowDuplicates)
                {
                    Add(item);
                }
                else if (_ErrorsWarningsCollection.Errors.Exists(e => TestDuplicate(e, item)))
                {
                    return;
                }
                else
                {
                    Add(item);
                }
            }

            /// <summary>
            /// Example: "Cannot open file 12" and "Cannot open file 345" both reduce to "Cannot
            /// open file ", so they count as duplicates; only digits at the very end are removed.
            /// </summary>
            private bool TestDuplicate(MDSMProcessError existingItem, MDSMProcessError newItem)
            {
                // remove ending numeric part of error description
                var flaggedError = System.Text.RegularExpressions.Regex.Replace(existingItem.ErrorDescription, @"\d+$", "");
                var newError = System.Text.RegularExpressions.Regex.Replace(newItem.ErrorDescription, @"\d+$", "");

                return (flaggedError == newError);
            }


            /// <summary>
            /// Thread-safe Get Property for the ErrorsWarningsCollection
            /// </summary>
            public MDSMProcessErrors ErrorsAndWarnings
            {
                get
                {
                    lock (this._locker)
                    {
                        // A new MDSMProcessErrors copy is built, so callers do not share the
                        // guarded list.
                        MDSMProcessErrors _errorsAndWarnings = new MDSMProcessErrors();

                        foreach (MDSMProcessError entry in this._ErrorsWarningsCollection.Errors)
                        {
                            _errorsAndWarnings.Add(entry);
                        }

                        return _errorsAndWarnings;

                    }
                }
            }

            /// <summary>
            /// Thread-safe Get Property for the ErrorsWarningsCollection
            /// </summary>
            public MDSMProcessErrors ErrorsOnly
            {
                get
                {
                    lock (this._locker)
                    {
                        MDSMProcessErrors _errors = new MDSMProcessErrors();

                        foreach (MDSMProcessError entry in this._ErrorsWarningsCollection.Errors)
                        {
                            // Only Fatal entries count as errors here; entries at other levels
                            // appear only in ErrorsAndWarnings.
                            if (entry.ErrorLevel == MDSMProcessErrorLevels.Fatal)
                            {
                                _errors.Add(entry);
                            }
                        }

                        return _errors;

                    }
                }
            }



            /// <summary>
            /// Refactoring function.
            /// Thread-safe Get Property for the ErrorsWarningsCollection
            /// </summary>
            public MDSMProcessErrors WarningsOnly
            {
                get
                {
                    lock (this._locker)
                    {
                        MDSMProcessErrors _warningsOnly = new MDSMProcessErrors();

                        foreach (MDSMProcessError entry in this._ErrorsWarningsCollection.Errors)
                        {
                            // Only Warning-level entries are copied.
                            if (entry.ErrorLevel == MDSMProcessErrorLevels.Warning)
                            {
                                _warningsOnly.Add(entry);
                            }
                        }

                        return _warningsOnly;

                    }
                }
            }
        }


        /// <summary>
        /// List of ErrorInfos
        /// </summary>
        public class MDSMProcessErrors
        {
            /// <summary>
            /// Get _Errors list
            /// </summary>
            public List<MDSMProcessError> Errors
            {
                get
                {
                    // The lock covers only the return, so the caller receives the live list object
                    // itself, not a copy.
                    lock (this._Errors)
                    {
                        return this._Errors;
                    }
                }
            }



            /// <summary>
            /// Refactoring function.
            /// Retreive error output as single string suitable to put in a single line
            /// </summary>
            public string ErrorsLines
            {
                get
                {
                    lock (this._Errors)
                    {
                        StringBuilder _output = new StringBuilder();

                        foreach (MDSMProcessError error in this._Errors)
                        {
                            // Each entry's ErrorLine is followed by a line break, so the result
                            // ends with a trailing newline.
                            _output.Append(error.ErrorLine + Environment.NewLine);
                        }

                        return _output.ToString();
                    }
                }
            }


            // PRIVATE OBJECTS                        

            private List<MDSMProcessError> _Errors = new List<MDSMProcessError>();


            public MDSMProcessErrors()
            {
            }


            public void Add(MDSMProcessError errorInfo)
            {
                // The one-argument form never writes a trace message.
                Add(errorInfo, false);
            }

            public void Add(MDSMProcessError errorInfo, bool logToTrace)
            {
                lock (this._Errors)
                {
                    // Adding locks on the list itself, the same object the Errors and ErrorsLines
                    // getters lock on.
                    this._Errors.Add(errorInfo);
                }

                if (logToTrace)
                {
                    // The trace write happens outside the lock and uses only the error's
                    // description.
                    WriteTraceMessage(errorInfo.ErrorDescription);
                }
            }
        }




    }
}
