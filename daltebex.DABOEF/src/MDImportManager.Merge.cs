/*
 * Stages several Mail.dat zip sets and merges them into one job in a merge database, using the
 * working folders, file set name, version and job ID fields this class shares across calls.
 * ProcessInitializeMerger creates the working folders and copies or moves the input zips into the
 * zip folder. ImportMailDatFileSetsMerger sorts those zips, unzips each once to check that all
 * share one Mail.dat version, then unzips each again and loads it through temp tables into the
 * import database's final tables. MergeImportedMailDatData then stores renumbered keys, bulk
 * inserts every table into the merge tables in parallel and runs post-insert SQL.
 * CleanUpWorkingFoldersMerger removes the folders and can first move the zips to the dead mail
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using daltebex.CommonX.Enumerations;
using daltebex.DABOEF;
using daltebex.DABOX.MailDatCore;
using daltebex.CompressHelper;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Manages Mail.dat Set import, merging and export from/to database application tables
    /// </summary>
    public partial class MDImportManager : MailDatCore
    {
        /// <summary>
        /// Chooses the piece file type for later merge steps by checking the database at
        /// _mdDBConnectionString for any PBC row: one row gives PieceBarcode, none gives
        /// PieceDetail. Any exception, such as a missing PBC table, also gives PieceDetail, so this
        /// method never throws.
        /// </summary>
        private void SetPieceDetailFileType()
        {
            try
            {
                var dbHelperInst = new DbHelperInstance(_mdDBConnectionString, string.Empty);
                // The query returns a fixed 1 or 0 instead of a count, so it stops at the first
                // row and the scalar can be read as an int.
                string sql = "if exists(Select top(1) JobID from PBC) Select 1 else select 0";
                bool hasPBC = (dbHelperInst.GetScalarTableValue<int>(sql) > 0);
                _PieceDetailFileType = hasPBC ? MDFiles.PieceBarcode : MDFiles.PieceDetail;
            }
            catch
            {
                _PieceDetailFileType = MDFiles.PieceDetail;
            }
        }

        #region Private Functions

        /// <summary>
        /// Wraps each item of a separated list in the delimiter and doubles any delimiter inside an
        /// item. Example with separator "," and delimiter "'": "a, b'c" loses its whitespace to
        /// become "a,b'c", then becomes "'a','b''c'". Whitespace is removed everywhere, including
        /// inside items, so "x y" becomes "'xy'". An empty list still yields one empty item: "''".
        /// </summary>
        private string EncloseSeparatedValuesListWithDelimiter(string separatedValuesList, string separator, string delimiter)
        {
            separatedValuesList = Regex.Replace(separatedValuesList, @"\s", string.Empty); // remove extra white space from input string
            StringBuilder ret = new StringBuilder(256);

            // Split receives the separator's characters, so each character of the separator string
            // splits the list on its own.
            foreach (string s in separatedValuesList.Split(separator.ToArray()))
            {
                // Doubling the delimiter keeps an item's own delimiter characters from ending the
                // enclosed value early.
                string escapedDelimiter = s.Replace(delimiter, delimiter + delimiter);

                ret.Append(delimiter);
                ret.Append(escapedDelimiter);
                ret.Append(delimiter);
                ret.Append(separator);
            }

            // Strip last separator
            ret.Remove(ret.Length - 1, 1);

            return ret.ToString();
        }

        /// <summary>
        /// This is the main method to import Mail.dat flat file data into corresponding DB tables.
        /// Use method ProcessImportMDDataToDBTables(List(Of MD_TableParseBase)) for custom import
        /// processing in conjunction with a custom Mail.dat DB Table list.
        /// </summary>
        /// <param name="importToFinalTables">Specifies whether import should merge from temp tables to final tables</param>
        /// <returns>True if Mail.dat data is successfully imported into DB tables; False otherwise.</returns>
        private bool ProcessImportMDDataToDBTables(bool importToFinalTables)
        {
            bool tempRetVal = true;

            try
            {
                // Builds the table list for the current MDVersion, DBName and compliance level, so
                // MDVersion must already hold the version read from the header file.
                List<MailDatTableImportBase> mdTablesList = GetTablesForVersionInitialized(_MsgLogger, MDVersion, DBName, _MDComplianceLevel);
                // Errors in the worker passes are logged by the overload itself; this catch only
                // covers building the table list.
                tempRetVal = ProcessImportMDDataToDBTables(mdTablesList, importToFinalTables);
            }
            catch (Exception ex)
            {
                string exMsg = Log.BuildLogMsg("Error", "Errors occurred.", "ProcessImportMDDataToDBTables", ex);
                LogMessageProcessError(exMsg, "ProcessImportMDDataToDBTables");
                tempRetVal = false;
            }

            return tempRetVal;
        }

        /// <summary>
        /// Loads every table's flat file in parallel. When importToFinalTables is false, a second
        /// parallel pass runs the temp-table worker for each table. The result is false if any pass
        /// reports errors or throws. The second pass still runs after a failed first pass, so both
        /// can log errors.
        /// </summary>
        private bool ProcessImportMDDataToDBTables(List<MailDatTableImportBase> mdTablesList, bool importToFinalTables)
        {
            bool tempRetVal = true;
            // The step name appears in the final log line: ProcessImportMDDataToDBTables for a
            // direct import, CreateValidatePackageData for the temp-table path used by the merger.
            _CurrentStep = importToFinalTables ? ImportManagerSteps.ProcessImportMDDataToDBTables : ImportManagerSteps.CreateValidatePackageData;
            DateTime startTime = DateTime.Now;
            // One context list is handed to every worker and read only after Parallel.ForEach
            // returns, when LogWorkerThreadMessages reports what each worker recorded.
            List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();

            LogMessageInfo("Loading Mail.dat file set '" + MDFileSetName + "' into database...", true);

            try
            {
                // Parallel.ForEach returns only after every table has been handled. An exception
                // from a worker reaches the catch below as an AggregateException.
                Parallel.ForEach(mdTablesList, mdTable => ProcessTableImportParallel(mdTable, threadContextsList, _MDImportLogEnabled));
                // The &= keeps an earlier false, so one failing table fails the whole load.
                tempRetVal &= LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception ex)
            {
                string exMsg = Log.BuildLogMsg("Error", "Errors occurred.", "ProcessImportMDDataToDBTables", ex);
                LogMessageProcessError(exMsg, "ProcessImportMDDataToDBTables");
                tempRetVal = false;
            }

            // Check status
            if (tempRetVal)
            {
                // The success message is logged only for a successful load, but the method
                // continues to the temp-table pass either way.
                LogMessageInfo("Loaded Mail.dat file set '" + MDFileSetName + "' into database. " +
                               TimeHelpers.DurationInSecondsNowMsg(startTime), true);
            }

            // Process Temp Table -> Final Table transfer
            if (importToFinalTables == false)
            {
                try
                {
                    // Cleared so that messages from the load pass are not reported a second time
                    // after the temp-table pass.
                    threadContextsList.Clear();
                    Parallel.ForEach(mdTablesList, mdTable => ProcessImportMDDataToTempTablesParallel(mdTable, threadContextsList, _MDImportLogEnabled));
                    // Errors logged by these workers, like an exception, make the result false.
                    tempRetVal &= LogWorkerThreadMessages(threadContextsList);
                }
                catch (Exception ex)
                {
                    string exMsg = Log.BuildLogMsg("Error", "Errors occurred.", "ProcessImportMDDataToDBTables", ex);
                    LogMessageProcessError(exMsg, "ProcessImportMDDataToDBTables");
                    tempRetVal = false;
                }
            }

            // This summary is always logged, with the combined result of both passes and the time
            // since startTime.
            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(tempRetVal) + " for JobID " +
                           MDJobIDOriginal + ". " + TimeHelpers.DurationInSecondsNowMsg(startTime), startTime);

            return tempRetVal;
        }

        /// <summary>
        /// The only work here is creating the working folders; tempRetVal is still true when it is
        /// tested.
        /// </summary>
        private bool ProcessInitializeMerger()
        {
            _CurrentStep = ImportManagerSteps.InitializeMerger;
            DateTime startTime = DateTime.Now;
            bool tempRetVal = true;

            if (tempRetVal)
                tempRetVal = CreateWorkingFoldersMerger();

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(tempRetVal), startTime);
            return tempRetVal;
        }

        /// <summary>
        /// Creates each configured working folder that is missing and skips empty paths. It then
        /// copies each input file into the zip folder, overwriting any existing copy, when
        /// _keepInputFiles is set, and moves it otherwise. A missing or failing input file only
        /// logs warnings and leaves the result true. Only an exception outside the per-file
        /// handling, such as a folder that cannot be created, returns false.
        /// </summary>
        private bool CreateWorkingFoldersMerger()
        {
            // The step set here replaces InitializeMerger from the caller, and the caller's finish
            // message reports this value.
            _CurrentStep = ImportManagerSteps.CheckAuditLogForDuplicates;
            bool tempRetVal = true;

            try
            {
                if (!string.IsNullOrEmpty(_mdWorkPathInputFlatFiles) && !Directory.Exists(_mdWorkPathInputFlatFiles))
                    Directory.CreateDirectory(_mdWorkPathInputFlatFiles);

                if (!string.IsNullOrEmpty(_mdWorkPathInputZipFiles) && !Directory.Exists(_mdWorkPathInputZipFiles))
                    Directory.CreateDirectory(_mdWorkPathInputZipFiles);

                if (!string.IsNullOrEmpty(_mdWorkPathOutputFlatFiles) && !Directory.Exists(_mdWorkPathOutputFlatFiles))
                    Directory.CreateDirectory(_mdWorkPathOutputFlatFiles);

                // Create Dead Mail Folder
                if (!string.IsNullOrEmpty(_mdDeadMailFilesPath) && !Directory.Exists(_mdDeadMailFilesPath))
                    Directory.CreateDirectory(_mdDeadMailFilesPath);

                // Each file has its own try block, so one bad input does not stop the remaining
                // files from being staged.
                foreach (string fullFileName in _mdInputFileFullNamesList)
                {
                    bool fileErr = false;

                    try
                    {
                        string zipFileName = Path.GetFileName(fullFileName);
                        if (File.Exists(fullFileName))
                        {
                            string zipFileFullName = Path.Combine(_mdWorkPathInputZipFiles, zipFileName);
                            if (_keepInputFiles)
                                FileHelpers.CopyFile(fullFileName, zipFileFullName, true);
                            else
                                FileHelpers.MoveFile(fullFileName, zipFileFullName);
                        }
                        else
                        {
                            LogMessageProcessWarning("Mail.dat source file '" + fullFileName + "' does not exist.",
                                                     "CreateWorkingFoldersMerger");
                            fileErr = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogMessageProcessWarning(
                            "Errors occurred copying/moving Mail.dat source file '" + fullFileName +
                            "' to working folder. " + ex.GetExceptionMessage(), "CreateWorkingFoldersMerger");
                        fileErr = true;
                    }

                    // A second warning states that the file will be skipped. Later steps only see
                    // the zips that reached _mdWorkPathInputZipFiles.
                    if (fileErr)
                        LogMessageProcessWarning("Mail.dat source file '" + fullFileName + "' will not be processed.",
                                                 "CreateWorkingFoldersMerger");
                }
            }
            catch (Exception ex)
            {
                // The message names the input flat-file folder whichever folder failed.
                LogMessageProcessError(
                    _mdWorkPathInputFlatFiles + " folder errors. " + ex.GetExceptionMessage(),
                    "CreateWorkingFoldersMerger");
                tempRetVal = false;
            }

            return tempRetVal;
        }

        /// <summary>
        /// Removes only the input flat-file folder. A failure is logged as a warning and returns
        /// false without throwing.
        /// </summary>
        private bool CleanUpWorkingFoldersImporter()
        {
            _CurrentStep = ImportManagerSteps.CleanUp;
            bool tempRetVal = true;
            DateTime startTime = DateTime.Now;

            try
            {
                if (Directory.Exists(_mdWorkPathInputFlatFiles))
                {
                    // First, delete all input files.
                    FileHelpers.deleteFilesFromFolder(_mdWorkPathInputFlatFiles, @"*.*", true);
                    // The folder's files are cleared before the recursive delete of the folder
                    // itself.
                    Directory.Delete(_mdWorkPathInputFlatFiles, true);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(
                    string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdWorkPathInputFlatFiles) +
                    ex.GetExceptionMessage(), "CleanUpWorkingFoldersImporter");
                tempRetVal = false;
            }

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(tempRetVal), startTime);
            return tempRetVal;
        }

        /// <summary>
        /// Removes the input flat-file, output flat-file and input zip folders, each in its own try
        /// block so that a failure in one folder does not skip the others. Any failure makes the
        /// result false.
        /// </summary>
        private bool CleanUpWorkingFoldersMerger(bool preserveDeadMailDatZipFiles)
        {
            _CurrentStep = ImportManagerSteps.CleanUp;
            bool tempRetVal = true;
            DateTime startTime = DateTime.Now;

            try
            {
                if (Directory.Exists(_mdWorkPathInputFlatFiles))
                {
                    // First, delete all input files.
                    FileHelpers.deleteFilesFromFolder(_mdWorkPathInputFlatFiles, @"*.*", true);
                    Directory.Delete(_mdWorkPathInputFlatFiles, true);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(
                    string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdWorkPathInputFlatFiles) +
                    ex.GetExceptionMessage(), "CleanUpWorkingFoldersMerger");
                tempRetVal = false;
            }

            try
            {
                if (Directory.Exists(_mdWorkPathOutputFlatFiles))
                {
                    // Now, delete all output files.
                    FileHelpers.deleteFilesFromFolder(_mdWorkPathOutputFlatFiles, @"*.*", true);
                    Directory.Delete(_mdWorkPathOutputFlatFiles, true);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(
                    string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdWorkPathOutputFlatFiles) +
                    ex.GetExceptionMessage(), "CleanUpWorkingFoldersMerger");
                tempRetVal = false;
            }

            try
            {
                if (Directory.Exists(_mdWorkPathInputZipFiles))
                {
                    // With preserveDeadMailDatZipFiles set, the .zip files are moved to the dead
                    // mail folder before their folder is deleted. A zip that cannot be moved is
                    // logged and the loop continues, but the folder delete below still runs and
                    // removes it.
                    if (preserveDeadMailDatZipFiles)
                    {
                        string[] mailDatzipFilesNames = Directory.GetFiles(_mdWorkPathInputZipFiles, "*.zip");

                        if (mailDatzipFilesNames.Length > 0)
                        {
                            for (int i = 0; i < mailDatzipFilesNames.Length; i++)
                            {
                                string mailDatZipFileFullName = mailDatzipFilesNames[i];
                                try
                                {
                                    // Keeps the zip's file name and places it in
                                    // _mdDeadMailFilesPath.
                                    string newZipFullFileName = Path.Combine(_mdDeadMailFilesPath, Path.GetFileName(mailDatZipFileFullName)).ToString();
                                    FileHelpers.MoveFile(mailDatZipFileFullName, newZipFullFileName);
                                }
                                catch (Exception ex)
                                {
                                    LogMessageProcessWarning(
                                        "Mail.dat file '" + mailDatZipFileFullName +
                                        "' could not be moved to Dead Mail folder. " + ex.GetExceptionMessage(),
                                        "CleanUpWorkingFoldersMerger");
                                    tempRetVal = false;
                                }
                            }
                        }
                    }

                    // First, delete all input files.
                    FileHelpers.deleteFilesFromFolder(_mdWorkPathInputZipFiles, @"*.*", true);
                    Directory.Delete(_mdWorkPathInputZipFiles, true);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(
                    string.Format(Properties.Resources.FailedCleanupWorkingFolder, _mdWorkPathInputZipFiles) +
                    ex.GetExceptionMessage(), "CleanUpWorkingFoldersMerger");
                tempRetVal = false;
            }

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(tempRetVal), startTime);
            return tempRetVal;
        }

        #region Merge Functions

        /// <summary>
        /// Sets the renumbering and segment options from the merge options on each table, then
        /// calls StoreRenumberedKeyFieldValues one table at a time. Each call adds its keys to
        /// mdRemappedKeysCombined, which is passed by ref. An exception is logged as an error, is
        /// not rethrown, and the partly filled keys object is still returned.
        /// MergeImportedMailDatData ignores the return value and relies on the object it passes in.
        /// </summary>
        private MailDatRenumberedKeyFields StoreMailDatRenumberedKeyFieldValues(List<MailDatTableImportBase> mdTablesList, MailDatRenumberedKeyFields mdRemappedKeysCombined)
        {
            try
            {
                // Fill Remapped Keys dictionary because merging process will depend on correct values for remapped keys.
                // Note IDT and CST are not components of MD_RenumberedKeyFields class; multiple IDT records can map to one CST record.
                foreach (MailDatTableImportBase mdTable in mdTablesList)
                {
                    // Every table gets the same PDR piece ID renumbering setting.
                    mdTable.RenumberPieceIDValues = _mdMergeOptions.RenumberPDRPieceIDValues;

                    // Overwrite these properties on each Mail.dat set import because we need to process input
                    // files to know if any are already combined.
                    mdTable.JobInfoToSegmentOption = _mdMergeOptions.CombineSegmentsIntoSingleSegment
                                                         ? MergerOptionSegmentOptionJobInfoEnum.DoNotModify
                                                         : _mdMergeOptions.
                                                               JobInfoToSegmentOption;
                    mdTable.JobInfoToSegmentDescription = _mdMergeOptions.CombineSegmentsIntoSingleSegment
                                                              ? MergerOptionSegmentDescriptionJobInfoEnum.DoNotModify
                                                              : _mdMergeOptions.
                                                                    JobInfoToSegmentDescription;

                    // Every table, including Segment Control, stores its keys the same way.
                    // Segment Control only adds the segment ID handling after its keys are stored.
                    if (mdTable.TableNameType != MDFiles.SegmentControl)
                    {
                        // Some SQL statements, run by tables, have been executed in parallel mode and all
                        // keys values are tracked on the mdRemappedKeysCombined object. However, SQL statements
                        // must run serially to preserve renumbered keys on each database since data from merged
                        // files are inserted in separated databases for each import.
                        // We don't use an object created for parallel code because we could have race conditions.
                        mdTable.StoreRenumberedKeyFieldValues(_mdDBConnectionString, ref mdRemappedKeysCombined);
                    }
                    else
                    {
                        // Same as above but sequentially
                        mdTable.StoreRenumberedKeyFieldValues(_mdDBConnectionString, ref mdRemappedKeysCombined);

                        // Set All Segment IDs to SEGID1.
                        if (_mdMergeOptions.MergeMLOCRLogicalTrays ||
                            _mdMergeOptions.CombineSegmentsIntoSingleSegment)
                        {
                            // Merging MLOCR logical trays or combining segments maps every segment
                            // ID to the first segment. This takes precedence over
                            // KeepOriginalSegmentIDs.
                            mdRemappedKeysCombined.SetAllSegmentIDsToSegmentOne();
                        }
                        else if (_mdMergeOptions.KeepOriginalSegmentIDs)
                        {
                            // Source segment IDs are kept only if UseSourceSegmentIDsIfUnique
                            // returns true. On false only a warning is logged and the merge
                            // continues.
                            if (!mdRemappedKeysCombined.UseSourceSegmentIDsIfUnique())
                            {
                                LogMessageProcessWarning(
                                    "Source Segment IDs were not unique and were not retained in the merged data set.",
                                    true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError("Some Mail.dat renumbered keys were not retrieved successfully. " + ex.GetExceptionMessage(), 
                                       "StoreMailDatRenumberedKeyFieldValues");
            }

            return mdRemappedKeysCombined;
        }

        /// <summary>
        /// Lists the staged zips, orders them by the configured FileProcessingOrder and checks that
        /// all share one version. It then imports them one by one, numbering the data sets from 1,
        /// and stops at the first failure or when processing is canceled. An empty zip folder is an
        /// error.
        /// </summary>
        private bool ImportMailDatFileSetsMerger()
        {
            bool tempRetVal = true;
            string errMsgEnd = "See previous error messages.";
            // Reset before any set is imported. After the loop it is checked against
            // ValidationErrorsAreFatal.
            _dataPassedComplianceValidation = true;

            try
            {
                // Get all Mail.dat Zip files
                string[] mailDatzipFilesNames = Directory.GetFiles(_mdWorkPathInputZipFiles, "*.zip");
                // The total count of zips appears in the "n of m" progress messages and does not
                // change when a set fails.
                int numDataSets = mailDatzipFilesNames.Length;
                if (mailDatzipFilesNames.Length > 0)
                {
                    // merge all files into single database
                    List<FileInfo> mailDatZipFilesInfoList = new List<FileInfo>();

                    for (int i = 0; i < mailDatzipFilesNames.Length; i++)
                        mailDatZipFilesInfoList.Add(new FileInfo(mailDatzipFilesNames[i]));

                    // Sort files according to merge option
                    switch ((MergeFileProcessingOrder)_mdMergeOptions.FileProcessingOrder)
                    {
                        case MergeFileProcessingOrder.MergeFilesByBiggestToSmallest:
                            mailDatZipFilesInfoList = mailDatZipFilesInfoList.OrderByDescending(f => f.Length).ToList();
                            break;

                        case MergeFileProcessingOrder.MergeFilesByAlphabeticalOrder:
                            mailDatZipFilesInfoList = mailDatZipFilesInfoList.OrderBy(f => f.Name).ToList();
                            break;

                        case MergeFileProcessingOrder.MergeFilesByReverseAlphabeticalOrder:
                            mailDatZipFilesInfoList = mailDatZipFilesInfoList.OrderByDescending(f => f.Name).ToList();
                            break;

                        case MergeFileProcessingOrder.MergeFilesByOldestToNewest:
                            mailDatZipFilesInfoList = mailDatZipFilesInfoList.OrderBy(f => f.LastWriteTime).ToList();
                            break;

                        case MergeFileProcessingOrder.MergeFilesByNewestToOldest:
                            mailDatZipFilesInfoList = mailDatZipFilesInfoList.OrderByDescending(f => f.LastWriteTime).ToList();
                            break;
                    }

                    // Check version on all files
                    tempRetVal = CheckMergeSourceFilesForSameVersion(mailDatZipFilesInfoList);

                    // Proceed with import if files have same version
                    if (tempRetVal)
                    {
                        // Data set 1 is the one that creates the databases in
                        // ImportMailDatFileSetMerger, so numbering must start at 1.
                        int dataSetNum = 1;

                        foreach (FileInfo fi in mailDatZipFilesInfoList)
                        {
                            // Cancellation is checked only between data sets; a set already being
                            // imported runs to its end.
                            if (_WorkerProcessingCanceled)
                            {
                                tempRetVal = false;
                                break;
                            }
                            tempRetVal = ImportMailDatFileSetMerger(fi.FullName, dataSetNum++, numDataSets);
                            if (!tempRetVal)
                                break;
                        }

                        // Final check
                        if (_mdMergeOptions.ValidationErrorsAreFatal && !_dataPassedComplianceValidation)
                            tempRetVal = false;
                    }

                    // Update SEG.UserOption to show Job Numbers wherein each piece of data came from.
                    // Only update UserOption if we're not overriding,combining/merging the Segments.
                    if (tempRetVal && !((MDMergerOptions)_mdOptions).CombineSegmentsIntoSingleSegment)
                        ModifySEGUserOption();

                    // Dump error messages from validation failures if any
                    if (!tempRetVal)
                        LogMessageProcessError(
                            "Some Mail.dat zip files in folder '" + _mdWorkPathInputZipFiles +
                            "' were not processed successfully. " + errMsgEnd, "ImportMailDatFileSetsMerger");
                }
                else
                {
                    LogMessageProcessError("No Mail.dat zip files were found in folder '" + _mdWorkPathInputZipFiles + "'. Nothing to process.", "ImportMailDatFileSetsMerger");
                    tempRetVal = false;
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError("Errors occurred while processing Mail.dat zip files in folder '" + _mdWorkPathInputZipFiles + "'. " + ex.GetExceptionMessage(), "ImportMailDatFileSetsMerger");
                tempRetVal = false;
            }

            return tempRetVal;
        }

        /// <summary>
        /// Appends the job number of the current HDR record (HistoryStatus 'C') to each segment's
        /// left-trimmed UserOption and cuts the result to 20 characters. Example: UserOption " A"
        /// with JobNumber "1234" gives "A1234". In SQL Server, a subquery with no match sets
        /// UserOption to NULL, and one with more than one match raises an error. This method has no
        /// try block, so the error reaches the caller's catch.
        /// </summary>
        private void ModifySEGUserOption()
        {
            string strSql;
            var dbHelperInst = new DbHelperInstance(_mdDBConnectionString, string.Empty);
            strSql = "Update SEG set UserOption = " +
                     "(select left(ltrim(S.UserOption)+HDR.JobNumber,20) from SEG as S join HDR on HDR.JobID=S.JobID " +
                     "where HDR.HistoryStatus='C' and S.SEGID=SEG.SEGID)";

            dbHelperInst.SqlExecuteNonQuery(strSql);
        }

        /// <summary>
        /// Unzips and parses each file through PrepareInputFlatFilesMerger, which sets MDVersion,
        /// and collects the distinct versions. More than one distinct version is an error. It stops
        /// at the first file that fails to prepare. An exception returns false without logging.
        /// Afterwards MDVersion holds the version of the last file parsed.
        /// </summary>
        private bool CheckMergeSourceFilesForSameVersion(List<FileInfo> filesInfoList)
        {
            bool tempRetVal = true;
            List<string> versionsList = new List<string>();

            try
            {
                foreach (FileInfo fi in filesInfoList)
                {
                    tempRetVal = PrepareInputFlatFilesMerger(fi.FullName);

                    if (!tempRetVal)
                        break;

                    if (!versionsList.Contains(MDVersion))
                        versionsList.Add(MDVersion);
                }

                if (versionsList.Count > 1)
                {
                    tempRetVal = false;
                    _MsgLogger.LogMessageError("Can't merge files with different Mail.dat versions.", true);
                }
            }
            catch
            {
                tempRetVal = false;
            }

            return tempRetVal;
        }

        /// <summary>
        /// Stages one zip: unzips and parses it, creates the databases on the first data set, loads
        /// the files into temp tables, optionally validates them, bulk inserts them into the final
        /// tables and runs the merge job-info SQL. Each step runs only if the previous ones
        /// succeeded. Any failure is logged once at the end.
        /// </summary>
        private bool ImportMailDatFileSetMerger(string zipFileFullName, int dataSetNum, int numDataSets)
        {
            bool tempRetVal = true;

            string errMsgEnd = "See previous error messages.";
            string zipFileName = Path.GetFileName(zipFileFullName);
            // Records the zip being processed in the shared field _mdWorkZipFileFullName.
            _mdWorkZipFileFullName = zipFileFullName;

            try
            {
                // Unzip Zip File into working folder
                if (tempRetVal)
                    tempRetVal = PrepareInputFlatFilesMerger(zipFileFullName);

                // Create Tables if it's the first iteration
                if (tempRetVal && dataSetNum == 1)
                {
                    // A separate merge database is created only when UseSingleMergeDatabase is
                    // off. If it fails, the import database is not created either.
                    if (!_mdMergeOptions.UseSingleMergeDatabase)
                        tempRetVal = CreateMailDatDBWithTables(DBNameMerge, MDVersion);

                    // The import database is created only if the merge database creation
                    // succeeded, so a failure of either stops the import.
                    if (tempRetVal)
                        tempRetVal = CreateMailDatDBWithTables(DBName, MDVersion);
                }

                if (tempRetVal)
                {
                    // Import Mail.dat data
                    // Processing: Open mail.dat Header file and begin by processing each
                    // MDImportTableParsers data object
                    ClearDBTempTables(_mdDBConnectionString, MDVersion);
                    // Passing false selects the temp-table path: a load pass followed by the
                    // temp-table worker pass.
                    tempRetVal = ProcessImportMDDataToDBTables(false);
                }

                if (tempRetVal && _mdMergeOptions.ValidateInputFiles)
                {
                    // The return value is not used, so validation findings do not stop this set
                    // here. The later check shown is on _dataPassedComplianceValidation in
                    // ImportMailDatFileSetsMerger.
                    ValidateDataComplianceTempTables(_mdMergeOptions.MDComplianceLevel,
                                                                 _mdMergeOptions.ValidateParentChildPieceCounts);
                }

                // Bulk Import Temp Tables into Final Tables.
                if (tempRetVal)
                    tempRetVal = ProcessBulkInsertToFinalTables();

                // Run any Post Bulk Insert SQL
                if (tempRetVal)
                {
                    // The data set number is stored as the unique job ID before UpdateJobInfoMerge
                    // runs, so the third zip runs it with "3".
                    _MDJobIDUnique = dataSetNum.ToString();
                    tempRetVal = ProcessPostBulkInsertSQL(MDImportSQLTypes.UpdateJobInfoMerge, _mdDBConnectionString);
                }

                if (tempRetVal)
                {
                    LogMessageInfo(
                        string.Format("Staged data from Mail.dat file '{0}' for merging ({1} of {2}).", zipFileName, dataSetNum, numDataSets),
                        true);
                }
            }
            catch (Exception ex)
            {
                // The exception text replaces the generic ending in the error message logged
                // below.
                errMsgEnd = ex.GetExceptionMessage();
                tempRetVal = false;
            }

            // Dump error messages from validation failures if any
            if (!tempRetVal)
                LogMessageProcessError(
                    "Some Mail.dat files in zip file '" + Path.GetFileName(zipFileFullName) +
                    "' were not processed successfully. " + errMsgEnd, "ImportMailDatFileSetMerger");

            return tempRetVal;
        }

        /// <summary>
        /// Merges the staged data into the merge database under JobIDOutputData. Every table shares
        /// one renumbered-keys object. Key renumbering runs one table at a time, then the tables
        /// are bulk inserted in parallel, then the post-insert SQL runs and the segment and CSM
        /// clean-ups run as configured. Each later step runs only while the result is still true.
        /// </summary>
        private bool MergeImportedMailDatData()
        {
            // The keys object is created on first use and is reused if it already exists.
            if (MDRenumberedKeys == null)
                MDRenumberedKeys = new MailDatRenumberedKeyFields();

            bool tempRetVal = true;
            DateTime startTime = DateTime.Now;

            try
            {
                string connStringImportDB = _dbHelperInst.GetConnectionStringDBName(_mdDBConnectionString, DBName);
                string connStringMergeDB = _dbHelperInst.GetConnectionStringDBName(_mdDBConnectionString, DBNameMerge);

                // With a single merge database, the merge steps read from and write to the import
                // database.
                if (_mdMergeOptions.UseSingleMergeDatabase)
                    connStringMergeDB = connStringImportDB;

                var dbHelperInst = new DbHelperInstance(connStringMergeDB, string.Empty);

                // Retrieve Mail.dat table based on version
                List<MailDatTableImportBase> mdTablesList = GetTablesForVersionInitialized(MDVersion, DBName);

                // Set up Merge variables.
                foreach (MailDatTableImportBase mdTable in mdTablesList)
                {
                    // Every table receives the output job ID and a reference to the same keys
                    // object, so keys stored by one table are visible to the others.
                    mdTable.MDJobIDMerge = _mdMergeOptions.JobIDOutputData;
                    mdTable.MDRenumberedKeys = MDRenumberedKeys; // Set the Reference for the Merged file
                }

                // Take care of renumbered keys
                StoreMailDatRenumberedKeyFieldValues(mdTablesList, MDRenumberedKeys);

                // tempRetVal is still true at this point.
                if (tempRetVal)
                {
                    // Decided from the database at _mdDBConnectionString before the merge insert
                    // starts.
                    SetPieceDetailFileType();
                    // Import DB Merge data
                    tempRetVal = ImportDataToMergeTables(mdTablesList, _mdMergeOptions.UseSingleMergeDatabase);
                    // The line terminator info is written even when the merge insert failed.
                    SetLineTerminatorInfoInHeaderFinalTable(connStringMergeDB);
                }

                // Concludes by running any custom SQL required after a bulk insert
                if (tempRetVal)
                {
                    // From here on, post-insert SQL runs with the output job ID instead of a data
                    // set number.
                    _MDJobIDUnique = _mdMergeOptions.JobIDOutputData;
                    tempRetVal &= ProcessPostBulkInsertSQL(MDImportSQLTypes.UpdateHDRInfo,
                                                           connStringMergeDB);

                    tempRetVal &= ProcessPostBulkInsertSQL(MDImportSQLTypes.UpdateLTIJobInfo,
                                                           connStringMergeDB);

                    // Purge SEG records, including first, if Merge or Combine Segments (OR both) are enabled
                    // Then reset segment information
                    if (_mdMergeOptions.MergeMLOCRLogicalTrays || _mdMergeOptions.CombineSegmentsIntoSingleSegment)
                        tempRetVal &= SEG.PurgeAllDBTableRecordsButFirst(connStringMergeDB, _MsgLogger);

                    // Consolidate CSM records if some data was merged
                    if (_mdMergeOptions.MergeMLOCRLogicalTrays)
                        tempRetVal &= CSM.CondenseDuplicateLogicalTraysAndPallets(connStringMergeDB, _MsgLogger);
                }

                if (tempRetVal)
                {
                    LogMessageInfo(
                        "Merged data sets for new Job ID '" + _mdMergeOptions.JobIDOutputData + "'. " +
                        TimeHelpers.DurationInSecondsNowMsg(startTime) + ".", true);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError(
                    "Some Mail.dat data was not successfully merged for job '" + _mdMergeOptions.JobIDOutputData +
                    "'. " + ex.GetExceptionMessage(), "MergeImportedMailDatData");
                tempRetVal = false;
            }

            return tempRetVal;
        }

        /// <summary>
        /// Identifies and Unzips Mail.dat zip file found in input folder and places the original
        /// input files in a folder designated to initially store the Original Mail.dat set of files.
        /// Sets the MDFileSetName, which is identical in all Mail.dat filenames.
        /// </summary>
        /// <returns>True if Mail.dat file is found and unzipped successfully.</returns>
        private bool PrepareInputFlatFilesMerger(string zipFileFullName)
        {
            _CurrentStep = ImportManagerSteps.InitializeMerger;
            bool tempRetVal = true;
            DateTime startTime = DateTime.Now;

            // 1) Unzip Zip File into working folder
            if (tempRetVal && !UnzipOriginalMailDatSetMerger(zipFileFullName))
                tempRetVal = false;

            // Get info from MD_HDR record
            var hdrInfo = new HDR.Info();
            if (tempRetVal)
            {
                // Check if file exists... if its not there we should error out!!
                if (Directory.GetFiles(_mdWorkPathInputFlatFiles, "*.HDR").Length > 0)
                {
                    if (!hdrInfo.PrepareHDRInfo(_mdWorkPathInputFlatFiles, MDFileSetName, _mdOptions.ValidateInputFiles))
                    {
                        // Each entry of the header parser's error log is written as a separate
                        // error.
                        foreach (string s in hdrInfo.ErrorLog)
                            LogMessageProcessError(s, "PrepareInputFlatFilesMerger");

                        tempRetVal = false;
                    }
                }
                else
                {
                    LogMessageProcessError("No Mail.dat Header file was found to process in folder '" + _mdWorkPathInputFlatFiles + "'.", "PrepareInputFlatFilesMerger");
                    tempRetVal = false;
                }
            }

            if (tempRetVal)
            {
                // These shared values change only on success: MDVersion selects the table list and
                // the database schema, and MDJobIDOriginal appears in log lines.
                _LineTerminatorSize = hdrInfo.LineTerminatorSize;
                _LineTerminatorType = hdrInfo.LineTerminatorType;
                LineTerminators = hdrInfo.LineTerminators;
                MDJobIDOriginal = hdrInfo.MDJobID;
                MDVersion = hdrInfo.MDVersion;
                MDVersionOriginal = hdrInfo.MDVersion;
            }

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(tempRetVal), startTime);
            return tempRetVal;
        }
        
        /// <summary>
        /// Bulk inserts every table from the import database into the merge database in parallel.
        /// The run is bracketed by audit prolog and epilog records. The Mail.dat set log and the
        /// summary message are always produced, even on failure.
        /// </summary>
        private bool ImportDataToMergeTables(List<MailDatTableImportBase> mdTablesList, bool useSingleMergeDatabase)
        {
            var procName = "MDImportManager.ImportDataToMergeTables";
            bool tempRetVal = true;
            _CurrentStep = ImportManagerSteps.ImportMergeData;
            DateTime startTime = DateTime.Now;
            AuditProlog(_CurrentStep.ToString(), AuditStatus.Success, DateTime.Now);

            try
            {
                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();

                // Here the import connection is _mdDBConnectionString as given, while the merge
                // connection is derived from it with DBNameMerge.
                var connStringImportDB = _mdDBConnectionString;
                var connStringMergeDB = _dbHelperInst.GetConnectionStringDBName(_mdDBConnectionString, DBNameMerge);

                // Choose single database, rather than individual ones per import data set
                if (useSingleMergeDatabase)
                    connStringMergeDB = connStringImportDB;

                // All workers share threadContextsList and both connection strings. Their messages
                // are reported after every table is done.
                Parallel.ForEach(mdTablesList, mdTable => ProcessTableMergeBulkInsertParallel(mdTable, threadContextsList, _MDBulkInsertLogEnabled, connStringImportDB, connStringMergeDB));

                tempRetVal &= LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception ex)
            {
                var exMsg = Log.BuildLogMsg("Error", "Errors occurred.", procName, ex);
                LogMessageProcessError(exMsg, procName);
                tempRetVal = false;
            }

            // The epilog records Success or Failed, following the combined result.
            if (tempRetVal)
                AuditEpilog(string.Empty, AuditStatus.Success, DateTime.Now);
            else
                AuditEpilog(string.Empty, AuditStatus.Failed, DateTime.Now);

            // Run code to generate mail.dat Set statistics
            ConditionallyCreateMDSetLog();

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(tempRetVal) + " for JobID " +
                           MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);

            return tempRetVal;
        }

        /// <summary>
        /// Clears the input flat-file folder, then extracts the zip into it. It returns true only
        /// when the zip yielded files and a header file was found. It sets MDFileSetName from the
        /// header's name without its extension, so "JOB1.HDR" gives "JOB1". A zip without a header
        /// returns false without logging a message here.
        /// </summary>
        private bool UnzipOriginalMailDatSetMerger(string zipFileFullName)
        {
            bool tempRetVal = false;

            // This delete is outside the try block, so an exception from it reaches the caller.
            FileHelpers.deleteFilesFromFolder(_mdWorkPathInputFlatFiles, @"*.*", true);

            // 1) Unzip Zip File into working folder
            try
            {
                List<string> fileList = Compression.UnCompress(zipFileFullName, _mdWorkPathInputFlatFiles);

                // An empty zip is reported by name and stops the import of this set.
                if (fileList.Count == 0)
                {
                    LogMessageProcessError("Mail.dat zip file '" + zipFileFullName + "' is empty.", "UnzipOriginalMailDatSetMerger");
                    return false;
                }

                string[] fileNames = Directory.GetFiles(_mdWorkPathInputFlatFiles, "*.HDR");
                if (fileNames.Length > 0)
                {
                    // If several header files exist, the first one returned by Directory.GetFiles
                    // names the set.
                    MDFileSetName = Path.GetFileNameWithoutExtension(fileNames[0]);
                    _mdFlatFilesBaseNameOriginal = MDFileSetName;

                    tempRetVal = true;
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError(
                    "Mail.dat file '" + zipFileFullName + "' unzip error. " + ex.GetExceptionMessage(),
                    "UnzipOriginalMailDatSetMerger");
            }

            return tempRetVal;
        }

        #endregion Merge Functions

        #endregion Private Functions
    }
}
