/*
 * Tails the MDR client's debug.log and turns its lines into MDSMDL entries and job state changes.
 * ReadLogFile returns a batch of lines that starts after the read position stored in _mcs.
 * ParseDebugLog walks that batch and advances the same position once per line. Along the way it
 * resolves the job each line names and records rejections, uploads, and login or version status.
 * At the end it registers the new entries and passes each one to a receipt error checker. The
 * shared state is the stored read position plus the current job carried from line to line, which
 * lets a marker line whose reason sits on the next line be handed back to the next cycle.
 * LogSizeControl archives and deletes debug.log and client.log once they exceed 15,000,000 bytes,
 * and the position reset in ReadLogFile handles the shorter file that results.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using daltebex.DABOEF.Helpers;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.CompressHelper;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public partial class ThreadMDRDebugLogWatcher
        {
            private static readonly Logger logger = LogManager.GetCurrentClassLogger();

            /// <summary>
            /// Returns false only when archiving is enabled and compressing or deleting a log
            /// throws; a debug.log failure returns before client.log is looked at. With
            /// CanArchiveDebugLog off nothing is touched and the result is true.
            /// </summary>
            private Boolean LogSizeControl()
            {
                // Archive paths come from replacing the file name inside the full log path, e.g.
                // ...\debug.log becomes ...\DebugLog_<yyyy-MM-dd_hh-mm-ss>.zip in the same folder;
                // both names are built even when nothing gets archived.
                string outUSPSArchiveDebugFileName = _debugLogFullName.Replace("debug.log", string.Format("DebugLog_{0:yyyy-MM-dd_hh-mm-ss}.zip", DateTime.Now));
                string outUSPSArchiveClientFileName = _clientLogFullName.Replace("client.log", string.Format("ClientLog_{0:yyyy-MM-dd_hh-mm-ss}.zip", DateTime.Now));

                if (_context.Config.CanArchiveDebugLog)
                {
                    try
                    {
                        // check debug.log
                        FileInfo fInfo = new FileInfo(_debugLogFullName);
                        // Size is reported in thousands of bytes against the 15,000,000-byte limit
                        // used below, e.g. 16,000,000 bytes shows as 16000 KB and qualifies.
                        // FileInfo.Length throws FileNotFoundException when debug.log is missing,
                        // which lands in the catch and returns false.
                        _context.Log.Add($"{ProcessDescr}: Debug.log size = {fInfo.Length / 1000} KB; Threshold log size = {15000} KB; MDR Clients present = {!(_context.Config.CanArchiveDebugLog)}; Can archive debug.log = {_context.Config.CanArchiveDebugLog && fInfo.Length > 15000000}.");
                        if (_context.Config.CanArchiveDebugLog && fInfo.Length > 15000000)
                        {
                            // The archive is built from the file named debug.log inside the
                            // UNCMDRClient folder rather than from _debugLogFullName, so both must
                            // refer to the same file for the delete below to remove what was
                            // archived.
                            CompressHelper.Compression.CompressFiles(CompressHelper.wbCompressionTypeEnum.zip, @"debug.log", _context.Config.UNCMDRClient, outUSPSArchiveDebugFileName);
                            File.Delete(_debugLogFullName);
                            _context.Log.Add($"{ProcessDescr}: debug.log archived to {outUSPSArchiveDebugFileName} and deleted.");
                        }
                    }
                    catch (Exception ex)
                    {
                        _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.LogSizeControl", "Could not archive and delete the debug.log.", MDSMProcessErrorLevels.critical, ex));
                        // A partial archive left by a failed compression is removed so no
                        // half-written zip stays beside the log.
                        if (File.Exists(outUSPSArchiveDebugFileName))
                            File.Delete(outUSPSArchiveDebugFileName);
                        return false;
                    }
                    // check client.log
                    try
                    {
                        // Unlike debug.log, a missing client.log is simply skipped rather than
                        // treated as an error.
                        if (File.Exists(_clientLogFullName) && (new FileInfo(_clientLogFullName).Length) > 15000000)
                        {
                            CompressHelper.Compression.CompressFiles(CompressHelper.wbCompressionTypeEnum.zip, @"client.log", _context.Config.UNCMDRClient, outUSPSArchiveClientFileName);
                            File.Delete(_clientLogFullName);
                            _context.Log.Add($"{ProcessDescr}: client.log archived to {outUSPSArchiveClientFileName} and deleted.");
                        }
                    }
                    catch (Exception ex)
                    {
                        _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.LogSizeControl", "Could not archive and delete the client.log.", MDSMProcessErrorLevels.critical, ex));
                        if (File.Exists(outUSPSArchiveClientFileName))
                            File.Delete(outUSPSArchiveClientFileName);
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Removes the watcher's lock file if present; when the file is already gone nothing
            /// happens.
            /// </summary>
            private void DeleteLockFile()
            {
                // delete watcher lock-file
                if (File.Exists(_lockFileName))
                    File.Delete(_lockFileName);
            }

            /// <summary>
            /// Returns the next batch of unread debug.log lines after _mcs.LastReadPositionDL and
            /// sets _logIsFullyRead and _logIsAlmostFullyRead. A missing file yields an empty list
            /// plus a NotFound warning.
            /// </summary>
            private List<string> ReadLogFile()
            {
                var logLines = new List<string>();
                if (!File.Exists(_debugLogFullName))
                {
                    _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.ReadLogFile", $"{_debugLogFullName} not found.", MDSMProcessErrorNumbers.NotFound, MDSMProcessErrorLevels.warning));
                    return logLines;
                }

                //// Checking for new lines in file
                int mdrDebugLogLinesCount = 0;
                // The first pass only counts lines. Both passes open the file with
                // FileShare.ReadWrite so the MDR client can keep writing to the log while it is
                // read.
                using (FileStream fs = File.Open(_debugLogFullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                    while (sr.ReadLine() != null)
                        mdrDebugLogLinesCount++;

                // A count below the stored position means the log was replaced or truncated, e.g.
                // after LogSizeControl archived it, so reading restarts from the top. Example:
                // position 5000 with only 120 lines present resets the position to 0.
                if (mdrDebugLogLinesCount < _mcs.LastReadPositionDL)
                    _mcs.LastReadPositionDL = 0;

                using (FileStream fs = File.Open(_debugLogFullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs))
                {
                    string s;
                    int regularLineCount = 0;
                    while ((s = sr.ReadLine()) != null)
                    {
                        regularLineCount++;
                        if (regularLineCount > _mcs.LastReadPositionDL)
                        {
                            logLines.Add(s);
                            // The check runs after adding, so a batch holds up to NumLinesToRead +
                            // 1 lines, e.g. 101 when NumLinesToRead is 100.
                            if (logLines.Count > NumLinesToRead)
                                break;
                        }
                        if (!_context.Config.CanArchiveDebugLog && regularLineCount >= mdrDebugLogLinesCount - 10) // not reading all the log file
                            break;
                    }
                    // Both flags compare the line reached with the first-pass count; if the file
                    // grew between passes and reading ran past that count, _logIsFullyRead is
                    // false.
                    _logIsFullyRead = regularLineCount == mdrDebugLogLinesCount;
                    _logIsAlmostFullyRead = regularLineCount >= mdrDebugLogLinesCount - 10;
                    _context.Log.Add($"{ProcessDescr}: Debug.log total lines = {mdrDebugLogLinesCount}; reached line = {regularLineCount}.");
                }
                return logLines;
            }

            /// <summary>
            /// Advances _mcs.LastReadPositionDL once per line so it keeps matching the absolute
            /// line number in the file. Builds MDSMDL entries in dLs and reuses an entry when the
            /// message text and job file name repeat. uspsSite narrows the job lookup and is passed
            /// on to eDocs entries. An error on a single line is logged as a warning, and parsing
            /// continues with the next line.
            /// </summary>
            private void ParseDebugLog(List<string> logLines, byte uspsSite)
            {
                var dLs = new List<MDSMDL>();
                var context = _context.Context;
                // job carries over between lines: the last resolved job stays current for later
                // lines without a job ID until a 'File moved to' line clears it.
                var job = (MDSMJob)null;

                // Index of l within logLines, needed to read the reason from the following line.
                int lineInd = 0;
                foreach (string l in logLines)
                {
                    try
                    {
                        // Incremented first so that every line, even one that fails or has no
                        // timestamp, counts toward the position and is not read again.
                        _mcs.LastReadPositionDL++;

                        DateTime lineDateTime;
                        // Lines without a parsable timestamp, such as continuation lines, only
                        // advance the position.
                        if (GetDateTime(l, out lineDateTime))
                        {
                            // Keeps the UTC timestamp of the latest dated line.
                            _mcs.LastDLDateTimeUTC = lineDateTime;

                            string dlMsgStatus = GetConfigStatus(l);
                            if (!string.IsNullOrEmpty(dlMsgStatus))
                                ParseConfigStatus(dlMsgStatus);

                            CheckAppVersion(l);

                            // getting job
                            string jobID = GetJobID(l);
                            // getting message type
                            string dlMsgType = GetMsgType(l);
                            // getting message text
                            string dlMsgText = GetMsgText(l, jobID);
                            // getting debug log entry
                            MDSMDL dLog = dLs.FirstOrDefault(dl => dl.MsgText == dlMsgText && dl.MDSMJob.MDFileName == jobID);

                            // case when no appropriate MDSMDL Entriy is found and no job information is in log line
                            if (string.IsNullOrEmpty(jobID) && dlMsgType == "ERROR")
                            {
                                // if MDSMDL Entry has not been created yet, create it
                                if (dLog == null)
                                {
                                    // create a new entry for MDSMDL; assign it to be cascaded. to MDSMJob with ID = 0. Otherwise, it won't be saved.
                                    var tDlog = new MDSMDL();
                                    tDlog.LogLineNumber = _mcs.LastReadPositionDL;
                                    tDlog.MsgType = dlMsgType;
                                    // Error lines without a job ID are attached to the job row
                                    // whose MDSMJobID is 0; if no such row exists, MDSMJob stays
                                    // null.
                                    tDlog.MDSMJob = context.MDSMJobs.Where(x => x.MDSMJobID == 0).FirstOrDefault();
                                    tDlog.SiteID = _mcs.SiteID;
                                    dLog = tDlog;
                                    // MDSMJob is set before parsing, so ParseDebugLogLine appends
                                    // the same configuration-name suffix that GetMsgText adds,
                                    // keeping MsgText in the form the lookup above compares
                                    // against.
                                    ParseDebugLogLine(l, dLog);
                                    dLs.Add(dLog);
                                }
                                else // MDSMDL Entry has been already created, update it
                                {
                                    // A repeated message moves the existing entry to the latest
                                    // line and timestamp instead of adding another entry.
                                    dLog.LogLineNumber = _mcs.LastReadPositionDL;
                                    ParseDebugLogLine(l, dLog);
                                }
                            }

                            ///// Most likely case when job information is available
                            if (!String.IsNullOrEmpty(jobID) || job != null && (dlMsgType == "ERROR" || dlMsgType == "WARN"))
                            {
                                // if MDSMDL Entry has not been created yet, create it
                                if (dLog == null)
                                {
                                    // This block runs when the line names a job, or when an ERROR
                                    // or WARN line follows a resolved job (&& binds tighter than
                                    // ||). For an ERROR line with no job ID both blocks run on the
                                    // same entry, and the else branch below reattaches it from the
                                    // ID-0 job to the current job.
                                    dLog = new MDSMDL()
                                    {
                                        LogLineNumber = _mcs.LastReadPositionDL,
                                        MsgType = dlMsgType,
                                    };
                                }
                                else // MDSMDL Entry has been already created, update it
                                {
                                    dLog.LogLineNumber = _mcs.LastReadPositionDL;
                                }
                                // Parsing happens before MDSMJob is assigned below, so a new entry
                                // created here gets no configuration-name suffix from
                                // ParseDebugLogLine.
                                ParseDebugLogLine(l, dLog);

                                if (!String.IsNullOrEmpty(jobID))
                                {
                                    // The database is queried only when the job changes, meaning a
                                    // different file name or site than the job carried from
                                    // earlier lines.
                                    if (job == null || job.MDFileName != jobID || job.USPSSite != uspsSite)
                                    {
                                        var jobs = context.MDSMJobs.Where(j => j.MDFileName == jobID && j.USPSSite == uspsSite);
                                        // When several rows share the same file and site, the most
                                        // recently added one is used, e.g. a file resubmitted
                                        // later maps to its newer job row.
                                        if (jobs.Any())
                                            job = (jobs.Count() > 1) ? jobs.Where(j => j.DateTimeAdded == jobs.Max(x => x.DateTimeAdded)).FirstOrDefault() : jobs.FirstOrDefault();
                                        else
                                        {
                                            // An unknown job ID drops the line without creating an
                                            // entry, and job keeps whatever it held before.
                                            _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.ParseDebugLog", $"Such job: FileName {jobID} does not exist in the data base. Debug log line {_mcs.LastReadPositionDL}", MDSMProcessErrorLevels.warning));
                                            // This continue skips the lineInd++ at the end of the
                                            // loop body, so lineInd is advanced here.
                                            lineInd++;
                                            continue;
                                        }
                                    }
                                    if (job != null)
                                    {
                                        // Jobs not yet tied to a configuration are assigned this
                                        // watcher's computer and configuration.
                                        if (job.MDSMConfigID == 0)
                                        {
                                            job.MDSMComputer = this._mcs.MDSMComputer;
                                            job.MDSMConfigID = this._mcs.MDSMConfigID;
                                        }

                                        dLog.MDSMJob = job;
                                        dLog.FileName = jobID;

                                        // A 'File moved to' line names the destination folder, and
                                        // AddLoggedEvent classifies the job by that folder. job is
                                        // then cleared so later lines without a job ID are not
                                        // attached to the finished job.
                                        if (l.Contains("File moved to"))
                                        {
                                            // job Succeeded, USPS site: UNCJObSuccess, UNCRejectedFile or UNCJobFail
                                            AddLoggedEvent(l, job);
                                            job = null;
                                        }
                                        else if (l.Contains("cannot create Job from"))
                                        {
                                            // A marker on the last line read is read again next
                                            // cycle, when its reason line is available.
                                            if (lineInd + 1 >= logLines.Count)
                                            {
                                                // Stepping the position back by one makes the next
                                                // ReadLogFile start at this marker line; a new entry
                                                // for it is not added to dLs in this cycle.
                                                _mcs.LastReadPositionDL--;
                                                break;
                                            }
                                            // job Rejected (Client Validation). 
                                            // 11/8/2016 12:43:54 PM ERROR  - cannot create Job from Mail.dat
                                            // 11/8/2016 12:43:54 PM ERROR  - IPCQual conv: 1, IPCQual sort: 1, IPCQual Inf: 0, TotalPgsUsedForPrint: 25, SortedPages: 1268 - - Job Validation failed processing Exception: java.io.IOException: error COZG9009: The mailfile is not for this USPS site.
                                            job.StatusValidation = "R";//update job status
                                            // Exclude job for EDoc creation transaction
                                            if (!String.IsNullOrEmpty(job.AccountNumber))
                                                job.Removed = true;

                                            // The reason for the rejection is on the following
                                            // line.
                                            var errorString = logLines[lineInd + 1];
                                            // The reason line is appended to this entry's text and
                                            // is also parsed on its own in the next iteration.
                                            dLog.MsgText += errorString;
                                            //remove stage info
                                            var stage = context.MDSMStages.Where(s => s.MDSMJob.MDSMJobID == job.MDSMJobID).FirstOrDefault();
                                            // Only the first stage row found for the job is
                                            // checked.
                                            if (stage != null && stage.StageType == (int)StageType.Stage) // don't delete anything except staging information
                                                context.DeleteObject(stage);
                                            //Inserting DeniedJobsRejected status
                                            var jobstatus = FillMDSMStatus(job);
                                            // The DeniedJobsRejected status row is added to the
                                            // context here; FillMDSMStatus only builds it.
                                            context.AddToMDSMStatuss(jobstatus);
                                            // handle Edocs entry
                                            if (this._context.Config.IsEDocsInfoValid)
                                                CreateEdocsEntry(job.HDRJobID, job.MDFileName, job.ClaSysID, errorString, uspsSite);
                                        }
                                        else if (l.Contains("Job Validation failed staging"))
                                        {
                                            // A marker on the last line read is read again next
                                            // cycle, when its reason line is available.
                                            if (lineInd + 1 >= logLines.Count)
                                            {
                                                // Same hand-back as for 'cannot create Job from'.
                                                // This branch is reached only when the line contains
                                                // neither that text nor 'File moved to'.
                                                _mcs.LastReadPositionDL--;
                                                break;
                                            }
                                            // job Rejected (MDR Validation)
                                            // 11/11/2016 10:39:34 AM ERROR  - cannot create Job from GC3_117748267_deduped.dat
                                            // 11/11/2016 10:39:34 AM ERROR  - com.mdr.app.BatchJobRunner@43d030e9Validation complete result: Validation failed staging: p_fond_num(13) invalid key:041000021682611004 at edu.emory.mathcs.backport.java.util.concurrent.FutureTask$Sync.innerGet(FutureTask.java:334) at edu.emory.mathcs.backport.java.util.concurrent.FutureTask.get(FutureTask.java:120) at com.mdr.app.BatchJobRunner.processLineInDat(BatchJobRunner.java:4432) at com.mdr.app.BatchJobRunner.processFile(BatchJobRunner.java:2522) at com.mdr.app.BatchJobRunner.mainProc(BatchJobRunner.java:520) at com.mdr.app.BatchJobRunner$4.run(BatchJobRunner.java:4682)
                                            // or
                                            // Job Validation failed staging: p_par_num(15) unable to extract at line 6730.
                                            job.StatusValidation = "R";//update job status
                                            // Exclude job for EDoc creation transaction
                                            if (!String.IsNullOrEmpty(job.AccountNumber))
                                                job.Removed = true;

                                            var errorString = logLines[lineInd + 1];
                                            // Unlike the client-validation branch, this one leaves
                                            // any stage row in place.
                                            dLog.MsgText += errorString;
                                            //Inserting DeniedJobsRejected status
                                            var jobstatus = FillMDSMStatus(job);
                                            context.AddToMDSMStatuss(jobstatus);
                                            // handle Edocs entry
                                            if (this._context.Config.IsEDocsInfoValid)
                                                CreateEdocsEntry(job.HDRJobID, job.MDFileName, job.ClaSysID, errorString, uspsSite);
                                        }
                                    }
                                }
                                else
                                    dLog.MDSMJob = job;

                                // Contains compares references, so an entry found by the lookup
                                // above is not added twice.
                                if (!dLs.Contains(dLog))
                                    dLs.Add(dLog);
                            }
                        }
                        // lineInd must match the index of l in logLines for the lookahead above.
                        // It is also advanced when an exception is caught.
                        lineInd++;
                    }
                    catch (Exception ex)
                    {
                        // The exception skips the lineInd++ inside the try, so it is advanced
                        // here. LastReadPositionDL was already incremented, so the failing line is
                        // not read again.
                        lineInd++;
                        _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.ParseDebugLog", $"Can't parse debug log at line {_mcs.LastReadPositionDL}. Exception: {StringHelpers.GetExceptionMessage(ex)}", MDSMProcessErrorLevels.warning, ex));
                    }
                } // l cycle

                try
                {
                    // One checker instance is used for every entry of this batch.
                    var receiptErrorChecker = new ReceiptErrorChecker(_context);
                    //Setup level of traffic to saveChanges and breake down error handling
                    foreach (var dl in dLs)
                    {
                        // A new entry becomes Added once it is linked to a job the context tracks.
                        // Only those entries are truncated to 256 characters and registered;
                        // entries with no tracked job are still passed to the checker.
                        if (dl.EntityState == System.Data.EntityState.Added)
                        {
                            dl.MsgText = dl.MsgText.Left(256);
                            context.AddToMDSMDLs(dl);
                        }
                        receiptErrorChecker.Check(dl);
                    }
                }
                catch (Exception ex)
                {
                    // An exception here ends checking for the remaining entries and is logged as
                    // critical without the exception object.
                    _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.ParseDebugLog", $"An error occurred while checking MDSMDL entries for monitored events. Exception: {StringHelpers.GetExceptionMessage(ex)}", MDSMProcessErrorLevels.critical));
                }
            }

            /// <summary>
            /// Returns the MsgText group of regexLine. For lines without a job ID it appends the
            /// configuration site, e.g. 'Timeout' becomes 'Timeout (Configuration name: SITE1)', so
            /// the same text from different sites stays distinct.
            /// </summary>
            private string GetMsgText(string l, string jobID)
            {
                string msgText = regexLine.Match(l).Groups["MsgText"].Value;
                if (string.IsNullOrEmpty(jobID))
                    msgText = $"{msgText} (Configuration name: {_context.Config.Site})";
                return msgText;
            }

            /// <summary>
            /// Classifies the job by which configured folder name appears in the line, checking
            /// rejected, then client-validation failure, then success. The first match wins, and a
            /// line matching none sets no event and no counter. Only uploads trigger the copy to
            /// the Dat-Mail import folder.
            /// </summary>
            private void AddLoggedEvent(string logLine, MDSMJob job)
            {
                if (CheckLogMessage(logLine, _context.Config.UNCRejectedFiles))
                {
                    job.LoggedEvent = "Rejected";
                    _context.UspsRejectedJobs++;
                }
                else if (CheckLogMessage(logLine, _context.Config.UNCJobFail))
                {
                    job.LoggedEvent = "Failed Client Validation";
                    _context.UspsFailedClientValidationJobs++;
                }
                else if (CheckLogMessage(logLine, _context.Config.UNCJobSuccess))
                {
                    job.LoggedEvent = "Uploaded";
                    CopyFileForDatMail(job.MDFileNameZip);
                    _context.UspsUploadedJobs++;
                }
            }

            /// <summary>
            /// Each missing prerequisite (import folder setting or folder, success folder setting
            /// or folder, or the job zip) appends its reason to strLogMessage, which is written at
            /// Debug level at the end. Exceptions are logged as warnings rather than thrown.
            /// </summary>
            private void CopyFileForDatMail(string mdFileNameZip)
            {
                try
                {
                    string strLogMessage = $"Mail.dat file {mdFileNameZip} moved to UNCJobSuccess folder";

                    if (!string.IsNullOrWhiteSpace(_context.Config.DATMAILImportFolder))
                    {
                        var dmIDirectoryInfo = new DirectoryInfo(_context.Config.DATMAILImportFolder);

                        if (dmIDirectoryInfo.Exists)
                        {

                            if (!string.IsNullOrWhiteSpace(_context.Config.UNCJobSuccess))
                            {
                                var jsIDirectoryInfo = new DirectoryInfo(_context.Config.UNCJobSuccess);
                                if (jsIDirectoryInfo.Exists)
                                {
                                    // The zip is looked up by name plus '.zip', e.g. mdFileNameZip
                                    // 'JOB1' expects JOB1.zip in the success folder.
                                    var fInfo = new FileInfo(System.IO.Path.Combine(jsIDirectoryInfo.FullName, string.Format("{0}.zip", mdFileNameZip)));
                                    if (fInfo.Exists)
                                    {
                                        DirectoryInfo unpCompDirectoryInfo = null;
                                        FileInfo tLocalCompressFile = null;
                                        try
                                        {
                                            // Work happens on a local copy. CopyFileLocally
                                            // returns the path even when the copy failed, and the
                                            // Exists check below catches that case.
                                            tLocalCompressFile = new FileInfo(CopyFileLocally(fInfo));
                                            if (tLocalCompressFile.Exists)
                                            {
                                                // The unzip folder is the local path without its
                                                // extension, e.g. ...\JOB1.zip unpacks into
                                                // ...\JOB1. Leftover files from an earlier run are
                                                // deleted after their attributes, such as read-only,
                                                // are cleared.
                                                string unComprDirNm = tLocalCompressFile.FullName.Replace(tLocalCompressFile.Extension, "");
                                                unpCompDirectoryInfo = new DirectoryInfo(unComprDirNm);
                                                if (unpCompDirectoryInfo.Exists)
                                                {
                                                    foreach (var ntFile in unpCompDirectoryInfo.GetFiles())
                                                    {
                                                        File.SetAttributes(ntFile.FullName, FileAttributes.Normal);
                                                        ntFile.Delete();
                                                    }
                                                }
                                                else
                                                    unpCompDirectoryInfo.Create();

                                                if (FileHelpers.UnzipCompressedFile(tLocalCompressFile.FullName, unpCompDirectoryInfo.FullName))//unzip the tempory file
                                                {
                                                    string destFileName;
                                                    // Only archives containing a file with '_audit_' in
                                                    // its name are republished; otherwise nothing is
                                                    // written to the import folder.
                                                    if (unpCompDirectoryInfo.GetFiles("*_audit_*", SearchOption.TopDirectoryOnly).ToList().Any()) // check for audit_log file
                                                    {
                                                        // Every unpacked file gets a QF_ prefix and only QF_
                                                        // files are zipped, e.g. the output for JOB1.zip is
                                                        // QF_JOB1.zip in the import folder.
                                                        foreach (var u_cFile in unpCompDirectoryInfo.GetFiles().ToList())
                                                        {
                                                            string nFrlName = string.Format("QF_{0}", u_cFile.Name);
                                                            string newFileFullnm = System.IO.Path.Combine(unpCompDirectoryInfo.FullName, nFrlName);
                                                            u_cFile.MoveTo(newFileFullnm);
                                                        }
                                                        destFileName = System.IO.Path.Combine(_context.Config.DATMAILImportFolder, string.Format("QF_{0}", tLocalCompressFile.Name));
                                                        Compression.CompressFiles(wbCompressionTypeEnum.zip, @"QF_*", unpCompDirectoryInfo.FullName, destFileName);
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception mlEx)
                                        {
                                            var message = $"Can not copy Mail.dat file with Audit info from success folder to DatMail Import Folder. Error occurs: {mlEx.Message}";
                                            _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.CopyFileForDatMail", message, MDSMProcessErrorNumbers.Exception, MDSMProcessErrorLevels.warning));
                                        }

                                        strLogMessage += " and has been successfully copied to Dat-Mail import folder";
                                        try
                                        {
                                            // Cleanup runs whether or not the copy succeeded and
                                            // removes both the unzip folder and the local zip.
                                            if (unpCompDirectoryInfo != null && Directory.Exists(unpCompDirectoryInfo.FullName))
                                                Directory.Delete(unpCompDirectoryInfo.FullName, true);

                                            if (tLocalCompressFile != null && File.Exists(tLocalCompressFile.FullName))
                                                File.Delete(tLocalCompressFile.FullName);
                                        }
                                        catch (Exception mlEx1)
                                        {
                                            var message = $"Can not clean up working directory. Error occurs: {mlEx1.Message}";
                                            _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.CopyFileForDatMail", message, MDSMProcessErrorNumbers.Exception, MDSMProcessErrorLevels.warning));
                                        }
                                    }
                                    else
                                        strLogMessage += $", but Mail.dat file has not been found in UNCJobSuccess folder {_context.Config.UNCJobSuccess}";
                                }
                                else
                                    strLogMessage += $", but UNCSuccess folder '{_context.Config.UNCJobSuccess}' has not been found";
                            }
                            else
                                strLogMessage += $", but UNCSuccess folder '{_context.Config.UNCJobSuccess}' is not initialized";
                        }
                        else
                            strLogMessage += $", but Import folder '{_context.Config.DATMAILImportFolder}' has not been found";
                    }
                    else
                        strLogMessage += $", but Import folder '{_context.Config.DATMAILImportFolder}' is not initialized.";


                    logger.Debug(strLogMessage);
                }
                catch (Exception mlEx)
                {
                    var message = $"Can not prepare copying the Mail.dat file '{mdFileNameZip}' with Audit to DatMail Import Folder '{_context.Config.DATMAILImportFolder}'. Error occurs: {mlEx.Message}";
                    _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.CopyFileForDatMail", message, MDSMProcessErrorNumbers.Exception, MDSMProcessErrorLevels.warning));
                }
            }

            /// <summary>
            /// Copies the job zip into
            /// CommonApplicationData\DalteBex\Scheduler\MDSM\&lt;QFDatMailCopyTempDirectoryName&gt;
            /// and replaces any earlier copy with the same name. Copy errors are logged as
            /// warnings, and the target path is still returned.
            /// </summary>
            private string CopyFileLocally(FileInfo jobFileInfo)
            {
                var fModifDirInfo = new DirectoryInfo(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DalteBex\Scheduler\MDSM", _context.Config.QFDatMailCopyTempDirectoryName));
                if (!fModifDirInfo.Exists)
                    fModifDirInfo.Create();

                string ltFileFullName = System.IO.Path.Combine(fModifDirInfo.FullName, jobFileInfo.Name);

                try
                {
                    if (File.Exists(ltFileFullName))
                    {
                        // Attributes are reset first because File.Delete fails on read-only files.
                        File.SetAttributes(ltFileFullName, FileAttributes.Normal);
                        File.Delete(ltFileFullName);
                    }

                    jobFileInfo.CopyTo(ltFileFullName);
                }
                catch (Exception ex)
                {
                    var message = $"Can not copy the original file to local folder. Error: {ex.Message}";
                    _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.CopyFileLocally", message, MDSMProcessErrorNumbers.Exception, MDSMProcessErrorLevels.warning));
                }

                return ltFileFullName;
            }

            /// <summary>
            /// Tests whether the line contains the last segment of folderPath, e.g. a folder
            /// ...\Rejected matches any line containing 'Rejected'.
            /// </summary>
            private bool CheckLogMessage(string logLine, string folderPath)
            {
                var fTempInfo = new DirectoryInfo(folderPath);
                return logLine.Contains(fTempInfo.Name);
            }

            /// <summary>
            /// Builds an unsaved DeniedJobsRejected status for the job, stamped with the current
            /// UTC time and Processed set to 0.
            /// </summary>
            private MDSMStatus FillMDSMStatus(MDSMJob job)
            {
                var res = new MDSMStatus()
                {
                    MDSMJob = job,
                    StatusDateTimeUTC = DateTime.UtcNow,
                    Processed = (byte)0,
                    Status = (int)StatusConstants.DeniedJobsRejected
                };
                return res;
            }

            /// <summary>
            /// Creates a Failed child eDocs entry for the job through a new EDocsEntryCreator on
            /// each call. A claSysID that is not a valid long becomes 0, because Int64.TryParse
            /// sets its output to 0 on failure. Any exception is logged as a warning.
            /// </summary>
            private void CreateEdocsEntry(string jobID, string mdFileName, string claSysID, string errorMessage, byte uspsSite)
            {
                try
                {
                    var creator = new EDocsEntryCreator(_context.Config.Provision, _context.WbdbConnectionString, uspsSite, _context.Config.NameCompany);
                    long cSID; Int64.TryParse(claSysID, out cSID);
                    creator.CreateChildEDocsEntry(EDocsEntryStatus.Failed, jobID, mdFileName, cSID, errorMessage);
                }
                catch (Exception ex)
                {
                    _context.ErrorsWarningsCollection.Add(new MDSMProcessError("Can not create Child eDocsEntry", StringHelpers.GetExceptionMessage(ex), MDSMProcessErrorLevels.warning, ex));
                }
            }

            /// <summary>
            /// DebugLog message helpers
            /// </summary>
            private string GetConfigStatus(string line)
            {
                // Captures the first login or version phrase in the line, or an empty string when
                // none appears. Matching ignores case, but the captured text keeps the line's
                // casing, and ParseConfigStatus compares it exactly.
                var regex = new Regex(@"(?<ConfStatus>Authentication succeeded|login failed|Version\s\'.+\'\sis supported|Version\s\'.+\'\sis not supported)",
                                      RegexOptions.IgnoreCase);
                return regex.Match(line).Groups["ConfStatus"].Value;
            }

            private void ParseConfigStatus(string status)
            {
                // _mcs.IsLoginFailed moves from NoLoginFailure to OnceLoginFailure on the first
                // 'Login failed' and to TwiceLoginFailure on any later one. It returns to
                // NoLoginFailure only on 'Authentication succeeded'. Example: success, fail, fail,
                // fail gives No, Once, Twice, Twice.
                switch (status)
                {
                    case "Authentication succeeded":
                        _mcs.IsLoginFailed = (byte)Status.NoLoginFailure;
                        _mcs.MDRLoginMessage = MDRLoginInformation.SucceededLoginMessage;
                        _context.SucceededLogin = DateTime.UtcNow;
                        break;
                    case "Login failed":
                        _context.IsLoginFailed = (byte)Status.OnceLoginFailure;
                        if (_mcs.IsLoginFailed == (byte)Status.NoLoginFailure) // don't notify repeatable
                        {
                            _mcs.IsLoginFailed = (byte)Status.OnceLoginFailure;
                            _mcs.MDRLoginMessage = MDRLoginInformation.OnceFailedLoginMessage;
                            _context.OnceFailedLogin = DateTime.UtcNow;
                        }
                        else
                        {
                            _mcs.IsLoginFailed = (byte)Status.TwiceLoginFailure;
                            _mcs.MDRLoginMessage = MDRLoginInformation.TwiceFailedLoginMessage;
                            _context.TwiceFailedLogin = DateTime.UtcNow;
                        }
                        _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.ParseConfigStatus", $"USPS MDR Client reports {status}", MDSMProcessErrorLevels.warning));
                        break;
                    // Version phrases land here. 'is not supported' does not contain the substring
                    // 'is supported', so the two checks cannot both match.
                    default: // Version .+ is not supported
                        if (status.Contains("is supported")) // MDR Client OK
                        {
                            _mcs.IsMDRClientOld = (byte)Status.MDROldClientAppVersionNo;
                            _context.MDRClientOldEndTime = DateTime.UtcNow;
                        }
                        else if (status.Contains("not supported")) // MDR Client is outdated
                        {
                            _mcs.IsMDRClientOld = (byte)Status.MDROldClientAppVersionYes;
                            _context.ErrorsWarningsCollection.Add(new MDSMProcessError("ThreadMDRDebugLogWatcher.ParseConfigStatus", status, MDSMProcessErrorLevels.warning));
                            _context.MDRClientOldStartTime = DateTime.UtcNow;
                        }
                        break;
                }
            }

            /// <summary>
            /// Extracts regexTime's LineDateTime group and turns a comma before milliseconds into a
            /// dot (12:43:54,123 becomes 12:43:54.123). It then tries the current culture, then
            /// en-US. A line with no match yields an empty string, which fails both parses and
            /// returns false with dt left at its default.
            /// </summary>
            private bool GetDateTime(string line, out DateTime dt)
            {
                dt = new DateTime();
                var lineDateTime = regexTime.Match(line).Groups["LineDateTime"].Value.Replace(",", ".");
                DateTime ldt;
                if (
                    !DateTime.TryParse(lineDateTime, out ldt)
                    && !DateTime.TryParse(lineDateTime, new CultureInfo("en-US").DateTimeFormat,
                    DateTimeStyles.AllowWhiteSpaces, out ldt)
                    )
                    return false;

                // The parsed value has unspecified kind, so ToUniversalTime treats it as this
                // machine's local time.
                dt = ldt.ToUniversalTime();
                return true;
            }

            private string GetMsgType(string line)
            {
                // Returns the first level word found anywhere in the line, or an empty string; a
                // level word inside earlier text on the line would be taken instead.
                var regex = new Regex(@"(?<MsgType>TRACE|DEBUG|INFO|WARN|ERROR)");
                return regex.Match(line).Groups["MsgType"].Value;
            }

            /// <summary>
            /// Finds a token of word characters preceded by whitespace, a quote, a backslash, '='
            /// or '|'. The token must be followed by a three-character extension other than jar or
            /// dat, with no further dot after it. Example: 'File moved to C:\Out\JOB123.zip' gives
            /// 'JOB123', while Mail.dat is ignored.
            /// </summary>
            private string GetJobID(string line)
            {
                var batchFileName1 = Path.GetFileNameWithoutExtension(_context.Config.UNCMDRBatchFile1);
                var batchFileName2 = Path.GetFileNameWithoutExtension(_context.Config.UNCMDRBatchFile2);
                // The lookahead rejects tokens starting with any listed prefix, so 'userdata.zip'
                // is skipped. BATCH1 and BATCH2 are replaced by the batch file names, e.g.
                // 'run.bat' and 'send.cmd' give '...|ASP|run|send)'. An empty first name leaves an
                // empty alternative, which makes the lookahead reject every token.
                var regex = new Regex(@"[\s|\'|\\|\=](?<JobID>(?!MDRClient|mimepull|charsets|rejected|user|update|ASP|BATCH1BATCH2)\w+)\.(?!jar|dat)\w{3}\b(?!\.)"
                    .Replace("BATCH1", batchFileName1).
                    Replace("BATCH2", (string.IsNullOrEmpty(batchFileName2)) ? "" : string.Format("|{0}", batchFileName2)));
                return regex.Match(line).Groups["JobID"].Value;
            }

            private void CheckAppVersion(string line)
            {
                // When the line carries the AppVer group, its value is compared with the
                // configured site and the result is stored on both the configuration and the
                // context. Lines without it leave both flags unchanged.
                string strMDRClientVersion = rgxAppVersion.Match(line).Groups["AppVer"].Value;

                if (!string.IsNullOrEmpty(strMDRClientVersion))
                    _context.Config.MDRClientWrongSite = _context.MDRClientWrongSite = (_context.Config.Site != strMDRClientVersion);
            }

            /// <summary>
            /// parses current debug log string to MDSMDL 
            /// </summary>
            private void ParseDebugLogLine(string line, MDSMDL dLog)
            {
                // Unlike GetDateTime, this reads the LineDateTimeUTC group of regexLine and throws
                // on an unparsable value. ParseDebugLog catches the throw per line and logs it as
                // a warning.
                var match = regexLine.Match(line);
                string lineDateTime = match.Groups["LineDateTimeUTC"].Value.Replace(",", ".");

                DateTime ldt;
                if (
                    !DateTime.TryParse(lineDateTime, out ldt)
                    && !DateTime.TryParse(lineDateTime, new CultureInfo("en-US").DateTimeFormat,
                    DateTimeStyles.AllowWhiteSpaces, out ldt)
                    )
                    throw new Exception("string '" + lineDateTime + "' can't be converted to DateTime. " + DateTime.UtcNow.ToString(CultureInfo.InvariantCulture));

                dLog.LineDateTimeUTC = ldt.ToUniversalTime();
                dLog.MsgText = match.Groups["MsgText"].Value;
                // The suffix depends on MDSMJob being set beforehand, which is the case for
                // entries that ParseDebugLog creates on the ID-0 job.
                if (dLog.MDSMJob != null && dLog.MDSMJob.MDSMJobID == 0)
                    dLog.MsgText = $"{dLog.MsgText} (Configuration name: {_context.Config.Site})";
            }
        }
    }
}
