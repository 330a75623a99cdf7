/*
 * Moves a tagger log file through a working folder and an archive folder. Each comma-separated
 * line is validated, and new rows are added to WelleviaLog through one Entity Framework context.
 * The class also offers query, update, delete and insert calls on that table. The import path runs
 * ImportWelleviaLog, then ParseSiblingsLog, LineParse and ValidationValue, with
 * GetClaSysIdByBarcodeFromImbmTable turning Barcode1 into a ClaSysID from IMBM; all rows of one
 * file are saved by a single SaveChanges after the last line. The request path selects tracked
 * rows with LINQ, changes them with a parameterized store command from BuildSqlCriteria, and
 * records the outcome through AddLog in the public result lists, which each batch or query call
 * empties first with ResetContent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using NLog;
using NLog.Config;
using NLog.Targets;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using System.Data.Objects;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Imports tagger log files into WelleviaLog and looks up, updates, deletes or inserts its
    /// rows. Result lists, messages and one EF context are shared by every call on an instance, so
    /// an instance is not for concurrent use.
    /// </summary>
    public class WelleviaLogManager
    {
        #region Private Static fields 
        /// <summary>
        /// Static, so it is shared by every instance; DeleteStaleMessageData holds it while running
        /// its delete, which makes those deletes run one at a time across instances.
        /// </summary>
        private static readonly object Locker = new object();
        /// <summary>
        /// Class-wide NLog logger used by the request methods and AddLog; the import path writes
        /// through the caller's delegate instead.
        /// </summary>
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private const string WelleviaLogDBTableName = "WelleviaLog";

        #endregion

        private readonly string _dbServerInstance = string.Empty;
        /// <summary>
        /// Maximum lengths indexed by column position in a log line, matching the nchar widths
        /// listed beside the duplicate checks. ValidationValue reads it for positions 0, 2, 3 and
        /// 4; the Action branch for position 1 returns before the length check is reached.
        /// </summary>
        private readonly int[] _rulesByLength = new[]
        {
             8, // ClaSysID
             2, // Action
            24, // Barcode1
            24, // Barcode2
            31, // Barcode3
        };

        /// <summary>
        /// Built in the constructor from the SQL connection string that dbHelper produces for
        /// dbName.
        /// </summary>
        private readonly DbHelperInstance _dbHelperInst;

        private readonly wbDBEntities _context;
        /// <summary>
        /// Counts every line passed to LineParse, including the header when the version is read
        /// from it. It is never reset, so a second import on the same instance continues counting
        /// from where the first stopped.
        /// </summary>
        private int _lineNum = 0;
        /// <summary>
        /// Holds the ClaSysID found for the current line; it is overwritten for each line before
        /// the row is built.
        /// </summary>
        private int claSysID;
        private DbHelperInstance _dbHelper;


        /// <summary>
        /// Stores the model, database and server in dbHelper first, then builds the EF context from
        /// dbHelper's EF connection string and a DbHelperInstance from its SQL connection string
        /// for the same database.
        /// </summary>
        public WelleviaLogManager(string modelName, string dbName, string serverInstance)
        {
            // Initialize all of the DB settings
            //
            dbHelper.ModelName = modelName;
            dbHelper.DBName = dbName;
            dbHelper.ServerInstance = serverInstance;

            // Save values that are not in dbHelper
            //
            _dbServerInstance = serverInstance;

            // Set the _DB to be a (wbDBEntities) for this DLL ONLY
            //
            _context = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));

            SqlConnectionStringBuilder dbHelperSqlConnectionString = dbHelper.GetSQLConnectionStringBuilder(dbName);
            _dbHelperInst = new DbHelperInstance(
                dbHelperSqlConnectionString.ToString(),
                string.Empty);

            // ObjectContext.CommandTimeout is measured in seconds, so 90000 lets each store
            // command run for up to 25 hours before timing out.
            _context.CommandTimeout = 90000;            
        }

        /// <summary>
        /// Returns true only when the file was moved to the working folder, parsed without an
        /// unhandled exception and then moved to the archive folder; the final value is the result
        /// of that last move. LogDllVersion runs outside the try block, so an exception there
        /// reaches the caller instead of producing false.
        /// </summary>
        public bool ImportWelleviaLog(WittierConfig configOptions, DelegateWriteNLog delegateWriteNLog)
        {
            var result = false;
            var welleviaLogList = new List<WelleviaLog>();

            LogDllVersion(delegateWriteNLog);
            delegateWriteNLog($"{nameof(ImportWelleviaLog)} {TimeHelpers.StartedNowMsg()}", LogLevel.Info, null);
            try
            {
                // Working Directory
                //                 
                var sourceFile = new FileInfo(configOptions.TaggerLogFilePath);
                // The folder the file came from is stored on every imported row as ImportedFrom.
                var sourceFolder = sourceFile.DirectoryName;
                // Both target paths keep the source file name, only the folder changes.
                var fileInWorkingSource = new FileInfo(Path.Combine(configOptions.TaggerWorkingFolder, sourceFile.Name));
                var fileInArchiveSource = new FileInfo(Path.Combine(configOptions.TaggerArchiveFolder, sourceFile.Name));

                // Parsing reads only the working-folder copy, so a failed move means nothing is
                // read and false is returned at once.
                result = IMPieceBarcodeMgr.MoveFile(sourceFile.FullName, fileInWorkingSource.FullName, delegateWriteNLog);

                if (result)
                {
                    ParseSiblingsLog(fileInWorkingSource, welleviaLogList, delegateWriteNLog, sourceFolder, configOptions.VersionFromFileName);
                }
                else
                {
                    delegateWriteNLog("Can not move source file to working folder.", LogLevel.Error, null);
                    return false;
                }

                // Reached only when parsing returns normally. If ParseSiblingsLog throws, the
                // catch below returns false and the file stays in the working folder; rows already
                // added to the shared context for that file are not saved by this call, because
                // SaveChanges runs at the end of the parse.
                result = IMPieceBarcodeMgr.MoveFile(fileInWorkingSource.FullName, fileInArchiveSource.FullName, delegateWriteNLog);                
            }
            catch (Exception ex)
            {
                delegateWriteNLog($"{nameof(ImportWelleviaLog)} Error occurred.", LogLevel.Fatal, ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Treats the first line as a header and each later line as five comma-separated columns
        /// read by position: Action at 1 and the three barcodes at 2 to 4. Column 0 of a data line
        /// is never read, since ClaSysID comes from the IMBM lookup instead. A line that fails
        /// validation is logged and skipped; any other exception is logged as Fatal and rethrown,
        /// which stops the file before SaveChanges.
        /// </summary>
        private void ParseSiblingsLog(FileInfo siblingsFile, List<WelleviaLog> welleviaLogList, DelegateWriteNLog delegateWriteNLog, string sourceFolder, string versionFromFileName)
        {
            // A missing working copy is logged and the method returns without saving anything;
            // ImportWelleviaLog still goes on to try the archive move.
            if (!siblingsFile.Exists)
            {
                delegateWriteNLog("Lost source file in working folder", LogLevel.Error, null);
                return;
            }

            // The file name without its extension becomes BatchNumber for every row of the file,
            // e.g. "tags_01.csv" gives "tags_01".
            string fileNameWithoutExtention = Path.GetFileNameWithoutExtension(siblingsFile.FullName);
            string version = string.Empty;

            using (var sr = new StreamReader(siblingsFile.FullName))
            {
                string line;
                // An empty file has no header and no data lines; SaveChanges still runs below and
                // reports 0 records.
                if ((line = sr.ReadLine()) != null)
                {
                    // With a configured version, the header line is still consumed but not parsed,
                    // so it is never taken as a data row and does not advance _lineNum.
                    if (!String.IsNullOrEmpty(versionFromFileName))
                    {
                        version = versionFromFileName;
                    }
                    else
                    {
                        var cols = LineParse(delegateWriteNLog, line);

                        //Version = cols[0]

                        try
                        {
                            // The version is column 0 of the header, held to at most 8 letters or
                            // digits; an empty column gives an empty version rather than an error.
                            version = ValidationValue(cols, 0);
                        }
                        catch (ValidatioRowException ex)
                        {
                            // A missing or invalid version stops the whole file. The exception
                            // reaches ImportWelleviaLog, which leaves the file in the working
                            // folder.
                            var errorMsg = $"Can not determinate Version. Process stopped.{Environment.NewLine}{ex.Message}";
                            delegateWriteNLog(errorMsg, LogLevel.Error, null);
                            throw new Exception(errorMsg);
                        }
                    }
                }

                // Each remaining line is handled on its own; a ValidatioRowException skips only
                // that line and the loop continues.
                while ((line = sr.ReadLine()) != null)
                {
                    // LineParse only logs a wrong column count. With fewer than five columns,
                    // reading a missing position throws ArgumentOutOfRangeException, which reaches
                    // the general catch and stops the whole file; with more than five, the extra
                    // columns are ignored.
                    List<string> cols = LineParse(delegateWriteNLog, line);
                   
                    try
                    {
                        // Test that Barcode1 is in the IMBM table somewhere, and that Barcode1 EVENTUALLY resolves the ClaSysId of interest.
                        string barcode1 = ValidationValue(cols, 2);
                        // The lookup runs before the other columns are checked, so a Barcode1 with
                        // no IMBM match rejects the line even when Action is also bad, and the
                        // logged column name is then ClaSysID.
                        claSysID = GetClaSysIdByBarcodeFromImbmTable(barcode1);

                        // Every imported row starts with ProcessStatus 1, and both timestamps are
                        // taken in UTC.
                        var currentRow = new WelleviaLog
                        {
                            VersionNo = version,
                            BatchNumber = fileNameWithoutExtention,
                            DateTimeAdded = DateTime.UtcNow,
                            DateTimeUpdated = DateTime.UtcNow,
                            ProcessStatus = 1,
                            ImportedFrom = sourceFolder,
                            ClaSysID = claSysID,

                            Action = ValidationValue(cols, 1),
                            Barcode1 = barcode1,
                            Barcode2 = ValidationValue(cols, 3),
                            Barcode3 = ValidationValue(cols, 4),
                        };

                        //To mimic the unique keys that exist within the database
                        //  LogDB[WelleviaLogDBTableName], [ClaSysID] INT NOT NULL,
                        //  LogDB[WelleviaLogDBTableName], [Action] [nchar](2) NULL,
                        //  LogDB[WelleviaLogDBTableName], [Barcode1] [nchar](24) NULL,
                        //  LogDB[WelleviaLogDBTableName], [Barcode2] [nchar](24) NULL,
                        //  LogDB[WelleviaLogDBTableName], [Barcode3] [nchar](31) NULL,
                        if (_context.WelleviaLogs.Where(
                                    wl => wl.ClaSysID == currentRow.ClaSysID 
                                       && wl.Action == currentRow.Action 
                                       && wl.Barcode1 == currentRow.Barcode1
                                       && wl.Barcode2 == currentRow.Barcode2
                                       && wl.Barcode3 == currentRow.Barcode3)
                                   .FirstOrDefault() == null
                            && !welleviaLogList.Any(
                                    wl => wl.ClaSysID == currentRow.ClaSysID
                                       && wl.Action == currentRow.Action
                                       && wl.Barcode1 == currentRow.Barcode1
                                       && wl.Barcode2 == currentRow.Barcode2
                                       && wl.Barcode3 == currentRow.Barcode3))
                        {
                            // Add to DB
                            //
                            _context.AddToWelleviaLogs(currentRow);
                            // Keeping the row here lets later lines of the same file see it. Rows
                            // that are only added to the context are not returned by the database
                            // query above until SaveChanges, so two identical lines in one file
                            // are caught only by this list.
                            welleviaLogList.Add(currentRow);
                        }
                        else
                        {
                            // A duplicate is logged at Warn level and skipped; empty values are
                            // printed as UNKNOWN.
                            delegateWriteNLog($"Error: Duplicate record attempt for ClaSysID = {currentRow.ClaSysID}, Action = {(string.IsNullOrEmpty(currentRow.Action) ? "UNKNOWN" : currentRow.Action)}, Barcode1 = {(string.IsNullOrEmpty(currentRow.Barcode1) ? "UNKNOWN" : currentRow.Barcode1)}, Barcode2 = {(string.IsNullOrEmpty(currentRow.Barcode2) ? "UNKNOWN" : currentRow.Barcode2)}, Barcode3 = {(string.IsNullOrEmpty(currentRow.Barcode3) ? "UNKNOWN" : currentRow.Barcode3)}.{Environment.NewLine}Rule: unique index [ClaSysID+Action+Barcode1+Barcode2+Barcode3].",
                                              LogLevel.Warn, null);
                        }
                    }
                    catch (ValidatioRowException ex)
                    {
                        // Takes the single character after the first '[' in the message. For
                        // example, "Value 'A-1' is incorrect in [3] column..." gives "3", which
                        // maps to Barcode2, and the IMBM lookup message ends in Error[0], which
                        // maps to ClaSysID. A value containing '[' is printed before the index, so
                        // the character after it is taken instead. With no '[' at all, IndexOf
                        // gives -1, nothing is removed, and the message's first character is used.
                        string indexStr = ex.Message.Remove(0, ex.Message.IndexOf('[') + 1).First().ToString();
                        string colName = "Unknown";
                        int num;
                        if (Int32.TryParse(indexStr, out num))
                        {
                            switch (num)
                            {
                                case 0:
                                    colName = "ClaSysID";
                                    break;
                                case 1:
                                    colName = "Action";
                                    break;
                                case 2:
                                    colName = "Barcode1";
                                    break;
                                case 3:
                                    colName = "Barcode2";
                                    break;
                                case 4:
                                    colName = "Barcode3";
                                    break;
                                default:
                                    colName = "Unknown";
                                    break;
                            }

                        }
                        // The reported line number is _lineNum. When the header was parsed, the
                        // first data line is reported as #2; when the version came from
                        // configuration, it is reported as #1, on a fresh instance.
                        delegateWriteNLog($"Can not determine [{colName}] property.{Environment.NewLine}File Name [{fileNameWithoutExtention}]. Line #{_lineNum} | {ex.Message}",
                                   LogLevel.Error, null);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is logged and rethrown. This ends the loop without
                        // saving, and ImportWelleviaLog catches the exception and returns false.
                        delegateWriteNLog($"[{nameof(ParseSiblingsLog)}] method failed.", LogLevel.Fatal, ex);
                        throw;
                    }
                }
            }

            // One SaveChanges writes every row added from this file, together with any other
            // pending changes in the shared context. The count is the number of objects it wrote.
            var count = _context.SaveChanges();
            delegateWriteNLog($"Added {count} records to DB", LogLevel.Info, null);
        }
       
        /// <summary>
        /// FirstOrDefault over an int column yields 0 when no IMBM row matches, so a match whose
        /// ClaSysID is 0 is treated the same as no match and throws. When several rows match, the
        /// first one the database returns is used.
        /// </summary>
        private int GetClaSysIdByBarcodeFromImbmTable(string scannedBarcode)
        {
            int value = _context.IMBMs
                .Where(c => c.IMB24Barcode == scannedBarcode)
                .Select(c => c.ClaSysID)
                .FirstOrDefault();

            if (value != default(int))
            {
                return value;
            }

            // The Error[0] suffix is what ParseSiblingsLog reads to report the column as ClaSysID.
            throw new ValidatioRowException(
                $"ClaSysID cannot be populated. Corresponded Record has not been found in IMBM table for bar-code with value: '{scannedBarcode}'. Error[0].");
        }

        
        /// <summary>
        /// Parses with int.TryParse; a failure throws ValidatioRowException naming column [0].
        /// </summary>
        private int ValidationValueInt(string value)
        {
            int npInt;

            if (int.TryParse(value, out npInt))
            {
                return npInt;
            }
            throw new ValidatioRowException($"Value \'{value}\' is incorrect in [0] column. Can not Parse to Integer.");
            
        }

        /// <summary>
        /// Checks one column by its position and returns the text unchanged. An empty value is
        /// accepted as an empty string at every position. Position 1 must parse as an integer from
        /// 1 to 11: "07" passes and is returned as "07", while "12" and "AB" fail. Every other
        /// position must fit _rulesByLength and contain only letters or digits. Each failure throws
        /// ValidatioRowException with the position in square brackets.
        /// </summary>
        private string ValidationValue(List<string> col, int index)
        {
            var value = col[index];

            if (String.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            if (index == 1)
            {
                int num;
                // int.TryParse with its default style also accepts surrounding spaces and a
                // leading sign, so "+5" passes the range check and is returned as written.
                if (int.TryParse(value, out num))
                {
                    if (num < 1 || num > 11)
                    {
                        throw new ValidatioRowException($"Value \'{value}\' is incorrect in [{index}] column. Action code must be from 1 to 11");

                    }
                    return value;
                }
                throw new ValidatioRowException($"Value \'{value}\' is incorrect in [{index}] column. Should be digits only.");
            }
            

            // For example, a 25-character Barcode1 at position 2 exceeds its limit of 24 and is
            // rejected.
            if (value.Length > _rulesByLength[index])
            {
                throw new ValidatioRowException($"Value \'{value}\' is incorrect in [{index}] column. Length must be equal to {_rulesByLength[index]} OR less.");
            }

            // The pattern repeats the character class exactly value.Length times from the start of
            // the string, so every character must be a letter A to Z in either case or a digit.
            // "Ab12" builds ^[A-Z0-9]{4} and matches, while "Ab-2" fails. The tripled braces in
            // the interpolated string produce one literal brace on each side of the length.
            if (!Regex.IsMatch(col[index], $"^[A-Z0-9]{{{value.Length}}}", RegexOptions.IgnoreCase))
            {
                throw new ValidatioRowException($"Value \'{value}\' is incorrect in [{index}] column. Should be alphanumerical only.");
            }

            return value;
        }

        /// <summary>
        /// Advances the shared line counter, splits on every comma and strips all double quotes
        /// from each column. Quotes do not protect a comma, so "A,B" still splits into two columns.
        /// For example, "X","3" gives X and 3. A wrong column count is only logged; what happens
        /// next depends on which positions the caller reads.
        /// </summary>
        private List<string> LineParse(DelegateWriteNLog delegateWriteNLog, string fullline)
        {
            _lineNum++;
            var cols = fullline.Split(',').ToList();
            if (cols.Count != 5)
            {
                delegateWriteNLog($"Wrong number of columns in line number {_lineNum}, 5 required", LogLevel.Error, null);
            }

            // Strip double-quotes out of cols
            //
            var returnCols = cols.Select(item => item
                    .Replace("\"", ""))
                    .ToList();

            return returnCols;
        }

        /// <summary>
        /// Writes the file version of the entry assembly, then of this library, through the
        /// delegate. GetEntryAssembly can return null, for example when called from unmanaged code,
        /// and that case skips the first entry. Any failure is logged as Fatal and rethrown.
        /// </summary>
        private void LogDllVersion(DelegateWriteNLog delegateWriteNLog)
        {
            // Log Assembly name and version
            //
            try
            {
                Assembly asm = Assembly.GetEntryAssembly();
                if (asm != null)
                {
                    FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(asm.Location);
                    delegateWriteNLog($"{Path.GetFileName(fileInfo.FileName)} version: {fileInfo.FileVersion}", LogLevel.Info, null);
                }
            }
            catch (Exception ex)
            {
                delegateWriteNLog($"[LogDllVersion] failed for {GetType().Name}.", LogLevel.Fatal, ex);
                throw;
            }
            
            
            try
            {
                //1. Get Currently Executing Assembly Name
                Assembly asmExec = Assembly.GetExecutingAssembly();
                FileVersionInfo fileExec = FileVersionInfo.GetVersionInfo(asmExec.Location);
                delegateWriteNLog($"{Path.GetFileName(fileExec.FileName)} version: {fileExec.FileVersion}", LogLevel.Info, null);
            }
            catch (Exception ex)
            {
                delegateWriteNLog($"[LogDllVersion] failed for {GetType().Name}.", LogLevel.Fatal, ex);
                throw;
            }
        }

        private string StartTimeForIteration
        {
            get;
            set;
        }


        /// <summary>
        /// Writes only the message, at Error level, to the class logger.
        /// </summary>
        protected virtual void WriteException(string message, Exception ex = null)
        {
            logger.Error(message);
        }

        /// <summary>
        /// Deletes XLog records that are older than seven days.
        /// </summary>
        private void DeleteStaleMessageData(string connectionString)
        {
            try
            {
                // The cutoff is seven days before the local current time, turned into a short date
                // string in the current culture's format. The SQL text compares ProcessDate
                // against that string.
                DateTime deleteOlderThanDate = DateTime.Now.Subtract(TimeSpan.FromDays(7));
                string sqlCommand = $"delete from  XLog where ProcessDate < '{deleteOlderThanDate.ToShortDateString()}' and ProcessID={10} and XLogID != 0";
                lock (Locker)
                {
                    _dbHelper.SqlExecuteNonQuery(sqlCommand, connectionString);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so callers continue after a failed
                // cleanup.
                logger.ErrorException($"[{nameof(DeleteStaleMessageData)}] method failed.", ex);
            }
        }

        /// <summary>
        /// Registers this assembly's NLog items so the nested TraceTarget can be referenced by the
        /// name "Trace". The returned configuration has no targets or rules of its own.
        /// </summary>
        private static LoggingConfiguration CreateNLogConfiguration()
        {
            // Step 1. Create configuration object 
            LoggingConfiguration config = new LoggingConfiguration();

            // Make sure that the TraceTarget custom target gets discovered
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(Assembly.GetExecutingAssembly());
            return config;
        }

        /// <summary>
        /// Renders each log event with its layout and passes it to System.Diagnostics.Trace, which
        /// hands it to the process's trace listeners.
        /// </summary>
        [TargetAttribute("Trace")]
        sealed class TraceTarget : TargetWithLayout
        {
            protected override void Write(LogEventInfo logEvent)
            {
                System.Diagnostics.Trace.WriteLine(Layout.Render(logEvent));
            }
        }

        #region Unique batches

        /// <summary>
        /// Rows touched by the latest request: inserted, deleted, updated or found. The setter
        /// replaces the list, and ResetContent then clears whichever list is current.
        /// </summary>
        private List<WelleviaLog> logs = new List<WelleviaLog>();
        public List<WelleviaLog> Logs
        {
            get { return logs; }
            set { logs = value; }
        }


        /// <summary>
        /// Paths for one import: the log file, the working folder it is moved to for parsing and
        /// the archive folder it goes to afterwards. A non-empty VersionFromFileName replaces the
        /// version read from the header line.
        /// </summary>
        public class WittierConfig
        {
            public string TaggerName { get; set; }
            public string TaggerLogFilePath { get; set; }
            public string TaggerArchiveFolder { get; set; }
            public string TaggerWorkingFolder { get; set; }
            public string VersionFromFileName { get; set; }
        }

        /// <summary>
        /// Marks a single line or value that fails validation. ParseSiblingsLog catches it per line
        /// and skips that line, while any other exception type stops the import. The protected
        /// constructor supports binary serialization of the exception.
        /// </summary>
        [Serializable]

        public class ValidatioRowException : Exception
        {
            public ValidatioRowException() : base() { }

            public ValidatioRowException(string message) : base(message) { }

            public ValidatioRowException(string message, Exception inner) : base(message, inner) { }
            protected ValidatioRowException(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        }

        /// <summary>
        /// Rows selected for deletion whose delete command threw.
        /// </summary>
        private List<WelleviaLog> notDeletedRecords = new List<WelleviaLog>();
        public List<WelleviaLog> NotDeletedRecords
        {
            get { return notDeletedRecords; }
            set { notDeletedRecords = value; }
        }

        /// <summary>
        /// Rows selected for updating whose update command threw.
        /// </summary>
        private List<WelleviaLog> notUpdatedRecords = new List<WelleviaLog>();
        public List<WelleviaLog> NotUpdatedRecords
        {
            get { return notUpdatedRecords; }
            set { notUpdatedRecords = value; }
        }

        /// <summary>
        /// Filled by AddLog at Error level; when an exception is passed, its message is appended to
        /// the entry.
        /// </summary>
        private List<string> errorMessages = new List<string>();
        public List<string> ErrorMessages
        {
            get { return errorMessages; }
            set { errorMessages = value; }
        }

        /// <summary>
        /// Filled by AddLog at Info level, including the "no records" and row-count messages.
        /// </summary>
        private List<string> infoMessages = new List<string>();
        public List<string> InfoMessages
        {
            get { return infoMessages; }
            set { infoMessages = value; }
        }
        #endregion
        /// <summary>
        /// Same two version entries as the delegate overload, written to the class logger; the
        /// request methods call this one.
        /// </summary>
        private void LogDllVersion()
        {
            // Log Assembly name and version
            //
            try
            {
                Assembly asm = Assembly.GetEntryAssembly();
                if (asm != null)
                {
                    FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(asm.Location);
                    logger.Info($"{Path.GetFileName(fileInfo.FileName)} version: {fileInfo.FileVersion}");
                }
            }
            catch (Exception ex)
            {
                logger.FatalException($"[LogDllVersion] failed for {GetType().Name}.", ex);
                throw;
            }
            
            try
            {
                //1. Get Currently Executing Assembly Name
                Assembly asmExec = Assembly.GetExecutingAssembly();
                FileVersionInfo fileExec = FileVersionInfo.GetVersionInfo(asmExec.Location);
                logger.Info($"{Path.GetFileName(fileExec.FileName)} version: {fileExec.FileVersion}");
            }
            catch (Exception ex)
            {
                logger.FatalException($"[LogDllVersion] failed for {GetType().Name}.", ex);
                throw;
            }
        }

        /// <summary>
        /// The result lists hold the outcome of the last batch call. DeleteWelleviaLog and
        /// UpdateWelleviaLog do not clear them, so calling those directly accumulates results.
        /// </summary>
        public void ResetContent()
        {            
            Logs.Clear();
            ErrorMessages.Clear();
            InfoMessages.Clear();
            NotDeletedRecords.Clear();
            NotUpdatedRecords.Clear();
        }   

        /// <summary>
        /// The By names are aliases with the same numeric values, e.g.
        /// ByClaSysIDAndActionAndBarcodes123 equals All, so a case label on one name also matches
        /// the other.
        /// </summary>
        public enum RequestedOperation
        {
            BatchNumber, 
            WelleviaLogID, 
            ClaSysID, 
            ClaSysIDAndAction, 
            ClaSysIDAndActionAndProcessStatus, 
            All,
            // the names the IM scan requests use
            ByBatchNumber = BatchNumber,
            ByWelleviaLogID = WelleviaLogID,
            ByClaSysID = ClaSysID,
            ByClaSysIDAndAction = ClaSysIDAndAction,
            ByClaSysIDAndActionAndProcessStatus = ClaSysIDAndActionAndProcessStatus,
            ByClaSysIDAndActionAndBarcodes123 = All
        }

        /// <summary>
        /// Builds the SQL criteria for the requested operation with the values passed as command parameters.
        /// </summary>
        private static string BuildSqlCriteria(RequestedLogData data, RequestedOperation operation, List<object> parameters)
        {
            // Appends a value and returns its placeholder, e.g. the third value in the list gives
            // "{2}"; ExecuteStoreCommand binds each {n} to the n-th entry of the parameter array.
            // A null becomes an empty string, so a null Action or barcode is compared with '' in
            // SQL.
            Func<object, string> addParameter = value =>
            {
                parameters.Add(value ?? string.Empty);
                return $"{{{parameters.Count - 1}}}";
            };

            // Placeholder numbers follow the list's current length, so a caller may seed the list
            // first: the update puts two values in and its criteria begin at {2}. An operation
            // outside the listed cases returns an empty string.
            switch (operation)
            {
                case RequestedOperation.BatchNumber:
                    return $"BatchNumber = {addParameter(data.BatchNumber)}";
                case RequestedOperation.WelleviaLogID:
                    return $"WelleviaLogID = {addParameter(data.WelleviaLogID)}";
                case RequestedOperation.ClaSysID:
                    return $"ClaSysID = {addParameter(data.ClaSysID)}";
                case RequestedOperation.ClaSysIDAndAction:
                    return $"ClaSysID = {addParameter(data.ClaSysID)} AND Action = {addParameter(data.Action)}";
                case RequestedOperation.ClaSysIDAndActionAndProcessStatus:
                    return $"ClaSysID = {addParameter(data.ClaSysID)} AND Action = {addParameter(data.Action)} AND ProcessStatus = {addParameter(data.ProcessStatus)}";
                case RequestedOperation.All:
                    return $"ClaSysID = {addParameter(data.ClaSysID)} AND Action = {addParameter(data.Action)} AND Barcode1 = {addParameter(data.Barcode1)} AND Barcode2 = {addParameter(data.Barcode2)} AND Barcode3 = {addParameter(data.Barcode3)}";
            }
            return string.Empty;
        }

        /// <summary>
        /// Request to delete Wellevia log records using following parameters: 
        ///        
        ///           BatchNumber, 
        ///           WelleviaLogID, 
        ///           ClaSysID, 
        ///           [ClaSysID and Action] or 
        ///           [ClaSysID and Action And ProcessStatus]
        /// </summary>
        /// <param name="LogDataList"></param>
        /// <param name="operation"></param>
        public void DeleteWelleviaLogs(List<RequestedLogData> LogDataList, RequestedOperation operation)
        {
            LogDllVersion();
            logger.Info($"{nameof(DeleteWelleviaLogs)} {TimeHelpers.StartedNowMsg()}");
            // Clearing first makes the result lists describe only this batch.
            ResetContent();


            // Each item is handled on its own. A failing delete command is recorded and the loop
            // continues, but an exception while selecting the rows ends the batch.
            foreach (var data in LogDataList)
            {
                DeleteWelleviaLog(data, operation);
            }
        }

        /// <summary>
        /// Selects the matching rows first so they can be reported in Logs or NotDeletedRecords,
        /// then deletes them with one parameterized command built for the same operation.
        /// selectedCriteria is text for messages only; the values reach SQL as parameters. When
        /// nothing matches, an Info message is recorded and no command runs.
        /// </summary>
        public void DeleteWelleviaLog(RequestedLogData data, RequestedOperation operation)
        {
            // -----------------------------------------------------------------
            //  Should a record be Retrieved for deletion
            // -----------------------------------------------------------------           
            List<WelleviaLog> recordsForDeleting = null;
            string selectedCriteria = String.Empty;
            switch (operation)
            {
                case RequestedOperation.BatchNumber:
                    selectedCriteria = $"BatchNumber = '{data.BatchNumber}'";
                    // WelleviaLogID > 0 is part of every filter except the lookup by ID.
                    recordsForDeleting = _context.WelleviaLogs.Where(welleviaLog => welleviaLog.BatchNumber == data.BatchNumber && welleviaLog.WelleviaLogID>0).ToList();
                    break;
                case RequestedOperation.WelleviaLogID:
                    selectedCriteria = $"WelleviaLogID = {data.WelleviaLogID}";
                    recordsForDeleting = _context.WelleviaLogs.Where(welleviaLog => welleviaLog.WelleviaLogID == data.WelleviaLogID).ToList();
                    break;
                case RequestedOperation.ClaSysID:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}'";
                    recordsForDeleting =
                        _context.WelleviaLogs.Where(welleviaLog => welleviaLog.ClaSysID == data.ClaSysID && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.ClaSysIDAndAction:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}'";
                    recordsForDeleting =
                        _context.WelleviaLogs.Where(welleviaLog => welleviaLog.ClaSysID == data.ClaSysID && welleviaLog.Action == data.Action && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.ClaSysIDAndActionAndProcessStatus:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}' AND ProcessStatus = {data.ProcessStatus}";
                    recordsForDeleting =
                        _context.WelleviaLogs.Where(
                                                        welleviaLog => welleviaLog.ClaSysID == data.ClaSysID &&
                                                                       welleviaLog.Action == data.Action &&
                                                                       welleviaLog.ProcessStatus == data.ProcessStatus &&
                                                                       welleviaLog.WelleviaLogID > 0)
                                                    .ToList();
                    break;
                case RequestedOperation.All:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}' AND Barcode1 = '{data.Barcode1}' AND Barcode2 = '{data.Barcode2}' AND Barcode3 = '{data.Barcode3}'";
                    recordsForDeleting =
                        _context.WelleviaLogs.Where(
                                                        welleviaLog => welleviaLog.ClaSysID == data.ClaSysID &&
                                                                       welleviaLog.Action == data.Action &&
                                                                       welleviaLog.Barcode1 == data.Barcode1 &&
                                                                       welleviaLog.Barcode2 == data.Barcode2 &&
                                                                       welleviaLog.Barcode3 == data.Barcode3 &&
                                                                       welleviaLog.WelleviaLogID > 0)
                                                    .ToList();
                    break;
            }
            if (recordsForDeleting.Count == 0)
            {
                var messageErrorEmptyDb = string.Format("There are no records in db, that are matched {0}", selectedCriteria);
                AddLog(messageErrorEmptyDb, LogLevel.Info);
                return;
            }
            // -----------------------------------------------------------------
            //  Delete the retrieved records
            // -----------------------------------------------------------------
            int rowsDeleted = 0;
            try 
	        {
                var sqlParameters = new List<object>();
                // The WelleviaLogID > 0 condition mirrors the LINQ filters above.
                var query = $"Delete from WelleviaLog Where {BuildSqlCriteria(data, operation, sqlParameters)} AND WelleviaLogID > 0";
                // ExecuteStoreCommand returns the number of rows the database deleted, which can
                // differ from the number selected above if the table changed in between.
                rowsDeleted = _context.ExecuteStoreCommand(query, sqlParameters.ToArray());

                // The rows reported are the tracked objects loaded before the delete ran.
                Logs.AddRange(recordsForDeleting);        
            }
	        catch (Exception ex)
	        {
                // On failure rowsDeleted stays 0, so the message below reads "0 records matching
                // ... have been deleted."
                NotDeletedRecords.AddRange(recordsForDeleting);
                AddLog($"Exception occurs while deleting WelleviaLog records for {selectedCriteria}.", LogLevel.Error, ex);                
	        }
            

            
            // One row gives "1 record ... has"; any other count, including 0, gives "records ...
            // have".
            var message = $"{rowsDeleted} record{((rowsDeleted == 1) ? "" : "s")} matching {selectedCriteria} {((rowsDeleted == 1) ? "has" : "have")} been deleted.";
            AddLog(message,LogLevel.Info);
            // Runs after every attempt, including a failed one, over the whole WelleviaLogs set
            // with ClientWins.
            _context.Refresh(RefreshMode.ClientWins, _context.WelleviaLogs);
        }


        /// <summary>
        /// Request to update Wellevia log records using following parameters: 
        ///        
        ///           BatchNumber, 
        ///           WelleviaLogID, 
        ///           ClaSysID, 
        ///           [ClaSysID and Action] or 
        ///           [ClaSysID and Action And ProcessStatus]
        /// </summary>
        /// <param name="LogDataList"></param>
        /// <param name="operation"></param>
        public void UpdateWelleviaLogs(List<RequestedLogData> LogDataList, RequestedOperation operation)
        {
            LogDllVersion();
            logger.Info($"{nameof(UpdateWelleviaLogs)} {TimeHelpers.StartedNowMsg()}");
            ResetContent();


            foreach (var data in LogDataList)
            {
                UpdateWelleviaLog(data, operation);
            }
        }

        /// <summary>
        /// Selects rows as DeleteWelleviaLog does, then one command sets ProcessStatus to
        /// data.NewProcessStatus and DateTimeUpdated to the current UTC time on every matching row.
        /// For ClaSysIDAndActionAndProcessStatus the filter uses the old status in
        /// data.ProcessStatus; e.g. ProcessStatus 1 with NewProcessStatus 2 moves the matching rows
        /// from 1 to 2.
        /// </summary>
        public void UpdateWelleviaLog(RequestedLogData data, RequestedOperation operation)
        {
            // -----------------------------------------------------------------
            //  Should a record be retrieved for updating
            // -----------------------------------------------------------------           
            List<WelleviaLog> recordsForUpdating = null;
            string selectedCriteria = String.Empty;

            switch (operation)
            {
                case RequestedOperation.BatchNumber:
                    selectedCriteria = $"BatchNumber = '{data.BatchNumber}'";
                    recordsForUpdating = _context.WelleviaLogs.Where(welleviaLog => welleviaLog.BatchNumber == data.BatchNumber && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.WelleviaLogID:
                    selectedCriteria = $"WelleviaLogID = {data.WelleviaLogID}";
                    recordsForUpdating = _context.WelleviaLogs.Where(welleviaLog => welleviaLog.WelleviaLogID == data.WelleviaLogID).ToList();
                    break;
                case RequestedOperation.ClaSysID:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}'";
                    recordsForUpdating =
                        _context.WelleviaLogs.Where(welleviaLog => welleviaLog.ClaSysID == data.ClaSysID && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.ClaSysIDAndAction:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}'";
                    recordsForUpdating =
                        _context.WelleviaLogs.Where(welleviaLog => welleviaLog.ClaSysID == data.ClaSysID && welleviaLog.Action == data.Action && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.ClaSysIDAndActionAndProcessStatus:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}' AND ProcessStatus = {data.ProcessStatus}";
                    recordsForUpdating =
                        _context.WelleviaLogs.Where(
                            welleviaLog => welleviaLog.ClaSysID == data.ClaSysID &&
                                           welleviaLog.Action == data.Action &&
                                           welleviaLog.ProcessStatus == data.ProcessStatus &&
                                           welleviaLog.WelleviaLogID > 0)
                            .ToList();
                    break;
                case RequestedOperation.All:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}' AND Barcode1 = '{data.Barcode1}' AND Barcode2 = '{data.Barcode2}' AND Barcode3 = '{data.Barcode3}'";
                    recordsForUpdating =
                        _context.WelleviaLogs.Where(
                            welleviaLog => welleviaLog.ClaSysID == data.ClaSysID &&
                                           welleviaLog.Action == data.Action &&
                                           welleviaLog.Barcode1 == data.Barcode1 &&
                                           welleviaLog.Barcode2 == data.Barcode2 &&
                                           welleviaLog.Barcode3 == data.Barcode3 &&
                                           welleviaLog.WelleviaLogID > 0)
                            .ToList();
                    break;
            }           

            if (recordsForUpdating.Count == 0)
            {
                var messageErrorEmptyDb = string.Format("There are no records in db, that are matched {0}", selectedCriteria);
                AddLog(messageErrorEmptyDb, LogLevel.Info);
                return;
            }
            // -----------------------------------------------------------------
            //  Update the retrieved records
            // -----------------------------------------------------------------            
            int rowsUpdated = 0;
            try
            {
                // These two values fill {0} and {1}, so the criteria placeholders start at {2};
                // e.g. ClaSysID gives "... Where ClaSysID = {2} AND WelleviaLogID > 0".
                var sqlParameters = new List<object> { data.NewProcessStatus, DateTime.UtcNow };
                var query = $"Update WelleviaLog Set ProcessStatus = {{0}}, DateTimeUpdated = {{1}} Where {BuildSqlCriteria(data, operation, sqlParameters)} AND WelleviaLogID > 0";
                rowsUpdated = _context.ExecuteStoreCommand(query, sqlParameters.ToArray());

                // StoreWins reloads the tracked rows from the database. The objects in
                // recordsForUpdating are those same tracked instances, so they carry the new
                // status and timestamp when they are added to Logs.
                _context.Refresh(RefreshMode.StoreWins, _context.WelleviaLogs);

                Logs.AddRange(recordsForUpdating);                
            }
            catch (Exception ex)
            {
                // On failure rowsUpdated stays 0, and the message below reports 0 updated records.
                NotUpdatedRecords.AddRange(recordsForUpdating);
                AddLog($"Exception occurs while updating WelleviaLog records for {selectedCriteria}.", LogLevel.Error, ex);
            }



            var message = $"{rowsUpdated} record{((rowsUpdated == 1) ? "" : "s")} matching {selectedCriteria} {((rowsUpdated == 1) ? "has" : "have")} been updated.";
            AddLog(message, LogLevel.Info);
        }

        /// <summary>
        /// Query Wellevia logs and output the content using NLog.
        /// 
        /// Entry parameter is a Search Parameter. The method will output ALL of the found entries.
        /// </summary>
        public void QueryWelleviaLog(RequestedLogData data, RequestedOperation operation)
        {
            LogDllVersion();
            logger.Info($"{nameof(QueryWelleviaLog)} {TimeHelpers.StartedNowMsg()}");
            // Clearing first makes Logs and the message lists hold only this query's results.
            ResetContent();

            // -----------------------------------------------------------------
            //  Should a record be retrieved for querying
            // -----------------------------------------------------------------           
            List<WelleviaLog> recordsForQuering = null;
            string selectedCriteria = String.Empty;

            switch (operation)
            {
                case RequestedOperation.BatchNumber:
                    selectedCriteria = $"BatchNumber = '{data.BatchNumber}'";
                    recordsForQuering = _context.WelleviaLogs.Where(welleviaLog => welleviaLog.BatchNumber == data.BatchNumber && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.WelleviaLogID:
                    selectedCriteria = $"WelleviaLogID = {data.WelleviaLogID}";
                    recordsForQuering = _context.WelleviaLogs.Where(welleviaLog => welleviaLog.WelleviaLogID == data.WelleviaLogID).ToList();
                    break;
                case RequestedOperation.ClaSysID:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}'";
                    recordsForQuering =
                        _context.WelleviaLogs.Where(welleviaLog => welleviaLog.ClaSysID == data.ClaSysID && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.ClaSysIDAndAction:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}'";
                    recordsForQuering =
                        _context.WelleviaLogs.Where(welleviaLog => welleviaLog.ClaSysID == data.ClaSysID && welleviaLog.Action == data.Action && welleviaLog.WelleviaLogID > 0).ToList();
                    break;
                case RequestedOperation.ClaSysIDAndActionAndProcessStatus:
                    // Only here may Action be null; the filter then leaves Action out and matches
                    // by ClaSysID and ProcessStatus alone.
                    if (data.Action != null)
                    {
                        selectedCriteria =
                            $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}' AND ProcessStatus = {data.ProcessStatus}";
                        recordsForQuering =
                            _context.WelleviaLogs.Where(
                                welleviaLog => welleviaLog.ClaSysID == data.ClaSysID &&
                                               welleviaLog.Action == data.Action &&
                                               welleviaLog.ProcessStatus == data.ProcessStatus &&
                                               welleviaLog.WelleviaLogID > 0)
                                .ToList();
                    }
                    else
                    {
                        selectedCriteria =
                            $"ClaSysID = '{data.ClaSysID}' AND ProcessStatus = {data.ProcessStatus}";
                        recordsForQuering =
                            _context.WelleviaLogs.Where(
                                welleviaLog => welleviaLog.ClaSysID == data.ClaSysID &&
                                               welleviaLog.ProcessStatus == data.ProcessStatus &&
                                               welleviaLog.WelleviaLogID > 0)
                                .ToList();
                    }
                    break;
                case RequestedOperation.All:
                    selectedCriteria = $"ClaSysID = '{data.ClaSysID}' AND Action = '{data.Action}' AND Barcode1 = '{data.Barcode1}' AND Barcode2 = '{data.Barcode2}' AND Barcode3 = '{data.Barcode3}'";
                    recordsForQuering =
                        _context.WelleviaLogs.Where(
                            welleviaLog => welleviaLog.ClaSysID == data.ClaSysID &&
                                           welleviaLog.Action == data.Action &&
                                           welleviaLog.Barcode1 == data.Barcode1 &&
                                           welleviaLog.Barcode2 == data.Barcode2 &&
                                           welleviaLog.Barcode3 == data.Barcode3 &&
                                           welleviaLog.WelleviaLogID > 0)
                            .ToList();
                    break;
            }

            // This method has no exception handling, so a failing query reaches the caller.
            if (recordsForQuering.Count == 0)
            {
                var messageErrorEmptyDb = string.Format("There are no records in db, that are matched {0}", selectedCriteria);
                AddLog(messageErrorEmptyDb, LogLevel.Info);
                return;
            }


            // The context lives as long as the instance, so objects loaded by earlier calls may
            // hold older values; StoreWins replaces them with current database values before they
            // are reported.
            _context.Refresh(RefreshMode.StoreWins, recordsForQuering);
            Logs.AddRange(recordsForQuering);

            var message = $"{recordsForQuering.Count} record{((recordsForQuering.Count == 1) ? "" : "s")} matching {selectedCriteria} {((recordsForQuering.Count == 1) ? "has" : "have")} been found.";
            AddLog(message, LogLevel.Info);
            
        }

        /// <summary>
        /// Inserts each row of the list that has no database match on ClaSysID, Action and the
        /// three barcodes. Each accepted row is saved at once, so a later identical row in the same
        /// list is found by the query and reported as a duplicate. Returns true when at least one
        /// row was inserted.
        /// </summary>
        public bool InsertWelleviaLog(List<WelleviaLog> list)
        {
            LogDllVersion();
            logger.Info($"{nameof(InsertWelleviaLog)} {TimeHelpers.StartedNowMsg()}");
            ResetContent();

            try
            {
                foreach (var currentRow in list)
                {
                    //To mimic the unique keys that exist within the database
                    //  LogDB[WelleviaLogDBTableName], [ClaSysID] INT NOT NULL,
                    //  LogDB[WelleviaLogDBTableName], [Action] [nchar](2) NULL,
                    //  LogDB[WelleviaLogDBTableName], [Barcode1] [nchar](24) NULL,
                    //  LogDB[WelleviaLogDBTableName], [Barcode2] [nchar](24) NULL,
                    //  LogDB[WelleviaLogDBTableName], [Barcode3] [nchar](31) NULL,
                    if (_context.WelleviaLogs.Where(
                                wl => wl.ClaSysID == currentRow.ClaSysID 
                                   && wl.Action == currentRow.Action 
                                   && wl.Barcode1 == currentRow.Barcode1 
                                   && wl.Barcode2 == currentRow.Barcode2 
                                   && wl.Barcode3 == currentRow.Barcode3)
                               .FirstOrDefault() == null)
                    {

                        // Add record to DB IMMEDIATELY and to logs
                        // 
                        _context.AddToWelleviaLogs(currentRow);
                        // Saving per row also means rows saved before an exception stay in the
                        // database after the rethrow below.
                        _context.SaveChanges();
                        Logs.Add(currentRow);
                    }
                    else
                    {
                        // Here a duplicate is recorded as an error, while the file import logs it
                        // only as a warning.
                        AddLog($"Error: Duplicate record attempt for ClaSysID = {currentRow.ClaSysID}, Action = {(string.IsNullOrEmpty(currentRow.Action) ? "UNKNOWN" : currentRow.Action)}, Barcode1 = {(string.IsNullOrEmpty(currentRow.Barcode1) ? "UNKNOWN" : currentRow.Barcode1)}, Barcode2 = {(string.IsNullOrEmpty(currentRow.Barcode2) ? "UNKNOWN" : currentRow.Barcode2)}, Barcode3 = {(string.IsNullOrEmpty(currentRow.Barcode3) ? "UNKNOWN" : currentRow.Barcode3)}.{Environment.NewLine}Rule: unique index [ClaSysID+Action+Barcode1+Barcode2+Barcode3].", LogLevel.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Fatal<Exception>($"[{nameof(InsertWelleviaLog)}] method failed.", ex);
                throw;
            }
            // The plural is chosen only when Logs.Count > 1, so 0 gives "Added '0' record to Db"
            // and 2 gives "Added '2' records to Db".
            AddLog($"Added '{Logs.Count}' record{(Logs.Count > 1 ? "s" : "")} to Db", LogLevel.Info);

            return (Logs.Count > 0);
        }

        /// <summary>
        /// Writes to the class logger and keeps a copy in InfoMessages or ErrorMessages, chosen by
        /// the level's name. Only Info and Error are handled; a message at any other level, such as
        /// Warn or Fatal, is neither logged nor stored.
        /// </summary>
        private void AddLog(string message, LogLevel logLevel, Exception ex = null)
        {
            switch (logLevel.Name)
            {
                case "Info":
                    logger.Info(message);
                    InfoMessages.Add(message);
                    break;
                case "Error":
                    if (ex == null)
                    {
                        logger.Error(message);
                        ErrorMessages.Add(message);
                    }
                    else
                    {
                        logger.ErrorException(message, ex);
                        // The stored entry joins both texts, e.g. "Exception occurs while ... .
                        // Error: " followed by the exception message.
                        ErrorMessages.Add($"{message}. Error: {ex.Message}");
                    }
                    break;
            }
        }

        /// <summary>
        /// Search values for one request; each operation reads only its own fields, e.g.
        /// ClaSysIDAndAction reads ClaSysID and Action. NewProcessStatus is read only by
        /// UpdateWelleviaLog.
        /// </summary>
        public class RequestedLogData
        {
            public string BatchNumber { get; set; }
            public long WelleviaLogID { get; set; }
            public int ClaSysID { get; set; }
            public string Action { get; set; }
            public int ProcessStatus { get; set; }
            public string Barcode1 { get; set; }
            public string Barcode2 { get; set; }
            public string Barcode3 { get; set; }
            public int NewProcessStatus { get; set; }
        }
    }
}
