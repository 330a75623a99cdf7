/*
 * Updates, deletes and looks up rows of the IMPieceBarcode table for incoming wbNPS requests,
 * using values in the request and CSV files named in it, and writes lookup results to CSV files.
 * Each public operation method reads its own request element, attaches a fresh response element to
 * the same wbNPS object, and does its database work inside a try block. Failures caught there are
 * written to request.Exception. Near the end, the method fills the response's duration, error flag
 * and status text. Most list-style input is turned into an XML document and sent as the @test
 * parameter, which the SQL shreds with nodes() and joins to the table; every SQL call opens its
 * own connection from _connectionString. The isErrorPresent flag is shared by all operations on
 * one instance: LogMessage raises it and only the constructor clears it.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;
    using daltebex.Helpers.Misc;
    using NLog;
    using NLog.Config;
    using NLog.Filters;
    using NLog.Targets;
    using wbXMLRequest;

    public class IMPieceBarcodeMgrM
    {
        /// <summary>
        /// Connection string used to open a new connection for every command;
        /// ReplacePieceBarcodeContainerID also copies it and swaps in a temporary catalog.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Shared by all instances and written through the global NLog configuration, which
        /// CreateFileTarget may extend with a file target.
        /// </summary>
        private static readonly Logger NLogger = LogManager.GetCurrentClassLogger();
        private static readonly object Locker = new object();
        /// <summary>
        /// Unqualified table name put into most statements, so they act on the connection's default
        /// database; UpdateFromTempTable and two of the SELECT queries name the database explicitly
        /// instead.
        /// </summary>
        private const string impbTableName = "IMPieceBarcode";
        /// <summary>
        /// Raised by LogMessage whenever something is logged above Warn or with an exception, and
        /// set to false only in the constructor, so once raised it stays true for every later
        /// response produced by this instance.
        /// </summary>
        private bool isErrorPresent { get; set; }
        private string StartTimeForIteration { get; set; }
        /// <summary>
        /// Filled by LogDllVersion with the file name and version text of the entry assembly and
        /// the executing assembly.
        /// </summary>
        private string _entryFileVersion;
        private string _executeFileVersion;
        private List<string> _errorMessages;

        #region Public methods

        /// <summary>
        /// Sets PieceBarcodeDate to the request date on every row of the request's ClaSysID whose
        /// ContainerID appears in the request's container list, and reports how many rows changed.
        /// </summary>
        public void SetPieceBarcodeDate(wbNPS request, Duration sampleTime)
        {
            int processedAmount = 0;
            LogMessage("[SetPieceBarcodeDate] method started", LogLevel.Debug);

            string strProcessStatusMsg;
            // The typed request element; its Date gives the new value and its ClaSysContainerType
            // gives the ClaSysID and the container list used as the filter.
            var requestPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeDateRequest.ClaSysContainerDateType;
            // The response is attached to the request before any work, so the caller finds a
            // response object even when the update fails.
            request.IMPieceBarcodeMgrM.SetPieceBarcodeDateResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.SetPieceBarcodeDateResponseLocalType();
            var resultPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeDateResponse;

            try
            {
                LogDllVersion();
                // The container list's text is passed as the XML parameter, so it must have a
                // ContainerIDList root whose ContainerID children each hold an integer, as the
                // query below reads it.
                var exportCsv = requestPart.ClaSysContainerType.ContainerIDList.ToString();

                LogMessage("Forming sql query...", LogLevel.Debug);
                // The date is written as yyyyMMdd with the invariant culture, a form SQL Server
                // reads the same way under any language setting. ContainerID values are read from
                // @test as int, so a non-numeric ID makes the statement fail.
                string getQuery = $@"UPDATE {impbTableName}
SET PieceBarcodeDate = '{requestPart.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}'
FROM {impbTableName} IMP 
JOIN @test.nodes('/ContainerIDList/ContainerID') Tbl(Col) on
IMP.ContainerID = Tbl.Col.value('.', 'int')
WHERE IMP.ClaSysID = '{requestPart.ClaSysContainerType.ClaSysID}'";

                LogMessage("Executing sql query...", LogLevel.Debug);
                // Returns the rows affected. If a container ID appears twice in the list, the
                // joined row is still updated and counted once.
                processedAmount = SqlExecuteNonQueryXML(getQuery, exportCsv);
                LogMessage($"{processedAmount} records has been updated", LogLevel.Debug);

                sampleTime.Write("Updating records");

                LogMessage("Creating response", LogLevel.Debug);
                // Zero updated rows is reported at Error level, which also raises isErrorPresent
                // through LogMessage.
                strProcessStatusMsg = processedAmount > 0 ? $"{processedAmount} IMPieceBarcode items were successfully updated." : "No IMPieceBarcode items were found to update.";
                LogMessage(strProcessStatusMsg, processedAmount > 0 ? LogLevel.Info : LogLevel.Error);
            }
            catch (Exception ex)
            {
                // On failure the status text is fixed and the exception message goes to
                // request.Exception; LogMessage with an exception also raises isErrorPresent.
                strProcessStatusMsg = "Error occurs during updating IMPieceBarcode records";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg}. Error: {ex.Message}";
            }

            // Finish is reached on both the success and failure paths, so DurationInfo covers the
            // whole call either way.
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[SetPieceBarcodeDate] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {processedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            // Copies isErrorPresent as it stands now, which may have been raised by an earlier
            // call on the same instance.
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Sets ProcessStatus per barcode from a list of barcode/status pairs sent as XML, matching
        /// rows by PieceBarcodeValue alone with no ClaSysID filter.
        /// </summary>
        public void SetPieceBarcodeStatusByBarcode(wbNPS request, Duration sampleTime)
        {
            int processedAmount = 0;
            LogMessage("[SetPieceBarcodeStatusByBarcode] method started", LogLevel.Debug);

            string strProcessStatusMsg;

            var requestPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeStatusByBarcodeRequest.PieceBarcodeStatuses;
            request.IMPieceBarcodeMgrM.SetPieceBarcodeStatusByBarcodeResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.SetPieceBarcodeStatusByBarcodeResponseLocalType();
            var resultPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeStatusByBarcodeResponse;

            try
            {
                LogDllVersion();
                // The text of PieceBarcodeStatuses becomes the XML parameter; the query reads its
                // PieceBarcodeStatusType children.
                var exportCsv = requestPart.ToString();

                LogMessage("Forming sql query...", LogLevel.Debug);
                // Each PieceBarcodeStatusType node gives a barcode, read as varchar(34), and a
                // Status, read as int. A row whose barcode appears under several nodes is updated
                // once, from one of those nodes picked by SQL Server rather than by this code.
                string getQuery = $@"UPDATE {impbTableName}
SET ProcessStatus = Tbl.Col.value('Status[1]', 'int')
FROM {impbTableName} IMP
JOIN @test.nodes('/PieceBarcodeStatuses/PieceBarcodeStatusType') Tbl(Col) on
IMP.PieceBarcodeValue = Tbl.Col.value('IMPieceBarcodeValue[1]', 'varchar(34)')";

                LogMessage("Executing sql query...", LogLevel.Debug);
                // Counts every matched row, across all ClaSysIDs that hold the barcode.
                processedAmount = SqlExecuteNonQueryXML(getQuery, exportCsv);

                LogMessage($"{processedAmount} records has been updated", LogLevel.Debug);

                sampleTime.Write("Updating records");

                LogMessage("Creating response", LogLevel.Debug);
                strProcessStatusMsg = processedAmount > 0 ? $"{processedAmount} IMPieceBarcode items were successfully updated." : "No IMPieceBarcode items were found to update.";
                LogMessage(strProcessStatusMsg, processedAmount > 0 ? LogLevel.Info : LogLevel.Error);
            }
            catch (Exception ex)
            {
                strProcessStatusMsg = "Error occurs during updating IMPieceBarcode records";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg}. Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[SetPieceBarcodeDate] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {processedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Sets one ProcessStatus on every row of a single ClaSysID, whatever their current status.
        /// </summary>
        public void SetPieceBarcodeStatusByClaSys(wbNPS request, Duration sampleTime)
        {
            int processedAmount = 0;
            LogMessage("[SetPieceBarcodeStatusByClaSys] method started", LogLevel.Debug);

            string strProcessStatusMsg;
            var requestPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeStatusByClaSysRequest.ClaSysStatusType;
            request.IMPieceBarcodeMgrM.SetPieceBarcodeStatusByClaSysResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.SetPieceBarcodeStatusByClaSysResponseLocalType();
            var resultPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeStatusByClaSysResponse;

            try
            {
                LogDllVersion();

                // Both values are held in int locals, so the statement text carries only their
                // numeric form.
                int containerStatus = requestPart.Status;
                int claSysId = requestPart.ClaSysID;

                LogMessage("Forming sql query...", LogLevel.Debug);
                string getQuery = $"UPDATE {impbTableName} SET ProcessStatus = {containerStatus} WHERE ClaSysID = {claSysId}";

                LogMessage("Executing sql query...", LogLevel.Debug);
                // Plain statement with no XML parameter; returns 0 when the ClaSysID has no rows,
                // which is then reported at Error.
                processedAmount = SqlExecuteNonQuery(getQuery);

                LogMessage($"{processedAmount} records has been updated", LogLevel.Debug);

                sampleTime.Write("Updating records");

                LogMessage("Creating response", LogLevel.Debug);
                strProcessStatusMsg = processedAmount > 0 ? $"{processedAmount} IMPieceBarcode items were successfully updated." : "No IMPieceBarcode items were found to update.";
                LogMessage(strProcessStatusMsg, processedAmount > 0 ? LogLevel.Info : LogLevel.Error);
            }
            catch (Exception ex)
            {
                strProcessStatusMsg = "Error occurs during updating IMPieceBarcode records";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg}. Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[SetPieceBarcodeDate] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {processedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Moves rows of one ClaSysID from OldStatus to NewStatus. It does this either for the
        /// whole ClaSysID or only for the ContainerIDs listed one per line in a CSV file, sent in
        /// batches of 10000 IDs.
        /// </summary>
        public void SetProcessStatusByClaSysIDProcessStatusContainerID(wbNPS request, Duration sampleTime)
        {
            string strProcessStatusMsg;
            int processedAmount = 0;
            LogMessage("[SetProcessStatusByClaSysIDProcessStatusContainerID] method started", LogLevel.Debug);

            wbNPS.IMPieceBarcodeMgrMLocalType.SetProcessStatusByClaSysIDProcessStatusContainerIDRequestLocalType requestPart = request.IMPieceBarcodeMgrM.SetProcessStatusByClaSysIDProcessStatusContainerIDRequest;
            request.IMPieceBarcodeMgrM.SetProcessStatusByClaSysIDProcessStatusContainerIDResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType();
            wbNPS.IMPieceBarcodeMgrMLocalType.SetProcessStatusByClaSysIDProcessStatusContainerIDResponseLocalType resultPart = request.IMPieceBarcodeMgrM.SetProcessStatusByClaSysIDProcessStatusContainerIDResponse;

            try
            {
                LogDllVersion();
                LogMessage("Reading csv file with container IDs...", LogLevel.Debug);
                // A ContainersCount of zero selects the whole-ClaSysID update, and the CSV path is
                // never read.
                if (requestPart.ContainersCount == 0)
                {
                    LogMessage("Forming sql query...", LogLevel.Debug);
                    // Only rows currently at OldStatus change, so repeating the same request
                    // updates nothing further unless OldStatus equals NewStatus.
                    string getQuery = $"Update {impbTableName}{Environment.NewLine} Set ProcessStatus={requestPart.NewStatus}{Environment.NewLine} where ProcessStatus={requestPart.OldStatus} AND ClaSysID={requestPart.ClaSysID}";

                    LogMessage("Executing sql query...", LogLevel.Debug);
                    processedAmount = SqlExecuteNonQuery(getQuery);
                    sampleTime.Write("Updating records");
                }
                else
                {
                    // For a non-zero count, FilePathToCSV must name an existing file.
                    var inputFileInfo = new FileInfo(requestPart.FilePathToCSV);
                    var inputFilePath = inputFileInfo.FullName;
                    if (!inputFileInfo.Exists)
                    {
                        // A missing file sets request.Exception without throwing. Execution then
                        // continues to the response with processedAmount 0, and the no-items
                        // message is logged at Error.
                        request.Exception = $"[SourceUNCPathFileName] '{inputFilePath}' does not exist";
                    }
                    else
                    {
                        var linesInFile = File.ReadLines(inputFilePath);
                        if (linesInFile == null)
                        {
                            throw new Exception($"Source file {inputFilePath} does not contains any correct data to use for deleting");
                        }

                        int containersInIterationCount = requestPart.ContainersCount / 10000;
                        string containerIdsInCurrentIteration;
                        // ReadLines is lazy; materialising it once keeps each Skip/Take in the
                        // loop from reading the file again.
                        var containerIdItemsArray = linesInFile as IList<string> ?? linesInFile.ToList();

                        for (int i = 0; i < containersInIterationCount; i++)
                        {
                            var containerIDsSublist = containerIdItemsArray.Skip(10000 * i).Take(10000);

                            // Each line must parse as a whole int. A blank or non-numeric line
                            // throws FormatException, which the outer catch reports, while batches
                            // already executed remain applied because each runs as its own
                            // command.
                            containerIdsInCurrentIteration = string.Join(", ", containerIDsSublist.Select(id => int.Parse(id)));
                            sampleTime.Write("Reading csv");

                            LogMessage("Forming sql query...", LogLevel.Debug);
                            // The IN clause is dropped when the batch is empty, but the next line
                            // then skips execution. An empty batch therefore never runs the
                            // statement without its ContainerID filter.
                            string getQuery = $"Update {impbTableName}{Environment.NewLine} Set ProcessStatus={requestPart.NewStatus}{Environment.NewLine} where ProcessStatus={requestPart.OldStatus} AND ClaSysID={requestPart.ClaSysID} {(string.IsNullOrEmpty(containerIdsInCurrentIteration) ? "" : $"AND ContainerID IN ({containerIdsInCurrentIteration})")}";

                            LogMessage("Executing sql query...", LogLevel.Debug);
                            processedAmount += string.IsNullOrEmpty(containerIdsInCurrentIteration) ? 0 : SqlExecuteNonQuery(getQuery);
                            sampleTime.Write("Updating records");
                        }

                        // Tail step: every line after the full batches, which is all of them when
                        // ContainersCount is below 10000. With a count of 25000 and a 25000-line
                        // file this is the last 5000 lines; if the file has more lines than the
                        // count, the tail also carries the extra lines.
                        var containerIDsSublistOld = containerIdItemsArray.Skip(10000 * containersInIterationCount);

                        containerIdsInCurrentIteration = string.Join(", ", containerIDsSublistOld.Select(id => int.Parse(id)));
                        sampleTime.Write("Reading csv");

                        LogMessage("Forming sql query...", LogLevel.Debug);
                        string getQueryOld = $"Update {impbTableName}{Environment.NewLine} Set ProcessStatus={requestPart.NewStatus}{Environment.NewLine} where ProcessStatus={requestPart.OldStatus} AND ClaSysID={requestPart.ClaSysID} {(string.IsNullOrEmpty(containerIdsInCurrentIteration) ? "" : $"AND ContainerID IN ({containerIdsInCurrentIteration})")}";

                        LogMessage("Executing sql query...", LogLevel.Debug);
                        // An empty tail, as when the line count is an exact multiple of 10000,
                        // contributes 0 without running a query.
                        processedAmount += string.IsNullOrEmpty(containerIdsInCurrentIteration) ? 0 : SqlExecuteNonQuery(getQueryOld);
                        sampleTime.Write("Updating records");
                    }
                }

                LogMessage("Creating response", LogLevel.Debug);
                strProcessStatusMsg = processedAmount > 0 ? $"{processedAmount} IMPieceBarcode items were successfully updated." : "No IMPieceBarcode items were found to update.";
                LogMessage(strProcessStatusMsg, processedAmount > 0 ? LogLevel.Info : LogLevel.Error);

                // UpdatedCount is assigned only on the success path; on failure it keeps whatever
                // the new response object holds.
                resultPart.UpdatedCount = processedAmount;
            }
            catch (Exception ex)
            {
                strProcessStatusMsg = "Error occurs during updating IMPieceBarcode records";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg}. Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[SetPieceBarcodeDate] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {processedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Reassigns ContainerID for barcodes listed in a three-column CSV of ClaSysID, barcode and
        /// new ContainerID, matching rows on both barcode and ClaSysID.
        /// </summary>
        public void SetPieceBarcodeContainerID(wbNPS request, Duration sampleTime)
        {
            int processedAmount = 0;
            LogMessage("[SetPieceBarcodeContainerID] method started", LogLevel.Debug);

            string strProcessStatusMsg;
            var requestPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeContainerIDRequest;
            request.IMPieceBarcodeMgrM.SetPieceBarcodeContainerIDResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.SetPieceBarcodeContainerIDResponseLocalType();
            var resultPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeContainerIDResponse;

            try
            {
                LogDllVersion();

                LogMessage("Reading csv file with container IDs...", LogLevel.Debug);
                // Root element of the XML sent as @test; each accepted CSV line adds one Item
                // child.
                var exportCsv = new XElement("ContainersList");

                var inputFile = new FileInfo(requestPart.BarcodesFilePath);
                if (inputFile.Exists)
                {
                    // The whole file is read into memory at once.
                    var csvLines = File.ReadAllLines(inputFile.FullName);
                    if (csvLines.Length > 0)
                    {
                        for (int i = 0; i < csvLines.Length; i++)
                        {
                            // The line is split on every comma with no quote handling, so a quoted
                            // value containing a comma changes the column count and the line is
                            // rejected.
                            var arrValues = csvLines[i].Split(',').ToList();
                            if (arrValues.Count() == 3)
                            {
                                var l = new XElement("Item");
                                // Whitespace is trimmed first and then double quotes, so a value
                                // written as a quoted number with spaces around it yields just the
                                // digits. Values stay text here and are converted to int or
                                // varchar(34) in SQL.
                                l.Add(new XElement("ClaSysID", arrValues[0].Trim().Trim('"')));
                                l.Add(new XElement("BarcodeValue", arrValues[1].Trim().Trim('"')));
                                l.Add(new XElement("ContainerID", arrValues[2].Trim().Trim('"')));

                                exportCsv.Add(l);
                            }
                            else
                            {
                                // A malformed line is skipped and logged at Error with its
                                // zero-based index, which raises isErrorPresent even if the rest
                                // of the file updates.
                                LogMessage($"Wrong number of columns in input file for line {i}", LogLevel.Error);
                            }
                        }
                    }
                    else
                    {
                        // A zero-line file is rejected. A file whose every line is malformed is
                        // not; the update then runs with an empty list and reports 0.
                        throw new Exception($"Source file {inputFile.FullName} does not contains any correct data to use for deleting");
                    }
                }
                else
                {
                    throw new Exception($"[BarcodesFilePath] {requestPart.BarcodesFilePath} does not exist");
                }

                var exportCsvString = exportCsv.ToString();
                sampleTime.Write("Reading csv");

                LogMessage("Forming sql query...", LogLevel.Debug);
                // A row must match both the barcode and the ClaSysID of the same Item. A ClaSysID
                // or ContainerID text that is not an integer fails the conversion in SQL, and the
                // whole statement fails.
                var getQuery = $@"UPDATE {impbTableName}
			SET ContainerID = Tbl.Col.value('ContainerID[1]', 'int')
			FROM {impbTableName} IMP 
			JOIN @test.nodes('/ContainersList/Item') Tbl(Col) on
			IMP.PieceBarcodeValue = Tbl.Col.value('BarcodeValue[1]', 'varchar(34)')
			WHERE IMP.ClaSysID = Tbl.Col.value('ClaSysID[1]', 'int')";

                LogMessage("Executing sql query...", LogLevel.Debug);
                processedAmount = SqlExecuteNonQueryXML(getQuery, exportCsvString);
                LogMessage($"{processedAmount} records has been updated", LogLevel.Debug);

                sampleTime.Write("Updating records");

                LogMessage("Creating response", LogLevel.Debug);
                strProcessStatusMsg = processedAmount > 0 ? $"{processedAmount} IMPieceBarcode items were successfully updated." : "No IMPieceBarcode items were found to update.";
                LogMessage(strProcessStatusMsg, processedAmount > 0 ? LogLevel.Info : LogLevel.Error);

                resultPart.UpdatedCount = processedAmount;
            }
            catch (Exception ex)
            {
                strProcessStatusMsg = "Error occurs during updating IMPieceBarcode records";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg}. Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[SetPieceBarcodeDate] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {processedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Replaces ContainerIDs in bulk for one ClaSysID from a file of old/new pairs. It loads
        /// the pairs into a table in a temporary database, joins against it, and then drops that
        /// database.
        /// </summary>
        public void ReplacePieceBarcodeContainerID(wbNPS request, Duration sampleTime)
        {
            int processedAmount = 0;
            LogMessage("[ReplacePieceBarcodeContainerID] method started", LogLevel.Debug);

            string strProcessStatusMsg;
            // This operation uses the SetPieceBarcodeContainerIDByContainerID request and response
            // elements.
            var requestPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeContainerIDByContainerIDRequest;
            request.IMPieceBarcodeMgrM.SetPieceBarcodeContainerIDByContainerIDResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.SetPieceBarcodeContainerIDByContainerIDResponseLocalType();
            var resultPart = request.IMPieceBarcodeMgrM.SetPieceBarcodeContainerIDByContainerIDResponse;

            try
            {
                LogDllVersion();

                LogMessage("Exporting csv file with container ID pairs...", LogLevel.Debug);

                var inputFile = new FileInfo(requestPart.SourceFilePath);
                if (!inputFile.Exists)
                {
                    throw new Exception($"[SourceFilePath] {requestPart.SourceFilePath} does not exist.");
                }

                // Every character outside \w becomes an underscore so the name can sit inside
                // brackets in the SQL; for example, old-new pairs becomes old_new_pairs.
                var fileName = Regex.Replace(Path.GetFileNameWithoutExtension(inputFile.FullName), @"[^\w]", "_");
                var now = DateTime.Now;

                // The timestamp comes from local time and uses hh, the 12-hour clock, with no
                // AM/PM marker.
                var tempDatabaseName = $"{fileName}_{now.ToString("yyyyMMdd_hhmmss")}";

                //Create a Temp database.

                try
                {
                    LogMessage("Executing sql queries...", LogLevel.Debug);

                    // Order matters: the database must exist before the table, and the table
                    // before the bulk copy that targets it.
                    CreateDB(tempDatabaseName);
                    CreateTempTable(tempDatabaseName, "ImpbC2C");

                    // Same server and credentials as the main connection with only the catalog
                    // changed, so the bulk copy lands in the temporary database.
                    var tempDbConnBuilder = new SqlConnectionStringBuilder(_connectionString);
                    tempDbConnBuilder.InitialCatalog = tempDatabaseName;

                    using (var tempConnection = new SqlConnection(tempDbConnBuilder.ConnectionString))
                    {
                        tempConnection.Open();

                        //Transfer Data Using SqlBulkCopy
                        using (var bulkCopy = new SqlBulkCopy(tempConnection))
                        {
                            // Rows are sent to the server in groups of 1000.
                            bulkCopy.BatchSize = 1000;
                            bulkCopy.DestinationTableName = "ImpbC2C";

                            try
                            {
                                using (var reader = new ImpbC2CReader(inputFile.FullName))
                                {
                                    reader.AddColumnMapping(bulkCopy);

                                    bulkCopy.WriteToServer(reader);

                                    var readCount = reader.ReadCount;

                                    LogMessage($"Source file contains {readCount} rows", LogLevel.Debug);
                                }
                            }
                            catch (InvalidOperationException ex)
                            {
                                // InvalidOperationException is logged as a ContainerID format
                                // problem. Both handlers rethrow, so the finally block still drops
                                // the database and the outer catch builds the response.
                                LogMessage("Incorrect format in Source file. ContainerID must contains diggets only.", LogLevel.Error, ex);
                                throw;
                            }
                            catch (Exception ex)
                            {
                                LogMessage("Cannot import data from Source file to TempDataBase.", LogLevel.Error, ex);
                                throw;
                            }
                        }
                    }

                    // Runs on the main connection after the bulk copy connection has been closed.
                    processedAmount = UpdateFromTempTable(tempDatabaseName, "ImpbC2C", requestPart.ClaSysID);
                }
                finally
                {
                    // Runs on success and on failure, so the temporary database is removed either
                    // way. If dropping throws, that exception replaces any earlier one before the
                    // outer catch sees it.
                    DropDatabase(tempDatabaseName);
                }

                LogMessage($"{processedAmount} records has been updated.", LogLevel.Debug);
                sampleTime.Write("Updating records");

                LogMessage("Creating response", LogLevel.Debug);
                strProcessStatusMsg = processedAmount > 0 ? $"{processedAmount} IMPieceBarcode items were successfully updated." : "No IMPieceBarcode items were found to update.";
                LogMessage(strProcessStatusMsg, processedAmount > 0 ? LogLevel.Info : LogLevel.Error);

                resultPart.UpdatedCount = processedAmount;
            }
            catch (Exception ex)
            {
                strProcessStatusMsg = "Error occurs during updating IMPieceBarcode records.";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg} Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[SetPieceBarcodeDate] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {processedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Sets ContainerID to NewCID on rows of claSysId whose current ContainerID equals an
        /// OldCID in the loaded table; the main table uses a three-part name because the statement
        /// joins across two databases. Each row is matched against its value before the update, so
        /// pairs 5→6 and 6→7 turn a row holding 5 into 6, not 7.
        /// </summary>
        private int UpdateFromTempTable(string dbName, string tableName, int claSysId)
        {
            //Update from Temp DB
            var updTempTableSql = $@"UPDATE [wbdb].[dbo].[IMPieceBarcode]
			SET ContainerID = Temp.NewCID
			FROM [wbdb].[dbo].[IMPieceBarcode] IMP 
			JOIN [{dbName}].[dbo].[{tableName}] Temp on
			IMP.ContainerID = Temp.OldCID
			WHERE ClaSysID = '{claSysId}'";

            try
            {
                return SqlExecuteNonQuery(updTempTableSql);
            }
            catch (Exception ex)
            {
                LogMessage($"Cannot Create Temp Table for Export from file in DataBase: {dbName}). ", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a table with two int columns, OldCID and NewCID, both not null and defaulting to
        /// 0, in the named database. The IF NOT EXISTS guard makes a second call do nothing.
        /// </summary>
        private void CreateTempTable(string dbName, string tableName)
        {
            // USE switches to the temporary database for this batch only, since SqlExecuteNonQuery
            // opens its connection on the main catalog.
            var createTempTableSql = $@"USE [{dbName}];
IF NOT EXISTS (SELECT * FROM sysobjects WHERE id = object_id(N'[dbo].[{tableName}]'))
BEGIN
CREATE TABLE [dbo].[{tableName}](
	[OldCID] [int] DEFAULT(0) NOT NULL,
	[NewCID] [int] DEFAULT(0) NOT NULL)
END";

            try
            {
                SqlExecuteNonQuery(createTempTableSql);
            }
            catch (Exception ex)
            {
                LogMessage($"Cannot Create Temp Table for Export from file in DataBase: {dbName}). ", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Creates the temporary database from master, sets compatibility level 100, disables
        /// full-text when that service is installed, and applies a fixed list of database options
        /// including SIMPLE recovery and MULTI_USER.
        /// </summary>
        private void CreateDB(string dbName)
        {
            var createDbSql = $@"USE [master];
				IF  EXISTS (SELECT name FROM sys.databases WHERE name = N' {dbName} ')
				BEGIN 
				DROP DATABASE [{dbName}]
				END;
				CREATE DATABASE [{dbName}];
				EXEC dbo.sp_dbcmptlevel @dbname=N'{dbName}', @new_cmptlevel=100;
				IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))
				BEGIN
				EXEC [{dbName}].[dbo].[sp_fulltext_database] @action = 'disable'
				END;
				ALTER DATABASE [{dbName}] SET ANSI_NULL_DEFAULT OFF;
				ALTER DATABASE [{dbName}] SET ANSI_NULLS OFF;
				ALTER DATABASE [{dbName}] SET ANSI_PADDING OFF;
				ALTER DATABASE [{dbName}] SET ANSI_WARNINGS OFF;
				ALTER DATABASE [{dbName}] SET ARITHABORT OFF;
				ALTER DATABASE [{dbName}] SET AUTO_CLOSE OFF;
				ALTER DATABASE [{dbName}] SET AUTO_CREATE_STATISTICS ON;
				ALTER DATABASE [{dbName}] SET AUTO_SHRINK OFF;
				ALTER DATABASE [{dbName}] SET AUTO_UPDATE_STATISTICS ON;
				ALTER DATABASE [{dbName}] SET CURSOR_CLOSE_ON_COMMIT OFF;
				ALTER DATABASE [{dbName}] SET CURSOR_DEFAULT GLOBAL;
				ALTER DATABASE [{dbName}] SET CONCAT_NULL_YIELDS_NULL OFF;
				ALTER DATABASE [{dbName}] SET NUMERIC_ROUNDABORT OFF;
				ALTER DATABASE [{dbName}] SET QUOTED_IDENTIFIER OFF;
				ALTER DATABASE [{dbName}] SET RECURSIVE_TRIGGERS OFF;
				ALTER DATABASE [{dbName}] SET ENABLE_BROKER;
				ALTER DATABASE [{dbName}] SET AUTO_UPDATE_STATISTICS_ASYNC OFF;
				ALTER DATABASE [{dbName}] SET DATE_CORRELATION_OPTIMIZATION OFF;
				ALTER DATABASE [{dbName}] SET ALLOW_SNAPSHOT_ISOLATION OFF;
				ALTER DATABASE [{dbName}] SET PARAMETERIZATION SIMPLE;
				ALTER DATABASE [{dbName}] SET READ_WRITE;
				ALTER DATABASE [{dbName}] SET RECOVERY SIMPLE;
				ALTER DATABASE [{dbName}] SET MULTI_USER;
				ALTER DATABASE [{dbName}] SET PAGE_VERIFY CHECKSUM;";
            // Failure is logged with a hint that the account needs permission to create databases,
            // then rethrown so the replace operation stops.
            try
            {
                SqlExecuteNonQuery(createDbSql);
            }
            catch (Exception ex)
            {
                LogMessage($"Errors occurred creating database {dbName}. Potential conditions that can cause this error are generally security related, such as the user running a process that doesn't have sufficient security rights to create a new database on the server.  Using 'grant create any database' is one way to accomplish this. This permission is needed because of permanent databases that are created temporarily during the process (we cannot use temporary databases for this process). ", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Drops the database only if it exists. SINGLE_USER WITH ROLLBACK IMMEDIATE first
        /// disconnects other sessions, including pooled connections still set to it, so the DROP is
        /// not blocked. Errors are not caught here and reach the caller.
        /// </summary>
        protected void DropDatabase(string dbName)
        {
            var dropDbSql = $@"
Use Master; 
IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'{dbName}')
BEGIN 
	ALTER database [{dbName}] set SINGLE_USER with ROLLBACK IMMEDIATE; DROP DATABASE [{dbName}];
END;";
            SqlExecuteNonQuery(dropDbSql);
        }

        /// <summary>
        /// Sets one ProcessStatus on every row whose barcode appears anywhere in a CSV file,
        /// optionally limited to one ClaSysID.
        /// </summary>
        public void UpdateProcessStatusByBarcode(wbNPS request, Duration sampleTime)
        {
            int processedAmount = 0;
            LogMessage("[UpdateProcessStatusByBarcode] method started", LogLevel.Debug);

            string strProcessStatusMsg;
            var requestPart = request.IMPieceBarcodeMgrM.UpdateProcessStatusByBarcodeRequest;
            var resultPart = request.IMPieceBarcodeMgrM.UpdateProcessStatusByBarcodeResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.UpdateProcessStatusByBarcodeResponseLocalType();

            try
            {
                LogDllVersion();

                LogMessage("Forming sql query...", LogLevel.Debug);

                // A missing file makes ReadAllLines throw, and the catch below reports it.
                var csvLines = File.ReadAllLines(requestPart.SourceUNCPathFileName);
                int csvLinesCount = csvLines.Length;

                var valuesList = new XElement("BarcodesList");
                for (int i = 0; i < csvLinesCount; ++i)
                {
                    var arrValues = csvLines[i].Split(',').ToList();
                    // Every comma-separated value on every line becomes a barcode, so a line A,B
                    // contributes two. Only quote characters are trimmed, so surrounding spaces
                    // stay part of the value compared in SQL.
                    foreach (var val in arrValues)
                    {
                        valuesList.Add(new XElement("BC", val.Trim('"')));
                    }
                }

                // A blank line still yields one empty BC element, so only a file with no lines at
                // all reaches the no-data exception.
                if (valuesList.HasElements)
                {
                    var barcodes = valuesList.ToString();
                    // ProcessStatus is put into the text directly. ClaSysID, a string here, goes
                    // in as @claSysId, and the WHERE clause exists only when it is non-empty.
                    var getQuery = $@"UPDATE {impbTableName}
SET ProcessStatus = {requestPart.ProcessStatus}
FROM {impbTableName} IMP
JOIN @test.nodes('/BarcodesList/BC') Tbl(Col) on
IMP.PieceBarcodeValue = Tbl.Col.value('.', 'varchar(34)') {(string.IsNullOrEmpty(requestPart.ClaSysID)
                        ? ""
                        : "WHERE IMP.ClaSysID = @claSysId")}";

                    LogMessage("Executing sql query...", LogLevel.Debug);
                    // The extra parameter dictionary is null exactly when the WHERE clause was
                    // left out, so the SQL text and its parameters stay in step.
                    processedAmount = SqlExecuteNonQueryXML(getQuery, barcodes, string.IsNullOrEmpty(requestPart.ClaSysID)
                        ? null
                        : new Dictionary<string, object> { { "@claSysId", requestPart.ClaSysID } });

                    LogMessage($"{processedAmount} records has been updated", LogLevel.Debug);
                    sampleTime.Write("Updating records");

                    LogMessage("Creating response", LogLevel.Debug);
                    strProcessStatusMsg = processedAmount > 0
                        ? $"{processedAmount} IMPieceBarcode items were successfully updated."
                        : "No IMPieceBarcode items were found to update.";

                    LogMessage(strProcessStatusMsg, processedAmount > 0 ? LogLevel.Info : LogLevel.Error);
                }
                else
                {
                    throw new Exception($"Source file {requestPart.SourceUNCPathFileName} does not contains any correct data to use for updating");
                }
            }
            catch (Exception ex)
            {
                strProcessStatusMsg = "Error occurs during updating IMPieceBarcode records";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg}. Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[SetPieceBarcodeDate] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {processedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Deletes rows matching equality and date-range criteria taken from the request's child
        /// elements, in rounds of at most 100000 until a round deletes nothing.
        /// </summary>
        public void DeletePieceBarcodesByCriteria(wbNPS requestRoot, Duration sampleTime)
        {
            LogMessage("[DeletePieceBarcodesByCriteria] method started", LogLevel.Debug);

            wbNPS.IMPieceBarcodeMgrMLocalType requestPart = requestRoot.IMPieceBarcodeMgrM;
            var request = requestPart.DeletePieceBarcodesByCriteriaRequest;
            var response = requestPart.DeletePieceBarcodesByCriteriaResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.DeletePieceBarcodesByCriteriaResponseLocalType();

            response.DeletedRecordsCount = 0;

            // A null request ends the call early with no deletion; the Error log raises
            // isErrorPresent before the flag is copied into the response.
            if (request == null)
            {
                var strProcessStatusMsg = "ERROR: Request can not be NULL. Nothing to do";
                LogMessage(strProcessStatusMsg, LogLevel.Error);
                response.ProcessStatusMsg = strProcessStatusMsg;
                response.DurationInfo = sampleTime.Finish();
                response.IsErrorPresent = isErrorPresent;
                return;
            }

            var listOfCriteria = new StringBuilder();
            var criteriaParameters = new Dictionary<string, object>();
            // Each child element with a non-empty value becomes one criterion; elements with empty
            // values are ignored rather than matched against an empty value.
            foreach (var requestParam in request.Untyped.Elements())
            {
                if (requestParam != null && !String.IsNullOrEmpty(requestParam.Value))
                {
                    // Names run @p0, @p1 and so on in the order criteria are accepted, because the
                    // dictionary grows by one after each.
                    var parameterName = "@p" + criteriaParameters.Count;
                    if (requestParam.Name == "PieceBarcodeDateFrom")
                    {
                        // PieceBarcodeDateFrom and PieceBarcodeDateTo bound PieceBarcodeDate
                        // inclusively; every other element name is treated as a column name
                        // compared for equality.
                        listOfCriteria.AppendFormat(" AND PieceBarcodeDate >= {0}", parameterName);
                    }
                    else if (requestParam.Name == "PieceBarcodeDateTo")
                    {
                        listOfCriteria.AppendFormat(" AND PieceBarcodeDate <= {0}", parameterName);
                    }
                    else
                    {
                        // Only the bracket-quoted element name enters the SQL text, and the value
                        // is passed as a parameter. A name that is not a column makes the DELETE
                        // fail.
                        listOfCriteria.AppendFormat(" AND {0} = {1}", QuoteIdentifier(requestParam.Name.ToString()), parameterName);
                    }
                    // Values are passed as strings, so SQL Server converts them to each column's
                    // type; a value that cannot convert fails the statement.
                    criteriaParameters[parameterName] = requestParam.Value;

                }
            }

            String critetiaXml = listOfCriteria.ToString();
            // No usable element means no filter, so the method returns here instead of deleting
            // without criteria.
            if (String.IsNullOrEmpty(critetiaXml))
            {
                var strProcessStatusMsg = "There are no criteria to get IMPieceBarcode records.";
                LogMessage(strProcessStatusMsg, LogLevel.Error);
                response.ProcessStatusMsg = strProcessStatusMsg;
                response.DurationInfo = sampleTime.Finish();
                response.IsErrorPresent = isErrorPresent;
                return;
            }

            // Counts occurrences of the text PieceBarcodeDate in the built criteria: From alone
            // gives 1 and is rejected, while From plus To gives 2 and passes. A plain element
            // named PieceBarcodeDate also adds one occurrence, so on its own it is rejected too.
            if (critetiaXml.Contains("PieceBarcodeDate") && new Regex("PieceBarcodeDate").Matches(critetiaXml).Count != 2)
            {
                var strProcessStatusMsg = "PieceBarcodeDateFrom criterion should be present only together with PieceBarcodeDateTo criterion";
                LogMessage(strProcessStatusMsg, LogLevel.Error);
                response.ProcessStatusMsg = strProcessStatusMsg;
                response.DurationInfo = sampleTime.Finish();
                response.IsErrorPresent = isErrorPresent;
                return;
            }

            // IMPieceBarcodeID > 0 gives the WHERE a leading condition, so each criterion can be
            // appended as AND clauses. TOP(100000) caps each round.
            var deleteQuery = $"Delete TOP(100000) from {impbTableName} Where (IMPieceBarcodeID > 0 {critetiaXml})";

            try
            {
                // Each round is a separate command on a new connection, so rounds commit one by
                // one; for example, 250000 matches take rounds of 100000, 100000, 50000 and a
                // final 0.
                int deletedAmount = SqlExecuteNonQuery(deleteQuery, criteriaParameters);
                response.DeletedRecordsCount += deletedAmount;

                while (deletedAmount > 0)
                {
                    deletedAmount = SqlExecuteNonQuery(deleteQuery, criteriaParameters);
                    response.DeletedRecordsCount += deletedAmount;
                }

                var deletedMessage = response.DeletedRecordsCount > 0
                    ? $"{response.DeletedRecordsCount} IMPieceBarcode item{(response.DeletedRecordsCount > 1 ? "s were" : " was")} deleted."
                    : "There are no records in db, that matches given criterion";
                LogMessage(deletedMessage, response.DeletedRecordsCount > 0 ? LogLevel.Info : LogLevel.Error);
                response.ProcessStatusMsg = deletedMessage;
            }
            catch (Exception e)
            {
                // The innermost exception message becomes both the status and request.Exception.
                // Rows removed by earlier rounds stay deleted and remain counted in
                // DeletedRecordsCount.
                response.ProcessStatusMsg = requestRoot.Exception = GetInnerExceptionAndWriteToLog(e);
            }

            response.DurationInfo = sampleTime.Finish();
            response.IsErrorPresent = isErrorPresent;
            LogMessage($"[DeletePieceBarcodesByCriteria] Finished @ {DateTime.Now.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors. Deleted: {response.DeletedRecordsCount}.{Environment.NewLine}{response.DurationInfo}", LogLevel.Info);
        }

        /// <summary>
        /// Deletes rows matching exact ClaSysID, ContainerID and PieceBarcodeValue triples read
        /// from a CSV file, in rounds of at most 100000.
        /// </summary>
        public void DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue(wbNPS requestRoot, Duration sampleTime)
        {
            LogMessage("[DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue] method started", LogLevel.Debug);

            wbNPS.IMPieceBarcodeMgrMLocalType requestPart = requestRoot.IMPieceBarcodeMgrM;
            var request = requestPart.DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueRequest;
            var response = requestPart.DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.DeletePieceBarcodeByClaSysIDAndContainerIDAndPieceBarcodeValueResponseLocalType();

            response.DeletedRecordsCount = 0;
            int deletedAmount = 0;
            string strProcessStatusMsg;
            try
            {
                LogMessage("Reading csv file with ClaSysIDs And ContainerIDs And BarcodeValues...", LogLevel.Debug);
                var valuesList = new XElement("CriteriaList");

                // A missing file is not reported here; the list stays empty and the no-data
                // exception below is thrown instead.
                var inputFile = new FileInfo(request.SourceUNCPathFileName);
                if (inputFile.Exists)
                {
                    // Lines without exactly three comma-separated values are dropped without a log
                    // entry, unlike the other CSV readers here, which log each rejected line.
                    var csvLines = File.ReadAllLines(inputFile.FullName)
                    .Select(line => line.Split(',').ToList())
                    .Where(values => values.Count() == 3);

                    foreach (var arrValues in csvLines)
                    {
                        var l = new XElement("Criteria");
                        l.Add(new XElement("ClaSysID", arrValues[0].Trim().Trim('"')));
                        l.Add(new XElement("ContainerID", arrValues[1].Trim().Trim('"')));
                        l.Add(new XElement("PieceBarcodeValue", arrValues[2].Trim().Trim('"')));

                        valuesList.Add(l);
                    }
                }

                if (valuesList.HasElements)
                {
                    var criteria = valuesList.ToString();
                    sampleTime.Write("Reading csv");

                    LogMessage("Forming sql query...", LogLevel.Debug);
                    // Each Criteria node is shredded into typed columns, and a row is deleted only
                    // when all three of its values equal one node's values. ClaSysID and
                    // ContainerID are converted to int, so non-numeric text fails the statement.
                    string deleteQuery =
                        $@"DELETE TOP(100000) IMP
FROM {impbTableName} IMP
 WHERE EXISTS (SELECT * FROM 
  (SELECT Tbl.Col.value('ClaSysID[1]', 'int') AS 'ClaSysID',
          Tbl.Col.value('ContainerID[1]', 'int') AS 'ContainerID',
          Tbl.Col.value('PieceBarcodeValue[1]', 'varchar(34)') AS 'PieceBarcodeValue'
   from @test.nodes('(/CriteriaList/Criteria)') AS Tbl(Col)) CL
 WHERE IMP.ClaSysID = CL.ClaSysID AND IMP.ContainerID = CL.ContainerID AND IMP.PieceBarcodeValue = CL.PieceBarcodeValue)";

                    LogMessage("Executing sql query...", LogLevel.Debug);
                    // The same XML is sent again each round; the loop ends when a round deletes
                    // nothing.
                    int deletedAmountTmp = SqlExecuteNonQueryXML(deleteQuery, criteria);
                    deletedAmount += deletedAmountTmp;

                    while (deletedAmountTmp > 0)
                    {
                        deletedAmountTmp = SqlExecuteNonQueryXML(deleteQuery, criteria);
                        deletedAmount += deletedAmountTmp;
                    }
                    // Assigned only after every round has succeeded. If a later round throws,
                    // earlier deletions stay, but DeletedRecordsCount keeps the 0 set above.
                    response.DeletedRecordsCount = deletedAmount;

                    LogMessage($"{deletedAmount} record{(deletedAmount > 1 ? "s" : "")} has been deleted", LogLevel.Debug);
                    sampleTime.Write("Deleting records");

                    LogMessage("Creating response", LogLevel.Debug);
                    strProcessStatusMsg = deletedAmount > 0 ? $"{deletedAmount} IMPieceBarcode item{(deletedAmount > 1 ? "s were" : " was")}  successfully deleted." : "No IMPieceBarcode items were found to delete.";
                    LogMessage(strProcessStatusMsg, deletedAmount > 0 ? LogLevel.Info : LogLevel.Error);

                    response.ProcessStatusMsg = strProcessStatusMsg;
                }
                else
                {
                    throw new Exception($"Source file {inputFile.FullName} does not contains any correct data to use for deleting");
                }
            }
            catch (Exception ex)
            {
                // The status text becomes the innermost exception message, and the same text goes
                // to request.Exception.
                response.ProcessStatusMsg = requestRoot.Exception = GetInnerExceptionAndWriteToLog(ex);
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[DeletePieceBarcodeByClaSysIDAndContainerIDAndBarcodeValue] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {deletedAmount} items.{Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            response.DurationInfo = strDurationInfo;
            // ProcessStatusMsg was already set on both the success and failure paths, so it is not
            // assigned again here.
            response.IsErrorPresent = isErrorPresent;
        }

        /// <summary>
        /// Deletes every row of each ClaSysID listed one per line in a CSV file, in rounds of at
        /// most 100000.
        /// </summary>
        public void DeletePieceBarcodeByClaSysID(wbNPS request, Duration sampleTime)
        {
            int deletedAmount = 0;
            string strProcessStatusMsg = string.Empty;

            var requestPart = request.IMPieceBarcodeMgrM.DeletePieceBarcodeByClaSysIDRequest;
            request.IMPieceBarcodeMgrM.DeletePieceBarcodeByClaSysIDResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.DeletePieceBarcodeByClaSysIDResponseLocalType();
            var resultPart = request.IMPieceBarcodeMgrM.DeletePieceBarcodeByClaSysIDResponse;

            try
            {
                LogDllVersion();

                LogMessage("Reading csv file with ClaSys IDs...", LogLevel.Debug);
                var valuesList = new XElement("ClaSysIDList");

                var inputFile = new FileInfo(requestPart.SourceUNCPathFileName);
                if (inputFile.Exists)
                {
                    var csvLines = File.ReadAllLines(inputFile.FullName);
                    // An empty file throws here, before any deletion.
                    if (csvLines != null && csvLines.Length > 0)
                    {
                        for (int i = 0; i < csvLines.Length; i++)
                        {
                            var arrValues = csvLines[i].Split(',').ToList();
                            // A line containing a comma is rejected and logged; a line with a
                            // single value is kept.
                            if (arrValues.Count() == 1)
                            {
                                valuesList.Add(new XElement("ClaSysID", arrValues[0].Trim().Trim('"')));
                            }
                            else
                            {
                                LogMessage($"Wrong number of columns in input file for line {i}", LogLevel.Error);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception($"Source file {inputFile.FullName} does not contains any correct data to use for deleting");
                    }
                }
                else
                {
                    throw new Exception($"[SourceUNCPathFileName] {requestPart.SourceUNCPathFileName} does not exist");
                }

                if (valuesList.HasElements)
                {
                    var csvLinesString = valuesList.ToString();
                    sampleTime.Write("Reading csv");

                    LogMessage("Forming sql query...", LogLevel.Debug);
                    // Removes rows whose ClaSysID equals any listed value. Repeated values in the
                    // list make no difference because EXISTS only tests for a match.
                    String getQuery = $@"DELETE TOP(100000) IMP 
					FROM {impbTableName} IMP
						WHERE EXISTS (SELECT * FROM 
							(SELECT Tbl.Col.value('.', 'int') AS 'ClaSysID'
							from @test.nodes('(/ClaSysIDList/ClaSysID)') AS Tbl(Col)) CL
						WHERE IMP.ClaSysID = CL.ClaSysID)";

                    LogMessage("Executing sql query...", LogLevel.Debug);
                    var deletedAmountTmp = SqlExecuteNonQueryXML(getQuery, csvLinesString);
                    deletedAmount += deletedAmountTmp;

                    // Repeats until a round deletes nothing; for example, exactly 100000 matching
                    // rows take one full round plus one empty round.
                    while (deletedAmountTmp > 0)
                    {
                        deletedAmountTmp = SqlExecuteNonQueryXML(getQuery, csvLinesString);
                        deletedAmount += deletedAmountTmp;
                    }

                    sampleTime.Write("Deleting records");

                    LogMessage("Creating response", LogLevel.Debug);
                    strProcessStatusMsg = deletedAmount > 0 ? $"{deletedAmount} IMPieceBarcode items were successfully deleted." : "No IMPieceBarcode items were found to delete.";
                    LogMessage(strProcessStatusMsg, deletedAmount > 0 ? LogLevel.Info : LogLevel.Error);

                    // Collecting output data
                    resultPart.DeletedRecordsCount = deletedAmount;
                  }
                else
                {
                    throw new Exception($"Source file {inputFile.FullName} does not contains any correct data to use for deleting");
                }
            }
            catch (Exception ex)
            {
                // The status text is fixed on failure, and DeletedRecordsCount is left unassigned
                // even if some rounds already removed rows.
                strProcessStatusMsg = "Error occurs during deleting IMPieceBarcode records.";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg} Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[DeletePieceBarcodeByClaSysID] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {deletedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Deletes rows matching exact ClaSysID and ContainerID pairs read from a two-column CSV
        /// file, in rounds of at most 100000.
        /// </summary>
        public void DeletePieceBarcodeByClaSysIDAndContainerID(wbNPS request, Duration sampleTime)
        {
            int deletedAmount = 0;
            string strProcessStatusMsg = string.Empty;
            var requestPart = request.IMPieceBarcodeMgrM.DeletePieceBarcodeByClaSysIDAndContainerIDRequest;
            request.IMPieceBarcodeMgrM.DeletePieceBarcodeByClaSysIDAndContainerIDResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.DeletePieceBarcodeByClaSysIDAndContainerIDResponseLocalType();
            var resultPart = request.IMPieceBarcodeMgrM.DeletePieceBarcodeByClaSysIDAndContainerIDResponse;

            try
            {
                LogMessage("Reading csv file with ClaSys IDs and Container IDs...", LogLevel.Debug);
                var valuesList = new XElement("CriteriaList");

                var inputFile = new FileInfo(requestPart.SourceUNCPathFileName);
                if (inputFile.Exists)
                {
                    var csvLines = File.ReadAllLines(inputFile.FullName);
                    if (csvLines != null && csvLines.Length > 0)
                    {
                        for (int i = 0; i < csvLines.Length; i++)
                        {
                            var arrValues = csvLines[i].Split(',').ToList();
                            // Only two-value lines are used; others are logged at Error with their
                            // zero-based index, which raises isErrorPresent.
                            if (arrValues.Count() == 2)
                            {
                                var l = new XElement("Criteria");
                                l.Add(new XElement("ClaSysID", arrValues[0].Trim().Trim('"')));
                                l.Add(new XElement("ContainerID", arrValues[1].Trim().Trim('"')));

                                valuesList.Add(l);
                            }
                            else
                            {
                                LogMessage($"Wrong number of columns in input file for line {i}", LogLevel.Error);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception($"Source file {inputFile.FullName} does not contains any correct data to use for deleting");
                    }
                }
                else
                {
                    throw new Exception($"[SourceUNCPathFileName] {requestPart.SourceUNCPathFileName} does not exist");
                }

                if (valuesList.HasElements)
                {
                    var criteria = valuesList.ToString();

                    sampleTime.Write("Reading csv");

                    LogMessage("Forming sql query...", LogLevel.Debug);

                    // A row is deleted only when both its ClaSysID and ContainerID equal those of
                    // one Criteria node. For example, pairs (1,5) and (2,6) do not delete a row
                    // with ClaSysID 1 and ContainerID 6.
                    var deleteQuery = $@"DELETE TOP(100000) IMP 
					FROM {impbTableName} IMP
						WHERE EXISTS (SELECT * FROM 
							(SELECT Tbl.Col.value('ClaSysID[1]', 'int') AS 'ClaSysID', Tbl.Col.value('ContainerID[1]', 'int') AS 'ContainerID'
							from @test.nodes('(/CriteriaList/Criteria)') AS Tbl(Col)) CL
						WHERE IMP.ClaSysID = CL.ClaSysID AND IMP.ContainerID = CL.ContainerID)";

                    LogMessage("Executing sql query...", LogLevel.Debug);
                    // Rounds repeat until one deletes nothing, each committing on its own.
                    int deletedAmountCurrent = SqlExecuteNonQueryXML(deleteQuery, criteria);
                    deletedAmount += deletedAmountCurrent;

                    while (deletedAmountCurrent > 0)
                    {
                        deletedAmountCurrent = SqlExecuteNonQueryXML(deleteQuery, criteria);
                        deletedAmount += deletedAmountCurrent;
                    }

                    LogMessage($"{deletedAmount} records has been deleted", LogLevel.Debug);
                    sampleTime.Write("Deleting records");

                    LogMessage("Creating response", LogLevel.Debug);
                    strProcessStatusMsg = deletedAmount > 0 ? $"{deletedAmount} IMPieceBarcode items were successfully deleted." : "No IMPieceBarcode items were found to delete.";
                    LogMessage(strProcessStatusMsg, deletedAmount > 0 ? LogLevel.Info : LogLevel.Error);

                    // Collecting output data
                    resultPart.DeletedRecordsCount = deletedAmount;
                }
                else
                {
                    throw new Exception($"Source file {inputFile.FullName} does not contains any correct data to use for deleting");
                }
            }
            catch (Exception ex)
            {
                strProcessStatusMsg = "Error occurs during deleting IMPieceBarcode records.";
                LogMessage(strProcessStatusMsg, LogLevel.Error, ex);
                request.Exception = $"{strProcessStatusMsg} Error: {ex.Message}";
            }
            string strDurationInfo = sampleTime.Finish();
            LogMessage($"[DeletePieceBarcodeByClaSysIDAndContainerID] Finished @ {DateTime.UtcNow.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {deletedAmount} items. {Environment.NewLine}{strDurationInfo}", LogLevel.Info);

            // Collecting output data
            resultPart.DurationInfo = strDurationInfo;
            resultPart.IsErrorPresent = isErrorPresent;
            resultPart.ProcessStatusMsg = strProcessStatusMsg;
        }

        /// <summary>
        /// Looks up each requested barcode and writes one CSV line per unique barcode to
        /// TargetUNCPathFileName. Barcodes that match more than one table row are left out.
        /// </summary>
        public void QueryByPieceBarcode(wbXMLRequest.wbNPS requestRoot, Duration sampleTime)
        {
            LogMessage("[QueryByPieceBarcode] method started", LogLevel.Debug);

            wbNPS.IMPieceBarcodeMgrMLocalType requestPart = requestRoot.IMPieceBarcodeMgrM;
            var request = requestPart.QueryByPieceBarcodeRequest;
            var response = requestPart.QueryByPieceBarcodeResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.QueryByPieceBarcodeResponseLocalType();

            if (request == null)
            {
                var statusMsg = "ERROR: Request can not be NULL. Nothing to do";
                LogMessage(statusMsg, LogLevel.Error);
                response.ProcessStatusMsg = statusMsg;
                response.DurationInfo = sampleTime.Finish();
                response.IsErrorPresent = isErrorPresent;
                return;
            }

            // The whole list, duplicates included, goes to SQL as XML; duplicates are removed only
            // from the C# list used to collect results.
            var pieceBarcodeList = request.IMPieceBarcodeList.ToString();

            var barcodeList = request.IMPieceBarcodeList.IMPieceBarcodeValue.ToList();
            var duplicatedBarcodesInRequest =
                barcodeList.GroupBy(s => s).Where(p => p.Count() > 1).ToList();

            if (duplicatedBarcodesInRequest.Count > 0)
            {
                LogMessage("Duplicate barcodes are present in [IMPieceBarcodeList] and they will be removed from input data.", LogLevel.Info);

                // For each repeated barcode, every copy after the first is removed. List.Remove
                // drops the earliest remaining copy, so [A,B,A,A] becomes [B,A].
                foreach (string bDuplicateInRequest in duplicatedBarcodesInRequest.SelectMany(duplicateBarcodesInRequest => 
                    duplicateBarcodesInRequest.Skip(1)))
                {
                    barcodeList.Remove(bDuplicateInRequest);
                }
            }

            int barcodeCount = barcodeList.Count;
            // One placeholder per unique barcode; ClaSysID -1 marks an entry not yet found, and a
            // barcode with no matching row keeps it.
            var searchResults = barcodeList.Select(barcode => new IMPieceBarcodeResult { ClaSysID = -1, PieceBarcodeValue = barcode }).ToList();

            string strProcessStatusMsg = "Prepared SQL query";
            sampleTime.Write(strProcessStatusMsg);
            LogMessage(strProcessStatusMsg, LogLevel.Debug);

            int containerFound = 0;
            int containerDuplicate = 0;
            int containerNotFound = 0;

            try
            {
                #region #region FOREACH_READER
                using (SqlConnection conn = new SqlConnection(_connectionString))
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.CommandText =
@"SELECT PieceBarcodeValue, ClaSysID, ContainerID, PDRPieceID, PBCPieceID, ProcessStatus FROM [wbDB].[dbo].[IMPieceBarcode] AS P
WHERE EXISTS (SELECT * FROM 
(SELECT ResultTable.Col.value('.', 'varchar(34)') AS 'Barcode'
from @test.nodes('(/IMPieceBarcodeList/IMPieceBarcodeValue)') AS ResultTable(Col))
Containers
WHERE P.PieceBarcodeValue = Containers.Barcode)";

                    // Sent as the typed Xml parameter so the query can shred it with nodes();
                    // CommandTimeout 0 lets the query run with no time limit.
                    comm.Parameters.Add("@test", System.Data.SqlDbType.Xml).Value = pieceBarcodeList;
                    comm.Connection = conn;
                    comm.CommandTimeout = 0;

                    conn.Open();

                    using (SqlDataReader reader = comm.ExecuteReader())
                    {
                        strProcessStatusMsg = "Executing query";
                        sampleTime.Write(strProcessStatusMsg);
                        LogMessage(strProcessStatusMsg, LogLevel.Debug);

                        if (reader.HasRows)
                        {
                            LogMessage("Start to process query result", LogLevel.Debug);

                            while (reader.Read())
                            {
                                // PieceBarcodeValue, ClaSysID, ContainerID, PDRPieceID, PBCPieceID, ProcessStatus
                                string pBar = reader.GetString(0);

                                // Exact string comparison in C# against the placeholders; a
                                // returned value equal to no requested barcode is logged as an
                                // error below.
                                var fBarcode = searchResults.FirstOrDefault(imPieceBarcodeResult => imPieceBarcodeResult.PieceBarcodeValue == pBar);

                                if (fBarcode != null)
                                {
                                    // ClaSysID > 0 is how a filled entry is recognised. The second
                                    // row for a barcode marks it a duplicate and adds 2 to
                                    // DuplicateCount, covering the first row plus this one. Each
                                    // further row adds 1, so three rows add 3 in total.
                                    if (fBarcode.ClaSysID > 0)
                                    {
                                        if (fBarcode.IsDuplicate)
                                        {
                                            fBarcode.DuplicateCount++;
                                        }
                                        else
                                        {
                                            fBarcode.IsDuplicate = true;
                                            LogMessage($"Found duplicate for barcode: {pBar}", LogLevel.Debug);

                                            fBarcode.DuplicateCount += 2;
                                        }
                                    }
                                    else
                                    {
                                        // The first row fills the entry, with ordinals following
                                        // the SELECT column order. A database NULL in any of these
                                        // columns makes its getter throw, which ends the read in
                                        // the catch below.
                                        fBarcode.ClaSysID = reader.GetInt32(1);
                                        fBarcode.ContainerID = reader.GetInt32(2);
                                        fBarcode.PDRPieceID = reader.GetString(3);
                                        fBarcode.PBCPieceID = reader.GetInt32(4);
                                        fBarcode.ProcessStatus = reader.GetInt32(5);
                                    }
                                }
                                else
                                {
                                    LogMessage($"Converting Error OR Unknown Error for returned from SQL value: {pBar}", LogLevel.Error);
                                }
                            }
                        }
                        else
                        {
                            // An empty result is logged at Error, so IsErrorPresent becomes true
                            // for this response.
                            LogMessage("No records were found in DB for current criteria.", LogLevel.Error);
                        }
                    }
                }

                strProcessStatusMsg = "Query output processing";
                sampleTime.Write(strProcessStatusMsg);

                strProcessStatusMsg = "Result processing was complete. Started creating xml response";

                LogMessage(strProcessStatusMsg, LogLevel.Debug);

                // Barcodes with more than one row are logged at Error with their row count and
                // then dropped from the output entirely.
                var haveBarcodeDuplicates = searchResults.Where(p => p.IsDuplicate).ToList();
                containerDuplicate = haveBarcodeDuplicates.Count;

                if (containerDuplicate > 0)
                {
                    LogMessage("Write duplicates to errors", LogLevel.Debug);

                    foreach (IMPieceBarcodeResult haveBarcodeDuplicate in haveBarcodeDuplicates)
                    {
                        LogMessage( $"{haveBarcodeDuplicate.DuplicateCount} duplicate records were found for barcode '{haveBarcodeDuplicate.PieceBarcodeValue}'.",
                            LogLevel.Error);
                    }

                    searchResults.RemoveAll(d => d.IsDuplicate);
                }

                // Not-found barcodes remain in searchResults, so the file is written whenever any
                // unique barcode is left. Barcodes that matched nothing appear with ClaSysID -1
                // and their other fields unset.
                if (searchResults.Count > 0)
                {
                    var outputFilePath = request.TargetUNCPathFileName;

                    // An existing target file is deleted and rewritten rather than appended to.
                    if (File.Exists(outputFilePath))
                    {
                        File.Delete(outputFilePath);
                    }

                    using (StreamWriter writer = new StreamWriter(outputFilePath))
                    {
                        foreach (IMPieceBarcodeResult searchResult in searchResults)
                        {
                            // Six unquoted fields per line; the nullable PBCPieceID writes 0 when
                            // unset.
                            writer.WriteLine("{0},{1},{2},{3},{4},{5}",
                                searchResult.PieceBarcodeValue,
                                searchResult.ClaSysID,
                                searchResult.ContainerID,
                                searchResult.PDRPieceID,
                                searchResult.PBCPieceID.GetValueOrDefault(),
                                searchResult.ProcessStatus);
                        }
                    }
                }
                else
                {
                    // Only set when nothing is left to write; on the normal path ProcessStatusMsg
                    // is not assigned.
                    response.ProcessStatusMsg = "No barcode records for return.";
                }
                #endregion



            }
            catch (Exception ex)
            {
                response.ProcessStatusMsg = requestRoot.Exception = GetInnerExceptionAndWriteToLog(ex);
            }
            // Counted after duplicates were removed, so Found plus Not Found equals the unique
            // barcodes minus the duplicates. For example, 10 unique barcodes with 2 duplicates and
            // 5 found give Found 5 and Not Found 3.
            containerFound = searchResults.Count(b => b.ClaSysID > 0);
            containerNotFound = searchResults.Count - containerFound;

            response.DurationInfo = sampleTime.Finish();
            response.IsErrorPresent = isErrorPresent;

            LogMessage(
                $"[QueryByPieceBarcode] Finished @ {DateTime.Now.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {barcodeCount} items. Found: {containerFound}. Duplicates: {containerDuplicate}. Not Found: {containerNotFound}. {Environment.NewLine}{response.DurationInfo}",
                LogLevel.Info);
        }

        /// <summary>
        /// Returns the barcode rows of one ClaSysID whose ContainerID is listed in a CSV file,
        /// optionally restricted to one ProcessStatus, and writes them to TargetUNCPathFileName.
        /// </summary>
        public void QueryByClaSysContainerID(wbXMLRequest.wbNPS requestRoot, Duration sampleTime)
        {
            LogMessage("[QueryByClaSysContainerID] method started", LogLevel.Debug);

            wbNPS.IMPieceBarcodeMgrMLocalType requestPart = requestRoot.IMPieceBarcodeMgrM;
            var request = requestPart.QueryByClaSysContainerRequest;
            var resultPart = requestPart.QueryByClaSysContainerResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.QueryByClaSysContainerResponseLocalType();

            if (request == null)
            {
                LogMessage("ERROR: Request can not be NULL. Nothing to do", LogLevel.Error);
                resultPart.ProcessStatusMsg = "ERROR: Request can not be NULL. Nothing to do";
                resultPart.DurationInfo = sampleTime.Finish();
                resultPart.IsErrorPresent = isErrorPresent;
                return;
            }

            try
            {
                LogDllVersion();

                LogMessage("Forming sql query...", LogLevel.Debug);
                int claSysId = request.ClaSysID;
                int containerStatus = request.ProcessStatus;

                // A missing file makes ReadAllLines throw. That goes to the outer catch, which
                // sets only the status and request.Exception and skips DurationInfo and
                // IsErrorPresent.
                string[] csvLines = File.ReadAllLines(request.SourceUNCPathFileName);
                int csvLinesCount = csvLines.Length;

                var valuesList = new XElement("ContainerIDList");
                for (int i = 0; i < csvLinesCount; ++i)
                {
                    var arrValues = csvLines[i].Split(',').ToList();
                    foreach (var val in arrValues)
                    {
                        // Every comma-separated value on every line becomes one container ID,
                        // trimmed of spaces and quotes. They are read as int in SQL, so a
                        // non-numeric value fails the query.
                        valuesList.Add(new XElement("C", val.Trim().Trim('"')));
                    }
                }

                if (!valuesList.HasElements)
                {
                    throw new Exception($"Source file {request.SourceUNCPathFileName} does not contains any correct data to use for select");
                }

                var containerIDs = valuesList.ToString();

                // Count of listed values, duplicates included, used only in the final log line.
                int containersCount = valuesList.Elements().Count();

                var pieceBarcodeResults = new List<IMPieceBarcodeResult>();

                #region Process data
                string getQuery;
                // A ProcessStatus of -1 or lower means no status filter; 0 and above are matched
                // exactly.
                if (containerStatus <= -1)
                {
                    getQuery =
$@"SELECT PieceBarcodeValue, ClaSysID, ContainerID, PDRPieceID, PBCPieceID, ProcessStatus FROM [wbDB].[dbo].[IMPieceBarcode] AS P WHERE EXISTS (SELECT * FROM  (SELECT ResultTable.Col.value('.', 'int') AS 'ContainerID' from @test.nodes('(/ContainerIDList/C)') AS ResultTable(Col)) Containers WHERE P.ClaSysID = {claSysId} AND P.ContainerID = Containers.ContainerID)";
                }
                else
                {
                    getQuery =
$@"SELECT PieceBarcodeValue, ClaSysID, ContainerID, PDRPieceID, PBCPieceID, ProcessStatus FROM [wbDB].[dbo].[IMPieceBarcode] AS P WHERE EXISTS (SELECT * FROM  (SELECT ResultTable.Col.value('.', 'int') AS 'ContainerID' from @test.nodes('(/ContainerIDList/C)') AS ResultTable(Col)) Containers WHERE P.ClaSysID = {claSysId} AND P.ProcessStatus = {containerStatus} AND P.ContainerID = Containers.ContainerID)";
                }

                string strProcessStatusMsg = "Prepared SQL query";
                sampleTime.Write(strProcessStatusMsg);
                LogMessage(strProcessStatusMsg, LogLevel.Debug);

                // Query and file-writing errors are caught by this inner block, so the duration,
                // error flag and final log line are still produced.
                try
                {
                    #region #region FOREACH_READER
                    using (SqlConnection conn = new SqlConnection(_connectionString))
                    using (SqlCommand comm = new SqlCommand())
                    {
                        comm.CommandText = getQuery;

                        comm.Parameters.Add("@test", System.Data.SqlDbType.Xml).Value = containerIDs;
                        comm.Connection = conn;
                        comm.CommandTimeout = 0;

                        conn.Open();

                        using (SqlDataReader reader = comm.ExecuteReader())
                        {
                            strProcessStatusMsg = "Executing query";
                            sampleTime.Write(strProcessStatusMsg);
                            LogMessage(strProcessStatusMsg, LogLevel.Debug);

                            if (reader.HasRows)
                            {
                                LogMessage("Start to process query result", LogLevel.Debug);

                                // Each returned row is kept as is; a container listed twice in the
                                // file still returns its rows once, since EXISTS only tests
                                // membership.
                                while (reader.Read())
                                {
                                    // Process result
                                    var currentResult = new IMPieceBarcodeResult
                                    {
                                        PieceBarcodeValue = reader.GetString(0),
                                        ClaSysID = reader.GetInt32(1),
                                        ContainerID = reader.GetInt32(2),
                                        PDRPieceID = reader.GetString(3),
                                        PBCPieceID = reader.GetInt32(4),
                                        ProcessStatus = reader.GetInt32(5)
                                    };
                                    pieceBarcodeResults.Add(currentResult);
                                }
                            }
                            else
                            {
                                LogMessage("No records were found in DB for current criteria.", LogLevel.Error);
                            }
                        }
                    }

                    strProcessStatusMsg = "Query output processing";
                    sampleTime.Write(strProcessStatusMsg);

                    strProcessStatusMsg = "Result processing was complete. Started creating xml response";

                    LogMessage(strProcessStatusMsg, LogLevel.Debug);

                    // With no rows, the target file is neither created nor deleted, and only the
                    // status text reports the empty result.
                    if (pieceBarcodeResults.Count > 0)
                    {
                        var outputFileNamePath = request.TargetUNCPathFileName;

                        if (File.Exists(outputFileNamePath))
                        {
                            File.Delete(outputFileNamePath);
                        }

                        using (StreamWriter writer = new StreamWriter(outputFileNamePath))
                        {
                            foreach (IMPieceBarcodeResult pieceBarcodeResult in pieceBarcodeResults)
                            {
                                writer.WriteLine(@"{0},{1},{2},{3},{4},{5}",
                                    pieceBarcodeResult.PieceBarcodeValue,
                                    pieceBarcodeResult.ClaSysID,
                                    pieceBarcodeResult.ContainerID,
                                    pieceBarcodeResult.PDRPieceID,
                                    pieceBarcodeResult.PBCPieceID.GetValueOrDefault(),
                                    pieceBarcodeResult.ProcessStatus);
                            }
                        }
                    }
                    else
                    {
                        resultPart.ProcessStatusMsg = "No records for return.";
                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    resultPart.ProcessStatusMsg = requestRoot.Exception = GetInnerExceptionAndWriteToLog(ex);
                }
                int pieceBarcodeFound = pieceBarcodeResults.Count();
                #endregion

                resultPart.DurationInfo = sampleTime.Finish();
                resultPart.IsErrorPresent = isErrorPresent;

                LogMessage(
                    $"[QueryByClaSysContainerID] Finished @ {DateTime.Now.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors for {containersCount} ContainerID{(containersCount > 1 ? "s" : "")}. Found: {pieceBarcodeFound}.{Environment.NewLine}{resultPart.DurationInfo}",
                    LogLevel.Info);
            }
            catch (Exception ex)
            {
                resultPart.ProcessStatusMsg = requestRoot.Exception = GetInnerExceptionAndWriteToLog(ex);
            }
        }

        /// <summary>
        /// Selects rows matching criteria from the request's child elements, writes them to the
        /// file named by the TargetUNCPathFileName element, and reports the row count.
        /// </summary>
        public void QueryPieceBarcodesByCriteria(wbXMLRequest.wbNPS requestRoot, Duration sampleTime)
        {
            LogMessage("[QueryPieceBarcodesByCriteria] method started", LogLevel.Debug);

            wbNPS.IMPieceBarcodeMgrMLocalType requestPart = requestRoot.IMPieceBarcodeMgrM;
            var request = requestPart.QueryPieceBarcodesByCriteriaRequest;
            var response = requestPart.QueryPieceBarcodesByCriteriaResponse = new wbNPS.IMPieceBarcodeMgrMLocalType.QueryPieceBarcodesByCriteriaResponseLocalType();

            if (request == null)
            {
                var statusMsg = "ERROR: Request can not be NULL. Nothing to do";
                LogMessage(statusMsg, LogLevel.Error);
                response.ProcessStatusMsg = statusMsg;
                response.DurationInfo = sampleTime.Finish();
                response.IsErrorPresent = isErrorPresent;
                return;
            }

            var listOfCriteria = new StringBuilder();
            var criteriaParameters = new Dictionary<string, object>();
            foreach (var requestParam in request.Untyped.Elements())
            {
                if (requestParam != null && !String.IsNullOrEmpty(requestParam.Value))
                {
                    var parameterName = "@p" + criteriaParameters.Count;
                    if (requestParam.Name == "PieceBarcodeDateFrom")
                    {
                        listOfCriteria.AppendFormat(" AND PieceBarcodeDate >= {0}", parameterName);
                    }
                    else if (requestParam.Name == "PieceBarcodeDateTo")
                    {
                        listOfCriteria.AppendFormat(" AND PieceBarcodeDate <= {0}", parameterName);
                    }
                    else if (requestParam.Name == "TargetUNCPathFileName")
                    {
                        // The output path is taken out of the criteria: continue skips both the
                        // WHERE text and the parameter, so the numbering of the @p names is
                        // unaffected.
                        response.TargetUNCPathFileName = requestParam.Value;
                        continue;
                    }
                    else
                    {
                        listOfCriteria.AppendFormat(" AND {0} = {1}", QuoteIdentifier(requestParam.Name.ToString()), parameterName);
                    }
                    criteriaParameters[parameterName] = requestParam.Value;

                }
            }
            var critetiaXml = listOfCriteria.ToString();
            if (String.IsNullOrEmpty(critetiaXml))
            {
                var statusMsg = "There are no criteria to get IMPieceBarcode records.";
                LogMessage(statusMsg, LogLevel.Error);
                response.ProcessStatusMsg = statusMsg;
                response.DurationInfo = sampleTime.Finish();
                response.IsErrorPresent = isErrorPresent;
                return;
            }

            // Same pairing rule as for deletion: the criteria must contain PieceBarcodeDate
            // exactly twice, as with From and To together, or not at all.
            if (critetiaXml.Contains("PieceBarcodeDate") && new Regex("PieceBarcodeDate").Matches(critetiaXml).Count != 2)
            {
                var statusMsg = "PieceBarcodeDateFrom criterion should be present only together with PieceBarcodeDateTo criterion";
                LogMessage(statusMsg, LogLevel.Error);
                response.ProcessStatusMsg = statusMsg;
                response.DurationInfo = sampleTime.Finish();
                response.IsErrorPresent = isErrorPresent;
                return;
            }

            var pieceBarcodeResults = new List<IMPieceBarcodeResult>();

            #region Process data
            // SELECT * ties the reader ordinals below to the table's column order, so a column
            // added or moved in the table shifts them.
            var getQuery = $"Select * from IMPieceBarcode Where (IMPieceBarcodeID > 0 {critetiaXml})";

            string strProcessStatusMsg = "Prepared SQL query";
            sampleTime.Write(strProcessStatusMsg);
            LogMessage(strProcessStatusMsg, LogLevel.Debug);

            try
            {
                #region #region FOREACH_READER
                using (SqlConnection conn = new SqlConnection(_connectionString))
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.CommandText = getQuery;
                    foreach (var criteriaParameter in criteriaParameters)
                    {
                        // Values are bound by name to the @pN placeholders in the criteria text,
                        // as strings.
                        comm.Parameters.AddWithValue(criteriaParameter.Key, criteriaParameter.Value);
                    }

                    comm.Connection = conn;
                    comm.CommandTimeout = 0;

                    conn.Open();

                    using (SqlDataReader reader = comm.ExecuteReader())
                    {
                        strProcessStatusMsg = "Executing query";
                        sampleTime.Write(strProcessStatusMsg);
                        LogMessage(strProcessStatusMsg, LogLevel.Debug);

                        if (reader.HasRows)
                        {
                            LogMessage("Start to process query result", LogLevel.Debug);

                            // Ordinals 1 to 7 are read as the fields in the order listed and 12
                            // and 13 as a string and a bigint, while 0 and 8 to 11 are not used. A
                            // database NULL in any read column throws. The date is formatted with
                            // the invariant culture as MM/dd/yyyy HH:mm:ss.
                            while (reader.Read())
                            {
                                // Process result
                                var currentResult = new IMPieceBarcodeResult
                                {
                                    USPSMailerID = reader.GetString(12),
                                    SequenceNumber = reader.GetInt64(13).ToString(CultureInfo.InvariantCulture),
                                    ClaSysID = reader.GetInt32(1),
                                    ContainerID = reader.GetInt32(2),
                                    PieceBarcodeDate = reader.GetDateTime(3).ToString(CultureInfo.InvariantCulture),
                                    PieceBarcodeValue = reader.GetString(4),
                                    PDRPieceID = reader.GetString(5),
                                    PBCPieceID = reader.GetInt32(6),
                                    ProcessStatus = reader.GetInt32(7)
                                };
                                pieceBarcodeResults.Add(currentResult);
                            }
                        }
                        else
                        {
                            LogMessage("No records were found in DB for current criteria.", LogLevel.Error);
                        }
                    }
                }

                strProcessStatusMsg = "Query output processing";
                sampleTime.Write(strProcessStatusMsg);

                strProcessStatusMsg = "Result processing was complete. Started creating xml response";

                LogMessage(strProcessStatusMsg, LogLevel.Debug);

                // RecordsCount is set before writing, so it reports the rows read even if writing
                // the file then fails.
                response.RecordsCount = pieceBarcodeResults.Count;
                if (pieceBarcodeResults.Count > 0)
                {
                    var outputFileNamePath = response.TargetUNCPathFileName;

                    // If no TargetUNCPathFileName element was sent, the path is null: File.Exists
                    // returns false, the StreamWriter constructor throws, and the catch turns that
                    // into the status message.
                    if (File.Exists(outputFileNamePath))
                    {
                        File.Delete(outputFileNamePath);
                    }

                    using (StreamWriter writer = new StreamWriter(outputFileNamePath))
                    {
                        foreach (IMPieceBarcodeResult pieceBarcodeResult in pieceBarcodeResults)
                        {
                            // Text fields are wrapped in double quotes and numeric ones are not;
                            // quotes inside values are written unchanged.
                            writer.WriteLine(@"""{0}"",""{1}"",{2},{3},""{4}"",""{5}"",""{6}"",{7},{8}",
                                pieceBarcodeResult.USPSMailerID,
                                pieceBarcodeResult.SequenceNumber,
                                pieceBarcodeResult.ClaSysID,
                                pieceBarcodeResult.ContainerID,
                                pieceBarcodeResult.PieceBarcodeDate,
                                pieceBarcodeResult.PieceBarcodeValue,
                                pieceBarcodeResult.PDRPieceID,
                                pieceBarcodeResult.PBCPieceID.GetValueOrDefault(),
                                pieceBarcodeResult.ProcessStatus);
                        }
                    }
                }
                else
                {
                    response.ProcessStatusMsg = "No records for return.";
                }
                #endregion

            }
            catch (Exception ex)
            {
                response.ProcessStatusMsg = requestRoot.Exception = GetInnerExceptionAndWriteToLog(ex);
            }
            #endregion

            response.DurationInfo = sampleTime.Finish();
            response.IsErrorPresent = isErrorPresent;

            LogMessage($"[QueryPieceBarcodesByCriteria] Finished @ {DateTime.Now.ToString("HH:mm:ss")} {(isErrorPresent ? "with" : "without")} errors. Found: {response.RecordsCount}.{Environment.NewLine}{response.DurationInfo}", LogLevel.Info);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket, so a]b becomes [a]]b]
        /// and the whole name stays one identifier.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Logs the message of each exception down the InnerException chain at Error, which raises
        /// isErrorPresent, and returns the innermost one. For example, A wrapping B logs A, then B,
        /// and returns B's message.
        /// </summary>
        private string GetInnerExceptionAndWriteToLog(Exception ex)
        {
            string message = ex.Message;
            while (ex != null)
            {
                message = ex.Message;
                LogMessage(message, LogLevel.Error);
                ex = ex.InnerException;
            }

            return message;
        }

        #endregion

        /// <summary>
        /// With an empty or null logFilePath no file target is added, and logging goes wherever the
        /// current NLog configuration sends it.
        /// </summary>
        public IMPieceBarcodeMgrM(string connectionString, string logFilePath)
        {
            _connectionString = connectionString;
            if (!string.IsNullOrEmpty(logFilePath))
            {
                CreateFileTarget("IMPieceBarcodeMgr", logFilePath);
            }
            isErrorPresent = false;
        }

        /// <summary>
        /// Created on first read, so the getter never returns null; assigning null only makes the
        /// next read create a new empty list.
        /// </summary>
        public List<string> ErrorMessages
        {
            get { return _errorMessages ?? (_errorMessages = new List<string>()); }
            set { _errorMessages = value; }
        }

        #region Misc: Logging / NLog usage

        /// <summary>
        /// Logs the entry and executing assemblies' file names and versions at Info.
        /// GetEntryAssembly returns null when the process has no managed entry point, and that part
        /// is then skipped.
        /// </summary>
        private void LogDllVersion()
        {
            try
            {
                FileVersionInfo fileVersionInfo;
                Assembly entryAssembly = Assembly.GetEntryAssembly();
                if (entryAssembly != null)
                {
                    fileVersionInfo = FileVersionInfo.GetVersionInfo(entryAssembly.Location);
                    _entryFileVersion = string.Format("{0} version: {1}", Path.GetFileName(fileVersionInfo.FileName),
                        fileVersionInfo.FileVersion);
                    LogMessage(_entryFileVersion, LogLevel.Info);
                }
                Assembly currentAssembly = Assembly.GetExecutingAssembly();
                fileVersionInfo = FileVersionInfo.GetVersionInfo(currentAssembly.Location);
                _executeFileVersion = string.Format("{0} version: {1}", Path.GetFileName(fileVersionInfo.FileName),
                    fileVersionInfo.FileVersion);
                LogMessage(_executeFileVersion, LogLevel.Info);
            }
            catch (Exception ex)
            {
                // A failure here is logged with the exception, which raises isErrorPresent, but
                // does not stop the calling operation.
                LogMessage("Could not get assembly version. ", LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Central logging that also drives isErrorPresent: levels above Warn, that is Error and
        /// Fatal, or any exception raise it.
        /// </summary>
        private void LogMessage(string message, LogLevel logLevel, Exception ex = null)
        {
            if (ex == null)
            {
                // Messages over 1000 characters are cut to their first 1000 plus an ellipsis; a
                // 1200-character message, for example, loses its last 200. The replacement only
                // changes line breaks written as \n\r in that exact order.
                if (message.Length <= 1000)
                {
                    NLogger.Log(logLevel, message.Replace("\n\r", "\n"));
                }
                else
                {
                    NLogger.Log(logLevel, message.Remove(1000).Replace("\n\r", "\n") + "...");
                }
                if (logLevel > LogLevel.Warn)
                {
                    isErrorPresent = true;
                }
            }
            else
            {
                isErrorPresent = true;
                // With an exception the limit is 500 characters, and the entry goes out through
                // ErrorException at Error whatever logLevel was passed.
                if (message.Length <= 500)
                {
                    NLogger.ErrorException(message.Replace("\n\r", "\n"), ex);
                }
                else
                {
                    NLogger.ErrorException(message.Remove(500).Replace("\n\r", "\n") + "...", ex);
                }
            }
        }

        /// <summary>
        /// Adds a file target and a matching rule to the global NLog configuration once per target
        /// name. A later constructor call with the same name returns early, so targets are not
        /// duplicated.
        /// </summary>
        private static void CreateFileTarget(string targetName, string fileName)
        {
            // Falls back to a new configuration when none is loaded.
            LoggingConfiguration defaultNLogConfig = LogManager.Configuration ?? CreateNLogConfiguration();

            if (defaultNLogConfig.ConfiguredNamedTargets.Count > 0)
            {
                Target existedTarget = defaultNLogConfig.ConfiguredNamedTargets.Where(allTarget => allTarget.Name == targetName).FirstOrDefault();
                if (existedTarget != null)
                    return;
            }

            var fileTarget = new FileTarget { Name = targetName };
            defaultNLogConfig.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, fileTarget);
            fileTarget.FileName = fileName;
            fileTarget.Layout = @"${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}";

            // The rule depends on the name: names containing Exception get Warn and above, and
            // names containing Status get an Info-only rule with a filter on the text |*. Others,
            // such as the IMPieceBarcodeMgr name the constructor uses, get Debug and above from
            // every logger.
            if (targetName != null)
            {
                if (targetName.Contains("Exception"))
                {
                    defaultNLogConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Warn, fileTarget));
                }
                else if (targetName.Contains("Status"))
                {
                    var statusRule = new LoggingRule("*", fileTarget);
                    statusRule.EnableLoggingForLevel(LogLevel.Info);
                    var statusFilter = new WhenContainsFilter { Substring = "|*", Action = FilterResult.Log, Layout = "${message}" };
                    statusRule.Filters.Add(statusFilter);

                    defaultNLogConfig.LoggingRules.Add(statusRule);
                }
                else
                {
                    defaultNLogConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, fileTarget));
                }
            }
            // Assigning the configuration back makes NLog apply the new target and rule to its
            // loggers.
            LogManager.Configuration = defaultNLogConfig;
        }

        private static LoggingConfiguration CreateNLogConfiguration()
        {
            var logConfiguration = new LoggingConfiguration();
            // Registers this assembly's NLog extensions, such as the Trace target declared below,
            // so configuration can refer to them by name.
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(Assembly.GetExecutingAssembly());
            return logConfiguration;
        }

        /// <summary>
        /// NLog target registered under the name Trace that renders each event with its layout and
        /// writes the text to System.Diagnostics.Trace.
        /// </summary>
        [Target("Trace")]
        private sealed class TraceTarget : TargetWithLayout
        {
            protected override void Write(LogEventInfo logEvent)
            {
                Trace.WriteLine(Layout.Render(logEvent));
            }
        }

        #endregion

        #region Misc: Database related code

        /// <summary>
        /// Executes a non query command.
        /// </summary>
        private int SqlExecuteNonQuery(string sql, IDictionary<string, object> parameters = null)
        {
            // Opens a new connection per call and binds each dictionary entry with AddWithValue,
            // so its SQL type is inferred from the value. It runs with no timeout; on failure it
            // logs the SQL text and rethrows.
            int res;
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.CommandText = sql;
                    if (parameters != null)
                    {
                        foreach (var parameter in parameters)
                        {
                            comm.Parameters.AddWithValue(parameter.Key, parameter.Value);
                        }
                    }
                    comm.Connection = conn;
                    comm.CommandTimeout = 0;

                    conn.Open();
                    // Returns the number of rows affected as reported by SQL Server.
                    res = comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                LogMessage($"Could not execute command {sql}", LogLevel.Error, ex);
                throw;
            }
            return res;
        }

        private int SqlExecuteNonQueryXML(string sql, string xmlParam, IDictionary<string, object> parameters = null)
        {
            int res;
            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.CommandText = sql;
                    // Text that is not well-formed XML makes the command fail when it runs.
                    comm.Parameters.Add("@test", System.Data.SqlDbType.Xml).Value = xmlParam;
                    if (parameters != null)
                    {
                        foreach (var parameter in parameters)
                        {
                            comm.Parameters.AddWithValue(parameter.Key, parameter.Value);
                        }
                    }
                    comm.Connection = conn;
                    comm.CommandTimeout = 0;

                    conn.Open();
                    res = comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                LogMessage($"Could not execute command {sql}", LogLevel.Error, ex);
                throw;
            }
            return res;
        }

        #endregion
    }
}
