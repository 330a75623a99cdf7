/*
 * Imports a text file of piece barcodes and marks the matching IMPieceBarcode rows as processed.
 * ImportSpoilageFile moves the file from the source folder into the processed folder and reads the
 * moved copy. It turns each nonblank line into a <b> element of an XML list, which is sent to SQL
 * Server as an xml parameter to select the distinct ids of matching rows whose ProcessStatus is
 * below 2. When NotifyDatMail is set and an output path is given, those ids are grouped by
 * ClaSysID and the counts are appended to an XML file, after which the same rows have
 * ProcessStatus set to 2. Instance fields carry the barcode count, the update count and lap
 * timestamps between these steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NLog;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

// ReSharper disable once CheckNamespace
namespace daltebex.DABOEF
{
    /// <summary>
    /// Plugin,Class for Import Spoilage Report
    /// files from a outside source (ex litho press)
    /// into the slip sheet spoilage file
    /// </summary>
    public class IMPieceBarCodeManagerPlugIn
    {
        /// <summary>
        /// Built once in the constructor; each SQL helper opens its own new connection with this
        /// string.
        /// </summary>
        private readonly string _connectionString;
        private List<string> _errorMessages;
        public List<string> ErrorMessages
        {
            // Creates the list on first read, so the getter never returns null even after the
            // setter is given null.
            get { return _errorMessages ?? (_errorMessages = new List<string>()); }
            set { _errorMessages = value; }
        }
        /// <summary>
        /// Rows affected by the last UPDATE; compared with barcodesCountInFile to choose the
        /// summary message.
        /// </summary>
        private int updatedCount;
        /// <summary>
        /// Number of nonblank lines in the last file read by CreateBarcodeListXml, after commas are
        /// removed and the line is trimmed.
        /// </summary>
        private int barcodesCountInFile;
        /// <summary>
        /// Receives every progress and error message of the import; LogMessage writes to NLogger
        /// directly instead.
        /// </summary>
        private readonly DelegateWriteNLog delegateWriteNLog;
        private static readonly Logger NLogger = LogManager.GetCurrentClassLogger();

        public IMPieceBarCodeManagerPlugIn(DelegateWriteNLog delegateWriteNLogParam)
        {
            delegateWriteNLog = delegateWriteNLogParam;
            // GetConnectionString throws when the test connection fails, so construction fails in
            // that case; an empty string is only logged here.
            _connectionString = GetConnectionString();

            if (string.IsNullOrEmpty(_connectionString))
            {
                NLogger.Error("Constructor Error. Connection string can not be empty during creation of [IMPieceBarCodeManagerPlugIn] entity");
            }
        }

        /// <summary>
        /// Getting of connection emelemnt for SQL Client
        /// </summary>
        /// <returns></returns>
        private string GetConnectionString()
        {
            // Filled by the ref argument of the test call below and not read afterwards.
            var wbDbServerName = string.Empty;

            var wbxmlFileFullName =
                dbHelper.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);
            if (!dbHelper.GetServerNameTestDBConnection(wbxmlFileFullName, ref wbDbServerName, LogWriter.WriteExceptionLog))
                throw new Exception($"Connection to database could not be established. Reason: {dbHelper.SqlConnectionErrorMessage}");

            // Builds the string for the "wbDB" entry that dbHelper has loaded.
            return dbHelper.SQLConnectionStringBuilder("wbDB");
        }
        /// <summary>
        /// CalcDuration measures from localStartTime and CalcDurationSimpleOperation from
        /// operationStartTime; each then moves its start to now, so consecutive calls return lap
        /// times rather than totals.
        /// </summary>
        private DateTime currentTime;
        private DateTime startTime;
        private DateTime localStartTime;
        private DateTime operationStartTime;
        private string sourceFileName;
        public bool NotifyDatMail { get; set; }
        public string OutputXmlPathForMDIMScanMgrUpd { get; set; }

        /// <summary>
        /// Field initializers run before the constructor body, so dbHelper already exists when the
        /// constructor calls GetConnectionString.
        /// </summary>
        private readonly DbHelperInstance dbHelper = new DbHelperInstance();

        /// <summary>
        /// Returns true only when the move succeeds and SetPieceBarcodeStatusByBarcode reports
        /// success. A missing or unreadable file makes CreateBarcodeListXml throw, and that is
        /// caught here and turned into false.
        /// </summary>
        public bool ImportSpoilageFile(SpoilageImportConfig configOptions)
        {
            // All four timestamps start equal, so the first lap and the total are measured from
            // the same moment.
            startTime = currentTime = localStartTime = operationStartTime = DateTime.Now;
            delegateWriteNLog($"{nameof(ImportSpoilageFile)} {TimeHelpers.StartedNowMsg()}",LogLevel.Info);

            // These fields are read later by GetListClaSysIdCount and the summary messages, so
            // they must be set before the SQL steps run.
            NotifyDatMail = configOptions.NotifyDatMail;
            sourceFileName = configOptions.SourceFileName;
            OutputXmlPathForMDIMScanMgrUpd = configOptions.OutputXmlPath;

            // Called outside the try block, so a failure there propagates to the caller instead of
            // returning false.
            LogDllVersion();

            delegateWriteNLog($"[LogDllVersion] finished. Duration: {CalcDurationSimpleOperation()}", LogLevel.Info);

            try
            {
                var sourceFilePath = System.IO.Path.Combine(configOptions.SourceFilesPath, sourceFileName);
                delegateWriteNLog($"Source File Path: {sourceFilePath}", LogLevel.Info);

                var localFileCopyName = System.IO.Path.Combine(configOptions.ProcessedFilesPath, sourceFileName);
                delegateWriteNLog($"Local Copy File Path: {localFileCopyName}", LogLevel.Info);

                // The rest of the import reads the moved copy in the processed folder. If the move
                // fails, this method returns false without reading any copy.
                if (!MoveFile(sourceFilePath, localFileCopyName, delegateWriteNLog))
                {
                    return false;
                }

                localStartTime = DateTime.Now;

                var xmlParamForSQL = CreateBarcodeListXml(localFileCopyName);
                
                delegateWriteNLog($"[CreateBarcodeListXml] finished. Total barcodes in file: {barcodesCountInFile}. Duration: {CalcDuration()}", LogLevel.Info);

                var isSuccessProcessing = SetPieceBarcodeStatusByBarcode(xmlParamForSQL);

                delegateWriteNLog($"[SetPieceBarcodeStatusByBarcode] finished. Duration: {CalcDuration()}", LogLevel.Info);

                return isSuccessProcessing;
            }
            catch (Exception ex)
            {
                delegateWriteNLog($"{nameof(ImportSpoilageFile)} Error occurred.", LogLevel.Fatal,ex);
            }

            return false;
        }
        /// <summary>
        /// Each nonblank line becomes one &lt;b&gt; element. For example, the line " 12,34 "
        /// becomes &lt;b&gt;1234&lt;/b&gt;, and a line holding only commas and spaces is skipped
        /// and not counted.
        /// </summary>
        private string CreateBarcodeListXml(string sourceFilePath)
        {
            delegateWriteNLog($"[{nameof(CreateBarcodeListXml)}] started at {localStartTime = DateTime.Now}", LogLevel.Info);

            var sb = new StringBuilder();

            try
            {
                if (!File.Exists(sourceFilePath))
                {
                    // Caught by the handler below and rethrown with this method's name in front of
                    // the message.
                    throw new Exception($"{nameof(CreateBarcodeListXml)} Source data file '{sourceFilePath}' does not exist.");
                }

                // Reset before reading, so the count covers only this file.
                barcodesCountInFile = 0;

                sb.Append(@"<?xml version=""1.0"" ?>");
                sb.AppendLine(@"<CriteriaList>");

                using (StreamReader file = new StreamReader(sourceFilePath))
                {
                    while (!file.EndOfStream)
                    {
                        var barcodeValue = file.ReadLine();

                        if (barcodeValue != null)
                        {
                            // Removes every comma anywhere in the line, not only trailing ones,
                            // before trimming whitespace.
                            var trimResult = barcodeValue.Replace(",", "").Trim();

                            if (trimResult.Length > 0)
                            {
                                sb.AppendFormat(@"<b>{0}</b>", trimResult);

                                barcodesCountInFile++;
                            }
                        }
                    }
                }

                sb.AppendLine(@"</CriteriaList>");
            }
            catch (Exception ex)
            {
                throw new Exception($"{nameof(CreateBarcodeListXml)} Error occurred: {ex.GetExceptionMessage()}");
            }

            return sb.ToString();
        }
        /// <summary>
        /// Runs three steps in order: it selects the ids of matching rows, writes the optional
        /// notify file from those ids, and updates the same ids. Any exception in these steps,
        /// including one from writing the notify file, is logged and makes the method return false.
        /// A notify failure therefore stops the UPDATE from running.
        /// </summary>
        private bool SetPieceBarcodeStatusByBarcode(string xmlParamForSQL)
        {
            delegateWriteNLog($"[{nameof(SetPieceBarcodeStatusByBarcode)}] started at {localStartTime = DateTime.Now}", LogLevel.Info);

            var isSuccessProcessing = true;

            try
            {
                delegateWriteNLog("Forming SQL query...", LogLevel.Info);
                operationStartTime = DateTime.Now;

                // Each <b> value is read as varchar(34) and compared with PieceBarcodeValue. Only
                // rows with ProcessStatus below 2 match, and DISTINCT keeps a row from appearing
                // twice when the file repeats a barcode.
                var sqlListOfIdString = @"SELECT DISTINCT IMPieceBarcodeID
FROM [wbdb].[dbo].[IMPieceBarcode] IMPB
JOIN @test.nodes('/CriteriaList/b') Tbl(Col) on
IMPB.PieceBarcodeValue = Tbl.Col.value('.', 'varchar(34)')
WHERE IMPB.ProcessStatus < 2";

                // The result is a second XML list of <id> elements in the same CriteriaList
                // wrapper, which the next two queries read through '/CriteriaList/id'.
                var idListFromSQL = SqlExecuteReaderXML(sqlListOfIdString, xmlParamForSQL);

                delegateWriteNLog($"Created IDs xml List. Duration: {CalcDurationSimpleOperation()}", LogLevel.Info);

                GetListClaSysIdCount(idListFromSQL);

                delegateWriteNLog($"Created List of ClaSysId. Duration: {CalcDurationSimpleOperation()}", LogLevel.Info);

                // Sets status 2 on exactly the ids selected above. Because the select only takes
                // rows below 2, importing the same file again finds nothing to update.
                string sqlString = $@"UPDATE [wbdb].[dbo].[IMPieceBarcode]
SET ProcessStatus = 2
FROM [wbdb].[dbo].[IMPieceBarcode] IMPB
JOIN @test.nodes('/CriteriaList/id') Tbl(Col) on
IMPB.IMPieceBarcodeID = Tbl.Col.value('.', 'bigint')";

                delegateWriteNLog("Executing sql query...", LogLevel.Info);
                operationStartTime = DateTime.Now;

                // ExecuteNonQuery returns the number of rows the UPDATE affected.
                updatedCount = SqlExecuteNonQueryXML(sqlString, idListFromSQL);

                delegateWriteNLog($"Update [SqlExecuteNonQueryXML] operation finished. Duration: {CalcDurationSimpleOperation()}", LogLevel.Info);
               
                // Zero updated rows is only logged, at Error level; the method still returns true.
                var messageSuccessUpdate = updatedCount > 0
                ? $"{updatedCount} IMPieceBarcode items were successfully updated."
                : "No IMPieceBarcode items were found to update.";
                delegateWriteNLog($"{messageSuccessUpdate}", updatedCount > 0 ? LogLevel.Info : LogLevel.Error);

                // The file count and the row count can differ either way: file duplicates collapse
                // under DISTINCT, and one barcode value can match several rows. For example, 10
                // barcodes and 7 updated rows give "3 barcodes ... already been marked ... OR not
                // found".
                if (updatedCount == barcodesCountInFile)
                {
                    messageSuccessUpdate = $"Barcodes count in {sourceFileName} file are equal updated count records in DB";
                }
                else if (updatedCount > barcodesCountInFile)
                {
                    messageSuccessUpdate = $"{updatedCount - barcodesCountInFile + 1} Barcodes records in DB have duplicates";
                }
                else
                {
                    messageSuccessUpdate = $"{barcodesCountInFile - updatedCount} barcodes in {sourceFileName} have already been marked for spoilage in DB OR not found in DB";
                }

                delegateWriteNLog($"{messageSuccessUpdate}", LogLevel.Info);

            }
            catch (Exception ex)
            {
                isSuccessProcessing = false;
                delegateWriteNLog($"Error occurs during updating IMPieceBarcode records.{Environment.NewLine}{ex.GetExceptionMessage()}", LogLevel.Fatal);
            }

            return isSuccessProcessing;
        }

        /// <summary>
        /// One row of the GROUP BY result: a ClaSysID and the number of matched ids that carry it.
        /// </summary>
        public class ClaSysIdGrouped
        {
            public int ClaSysID { get; set; }
            public int Count { get; set; } 
        }
        /// <summary>
        /// Get clasysId list
        /// </summary>
        /// <param name="xmlParamForSQL"></param>
        private void GetListClaSysIdCount(string xmlParamForSQL)
        {
            // Does nothing but log when NotifyDatMail is off or the output path is empty. Errors
            // are logged and rethrown, so the caller's catch handles them.
            try
            {
                delegateWriteNLog($"[GetListClaSysIdCount] method started at {operationStartTime}.", LogLevel.Info);

                if (NotifyDatMail && !string.IsNullOrEmpty(OutputXmlPathForMDIMScanMgrUpd))
                {

                    var sendDatTime = DateTime.Now;

                    // Counts the matched ids per ClaSysID. These are the rows that the following
                    // UPDATE sets to status 2.
                    var sql = @"
SELECT ClaSysID, COUNT(ClaSysID) AS Count FROM [wbdb].[dbo].[IMPieceBarcode] IMPB
JOIN @test.nodes('/CriteriaList/id') Tbl(Col) on
IMPB.IMPieceBarcodeID = Tbl.Col.value('.', 'bigint')
GROUP BY ClaSysID";

                    var claSysIdGroups = SqlExecuteReaderXMLGroupClaSysId(sql, xmlParamForSQL);

                    delegateWriteNLog($"[SqlExecuteReaderXMLGroupClaSysId] finished. Duration: {DateTime.Now - sendDatTime}", LogLevel.Info);                    

                    delegateWriteNLog($"Create output file started.", LogLevel.Info);

                    XDocument outputXDocument;

                    // When the file does not exist yet, creates a document with a NotifyDatMail
                    // root and one UpdatedItems element per ClaSysID group.
                    if (!new FileInfo(OutputXmlPathForMDIMScanMgrUpd).Exists)
                    {
                        outputXDocument = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), new XElement("NotifyDatMail", claSysIdGroups.Select(s => new XElement("UpdatedItems", new XElement("ClaSysID", s.ClaSysID), new XElement("Count", s.Count)))));
                    }
                    else
                    {
                        // When the file exists, the new groups are appended to its root. Repeated
                        // imports accumulate entries, and the same ClaSysID can appear more than
                        // once without being merged.
                        outputXDocument = XDocument.Load(OutputXmlPathForMDIMScanMgrUpd);

                        if (outputXDocument.Root != null)
                        {
                            outputXDocument.Root.Add(claSysIdGroups.Select(s => new XElement("UpdatedItems", new XElement("ClaSysID", s.ClaSysID), new XElement("Count", s.Count))));
                        }
                        else
                        {
                            // Thrown if the loaded document has no root element; the outer catch
                            // logs it and rethrows it.
                            throw new Exception($"Root element not found. Wrong XML file: {OutputXmlPathForMDIMScanMgrUpd}.");
                        }
                    }

                    // Writes the whole document, old and new entries together, back to the same
                    // path.
                    outputXDocument.Save(OutputXmlPathForMDIMScanMgrUpd);

                    var messageX = $"Result stored in file: {OutputXmlPathForMDIMScanMgrUpd}.";
                    delegateWriteNLog($"{messageX}", LogLevel.Info);
                }
                else
                {
                    delegateWriteNLog("Output xml does not created. NotifyDatMail check-box is not checked OR [MDIMScanMgrUpd707.exe] is not found", LogLevel.Info);
                }
                
            }
            catch (Exception ex)
            {
                delegateWriteNLog($"[GetListClaSysIdCount] Error occurred: {$"{ex.GetExceptionMessage()}{Environment.NewLine}"}", LogLevel.Fatal,ex);

                throw;
            }
        }
        /// <summary>
        /// MoveFile - move source file to local dir
        /// </summary>
        /// <param name="fileFullNameSource">Source file full name </param>
        /// <param name="fileFullNameTarget">Target file full name</param>
        /// <param name="delegateWriteNLog">Write to log method</param>
        /// <returns>true if success, false otherwise</returns>
        public static bool MoveFile(string fileFullNameSource, string fileFullNameTarget, DelegateWriteNLog delegateWriteNLog)
        {
            // Deletes an existing target first, because File.Move does not overwrite. The
            // attribute reset lets a read-only copy be deleted. If the move then fails, the
            // earlier copy is already gone. Any exception is logged and turned into false.
            bool result = true;

            try
            {
                if (File.Exists(fileFullNameTarget))
                {
                    File.SetAttributes(fileFullNameTarget, FileAttributes.Normal);
                    File.Delete(fileFullNameTarget);
                    delegateWriteNLog("Previous processed Local File copy has been deleted from Processed folder successfully.", LogLevel.Info);
                }

                File.Move(fileFullNameSource, fileFullNameTarget);
                delegateWriteNLog("Source File has been moved to Processed folder successfully", LogLevel.Info);
            }
            catch (Exception x)
            {
                result = false;
                delegateWriteNLog("(WB) [MoveFile] failed.",LogLevel.Fatal,x);
            }

            return result;
        }

        /// <summary>
        /// Log Major DLLs and .NET Framework version numbers
        /// </summary>
        private void LogDllVersion()
        {
            // Writes the file version of the entry assembly and then of the assembly containing
            // this class. Either failure is logged and rethrown.
            System.Reflection.Assembly assembly;

            try
            {
                assembly = System.Reflection.Assembly.GetEntryAssembly();

                // GetEntryAssembly can return null when there is no managed entry point; in that
                // case the first version line is skipped.
                if (assembly != null)
                {
                    var fieInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                    var messageEn = System.IO.Path.GetFileName(fieInfo.FileName) + " version: " + fieInfo.FileVersion;
                    delegateWriteNLog(messageEn, LogLevel.Info);
                }
            }
            catch (Exception exc)
            {
                delegateWriteNLog($"[{nameof(LogDllVersion)}] failed for {GetType().Name}.", LogLevel.Fatal,exc);
                throw;
            }

            try
            {
                assembly = System.Reflection.Assembly.GetExecutingAssembly();
                var fieInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
                var messageEn = System.IO.Path.GetFileName(fieInfo.FileName) + " version: " + fieInfo.FileVersion;
                delegateWriteNLog(messageEn, LogLevel.Info);
            }
            catch (Exception exc)
            {
                delegateWriteNLog($"[{nameof(LogDllVersion)}] failed for {GetType().Name}.", LogLevel.Fatal, exc);
                throw;
            }
        }
        /// <summary>
        /// Shortens long messages before logging: to 1000 characters without an exception and to
        /// 500 with one, appending "...". For example, a 1200-character message without an
        /// exception is written as its first 1000 characters plus "...". Each "\n\r" pair becomes
        /// "\n". With an exception, ErrorException is used, so the logLevel argument is ignored.
        /// </summary>
        private void LogMessage(string message, LogLevel logLevel, Exception ex = null)
        {
            if (ex == null)
            {
                if (message.Length <= 1000)
                {
                    NLogger.Log(logLevel, $"{message.Replace("\n\r", "\n")}");
                }
                else
                {
                    NLogger.Log(logLevel, $"{message.Remove(1000).Replace("\n\r", "\n")}...");
                }
            }
            else
            {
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
        /// Reads column 0 as ClaSysID and column 1 as Count, both as Int32. CommandTimeout 0 lets
        /// the query run without a time limit.
        /// </summary>
        private IEnumerable<ClaSysIdGrouped> SqlExecuteReaderXMLGroupClaSysId(string sql, string xmlParam)
        {
            var result = new List<ClaSysIdGrouped>();

            try
            {
                using (var cn = new SqlConnection(_connectionString))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Parameters.Add("@test", SqlDbType.Xml).Value = xmlParam;
                        cmd.Connection = cn;
                        cmd.CommandTimeout = 0;

                        cn.Open();
                        var reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            result.Add(new ClaSysIdGrouped() { ClaSysID = reader.GetInt32(0), Count = reader.GetInt32(1)});
                        }
                    }
                }

                return result;

            }
            catch (Exception e)
            {
                LogMessage($"Could not execute command {sql}", LogLevel.Error, e);
                throw;
            }
        }
        /// <summary>
        /// Wraps every returned id in &lt;id&gt; inside the same CriteriaList root that the UPDATE
        /// and GROUP BY queries expect. No matches yields an empty list, so the later queries touch
        /// no rows.
        /// </summary>
        private string SqlExecuteReaderXML(string sql, string xmlParam)
        {
            try
            {
                var sb = new StringBuilder();
                sb.Append(@"<?xml version=""1.0"" ?>");
                sb.AppendLine(@"<CriteriaList>");

                using (var cn = new SqlConnection(_connectionString))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Parameters.Add("@test", SqlDbType.Xml).Value = xmlParam;
                        cmd.Connection = cn;
                        cmd.CommandTimeout = 0;

                        cn.Open();
                        var reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // GetInt64 requires the first column to be a bigint, matching the
                            // 'bigint' conversion used in the later queries.
                            sb.AppendFormat(@"<id>{0}</id>", reader.GetInt64(0));
                        }
                    }
                }

                sb.AppendLine(@"</CriteriaList>");

                return sb.ToString();

            }
            catch (Exception e)
            {
                LogMessage($"Could not execute command {sql}", LogLevel.Error, e);
                throw;
            }
        }
        /// <summary>
        /// Returns the affected-row count. Errors are logged with the SQL text and rethrown to
        /// SetPieceBarcodeStatusByBarcode.
        /// </summary>
        private int SqlExecuteNonQueryXML(string sql, string xmlParam)
        {
            int result;
            try
            {
                using (var cn = new SqlConnection(_connectionString))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Parameters.Add("@test", SqlDbType.Xml).Value = xmlParam;
                        cmd.Connection = cn;
                        cmd.CommandTimeout = 0;

                        cn.Open();
                        result = cmd.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception e)
            {
                var msg = $"Could not execute command {sql}";
                LogMessage(msg, LogLevel.Error, e);
                throw;
            }
            return result;
        }
        /// <summary>
        /// With isTotalTime set, it returns the time since startTime and leaves localStartTime
        /// untouched, so lap timing continues unaffected.
        /// </summary>
        private TimeSpan CalcDuration(bool isTotalTime = false)
        {
            if (isTotalTime)
            {
                currentTime = DateTime.Now;
                return currentTime - startTime;
            }

            currentTime = DateTime.Now;
            var ts = currentTime - localStartTime;
            localStartTime = currentTime;
            return ts;
        }
        /// <summary>
        /// Returns the time since operationStartTime and restarts it, so each call in
        /// SetPieceBarcodeStatusByBarcode times the step since the previous call.
        /// </summary>
        private TimeSpan CalcDurationSimpleOperation()
        {
            currentTime = DateTime.Now;
            var ts = currentTime - operationStartTime;
            operationStartTime = currentTime;
            return ts;
        }

        /// <summary>
        /// The Import Spoilage configuration options 
        /// </summary>
        public class SpoilageImportConfig
        {
            #region "Properties"

            /// <summary>
            /// the source folder from which files are read
            /// </summary>
            public string SourceFilesPath { get; set; }

            /// <summary>
            /// the destination folder to which files are written after being processed
            /// </summary>
            public string ProcessedFilesPath { get; set; }

            /// <summary>
            /// Name of last selected file to be processed
            /// </summary>
            public string SourceFileName { get; set; }

            public bool OnFailureEMail { get; set; }

            public bool OnSuccessEMail { get; set; }

            public string EMailAccounts { get; set; }

            public int BarcodeStartPosition { get; set; }

            public int BarcodeLength { get; set; }

            /// <summary>
            /// Indicates whether the user wants to send an DAT email file notification to MD that SIPS has been updated
            /// </summary>
            public bool NotifyDatMail { get; set; }

            /// <summary>
            /// Complete file name and path for DAT file created
            /// </summary>
            public string OutputXmlPath { get; set; }
            #endregion

            #region "Constructors"

            /// <summary>
            /// ResetContent gives every string property an empty value, every flag false and every
            /// number zero, so no property starts as null.
            /// </summary>
            public SpoilageImportConfig()
            {
                ResetContent();
            }

            /// <summary>
            /// Overloaded constructor which sets Source File to be processed and whether or not to send out an email
            /// once processing is done. 
            /// </summary>
            public SpoilageImportConfig(string pathSource, string nameSourceFile, bool onFailureEMail,
                bool onSuccessEMail, string emailAccounts)
                : this()
            {
                // The : this() call has already run ResetContent, so properties not assigned here
                // keep their reset values.
                SourceFilesPath = pathSource;
                ProcessedFilesPath = ProcessedFilesPath;
                SourceFileName = nameSourceFile;
                OnFailureEMail = onFailureEMail;
                OnSuccessEMail = onSuccessEMail;
                EMailAccounts = emailAccounts;
            }

            #endregion
            /// <summary>
            /// Can also be called later to return a reused options object to the same defaults that
            /// the constructor sets.
            /// </summary>
            public void ResetContent()
            {
                NotifyDatMail = false;
                OutputXmlPath = string.Empty;

                SourceFilesPath = String.Empty;
                ProcessedFilesPath = String.Empty;
                SourceFileName = String.Empty;
                OnFailureEMail = false;
                OnSuccessEMail = false;
                EMailAccounts = String.Empty;
                BarcodeLength = 0;
                BarcodeStartPosition = 0;
            }
        }
    }
}
