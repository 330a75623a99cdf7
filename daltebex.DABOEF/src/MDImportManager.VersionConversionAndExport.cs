/*
 * Converts one zipped Mail.dat set to another Mail.dat version and applies optional field changes,
 * and exports database tables back to flat files and a zip. ConvertVersionMailDatFileSet drives
 * the conversion: it unpacks the input, loads tables into a temporary database, then copies data
 * across versions and moves the Customer/Supplier Agreement ID and eDoc Sender CRID between
 * records. It then exports the result through a second MDImportManager and sends the zip to the
 * output or Dead Mail folder. The fields _customerSupplierAgreementID and _eDocSenderCRID carry
 * values from the pre-process step, through the copy workers, to the post-process step. Table
 * exports run in parallel, and the header file is exported on its own after the other tables.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.IO;
    using System.Web;
    using daltebex.Helpers.Data;
    using daltebex.Helpers.Files;
    using daltebex.Helpers.Misc;
    using daltebex.CommonX.Enumerations;
    using daltebex.DABOEF.Helpers;
    using daltebex.DABOX.MailDatCore;
    using daltebex.DABOEF.Properties;
    using static daltebex.DABOX.MailDatCore.SplitData;

    using Newtonsoft.Json;

    public partial class MDImportManager : daltebex.DABOX.MailDatCore.MailDatCore
    {
        #region Version Conversion
        /// <summary>
        /// Returns true only when the set was either passed through unchanged or converted and
        /// exported. Every input zip ends up recorded in MailDatOutputFileFullNamesList: in the
        /// output folder, in the Dead Mail folder, or not at all if the move fails.
        /// </summary>
        private bool ConvertVersionMailDatFileSet(string zipFileFullName, string mdVersionTarget, daltebex.DABOX.MailDatCore.MailDatChangerProperties changerInfoFields)
        {
            // Each step in the conversion branch runs only while this stays true, so the first
            // failure skips all later steps.
            bool success = true;
            // Default detail for the final error log when a step returns false without throwing;
            // it is replaced by the exception text in the catch.
            string xProcessingMsg = "See previous error messages.";
            string xMsg;
            string zipFileName = Path.GetFileName(zipFileFullName);
            string zipFileBaseName = Path.GetFileNameWithoutExtension(zipFileFullName);

            // Stored on the instance before any step runs, so later steps that read
            // _mdWorkZipFileFullName see this input zip.
            _mdWorkZipFileFullName = zipFileFullName;
            try
            {
                //prepare input flat files
                success = ConverterPrepareInputFlatFiles(zipFileFullName);
                // Picks pass-through or conversion. Sets below _120 are never converted, even when
                // changes were requested. Sets at _120 or above pass through only when no
                // different target version is given and no changer field has changes. Example:
                // MDVersion equals mdVersionTarget and changerInfoFields is null, so the set
                // passes through. Same set with a different target, so it is converted.
                if ((MDVersionID < daltebex.CommonX.Enumerations.MailDatVersionIDTypes._120) ||
                    ((string.IsNullOrEmpty(mdVersionTarget) || (MDVersion == mdVersionTarget)) &&
                     ((null == changerInfoFields) || !changerInfoFields.ChangesExistAnyFile())))
                {//no conversion
                    // The message is built in pieces, so one log line states both why no
                    // conversion happened and where the file went.
                    xMsg = "Mail.dat zip file '" + zipFileName + "'";
                    if (MDVersionID < daltebex.CommonX.Enumerations.MailDatVersionIDTypes._120)
                    {//unsupported version
                        xMsg += " version " + MDVersion + " is not supported for conversion.";
                    }
                    else
                    { //or did not require conversion
                        xMsg += " did not require conversion.";
                    }

                    //move file to output work folder
                    if (FileHelpers.MoveFilesToFolder(_mdWorkPathInputZipFiles, _mdOutputFilesPath, zipFileName))
                    {
                        xMsg += " The file was moved to output files folder '" + _mdOutputFilesPath + "' without conversion.";
                        base.LogMessageInfo(xMsg, true);

                        //get output flat file list
                        string outputFullName = Path.Combine(_mdOutputFilesPath, zipFileName);
                        // Only a file that really exists at the destination is reported as output.
                        if (File.Exists(outputFullName))
                        { MailDatOutputFileFullNamesList.Add(outputFullName); }
                    }
                    else
                    {
                        // A failed move is the only way this branch returns false.
                        xMsg += " The file could not be moved to output files folder '" + _mdOutputFilesPath + "'.";
                        base.LogMessageProcessError(xMsg, "ConvertVersionMailDatFileSet");
                        success = false;
                    }//if (FileHelpers.MoveFilesToFolder(_mdWorkPathInputZipFiles, _mdOutputFilesPath, zipFileName))
                }
                else
                {//convert
                    if (success)
                    {//create DB, tables
                        // The working database is always named "_Converter" for a conversion. The
                        // finally block drops the database that DBName names, whichever path the
                        // method takes.
                        base.DBName = "_Converter";
                        // Creates tables for the source version (base.MDVersion), because the data
                        // is loaded as it arrives, before any conversion.
                        success = CreateMailDatDBWithTables(base.DBName, base.MDVersion);
                    }
                    //import required data
                    if (success)
                    { success = ImportRequiredFilesToMailDatDBConverter(mdVersionTarget, changerInfoFields); }

                    //set line terminator info in Header Final table
                    if (success)
                    { SetLineTerminatorInfoInHeaderFinalTable(this._mdDBConnectionString); }

                    //process data
                    if (success)//from version
                    { success = ConvertDataToDifferentMailDatVersion(base.MDVersion, mdVersionTarget, base.DBName, this._mdDBConnectionString); }
                    // Runs only when changes were requested. Pure version conversion skips it.
                    if (success && (null != changerInfoFields) && changerInfoFields.ChangesExistAnyFile())
                    {
                        //change Misc Info data
                        success = ChangeMiscInfoCurrentMailDatSet(base.MDVersion, base.DBName, this._mdDBConnectionString, changerInfoFields);
                    }//if (success)
                    if (success)
                    { success = ModifyFinalTableAsRequiredRMR(); }

                    //export to output files
                    string outputFullName = Path.Combine(_mdOutputFilesPath, zipFileName);
                    if (success)
                    { success = ExportMailDatDBDataToFlatFiles(_mdOutputFilesPath, _mdFlatFilesBaseNameOriginal, zipFileBaseName, true); }

                    //move dead mail file to output folder if export failed
                    if (!success || !File.Exists(outputFullName))
                    {
                        xMsg = "Data conversion failed for Mail.dat zip file '" + zipFileName + "'.";
                        // Computed before the move, so the existence check below can find the Dead
                        // Mail copy.
                        string dmOutputFile = Path.Combine(_mdDeadMailFilesPath, zipFileName);
                        if (FileHelpers.MoveFilesToFolder(_mdWorkPathInputZipFiles, _mdDeadMailFilesPath, zipFileName))
                        {
                            xMsg += " The file was moved to Dead Mail folder '" + _mdDeadMailFilesPath + "'.";
                            base.LogMessageProcessError(xMsg, "ConvertVersionMailDatFileSet");
                        }
                        else
                        {
                            xMsg += " The file could not be moved to Dead Mail folder '" + _mdDeadMailFilesPath + "'.";
                            base.LogMessageProcessError(xMsg, "ConvertVersionMailDatFileSet");
                        }

                        //get output file list -include failed data files export
                        if (File.Exists(dmOutputFile))
                        { MailDatOutputFileFullNamesList.Add(dmOutputFile); }
                    }
                    else if (File.Exists(outputFullName))
                    {//get output file list
                        MailDatOutputFileFullNamesList.Add(outputFullName);
                    }//if (!success || !File.Exists(outputFullName))
                }//if ((MDVersionID < daltebex.CommonX.Enumerations.MailDatVersionIDTypes._120) ||
            }
            catch (Exception exc)
            {
                // Exceptions from any step end up here. The final log below then carries the
                // exception text instead of the default message.
                xProcessingMsg = StringHelpers.GetExceptionMessage(exc);
                success = false;
            }
            finally
            { DropDatabase(base.DBName); }
            if (!success)
            {
                base.LogMessageProcessError("Mail.dat zip file '" + Path.GetFileName(zipFileFullName) +
                    "' was not processed successfully. " + xProcessingMsg, "ConvertVersionMailDatFileSet");
            }//if (!success)
            return success;
        }//private bool ConvertVersionMailDatFileSet(string zipFileFullName, string mdVersionTarget, daltebex.DABOX.MailDatCore.MailDatChangerProperties changerInfoFields)

        /// <summary>
        /// Converts data already loaded in dbName from mdVersionSource to mdVersionTarget. The
        /// order is pre-process, copy, then post-process. It returns true without doing anything
        /// when the target is empty, the versions are equal, or the instance's MDVersionID is below
        /// _120.
        /// </summary>
        internal bool ConvertDataToDifferentMailDatVersion(string mdVersionSource, string mdVersionTarget, string dbName, string dbConnectionStr)
        {
            bool success = true;
            DateTime startTime = DateTime.Now;

            // The version-ID check uses the instance's MDVersionID, not an ID derived from
            // mdVersionSource.
            if ((string.IsNullOrEmpty(mdVersionTarget)) || (mdVersionSource == mdVersionTarget) ||
                (MDVersionID < daltebex.CommonX.Enumerations.MailDatVersionIDTypes._120))
            {
                return success;
            }//if (MDVersion == mdVersionTarget)

            // Saves the starting version for the log line and for later code that needs the
            // original format.
            base.MDVersionOriginal = base.MDVersion;
            try
            {
                //process links between tables and to DB (changes)
                success = VersionConversionPreProcess(mdVersionSource, mdVersionTarget, dbName, dbConnectionStr);

                //make changes to data (copy from source to target data)
                success = success && CopyDataToDifferentMailDatVersion(mdVersionSource, mdVersionTarget, dbName, dbConnectionStr);
                if (success)
                {
                    // Must change before post-processing. VersionConversionPostProcess loads table
                    // definitions for base.MDVersion, and from here on those are the
                    // target-version tables. If the copy fails, MDVersion keeps the source
                    // version.
                    base.MDVersion = mdVersionTarget;

                    //process links between tables and to DB (restore)
                    success = VersionConversionPostProcess(mdVersionSource, mdVersionTarget, dbName, dbConnectionStr);

                    // Logs the converted formats and the elapsed time only when the copy
                    // succeeded. The message does not depend on the post-process result.
                    base.LogMessageInfo("Converted " + base.MDVersionOriginal + " format to " + base.MDVersion +
                        " format. " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), true);
                }//if (success)
            }
            catch (Exception excpt)
            {
                string message = Log.BuildLogMsg("Error", "Errors occurred.", "ConvertDataToDifferentMailDatVersion", excpt);
                base.LogMessageProcessError(message, "ConvertDataToDifferentMailDatVersion");
                success = false;
            }
            return success;
        }//internal bool ConvertDataToDifferentMailDatVersion(string mdVersionSource, string mdVersionTarget, string dbName, string dbConnectionStr)

        /// <summary>
        /// Runs one worker per source-version table in parallel. Each worker converts its table's
        /// rows to versionIdTarget. Collected worker messages decide the result.
        /// </summary>
        private bool CopyDataToDifferentMailDatVersion(string mdVersionSource, string mdVersionTarget, string dbName, string dbConnectionStr)
        {
            bool success = true;

            // Resolved once outside the loop and shared, read-only, by every worker context.
            daltebex.CommonX.Enumerations.MailDatVersionIDTypes versionIdTarget = daltebex.DABOX.MailDatCore.MailDatCore.GetMDVersionID(mdVersionTarget);
            List<daltebex.DABOX.MailDatCore.MDWorkerThreadContextBase> threadContextsList = new List<daltebex.DABOX.MailDatCore.MDWorkerThreadContextBase>();
            try
            {
                threadContextsList = new List<daltebex.DABOX.MailDatCore.MDWorkerThreadContextBase>();
                // Tables come from the source version, because the database still holds
                // source-format tables at this point.
                System.Threading.Tasks.Parallel.ForEach(
                    base.GetTablesForVersionInitialized(mdVersionSource, dbName),
                    (daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable) =>
                    {//start of main loop body
                        // Skips the header table and any table whose final table has no rows, so
                        // empty tables create no worker and log nothing.
                        if ((mdTable.TableNameType == daltebex.CommonX.Enumerations.MDFiles.HDR) ||
                            (!mdTable.RecordsExistInTable(dbConnectionStr, mdTable.TableNameFinal))) { return; }//done 

                        // Each context carries the CS Agreement ID and eDoc Sender CRID read by
                        // VersionConversionPreProcess. It also carries the shared cancellation
                        // flag, so a cancel request reaches every worker.
                        daltebex.DABOEF.ThreadContextCopyMailDatDataToDifferentVersion myThreadContext = new ThreadContextCopyMailDatDataToDifferentVersion(mdTable.MsgLogger)
                        {
                            CSAgreementIDToDelete = _customerSupplierAgreementID,
                            ConnStrInUse = dbConnectionStr,
                            DBName = dbName,
                            eDocSenderCRIDToDelete = _eDocSenderCRID,
                            Table = mdTable,
                            VersionIDTarget = versionIdTarget,
                            WorkerProcessingCanceled = base.WorkerProcessingCanceled
                        };

                        // Loop bodies run concurrently, and List<T> is not thread-safe, so adds
                        // are serialized.
                        lock (threadContextsList)
                        { threadContextsList.Add(myThreadContext); }
                        daltebex.DABOEF.ThreadChangeMailDatDataToDifferentVersion myThread = new daltebex.DABOEF.ThreadChangeMailDatDataToDifferentVersion();
                        // DoWork runs synchronously on the Parallel.ForEach thread. The loop
                        // returns only after every table's worker has finished.
                        myThread.DoWork(myThreadContext);
                        return;
                    } //end of main loop body
                    );//parallel for

                // When every table was skipped, success stays true and nothing is logged.
                // Otherwise any failure reported through the worker messages turns success false.
                if (0 < threadContextsList.Count)
                { success &= base.LogWorkerThreadMessages(threadContextsList); }
            }
            catch (Exception exc)
            {
                // An exception from a worker surfaces from Parallel.ForEach as an
                // AggregateException and is logged here as a whole.
                string message = Log.BuildLogMsg("Error", "Errors occurred.", "CopyDataToDifferentMailDatVersion", exc);
                base.LogMessageProcessError(message, "CopyDataToDifferentMailDatVersion");
                success = false;
            }
            return success;
        }//private bool CopyDataToDifferentMailDatVersion(string mdVersionSource, string mdVersionTarget, string dbName, string dbConnectionStr)

        /// <summary>
        /// Reads values whose record location differs between versions and stores them in instance
        /// fields before the copy changes the tables. The Customer/Supplier Agreement ID moves when
        /// conversion crosses between the 09-1/11-1 group and other versions. The eDoc Sender CRID
        /// is read when conversion goes from below _170 to _170 or higher.
        /// </summary>
        private bool VersionConversionPreProcess(string mdVersionSource, string mdVersionTarget, string dbName, string dbConnectionStr)
        {
            bool success = true;

            daltebex.CommonX.Enumerations.MailDatVersionIDTypes sourceVersionID = daltebex.DABOX.MailDatCore.MailDatCore.GetMDVersionID(mdVersionSource);
            daltebex.CommonX.Enumerations.MailDatVersionIDTypes targetVersionID = daltebex.DABOX.MailDatCore.MailDatCore.GetMDVersionID(mdVersionTarget);

            try
            {//901/1101 <-> 120
                // Called before MDVersion changes, so these are the source-version table
                // definitions.
                List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTables = base.GetTablesForVersionInitialized(base.MDVersion, dbName);
                // Going into 09-1 or 11-1 from another version, the ID is read from the
                // MailTableComplete table. Converting between 09-1 and 11-1 moves nothing, because
                // both share one layout.
                if (mdVersionTarget == "09-1" || mdVersionTarget == "11-1")
                {
                    if ((mdVersionSource != "09-1") && (mdVersionSource != "11-1"))
                    {
                        //Customer/Supplier Agreement ID is part of Header record - find table containing data
                        daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable = mdTables.Find(table => table.TableNameType == daltebex.CommonX.Enumerations.MDFiles.MailTableComplete);
                        // A missing table leaves the field unchanged and success true.
                        if (null != mdTable)
                        { success = GetCSAgreementIDFromFinalTable(dbConnectionStr, mdTable, out this._customerSupplierAgreementID); }
                    }//if ((mdVersionSource != "09-1") && (mdVersionSource != "11-1"))
                }
                else if ((mdVersionSource == "09-1") || (mdVersionSource == "11-1"))
                {
                    //Customer/Supplier Agreement ID is part of Provider Contract Information record - find table containing data
                    daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable = mdTables.Find(table => table.TableNameType == daltebex.CommonX.Enumerations.MDFiles.CustomerSuppliers);
                    if (null != mdTable)
                    { success = GetCSAgreementIDFromFinalTable(dbConnectionStr, mdTable, out this._customerSupplierAgreementID); }
                }//if ((mdVersionTarget == "09-1") || (mdVersionTarget == "11-1"))

                //_120 -> 170 (or higher)
                if ((targetVersionID >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes._170) &&
                    (sourceVersionID < daltebex.CommonX.Enumerations.MailDatVersionIDTypes._170))
                {
                    //find table containing eDoc Sender CRID data
                    daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable = mdTables.Find(table => table.TableNameType == daltebex.CommonX.Enumerations.MDFiles.CustomerSuppliers);
                    if (null != mdTable)
                    { success = GeteDocSenderCRIDFromFinalTable(dbConnectionStr, mdTable, out this._eDocSenderCRID); }
                }//if ((targetVersionID >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes._170)
            }
            catch (Exception exc)
            {
                string message = Log.BuildLogMsg("Error", "Errors occurred.", "VersionConversionPreProcess", exc);
                base.LogMessageProcessError(message, "VersionConversionPreProcess");
                success = false;
            }
            return success;
        }//private bool VersionConversionPreProcess()

        /// <summary>
        /// Mirrors VersionConversionPreProcess after the copy. It first creates any target-version
        /// final table that does not exist yet, then writes the saved values into their target
        /// records. A value is written only when its field is non-empty, so nothing is written when
        /// the pre-process found no value.
        /// </summary>
        private bool VersionConversionPostProcess(string mdVersionSource, string mdVersionTarget, string dbName, string dbConnectionStr)
        {
            bool success = true;
            daltebex.CommonX.Enumerations.MailDatVersionIDTypes sourceVersionID = daltebex.DABOX.MailDatCore.MailDatCore.GetMDVersionID(mdVersionSource);
            daltebex.CommonX.Enumerations.MailDatVersionIDTypes targetVersionID = daltebex.DABOX.MailDatCore.MailDatCore.GetMDVersionID(mdVersionTarget);

            try
            {//901/1101 <-> 120
                // MDVersion already equals the target here, so these are target-version
                // definitions.
                List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTables = base.GetTablesForVersionInitialized(base.MDVersion, dbName);

                //Create any 3.9.x required tables and columns or having differences in different MD versions.
                DbHelperInstance myServicesDBInstance = new DbHelperInstance(dbConnectionStr, string.Empty);
                daltebex.DABOEF.Helpers.SqlDBHelper mySqlDBHelper = new Helpers.SqlDBHelper();
                foreach (daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable in mdTables)
                {
                    List<string> colsList = mySqlDBHelper.GetTableColumnNames(dbConnectionStr, mdTable.TableNameFinal, null);
                    // An empty column list is taken to mean the final table does not exist.
                    // Existing tables are not altered.
                    if (colsList.Count == 0)
                    { myServicesDBInstance.SqlExecuteNonQuery(mdTable.SqlCreateTableFinal); }
                }//foreach (MailDatTableImportBase mdTable in mdTables)

                // Each write mirrors a read in VersionConversionPreProcess: a value read from
                // MailTableComplete is written into CustomerSuppliers, and the reverse.
                if ((mdVersionTarget == "09-1") || (mdVersionTarget == "11-1"))
                {
                    if ((mdVersionSource != "09-1") && (mdVersionSource != "11-1"))
                    {
                        //Customer/Supplier Agreement ID is part of Provider Contract Info (Customers/Suppliers) record
                        daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable = mdTables.Find(table => table.TableNameType == daltebex.CommonX.Enumerations.MDFiles.CustomerSuppliers);
                        if ((null != mdTable) && !string.IsNullOrEmpty(this._customerSupplierAgreementID))
                        { success = SetCSAgreementIDInFinalTable(dbConnectionStr, mdTable, this._customerSupplierAgreementID); }
                    }//if ((mdVersionSource != "09-1") && (mdVersionSource != "11-1"))
                }
                else if ((mdVersionSource == "09-1") || (mdVersionSource == "11-1"))
                {
                    //Customer/Supplier Agreement ID is part of Header record
                    daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable = mdTables.Find(table => table.TableNameType == daltebex.CommonX.Enumerations.MDFiles.MailTableComplete);
                    if ((null != mdTable) && !string.IsNullOrEmpty(this._customerSupplierAgreementID))
                    { success = SetCSAgreementIDInFinalTable(dbConnectionStr, mdTable, this._customerSupplierAgreementID); }
                }//if ((mdVersionTarget == "09-1") || (mdVersionTarget == "11-1"))

                //_120 -> 170 (or higher)
                if ((targetVersionID >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes._170) &&
                    (sourceVersionID < daltebex.CommonX.Enumerations.MailDatVersionIDTypes._170))
                {
                    //eDoc Sender CRID is part of Mail.dat (Header) Data File record
                    daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable = mdTables.Find(table => table.TableNameType == daltebex.CommonX.Enumerations.MDFiles.HDR);
                    if ((null != mdTable) && !string.IsNullOrEmpty(this._eDocSenderCRID))
                    { success = SeteDocSenderCRIDInHDRFinalTable(dbConnectionStr, mdTable, this._eDocSenderCRID); }
                }//if ((targetVersionID >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes._170)
            }
            catch (Exception exc)
            {
                string message = Log.BuildLogMsg("Error", "Errors occurred.", "VersionConversionPostProcess", exc);
                base.LogMessageProcessError(message, "VersionConversionPostProcess");
                success = false;
            }
            return success;
        }//private bool VersionConversionPostProcess()
        #endregion

        #region Version Conversion MailDatConverter
        /// <summary>
        /// The converter reuses the merger's folder handling. The false argument is passed straight
        /// through to CleanUpWorkingFoldersMerger.
        /// </summary>
        private bool ConverterCleanUpWorkingFolders()
        { return CleanUpWorkingFoldersMerger(false); }

        private bool ConverterCreateWorkingFolders()
        { return CreateWorkingFoldersMerger(); }

        /// <summary>
        /// Unpacks the input zip for conversion with the same routine the merger uses, which also
        /// sets MDVersion and MDVersionID checked by the caller.
        /// </summary>
        private bool ConverterPrepareInputFlatFiles(string zipFileFullName)
        { return PrepareInputFlatFilesMerger(zipFileFullName); }

        /// <summary>
        /// Chooses which tables to load, then imports them in one call. A real version change, or a
        /// job ID that differs from MDJobIDOriginal, loads every table. Otherwise, with changes
        /// present, only the header plus each table that has changes is loaded.
        /// </summary>
        private bool ImportRequiredFilesToMailDatDBConverter(string mdVersionTarget, daltebex.DABOX.MailDatCore.MailDatChangerProperties changerInfoFields)
        {
            bool success = true;
            List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTablesAllList = base.GetTablesForVersionInitialized(base.MDVersion, base.DBName);
            List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTablesList = new List<daltebex.DABOX.MailDatCore.MailDatTableImportBase>();
            // Mirrors the conversion test in ConvertVersionMailDatFileSet, so a version change
            // always loads the complete set.
            if ((MDVersionID >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes._120) &&
                (!string.IsNullOrEmpty(mdVersionTarget) && (MDVersion != mdVersionTarget)))
            {//import all data
                mdTablesList = mdTablesAllList;
            }
            else if (null != changerInfoFields)
            {
                string jobId = changerInfoFields.JobID;
                // A new job ID affects every file, so every table is loaded even when no other
                // field changes.
                if (!string.IsNullOrEmpty(jobId) && (jobId != MDJobIDOriginal))
                {//import all data and change job number
                    mdTablesList = mdTablesAllList;
                }//if (!string.IsNullOrEmpty(changerInfoFields.JobID) && (changerInfoFields.JobID != MDJobIDOriginal))
                else if (changerInfoFields.ChangesExistAnyFile())
                {//import file 1 plus any changes for other files
                    // The header is loaded in every partial import, whether or not it has changes
                    // of its own.
                    mdTablesList.Add(mdTablesAllList.Find(f => f.TableNameType == daltebex.CommonX.Enumerations.MDFiles.HDR));//always need file 1
                    foreach (daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable in mdTablesAllList)
                    {
                        if (changerInfoFields.ChangesExistThisFile(mdTable.TableNameType))
                        { mdTablesList.Add(mdTable); }
                    }//foreach (MailDatTableImportBase mdTable in mdTablesList)
                }//if (AnyChangesExist)
            }//else
            // mdTablesList is never null, so the import always runs, with an empty list when no
            // case above matched.
            if (null != mdTablesList)
            { success = ProcessImportMDDataToDBTables(mdTablesList, true); }
            return success;
        }//private bool ImportRequiredFilesToMailDatDBConverter(string mdVersionTarget, daltebex.DABOX.MailDatCore.MailDatChangerProperties changerInfoFields)
        #endregion

        #region Export_minus_100_Processes

        /// <summary>
        /// Prepares the export: creates the work output folder, then header information. The second
        /// step runs only if the first succeeded.
        /// </summary>
        private bool ProcessInitializeExporter()
        {
            _CurrentStep = daltebex.DABOX.MailDatCore.ImportManagerSteps.Step_180;
            DateTime startTime = DateTime.Now;
            bool success = true;

            if (success)
            { success = CreateWorkingFoldersExporter(); }

            if (success)
            { success = PrepareHeaderInfoExporter(); }

            // Logs whatever _CurrentStep holds after the two calls, and the elapsed time.
            base.LogMessageInfo(this._CurrentStep.ToString() + " " + TimeHelpers.FinishedNowMsg(success), startTime);
            return success;
        }//private bool ProcessInitializeExporter()

        /// <summary>
        /// Moves the exported zip from its work location to the output zip path. It reports the zip
        /// as output only if it is found at the destination afterwards.
        /// </summary>
        private bool MoveExportedMailDatFiles()
        {
            _CurrentStep = daltebex.DABOX.MailDatCore.ImportManagerSteps.Step_200;
            bool success = true;
            string xProcessingMsg = "See previous error messages.";
            try
            {
                // A missing work zip means the export produced nothing, for example from an empty
                // or invalid set, and counts as failure.
                if (File.Exists(this._mdWorkZipFileFullName))
                {
                    FileHelpers.MoveFile(this._mdWorkZipFileFullName, this._mdOutputZipFileFullName);
                    if (File.Exists(this._mdOutputZipFileFullName))
                    { MailDatOutputFileFullNamesList.Add(this._mdOutputZipFileFullName); }
                }
                else
                {//no output files - empty or invalid Mail.dat
                    xProcessingMsg = "Exported Mail.dat zip file '" + this._mdWorkZipFileFullName + "' does not exist.";
                    success = false;
                }
            }
            catch (Exception exc)
            {
                xProcessingMsg = StringHelpers.GetExceptionMessage(exc);
                success = false;
            }
            if (!success)
            {
                // The message names the configured output folder, not the target file name.
                base.LogMessageProcessError("Could not copy Mail.dat zip file '" + this._mdWorkZipFileFullName +
                    "' to folder '" + _mdExportOptions.OutputFilesPath + "'. " + xProcessingMsg, "MoveExportedMailDatFiles");
            }
            return success;
        }//private bool MoveExportedMailDatFiles()

        /// <summary>
        /// Creates the flat-file work folder if needed. An empty path is treated as nothing to
        /// create and still succeeds.
        /// </summary>
        private bool CreateWorkingFoldersExporter()
        {
            _CurrentStep = daltebex.DABOX.MailDatCore.ImportManagerSteps.Step_80;
            // Starts false, so any exception leaves the result false; only reaching the end of the
            // try makes it true.
            bool success = false;
            try
            {
                if (!string.IsNullOrEmpty(this._mdWorkPathOutputFlatFiles) && !Directory.Exists(this._mdWorkPathOutputFlatFiles))
                { Directory.CreateDirectory(this._mdWorkPathOutputFlatFiles); }
                success = true;
            }
            catch (Exception excpt)
            {
                base.LogMessageProcessError(this._mdWorkPathOutputFlatFiles + " error. " + StringHelpers.GetExceptionMessage(excpt), "CreateWorkingFoldersExporter");
            }
            return success;
        }//private bool CreateWorkingFoldersExporter()

        /// <summary>
        /// Removes the flat-file work folder and its contents. A failure is logged as a warning
        /// rather than an error, but it still returns false.
        /// </summary>
        private bool CleanUpWorkingFoldersExporter()
        {
            _CurrentStep = daltebex.DABOX.MailDatCore.ImportManagerSteps.Step_40;
            bool success = true;
            System.DateTime startTime = System.DateTime.Now;
            try
            {
                if (Directory.Exists(this._mdWorkPathOutputFlatFiles))
                {
                    // Files are deleted before the recursive directory delete, so the directory
                    // delete should not meet files still inside.
                    FileHelpers.deleteFilesFromFolder(this._mdWorkPathOutputFlatFiles, "*.*", true);
                    Directory.Delete(this._mdWorkPathOutputFlatFiles, true);
                }
            }
            catch (Exception excpt)
            {
                base.LogMessageProcessWarning(string.Format(Resources.FailedCleanupWorkingFolder,
                    this._mdWorkPathOutputFlatFiles) + StringHelpers.GetExceptionMessage(excpt), "CleanUpWorkingFoldersExporter");
                success = false;
            }
            base.LogMessageInfo(this._CurrentStep.ToString() + " " + TimeHelpers.FinishedNowMsg(success), startTime);
            return success;
        }//private bool CleanUpWorkingFoldersExporter()

        /// <summary>
        /// Exports every table of the current MDVersion from this.DBName through the list overload.
        /// On failure it adds one summary error that names the output job ID.
        /// </summary>
        private bool ExportMailDatDBDataToFlatFiles()
        {
            _CurrentStep = daltebex.DABOX.MailDatCore.ImportManagerSteps.Step_140;
            bool success = true;
            string xProcessingMsg = "See previous error messages.";
            try
            {
                List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTablesList = base.GetTablesForVersionInitialized(base.MDVersion, this.DBName);
                if (success)
                { success = ExportMailDatDBDataToFlatFiles(mdTablesList); }
            }
            catch (Exception exc)
            {
                xProcessingMsg = StringHelpers.GetExceptionMessage(exc);
                success = false;
            }
            if (!success)
            {
                base.LogMessageProcessError("Some Mail.dat data was not successfully exported for Job ID '" +
                    this._mdExportOptions.JobIDOutputData + "'. " + xProcessingMsg, "ExportMailDatDBDataToFlatFiles");
            }//if (!success)
            return success;
        }//private bool ExportMailDatDBDataToFlatFiles()

        /// <summary>
        /// Exports all non-header tables in parallel, then the header on its own. The same
        /// SplitTotal instance is handed to every worker and then to the header export, which
        /// starts only after the parallel loop has finished. The header export is attempted even
        /// when the table loop failed, and both results are combined with &amp;=.
        /// </summary>
        private bool ExportMailDatDBDataToFlatFiles(List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTablesList)
        {
            bool success = true;
            string stepID = this._CurrentStep.ToString();
            DateTime startTime = DateTime.Now;
            List<daltebex.DABOX.MailDatCore.MDWorkerThreadContextBase> threadContextsList = new List<daltebex.DABOX.MailDatCore.MDWorkerThreadContextBase>();
            daltebex.DABOX.MailDatCore.SplitData.SplitTotal recordCounts = new daltebex.DABOX.MailDatCore.SplitData.SplitTotal(); //result object for record count query

            try
            {
                System.Threading.Tasks.Parallel.ForEach(mdTablesList,
                    (daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable) =>
                    {//start of main loop body
                        // A cancel request stops tables not yet started. Work already running is
                        // left to its worker's own WorkerProcessingCanceled check.
                        if (this._WorkerProcessingCanceled) { return; }
                        // The header is exported separately after this loop.
                        if (mdTable.TableNameType == daltebex.CommonX.Enumerations.MDFiles.HDR) { return; }//nothing to do, already exported

                        // Tables with rows are written to flat files by a full export worker.
                        if (mdTable.RecordsExistInTable(this._mdDBConnectionString, mdTable.TableNameFinal))
                        {
                            daltebex.DABOEF.MDImportManager.ThreadContextExportTable myThreadContext =
                                new daltebex.DABOEF.MDImportManager.ThreadContextExportTable(mdTable.MsgLogger)
                            {
                                Table = mdTable,
                                ConnStrInUse = this._mdDBConnectionString,
                                DBName = this.DBName,
                                ExportProcessType = this._mdExportOptions.ExportProcessType,
                                GenerateChangesLogFile = _mdExportOptions.UpdateRedirectedPostalFacilities,
                                LineTerminatorType = this._LineTerminatorType,
                                LineTerminators = this.LineTerminators,
                                LineTerminatorSize = this._LineTerminatorSize,
                                MailDatFilesBaseName = this._mdExportOptions.OutputFlatFilesBaseName,
                                MailDatFilesOutputPath = this._mdWorkPathOutputFlatFiles,
                                MailDatJobID = this._mdExportOptions.JobIDOutputData,
                                MailDatJobName = this._mdExportOptions.JobNameOutputData,
                                MailDatJobNumber = this._mdExportOptions.JobNumberOutputData,
                                RecordCounts = recordCounts,
                                WorkerProcessingCanceled = base.WorkerProcessingCanceled
                            };

                            lock (threadContextsList)
                            { threadContextsList.Add(myThreadContext); }
                            daltebex.DABOEF.MDImportManager.ThreadExportTable myThread = new daltebex.DABOEF.MDImportManager.ThreadExportTable();
                            myThread.DoWork(myThreadContext);
                            return;
                        }//if (mdTable.RecordsExistInTable(dbConnectionStr, mdTable.TableNameFinal))

                        //  for empty tables only
                        string xTextDataFile = Path.Combine(this._mdWorkPathOutputFlatFiles, this._mdExportOptions.OutputFlatFilesBaseName +
                            "." + mdTable.TableNameType.ToString());
                        if (File.Exists(xTextDataFile))
                        {
                            daltebex.DABOX.MailDatCore.ThreadContextReadMDData myThreadContext = new daltebex.DABOX.MailDatCore.ThreadContextReadMDData(mdTable.MsgLogger)
                            {
                                LineTerminators = this.LineTerminators,
                                LineTerminatorSize = this.LineTerminators.Length,
                                RecordCounts = recordCounts,
                                Table = mdTable,
                                TextDataFileFullName = xTextDataFile,
                                WorkerProcessingCanceled = base.WorkerProcessingCanceled
                            };
                            lock (threadContextsList)
                            { threadContextsList.Add(myThreadContext); }
                            daltebex.DABOX.MailDatCore.ThreadReadMDData myThread = new daltebex.DABOX.MailDatCore.ThreadReadMDData();
                            // Counts records in the existing file into recordCounts instead of
                            // exporting it.
                            myThread.GetFileRecordCount(myThreadContext);
                            return;
                        }//if (File.Exists(xTextDataFile))
                    }//end of main loop body
                    );//parallel for
                // Collects messages from export and count workers alike. Any failing worker makes
                // the result false.
                success &= base.LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception exc)
            {
                string message = Log.BuildLogMsg("Error", "Errors occurred.", "MDImportManager.ExportMailDatDBDataToFlatFiles", exc);
                base.LogMessageProcessError(message, "MDImportManager.ExportMailDatDBDataToFlatFiles");
                success = false;
            }//try

            //export the header
            threadContextsList.Clear();
            try
            {
                // A list without a header table skips this step, and success keeps its value from
                // the loop.
                daltebex.DABOX.MailDatCore.MailDatTableImportBase mdTable = mdTablesList.Find(t => t.TableNameType == daltebex.CommonX.Enumerations.MDFiles.HDR);
                if (null != mdTable)
                {
                    // Unlike the table contexts, this one has no GenerateChangesLogFile but sets
                    // the header-only options: status forcing, software name and version, and
                    // creation of a new current header record.
                    daltebex.DABOEF.MDImportManager.ThreadContextExportTable myThreadContext =
                        new daltebex.DABOEF.MDImportManager.ThreadContextExportTable(mdTable.MsgLogger)
                        {
                            Table = mdTable,
                            ConnStrInUse = this._mdDBConnectionString,
                            DBName = this.DBName,
                            ExportProcessType = this._mdExportOptions.ExportProcessType,
                            LineTerminatorType = _LineTerminatorType,
                            LineTerminators = this.LineTerminators,
                            LineTerminatorSize = this._LineTerminatorSize,
                            MailDatFilesBaseName = this._mdExportOptions.OutputFlatFilesBaseName,
                            MailDatFilesOutputPath = this._mdWorkPathOutputFlatFiles,
                            MailDatJobID = this._mdExportOptions.JobIDOutputData,
                            MailDatJobName = this._mdExportOptions.JobNameOutputData,
                            MailDatJobNumber = this._mdExportOptions.JobNumberOutputData,
                            RecordCounts = recordCounts,
                            ForceHeaderFileStatusValuesToOriginal = _mdExportOptions.ForceHeaderFileStatusValuesToOriginal,
                            SoftwareName = _mdExportOptions.SoftwareName,
                            SoftwareVersion = _mdExportOptions.SoftwareVersion,
                            CreateNewHeaderCurrentRecord = _mdExportOptions.CreateNewHeaderCurrentRecord,
                            WorkerProcessingCanceled = base.WorkerProcessingCanceled
                        };
                    lock (threadContextsList) { threadContextsList.Add(myThreadContext); }
                    daltebex.DABOEF.MDImportManager.ThreadExportTable myThread = new daltebex.DABOEF.MDImportManager.ThreadExportTable();
                    myThread.DoWork(myThreadContext);
                    success &= base.LogWorkerThreadMessages(threadContextsList);
                }//if (null != mdTable)
            }
            catch (Exception exc)
            {
                string message = Log.BuildLogMsg("Error", "Errors occurred.", "MDImportManager.ExportMailDatDBDataToFlatFiles", exc);
                base.LogMessageProcessError(message, "MDImportManager.ExportMailDatDBDataToFlatFiles");
                success = false;
            }//try

            // One summary line for the whole export, with the original job ID and the total
            // elapsed time.
            base.LogMessageInfo(stepID + " " + TimeHelpers.FinishedNowMsg(success) + " for JobID " + MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);

            return success;
        }//private bool ExportMailDatDBDataToFlatFiles(List<daltebex.DABOX.MailDatCore.MailDatTableImportBase> mdTablesList)

        #region Export Final Files


        /// <summary>
        /// Exports the converter database through a separate MDImportManager run. The flat-file and
        /// zip base names come from the caller, and its messages are appended to this instance's
        /// log. Output file names are not copied back, so the caller finds the zip by checking the
        /// path itself.
        /// </summary>
        private bool ExportMailDatDBDataToFlatFiles(string filesPath, string flatFilesBaseName, string zipFileBaseName, bool moveOriginalWorkingFilesToOutputFilesFolder)
        {
            // A fresh instance keeps the export's state apart from this converter's, and it shares
            // only the database server.
            MDImportManager myConverter = new MDImportManager("wbDBModel", "wbDB", _dbServerInstance, string.Empty);
            daltebex.DABOX.MailDatCore.MDExporterOptions myOptions = new daltebex.DABOX.MailDatCore.MDExporterOptions()
            {
                DBNameMDData = this.DBName,
                FileLineTerminators = this.LineTerminators,
                JobIDOutputData = this.MDJobIDOriginal,
                MoveOriginalWorkingFilesToOutputFilesFolder = moveOriginalWorkingFilesToOutputFilesFolder,
                OutputFlatFilesBaseName = flatFilesBaseName,
                OutputZipFileBaseName = zipFileBaseName,
                OutputFilesPath = filesPath,
                SoftwareName = this._mdOptions.ProcessingTestCase ? "MDManager .NET" : string.Empty,
                SoftwareVersion = this._mdOptions.ProcessingTestCase ? "7.1.0.10" : string.Empty,
                UpdateRedirectedPostalFacilities = this._mdOptions.UpdateRedirectedPostalFacilities,
                WorkPathRoot = this._mdWorkPathInputFlatFiles
            };

            bool success = myConverter.Run(myOptions);
            base._MsgLogger.Append(myConverter.MsgLogger);
            return success;
        }//private bool ExportMailDatDBDataToFlatFiles(string filesPath, string flatFilesBaseName, string zipFileBaseName, bool moveOriginalWorkingFilesToOutputFilesFolder)

        /// <summary>
        /// Exports a merged database named dbName with the merger's options through a separate
        /// MDImportManager. Unlike the other overload, it copies back the validation log names, the
        /// compliance result and the output file list.
        /// </summary>
        private bool ExportMailDatDBDataToFlatFiles(daltebex.DABOX.MailDatCore.MDMergerOptions options, string dbName)
        {
            MDImportManager myConverter = new MDImportManager("wbDBModel", "wbDB", _dbServerInstance, string.Empty);
            daltebex.DABOX.MailDatCore.MDExporterOptions myOptions = new daltebex.DABOX.MailDatCore.MDExporterOptions()
            {
                DBNameMDData = dbName,
                FileLineTerminators = this.LineTerminators,
                ForceHeaderFileStatusValuesToOriginal = true,
                JobIDOutputData = options.JobIDOutputData,
                JobNameOutputData = options.JobNameOutputData,
                JobNumberOutputData = options.JobNumberOutputData,
                MDComplianceLevel = options.MDComplianceLevel,
                OutputFilesPath = options.OutputFilesPath,
                OutputFlatFilesBaseName = options.OutputFlatFilesBaseName,
                OutputZipFileBaseName = options.OutputZipFileBaseName,
                SoftwareName = this._mdOptions.ProcessingTestCase ? "MDManager .NET" : string.Empty,
                SoftwareVersion = this._mdOptions.ProcessingTestCase ? "7.1.0.10" : string.Empty,
                UpdateRedirectedPostalFacilities = this._mdOptions.UpdateRedirectedPostalFacilities,
                ValidateOutputFiles = options.ValidateOutputFiles,
                ValidateParentChildPieceCounts = options.ValidateParentChildPieceCounts,
                WorkPathRoot = options.WorkPathRoot
            };

            bool success = myConverter.Run(myOptions);
            base._MsgLogger.Append(myConverter.MsgLogger);

            // Validation logs are appended, adding to any names this instance already holds.
            this.ValidationLogFileFullNamesList.AddRange(myConverter.ValidationLogFileFullNamesList);

            this._dataPassedComplianceValidation = myConverter._dataPassedComplianceValidation;
            // Replaces this instance's output list with the inner run's list, rather than adding
            // to it.
            this.MailDatOutputFileFullNamesList = myConverter.MailDatOutputFileFullNamesList;
            return success;
        }//private bool ExportMailDatDBDataToFlatFiles(daltebex.DABOX.MailDatCore.MDMergerOptions options, string dbName)

        #endregion
        #endregion
    }//public class MDImportManager
}
