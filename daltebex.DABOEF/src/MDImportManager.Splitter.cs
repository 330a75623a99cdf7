/*
 * Handles the splitter run of the import manager and builds an index record for an imported SQL
 * database. ProcessInitializeSplitter creates the working folders, sets the zip path and extracts
 * or gathers the input set, then copies header details (version, job ID, line terminators) into
 * instance state. Later steps zip each split set in the output folders and record header-only sets
 * in EmptySplitSets, so ZipSplitMailDatFileSets must run before MoveSplitMailDatFiles reads that
 * list. CleanUpWorkingFoldersSplitter then removes inputs and work folders. The two
 * CreateMDIndexEntry methods query one database, for the older or the 0901 column layout, and save
 * one MDIndex through _wbDBContext.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.CompressHelper;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using StringHelpers = daltebex.Helpers.Misc.StringHelpers;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : daltebex.DABOX.MailDatCore.MailDatCore
    {
        private string _SoftwareName { get; set; }
        private string _SoftwareVersion { get; set; }

        /// <summary>
        ///     From prior to 9.1
        /// </summary>
        /// <param name="dbConnectionString"></param>
        /// <param name="dbName"></param>
        /// <returns></returns>
        private bool CreateMDIndexEntryBefore0901(string dbConnectionString, string dbName)
        {
            // Builds the index record for a database with the older column names (CSM_ID,
            // DateContainerShip, DateScheduledInHome). Each stage runs only if every earlier stage
            // succeeded, and the record is saved only when all stages succeeded. Any failure is
            // logged as a warning and returns false without adding a record.
            bool success = true;

            //Only do this when 9.1 is not found
            var mdIndex = new MDIndex();
            // MDVersion is instance state that ProcessInitializeSplitter sets from the header, so
            // the record takes whatever version that step last stored.
            mdIndex.NameDB = dbName;
            mdIndex.MDVersion = MDVersion;

            // The command and connection are created outside the try so that every later stage can
            // reuse them and the close and dispose calls further down can reach them.
            var dbCmd = new SqlCommand();
            var dbConnection = new SqlConnection(dbConnectionString);
            try
            {
                dbConnection.Open();
                // Reads only the container row with ID 1, so the loop runs at most once. If no
                // such row exists, the three fields keep their defaults and success stays true.
                dbCmd.CommandText = "SELECT TOP 1 * FROM CSM WHERE CSM_ID=1";
                dbCmd.Connection = dbConnection;
                // A timeout of 0 means the command waits indefinitely. The setting stays on this
                // command for every later query in the method.
                dbCmd.CommandTimeout = 0;
                using (var reader = dbCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // This DB version is not in the 9.1 DB - Note-There is no Queues are done fields.
                        mdIndex.DateMailEst = GetValidDateTimeOrNull((string) reader["DateContainerShip"]);
                        mdIndex.DateInHomeDelivery = GetValidDateTimeOrNull((string) reader["DateScheduledInHome"]);
                        // The text is parsed to an int, with 0 for unparseable text, then narrowed
                        // to Int16. A value such as "40000" makes Convert.ToInt16 throw
                        // OverflowException, which ends in the catch below.
                        mdIndex.DeliveryWindow = Convert.ToInt16(ConvertStringToInt32((string) reader["AdditionalInHomeRange"]));
                    }
                }
            }
            catch (Exception exception)
            {
                // The failure is logged as a warning with the current step and database name, and
                // not rethrown. The caller only sees the false return.
                LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception),
                    "CreateMDIndexEntryBefore0901");
                success = false;
            }

            // Do this from 9.1
            if (success)
            {
                try
                {
                    // These queries run on the connection already attached to dbCmd. The text
                    // returned by MDTypes is inserted between the parentheses as-is, so it must
                    // already be a valid SQL value list. A flag is set to 1 only when the count is
                    // above 0; otherwise it keeps the MDIndex default.
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ContainerType IN (" + MDTypes.SacksList() + ")";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsSacks = 1;
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ContainerType IN (" + MDTypes.TraysList() + ")";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsTrays = 1;
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ContainerType IN (" + MDTypes.PalletsListAll() + ")";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsPallets = 1;
                    // In SQL, a NULL ParentContainerID does not satisfy != '', so only rows with a
                    // non-empty parent ID mark the set as having mother pallets.
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ParentContainerID != ''";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsMotherPallets = 1;
                    // PieceCountTotal is the sum of NumberOfPieces over every container row. The
                    // (int) cast needs the scalar to come back as an int.
                    dbCmd.CommandText = "SELECT Top 1 SUM(NumberOfPieces) FROM CSM";
                    mdIndex.PieceCountTotal = (int) GetSingleTableFieldValue(dbCmd);
                    // MIN and MAX compare ContainerShipDate values as stored. For yyyyMMdd text,
                    // string order matches date order, so these give the earliest and latest ship
                    // dates.
                    dbCmd.CommandText = "SELECT Top 1 MIN(DateContainerShip) FROM CSM";
                    mdIndex.DateShipFirst = GetValidDateTimeOrNull((string) GetSingleTableFieldValue(dbCmd));
                    dbCmd.CommandText = "SELECT Top 1 MAX(DateContainerShip) FROM CSM";
                    mdIndex.DateShipLast = GetValidDateTimeOrNull((string) GetSingleTableFieldValue(dbCmd));
                    // Weights and ad percentages go through ConvertStringToDouble, so an
                    // unparseable value is stored as 0 and does not fail the stage.
                    dbCmd.CommandText = "SELECT Top 1 MIN(MailPieceUnitWeight) FROM MPU";
                    mdIndex.LowPieceWeight = ConvertStringToDouble((string) GetSingleTableFieldValue(dbCmd));
                    dbCmd.CommandText = "SELECT Top 1 MAX(MailPieceUnitWeight) FROM MPU";
                    mdIndex.HighPieceWeight = ConvertStringToDouble((string) GetSingleTableFieldValue(dbCmd));
                    dbCmd.CommandText = "SELECT Top 1 MIN(MailPieceUnitAdPercent) FROM MPU";
                    mdIndex.LowAdPct = ConvertStringToDouble((string) GetSingleTableFieldValue(dbCmd));
                    dbCmd.CommandText = "SELECT Top 1 MAX(MailPieceUnitAdPercent) FROM MPU";
                    mdIndex.HighAdPct = ConvertStringToDouble((string) GetSingleTableFieldValue(dbCmd));
                }
                catch (Exception exception)
                {
                    // The first exception in this block skips every statement after it. Fields
                    // already assigned stay set, but the record is never saved because success
                    // becomes false.
                    LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception),
                        "CreateMDIndexEntryBefore0901");
                    success = false;
                }
            }

            //This always needs to execute - not a DB 9.1 and later field.
            if (success)
            {
                try
                {
                    // Mail class and piece type come from segment row 1. Convert.ToString turns a
                    // DBNull column into an empty string rather than throwing.
                    dbCmd.CommandText = "SELECT top 1 ClassDefPreparation,PrinProcessCategory FROM SEG WHERE SEG_ID=1";
                    dbCmd.Connection = dbConnection;
                    dbCmd.CommandTimeout = 0;
                    using (var reader = dbCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            mdIndex.MailClass = Convert.ToString(reader["ClassDefPreparation"]);
                            mdIndex.PieceType = Convert.ToString(reader["PrinProcessCategory"]);
                        }
                    }
                }
                catch (Exception exception)
                {
                    LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception),
                        "CreateMDIndexEntryBefore0901");
                    success = false;
                }
            }
            // The import database connection is released before the entity save. This happens on
            // both success and failure, because every stage above catches its own exceptions.
            dbConnection.Close();
            dbConnection.Dispose();
            dbCmd.Dispose();

            if (success)
            {
                try
                {
                    // AcceptAllChangesAfterSave marks the added entity as unchanged once the save
                    // completes, so a later SaveChanges on the shared context does not insert it
                    // again.
                    _wbDBContext.AddToMDIndexs(mdIndex);
                    _wbDBContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    success = true;
                }
                catch (InvalidOperationException exception)
                {
                    LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception),
                        "CreateMDIndexEntryBefore0901");
                    success = false;
                }
                catch (System.Data.OptimisticConcurrencyException exception)
                {
                    // On a concurrency conflict, RefreshMode.ClientWins keeps the in-memory values
                    // and the save is retried once. A retry that saves 0 entities counts as
                    // failure. An exception thrown by the retry is not caught here.
                    _wbDBContext.Refresh(System.Data.Objects.RefreshMode.ClientWins, mdIndex);
                    if (_wbDBContext.SaveChanges() == 0)
                    {
                        LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception),
                            "CreateMDIndexEntryBefore0901");
                        success = false;
                    }
                }
            }

            return success;
        }

        /// <summary>
        ///     From 9.1 Forward
        /// </summary>
        /// <param name="dbConnectionString"></param>
        /// <param name="dbName"></param>
        /// <returns></returns>
        private bool CreateMDIndexEntry0901(string dbConnectionString, string dbName)
        {
            // Same flow as the older builder, but for the 0901 column names (CSMID,
            // ContainerShipDate, ScheduledInHomeDate). It also reads job details from HDR and does
            // not collect ad percentages. Errors on single date or range fields are written to the
            // console and skipped, leaving that field unset instead of failing the record.
            bool success = true;

            var mdIndex = new MDIndex();
            mdIndex.NameDB = dbName;
            mdIndex.MDVersion = MDVersion;

            var dbCmd = new SqlCommand();
            // The connection string is assigned inside the try below. An invalid string throws
            // from the ConnectionString setter, and that exception is logged and returns false
            // instead of escaping the method.
            var dbConnection = new SqlConnection();
            try
            {
                dbConnection.ConnectionString = dbConnectionString;
                dbConnection.Open();
                dbCmd.CommandText = "SELECT TOP 1 * FROM CSM WHERE CSMID=1";
                dbCmd.Connection = dbConnection;
                dbCmd.CommandTimeout = 0;
                using (var reader = dbCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each field has its own try, so a bad value in one column does not stop
                        // the other two from being read.
                        try
                        {
                            mdIndex.DateMailEst = GetValidDateTimeOrNull((string) reader["ContainerShipDate"]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(@"CSM.ContainerShipDate error " + StringHelpers.GetExceptionMessage(ex));
                            //ignore it - we get this in 702 but it doesn't appear to do any harm.
                        }
                        try
                        {
                            mdIndex.DateInHomeDelivery = GetValidDateTimeOrNull((string) reader["ScheduledInHomeDate"]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(@"CSM.ScheduledInHomeDate error " + StringHelpers.GetExceptionMessage(ex));
                            //ignore it - we get this in 702 but it doesn't appear to do any harm.
                        }
                        try
                        {
                            mdIndex.DeliveryWindow = Convert.ToInt16(ConvertStringToInt32((string) reader["AdditionalInHomeRange"]));
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(@"CSM.AdditionalInHomeRange error " + StringHelpers.GetExceptionMessage(ex));
                            //ignore it.
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception), "CreateMDIndexEntry0901");
                success = false;
            }

            if (success)
            {
                try
                {
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ContainerType IN (" + MDTypes.SacksList() + ")";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsSacks = 1;
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ContainerType IN (" + MDTypes.TraysList() + ")";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsTrays = 1;
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ContainerType IN (" + MDTypes.PalletsListAll() + ")";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsPallets = 1;
                    dbCmd.CommandText = "SELECT Top 1 COUNT(*) FROM CSM WHERE ParentContainerID != ''";
                    if ((int) GetSingleTableFieldValue(dbCmd) > 0)
                        mdIndex.IsMotherPallets = 1;
                    // The cast makes SQL Server sum NumberOfPieces as integers even when the
                    // column is stored as text. A non-numeric value makes the query throw, which
                    // abandons the rest of this block.
                    dbCmd.CommandText = "SELECT Top 1 SUM(Cast(NumberOfPieces as int)) FROM CSM";
                    mdIndex.PieceCountTotal = (int) GetSingleTableFieldValue(dbCmd);
                    // The two ship-date lookups are guarded separately, so their failure leaves
                    // DateShipFirst and DateShipLast unset while the weight queries still run.
                    try
                    {
                        dbCmd.CommandText = "SELECT Top 1 MIN(ContainerShipDate) FROM CSM";
                        mdIndex.DateShipFirst = GetValidDateTimeOrNull((string) GetSingleTableFieldValue(dbCmd));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(@"CSM.ContainerShipDate error " + StringHelpers.GetExceptionMessage(ex));
                        //ignore it - we get this in 702 but it doesn't appear to do any harm.
                    }
                    try
                    {
                        dbCmd.CommandText = "SELECT Top 1 MAX(ContainerShipDate) FROM CSM";
                        mdIndex.DateShipLast = GetValidDateTimeOrNull((string) GetSingleTableFieldValue(dbCmd));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(@"CSM.ContainerShipDate error " + StringHelpers.GetExceptionMessage(ex));
                        //ignore it - we get this in 702 but it doesn't appear to do any harm.
                    }
                    dbCmd.CommandText = "SELECT Top 1 MIN(MailPieceUnitWeight) FROM MPU";
                    mdIndex.LowPieceWeight = ConvertStringToDouble((string) GetSingleTableFieldValue(dbCmd));
                    dbCmd.CommandText = "SELECT Top 1 MAX(MailPieceUnitWeight) FROM MPU";
                    mdIndex.HighPieceWeight = ConvertStringToDouble((string) GetSingleTableFieldValue(dbCmd));
                }
                catch (Exception exception)
                {
                    LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception), "CreateMDIndexEntry0901");
                    success = false;
                }
            }

            if (success)
            {
                try
                {
                    // TrimEnd removes trailing padding from fixed-width text, for example "AB   "
                    // becomes "AB".
                    dbCmd.CommandText = "SELECT Top 1 ClassDefPreparation,PrinProcessCategory FROM SEG WHERE SEGID=1";
                    dbCmd.Connection = dbConnection;
                    dbCmd.CommandTimeout = 0;
                    using (var reader = dbCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            mdIndex.MailClass = Convert.ToString(reader["ClassDefPreparation"]).TrimEnd();
                            mdIndex.PieceType = Convert.ToString(reader["PrinProcessCategory"]).TrimEnd();
                        }
                    }
                }
                catch (Exception exception)
                {
                    LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception), "CreateMDIndexEntry0901");
                    success = false;
                }
            }

            if (success)
            {
                try
                {
                    // Reads job name, number and ID from one HDR row whose HistoryStatus is 'C'.
                    // Without ORDER BY, the server chooses which matching row is returned. With no
                    // match, the job fields stay unset and success stays true.
                    dbCmd.CommandText = "SELECT Top 1 JobID,JobName,JobNumber FROM HDR WHERE [HistoryStatus]='C'";
                    dbCmd.Connection = dbConnection;
                    dbCmd.CommandTimeout = 0;
                    using (var reader = dbCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A DBNull in any of these columns makes the (string) cast throw,
                            // which fails this stage and prevents the save.
                            mdIndex.JobName = ((string) reader["JobName"]).TrimEnd();
                            mdIndex.JobNumber = ((string) reader["JobNumber"]).TrimEnd();
                            mdIndex.JobID = ((string) reader["JobID"]).TrimEnd();
                        }
                    }
                }
                catch (Exception exception)
                {
                    LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception), "CreateMDIndexEntry0901");
                    success = false;
                }
            }

            dbConnection.Close();
            dbConnection.Dispose();
            dbCmd.Dispose();

            // Now update the MD Index Table to include reference to the outfile MD created above

            if (success)
            {
                try
                {
                    _wbDBContext.AddToMDIndexs(mdIndex);
                    _wbDBContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    success = true;
                }
                catch (InvalidOperationException exception)
                {
                    LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception), "CreateMDIndexEntry0901");
                    success = false;
                }
                catch (System.Data.OptimisticConcurrencyException exception)
                {
                    _wbDBContext.Refresh(System.Data.Objects.RefreshMode.ClientWins, mdIndex);
                    if (_wbDBContext.SaveChanges() == 0)
                    {
                        LogMessageProcessWarning(_CurrentStep + " " + dbName + " " + StringHelpers.GetExceptionMessage(exception),
                            "CreateMDIndexEntry0901");
                        success = false;
                    }
                }
            }

            return success;
        }

        private DateTime? GetValidDateTimeOrNull(string dateTimeIn)
        {
            DateTime returnDate;
            // Mail.dat dates are YYYYMMDD; other text is parsed as before. A failed parse,
            // including a null or empty string, leaves returnDate at DateTime.MinValue. It is
            // then handled the same as an explicit minimum date.
            if (!DateTime.TryParseExact(dateTimeIn, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out returnDate))
                DateTime.TryParse(dateTimeIn, out returnDate);
            // MinValue doubles as the marker for a failed parse, so unparseable text and an
            // explicit minimum date both give null. MaxValue is treated the same way.
            if (returnDate == DateTime.MinValue || returnDate == DateTime.MaxValue)
                return null;
            return returnDate;
        }

        /// <summary>
        /// A failed parse returns 0 instead of throwing. For example, "12a" and null both give 0,
        /// and " 7 " gives 7, because surrounding whitespace is allowed.
        /// </summary>
        private int ConvertStringToInt32(string numericIn)
        {
            int returnValue;

            int.TryParse(numericIn, out returnValue);

            return returnValue;
        }

        /// <summary>
        /// A failed parse returns 0. Parsing uses the current culture, so text such as "1.5" can be
        /// read differently where the decimal separator is not a dot.
        /// </summary>
        private double ConvertStringToDouble(string numericIn)
        {
            double returnValue;

            double.TryParse(numericIn, out returnValue);

            return returnValue;
        }

        /// <summary>
        /// Looks up the database name stored for an index ID. dbName is null when no row matches.
        /// The method returns false in that case and also when the stored name is empty.
        /// </summary>
        private bool GetImportDBNameFromMDIndexTable(int mdTableIndexID, out string dbName)
        {
            string name = _wbDBContext.MDIndexs
                .Where(m => m.MDIndexID == mdTableIndexID)
                .Select(m => m.NameDB).FirstOrDefault();

            dbName = name;

            return !string.IsNullOrEmpty(dbName);
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row. It returns null when there are
        /// no rows and DBNull when the value is NULL, and both are replaced with the string "0".
        /// Callers then cast the object to the type they expect.
        /// </summary>
        private object GetSingleTableFieldValue(SqlCommand dbCmd)
        {
            object result = dbCmd.ExecuteScalar();
            if (result == null || result is DBNull)
                result = "0";

            return result;
        }

        /// <summary>
        /// Runs the opening steps in order: create folders, set the zip path, extract or gather the
        /// input set, then read the header. A failure skips the remaining steps, but the header
        /// copy and timing log below still run.
        /// </summary>
        private bool ProcessInitializeSplitter()
        {
            _CurrentStep = ImportManagerSteps.MDImport;
            var orgSeq = DateTime.Now;

            // _CurrentStep is overwritten by CreateWorkingFoldersSplitter, so the closing log line
            // reports that folder-creation step rather than MDImport.
            bool success = CreateWorkingFoldersSplitter();

            // First, unzip the original import file to work on 
            // Use a hard-coded name so it doesn't process every zip file in the  input data folder.
            _mdWorkZipFileFullName = Path.Combine(_mdInputFilesPath, MDFileSetName + ".ZIP");
            // Our non-MD input files will be zip files
            if (success)
            {
                if (!UnzipOriginalMailDatSetSplitter())
                {
                    success = false;
                }
            }

            var hdrInfo = new HDR.Info();
            if (success)
            {
                // When header preparation fails, each message in ErrorLog is logged as a separate
                // process error before returning false.
                if (!hdrInfo.PrepareHDRInfo(_mdWorkPathInputFlatFiles, MDFileSetName, _mdOptions.ValidateInputFiles))
                {
                    foreach (string message in hdrInfo.ErrorLog)
                        LogMessageProcessError(message, "ProcessInitializeSplitter");
                    success = false;
                }
            }

            // These assignments run on every path. When PrepareHDRInfo did not run or failed, the
            // terminators, job ID and versions take whatever hdrInfo holds at that point.
            _LineTerminatorSize = hdrInfo.LineTerminatorSize;
            _LineTerminatorType = hdrInfo.LineTerminatorType;
            LineTerminators = hdrInfo.LineTerminators;
            MDJobIDOriginal = hdrInfo.MDJobID;
            // MDVersion is later read by both CreateMDIndexEntry methods. MDVersionOriginal
            // receives the same header value.
            MDVersion = hdrInfo.MDVersion;
            MDVersionOriginal = hdrInfo.MDVersion;

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(success), orgSeq);

            return success;
        }

        /// <summary>
        /// Each folder is created only when its path is set and the folder does not already exist.
        /// CreateDirectory also creates missing parent folders. The first exception stops the
        /// remaining creations, and the log shows only the input path.
        /// </summary>
        private bool CreateWorkingFoldersSplitter()
        {
            bool success = true;
            _CurrentStep = ImportManagerSteps.CreateWorkingFolders;
            try
            {
                if (!string.IsNullOrEmpty(_mdWorkPathInputFlatFiles) && !Directory.Exists(_mdWorkPathInputFlatFiles))
                    Directory.CreateDirectory(_mdWorkPathInputFlatFiles);
                if (!string.IsNullOrEmpty(_mdWorkPathOutputFlatFiles) && !Directory.Exists(_mdWorkPathOutputFlatFiles))
                    Directory.CreateDirectory(_mdWorkPathOutputFlatFiles);
                if (!string.IsNullOrEmpty(_mdWorkPathOutputFlatFilesNonAuto) && !Directory.Exists(_mdWorkPathOutputFlatFilesNonAuto))
                    Directory.CreateDirectory(_mdWorkPathOutputFlatFilesNonAuto);
                if (!string.IsNullOrEmpty(_mdDeadMailFilesPath) && !Directory.Exists(_mdDeadMailFilesPath))
                    Directory.CreateDirectory(_mdDeadMailFilesPath);
            }
            catch (Exception exception)
            {
                LogMessageProcessError(_mdWorkPathInputFlatFiles + " " + StringHelpers.GetExceptionMessage(exception),
                    "CreateWorkingFoldersSplitter");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Chooses between two paths by the last three characters of the input file name. A zip is
        /// extracted into the input work folder. Otherwise the flat files sharing the named file's
        /// base name are copied or moved there. Both paths end by requiring at least one .HDR file
        /// in the work folder.
        /// </summary>
        private bool UnzipOriginalMailDatSetSplitter()
        {
            var success = true;
            var methodDateTime = DateTime.Now;

            try
            {
                string[] hdrFiles;

                // this needs to know the extension any more
                if (StringHelpers.Right(_mdInputFileName, 3).EqualsIgnoreCase("zip"))
                {
                    LogMessageInfo("Unzipping Mail.dat file set '" + _mdInputFileName + "'...", true);

                    // The extraction reads _mdWorkZipFileFullName, which is built from
                    // MDFileSetName, not from _mdInputFileName. The returned names are treated as
                    // relative to the work folder.
                    List<string> files = Compression.UnCompress(_mdWorkZipFileFullName, _mdWorkPathInputFlatFiles);

                    // determine File name length (excluding all extensions)
                    hdrFiles = Directory.GetFiles(_mdWorkPathInputFlatFiles, "*.HDR");
                    if (hdrFiles.Length > 0)
                        // get the full filename without any extensions
                        _mdFlatFilesBaseNameOriginal = Path.GetFileNameWithoutExtension(hdrFiles[0]);

                    // Each extracted file is renamed to the zip's base name plus its own
                    // extension, replacing any file already at that name. For example, with set
                    // name S1, A.HDR becomes S1.HDR. The comparison ignores case, so a file
                    // already named s1.hdr is left in place.
                    foreach (string file in files)
                    {
                        var fileInfo = new FileInfo(Path.Combine(_mdWorkPathInputFlatFiles, file));
                        string newFileName = $"{Path.GetFileNameWithoutExtension(_mdWorkZipFileFullName)}{fileInfo.Extension}";
                        string newFullFileName = Path.Combine(_mdWorkPathInputFlatFiles, newFileName);
                        if (newFileName.ToLower() != fileInfo.Name.ToLower())
                        {
                            if (File.Exists(newFullFileName))
                                File.Delete(newFullFileName);
                            fileInfo.MoveTo(newFullFileName);
                        }
                    }
                    LogMessageInfo("Unzipped Mail.dat file set '" + _mdInputFileName + "'. " +
                                   TimeHelpers.DurationInSecondsNowMsg(methodDateTime), true);
                }
                else
                {
                    //Grab the MD File Set only
                    string flatFilePath = Path.Combine(_mdInputFilesPath, _mdInputFileName);
                    if (File.Exists(flatFilePath))
                    {
                        // The base name is taken before renaming, so _mdFlatFilesBaseNameOriginal
                        // keeps the name the files arrived with.
                        _mdFlatFilesBaseNameOriginal = Path.GetFileNameWithoutExtension(flatFilePath);
                        //Create a list of extensions - valid mail.dat file extensions            
                        List<string> fileExtensions = Enum.GetNames(typeof(MDFiles)).Select(mdFilese => $".{mdFilese}").ToList();
                        string fileBaseName = $"{_mdFlatFilesBaseNameOriginal}.*";
                        // _keepInputFiles decides between copying and moving, so the source files
                        // survive only in the copy case. Only extensions named in the MDFiles enum
                        // are taken.
                        var fileInfos = _keepInputFiles
                            ? FileHelpers.CopyFilesToFolderByExtensions(_mdInputFilesPath, _mdWorkPathInputFlatFiles,
                                fileExtensions, fileBaseName, false)
                            : FileHelpers.MoveFilesToFolderByExtensions(_mdInputFilesPath, _mdWorkPathInputFlatFiles,
                                fileExtensions, fileBaseName, false);

                        // Throws when nothing was copied or moved. If the named flat file does not
                        // exist, this branch does nothing and the .HDR check below raises the
                        // error instead.
                        if (fileInfos == null || !fileInfos.Any())
                            throw new Exception($"Target folder is Empty '{_mdWorkPathInputFlatFiles}'.");
                    }
                }

                // Determine if there is anything to process
                hdrFiles = Directory.GetFiles(_mdWorkPathInputFlatFiles, "*.HDR");
                // Applies to both branches: without a .HDR file in the work folder there is
                // nothing to split, so the method fails.
                if (hdrFiles.Length == 0)
                    throw new Exception(string.Format("No Mail.dat flat files exist to process in folder '{0}'.",
                        _mdWorkPathInputFlatFiles));
            }
            catch (Exception exception)
            {
                LogMessageProcessError(string.Format("Errors occurred while processing file '{0}'. {1}", _mdWorkZipFileFullName,
                    StringHelpers.GetExceptionMessage(exception)), "UnzipOriginalMailDatSetSplitter");
                success = false;
            }
            return success;
        }

        //Zip the split Mail.dat file sets at Output folder based on new HDR File
        private bool ZipSplitMailDatFileSets()
        {
            // Always zips the main output folder. For the four auto split processes it also zips
            // the non-auto folder. Because success is on the right of &&, the second folder is
            // still zipped when the first one failed.
            _CurrentStep = ImportManagerSteps.ZipMailDatFiles;
            var methodDateTime = DateTime.Now;
            LogMessageInfo("Zipping Mail.dat file sets...", true);
            bool success = ZipEachMailDatFlatFileSetInFolder(_mdWorkPathOutputFlatFiles);
            // For some split sets we also need to zip the files in _mdWorkPathOutputFlatFilesNonAuto
            if (SplitProcessToRun == SplitProcesses.AutoClass ||
                SplitProcessToRun == SplitProcesses.AutoAP ||
                SplitProcessToRun == SplitProcesses.AutoBMCPC ||
                SplitProcessToRun == SplitProcesses.AutoAlwaysProduced)
            {
                if (!string.IsNullOrEmpty(_mdWorkPathOutputFlatFilesNonAuto))
                    success = ZipEachMailDatFlatFileSetInFolder(_mdWorkPathOutputFlatFilesNonAuto) && success;
            }
            LogMessageInfo("Zipped Mail.dat file sets. " + TimeHelpers.DurationInSecondsNowMsg(methodDateTime), true);
            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(success), methodDateTime);

            return success;
        }

        /// <summary>
        /// Each .hdr file names one split set. All files sharing its base name are zipped into
        /// BaseName.ZIP in the same folder. A set whose only file is the header is added to
        /// EmptySplitSets under that zip path before compression.
        /// </summary>
        private bool ZipEachMailDatFlatFileSetInFolder(string filesFolderPath)
        {
            var success = true;
            var fileList = Directory.GetFiles(filesFolderPath, "*.hdr");
            foreach (string file in fileList)
            {
                string fileNameNoExtension = Path.GetFileNameWithoutExtension(file);
                string origFileBaseName = fileNameNoExtension + ".*";
                string splitFileFullName = Path.Combine(filesFolderPath, fileNameNoExtension) + ".ZIP";
                // A count of 1 means only the header exists for this base name. For example,
                // S1.hdr alone counts as empty, while S1.hdr plus S1.csm does not.
                if (Directory.GetFiles(filesFolderPath, $"{fileNameNoExtension}.*").Count() == 1)
                    EmptySplitSets.Add(splitFileFullName);
                // A compression failure is logged and recorded, and the loop continues with the
                // remaining sets.
                try
                {
                    Compression.CompressFiles(wbCompressionTypeEnum.ZipFile, origFileBaseName, filesFolderPath, splitFileFullName);
                }
                catch (Exception exception)
                {
                    LogMessageProcessError(splitFileFullName + " " + StringHelpers.GetExceptionMessage(exception),
                        "ZipEachMailDatFlatFileSetInFolder");
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Moves every zip in the source folder to the target folder and adds each one found at its
        /// target to MailDatOutputFileFullNamesList. When the original split option is
        /// AlwaysProduced or AutoAlwaysProduced, zips recorded in EmptySplitSets are skipped and
        /// stay in the source folder.
        /// </summary>
        private bool MoveSplitMailDatFiles(string folderPathSource, string folderPathTarget)
        {
            var success = true;
            _CurrentStep = ImportManagerSteps.MoveMailDatFiles;
            var methodDateTime = DateTime.Now;

            var filesList = Directory.GetFiles(folderPathSource, "*.ZIP");
            foreach (string file in filesList)
            {
                // don't move empty files to 'Auto Split' folder
                if (OriginalSplitOption == SplitProcesses.AutoAlwaysProduced || OriginalSplitOption == SplitProcesses.AlwaysProduced)
                {
                    // The match is an exact string comparison, so it only works when the path from
                    // Directory.GetFiles equals the path stored while zipping.
                    if (EmptySplitSets.Contains(file))
                    {
                        LogMessageInfo($"{file} is empty - this split set will be deleted.");
                        continue;
                    }
                }

                try
                {
                    string target = Path.Combine(folderPathTarget, Path.GetFileName(file));
                    FileHelpers.MoveFile(file, target);
                    // A zip is listed as output only if it exists at the target after the move, so
                    // the list holds only files that actually arrived.
                    if (File.Exists(target))
                        MailDatOutputFileFullNamesList.Add(target);
                }
                catch (Exception exception)
                {
                    LogMessageProcessError(file + " " + StringHelpers.GetExceptionMessage(exception), "MoveSplitMailDatFiles");
                    success = false;
                }
            }

            LogMessageInfo(_CurrentStep + " " + folderPathSource + " " + TimeHelpers.FinishedNowMsg(success), methodDateTime);

            return success;
        }

        /// <summary>
        /// Removes the input files for this set, then deletes the input, output, non-auto and
        /// OriginalTemp work folders. Each part has its own try, so one failure is logged and sets
        /// false but does not stop the later parts.
        /// </summary>
        private bool CleanUpWorkingFoldersSplitter(bool preserveDeadMailDatZipFile)
        {
            var success = true;
            _CurrentStep = ImportManagerSteps.CleanupWorkingFolders;
            var methodDateTime = DateTime.Now;
            var outputTempFolder = string.Empty;

            // Input Files
            try
            {
                // Only files named MDFileSetName with any extension are handled. Other files in
                // the input folder are left alone.
                string[] inputFileArr = Directory.GetFiles(_mdInputFilesPath, MDFileSetName + ".*");
                if (inputFileArr.Length > 0)
                {
                    for (int i = 0; i < inputFileArr.Length; i++)
                        try
                        {
                            var file = inputFileArr[i];
                            //Move zip file to DeadMailFiles folder.....
                            if (file.ToLower().EndsWith(".zip"))
                            {
                                LogMessageInfo("CleanUpWorkingFoldersSplitter preserveDeadMailDatZipFile=" + preserveDeadMailDatZipFile);
                                // With preserveDeadMailDatZipFile set, the zip goes to the
                                // dead-mail folder: copied, overwriting any existing file, when
                                // input files are kept, and moved otherwise. Without it, the zip
                                // is deleted unless input files are kept.
                                if (preserveDeadMailDatZipFile)
                                {
                                    string target = Path.Combine(_mdDeadMailFilesPath, Path.GetFileName(file));
                                    if (_keepInputFiles)
                                        FileHelpers.CopyFile(file, target, true);
                                    else
                                        FileHelpers.MoveFile(file, target);
                                }
                                //Delete Zip files if Not preserveting
                                else if (!_keepInputFiles)
                                    File.Delete(file);
                            }
                            else if (!_keepInputFiles) // must be a flat file - just delete it. Zip will carry these
                                File.Delete(file);
                        }
                        catch (Exception exception)
                        {
                            LogMessageProcessWarning(
                                "File '" + inputFileArr[i] + "' could not be deleted. " + StringHelpers.GetExceptionMessage(exception),
                                "CleanUpWorkingFoldersSplitter");
                            success = false;
                        }

                    // When input files are not kept, a second scan finds any set file that
                    // survived the loop and reports the folder as not cleaned.
                    if (!_keepInputFiles && Directory.GetFiles(_mdInputFilesPath, MDFileSetName + ".*").Length > 0)
                    {
                        LogMessageProcessWarning(string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdInputFilesPath),
                            "CleanUpWorkingFoldersSplitter");
                        success = false;
                    }
                }
            }
            catch (Exception exception)
            {
                LogMessageProcessWarning(string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdInputFilesPath) +
                                         StringHelpers.GetExceptionMessage(exception), "CleanUpWorkingFoldersSplitter");
                success = false;
            }

            // Flat Files In
            try
            {
                if (Directory.Exists(_mdWorkPathInputFlatFiles))
                {
                    // The folder's files are removed first, then the folder itself is deleted
                    // recursively, so leftover subfolders do not block the delete.
                    FileHelpers.deleteFilesFromFolder(_mdWorkPathInputFlatFiles, "*.*", true);
                    Directory.Delete(_mdWorkPathInputFlatFiles, true);
                }
            }
            catch (Exception exception)
            {
                LogMessageProcessWarning(string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdWorkPathInputFlatFiles) +
                                         StringHelpers.GetExceptionMessage(exception), "CleanUpWorkingFoldersSplitter");
                success = false;
            }

            // Flat Files Out
            try
            {
                if (Directory.Exists(_mdWorkPathOutputFlatFiles))
                {
                    FileHelpers.deleteFilesFromFolder(_mdWorkPathOutputFlatFiles, "*.*", true);
                    Directory.Delete(_mdWorkPathOutputFlatFiles, true);
                }
            }
            catch (Exception exception)
            {
                LogMessageProcessWarning(string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdWorkPathOutputFlatFiles) +
                                         StringHelpers.GetExceptionMessage(exception), "CleanUpWorkingFoldersSplitter");
                success = false;
            }

            try
            {
                // The non-auto folder may never have been created, so its existence is checked
                // before deleting.
                if (Directory.Exists(_mdWorkPathOutputFlatFilesNonAuto))
                {
                    FileHelpers.deleteFilesFromFolder(_mdWorkPathOutputFlatFilesNonAuto, "*.*", true);
                    Directory.Delete(_mdWorkPathOutputFlatFilesNonAuto, true);
                }
            }
            catch (Exception exception)
            {
                LogMessageProcessWarning(string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdWorkPathOutputFlatFilesNonAuto) +
                                         StringHelpers.GetExceptionMessage(exception), "CleanUpWorkingFoldersSplitter");
                success = false;
            }

            // Input Files side OriginalTemp Folder
            try
            {
                // OriginalTemp lives under the input folder. It is removed with the non-recursive
                // Directory.Delete, which throws if anything still remains inside it after its
                // files are deleted.
                outputTempFolder = Path.Combine(_mdInputFilesPath, "OriginalTemp");
                if (Directory.Exists(outputTempFolder))
                {
                    FileHelpers.deleteFilesFromFolder(outputTempFolder, "*.*", false);
                    Directory.Delete(outputTempFolder);
                }
            }
            catch (Exception exception)
            {
                LogMessageProcessWarning(string.Format(Properties.Resources.FailedCleanupWorkingFolder, outputTempFolder) +
                                         StringHelpers.GetExceptionMessage(exception), "CleanUpWorkingFoldersSplitter");
                success = false;
            }

            // The completion log reports false if any part of the cleanup failed, even when the
            // later parts succeeded.
            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(success), methodDateTime);

            return success;
        }
    }
}
