/*
 * Runs the validation and optional post-processing stages of a Mail.dat import. Compliance
 * validation starts one worker per table in parallel. The collected messages are then written as a
 * tab-separated log, copied to a persistent folder and appended to the job's zip. Each split
 * output zip is re-validated by a fresh MDImportManager, and its logs and pass/fail flag are
 * merged back. Optional features also run per table in parallel; only when that pass succeeds does
 * a second pass over CSM tables rewrite entry-facility ZIP+4 and locale keys, first for pallets
 * and then for top-level handling units.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.IO;
using daltebex.DABOX.MailDatCore;
using daltebex.CompressHelper;
using daltebex.DABOEF.AutomaticDataUpdates;
using daltebex.Helpers.Notifications;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using daltebex.CommonX;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {
        /// <summary>
        /// Carries only a message to the base Exception; it adds no fields of its own.
        /// </summary>
        public class BadFileException : Exception
        {
            public BadFileException(string message) : base(message) { }
        }

        #region Private Methods
        /// <summary>
        /// Delegates to the Header table's own HDR implementation. The result starts true, so a
        /// list without a Header table counts as success and nothing is written.
        /// </summary>
        bool SetFileStatusValuesInHeaderFinalTable(string dbConnectionStr, List<MailDatTableImportBase> mdTablesList, string fileStatus)
        {
            bool success = true;

            // Picks the first table whose type is Header; List.Find returns null when none
            // matches, which the next check relies on.
            MailDatTableImportBase mdTableHDR = mdTablesList.Find(t => t.TableNameType == CommonX.Enumerations.MDFiles.Header);
            if (mdTableHDR != null)
                success = (mdTableHDR as HDR).SetFileStatusValuesInHeaderFinalTable(dbConnectionStr, fileStatus);

            return success;
        }

        /// <summary>
        /// Validates every table of the current version at once and reports true only if no
        /// exception escaped and LogWorkerThreadMessages also reported success. Audit prolog and
        /// epilog frame the step, and the set log and timing message are produced whether or not
        /// validation passed.
        /// </summary>
        bool ValidateMailDatTempTables()
        {
            string methodName = "ValidateMailDatTempTables";
            bool success = true;
            // Set before auditing, because AuditProlog and the final timing message both read the
            // step name from _CurrentStep.
            _CurrentStep = ImportManagerSteps.Validating;

            var dtStart = DateTime.Now;
            AuditProlog(_CurrentStep.ToString(), AuditStatus.Success, DateTime.Now);

            // The persistent folder must exist before any validation log file is copied into it
            // later in WriteComplianceValidationErrorsToFile.
            if (!Directory.Exists(_validationLogFilesPersistentPath))
                Directory.CreateDirectory(_validationLogFilesPersistentPath);

            try
            {
                // GetTablesForVersionInitialized decides which tables are validated; each table
                // object carries its own message logger and compliance data.
                List<MailDatTableImportBase> tablesList = GetTablesForVersionInitialized(MDVersion, DBName);
                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
                // Copied into a local so that every parallel worker captures the same connection
                // string value.
                string connStringImportDB = _mdDBConnectionString;
                Parallel.ForEach(
                    tablesList,
                    (mdTable) =>
                    {
                        // Each context gets the table's own logger and compliance data plus a
                        // snapshot of the options, so the worker reads its settings from the
                        // context rather than from this manager.
                        var threadContext = new ThreadContextValidateMDData(mdTable.MsgLogger, mdTable.GetComplianceValidationData())
                        {
                            Table = mdTable, ConnStrInUse = connStringImportDB, MDVersionID = MDVersionID,
                            AutoCorrectFieldData = _mdOptions.AutoCorrectFieldData, ValidateParentChildPieceCounts = _validateParentChildPieceCounts,
                            WorkerProcessingCanceled = WorkerProcessingCanceled
                        };
                        // List<T> is not thread-safe, so the lock keeps concurrent workers from
                        // corrupting the shared context list.
                        lock (threadContextsList)
                            threadContextsList.Add(threadContext);
                        // DoWork runs synchronously on the Parallel.ForEach thread, so the loop
                        // does not return until every table has been validated.
                        new ThreadValidateMDData().DoWork(threadContext);
                    }
                );
                // Only after all workers finish are their messages drained; the &= keeps a false
                // result even if earlier steps succeeded.
                success &= LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception ex)
            {
                // An exception thrown inside a worker reaches here wrapped in an
                // AggregateException from Parallel.ForEach, and the whole step is marked failed.
                string msg = Log.BuildLogMsg("Error", "Errors occurred.", methodName, ex);
                LogMessageProcessError(msg, methodName);
                success = false;
            }

            if (success)
                AuditEpilog(string.Empty, AuditStatus.Success, DateTime.Now);
            else
                AuditEpilog(string.Empty, AuditStatus.Failed, DateTime.Now);

            // Runs on both success and failure paths, after the epilog has recorded the outcome.
            ConditionallyCreateMDSetLog();

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(success) + " for JobID " + MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now-dtStart), dtStart);

            return success;
        }

        /// <summary>
        /// Writes the validation log, copies it to the persistent folder, renames it after the
        /// flat-file base name and appends it to the zip. Example: zip C:\w\J1.zip with
        /// valFileBaseName J1 and flatFilesBaseName Orig writes C:\w\J1-ValTSV.txt, copies that
        /// name to the persistent path, renames it to C:\w\Orig-ValTSV.txt and adds Orig-ValTSV.txt
        /// to J1.zip. Either stage failing returns false, but the second stage still runs.
        /// </summary>
        bool WriteComplianceValidationErrorsToFile(bool messagesAreInfoOnly, string zipFileFullName, string valFileBaseName, string flatFilesBaseName)
        {
            string methodName = "WriteComplianceValidationErrorsToFile";
            bool success = true;
            // The log is created beside the zip, so the later append can find it by name inside
            // this folder.
            string mdPath = Path.GetDirectoryName(zipFileFullName);
            string msgLogFileName = valFileBaseName + "-ValTSV.txt";
            string msgLogFileFullName = Path.Combine(mdPath, msgLogFileName);

            // The stored compliance level is an int; casting it to the enum gives a readable name,
            // and an undefined value prints as its number.
            string mdFilesLevelStr = ((CommonX.Enumerations.MDImportComplianceLevels)_MDComplianceLevel).ToString();
            string fileName = Path.GetFileName(zipFileFullName);

            try
            {
                // FileMode.Create truncates any log left from an earlier run, and FileShare.None
                // blocks other readers until the writer is disposed.
                using (FileStream fileStream = new FileStream(msgLogFileFullName, FileMode.Create, FileAccess.Write, FileShare.None))
                using (var logFile = new StreamWriter(fileStream, Encoding.ASCII))
                {
                    // Order matters: header row, then one Info row naming the file, version and
                    // level, then the collected error rows.
                    logFile.Write(_MsgLogger.ValidationErrorsHeaderTSV);
                    // Every column is tab-separated and the row ends with Environment.NewLine,
                    // matching the TSV layout of the header and the error lines.
                    logFile.Write("Info" + "\t1\t" + "File Name: " + fileName + "\t" + "File Version: " + MDVersion + "\t" + "Validation Level: " + mdFilesLevelStr + "\t" + Environment.NewLine);
                    logFile.Write(_MsgLogger.ValidationErrorsLinesTSV);
                    logFile.Close();
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning("Errors occurred. " + StringHelpers.GetExceptionMessage(ex), methodName);
                success = false;
            }

            try
            {
                // Copy the file to the permanent validation log file location for later upload
                string persistentValLogFileFullName = Path.Combine(_validationLogFilesPersistentPath, msgLogFileName);
                // Overwrite is allowed, so a persistent log with the same name is replaced rather
                // than causing a failure.
                File.Copy(msgLogFileFullName, persistentValLogFileFullName, true);
                // Only the persistent copy's path is recorded; the working copy is renamed and
                // packed into the zip below.
                ValidationLogFileFullNamesList.Add(persistentValLogFileFullName); // Save the name for upload later

                // Set the file name to match files name, so it unpacks with unique name
                msgLogFileName = flatFilesBaseName + "-ValTSV.txt";
                string renamedMsgLogFileFullName = Path.Combine(mdPath, msgLogFileName);
                // When both names are equal, ignoring case, the file is already correctly named
                // and no move is needed.
                if (!msgLogFileFullName.EqualsIgnoreCase(renamedMsgLogFileFullName))
                    FileHelpers.MoveFile(msgLogFileFullName, renamedMsgLogFileFullName);

                // Add the msg log file to the zip with the rest of the files
                File.SetAttributes(zipFileFullName, FileAttributes.Normal);
                Compression.AppendFiles(wbCompressionTypeEnum.Zip, msgLogFileName, mdPath, zipFileFullName);
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning("Could not add validation log file to Mail.dat zip file '" + zipFileFullName + "'. Reason: " + StringHelpers.GetExceptionMessage(ex), methodName);
                success = false;
            }

            // Messages are cleared whether or not writing and packing succeeded, so they are not
            // written again by a later call on the same logger.
            _MsgLogger.DeleteValidationMessages();

            // The caller passes the validation result as messagesAreInfoOnly, so this notice is
            // logged only when packing succeeded and validation failed.
            if (success && !messagesAreInfoOnly)
            {
                LogMessageInfo("Validation errors log file is within zip file '" + zipFileFullName + "'.", false);
            }

            return success;
        }

        /// <summary>
        /// Re-validates every zip in the flat-file output folder and, if it is set, the non-auto
        /// output folder. Results are ANDed so one failed set still lets the rest be checked, while
        /// cancellation stops the loop and reports failure.
        /// </summary>
        bool ValidateDataComplianceSplitMailDatFiles()
        {
            string methodName = "ValidateDataComplianceSplitMailDatFiles";
            bool success = true;

            try
            {
                // Directory.GetFiles throws when the folder is missing, which is handled by the
                // outer catch and reported as failure.
                string[] mdInputZipFiles = Directory.GetFiles(_mdWorkPathOutputFlatFiles, "*.zip");

                foreach (string zipFileFullName in mdInputZipFiles)
                {
                    // Checked before each set, so cancellation takes effect between file sets and
                    // never inside one.
                    if (_WorkerProcessingCanceled)
                    {
                        success = false;
                        break;
                    }

                    success &= ValidateDataComplianceSingleFileSet(zipFileFullName);
                }

                // An unset non-auto path means only the main output folder is validated.
                if (!string.IsNullOrEmpty(_mdWorkPathOutputFlatFilesNonAuto))
                {
                    string[] mdNonAutoInputZipFiles = Directory.GetFiles(_mdWorkPathOutputFlatFilesNonAuto, "*.zip");

                    foreach (string zipFileFullName in mdNonAutoInputZipFiles)
                    {
                        if (_WorkerProcessingCanceled)
                        {
                            success = false;
                            break;
                        }

                        success &= ValidateDataComplianceSingleFileSet(zipFileFullName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning("Could not validate data compliance for split Mail.dat files. Reason: " + StringHelpers.GetExceptionMessage(ex), methodName);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Runs a separate MDImportManager over the folder holding one zip, then merges its
        /// messages, its persistent log file names and its compliance flag into this instance.
        /// </summary>
        bool ValidateDataComplianceSingleFileSet(string zipFileFullName)
        {
            string methodName = "ValidateDataComplianceSingleFileSet";
            bool success = true;

            try
            {
                // Create another import manager instance to do validation on new data
                string validateMDsDir = Path.GetDirectoryName(zipFileFullName);
                // The zip's name without extension becomes the common set name, so the validator's
                // log files are named after this split set.
                string flatFilesBaseName = Path.GetFileNameWithoutExtension(zipFileFullName);
                // A fresh instance keeps the validator's tables, logger and flags apart from this
                // manager's in-progress state.
                MDImportManager mdValidator = new MDImportManager("wbDBModel", "wbDB", _dbServerInstance, string.Empty);
                MDValidatorOptions mdValidOptions = new MDValidatorOptions();
                mdValidOptions.MDComplianceLevel = _MDComplianceLevel;
                mdValidOptions.MDSetCommonName = flatFilesBaseName;
                mdValidOptions.InputFilesPath = validateMDsDir;
                mdValidOptions.ValidationLogFilesPersistentPath = _validationLogFilesPersistentPath;
                mdValidOptions.ValidateParentChildPieceCounts = _validateParentChildPieceCounts;
                // The validator's Run result is the return value, but its messages and log names
                // are merged below whatever it returned.
                success = mdValidator.Run(mdValidOptions);
                _MsgLogger.Append(mdValidator.MsgLogger);
                ValidationLogFileFullNamesList.AddRange(mdValidator.ValidationLogFileFullNamesList);

                // ANDed, so one failing split set marks the whole job as not passing; a passing
                // set cannot clear an earlier failure.
                _dataPassedComplianceValidation &= mdValidator._dataPassedComplianceValidation;
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning("Could not validate data compliance for Mail.dat zip file '" + zipFileFullName + "'. Reason: " + StringHelpers.GetExceptionMessage(ex), methodName);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Entry point for validating the job's temp tables. Level OFF skips all work and returns
        /// true; otherwise it validates, always writes the TSV log into the work zip, and clears
        /// _dataPassedComplianceValidation on failure.
        /// </summary>
        bool ValidateDataComplianceTempTables(int mdComplianceLevel, bool validateParentChildPieceCounts)
        {
            if (mdComplianceLevel == (int)CommonX.Enumerations.MDImportComplianceLevels.OFF)
                return true; // Data assumed to have passed compliance validation

            string methodName = "MDImportManager.ValidateDataComplianceTempTables";
            bool success = true;
            DateTime dtStart = DateTime.Now;
            // Stored before ValidateMailDatTempTables runs, because that method copies this field
            // into each worker's context.
            _validateParentChildPieceCounts = validateParentChildPieceCounts;

            try
            {
                LogMessageInfo("Validating Mail.dat file set '" + _mdFlatFilesBaseNameOriginal + "'...", true);
                success = ValidateMailDatTempTables();

                // The validation result is passed as the info-only flag, and the write's own
                // return value is not used, so a failed log write does not change this method's
                // result.
                WriteComplianceValidationErrorsToFile(success, _mdWorkZipFileFullName, Path.GetFileNameWithoutExtension(_mdWorkZipFileFullName), _mdFlatFilesBaseNameOriginal);

                LogMessageInfo("Validated Mail.dat file set '" + _mdFlatFilesBaseNameOriginal + "'. " + TimeHelpers.DurationInSecondsNowMsg(dtStart), true);

                // The flag is only ever cleared here, never set to true, so an earlier failure is
                // kept.
                if (!success)
                    _dataPassedComplianceValidation = false;
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning("Could not validate data compliance for Mail.dat job '" + MDJobIDOriginal + "'. Reason: " + StringHelpers.GetExceptionMessage(ex), methodName);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Seeds each table's CustomProcessOptionsMap with the job's options, then runs each
        /// table's optional features in parallel. The CSM post pass runs only when that pass fully
        /// succeeded and reads the options back from the same table objects.
        /// </summary>
        bool ProcessOptionalFeatures(string mdVersion, string dbConnectionStr, string dbName, MailDatChangerProperties changerInfoFields)
        {
            bool success = true;
            DateTime dtStart = DateTime.Now;
            // Kept outside the try so the post pass can tell whether the table list was ever
            // built.
            List<MailDatTableImportBase> tablesList = null;

            _CurrentStep = ImportManagerSteps.ProcessOptionalFeatures;

            try
            {
                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
                tablesList = GetTablesForVersionInitialized(mdVersion, dbName);
                Parallel.ForEach(
                    tablesList,
                    (mdTable) =>
                    {
                        // A canceled run skips the remaining tables without creating contexts, so
                        // those tables log nothing.
                        if (_WorkerProcessingCanceled)
                            return;

                        // DBName is set here because table-level processing may need it; the later
                        // CSM pass sets only the connection string.
                        MDWorkerThreadContextBase threadContext = new MDWorkerThreadContextBase(mdTable.MsgLogger) { Table = mdTable, DBName = dbName, ConnStrInUse = dbConnectionStr };
                        lock (threadContextsList)
                            threadContextsList.Add(threadContext);

                        // Initialize table custom options
                        mdTable.CustomProcessOptionsMap["MotherPalletTypesToDelete"] = _mdOptions.MotherPalletsToDeleteTypes;
                        mdTable.CustomProcessOptionsMap["UpdateRedirectedPostalFacilities"] = _mdOptions.UpdateRedirectedPostalFacilities;
                        mdTable.CustomProcessOptionsMap["MailDatChangerProperties"] = changerInfoFields;
                        mdTable.ProcessOptionalFeatures(threadContext);
                    }
                );
                success &= LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception ex)
            {
                LogMessageProcessError(StringHelpers.GetExceptionMessage(ex), "ProcessOptionalFeatures");
                success = false;
            }

            // A null list means GetTablesForVersionInitialized threw, so there is nothing to
            // post-process.
            if (success && tablesList != null)
                success = ProcessOptionalFeaturesPost(tablesList, mdVersion, dbConnectionStr);

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(success) + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - dtStart), dtStart);

            return success;
        }

        /// <summary>
        /// Runs the CSM-only second pass in parallel. Tables of any other type are skipped without
        /// a context, so they add nothing to the logged messages.
        /// </summary>
        bool ProcessOptionalFeaturesPost(List<MailDatTableImportBase> mdTablesList, string mdVersion, string dbConnectionStr)
        {
            bool success = true;
            DateTime dtStart = DateTime.Now;

            try
            {
                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
                Parallel.ForEach(
                    mdTablesList,
                    (mdTable) =>
                    {
                        // Process CSM tables for custom processes
                        if (mdTable is CSM)
                        {
                            // No DBName is set; the CSM pass needs only the connection string,
                            // which UpdateRedirectedPostalFacilities reads from the context.
                            MDWorkerThreadContextBase threadContext = new MDWorkerThreadContextBase(mdTable.MsgLogger) { Table = mdTable, ConnStrInUse = dbConnectionStr };
                            lock (threadContextsList)
                                threadContextsList.Add(threadContext);

                            ProcessOptionalFeaturesCSM(threadContext);
                        }
                    }
                );
                success &= LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception ex)
            {
                LogMessageProcessError(StringHelpers.GetExceptionMessage(ex), "ProcessOptionalFeaturesPost");
                success = false;
            }

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(success) + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - dtStart), dtStart);

            return success;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted T-SQL literal; null stays
        /// null.
        /// </summary>
        static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region Internal Table Specific Routines
        /// <summary>
        /// Logs the finish and duration, records ErrorFree, then signals Finished last, so anything
        /// waiting on Finished sees the final ErrorFree value.
        /// </summary>
        internal void DoThreadProcessEpilogue(MDWorkerThreadContextBase threadContext, string processDescr, bool errorFree, DateTime processStartTime)
        {
            threadContext.LogMessageInfo(processDescr + " " + TimeHelpers.FinishedNowMsg(errorFree) + ". " + TimeHelpers.DurationInSecondsNowMsg(processStartTime), processStartTime);
            threadContext.ErrorFree = errorFree;
            threadContext.Finished.Set();
        }

        /// <summary>
        /// Accepts an object and casts it to the base context. An absent option reads as null and
        /// leaves success true. A present value that is not a bool makes the unboxing cast throw,
        /// which is logged as an error. Every path ends in DoThreadProcessEpilogue.
        /// </summary>
        internal void ProcessOptionalFeaturesCSM(object aThreadContext)
        {
            MDWorkerThreadContextBase threadContext = aThreadContext as MDWorkerThreadContextBase;
            bool success = true;
            DateTime dtStart = DateTime.Now;
            string processDescr = "ProcessOptionalFeaturesCSM";

            try
            {
                object updateRedirectedPostalFacilities;
                // TryGetValue leaves the out value null when the key is missing, which the next
                // check treats as the feature being off.
                threadContext.Table.CustomProcessOptionsMap.TryGetValue("UpdateRedirectedPostalFacilities", out updateRedirectedPostalFacilities);
                if (updateRedirectedPostalFacilities != null && (bool)updateRedirectedPostalFacilities)
                    success = UpdateRedirectedPostalFacilities(threadContext);
            }
            catch (Exception ex)
            {
                threadContext.LogMessageError(StringHelpers.GetExceptionMessage(ex), "ProcessOptionalFeaturesCSM");
                success = false;
            }

            DoThreadProcessEpilogue(threadContext, processDescr, success, dtStart);
        }

        /// <summary>
        /// Opens two connections on the same connection string and one DSIServiceLayer against the
        /// same server, then rewrites pallets first and top-level handling units second. The second
        /// step runs only when the first succeeded. Both connections and commands are released in
        /// finally whatever the outcome.
        /// </summary>
        bool UpdateRedirectedPostalFacilities(MDWorkerThreadContextBase threadContext)
        {
            bool success = true;
            SqlConnectionStringBuilder connStrBuilder = new SqlConnectionStringBuilder(threadContext.ConnStrInUse);
            SqlCommand dbCmdPallets = new SqlCommand();
            SqlCommand dbCmdTrays = new SqlCommand();
            // Two connections are needed because the pallet pass runs tray lookups while its own
            // data reader is still open, and a SqlConnection without MARS allows only one open
            // reader.
            SqlConnection dbConnPallets = new SqlConnection();
            SqlConnection dbConnTrays = new SqlConnection();

            try
            {
                DbHelperInstance dbHelperI = new DbHelperInstance(threadContext.ConnStrInUse, "");
                dbConnPallets.ConnectionString = threadContext.ConnStrInUse;
                dbConnTrays.ConnectionString = threadContext.ConnStrInUse;
                dbConnPallets.Open();
                dbConnTrays.Open();
                dbCmdPallets.Connection = dbConnPallets;
                dbCmdTrays.Connection = dbConnTrays;
                // A CommandTimeout of zero means SqlCommand waits without limit, so large CSM
                // tables cannot time out mid-scan.
                dbCmdPallets.CommandTimeout = 0;
                dbCmdTrays.CommandTimeout = 0;

                // The service layer is pointed at the server named in the connection string's
                // DataSource and disposed before the connections close.
                using (DSIServiceLayer dsiService = new DSIServiceLayer("wbDBModel", "wbDB", connStrBuilder.DataSource))
                {
                    dsiService.Init(true);
                    success = UpdateRedirectedPostalFacilitiesPallets(threadContext, dsiService, dbCmdPallets, dbCmdTrays, dbHelperI);
                    if (success)
                        success = UpdateRedirectedPostalFacilitiesTrays(threadContext, dsiService, dbCmdTrays, dbHelperI);
                }
            }
            catch (Exception ex)
            {
                threadContext.LogMessageError(StringHelpers.GetExceptionMessage(ex), "CSM.UpdateRedirectedPostalFacilities");
                success = false;
            }
            finally
            {
                // Close and Dispose are harmless on a SqlConnection that never opened, so this
                // also runs when Open itself threw.
                dbConnPallets.Close();
                dbConnTrays.Close();
                dbConnPallets.Dispose();
                dbConnTrays.Dispose();
                dbCmdPallets.Dispose();
                dbCmdTrays.Dispose();
            }

            return success;
        }

        /// <summary>
        /// Scans non-sibling pallet containers with a non-origin drop-ship entry type and asks the
        /// service layer for their current destination ZIP+4 and locale key. When that answer is
        /// too short it retries with the first tray's ZIP. When a usable new value differs from the
        /// stored one, the pallet and its direct children are updated together.
        /// </summary>
        bool UpdateRedirectedPostalFacilitiesPallets(MDWorkerThreadContextBase threadContext, DSIServiceLayer dsiService, SqlCommand dbCmdPallets, SqlCommand dbCmdTrays, DbHelperInstance dbHelperI)
        {
            bool success = true;

            try
            {
                dbCmdPallets.CommandText = "Select ClassDefPreparation,PrinProcessCategory,ContainerType,ContainerID,EntryPoint,EntryPointFacilityType,EPDeliveryLocaleKey,EPDeliveryZip4 from CSM join SEG on CSM.SegmentID=SEG.SegmentID where SiblingFlag <> 'Y' and EntryPointFacilityType in " + MDSqlQueries.GetSqlDropShipFacilityTypesNonOrigin() + " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                // These variables are reset or reread on every row; destinationInfo is filled by
                // the lookup but not used afterwards.
                string carrierRoute, containerID, entryPoint, destinationInfo, localeKeyOrig, localeKeyNew, zip4Orig, zip4New, facilityType, classDefPreparation, processingCategory, trayZip;
                StringBuilder sqlUpdate = new StringBuilder(256);

                using (IDataReader reader = dbCmdPallets.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        containerID = reader["ContainerID"].ToString().TrimEnd();
                        entryPoint = reader["EntryPoint"].ToString().TrimEnd();
                        zip4Orig = reader["EPDeliveryZip4"].ToString().TrimEnd();
                        localeKeyOrig = reader["EPDeliveryLocaleKey"].ToString().TrimEnd();
                        facilityType = reader["EntryPointFacilityType"].ToString().TrimEnd();
                        classDefPreparation = reader["ClassDefPreparation"].ToString().TrimEnd();
                        processingCategory = reader["PrinProcessCategory"].ToString().TrimEnd();
                        // The three out values are cleared before each lookup so a short or
                        // missing answer is not mistaken for the previous row's result.
                        destinationInfo = string.Empty;
                        localeKeyNew = string.Empty;
                        zip4New = string.Empty;

                        // The first lookup passes an empty carrier route; only the tray fallback
                        // below supplies one.
                        dsiService.GetDestinationInfoFromEntryZip(entryPoint, facilityType, dsiService.ProcessingCategoryTextToEnum(processingCategory), classDefPreparation, "", string.Empty, DateTime.Now, ref destinationInfo, ref zip4New, ref localeKeyNew);

                        // A result shorter than five characters counts as no answer and triggers
                        // the tray fallback. A result of exactly five characters neither falls
                        // back nor passes the update test below.
                        if (zip4New.Length < 5 || localeKeyNew.Length < 5)
                        {
                            // Fall back to the destination of the first tray on the pallet
                            dbCmdTrays.CommandText = "Select top 1 CQT.Digit35 as CQTZip,PQT.PackageCarrierRoute as CarrierRoute from CSM left join CQT on CQT.ContainerID=CSM.ContainerID left join PQT on PQT.CQTDBID=CQT.CQTDBID where CSM.ParentContainerID = @ParentContainerID";
                            // Parameters are cleared because the same command object is reused for
                            // every pallet row.
                            dbCmdTrays.Parameters.Clear();
                            dbCmdTrays.Parameters.AddWithValue("@ParentContainerID", containerID);
                            using (SqlDataReader trayReader = dbCmdTrays.ExecuteReader())
                            {
                                // Only the first returned child is used; with no child rows the
                                // pallet keeps the short result and is not updated.
                                if (trayReader.HasRows)
                                {
                                    trayReader.Read();
                                    carrierRoute = trayReader["CarrierRoute"].ToString().TrimEnd();
                                    trayZip = trayReader["CQTZip"].ToString().TrimEnd();
                                    // A tray ZIP of two characters or fewer is not looked up.
                                    if (trayZip.Length > 2)
                                        dsiService.GetDestinationInfoFromEntryZip(trayZip, facilityType, dsiService.ProcessingCategoryTextToEnum(processingCategory), classDefPreparation, "", carrierRoute, DateTime.Now, ref destinationInfo, ref zip4New, ref localeKeyNew);
                                }
                            }
                        }

                        // Both values must exceed five characters. For example, a nine-character
                        // ZIP+4 with a six-character key qualifies, while a five-character ZIP
                        // does not.
                        if (zip4New.Length > 5 && localeKeyNew.Length > 5)
                        {
                            // Rows already holding the same ZIP+4 and locale key are left
                            // untouched, so there is no update and no log line.
                            if (zip4New != zip4Orig || localeKeyNew != localeKeyOrig)
                            {
                                DSFacility facilityOrig = dsiService.GetDestinationBySiteCode(localeKeyOrig);
                                DSFacility facilityNew = dsiService.GetDestinationBySiteCode(localeKeyNew);
                                // A site code that resolves to no facility is recorded with the
                                // text "Not found" instead of leaving the name empty.
                                string facilityNameOrig = facilityOrig != null ? facilityOrig.NameFacility : "Not found";
                                string facilityNameNew = facilityNew != null ? facilityNew.NameFacility : "Not found";

                                // The builder is emptied before every row so only this row's
                                // statement is sent.
                                sqlUpdate.Remove(0, sqlUpdate.Length);
                                // SQL Server evaluates every SET expression against the row's
                                // values before the update, so the Orig columns receive the old
                                // ZIP+4 and key. The where clause also matches rows whose parent
                                // is this pallet, so children move with it.
                                sqlUpdate.Append("Update CSM Set EPDeliveryZip4Orig=EPDeliveryZip4,EPDeliveryLocaleKeyOrig=EPDeliveryLocaleKey,EPDeliveryZip4='" + SqlLiteral(zip4New) + "',EPDeliveryLocaleKey='" + SqlLiteral(localeKeyNew) + "',FacilityNameOrig='" + SqlLiteral(facilityNameOrig) + "',FacilityNameNew='" + SqlLiteral(facilityNameNew) + "',EntryFacilityWasChanged=1 where ContainerID='" + SqlLiteral(containerID) + "' or ParentContainerID='" + SqlLiteral(containerID) + "'");
                                // The change is logged only when at least one row was actually
                                // updated.
                                if (dbHelperI.SqlExecuteNonQuery(sqlUpdate.ToString()) > 0)
                                    threadContext.LogMessageInfo("Changed " + MailDatTableImportBase.GetPostalFacilityTypeAcronym(facilityType) + " Entry Facility ZIP+4 from '" + zip4Orig + "' to '" + zip4New + "' for Container ID '" + containerID + "' pallet and its child handling units.", true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                threadContext.LogMessageError(StringHelpers.GetExceptionMessage(ex), "CSM.UpdateRedirectedPostalFacilitiesPallets");
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Handles non-pallet containers with no parent, the ones the pallet pass could not reach
        /// through ParentContainerID. The tray ZIP and carrier route come from the same query, so
        /// no second connection is needed. Each matching container is updated alone.
        /// </summary>
        bool UpdateRedirectedPostalFacilitiesTrays(MDWorkerThreadContextBase threadContext, DSIServiceLayer dsiService, SqlCommand dbCmd, DbHelperInstance dbHelperI)
        {
            bool success = true;

            try
            {
                // Grouping on the CSM columns yields one row per container, with min() choosing
                // the smallest tray ZIP and carrier route among its CQT and PQT rows.
                dbCmd.CommandText = "Select ClassDefPreparation,PrinProcessCategory,ContainerType,CSM.ContainerID,EntryPoint,EntryPointFacilityType,EPDeliveryLocaleKey,EPDeliveryZip4,min(CQT.Digit35) as CQTZip,min(PQT.PackageCarrierRoute) as CarrierRoute from CSM join SEG on CSM.SegmentID=SEG.SegmentID left join CQT on CQT.ContainerID=CSM.ContainerID left join PQT on PQT.CQTDBID=CQT.CQTDBID where SiblingFlag <> 'Y' and EntryPointFacilityType in " + MDSqlQueries.GetSqlDropShipFacilityTypesNonOrigin() + " and ContainerType not in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + " and ParentContainerID = ''group by ClassDefPreparation,PrinProcessCategory,ContainerType,CSM.ContainerID,EntryPoint,EntryPointFacilityType,EPDeliveryLocaleKey,EPDeliveryZip4";
                string carrierRoute, containerID, entryPoint, destinationInfo, localeKeyOrig, localeKeyNew, zip4Orig, zip4New, facilityType, classDefPreparation, processingCategory, trayZip;
                StringBuilder sqlUpdate = new StringBuilder(256);

                using (IDataReader reader = dbCmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        carrierRoute = reader["CarrierRoute"].ToString().TrimEnd();
                        containerID = reader["ContainerID"].ToString().TrimEnd();
                        entryPoint = reader["EntryPoint"].ToString().TrimEnd();
                        zip4Orig = reader["EPDeliveryZip4"].ToString().TrimEnd();
                        localeKeyOrig = reader["EPDeliveryLocaleKey"].ToString().TrimEnd();
                        facilityType = reader["EntryPointFacilityType"].ToString().TrimEnd();
                        classDefPreparation = reader["ClassDefPreparation"].ToString().TrimEnd();
                        processingCategory = reader["PrinProcessCategory"].ToString().TrimEnd();
                        trayZip = reader["CQTZip"].ToString().TrimEnd();
                        destinationInfo = string.Empty;
                        localeKeyNew = string.Empty;
                        zip4New = string.Empty;

                        // Unlike the pallet pass, the first lookup here already includes the
                        // carrier route read from the grouped row.
                        dsiService.GetDestinationInfoFromEntryZip(entryPoint, facilityType, dsiService.ProcessingCategoryTextToEnum(processingCategory), classDefPreparation, "", carrierRoute, DateTime.Now, ref destinationInfo, ref zip4New, ref localeKeyNew);

                        // The same length rules as for pallets apply: under five characters
                        // triggers the fallback, and the update below needs both values longer
                        // than five.
                        if (zip4New.Length < 5 || localeKeyNew.Length < 5)
                        {
                            if (trayZip.Length > 2)
                                dsiService.GetDestinationInfoFromEntryZip(trayZip, facilityType, dsiService.ProcessingCategoryTextToEnum(processingCategory), classDefPreparation, "", carrierRoute, DateTime.Now, ref destinationInfo, ref zip4New, ref localeKeyNew);
                        }

                        if (zip4New.Length > 5 && localeKeyNew.Length > 5)
                        {
                            if (zip4New != zip4Orig || localeKeyNew != localeKeyOrig)
                            {
                                DSFacility facilityOrig = dsiService.GetDestinationBySiteCode(localeKeyOrig);
                                DSFacility facilityNew = dsiService.GetDestinationBySiteCode(localeKeyNew);
                                string facilityNameOrig = facilityOrig != null ? facilityOrig.NameFacility : "Not found";
                                string facilityNameNew = facilityNew != null ? facilityNew.NameFacility : "Not found";

                                sqlUpdate.Remove(0, sqlUpdate.Length);
                                // Only this container's own row is changed; the old ZIP+4 and key
                                // are kept in the Orig columns as in the pallet update.
                                sqlUpdate.Append("Update CSM Set EPDeliveryZip4Orig=EPDeliveryZip4,EPDeliveryLocaleKeyOrig=EPDeliveryLocaleKey,EPDeliveryZip4='" + SqlLiteral(zip4New) + "',EPDeliveryLocaleKey='" + SqlLiteral(localeKeyNew) + "',FacilityNameOrig='" + SqlLiteral(facilityNameOrig) + "',FacilityNameNew='" + SqlLiteral(facilityNameNew) + "',EntryFacilityWasChanged=1 where ContainerID='" + SqlLiteral(containerID) + "'");
                                if (dbHelperI.SqlExecuteNonQuery(sqlUpdate.ToString()) > 0)
                                    threadContext.LogMessageInfo("Changed " + MailDatTableImportBase.GetPostalFacilityTypeAcronym(facilityType) + " Entry Facility ZIP+4 from '" + zip4Orig + "' to '" + zip4New + "' for Container ID '" + containerID + "' handling unit.", true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                threadContext.LogMessageError(StringHelpers.GetExceptionMessage(ex), "CSM.UpdateRedirectedPostalFacilitiesTrays");
                success = false;
            }

            return success;
        }
        #endregion

        #region Common to All Tables
        #endregion

        #region Thread Specific Code
        /// <summary>
        /// Gathers the settings an export worker needs into one context.
        /// CreateNewHeaderCurrentRecord starts true, while all other properties keep their type
        /// defaults until a caller sets them.
        /// </summary>
        public class ThreadContextExportTable : MDWorkerThreadContextBase
        {
            public ExportProcessTypes ExportProcessType { get; set; }
            public bool GenerateChangesLogFile { get; set; }
            public bool ForceHeaderFileStatusValuesToOriginal { get; set; }
            public string MailDatFilesBaseName { get; set; }
            public string MailDatFilesOutputPath { get; set; }
            public string MailDatJobID { get; set; }
            public string MailDatJobName { get; set; }
            public string MailDatJobNumber { get; set; }
            public string MailDatVersion { get; set; }
            public string MailDatZipFileBaseName { get; set; }
            public string SoftwareName { get; set; }
            public string SoftwareVersion { get; set; }
            public SplitData.SplitTotal RecordCounts { get; set; }
            public bool CreateNewHeaderCurrentRecord { get; set; }
            public MDReaderDataIsLoadedEvent EventMailDatDataIsExported { get; set; }

            public ThreadContextExportTable(MDMessageLogger msgLogger)
                : base(msgLogger)
            {
                // Set in the constructor so callers must opt out of creating a new current header
                // record explicitly.
                CreateNewHeaderCurrentRecord = true;
            }
        }

        internal partial class ThreadExportTable
        {
            long _TotalRowsWritten;
            ThreadContextExportTable _Context;
        }
        #endregion

        #region IDisposable Support
        #endregion
    }
}
