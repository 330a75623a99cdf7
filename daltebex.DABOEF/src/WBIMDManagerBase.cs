/*
 * Builds a SQL Server work database for one Mail.dat job, derives the Mail.dat record tables from
 * manifest, tray and pallet data, and writes them out as zipped fixed-width flat files.
 * CreateMailDatDBWithTables has to run first: it creates the database, points _connectionString at
 * it and caches the manifest, tray and pallet table names that the later steps build their SQL
 * from. LoadInputTableData bulk-copies input rows, and LoadTempTableData then fills each temp
 * table in a fixed order, where later steps read ID columns that earlier steps wrote into the
 * manifest temp table. ProcessBulkInsertToFinalTables and ExportMailDatDBDataToFlatFiles run per
 * table in parallel, and the export pages each final table into its own file before zipping. Every
 * SQL call opens its own connection with no command timeout, and every failure is logged through
 * WriteNlog and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Layouts;
using NLog.Targets;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Declares no abstract members. A subclass sets DBName and mdTablesList and calls the
    /// protected steps. The connection string and the three cached table names change as those
    /// steps run, so an instance works against one database at a time.
    /// </summary>
    public abstract class WBIMDManagerBase
    {
        #region Private fields

        /// <summary>
        /// The three lists start empty. The public setters can replace them with any list,
        /// including null.
        /// </summary>
        private List<string> _errorMessages = new List<string>();
        private List<string> _warningMessages = new List<string>();
        private List<string> _infoMessages = new List<string>();

        #endregion

        #region Protected fields

        /// <summary>
        /// Holds the server connection given to the constructor until CreateMailDatDBWithTables
        /// swaps in a copy whose InitialCatalog is DBName. From then on, every helper call opens
        /// connections to the work database, which is why DropDatabase switches to master before
        /// dropping it.
        /// </summary>
        protected string _connectionString;
        /// <summary>
        /// Goes straight into SQL inside square brackets in almost every statement.
        /// ExportMailDatDBDataToFlatFiles throws when it is null or empty, but the other steps do
        /// not check it.
        /// </summary>
        protected string DBName;
        
        /// <summary>
        /// The values 1 to 3 line up with the loop counter in CreateContainerLevelTable, which
        /// casts j directly to this enum. They end up in the USPSPrepType column that the CSM
        /// inserts match against an average of USPSPrepTypeForContainerLevel.
        /// </summary>
        private enum PrepType { AUTO = 1, PRESORT = 2, BOTH = 3 };

        /// <summary>
        /// Each entry supplies the DDL, bulk-insert SQL, export column list and temp and final
        /// names for one table. The create, bulk insert and export steps go through it in parallel.
        /// LoadTempTableData looks entries up by TableNameType with FirstOrDefault, so only the
        /// first entry of each type gets loaded.
        /// </summary>
        protected List<MailDatTableImportBase> mdTablesList;
        /// <summary>
        /// False after construction. CreateDB sets it only once the whole create script has run
        /// without an exception.
        /// </summary>
        protected bool isDbCreated;

        #endregion

        #region Private properties

        /// <summary>
        /// Set by CreateMailDatDBWithTables and null before that call. Every derived load in
        /// LoadTempTableData reads from this table and writes IDs back into it.
        /// </summary>
        private string manifestTableNameTemp;
        /// <summary>
        /// Final tray table name. The CSM tray steps match trays to containers on
        /// TLabelBarcodeChar10, and the BPM path deletes matched trays from this table.
        /// </summary>
        private string traysTableNameFinal;
        /// <summary>
        /// Final pallet table name. The physical-pallet steps join it on PalletSeparationCode
        /// against CSATripID, and the BPM path deletes matched pallets from it.
        /// </summary>
        private string palletsTableNameFinal;

        #endregion

        #region Public properties

        /// <summary>
        /// Plain pass-through properties over the private lists, with no copying or null checks.
        /// </summary>
        public List<string> ErrorMessages
        {
            get { return _errorMessages; }
            set { _errorMessages = value; }
        }

        public List<string> WarningMessages
        {
            get { return _warningMessages; }
            set { _warningMessages = value; }
        }

        public List<string> InfoMessages
        {
            get { return _infoMessages; }
            set { _infoMessages = value; }
        }

        #endregion
            
        #region Constructors

        /// <summary>
        /// Does no database work. It only stores the connection string and, when a log path is
        /// given, registers a NLog file target under targetName in the shared static configuration.
        /// </summary>
        public WBIMDManagerBase(string connectionString, string logFilePath, string targetName)
        {
            _connectionString = connectionString;

            isDbCreated = false;
            // A null or empty path skips target setup and leaves any existing NLog configuration
            // as it is.
            if (!string.IsNullOrEmpty(logFilePath))
            {
                CreateFileTarget(targetName, logFilePath);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Runs one SQL batch on its own connection and returns what ExecuteNonQuery reports. For
        /// INSERT, UPDATE and DELETE that is the number of rows changed, and LoadTempTableData adds
        /// these values into the record counts written to the header.
        /// </summary>
        private int SqlExecuteNonQuery(string sql)
        {
            int result = 0;

            try
            {
                // A new connection per call means no transaction spans two calls, so each batch
                // commits on its own. A later failure does not undo earlier steps.
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Connection = conn;
                        // A timeout of 0 means no command timeout, because the bulk loads and
                        // exports can run long.
                        cmd.CommandTimeout = 0;
                        conn.Open();

                        // For a multi-statement batch, the returned count covers the row-changing
                        // statements in it, not only the last one.
                        result = cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // The full SQL text goes into the error log before the exception is rethrown
                // unchanged, so callers log the same failure a second time with their own message.
                WriteNlog(string.Format("Could not execute command {0}", sql), LogLevel.Error, ex);
                throw;

            }
            return result;
        }

        /// <summary>
        /// Reads the first column of the first row. It is used only for the COUNT(*) checks in
        /// ExportTable and in the MCR metered and permit checks.
        /// </summary>
        private int SqlExecuteScalar(string sql)
        {
            int result = 0;

            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 0;
                        conn.Open();

                        object obj = cmd.ExecuteScalar();
                        // Only an int result is kept. A null result or any other type gives 0.
                        if(obj is int)
                            result = (int) obj;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteNlog(string.Format("Could not execute command {0}", sql), LogLevel.Error, ex);
                throw;

            }
            return result;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Needs an existing OutputFilesPath and a set DBName. It writes every final table into a
        /// timestamped working folder, zips that folder to &lt;MDSetCommonName&gt;.zip in
        /// OutputFilesPath, deletes the folder and stores the zip path in options.ZippedFileName.
        /// When any step throws, the working folder stays on disk and ZippedFileName is not set.
        /// </summary>
        protected void ExportMailDatDBDataToFlatFiles(WBIMDOptionsBase options)
        {
            try
            {
                var dtStart = DateTime.Now;

                // Only existence is checked. The folder is never created here, so a missing output
                // folder ends the export before any database work.
                var curDir = new DirectoryInfo(options.OutputFilesPath);
                if (!curDir.Exists)
                {
                    throw new DirectoryNotFoundException(string.Format("Required folder '{0}' does not exist.", options.OutputFilesPath));
                }

                // The table queries later go through _connectionString with unqualified table
                // names, so they read the catalog that string names. DBName itself appears only in
                // the job log line.
                if (String.IsNullOrEmpty(DBName))
                {
                    throw new Exception("Required import/merge database name was not provided and could not be looked up.");
                }
                // The millisecond timestamp keeps working folders from colliding between runs.
                string zipNameSuffixForExport = BuildDateTimeStampedUniqueName("_Exporter");
                // The zip is named only after MDSetCommonName, so a second run with the same name
                // writes to the same zip path.
                string outputZipFilePath = Path.Combine(curDir.FullName, string.Format("{0}.zip", options.MDSetCommonName));
                // Example: with the stamp "_Exporter_yyyy0309_020507042", the working folder
                // becomes "<OutputFilesPath>\_Exporter_yyyy0309_020507042-FlatOut".
                string workingFolderPath = Path.Combine(curDir.FullName, string.Format("{0}-FlatOut", zipNameSuffixForExport));

                string jobInfo = string.Format(@"MDFileSetName (JobID)='{0}', DBName='{1}', Output Zip file name= '{2}", options.MDSetCommonName, DBName, outputZipFilePath);
                WriteNlog(jobInfo, LogLevel.Info);

                WriteNlog("Generating Mail.dat flat files...", LogLevel.Info);

                // Path.Combine returns a non-empty path here, so the folder is created whenever it
                // does not exist yet. CreateDirectory also creates any missing parent folders.
                if (!string.IsNullOrEmpty(workingFolderPath))
                {
                    if ((!Directory.Exists(workingFolderPath)))
                    {
                        Directory.CreateDirectory(workingFolderPath);
                    }
                }

                // Translate the enumeration to an actual line terminator set
                var lineTerminators = GetLineTerminators(options.FileTerminators);

                // This is a file-name prefix, not a folder. ExportTable appends "." and the table
                // name, so every file lands directly in the working folder as
                // <MDSetCommonName>.<TableNameFinal>.
                var outputFilesPath = Path.Combine(workingFolderPath, options.MDSetCommonName);

                // All flat files go into a timestamped working folder, and only that folder is
                // zipped. The folder is deleted after zipping, but only when every step before it
                // succeeds.
                ExportMailDatDBDataToFlatFile(outputFilesPath, lineTerminators, options.jobData);

                // start writing to output zip file
                FileHelpers.zipFilesInFolder(workingFolderPath, "*.*", outputZipFilePath);

                // The duration message measures from dtStart, so it covers the flat-file export
                // and the zipping but not the folder cleanup that follows.
                WriteNlog(string.Format("Generated Mail.dat files for Job ID '{0}'. {1}", options.jobData.JobID, TimeHelpers.DurationInSecondsNowMsg(dtStart)), LogLevel.Info);
                if (Directory.Exists(workingFolderPath))
                {
                    WriteNlog("Delete the working files and sub-folders.", LogLevel.Info);
                    // The files are deleted first. Directory.Delete with recursive true then
                    // removes any remaining subfolders and the folder itself.
                    FileHelpers.deleteFilesFromFolder(workingFolderPath, "*.*", true);
                    Directory.Delete(workingFolderPath, true);
                }

                // Set last, so a caller sees a zip path only after the export, zipping and cleanup
                // have all finished.
                options.ZippedFileName = outputZipFilePath;
            }
            catch (Exception ex)
            {
                WriteNlog("Could not set export data from db tables to flat files", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Starts one ExportTable call per entry of mdTablesList on the thread pool and returns
        /// only once all have finished or one has failed. lineTerminators is shared by all threads
        /// and only read.
        /// </summary>
        private void ExportMailDatDBDataToFlatFile(string outputPath, char[] lineTerminators, WBIMDJobBase job)
        {
            var dtStart = DateTime.Now;

            try
            {
                // Tables are exported in parallel, each on its own connections. A failure in any
                // table comes out as an AggregateException.
                Parallel.ForEach(mdTablesList, table =>
                {
                    ExportTable(table, outputPath, lineTerminators);
                });
            }
            catch (Exception ex)
            {
                WriteNlog("Could not export mail db data to flat file", LogLevel.Error, ex);
                throw;
            }
            
            WriteNlog(string.Format("Mail db data has been exported to flat files. {0}", TimeHelpers.DurationInSecondsNowMsg(dtStart)), LogLevel.Info);
        }

        /// <summary>
        /// Writes one final table to its own ASCII file. The SELECT list is the table's
        /// SqlFixedLengthOutputString, so that expression alone decides each record's text and
        /// width.
        /// </summary>
        private void ExportTable(MailDatTableImportBase table, string outputPath, char[] lineTerminators)
        {
            try
            {
                // Example: outputPath "<folder>\JOB" and table name T give "<folder>\JOB.T".
                var outputFilePath = String.Format("{0}.{1}", outputPath, table.TableNameFinal);
                WriteNlog(string.Format("Exporting data from {0} table to {1} file", table.TableNameFinal, outputFilePath), LogLevel.Info);

                // The SELECT has no WHERE clause yet. Each page appends its own ID range and ORDER
                // BY below.
                var sqlSelect = string.Format("SELECT {0} FROM {1}", table.SqlFixedLengthOutputString, table.TableNameFinal);
                // The table has to have an integer-like column named <TableNameFinal>ID, because
                // the paging filters and orders on it.
                var rankCol = string.Format("{0}ID", table.TableNameFinal);
                var sqlCount = string.Format("SELECT COUNT(*) FROM {0}", table.TableNameFinal);
                // SqlExecuteScalar returns 0 when the result is not an int, so a count that comes
                // back as any other type makes the table be skipped.
                var count = SqlExecuteScalar(sqlCount);
                // Empty tables produce no file at all, not an empty one.
                if (count < 1)
                    return;

                // Logged only for tables that have rows, since empty tables return before this
                // line.
                WriteNlog(string.Format("There are {0} records in {1} table", count, table.TableNameFinal), LogLevel.Info);

                // When the terminator type is None, lineTerminators is null and Append adds
                // nothing, so the records are written back to back.
                var eol = new StringBuilder("").Append(lineTerminators).ToString();

                // from and to are the exclusive bounds of the current page. Both move up by rpp
                // after every page, so consecutive pages never overlap.
                var from = 0;
                // Each page reads 200000 rows by ID. The range is exclusive at both ends, so page
                // 0 covers IDs 1..200000 and page 1 covers IDs 200001..400000.
                var rpp = 200000;
                var to = rpp + 1;
                
                // One page is added past count / rpp, so the remainder is still read. For example,
                // 450000 rows give pages 0, 1 and 2. An exact multiple gives one extra page that
                // returns no rows. The paging assumes IDs run densely from 1. Rows whose IDs lie
                // beyond pages * rpp are never read.
                var pages = count / rpp; // get the totals pagecount
                

                // Open the stream and write it to our output file on disk

                StreamWriter sw = null;
                
                // FileMode.Create overwrites a file of the same name. The path is per table, so
                // the parallel exports never share a file.
                var sTemp = new FileStream(outputFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
                // Encoding.ASCII writes any character outside 7-bit ASCII as '?', so the
                // fixed-width output keeps one byte per character.
                var output = Encoding.ASCII;
                // Disposing the writer also closes the FileStream, so the file is released even
                // when a page query throws.
                using (sw = new StreamWriter(sTemp, output))
                {
                    // Every page opens its own connection, and the writer stays open across pages,
                    // so records land in the file in ascending ID order.
                    for (var page = 0; page <= pages; page++)
                    {
                        //build query
                        var sqlPageQuery = string.Format("{0} WHERE ({1} > {2} AND {1} < {3}) ORDER BY {1}", sqlSelect, rankCol, from, to);

                        // The connection is opened and closed per page, so a long export never
                        // holds one reader open for the whole table.
                        using (var conn = new SqlConnection(_connectionString))
                        {
                            using (var cmd = new SqlCommand())
                            {
                                cmd.CommandText = sqlPageQuery;
                                cmd.Connection = conn;
                                cmd.CommandTimeout = 0;
                                conn.Open();

                                using (var reader = cmd.ExecuteReader())
                                {
                                    // A page with no IDs in its range writes nothing and the loop
                                    // moves on to the next range.
                                    if (reader.HasRows)
                                    {
                                        while (reader.Read())
                                        {
                                            // The select is expected to return a single
                                            // fixed-width string column. Every record gets the
                                            // terminator appended, including the last one.
                                            var record = string.Format("{0}{1}", (string)reader[0], eol);
                                            // The cast to string throws when the column is DBNull.
                                            // That stops this table's export and, through
                                            // Parallel.ForEach, the whole export.
                                            sw.Write(record);
                                        }
                                    }
                                }
                            }
                        }
                        from += rpp;
                        // Example: after page 0 (from 0, to 200001), page 1 uses from 200000 and
                        // to 400001, which reads IDs 200001 to 400000.
                        to += rpp;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteNlog(string.Format("Could not export mail db data to flat file from table {0}", table.TableNameFinal), LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Builds a name from the prefix and the current local time down to milliseconds. The year
        /// goes in as a string, so it is not padded, while every other part uses d2 or d3.
        /// </summary>
        private string BuildDateTimeStampedUniqueName(string namePrefix)
        {
            // Example: the prefix "_Exporter" at 2:05:07.042 on a 9 March gives
            // "_Exporter_yyyy0309_020507042". Every part except the year is zero-padded.
            var format = namePrefix + "_{0}{1:d2}{2:d2}_{3:d2}{4:d2}{5:d2}{6:d3}";
            var paramData = new object[]
                {
                    DateTime.Now.Date.Year.ToString(),
                    DateTime.Now.Date.Month,
                    DateTime.Now.Date.Day,
                    DateTime.Now.TimeOfDay.Hours,
                    DateTime.Now.TimeOfDay.Minutes,
                    DateTime.Now.TimeOfDay.Seconds,
                    DateTime.Now.TimeOfDay.Milliseconds
                };
            // The result holds only the prefix, digits and underscores, so it can be used as a
            // folder name whenever the prefix can.
            return string.Format(format, paramData);
        }

        /// <summary>
        /// Maps the option enum to the characters appended after each exported record.
        /// </summary>
        private char[] GetLineTerminators(MDImportFileTerminators lineTerminatorType)
        {
            switch (lineTerminatorType)
            {
                // Null here makes ExportTable's StringBuilder append nothing, so eol becomes an
                // empty string.
                case MDImportFileTerminators.None:
                    return null;

                case MDImportFileTerminators.Unix:
                    return new char[] { (char)10 };

                case MDImportFileTerminators.MacApple:
                    return new char[] { (char)13 };

                case MDImportFileTerminators.DOS:
                    return new char[] { (char)13, (char)10 };

                // Any unlisted terminator value falls back to CR LF, the same as DOS.
                default:
                    return new char[] { (char)13, (char)10 };
            }
        }

        /// <summary>
        /// Writes the integer value of the terminator enum into LineTerminatorType on every row of
        /// the Header final table.
        /// </summary>
        protected void SetLineTerminatorInfoInHeaderFinalTable(MDImportFileTerminators lineTerminator)
        {
            try
            {
                WriteNlog("Set line terminator to final tables", LogLevel.Info);
                // Formatting an enum member inserts its name, so the statement targets
                // [DBName].[dbo].[Header]. No WHERE clause is used, so all rows change.
                string sqlUpdateHeader = string.Format("Update [{0}].[dbo].[{1}] Set LineTerminatorType = {2}", DBName, MDFiles.Header, (int)lineTerminator);
                SqlExecuteNonQuery(sqlUpdateHeader);
            }
            catch (Exception ex)
            {
                WriteNlog("Could not set line terminator to final tables", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Runs each table's SqlBulkInsert statement concurrently, each on its own connection. If
        /// one fails, the others may already have committed.
        /// </summary>
        protected void ProcessBulkInsertToFinalTables()
        {
            try
            {
                WriteNlog("Inserting data to final tables", LogLevel.Info);
                // Every table's bulk insert runs concurrently, so none may depend on another final
                // table being filled first.
                Parallel.ForEach(mdTablesList, mdTable =>
                    {
                        // The failure reaches the catch as an AggregateException wrapping the
                        // exception from SqlExecuteNonQuery, which has already been logged once.
                        SqlExecuteNonQuery(mdTable.SqlBulkInsert);
                    }
                );
            }
            catch (Exception ex)
            {
                WriteNlog("Could not insert data to final tables", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Runs through the current connection string, which after CreateMailDatDBWithTables names
        /// DBName itself. The batch moves to master before setting SINGLE_USER and dropping.
        /// </summary>
        protected void DropDatabase()
        {
            // SINGLE_USER WITH ROLLBACK IMMEDIATE ends other sessions, so the DROP cannot be
            // blocked by open connections, including pooled ones.
            string sql = string.Format("Use Master; alter database [{0}] set SINGLE_USER with ROLLBACK IMMEDIATE; DROP DATABASE [{0}];", DBName);
            SqlExecuteNonQuery(sql);
        }

        /// <summary>
        /// Creates the database and every table the job needs, then switches the instance's
        /// connection to the new database. Any failure is logged with the database name and
        /// rethrown, and a database created before the failure is left in place.
        /// </summary>
        protected void CreateMailDatDBWithTables(string mdVersion, ManifestTableBase manifestTable, 
            InputTableBase traysTable, InputTableBase palletsTable, string mDSetCommonName)
        {
            try
            {
                // Used only for the duration in the closing log line.
                var dtStart = DateTime.Now;

                // These names are cached here because the load steps that follow refer to them.
                // This method has to run before LoadTempTableData and the CSM loaders.
                manifestTableNameTemp = manifestTable.TableNameTemp;
                traysTableNameFinal = traysTable.TableNameFinal;
                palletsTableNameFinal = palletsTable.TableNameFinal;

                WriteNlog(string.Format("Creating database {0}", DBName), LogLevel.Debug);
                // Creating the database sets isDbCreated, which tells callers there is a database
                // to drop.
                CreateDB();

                //db now exists
                SqlConnectionStringBuilder cBuilder = new SqlConnectionStringBuilder(_connectionString);
                // From here on, every connection opened by the helpers lands in the new database,
                // including the parallel table creation below.
                cBuilder.InitialCatalog = DBName;
                // CreateDB has to come before this switch, because opening a connection to a
                // catalog that does not exist yet would fail.
                _connectionString = cBuilder.ConnectionString;
                

                WriteNlog(string.Format("Creating temp tables for version {0}", mdVersion), LogLevel.Debug);
                // The temp and final tables from mdTablesList are created before the manifest and
                // input tables, and the two parallel phases run one after the other.
                ProcessCreateTempTables();
                WriteNlog(string.Format("Creating final tables for version {0}", mdVersion), LogLevel.Debug);
                ProcessCreateFinalTables();

                WriteNlog("Creating Manifest table", LogLevel.Debug);
                // The manifest temp and final tables are created after the list tables, one after
                // the other.
                CreateManifestTable(manifestTable);

                WriteNlog("Creating Trays table", LogLevel.Debug);
                // The tray and pallet tables get only their final DDL here, and CreateInputTable
                // creates no temp table.
                CreateInputTable(traysTable);

                WriteNlog("Creating Pallets table", LogLevel.Debug);
                CreateInputTable(palletsTable);

                WriteNlog(string.Format("Completed creation of database {0} with temp tables for MDSet '{1}'. {2}", 
                    DBName, mDSetCommonName, TimeHelpers.DurationInSeconds(DateTime.Now - dtStart)), LogLevel.Info);
            }
            catch (Exception ex)
            {
                WriteNlog(string.Format("Could not create Mail.dat database '{0}' and its tables.", DBName), LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Creates the work database from scratch and marks isDbCreated on success.
        /// </summary>
        private void CreateDB()
        {
            // The script starts with USE [master] and drops an existing database of the same name
            // before creating it, so a rerun with the same DBName discards that database's data.
            // It then applies a fixed list of database options that new connections inherit unless
            // they set their own.
            string sqlCreateDB =
                string.Format(
                    @"USE [master];
				IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'{0}')
				BEGIN 
				DROP DATABASE [{0}]
				END;
				CREATE DATABASE [{0}];
				EXEC dbo.sp_dbcmptlevel @dbname=N'{0}', @new_cmptlevel=100;
				IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))
				BEGIN
				EXEC [{0}].[dbo].[sp_fulltext_database] @action = 'disable'
				END;
				ALTER DATABASE [{0}] SET ANSI_NULL_DEFAULT OFF;
				ALTER DATABASE [{0}] SET ANSI_NULLS OFF;
				ALTER DATABASE [{0}] SET ANSI_PADDING OFF;
				ALTER DATABASE [{0}] SET ANSI_WARNINGS OFF;
				ALTER DATABASE [{0}] SET ARITHABORT OFF;
				ALTER DATABASE [{0}] SET AUTO_CLOSE OFF;
				ALTER DATABASE [{0}] SET AUTO_CREATE_STATISTICS ON;
				ALTER DATABASE [{0}] SET AUTO_SHRINK OFF;
				ALTER DATABASE [{0}] SET AUTO_UPDATE_STATISTICS ON;
				ALTER DATABASE [{0}] SET CURSOR_CLOSE_ON_COMMIT OFF;
				ALTER DATABASE [{0}] SET CURSOR_DEFAULT GLOBAL;
				ALTER DATABASE [{0}] SET CONCAT_NULL_YIELDS_NULL OFF;
				ALTER DATABASE [{0}] SET NUMERIC_ROUNDABORT OFF;
				ALTER DATABASE [{0}] SET QUOTED_IDENTIFIER OFF;
				ALTER DATABASE [{0}] SET RECURSIVE_TRIGGERS OFF;
				ALTER DATABASE [{0}] SET ENABLE_BROKER;
				ALTER DATABASE [{0}] SET AUTO_UPDATE_STATISTICS_ASYNC OFF;
				ALTER DATABASE [{0}] SET DATE_CORRELATION_OPTIMIZATION OFF;
				ALTER DATABASE [{0}] SET ALLOW_SNAPSHOT_ISOLATION OFF;
				ALTER DATABASE [{0}] SET PARAMETERIZATION SIMPLE;
				ALTER DATABASE [{0}] SET READ_WRITE;
				ALTER DATABASE [{0}] SET RECOVERY SIMPLE;
				ALTER DATABASE [{0}] SET MULTI_USER;
				ALTER DATABASE [{0}] SET PAGE_VERIFY CHECKSUM;",
                    DBName);

            try
            {
                SqlExecuteNonQuery(sqlCreateDB);
                // Set only after the whole batch succeeds. A failure partway leaves it false even
                // when the CREATE DATABASE statement itself ran.
                isDbCreated = true;
            }
            catch (Exception ex)
            {
                WriteNlog(string.Format("Errors occurred creating database {0}. Potential conditions that can cause this error are generally security related, such as the user running a process that doesn't have sufficient security rights to create a new database on the server." +
                                        "  Using 'grant create any database' is one way to accomplish this. This permission is needed because of permanent databases that are created" +
                                        " temporarily during the process (we cannot use temporary databases for this process). ", DBName), LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Runs every table's SqlCreateTableTemp concurrently, each on its own connection, and
        /// rethrows the AggregateException after logging it.
        /// </summary>
        private void ProcessCreateTempTables()
        {
            try
            {
                // Temp and final table creation run in parallel. Each table's DDL has to stand
                // alone, with no ordering between tables.
                Parallel.ForEach(mdTablesList, mdTable =>
                    {
                        SqlExecuteNonQuery(mdTable.SqlCreateTableTemp);
                    }
                );
            }
            catch (Exception ex)
            {
                WriteNlog("Could not create temp tables", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Same pattern as the temp tables, using SqlCreateTableFinal. It starts only after every
        /// temp table statement has finished.
        /// </summary>
        private void ProcessCreateFinalTables()
        {
            try
            {
                Parallel.ForEach(mdTablesList, mdTable =>
                    {
                        SqlExecuteNonQuery(mdTable.SqlCreateTableFinal);
                    }
                );
            }
            catch (Exception ex)
            {
                WriteNlog("Could not create final tables", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Creates the manifest temp table and then its final table, in that order and without a
        /// transaction.
        /// </summary>
        private void CreateManifestTable(ManifestTableBase manifestTable)
        {
            try
            {
                WriteNlog("Creating Manifest Temp table", LogLevel.Debug);
                // If the final-table DDL fails next, the temp table created here stays in the
                // database.
                SqlExecuteNonQuery(manifestTable.SqlCreateTableTemp);
                WriteNlog("Creating Manifest Final table", LogLevel.Debug);
                SqlExecuteNonQuery(manifestTable.SqlCreateTableFinal);
                WriteNlog("Manifest tables has been created", LogLevel.Debug);
            }
            catch (Exception ex)
            {
                WriteNlog("Could not create Manifest tables", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Creates three lookup tables, then fills each present temp table from the manifest temp
        /// table with set-based SQL, keeping the inserted row counts. It finishes with the Header
        /// and Segment rows, whose fields are built from those counts and from job values.
        /// </summary>
        protected void LoadTempTableData(WBIMDJobBase job, string mDVersionOutputFiles)
        {
            // These are the names of the helper tables and columns used in the SQL below.
            // RateCategory and NumberOfCopies are passed as format arguments, but the strings
            // shown never use their placeholders.
            var handlingType = "HandlingType";
            var mailClassType = "MailClass";
            var containerLevelTable = "ContainerLevel";
            var rateCategory = "RateCategory";
            var numberOfCopies = "NumberOfCopies";
            // Each counter stays 0 when its table type is not in mdTablesList. The header pads
            // these counts into fixed-width fields, while jobCount and summaryCount only go to the
            // log.
            int manifestCount = 0;
            int headerCount = 0;
            int mpaCount = 0;
            int mpuCount = 0;
            int mpu2Count = 0;
            int csmCount = 0;
            int cqtCount = 0;
            int packageCount = 0;
            int pieceCount = 0;
            int jobCount = 0;
            int summaryCount = 0;
            //Helper Tables
            try
            {
                //Handling Type
                WriteNlog(string.Format("Creating {0} table", handlingType), LogLevel.Debug);
                // Collects one "(value, 'description')," tuple per enum member for a VALUES list.
                var handlingTypesValues = new StringBuilder();

                // Every enum value becomes a row, including Unknown, which has an empty
                // description.
                foreach (MailDatHandlingTypes value in Enum.GetValues(typeof(MailDatHandlingTypes)))
                {
                    // The description texts come from fixed switch strings without quotes, so they
                    // need no escaping.
                    handlingTypesValues.AppendFormat("({0}, '{1}'),", (int)value, GetHandlingTypeDescription(value));
                }

                // CreateHelpersTable strips the last comma and wraps the tuples in a CREATE TABLE
                // plus INSERT batch, so the table is created and filled in one call.
                string sqlHandlingHelper = CreateHelpersTable(handlingType, handlingTypesValues.ToString());
                SqlExecuteNonQuery(sqlHandlingHelper);

                //Mail Class
                WriteNlog(string.Format("Creating {0} table", mailClassType), LogLevel.Debug);
                // Same pattern for the mail class lookup, with empty descriptions for values the
                // switch does not name.
                var mailClassesValues = new StringBuilder();

                foreach (MailDatMailClasses value in Enum.GetValues(typeof(MailDatMailClasses)))
                {
                    mailClassesValues.AppendFormat("({0}, '{1}'),", (int)value, GetMailClassDescription(value));
                }
                string sqlMailClassHelper = CreateHelpersTable(mailClassType, mailClassesValues.ToString());
                SqlExecuteNonQuery(sqlMailClassHelper);

                //Container Level
                WriteNlog(string.Format("Creating {0} table", containerLevelTable), LogLevel.Debug);

                // The container level table is built from every sack level and prep type pair. The
                // CSM inserts and the pallet builders look descriptions up in it.
                string sqlContainerLevelHelper = CreateContainerLevelTable(containerLevelTable);
                SqlExecuteNonQuery(sqlContainerLevelHelper);

                //Load mail.dat files data to tables
                WriteNlog("Starting load data to tables", LogLevel.Debug);

                // Each block below runs only if that table type is part of mdTablesList. The later
                // blocks depend on ID columns that earlier blocks write into the manifest table,
                // so the blocks must keep this order.
                var spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.CPT).Select(t => t).FirstOrDefault();

                // CPT block. It first ranks the manifest rows into CPTID groups and then inserts
                // one row per group.
                if (spTmp != null)
                {
                    WriteNlog(string.Format("Preparing Manifest table for loading {0} data", spTmp.TableNameTemp), LogLevel.Debug);

                    //Add CPTID to Manifest table
                    string sqlSetMPAID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
                                            SET [{0}].[dbo].[{1}].[CPTID] = Table2.KK
                                            FROM [{0}].[dbo].[{1}] AS Table1
                                            LEFT JOIN
                                            (Select RowNum, RIGHT('00000000' + CONVERT(VARCHAR(8), (DENSE_RANK() over (order by [AccountID], [Weight], [IsNonProfit]))), 8) AS KK 
											FROM [{0}].[dbo].[{1}]) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);
                    // DENSE_RANK gives rows with equal AccountID, Weight and IsNonProfit the same
                    // CPTID, padded to 8 digits. Example: the third distinct combination becomes
                    // '00000003'.
                    SqlExecuteNonQuery(sqlSetMPAID);

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    // ROW_NUMBER partitioned by CPTID and ordered by weight descending keeps one
                    // row per CPTID, the heaviest one, to represent the group.
                    string sqlLoadMPA = string.Format(@";WITH cte AS
(
	SELECT *, ROW_NUMBER() OVER(PARTITION BY CPTID ORDER BY Weight DESC) AS gr
	FROM [{0}].[dbo].[{2}]
)

INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], [CPTID], [AccountID],
[MDWeight],
CASE
	WHEN [MailClass] = 3 THEN 'C' ELSE 'L'
END, 
'F', 
[MDLength], 
[MDWidth],
[MDThickness],
'00000', 'N', [ManifestType],
CASE 
 WHEN [MailClass] = 1 THEN 'R'
 WHEN [MailClass] = 2 THEN 
     CASE 
      WHEN IsNonProfit = 1 THEN 'N' ELSE 'R' 
     END
 WHEN [MailClass] = 3 THEN 'B' 
 WHEN [MailClass] = 4 THEN 'N' 
END,
CASE WHEN [HandlingType]=1 THEN 'FL' WHEN [HandlingType]=2 THEN 'LT' END,
[MailerID], [MailOwnerCRID],
'','','','','','','','','','',
'','','','','',
'O','','#'
FROM cte WHERE gr = 1", DBName, spTmp.TableNameTemp, manifestTableNameTemp);
                    // One row per distinct CPTID is inserted, taken from that group's heaviest
                    // manifest row. The CASE maps MailClass 3 to 'C' and every other value to 'L'.
                    manifestCount = SqlExecuteNonQuery(sqlLoadMPA);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, manifestCount), LogLevel.Debug);
                }

                // CCR block. It reads the CPTID values written just above, so it relies on the CPT
                // block having run in the same pass.
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.CCR).Select(t => t).FirstOrDefault();
                if (spTmp != null)
                {
                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    string sqlLoadHeader = string.Format(@";WITH cte AS
(
	SELECT *, ROW_NUMBER() OVER(PARTITION BY CPTID ORDER BY Weight DESC) AS gr
	FROM [{0}].[dbo].[{2}] WHERE [MailPrepID]=53
)

INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], [CPTID],
'C', 'RT', 'O', '#'
FROM cte WHERE gr = 1", DBName, spTmp.TableNameTemp, manifestTableNameTemp);
                    // Only manifest rows with MailPrepID 53 take part, one per CPTID. headerCount
                    // therefore stays 0 when no such rows exist, which later turns the header's
                    // CCR flag to 'N'.
                    headerCount = SqlExecuteNonQuery(sqlLoadHeader);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, headerCount), LogLevel.Debug);
                }


                // MPA block. It assigns PrimaryMPAID to each manifest row and then inserts one MPA
                // row per ID.
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.MPA).Select(t => t).FirstOrDefault();
                if (spTmp != null)
                {
                    WriteNlog(string.Format("Preparing Manifest table for loading {0} data", spTmp.TableNameTemp), LogLevel.Debug);

                    //Add MPAID to Manifest table
                    string sqlSetMPAID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
                                            SET [{0}].[dbo].[{1}].[PrimaryMPAID] = Table2.KK
                                            FROM [{0}].[dbo].[{1}] AS Table1
                                            LEFT JOIN
                                            (Select RowNum, RIGHT('0000000000' + CONVERT(VARCHAR(10), (DENSE_RANK() over (order by [AccountID], [IsNonProfit], [MDPaymentMethod],[PermitNumber],[PermitZIP4]))), 10) AS KK FROM [{0}].[dbo].[{1}]) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);
                    // Rows equal on AccountID, IsNonProfit, MDPaymentMethod, PermitNumber and
                    // PermitZIP4 share one PrimaryMPAID, padded to 10 digits, for example
                    // '0000000004'.
                    SqlExecuteNonQuery(sqlSetMPAID);

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    string sqlLoadMPA = string.Format(@";WITH cte AS
(
	SELECT *, ROW_NUMBER() OVER(PARTITION BY PrimaryMPAID ORDER BY Weight DESC) AS gr
	FROM [{0}].[dbo].[{2}]
)
INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], [PrimaryMPAID], 
CASE WHEN [PaymentMethod] = 1 THEN 'METER PAYMENT' ELSE 'PERMIT PAYMENT' END,
'', [PermitNumber], 
[PermitZIP4], '', '', [PostagePaymentOption], [CustomerRefID],
CASE 
	WHEN [PaymentMethod] = 1 THEN 'M'
	ELSE 'P'
END,
'',[NonProfitAuthorizationNumber], '', [MailerID], [MailOwnerCRID], '', [MailerCRID], 
'', [PaymentAccountNumber], 'O', '', '#'
FROM cte WHERE gr = 1", DBName, spTmp.TableNameTemp, manifestTableNameTemp);
                    // PaymentMethod 1 becomes 'METER PAYMENT' with code 'M', and any other value
                    // becomes 'PERMIT PAYMENT' with 'P'. mpaCount may grow later in the MCR block.
                    mpaCount = SqlExecuteNonQuery(sqlLoadMPA);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, mpaCount), LogLevel.Debug);
                }

                //Continue with MPU
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.MPU).Select(t => t).FirstOrDefault();
                // MPU block. It assigns MPUID and inserts one MPU row per ID.
                if (spTmp != null)
                {

                    WriteNlog(string.Format("Preparing Manifest table for loading {0} data", spTmp.TableNameTemp), LogLevel.Debug);

                    //Add MPUID to Manifest table
                    string sqlSetMPUID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
                                            SET [{0}].[dbo].[{1}].[MPUID] = Table2.KK
                                            FROM [{0}].[dbo].[{1}] AS Table1
                                            LEFT JOIN
                                            (Select RowNum, RIGHT('00000' + CONVERT(VARCHAR(5), (DENSE_RANK() over (order by [AccountID], [Weight], [IsNonProfit], [MDPaymentMethod], [PredenominatedAmount],[PermitNumber]))), 5) AS KK FROM [{0}].[dbo].[{1}]) 
											Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);
                    
                    // The MPUID grouping also includes Weight and PredenominatedAmount, and the ID
                    // is padded to 5 digits. Example: the third group becomes '00003'.
                    SqlExecuteNonQuery(sqlSetMPUID);

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    string sqlLoadMPU = string.Format(@";WITH cte AS
(
	SELECT *, ROW_NUMBER() OVER(PARTITION BY [MPUID] ORDER BY Weight DESC) AS gr
	FROM [{0}].[dbo].[{2}]
)

INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], '0001', [MPUID], [AccountID], 'MPU '+[MPUID], 
[MDWeight],
'A', 'F',
[MDLength], 
[MDWidth],
[MDThickness],
[ManifestType], 
CASE 
 WHEN [MailClass] = 1 THEN 'R'
 WHEN [MailClass] = 2 THEN 
     CASE 
      WHEN IsNonProfit = 1 THEN 'N' ELSE 'R' 
     END
 WHEN [MailClass] = 3 THEN 'B' 
 WHEN [MailClass] = 4 THEN 'N' 
END, 
CASE 
	WHEN (([MailClass] = 1 OR [MailClass] = 7 OR [MailClass] = 8) AND [MailPreparation] = 1) THEN 'R' 
	ELSE '' 
END, 
CASE WHEN [HandlingType]=1 THEN 'FL' WHEN [HandlingType]=2 THEN 'LT' END,
'N', '00',  
Case WHEN HandlingType=1 THEN 'Y' ELSE '' END,
[MDPredenominatedAmount],
CASE 
	WHEN [PaymentMethod] = 1 THEN 'M' ELSE '' 
END,
'', '',
'', '',
'O',
'', '', '',
'','#'
FROM cte WHERE gr = 1", DBName, spTmp.TableNameTemp, manifestTableNameTemp);
                    // Each MPU row is named 'MPU ' plus its ID, for example 'MPU 00003', and
                    // carries segment '0001'. mpuCount is the number of distinct MPUID groups
                    // inserted.
                    mpuCount = SqlExecuteNonQuery(sqlLoadMPU);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, mpuCount), LogLevel.Debug);
                }

                //Continue with MCR
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.MCR).Select(t => t).FirstOrDefault();
                // MCR block. It first decides AdditionalPostageMPAID for every manifest row and
                // then inserts one MCR row per MPUID.
                if (spTmp != null)
                {

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    WriteNlog(string.Format("Preparing Manifest table for loading {0} data", spTmp.TableNameTemp), LogLevel.Debug);

                    //Add AdditionalPostageMPAID to Manifest table
                    string sqlSetMPUID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
                                            SET [{0}].[dbo].[{1}].[AdditionalPostageMPAID] = Table2.KK
                                            FROM [{0}].[dbo].[{1}] AS Table1
                                            LEFT JOIN
                                            (Select RowNum, PrimaryMPAID AS KK FROM [{0}].[dbo].[{1}] WHERE PaymentMethod <> 1) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);
                    // After this update, rows whose PaymentMethod is not 1 carry their own
                    // PrimaryMPAID, and rows with PaymentMethod 1 get NULL from the LEFT JOIN
                    // filter.
                    SqlExecuteNonQuery(sqlSetMPUID);

                    //Edge case: NonProfitNotMixedMetered where no permit exist
                    string sqlMeteredCheck =
                        string.Format(@"SELECT COUNT(*) FROM [{0}].[dbo].[{1}]
WHERE PaymentMethod = 1", DBName, manifestTableNameTemp);
                    // SqlExecuteScalar returns 0 when COUNT comes back as anything other than int.
                    // Both checks rely on COUNT(*) returning int.
                    var meteredCount = SqlExecuteScalar(sqlMeteredCheck);

                    // Skipped when no row has PaymentMethod 1, so the MCR rows then use the values
                    // from the update above.
                    if (meteredCount > 0) //that is NonProfitNotMixedMetered 
                    {
                        WriteNlog(String.Format("There are {0} records Metered at Neither Rate", meteredCount), LogLevel.Debug);
                        string sqlPermitCheck =
                            string.Format(@"SELECT COUNT(*) FROM [{0}].[dbo].[{1}]
WHERE PaymentMethod <> 1", DBName, manifestTableNameTemp);
                        var permitCount = SqlExecuteScalar(sqlPermitCheck);

                        // With at least one permit row present, the metered rows borrow an
                        // existing permit MPA instead of getting a new one.
                        if (permitCount > 0) //at least one permit present, set metered records to use it
                        {
                            WriteNlog(String.Format("There are {0} Permit records", permitCount), LogLevel.Debug);
                            WriteNlog(string.Format("Setting AdditionalPostageMPAID for Metered records"), LogLevel.Debug);
                            string sqlSetMeteredMPUID =
                                string.Format(@"UPDATE [{0}].[dbo].[{1}]
   SET [{0}].[dbo].[{1}].[AdditionalPostageMPAID] = 
   (SELECT TOP 1 PrimaryMPAID FROM [{0}].[dbo].[{1}]
		  WHERE PaymentMethod <> 1 order BY PaymentMethod)
   FROM [{0}].[dbo].[{1}] WHERE PaymentMethod = 1", DBName, manifestTableNameTemp);

                            // TOP 1 ordered by PaymentMethod picks a row with the lowest non-1
                            // PaymentMethod, and all metered rows get that row's PrimaryMPAID.
                            SqlExecuteNonQuery(sqlSetMeteredMPUID);
                        }
                        else //no permit is present - create one for metered to use
                        {
                            // In this path an MPA row is copied from the row holding the highest
                            // PrimaryMPAID, with that ID plus one, and inserted into the table
                            // named MPATEMP by its literal name.
                            WriteNlog(String.Format("There are no permit records, creating Additional Postage MPA and setting it's ID to Metered records as AdditionalPostageMPAID"), LogLevel.Debug);

                            //Create record in MPA using metered with incremented ID
                            string sqlLoadMPA2 = string.Format(@";WITH cte AS
(
	SELECT TOP 1 *
	FROM [{0}].[dbo].[{1}]
	WHERE PrimaryMPAID = (SELECT MAX(PrimaryMPAID) FROM [{0}].[dbo].[{1}])
)
INSERT INTO [{0}].dbo.MPATEMP
SELECT [JOBID], RIGHT('0000000000' + CONVERT(VARCHAR(10), [PrimaryMPAID] + 1), 10), 
CASE WHEN [PaymentMethod] = 1 THEN 'METER PAYMENT' ELSE 'PERMIT PAYMENT' END,
'', 
[MailerPermitPaymentNumber],[MailerPermitPaymentZIPPlus4], 
'', '', [PostagePaymentOption], '',
CASE 
	WHEN [PaymentMethod] = 2 THEN 'M'
	ELSE 'P'
END,
'',[NonProfitAuthorizationNumber], '', [MailerID], [MailOwnerCRID], '', [MailerCRID], 
'', [PaymentAccountNumber], 'O', '', '#'
FROM cte"
                                , DBName, manifestTableNameTemp);

                            // This insert is added to mpaCount, so the header's MPA record count
                            // includes the extra MPA record.
                            mpaCount = mpaCount + SqlExecuteNonQuery(sqlLoadMPA2);

                            //Set metered records to use newly created MPAID
                            WriteNlog(String.Format("Setting AdditionalPostageMPAID for Metered records"), LogLevel.Debug);
                            string sqlSetMeteredMPUID2 =
                                string.Format(@"UPDATE [{0}].[dbo].[{1}]
   SET [{0}].[dbo].[{1}].[AdditionalPostageMPAID] = 
   RIGHT('0000000000' + CONVERT(VARCHAR(10), (SELECT MAX(PrimaryMPAID) FROM [{0}].[dbo].[{1}]) + 1), 10)
   WHERE PaymentMethod = 1", DBName, manifestTableNameTemp);

                            // Gives metered rows the same new ID. Example: MAX(PrimaryMPAID)
                            // '0000000007' converts to 7, adds 1, and is padded back to
                            // '0000000008'. The manifest table itself is not changed by the MPA
                            // insert, so both statements compute the same value.
                            SqlExecuteNonQuery(sqlSetMeteredMPUID2);
                        }
                    }

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    string sqlLoadMPU = string.Format(@";WITH cte AS
(
	SELECT *, ROW_NUMBER() OVER(PARTITION BY [MPUID] ORDER BY Weight DESC) AS gr
	FROM [{0}].[dbo].{2}
)

INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], '0001', [MPUID], [CPTID], [PrimaryMPAID], [AdditionalPostageMPAID], 
'','','','O','','#'
FROM cte WHERE gr=1", DBName, spTmp.TableNameTemp, manifestTableNameTemp);
                    // One MCR row per MPUID, taken from that group's heaviest row, links the MPU
                    // to its CPTID and to its primary and additional postage MPA IDs.
                    mpu2Count = SqlExecuteNonQuery(sqlLoadMPU);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, mpu2Count), LogLevel.Debug);
                }

                //Continue with CSM
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.CSM).Select(t => t).FirstOrDefault();
                // CSM block. It assigns ContainerID, inserts one container row per grouping, and
                // then adds trays and pallets through the loader methods, adding their row counts
                // to csmCount.
                if (spTmp != null)
                {
                    WriteNlog(string.Format("Preparing Manifest table for loading {0} data", spTmp.TableNameTemp), LogLevel.Debug);

                    var sqlSetContainerID = string.Empty;
                    // LabelBarcodeChar10 is added only when it is missing. That lets this step run
                    // against a CSM temp table that already has the column.
                    var sqlAddLabelBarcodeColumn = string.Format(@"
	IF COL_LENGTH('[{0}].[dbo].[{1}]','LabelBarcodeChar10') IS NULL
	BEGIN
		ALTER TABLE [{0}].[dbo].[{1}] ADD [LabelBarcodeChar10] [char](10)
	END", DBName, spTmp.TableNameTemp);
                    // Filled by the per-job SQL built in the branches below and executed after the
                    // branch choice, so both statements run whichever path is taken.
                    var sqlLoadCSM = string.Empty;
                    // The reallocator is created for every job but is only filled in the
                    // First-Class flats path.
                    var reallocator = new BundleReallocationUpdater();

                    // Here both the ContainerID ranking and the insert use MAX over
                    // DestinationEntryLevel, because that column is not in the grouping key.
                    if (job.MailClass == MailDatMailClasses.Standard)
                    {
                        // In this Standard path, ContainerID is a dense rank over the sack
                        // grouping, and DestinationEntryLevel is not part of the grouping key.
                        // Rows that differ only in entry level therefore share a container.
                        sqlSetContainerID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
   SET [{0}].[dbo].[{1}].[ContainerID] = Table2.KK
   FROM [{0}].[dbo].[{1}] AS Table1
   LEFT JOIN
   (Select RowNum, DENSE_RANK() over (order by [SackLevel], [SackZip], [HandlingType], 
   [DateTimeManifest], [JOBID], [MailClass], 
	[PresortLabelingListEffectiveDate],[PresortCityStatePublicationDate],[PresortZoneChartMatrixPublicationDate],
	[OriginZIP]) AS KK 
	FROM [{0}].[dbo].[{1}]) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);

                        // One CSM row is written per distinct container grouping. The ID is padded
                        // to 6 digits, and this rank has to fit within 6 digits.
                        sqlLoadCSM = string.Format(@"INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], '0001',
CASE
	WHEN [MailClass] = 3 THEN 'S' ELSE 'L'
END,
RIGHT('000000'+RTRIM([ContainerID]), 6),RIGHT('000000'+RTRIM([ContainerID]), 6),
'',[SackZip],
CASE
	WHEN AVG([USPSPrepTypeForContainerLevel]) = 1 THEN 
		(SELECT [Description] FROM [{0}].[dbo].[ContainerLevel] WHERE ([SackLevel] = MT.[SackLevel] AND [USPSPrepType] = 1))
	WHEN AVG([USPSPrepTypeForContainerLevel]) = 2 THEN 
		(SELECT [Description] FROM [{0}].[dbo].[ContainerLevel] WHERE ([SackLevel] = MT.[SackLevel] AND [USPSPrepType] = 2))
	ELSE (SELECT [Description] FROM [{0}].[dbo].[ContainerLevel] WHERE ([SackLevel] = MT.[SackLevel] AND [USPSPrepType] = 3))
END,
CASE 
	WHEN MAX([DestinationEntryLevel]) = 1 THEN 
			(CASE 
				--WHEN MAX([BMC]) > 0 THEN CAST(MAX([BMC]) AS CHAR(6)) ELSE CAST(MAX([ASF]) AS CHAR(6))
                WHEN MAX([BMC]) > 0 THEN 
			        CASE WHEN MAX([BMC]) < 1000 
				        THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([BMC])), 3))+'      ', 6)
				        ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([BMC])), 5))+'      ', 6)
			        END
		        ELSE 
			        CASE WHEN MAX([ASF]) < 1000 
				        THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([ASF])), 3))+'      ', 6)
				        ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([ASF])), 5))+'      ', 6)
			        END    
			END)
	WHEN MAX([DestinationEntryLevel]) = 2 THEN
        --CAST(MAX([SCF]) AS CHAR(6))
            CASE WHEN MAX([SCF]) < 1000 
			    THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([SCF])), 3))+'      ', 6)
				ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([SCF])), 5))+'      ', 6)
			END
    WHEN MAX([DestinationEntryLevel]) = 3 THEN
            CASE WHEN MAX([ASF]) < 1000 
			    THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([ASF])), 3))+'      ', 6)
				ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([ASF])), 5))+'      ', 6)
			END
	ELSE [OriginZIP]
END,
CASE 
	WHEN MAX([DestinationEntryLevel]) = 1 THEN 'B'
	WHEN MAX([DestinationEntryLevel]) = 2 THEN 'S'
    WHEN MAX([DestinationEntryLevel]) = 3 THEN 'A'
	ELSE 'O'
END,
'ORIGIN','999999999',
'','','','','','','','','','',
'','','','','','',
CONVERT(VARCHAR(8), [DateTimeManifest], 112) AS [YYYYMMDD], 
'', 
RIGHT('00000000'+RTRIM(COUNT(*)), 8), RIGHT('00000000'+RTRIM(COUNT(*)), 8),
RIGHT('000000000000'+ (RTRIM(REPLACE(CAST((CAST((SUM([Weight])* 0.0625) AS DECIMAL(11,4))) AS CHAR(12)), '.', ''))), 12),
'','','',
CASE WHEN [MailClass] = 1 THEN 'P' ELSE 'N' END,
'','','','','','','','','','','','','','','','',
'',
[SackZip],'',
'',
'',
CASE WHEN Len(RTRIM([MailerName])+' '+RTRIM([MailerPermitPaymentCity])+' '+RTRIM([MailerPermitPaymentState])) > 30 
	THEN RTRIM([MailerName])+' '+RTRIM([MailerPermitPaymentState])
	ELSE RTRIM([MailerName])+' '+RTRIM([MailerPermitPaymentCity])+' '+RTRIM([MailerPermitPaymentState]) 
END,
'','',
[ContainerCIN],
'','','',
CONVERT(VARCHAR(8), [PresortLabelingListEffectiveDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [LastUsedLabelingListEffectiveDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [PresortCityStatePublicationDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [PresortCityStatePublicationDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [PresortZoneChartMatrixPublicationDate], 112) AS [YYYYMMDD],
CONVERT(VARCHAR(8), [ZoneChartMatrixPublicationDate], 112) AS [YYYYMMDD],
'',
'', 
' ', '', '', 'O', '', '#', '', [MLabelBarcodeChar10]
FROM [{0}].[dbo].{2} AS MT
GROUP BY [SackLevel], [SackZip], [ContainerCIN], [HandlingType], [DateTimeManifest], [JOBID], [MailClass], [MailerName],
[PresortLabelingListEffectiveDate],[PresortCityStatePublicationDate],[PresortZoneChartMatrixPublicationDate],
[OriginZIP], [ContainerID], [LastUsedLabelingListEffectiveDate], [ZoneChartMatrixPublicationDate], [MLabelBarcodeChar10]
,[MailerPermitPaymentCity],[MailerPermitPaymentState]
", DBName, spTmp.TableNameTemp, manifestTableNameTemp);
                    }
                    else
                    {
                        // The First-Class flats path keeps DestinationEntryLevel in the insert's
                        // GROUP BY, the same as the general path below. Only the way ContainerID
                        // is assigned differs.
                        if (job.MailClass == MailDatMailClasses.FirstClass && job.HandlingType == MailDatHandlingTypes.FLAT)
                        {
                            // For First-Class flats, bundles are first reallocated to containers
                            // that match their own level. Afterwards, only rows still without a
                            // ContainerID take the temporary one.
                            ReallocateBundles(DBName, manifestTableNameTemp, reallocator);
                            // LEN returns an int, so comparing it with '' converts '' to 0. Rows
                            // whose ContainerID is NULL, empty or all spaces therefore take their
                            // TempContainerID.
                            sqlSetContainerID = string.Format(@"Update [{0}].[dbo].[{1}]
Set ContainerID = TempContainerID 
WHERE ContainerID is NULL OR Len(ContainerID) = ''", DBName, manifestTableNameTemp);
                        }
                        else
                        {
                            // Here DestinationEntryLevel is part of the container key, so each
                            // entry level gets its own container.
                            sqlSetContainerID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
   SET [{0}].[dbo].[{1}].[ContainerID] = Table2.KK
   FROM [{0}].[dbo].[{1}] AS Table1
   LEFT JOIN
   (Select RowNum, DENSE_RANK() over (order by [SackLevel], [SackZip], [HandlingType], [DestinationEntryLevel], 
   [DateTimeManifest], [JOBID], [MailClass], 
	[PresortLabelingListEffectiveDate],[PresortCityStatePublicationDate],[PresortZoneChartMatrixPublicationDate],
	[OriginZIP]) AS KK 
	FROM [{0}].[dbo].[{1}]) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);
                        }

                        // Entry-point codes are padded to 3 digits below 1000 and to 5 digits
                        // otherwise, then filled with spaces to 6 characters. Example: 45 gives
                        // '045   ' and 1234 gives '01234 '. MailClass 1 rows use OriginZIP, and
                        // ContainerID 7 becomes '000007'.
                        sqlLoadCSM = string.Format(@"INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], '0001',
CASE
	WHEN [MailClass] = 3 THEN 'S' ELSE 'L'
END,
RIGHT('000000'+RTRIM([ContainerID]), 6),RIGHT('000000'+RTRIM([ContainerID]), 6),
'',[SackZip],
CASE
	WHEN AVG([USPSPrepTypeForContainerLevel]) = 1 THEN 
		(SELECT [Description] FROM [{0}].[dbo].[ContainerLevel] WHERE ([SackLevel] = MT.[SackLevel] AND [USPSPrepType] = 1))
	WHEN AVG([USPSPrepTypeForContainerLevel]) = 2 THEN 
		(SELECT [Description] FROM [{0}].[dbo].[ContainerLevel] WHERE ([SackLevel] = MT.[SackLevel] AND [USPSPrepType] = 2))
	ELSE (SELECT [Description] FROM [{0}].[dbo].[ContainerLevel] WHERE ([SackLevel] = MT.[SackLevel] AND [USPSPrepType] = 3))
END,
CASE 
	WHEN [MailClass] = 1 THEN [OriginZIP]
	ELSE
	CASE 
		WHEN [DestinationEntryLevel] = 1 THEN 
			(CASE 
				--WHEN MAX([BMC]) > 0 THEN CAST(MAX([BMC]) AS CHAR(6)) ELSE CAST(MAX([ASF]) AS CHAR(6))
                WHEN MAX([BMC]) > 0 THEN 
			        CASE WHEN MAX([BMC]) < 1000 
				        THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([BMC])), 3))+'      ', 6)
				        ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([BMC])), 5))+'      ', 6)
			        END
		        ELSE 
			        CASE WHEN MAX([ASF]) < 1000 
				        THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([ASF])), 3))+'      ', 6)
				        ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([ASF])), 5))+'      ', 6)
			        END    
			END)
		WHEN [DestinationEntryLevel] = 2 THEN
             --CAST(MAX([SCF]) AS CHAR(6))
                CASE WHEN MAX([SCF]) < 1000 
				    THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([SCF])), 3))+'      ', 6)
				    ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([SCF])), 5))+'      ', 6)
			    END
        WHEN MAX([DestinationEntryLevel]) = 3 THEN
            CASE WHEN MAX([ASF]) < 1000 
                THEN LEFT(LTRIM(RIGHT('000'+RTRIM(MAX([ASF])), 3))+'      ', 6)
                ELSE LEFT(LTRIM(RIGHT('00000'+RTRIM(MAX([ASF])), 5))+'      ', 6)
            END
		ELSE [OriginZIP]
	END
END,
CASE 
	WHEN [DestinationEntryLevel] = 1 THEN 'B'
	WHEN [DestinationEntryLevel] = 2 THEN 'S'
    WHEN [DestinationEntryLevel] = 3 THEN 'A'
	ELSE 'O'
END,
'ORIGIN','999999999',
'','','','','','','','','','',
'','','','','','',
CONVERT(VARCHAR(8), [DateTimeManifest], 112) AS [YYYYMMDD], 
'', 
RIGHT('00000000'+RTRIM(COUNT(*)), 8), RIGHT('00000000'+RTRIM(COUNT(*)), 8),
RIGHT('000000000000'+ (RTRIM(REPLACE(CAST((CAST((SUM([Weight])* 0.0625) AS DECIMAL(11,4))) AS CHAR(12)), '.', ''))), 12),
'','','',
CASE WHEN [MailClass] = 1 THEN 'P' ELSE 'N' END,
'','','','','','','','','','','','','','','','','',
[SackZip],'',
'',
'',
CASE WHEN Len(RTRIM([MailerName])+' '+RTRIM([MailerPermitPaymentCity])+' '+RTRIM([MailerPermitPaymentState])) > 30 
	THEN RTRIM([MailerName])+' '+RTRIM([MailerPermitPaymentState])
	ELSE RTRIM([MailerName])+' '+RTRIM([MailerPermitPaymentCity])+' '+RTRIM([MailerPermitPaymentState]) 
END,
'','',
[ContainerCIN],
'','','',
CONVERT(VARCHAR(8), [PresortLabelingListEffectiveDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [LastUsedLabelingListEffectiveDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [PresortCityStatePublicationDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [PresortCityStatePublicationDate], 112) AS [YYYYMMDD], 
CONVERT(VARCHAR(8), [PresortZoneChartMatrixPublicationDate], 112) AS [YYYYMMDD],
CONVERT(VARCHAR(8), [ZoneChartMatrixPublicationDate], 112) AS [YYYYMMDD],
'',
'', 
' ', '', '', 'O', '',
'#','', [MLabelBarcodeChar10]
FROM [{0}].[dbo].{2} AS MT
GROUP BY [SackLevel], [SackZip], [ContainerCIN], [HandlingType], [DestinationEntryLevel], [DateTimeManifest], [JOBID], [MailClass], [MailerName],
[PresortLabelingListEffectiveDate],[PresortCityStatePublicationDate],[PresortZoneChartMatrixPublicationDate],
[OriginZIP], [ContainerID], [LastUsedLabelingListEffectiveDate], [ZoneChartMatrixPublicationDate], [MLabelBarcodeChar10]
,[MailerPermitPaymentCity],[MailerPermitPaymentState]
", DBName, spTmp.TableNameTemp, manifestTableNameTemp);
                    }

                    // Container IDs have to be written to the manifest before the CSM insert
                    // groups by them. The label column also has to exist before the tray loaders
                    // read it.
                    SqlExecuteNonQuery(sqlSetContainerID);
                    SqlExecuteNonQuery(sqlAddLabelBarcodeColumn);

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);
                    // Each CSM row carries COUNT(*) padded to 8 digits and a 12-digit weight.
                    // Example: SUM(Weight) 160 times 0.0625 gives 10.0000, which loses its point
                    // and becomes '000000100000'. When name, city and state exceed 30 characters,
                    // the city is dropped.
                    csmCount = SqlExecuteNonQuery(sqlLoadCSM);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, csmCount), LogLevel.Debug);

                    //Assign supplemental containers to reallocated bundles
                    if (job.MailClass == MailDatMailClasses.FirstClass && job.HandlingType == MailDatHandlingTypes.FLAT
                        && reallocator != null && reallocator.ContainersForUpdate.Count > 0)
                    {
                        // Only containers that were given a supplemental ID are updated. The
                        // UPDATE is built as a single CASE with an IN list over those container
                        // IDs.
                        var supplementalContainers = reallocator.ContainersForUpdate.Where(c => c.SupplementalContainerID > 0).ToList();
                        // The update is built only when at least one container received a
                        // SupplementalContainerID above 0. An empty list would otherwise leave the
                        // CASE without any WHEN.
                        if (supplementalContainers.Count > 0)
                        {
                            var sqlSetSupplemental = new StringBuilder();
                            // The first container opens both the CASE and the IN list, and the
                            // loop appends the rest with leading separators.
                            var firstContainer = supplementalContainers.FirstOrDefault();
                            sqlSetSupplemental.AppendFormat("\r\nUPDATE [{0}].[dbo].[{1}] \r\n\tSET SupplementalPhysicalContainerID = CASE ContainerID  WHEN {2} THEN {3} ",
                                DBName, spTmp.TableNameTemp, firstContainer.ContainerID, firstContainer.SupplementalContainerID);

                            var sqlWhereIn = new StringBuilder();
                            sqlWhereIn.AppendFormat(" END WHERE ContainerID IN ({0}", firstContainer.ContainerID);

                            foreach (var container in supplementalContainers.Skip(1))
                            {
                                sqlSetSupplemental.AppendFormat(" WHEN {0} THEN {1} ", container.ContainerID, container.SupplementalContainerID);
                                sqlWhereIn.AppendFormat(", {0}", container.ContainerID);
                            }

                            // Example: containers 5 to 101 and 9 to 102 give "SET
                            // SupplementalPhysicalContainerID = CASE ContainerID WHEN 5 THEN 101
                            // WHEN 9 THEN 102 END WHERE ContainerID IN (5, 9)". Values go in
                            // unquoted, as numbers.
                            sqlSetSupplemental.Append(sqlWhereIn.ToString());
                            sqlSetSupplemental.Append(")");

                            // assignedCount counts CSM rows whose ContainerID is in the list,
                            // which can be more than the number of containers.
                            var assignedCount = SqlExecuteNonQuery(sqlSetSupplemental.ToString());
                            WriteNlog(string.Format("SupplementalPhysicalContainerID has been assigned to {0} containers.", assignedCount), LogLevel.Debug);
                        }
                    }

                    // The container type is "T" only for letters. Every other handling type uses
                    // "F".
                    var containerType = job.HandlingType == MailDatHandlingTypes.LETTER ? "T" : "F";
                    // BPM runs its own ordering. Trays are matched, used trays are removed, then
                    // pallets are built and matched, and used pallets are removed. Each step reads
                    // what the step before it wrote.
                    if (job.MailClass == MailDatMailClasses.PresortedBPM)
                    {
                        // LoadPhysycalTraysDataToCSM then joins only the trays still left in the
                        // tray table after this delete.
                        BMPPrepareToLoadPhysycalTraysDataToCSM(DBName, spTmp.TableNameTemp);
                        // BPM trays are always written with container type "S", whatever the
                        // handling type.
                        csmCount += LoadPhysycalTraysDataToCSM(DBName, mDVersionOutputFiles, "S", spTmp.TableNameTemp);
                        // Creates one 'P' pallet per CSATripID and parents the 'S' containers
                        // under it, using CSATripID values that the tray step wrote.
                        BMPCreatePalletsDataInCSM(DBName, spTmp.TableNameTemp, containerLevelTable);
                        BMPPrepareToLoadPhysycalPalletssDataToCSM(DBName, spTmp.TableNameTemp);
                        BMPLoadPhysycalPalletsDataToCSM(DBName, spTmp.TableNameTemp);
                    }
                    else
                    {
                        // The counts add up here because the header reports every CSM row,
                        // physical and logical alike.
                        csmCount += LoadPhysycalTraysDataToCSM(DBName, mDVersionOutputFiles, containerType, spTmp.TableNameTemp);
                        // Creates one 'M' logical pallet per non-empty CSATripID and parents 'L'
                        // containers under it.
                        csmCount += LoadLogicalPalletsDataToCSM(DBName, spTmp.TableNameTemp, containerLevelTable);
                        // Adds a 'P' row for each pallet-table match of an 'M' pallet, so it has
                        // to run after the logical pallets exist.
                        csmCount += LoadPhysycalPalletsDataToCSM(DBName, spTmp.TableNameTemp);
                    }
                }

                //Continue with CQT
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.CQT).Select(t => t).FirstOrDefault();
                // CQT block. Every manifest row gets its own CQTDatabaseID, because it uses
                // ROW_NUMBER and not DENSE_RANK.
                if (spTmp != null)
                {
                    WriteNlog(string.Format("Preparing Manifest table for loading {0} data", spTmp.TableNameTemp), LogLevel.Debug);

                    //Add CQTDatabaseID to Manifest table
                    string sqlSetCQTID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
                                            SET [{0}].[dbo].[{1}].[CQTDatabaseID] = Table2.KK
                                            FROM [{0}].[dbo].[{1}] AS Table1
                                            LEFT JOIN
                                            (Select RowNum, 
	RIGHT('00000000' + CONVERT(VARCHAR(8), (row_number() over (order by [JOBID], [ContainerID], [BundleQualification], [MPUID]))), 8) AS KK 
   FROM [{0}].[dbo].[{1}]) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);
                    // The IDs follow JOBID, ContainerID, BundleQualification and MPUID order,
                    // padded to 8 digits, so the CSM ContainerID has to be set before this runs.
                    SqlExecuteNonQuery(sqlSetCQTID);

                    // Zone mapping: MailClass 3 with DestinationEntryLevel 2 gives 'S', MailClass
                    // 3 with Zone 2 gives '1', other MailClass 3 rows give the zone as one
                    // character, and every other class gives 'N'. RateCategory is copied from the
                    // manifest column.
                    string sqlLoadCQT = string.Format(@"INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], [CQTDatabaseID], RIGHT('000000'+RTRIM([ContainerID]), 6), [Digit35], 
[MPUID], 
Case 
	WHEN ([MailClass] = 3 AND [DestinationEntryLevel] = 2) THEN 'S'
    WHEN ([MailClass] = 3 AND [Zone] = 2) THEN '1' 
	WHEN [MailClass] = 3 THEN CAST([Zone] AS CHAR(1)) 
	ELSE 'N' 
END,
Case WHEN ([DestinationEntryLevel]=1 OR [DestinationEntryLevel]=3) THEN 'B'
	WHEN [DestinationEntryLevel]=2 THEN 'S'
	ELSE 'N' 
END,
RateCategory,
CASE 
	WHEN [MailClass]=3 OR [MailClass]=6 THEN
		CASE 
			WHEN [MailPreparation]=3 OR [MailPreparation]=5 THEN 'D'
			ELSE 'B'
		END
	ELSE 'O'
END,
'O','O',
'00000001', '00000001',
'N','',
CASE 
	WHEN [MailPreparation]=3 OR [MailPreparation]=5 THEN 'F' 
	WHEN [MailPreparation]=2 OR [MailPreparation]=4 THEN
		CASE WHEN Len([RoutingString]) = 11 THEN 'B'
		ELSE 'O'		
		END
	WHEN [MailPreparation]=1 OR [MailPreparation]=2 THEN 'O'
END,
'9999', '', 'O', '',
'#',''
FROM [{0}].[dbo].{2} WHERE [CQTDatabaseID] IS NOT NULL 
ORDER BY [JOBID], [ContainerID], [BundleQualification], [Digit35], [MPUID]", DBName, spTmp.TableNameTemp, manifestTableNameTemp, rateCategory, numberOfCopies);
                    // One CQT row per manifest row that has a CQTDatabaseID. cqtCount is padded to
                    // 8 digits in the header.
                    cqtCount = SqlExecuteNonQuery(sqlLoadCQT);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, cqtCount), LogLevel.Debug);
                }

                //Continue with Package
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.Package).Select(t => t).FirstOrDefault();
                // Package block. Each manifest row gets its own 6-digit PackageID from ROW_NUMBER,
                // ordered by JOBID, CQTDatabaseID, BundleQualification and BundleZip.
                if (spTmp != null)
                {
                    //Add PackageID to Manifest table
                    string sqlSetPackageID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
                                            SET [{0}].[dbo].[{1}].[PackageID] = Table2.KK
                                            FROM [{0}].[dbo].[{1}] AS Table1
                                            LEFT JOIN
                                            (Select RowNum, 
	RIGHT('000000' + CONVERT(VARCHAR(6), (row_number() over (order by [JOBID], [CQTDatabaseID], [BundleQualification], [BundleZip]))), 6) AS KK 
   FROM [{0}].[dbo].[{1}]) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);
                    SqlExecuteNonQuery(sqlSetPackageID);

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    // BundleQualification values 1 to 7 map to the letters in the CASE, and any
                    // other value produces NULL in that field.
                    string sqlLoadPackage = string.Format(@"INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], [CQTDatabaseID], [PackageID], [BundleZip], 
'', 
Case 
	WHEN [BundleQualification]=2 THEN 'H'
	WHEN [BundleQualification]=3 THEN 'T'
	WHEN [BundleQualification]=4 THEN 'F'
	WHEN [BundleQualification]=5 THEN 'U'
	WHEN [BundleQualification]=1 THEN 'L'
	WHEN [BundleQualification]=6 THEN 'C'
	WHEN [BundleQualification]=7 THEN 'X'
END,
'00001', '00001',
'','','O', '',
'#',''
FROM [{0}].[dbo].{2} WHERE [PackageID] IS NOT NULL 
ORDER BY [JOBID], [CQTDatabaseID], [BundleQualification], [BundleZip]", DBName, spTmp.TableNameTemp, manifestTableNameTemp, numberOfCopies);
                    packageCount = SqlExecuteNonQuery(sqlLoadPackage);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, packageCount), LogLevel.Debug);
                }

                //Continue with Piece
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.Piece).Select(t => t).FirstOrDefault();
                // Piece block. It inserts one row per manifest row with no filter, reusing the CQT
                // and package IDs and the PieceID column.
                if (spTmp != null)
                {
                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    // The tracking field joins the trimmed IMBTrackingCode and RoutingString with
                    // no separator.
                    string sqlLoadPiece = string.Format(@"INSERT INTO [{0}].[dbo].[{1}]
SELECT [JOBID], [CQTDatabaseID], [PackageID], [PieceID], RTRIM([RoutingString]), 
'', '', '', '', RTRIM([IMBTrackingCode]) + RTRIM([RoutingString]), 
[MachineSerial], '', [MoveUpdateMethod], 
'', '', '', '', 'O', '#'
FROM [{0}].[dbo].{2}", DBName, spTmp.TableNameTemp, manifestTableNameTemp, numberOfCopies);
                    pieceCount = SqlExecuteNonQuery(sqlLoadPiece);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, pieceCount), LogLevel.Debug);
                }

                //Continue with Header
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.Header).Select(t => t).FirstOrDefault();
                // Job text is put straight into SQL literals, so every value gets its single
                // quotes doubled.
                var stringJobiD = EscapeSingleQuote(job.JobID);
                // The Header row is inserted last among the count-based tables because its fields
                // embed mpuCount, mpaCount, csmCount, cqtCount and the other counters.
                if (spTmp != null)
                {
                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    // Flats give "F", letters "L", and any other handling type "P". The code is
                    // appended to the manifest ID and job name fields.
                    var jobType = job.HandlingType == MailDatHandlingTypes.FLAT ? "F" : job.HandlingType == MailDatHandlingTypes.LETTER ? "L" : "P";

                    // Request date and time are taken in UTC, not local time.
                    var formattedNow = DateTime.UtcNow;
                    StringBuilder sqlValues = new StringBuilder();
                    // The job ID fills both the job ID field and the original job ID field.
                    sqlValues.AppendFormat("'{0}', ", stringJobiD);
                    sqlValues.Append("'22-1', ");
                    sqlValues.Append("'9999', ");
                    sqlValues.Append("'C', ");
                    sqlValues.AppendFormat("'{0}', ", stringJobiD); //Original Job ID = Job ID
                    // Example: ManifestID "M7", a mail class whose enum value is 2, and flat
                    // handling give "M7-2F". JobName gets the same suffix in the next field.
                    sqlValues.AppendFormat("'{0}-{1}{2}', ", EscapeSingleQuote(job.ManifestID), (int)job.MailClass, jobType); //JobID - actually Manifest ID
                    sqlValues.AppendFormat("'{0}-{1}{2}', ", EscapeSingleQuote(job.JobName), (int)job.MailClass, jobType); //Manifest ID
                    sqlValues.AppendFormat("'{0}', ", EscapeSingleQuote(job.MailerName)); //Mailer Name
                    sqlValues.AppendFormat("'{0}', ", EscapeSingleQuote(job.IDEAllianceUserLicenseCode)); //Licensing Code
                    sqlValues.AppendFormat("'{0}', ", EscapeSingleQuote(job.MailerNameContact)); //contact
                    sqlValues.AppendFormat("'{0}', ", EscapeSingleQuote(job.MailerNameContactPhone)); //contact
                    sqlValues.AppendFormat("'{0}', ", EscapeSingleQuote(job.LicensedUsersEMail)); //contact
                    // yyyyMMdd and HH:mm come from UtcNow, so near midnight the date can differ
                    // from the local date.
                    sqlValues.AppendFormat("'{0}', ", formattedNow.ToString("yyyyMMdd")); //Request date | current date
                    sqlValues.AppendFormat("'{0}', ", formattedNow.ToString("HH:mm")); //Request time | current time
                    sqlValues.Append("'', ");
                    // The record counts come from the loads above, so the header has to be built
                    // after every other table is filled. Counts are zero-padded to the field
                    // widths, 6, 8 or 10 digits.
                    sqlValues.AppendFormat("'000001', 'O', '{0}', ", mpuCount.ToString().PadLeft(6, '0'));
                    sqlValues.AppendFormat("'O', '{0}', ", mpu2Count.ToString().PadLeft(6, '0'));
                    sqlValues.AppendFormat("'O', '{0}', ", mpaCount.ToString().PadLeft(6, '0'));
                    sqlValues.AppendFormat("'O', '{0}', ", manifestCount.ToString().PadLeft(6, '0'));
                    // The CCR status flag is 'O' only when CCR rows were loaded, and 'N'
                    // otherwise.
                    sqlValues.AppendFormat("'O', '{0}', '{1}', ", headerCount.ToString().PadLeft(6, '0'), headerCount > 0 ? 'O' : 'N');
                    // csmCount already includes the tray and pallet rows added by the loader
                    // methods, and it is padded to 6 digits.
                    sqlValues.AppendFormat("'{0}', ", csmCount.ToString().PadLeft(6, '0'));
                    sqlValues.AppendFormat("'O', '{0}', ", cqtCount.ToString().PadLeft(8, '0'));
                    sqlValues.AppendFormat("'O', '{0}', ", packageCount.ToString().PadLeft(8, '0'));
                    // pieceCount is padded to 10 digits, and the surrounding fixed zero counts are
                    // literal placeholders with status 'N'.
                    sqlValues.AppendFormat("'O', '00000000', 'N', '00000000', 'N', '00000000', 'N', '{0}', ", pieceCount.ToString().PadLeft(10, '0'));
                    sqlValues.Append("'O', '0000000000', 'N', '0000000000', 'N', '000000', 'N', '000000', 'N', '000000', 'N', '0000000000', 'N', '0000000000', 'N', ");
                    sqlValues.Append("'0000000000','N','0000000000','N','0000000000','N', ");
                    sqlValues.Append("'000000','N','000000','N','000000','N', ");
                    sqlValues.Append("'000000','N','000000','N', ");
                    sqlValues.Append("'P', ");
                    sqlValues.AppendFormat("'EII', '{0}', ", EscapeSingleQuote(job.SoftwareProductName));
                    sqlValues.AppendFormat("'{0}', '{1}', '{2}', ", EscapeSingleQuote(job.SoftwareVersion), EscapeSingleQuote(job.SoftwareVendorEmail), EscapeSingleQuote(job.SoftwareVendorName));
                    sqlValues.AppendFormat("'', '', '', '', ");
                    // A default ZoneChartMatrixPublicationDate formats as "00010101".
                    sqlValues.AppendFormat("'{0}', ", job.ZoneChartMatrixPublicationDate.ToString("yyyyMMdd"));
                    sqlValues.AppendFormat("'{0}', '{1}', '', '#'", EscapeSingleQuote(job.eDocSenderCRID), EscapeSingleQuote(job.InformationExchange));

                    var sqlValuesString = sqlValues.ToString();
                    // All values go into one VALUES row, so the number and order of appended
                    // fields must match the Header temp table's column order exactly.
                    string sqlLoadJob = string.Format(@"DECLARE @DateTimeNow datetime
SELECT @DateTimeNow = GETUTCDATE()
INSERT INTO [{0}].[dbo].[{1}]
VALUES ( {3} )", DBName, spTmp.TableNameTemp, manifestTableNameTemp, sqlValuesString);
                    // jobCount is 1 when the row is inserted and is only logged.
                    jobCount = SqlExecuteNonQuery(sqlLoadJob);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, jobCount), LogLevel.Debug);
                }

                //Continue with Segment
                spTmp = mdTablesList.Where(t => t.TableNameType == MDFiles.Segment).Select(t => t).FirstOrDefault();
                // Segment block. It writes a single segment row '0001', with fields computed
                // partly in C# and partly by SQL subqueries at insert time.
                if (spTmp != null)
                {

                    WriteNlog(string.Format("Loading data to table {0}", spTmp.TableNameTemp), LogLevel.Debug);

                    // Unlike the header, parcels here fall into "LT" together with letters, and
                    // only flats give "FL".
                    var jobType = job.HandlingType == MailDatHandlingTypes.FLAT ? "FL" : "LT";
                    var addPostageTasks = 0;
                    var separationType = "L";
                    // The number of additional postage tasks depends on mail class. Classes not
                    // listed keep 0, and only BPM uses separation type 'P'.
                    switch (job.MailClass)
                    {
                        case MailDatMailClasses.FirstClass:
                            addPostageTasks = 1;
                            break;
                        case MailDatMailClasses.Standard:
                        case MailDatMailClasses.NonProfitStandard:
                            addPostageTasks = 3;
                            break;
                        case MailDatMailClasses.PresortedBPM:
                            addPostageTasks = 4;
                            separationType = "P";
                            break;
                        default:
                            break;
                    }
                    StringBuilder sqlValues = new StringBuilder();
                    sqlValues.AppendFormat("'{0}', ", stringJobiD); //Job ID
                    sqlValues.Append("'0001', 'Single Segment', ");
                    sqlValues.AppendFormat("'{0}', ", addPostageTasks); //Additional Tasks
                    sqlValues.AppendFormat("'{0}', ", jobType); //Job Piece Type
                    sqlValues.Append("'', '', ");
                    // The same separation type fills two adjacent fields.
                    sqlValues.AppendFormat("'{0}', '{0}', ", separationType);
                    // LotDate, AutomationCodingDate and MoveUpdateDate all use yyyyMMdd, and
                    // default dates format as "00010101".
                    sqlValues.AppendFormat("'{0}', ", job.LotDate.ToString("yyyyMMdd"));
                    sqlValues.AppendFormat("'{0}', '{1}', '{2}', 'N', '', ", EscapeSingleQuote(job.VeriFacilityName), EscapeSingleQuote(job.VeriFacilityZIP4), EscapeSingleQuote(job.LOTDirectionInd));
                    sqlValues.AppendFormat("'{0}', ", job.AutomationCodingDate.ToString("yyyyMMdd"));
                    sqlValues.Append("'', '', ");
                    sqlValues.AppendFormat("'{0}', ", job.MoveUpdateDate.ToString("yyyyMMdd"));
                    sqlValues.Append("'', ");
                    // The ServiceLevelIndicator field that follows gives 'F' when CQT has only 'F'
                    // rows, 'M' when it has both 'F' and other values, and an empty string when no
                    // row is 'F'.
                    sqlValues.AppendFormat("'{0}', '0', '000000001', 'N', ", EscapeSingleQuote(job.eDocSenderCRID));
                    // This reads CQTTEMP by its literal name, so the CQT block has to run before
                    // this one.
                    sqlValues.AppendFormat(" \r\nCASE WHEN \r\n (SELECT COUNT(*)\r\n  FROM [{0}].[dbo].[CQTTEMP]\r\n  WHERE [ServiceLevelIndicator] = 'F') > 0 THEN \r\n   CASE WHEN (SELECT COUNT(*)\r\n    FROM [{0}].[dbo].[CQTTEMP]\r\n    WHERE [ServiceLevelIndicator] <> 'F') > 0 THEN 'M' ELSE 'F' END\r\n  ELSE ''\r\nEND, ", DBName);

                    // The cte groups pieces by MoveUpdateMethod. More than one group yields method
                    // '6'. A single group uses that group's value.
                    sqlValues.AppendFormat("\r\nCASE WHEN \r\n\t\t(SELECT COUNT(K) FROM cte) > 1 \r\n\tTHEN '6' \r\n\tELSE \r\n\t\t(SELECT Top 1 MoveUpdateMethod FROM [{0}].[dbo].[{1}])\r\nEND , ", DBName, manifestTableNameTemp);
                    // The literal "00010101" date, like the others, is written as given.
                    sqlValues.AppendFormat("'00010101', 'N', '', '{0}', ", EscapeSingleQuote(job.InformationExchange));
                    sqlValues.Append("'', ");
                    sqlValues.AppendFormat("'{0}',", EscapeSingleQuote(job.MailingAgreementType));

                    // For other mail classes the field is written as an empty string with no
                    // query.
                    if (job.MailClass == MailDatMailClasses.FirstClass || job.MailClass == MailDatMailClasses.Standard)
                    {
                        // 'M' is written only when rows of rate category 'S' include both IsOz1
                        // and IsOz2.
                        sqlValues.AppendFormat(" \r\nCASE \r\n\tWHEN\r\n\t\t(SELECT COUNT(IsOz1)\r\n\t\t\tFROM [{0}].[dbo].[{1}]\r\n\t\t\tWHERE RateCategory = 'S' AND IsOz1 = 1) > 0 \r\n\t\tAND\r\n\t\t(SELECT COUNT(IsOz2) \r\n\t\t\tFROM [{0}].[dbo].[{1}] \r\n\t\t\tWHERE RateCategory = 'S' AND IsOz2 = 1) > 0 \r\n\tTHEN 'M'\r\n\tELSE ''\r\n END, ", DBName, manifestTableNameTemp);
                    }
                    else
                    {
                        sqlValues.Append("'', ");
                    }

                    // Closes the value list. Its final field is the same '#' closing character the
                    // other loaders write.
                    sqlValues.Append("'', '', 'O', '', '#'");

                    string sqlValuesString = sqlValues.ToString();
                    // The cte is defined ahead of the INSERT so the MoveUpdateMethod subquery can
                    // count groups. Example: pieces with two distinct MoveUpdateMethod values give
                    // two cte rows and therefore '6'.
                    string sqlLoadSummary = string.Format(@"
;WITH cte AS
	(SELECT COUNT(*) AS K
		FROM [{0}].[dbo].{2}
		GROUP BY MoveUpdateMethod)
INSERT INTO [{0}].[dbo].[{1}]
VALUES ( {3} )", DBName, spTmp.TableNameTemp, manifestTableNameTemp, sqlValuesString);
                    // summaryCount is 1 when the segment row is inserted and is only logged.
                    summaryCount = SqlExecuteNonQuery(sqlLoadSummary);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", spTmp.TableNameTemp, summaryCount), LogLevel.Debug);
                }

            }
            catch (Exception ex)
            {
                WriteNlog("Could not load data to Temp tables", LogLevel.Error, ex);
                throw;
            }

            
        }

        /// <summary>
        /// Example: "A'B" becomes "A''B", which SQL reads back as A'B inside a quoted literal.
        /// </summary>
        private string EscapeSingleQuote(string input)
        {
            // Null and empty input are returned as they are.
            return !string.IsNullOrEmpty(input) ? input.Replace("'", "''") : input;
        }

        /// <summary>
        /// Used only in the First-Class flats path. It gives each manifest row a TempContainerID,
        /// moves qualifying bundles into matching containers, and lets the reallocator assign
        /// supplemental container IDs.
        /// </summary>
        private void ReallocateBundles(string DBName, string manifestTableNameTemp, BundleReallocationUpdater reallocator)
        {
            WriteNlog("Prepearing for bundles reallocation", LogLevel.Debug);

            /*  Create Artificial Container ID
            since the real container id is global, not local
            to the manifest, allocate the Artificial id to allow
            multiple CINs to be built in the same manifest
            container id becomes virtual in this case.
                Populate containerId and suppContainerId
            */

            string sqlSetTempContainerID = string.Format(@"UPDATE [{0}].[dbo].[{1}]
                                             SET [{0}].[dbo].[{1}].[TempContainerID] = Table2.KK
                                             FROM [{0}].[dbo].[{1}] AS Table1
                                             LEFT JOIN
                                                     (Select RowNum, DENSE_RANK() over (order by [SackLevel], [SackZip], [HandlingType], 
   [DateTimeManifest], [JOBID], [MailClass], 
[PresortLabelingListEffectiveDate],[PresortCityStatePublicationDate],[PresortZoneChartMatrixPublicationDate],
[OriginZIP]) AS KK 
	FROM [{0}].[dbo].[{1}]) Table2 ON Table1.[RowNum] = Table2.[RowNum]", DBName, manifestTableNameTemp);

            // TempContainerID uses the same DENSE_RANK key as the Standard ContainerID, so rows in
            // one sack grouping share one temporary ID.
            SqlExecuteNonQuery(sqlSetTempContainerID);

            // Bundles with BundleQualification from 3 to 6 that differ from their SackLevel take
            // the TempContainerID and sack attributes of a row whose SackLevel equals their
            // qualification and whose SackZip equals their BundleZip. The join reads the table
            // named EIIManifestTemp by its literal name.
            string sqlQuery = string.Format(@";WITH CTE AS
(
SELECT 	BundleQualification, BundleZip, ContainerID, SackLevel, SackZip, ContainerCIN, 
		DestinationEntryLevel, DateTimeManifest, PresortLabelingListEffectiveDate,
		PresortCityStatePublicationDate, PresortZoneChartMatrixPublicationDate, OriginZIP, LastUsedLabelingListEffectiveDate,
		ZoneChartMatrixPublicationDate,MLabelBarcodeChar10,MailerPermitPaymentCity,MailerPermitPaymentState
  FROM [{0}].[dbo].[{1}]
  WHERE (BundleQualification > 2 AND BundleQualification < 7) 
  AND BundleQualification <> SackLevel
  )
  UPDATE A 
  SET 
A.ContainerID = B.TempContainerID,
A.SackLevel = B.SackLevel,
A.SackZip = B.SackZip,
A.ContainerCIN = B.ContainerCIN,
A.DestinationEntryLevel = B.DestinationEntryLevel,
A.DateTimeManifest = B.DateTimeManifest,
A.PresortLabelingListEffectiveDate = B.PresortLabelingListEffectiveDate,
A.PresortCityStatePublicationDate = B.PresortCityStatePublicationDate,
A.PresortZoneChartMatrixPublicationDate = B.PresortZoneChartMatrixPublicationDate,
A.OriginZIP = B.OriginZIP,
A.LastUsedLabelingListEffectiveDate = B.LastUsedLabelingListEffectiveDate,
A.ZoneChartMatrixPublicationDate = B.ZoneChartMatrixPublicationDate,
A.MLabelBarcodeChar10 = B.MLabelBarcodeChar10,
A.MailerPermitPaymentCity = B.MailerPermitPaymentCity,
A.MailerPermitPaymentState = B.MailerPermitPaymentState
  FROM CTE A
  INNER JOIN EIIManifestTemp B 
  ON A.BundleQualification = B.SackLevel AND A.BundleZip = B.SackZip", DBName, manifestTableNameTemp);

            // updateRows counts the bundles moved, and only that number decides whether
            // supplemental IDs are assigned.
            var updateRows = SqlExecuteNonQuery(sqlQuery);

            WriteNlog(string.Format("There are {0} bundles for reallocation", updateRows), LogLevel.Debug);

            // Supplemental IDs are only assigned when at least one bundle moved.
            if (updateRows > 0)
            {
                // _connectionString already names the work database here, because
                // CreateMailDatDBWithTables switched it before any load ran.
                reallocator.AssignSupplementalContainerID(_connectionString, DBName, manifestTableNameTemp);
            }
        }

        /// <summary>
        /// Runs only the final-table DDL of a tray or pallet input table, logging and rethrowing on
        /// failure.
        /// </summary>
        private void CreateInputTable(InputTableBase inputTable)
        {
            try
            {
                WriteNlog(string.Format("Creating {0} table", inputTable.TableNameFinal), LogLevel.Debug);
                SqlExecuteNonQuery(inputTable.SqlCreateTableFinal);
                WriteNlog(string.Format("{0} tables has been created", inputTable.TableNameFinal), LogLevel.Debug);
            }
            catch (Exception ex)
            {
                WriteNlog(string.Format("Could not create {0} table", inputTable.TableNameFinal), LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Bulk-copies a list of objects into tableName through ObjectDataReader. With no
        /// ColumnMappings set, SqlBulkCopy maps by column position, so the reader's column order
        /// must match the table's.
        /// </summary>
        protected void LoadInputTableData<T>(IEnumerable<T> inputList, string tableName)
        {
            try
            {
                // Null or empty input writes nothing and opens no connection.
                if (inputList != null && inputList.Any())
                {
                    // The sequence is enumerated up to three times, by Any, Count and the reader,
                    // so a lazily built sequence runs again each time.
                    using (var conn = new SqlConnection(_connectionString))
                    {
                        conn.Open();
                        WriteNlog(string.Format("Loading data... Input List count is {0}", inputList.Count()), LogLevel.Debug);
                        using (var tran = conn.BeginTransaction())
                        {
                            // All rows go in one transaction, and a failure rolls the whole load
                            // back. Constraints and triggers stay enforced during the copy.
                            var sqlBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints |
                                  SqlBulkCopyOptions.KeepNulls | SqlBulkCopyOptions.FireTriggers,
                                  tran);

                            // Rows go to the server in batches of 1000, but all batches belong to
                            // the one transaction and become permanent only at Commit.
                            sqlBulkCopy.BatchSize = 1000;
                            sqlBulkCopy.DestinationTableName = tableName;
                            // KeepNulls writes nulls as nulls instead of applying column defaults.
                            using (var reader = new ObjectDataReader<T>(inputList))
                            {
                                sqlBulkCopy.WriteToServer(reader);
                            }
                            WriteNlog("Committing transaction", LogLevel.Debug);
                            // If WriteToServer throws, Commit is never reached and disposing the
                            // transaction rolls back every batch already sent.
                            tran.Commit();
                        }
                        conn.Close();
                    }
                    WriteNlog(string.Format("{0} data has been loaded", tableName), LogLevel.Debug);
                }
            }
            catch (Exception ex)
            {
                WriteNlog(string.Format("Could not load data to {0} table", tableName), LogLevel.Error, ex);
                throw;
            }
        }
            
        /// <summary>
        /// Copies each tray's separation code onto matching CSM rows, then inserts one physical
        /// tray row per distinct TraySackBarcode and returns the inserted row count. It does
        /// nothing and returns 0 when csmTempTableName is empty.
        /// </summary>
        private int LoadPhysycalTraysDataToCSM(string dbName, string mdVersion, string containerType,
            string csmTempTableName)
        {
            var rowsLoaded = 0;
            try
            {
                WriteNlog("Starting load tray data to CSM temp table", LogLevel.Debug);
                // A null or empty table name skips both statements, and the method returns 0.
                if (!string.IsNullOrEmpty(csmTempTableName))
                {
                    WriteNlog(string.Format("Updating data in table {0}", csmTempTableName), LogLevel.Debug);

                    // Each CSM row takes the pallet separation code of the first tray whose
                    // 10-character label matches. Rows with no matching tray get an empty string,
                    // and the later logical-pallet steps skip those rows.
                    var sqlUpdate = string.Format(@"UPDATE [{0}].[dbo].[{1}]
  SET CSATripID = ISNULL((SELECT TOP 1 T.PalletSeparationCode FROM [{0}].[dbo].[{2}] AS T WHERE T.TLabelBarcodeChar10 = LabelBarcodeChar10), '')", dbName, csmTempTableName, traysTableNameFinal);
                    var rows = SqlExecuteNonQuery(sqlUpdate);
                    WriteNlog(string.Format("{0} table has been updated. Updated records Count = {1}.", csmTempTableName, rows), LogLevel.Debug);

                    // New physical tray IDs continue from the current maximum numeric ContainerID.
                    // Every existing ID has to cast to INT.
                    string sqlQuery = string.Format(@"DECLARE @container_id INT
SELECT @container_id = MAX(CAST([ContainerID] AS INT)) FROM [{0}].[dbo].[{1}];
WITH TEMP AS
(
	SELECT 
	   C.JobID AS JobID
      ,C.SegmentID AS SegmentID
      ,RowNum = ROW_NUMBER() OVER(Order by C.ContainerID)
	  ,RowNumDup = ROW_NUMBER() OVER(Partition by T.TraySackBarcode Order by C.ContainerID)
      ,C.ContainerID AS ContainerID
      ,T.TraySackBarcode AS TraySackBarcode
      ,C.LabelDestLine1 AS LabelDestLine1
      ,C.LabelDestLine2 AS LabelDestLine2
      ,C.LabelContentsLine1 AS LabelContentsLine1
      ,C.LabelContentsLine2 AS LabelContentsLine2
      ,C.LabelEntryOriginLine AS LabelEntryOriginLine
      ,C.LabelUserInfoLine1 AS LabelUserInfoLine1
      ,C.LabelUserInfoLine2 AS LabelUserInfoLine2
      ,C.LabelCINCode AS LabelCINCode
      ,C.ClosingCharacter AS ClosingCharacter 
      FROM [{0}].[dbo].{2} AS T Join [{0}].[dbo].[{1}] AS C 
	ON (T.TLabelBarcodeChar10 = C.LabelBarcodeChar10)
)
INSERT INTO [{0}].[dbo].[{1}]
SELECT JobID
      ,SegmentID
      ,'{3}'
      ,RIGHT('000000'+RTRIM(@container_id + RowNum), 6)
      ,'','','','','','','','','',''
      ,'','','','','','','','','',''
      ,'','','','','','','','','',''
      ,'','','',''
	  ,'Y',RIGHT('000000'+RTRIM(ContainerID), 6)
      ,'','','','','','','','','',''
	  ,'',''
      ,TraySackBarcode,'',LabelDestLine1
      ,LabelDestLine2
      ,LabelContentsLine1
      ,LabelContentsLine2
      ,LabelEntryOriginLine
      ,LabelUserInfoLine1
      ,LabelUserInfoLine2
      ,LabelCINCode
      ,'','','','','','','','','',''
      ,'','','','','O',''
      ,ClosingCharacter, '',''
FROM TEMP WHERE RowNumDup = 1", dbName, csmTempTableName, traysTableNameFinal, containerType);

                    // New IDs are MAX(ContainerID) plus RowNum. Example: with maximum 42 the trays
                    // get '000043' onward. RowNum counts duplicate barcodes before they are
                    // filtered out, so IDs can have gaps. Each tray row is flagged 'Y' and points
                    // back to the padded ID of the container it matched.
                    rowsLoaded = SqlExecuteNonQuery(sqlQuery);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", csmTempTableName, rowsLoaded), LogLevel.Debug);
                }
                
            }
            catch (Exception ex)
            {
                WriteNlog("Could not load physical trays data to CSM temp table", LogLevel.Error, ex);
                // throw ex resets the stack trace to this point, unlike the plain throw used
                // elsewhere.
                throw ex;
            }


            return rowsLoaded;
        }

        /// <summary>
        /// BPM-only tray step. It puts the matching tray's full TraySackBarcode into
        /// LabelBarcodeChar24 on every CSM row and deletes the matched trays, returning the number
        /// deleted.
        /// </summary>
        private int BMPPrepareToLoadPhysycalTraysDataToCSM(string dbName, string csmTempTableName)
        {
            var rowsLoaded = 0;
            try
            {
                WriteNlog("Preparing to load tray data to CSM temp table (BMP)", LogLevel.Debug);
                if (!string.IsNullOrEmpty(csmTempTableName))
                {
                    WriteNlog(string.Format("Updating data in table {0}", csmTempTableName), LogLevel.Debug);

                    // BPM trays take their full barcode into LabelBarcodeChar24. The trays are
                    // then deleted from the tray table, so later steps cannot reuse them.
                    var sqlUpdate = string.Format(@"UPDATE [{0}].[dbo].[{1}]
  SET LabelBarcodeChar24 = ISNULL((SELECT TOP 1 T.TraySackBarcode FROM [{0}].[dbo].[{2}] AS T WHERE T.TLabelBarcodeChar10 = LabelBarcodeChar10), '')", dbName, csmTempTableName, traysTableNameFinal);
                    // CSM rows without a matching tray get an empty string, which matches no
                    // TraySackBarcode in the delete below.
                    var rows = SqlExecuteNonQuery(sqlUpdate);
                    WriteNlog(string.Format("{0} table has been updated. Updated records Count = {1}.", csmTempTableName, rows), LogLevel.Debug);

                    // EXISTS removes every tray whose barcode now appears on any CSM row.
                    string sqlDelete = string.Format(@"DELETE FROM [{0}].[dbo].[{2}]
WHERE EXISTS (SELECT c.LabelBarcodeChar24 FROM [{0}].[dbo].[{1}] AS c 
WHERE c.LabelBarcodeChar24 = TraySackBarcode)"
, dbName, csmTempTableName, traysTableNameFinal);

                    // The returned value is the deleted tray count, not a count of CSM rows.
                    rowsLoaded = SqlExecuteNonQuery(sqlDelete);

                    WriteNlog(String.Format("Deleted {0} used trays from Tray table", rowsLoaded), LogLevel.Debug);
                }

            }
            catch (Exception ex)
            {
                WriteNlog("Could not prepare to load physical trays data to CSM temp table (BMP)", LogLevel.Error, ex);
                throw ex;
            }


            return rowsLoaded;
        }

        /// <summary>
        /// Creates one 'M' logical pallet per non-empty CSATripID, copying fields from the member
        /// with the lowest ContainerID, then makes the 'L' containers of each trip its children. It
        /// returns the number of pallets inserted.
        /// </summary>
        private int LoadLogicalPalletsDataToCSM(string dbName, string csmTempTableName, string containerLevelTableName)
        {
            var rowsLoaded = 0;
            try
            {
                WriteNlog("Starting load logical pallets data to CSM temp table", LogLevel.Debug);
                if (!string.IsNullOrEmpty(csmTempTableName))
                {
                    // Weight, copies and pieces are summed per trip as INT. Example: weight sum
                    // 1234 becomes '000000001234', and a sum longer than 12 characters is cut to
                    // its first 12. IDs continue from the maximum, for example 50 gives '000051'
                    // and '000052' for two trips.
                    string sqlQuery = string.Format(@"DECLARE @container_id INT
SELECT @container_id = MAX(CAST([ContainerID] AS INT)) FROM [{0}].[dbo].[{1}]
;WITH cte AS
(
	SELECT [JobID], [SegmentID],[ContainerType],[ContainerID],[DisplayContainerID],[ContainerGroupID] ,[ContainerDestZip] ,[ContainerLevel] ,
	[EntryPoint] ,[EntryPointFacilityType] ,[EPDeliveryLocaleKey] ,[EPDeliveryZip4] ,[ParentContainerID] ,[TruckDispatchNumber] ,[StopDesignator] ,
	[ReservationNumber] ,[ContainerShipDate] ,[ContainerShipTime] ,[ScheduledPickUpDate] ,[ScheduledPickUpTime] ,
	[ScheduledInHomeDate] ,[AdditionalInHomeRange] ,[ScheduledInductionDate] ,[ScheduledInductionTime],[ScheduledInductionDateEnd],[ScheduledInductionTimeEnd] ,[ActualInductionDate] ,
	[ActualInductionTime] ,[PostageStatementMailingDate] ,[PostageStatementMailingTime] ,[NumberOfCopies] ,[NumberOfPieces] ,[TotalWeight] ,
	[UniqueContainerID] ,[ContainerStatus] ,[IncludedInOtherDocument] ,[TrayPrepType],
	[TransShipLadingNo] ,[SiblingFlag] ,[SiblingRefID] ,[PostageGroupingID] ,[ContainerGrossWgt] ,[ContainerHeight] ,
	[ConfirmBarcode] ,[TransportationDUNSNo] ,[FASTContentID] ,[FASTSchedulerID] ,[USPSPickUp] ,[ScheduledShipDate] ,
	[ScheduledShipTime] ,[DMMSectionDefiningPrep] ,[LabelBarcodeChar24] ,[LabelBarcodeChar24Original] ,
	[LabelDestLine1] ,[LabelDestLine2] ,[LabelContentsLine1] ,[LabelContentsLine2] ,[LabelEntryOriginLine] ,[LabelUserInfoLine1] ,[LabelUserInfoLine2] ,
	[LabelCINCode]  ,[UserOptionField] ,[eInductionIndicator] ,[CSAAgreementID] ,[PresortLabelingListEffectiveDate] ,
	[LastUsedLabelingListEffectiveDate] ,[PresortCityStatePublicationDate] ,[LastUsedCityStatePublicationDate] ,[PresortZoneChartMatrixPublicationDate] ,
	[LastUsedZoneChartMatrixPublicationDate] ,[LastUsedMailDirectionPublicationDate] ,[SupplementalPhysicalContainerID] ,[AcceptMisshipped] ,[ReferenceableMailStartDate],[ReferenceableMailEndDate],[RecordStatus] ,
	[Reserved] ,[ClosingCharacter],  A.CSATripID,
	CASE 
		WHEN Len(SumTotalWeightChar) > 12 THEN LEFT(SumTotalWeightChar, 12)
		ELSE RIGHT('000000000000'+RTRIM(SumTotalWeightChar), 12)
	END AS SumTotalWeight,
	SumNumberOfCopies,
	SumNumberOfPieces,
	ContLevel,
	Num,
	ROW_NUMBER() OVER(PARTITION BY A.CSATripID ORDER BY ContainerID) AS gr 
	FROM [{0}].[dbo].[{1}] AS A
	JOIN
	(SELECT CSATripID, 
	CAST(SUM(CAST([TotalWeight] AS INT)) AS CHAR) AS SumTotalWeightChar,
	CAST(SUM(CAST([NumberOfCopies] AS INT)) AS CHAR) AS SumNumberOfCopies,
	CAST(SUM(CAST([NumberOfPieces] AS INT)) AS CHAR) AS SumNumberOfPieces,
	(Select CL.Description From [{0}].[dbo].[{2}] AS CL WHERE CL.ContainerLevelRange = 
	MAX(
	ASCII(Substring(RTRIM(ContainerLevel), 1, 1)) +  (CASE WHEN ASCII(Substring(RTRIM(ContainerLevel), 2, 2)) IS NOT NULL THEN ASCII(Substring(RTRIM(ContainerLevel), 2, 2)) ELSE 0 END)
	) GROUP BY CL.Description
	)AS ContLevel,
	ROW_NUMBER() OVER(ORDER BY CSATripID) AS Num
	FROM [{0}].[dbo].[{1}] WHERE Len(CSATripID) > 0 GROUP BY CSATripID) AS B
	ON A.CSATripID = B.CSATripID
	WHERE LEN(A.CSATripID) > 0 AND LEN(B.CSATripID) > 0
)
INSERT INTO [{0}].dbo.[{1}]

SELECT
		[JobID] ,[SegmentID] ,'M' ,RIGHT('000000'+RTRIM(@container_id + Num), 6), RIGHT('000000'+RTRIM(@container_id + Num), 6), [ContainerGroupID] ,
		[ContainerDestZip] ,ContLevel ,[EntryPoint] ,
		[EntryPointFacilityType] ,[EPDeliveryLocaleKey] ,[EPDeliveryZip4] ,'0' ,[TruckDispatchNumber] ,[StopDesignator] ,[ReservationNumber] ,
		[ContainerShipDate] ,[ContainerShipTime] ,[ScheduledPickUpDate] ,[ScheduledPickUpTime] ,[ScheduledInHomeDate] ,
        [AdditionalInHomeRange] ,[ScheduledInductionDate] ,[ScheduledInductionTime],[ScheduledInductionDateEnd],[ScheduledInductionTimeEnd],[ActualInductionDate] ,
		[ActualInductionTime] ,[PostageStatementMailingDate] ,[PostageStatementMailingTime] ,
		RIGHT('00000000'+RTRIM(SumNumberOfCopies), 8), RIGHT('00000000'+RTRIM(SumNumberOfPieces), 8),
		SumTotalWeight ,[UniqueContainerID] ,[ContainerStatus] ,[IncludedInOtherDocument] ,
		[TrayPrepType] ,[TransShipLadingNo] ,[SiblingFlag] ,[SiblingRefID] ,[PostageGroupingID] ,[ContainerGrossWgt] ,
		[ContainerHeight] ,[ConfirmBarcode] ,[TransportationDUNSNo] ,[FASTContentID] ,
		[FASTSchedulerID] ,[USPSPickUp] ,[CSATripID] ,[ScheduledShipDate] ,[ScheduledShipTime] ,[DMMSectionDefiningPrep] ,
		[LabelBarcodeChar24] , [LabelBarcodeChar24Original],[LabelDestLine1] ,[LabelDestLine2] ,[LabelContentsLine1] ,[LabelContentsLine2] ,
		[LabelEntryOriginLine] ,[LabelUserInfoLine1] ,[LabelUserInfoLine2] ,[LabelCINCode] ,[UserOptionField] ,
		[eInductionIndicator] ,[CSAAgreementID] ,[PresortLabelingListEffectiveDate] ,[LastUsedLabelingListEffectiveDate] ,[PresortCityStatePublicationDate] ,
		[LastUsedCityStatePublicationDate] ,[PresortZoneChartMatrixPublicationDate] ,[LastUsedZoneChartMatrixPublicationDate] ,
		[LastUsedMailDirectionPublicationDate], '', [AcceptMisshipped] ,[ReferenceableMailStartDate],[ReferenceableMailEndDate],[RecordStatus] ,[Reserved] ,[ClosingCharacter], '' ,'' 

FROM cte where gr = 1", dbName, csmTempTableName, containerLevelTableName);

                    // ContLevel is the ContainerLevel description whose ContainerLevelRange equals
                    // the largest character-code sum among the trip's members. Example: 'S' (83)
                    // and 'AD' (65+68=133) give 133, which is 'AD'.
                    rowsLoaded = SqlExecuteNonQuery(sqlQuery);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", csmTempTableName, rowsLoaded), LogLevel.Debug);

                    WriteNlog(string.Format("Updating data in table {0}", csmTempTableName), LogLevel.Debug);

                    // Containers with a trip ID are then linked to their logical pallet as its
                    // children.
                    var sqlUpdate = string.Format(@"UPDATE U
  SET ParentContainerID = S.ContainerID
  FROM [{0}].[dbo].[{1}] U
  INNER JOIN [{0}].[dbo].[{1}] S
  ON U.CSATripID = S.CSATripID
  WHERE U.ContainerType = 'L' AND S.ContainerType = 'M'", dbName, csmTempTableName);
                    // Only 'L' rows are re-parented here. The new 'M' rows keep ParentContainerID
                    // '0'.
                    var rows = SqlExecuteNonQuery(sqlUpdate);
                    WriteNlog(string.Format("{0} table has been updated. Updated records Count = {1}.", csmTempTableName, rows), LogLevel.Debug);
                }

            }
            catch (Exception ex)
            {
                WriteNlog("Could not load logical pallets data to CSM temp table", LogLevel.Error, ex);
                throw ex;
            }


            return rowsLoaded;
        }

        /// <summary>
        /// For every 'M' pallet whose CSATripID matches a pallet-table PalletSeparationCode,
        /// inserts a 'P' row that carries the pallet barcode, level and label lines, then copies
        /// two label lines back onto the 'M' row.
        /// </summary>
        private int LoadPhysycalPalletsDataToCSM(string dbName, string csmTempTableName)
        {
            var rowsLoaded = 0;
            try
            {
                WriteNlog("Starting load physical pallets data to CSM temp table", LogLevel.Debug);
                if (!string.IsNullOrEmpty(csmTempTableName))
                {
                    // Every matching pallet row produces its own 'P' row, so a trip with two
                    // pallet records gets two physical pallets. IDs continue from the current
                    // maximum ContainerID.
                    string sqlQuery = string.Format(@"DECLARE @container_id INT
SELECT @container_id = MAX(CAST([ContainerID] AS INT)) FROM [{0}].[dbo].[{1}];
WITH TEMP AS
(
	SELECT 
	   C.JobID AS JobID
      ,C.SegmentID AS SegmentID
      ,RowNum = ROW_NUMBER() OVER(Order by C.ContainerID)
      ,C.ContainerID AS ContainerID
      ,C.CSATripID AS CSATripID
      ,C.LabelBarcodeChar24 AS LabelBarcodeChar24
      ,C.LabelEntryOriginLine AS LabelEntryOriginLine
      ,C.ClosingCharacter AS ClosingCharacter 
      ,P.DestinationLine AS DestinationLine
      ,P.ConentLine AS ConentLine
      ,P.PalletBarcode AS PalletBarcode
      ,P.PalletLevel AS PalletLevel
      FROM [{0}].[dbo].{2} AS P Join [{0}].[dbo].[{1}] AS C 
	ON (P.PalletSeparationCode = C.CSATripID)
	WHERE C.ContainerType = 'M'
)
INSERT INTO [{0}].[dbo].[{1}]
SELECT JobID
      ,SegmentID
      ,'P'
      ,RIGHT('000000'+RTRIM(@container_id + RowNum), 6)
      ,'','','',
      PalletLevel,
      '','','','','','','','','',''
      ,'','','','','','','','','',''
      ,'','','','','','','','','',''
	  ,'Y',RIGHT('000000'+RTRIM(ContainerID), 6)
      ,'','','','','','','','','',''
      ,'',''
      ,PalletBarcode,'',DestinationLine
      ,''
      ,ConentLine
      ,''
      ,LabelEntryOriginLine
      ,''
      ,''
      ,'','','','','','','','','','',''
      ,'','','','','O',''
      ,ClosingCharacter,'',''
FROM TEMP", dbName, csmTempTableName, palletsTableNameFinal);

                    // rowsLoaded counts the 'P' rows inserted, and the caller adds it to csmCount.
                    rowsLoaded = SqlExecuteNonQuery(sqlQuery);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", csmTempTableName, rowsLoaded), LogLevel.Debug);

                    WriteNlog(string.Format("Updating data in table {0}", csmTempTableName), LogLevel.Debug);

                    // The logical pallet copies back the first destination and contents lines of
                    // its physical sibling.
                    var sqlUpdate = string.Format(@"UPDATE M
  SET LabelDestLine1 = P.LabelDestLine1, LabelContentsLine1 = P.LabelContentsLine1
  FROM [{0}].[dbo].[{1}] M
  INNER JOIN [{0}].[dbo].[{1}] P
  ON M.ContainerID = P.SiblingRefID
  WHERE M.ContainerType = 'M' AND P.ContainerType = 'P'", dbName, csmTempTableName);
                    // The join matches each 'M' ContainerID against SiblingRefID on the 'P' rows,
                    // which the insert above filled with the padded 'M' ID.
                    var rows = SqlExecuteNonQuery(sqlUpdate);
                    WriteNlog(string.Format("{0} table has been updated. Updated records Count = {1}.", csmTempTableName, rows), LogLevel.Debug);
                }

            }
            catch (Exception ex)
            {
                WriteNlog("Could not load physical pallets data to CSM temp table", LogLevel.Error, ex);
                throw ex;
            }


            return rowsLoaded;
        }
			
        /// <summary>
        /// BPM version of the logical pallet build. It creates type 'P' containers grouped by
        /// CSATripID, copies LabelBarcodeChar10 from the first member and makes the 'S' sacks their
        /// children.
        /// </summary>
        private int BMPCreatePalletsDataInCSM(string dbName, string csmTempTableName, string containerLevelTableName)
        {
            var rowsLoaded = 0;
            try
            {
                WriteNlog("Starting load creating pallets data in CSM temp table", LogLevel.Debug);
                if (!string.IsNullOrEmpty(csmTempTableName))
                {
                    // The sums, ContLevel lookup and ID numbering work the same way as in
                    // LoadLogicalPalletsDataToCSM, including truncating weight text longer than 12
                    // characters.
                    string sqlQuery = string.Format(@"DECLARE @container_id INT
SELECT @container_id = MAX(CAST([ContainerID] AS INT)) FROM [{0}].[dbo].[{1}]
;WITH cte AS
(
	SELECT [JobID], [SegmentID],[ContainerType],[ContainerID],[DisplayContainerID],[ContainerGroupID] ,[ContainerDestZip] ,[ContainerLevel] ,
	[EntryPoint] ,[EntryPointFacilityType] ,[EPDeliveryLocaleKey] ,[EPDeliveryZip4] ,[ParentContainerID] ,[TruckDispatchNumber] ,[StopDesignator] ,
	[ReservationNumber] ,[ContainerShipDate] ,[ContainerShipTime] ,[ScheduledPickUpDate] ,[ScheduledPickUpTime],
	[ScheduledInHomeDate] ,[AdditionalInHomeRange] ,[ScheduledInductionDate] ,[ScheduledInductionTime] ,[ScheduledInductionDateEnd],[ScheduledInductionTimeEnd] ,[ActualInductionDate] ,
	[ActualInductionTime] ,[PostageStatementMailingDate] ,[PostageStatementMailingTime] ,[NumberOfCopies] ,[NumberOfPieces] ,[TotalWeight] ,
	[UniqueContainerID] ,[ContainerStatus] ,[IncludedInOtherDocument] ,[TrayPrepType] ,
	[TransShipLadingNo] ,[SiblingFlag] ,[SiblingRefID] ,[PostageGroupingID] ,[ContainerGrossWgt] ,[ContainerHeight] ,
	[ConfirmBarcode] ,[TransportationDUNSNo] ,[FASTContentID] ,[FASTSchedulerID] ,[USPSPickUp] ,[ScheduledShipDate] ,
	[ScheduledShipTime] ,[DMMSectionDefiningPrep] ,[LabelBarcodeChar24] ,[LabelBarcodeChar10] ,
	[LabelDestLine1] ,[LabelDestLine2] ,[LabelContentsLine1] ,[LabelContentsLine2] ,[LabelEntryOriginLine] ,[LabelUserInfoLine1] ,[LabelUserInfoLine2] ,
	[LabelCINCode]  ,[UserOptionField] ,[eInductionIndicator] ,[CSAAgreementID] ,[PresortLabelingListEffectiveDate] ,
	[LastUsedLabelingListEffectiveDate] ,[PresortCityStatePublicationDate] ,[LastUsedCityStatePublicationDate] ,[PresortZoneChartMatrixPublicationDate] ,
	[LastUsedZoneChartMatrixPublicationDate] ,[LastUsedMailDirectionPublicationDate] ,[SupplementalPhysicalContainerID] ,[AcceptMisshipped],[ReferenceableMailStartDate],[ReferenceableMailEndDate], [RecordStatus],
	[Reserved] ,[ClosingCharacter],  A.CSATripID,
	CASE 
		WHEN Len(SumTotalWeightChar) > 12 THEN LEFT(SumTotalWeightChar, 12)
		ELSE RIGHT('000000000000'+RTRIM(SumTotalWeightChar), 12)
	END AS SumTotalWeight,
	SumNumberOfCopies,
	SumNumberOfPieces,
	ContLevel,
	Num,
	ROW_NUMBER() OVER(PARTITION BY A.CSATripID ORDER BY ContainerID) AS gr 
	FROM [{0}].[dbo].[{1}] AS A
	JOIN
	(SELECT CSATripID, 
	CAST(SUM(CAST([TotalWeight] AS INT)) AS CHAR) AS SumTotalWeightChar,
	CAST(SUM(CAST([NumberOfCopies] AS INT)) AS CHAR) AS SumNumberOfCopies,
	CAST(SUM(CAST([NumberOfPieces] AS INT)) AS CHAR) AS SumNumberOfPieces,
	(Select CL.Description From [{0}].[dbo].[{2}] AS CL WHERE CL.ContainerLevelRange = 
	MAX(
	ASCII(Substring(RTRIM(ContainerLevel), 1, 1)) +  (CASE WHEN ASCII(Substring(RTRIM(ContainerLevel), 2, 2)) IS NOT NULL THEN ASCII(Substring(RTRIM(ContainerLevel), 2, 2)) ELSE 0 END)
	) GROUP BY CL.Description
	)AS ContLevel,
	ROW_NUMBER() OVER(ORDER BY CSATripID) AS Num
	FROM [{0}].[dbo].[{1}] WHERE Len(CSATripID) > 0 GROUP BY CSATripID) AS B
	ON A.CSATripID = B.CSATripID
	WHERE LEN(A.CSATripID) > 0 AND LEN(B.CSATripID) > 0
)
INSERT INTO [{0}].dbo.[{1}]

SELECT
		[JobID] ,[SegmentID] ,'P' ,RIGHT('000000'+RTRIM(@container_id + Num), 6), RIGHT('000000'+RTRIM(@container_id + Num), 6), [ContainerGroupID] ,
		[ContainerDestZip] ,ContLevel ,[EntryPoint] ,
		[EntryPointFacilityType] ,[EPDeliveryLocaleKey] ,[EPDeliveryZip4] ,'0' ,[TruckDispatchNumber] ,[StopDesignator] ,[ReservationNumber] ,
		[ContainerShipDate] ,[ContainerShipTime] ,[ScheduledPickUpDate] ,[ScheduledPickUpTime] ,
		[ScheduledInHomeDate] ,[AdditionalInHomeRange] ,[ScheduledInductionDate] ,[ScheduledInductionTime] ,[ScheduledInductionDateEnd],[ScheduledInductionTimeEnd] ,[ActualInductionDate] ,
		[ActualInductionTime] ,[PostageStatementMailingDate] ,[PostageStatementMailingTime] ,
		RIGHT('00000000'+RTRIM(SumNumberOfCopies), 8), RIGHT('00000000'+RTRIM(SumNumberOfPieces), 8),
		SumTotalWeight ,[UniqueContainerID] ,[ContainerStatus]  ,[IncludedInOtherDocument] ,
		[TrayPrepType] ,[TransShipLadingNo] ,[SiblingFlag] ,[SiblingRefID] ,[PostageGroupingID] ,[ContainerGrossWgt] ,
		[ContainerHeight]  ,[ConfirmBarcode] ,[TransportationDUNSNo] ,[FASTContentID] ,
		[FASTSchedulerID] ,[USPSPickUp] ,[CSATripID] ,[ScheduledShipDate] ,[ScheduledShipTime]  ,[DMMSectionDefiningPrep] ,
		[LabelBarcodeChar24] ,[LabelBarcodeChar10] ,[LabelDestLine1] ,[LabelDestLine2] ,[LabelContentsLine1] ,[LabelContentsLine2] ,
		[LabelEntryOriginLine] ,[LabelUserInfoLine1] ,[LabelUserInfoLine2] ,[LabelCINCode] ,[UserOptionField] ,
		[eInductionIndicator] ,[CSAAgreementID] ,[PresortLabelingListEffectiveDate] ,[LastUsedLabelingListEffectiveDate] ,[PresortCityStatePublicationDate] ,
		[LastUsedCityStatePublicationDate] ,[PresortZoneChartMatrixPublicationDate] ,[LastUsedZoneChartMatrixPublicationDate] ,
		[LastUsedMailDirectionPublicationDate], '' ,[AcceptMisshipped], [ReferenceableMailStartDate],[ReferenceableMailEndDate], [RecordStatus] ,[Reserved] ,[ClosingCharacter],'' ,'' 

FROM cte where gr = 1", dbName, csmTempTableName, containerLevelTableName);

                    // The returned count is not added to csmCount by the BPM caller.
                    rowsLoaded = SqlExecuteNonQuery(sqlQuery);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", csmTempTableName, rowsLoaded), LogLevel.Debug);

                    WriteNlog(string.Format("Updating data in table {0}", csmTempTableName), LogLevel.Debug);

                    // In the BPM path, sacks are linked under the newly created pallets of type P.
                    var sqlUpdate = string.Format(@"UPDATE U
  SET ParentContainerID = S.ContainerID
  FROM [{0}].[dbo].[{1}] U
  INNER JOIN [{0}].[dbo].[{1}] S
  ON U.CSATripID = S.CSATripID
  WHERE U.ContainerType = 'S' AND S.ContainerType = 'P'", dbName, csmTempTableName);
                    // Only rows of type 'S' are re-parented under the new 'P' rows that share
                    // their CSATripID.
                    var rows = SqlExecuteNonQuery(sqlUpdate);
                    WriteNlog(string.Format("{0} table has been updated. Updated records Count = {1}.", csmTempTableName, rows), LogLevel.Debug);
                }

            }
            catch (Exception ex)
            {
                WriteNlog("Could not load pallets data to CSM temp table", LogLevel.Error, ex);
                throw ex;
            }


            return rowsLoaded;
        }

        /// <summary>
        /// BPM-only pallet step. It writes the matching PalletBarcode into LabelBarcodeChar24 on
        /// 'P' rows and deletes those pallets from the pallet table.
        /// </summary>
        private int BMPPrepareToLoadPhysycalPalletssDataToCSM(string dbName, string csmTempTableName)
        {
            var rowsLoaded = 0;
            try
            {
                WriteNlog("Preparing to load pallets data to CSM temp table (BMP)", LogLevel.Debug);
                if (!string.IsNullOrEmpty(csmTempTableName))
                {
                    WriteNlog(string.Format("Updating data in table {0}", csmTempTableName), LogLevel.Debug);

                    // Only rows of type 'P' change. A 'P' row without a matching pallet gets an
                    // empty string.
                    var sqlUpdate = string.Format(@"UPDATE [{0}].[dbo].[{1}]
  SET LabelBarcodeChar24 = ISNULL((SELECT TOP 1 T.PalletBarcode FROM [{0}].[dbo].[{2}] AS T WHERE T.PalletSeparationCode = CSATripID), '') WHERE ContainerType = 'P'", dbName, csmTempTableName, palletsTableNameFinal);
                    var rows = SqlExecuteNonQuery(sqlUpdate);
                    WriteNlog(string.Format("{0} table has been updated. Updated records Count = {1}.", csmTempTableName, rows), LogLevel.Debug);

                    // Pallets whose barcode now appears on any CSM row are removed, so
                    // BMPLoadPhysycalPalletsDataToCSM joins only the remaining pallet records.
                    string sqlDelete = string.Format(@"DELETE FROM [{0}].[dbo].[{2}]
WHERE EXISTS (SELECT c.LabelBarcodeChar24 FROM [{0}].[dbo].[{1}] AS c 
WHERE c.LabelBarcodeChar24 = PalletBarcode)"
, dbName, csmTempTableName, palletsTableNameFinal);

                    rowsLoaded = SqlExecuteNonQuery(sqlDelete);

                    WriteNlog(String.Format("Deleted {0} used pallets from Pallet table", rowsLoaded), LogLevel.Debug);
                }

            }
            catch (Exception ex)
            {
                WriteNlog("Could not prepare to load physical pallets data to CSM temp table (BMP)", LogLevel.Error, ex);
                throw ex;
            }


            return rowsLoaded;
        }

        /// <summary>
        /// BPM version of the physical pallet load. It joins the remaining pallet records to 'P'
        /// containers by CSATripID and inserts further 'P' rows that point back to them.
        /// </summary>
        private int BMPLoadPhysycalPalletsDataToCSM(string dbName, string csmTempTableName)
        {
            var rowsLoaded = 0;
            try
            {
                WriteNlog("Starting load physical pallets data to CSM temp table", LogLevel.Debug);
                if (!string.IsNullOrEmpty(csmTempTableName))
                {
                    // IDs continue from the current maximum ContainerID plus the row number,
                    // padded to 6 digits, the same as in the non-BPM physical pallet load.
                    string sqlQuery = string.Format(@"DECLARE @container_id INT
SELECT @container_id = MAX(CAST([ContainerID] AS INT)) FROM [{0}].[dbo].[{1}];
WITH TEMP AS
(
	SELECT 
	   C.JobID AS JobID
      ,C.SegmentID AS SegmentID
      ,RowNum = ROW_NUMBER() OVER(Order by C.ContainerID)
      ,C.ContainerID AS ContainerID
      ,C.CSATripID AS CSATripID
      ,C.LabelBarcodeChar24 AS LabelBarcodeChar24
      ,C.LabelEntryOriginLine AS LabelEntryOriginLine
      ,C.ClosingCharacter AS ClosingCharacter 
      ,P.DestinationLine AS DestinationLine
      ,P.ConentLine AS ConentLine
      ,P.PalletBarcode AS PalletBarcode
      ,P.PalletLevel AS PalletLevel
      FROM [{0}].[dbo].{2} AS P Join [{0}].[dbo].[{1}] AS C 
	ON (P.PalletSeparationCode = C.CSATripID)
	WHERE C.ContainerType = 'P'
)
INSERT INTO [{0}].[dbo].[{1}]
SELECT JobID
      ,SegmentID
      ,'P'
      ,RIGHT('000000'+RTRIM(@container_id + RowNum), 6)
      ,'','','',
      PalletLevel,
      '','','','','','','','','',''
      ,'','','','','','','','','',''
      ,'','','','','','','','','',''
	  ,'Y',RIGHT('000000'+RTRIM(ContainerID), 6)
      ,'','','','','','','','','',''
      ,'',''
      ,PalletBarcode,'',DestinationLine
      ,''
      ,ConentLine
      ,''
      ,LabelEntryOriginLine
      ,''
      ,''
      ,'','','','','','','','','','',''
      ,'','','','','O',''
      ,ClosingCharacter,'',''
FROM TEMP", dbName, csmTempTableName, palletsTableNameFinal);

                    // The count is not added to csmCount by the BPM caller.
                    rowsLoaded = SqlExecuteNonQuery(sqlQuery);

                    WriteNlog(string.Format("Data has been loaded to table {0} Loaded {1} records", csmTempTableName, rowsLoaded), LogLevel.Debug);

                    WriteNlog(string.Format("Updating data in table {0}", csmTempTableName), LogLevel.Debug);

                    // Both sides are type 'P', so a pallet row takes label lines from the newly
                    // inserted 'P' row whose SiblingRefID holds its ID.
                    var sqlUpdate = string.Format(@"UPDATE M
  SET LabelDestLine1 = P.LabelDestLine1, LabelContentsLine1 = P.LabelContentsLine1
  FROM [{0}].[dbo].[{1}] M
  INNER JOIN [{0}].[dbo].[{1}] P
  ON M.ContainerID = P.SiblingRefID
  WHERE M.ContainerType = 'P' AND P.ContainerType = 'P'", dbName, csmTempTableName);
                    var rows = SqlExecuteNonQuery(sqlUpdate);
                    WriteNlog(string.Format("{0} table has been updated. Updated records Count = {1}.", csmTempTableName, rows), LogLevel.Debug);
                }

            }
            catch (Exception ex)
            {
                WriteNlog("Could not load physical pallets data to CSM temp table", LogLevel.Error, ex);
                throw ex;
            }


            return rowsLoaded;
        }

        /// <summary>
        /// Takes the "(value, 'description')," tuples built by the caller and returns one batch
        /// that creates a two-column lookup table in DBName and fills it.
        /// </summary>
        private string CreateHelpersTable(string tableName, string values)
        {
            // The trailing comma from building the list is removed. This fails when values has no
            // comma, for example when the enum is empty.
            values = values.Remove(values.LastIndexOf(","));
            // Example: "(a, 'x'),(b, 'y')," becomes "(a, 'x'),(b, 'y')" after the strip and is
            // placed after VALUES.
            return String.Format(@"CREATE TABLE [{0}].[dbo].[{1}]
					([Value] [int] NOT NULL,[Description] [varchar](50) NULL) ON [PRIMARY]
					INSERT INTO [{0}].[dbo].[{1}] ([Value],[Description])
					VALUES {2}", DBName, tableName, values);
        }

        /// <summary>
        /// Returns a display text for the MailClass lookup table, and an empty string for Unknown
        /// and for any value the switch does not list.
        /// </summary>
        private string GetMailClassDescription(MailDatMailClasses mailClass)
        {
            var description = string.Empty;

            switch (mailClass)
            {
                case MailDatMailClasses.FirstClass:
                    description = "First Class";
                    break;

                case MailDatMailClasses.LibraryMail:
                    description = "Library Mail";
                    break;

                case MailDatMailClasses.MediaMail:
                    description = "Media Mail";
                    break;

                // Unknown maps to an empty description, so its row still appears in the lookup
                // table.
                case MailDatMailClasses.Unknown:
                    description = "";
                    break;

                case MailDatMailClasses.NonPresortBPM:
                    description = "Non Presort BPM";
                    break;

                case MailDatMailClasses.NonProfitStandard:
                    description = "Non Profit Standard";
                    break;

                case MailDatMailClasses.ParcelPost:
                    description = "Parcel Post";
                    break;

                case MailDatMailClasses.PresortedBPM:
                    description = "Presorted BPM";
                    break;

                case MailDatMailClasses.PriorityMailFlatRate:
                    description = "Priority Mail Dim";
                    break;

                case MailDatMailClasses.PriorityMailNoFlatRate:
                    description = "Priority Mail No Dim";
                    break;

                case MailDatMailClasses.Standard:
                    description = "Standard";
                    break;
            }
            return description;
        }

        /// <summary>
        /// Same pattern for handling types. Values not listed return an empty string.
        /// </summary>
        private string GetHandlingTypeDescription(MailDatHandlingTypes handlingType)
        {
            var description = string.Empty;

            switch (handlingType)
            {
                case MailDatHandlingTypes.FLAT:
                    description = "Flat";
                    break;

                case MailDatHandlingTypes.LETTER:
                    description = "Letter";
                    break;

                case MailDatHandlingTypes.Unknown:
                    description = "";
                    break;

                case MailDatHandlingTypes.PARCEL:
                    description = "Parcel";
                    break;
            }
            return description;
        }

        /// <summary>
        /// Returns uppercase preparation texts, with an empty string for Unknown and unlisted
        /// values.
        /// </summary>
        private string GetPreparationTypeDescription(MailDatMailPreparationTypes preparationType)
        {
            var description = string.Empty;

            switch (preparationType)
            {
                case MailDatMailPreparationTypes.AUTO:
                    description = "AUTO";
                    break;

                case MailDatMailPreparationTypes.BARCODED:
                    description = "BARCODED";
                    break;

                case MailDatMailPreparationTypes.NONAUTO:
                    description = "NONAUTO";
                    break;

                case MailDatMailPreparationTypes.Unknown:
                    description = "";
                    break;

                case MailDatMailPreparationTypes.Presort:
                    description = "PRESORT";
                    break;

                case MailDatMailPreparationTypes.SGLP:
                    description = "SGLP";
                    break;
            }
            return description;
        }

        /// <summary>
        /// Returns the container level code for a sack level and prep type. Sack levels not listed,
        /// and prep types not listed for a level, return an empty string.
        /// </summary>
        private string GetContainerLevel(PrepType prepType, MailDatSackLevelTypes sackLevel)
        {
            var containerLevel = string.Empty;
            switch (sackLevel)
            {
                case MailDatSackLevelTypes.AbleBasket:
                    containerLevel = "AB";
                    break;
                case MailDatSackLevelTypes.AdcBmcContract:
                    containerLevel = "Z";
                    break;
                case MailDatSackLevelTypes.ADcBmcNcsc:
                    containerLevel = "V";
                    break;
                // These three sack levels give a different code for each of the three prep types.
                case MailDatSackLevelTypes.AdcBmcScf:
                    switch (prepType)
                    {
                        case PrepType.AUTO:
                            containerLevel = "S";
                            break;
                        case PrepType.PRESORT:
                            containerLevel = "T";
                            break;
                        case PrepType.BOTH:
                            containerLevel = "U";
                            break;
                    }
                    break;
                case MailDatSackLevelTypes.AdcBmcScfBmc:
                    switch (prepType)
                    {
                        case PrepType.AUTO:
                            containerLevel = "P";
                            break;
                        case PrepType.PRESORT:
                            containerLevel = "M";
                            break;
                        case PrepType.BOTH:
                            containerLevel = "N";
                            break;
                    }
                    break;
                case MailDatSackLevelTypes.AdcBmcScfBmcAdc:
                    switch (prepType)
                    {
                        case PrepType.AUTO:
                            containerLevel = "J";
                            break;
                        case PrepType.PRESORT:
                            containerLevel = "I";
                            break;
                        case PrepType.BOTH:
                            containerLevel = "G";
                            break;
                    }
                    break;
                case MailDatSackLevelTypes.AreaDisListContract:
                    containerLevel = "E";
                    break;
                case MailDatSackLevelTypes.AreaDisTrayContract:
                    containerLevel = "F";
                    break;
                case MailDatSackLevelTypes.AbleBasketTansit:
                    containerLevel = "AG";
                    break;
                // PRESORT and BOTH share "AD" here, and PelrirenTray below also gives "AD", so the
                // description alone does not identify one sack level.
                case MailDatSackLevelTypes.AdcBmcScfBmcAdcPelriren:
                    switch (prepType)
                    {
                        case PrepType.AUTO:
                            containerLevel = "AE";
                            break;
                        case PrepType.BOTH:
                        case PrepType.PRESORT:
                            containerLevel = "AD";
                            break;
                    }
                    break;
                case MailDatSackLevelTypes.PelrirenTray:
                    containerLevel = "AD";
                    break;
                case MailDatSackLevelTypes.AreaDisListNcsc:
                    containerLevel = "X";
                    break;
                case MailDatSackLevelTypes.BmcContract:
                    containerLevel = "AC";
                    break;
                case MailDatSackLevelTypes.BmcScfBmcContract:
                    containerLevel = "AA";
                    break;
            }

            // An empty result still produces a table row, with an empty Description and
            // ContainerLevelRange 0.
            return containerLevel;
        }

        /// <summary>
        /// Produces the batch that creates and fills the ContainerLevel lookup table, with three
        /// rows per sack level enum value.
        /// </summary>
        private string CreateContainerLevelTable(string tableName)
        {
            var containersValues = new StringBuilder();
            foreach (MailDatSackLevelTypes sackLevel in Enum.GetValues(typeof(MailDatSackLevelTypes)))
            {
                // Each sack level gets rows for prep types 1 to 3. Levels that do not depend on
                // prep type repeat the same code in all three rows.
                for (int j = 1; j < 4; j++)
                {
                    var level = GetContainerLevel((PrepType) j, sackLevel);
                    // Description here is the sum of the character codes of the level text, and it
                    // is stored as ContainerLevelRange. Example: "S" gives 83, and an empty level
                    // gives 0.
                    var description = level.Sum(l => l);
                    // Example: a sack level whose code for prep type 1 is "S" gives the tuple
                    // "(<sack level value>, 1, 'S', 83)". The code "AB" gives 65+66=131.
                    containersValues.AppendFormat("({0}, {1}, '{2}', {3}),", (int) sackLevel, j, level, description);
                }
            }
            var values = containersValues.ToString();
            // Strips the trailing comma after the last tuple. With an empty sack level enum there
            // is no comma to find.
            values = values.Remove(values.LastIndexOf(","));

            // Description is varchar(2), which holds the longest codes the switch returns, such as
            // "AB".
            return String.Format(@"CREATE TABLE [{0}].[dbo].[{1}]
					([SackLevel] [int] NOT NULL, [USPSPrepType] [int] NOT NULL, [Description] [varchar](2) NULL, [ContainerLevelRange] [int] NOT NULL) ON [PRIMARY]
					INSERT INTO [{0}].[dbo].[{1}] ([SackLevel], [USPSPrepType], [Description], [ContainerLevelRange])
					VALUES {2}", DBName, tableName, values);
        }

        #endregion

        #region Logger
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This does nothing by default. Every log call in this class is dropped unless a subclass
        /// overrides it.
        /// </summary>
        protected virtual void WriteNlog(string message, LogLevel logLevel, Exception ex = null)
        {
        }

        /// <summary>
        /// A NLog target that sends each rendered event to System.Diagnostics.Trace.
        /// CreateNLogConfiguration registers this assembly so the name "Trace" can be resolved.
        /// </summary>
        [Target("Trace")]
        sealed class TraceTarget : TargetWithLayout
        {
            protected override void Write(LogEventInfo logEvent)
            {
                System.Diagnostics.Trace.WriteLine(Layout.Render(logEvent));
            }
        }

        /// <summary>
        /// Static, so it changes the process-wide NLog configuration that every instance and every
        /// other logger shares.
        /// </summary>
        public static void CreateFileTarget(string targetName, string fileName)
        {
            // With no configuration loaded yet, it starts from an empty one built by
            // CreateNLogConfiguration.
            var config = LogManager.Configuration ?? CreateNLogConfiguration();
            // If there are any existing matching targets in the configuration then don't do anything more
            if (config.ConfiguredNamedTargets.Count > 0 && config.ConfiguredNamedTargets.Where(allTarget => allTarget.Name == targetName).FirstOrDefault() != null)
            {
                return;
            }

            // The target's own Name is set to targetName even when it is null or empty, while the
            // registration below uses the fallback name.
            var fileTarget = new FileTarget()
            {
                Name = targetName
            };
            // A null or empty name is registered as "fileTarget". No rule is added for it, though,
            // because the checks below need a non-null name.
            config.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, fileTarget);

            // FileName is set after AddTarget. The assignment to LogManager.Configuration at the
            // end is what applies the target.
            fileTarget.FileName = fileName;
            // Each line holds the timestamp, uppercase level, logger name, machine name and
            // message, then the exception message and stack trace separated by '*'.
            fileTarget.Layout = "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}";

            if (targetName != null)
            {
                // Checked before "Status", so a name that contains both words gets the
                // Warn-and-above rule.
                if (targetName.Contains("Exception"))
                {
                    config.LoggingRules.Add(new LoggingRule("*", LogLevel.Warn, fileTarget));
                }
                else if (targetName.Contains("Status"))
                {
                    // Status targets log only at Info level, and only messages containing "|*".
                    var ruleWithStatusFilter = new LoggingRule("*", fileTarget);
                    ruleWithStatusFilter.EnableLoggingForLevel(LogLevel.Info);
                    WhenContainsFilter newFilter = new WhenContainsFilter()
                    {
                        Action = FilterResult.Log,
                        Substring = "|*",
                        Layout = "${message}"
                    };
                    ruleWithStatusFilter.Filters.Add(newFilter);
                    config.LoggingRules.Add(ruleWithStatusFilter);
                }
                else
                {
                    // Any other non-null name receives every logger's events from Debug level
                    // upward.
                    config.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, fileTarget));
                }
            }
            // Assigning the configuration makes NLog apply it, including the new target and rule.
            LogManager.Configuration = config;
        }

        /// <summary>
        /// Returns a new empty configuration and registers the executing assembly's NLog items,
        /// such as TraceTarget, with the default factory.
        /// </summary>
        private static LoggingConfiguration CreateNLogConfiguration()
        {
            LoggingConfiguration config = new LoggingConfiguration();
            // The assembly is registered so NLog can resolve the Trace target defined above.
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(Assembly.GetExecutingAssembly());
            return config;
        }
        #endregion
    }


}
