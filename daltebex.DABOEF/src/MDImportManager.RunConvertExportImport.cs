/*
 * Builds a Mail.dat manager over a database connection and drives three batch runs over Mail.dat
 * file sets: converting versions, exporting database tables to flat files and a zip, and importing
 * a zipped set into tables. Each Run overload starts with RunProcessPrologue and fills in a blank
 * WorkPathRoot. It then checks folders and the server in turn, each check running only while every
 * earlier one passed. Next it copies the options into instance fields, derives timestamped work
 * folders, traces them, and runs its steps in order, each gated on success and on
 * _WorkerProcessingCanceled. RunProcessEpilogue closes every run, whether it succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using tallaRix = daltebex.CommonX.Enumerations;

namespace daltebex.DABOEF {
  public partial class MDImportManager : MailDatCore {
    /// <summary>
    /// Server name, taken from the serverInstance argument or from the DataSource of the SQL
    /// connection string; the reader-only constructor leaves it empty.
    /// </summary>
    private string _dbServerInstance = string.Empty;

    private List<MDSplitterOptions.CustomNamingConvention> _ListCustomNamingConvention =
        new List<MDSplitterOptions.CustomNamingConvention>();

    private bool _NamingOptionUseOriginalFileName = true;
    private bool _NamingOptionUseJobNumber = true;
    private string _CommonSplitName = string.Empty;
    private string _mdDeadMailFilesPath = string.Empty;
    private string _AuditConnectionString = string.Empty;
    private string _mdFlatFilesBaseNameOriginal = string.Empty;
    /// <summary>
    /// The converter assigns options.InputFileFullNamesList here by reference, so this field and
    /// the options share one list object.
    /// </summary>
    private List<string> _mdInputFileFullNamesList = new List<string>();
    private string _mdInputFileName = string.Empty;
    private string MDNonAutoArchivePath = string.Empty;
    private string _mdOutputFilesPath = string.Empty;
    /// <summary>
    /// Final zip path in the output folder, built from OutputZipFileBaseName plus ".zip".
    /// </summary>
    private string _mdOutputZipFileFullName = string.Empty;
    private MDOptionsBase _mdOptions = new MDOptionsBase();
    private MDValidatorOptions _mdValidatorOptions = new MDValidatorOptions();
    private string _mdWorkPathInputFlatFiles = string.Empty;
    private string _mdWorkPathInputZipFiles = string.Empty;
    private string _mdWorkPathOutputFlatFiles = string.Empty;
    private string _mdWorkPathOutputFlatFilesNonAuto = string.Empty;
    /// <summary>
    /// Work zip path. The exporter first builds it from JobIDOutputData, then
    /// ZipExportedMailDatFiles rebuilds it from OutputZipFileBaseName, and compliance validation
    /// reads that later value.
    /// </summary>
    private string _mdWorkZipFileFullName = string.Empty;
    private List<string> _emptySplitSets = new List<string>();

    /// <summary>
    /// CommonInit replaces this with a new empty list, as it does ValidationLogFileFullNamesList.
    /// </summary>
    public List<string> MailDatOutputFileFullNamesList { get; private set; } = new List<string>();

    private readonly DateTime _dateTimeMinAllowed = new DateTime(2000, 1, 1);
    private tallaRix.MDFiles _PieceDetailFileType = tallaRix.MDFiles.PieceDetail;
    /// <summary>
    /// The exporter sets this to OutputFilesPath\ValidationLogs; the importer sets it to
    /// InputFilesPath\ValidationLogs.
    /// </summary>
    private string _validationLogFilesPersistentPath = String.Empty;

    public List<string> ValidationLogFileFullNamesList { get; private set; } = new List<string>();
    public DataTable ChangesLogDataTableCSM { get; private set; }

    internal string MailDatDBConnectionString {
      get { return _mdDBConnectionString; }
    }

    public string ValidationPrinProcessCat { get; set; }

    public decimal ValidationMailDensity { get; set; }

    /// <summary>
    /// Returns the backing list itself, so callers that change it change the manager's field.
    /// </summary>
    public List<string> EmptySplitSets {
      get { return _emptySplitSets; }
    }

    private string CommonSplitName {
      get { return _CommonSplitName; }
      set { _CommonSplitName = value; }
    }

    private List<MDSplitterOptions.CustomNamingConvention> CustomNamingConventions {
      get { return _ListCustomNamingConvention; }
      set { _ListCustomNamingConvention = value; }
    }

    private bool NamingOptionUseOriginalFileName {
      get { return _NamingOptionUseOriginalFileName; }
      set { _NamingOptionUseOriginalFileName = value; }
    }

    private bool NamingOptionUseJobNumber {
      get { return _NamingOptionUseJobNumber; }
      set { _NamingOptionUseJobNumber = value; }
    }

    private string DBNameMerge {
      get { return _dbNameMerge; }
      // The setter stores BuildDateTimeStampedUniqueName(value), so reading the property returns
      // the stamped name rather than the value assigned.
      set { _dbNameMerge = BuildDateTimeStampedUniqueName(value); }
    }

    private bool UseAuditing {
      get { return _UseAuditing; }
      set { _UseAuditing = value; }
    }

    private SplitProcesses SplitProcessToRun {
      get { return _SplitProcessToRun; }
      set { _SplitProcessToRun = value; }
    }

    /// <summary>
    /// Skips CommonInit, so no message logger is created and the output lists keep only their field
    /// initializers.
    /// </summary>
    private MDImportManager() {
    }

    /// <summary>Provides a Manager instance that does not require a database context to be instantiated.<br />
    /// Only suited for either the utilTableCreator or Unit Testing operations.</summary>
    public MDImportManager(bool IsReaderOnly = true) {
      // Only the output lists and the logger are set up; no database helper or context is created.
      CommonInit();
    }

    public MDImportManager(string modelName, string dbName, string serverInstance, string passedInTargetDBName = "") {
      // passedInTargetDBName defaults to empty, and the importer cleans up its working folders
      // only when DefaultDBName is not blank.
      base.DefaultDBName = passedInTargetDBName;
      _dbHelperInst = new DbHelperInstance(serverInstance, dbName, modelName, false);
      // The EF connection string for the context comes from the helper, built from the same model
      // and database names.
      _wbDBContext = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder(modelName, dbName));
      _dbServerInstance = serverInstance;
      // the OriginDBName, TargetDBName and InstanceName will come in as empty strings from the WorkerManager
      // via a Job. as we won't know these full names until later.

      CommonInit();
    }

    public MDImportManager(string sqlConnection, string efConnection) {
      _dbHelperInst = new DbHelperInstance(sqlConnection, efConnection);
      _wbDBContext = new wbDBEntities(efConnection);
      SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(sqlConnection);
      // The server name is read from the SQL connection string, e.g. "Server=SQL01;Database=X"
      // gives DataSource "SQL01".
      _dbServerInstance = connBuilder.DataSource;
      // the OriginDBName, TargetDBName and InstanceName will come in as empty strings from the WorkerManager
      // via a Job. as we won't know these full names until later.

      CommonInit();
    }

    /// <summary>
    /// Shared by the public constructors: resets both public lists and wires the logger's
    /// PostStatusMessage to this manager's handler, so logger status messages reach the caller.
    /// </summary>
    private void CommonInit() {
      MailDatOutputFileFullNamesList = new List<string>();
      ValidationLogFileFullNamesList = new List<string>();
      _MsgLogger = new MDMessageLogger();
      _MsgLogger.PostStatusMessage = PostStatusMessage;
    }

    public bool Run(MDConverterOptions options) {
      _CurrentStep = ImportManagerSteps.PrepareHeaderInfoExporter;
      DateTime startTime = DateTime.Now;
      string process = options.ProcessName;
      // The prologue result seeds successfulRun. When it is false, every check and step is
      // skipped, but paths are still set, and cleanup and the epilogue still run.
      bool successfulRun = RunProcessPrologue(options, process);
      _mdOptions = options;

      // The fallback comes before the folder check, so the check tests InputFilesPath when
      // WorkPathRoot was blank.
      if (string.IsNullOrEmpty(options.WorkPathRoot)) {
        options.WorkPathRoot = options.InputFilesPath;
      }

      _keepInputFiles = options.KeepInputFiles;
      _mdInputFileFullNamesList = options.InputFileFullNamesList;
      _mdInputFilesPath = options.InputFilesPath;
      _mdOutputFilesPath = options.OutputFilesPath;

      if (successfulRun) {
        // An empty input list fails the run, since there is nothing to convert.
        if (options.InputFileFullNamesList.Count == 0) {
          LogMessageProcessError("No Mail.dat source files have been specified.", "Run(Updater)");
          successfulRun = false;
        }
      }

      if (successfulRun) {
        if (!Directory.Exists(options.OutputFilesPath)) {
          LogMessageProcessError("Required folder '" + options.OutputFilesPath + "' does not exist.", "Run(Updater)");
          successfulRun = false;
        }
      }

      if (successfulRun) {
        if (!Directory.Exists(options.WorkPathRoot)) {
          LogMessageProcessError("Required folder '" + options.WorkPathRoot + "' does not exist.", "Run(Updater)");
          successfulRun = false;
        }
      }

      if (successfulRun) {
        if (!DBServerInstanceIsValid()) {
          successfulRun = false;
        }
      }

      // DBName is always "_Converter". Rejected files go to OutputFilesPath\Rejected-Converter,
      // and both work folders sit under WorkPathRoot with a name stamped by
      // BuildDateTimeStampedUniqueName.
      DBName = "_Converter";
      _mdDeadMailFilesPath = Path.Combine(options.OutputFilesPath, "Rejected-Converter");
      string baseName = BuildDateTimeStampedUniqueName("_Converter");
      _mdWorkPathInputFlatFiles = Path.Combine(options.WorkPathRoot, baseName + "-FlatIn");
      _mdWorkPathInputZipFiles = Path.Combine(options.WorkPathRoot, baseName + "-ZipIn");

      WriteTraceMessage("DBName='" + DBName + "'");
      WriteTraceMessage("_keepInputFiles='" + _keepInputFiles.ToString() + "'");
      WriteTraceMessage("_mdDeadMailFilesPath='" + _mdDeadMailFilesPath + "'");
      WriteTraceMessage("_mdInputFileFullNamesList.Count=" + _mdInputFileFullNamesList.Count.ToString());
      WriteTraceMessage("_mdInputFilesPath='" + _mdInputFilesPath + "'");
      WriteTraceMessage("_mdOutputFilesPath='" + _mdOutputFilesPath + "'");
      WriteTraceMessage("_mdWorkPathInputFlatFiles='" + _mdWorkPathInputFlatFiles + "'");
      WriteTraceMessage("_mdWorkPathInputZipFiles='" + _mdWorkPathInputZipFiles + "'");

      if (successfulRun) {
        // Working folders are created only when every check passed, and conversion runs only when
        // they were created and the worker was not canceled.
        successfulRun = ConverterCreateWorkingFolders();
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        successfulRun = ConvertVersionMailDatFileSets(options.MDVersionOutputFiles, options.ChangerMailDatFields);
      }

      // Runs even after a failed check or step, so folders from a partial run are handled here.
      ConverterCleanUpWorkingFolders();
      RunProcessEpilogue(options, process, successfulRun, startTime);
      return successfulRun;
    }

    public bool Run(MDExporterOptions options) {
      _CurrentStep = ImportManagerSteps.PrepareHeaderInfoExporter;
      DateTime startTime = DateTime.Now;
      bool successfulRun = RunProcessPrologue(options, "Exporter");
      _mdOptions = options;

      // The exporter falls back to OutputFilesPath, whereas the converter and importer fall back
      // to InputFilesPath.
      if (string.IsNullOrEmpty(options.WorkPathRoot)) {
        options.WorkPathRoot = options.OutputFilesPath;
      }

      if (successfulRun) {
        if (!Directory.Exists(options.OutputFilesPath)) {
          LogMessageProcessError("Required folder '" + options.OutputFilesPath + "' does not exist.", "Run(Exporter)");
          successfulRun = false;
        }
      }

      if (successfulRun) {
        if (!Directory.Exists(options.WorkPathRoot)) {
          LogMessageProcessError("Required folder '" + options.WorkPathRoot + "' does not exist.", "Run(Exporter)");
          successfulRun = false;
        }
      }

      if (successfulRun) {
        if (!DBServerInstanceIsValid()) {
          successfulRun = false;
        }
      }

      // The job ID is passed through EnsureJobIDIsValidFileName before it becomes MDFileSetName
      // and a default file base name.
      options.JobIDOutputData = EnsureJobIDIsValidFileName(options.JobIDOutputData);
      _mdExportOptions = options;
      LineTerminators = options.FileLineTerminators;
      // The terminator size is the length of the terminator string; for example, "\r\n" gives 2.
      _LineTerminatorSize = options.FileLineTerminators.Length;
      MDFileSetName = options.JobIDOutputData;
      _MDComplianceLevel = options.MDComplianceLevel;
      _mdOutputFilesPath = options.OutputFilesPath;
      UseAuditing = options.UseAuditing;
      _validateParentChildPieceCounts = options.ValidateParentChildPieceCounts;
      _validationLogFilesPersistentPath = Path.Combine(options.OutputFilesPath, "ValidationLogs");

      // At this point, we now know the name of the final table database (since we've been
      // passed in the JobID to process) so open DBName.
      string importDBName = options.DBNameMDData;
      
      // Base names cascade. With JobIDOutputData "ABC123" and both names blank, the flat files
      // become "ABC123" and the final zip becomes "ABC123.zip".
      if (string.IsNullOrEmpty(options.OutputFlatFilesBaseName)) {
        options.OutputFlatFilesBaseName = options.JobIDOutputData;
      }

      if (string.IsNullOrEmpty(options.OutputZipFileBaseName)) {
        options.OutputZipFileBaseName = options.OutputFlatFilesBaseName;
      }

      // With no database name in the options, the name is looked up by MDTableIndexID and returned
      // through the out parameter.
      if (String.IsNullOrEmpty(importDBName)) {
        GetImportDBNameFromMDIndexTable(options.MDTableIndexID, out importDBName);
      }

      // The backing field is set directly, and the DBName property is then read. An empty result
      // fails the run and skips building _mdDBConnectionString.
      _DBName = importDBName;

      if (string.IsNullOrEmpty(DBName)) {
        LogMessageProcessError("Required import/merge database name was not provided and could not be looked up.", "Run(Exporter)");
        successfulRun = false;
      } else {
        _mdDBConnectionString = _dbHelperInst.SQLConnectionStringBuilder(DBName);
      }

      string baseName = BuildDateTimeStampedUniqueName("_Exporter");
      _mdOutputZipFileFullName =
          Path.Combine(_mdExportOptions.OutputFilesPath, _mdExportOptions.OutputZipFileBaseName + ".zip");
      _mdWorkPathOutputFlatFiles = Path.Combine(_mdExportOptions.WorkPathRoot, baseName + "-FlatOut");
      // Provisional value; ZipExportedMailDatFiles replaces it before validation reads it.
      _mdWorkZipFileFullName = Path.Combine(_mdWorkPathOutputFlatFiles, _mdExportOptions.JobIDOutputData + ".zip");

      WriteTraceMessage("MDFileSetName (JobID)='" + MDFileSetName + "'");
      WriteTraceMessage("DBName='" + DBName + "'");
      WriteTraceMessage("importDBName='" + importDBName + "'");
      WriteTraceMessage("_mdOutputFilesPath='" + _mdOutputFilesPath + "'");
      WriteTraceMessage("_mdOutputZipFileFullName='" + _mdOutputZipFileFullName + "'");
      WriteTraceMessage("_mdWorkPathOutputFlatFiles='" + _mdWorkPathOutputFlatFiles + "'");
      WriteTraceMessage("_mdWorkZipFileFullName='" + _mdWorkZipFileFullName + "'");
      WriteTraceMessage("OutputFilesBaseName='" + options.OutputFlatFilesBaseName + "'");
      WriteTraceMessage("_validationLogFilesPersistentPath='" + _validationLogFilesPersistentPath + "'");

      // Logged before the success check, so it also appears when an earlier check failed.
      LogMessageInfo("Generating Mail.dat flat files...", true);
      if (successfulRun) {
        successfulRun = ProcessInitializeExporter();
      }

      if (successfulRun && _mdExportOptions.MoveOriginalWorkingFilesToOutputFilesFolder) {
        // Moves every file in WorkPathRoot into the -FlatOut folder, which is itself under
        // WorkPathRoot.
        successfulRun = FileHelpers.MoveFilesToFolder(_mdExportOptions.WorkPathRoot, _mdWorkPathOutputFlatFiles,
                                                      "*.*");
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        successfulRun = ExportMailDatDBDataToFlatFiles();
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        successfulRun = ZipExportedMailDatFiles();
      }

      // Validation runs only when requested and when the compliance level is not None. A failure
      // clears _dataPassedComplianceValidation but leaves successfulRun true, so the files are
      // still moved and Run returns false.
      if (successfulRun && options.ValidateOutputFiles) {
        if (options.MDComplianceLevel != (int)tallaRix.MDImportComplianceLevels.None && !_WorkerProcessingCanceled) {
          if (!ValidateDataComplianceSingleFileSet(_mdWorkZipFileFullName)) {
            _dataPassedComplianceValidation = false;
          }
        }
      }

      if (successfulRun) {
        // The completion message is logged whatever the move returns.
        successfulRun = MoveExportedMailDatFiles();
        LogMessageInfo("Generated Mail.dat files for Job ID '" + options.JobIDOutputData + "'. " +
                       TimeHelpers.DurationInSecondsNowMsg(startTime), true);
      }

      CleanUpWorkingFoldersExporter();
      // Set after cleanup and on every path, including failure.
      base.MDJobIDOriginal = options.JobIDOutputData;
      // The epilogue and the return value both combine step success with the compliance flag.
      RunProcessEpilogue(options, "Exporter", successfulRun && _dataPassedComplianceValidation,
                         startTime);
      return successfulRun && _dataPassedComplianceValidation;
    }

    public bool Run(MDImporterOptions options) {
      this._CurrentStep = ImportManagerSteps.PrepareHeaderInfoExporter;
      // Only the importer logs the DLL version.
      LogDllVersion();
      DateTime startTime = DateTime.Now;
      bool successfulRun = RunProcessPrologue(options, "Importer");
      _mdOptions = options;

      if (string.IsNullOrEmpty(options.WorkPathRoot)) {
        options.WorkPathRoot = options.InputFilesPath;
      }

      if (successfulRun) {
        if (!Directory.Exists(options.InputFilesPath)) {
          LogMessageProcessError("Required folder '" + options.InputFilesPath + "' does not exist.", "Run(Importer)");
          successfulRun = false;
        }
      }

      if (successfulRun) {
        if (!DBServerInstanceIsValid()) {
          successfulRun = false;
        }
      }

      _mdImporterOptions = options;
      DBName = "_Importer";
      MDFileSetName = options.MDSetCommonName;
      // The input zip name comes from the common set name; for example, "SET1" gives "SET1.zip".
      _mdInputFileName = options.MDSetCommonName + ".zip";
      _mdInputFilesPath = options.InputFilesPath;
      _keepInputFiles = options.KeepInputFiles;
      _MDComplianceLevel = options.MDComplianceLevel;
      _validationLogFilesPersistentPath = Path.Combine(options.InputFilesPath, "ValidationLogs");

      string baseName = BuildDateTimeStampedUniqueName("_Importer");
      _mdWorkPathInputFlatFiles = Path.Combine(options.WorkPathRoot, baseName + "-FlatIn");

      WriteTraceMessage("MDFileSetName='" + MDFileSetName + "'");
      WriteTraceMessage("DBName='" + DBName + "'");
      WriteTraceMessage("_keepInputFiles='" + _keepInputFiles.ToString() + "'");
      WriteTraceMessage("MDComplianceLevel='" + _MDComplianceLevel.ToString() + "'");
      WriteTraceMessage("_mdInputFilesPath='" + _mdInputFilesPath + "'");
      WriteTraceMessage("_mdWorkPathInputFlatFiles='" + _mdWorkPathInputFlatFiles + "'");
      WriteTraceMessage("_validationLogFilesPersistentPath='" + _validationLogFilesPersistentPath + "'");

      if (successfulRun) {
        successfulRun = ProcessInitializeSplitter();
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        successfulRun = CreateMailDatDBWithTables(DBName, MDVersion);
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        successfulRun = ProcessImportMDDataToDBTables(false);
      }

      if (successfulRun && options.ValidateInputFiles && !_WorkerProcessingCanceled) {
        // A failed temp-table validation stops the import only when ValidationErrorsAreFatal is
        // set; otherwise the bulk insert still runs.
        if (!ValidateDataComplianceTempTables(_MDComplianceLevel, options.ValidateParentChildPieceCounts)) {
          if (options.ValidationErrorsAreFatal) {
            successfulRun = false;
          }
        }
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        successfulRun = ProcessBulkInsertToFinalTables();
      }

      // Temp tables are dropped on both success and failure unless KeepTempTables is set. This
      // happens before version conversion, which works against DBName and the final tables.
      if (!options.KeepTempTables) {
        ProcessDropTempTables(DBName, MDVersion);
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        // Converts the imported data from MDVersion to options.MDVersionOutputFiles, using the
        // same connection string as the later steps.
        successfulRun = ConvertDataToDifferentMailDatVersion(MDVersion,
                                                             options.MDVersionOutputFiles,
                                                             DBName, _mdDBConnectionString);
      }

      if (successfulRun && !_WorkerProcessingCanceled) {
        successfulRun = ModifyFinalTableDataAsRequired(_mdDBConnectionString,
                                                       options.CSAgreementID,
                                                       options.GenerateIMRFromPDR,
                                                       options.GeneratePBCFromPDR,
                                                       MDMgrOperations.Import);
      }
      
      // The header terminator info and the index entry are written only after every earlier step
      // succeeded.
      if (successfulRun) {
        SetLineTerminatorInfoInHeaderFinalTable(_mdDBConnectionString);
      }

      if (successfulRun) {
        CreateMDIndexEntry(_mdDBConnectionString);
      }

      // Failure and completion each have their own drop flag, so a database can be kept on failure
      // and dropped on success, or the other way round.
      if (!successfulRun) {
        ConditionallyDropDB(options.OnFailureDropDB, DBName);
      } else {
        ConditionallyDropDB(options.OnCompletionDropDB, DBName);
      }

      // Working folders are removed only when input files are not kept and DefaultDBName is not
      // blank.
      if (!_keepInputFiles && !string.IsNullOrWhiteSpace(DefaultDBName)) {
        CleanUpWorkingFoldersImporter();
      }

      RunProcessEpilogue(options, "Importer", successfulRun && _dataPassedComplianceValidation,
                         startTime);
      // The importer does not set _dataPassedComplianceValidation itself, so the returned value
      // depends on its state before this call.
      return successfulRun && _dataPassedComplianceValidation;
    }

    /// <summary>
    /// Reads _mdDBConnectionString and _mdExportOptions, so both must be set first. On failure it
    /// logs each ErrorLog entry and then a message naming the job ID and database. On success it
    /// copies the terminator size, type and string, the job ID, and the version, with
    /// MDVersionOriginal equal to MDVersion. It logs a finish message either way.
    /// </summary>
    private bool PrepareHeaderInfoExporter() {
      bool successfulRun = true;
      DateTime startTime = DateTime.Now;
      _CurrentStep = ImportManagerSteps.PrepareHeaderInfoExporter;
      HDR.Info headerInfo = new HDR.Info();

      if (!headerInfo.PrepareHDRInfo(_mdDBConnectionString)) {
        foreach (string msg in headerInfo.ErrorLog) {
          LogMessageProcessError(msg, "PrepareHeaderInfoExporter");
        }

        successfulRun = false;
      }

      if (successfulRun) {
        _LineTerminatorSize = headerInfo.LineTerminatorSize;
        _LineTerminatorType = headerInfo.LineTerminatorType;
        LineTerminators = headerInfo.LineTerminators;
        MDJobIDOriginal = headerInfo.MDJobID;
        MDVersion = headerInfo.MDVersion;
        MDVersionOriginal = headerInfo.MDVersion;
      } else {
        LogMessageProcessError("No Mail.dat Header record was found for imported/merged Job ID '" +
                               _mdExportOptions.JobIDOutputData + "' in database '" + DBName + "'.",
                               "PrepareHeaderInfoExporter");
        successfulRun = false;
      }

      LogMessageInfo(_CurrentStep.ToString() + " " + TimeHelpers.FinishedNowMsg(successfulRun), startTime);
      return successfulRun;
    }

    private bool ZipExportedMailDatFiles() {
      _CurrentStep = ImportManagerSteps.ZipExportedMailDatFiles;
      bool successfulRun = true;

      try {
        // Replaces the JobID-based work zip path with one built from OutputZipFileBaseName, so the
        // zip name matches the final output name.
        _mdWorkZipFileFullName =
            Path.Combine(_mdWorkPathOutputFlatFiles, _mdExportOptions.OutputZipFileBaseName + ".zip");
        FileHelpers.zipFilesInFolder(_mdWorkPathOutputFlatFiles, "*.*", _mdWorkZipFileFullName);
      } catch (Exception exc) {
        successfulRun = false;
        LogMessageProcessError(
            "Could not zip Mail.dat files for exported Job ID '" + _mdExportOptions.JobIDOutputData + "'. " +
            StringHelpers.GetExceptionMessage(exc), "ZipExportedMailDatFiles");
      }

      return successfulRun;
    }
  }
}
