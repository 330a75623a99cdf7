/*
 * Manages rows of the IMPieceBarcode table through two channels: an Entity Framework object
 * context for typed queries and per-entity saves, and a plain SQL helper for batched UPDATE and
 * DELETE statements built as text. Its operations cover lookups by barcode, container or free-form
 * criteria; status and date changes; container ID assignment; deletes by several keys; and import
 * of spoilage and SEL files, which mark the listed barcodes as spoiled. Most public operations
 * come in pairs: one logs into in-memory error and info lists, the other reports through a
 * caller-supplied DelegateWriteNLog. Result text, message lists, spoilage counters and result
 * lists are shared instance state. ResetContent clears that state at the start of each import,
 * delete and criteria call, so callers should read the results before making the next such call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using NLog;
using daltebex.DABOEF.Loggers;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using SaveOptions = System.Data.Objects.SaveOptions;

#pragma warning disable CS0078, 168, 1591, 1573, 419
namespace daltebex.DABOEF
{
    /// <summary>
    /// One instance keeps a single object context for its whole life. Entities loaded by one call
    /// therefore stay tracked, and any later SaveChanges flushes whatever tracked entities have
    /// been modified, not only the rows the current method touched.
    /// </summary>
    public class IMPieceBarcodeMgr
    {
        /// <summary>
        /// Table name used by the ClaSys-based and old-to-new status UPDATE statements; the other
        /// statements spell the table name inline, so a rename has to touch both.
        /// </summary>
        private const string IMPieceBarcodeDBTableName = "IMPieceBarcode";
        /// <summary>
        /// Set only by the delegate overloads of ImportSpoilageFile and ImportSelFile from the
        /// config. ResetContent does not clear it, so it stays in effect for later calls on the
        /// same instance, including SetPieceBarcodeStatusByBarcode with a delegate.
        /// </summary>
        private bool _notifyDatMail;
        /// <summary>
        /// Grows with += across calls and is emptied only by ResetContent. The Set* status methods
        /// do not call ResetContent, so text from several consecutive updates piles up until the
        /// next import, delete or criteria call.
        /// </summary>
        private string _resultMessage;
        /// <summary>
        /// Rows changed by the last SetProcessStatusByClaSysIDProcessStatusContainerID call; that
        /// method zeroes it first, so it stays 0 after a rejected list or an exception.
        /// </summary>
        private int _numUpdates;
        /// <summary>
        /// Sum of rows removed by the last DeletePieceBarcodesByCriteria call across all its
        /// batches; ResetContent does not touch it.
        /// </summary>
        private int _numDeleted;

        /// <summary>
        /// Runs hand-built SQL over a plain connection string. Rows changed through it are not
        /// pushed into entities that _context already tracks, so a context query made afterwards
        /// can still hand back the old tracked objects.
        /// </summary>
        private readonly DbHelperInstance _dbHelperInst;
        /// <summary>
        /// Entity Framework context used for LINQ queries, ExecuteStoreQuery/ExecuteStoreCommand
        /// and per-entity saves; its command timeout is raised in the constructor.
        /// </summary>
        private readonly wbDBEntities _context;
        /// <summary>
        /// Lines or barcodes rejected during an import: an unparsable spoilage line, or a SEL
        /// barcode that is empty or has a length not listed in SELBarcodeLengths.
        /// </summary>
        private int _numSpoiledItemsProcessedBadBarcodes;
        /// <summary>
        /// Rows actually set to Spoiled. The spoilage path fills it by ref from the batched UPDATE
        /// row counts; ImportSelFile adds one per successful save.
        /// </summary>
        private int _numSpoiledItemsProcessedMatched;
        /// <summary>
        /// Valid barcodes that changed no row. The spoilage path derives it as parsed count minus
        /// matched, floored at 0; ImportSelFile counts barcodes that have no row.
        /// </summary>
        private int _numSpoiledItemsProcessedNotMatched;
        /// <summary>
        /// Returns the live list rather than a copy, so later logging adds to what the caller holds
        /// and ResetContent empties it.
        /// </summary>
        public List<string> ErrorMessages
        {
            get { return _ErrorMessages; }
        }
        /// <summary>
        /// Joins every error entry, each followed by a newline, while locking the list; an empty
        /// list yields an empty string.
        /// </summary>
        public string ErrorMessagesParagraph
        {
            get
            {
                lock (_ErrorMessages)
                {
                    var msgs = new StringBuilder(255);
                    foreach (var item in _ErrorMessages)
                    {
                        msgs.Append(item + Environment.NewLine);
                    }
                    return msgs.ToString();
                }
            }
        }
        /// <summary>
        /// Live list of info-level messages; it is cleared by ResetContent like ErrorMessages.
        /// </summary>
        public List<string> InfoMessages
        {
            get { return _InfoMessages; }
        }
        /// <summary>
        /// Same join as ErrorMessagesParagraph, applied to the info list.
        /// </summary>
        public string InfoMessagesParagraph
        {
            get
            {
                lock (_InfoMessages)
                {
                    var msgs = new StringBuilder(255);
                    foreach (var item in _InfoMessages)
                    {
                        msgs.Append(item + Environment.NewLine);
                    }
                    return msgs.ToString();
                }
            }
        }

        /// <summary>
        /// Sends a message to the shared trace log with the "(IMPcBM)" tag so that lines from this
        /// class can be picked out.
        /// </summary>
        internal static void WriteTraceMessage(string msg)
        {
            Log.WriteTraceMessage("(IMPcBM)", msg);
        }

        /// <summary>
        /// Severity is upper-cased before matching, so "error" and "Error" behave the same. ERROR,
        /// FATAL and WARNING all land in _ErrorMessages, which means ErrorMessages is non-empty
        /// after warnings too. Any other text, including unknown severities, goes to _InfoMessages.
        /// Every message is also traced with a severity prefix.
        /// </summary>
        private void LogMessage(string severity, string message)
        {
            switch (severity.ToUpper())
            {
                case "ERROR":
                case "FATAL":
                    WriteTraceMessage("Error: " + message);
                    _ErrorMessages.Add(message);
                    break;

                case "WARNING":
                    WriteTraceMessage("Warning: " + message);
                    _ErrorMessages.Add(message);
                    break;

                default:
                    WriteTraceMessage("Info: " + message);
                    _InfoMessages.Add(message);
                    break;
            }
        }
        /// <summary>
        /// Thin wrappers fixing the severity string; LogMessageWarning's output ends up in
        /// ErrorMessages, not InfoMessages.
        /// </summary>
        private void LogMessageInfo(string message)
        {
            LogMessage("Info", message);
        }
        private void LogMessageWarning(string message)
        {
            LogMessage("Warning", message);
        }
        private void LogMessageError(string message)
        {
            LogMessage("Error", message);
        }

        private readonly List<string> _ErrorMessages = new List<string>();
        private readonly List<string> _InfoMessages = new List<string>();
        /// <summary>
        /// Target XML file for per-ClaSysID counts. The delegate import overloads copy it from the
        /// config, and an empty value turns the XML output off even when NotifyDatMail is set.
        /// </summary>
        private string _outputXmlPathForMDIMScanMgrUpd = string.Empty;
        private readonly string _dbServerInstance = string.Empty;
        private string _SourceFilesPath = string.Empty;
        private string _ProcessedFilesPath = string.Empty;
        private string _SourceFileName = string.Empty;
        /// <summary>
        /// Holds the rows that were found before a successful delete, or the rows returned by
        /// QueryPieceBarcodesByCriteria. These are entities loaded through _context, and they stay
        /// in memory after the database rows are gone.
        /// </summary>
        private readonly List<IMPieceBarcode> _aIMPieceBarcodes = new List<IMPieceBarcode>();
        /// <summary>
        /// Exposes the live list, so its contents change with the next delete or criteria call.
        /// </summary>
        public List<IMPieceBarcode> IMPieceBarcodes
        {
            get { return _aIMPieceBarcodes; }
        }
        /// <summary>
        /// Accumulated text from status, date and criteria operations; see _resultMessage for when
        /// it is emptied.
        /// </summary>
        public string ResultMessage
        {
            get
            {
                return _resultMessage;
            }
        }
        public int NumUpdates
        {
            get
            {
                return _numUpdates;
            }
        }
        /// <summary>
        /// Found records whose delete raised an exception, collected per key set by the delete
        /// methods.
        /// </summary>
        private readonly List<IMPieceBarcode> _notDeletedIMPieceBarcodes = new List<IMPieceBarcode>();
        public List<IMPieceBarcode> NotDeletedIMPieceBarcodes
        {
            get
            {
                return _notDeletedIMPieceBarcodes;
            }
        }
        public int NumDeleted
        {
            get
            {
                return _numDeleted;
            }
        }

        /// <summary>
        /// The dbHelper settings are assigned before the two connection strings are built. The
        /// context receives an Entity Framework connection string for the model and database, and
        /// the helper receives a plain SQL string for the same database name. The two channels
        /// therefore work on one database through separate connections.
        /// </summary>
        public IMPieceBarcodeMgr(string modelName, string dbName, string serverInstance)
        {
            dbHelper.ModelName = modelName;
            dbHelper.DBName = dbName;
            dbHelper.ServerInstance = serverInstance;
            _dbServerInstance = serverInstance;

            // The context gets its own connection; nothing here opens it, so the first query or
            // save does that.
            _context = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));

            var strBuilder = dbHelper.GetSQLConnectionStringBuilder(dbName);
            _dbHelperInst = new DbHelperInstance(strBuilder.ToString(), "");

            // Long timeout for this object in case need to save a lot of IMPieceBarcodes
            _context.CommandTimeout = 90000;
        }


        /* -------------------------------------------------------------------------------------- */
        // Queries
        /* -------------------------------------------------------------------------------------- */
        //
        // Very important: when a query returns nothing, the ClaSysID returned is -1
        //
        public List<IMPieceBarcode> QueryByPieceBarcode(List<string> barcodesList)
        {
            // Issues one query per barcode and keeps the input order. A barcode with no row yields
            // a new, untracked placeholder with ClaSysID -1. A barcode with two or more rows is
            // logged as an error and left out entirely, so the result can be shorter than the
            // input. Example: [A, B, C], where A has one row, B none and C two, returns [rowA, {B,
            // -1}] and logs C. The success flag only changes the finishing message; the list is
            // returned either way.
            var startTime = DateTime.Now;
            var success = true;

            var results = new List<IMPieceBarcode>();
            foreach (var barcode in barcodesList)
            {
                // Local copy captured by the query expression; the query runs immediately through
                // ToList, so each iteration reads its own value.
                var barcode1 = barcode;
                var tempList = _context.IMPieceBarcodes.Where(impbc => impbc.PieceBarcodeValue == barcode1).ToList();
                if (tempList.Count == 0)
                {
                    // No results were returned so create a record containing the barcode and with ClaSysID = -1
                    var record = new IMPieceBarcode { PieceBarcodeValue = barcode, ClaSysID = -1 };
                    results.Add(record);
                }
                else if (tempList.Count > 1)
                {
                    LogMessageError(string.Format("There was more than one record found for barcode '{0}'.",
                       barcode));
                    success = false;
                }
                else
                {
                    // There was only one record returned containing detail about the barcode
                    results.Add(tempList.FirstOrDefault());
                }
            }
            LogMessageInfo("QueryByPieceBarcode " + TimeHelpers.FinishedNowMsg(success) + " for " +
              results.Count.ToString() + " items. " + TimeHelpers.DurationInSecondsNowMsg(startTime));
            return results;
        }
        /// <summary>
        /// Same lookup as the overload above, but it reports duplicates at Error level and the
        /// timing summary at Info level through the caller's NLog delegate instead of the instance
        /// message lists.
        /// </summary>
        public List<IMPieceBarcode> QueryByPieceBarcode(List<string> barcodesList, DelegateWriteNLog delegateWriteNLog)
        {
            var startTime = DateTime.Now;
            var success = true;

            var results = new List<IMPieceBarcode>();
            foreach (var barcode in barcodesList)
            {
                var barcode1 = barcode;
                var tempList = _context.IMPieceBarcodes.Where(impbc => impbc.PieceBarcodeValue == barcode1).ToList();
                if (tempList.Count == 0)
                {
                    // No results were returned so create a record containing the barcode and with ClaSysID = -1
                    var record = new IMPieceBarcode { PieceBarcodeValue = barcode, ClaSysID = -1 };
                    results.Add(record);
                }
                else if (tempList.Count > 1)
                {
                    delegateWriteNLog.Invoke(string.Format("There was more than one record found for barcode '{0}'.",
                        barcode), LogLevel.Error, null);
                    success = false;
                }
                else
                {
                    // There was only one record returned containing detail about the barcode
                    results.Add(tempList.FirstOrDefault());
                }
            }
            delegateWriteNLog.Invoke(
                string.Format("[QueryByPieceBarcode] {0} for {1} items. {2}", TimeHelpers.FinishedNowMsg(success),
                    results.Count, TimeHelpers.DurationInSecondsNowMsg(startTime)), LogLevel.Info, null);
            return results;
        }

        /// <summary>
        /// Chooses one of three filters. With container IDs and processStatus of -1 or less, it
        /// matches ClaSysID and container and ignores status. With container IDs and a status of 0
        /// or more, it adds the status test. With an empty container list, it matches ClaSysID and
        /// status, even for a negative status; for example, ClaSysID 7 with [] and -1 returns only
        /// rows whose ProcessStatus is -1. A null ContainerIDList throws before any query runs.
        /// </summary>
        public List<IMPieceBarcode> QueryByClaSysContainer(ClaSysContainer claSysContainers, int processStatus)
        {
            var startTime = DateTime.Now;

            List<IMPieceBarcode> results;
            // The Contains calls on ContainerIDList become an IN list inside the generated SQL, so
            // one query covers all containers.
            if (claSysContainers.ContainerIDList.Count > 0)
            {
                if (processStatus <= -1)
                {
                    results = _context.IMPieceBarcodes.
                        Where(impbc => impbc.ClaSysID == claSysContainers.ClaSysID &&
                                 claSysContainers.ContainerIDList.Contains(impbc.ContainerID)).ToList();
                }
                else
                {
                    results = _context.IMPieceBarcodes.
                        Where(impbc => impbc.ClaSysID == claSysContainers.ClaSysID &&
                                 claSysContainers.ContainerIDList.Contains(impbc.ContainerID) && impbc.ProcessStatus == processStatus).ToList();
                }
            }
            else
            {
                results = _context.IMPieceBarcodes.
                    Where(impbc => impbc.ClaSysID == claSysContainers.ClaSysID && impbc.ProcessStatus == processStatus).ToList();
            }
            LogMessageInfo("QueryByClaSysContainer " + TimeHelpers.FinishedNowMsg(true) + " for " +
                results.Count.ToString() + " items. " + TimeHelpers.DurationInSecondsNowMsg(startTime));
            return results;
        }

        /// <summary>
        /// Mirrors the overload above with the same three filter cases; only the logging goes
        /// through the delegate.
        /// </summary>
        public List<IMPieceBarcode> QueryByClaSysContainer(ClaSysContainer claSysContainers, int processStatus,
            DelegateWriteNLog delegateWriteNLog)
        {
            var startTime = DateTime.Now;

            List<IMPieceBarcode> results;
            if (claSysContainers.ContainerIDList.Count > 0)
            {
                if (processStatus <= -1)
                {
                    results = _context.IMPieceBarcodes.
                        Where(impbc => impbc.ClaSysID == claSysContainers.ClaSysID &&
                                 claSysContainers.ContainerIDList.Contains(impbc.ContainerID)).ToList();
                }
                else
                {
                    results = _context.IMPieceBarcodes.
                        Where(impbc => impbc.ClaSysID == claSysContainers.ClaSysID &&
                                 claSysContainers.ContainerIDList.Contains(impbc.ContainerID) && impbc.ProcessStatus == processStatus).ToList();
                }
            }
            else
            {
                results = _context.IMPieceBarcodes.
                    Where(impbc => impbc.ClaSysID == claSysContainers.ClaSysID && impbc.ProcessStatus == processStatus).ToList();
            }
            delegateWriteNLog.Invoke(string.Format("[QueryByClaSysContainer] {0} for {1} items. {2}", TimeHelpers.FinishedNowMsg(true), results.Count, TimeHelpers.DurationInSecondsNowMsg(startTime)), LogLevel.Info, null);
            return results;
        }

        /// <summary>
        /// Runs one query per container ID for the ClaSysID, stamps every matched tracked entity
        /// with the given date, then calls SaveChanges once. The result counts every object the
        /// context saved, including unrelated pending changes, and success means that count was
        /// above 0. An empty container list loads nothing, so it normally reports "No
        /// IMPieceBarcode items were found to update." and returns false.
        /// </summary>
        public bool SetPieceBarcodeDate(ClaSysContainerDate claSysContainersDate)
        {
            var startTime = DateTime.Now;
            var results = new List<IMPieceBarcode>();
            foreach (var container in claSysContainersDate.ClaSysContainer.ContainerIDList)
            {
                var container1 = container;
                var tempList = _context.IMPieceBarcodes.Where(impbc => impbc.ClaSysID == claSysContainersDate.ClaSysContainer.ClaSysID && impbc.ContainerID == container1).ToList();
                if (tempList.Count > 0)
                    results.AddRange(tempList);
            }
            foreach (var bc in results)
            {
                bc.PieceBarcodeDate = claSysContainersDate.Date;
            }

            // A single SaveChanges writes all date changes together, so a failure here throws out
            // of the method with nothing from this call saved.
            var records = _context.SaveChanges();
            var success = records > 0;
            _resultMessage += ((success ? string.Format("{0} IMPieceBarcode items were successfully updated.", records) : "No IMPieceBarcode items were found to update.") + Environment.NewLine);
            LogMessageInfo("SetPieceBarcodeDate " + TimeHelpers.FinishedNowMsg(success) + " for " +
               results.Count.ToString() + " items. " + TimeHelpers.DurationInSecondsNowMsg(startTime));
            return success;
        }

        /// <summary>
        /// Same container-by-container date update as the overload above, logging through the
        /// delegate; the count message is still appended to _resultMessage.
        /// </summary>
        public bool SetPieceBarcodeDate(ClaSysContainerDate claSysContainersDate, DelegateWriteNLog delegateWriteNLog)
        {
            var startTime = DateTime.Now;
            var results = new List<IMPieceBarcode>();
            foreach (var container in claSysContainersDate.ClaSysContainer.ContainerIDList)
            {
                var container1 = container;
                var tempList = _context.IMPieceBarcodes.Where(impbc => impbc.ClaSysID == claSysContainersDate.ClaSysContainer.ClaSysID && impbc.ContainerID == container1).ToList();
                if (tempList.Count > 0)
                    results.AddRange(tempList);
            }
            foreach (var bc in results)
            {
                bc.PieceBarcodeDate = claSysContainersDate.Date;
            }

            var records = _context.SaveChanges();
            var success = records > 0;
            _resultMessage += ((success ? string.Format("{0} IMPieceBarcode items were successfully updated.", records) : "No IMPieceBarcode items were found to update.") + Environment.NewLine);
            delegateWriteNLog.Invoke(
                string.Format("[SetPieceBarcodeDate] {0} for {1} items. {2}", TimeHelpers.FinishedNowMsg(success),
                    results.Count, TimeHelpers.DurationInSecondsNowMsg(startTime)), LogLevel.Info, null);
            return success;
        }

        /// <summary>
        /// Runs the batched update without the status guard, so every row with a listed barcode
        /// takes the new status whatever its current one. It returns true only when no exception
        /// occurred and at least one row changed; an update that matches nothing returns false.
        /// </summary>
        public bool SetPieceBarcodeStatusByBarcode(List<PieceBarcodeStatus> barcodesList)
        {
            var numRecordsUpdated = 0;
            return SetPieceBarcodeStatusByBarcode(barcodesList, ref numRecordsUpdated, false) && (numRecordsUpdated > 0);
        }

        /// <summary>
        /// Goes through the delegate version of the private updater, which first writes
        /// per-ClaSysID counts to the XML file when NotifyDatMail output was configured by an
        /// earlier import on this instance. The count summary is then added to _resultMessage.
        /// </summary>
        public bool SetPieceBarcodeStatusByBarcode(List<PieceBarcodeStatus> barcodesList,
            DelegateWriteNLog delegateWriteNLog)
        {
            var numRecordsUpdated = 0;
            var success = SetPieceBarcodeStatusByBarcode(barcodesList, ref numRecordsUpdated, false, delegateWriteNLog) && numRecordsUpdated > 0;
            _resultMessage += ((numRecordsUpdated > 0 ? string.Format("{0} IMPieceBarcode items were successfully updated.", numRecordsUpdated) : "No IMPieceBarcode items were found to update.") + Environment.NewLine);
            return success;
        }

        /// <summary>
        /// Sorts by Status and packs barcodes into UPDATE ... PieceBarcodeValue IN (...)
        /// statements, one statement per run of equal status. Statements accumulate in one text
        /// batch that is sent when it passes 36863 characters or the last barcode has been added.
        /// Row counts are summed into the ref counter, so the caller's field sees partial totals
        /// even if a later batch throws. An empty list sends nothing and leaves the counter
        /// unchanged.
        /// </summary>
        private bool SetPieceBarcodeStatusByBarcode(List<PieceBarcodeStatus> barcodesList, ref int numRecordsUpdated,
            bool ignoreSpoiledPieces)
        {
            var startTime = DateTime.Now;
            var success = true;
            try
            {
                var sqlstr = new StringBuilder(36863);
                var barcodesTotal = barcodesList.Count;
                var barcounter = 0;

                var curStatus = 0;
                // Sorting makes equal statuses adjacent, so each status opens exactly one
                // statement per batch. Without the sort, alternating statuses would open a new
                // UPDATE for almost every barcode.
                foreach (var impb in barcodesList.OrderBy(p => p.Status))
                {
                    // A new statement header is needed when the status changes or the buffer is
                    // empty. The empty test covers the first barcode, whose status may equal the
                    // initial 0, and the first barcode after a batch has been flushed.
                    if ((impb.Status != curStatus) || sqlstr.Length == 0)
                    {
                        curStatus = impb.Status;
                        // When a status change arrives with text pending, the open IN list is
                        // closed by dropping its trailing comma and appending ");". Example:
                        // statuses [2, 2, 3] give "...=2 ... IN ('a','b');" followed by a new
                        // "...=3 ... IN ('c'" in the same batch.
                        if (sqlstr.Length > 1)
                        {
                            sqlstr.Remove(sqlstr.Length - 1, 1);
                            sqlstr.Append(");" + Environment.NewLine);
                        }
                        sqlstr.Append("Update IMPieceBarcode" + Environment.NewLine);
                        sqlstr.Append(" Set ProcessStatus=" + curStatus.ToString() + Environment.NewLine);
                        sqlstr.Append(" where ");
                        // With the guard on, only rows still at None (0) or Imported (1) are
                        // changed, so rows already spoiled or closed keep their status and are not
                        // counted.
                        if (ignoreSpoiledPieces)
                        {
                            sqlstr.Append(" (ProcessStatus=" + ((int)ProcessStatuses.None).ToString() + " or ProcessStatus=" +
                                ((int)ProcessStatuses.Imported).ToString() + ") and");
                        }
                        sqlstr.Append(" PieceBarcodeValue in (" + Environment.NewLine);
                    }
                    barcounter++;
                    sqlstr.Append("'" + EscapeSqlString(impb.PieceBarcodeValue) + "',");
                    // The size check runs after the barcode is appended, so a batch can exceed
                    // 36863 characters by one barcode plus the closing text. A batch may hold
                    // several UPDATE statements, and the helper's returned count for the whole
                    // batch is what gets added.
                    if (sqlstr.Length > 36863 || barcounter == barcodesTotal)
                    {
                        // Split the update into batches of about 36K characters
                        sqlstr.Remove(sqlstr.Length - 1, 1);
                        sqlstr.Append(");" + Environment.NewLine);
                        numRecordsUpdated += _dbHelperInst.SqlExecuteNonQuery(sqlstr.ToString());
                        sqlstr.Remove(0, sqlstr.Length);
                    }
                }
                // Logs the whole of _resultMessage, so the entry also repeats any text accumulated
                // by earlier calls since the last ResetContent.
                _resultMessage += ((numRecordsUpdated > 0 ? string.Format("{0} IMPieceBarcode items were successfully updated.", numRecordsUpdated) : "No IMPieceBarcode items were found to update.") + Environment.NewLine);
                LogMessageInfo(_resultMessage);
            }
            catch (Exception ex)
            {
                // The exception text joins _resultMessage and success becomes false; batches
                // already executed stay applied and remain counted in numRecordsUpdated.
                _resultMessage += (StringHelpers.GetExceptionMessage(ex) + Environment.NewLine);
                LogMessageError("SetPieceBarcodeStatusByBarcode Error occurred: " + _resultMessage);
                success = false;
            }
            LogMessageInfo("SetPieceBarcodeStatusByBarcode " + TimeHelpers.FinishedNowMsg(success) + " for " +
               numRecordsUpdated.ToString() + " items. " + TimeHelpers.DurationInSecondsNowMsg(startTime));
            return success;
        }

        /// <summary>
        /// Same batching as the overload above, except that GetListClaSysIdCount runs first on the
        /// sorted list, so any XML counts reflect rows before their status changes.
        /// GetListClaSysIdCount rethrows its errors; that lands in this catch before any UPDATE is
        /// sent, so a failed XML step cancels the whole update.
        /// </summary>
        private bool SetPieceBarcodeStatusByBarcode(List<PieceBarcodeStatus> barcodesList, ref int numRecordsUpdated,
            bool ignoreSpoiledPieces, DelegateWriteNLog delegateWriteNLog)
        {
            var startTime = DateTime.Now;
            var success = true;
            try
            {
                var sqlstr = new StringBuilder(36863);
                var barcodesTotal = barcodesList.Count;
                var barcounter = 0;

                var curStatus = 0;
                // The sorted list is materialised once, so the count query and the update loop see
                // the same order.
                var barcodesOrderedList = barcodesList.OrderBy(p => p.Status).ToList();
                GetListClaSysIdCount(barcodesOrderedList, ignoreSpoiledPieces, delegateWriteNLog);

                foreach (var impb in barcodesOrderedList)
                {
                    if ((impb.Status != curStatus) || sqlstr.Length == 0)
                    {
                        curStatus = impb.Status;
                        if (sqlstr.Length > 1)
                        {
                            sqlstr.Remove(sqlstr.Length - 1, 1);
                            sqlstr.Append(");" + Environment.NewLine);
                        }
                        sqlstr.Append("Update IMPieceBarcode" + Environment.NewLine);
                        sqlstr.Append(" Set ProcessStatus=" + curStatus.ToString() + Environment.NewLine);
                        sqlstr.Append(" where ");
                        if (ignoreSpoiledPieces)
                        {
                            sqlstr.Append(" (ProcessStatus=" + ((int)ProcessStatuses.None).ToString() + " or ProcessStatus=" +
                                ((int)ProcessStatuses.Imported).ToString() + ") and");
                        }
                        sqlstr.Append(" PieceBarcodeValue in (" + Environment.NewLine);
                    }
                    barcounter++;
                    sqlstr.Append("'" + EscapeSqlString(impb.PieceBarcodeValue) + "',");
                    if (sqlstr.Length > 36863 || barcounter == barcodesTotal)
                    {
                        // Split the update into batches of about 36K characters
                        sqlstr.Remove(sqlstr.Length - 1, 1);
                        sqlstr.Append(");" + Environment.NewLine);
                        numRecordsUpdated += _dbHelperInst.SqlExecuteNonQuery(sqlstr.ToString());
                        sqlstr.Remove(0, sqlstr.Length);
                    }
                }
                _resultMessage += ((numRecordsUpdated > 0 ? string.Format("{0} IMPieceBarcode items were successfully updated.", numRecordsUpdated) : "No IMPieceBarcode items were found to update.") + Environment.NewLine);
                delegateWriteNLog.Invoke(_resultMessage, LogLevel.Info, null);
            }
            catch (Exception ex)
            {
                _resultMessage += (StringHelpers.GetExceptionMessage(ex) + Environment.NewLine);
                delegateWriteNLog.Invoke("[SetPieceBarcodeStatusByBarcode] Error occurred: " + _resultMessage, LogLevel.Fatal, ex);
                success = false;
            }
            delegateWriteNLog.Invoke(string.Format("[SetPieceBarcodeStatusByBarcode] {0} for {1} items. {2}",
                TimeHelpers.FinishedNowMsg(success), numRecordsUpdated, TimeHelpers.DurationInSecondsNowMsg(startTime)),
                LogLevel.Info, null);
            return success;
        }

        /// <summary>
        /// Writes the number of matching barcodes per ClaSysID to the NotifyDatMail output file:
        /// 
        /// <UpdatedItems>
        /// <ClaSysID>5674</ClaSysID>
        /// <Count>21</Count>
        /// </UpdatedItems>
        /// <UpdatedItems>
        /// <ClaSysID>5676</ClaSysID>
        /// <Count>52</Count>
        /// </UpdatedItems> 
        /// </summary>
        /// <param name="barcodesList"></param>
        /// <param name="ignoreSpoiledPieces"></param>
        /// <param name="delegateWriteNLog"></param>
        private void GetListClaSysIdCount(
            List<PieceBarcodeStatus> barcodesList, bool ignoreSpoiledPieces, DelegateWriteNLog delegateWriteNLog)
        {
            // Each batch query groups by ClaSysID, so a ClaSysID spanning several batches returns
            // one partial count per batch; these are summed before the file is written.
            try
            {
                delegateWriteNLog.Invoke("[GetListClaSysIdCount] method started.", LogLevel.Info, null);

                // Does nothing but log unless both the flag and the output path are set; those are
                // copied from the config by the delegate import methods.
                if (_notifyDatMail && (!string.IsNullOrEmpty(_outputXmlPathForMDIMScanMgrUpd)))
                {
                    var sqlstr = new StringBuilder(36863);
                    var barcodesTotal = barcodesList.Count;
                    var barcounter = 0;
                    var resultList = new List<ClaSysIdGrouped>();

                    foreach (var impb in barcodesList)
                    {
                        // An empty buffer starts a new SELECT. The table is named with its
                        // database and schema, so this query reads that database whatever dbName
                        // the constructor received.
                        if (sqlstr.Length == 0)
                        {
                            sqlstr.AppendFormat("SELECT ClaSysID, COUNT(ClaSysID) AS Count {0}FROM [wbdb].[dbo].[IMPieceBarcode] {0}WHERE ", Environment.NewLine);
                            // With the guard on, an extra "(" opens before the status test. The
                            // closing step adds the matching ")", producing "WHERE
                            // ((ProcessStatus=0 OR ProcessStatus=1) AND PieceBarcodeValue IN ('a',
                            // 'b'))".
                            if (ignoreSpoiledPieces)
                            {
                                sqlstr.AppendFormat("((ProcessStatus={0} OR ProcessStatus={1}) {2}AND{2}",
                                    (int)ProcessStatuses.None, (int)ProcessStatuses.Imported, Environment.NewLine);
                            }
                            sqlstr.Append("PieceBarcodeValue IN (");
                        }

                        // Each value is written as "'x', ", two characters of separator, which is
                        // why the closing step removes two characters.
                        sqlstr.AppendFormat("'{0}', ", EscapeSqlString(impb.PieceBarcodeValue));

                        barcounter++;
                        if (sqlstr.Length > 36863 || barcounter == barcodesTotal)
                        {
                            // Split the query into batches of about 36K characters
                            sqlstr.Remove(sqlstr.Length - 2, 2);
                            // The first placeholder is ")" only when the guard opened an extra
                            // parenthesis; otherwise it is empty and just the IN list is closed.
                            sqlstr.AppendFormat("){0}{1} GROUP BY ClaSysID", ignoreSpoiledPieces ? ")" : "", Environment.NewLine);

                            //Log Time
                            var startTime = DateTime.UtcNow;
                            // Times each batch query separately in UTC, so the logged duration is
                            // not affected by local clock shifts.
                            delegateWriteNLog.Invoke(string.Format("[ExecuteStoreQuery] started at {0}.", startTime), LogLevel.Info, null);

                            // A failing batch is logged as a warning and contributes nothing, and
                            // the loop moves on. Counts in the file can therefore fall short
                            // without the method failing.
                            try  //query returns nothing
                            {
                                // Result columns are mapped to ClaSysIdGrouped by name, so the SQL
                                // aliases must stay ClaSysID and Count.
                                var tempList = _context.ExecuteStoreQuery<ClaSysIdGrouped>(sqlstr.ToString(), "IMPieceBarcodes", MergeOption.PreserveChanges).ToList();
                                resultList.AddRange(tempList);
                            }
                            catch (Exception ex)
                            {
                                // Do nothing - query returns nothing
                                delegateWriteNLog.Invoke("Query returns nothing.", LogLevel.Warn, ex);
                            }

                            delegateWriteNLog.Invoke(string.Format("[ExecuteStoreQuery] finished. Duration time is {0}.",
                                DateTime.UtcNow - startTime), LogLevel.Info, null);

                            // Clears the buffer so the next barcode opens a fresh SELECT.
                            sqlstr.Remove(0, sqlstr.Length);
                        }
                    }

                    // Aggregate resultList data
                    var outputList = new List<ClaSysIdGrouped>();
                    // Merges the per-batch rows by ClaSysID, reusing and increasing the first
                    // object seen. Example: batch 1 returns {5674: 21} and batch 2 returns {5674:
                    // 3, 5676: 52}, giving {5674: 24, 5676: 52}.
                    foreach (var cItem in resultList)
                    {
                        var listItem = outputList.FirstOrDefault(c => c.ClaSysID == cItem.ClaSysID);
                        if (listItem != null)
                        {
                            listItem.Count += cItem.Count;
                        }
                        else
                        {
                            outputList.Add(cItem);
                        }
                    }

                    delegateWriteNLog.Invoke("Create output file started.", LogLevel.Info, null);
                    XDocument xdoc;
                    // A missing file is created with a NotifyDatMail root. An existing file is
                    // loaded and receives new UpdatedItems elements after its old ones, so
                    // repeated runs add entries, possibly several for one ClaSysID.
                    if (!new FileInfo(_outputXmlPathForMDIMScanMgrUpd).Exists)
                    {
                        //Create new
                        xdoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), new XElement("NotifyDatMail",
                            from s in outputList
                            select new XElement("UpdatedItems",
                            new XElement("ClaSysID", s.ClaSysID),
                            new XElement("Count", s.Count))));

                    }
                    else
                    {
                        //Load existing
                        xdoc = XDocument.Load(_outputXmlPathForMDIMScanMgrUpd);

                        //Append 
                        if (xdoc.Root != null)
                        {
                            // Elements are appended under the existing root whatever its name;
                            // only a document without a root is rejected.
                            xdoc.Root.Add(
                                from s in outputList
                                select new XElement("UpdatedItems",
                                new XElement("ClaSysID", s.ClaSysID),
                                new XElement("Count", s.Count)));
                        }
                        else
                        {
                            throw new Exception(string.Format("Root element not found. Wrong XML file: {0}.", _outputXmlPathForMDIMScanMgrUpd));
                        }
                    }

                    // Saving rewrites the whole document, old entries included, to the same path.
                    xdoc.Save(_outputXmlPathForMDIMScanMgrUpd);
                    var textLine = string.Format("Result stored in file: {0}.", _outputXmlPathForMDIMScanMgrUpd);
                    delegateWriteNLog.Invoke(textLine, LogLevel.Info, null);

                    _resultMessage += (textLine + Environment.NewLine);
                    delegateWriteNLog.Invoke(_resultMessage, LogLevel.Info, null);
                }
                else
                {
                    delegateWriteNLog.Invoke("Output xml does not created. NotifyDatMail check-box is not checked OR [MDIMScanMgrUpd707.exe] is not found", LogLevel.Info, null);
                }

            }
            catch (Exception ex)
            {
                // The error text joins _resultMessage and is logged as Fatal, then rethrown so the
                // calling updater stops before running any UPDATE.
                _resultMessage += (StringHelpers.GetExceptionMessage(ex) + Environment.NewLine);
                delegateWriteNLog.Invoke("[GetListClaSysIdCount] Error occurred: " + _resultMessage, LogLevel.Fatal, ex);
                throw;
            }
        }

        /// <summary>
        /// Runs one grouped-count query and appends its rows to the list supplied by the caller. A
        /// failing query is logged as a warning and leaves that list unchanged, matching the
        /// per-batch handling in GetListClaSysIdCount.
        /// </summary>
        private void RunSingleQuery(DelegateWriteNLog delegateWriteNLog, List<ClaSysIdGrouped> tempList, string sqlStr)
        {
            //Log Time
            var startTime = DateTime.UtcNow;
            delegateWriteNLog.Invoke(string.Format("[ExecuteStoreQuery] started at {0}.", startTime), LogLevel.Info, null);

            try  //query returns nothing
            {
                var tempList1 = _context.ExecuteStoreQuery<ClaSysIdGrouped>(sqlStr, "IMPieceBarcodes", MergeOption.PreserveChanges).ToList();
                tempList.AddRange(tempList1);
            }
            catch (Exception ex)
            {
                // Do nothing - query returns nothing
                delegateWriteNLog.Invoke("Query returns nothing.", LogLevel.Warn, ex);
            }

            delegateWriteNLog.Invoke(string.Format("[ExecuteStoreQuery] finished. Duration time is {0}.",
                DateTime.UtcNow - startTime), LogLevel.Info, null);
        }
        /// <summary>
        /// Sets one status on every row of a ClaSysID with a single UPDATE and no current-status
        /// filter. Example: ClaSysID 5674 with Status 2 sends "Update IMPieceBarcode Set
        /// ProcessStatus=2 where ClaSysID=5674". Success requires at least one row changed; zero
        /// rows adds a message naming the ClaSysID and returns false.
        /// </summary>
        public bool SetPieceBarcodeStatusByClaSys(ClaSysStatus claSysIDStatus)
        {
            var startTime = DateTime.Now;
            bool success;
            var records = 0;
            try
            {
                var sqlstr = "Update " + IMPieceBarcodeDBTableName + Environment.NewLine + " Set ProcessStatus=" + claSysIDStatus.Status + Environment.NewLine + " where ClaSysID=" + claSysIDStatus.ClaSysID;
                records = _dbHelperInst.SqlExecuteNonQuery(sqlstr);
                success = records > 0;
                _resultMessage += ((records > 0 ? string.Format("{0} IMPieceBarcode items were successfully updated.", records) : string.Format("There were no IMPieceBarcodes with ClaSysID = {0}.", claSysIDStatus.ClaSysID)) + Environment.NewLine);
            }
            catch (Exception ex)
            {
                _resultMessage += (StringHelpers.GetExceptionMessage(ex) + Environment.NewLine);
                LogMessageError("SetPieceBarcodeStatusByClaSys Error occurred: " + _resultMessage);
                success = false;
            }
            LogMessageInfo("SetPieceBarcodeStatusByClaSys " + TimeHelpers.FinishedNowMsg(success) + " for " +
               records.ToString() + " items. " + TimeHelpers.DurationInSecondsNowMsg(startTime));
            return success;
        }

        /// <summary>
        /// Same single UPDATE as the overload above; errors are logged through the delegate at
        /// Fatal level with the exception attached.
        /// </summary>
        public bool SetPieceBarcodeStatusByClaSys(ClaSysStatus claSysIDStatus, DelegateWriteNLog delegateWriteNLog)
        {
            var startTime = DateTime.Now;
            bool success;
            var records = 0;
            try
            {
                var sqlstr = "Update " + IMPieceBarcodeDBTableName + Environment.NewLine + " Set ProcessStatus=" + claSysIDStatus.Status + Environment.NewLine + " where ClaSysID=" + claSysIDStatus.ClaSysID;
                records = _dbHelperInst.SqlExecuteNonQuery(sqlstr);
                success = records > 0;
                _resultMessage += ((records > 0 ? string.Format("{0} IMPieceBarcode items were successfully updated.", records) : string.Format("There were no IMPieceBarcodes with ClaSysID = {0}.", claSysIDStatus.ClaSysID)) + Environment.NewLine);
            }
            catch (Exception ex)
            {
                _resultMessage += (StringHelpers.GetExceptionMessage(ex) + Environment.NewLine);
                delegateWriteNLog.Invoke("[SetPieceBarcodeStatusByClaSys] Error occurred: " + _resultMessage, LogLevel.Fatal, ex);
                success = false;
            }
            delegateWriteNLog.Invoke(string.Format("[SetPieceBarcodeStatusByClaSys] {0} for {1} items. {2}",
                TimeHelpers.FinishedNowMsg(success), records, TimeHelpers.DurationInSecondsNowMsg(startTime)),
                LogLevel.Info, null);
            return success;
        }

        /// <summary>
        /// Moves the rows of one ClaSysID from oldStatus to newStatus, optionally limited to the
        /// containers in containerIDs, which is inserted verbatim into an IN clause. Example: 10,
        /// 1, 2, "3,4" adds "where ProcessStatus=1 AND ClaSysID=10 AND ContainerID IN (3,4)". A
        /// null or empty list drops the container filter. It returns true only when rows changed,
        /// and records errors only in _resultMessage, not in the message lists.
        /// </summary>
        public bool SetProcessStatusByClaSysIDProcessStatusContainerID(int claSysID, int oldStatus, int newStatus, string containerIDs)
        {
            _numUpdates = 0;
            try
            {
                // Only digits, whitespace, commas, single quotes and hyphens are accepted. Any
                // other character rejects the list before SQL is built, and the method returns
                // false with _numUpdates still 0.
                if (!string.IsNullOrEmpty(containerIDs) && !Regex.IsMatch(containerIDs, @"^[\d\s,'\-]*$"))
                {
                    _resultMessage += ("Invalid container ID list: " + containerIDs + Environment.NewLine);
                    return false;
                }

                var actional = string.IsNullOrEmpty(containerIDs) ? "" : string.Format("AND ContainerID IN ({0})", containerIDs);

                var sqlstr = string.Format("Update {0}{1} Set ProcessStatus={2}{1} where ProcessStatus={3} AND ClaSysID={4} {5}",
                    IMPieceBarcodeDBTableName, Environment.NewLine, newStatus, oldStatus, claSysID, actional);
                _numUpdates = _dbHelperInst.SqlExecuteNonQuery(sqlstr);
                return (_numUpdates > 0);
            }
            catch (Exception ex)
            {
                _resultMessage += (StringHelpers.GetExceptionMessage(ex) + Environment.NewLine);
                return false;
            }
        }

        /* -------------------------------------------------------------------------------------- */
        // Performing spoilage import
        /* -------------------------------------------------------------------------------------- */
        public bool ImportSpoilageFile(SpoilageImportConfig configOptions)
        {
            // Moves the named file from the source folder to the processed folder, parses barcodes
            // from the moved copy and marks matching rows as spoiled. This overload never sets the
            // NotifyDatMail flag or path and uses the updater without the XML step, so it writes
            // no count file. If no barcode parses, success stays true and no UPDATE is sent.
            var success = true;

            var startTime = DateTime.Now;
            MessageLogger.LogDllVersion(LogMessageInfo);
            LogMessageInfo("ImportSpoilageFile " + TimeHelpers.StartedNowMsg());

            // ResetContent runs after the version and start messages, so those reach the trace
            // output but are wiped from InfoMessages along with everything else.
            ResetContent();

            try
            {
                var filepathSource = Path.Combine(configOptions.SourceFilesPath, configOptions.SourceFileName);
                var filepathTarget = Path.Combine(configOptions.ProcessedFilesPath, configOptions.SourceFileName);
                FileHelpers.MoveFile(filepathSource, filepathTarget);
                // The file is read from the target path because the move has already taken place;
                // any failure in moving or reading throws into the catch below.
                var pieceList = GetSpoiledPieceData(filepathTarget, (int)BarcodeLengths.IMPiece_Auto);
                if (pieceList.Count > 0)
                    success = MarkPiecesAsSpoiled(pieceList);
            }
            catch (Exception ex)
            {
                LogMessageError("ImportSpoilageFile Error occurred: " + StringHelpers.GetExceptionMessage(ex));
                success = false;
            }
            // The summaries run even after a failure and report whatever the counters reached; the
            // final total is matched plus not matched plus invalid.
            LogMessageInfo(string.Format("{0} {1} mailpieces were marked as spoiled.",
                "ImportSpoilageFile", _numSpoiledItemsProcessedMatched));
            LogMessageInfo(string.Format("{0} {1} valid barcodes were not found in the database.",
                "ImportSpoilageFile", _numSpoiledItemsProcessedNotMatched));
            LogMessageInfo(string.Format("{0} {1} invalid barcodes were ignored.",
                "ImportSpoilageFile", _numSpoiledItemsProcessedBadBarcodes));
            LogMessageInfo(string.Format("{0} {1} for {2} items. {3}", "ImportSpoilageFile",
                TimeHelpers.FinishedNowMsg(success), _numSpoiledItemsProcessedMatched + _numSpoiledItemsProcessedNotMatched + _numSpoiledItemsProcessedBadBarcodes,
                TimeHelpers.DurationInSecondsNowMsg(startTime)));
            return success;
        }

        /// <summary>
        /// Stores the NotifyDatMail flag and output path first, so the updater writes the XML
        /// counts during this import. Both values persist on the instance. LogDllVersion runs
        /// outside the try, so an error there escapes this method.
        /// </summary>
        public bool ImportSpoilageFile(SpoilageImportConfig configOptions, DelegateWriteNLog delegateWriteNLog)
        {
            var success = true;

            var startTime = DateTime.Now;
            this._notifyDatMail = configOptions.NotifyDatMail;
            this._outputXmlPathForMDIMScanMgrUpd = configOptions.OutputXmlPath;
            LogDllVersion(delegateWriteNLog);
            delegateWriteNLog.Invoke("ImportSpoilageFile " + TimeHelpers.StartedNowMsg(), LogLevel.Info, null);

            ResetContent();

            try
            {
                var filepathSource = Path.Combine(configOptions.SourceFilesPath, configOptions.SourceFileName);
                var filepathTarget = Path.Combine(configOptions.ProcessedFilesPath, configOptions.SourceFileName);

                // MoveFile only logs a failure and returns false. Parsing then still runs on the
                // target path and throws into the catch below if no file is there. When barcodes
                // parse, success is replaced by MarkPiecesAsSpoiled's result.
                success = MoveFile(filepathSource, filepathTarget, delegateWriteNLog);
                var pieceList = GetSpoiledPieceData(filepathTarget, (int)BarcodeLengths.IMPiece_Auto, delegateWriteNLog);
                if (pieceList.Count > 0)
                    success = MarkPiecesAsSpoiled(pieceList, delegateWriteNLog);
            }
            catch (Exception ex)
            {
                delegateWriteNLog.Invoke(string.Format("{0} Error occurred.", "ImportSpoilageFile"), LogLevel.Fatal, ex);
                success = false;
            }

            delegateWriteNLog.Invoke(string.Format("{0} {1} mailpieces were marked as spoiled.",
                "ImportSpoilageFile", _numSpoiledItemsProcessedMatched), LogLevel.Info, null);
            delegateWriteNLog.Invoke(string.Format("{0} {1} valid barcodes were not found in the database.",
                "ImportSpoilageFile", _numSpoiledItemsProcessedNotMatched), LogLevel.Info, null);
            delegateWriteNLog.Invoke(string.Format("{0} {1} invalid barcodes were ignored.",
                "ImportSpoilageFile", _numSpoiledItemsProcessedBadBarcodes), LogLevel.Info, null);
            delegateWriteNLog.Invoke(string.Format("{0} {1} for {2} items. {3}", "ImportSpoilageFile",
                TimeHelpers.FinishedNowMsg(success),
                _numSpoiledItemsProcessedMatched + _numSpoiledItemsProcessedNotMatched + _numSpoiledItemsProcessedBadBarcodes,
                TimeHelpers.DurationInSecondsNowMsg(startTime)), LogLevel.Info, null);

            return success;
        }

        /// <summary>
        /// Lengths accepted for barcodes read from a SEL file; ImportSelFile checks a trimmed
        /// barcode's length with Enum.IsDefined against these values.
        /// </summary>
        public enum SELBarcodeLengths
        {
            Mach = 25, // Machinable e-DOC SEL
            SnglPc = 20, // Single Piece e-DOC SEL
            NonAuto = 29,
            Auto = 31,
            Parcel = 34
        }

        /// <summary>
        /// Reads barcodes from fixed columns of each line. BarcodeStartPosition is 1-based and
        /// BarcodeLength gives the width; example: 10 and 31 read characters 9 to 39 and require
        /// lines of at least 40 characters. Each barcode with a listed length is looked up, set to
        /// Spoiled whatever its current status, and saved one at a time. Afterwards the saved rows
        /// are counted per ClaSysID into the XML file when configured.
        /// </summary>
        public bool ImportSelFile(SpoilageImportConfig configOptions, DelegateWriteNLog delegateWriteNLog)
        {
            var success = true;

            var startTime = DateTime.Now;
            var resultList = new List<IMPieceBarcode>();

            this._notifyDatMail = configOptions.NotifyDatMail;
            this._outputXmlPathForMDIMScanMgrUpd = configOptions.OutputXmlPath;

            LogDllVersion(delegateWriteNLog);

            delegateWriteNLog.Invoke("ImportSelFile " + TimeHelpers.StartedNowMsg(), LogLevel.Info, null);

            ResetContent();

            try
            {
                var filepathSource = Path.Combine(configOptions.SourceFilesPath, configOptions.SourceFileName);
                var filepathTarget = Path.Combine(configOptions.ProcessedFilesPath, configOptions.SourceFileName);

                success = MoveFile(filepathSource, filepathTarget, delegateWriteNLog);
                var recordCount = 0;
                try
                {
                    // Converts the 1-based position to a Substring index; posBarcodeStop is the
                    // minimum line length needed.
                    var posBarcodeStart = configOptions.BarcodeStartPosition - 1;
                    var posBarcodeStop = posBarcodeStart + configOptions.BarcodeLength;

                    if (File.Exists(filepathTarget))
                    {
                        using (var sr = new StreamReader(filepathTarget))
                        {
                            string data;
                            while ((data = sr.ReadLine()) != null)
                            {
                                // Lines shorter than the field are logged but counted in no
                                // counter, so they do not appear in the item total.
                                if (data.Length >= posBarcodeStop)
                                {
                                    // Trimming happens before the length check, so a padded field
                                    // can pass with any listed length. For example, a 31-wide
                                    // field holding 20 characters plus spaces is accepted as a
                                    // 20-character barcode.
                                    var barcode = data.Substring(posBarcodeStart, configOptions.BarcodeLength).Trim();

                                    if (!string.IsNullOrEmpty(barcode))
                                    {
                                        // Barcode should have one of the valid SEL barcode lengths
                                        if (Enum.IsDefined(typeof(SELBarcodeLengths),
                                            (SELBarcodeLengths)barcode.Length))
                                        {
                                            // FirstOrDefault takes a single row, so when a barcode
                                            // exists more than once only one row is marked.
                                            var dbBarcode = _context.IMPieceBarcodes.Where(pb => pb.PieceBarcodeValue == barcode).FirstOrDefault();
                                            if (dbBarcode != null)
                                            {
                                                // Mark the record as spoiled
                                                dbBarcode.ProcessStatus = (int)ProcessStatuses.Spoiled;
                                                // The row joins resultList before SaveChanges, so it
                                                // is counted in the XML output even if the save
                                                // throws. A failed save also leaves the entity
                                                // modified in the context, so the next row's
                                                // SaveChanges sends it again.
                                                try
                                                {
                                                    resultList.Add(dbBarcode);
                                                    _context.SaveChanges();
                                                    _numSpoiledItemsProcessedMatched++;
                                                }
                                                catch (Exception ex)
                                                {
                                                    delegateWriteNLog.Invoke(string.Format(
                                                        "Could not update record in db with Barcode value = '{0}' for line {1} in file {2}",
                                                        barcode, recordCount, filepathTarget), LogLevel.Error, ex);
                                                }
                                            }
                                            else
                                            {
                                                delegateWriteNLog.Invoke(string.Format("Could not find record in db with Barcode value = '{0}' for line {1} in file {2}",
                                                    barcode, recordCount, filepathTarget), LogLevel.Warn, null);
                                                _numSpoiledItemsProcessedNotMatched++;
                                            }
                                        }
                                        else
                                        {
                                            delegateWriteNLog.Invoke(string.Format(
                                                "Barcode length = {0} is not valid Intelligent Mail mailpiece barcode lengths. Barcode value '{1}' is invalid for line {2} in file {3}",
                                                barcode.Length, barcode, recordCount, filepathTarget), LogLevel.Warn, null);
                                            _numSpoiledItemsProcessedBadBarcodes++;
                                        }
                                    }
                                    else
                                    {
                                        delegateWriteNLog.Invoke(string.Format("Barcode value is empty for line {0} in file {1}",
                                            recordCount, filepathTarget), LogLevel.Warn, null);
                                        _numSpoiledItemsProcessedBadBarcodes++;
                                    }
                                }
                                else
                                {
                                    delegateWriteNLog.Invoke(string.Format(
                                        "Could not read Barcode value for line {0}. Length of line = {1} is less than Barcode Start position {2} + Barcode Length {3} in file {4}",
                                        recordCount, data.Length, configOptions.BarcodeStartPosition, configOptions.BarcodeLength, filepathTarget), LogLevel.Warn, null);
                                }
                                // recordCount is 0-based and counts every line read, so the line
                                // numbers in messages start at 0.
                                recordCount++;
                            }
                        }
                    }
                    else
                    {
                        throw new Exception(string.Format("{0} Source data file '{1}' does not exist.",
                            "ImportSelFile", filepathTarget));
                    }
                }
                catch (Exception ex)
                {
                    // Rewraps any failure with its message text only, for the outer catch to log
                    // at Fatal level; the original exception object is not kept as an inner
                    // exception.
                    throw new Exception(string.Format("{0} Error occurred: {1}", "ImportSelFile",
                        StringHelpers.GetExceptionMessage(ex)));
                }

                delegateWriteNLog.Invoke(string.Format("{0} {1} for {2} records. {3}", "ImportSelFile",
                    TimeHelpers.FinishedNowMsg(true), recordCount, TimeHelpers.DurationInSecondsNowMsg(startTime)),
                    LogLevel.Info, null);
            }
            catch (Exception ex)
            {
                delegateWriteNLog.Invoke(string.Format("{0} Error occurred.", "ImportSelFile"), LogLevel.Fatal, ex);
                success = false;
            }

            delegateWriteNLog.Invoke(string.Format("{0} {1} mailpieces were marked as spoiled.",
                "ImportSelFile", _numSpoiledItemsProcessedMatched), LogLevel.Info, null);
            delegateWriteNLog.Invoke(string.Format("{0} {1} valid barcodes were not found in the database.",
                "ImportSelFile", _numSpoiledItemsProcessedNotMatched), LogLevel.Info, null);
            delegateWriteNLog.Invoke(string.Format("{0} {1} invalid barcodes were ignored.",
                "ImportSelFile", _numSpoiledItemsProcessedBadBarcodes), LogLevel.Info, null);
            delegateWriteNLog.Invoke(string.Format("{0} {1} for {2} items. {3}", "ImportSelFile",
                TimeHelpers.FinishedNowMsg(success), _numSpoiledItemsProcessedMatched + _numSpoiledItemsProcessedNotMatched + _numSpoiledItemsProcessedBadBarcodes,
                TimeHelpers.DurationInSecondsNowMsg(startTime)), LogLevel.Info, null);

            // Runs even after a failed import, using whatever rows were collected; an error here
            // adds to _resultMessage and turns success to false.
            try
            {
                NotifyDatMailSelImport(resultList);
            }
            catch (Exception ex)
            {
                _resultMessage += (StringHelpers.GetExceptionMessage(ex) + Environment.NewLine);
                delegateWriteNLog.Invoke(string.Format("[NotifyDatMailSelImport] Error occurred: {0}", _resultMessage), LogLevel.Error, ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Groups the saved rows by ClaSysID and counts them, then creates or appends to the XML
        /// file the same way GetListClaSysIdCount does. Nothing happens unless the flag and path
        /// are both set. An empty list still creates a file with an empty root, or rewrites an
        /// existing one unchanged. Errors propagate to ImportSelFile.
        /// </summary>
        private void NotifyDatMailSelImport(IEnumerable<IMPieceBarcode> resultList)
        {
            if (_notifyDatMail && (!string.IsNullOrEmpty(_outputXmlPathForMDIMScanMgrUpd)))
            {
                var xCount = from f in resultList
                             group f by f.ClaSysID
                                 into p
                                 let count = p.Count()
                                 select new { p.Key, count };
                // Materialises the grouping once, so the XML builders below iterate a fixed list
                // rather than regrouping.
                var abc = xCount.Select(a => new { a.Key, a.count }).ToList();

                XDocument xdoc;
                // Missing file: a new document with a NotifyDatMail root; existing file: new
                // UpdatedItems are appended after the existing ones.
                if (!new FileInfo(_outputXmlPathForMDIMScanMgrUpd).Exists)
                {
                    //Create new
                    xdoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), new XElement("NotifyDatMail",
                        from s in abc
                        select new XElement("UpdatedItems",
                        new XElement("ClaSysID", s.Key),
                        new XElement("Count", s.count))));

                }
                else
                {
                    //Load existing
                    xdoc = XDocument.Load(_outputXmlPathForMDIMScanMgrUpd);

                    //Append 
                    if (xdoc.Root != null)
                    {
                        xdoc.Root.Add(
                            from s in abc
                            select new XElement("UpdatedItems",
                            new XElement("ClaSysID", s.Key),
                            new XElement("Count", s.count)));
                    }
                    else
                    {
                        throw new Exception(string.Format("[NotifyDatMailSelImport] Error occurred: Root element not found. Wrong XML file: {0}.", _outputXmlPathForMDIMScanMgrUpd));
                    }
                }

                // Overwrites the file with the complete document, earlier entries included.
                xdoc.Save(_outputXmlPathForMDIMScanMgrUpd);
            }
        }

        private void LogDllVersion(DelegateWriteNLog delegateWriteNLog)
        {
            // Logs the file version of the entry assembly, skipped when there is none, for example
            // when the process was started from unmanaged code, and then the version of the
            // assembly containing this class. Any failure is logged as Fatal and rethrown, and
            // because callers call this outside their try blocks, the exception leaves the import
            // method.
            Assembly asm;

            try
            {
                // Log entry exectuable
                asm = Assembly.GetEntryAssembly();
                if (asm != null)
                {
                    var fvi = FileVersionInfo.GetVersionInfo(asm.Location);
                    delegateWriteNLog(Path.GetFileName(fvi.FileName) + " version: " + fvi.FileVersion, LogLevel.Info, null);
                }
            }
            catch (Exception ex)
            {
                delegateWriteNLog.Invoke(String.Format("[LogDllVersion] failed for {0}.", (GetType()).Name), LogLevel.Fatal, ex);
                throw;
            }

            try
            {
                // Log current executing dll
                asm = Assembly.GetExecutingAssembly();
                var fvi = FileVersionInfo.GetVersionInfo(asm.Location);
                delegateWriteNLog(Path.GetFileName(fvi.FileName) + " version: " + fvi.FileVersion, LogLevel.Info, null);
            }
            catch (Exception ex)
            {
                delegateWriteNLog.Invoke(String.Format("[LogDllVersion] failed for {0}.", (GetType()).Name), LogLevel.Fatal, ex);
                throw;
            }
        }

        /// <summary>
        /// Clears the per-run state shared by the import, delete and criteria methods. _numUpdates,
        /// _numDeleted, the NotifyDatMail flag and the output path are left as they were.
        /// </summary>
        public void ResetContent()
        {
            _ErrorMessages.Clear();
            _InfoMessages.Clear();
            _aIMPieceBarcodes.Clear();
            _notDeletedIMPieceBarcodes.Clear();

            _resultMessage = string.Empty;

            _numSpoiledItemsProcessedBadBarcodes = 0;
            _numSpoiledItemsProcessedMatched = 0;
            _numSpoiledItemsProcessedNotMatched = 0;
        }

        /// <summary>
        /// Fetches a superset of rows, those whose ClaSysID is in the list and whose barcode is in
        /// the list, then pairs them in memory to exact (ClaSysID, barcode) matches. Example: items
        /// (1,A) and (2,B) may fetch rows (1,A), (1,B), (2,A) and (2,B), but only (1,A) and (2,B)
        /// are updated. Barcodes are compared after removing double quotes. A null Barcode throws
        /// in CleanBarcode.
        /// </summary>
        public SetContainerIDResult SetContainerID(List<ClaSysIDBarcodeContID> list)
        {
            var ret = new SetContainerIDResult();
            var nums = list.Select(li => li.ClaSysID).ToArray();
            var bcds = list.Select(li => li.CleanBarcode).ToArray();

            // The cross join pairs every fetched row with every list item. If two items match one
            // row, the later item's ContID wins and both count as changed, so RecordsChanged
            // counts pairs, not distinct rows.
            var recordsToUpdate = _context.IMPieceBarcodes
                .Where(bc =>
                    nums.Contains(bc.ClaSysID) &&
                    bcds.Contains(bc.PieceBarcodeValue))
                .ToList().SelectMany(
                    bc => list,
                    (bc, itm) => new { bc, itm })
                .Where(a => a.bc.ClaSysID == a.itm.ClaSysID && a.bc.PieceBarcodeValue == a.itm.CleanBarcode)
                .Select(a => new { bc = a.bc, itm = a.itm }).ToList();


            foreach (var bci in recordsToUpdate)
            {
                bci.bc.ContainerID = bci.itm.ContID;
            }
            // One SaveChanges for all assignments; it also flushes any other pending changes in
            // the context, and a failure throws with nothing from this call saved.
            _context.SaveChanges();

            ret.RecordsChanged = recordsToUpdate.Count();

            // Except compares struct items by value and returns distinct results, so identical
            // unmatched input items are reported once; FailedBarcodes keep the original barcode,
            // quotes included.
            var failedRecords = list.Except(recordsToUpdate.Select(x => x.itm)).ToList();
            ret.RecordsFailed = failedRecords.Count();

            foreach (var failee in failedRecords)
            {
                ret.FailedBarcodes.Add(new ClaSysIDBarcode { ClaSysID = failee.ClaSysID, Barcode = failee.Barcode });
            }

            return ret;
        }

        public void DeletePieceBarcodeByClaSysID(List<int> claSysIdList)
        {
            var startTime = DateTime.Now;
            MessageLogger.LogDllVersion(LogMessageInfo);
            LogMessageInfo("DeletePieceBarcodeByClaSysID " + TimeHelpers.StartedNowMsg());
            // As in the other entry methods, the version and start messages logged just before
            // this call are cleared from InfoMessages but remain in the trace.
            ResetContent();
            foreach (var claSysId in claSysIdList)
            {
                // Get records from the database
                var id = claSysId;
                // Loads every matching row before deleting, only so that the deleted or failed
                // entities can be handed back through the result lists.
                var foundRecords = _context.IMPieceBarcodes.Where(barcodes => barcodes.ClaSysID == id && barcodes.IMPieceBarcodeID > 0).ToList();

                if (foundRecords.Count == 0)
                {
                    var message = String.Format("There are no records in db, that are matched ClaSysID = {0}", claSysId);
                    LogMessageInfo(message);
                    continue;
                }

                // entered values present in database
                var sqlDeleteTopValues = 0;
                try
                {
                    // Deletes in chunks of at most 100000 rows and repeats until a pass affects
                    // nothing. Example: 250000 rows take passes of 100000, 100000, 50000 and 0,
                    // for a total of 250000.
                    var sqlCommand = String.Format("Delete TOP(100000) from IMPieceBarcode Where ClaSysID = '{0}' AND IMPieceBarcodeID > 0", claSysId);
                    var commandResult = 0;
                    commandResult = _context.ExecuteStoreCommand(sqlCommand);
                    sqlDeleteTopValues += commandResult;
                    while (commandResult > 0)
                    {
                        commandResult = _context.ExecuteStoreCommand(sqlCommand);
                        sqlDeleteTopValues += commandResult;
                    }
                    // On success the preloaded entities are recorded as deleted; they remain
                    // tracked by the context even though their rows are gone.
                    _aIMPieceBarcodes.AddRange(foundRecords);
                }
                catch (Exception ex)
                {
                    // If a later chunk throws, earlier chunks are already deleted, yet all
                    // preloaded rows are listed as not deleted and the logged count shows only the
                    // rows removed before the error.
                    _notDeletedIMPieceBarcodes.AddRange(foundRecords);
                    LogMessageError(String.Format("Exception occurs while deleting IMPieceBarcode records for ClaSysID = {0}. Error: {1}", claSysId, StringHelpers.GetExceptionMessage(ex)));
                }

                LogMessageInfo(String.Format("{0} record{1} matching ClaSysID = {2} {3} been deleted.",
                    sqlDeleteTopValues,
                    sqlDeleteTopValues == 1 ? "" : "s",
                    claSysId,
                    sqlDeleteTopValues == 1 ? "has" : "have")
                    );
            }

            var timeStop = DateTime.Now;
            LogMessageInfo((String.Format("Process execution: {0}", timeStop - startTime)));
        }

        public void DeletePieceBarcodeByClaSysIDAndContainerID(List<PieceBarcodeDataForDelete> IDsList)
        {
            MessageLogger.LogDllVersion(LogMessageInfo);
            LogMessageInfo("DeletePieceBarcodeByClaSysIDAndContainerID " + TimeHelpers.StartedNowMsg());
            ResetContent();
            // Same chunked delete as DeletePieceBarcodeByClaSysID, keyed by ClaSysID and
            // ContainerID together; no total duration is logged.
            foreach (var idSet in IDsList)
            {
                // Get records from the database
                var data = idSet;
                var foundRecords = _context.IMPieceBarcodes.Where(pieceBarcode => pieceBarcode.ClaSysID == data.ClaSysID && pieceBarcode.ContainerID == data.ContainerID && pieceBarcode.IMPieceBarcodeID > 0).ToList();

                if (foundRecords.Count == 0)
                {
                    var message = String.Format("There are no records in db, that are matched ClaSysID = {0} AND ContainerID = {1} ", idSet.ClaSysID, idSet.ContainerID);
                    LogMessageInfo(message);
                    continue;
                }

                // entered values present in database
                var sqlDeleteTopValues = 0;
                try
                {
                    // Repeats the 100000-row delete until a pass returns 0; the running sum feeds
                    // the per-key message below.
                    var sqlCommand = String.Format("Delete TOP(100000) from IMPieceBarcode Where ClaSysID = '{0}' AND ContainerID = '{1}' AND IMPieceBarcodeID > 0", idSet.ClaSysID, idSet.ContainerID);
                    var commandResult = 0;
                    commandResult = _context.ExecuteStoreCommand(sqlCommand);
                    sqlDeleteTopValues += commandResult;
                    while (commandResult > 0)
                    {
                        commandResult = _context.ExecuteStoreCommand(sqlCommand);
                        sqlDeleteTopValues += commandResult;
                    }
                    _aIMPieceBarcodes.AddRange(foundRecords);
                }
                catch (Exception ex)
                {
                    _notDeletedIMPieceBarcodes.AddRange(foundRecords);
                    LogMessageError(String.Format("Exception occurs while deleting IMPieceBarcode records for ClaSysID = {0} AND ContainerID = {1}. Error: {2}", idSet.ClaSysID, idSet.ContainerID, StringHelpers.GetExceptionMessage(ex)));
                }

                LogMessageInfo(String.Format("{0} record{1} matching ClaSysID = {2} And ContainerID = {3} {4} been deleted.",
                    sqlDeleteTopValues,
                    sqlDeleteTopValues == 1 ? "" : "s",
                    idSet.ClaSysID,
                    idSet.ContainerID,
                    sqlDeleteTopValues == 1 ? "has" : "have")
                    );
            }
        }
        public void DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue(List<PieceBarcodeDataForDelete> IDsList)
        {
            MessageLogger.LogDllVersion(LogMessageInfo);
            LogMessageInfo("DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue " + TimeHelpers.StartedNowMsg());
            ResetContent();
            foreach (var idSet in IDsList)
            {
                // Get records from the database
                var data = idSet;
                // Unlike the other two delete methods, this one deletes through the context one
                // entity at a time, so each row is saved and counted separately.
                var foundRecords = _context.IMPieceBarcodes.Where(pieceBarcode => pieceBarcode.ClaSysID == data.ClaSysID && pieceBarcode.ContainerID == data.ContainerID && pieceBarcode.PieceBarcodeValue == data.BarcodeValue && pieceBarcode.IMPieceBarcodeID > 0).ToList();

                if (foundRecords.Count == 0)
                {
                    var message = String.Format("There are no records in db, that are matched ClaSysID = {0} AND ContainerID = {1} AND PieceBarcodeValue = {2}", idSet.ClaSysID, idSet.ContainerID, idSet.BarcodeValue);
                    LogMessageInfo(message);
                    continue;
                }

                // entered values present in database
                var sqlDeleteTopValues = 0;

                foreach (var barcode in foundRecords)
                {
                    try
                    {
                        // Marks the entity as deleted in the context; the row is removed only when
                        // SaveChanges succeeds.
                        _context.DeleteObject(barcode);

                        // On an optimistic concurrency conflict the client values are kept and saved again.
                        try
                        {
                            // AcceptAllChangesAfterSave commits the context's state after the
                            // save, which detaches the deleted entity. Only this path adds to the
                            // deleted list and the count.
                            _context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                            _aIMPieceBarcodes.Add(barcode);
                            sqlDeleteTopValues++;
                        }

                        catch (InvalidOperationException ex)
                        {
                            LogMessageError(String.Format("Exception occurs while deleting IMPieceBarcode record for PieceBarcodeValue = {0}, ClaSysID = {1}, ContainerID = {2}. Error: {3}",
                                barcode.PieceBarcodeValue, barcode.ClaSysID, barcode.ContainerID, StringHelpers.GetExceptionMessage(ex)));
                        }
                        catch (OptimisticConcurrencyException ex)
                        {
                            // Update the database by using the client values.
                            _context.Refresh(RefreshMode.ClientWins, barcode);

                            // The retry after ClientWins is neither counted nor added to the
                            // deleted list even when it removes the row; only a zero result is
                            // logged. Exceptions from the retry go to the outer catch.
                            if (_context.SaveChanges() == 0)
                            {
                                LogMessageError(String.Format("Exception occurs while deleting IMPieceBarcode record for PieceBarcodeValue = {0}, ClaSysID = {1}, ContainerID = {2}. Error: {3}",
                                barcode.PieceBarcodeValue, barcode.ClaSysID, barcode.ContainerID, StringHelpers.GetExceptionMessage(ex)));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other failure adds every record found for this key set to the
                        // not-deleted list, including ones already removed earlier in the loop.
                        _notDeletedIMPieceBarcodes.AddRange(foundRecords);
                        LogMessageError(String.Format("Exception occurs while deleting IMPieceBarcode record for PieceBarcodeValue = {0}, ClaSysID = {1}, ContainerID = {2}. Error: {3}",
                            barcode.PieceBarcodeValue, barcode.ClaSysID, barcode.ContainerID, StringHelpers.GetExceptionMessage(ex)));
                    }
                }

                LogMessageInfo(String.Format("{0} record{1} matching ClaSysID = {2} And ContainerID = {3} AND PieceBarcodeValue = {4} {5} been deleted.",
                    sqlDeleteTopValues,
                    sqlDeleteTopValues == 1 ? "" : "s",
                    idSet.ClaSysID,
                    idSet.ContainerID,
                    idSet.BarcodeValue,
                    sqlDeleteTopValues == 1 ? "has" : "have")
                    );
            }
        }

        public bool QueryPieceBarcodesByCriteria(string queryString)
        {
            MessageLogger.LogDllVersion(LogMessageInfo);
            LogMessageInfo("QueryPieceBarcodesByCriteria " + TimeHelpers.StartedNowMsg());
            ResetContent();

            // Check criterion given by user
            if (string.IsNullOrEmpty(queryString))
            {
                // The criteria text is expected to end with a trailing "AND" clause; an empty
                // string is refused before any SQL runs.
                LogMessageError("There are no criteria to get IMPieceBarcode records.");
                return false;
            }
            // The literal "PieceBarcodeDate", matched case-sensitively, must appear exactly twice,
            // once for each bound of the date range; a single bound is refused.
            if (queryString.Contains("PieceBarcodeDate"))
            {
                var reg_Ex = new Regex("PieceBarcodeDate");
                if (reg_Ex.Matches(queryString).Count != 2)
                {
                    LogMessageError("PieceBarcodeDateFrom criterion should be present only together with PieceBarcodeDateTo criterion");
                    return false;
                }
            }

            // Cuts everything from the last "AND" onward. Example: "ClaSysID=5 AND ContainerID=3
            // AND " becomes "ClaSysID=5 AND ContainerID=3 ". Text without "AND" makes LastIndexOf
            // return -1, and Remove then throws out of this method.
            queryString = queryString.Remove(queryString.LastIndexOf("AND", StringComparison.Ordinal));
            // The trimmed criteria are placed inside parentheses after the row-ID test, so a
            // criteria string containing OR does not escape the IMPieceBarcodeID > 0 filter.
            var sqlCommand = String.Format("Select * from IMPieceBarcode Where (IMPieceBarcodeID > 0 AND {0})", queryString);

            // PreserveChanges keeps local edits on entities that are already tracked instead of
            // overwriting them with the database values.
            _aIMPieceBarcodes.AddRange(_context.ExecuteStoreQuery<IMPieceBarcode>(sqlCommand, "IMPieceBarcodes", MergeOption.PreserveChanges).ToList());

            if (_aIMPieceBarcodes.Count == 0)
            {
                LogMessageError(String.Format("There are no records in db, that matches given criterion"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates and trims the criteria exactly as QueryPieceBarcodesByCriteria does, then
        /// deletes in 100000-row chunks through the SQL helper until a pass removes nothing. It
        /// returns false only for invalid criteria or an exception, so deleting zero rows still
        /// returns true with a message. A missing "AND" throws out of the method.
        /// </summary>
        public bool DeletePieceBarcodesByCriteria(string queryString)
        {
            var success = true;
            _numDeleted = 0;
            MessageLogger.LogDllVersion(LogMessageInfo);
            LogMessageInfo("DeletePieceBarcodesByCriteria " + TimeHelpers.StartedNowMsg());
            ResetContent();

            // Check criterion given by user
            if (string.IsNullOrEmpty(queryString))
            {
                LogMessageError("There are no criteria to delete IMPieceBarcode records.");
                return false;
            }

            if (queryString.Contains("PieceBarcodeDate"))
            {
                var reg_Ex = new Regex("PieceBarcodeDate");
                if (reg_Ex.Matches(queryString).Count != 2)
                {
                    LogMessageError("PieceBarcodeDateFrom criterion should be present only together with PieceBarcodeDateTo criterion");
                    return false;
                }
            }

            queryString = queryString.Remove(queryString.LastIndexOf("AND", StringComparison.Ordinal));
            // The TOP(100000) chunk is repeated by the loop below until a pass removes nothing.
            var sqlCommand = String.Format("Delete TOP(100000) from IMPieceBarcode Where (IMPieceBarcodeID > 0 AND {0})", queryString);

            try
            {
                var records = 0;
                records = _dbHelperInst.SqlExecuteNonQuery(sqlCommand);
                // _numDeleted, reset at the start, sums every pass; on an exception it keeps the
                // rows deleted before the failure.
                _numDeleted += records;

                while (records > 0)
                {
                    records = _dbHelperInst.SqlExecuteNonQuery(sqlCommand);
                    _numDeleted += records;
                }
                _resultMessage += ((_numDeleted > 0 ? string.Format("{0} IMPieceBarcode items were deleted.", _numDeleted) : "There are no records in db, that matches given criterion") + Environment.NewLine);
            }
            catch (Exception ex)
            {
                LogMessageError(StringHelpers.GetExceptionMessage(ex));
                success = false;
            }

            return success;
        }

        /* -------------------------------------------------------------------------------------- */
        // Utilities
        /* -------------------------------------------------------------------------------------- */
        private static string EscapeSqlString(string value)
        {
            // Doubles single quotes so a value fits inside a '...' literal; for example O'B
            // becomes 'O''B'. Null stays null, and the callers' concatenation then produces an
            // empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        private List<PieceBarcodeStatus> GetSpoiledPieceData(string dataFileFullName, int validBarcodeLength)
        {
            //file Formats allowed
            //------------------------
            //1st column barcodeid
            //1st column barcodeid 2nd column sequence number (no longer valid)
            //1 parameter per line pieceBarcodeValue
            var startTime = DateTime.Now;
            // Reads the file twice. The first pass finds the first non-blank line and selects CSV
            // parsing if that line contains a comma. The second pass parses every non-blank line,
            // forces Spoiled on each barcode it accepts and counts rejects. The same rule applies
            // to the whole file, so mixed formats are parsed with the first line's choice.
            var barcodesList = new List<PieceBarcodeStatus>();
            var lineNum = 0;
            try
            {
                if (File.Exists(dataFileFullName))
                {
                    using (var sr = new StreamReader(dataFileFullName))
                    {
                        string data;
                        var csvFormat = false;
                        // Use the first non-empty line to detect the format used
                        while (!sr.EndOfStream)
                        {
                            var line = sr.ReadLine();
                            if (line == null) continue;
                            data = line.TrimEnd();
                            if (data.Length <= 0) continue;
                            if (!data.Contains(","))
                            {
                                csvFormat = false;
                                break;
                            }
                            csvFormat = true;
                            break;
                        }

                        // Start from the top again
                        sr.BaseStream.Seek(0, SeekOrigin.Begin);
                        // The reader buffers ahead of the underlying stream, so after the seek its
                        // buffer must be discarded; otherwise the second pass would continue from
                        // buffered text instead of the top.
                        sr.DiscardBufferedData();

                        while (!sr.EndOfStream)
                        {
                            // lineNum counts every line, blank ones included, so warnings point to
                            // real line positions and the final record count includes blanks.
                            lineNum++;
                            var line = sr.ReadLine();
                            if (line == null) continue;
                            data = line.TrimEnd();
                            if (data.Length <= 0) continue;

                            var newBarcode = csvFormat ? PieceBarcodeStatus.ParsePieceBarcodeCSV(data)
                              : PieceBarcodeStatus.ParsePieceBarcodeFixed(data);

                            if (newBarcode != null)
                            {
                                // By default ensure marking it as spoiled since we are importing bad mail
                                newBarcode.Status = ((int)ProcessStatuses.Spoiled);
                                barcodesList.Add(newBarcode);
                            }
                            else
                            {
                                // The test comes before the increment, so the first eleven invalid
                                // lines are warned individually and the rest are summed in one
                                // message.
                                if (_numSpoiledItemsProcessedBadBarcodes <= 10)
                                {
                                    LogMessageWarning("Spoiled piece barcode record '" + data + "' is not valid (LineNum=" + lineNum.ToString() + ")");
                                }
                                _numSpoiledItemsProcessedBadBarcodes++;
                            }
                        }
                    }
                    if (_numSpoiledItemsProcessedBadBarcodes > 10)
                    {
                        LogMessageWarning((_numSpoiledItemsProcessedBadBarcodes - 10).ToString() +
                            " additional spoiled piece barcodes were invalid. ");
                    }
                }
                else
                {
                    throw new Exception("GetSpoiledPieceData Source data file '" + dataFileFullName + "' does not exist.");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file, is rewrapped with message text only and
                // thrown to ImportSpoilageFile's catch.
                throw new Exception("GetSpoiledPieceData Error occurred: " + StringHelpers.GetExceptionMessage(ex));
            }
            LogMessageInfo(string.Format("{0} {1} for {2} records. {3}", "GetSpoiledPieceData",
                TimeHelpers.FinishedNowMsg(true), lineNum, TimeHelpers.DurationInSecondsNowMsg(startTime)));
            return barcodesList;
        }

        private List<PieceBarcodeStatus> GetSpoiledPieceData(string dataFileFullName, int validBarcodeLength, DelegateWriteNLog delegateWriteNLog)
        {
            //file Formats allowed
            //------------------------
            //1st column barcodeid
            //1st column barcodeid 2nd column sequence number (no longer valid)
            //1 parameter per line pieceBarcodeValue
            var startTime = DateTime.Now;
            // Same two-pass detection and parsing as the overload above, with warnings sent
            // through the delegate.
            var barcodesList = new List<PieceBarcodeStatus>();
            var lineNum = 0;
            try
            {
                if (File.Exists(dataFileFullName))
                {
                    using (var sr = new StreamReader(dataFileFullName))
                    {
                        string data;
                        var csvFormat = false;
                        // Use the first non-empty line to detect the format used
                        while (!sr.EndOfStream)
                        {
                            var line = sr.ReadLine();
                            if (line == null) continue;
                            data = line.TrimEnd();
                            if (data.Length <= 0) continue;
                            if (!data.Contains(","))
                            {
                                csvFormat = false;
                                break;
                            }
                            csvFormat = true;
                            break;
                        }

                        // Start from the top again
                        sr.BaseStream.Seek(0, SeekOrigin.Begin);
                        sr.DiscardBufferedData();

                        while (!sr.EndOfStream)
                        {
                            lineNum++;
                            var line = sr.ReadLine();
                            if (line == null) continue;
                            data = line.TrimEnd();
                            if (data.Length <= 0) continue;

                            var newBarcode = csvFormat ? PieceBarcodeStatus.ParsePieceBarcodeCSV(data)
                              : PieceBarcodeStatus.ParsePieceBarcodeFixed(data);

                            if (newBarcode != null)
                            {
                                // By default ensure marking it as spoiled since we are importing bad mail
                                newBarcode.Status = ((int)ProcessStatuses.Spoiled);
                                barcodesList.Add(newBarcode);
                            }
                            else
                            {
                                if (_numSpoiledItemsProcessedBadBarcodes <= 10)
                                {
                                    delegateWriteNLog.Invoke(string.Format("Spoiled piece barcode record '{0}' is not valid (LineNum={1})", data, lineNum), LogLevel.Warn, null);
                                }
                                _numSpoiledItemsProcessedBadBarcodes++;
                            }
                        }
                    }
                    if (_numSpoiledItemsProcessedBadBarcodes > 10)
                    {
                        // Subtracting 10 and then 1 gives the lines beyond the eleven warned
                        // individually. Example: 15 invalid lines produce 11 separate warnings and
                        // "4 additional".
                        delegateWriteNLog.Invoke(string.Format("{0} additional spoiled piece barcodes were invalid.",
                            _numSpoiledItemsProcessedBadBarcodes - 10 - 1), LogLevel.Warn, null);
                    }
                }
                else
                {
                    throw new Exception(string.Format("{0} Source data file '{1}' does not exist.",
                        "GetSpoiledPieceData", dataFileFullName));
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0} Error occurred: {1}", "GetSpoiledPieceData",
                    StringHelpers.GetExceptionMessage(ex)));
            }
            delegateWriteNLog.Invoke(string.Format("{0} {1} for {2} records. {3}", "GetSpoiledPieceData",
                TimeHelpers.FinishedNowMsg(true), lineNum, TimeHelpers.DurationInSecondsNowMsg(startTime)),
                LogLevel.Info, null);
            return barcodesList;
        }

        private bool MarkPiecesAsSpoiled(List<PieceBarcodeStatus> spoiledPiecesList)
        {
            // Updates those records that are found in the spoiled pieces list
            var startTime = DateTime.Now;
            bool success;
            // Zeroed before the call because it is the ref counter the batched updater adds to;
            // with the None/Imported guard it receives only rows that actually changed status.
            _numSpoiledItemsProcessedMatched = 0;
            try
            {
                success = SetPieceBarcodeStatusByBarcode(spoiledPiecesList, ref _numSpoiledItemsProcessedMatched, true);
            }
            catch (Exception ex)
            {
                LogMessageError("MarkPiecesAsSpoiled Error occurred: " + StringHelpers.GetExceptionMessage(ex));
                success = false;
            }
            LogMessageInfo("MarkPiecesAsSpoiled " + TimeHelpers.FinishedNowMsg(success) + " for " +
                _numSpoiledItemsProcessedMatched.ToString() + " items. " + TimeHelpers.DurationInSecondsNowMsg(startTime));
            // Barcodes found but already past Imported change no row, so they count as not
            // matched. The floor at 0 covers duplicate rows: 5 parsed barcodes that update 7 rows
            // give 0, not -2.
            _numSpoiledItemsProcessedNotMatched = spoiledPiecesList.Count - _numSpoiledItemsProcessedMatched;
            _numSpoiledItemsProcessedNotMatched = _numSpoiledItemsProcessedNotMatched < 0 ? 0 : _numSpoiledItemsProcessedNotMatched;
            return success;
        }

        private bool MarkPiecesAsSpoiled(List<PieceBarcodeStatus> spoiledPiecesList,
            DelegateWriteNLog delegateWriteNLog)
        {
            // Updates those records that are found in the spoiled pieces list
            var startTime = DateTime.Now;
            bool success;
            // Same counting as the overload above; through the delegate updater it also writes the
            // XML counts before any status changes.
            _numSpoiledItemsProcessedMatched = 0;
            try
            {
                success = SetPieceBarcodeStatusByBarcode(spoiledPiecesList, ref _numSpoiledItemsProcessedMatched,
                    true, delegateWriteNLog);
            }
            catch (Exception ex)
            {
                delegateWriteNLog.Invoke(string.Format("{0} Error occurred.", "MarkPiecesAsSpoiled"), LogLevel.Fatal, ex);
                success = false;
            }
            delegateWriteNLog.Invoke(string.Format("{0} {1} for {2} items. {3}", "MarkPiecesAsSpoiled",
                TimeHelpers.FinishedNowMsg(success), _numSpoiledItemsProcessedMatched,
                TimeHelpers.DurationInSecondsNowMsg(startTime)), LogLevel.Info, null);

            // Not matched is the parsed count minus rows changed, clamped at 0. Example: 100
            // parsed and 90 updated gives 10.
            _numSpoiledItemsProcessedNotMatched = spoiledPiecesList.Count - _numSpoiledItemsProcessedMatched;
            _numSpoiledItemsProcessedNotMatched = _numSpoiledItemsProcessedNotMatched < 0 ? 0 : _numSpoiledItemsProcessedNotMatched;
            return success;
        }

        public static bool MoveFile(string fileFullNameSource, string fileFullNameTarget, DelegateWriteNLog delegateWriteNLog)
        {
            var success = true;
            try
            {
                //Delete target file if it does exist
                if (File.Exists(fileFullNameTarget))
                {
                    // Clearing the attributes first lets Delete remove a read-only target. If the
                    // delete succeeds but the move then fails, the target is gone and only the
                    // source remains.
                    File.SetAttributes(fileFullNameTarget, FileAttributes.Normal);
                    File.Delete(fileFullNameTarget);
                }

                File.Move(fileFullNameSource, fileFullNameTarget);
            }
            catch (Exception ex)
            {
                success = false;
                // All errors are reported here and turned into false; nothing is thrown to the
                // caller.
                delegateWriteNLog.Invoke("(WB) [MoveFile] failed.", LogLevel.Fatal, ex);
            }
            return success;
        }

        /// <summary>
        /// One barcode taken from an import line, together with the status to write and the mailer
        /// ID and sequence derived from its digits.
        /// </summary>
        public class PieceBarcodeStatus
        {
            public string PieceBarcodeValue { get; set; }
            public long SequenceNumber { get; set; }
            public int Status { get; set; }

            public string USPSMailerID { get; set; }

            public PieceBarcodeStatus()
            {
                PieceBarcodeValue = string.Empty;
                SequenceNumber = 0;
                Status = 0;
                USPSMailerID = string.Empty;
            }

            public static PieceBarcodeStatus ParsePieceBarcodeFixed(string imb)
            {
                PieceBarcodeStatus pieceInfo = null;
                try
                {
                    // Only lengths 20, 25, 29 and 31 are accepted, matched by value, so 34 is
                    // rejected here although SEL import allows it. The content is not checked for
                    // digits; a null string or a Substring error is swallowed, and the result is
                    // null.
                    switch ((BarcodeLengths)imb.Length)
                    {
                        case BarcodeLengths.IMPiece_SnglPc:
                        case BarcodeLengths.IMPiece_Mach:
                        case BarcodeLengths.IMPiece29:
                        case BarcodeLengths.IMPiece_Auto:
                            pieceInfo = new PieceBarcodeStatus { PieceBarcodeValue = imb };
                            StoreMIDandSequenceNumber(ref pieceInfo);
                            break;
                    }
                }
                catch
                {
                    // Supress any exception since we will return the null to the caller
                }
                return pieceInfo;
            }

            public static PieceBarcodeStatus ParsePieceBarcodeCSV(string data)
            {
                PieceBarcodeStatus pieceInfo = null;
                try
                {
                    // Removes every comma and parses the rest as a fixed-form barcode, so values
                    // split across columns are joined before the length check.
                    pieceInfo = ParsePieceBarcodeFixed(data.Replace(",", null));
                }
                catch
                {
                    // Supress any exception since we will return the null to the caller
                }
                return pieceInfo;
            }


            private static void StoreMIDandSequenceNumber(ref PieceBarcodeStatus pieceInfo)
            {
                long sequence;
                // The sequence must start after the 6 or 9 digit USPS MID. Check which one is used
                if (pieceInfo.PieceBarcodeValue.Substring(5, 1) != "9")
                {
                    // When character 5 is not '9', characters 5 to 10 form the mailer ID and 11 to
                    // 19 the sequence. Example: "00000" + "123456" + "000000042" gives ID "123456"
                    // and sequence 42. A failed parse leaves the sequence at 0.
                    long.TryParse(pieceInfo.PieceBarcodeValue.Substring(11, 9), out sequence);
                    pieceInfo.USPSMailerID = pieceInfo.PieceBarcodeValue.Substring(5, 6);
                }
                else
                {
                    // When character 5 is '9', the mailer ID spans characters 5 to 13 and the
                    // sequence 14 to 19; every accepted length is at least 20, so both substrings
                    // fit.
                    long.TryParse(pieceInfo.PieceBarcodeValue.Substring(14, 6), out sequence);
                    pieceInfo.USPSMailerID = pieceInfo.PieceBarcodeValue.Substring(5, 9);
                }
                pieceInfo.SequenceNumber = sequence;
            }
        }

        /// <summary>
        /// Stored as plain integers in the ProcessStatus column. The import path treats None and
        /// Imported as the only states that may become Spoiled. MinValue and MaxValue share numbers
        /// with None and JobClosed.
        /// </summary>
        public enum ProcessStatuses
        {
            None = 0,
            Imported = 1,
            Spoiled = 2,
            JobDeleted = 3,
            JobCanceled = 4,
            JobClosed = 5,
            SpoilagePostedToDM = 6,
            MinValue = 0,
            MaxValue = 5
        }

        public class ClaSysStatus
        {
            /// <summary>
            /// Input to SetPieceBarcodeStatusByClaSys: every row with this ClaSysID receives
            /// Status.
            /// </summary>
            public int ClaSysID { get; set; }
            public int Status { get; set; }
        }

        public class ClaSysContainer
        {
            public int ClaSysID { get; set; }
            /// <summary>
            /// An empty list changes the filters in QueryByClaSysContainer and leaves
            /// SetPieceBarcodeDate with nothing to query; a null list throws.
            /// </summary>
            public List<int> ContainerIDList { get; set; }
        }

        public class ClaSysContainerDate
        {
            /// <summary>
            /// Pairs a ClaSysID and container list with the date that SetPieceBarcodeDate writes to
            /// each matching row.
            /// </summary>
            public ClaSysContainer ClaSysContainer { get; set; }
            public DateTime Date { get; set; }
        }

        public enum BarcodeLengths
        {
            /// <summary>
            /// Built from SELBarcodeLengths. Several names share a value (20 and 25 appear twice),
            /// so a cast from a length can show either name, while switch cases compare the
            /// numbers.
            /// </summary>
            IMPiece_SnglPc = (int)SELBarcodeLengths.SnglPc,
            IMPiece_Mach = (int)SELBarcodeLengths.Mach,
            IMPiece_Auto = (int)SELBarcodeLengths.Auto,
            IMParcel_SnglPc = (int)SELBarcodeLengths.SnglPc,
            IMParcel_Mach = (int)SELBarcodeLengths.Mach,
            IMParcel_Auto = (int)SELBarcodeLengths.Parcel,
            IMPiece29 = (int)SELBarcodeLengths.NonAuto
        }

        /// <summary>
        /// A ClaSysID and barcode pair, used to report items that SetContainerID could not match.
        /// </summary>
        public struct ClaSysIDBarcode
        {
            public int ClaSysID { get; set; }
            public string Barcode { get; set; }
        }

        public struct ClaSysIDBarcodeContID
        {
            public int ClaSysID { get; set; }
            public string Barcode { get; set; }
            public int ContID { get; set; }

            /// <summary>
            /// Barcode with all double quotes removed, used for matching in SetContainerID; throws
            /// if Barcode is null.
            /// </summary>
            public string CleanBarcode
            {
                get
                {
                    return Barcode.Replace("\"", "");
                }
            }
        }

        public class SetContainerIDResult
        {
            /// <summary>
            /// Counts of matched pairs and of distinct unmatched items from SetContainerID;
            /// FailedBarcodes lists the unmatched ones.
            /// </summary>
            public int RecordsChanged { get; set; }
            public int RecordsFailed { get; set; }
            public List<ClaSysIDBarcode> FailedBarcodes = new List<ClaSysIDBarcode>();
        }

        public class PieceBarcodeDataForDelete
        {
            public int ClaSysID { get; set; }
            public int ContainerID { get; set; }

            /// <summary>
            /// Read only by DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue; the other
            /// delete methods use just the two IDs.
            /// </summary>
            public string BarcodeValue { get; set; }
        }
        public class SpoilageImportConfig
        {
            public string SourceFilesPath { get; set; }
            public string ProcessedFilesPath { get; set; }
            public string SourceFileName { get; set; }
            public bool OnFailureEMail { get; set; }
            public bool OnSuccessEMail { get; set; }
            public string EMailAccounts { get; set; }
            /// <summary>
            /// 1-based column of the first barcode character for ImportSelFile; BarcodeLength gives
            /// the field width read from each line.
            /// </summary>
            public int BarcodeStartPosition { get; set; }
            public int BarcodeLength { get; set; }
            public bool NotifyDatMail { get; set; }
            public string OutputXmlPath { get; set; }
            public SpoilageImportConfig()
            {
                // Starts every property at an empty string, false or 0 so that no property is left
                // null.
                ResetContent();
            }

            public SpoilageImportConfig(string pathSource, string pathComplete,
                string nameSourceFile, bool onFailureEMail, bool onSuccessEMail, string emailAccounts)
                : this()
            {
                // Chains to the default constructor first, so NotifyDatMail, OutputXmlPath and the
                // barcode position settings keep their reset values unless set afterwards.
                SourceFilesPath = pathSource;
                ProcessedFilesPath = pathComplete;
                SourceFileName = nameSourceFile;
                OnFailureEMail = onFailureEMail;
                OnSuccessEMail = onSuccessEMail;
                EMailAccounts = emailAccounts;
            }

            public void ResetContent()
            {
                NotifyDatMail = false;
                OutputXmlPath = string.Empty;
                SourceFilesPath = string.Empty;
                ProcessedFilesPath = string.Empty;
                SourceFileName = string.Empty;
                OnFailureEMail = false;
                OnSuccessEMail = false;
                EMailAccounts = string.Empty;
                BarcodeLength = 0;
                BarcodeStartPosition = 0;
            }
        }
        public class ClaSysIdGrouped
        {
            /// <summary>
            /// Target of the grouped-count query, whose column aliases must match these property
            /// names. GetListClaSysIdCount increases Count in place when merging batches.
            /// </summary>
            public int ClaSysID { get; set; }
            public Int32 Count { get; set; }
        }

    }

}
