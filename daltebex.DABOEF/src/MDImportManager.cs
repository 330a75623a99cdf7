/*
 * Imports IM piece barcodes from a Mail.dat file named in an XML request node, and merges them
 * into a final barcode table, filling in the request's response node. ImportIMMailpieceBarcodesM
 * drives a chain of steps. Each step runs only while validateSuccess is still true. The steps are:
 * extract into a temporary database, fill a working table, an optional test 1 that logs and
 * removes in-window exact barcode matches, an update of matched final rows, an insert of the rest,
 * and an optional test 2 that logs matches on USPSMailerID and SequenceNumber. The paths, DBName
 * and root fields are set at the start and are then used by the inherited helpers and the test
 * methods. The finally block removes the work folders and drops the database in every case.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using wbXMLRequest;
using System.Data.SqlClient;
using System.Data;
using daltebex.Helpers.Misc;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using wbDBContext = daltebex.DABOEF.wbDBEntities;
using daltebex.DABOX;
using System.Collections.Concurrent;
using Newtonsoft.Json;

namespace daltebex.DABOEF
{
    /// Import Mail Data Base
    public partial class MDImportManager : MailDatCore
    {
        #region .ctor and private members
        /// <summary>
        /// Set at the start of ImportIMMailpieceBarcodesM; both test methods write their error text
        /// to root.Exception when they fail.
        /// </summary>
        private wbNPS root;

        /// <summary>
        /// The final table uses a three-part name, so it resolves no matter which database the
        /// connection opens; the working table name is unqualified and resolves in the connection's
        /// own database.
        /// </summary>
        private const string IMPieceBarcodeTableNameFinal = "wbDB.dbo.IMPieceBarcode";
        private const string IMPieceBarcodeTableNameWorking = "IMPieceBarcodesWorking";

        private string _customerSupplierAgreementID; // used for NSLS
        private string _eDocSenderCRID; // used for NSLS
        private MDExporterOptions _mdExportOptions;
        

        private DbHelperInstance _dbHelperInst;
        private wbDBContext _wbDBContext;

        private bool _JobHasCustomProcessingOptions;
        private bool _keepInputFiles;
        private bool _UseAuditing;

        private SplitProcesses _SplitProcessToRun;
        
        private bool _mdSourceFileSetWasPassedThroughIntact;
        
        private MDImporterOptions _mdImporterOptions;
        private MDSplitterOptions _mdSplitterOptions;
        
        private string _dbNameMerge;

        private AuditStruct _Auditing;
        private MailDatRenumberedKeyFields MDRenumberedKeys;

        private MDMergerOptions _mdMergeOptions;
        private bool _dataPassedComplianceValidation;
        private bool _validateParentChildPieceCounts;

        private bool useAlternateCustomTrayLevelSplitNames;
        private SplitProcesses OriginalSplitOption;

        #endregion

        #region IMPieceBarcodesImport Methods
        /// <summary>
        /// Runs the whole barcode import for one request. rootIPSNode.IMPieceBarcodeMgr must be
        /// non-null, because it is read without a check. importManager is used as the lock object
        /// and as the source of error messages for the status text. A step failure does not throw;
        /// it clears validateSuccess, which skips all later steps and yields ProcessResult false.
        /// Unexpected exceptions are rethrown after the root node is marked.
        /// </summary>
        public void ImportIMMailpieceBarcodesM(wbNPS rootIPSNode, MDImportManager importManager)
        {
            try
            {
                this._CurrentStep = ImportManagerSteps.ImportIMMailpieceBarcodes;
                var started = DateTime.Now;

                this.root = rootIPSNode;

                var request = rootIPSNode.IMPieceBarcodeMgr.IMPieceBarcodesImportRequestM;
                // A missing request node throws here; the catch below records the message on the
                // root node and nulls the response before rethrowing.
                if (request == null)
                {
                    throw new Exception("ERROR: [IMPieceBarcodesImportRequestM] node not found in request. Verify an input XML and try again.");
                }
                // An existing response node is reused, so every result field is reset below to
                // keep counts from a previous run from carrying over.
                var response = rootIPSNode.IMPieceBarcodeMgr.IMPieceBarcodesImportResponseM ?? new wbNPS.IMPieceBarcodeMgrLocalType.IMPieceBarcodesImportResponseMLocalType();

                response.ClaSysID = request.ClaSysID;
                response.MailDatFileFullName = request.MailDatFileFullName;
                response.MailingJobDate = request.MailingJobDate;

                response.ProcessResult = true; // and [ProcessStatusMsg] - empty as default
                response.ProcessStatusMsg = string.Empty;
                response.IsAnythingInserted = false;
                response.InsertedCount = 0;

                response.IsAnythingUpdated = false;
                response.UpdatedCount = 0;

                response.EntireDuplicatesAreFound = false;
                response.NumNonUniqueBarcodes = 0;

                response.MidSnDuplicatesAreFound = false;
                response.NumMidSnDuplicates = 0;

                // Fill and configure current MDOptionsBase class "object"
                var mdOptions = new MDOptionsBase
                {
                    InputFilesPath = Path.GetDirectoryName(request.MailDatFileFullName), // use request path as is
                    InputFileName = Path.GetFileName(request.MailDatFileFullName),
                    MDSetCommonName = Path.GetFileNameWithoutExtension(request.MailDatFileFullName),
                    KeepInputFiles = true
                };

                // A non-empty requested path is made absolute. Otherwise the CSV goes next to the
                // input, e.g. C:\in\job1.zip gives C:\in\Duplicates_job1.csv.
                response.DuplicatesOutputFileFullPath = request.DuplicatesOutputFileFullPath != null && !string.IsNullOrEmpty(request.DuplicatesOutputFileFullPath)
                    ? Path.GetFullPath(request.DuplicatesOutputFileFullPath)
                    : Path.Combine(mdOptions.InputFilesPath, $"Duplicates_{mdOptions.MDSetCommonName}.csv");

                // The TryParse result is ignored: an unparsable date leaves DateTime.MinValue,
                // which is still passed to CopyToWorkingTable.
                DateTime parsedMailingJobDate;
                DateTime.TryParse(request.MailingJobDate, out parsedMailingJobDate);

                // STEP TO RUN
                var validateSuccess = this.RunProcessPrologue(mdOptions, "ImportIMMailpieceBarcodes");

                // The fallback is applied before the folder checks, so with no work root
                // configured only the input folder has to exist.
                if (String.IsNullOrEmpty(mdOptions.WorkPathRoot))
                {
                    mdOptions.WorkPathRoot = mdOptions.InputFilesPath;
                }
                // Each check runs only if the earlier ones passed, so only the first failure is
                // logged, and nothing throws here.
                if (validateSuccess && !Directory.Exists(mdOptions.InputFilesPath))
                {
                    base.LogMessageProcessError($"Required folder '{mdOptions.InputFilesPath}' does not exist.", "ImportIMMailpieceBarcodes");
                    validateSuccess = false;
                }
                if (validateSuccess && !Directory.Exists(mdOptions.WorkPathRoot))
                {
                    base.LogMessageProcessError($"Required folder '{mdOptions.WorkPathRoot}' does not exist.", "ImportIMMailpieceBarcodes");
                    validateSuccess = false;
                }
                if (validateSuccess && !this.DBServerInstanceIsValid())
                {
                    validateSuccess = false;
                }

                // ReSharper disable once RedundantAssignment
                _mdOptions = mdOptions;
                // Set database name
                DBName = "_IMPcB";

                // ReSharper disable once RedundantAssignment
                _keepInputFiles = true;
                // ReSharper disable once RedundantAssignment
                MDFileSetName = mdOptions.MDSetCommonName;
                // ReSharper disable once RedundantAssignment
                _mdInputFileName = mdOptions.InputFileName;
                // ReSharper disable once RedundantAssignment
                _mdInputFilesPath = mdOptions.InputFilesPath;
                // ReSharper disable once RedundantAssignment
                _mdSourceFileSetWasPassedThroughIntact = false;

                // The time-stamped unique name keeps the flat-file work folder, "<suffix>-FlatIn"
                // under WorkPathRoot, apart from other runs.
                var timeSuffix = BuildDateTimeStampedUniqueName("_IMPcB"); // used later as well
                _mdWorkPathInputFlatFiles = Path.Combine(mdOptions.WorkPathRoot, $"{timeSuffix}-{"FlatIn"}");
                WriteTraceMessage(
                    $"MDFileSetName='{MDFileSetName}'; DBName='{DBName}'; _keepInputFiles='{_keepInputFiles}'; _mdInputFilesPath='{_mdInputFilesPath}'; _mdWorkPathInputFlatFiles='{_mdWorkPathInputFlatFiles}'");

                if (validateSuccess)
                {
                    // Start extract
                    validateSuccess = ProcessInitializeSplitter();
                }

                if (validateSuccess)
                {
                    // Builds the temporary database named by DBName, with the table set for
                    // MDVersion, into which the Mail.dat data is loaded next.
                    validateSuccess = this.CreateMailDatDBWithTables(DBName, MDVersion);
                }

                if (validateSuccess)
                {
                    // extract new DB
                    validateSuccess = this.ProcessImportMDDataToDBTables(true);
                }
                // removal of helper temp tables (if need it all - as is)
                // ReSharper disable once RedundantArgumentDefaultValue
                ProcessDropTempTables(DBName,
                    MDVersion);

                // The temp-table drop just above runs whatever the outcome, before the working
                // table is filled from the imported data with the parsed job date and the
                // request's ClaSysID.
                if (validateSuccess)
                {
                    // Removal duplicates and copy new to final table
                    validateSuccess = this.CopyToWorkingTable(parsedMailingJobDate, request.ClaSysID);
                }

                // Test 1 must run before the update: it deletes in-window exact matches from the
                // working table, so those rows are neither written over in the final table nor
                // inserted again.
                if (validateSuccess)
                {
                    // Get non-unique rows with all fields equal? Special test Use case 1. 
                    if (request.CheckForDuplicatesInEntireBarcode == true)
                    {
                        // We have to log found records for test purposes
                        validateSuccess = LogMessagesForTest1(response);
                    }

                    if (validateSuccess)
                    {
                        // Update duplicated records
                        var updatedCount = UpdateDuplicateIMBRecords();
                        // A return of -1 marks failure. For example, -1 gives validateSuccess
                        // false, UpdatedCount 0 and IsAnythingUpdated false, because Math.Max
                        // clamps the count to 0.
                        validateSuccess = updatedCount >= 0;
                        response.UpdatedCount = Math.Max(updatedCount, 0);
                        response.IsAnythingUpdated = response.UpdatedCount > 0;
                    }
                }

                // The insert has to follow the update, which sets Updated = 1 on working rows
                // already present in the final table. Run first, it would copy those rows in as
                // duplicates.
                if (validateSuccess)
                {
                    // Copy new to final table
                    var insertedCount = InsertIMBToFinalTable();
                    validateSuccess = insertedCount >= 0;
                    response.InsertedCount = Math.Max(insertedCount, 0);
                    response.IsAnythingInserted = response.InsertedCount > 0;
                }

                // Test 2 runs after the insert, so the final table it compares against already
                // holds the rows this run updated and inserted.
                if (validateSuccess)
                {
                    // Get non-unique rows with MIDSN equal only. Special test Use case 2. 
                    if (request.CheckForDuplicatesInMidSnImbOnly == true)
                    {
                        // We have to log found records for test purposes
                        validateSuccess = LogMessagesForTest2(response);
                    }
                }

                var logMessage = new StringBuilder($"{"Import Barcodes"} {(validateSuccess ? "completed successfully." : "has been finished with errors.")}");

                // ReSharper disable once TooWideLocalVariableScope
                lock (importManager)
                {
                // Save run state
                response.ProcessResult = validateSuccess;
                // The lock guards the shared importManager while up to ten error descriptions are
                // read from it into the status text.
                if (!validateSuccess && importManager.MessagesErrorsOnly != null && importManager.MessagesErrorsOnly.Messages != null)
                {
                    logMessage.AppendFormat("{0}First Error messages:", Environment.NewLine);
                    foreach (var message in importManager.MessagesErrorsOnly.Messages.Take(10))
                    {
                        logMessage.AppendFormat("{0}{1}", Environment.NewLine, message.ErrorDescription);
                    }

                    logMessage.AppendFormat("========={0}{1}", Environment.NewLine, string.Join(Environment.NewLine, importManager.MessagesErrorsOnly.Messages.Take(10).Select(f => f.ErrorDescription)));
                }
            }
                response.ProcessStatusMsg = logMessage.ToString();
                // The response is attached to the root node before the epilogue runs. The timing
                // line is appended after it, with the elapsed time measured from started.
                rootIPSNode.IMPieceBarcodeMgr.IMPieceBarcodesImportResponseM = response;
                this.RunProcessEpilogue(mdOptions, "ImportIMMailpieceBarcodes", validateSuccess, started);

                response.ProcessStatusMsg += $"{Environment.NewLine}MDImportManager {"ImportIMMailpieceBarcodes"} {TimeHelpers.FinishedNowMsg(validateSuccess)} for JobID {base.MDJobIDOriginal}. {TimeHelpers.DurationInSeconds(DateTime.Now - started)}";
                return;
            }
            catch (Exception ex)
            {
                // The innermost exception's message is stored on the root node, but the bare throw
                // rethrows the original exception as caught, not the inner one.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                rootIPSNode.Exception = ex.Message;
                rootIPSNode.IMPieceBarcodeMgr.IMPieceBarcodesImportResponseM = null;
                throw;
            }
            finally
            {
                // Runs on success, failure and exception alike, so the work folders and the
                // temporary database never outlive a call.
                this.CleanUpWorkingFoldersSplitter(false);
                DropDatabase(DBName);
            }
        }

        /// <summary>
        /// Finds final-table rows whose barcode equals a working row's and that are still inside a
        /// date window. The window is under 121 days for BarCodeType 2 and under 46 days for type
        /// 1. The rows are written to the duplicates CSV with Test1_Result 1 and Test2_Result 0,
        /// and the matching working rows are then deleted. Returns false only when an exception
        /// occurs. For example, a type 1 final row dated 50 days ago is outside the window: it is
        /// not logged, and its working match stays and is updated later.
        /// </summary>
        private bool LogMessagesForTest1(wbNPS.IMPieceBarcodeMgrLocalType.IMPieceBarcodesImportResponseMLocalType response)
        {
            try
            {
                int inserted = 0;
                // DateDiff counts day boundaries crossed: a row 45 boundaries old passes the type
                // 1 test, one 46 old does not.
                var sql = $"\r\nSELECT\tF.IMPieceBarcodeID, F.ClaSysID, F.ContainerID, \r\n\t\t\tF.PieceBarcodeDate, F.PieceBarcodeValue, F.PDRPieceID, \r\n\t\t\tF.PBCPieceID, F.ProcessStatus, F.DateTimeAdded, \r\n\t\t\tF.DateTimeUpdated, F.USPSMailerID, F.SequenceNumber\r\n\tFROM {IMPieceBarcodeTableNameFinal} AS F\r\n\t\tJOIN {IMPieceBarcodeTableNameWorking} AS W \r\n\t\t\tON F.PieceBarcodeValue=W.PieceBarcodeValue\r\n\tWHERE (F.BarCodeType = 2 AND W.BarCodeType = 2 AND DateDiff( day, F.PieceBarcodeDate, GETDATE()) < 121) OR\r\n\t(F.BarCodeType = 1 AND W.BarCodeType = 1 AND DateDiff( day, F.PieceBarcodeDate, GETDATE()) < 46)";
                
                using (var conn = new SqlConnection(_mdDBConnectionString))
                {
                    using (var myCommand = new SqlCommand())
                    {
                        myCommand.CommandText = sql;
                        myCommand.Connection = conn;
                        myCommand.CommandTimeout = 180;

                        conn.Open();
                        LogMessageInfo("[LogMessagesForTest1] connection has been opened.");
                       

                        var reader = myCommand.ExecuteReader();
                        if (reader.HasRows)
                        {
                            // The fixed column indexes below depend on exactly 12 columns. A
                            // mismatch is only logged, so inserted stays 0, the method still
                            // returns true and no working rows are deleted.
                            if (reader.FieldCount == 12)
                            {
                                var filePath = response.DuplicatesOutputFileFullPath;
                                var file = new FileInfo(response.DuplicatesOutputFileFullPath);
                                // An existing file is renamed aside first, because
                                // FileMode.CreateNew below throws if the name is taken. Every dot
                                // in the name gets the _bak_ stamp, so Duplicates_job1.csv becomes
                                // Duplicates_job1_bak_<stamp>.csv.
                                if (file.Exists)
                                {
                                    // Rename previous
                                    string prevRename = Path.Combine(file.DirectoryName, file.Name.Replace(".", $"_bak_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}."));
                                    File.Move(filePath, prevRename);
                                }
                                // Create file
                                var fs = new FileStream(filePath, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                                // With ASCII encoding, any character outside ASCII in the values
                                // is written as '?'.
                                var asciiEncoding = Encoding.ASCII;
                                using (var sw = new StreamWriter(fs, asciiEncoding))
                                {
                                    var csv = new StringBuilder();
                                    // The header lists 14 columns: the 12 selected fields plus the
                                    // two test flags appended to each row.
                                    csv.AppendLine("IMPieceBarcodeID, ClaSysID, ContainerID, PieceBarcodeDate, PieceBarcodeValue, PDRPieceID, PBCPieceID, ProcessStatus, DateTimeAdded, DateTimeUpdated, USPSMailerID, SequenceNumber, Test1_Result, Test2_Result");
                                    while (reader.Read())
                                    {
                                        inserted++;

                                        // The Get* types must match the SELECT order. A NULL in
                                        // any column throws here, which is caught below and makes
                                        // the method return false.
                                        csv.AppendLine($"{reader.GetInt64(0)}, {reader.GetInt32(1)}, {reader.GetInt32(2)}, '{reader.GetDateTime(3)}', '{reader.GetString(4)}', '{reader.GetString(5)}', {reader.GetInt32(6)}, {reader.GetInt32(7)}, '{reader.GetDateTime(8)}', '{reader.GetDateTime(9)}', '{reader.GetString(10)}', {reader.GetInt64(11)}, {1}, {0}");
                                    }
                                    // The whole CSV is built in memory and written in one go.
                                    sw.Write(csv);
                                }
                            }
                            else
                            {
                                LogMessageProcessError("Reader returns FieldCount not equal 12");
                            }
                        }
                    }
                }
                // The delete uses the same join and date predicate as the select, so it removes
                // the working rows whose barcodes were just logged. It runs only when at least one
                // row was written.
                if (inserted > 0)
                {
                    response.EntireDuplicatesAreFound = true;
                    response.NumNonUniqueBarcodes = inserted;
                    LogMessageInfo($"Found {response.NumNonUniqueBarcodes} duplicate not expired IM barcode records in IM mailpiece data final table. ");


                    // Remove records from working table in Case of TEST 1
                    sql = $"\r\nDELETE FROM {IMPieceBarcodeTableNameWorking}\r\n\tWHERE PieceBarcodeValue IN\r\n\t\t(SELECT W.PieceBarcodeValue FROM {IMPieceBarcodeTableNameWorking} AS W \r\n\t\t\t\tJOIN {IMPieceBarcodeTableNameFinal} AS F \r\n\t\t\t\t\tON W.PieceBarcodeValue=F.PieceBarcodeValue\r\n\t\t\tWHERE (F.BarCodeType = 2 AND W.BarCodeType = 2 AND DateDiff( day, F.PieceBarcodeDate, GETDATE()) < 121) OR (F.BarCodeType = 1 AND W.BarCodeType = 1 AND DateDiff( day, F.PieceBarcodeDate, GETDATE()) < 46))";
                    this.SqlExecuteNonQuery(sql);
                }
                else
                {
                    LogMessageInfo("Duplicate IM barcode records NOT FOUND in IM mailpiece data final table. ");
                }
            }
            catch (Exception ex)
            {
                var errorMsg = $"Errors occurred while searching duplicate IM mailpiece data in final table. {ex.GetExceptionMessage()}";
                LogMessageProcessError(errorMsg, "[LogMessagesForTest1]");
                root.Exception = errorMsg;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the working values onto every final row with the same barcode, without the date
        /// window of test 1, and sets DateTimeUpdated to now and ProcessStatus to 1. It then flags
        /// the matched working rows with Updated = 1 for the insert step. Returns the count that
        /// SqlExecuteNonQuery gives for the first statement, or -1 on any exception. A failure in
        /// the second statement also returns -1, although the final table has already been changed.
        /// </summary>
        private int UpdateDuplicateIMBRecords()
        {
            int updated = 0;
            try
            {
                var sql = $"Update {IMPieceBarcodeTableNameFinal} \r\nSet PBCPieceID=W.PBCPieceID, PDRPieceID=W.PDRPieceID, PieceBarcodeDate=W.PieceBarcodeDate, ClaSysID=W.ClaSysID, ContainerID=W.ContainerID, DateTimeUpdated=GetDate(), ProcessStatus={1} \r\nFrom {IMPieceBarcodeTableNameWorking} as W join {IMPieceBarcodeTableNameFinal} as F \r\non W.PieceBarcodeValue=F.PieceBarcodeValue";
                updated = this.SqlExecuteNonQuery(sql);

                // With no matched rows the flagging statement is skipped, and the working rows'
                // Updated values are left as they were.
                if (updated > 0)
                {
                    LogMessageInfo($"Updated {updated} duplicate IM barcode records in IM mailpiece data final table.");
                    // We have to log found records

                    sql = $"\r\nUPDATE {IMPieceBarcodeTableNameWorking} SET Updated = 1 \r\n\tWHERE PieceBarcodeValue IN \r\n\t\t(Select W.PieceBarcodeValue From {IMPieceBarcodeTableNameWorking} as W\r\n\t\t\tJOIN {IMPieceBarcodeTableNameFinal} as F on W.PieceBarcodeValue=F.PieceBarcodeValue)";
                    this.SqlExecuteNonQuery(sql);
                }
            }
            catch (Exception ex)
            {
                var errorMsg = $"Errors occurred while updating duplicate IM mailpiece data in final table. {ex.GetExceptionMessage()}";
                LogMessageProcessError(errorMsg, "UpdateDuplicateIMBRecords");
                updated = -1;
            }

            return updated;
        }

        /// <summary>
        /// The TabLock hint locks the whole final table for the insert. Returns the count from
        /// SqlExecuteNonQuery, or -1 if the statement throws, which stops the remaining steps.
        /// </summary>
        private int InsertIMBToFinalTable()
        {
            int inserted = 0;
            try
            {
                // Only working rows that were not matched by the update (Updated = 0) are copied,
                // with ProcessStatus fixed at 1. If the update step fails, this step does not run.
                var sql = $"INSERT INTO {IMPieceBarcodeTableNameFinal} with (TabLock) \r\n(PBCPieceID, PDRPieceID, PieceBarcodeValue, PieceBarcodeDate, ClaSysID, \r\nContainerID, USPSMailerID, SequenceNumber, ProcessStatus, ConstructCode, BarCodeLength, BarCodeType)\r\nSELECT PBCPieceID, PDRPieceID, PieceBarcodeValue, PieceBarcodeDate, ClaSysID,\r\nContainerID, USPSMailerID, SequenceNumber, 1, ConstructCode, BarCodeLength, BarCodeType \r\nFROM {IMPieceBarcodeTableNameWorking} WHERE Updated = 0";

                inserted = this.SqlExecuteNonQuery(sql);
                if (inserted > 0)
                {
                    LogMessageInfo($"Copied {inserted} new IM barcode records to IM mailpiece data final table.");
                }
            }
            catch (Exception ex)
            {
                var errorMsg = $"Errors occurred while copying new IM mailpiece data to final table. {ex.GetExceptionMessage()}";
                LogMessageProcessError(errorMsg, "InsertIMBToFinalTable");
                inserted = -1;
            }

            return inserted;
        }


        /// <summary>
        /// Reports working rows that share USPSMailerID and SequenceNumber with a final row but
        /// carry a different barcode. Both rows must be BarCodeType 1 and the final row under 46
        /// days old. Unlike test 1, it changes no table, and it returns false only on an exception.
        /// </summary>
        private bool LogMessagesForTest2(wbNPS.IMPieceBarcodeMgrLocalType.IMPieceBarcodesImportResponseMLocalType response)
        {
            try
            {
                int inserted = 0;
                // ROW_NUMBER with gr = 1 keeps one row per mailer/sequence pair, taking the newest
                // final row. For example, if one working pair matches final rows dated 10 and 30
                // days ago, only the 10-day match is reported. The identity, date and status
                // columns come from the final row; the rest come from the working row.
                var sql = $"\r\n;WITH cte AS\r\n(\r\nSELECT\tF.IMPieceBarcodeID, F.ClaSysID, W.ContainerID, F.PieceBarcodeDate, \r\n\t\tW.PieceBarcodeValue, W.PDRPieceID, W.PBCPieceID,\r\n\t\tF.ProcessStatus, F.DateTimeAdded, F.DateTimeUpdated, \r\n\t\tW.USPSMailerID, W.SequenceNumber, \r\n\t\tROW_NUMBER() OVER(PARTITION BY W.USPSMailerID, W.SequenceNumber ORDER BY F.PieceBarcodeDate DESC) AS gr\r\n\tFROM {IMPieceBarcodeTableNameWorking} as W \r\n\t\tJOIN {IMPieceBarcodeTableNameFinal} as F \r\n\t\t\tON W.USPSMailerID=F.USPSMailerID \r\n\t\t\t\tAND W.SequenceNumber=F.SequenceNumber \r\n\t\t\t\tAND W.PieceBarcodeValue <> F.PieceBarcodeValue\r\n\t\tWHERE (F.BarCodeType = 1 AND W.BarCodeType = 1 AND DateDiff( day, F.PieceBarcodeDate, GETDATE()) < 46)\r\n )\r\nSELECT\tcte.IMPieceBarcodeID, cte.ClaSysID, cte.ContainerID, \r\n\t\tcte.PieceBarcodeDate, cte.PieceBarcodeValue, cte.PDRPieceID, \r\n\t\tcte.PBCPieceID, cte.ProcessStatus, cte.DateTimeAdded, \r\n\t\tcte.DateTimeUpdated, cte.USPSMailerID, cte.SequenceNumber\r\n FROM cte WHERE gr = 1";

                using (var conn = new SqlConnection(_mdDBConnectionString))
                {
                    using (var myCommand = new SqlCommand())
                    {
                        myCommand.CommandText = sql;
                        myCommand.Connection = conn;
                        myCommand.CommandTimeout = 180;

                        conn.Open();
                        LogMessageInfo("[LogMessagesForTest2] connection has been opened.");

                        var reader = myCommand.ExecuteReader();
                        if (reader.HasRows)
                        {
                            if (reader.FieldCount == 12)
                            {
                                var filePath = response.DuplicatesOutputFileFullPath;
                                var file = new FileInfo(filePath);
                                var csv = new StringBuilder("IMPieceBarcodeID, ClaSysID, ContainerID, PieceBarcodeDate, PieceBarcodeValue, PDRPieceID, PBCPieceID, ProcessStatus, DateTimeAdded, DateTimeUpdated, USPSMailerID, SequenceNumber, Test1_Result, Test2_Result");
                                FileStream fs;
                                // If test 1 found rows this run, the file already holds its header
                                // and rows, so the stream appends and the builder is emptied to
                                // avoid a second header. Otherwise an older file is renamed aside
                                // and a new one is created.
                                if (file.Exists)
                                {
                                    // Append in Case of prev existed file - existed file or new file will be created if no such file
                                    if (response.EntireDuplicatesAreFound)
                                    {
                                        fs = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.None);
                                        csv = new StringBuilder();
                                    }
                                    else
                                    {
                                        string prevRename = Path.Combine(file.DirectoryName, file.Name.Replace(".", $"_bak_{DateTime.Now:yyyy-MM-dd_hh_mm_ss}."));
                                        File.Move(filePath, prevRename);
                                        fs = new FileStream(filePath, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                                    }
                                }
                                else
                                {
                                    // The file is missing, so it is created new and the builder
                                    // keeps its header.
                                    fs = new FileStream(filePath, FileMode.CreateNew, FileAccess.Write,
                                        FileShare.None);
                                }

                                var asciiEncoding = Encoding.ASCII;
                                using (var sw = new StreamWriter(fs, asciiEncoding))
                                {
                                    while (reader.Read())
                                    {
                                        inserted++;

                                        // Rows from this test carry Test1_Result 0 and
                                        // Test2_Result 1, the reverse of test 1, so the two kinds
                                        // can be told apart in a shared file.
                                        csv.AppendLine($"{reader.GetInt64(0)}, {reader.GetInt32(1)}, {reader.GetInt32(2)}, '{reader.GetDateTime(3)}', '{reader.GetString(4)}', '{reader.GetString(5)}', {reader.GetInt32(6)}, {reader.GetInt32(7)}, '{reader.GetDateTime(8)}', '{reader.GetDateTime(9)}', '{reader.GetString(10)}', {reader.GetInt64(11)}, {0}, {1}");
                                    }
                                    sw.Write(csv);
                                }
                            }
                            else
                            {
                                LogMessageProcessError("Reader returns FieldCount not equal 12");
                            }
                        }
                    }
                }
                // Only the response counters are set here; the working and final tables stay as
                // they are.
                if (inserted > 0)
                {
                    response.MidSnDuplicatesAreFound = true;
                    response.NumMidSnDuplicates = inserted;
                    LogMessageInfo($"Found {response.NumMidSnDuplicates} duplicate by USPSMailerID+SequenceNumber creterion IM barcode records in IM mailpiece data final table. ");
                }
                else
                {
                    LogMessageInfo("Duplicate IM barcode records NOT FOUND in IM mailpiece data final table. ");
                }
            }
            catch (Exception ex)
            {
                var errorMsg = $"Errors occurred while executing TEST 2 in final table. {ex.GetExceptionMessage()}";
                LogMessageProcessError(errorMsg, "[LogMessagesForTest2]");
                root.Exception = errorMsg;
                return false;
            }
            return true;
        }

        #endregion

    }
}
