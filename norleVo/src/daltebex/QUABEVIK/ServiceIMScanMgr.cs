/*
 * Handles service requests carried in one wbQUABEVIK tree: Run reads the requested service name,
 * sends it to an inline case or a helper, writes a typed response object back onto the same tree
 * and returns that tree. Three database managers are created lazily after a connection test and
 * kept for later calls, but their content is reset at the start of every call so earlier messages
 * and results do not carry over. Piece barcode imports run on a worker thread while the caller
 * blocks on an auto-reset event. The two threads pass options and results through instance fields,
 * and the import manager doubles as the lock object. Many handlers read comma-separated input
 * files and write result and error listings to files named in the request. Failures end up in the
 * root's Exception text or in a response's ErrorText.
 */
namespace daltebex.QUABEVIK
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.IO;
    using System.Threading;
    using System.Xml.Linq;
    using DABOEF;
    using DABOX.MailDatCore;
    using daltebex.Helpers.Data;
    using daltebex.Helpers.Files;
    using daltebex.Helpers.Misc;
    using wbXMLRequest;
    using static wbXMLRequest.wbQUABEVIK;

    /// <summary>
    /// An instance keeps its managers and per-request fields between calls, so Run on one instance
    /// must not overlap with another Run: startTime, claSysID, rootItemMgr and the import fields
    /// are overwritten at the start of each request.
    /// </summary>
    public class ServiceIMScanMgr
    {
        /// <summary>
        /// Wakes the blocked caller once a worker import thread has finished. AutoReset means each
        /// Set releases exactly one WaitOne and the handle drops back to unsignalled. The Reset
        /// before each thread start clears any signal left over from an earlier request.
        /// </summary>
        private readonly EventWaitHandle processingIsComplete = new EventWaitHandle(false, EventResetMode.AutoReset);

        /// <summary>
        /// Created on the first Run and reused afterwards. It is also the lock object that import
        /// workers and StoreResponseXmlPieceBarcodesImport share, so an import and the reading of
        /// its error messages cannot interleave.
        /// </summary>
        private MDImportManager mdImportMgr;
        private IMPieceBarcodeMgr imPieceBarcodeMgr;
        /// <summary>
        /// Set to true by the caller before the worker starts, overwritten by the worker with the
        /// import result, and read by the caller only after WaitOne returns.
        /// </summary>
        private bool processingWasErrorFree;
        /// <summary>
        /// Built by the caller thread and read by the worker thread, so it must be assigned before
        /// the thread is started.
        /// </summary>
        private MDOptionsBase importProcessOptions;
        /// <summary>
        /// Filled by DateTime.TryParse with the current culture. When parsing fails it holds
        /// DateTime.MinValue, and only its Date part is passed to the import.
        /// </summary>
        private DateTime mailingJobDate;
        /// <summary>
        /// Taken at the start of each Run. It anchors the total duration text and becomes the
        /// import response's ProcessStartTime.
        /// </summary>
        private DateTime startTime;
        private int claSysID;
        /// <summary>
        /// Reset to zero per import and passed by ref so the import manager can report the count
        /// back through it.
        /// </summary>
        private int numNonUniqueBarcodes;
        private WelleviaLogManager welleviaLogMgr;
        /// <summary>
        /// Used only by the database-sourced import, which reads it on the worker thread.
        /// </summary>
        private string mddbName;
        /// <summary>
        /// Only the first character is checked: "1", "12" and "9x" match, while "0", "" and " 3" do
        /// not. IgnoreCase has no effect on digits. A null Action makes Regex.IsMatch throw
        /// ArgumentNullException, which Run's catch turns into Exception text.
        /// </summary>
        private const string ActionValidationPattern = "^[1-9]";
        private const string ActionValidationError = "Action value is incorrect. Must be digit from 1 to 9.";

        /// <summary>
        /// Points at the current request's IMPieceBarcodeMgr node. Handlers read requests from it
        /// and attach responses to it, so the caller sees them in the returned root.
        /// </summary>
        private IMPieceBarcodeMgrLocalType rootItemMgr;
        /// <summary>
        /// Kept so the parameterless multi-import worker can pass the whole request tree to the
        /// import manager.
        /// </summary>
        private wbQUABEVIK rootIPSNode;

        /// <summary>
        /// Returns the same object it was given, with a response or Exception filled in. A service
        /// name that matches no case leaves the tree untouched apart from the manager reset. Every
        /// exception thrown inside is caught and turned into the root's Exception text, so callers
        /// never see a throw from here.
        /// </summary>
        public wbQUABEVIK Run(wbQUABEVIK aRoot, bool testMode)
        {
            try
            {
                startTime = DateTime.Now;
                // Collects timing lines. Only the status-by-barcode case copies them into its
                // response, so for other services this text is discarded.
                var sb = new StringBuilder($"Started at {startTime}");
                var segmentSTart = DateTime.Now;

                rootIPSNode = aRoot;

                // The connection test runs only while at least one manager is missing. After all
                // three exist, later calls skip both the test and the construction.
                if (mdImportMgr == null || imPieceBarcodeMgr == null || welleviaLogMgr == null)
                {
                    var dbHelper = new DbHelperInstance();
                    var server = String.Empty;
                    var wbDbXmlFileFullName = dbHelper.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);

                    // On failure the root gets the connection error and returns at once. No
                    // manager is created, so the next call tries the connection again.
                    if (!dbHelper.GetServerNameTestDBConnection(wbDbXmlFileFullName, ref server, LogWriter.WriteExceptionLog))
                    {
                        aRoot.Exception = "Connection to database could not be established. " +
                                                      dbHelper.SqlConnectionErrorMessage;
                        return aRoot;
                    }

                    // Each manager is created only when missing, so a manager that already exists
                    // survives even when another one is being built.
                    if (mdImportMgr == null)
                    {
                        mdImportMgr = new MDImportManager("wbDBModel", "wbDB", server);
                    }
                    if (imPieceBarcodeMgr == null)
                    {
                        imPieceBarcodeMgr = new IMPieceBarcodeMgr("wbDBModel", "wbDB", server);
                    }
                    if (welleviaLogMgr == null)
                    {
                        welleviaLogMgr = new WelleviaLogManager("wbDBModel", "wbDB", server);
                    }
                }

                ((DABOX.MailDatCore.MailDatCore)mdImportMgr).ResetContent();
                // Clearing content here keeps error, info and result lists from the previous
                // request out of this one. Every handler below decides success by checking whether
                // ErrorMessages is empty.
                imPieceBarcodeMgr.ResetContent();
                welleviaLogMgr.ResetContent();

                var segmentFinish = DateTime.Now;
                var segmentDuration = segmentFinish - segmentSTart;
                segmentSTart = segmentFinish;
                sb.AppendFormat("{0}Connection to database duration: {1}",
                                       Environment.NewLine,
                                       segmentDuration);

                rootItemMgr = aRoot.IMPieceBarcodeMgr;

                // Upper-casing makes the service name match without regard to case. A null
                // ServiceRequested throws NullReferenceException, which ends up in Exception.
                var operation = rootItemMgr.ServiceRequested.ToUpper();

                switch (operation)
                {
                    case "IMPIECEBARCODESIMPORT":
                        var requestIPBImport = rootItemMgr.IMPieceBarcodesImportRequest;
                        // When the import request element is missing, nothing is done and no
                        // response element is attached.
                        if (requestIPBImport != null)
                        {
                            ImportPieceBarcodes(ref rootItemMgr, requestIPBImport);
                        }
                        break;
                    case "IMPIECEBARCODESIMPORTFROMDB":
                        var requestIPBImportFromDB = rootItemMgr.IMPieceBarcodesImportRequest;
                        if (requestIPBImportFromDB != null)
                        {
                            ImportPieceBarcodesFromDB(ref rootItemMgr, requestIPBImportFromDB);
                        }
                        break;
                    case "IMPIECEBARCODESIMPORT_M":
                        // The multi-import variant hands the whole root to the import manager on a
                        // worker thread. No response object is built here, so whatever the manager
                        // writes into the tree is the only result.
                        processingIsComplete.Reset();
                        // The thread is started and then immediately awaited, so the call is
                        // synchronous from the caller's view. The worker runs the import while
                        // holding the mdImportMgr lock.
                        new Thread(ImportPieceBarcodesMProc).Start();
                        processingIsComplete.WaitOne();
                        break;
                    case "QUERY_BY_PIECEBARCODE":
                        QueryByPieceBarcode(aRoot);
                        break;
                    case "QUERY_BY_CLASYS_CONTAINER":
                        QueryByClaSysContainerID(aRoot);
                        break;
                    case "QUERY_PIECE_BARCODES_BY_CRITERIA":
                        QueryPieceBarcodesByCriteria(aRoot, imPieceBarcodeMgr);
                        break;
                    case "DELETE_PIECE_BARCODES_BY_CRITERIA":
                        DeletePieceBarcodesByCriteria(aRoot, imPieceBarcodeMgr);
                        break;
                    case "SET_PIECEBARCODE_DATE":
                        var requestSPBD = rootItemMgr.SetPieceBarcodeDateRequest;
                        // Without a request element the case does nothing and attaches no
                        // response.
                        if (requestSPBD != null)
                        {
                            // The response is attached before the update runs. On error it stays
                            // attached but empty, while the error text goes to the root.
                            rootItemMgr.SetPieceBarcodeDateResponse = new IMPieceBarcodeMgrLocalType.SetPieceBarcodeDateResponseLocalType();
                            var cSysCont = new IMPieceBarcodeMgr.ClaSysContainerDate
                            {
                                Date = requestSPBD.ClaSysContainerDateType.Date
                            };
                            var csc = new IMPieceBarcodeMgr.ClaSysContainer
                            {
                                ClaSysID = requestSPBD.ClaSysContainerDateType.ClaSysContainerType.ClaSysID,
                                ContainerIDList = new List<int>()
                            };
                            // ContainerIDList is read without a null check here, unlike the query
                            // by container. A request without the list throws, and the exception
                            // is reported through Exception.
                            foreach (var item in requestSPBD.ClaSysContainerDateType.ClaSysContainerType.ContainerIDList.ContainerID)
                            {
                                csc.ContainerIDList.Add(item);
                            }
                            cSysCont.ClaSysContainer = csc;

                            // The manager returns the success flag and leaves its status text in
                            // ResultMessage. Both are read right away, before anything else can
                            // touch the manager.
                            var head = imPieceBarcodeMgr.SetPieceBarcodeDate(cSysCont);
                            var msg = imPieceBarcodeMgr.ResultMessage;

                            // Any error message wins over the returned flag. The break leaves the
                            // switch with ProcessResult and ProcessStatusMsg unset on the attached
                            // response.
                            if (imPieceBarcodeMgr.ErrorMessages.Count > 0)
                            {
                                var error = CreateErrorString(imPieceBarcodeMgr.ErrorMessages);
                                aRoot.Exception = error.ToString();
                                break;
                            }

                            rootItemMgr.SetPieceBarcodeDateResponse.ProcessResult = head;
                            rootItemMgr.SetPieceBarcodeDateResponse.ProcessStatusMsg = msg;
                        }
                        break;
                    case "SET_PIECEBARCODE_STATUS_BY_BARCODE":
                        var requestSPBSB = rootItemMgr.SetPieceBarcodeStatusByBarcodeRequest;
                        if (requestSPBSB != null)
                        {
                            rootItemMgr.SetPieceBarcodeStatusByBarcodeResponse = new IMPieceBarcodeMgrLocalType.SetPieceBarcodeStatusByBarcodeResponseLocalType();

                            // Maps each request entry to the manager's status record one to one,
                            // keeping request order. Duplicate barcodes are passed through as
                            // given.
                            var cpbsList = requestSPBSB.PieceBarcodeStatuses.PieceBarcodeStatusType
                                                       .Select(item => new IMPieceBarcodeMgr.PieceBarcodeStatus
                                                       {
                                                           PieceBarcodeValue = item.IMPieceBarcodeValue,
                                                           Status = item.Status
                                                       }).ToList();


                            // The first segment measures building the status list from the
                            // request. segmentSTart moves forward so that the next segment
                            // measures only the update.
                            segmentFinish = DateTime.Now;
                            segmentDuration = segmentFinish - segmentSTart;
                            segmentSTart = segmentFinish;
                            sb.AppendFormat("{0}Reading xml request duration: {1}",
                                            Environment.NewLine,
                                            segmentDuration);

                            // A single call updates the whole list. The manager reports the
                            // outcome through the return value and its message lists.
                            var head = imPieceBarcodeMgr.SetPieceBarcodeStatusByBarcode(cpbsList);

                            segmentFinish = DateTime.Now;
                            segmentDuration = segmentFinish - segmentSTart;
                            sb.AppendFormat("{0}Updating records duration: {1}",
                                            Environment.NewLine,
                                            segmentDuration);

                            var msg = imPieceBarcodeMgr.ResultMessage;

                            // Errors replace the result fields with root Exception text, but the
                            // duration text below is still written into the response.
                            if (imPieceBarcodeMgr.ErrorMessages.Count > 0)
                            {
                                var error = CreateErrorString(imPieceBarcodeMgr.ErrorMessages);
                                aRoot.Exception = error.ToString();
                            }
                            else
                            {
                                rootItemMgr.SetPieceBarcodeStatusByBarcodeResponse.ProcessResult = head;
                                rootItemMgr.SetPieceBarcodeStatusByBarcodeResponse.ProcessStatusMsg = msg;
                            }

                            // The total runs from startTime and not from the last segment, so it
                            // also covers connection setup and the manager reset.
                            segmentFinish = DateTime.Now;
                            segmentDuration = segmentFinish - startTime;
                            sb.AppendFormat("{0}Service call duration: {1}",
                                            Environment.NewLine,
                                            segmentDuration);
                            sb.AppendFormat("{0}Finished at {1}",
                                            Environment.NewLine,
                                            segmentFinish);

                            // DurationInfo holds every timing line, for example "Started at …",
                            // the connection time, the read time, the update time, the total and
                            // the finish time, one per line.
                            rootItemMgr.SetPieceBarcodeStatusByBarcodeResponse.DurationInfo = sb.ToString();
                        }
                        break;
                    case "SET_PIECEBARCODE_STATUS_BY_CLASYS":
                        var requestSBSC = rootItemMgr.SetPieceBarcodeStatusByClaSysRequest;
                        if (requestSBSC != null)
                        {
                            rootItemMgr.SetPieceBarcodeStatusByClaSysResponse = new IMPieceBarcodeMgrLocalType.SetPieceBarcodeStatusByClaSysResponseLocalType();

                            var cpcs = new IMPieceBarcodeMgr.ClaSysStatus
                            {
                                ClaSysID = requestSBSC.ClaSysStatusType.ClaSysID,
                                Status = requestSBSC.ClaSysStatusType.Status
                            };


                            var head = imPieceBarcodeMgr.SetPieceBarcodeStatusByClaSys(cpcs);
                            var msg = imPieceBarcodeMgr.ResultMessage;

                            if (imPieceBarcodeMgr.ErrorMessages.Count > 0)
                            {
                                var error = CreateErrorString(imPieceBarcodeMgr.ErrorMessages);
                                aRoot.Exception = error.ToString();
                                break;
                            }

                            rootItemMgr.SetPieceBarcodeStatusByClaSysResponse.ProcessResult = head;
                            rootItemMgr.SetPieceBarcodeStatusByClaSysResponse.ProcessStatusMsg = msg;
                        }
                        break;
                    case "SET_PROCESS_STATUS_BY_CLASYSID_PROCESS_STATUS_CONTAINERID":
                        // Updates process status for one ClaSysID, limited to the listed
                        // containers when ContainersCount is non-zero. Container IDs come from a
                        // file and are sent in comma-joined batches of 10000.
                        var requestSPSC = rootItemMgr.SetProcessStatusByClaSysIDProcessStatusContainerIDRequest;

                        if (requestSPSC != null)
                        {
                            var msg = String.Empty;
                            var updatedCount = 0;
                            bool head;
                            rootItemMgr.SetProcessStatusByClaSysIDProcessStatusContainerIDResponse = new IMPieceBarcodeMgrLocalType.SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType();
                            // With a zero count, one call covers every container of the ClaSysID,
                            // and msg stays an empty string as the container argument.
                            if (requestSPSC.ContainersCount == 0)
                            {
                                head = imPieceBarcodeMgr.SetProcessStatusByClaSysIDProcessStatusContainerID(requestSPSC.ClaSysID,
                                                                                                                requestSPSC.OldStatus,
                                                                                                                requestSPSC.NewStatus,
                                                                                                                msg);
                                updatedCount += imPieceBarcodeMgr.NumUpdates;
                            }
                            else
                            {
                                // The file path is checked only on this branch. A missing file
                                // sets Exception and leaves the attached response empty.
                                var containersFile = new FileInfo(requestSPSC.FilePathToCSV);
                                if (!containersFile.Exists)
                                {
                                    aRoot.Exception = $"[SourceUNCPathFileName] '{containersFile.FullName}' does not exist";
                                    break;
                                }
                                // ReadLines is lazy, so the "as string[]" test gives null and
                                // ToArray reads the file once. That array lets each batch use Skip
                                // and Take without reading the file again.
                                var containerValues = File.ReadLines(containersFile.FullName);
                                var cycles = requestSPSC.ContainersCount / 10000;
                                var containerValuesArray = containerValues as string[] ?? containerValues.ToArray();
                                for (var i = 0; i < cycles; i++)
                                {
                                    var setForQuery = containerValuesArray.Skip(10000 * i).Take(10000);
                                    // Each batch becomes one string such as "101, 102, 103",
                                    // passed to the manager as the container argument. The return
                                    // value is ignored for full batches, and only NumUpdates is
                                    // summed.
                                    msg = string.Join(", ", setForQuery);
                                    // A batch comes out empty when the file has fewer lines than
                                    // the stated count implies. The loop then stops early instead
                                    // of sending empty calls.
                                    if (msg.Length == 0)
                                    {
                                        break;
                                    }
                                    imPieceBarcodeMgr.SetProcessStatusByClaSysIDProcessStatusContainerID(requestSPSC.ClaSysID,
                                                                                                         requestSPSC.OldStatus,
                                                                                                         requestSPSC.NewStatus,
                                                                                                         msg);
                                    updatedCount += imPieceBarcodeMgr.NumUpdates;
                                }
                                // The last call takes every line after cycles × 10000, whatever
                                // the stated count. With 25000 stated and 25300 lines present, the
                                // final batch holds 5300 values.
                                var lastSet = containerValuesArray.Skip(10000 * cycles);
                                msg = string.Join(", ", lastSet);
                                // Without a remainder batch, success means that some earlier batch
                                // updated at least one row. A remainder batch replaces this with
                                // its own return value.
                                head = updatedCount > 0;
                                if (msg.Length > 0)
                                {
                                    head = imPieceBarcodeMgr.SetProcessStatusByClaSysIDProcessStatusContainerID(requestSPSC.ClaSysID,
                                                                                                                requestSPSC.OldStatus,
                                                                                                                requestSPSC.NewStatus,
                                                                                                                msg);
                                    updatedCount += imPieceBarcodeMgr.NumUpdates;
                                }

                            }
                            // Errors from any batch are collected in the manager and checked only
                            // once at the end, so earlier batches may already have been applied
                            // when Exception is set.
                            if (imPieceBarcodeMgr.ErrorMessages.Count > 0)
                            {
                                var error = CreateErrorString(imPieceBarcodeMgr.ErrorMessages);
                                aRoot.Exception = error.ToString();
                                break;
                            }

                            rootItemMgr.SetProcessStatusByClaSysIDProcessStatusContainerIDResponse.ProcessResult = head;
                            rootItemMgr.SetProcessStatusByClaSysIDProcessStatusContainerIDResponse.UpdatedCount = updatedCount;
                            // The message depends only on the summed count. For example, a total
                            // of 340 gives "340 IMPieceBarcode items were successfully updated."
                            // followed by a newline, and 0 gives the no-match text.
                            rootItemMgr.SetProcessStatusByClaSysIDProcessStatusContainerIDResponse.ProcessStatusMsg = $"{(updatedCount > 0 ?$"{updatedCount} IMPieceBarcode items were successfully updated.": "There were no IMPieceBarcodes matching given criteria.")}{Environment.NewLine}";
                        }
                        break;
                    case "SET_PIECEBARCODE_CONTAINERID":
                        // The request is not null-checked. A missing request throws inside
                        // SetContainerID, and the catch below reports it through Exception.
                        rootItemMgr.SetPieceBarcodeContainerIDResponse = SetContainerID(rootItemMgr.SetPieceBarcodeContainerIDRequest);
                        break;
                    case "DELETE_PIECE_BARCODE_BY_CLASYS_ID":
                        DeletePieceBarcodeByClaSysID(aRoot, imPieceBarcodeMgr);
                        break;
                    case "DELETE_PIECE_BARCODE_BY_CLASYS_ID_AND_CONTAINER_ID":
                        DeletePieceBarcodeByClaSysIDAndContainerID(aRoot, imPieceBarcodeMgr);
                        break;
                    case "DELETE_PIECE_BARCODE_BY_CLASYS_ID_AND_CONTAINER_ID_AND_PIECE_BARCODE_VALUE":
                        DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue(aRoot, imPieceBarcodeMgr);
                        break;
                    #region WelleviaLog
                    case "QUERY_WELLEVIA_LOG_BY_CLASYS_ID":
                        // Every log case below follows the same steps. It attaches an empty
                        // response, validates the target path, derives an error file name, calls
                        // welleviaLogMgr, writes any returned rows to the target file, and records
                        // errors and info messages.
                        var requestQWLCSID = rootItemMgr.QueryWelleviaLogByClaSysIDRequest;
                       
                        if (requestQWLCSID != null)
                        {
                            var responseQWLCSID = new IMPieceBarcodeMgrLocalType.QueryWelleviaLogByClaSysIDResponseLocalType();

                            // The response is attached before any check, so every early exit below
                            // still returns an empty response element.
                            rootItemMgr.QueryWelleviaLogByClaSysIDResponse = responseQWLCSID;

                            var targetUNCPathFileName = requestQWLCSID.TargetUNCPathFileName;

                            // A missing target path ends the case silently, with no ErrorText and
                            // no Exception.
                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            // GetDirectoryName gives an empty or null result for a bare file name
                            // or a root path. Such targets also end the case without a message.
                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            // The error file sits beside the target with "_Error.txt" in place of
                            // the extension. For example, "out\logs.csv" gives
                            // "out\logs_Error.txt".
                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseQWLCSID.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestQWLCSID.ClaSysID
                            };
                            welleviaLogMgr.QueryWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysID);

                            // The target file is rewritten only when rows came back. Otherwise any
                            // file already at that path is left as it was.
                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            // The response carries only a pointer to the error file, and the
                            // messages themselves are written there one per line.
                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseQWLCSID.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }

                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                // The += works even when Info is still null, because concatenating
                                // null with a string gives the string.
                                responseQWLCSID.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "QUERY_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION":
                        // Same steps as the query by ClaSysID, with Action as an extra filter that
                        // is required and validated before the query runs.
                        var requestQWLBCAA = rootItemMgr.QueryWelleviaLogByClaSysIDAndActionRequest;
                        
                        if (requestQWLBCAA != null)
                        {
                            var responseQWLBCAA = new IMPieceBarcodeMgrLocalType.QueryWelleviaLogByClaSysIDAndActionResponseLocalType();
                           
                            rootItemMgr.QueryWelleviaLogByClaSysIDAndActionResponse = responseQWLBCAA;

                            var targetUNCPathFileName = requestQWLBCAA.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseQWLBCAA.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestQWLBCAA.ClaSysID
                            };
                            // A failed check puts the fixed validation text into ErrorText and
                            // stops before the query. A null Action throws instead and is reported
                            // through Exception.
                            if (!Regex.IsMatch(requestQWLBCAA.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                            {
                                responseQWLBCAA.ErrorText = ActionValidationError;
                                break;
                            }
                            criteria.Action = requestQWLBCAA.Action;
                            welleviaLogMgr.QueryWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndAction);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseQWLBCAA.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }

                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseQWLBCAA.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "QUERY_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION_AND_PROCESS_STATUS":
                        // Action is optional here: when null, only ClaSysID and ProcessStatus form
                        // the criteria, while a present Action must still pass the first-digit
                        // check.
                        var requestQWLBCAAPS = rootItemMgr.QueryWelleviaLogByClaSysIDAndActionAndProcessStatusRequest;
                        
                        if (requestQWLBCAAPS != null)
                        {
                            var responseQWLBCAAPS = new IMPieceBarcodeMgrLocalType.QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType();
                          
                            rootItemMgr.QueryWelleviaLogByClaSysIDAndActionAndProcessStatusResponse = responseQWLBCAAPS;

                            var targetUNCPathFileName = requestQWLBCAAPS.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseQWLBCAAPS.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestQWLBCAAPS.ClaSysID,
                                ProcessStatus = requestQWLBCAAPS.ProcessStatus
                            };
                            if (requestQWLBCAAPS.Action != null)
                            {
                                if (!Regex.IsMatch(requestQWLBCAAPS.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                                {
                                    responseQWLBCAAPS.ErrorText = ActionValidationError;
                                    break;
                                }
                                criteria.Action = requestQWLBCAAPS.Action;
                            }
                            // The same operation code is used whether or not Action was set, so
                            // the manager receives criteria with or without an Action value.
                            welleviaLogMgr.QueryWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndActionAndProcessStatus);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseQWLBCAAPS.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }

                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseQWLBCAAPS.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "QUERY_WELLEVIA_LOG_BY_BATCH_NUMBER":
                        // The criteria hold only BatchNumber. No Action check applies in this
                        // case.
                        var requestQWLBBN = rootItemMgr.QueryWelleviaLogByBatchNumberRequest;

                        if (requestQWLBBN != null)
                        {
                            var responseQWLBBN = new IMPieceBarcodeMgrLocalType.QueryWelleviaLogByBatchNumberResponseLocalType();

                            rootItemMgr.QueryWelleviaLogByBatchNumberResponse = responseQWLBBN;

                            var targetUNCPathFileName = requestQWLBBN.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseQWLBBN.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                BatchNumber = requestQWLBBN.BatchNumber
                            };
                            welleviaLogMgr.QueryWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByBatchNumber);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseQWLBBN.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseQWLBBN.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "UPDATE_WELLEVIA_LOG_BY_BATCH_NUMBER":
                        // The update by batch number sets NewProcessStatus. Any rows the manager
                        // leaves in Logs afterwards are written to the target file.
                        var requestUWLBBN = rootItemMgr.UpdateWelleviaLogByBatchNumberRequest;

                        if (requestUWLBBN != null)
                        {
                            var responseUWLBBN = new IMPieceBarcodeMgrLocalType.UpdateWelleviaLogByBatchNumberResponseLocalType();

                            rootItemMgr.UpdateWelleviaLogByBatchNumberResponse = responseUWLBBN;

                            var targetUNCPathFileName = requestUWLBBN.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseUWLBBN.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                BatchNumber = requestUWLBBN.BatchNumber,
                                NewProcessStatus = requestUWLBBN.NewProcessStatus
                            };
                            welleviaLogMgr.UpdateWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByBatchNumber);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseUWLBBN.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseUWLBBN.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "UPDATE_WELLEVIA_LOG_BY_WELLEVIA_LOG_ID":
                        // Builds one criteria entry per requested log ID, all with the same new
                        // status, and updates them in one manager call.
                        var requestUWLBWLID = rootItemMgr.UpdateWelleviaLogByWelleviaLogIDRequest;

                        if (requestUWLBWLID != null)
                        {
                            var responseUWLBWLID = new IMPieceBarcodeMgrLocalType.UpdateWelleviaLogByWelleviaLogIDResponseLocalType();

                            rootItemMgr.UpdateWelleviaLogByWelleviaLogIDResponse = responseUWLBWLID;

                            var targetUNCPathFileName = requestUWLBWLID.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseUWLBWLID.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = requestUWLBWLID.WelleviaLogID.Select(item => new WelleviaLogManager.RequestedLogData
                            {
                                NewProcessStatus = requestUWLBWLID.NewProcessStatus,
                                WelleviaLogID = item
                            })                                            
                                                          .ToList();
                            welleviaLogMgr.UpdateWelleviaLogs(criteria, WelleviaLogManager.RequestedOperation.ByWelleviaLogID);

                            // Info is assigned, not appended, with the row count left in Logs, for
                            // example "3 records have been updated." Info messages are added after
                            // it.
                            responseUWLBWLID.Info = $"{welleviaLogMgr.Logs.Count} records have been updated. {Environment.NewLine}";

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseUWLBWLID.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseUWLBWLID.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "UPDATE_WELLEVIA_LOG_BY_CLASYS_ID":
                        // Updates by ClaSysID alone, with no Action validation, setting
                        // NewProcessStatus on the matched rows.
                        var requestUWLBCSID = rootItemMgr.UpdateWelleviaLogByClaSysIDRequest;

                        if (requestUWLBCSID != null)
                        {
                            var responseUWLBCSID = new IMPieceBarcodeMgrLocalType.UpdateWelleviaLogByClaSysIDResponseLocalType();

                            rootItemMgr.UpdateWelleviaLogByClaSysIDResponse = responseUWLBCSID;

                            var targetUNCPathFileName = requestUWLBCSID.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseUWLBCSID.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestUWLBCSID.ClaSysID,
                                NewProcessStatus = requestUWLBCSID.NewProcessStatus
                            };
                            welleviaLogMgr.UpdateWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysID);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseUWLBCSID.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseUWLBCSID.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "UPDATE_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION":
                        // Action is required and validated before the update is sent. A failed
                        // check leaves the response with the validation text and nothing updated.
                        var requestUWLBCSIDA = rootItemMgr.UpdateWelleviaLogByClaSysIDAndActionRequest;

                        if (requestUWLBCSIDA != null)
                        {
                            var responseUWLBCSIDA = new IMPieceBarcodeMgrLocalType.UpdateWelleviaLogByClaSysIDAndActionResponseLocalType();

                            rootItemMgr.UpdateWelleviaLogByClaSysIDAndActionResponse = responseUWLBCSIDA;

                            var targetUNCPathFileName = requestUWLBCSIDA.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseUWLBCSIDA.TargetUNCPathFileName = targetUNCPathFileName;                          

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestUWLBCSIDA.ClaSysID,
                                NewProcessStatus = requestUWLBCSIDA.NewProcessStatus
                            };
                            if (!Regex.IsMatch(requestUWLBCSIDA.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                            {
                                responseUWLBCSIDA.ErrorText = ActionValidationError;
                                break;
                            }
                            criteria.Action = requestUWLBCSIDA.Action;

                            welleviaLogMgr.UpdateWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndAction);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseUWLBCSIDA.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseUWLBCSIDA.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "UPDATE_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION_AND_PROCESS_STATUS":
                        // Both ProcessStatus and NewProcessStatus are passed. The manager can
                        // match rows on the current status and set the new one, and Action is
                        // validated first as in the other Action cases.
                        var requestUWLBCSIDAPS = rootItemMgr.UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusRequest;

                        if (requestUWLBCSIDAPS != null)
                        {
                            var responseUWLBCSIDAPS = new IMPieceBarcodeMgrLocalType.UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType();

                            rootItemMgr.UpdateWelleviaLogByClaSysIDAndActionAndProcessStatusResponse = responseUWLBCSIDAPS;

                            var targetUNCPathFileName = requestUWLBCSIDAPS.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseUWLBCSIDAPS.TargetUNCPathFileName = targetUNCPathFileName;    

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestUWLBCSIDAPS.ClaSysID,
                                ProcessStatus = requestUWLBCSIDAPS.ProcessStatus,
                                NewProcessStatus = requestUWLBCSIDAPS.NewProcessStatus
                            };
                            if (!Regex.IsMatch(requestUWLBCSIDAPS.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                            {
                                responseUWLBCSIDAPS.ErrorText = ActionValidationError;
                                break;
                            }
                            criteria.Action = requestUWLBCSIDAPS.Action;

                            welleviaLogMgr.UpdateWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndActionAndProcessStatus);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseUWLBCSIDAPS.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseUWLBCSIDAPS.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "UPDATE_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION_AND_BARCODES_1_AND_2_AND_3":
                        // Each log entry is validated and copied in request order, all with the
                        // request-wide NewProcessStatus. The whole batch is sent only when every
                        // entry passes.
                        var requestUWLBCAB123 = rootItemMgr.UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request;

                        if (requestUWLBCAB123 != null)
                        {
                            var responseUWLBCAB123 = new IMPieceBarcodeMgrLocalType.UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType();

                            rootItemMgr.UpdateWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response = responseUWLBCAB123;

                            var targetUNCPathFileName = requestUWLBCAB123.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseUWLBCAB123.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new List<WelleviaLogManager.RequestedLogData>();
                            foreach (var item in requestUWLBCAB123.Log)
                            {
                                var data = new WelleviaLogManager.RequestedLogData
                                {
                                    ClaSysID = item.ClaSysID
                                };
                                // The break leaves only the foreach. The check after the loop is
                                // what stops the case, so no update is sent.
                                if (!Regex.IsMatch(item.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                                {
                                    responseUWLBCAB123.ErrorText = ActionValidationError;
                                    break;
                                }
                                data.Action = item.Action;
                                data.Barcode1 = item.Barcode1;
                                data.Barcode2 = item.Barcode2;
                                data.Barcode3 = item.Barcode3;
                                data.NewProcessStatus = requestUWLBCAB123.NewProcessStatus;
                                criteria.Add(data);
                            }
                            // The batch is aborted by comparing ErrorText with the validation
                            // constant. For example, actions "3", "x", "4" add the first entry,
                            // stop at "x", and send nothing.
                            if (responseUWLBCAB123.ErrorText == ActionValidationError)
                            {
                                break;
                            }
                            welleviaLogMgr.UpdateWelleviaLogs(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndActionAndBarcodes123);

                            // Reports how many rows the manager left in Logs after the batch
                            // update, for example "2 records have been updated." followed by a
                            // space and newline.
                            responseUWLBCAB123.Info = $"{welleviaLogMgr.Logs.Count} records have been updated. {Environment.NewLine}";

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseUWLBCAB123.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseUWLBCAB123.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "DELETE_WELLEVIA_LOG_BY_BATCH_NUMBER":
                        // Deletes by batch number. Rows the manager leaves in Logs are written to
                        // the target file as a listing.
                        var requestDWLBBN = rootItemMgr.DeleteWelleviaLogByBatchNumberRequest;

                        if (requestDWLBBN != null)
                        {
                            var responseDWLBBN = new IMPieceBarcodeMgrLocalType.DeleteWelleviaLogByBatchNumberResponseLocalType();

                            rootItemMgr.DeleteWelleviaLogByBatchNumberResponse = responseDWLBBN;

                            var targetUNCPathFileName = requestDWLBBN.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseDWLBBN.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                BatchNumber = requestDWLBBN.BatchNumber
                            };
                            welleviaLogMgr.DeleteWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByBatchNumber);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseDWLBBN.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseDWLBBN.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "DELETE_WELLEVIA_LOG_BY_WELLEVIA_LOG_ID":
                        // One criteria entry per log ID, deleted in a single manager call. The
                        // count line comes from Logs afterwards.
                        var requestDWLBWLID = rootItemMgr.DeleteWelleviaLogByWelleviaLogIDRequest;

                        if (requestDWLBWLID != null)
                        {
                            var responseDWLBWLID = new IMPieceBarcodeMgrLocalType.DeleteWelleviaLogByWelleviaLogIDResponseLocalType();

                            rootItemMgr.DeleteWelleviaLogByWelleviaLogIDResponse = responseDWLBWLID;

                            var targetUNCPathFileName = requestDWLBWLID.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseDWLBWLID.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = requestDWLBWLID.WelleviaLogID.Select(item => new WelleviaLogManager.RequestedLogData
                            {
                                WelleviaLogID = item
                            })
                                                          .ToList();
                            welleviaLogMgr.DeleteWelleviaLogs(criteria, WelleviaLogManager.RequestedOperation.ByWelleviaLogID);

                            // For example, Logs holding 5 rows gives "5 records have been
                            // deleted." followed by a space and newline, and info messages are
                            // appended after it.
                            responseDWLBWLID.Info = $"{welleviaLogMgr.Logs.Count} records have been deleted. {Environment.NewLine}";

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseDWLBWLID.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseDWLBWLID.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "DELETE_WELLEVIA_LOG_BY_CLASYS_ID":
                        // Deletes by ClaSysID alone. No Action check runs.
                        var requestDWLBCSID = rootItemMgr.DeleteWelleviaLogByClaSysIDRequest;

                        if (requestDWLBCSID != null)
                        {
                            var responseDWLBCSID = new IMPieceBarcodeMgrLocalType.DeleteWelleviaLogByClaSysIDResponseLocalType();

                            rootItemMgr.DeleteWelleviaLogByClaSysIDResponse = responseDWLBCSID;

                            var targetUNCPathFileName = requestDWLBCSID.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseDWLBCSID.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestDWLBCSID.ClaSysID
                            };
                            welleviaLogMgr.DeleteWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysID);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseDWLBCSID.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {                                 
                                    sbInfo.AppendLine(item);
                                }
                                responseDWLBCSID.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "DELETE_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION":
                        // Action must pass the first-digit check before the delete is sent. On
                        // failure nothing is deleted.
                        var requestDWLBCSIDA = rootItemMgr.DeleteWelleviaLogByClaSysIDAndActionRequest;

                        if (requestDWLBCSIDA != null)
                        {
                            var responseDWLBCSIDA = new IMPieceBarcodeMgrLocalType.DeleteWelleviaLogByClaSysIDAndActionResponseLocalType();

                            rootItemMgr.DeleteWelleviaLogByClaSysIDAndActionResponse = responseDWLBCSIDA;

                            var targetUNCPathFileName = requestDWLBCSIDA.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseDWLBCSIDA.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestDWLBCSIDA.ClaSysID
                            };
                            if (!Regex.IsMatch(requestDWLBCSIDA.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                            {
                                responseDWLBCSIDA.ErrorText = ActionValidationError;
                                break;
                            }
                            criteria.Action = requestDWLBCSIDA.Action;
                            welleviaLogMgr.DeleteWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndAction);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseDWLBCSIDA.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseDWLBCSIDA.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "DELETE_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION_AND_PROCESS_STATUS":
                        // ProcessStatus is copied only after the Action check passes, so a
                        // rejected request never reaches the manager.
                        var requestDWLBCSIDAPS = rootItemMgr.DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusRequest;

                        if (requestDWLBCSIDAPS != null)
                        {
                            var responseDWLBCSIDAPS = new IMPieceBarcodeMgrLocalType.DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponseLocalType();

                            rootItemMgr.DeleteWelleviaLogByClaSysIDAndActionAndProcessStatusResponse = responseDWLBCSIDAPS;

                            var targetUNCPathFileName = requestDWLBCSIDAPS.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseDWLBCSIDAPS.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new WelleviaLogManager.RequestedLogData
                            {
                                ClaSysID = requestDWLBCSIDAPS.ClaSysID
                            };
                            if (!Regex.IsMatch(requestDWLBCSIDAPS.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                            {
                                responseDWLBCSIDAPS.ErrorText = ActionValidationError;
                                break;
                            }
                            criteria.Action = requestDWLBCSIDAPS.Action;
                            criteria.ProcessStatus = requestDWLBCSIDAPS.ProcessStatus;
                            welleviaLogMgr.DeleteWelleviaLog(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndActionAndProcessStatus);

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseDWLBCSIDAPS.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseDWLBCSIDAPS.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "DELETE_WELLEVIA_LOG_BY_CLASYS_ID_AND_ACTION_AND_BARCODES_1_AND_2_AND_3":
                        // Same all-or-nothing validation as the batch update. Unlike it, no new
                        // status is set, and entries carry only ClaSysID, Action and the three
                        // barcodes.
                        var requestDWLBCAB123 = rootItemMgr.DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Request;

                        if (requestDWLBCAB123 != null)
                        {
                            var responseDWLBCAB123 = new IMPieceBarcodeMgrLocalType.DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3ResponseLocalType();

                            rootItemMgr.DeleteWelleviaLogByClaSysIDAndActionAndBarcodes1And2And3Response = responseDWLBCAB123;

                            var targetUNCPathFileName = requestDWLBCAB123.TargetUNCPathFileName;

                            if (string.IsNullOrEmpty(targetUNCPathFileName))
                            {
                                break;
                            }

                            var targetParentDir = Path.GetDirectoryName(targetUNCPathFileName);

                            if (string.IsNullOrEmpty(targetParentDir))
                            {
                                break;
                            }

                            var errorLogFileFullName = Path.Combine(targetParentDir,
                                                       $"{Path.GetFileNameWithoutExtension(targetUNCPathFileName)}_Error.txt");
                            responseDWLBCAB123.TargetUNCPathFileName = targetUNCPathFileName;

                            var criteria = new List<WelleviaLogManager.RequestedLogData>();
                            foreach (var item in requestDWLBCAB123.Log)
                            {
                               
                                var data = new WelleviaLogManager.RequestedLogData
                                {
                                    ClaSysID = item.ClaSysID
                                };
                                if (!Regex.IsMatch(item.Action, ActionValidationPattern, RegexOptions.IgnoreCase))
                                {
                                    responseDWLBCAB123.ErrorText = ActionValidationError;
                                    break;
                                }
                                data.Action = item.Action;
                                data.Barcode1 = item.Barcode1;
                                data.Barcode2 = item.Barcode2;
                                data.Barcode3 = item.Barcode3;
                                criteria.Add(data);
                            }

                            // Relies on ErrorText holding exactly the validation constant. The
                            // response is new, so no other text can be there yet.
                            if (responseDWLBCAB123.ErrorText == ActionValidationError)
                            {
                                break;
                            }
                            welleviaLogMgr.DeleteWelleviaLogs(criteria, WelleviaLogManager.RequestedOperation.ByClaSysIDAndActionAndBarcodes123);

                            responseDWLBCAB123.Info = $"{welleviaLogMgr.Logs.Count} records have been deleted. {Environment.NewLine}";

                            if (welleviaLogMgr.Logs.Count > 0)
                            {
                                WriteWelleviaLogResultsToFile(welleviaLogMgr.Logs, targetUNCPathFileName);
                            }

                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                responseDWLBCAB123.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                                WriteWelleviaLogResponseExceptionToTextFile(welleviaLogMgr, errorLogFileFullName);
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var sbInfo = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    sbInfo.AppendLine(item);
                                }
                                responseDWLBCAB123.Info += sbInfo.ToString();
                            }
                        }
                        break;
                    case "INSERT_WELLEVIA_LOG":
                        // Inserts the request's log rows. The result and messages go straight into
                        // the response, with no target or error file involved.
                        var requestIWL = rootItemMgr.InsertWelleviaLogRequest;

                        if (requestIWL != null)
                        {
                            var responseIWL = new IMPieceBarcodeMgrLocalType.InsertWelleviaLogResponseLocalType();

                            rootItemMgr.InsertWelleviaLogResponse = responseIWL;
                                                    
                            var criteria = new List<WelleviaLog>();
                            foreach (var item in requestIWL.LogList.Log)
                            {
                                // Text fields are trimmed, and missing ones become "", except
                                // VersionNo, which stays null when absent. Both timestamps come
                                // from DateTime.UtcNow read per row, so rows in one batch can
                                // differ by a few ticks.
                                var data = new WelleviaLog
                                {
                                    VersionNo = item.VersionNo?.Trim(),
                                    ClaSysID = item.ClaSysID,
                                    Action = item?.Action?.Trim() ?? "",
                                    Barcode1 = item?.Barcode1?.Trim() ?? "",
                                    Barcode2 = item?.Barcode2?.Trim() ?? "",
                                    Barcode3 = item?.Barcode3?.Trim() ?? "",
                                    BatchNumber = item?.BatchNumber?.Trim() ?? "",
                                    ImportedFrom = item?.ImportedFrom?.Trim() ?? "",
                                    ProcessStatus = item?.ProcessStatus,
                                    DateTimeAdded = DateTime.UtcNow,
                                    DateTimeUpdated = DateTime.UtcNow
                                };
                                criteria.Add(data);
                            }

                            // Result is whatever InsertWelleviaLog returns for the whole list,
                            // while per-row problems arrive through ErrorMessages.
                            responseIWL.Result = welleviaLogMgr.InsertWelleviaLog(criteria);
                         
                            if (welleviaLogMgr.ErrorMessages.Count > 0)
                            {
                                // Errors are returned inline in ErrorText, one per line, instead
                                // of going to a file as in the other log cases.
                                var errSB = new StringBuilder();
                                foreach (var item in welleviaLogMgr.ErrorMessages)
                                {
                                    errSB.AppendLine(item);
                                }
                                responseIWL.ErrorText += errSB.ToString();
                            }
                            if (welleviaLogMgr.InfoMessages.Count > 0)
                            {
                                var infoSB = new StringBuilder();
                                foreach (var item in welleviaLogMgr.InfoMessages)
                                {
                                    infoSB.AppendLine(item);
                                }
                                responseIWL.Info += infoSB.ToString();
                            }
                        }
                        break;

                        #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception from any case, such as a parse failure, a missing file or a null
                // request member, ends here. Responses already attached stay on the root next to
                // the Exception text.
                aRoot.Exception = StringHelpers.GetExceptionMessage(ex);
            }

            return aRoot;
        }

        /// <summary>
        /// The first error follows the prefix on the same line, and every error ends with a
        /// newline. For example, ["a", "b"] gives "Errors occurred during processing: a\nb\n". An
        /// empty list gives only the prefix.
        /// </summary>
        private StringBuilder CreateErrorString(IEnumerable<string> errors)
        {
            var error = new StringBuilder("Errors occurred during processing: ");

            foreach (var errString in errors)
            {
                error.AppendLine(errString);
            }

            return error;
        }

        /// <summary>
        /// Prepares the shared fields for an import sourced from a database, runs it on a worker
        /// thread while blocking, then builds the response from what the worker left in the fields.
        /// </summary>
        private void ImportPieceBarcodesFromDB(ref IMPieceBarcodeMgrLocalType rootItemMgr, IMPieceBarcodeMgrLocalType.IMPieceBarcodesImportRequestLocalType requestItem)
        {
            var processStatusMsg = "Import processing";
            claSysID = requestItem.ClaSysID;
            numNonUniqueBarcodes = 0;
            processingWasErrorFree = true;

            // The database name serves as the set's common name, and a missing KeepProcessStatus
            // counts as false.
            importProcessOptions = new MDOptionsBase
            {
                MDSetCommonName = requestItem.DBName,
                KeepIMPieceBarcodeProcessStatus = requestItem.KeepProcessStatus.GetValueOrDefault(),
                KeepInputFiles = true
            };

            // A date that fails to parse is not reported. mailingJobDate becomes DateTime.MinValue
            // and the import goes ahead with it.
            DateTime.TryParse(requestItem.MailingJobDate, out mailingJobDate);

            // All shared fields must be set before the thread starts, because the worker reads
            // them as soon as it runs.
            processingIsComplete.Reset();
            mddbName = requestItem.DBName;
            new Thread(ImportPieceBarcodesFromDB).Start();
            processingIsComplete.WaitOne();

            // For example, an import that fails gives "Import processing encountered errors." Up
            // to ten error descriptions are then added by the response builder.
            processStatusMsg += processingWasErrorFree ? " completed successfully." : " encountered errors.";

            StoreResponseXmlPieceBarcodesImport(rootItemMgr, requestItem, processingWasErrorFree, processStatusMsg, numNonUniqueBarcodes);
        }

        /// <summary>
        /// Worker body: holds the mdImportMgr lock for the whole import, writes the result and the
        /// non-unique count into shared fields, and then releases the waiting caller.
        /// </summary>
        private void ImportPieceBarcodesFromDB()
        {
            lock (mdImportMgr)
            {
                processingWasErrorFree = mdImportMgr.ImportIMMailpieceBarcodesFromDB(importProcessOptions, mailingJobDate.Date, claSysID, ref numNonUniqueBarcodes, mddbName);
            }
            // Set comes after the lock is released, so the caller's later lock in
            // StoreResponseXmlPieceBarcodesImport does not have to wait for it.
            processingIsComplete.Set();
        }

        /// <summary>
        /// File-based import. The Mail.dat path is split into directory, file name and
        /// extension-free base name. For example, "in\job.zip" gives InputFilesPath "in",
        /// InputFileName "job.zip" and MDSetCommonName "job".
        /// </summary>
        private void ImportPieceBarcodes(ref IMPieceBarcodeMgrLocalType rootItemMgr, IMPieceBarcodeMgrLocalType.IMPieceBarcodesImportRequestLocalType requestItem)
        {
            var processStatusMsg = "Import processing";

            claSysID = requestItem.ClaSysID;
            numNonUniqueBarcodes = 0;
            processingWasErrorFree = true;

            importProcessOptions = new MDOptionsBase
            {
                InputFilesPath = Path.GetDirectoryName(requestItem.MailDatFileFullName),
                InputFileName = Path.GetFileName(requestItem.MailDatFileFullName),
                MDSetCommonName = Path.GetFileNameWithoutExtension(requestItem.MailDatFileFullName),
                KeepIMPieceBarcodeProcessStatus = requestItem.KeepProcessStatus.GetValueOrDefault(),
                KeepInputFiles = true
            };

            DateTime.TryParse(requestItem.MailingJobDate, out mailingJobDate);

            // Same handshake as the database import: reset, start the worker, and block until it
            // signals.
            processingIsComplete.Reset();
            new Thread(ImportPieceBarcodes).Start();
            processingIsComplete.WaitOne();

            processStatusMsg += processingWasErrorFree ? " completed successfully." : " encountered errors.";

            StoreResponseXmlPieceBarcodesImport(rootItemMgr, requestItem, processingWasErrorFree, processStatusMsg, numNonUniqueBarcodes);
        }

        /// <summary>
        /// Worker body for the file import. It writes processingWasErrorFree and
        /// numNonUniqueBarcodes under the lock and then signals the caller.
        /// </summary>
        private void ImportPieceBarcodes()
        {
            lock (mdImportMgr)
            {
                processingWasErrorFree = mdImportMgr.ImportIMMailpieceBarcodes(importProcessOptions, mailingJobDate.Date, claSysID, ref numNonUniqueBarcodes);
            }
            processingIsComplete.Set();
        }

        /// <summary>
        /// Worker for the multi-import. It does not touch processingWasErrorFree, so its outcome is
        /// visible only through what the manager writes into rootIPSNode.
        /// </summary>
        private void ImportPieceBarcodesMProc()
        {
            lock (mdImportMgr)
            {
                mdImportMgr.ImportIMMailpieceBarcodesM(rootIPSNode, mdImportMgr);
            }
            processingIsComplete.Set();
        }

        private void StoreResponseXmlPieceBarcodesImport(IMPieceBarcodeMgrLocalType rootItemMgr, 
                                                         IMPieceBarcodeMgrLocalType.IMPieceBarcodesImportRequestLocalType requestItemImporter, 
                                                         bool errorFree, 
                                                         string processStatusMsg,
                                                         int numberNonUniqueBarcodes)
        {
            // The request's ClaSysID, file name and date are echoed back. The start time uses the
            // round-trip "O" format, which keeps the full precision and the DateTimeKind.
            var responseItem = new IMPieceBarcodeMgrLocalType.IMPieceBarcodesImportResponseLocalType
                {
                    ClaSysID = requestItemImporter.ClaSysID,
                    MailDatFileFullName = requestItemImporter.MailDatFileFullName,
                    MailingJobDate = requestItemImporter.MailingJobDate,
                    ProcessStartTime = startTime.ToString("O")
                };

            var statusMessage = new StringBuilder(processStatusMsg);
            // Holding the lock while reading the import manager's messages keeps another import
            // from changing them while they are read.
            lock (mdImportMgr)
            {
                responseItem.ProcessResult = errorFree;
                responseItem.NumNonUniqueBarcodes = numberNonUniqueBarcodes;

                if (!errorFree)
                {
                    // At most ten error descriptions are appended, each on a new line after the
                    // status text. With twenty-five errors, only the first ten appear.
                    int counter = 0;
                    foreach (var mdMessage in ((DABOX.MailDatCore.MailDatCore)mdImportMgr).MessagesErrorsOnly.Messages)
                    {
                        counter++;
                        statusMessage.Append(Environment.NewLine + mdMessage.ErrorDescription);
                        if (counter == 10)
                        {
                            break;
                        }
                    }
                }
            }

            responseItem.ProcessStatusMsg = statusMessage.ToString();
            rootItemMgr.IMPieceBarcodesImportResponse = responseItem;
        }

        /// <summary>
        /// Looks up the listed piece barcodes. It writes every returned record to the request's
        /// target file and reports a count in the response.
        /// </summary>
        private void QueryByPieceBarcode(wbQUABEVIK requestRoot)
        {
            var rootItemMgr = requestRoot.IMPieceBarcodeMgr;
            var requestQBPB = rootItemMgr.QueryByPieceBarcodeRequest;
            if (requestQBPB != null)
            {
                rootItemMgr.QueryByPieceBarcodeResponse = new IMPieceBarcodeMgrLocalType.QueryByPieceBarcodeResponseLocalType();

                // IMPieceBarcodeValue is read without a null check. A request without the list
                // throws, and Run's catch reports it.
                var barcodeValues = requestQBPB.IMPieceBarcodeList.IMPieceBarcodeValue.ToList();
                var retVal = imPieceBarcodeMgr.QueryByPieceBarcode(barcodeValues);

                // On error the response stays attached but empty, and the error text goes to the
                // root instead.
                if (imPieceBarcodeMgr.ErrorMessages.Count > 0)
                {
                    var error = CreateErrorString(imPieceBarcodeMgr.ErrorMessages);
                    requestRoot.Exception = error.ToString();
                    return;
                }


                rootItemMgr.QueryByPieceBarcodeResponse.TargetUNCPathFileName = rootItemMgr.QueryByPieceBarcodeRequest.TargetUNCPathFileName;
                if (retVal.Count > 0)
                {
                    rootItemMgr.QueryByPieceBarcodeResponse.ProcessResult = true;
                    // The count covers only records with ClaSysID above -1, while the file gets
                    // every returned record. For example, three results with one at -1 report "2
                    // barcode records were found." and write three lines.
                    rootItemMgr.QueryByPieceBarcodeResponse.ProcessStatusMsg = $"{retVal.Where(b => b.ClaSysID > -1).Count()} barcode records were found.";
                    WritePieceBarcodeResultsToFile(retVal, rootItemMgr.QueryByPieceBarcodeResponse.TargetUNCPathFileName);
                }
                else
                {
                    rootItemMgr.QueryByPieceBarcodeResponse.ProcessResult = false;
                    rootItemMgr.QueryByPieceBarcodeResponse.ProcessStatusMsg = "No barcode records were found.";
                }
            }
        }

        /// <summary>
        /// Queries barcodes for one ClaSysID, optionally narrowed by container IDs and a process
        /// status, and writes the matches to the target file.
        /// </summary>
        private void QueryByClaSysContainerID(wbQUABEVIK requestRoot)
        {
            var rootItemMgr = requestRoot.IMPieceBarcodeMgr;
            var requestQBCSC = rootItemMgr.QueryByClaSysContainerRequest;

            if (requestQBCSC != null)
            {
                rootItemMgr.QueryByClaSysContainerResponse = new IMPieceBarcodeMgrLocalType.QueryByClaSysContainerResponseLocalType();
                
                var imPBClaSysContainer = new IMPieceBarcodeMgr.ClaSysContainer
                {
                    ClaSysID = requestQBCSC.ClaSysContainerType.ClaSysID,
                    ContainerIDList = new List<int>()
                };

                // Without a container list, an empty list is passed. What an empty list selects is
                // up to the manager.
                if (requestQBCSC.ClaSysContainerType.ContainerIDList != null)
                {
                    foreach (var item in requestQBCSC.ClaSysContainerType.ContainerIDList.ContainerID)
                    {
                        imPBClaSysContainer.ContainerIDList.Add(item);
                    }
                }
                var retVal = imPieceBarcodeMgr.QueryByClaSysContainer(imPBClaSysContainer, requestQBCSC.ProcessStatus);

                if (imPieceBarcodeMgr.ErrorMessages.Count > 0)
                {
                    var error = CreateErrorString(imPieceBarcodeMgr.ErrorMessages);
                    requestRoot.Exception = error.ToString();
                    return;
                }

                rootItemMgr.QueryByClaSysContainerResponse.TargetUNCPathFileName = rootItemMgr.QueryByClaSysContainerRequest.TargetUNCPathFileName;
                if (retVal.Count > 0)
                {
                    rootItemMgr.QueryByClaSysContainerResponse.ProcessResult = true;
                    // Here the count is the full result size, unlike the piece barcode query,
                    // which skips ClaSysID -1 entries.
                    rootItemMgr.QueryByClaSysContainerResponse.ProcessStatusMsg = $"{retVal.Count} barcode records were found.";
                    WritePieceBarcodeResultsToFile(retVal, rootItemMgr.QueryByClaSysContainerResponse.TargetUNCPathFileName);
                }
                else
                {
                    rootItemMgr.QueryByClaSysContainerResponse.ProcessResult = false;
                    rootItemMgr.QueryByClaSysContainerResponse.ProcessStatusMsg = "No barcode records were found.";
                }
            }
        }

        /// <summary>
        /// Writes one line per barcode with six comma-separated fields: value, ClaSysID,
        /// ContainerID, PDR piece ID, PBC piece ID and status. There is no header and no quoting,
        /// so a comma inside a value shifts the columns.
        /// </summary>
        private void WritePieceBarcodeResultsToFile(IEnumerable<IMPieceBarcode> barcodeValues, string targetFileFullName)
        {
            var sb = new StringBuilder();
            // An existing file is deleted first, so the output holds only this call's rows.
            if (File.Exists(targetFileFullName)) File.Delete(targetFileFullName);
            using (var outputFile = new StreamWriter(targetFileFullName))
            {
                foreach (var barcodeValue in barcodeValues)
                {
                    // The builder is emptied and reused for each row instead of allocating a new
                    // one per line.
                    sb.Remove(0, sb.Length);

                    sb.Append(barcodeValue.PieceBarcodeValue + ",");
                    sb.Append(barcodeValue.ClaSysID.ToString() + ",");
                    sb.Append(barcodeValue.ContainerID.ToString() + ",");
                    sb.Append(barcodeValue.PDRPieceID + ",");
                    // A missing PBC piece ID is written as 0, so in the file it cannot be told
                    // apart from a real zero.
                    sb.Append(barcodeValue.PBCPieceID.GetValueOrDefault().ToString() + ",");
                    sb.Append(barcodeValue.ProcessStatus);
                    outputFile.WriteLine(sb.ToString());
                }
            }
        }

        /// <summary>
        /// Replaces any existing error file with the barcode manager's error messages, one per
        /// line. An empty message list leaves an empty file.
        /// </summary>
        private static void WriteResponseExceptionToTextFile(IMPieceBarcodeMgr manager, string errorsLogFileFullName)
        {
            if (File.Exists(errorsLogFileFullName)) File.Delete(errorsLogFileFullName);
            using (var outputFile = new StreamWriter(errorsLogFileFullName))
            {
                foreach (var exString in manager.ErrorMessages)
                {
                    outputFile.WriteLine(exString);
                }
            }
        }

        /// <summary>
        /// Each message after the first is preceded by a newline. The first is appended directly to
        /// any text already in Exception. For example, null plus ["a", "b"] gives "a\nb".
        /// </summary>
        private static void WriteResponseExceptionToXML(wbQUABEVIK aRoot, IMPieceBarcodeMgr manager)
        {
            var counter = 0;
            foreach (var exString in manager.ErrorMessages)
            {
                counter++;
                if (counter > 1)
                {
                    aRoot.Exception += Environment.NewLine;
                }
                aRoot.Exception += exString;
            }
        }

        /// <summary>
        /// Reassigns container IDs from a file of "ClaSysID,barcode,containerID" lines. It reports
        /// changed and failed counts and lists failures in a side file.
        /// </summary>
        private IMPieceBarcodeMgrLocalType.SetPieceBarcodeContainerIDResponseLocalType SetContainerID(IMPieceBarcodeMgrLocalType.SetPieceBarcodeContainerIDRequestLocalType request)
        {
            // GetBarcodes throws on a missing file or a malformed line before the manager is
            // called, so no partial update happens for bad input.
            var result = imPieceBarcodeMgr.SetContainerID(GetBarcodes(request.BarcodesFilePath));

            var resItem = new IMPieceBarcodeMgrLocalType.SetPieceBarcodeContainerIDResponseLocalType
            {
                NumberOfRecordsChanged = result.RecordsChanged,
                NumberOfRecordsFailed = result.RecordsFailed
            };
            if (result.RecordsFailed > 0)
            {
                // The failed-barcode file sits next to the source with "_failed" before the
                // extension. For example, "in\codes.csv" gives "in\codes_failed.csv".
                var sourceFileNameNoExtention = Path.GetFileNameWithoutExtension(request.BarcodesFilePath);
                if (sourceFileNameNoExtention != null)
                {
                    // A null directory part becomes an empty string, so Combine then yields just
                    // the file name, relative to the process's working directory.
                    var failedBarcodesFilePath = Path.Combine(Path.GetDirectoryName(request.BarcodesFilePath) ?? string.Empty,
                                                              $"{sourceFileNameNoExtention}_failed{Path.GetExtension(request.BarcodesFilePath)}");
                    resItem.FailedBarcodesFilePath = failedBarcodesFilePath;
                    WriteFailedBarcodes(result.FailedBarcodes, failedBarcodesFilePath);
                }                
            }

            return resItem;
        }

        /// <summary>
        /// Writes failures as "ClaSysID,barcode" lines and replaces any existing file of the same
        /// name.
        /// </summary>
        private void WriteFailedBarcodes(IEnumerable<IMPieceBarcodeMgr.ClaSysIDBarcode> list, string targetFileFullName)
        {
            if (File.Exists(targetFileFullName)) File.Delete(targetFileFullName);
            using (var outputFile = new StreamWriter(targetFileFullName))
            {
                foreach (var barcode in list)
                {
                    outputFile.WriteLine("{0},{1}", barcode.ClaSysID, barcode.Barcode);
                }
            }
        }

        /// <summary>
        /// Reads the whole file and maps each line to ClaSysID, barcode and container ID by
        /// position. Columns after the third are ignored.
        /// </summary>
        private List<IMPieceBarcodeMgr.ClaSysIDBarcodeContID> GetBarcodes(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException("Job and Barcode info file not found", filePath);
            }

            // int.Parse throws FormatException on a non-numeric ID or on a blank line, and a line
            // with fewer than three fields throws IndexOutOfRangeException. Either one aborts the
            // request through Run's catch.
            return File.ReadAllLines(filePath)
                         .Select(s => s.Split(new[] {","}, StringSplitOptions.None))
                         .Select(x => new IMPieceBarcodeMgr.ClaSysIDBarcodeContID
                         {
                             ClaSysID = int.Parse(x[0]),
                             Barcode = x[1],
                             ContID = int.Parse(x[2])
                         })
                         .ToList();
        }

        /// <summary>
        /// Deletes the piece barcodes of the ClaSysIDs listed in a one-column file. Records that
        /// were not deleted go to the target file, and manager errors go to a sibling "_Error.txt"
        /// file.
        /// </summary>
        private void DeletePieceBarcodeByClaSysID(wbQUABEVIK aRoot, IMPieceBarcodeMgr manager)
        {
            var request = aRoot.IMPieceBarcodeMgr.DeletePieceBarcodeByClaSysIDRequest;
            // The response is attached before anything is checked, so every early return still
            // leaves an empty response on the root.
            var response = new IMPieceBarcodeMgrLocalType.DeletePieceBarcodeByClaSysIDResponseLocalType();
            aRoot.IMPieceBarcodeMgr.DeletePieceBarcodeByClaSysIDResponse = response;

            if (request != null)
            {
                var sourceUNCPathFileName = request.SourceUNCPathFileName;
                var targetDirectory = request.TargetUNCPathFileName;

                // GetDirectoryName gives null for a null or root target. In that case the whole
                // file handling is skipped and only info messages are copied.
                var parentDir = Path.GetDirectoryName(targetDirectory);

                if (parentDir != null)
                {
                    var errorLogFileFullName = Path.Combine(parentDir,
                        Path.GetFileNameWithoutExtension(targetDirectory) + "_Error.txt");


                    response.SourceUNCPathFileName = sourceUNCPathFileName;
                    response.TargetUNCPathFileName = targetDirectory;

                    if (!File.Exists(sourceUNCPathFileName))
                    {
                        aRoot.Exception = $"SourceUNCPathFileName '{sourceUNCPathFileName}' does not exist";
                        return;
                    }

                    // The file is read completely before any delete. The first bad line aborts the
                    // request with Exception text, and nothing is deleted.
                    var lineNumber = 0;
                    var claSysIDs = new List<int>();
                    using (var reader = new StreamReader(sourceUNCPathFileName))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            lineNumber++;
                            var lineModeValues = line.Split(',');
                            // Exactly one field is required. A line such as "12,34" is rejected,
                            // and so is a blank line, once its empty value fails to parse below.
                            if (lineModeValues.Length != 1)
                            {
                                aRoot.Exception = $"Wrong number of columns in line number {lineNumber}, 1 required";
                                return;
                            }
                            // Double quotes are stripped before parsing. Int32.TryParse accepts
                            // leading and trailing spaces by default, so "\"42\"" and " 42 " both
                            // give 42.
                            lineModeValues[0] = lineModeValues[0].Replace("\"", "");
                            int val;
                            if (Int32.TryParse(lineModeValues[0], out val))
                            {
                                claSysIDs.Add(val);
                            }
                            else
                            {
                                aRoot.Exception = $"Could not parse value {lineModeValues[0]} to Int32. Line number {lineNumber}";
                                return;
                            }
                        }
                    }

                    // An empty file reaches this point with no IDs and is reported through
                    // Exception instead of calling the manager.
                    if (claSysIDs.Count > 0)
                    {
                        manager.DeletePieceBarcodeByClaSysID(claSysIDs);
                    }
                    else
                    {
                        aRoot.Exception = $"Source file {sourceUNCPathFileName} does not contains any correct data to use for deleting";
                        return;
                    }

                    // The deleted count is the size of the manager's IMPieceBarcodes list after
                    // the call, for example "7 records have been deleted."
                    response.Info = $"{manager.IMPieceBarcodes.Count} records have been deleted. {Environment.NewLine}";

                    // The target file is written only when some records remain undeleted.
                    // Otherwise an existing target file is left unchanged.
                    if (manager.NotDeletedIMPieceBarcodes.Count > 0)
                    {
                        WritePieceBarcodeResultsToFile(manager.NotDeletedIMPieceBarcodes, targetDirectory);
                    }

                    if (manager.ErrorMessages.Count > 0)
                    {
                        response.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                        WriteResponseExceptionToTextFile(manager, errorLogFileFullName);
                    }
                }

                // Info messages are appended even when the target had no directory part and no
                // delete was attempted.
                if (manager.InfoMessages.Count > 0)
                {
                    var inforSB = new StringBuilder();
                    foreach (var item in manager.InfoMessages)
                    {
                        inforSB.AppendLine(item);
                    }
                    response.Info += inforSB.ToString();
                }
            }
        }

        /// <summary>
        /// Same flow as the delete by ClaSysID, with two-column lines giving ClaSysID and
        /// ContainerID.
        /// </summary>
        private void DeletePieceBarcodeByClaSysIDAndContainerID(wbQUABEVIK aRoot, IMPieceBarcodeMgr manager)
        {
            var request = aRoot.IMPieceBarcodeMgr.DeletePieceBarcodeByClaSysIDAndContainerIDRequest;
            var response = new IMPieceBarcodeMgrLocalType.DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType();
            aRoot.IMPieceBarcodeMgr.DeletePieceBarcodeByClaSysIDAndContainerIDResponse = response;

            if (request != null)
            {
                var sourceUNCPathFileName = request.SourceUNCPathFileName;
                var targetDirectory = request.TargetUNCPathFileName;

                var parentDir = Path.GetDirectoryName(targetDirectory);

                if (parentDir != null)
                {
                    var errorLogFileFullName = Path.Combine(parentDir,
                        Path.GetFileNameWithoutExtension(targetDirectory) + "_Error.txt");


                    response.SourceUNCPathFileName = sourceUNCPathFileName;
                    response.TargetUNCPathFileName = targetDirectory;

                    if (!File.Exists(sourceUNCPathFileName))
                    {
                        aRoot.Exception = $"SourceUNCPathFileName '{sourceUNCPathFileName}' does not exist";
                        return;
                    }

                    var lineNumber = 0;
                    var prodDataArray = new List<IMPieceBarcodeMgr.PieceBarcodeDataForDelete>();
                    using (var reader = new StreamReader(sourceUNCPathFileName))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            lineNumber++;
                            var lineModeValues = line.Split(',');
                            // A blank or one-field line fails this count and aborts the request
                            // before any delete.
                            if (lineModeValues.Length != 2)
                            {
                                aRoot.Exception = $"Wrong number of columns in line number {lineNumber}, 2 required";
                                return;
                            }
                            var prodData = new IMPieceBarcodeMgr.PieceBarcodeDataForDelete();
                            // Field position decides the meaning: the first field is ClaSysID and
                            // the second is ContainerID. For example, "\"5\",\"17\"" gives
                            // ClaSysID 5 and ContainerID 17.
                            for (int i = 0; i < lineModeValues.Length; i++)
                            {
                                lineModeValues[i] = lineModeValues[i].Replace("\"", "");
                                int val;
                                if (Int32.TryParse(lineModeValues[i], out val))
                                {
                                    if (i == 0)
                                    {
                                        prodData.ClaSysID = val;
                                    }
                                    else
                                    {
                                        prodData.ContainerID = val;
                                    }
                                }
                                else
                                {
                                    aRoot.Exception = $"Could not parse value {lineModeValues[i]} to Int32. Line number {lineNumber}";
                                    return;
                                }
                            }

                            prodDataArray.Add(prodData);
                        }
                    }

                    // An empty source file is rejected here, and the manager is not called.
                    if (prodDataArray.Count > 0)
                    {
                        manager.DeletePieceBarcodeByClaSysIDAndContainerID(prodDataArray);
                    }
                    else
                    {
                        aRoot.Exception = $"Source file {sourceUNCPathFileName} does not contains any correct data to use for deleting";
                        return;
                    }

                    // The reported count comes from IMPieceBarcodes after the delete, and the
                    // records left behind are listed in the target file.
                    response.Info = $"{manager.IMPieceBarcodes.Count} records have been deleted. {Environment.NewLine}";

                    if (manager.NotDeletedIMPieceBarcodes.Count > 0)
                    {
                        WritePieceBarcodeResultsToFile(manager.NotDeletedIMPieceBarcodes, targetDirectory);
                    }

                    if (manager.ErrorMessages.Count > 0)
                    {
                        response.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                        WriteResponseExceptionToTextFile(manager, errorLogFileFullName);
                    }
                }

                if (manager.InfoMessages.Count > 0)
                {
                    var inforSB = new StringBuilder();
                    foreach (var item in manager.InfoMessages)
                    {
                        inforSB.AppendLine(item);
                    }
                    response.Info += inforSB.ToString();
                }
            }
        }

        /// <summary>
        /// Same flow as the other file-driven deletes, with three columns: ClaSysID, ContainerID
        /// and a barcode value kept as text.
        /// </summary>
        private void DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue(wbQUABEVIK aRoot, IMPieceBarcodeMgr manager)
        {
            var request = aRoot.IMPieceBarcodeMgr.DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest;
            var response = new IMPieceBarcodeMgrLocalType.DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType();
            aRoot.IMPieceBarcodeMgr.DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse = response;

            if (request != null)
            {
                var sourceUNCPathFileName = request.SourceUNCPathFileName;
                var targetDirectory = request.TargetUNCPathFileName;

                var parentDir = Path.GetDirectoryName(targetDirectory);

                if (parentDir != null)
                {
                    var errorLogFileFullName = Path.Combine(parentDir,
                        Path.GetFileNameWithoutExtension(targetDirectory) + "_Error.txt");


                    response.SourceUNCPathFileName = sourceUNCPathFileName;
                    response.TargetUNCPathFileName = targetDirectory;

                    if (!File.Exists(sourceUNCPathFileName))
                    {
                        aRoot.Exception = $"SourceUNCPathFileName '{sourceUNCPathFileName}' does not exist";
                        return;
                    }

                    var lineNumber = 0;
                    var prodDataArray = new List<IMPieceBarcodeMgr.PieceBarcodeDataForDelete>();
                    using (var reader = new StreamReader(sourceUNCPathFileName))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            lineNumber++;
                            var lineModeValues = line.Split(',');
                            if (lineModeValues.Length != 3)
                            {
                                aRoot.Exception = $"Wrong number of columns in line number {lineNumber}, {3} required";
                                return;
                            }
                            var prodData = new IMPieceBarcodeMgr.PieceBarcodeDataForDelete();
                            // Only the first two fields are parsed as integers, and here they are
                            // also trimmed.
                            for (int i = 0; i < 2; i++)
                            {
                                lineModeValues[i] = lineModeValues[i].Replace("\"", "").Trim();
                                int val;
                                if (Int32.TryParse(lineModeValues[i], out val))
                                {
                                    if (i == 0)
                                    {
                                        prodData.ClaSysID = val;
                                    }
                                    else
                                    {
                                        prodData.ContainerID = val;
                                    }
                                }
                                else
                                {
                                    aRoot.Exception = $"Could not parse value {lineModeValues[i]} to Int32. Line number {lineNumber}";
                                    return;
                                }
                            }

                            // The barcode is de-quoted and trimmed but not parsed. For example,
                            // "12, 34, \"ABC\"" gives ClaSysID 12, ContainerID 34 and BarcodeValue
                            // "ABC". An empty third field is passed on as "".
                            lineModeValues[2] = lineModeValues[2].Replace("\"", "").Trim();
                            prodData.BarcodeValue = lineModeValues[2];

                            prodDataArray.Add(prodData);
                        }
                    }

                    if (prodDataArray.Count > 0)
                    {
                        manager.DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue(prodDataArray);
                    }
                    else
                    {
                        aRoot.Exception = $"Source file {sourceUNCPathFileName} does not contains any correct data to use for deleting";
                        return;
                    }

                    // Reports the deleted count from IMPieceBarcodes. Any undeleted records go to
                    // the target file.
                    response.Info = $"{manager.IMPieceBarcodes.Count} records have been deleted. {Environment.NewLine}";

                    if (manager.NotDeletedIMPieceBarcodes.Count > 0)
                    {
                        WritePieceBarcodeResultsToFile(manager.NotDeletedIMPieceBarcodes, targetDirectory);
                    }
                    if (manager.ErrorMessages.Count > 0)
                    {
                        response.ErrorText = "Errors are logged to file '" + errorLogFileFullName + "'.";
                        WriteResponseExceptionToTextFile(manager, errorLogFileFullName);
                    }
                }

                if (manager.InfoMessages.Count > 0)
                {
                    var inforSB = new StringBuilder();
                    foreach (var item in manager.InfoMessages)
                    {
                        inforSB.AppendLine(item);
                    }
                    response.Info += inforSB.ToString();
                }
            }
        }

        /// <summary>
        /// Builds a WHERE-style condition string from the request's child elements, passes it to
        /// the manager, and copies the matched records into the response.
        /// </summary>
        private void QueryPieceBarcodesByCriteria(wbQUABEVIK aRoot, IMPieceBarcodeMgr manager)
        {
            bool resultCompleted = true;
            var request = aRoot.IMPieceBarcodeMgr.QueryPieceBarcodesByCriteriaRequest;
            var response = new IMPieceBarcodeMgrLocalType.QueryPieceBarcodesByCriteriaResponseLocalType();
            aRoot.IMPieceBarcodeMgr.QueryPieceBarcodesByCriteriaResponse = response;
            
            if (request != null)
            {
                var whereClauseSB = new StringBuilder();
                // Elements with empty values are skipped, so a request whose elements are all
                // empty produces an empty condition string.
                foreach (var element in request.Untyped.Elements())
                {
                    if (element != null && !string.IsNullOrEmpty(element.Value))
                    {
                        // Element names must be word characters only. XName.ToString includes a
                        // braced namespace, so a namespaced element fails this check and aborts
                        // the request.
                        if (!Regex.IsMatch(element.Name.ToString(), @"^\w+$"))
                        {
                            aRoot.Exception = $"Invalid criteria element '{element.Name}'";
                            return;
                        }
                        // Single quotes are doubled for every quoted value, so "A'1" becomes
                        // 'A''1'.
                        var value = element.Value.Replace("'", "''");
                        decimal number;
                        // The two date bounds map onto one PieceBarcodeDate column as >= and <=
                        // comparisons, with the value quoted as given.
                        if (element.Name == "PieceBarcodeDateFrom")
                        {
                            whereClauseSB.AppendFormat("PieceBarcodeDate >= '{0}' AND ", value);
                        }
                        else if (element.Name == "PieceBarcodeDateTo")
                        {
                            whereClauseSB.AppendFormat("PieceBarcodeDate <= '{0}' AND ", value);
                        }
                        else if (element.Name == "USPSMailerID" || element.Name == "PieceBarcodeValue" || element.Name == "PDRPieceID")
                        {
                            // These three names are always compared as quoted text, even when
                            // their value looks numeric, so a value with leading zeros keeps them.
                            whereClauseSB.AppendFormat("{0} = '{1}' AND ", element.Name, value);
                        }
                        else if (decimal.TryParse(element.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        {
                            // Any other value that parses as an invariant-culture number is
                            // inserted unquoted. For example, ClaSysID 42 gives "ClaSysID = 42 AND
                            // ".
                            whereClauseSB.AppendFormat("{0} = {1} AND ", element.Name, element.Value);
                        }
                        else
                        {
                            // Non-numeric values of other elements are quoted. Every clause ends
                            // with " AND ", and the string is passed to the manager with that
                            // trailing connector.
                            whereClauseSB.AppendFormat("{0} = '{1}' AND ", element.Name, value);
                        }
                    }
                }

                // Starting from true, &= makes the flag equal to the manager's return value.
                resultCompleted &= manager.QueryPieceBarcodesByCriteria(whereClauseSB.ToString());

                if (resultCompleted)
                {
                    response.IMPieceBarcodeList = new IMPieceBarcodeMgrLocalType.QueryPieceBarcodesByCriteriaResponseLocalType.IMPieceBarcodeListLocalType();
                    // RecordsCount counts every matched record, but only records with a
                    // PieceBarcodeDate get a list entry, so the list can be shorter than the
                    // count.
                    response.RecordsCount = manager.IMPieceBarcodes.Count;
                    foreach (var item in manager.IMPieceBarcodes)
                    {
                        if (item.PieceBarcodeDate.HasValue)
                        {
                            var imPieceBarcode = new IMPieceBarcodeMgrLocalType.QueryPieceBarcodesByCriteriaResponseLocalType.IMPieceBarcodeListLocalType.IMPieceBarcodeLocalType
                            {
                                USPSMailerID = item.USPSMailerID,
                                SequenceNumber = item.SequenceNumber.ToString(),
                                PieceBarcodeDate = item.PieceBarcodeDate.Value.Year.ToString(CultureInfo.InvariantCulture) + "-"
                                                 + item.PieceBarcodeDate.Value.Month.ToString(CultureInfo.InvariantCulture) + "-"
                                                 + item.PieceBarcodeDate.Value.Day.ToString(CultureInfo.InvariantCulture),
                                ClaSysID = item.ClaSysID,
                                ContainerID = item.ContainerID,
                                PBCPieceID = item.PBCPieceID.GetValueOrDefault(),
                                PDRPieceID = item.PDRPieceID,
                                PieceBarcodeValue = item.PieceBarcodeValue,
                                ProcessStatus = item.ProcessStatus
                            };

                            response.IMPieceBarcodeList.IMPieceBarcode.Add(imPieceBarcode);
                        }
                    }
                }
                else
                {
                    // On failure the manager's messages go into the root's Exception, and the
                    // response keeps no list.
                    WriteResponseExceptionToXML(aRoot, manager);
                }
            }
        }

        /// <summary>
        /// Uses the same condition-building rules as the criteria query, then deletes and reports
        /// the manager's NumDeleted count.
        /// </summary>
        private void DeletePieceBarcodesByCriteria(wbQUABEVIK aRoot, IMPieceBarcodeMgr manager)
        {
            bool resultCompleted = true;
            var request = aRoot.IMPieceBarcodeMgr.DeletePieceBarcodesByCriteriaRequest;
            var response = new IMPieceBarcodeMgrLocalType.DeletePieceBarcodesByCriteriaResponseLocalType();
            aRoot.IMPieceBarcodeMgr.DeletePieceBarcodesByCriteriaResponse = response;

            if (request != null)
            {
                var whereClauseSB = new StringBuilder();
                foreach (var element in request.Untyped.Elements())
                {
                    if (element != null && !string.IsNullOrEmpty(element.Value))
                    {
                        // Element names with anything other than word characters abort the request
                        // before any condition is sent.
                        if (!Regex.IsMatch(element.Name.ToString(), @"^\w+$"))
                        {
                            aRoot.Exception = $"Invalid criteria element '{element.Name}'";
                            return;
                        }
                        var value = element.Value.Replace("'", "''");
                        decimal number;
                        if (element.Name == "PieceBarcodeDateFrom")
                        {
                            whereClauseSB.AppendFormat("PieceBarcodeDate >= '{0}' AND ", value);
                        }
                        else if (element.Name == "PieceBarcodeDateTo")
                        {
                            whereClauseSB.AppendFormat("PieceBarcodeDate <= '{0}' AND ", value);
                        }
                        else if (element.Name == "USPSMailerID" || element.Name == "PieceBarcodeValue" || element.Name == "PDRPieceID")
                        {
                            whereClauseSB.AppendFormat("{0} = '{1}' AND ", element.Name, value);
                        }
                        else if (decimal.TryParse(element.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        {
                            // Numeric values go in unquoted, while all other values are quoted
                            // with single quotes doubled. Each clause is followed by " AND ".
                            whereClauseSB.AppendFormat("{0} = {1} AND ", element.Name, element.Value);
                        }
                        else
                        {
                            whereClauseSB.AppendFormat("{0} = '{1}' AND ", element.Name, value);
                        }
                    }
                }

                resultCompleted &= manager.DeletePieceBarcodesByCriteria(whereClauseSB.ToString());

                if (resultCompleted)
                {
                    // The count is only set when the manager reports success. On failure its
                    // messages go to the root's Exception instead.
                    response.DeletedRecordsCount = manager.NumDeleted;
                }
                else
                {
                    WriteResponseExceptionToXML(aRoot, manager);
                }
            }
        }

        /// <summary>
        /// Writes one line per log row with eleven comma-separated fields, ending with
        /// DateTimeAdded in the current culture's default format. There is no header and no
        /// quoting.
        /// </summary>
        private void WriteWelleviaLogResultsToFile(IEnumerable<WelleviaLog> list, string targetUNCPathFileName)
        {
            var sb = new StringBuilder();
            // The target is deleted and recreated, so it lists only this call's rows.
            if (File.Exists(targetUNCPathFileName)) File.Delete(targetUNCPathFileName);
            using (var outputFile = new StreamWriter(targetUNCPathFileName))
            {
                foreach (var welleviaLog in list)
                {
                    sb.Remove(0, sb.Length);

                    sb.Append(welleviaLog.WelleviaLogID + ",");
                    sb.Append(welleviaLog.VersionNo + ",");
                    sb.Append(welleviaLog.ClaSysID + ",");
                    sb.Append(welleviaLog.Action + ",");
                    sb.Append(welleviaLog.Barcode1 + ",");
                    sb.Append(welleviaLog.Barcode2 + ",");
                    sb.Append(welleviaLog.Barcode3 + ",");
                    sb.Append(welleviaLog.ProcessStatus + ",");
                    sb.Append(welleviaLog.BatchNumber + ",");
                    sb.Append(welleviaLog.ImportedFrom + ",");
                    sb.Append(welleviaLog.DateTimeAdded);
                    outputFile.WriteLine(sb.ToString());
                }
            }
        }

        /// <summary>
        /// Replaces the error file with the log manager's error messages, one per line. The
        /// response's ErrorText names this file.
        /// </summary>
        private static void WriteWelleviaLogResponseExceptionToTextFile(WelleviaLogManager manager, string errorsLogFileFullName)
        {
            if (File.Exists(errorsLogFileFullName)) File.Delete(errorsLogFileFullName);
            using (var outputFile = new StreamWriter(errorsLogFileFullName))
            {
                foreach (var exString in manager.ErrorMessages)
                {
                    outputFile.WriteLine(exString);
                }
            }
        }
    }
}
