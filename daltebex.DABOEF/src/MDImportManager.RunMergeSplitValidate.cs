/*
 * Runs three end-to-end Mail.dat jobs: merging several file sets, splitting one file set, and
 * validating one file set. Each is a `Run` overload that takes its own options type. Each overload
 * follows the same shape: a prologue, folder and database-server checks that can set a status flag
 * to false, copying of options into shared instance fields (`DBName`, paths, compliance level),
 * tracing of those fields, and then a chain of database and file steps. After the chain come
 * working-folder cleanup, conditional database drops and an epilogue. Every step in the chain is
 * gated on the status flag and on `_WorkerProcessingCanceled`, so a failure or cancellation skips
 * the remaining work while cleanup and the epilogue still run. A small JSON deserialization helper
 * sits between the merger and splitter overloads.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
  public partial class MDImportManager : MailDatCore
  {
    // ***************************
    #region Public Methods

    #region wbMergerSplitterWorker Methods

    public bool Run(MDMergerOptions options)
    {
      _CurrentStep = ImportManagerSteps.Initializing;

      // The start time captured here is passed to `RunProcessEpilogue` at the very end, so the
      // reported duration covers validation, export, cleanup and database drops.
      var dTStartRun = DateTime.Now;

      // `runStatus` starts as the prologue's result. Every later assignment to it is guarded by
      // `runStatus` itself, so once it turns false it stays false for the rest of the method.
      var runStatus = RunProcessPrologue(options, "Merger");

      _mdOptions = options;

      // An empty work root falls back to the input folder. This changes the caller's options
      // object, and the work-root existence check below then tests the input folder.
      if (string.IsNullOrEmpty(options.WorkPathRoot))
      {
        options.WorkPathRoot = options.InputFilesPath;
      }

      // These checks run in order and each is skipped once `runStatus` is false, so only the first
      // failing condition is logged.
      if (runStatus && options.InputFileFullNamesList.Count == 0)
      {
        LogMessageProcessError("No Mail.dat source files have been specified.", "Run(Merger)");

        runStatus = false;
      }

      if (runStatus && !Directory.Exists(options.OutputFilesPath))
      {
        LogMessageProcessError(
          "Required folder '" + options.OutputFilesPath + "' does not exist.", "Run(Merger)");

        runStatus = false;
      }

      if (runStatus && !Directory.Exists(options.WorkPathRoot))
      {
        LogMessageProcessError(
          "Required folder '" + options.WorkPathRoot + "' does not exist.", "Run(Merger)");

        runStatus = false;
      }

      if (runStatus)
      {
        if (!DBServerInstanceIsValid())
        {
          runStatus = false;
        }
      }

      // `JobIDOutputData` is rewritten on the options object before it is copied into
      // `MDFileSetName` and, at the end, into `MDJobIDOriginal`. Both therefore see the adjusted
      // name. This runs even when an earlier check failed.
      options.JobIDOutputData = EnsureJobIDIsValidFileName(options.JobIDOutputData);

      _mdMergeOptions = options;

      // The assigned DBName is used for importing ...
      DBName = "_Import";
      // The second database name is used only when `UseSingleMergeDatabase` is false.
      DBNameMerge = "_Merge";

      // Support the forced rename of merged Mail.dat files
      MDFileSetName = options.JobIDOutputData;

      _mdInputFilesPath = options.InputFilesPath;
      _mdOutputFilesPath = options.OutputFilesPath;

      // The following is used to suppress any automatic deletion of processed
      // Mail.dat file sets being OK
      _keepInputFiles = options.KeepInputFiles;

      _MDComplianceLevel = options.MDComplianceLevel;

      // Rejected input sets go into a "Rejected-Merger" subfolder of the output folder. Validation
      // logs go into "ValidationLogs" beside it.
      _mdDeadMailFilesPath =
        Path.Combine(options.OutputFilesPath, "Rejected-Merger");

      _mdInputFileFullNamesList = options.InputFileFullNamesList;
      UseAuditing = options.UseAuditing;

      _validationLogFilesPersistentPath =
        Path.Combine(options.OutputFilesPath, "ValidationLogs");

      // Both working folders derive from this one generated name and differ only by their
      // "-FlatIn" and "-ZipIn" suffixes.
      var processUniqueName = BuildDateTimeStampedUniqueName("_Merger");

      // The following are used to create working folders while processing ...
      _mdWorkPathInputFlatFiles = Path.Combine(options.WorkPathRoot, processUniqueName + "-FlatIn");
      _mdWorkPathInputZipFiles = Path.Combine(options.WorkPathRoot, processUniqueName + "-ZipIn");

      // These traces record the resolved settings and are written even when `runStatus` is already
      // false.
      WriteTraceMessage("MDFileSetName (MergedJobID)='" + MDFileSetName + "'");
      WriteTraceMessage("DBName='" + DBName + "'");
      WriteTraceMessage("DBNameMerge='" + DBNameMerge + "'");
      WriteTraceMessage("_keepInputFiles='" + _keepInputFiles.ToString() + "'");
      WriteTraceMessage("MDComplianceLevel='" + _MDComplianceLevel.ToString() + "'");
      WriteTraceMessage("_mdDeadMailFilesPath='" + _mdDeadMailFilesPath + "'");
      WriteTraceMessage("_mdInputFileFullNamesList.Count=" + _mdInputFileFullNamesList.Count.ToString());
      WriteTraceMessage("_mdInputFilesPath='" + _mdInputFilesPath + "'");
      WriteTraceMessage("_mdOutputFilesPath='" + _mdOutputFilesPath + "'");
      WriteTraceMessage("_mdWorkPathInputFlatFiles='" + _mdWorkPathInputFlatFiles + "'");
      WriteTraceMessage("_mdWorkPathInputZipFiles='" + _mdWorkPathInputZipFiles + "'");
      WriteTraceMessage("_validationLogFilesPersistentPath='" + _validationLogFilesPersistentPath + "'");

      // A fresh renumbered-key container is created for every run, before any import.
      MDRenumberedKeys = new MailDatRenumberedKeyFields();

      if (runStatus)
      {
        runStatus = ProcessInitializeMerger();
      }

      if (runStatus && !_WorkerProcessingCanceled)
      {
        // Import the first one into the initial, temporary database
        // provided with this instance ...
        runStatus = ImportMailDatFileSetsMerger();
      }

      // `tempDB` keeps the import database name for the temp-table and database drops that follow.
      var tempDB = DBName;

      string mergerDBName;
      var mergerDBConn = _mdDBConnectionString;
      string outputDBConn;
      // In single-database mode the import database is itself the merge target, and the output
      // connection is the base connection unchanged. Otherwise the base connection string is
      // re-pointed at `DBNameMerge`. For example, with the flag true, `mergerDBName` is "_Import"
      // and `outputDBConn` equals `_mdDBConnectionString`.
      if (_mdMergeOptions.UseSingleMergeDatabase)
      {
        outputDBConn = mergerDBConn;
        mergerDBName = DBName;
      }
      else
      {
        outputDBConn = _dbHelperInst.GetConnectionStringDBName(mergerDBConn, DBNameMerge);
        mergerDBName = DBNameMerge;
      }

      WriteTraceMessage("dbNameImport='" + tempDB + "'");
      WriteTraceMessage("dbNameMerge='" + mergerDBName + "'");

      // Temp tables are dropped from both databases before merging, whatever `runStatus` is. In
      // single-database mode both calls name the same database.
      ProcessDropTempTables(mergerDBName, MDVersion);
      ProcessDropTempTables(tempDB, MDVersion);

      if (runStatus && !_WorkerProcessingCanceled)
      {
        // Do the magic
        runStatus = MergeImportedMailDatData();
      }

      // In two-database mode the import database is dropped right after the merge, even on
      // failure. In single-database mode it must survive because it holds the merged output.
      if (!_mdMergeOptions.UseSingleMergeDatabase)
      {
        DropDatabase(tempDB);
      }

      // As appropriate, convert (if ever becomes required) to different MD version ...
      if (runStatus && !_WorkerProcessingCanceled)
      {
        // Converts from the imported `MDVersion` to the requested output version, working on the
        // merge database through the output connection.
        runStatus = ConvertDataToDifferentMailDatVersion(MDVersion,
          options.MDVersionOutputFiles, mergerDBName, outputDBConn);
      }

      if (runStatus && !_WorkerProcessingCanceled)
      {
        // Final-table adjustments receive the CS agreement ID, the IMR/PBC-from-PDR flags and the
        // merger operation kind.
        runStatus = ModifyFinalTableDataAsRequired(outputDBConn, options.CSAgreementID,
          options.GenerateIMRFromPDR, options.GeneratePBCFromPDR,
          MDMgrOperations.Merger);
      }

      if (runStatus && !_WorkerProcessingCanceled)
      {
        runStatus = ProcessOptionalFeatures(MDVersion, outputDBConn, mergerDBName, null);
      }

      // Flat files are written here only when `ExportDataAfterMerge` is set. The start and finish
      // messages bracket the export so the logged duration covers only it.
      if (runStatus && _mdMergeOptions.ExportDataAfterMerge && !_WorkerProcessingCanceled)
      {
        var dtStart = DateTime.Now;

        // With `ValidateOutputFiles` true, the message reads "Creating and validating merged
        // Mail.dat file set..."; with it false, "Creating merged Mail.dat file set...".
        var taskName = "Creating" +
          (options.ValidateOutputFiles ? " and validating" : "") +
          " merged Mail.dat file set...";
        LogMessageInfo(taskName, true);

        runStatus = ExportMailDatDBDataToFlatFiles(options, mergerDBName);

        taskName = "Created" + (options.ValidateOutputFiles ? " and validated" : "") +
          " merged Mail.dat file set";
        LogMessageInfo(taskName + ". " + TimeHelpers.DurationInSecondsNowMsg(dtStart) + ".", true);
      }

      // Cleanup always runs. When the run failed, the dead-mail zip files are preserved.
      LogMessageInfo(_CurrentStep + " CleanUpWorkingFoldersMerger errorFree=" + runStatus);
      // Cleanup
      CleanUpWorkingFoldersMerger(preserveDeadMailDatZipFiles: !runStatus);

      // The index entry is built only on success, after cleanup, against the output connection.
      if (runStatus)
      {
        // NOTE: Build the MDIndex here...
        CreateMDIndexEntry(outputDBConn);
      }

      // Change data for redirected postal facilities is loaded from the output database only after
      // a successful run.
      if (runStatus && options.UpdateRedirectedPostalFacilities)
      {
        ChangesLogDataTableCSM = CSM.LoadChangesDataFromDBTable(outputDBConn, MDVersion);
      }

      // Am done with database...
      if (!runStatus)
      {
        // The failure and completion flags decide which drops happen. In two-database mode
        // `tempDB` was already dropped above. In single-database mode both calls name the same
        // database.
        ConditionallyDropDB(options.OnFailureDropDB, tempDB);
        ConditionallyDropDB(options.OnFailureDropDB, mergerDBName);
      }
      else
      {
        ConditionallyDropDB(options.OnCompletionDropDB, tempDB);
        ConditionallyDropDB(options.OnCompletionDropDB, mergerDBName);
      }

      // Do not reset any JobID coming from process args...
      MDJobIDOriginal = options.JobIDOutputData;
      // The epilogue is told the run succeeded only if compliance validation also passed. The
      // method, however, returns `runStatus` alone.
      RunProcessEpilogue(options, "Merger", (runStatus && _dataPassedComplianceValidation), dTStartRun);

      return runStatus;
    }

    public static T JsonDeserialize<T>(string serialized)
    {
      // Encodes the string as UTF-8 into a memory stream and reads it back with
      // `DataContractJsonSerializer`, so `T` must be data-contract serializable. A null string
      // makes `GetBytes` throw.
      var retvalue = default(T);
      var jsonSerializer = new DataContractJsonSerializer(typeof(T));
      using (var s = new MemoryStream(Encoding.UTF8.GetBytes(serialized)))
      {
        retvalue = (T)jsonSerializer.ReadObject(s);
      }

      return retvalue;
    }


    public bool Run(MDSplitterOptions options)
    {
      _CurrentStep = ImportManagerSteps.Initializing;

      var dTStartRun = DateTime.Now;

      // As in the merger, `runStatus` only moves from true to false, because every later
      // assignment is gated on it.
      var runStatus = RunProcessPrologue(options, "Splitter");

      _mdOptions = options;

      // Same work-root fallback as the merger, applied before the folder checks. The checks test
      // input, work and output folders in that order.
      if (string.IsNullOrEmpty(options.WorkPathRoot))
      {
        options.WorkPathRoot = options.InputFilesPath;
      }

      if (runStatus && !Directory.Exists(options.InputFilesPath))
      {
        LogMessageProcessError("Required folder '" + options.InputFilesPath + "' does not exist.",
          "Run(Splitter)");

        runStatus = false;
      }
      if (runStatus && !Directory.Exists(options.WorkPathRoot))
      {
        LogMessageProcessError(
          "Required folder '" + options.WorkPathRoot + "' does not exist.", "Run(Splitter)");

        runStatus = false;
      }
      if (runStatus && !Directory.Exists(options.OutputFilesPath))
      {
        LogMessageProcessError(
          "Required folder '" + options.OutputFilesPath + "' does not exist.", "Run(Splitter)");

        runStatus = false;
      }

      if (runStatus)
      {
        if (!DBServerInstanceIsValid())
        {
          runStatus = false;
        }
      }

      _mdSplitterOptions = options;

      // The assigned DBName is used for importing ...
      DBName = "_Splitter";

      MDFileSetName = options.MDSetCommonName;

      // The input file name is the common set name plus ".zip". For example, "ABC" becomes
      // "ABC.zip".
      _mdInputFileName = options.MDSetCommonName + @".zip";

      _mdInputFilesPath = options.InputFilesPath;

      // Custom Naming
      CustomNamingConventions = options.CustomNamingConventions;

      // The following is used to suppress any automatic deletion of
      // processed Mail.dat file sets being OK
      _keepInputFiles = options.KeepInputFiles;

      _MDComplianceLevel = options.MDComplianceLevel;

      MDNonAutoArchivePath = options.MDNonAutoArchivePath;

      _mdDeadMailFilesPath =
        Path.Combine(options.OutputFilesPath, "Rejected-Splitter");

      _mdOutputFilesPath = options.OutputFilesPath;

      NamingOptionUseOriginalFileName = options.NamingOptionUseOriginalFileName;
      NamingOptionUseJobNumber = options.NamingOptionUseJobNumber;

      // The pass-through flag is reset on every run. The conversion and split blocks below run
      // only while it stays false.
      _mdSourceFileSetWasPassedThroughIntact = false;

      SplitProcessToRun = options.SplitProcessToRun;
      UseAuditing = options.UseAuditing;

      _validationLogFilesPersistentPath =
        Path.Combine(options.OutputFilesPath, "ValidationLogs");

      var processUniqueName = BuildDateTimeStampedUniqueName("_Splitter");

      _mdWorkPathInputFlatFiles = Path.Combine(options.WorkPathRoot, processUniqueName + "-FlatIn");
      // Input and output flat-file folders share one generated prefix and differ by "-FlatIn" and
      // "-FlatOut".
      _mdWorkPathOutputFlatFiles = Path.Combine(options.WorkPathRoot, processUniqueName + "-FlatOut");

      // For the five auto/non-auto split kinds, a non-auto output folder is set only when an
      // archive path is given. For example, "X-FlatOut" gets "X-FlatOut-NonAuto". Every other
      // split kind clears the archive path, so the second move near the end is skipped.
      if (options.SplitProcessToRun == SplitProcesses.MDAutoNonAuto ||
        options.SplitProcessToRun == SplitProcesses.MDAutoNonAuto_Forecast ||
        options.SplitProcessToRun == SplitProcesses.MDAutoNonAutoCSG ||
        options.SplitProcessToRun == SplitProcesses.MultiTrayAutoNonAutoCSGS ||
        options.SplitProcessToRun == SplitProcesses.MultiTrayAutoNonAutoNoCSGS)
      {
        if (!String.IsNullOrEmpty(MDNonAutoArchivePath))
        {
          _mdWorkPathOutputFlatFilesNonAuto = _mdWorkPathOutputFlatFiles + "-NonAuto";
        }
      }
      else
      {
        MDNonAutoArchivePath = String.Empty;
        _mdWorkPathOutputFlatFilesNonAuto = String.Empty;
      }

      WriteTraceMessage("MDFileSetName='" + MDFileSetName + "'");
      WriteTraceMessage("DBName='" + DBName + "'");
      WriteTraceMessage("_keepInputFiles='" + _keepInputFiles.ToString() + "'");
      WriteTraceMessage("MDComplianceLevel='" + _MDComplianceLevel.ToString() + "'");
      WriteTraceMessage("_mdDeadMailFilesPath='" + _mdDeadMailFilesPath + "'");
      WriteTraceMessage("_mdInputFilesPath='" + _mdInputFilesPath + "'");
      WriteTraceMessage("MDNonAutoArchivePath='" + MDNonAutoArchivePath + "'");
      WriteTraceMessage("_mdOutputFilesPath='" + _mdOutputFilesPath + "'");
      WriteTraceMessage("_mdWorkPathInputFlatFiles='" + _mdWorkPathInputFlatFiles + "'");
      WriteTraceMessage("_mdWorkPathOutputFlatFiles='" + _mdWorkPathOutputFlatFiles + "'");
      WriteTraceMessage("_mdWorkPathOutputFlatFilesNonAuto='" + _mdWorkPathOutputFlatFilesNonAuto + "'");
      WriteTraceMessage("SplitProcessToRun='" + SplitProcessToRun.ToString() + "'");
      WriteTraceMessage("_validationLogFilesPersistentPath='" + _validationLogFilesPersistentPath + "'");

      // Requesting no split process is rejected: a success prolog and a failed epilog are audited,
      // the set log is created, and the run fails.
      if (runStatus && (options.SplitProcessToRun == SplitProcesses.None))
      {
        AuditProlog("Run", AuditStatus.Success, DateTime.Now);
        AuditEpilog("Invalid Split Process Requested", AuditStatus.Failed, DateTime.Now);

        ConditionallyCreateMDSetLog();

        WriteTraceMessage("Sanity Check Failed");
        runStatus = false;
      }

      if (runStatus)
      {
        runStatus = ProcessInitializeSplitter();
      }

      // The database is created with the tables for the imported `MDVersion` before the import
      // fills them.
      if (runStatus)
      {
        // Create the database
        runStatus = CreateMailDatDBWithTables(DBName, MDVersion);
      }

      if (runStatus && !_WorkerProcessingCanceled)
      {
        runStatus = ProcessImportMDDataToDBTables(false);
      }

      // Input validation stops the run only when `ValidationErrorsAreFatal` is set. Otherwise its
      // result is ignored and the run continues.
      if (runStatus && options.ValidateInputFiles && !_WorkerProcessingCanceled)
      {
        if (!ValidateDataComplianceTempTables(_MDComplianceLevel, options.ValidateParentChildPieceCounts) &&
          options.ValidationErrorsAreFatal)
        {
          runStatus = false;
        }
      }

      if (runStatus && !_WorkerProcessingCanceled)
      {
        runStatus = ProcessBulkInsertToFinalTables();
      }

      // Kill database in SQL Server when finished
      ProcessDropTempTables(DBName, MDVersion);

      // For the CSG auto/non-auto split, a pass-through case copies the source set to the output
      // folder unchanged.
      if (runStatus && SplitProcessToRun == SplitProcesses.MDAutoNonAutoCSG && IsPassThroughAutoNonAutoCSG())
      {
        runStatus = MoveSourceMDFileSetToOutputFolderWithoutChanges(_mdOutputFilesPath);
      }

      if (runStatus)
      {
        // For multi-tray splits, `OriginalSplitOption` keeps the requested kind and the CSG file
        // decides the rest. If `iCanSplit` is set, the source is moved unchanged. The working kind
        // is then remapped: NoCSGS with auto becomes `MDAutoNonAuto` and without auto becomes
        // `MultiTrayAutoOnlyNoCSGS`, while CSGS maps the other way round.
        if (SplitProcessToRun == SplitProcesses.MultiTrayAutoNonAutoCSGS || SplitProcessToRun == SplitProcesses.MultiTrayAutoNonAutoNoCSGS)
        {
          OriginalSplitOption = SplitProcessToRun;
          bool iCanSplit;
          bool oHasAuto;
          ReadCSGFile(out iCanSplit, out oHasAuto);

          if (iCanSplit)
            runStatus = MoveSourceMDFileSetToOutputFolderWithoutChanges(_mdOutputFilesPath);

          if (oHasAuto)
            SplitProcessToRun = SplitProcessToRun == SplitProcesses.MultiTrayAutoNonAutoNoCSGS
              ? SplitProcesses.MDAutoNonAuto
              : SplitProcesses.MultiTrayAutoOnlyNoCSGS;
          else
            SplitProcessToRun = SplitProcessToRun == SplitProcesses.MultiTrayAutoNonAutoNoCSGS
              ? SplitProcesses.MultiTrayAutoOnlyNoCSGS
              : SplitProcesses.MDAutoNonAuto;

          // Marks that later naming should use the alternate custom tray-level split names.
          useAlternateCustomTrayLevelSplitNames = true;
        }
      }

      // Is a split possible/required?
      if (runStatus && !_mdSourceFileSetWasPassedThroughIntact && !_WorkerProcessingCanceled)
      {
        // Conversion, table changes and optional features run only when the source was not passed
        // through intact.
        runStatus = ConvertDataToDifferentMailDatVersion(MDVersion, options.MDVersionOutputFiles, DBName, _mdDBConnectionString);

        if (runStatus && !_WorkerProcessingCanceled)
        {
          runStatus = ModifyFinalTableDataAsRequired(_mdDBConnectionString, options.CSAgreementID,
            options.GenerateIMRFromPDR, options.GeneratePBCFromPDR, MDMgrOperations.Splitter);
        }

        if (runStatus && !_WorkerProcessingCanceled)
        {
          runStatus = ProcessOptionalFeatures(MDVersion, _mdDBConnectionString, DBName, null);

          // The header line-terminator info is set even if the optional features step just failed,
          // because only the enclosing condition gates it.
          SetLineTerminatorInfoInHeaderFinalTable(_mdDBConnectionString);
        }

        if (runStatus && !_WorkerProcessingCanceled)
        {
          // Its result is not captured, so it cannot change `runStatus`.
          ApplyChangesToMDFileSetWithoutSplittingIfRequired();
        }
      }

      if (runStatus && !_mdSourceFileSetWasPassedThroughIntact && !_WorkerProcessingCanceled)
      {
        // Yes ... Do the Split...

        // Support for true file comparisons (none of the varying modifications used
        // to cause logical sameness...
        var testCaseTagName = options.ProcessingTestCase ? "MDManager .NET" : String.Empty;
        // For test cases, fixed tag and version strings are passed to the split so outputs can be
        // compared file by file. Otherwise both are empty.
        var testCaseSplitterVersionNum = options.ProcessingTestCase ? "7.1.0.10" : String.Empty;

        runStatus = SplitMailDatFiles(testCaseTagName, testCaseSplitterVersionNum);

        if (runStatus)
        {
          runStatus = SplitMailDatFilesPostProcess();

          if (runStatus && !_WorkerProcessingCanceled)
          {
            runStatus = ZipSplitMailDatFileSets();
          }

          // Output validation runs only when requested and the compliance level is not `None`. A
          // failure clears `_dataPassedComplianceValidation` without stopping the moves, but it
          // still makes the method return false.
          if (runStatus && options.ValidateOutputFiles && (options.MDComplianceLevel != (int)daltebex.CommonX.Enumerations.MDImportComplianceLevels.None) &&
            !_WorkerProcessingCanceled)
          {
            if (!ValidateDataComplianceSplitMailDatFiles())
            {
              _dataPassedComplianceValidation = false;
            }
          }
          if (runStatus)
          {
            // `&=` always evaluates the move, so the non-auto move is still attempted after a
            // failed first move. Either failure makes the result false.
            runStatus &= MoveSplitMailDatFiles(_mdWorkPathOutputFlatFiles, _mdOutputFilesPath);

            if (!String.IsNullOrEmpty(MDNonAutoArchivePath))
            {
              runStatus &= MoveSplitMailDatFiles(_mdWorkPathOutputFlatFilesNonAuto, MDNonAutoArchivePath);
            }
          }
        }
      }

      // Cleanup runs regardless of outcome and keeps the dead-mail zip only on failure.
      LogMessageInfo(_CurrentStep + " CleanUpWorkingFoldersSplitter errorFree=" + runStatus);
      // Cleanup
      CleanUpWorkingFoldersSplitter(preserveDeadMailDatZipFile: !runStatus);

      if (runStatus && options.UpdateRedirectedPostalFacilities)
      {
        ChangesLogDataTableCSM = CSM.LoadChangesDataFromDBTable(_mdDBConnectionString, MDVersion);
      }

      if (!runStatus)
      {
        ConditionallyDropDB(options.OnFailureDropDB, DBName);
      }
      else
      {
        // On success the database is dropped directly, and only when `OnCompletionDropDB` is set.
        if (options.OnCompletionDropDB)
        {
          DropDatabase(DBName);
        }
      }

      RunProcessEpilogue(options, "Splitter", (runStatus && _dataPassedComplianceValidation), dTStartRun);

      // Unlike the merger, the result requires both `runStatus` and passed compliance validation.
      return (runStatus && _dataPassedComplianceValidation);
    }

    // Validator
    public bool Run(MDValidatorOptions options)
    {
      _CurrentStep = ImportManagerSteps.Initializing;

      var dTStartRun = DateTime.Now;

      var runStatus = RunProcessPrologue(options, "Validator");

      _mdOptions = options;

      // Validator options are kept in their own field and tested for null in the density block
      // below.
      _mdValidatorOptions = options;

      if (string.IsNullOrEmpty(options.WorkPathRoot))
      {
        options.WorkPathRoot = options.InputFilesPath;
      }

      // The assigned DBName is used for importing ...
      DBName = "_Validator";

      MDFileSetName = options.MDSetCommonName;

      _mdInputFileName = options.MDSetCommonName + @".zip";

      _mdInputFilesPath = options.InputFilesPath;

      _MDComplianceLevel = options.MDComplianceLevel;

      // Input files are kept whatever the options say.
      _keepInputFiles = true;

      var processUniqueName = BuildDateTimeStampedUniqueName("_Validator");
      // Only an input flat-file folder is needed, because the validator writes no split output.
      _mdWorkPathInputFlatFiles = Path.Combine(options.WorkPathRoot, processUniqueName + "-FlatIn");

      if (runStatus && !Directory.Exists(options.InputFilesPath))
      {
        LogMessageProcessError(
          "Required folder '" + options.InputFilesPath + "' does not exist.", "Run(Validator)");

        runStatus = false;
      }

      // An empty log path defaults to "ValidationLogs" under the input folder. The else branch
      // also runs whenever `runStatus` is already false, copying the option as it is, even if
      // empty.
      if (runStatus && string.IsNullOrEmpty(options.ValidationLogFilesPersistentPath))
      {
        _validationLogFilesPersistentPath = Path.Combine(options.InputFilesPath, "ValidationLogs");
      }
      else
      {
        _validationLogFilesPersistentPath = options.ValidationLogFilesPersistentPath;
      }
      // Create if not exists ...

      if (runStatus && !string.IsNullOrEmpty(_validationLogFilesPersistentPath) && !Directory.Exists(_validationLogFilesPersistentPath))
      {
        // The folder is created if it is missing. The next check then fails the run only if the
        // folder still does not exist.
        Directory.CreateDirectory(_validationLogFilesPersistentPath);
      }

      if (runStatus && !Directory.Exists(_validationLogFilesPersistentPath))
      {
        LogMessageProcessError(
          "Required folder '" + _validationLogFilesPersistentPath + "' does not exist.", "Run(Validator)");

        runStatus = false;
      }

      if (runStatus)
      {
        if (!DBServerInstanceIsValid())
        {
          runStatus = false;
        }
      }

      WriteTraceMessage("MDFileSetName='" + MDFileSetName + "'");
      WriteTraceMessage("DBName='" + DBName + "'");
      WriteTraceMessage("MDComplianceLevel='" + _MDComplianceLevel.ToString() + "'");
      WriteTraceMessage("_mdInputFilesPath='" + _mdInputFilesPath + "'");
      WriteTraceMessage("_mdWorkPathInputFlatFiles='" + _mdWorkPathInputFlatFiles + "'");
      WriteTraceMessage("_validationLogFilesPersistentPath='" + _validationLogFilesPersistentPath + "'");

      if (runStatus)
      {
        // Initialization reuses the splitter's setup.
        runStatus = ProcessInitializeSplitter();
      }

      if (runStatus)
      {
        // Create the database
        runStatus = CreateMailDatDBWithTables(DBName, MDVersion);
      }

      if (runStatus && !_WorkerProcessingCanceled)
      {
        runStatus = ProcessImportMDDataToDBTables(false);
      }
      if (runStatus && !_WorkerProcessingCanceled)
      {
        // The validation result is discarded, so compliance errors do not set `runStatus` false
        // here.
        ValidateDataComplianceTempTables(_MDComplianceLevel, options.ValidateParentChildPieceCounts);
      }
      // This block is guarded by cancellation only, not by runStatus. Density calculation can run
      // after an earlier failure.
      if (_mdValidatorOptions != null && !_WorkerProcessingCanceled)
      {
        if (_mdValidatorOptions.IsCalledFromShasta)
          CalcDensity();

        // The auto-corrected file is saved only if earlier steps succeeded. Data is bulk-inserted
        // into the final tables, the header line terminators are set, and then the data is
        // exported.
        if (runStatus && _mdValidatorOptions.SaveAutoCorrectedFile)
        {
          runStatus = ProcessBulkInsertToFinalTables();
          if (runStatus && !_WorkerProcessingCanceled)
          {
            SetLineTerminatorInfoInHeaderFinalTable(_mdDBConnectionString);
            // Export writes into the folder of the working zip, using the original flat-file base
            // name and the zip's name without extension.
            runStatus = ExportMailDatDBDataToFlatFiles(Path.GetDirectoryName(_mdWorkZipFileFullName), _mdFlatFilesBaseNameOriginal,
              Path.GetFileNameWithoutExtension(_mdWorkZipFileFullName), false);
          }
        }
      }
      
      // Kill database in SQL Server when finished
      CleanUpWorkingFoldersSplitter(preserveDeadMailDatZipFile: false);
      // Working folders are cleaned without preserving the dead-mail zip. The database is then
      // dropped per the failure or completion flag.
      if (!runStatus)
      {
        ConditionallyDropDB(options.OnFailureDropDB, DBName);
      }
      else
      {
        if (options.OnCompletionDropDB)
        {
          DropDatabase(DBName);
        }
      }
      RunProcessEpilogue(options, "Validator", (runStatus && _dataPassedComplianceValidation), dTStartRun);

      // Success requires both the step chain and compliance validation to have passed.
      return (runStatus && _dataPassedComplianceValidation);
    }
    
    #endregion

    #endregion
  }
}
