/*
 * Merges several Mail.dat inputs into one output by opening each into an MDFileStream, gathering
 * per-input key maps in FKValues, and writing every record file of a new target with renumbered
 * IDs and rebased cross-file references. Run calls PrepareForMerge, ValidateDataCompliance, Merge
 * and ValidateResultDataCompliance in that order, stopping when the check on logged message levels
 * calls for it. It then either saves the target or moves the set-aside inputs to a rejected
 * folder. Merge writes owning files before the files that point at them, because each owning
 * method stores in FKValues the first output row number that dependent files add to a key's source
 * row position.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Threading.Tasks;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using MailDatFlatFile.Model.FileModels;
using daltebex.CommonX.Enumerations;
using MailDatFlatFile.Model.Validators;
using daltebex.DABOEF;
using MailDatFlatFile.Model.ForeignKeys;
namespace MailDatFlatFile
{
  /// <summary>
  /// Holds the state of one merge run: the options, the opened inputs, the target being built, the
  /// working folder paths and the per-input key maps that the merge methods share.
  /// </summary>
  public class MDMerge : MDProcessBase
  {
    /// <summary>
    /// The options are read throughout and also written. Run fills in blank base names and can
    /// switch validation off, and MDMergerOptions is a class, so these changes reach the caller's
    /// object.
    /// </summary>
    protected MDMergerOptions _Options { get; private set; }
    /// <summary>
    /// Holds one opened input per input file, in the processing order chosen in PrepareForMerge.
    /// Every merge method walks this list in that order, so the output row numbers and the history
    /// order of HDR rows follow it.
    /// </summary>
    protected List<MDFileStream> _Streams { get; private set; }
    /// <summary>
    /// The output container. It stays null until Merge creates it, and also when Merge returns
    /// early because of input validation errors; in that case SaveResult and
    /// ValidateResultDataCompliance do nothing.
    /// </summary>
    protected MDFileStream _TargetFile { get; private set; }
    /// <summary>
    /// Working folder handed to every MDFileStream, inputs and target alike; Run deletes it after a
    /// saved run and OnDispose deletes it on disposal.
    /// </summary>
    protected string _TempFolder { get; private set; }
    /// <summary>
    /// Receives the original input files when KeepInputFiles is false. Run moves its contents to
    /// _RejectedFolder on the stop path and deletes it after the target is saved.
    /// </summary>
    protected string _TempZipFolder { get; private set; }
    protected string _FinalFolder { get; private set; }
    /// <summary>
    /// A fixed folder under OutputFilesPath, so inputs rejected by separate runs end up in the same
    /// place.
    /// </summary>
    protected string _RejectedFolder { get; private set; }
    /// <summary>
    /// Database context handed to MDValidate. It is null when building it failed or when none was
    /// passed, and Run then turns both validation options off.
    /// </summary>
    protected daltebex.DABOEF.wbDBEntities _wbDBContext { get; private set; }
    protected ValidationHelper _ValidationHelper { get; private set; }
    /// <summary>
    /// Set by PrepareForMerge under OutputFilesPath; both validation steps create the folder when
    /// it is missing.
    /// </summary>
    public string ValidationLogFilesPersistentPath { get; private set; }
    /// <summary>
    /// Maps each input stream to its key maps and its InitialIndexes, the first output row number
    /// that stream's rows of a given file received. Dependent files add a key's FileRecordIndex to
    /// that offset. Example: if the second input's CPT rows start at output row 6, a CPT key with
    /// FileRecordIndex 2 becomes 00000008.
    /// </summary>
    public Dictionary<MDFileStream, DependentReferences> FKValues { get; private set; } = new Dictionary<MDFileStream, DependentReferences>();

    /// <summary>
    /// Builds the database context only when input or output validation is asked for. Any failure
    /// there is swallowed and leaves the context null, which Run reports as a warning before it
    /// turns validation off.
    /// </summary>
    public MDMerge(MDMergerOptions mergeOptions, string modelName, string dbName, string serverInstance)
    {
      _Options = mergeOptions;
      _Streams = new List<MDFileStream>();

      if (mergeOptions.ValidateInputFiles || 
        mergeOptions.ValidateOutputFiles)
      {
        try
        {
          daltebex.Helpers.Data.DbHelperInstance dbHelper = new daltebex.Helpers.Data.DbHelperInstance(serverInstance, dbName, modelName, false);
          _wbDBContext = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));
        }
        catch { }
      }
      _ValidationHelper = new ValidationHelper(_MsgLogger);
    }
    /// <summary>
    /// Same work as the first constructor, but it also passes the message logger to the base class.
    /// </summary>
    public MDMerge(MDMergerOptions mergeOptions, string modelName, string dbName, string serverInstance, MDMessageLogger msgLogger)
      : base(msgLogger)
    {
      _Options = mergeOptions;
      _Streams = new List<MDFileStream>();

      if (mergeOptions.ValidateInputFiles ||
        mergeOptions.ValidateOutputFiles)
      {
        try
        {
          daltebex.Helpers.Data.DbHelperInstance dbHelper = new daltebex.Helpers.Data.DbHelperInstance(serverInstance, dbName, modelName, false);
          _wbDBContext = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));
        }
        catch { }
      }
      _ValidationHelper = new ValidationHelper(_MsgLogger);
    }

    /// <summary>
    /// Takes the given context as it is; a null context is handled by Run in the same way as a
    /// failed connection.
    /// </summary>
    public MDMerge(MDMergerOptions mergeOptions, wbDBEntities wbDbContext, MDMessageLogger msgLogger)
      : base(msgLogger)
    {
      _Options = mergeOptions;
      _Streams = new List<MDFileStream>();
      _wbDBContext = wbDbContext;
      _ValidationHelper = new ValidationHelper(_MsgLogger);
    }

    /// <summary>
    /// Runs the whole merge and returns true when the run did not take the stop path. Stages run
    /// one by one and are skipped once a stop is called for. Exceptions and cancellation are caught
    /// and logged here. The finally block then either discards the work and rejects the inputs, or
    /// saves the target and removes the working folders.
    /// </summary>
    public override bool Run(System.Threading.CancellationTokenSource cancTokenSource = null)
    {
      // A fresh source is made when none is given, so every ThrowIfCancellationRequested call in
      // the stages has a token to read.
      _CancelationTokenSource = cancTokenSource ?? new System.Threading.CancellationTokenSource();

      Stopwatch swTimer = new Stopwatch();
      swTimer.Start();

      bool success = true;
      LogMessageInfo(string.Format("MDMerge Started {0}...", DateTime.Now), true);
      try
      {
        // Blank names default along a chain. The flat-file base name comes from JobIDOutputData,
        // and the zip base name comes from the flat-file name. With both blank, Merge names the
        // target zip after the output job ID.
        if (string.IsNullOrEmpty(_Options.OutputFlatFilesBaseName))
          _Options.OutputFlatFilesBaseName = _Options.JobIDOutputData;
        if (string.IsNullOrEmpty(_Options.OutputZipFileBaseName))
          _Options.OutputZipFileBaseName = _Options.OutputFlatFilesBaseName;
        LogDllVersion();

        // Without a context the validators cannot reach the database. Clearing both options here
        // makes ValidateDataCompliance use ReadFKValues instead, and makes
        // ValidateResultDataCompliance return early.
        if (_wbDBContext == null)
        {
          if ((_Options.ValidateInputFiles ||
            _Options.ValidateOutputFiles))
          {
            LogMessageProcessWarning("SQL connection failed - validation will not be performed.", "Run");
            _Options.ValidateInputFiles = false;
            _Options.ValidateOutputFiles = false;
          }
        }

        PrepareForMerge();
        // Here success is true when the run has to stop. It is recomputed from _MsgLogger.Messages
        // by a check of their ErrorLevel against Fatal after each stage that can log, and each
        // later stage runs only while it is false.
        success = !_MsgLogger.Messages.AllWithFalse(p => p.ErrorLevel != MDImportErrorLevels.Fatal);
        // This step must run before Merge even with validation off, because it adds the FKValues
        // entry that every merge method indexes per stream.
        if (!success) ValidateDataCompliance();
        if (!success) success = !_MsgLogger.Messages.AllWithFalse(p => p.ErrorLevel != MDImportErrorLevels.Fatal);
        // Merge gets the token of _CancelationTokenSource, the same source its own first check
        // reads, so one cancel request reaches all stages.
        if (!success) Merge(_CancelationTokenSource.Token);
        if (!success) success = !_MsgLogger.Messages.AllWithFalse(p => p.ErrorLevel != MDImportErrorLevels.Fatal);
        // The merged output is validated only when merging did not call for a stop.
        if (!success) ValidateResultDataCompliance();
      }
      catch (OperationCanceledException)
      {
        // Cancellation counts as a stop: success is set to true so the finally block takes the
        // discard path and the target is not saved.
        success = true;
        _Streams?.DisposeAllAndClear();
        _TargetFile?.Dispose();
        LogMessageProcessError("MDMerge canceled", "Run");
      }
      catch (AggregateException ex)
      {
        // Task.WaitAll in Merge wraps failures of the parallel stages in an AggregateException, a
        // cancellation inside one of them included. Those failures land here, not in the handler
        // above, and each inner exception is logged with its stack trace.
        success = true;
        _Streams?.DisposeAllAndClear();
        _TargetFile?.Dispose();
        // Numbers the inner exceptions in the log text only when there are several, as in (1/2)
        // and (2/2).
        int i = 1;
        foreach (var inner in ex.InnerExceptions)
        {
          LogMessageProcessError("MDMerge failed with reason '" + inner.Message + "'" + (ex.InnerExceptions.Count > 1 ? string.Format(" ({0}/{1})", i++, ex.InnerExceptions.Count) : string.Empty) + ")", "Run");
          LogMessageInfo("Stack Trace :\r\n" + inner.StackTrace);
        }
      }
      catch (Exception ex)
      {
        // Any other exception, such as the version mismatch thrown by PrepareForMerge, ends the
        // run on the same discard path.
        success = true;
        _Streams?.DisposeAllAndClear();
        _TargetFile?.Dispose();
        LogMessageProcessError("MDMerge failed with reason '" + ex.Message + "'", "Run");
      }
      finally
      {
        // OR-ing keeps a stop already set by a handler and adds one when the logged messages call
        // for it.
        success |= !_MsgLogger.Messages.AllWithFalse(p => p.ErrorLevel != MDImportErrorLevels.Fatal);
        if (success)
        {
          // On the stop path the inputs and target are released and the target is never saved.
          _Streams?.DisposeAllAndClear();
          _TargetFile?.Dispose();

          // Move input files to Rejected-Merger folder
          try
          {
            // Moves the original inputs that PrepareForMerge placed in _TempZipFolder on to the
            // rejected folder. With KeepInputFiles set, that folder was never created and nothing
            // moves.
            if (!string.IsNullOrEmpty(_TempZipFolder) && !string.IsNullOrEmpty(_RejectedFolder))
            {
              if (System.IO.Directory.Exists(_TempZipFolder))
              {
                if (!System.IO.Directory.Exists(_RejectedFolder))
                  System.IO.Directory.CreateDirectory(_RejectedFolder);
                // PLINQ moves the files in parallel. File.Move throws when a file of that name
                // already exists in the rejected folder; the exception skips the folder delete and
                // is only logged below.
                System.IO.Directory.GetFiles(_TempZipFolder).AsParallel().ForAll((string path) =>
                {
                  System.IO.File.Move(path, System.IO.Path.Combine(_RejectedFolder, System.IO.Path.GetFileName(path)));
                });
                System.IO.Directory.Delete(_TempZipFolder, true);
              }
            }
          }
          catch (Exception)
          {
            LogMessageInfo("Cannot copy MD files to Rejected folder. Source path: " + _TempZipFolder, true);
          }
          // This message always says "with errors", since it is reached only on the stop path.
          swTimer.Stop();
          LogMessageInfo(string.Format("MDMerge Finished @ {0} with errors for JobID {1}. Duration: {2} seconds", System.DateTime.Now, _Options.JobIDOutputData, swTimer.Elapsed.TotalSeconds.ToString("F1")), true);
        }
        else
        {
          // Counted before SaveResult, because SaveResult disposes and clears the streams and sets
          // the target to null, after which these totals would read as zero.
          bool noMessagesWarningsOrErrors = (_TargetFile?.ValidationErrorsCount ?? 0) + _Streams.Sum(p => p.ValidationErrorsCount) == 0;
          try
          {
            // The target is saved only on this path. A failure while saving is logged as a process
            // error, and success is not changed afterwards.
            SaveResult();
          }
          catch (Exception ex)
          {
            _Streams?.DisposeAllAndClear();
            _TargetFile?.Dispose();
            LogMessageProcessError("MDMerge failed with reason '" + ex.Message + "'", "Run");
          }

          // Cleanup
          try
          {
            // After saving, the set-aside original inputs are deleted and then the working folder;
            // a failure of either delete is only logged.
            if (System.IO.Directory.Exists(_TempZipFolder))
              System.IO.Directory.Delete(_TempZipFolder, true);
          }
          catch (Exception ex)
          {
            LogMessageInfo("Cannot remove temporary folder. Source path: " + _TempZipFolder + ". Error: " + ex.Message + ".");
          }
          try
          {
            if (System.IO.Directory.Exists(_TempFolder))
              System.IO.Directory.Delete(_TempFolder, true);
          }
          catch (Exception ex)
          {
            LogMessageInfo("Cannot remove temporary folder. Source path: " + _TempFolder + ". Error: " + ex.Message + ".");
          }

          swTimer.Stop();
          // Chooses "without" or "with" from the validation error totals counted before the save.
          LogMessageInfo(string.Format("MDMerge Finished @ {0} {1} {2} errors for JobID {3}. Duration: {4} seconds"
            , System.DateTime.Now, noMessagesWarningsOrErrors ? "without" : "with", success ? "Fatal" : ""
            , _Options.JobIDOutputData, swTimer.Elapsed.TotalSeconds.ToString("F1")), true);
        }
      }
      // True means the run did not take the stop path.
      return !success;
    }

    /// <summary>
    /// Resets the per-run collections, picks fresh working folder names, opens every input in the
    /// chosen order and requires all inputs to share the first one's Mail.dat version.
    /// ValidateDataCompliance and Merge both walk the _Streams it fills, so this runs first.
    /// </summary>
    public MDMerge PrepareForMerge()
    {
      // Clears results that an earlier run on this instance left in the shared collections.
      FKValues.Clear();
      ValidationLogFileFullNamesList.Clear();
      OutputFiles.Clear();

      // A target left from an earlier run is released; Merge creates a new one.
      if (_TargetFile != null)
        _TargetFile.Dispose();
      _TargetFile = null;
      #region Preparing
      // Names come from BuildDateTimeStampedUniqueName under WorkPathRoot. Only _TempFolder is
      // created in this method; _TempZipFolder is created on the first move below, and
      // _RejectedFolder only when Run needs it.
      string tempFolderName = BuildDateTimeStampedUniqueName("Merge_In");
      _TempFolder = Path.Combine(_Options.WorkPathRoot, tempFolderName);

      tempFolderName = BuildDateTimeStampedUniqueName("Merge_Zip_In");
      _TempZipFolder = Path.Combine(_Options.WorkPathRoot, tempFolderName);

      tempFolderName = BuildDateTimeStampedUniqueName("Merge_Out");
      _FinalFolder = Path.Combine(_Options.WorkPathRoot, tempFolderName);

      tempFolderName = "Rejected-Merger";
      _RejectedFolder = Path.Combine(_Options.OutputFilesPath, tempFolderName);

      ValidationLogFilesPersistentPath = Path.Combine(_Options.OutputFilesPath, "ValidationLogs");

      if (!Directory.Exists(_TempFolder))
        Directory.CreateDirectory(_TempFolder);

      // The list is built lazily. Each ordering case below materializes it with ToList, while the
      // default case keeps the order of InputFileFullNamesList and rebuilds the FileInfo objects
      // each time it is enumerated.
      IEnumerable<FileInfo> inputFiles = _Options.InputFileFullNamesList.Select(f => new FileInfo(f));
      // The integer option is cast to MergeFileProcessingOrder. The order chosen here fixes the
      // order of _Streams, and so which input's rows come first in every output file and which
      // input's current HDR row MergeHDR finds first.
      switch ((daltebex.DABOX.MailDatCore.MergeFileProcessingOrder)_Options.FileProcessingOrder)
      {
        case daltebex.DABOX.MailDatCore.MergeFileProcessingOrder.MergeLargestContainerFilesFirst:
          // Largest means largest file size in bytes.
          inputFiles = inputFiles.OrderByDescending(f => f.Length).ToList(); break;
        case daltebex.DABOX.MailDatCore.MergeFileProcessingOrder.MergeInputFilesAlphabetically:
          inputFiles = inputFiles.OrderBy(f => f.Name).ToList(); break;
        case daltebex.DABOX.MailDatCore.MergeFileProcessingOrder.MergeInputFilesReverseAlphabetically:
          inputFiles = inputFiles.OrderByDescending(f => f.Name).ToList(); break;
        case daltebex.DABOX.MailDatCore.MergeFileProcessingOrder.MergeOldestContainerFilesFirst:
          // The oldest-first and newest-first cases compare LastWriteTime.
          inputFiles = inputFiles.OrderBy(f => f.LastWriteTime).ToList(); break;
        case daltebex.DABOX.MailDatCore.MergeFileProcessingOrder.MergeNewestContainerFilesFirst:
          inputFiles = inputFiles.OrderByDescending(f => f.LastWriteTime).ToList(); break;
        default: break;
      }
      Stopwatch swTimer = new Stopwatch();

      swTimer.Start();
      LogMessageInfo("Unpacking Mail.dat files...", true);
      int i = 1;
      // Counted once, only for the progress messages.
      int count = inputFiles.Count();
      foreach (var inpFile in inputFiles)
      {
        // Checked before each input is opened; inputs already added to _Streams are released by
        // Run's handlers.
        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
        // Each input is opened with Initialize against _TempFolder, and the log line reports it as
        // unpacked. The stream is added before the original file is moved.
        _Streams.Add(new MDFileStream().Initialize(inpFile.FullName, _TempFolder));

        // With KeepInputFiles off, the original is moved out of its folder right after it is
        // opened. Run later moves it to the rejected folder or deletes it, so it is never put back
        // in its first location.
        if (!_Options.KeepInputFiles)
        {
          if (!Directory.Exists(_TempZipFolder))
            Directory.CreateDirectory(_TempZipFolder);
          File.Move(inpFile.FullName, Path.Combine(_TempZipFolder, Path.GetFileName(inpFile.FullName)));
        }
        LogMessageInfo(string.Format("{0} {1} has been unpacked ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(inpFile.FullName), i++, count), true);
      }
      swTimer.Stop();
      LogMessageInfo(string.Format("Unpacked {0} Mail.dat file{2}. Duration {1}", count, swTimer.Elapsed.TotalSeconds.ToString("F1"), count > 1 ? "s" : ""), true);

      // The version comes from the first HDR row of the first input; with no inputs, First throws
      // and Run treats it as a failure. Every other input must match it by exact string
      // comparison, or the merge stops with an exception.
      string mainVersion = _Streams.First().HDR.Read<RowModelHDR>(0).Version;
      foreach (var stream in _Streams.Skip(1))
      {
        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
        string streamVersion = stream.HDR.Read<RowModelHDR>(0).Version;
        if (mainVersion != streamVersion)
          throw new Exception("Can't merge files with different Mail.dat versions.");
      }
      // A Version already set is kept. Merge compares it with MDVersionOutputFiles and passes it
      // to every ConvertRow call as the source version.
      if (string.IsNullOrEmpty(Version))
        Version = mainVersion;
      #endregion
      return this;
    }

    /// <summary>
    /// Fills FKValues with one entry per input, from a full MDValidate run when ValidateInputFiles
    /// is set or from MDValidate.ReadFKValues otherwise. The merge methods index FKValues by stream
    /// without checks, so this step is required before Merge even when validation is off.
    /// </summary>
    public MDMerge ValidateDataCompliance()
    {
      if (!Directory.Exists(ValidationLogFilesPersistentPath))
        Directory.CreateDirectory(ValidationLogFilesPersistentPath);

      LogMessageInfo("Validating mail.dat files...", true);
      // Called with the first input's version, which PrepareForMerge has already required all
      // inputs to share.
      MailDatCore.GetTablesForVersion(null, _Streams.FirstOrDefault().Version);

      // Counts only validated inputs, for the progress message.
      int i = 1;
      #region Validate inputs
      foreach (var stream in _Streams)
      {
        // Either branch adds exactly one FKValues entry for the stream; Dictionary.Add throws if
        // the same stream object is already a key.
        if (_Options.ValidateInputFiles)
        {
          // Each validator is disposed after its key maps and log file names have been copied out.
          using (var mdValid = new MDValidate(stream, _Options, _wbDBContext, _MsgLogger))
          {
            mdValid.Run(false, _CancelationTokenSource);
            FKValues.Add(stream, mdValid.FKValues);
            ValidationLogFileFullNamesList.AddRange(mdValid.ValidationLogFileFullNamesList);
          }
          LogMessageInfo(string.Format("{0} {1} has been validated ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
        }
        else
          FKValues.Add(stream, MDValidate.ReadFKValues(stream, _CancelationTokenSource));
      }
      #endregion
      return this;
    }

    /// <summary>
    /// Validates the merged target. It returns without work when no target was created, output
    /// validation is off or MDComplianceLevel is 0, and it appends its log file names to those of
    /// the input validation.
    /// </summary>
    public MDMerge ValidateResultDataCompliance()
    {
      if (_TargetFile == null)
      { return this; }

      if (!_Options.ValidateOutputFiles)
      {
        return this;
      }

      // A compliance level of 0 skips output validation even when ValidateOutputFiles is set.
      int mdComplianceLevelFull = _Options.MDComplianceLevel;

      if (mdComplianceLevelFull == 0)
        return this;

      if (!Directory.Exists(ValidationLogFilesPersistentPath))
        Directory.CreateDirectory(ValidationLogFilesPersistentPath);

      // Uses the target's version, which differs from the inputs' version when
      // MDVersionOutputFiles names another one.
      MailDatCore.GetTablesForVersion(null, _TargetFile.Version);

      #region Validate output
      // Only the log file names are kept from this run; the target's key maps are not collected.
      MDValidate mdValid = new MDValidate(_TargetFile, _Options, _wbDBContext, _MsgLogger);
      mdValid.Run(_CancelationTokenSource);
      ValidationLogFileFullNamesList.AddRange(mdValid.ValidationLogFileFullNamesList);
      #endregion
      return this;
    }

    /// <summary>
    /// Saves the target, records what Save returns in OutputFiles, and releases the target and all
    /// inputs. It clears _Streams and nulls _TargetFile, so anything that reads their counts must
    /// run before it, as Run does.
    /// </summary>
    public void SaveResult()
    {
      if (_TargetFile != null)
      {
        OutputFiles.Add(_TargetFile.Save());
        _TargetFile.Dispose();
        _TargetFile = null;
      }
      if (_Streams != null)
        _Streams.DisposeAllAndClear();
    }

    /// <summary>
    /// Creates the target and merges the record files in dependency stages. Every owning file
    /// records its offsets and new segment IDs for each stream before the stages that rebase
    /// references to it start, and Task.WaitAll between the groups enforces that. Within one group
    /// no file reads what another file of that group records.
    /// </summary>
    public MDMerge Merge(System.Threading.CancellationToken token)
    {
      _CancelationTokenSource.Token.ThrowIfCancellationRequested();

      // With ValidationErrorsAreFatal, any input validation error stops here before a target
      // exists, so nothing is saved and output validation is skipped.
      if (_Options.ValidationErrorsAreFatal)
      {
        if (_Streams.Any(p => p.ValidationErrorsCount > 0))
          return this;
      }

      // A blank or whitespace MDVersionOutputFiles keeps the inputs' version for the target.
      var outVersion = string.IsNullOrWhiteSpace(_Options.MDVersionOutputFiles?.Trim()) ? Version : _Options.MDVersionOutputFiles;
      // The target path is OutputFilesPath plus OutputZipFileBaseName and .zip, with _TempFolder
      // as its working folder.
      _TargetFile = new MDFileStream().InitializeNew(Path.Combine(_Options.OutputFilesPath, _Options.OutputZipFileBaseName + ".zip"), _TempFolder, outVersion);

      LogMessageInfo(DateTime.Now.ToString("hh:mm:ss") + " Merging HDR files", true);
      #region Merging HDR
      // HDR runs alone and first. It reads only the HDR keys of FKValues and no other file's
      // offsets.
      MergeHDR(token);
      #endregion

      List<Task> tasks = new List<Task>();
      #region Segment independent
      // SEG, CPT, MPA and RMS rebase no references to other merged files, so they run in parallel.
      // They record the new segment IDs and the CPT, MPA and RMS offsets that later groups read.
      tasks.Add(Task.Run(() => MergeSEG(token)));
      tasks.Add(Task.Run(() => MergeCPT(token)));
      tasks.Add(Task.Run(() => MergeMPA(token)));
      tasks.Add(Task.Run(() => MergeRMS(token)));
      Task.WaitAll(tasks.ToArray()); tasks.Clear();
      #endregion

      #region Segment dependent level 1
      // All of these translate segment IDs recorded by MergeSEG. CCR also needs the CPT offsets,
      // and MPU and CSM record the offsets that the next group reads.
      tasks.Add(Task.Run(() => MergeCCR(token)));
      tasks.Add(Task.Run(() => MergeWSR(token)));
      tasks.Add(Task.Run(() => MergeMPU(token)));
      tasks.Add(Task.Run(() => MergeCSM(token)));
      tasks.Add(Task.Run(() => MergeMSR(token)));
      Task.WaitAll(tasks.ToArray()); tasks.Clear();
      #endregion

      #region Segment dependent level 2
      // This group rebases references to CSM, MPU, RMS, MPA and CPT; CQT also records the CQT
      // offsets needed by the next two groups.
      tasks.Add(Task.Run(() => MergeICR(token)));
      tasks.Add(Task.Run(() => MergeRMB(token)));
      tasks.Add(Task.Run(() => MergeOCI(token)));
      tasks.Add(Task.Run(() => MergeMCR(token)));
      tasks.Add(Task.Run(() => MergeCQT(token)));
      Task.WaitAll(tasks.ToArray()); tasks.Clear();
      #endregion

      #region Container dependent
      // PQT needs the CQT offsets, and PAR needs the MPU, MPA and CPT offsets and the new segment
      // IDs.
      tasks.Add(Task.Run(() => MergePQT(token)));
      tasks.Add(Task.Run(() => MergePAR(token)));
      Task.WaitAll(tasks.ToArray()); tasks.Clear();
      #endregion

      #region MailPiece dependent
      // SNR rebases onto the CSM and MPU offsets.
      tasks.Add(Task.Run(() => MergeSNR(token)));
      // PDR and PBC share one task, so PBC starts only after PDR has recorded its offsets and
      // finished writing; both rebase onto the CQT offsets.
      tasks.Add(Task.Run(() => { MergePDR(token); MergePBC(token); }));
      Task.WaitAll(tasks.ToArray()); tasks.Clear();
      #endregion

      // These five fill the per-stream PDR key map, and all but UPA the PBC map too, then clear
      // the maps again. They run one after another and read the offsets recorded by the PDR and
      // PBC stage.
      MergeUPA(token);
      MergeSFB(token);
      MergeEPD(token);
      MergeSFR(token);
      MergeRMR(token);

      // Drops the piece key maps of every stream, which hold an entry per piece ID, once no later
      // step reads them.
      foreach (var p in FKValues.Values)
      {
        p.PDR.Clear();
        p.PBC.Clear();
      }
      return this;
    }

    #region Merging
    /// <summary>
    /// Copies RMR rows of every input, rebasing RMS_ID and rewriting RMR_ID by its type: p points
    /// at a piece, b at a PBC record and c at a component. A p reference is rewritten by the
    /// piece-ID option. When pieces were turned into PBC rows, it is instead rebased onto PBC
    /// numbering and its type becomes b.
    /// </summary>
    protected void MergeRMR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.RMR != null && p.RMR.RowsCount > 0))
        return;

      // The target file is created only when some input has RMR rows, so the output holds no RMR
      // file otherwise.
      if (_TargetFile.RMR == null)
        _TargetFile.CreateFile(MDFiles.RMR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.RMR == null || stream.RMR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} RMR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexRMSFile = FKValues[stream].InitialIndexes[MDFiles.RMS];
        long initialIndexPDRFile = FKValues[stream].InitialIndexes[MDFiles.PDR];
        long initialIndexPBCFile = FKValues[stream].InitialIndexes[MDFiles.PBC];
        long initialIndexCPTFile = FKValues[stream].InitialIndexes[MDFiles.CPT];
        
        for (int j = 0; j < stream.RMR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          RowModelRMR convertedRow = stream.RMR.Read<RowModelRMR>(j);
          // Every merge method first converts the row with ConvertRow, passing this stream's key
          // maps, the inputs' Version and MDVersionOutputFiles. Only after that are keys rewritten
          // on the converted row.
          convertedRow = convertedRow.ConvertRow<RowModelRMR>(MDFiles.RMR, FKValues[stream], Version, _Options.MDVersionOutputFiles);

          // RMS IDs become the stream's RMS offset plus the referenced row's source position,
          // padded to eight digits, matching what MergeRMS wrote for that row. Example: offset 11
          // and FileRecordIndex 3 give 00000014.
          convertedRow.RMS_ID = (initialIndexRMSFile + FKValues[stream].RMS[convertedRow.RMS_ID].FileRecordIndex).ToString("D8");
          switch (convertedRow.RMR_ID_Type.ToLowerInvariant())
          {
            case "p":
              {
                // The p case rewrites the piece ID in place only when the input has a PDR file and
                // pieces are not turned into PBC rows. Without a PDR file, the ID and type are
                // left as read.
                if (null != stream.PDR && !_Options.GeneratePBCFromPDR)
                {
                  // The map is built on first use, keyed by PieceID with the row position k as
                  // FileRecordIndex. Dash-prefix mode only edits the string, so it never needs the
                  // map.
                  if (_Options.RenumberPDRPieceIDValues != MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix
                    && FKValues[stream].PDR.Count == 0)
                  {
                    for (int k = 0; k < stream.PDR.RowsCount; k++)
                    {
                      RowModelPDR pdr = stream.PDR.Read<RowModelPDR>(k);
                      FKValues[stream].PDR[pdr.PieceID] = new KeysPBC(k)
                      {
                        PieceID = pdr.PieceID,
                        CqtID = pdr.ContainerQuantityID,
                      };
                    }
                  }
                  switch (_Options.RenumberPDRPieceIDValues)
                  {
                    // Keeps the text after the first SegmentID.Length + 1 characters and puts the
                    // source segment and a dash in front; the segment is found through the piece's
                    // PDR key, then its CQT key, then the CSM key. Example: segment 0002 and ID
                    // 0001-0000045 give 0002-0000045. An ID shorter than that prefix makes
                    // Substring throw.
                    case MergerOptionPieceIdEnum.SegmentDependant:
                      var keyPDR = FKValues[stream].PDR[convertedRow.RMR_ID];
                      var keyCQT = FKValues[stream].CQT[keyPDR.CqtID];
                      var origSegID = FKValues[stream].CSM[keyCQT.ContainerID].SegmentID;
                      convertedRow.RMR_ID = origSegID + '-' + convertedRow.RMR_ID.Substring(origSegID.Length + 1);
                      break;
                    case MergerOptionPieceIdEnum.SegmentIndependant:
                      // Segment-independent IDs are the stream's PDR offset plus the piece's row
                      // position, padded to 22 digits, the same numbers MergePDR assigned.
                      convertedRow.RMR_ID = (initialIndexPDRFile + FKValues[stream].PDR[convertedRow.RMR_ID].FileRecordIndex).ToString("D22");
                      break;
                    case MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix:
                      // This is the same prefix rewrite, but it uses JobID. JobID is still the
                      // source job's here (the output JobID is set below), as in MergePDR.
                      convertedRow.RMR_ID = convertedRow.JobID + '-' + convertedRow.RMR_ID.Substring(convertedRow.JobID.Length + 1);
                      break;
                  }
                }
                else if (null != stream.PDR)
                {
                  // The PDR records are merged into the PBC file, so the RMR points to a PBC record
                  if (_Options.GeneratePBCFromPDR || (_Options.RenumberPDRPieceIDValues != MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix && FKValues[stream].PDR.Count == 0))
                  {
                    if (null != stream.PDR)
                    {
                      for (int k = 0; k < stream.PDR.RowsCount; k++)
                      {
                        RowModelPDR pdr = stream.PDR.Read<RowModelPDR>(k);
                        FKValues[stream].PDR[pdr.PieceID] = new KeysPBC(k)
                        {
                          PieceID = pdr.PieceID,
                          CqtID = pdr.ContainerQuantityID,
                        };
                      }
                    }
                  }

                  // Example: PBC offset 21 and piece row position 4 give 000000025, with the type
                  // then set to b.
                  convertedRow.RMR_ID = (initialIndexPBCFile + FKValues[stream].PDR[convertedRow.RMR_ID].FileRecordIndex).ToString("D9");
                  convertedRow.RMR_ID_Type = "b";
                }
              }
              break;
            case "b":
              // The PBC map is built once per stream on first need, keyed by PBCUniqueID, and the
              // reference is rebased like a piece, to nine digits.
              if (null != stream.PBC && FKValues[stream].PBC.Count == 0)
              {
                for (int k = 0; k < stream.PBC.RowsCount; k++)
                {
                  RowModelPBC pbc = stream.PBC.Read<RowModelPBC>(k);
                  FKValues[stream].PBC[pbc.PBCUniqueID] = new KeysPBC(k)
                  {
                    PieceID = pbc.PBCUniqueID,
                    CqtID = pbc.ContainerQuantityID,
                  };
                }
              }
              convertedRow.RMR_ID = (initialIndexPBCFile + FKValues[stream].PBC[convertedRow.RMR_ID].FileRecordIndex).ToString("D9");
              break;
            case "c":
              // A c reference is a component ID, rebased onto the CPT offset to eight digits; any
              // other type leaves RMR_ID unchanged.
              convertedRow.RMR_ID = (initialIndexCPTFile + FKValues[stream].CPT[convertedRow.RMR_ID].FileRecordIndex).ToString("D8");
              break;
          }
          // JobID is replaced only after the dash-prefix case above has used the source job ID.
          convertedRow.JobID = _Options.JobIDOutputData;
          // Every merged row in every merge method gets O in field 2000 before it is written.
          convertedRow["2000"] = "O";
          _TargetFile.RMR.WriteRow(convertedRow);
        }
        // Cleared per stream, so the next stream and the next merge method rebuild the maps under
        // their own rules.
        FKValues[stream].PDR.Clear();
        FKValues[stream].PBC.Clear();
        LogMessageInfo(string.Format("{0} {1} RMR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies SFR rows, rewriting PieceID by the piece-ID option or onto PBC numbering, and
    /// rebasing CQTDatabaseID onto the CQT offset. The stream's piece and PBC key maps are built
    /// before its rows and cleared after them.
    /// </summary>
    protected void MergeSFR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.SFR != null && p.SFR.RowsCount > 0))
        return;

      if (_TargetFile.SFR == null)
        _TargetFile.CreateFile(MDFiles.SFR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();

        if (stream.SFR == null || stream.SFR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} SFR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexCQTFile = FKValues[stream].InitialIndexes[MDFiles.CQT];
        long initialIndexPDRFile = FKValues[stream].InitialIndexes[MDFiles.PDR];
        long initialIndexPBCFile = FKValues[stream].InitialIndexes[MDFiles.PBC];

        #region Save keys to PBC from PDR or existing PBC
        // The PDR map is read by every mode except dash-prefix without conversion to PBC, so the
        // map is skipped only in that mode.
        if (_Options.GeneratePBCFromPDR || _Options.RenumberPDRPieceIDValues != MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix)
        {
          if (null != stream.PDR)
          {
            for (int k = 0; k < stream.PDR.RowsCount; k++)
            {
              token.ThrowIfCancellationRequested();
              RowModelPDR pdr = stream.PDR.Read<RowModelPDR>(k);
              FKValues[stream].PDR[pdr.PieceID] = new KeysPBC(k)
              {
                PieceID = pdr.PieceID,
                CqtID = pdr.ContainerQuantityID,
              };
            }
          }
        }
        // The PBC map is built whenever the input has a PBC file, for inputs whose piece IDs point
        // at PBC records.
        if (null != stream.PBC)
        {
          for (int k = 0; k < stream.PBC.RowsCount; k++)
          {
            token.ThrowIfCancellationRequested();
            RowModelPBC pbc = stream.PBC.Read<RowModelPBC>(k);
            FKValues[stream].PBC[pbc.PBCUniqueID] = new KeysPBC(k)
            {
              PieceID = pbc.PBCUniqueID,
              CqtID = pbc.ContainerQuantityID,
            };
          }
        }
        #endregion

        for (int j = 0; j < stream.SFR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.SFR.Read<RowModelSFR>(j);
          convertedRow = convertedRow.ConvertRow<RowModelSFR>(MDFiles.SFR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // Piece IDs stay in PDR form when the input has a PDR file and no conversion is asked
          // for. Otherwise they are rebased to nine-digit PBC IDs, with the position taken from
          // the PDR map when a PDR file exists and from the PBC map when it does not.
          if (stream.PDR != null && !_Options.GeneratePBCFromPDR)
          {
            switch (_Options.RenumberPDRPieceIDValues)
            {
              case MergerOptionPieceIdEnum.SegmentDependant:
                // Here the source segment comes from the row's own CQTDatabaseID, through its CQT
                // key and then the container's CSM key.
                var keyCQT = FKValues[stream].CQT[convertedRow.CQTDatabaseID];
                var origSegID = FKValues[stream].CSM[keyCQT.ContainerID].SegmentID;

                convertedRow.PieceID = origSegID + '-' + convertedRow.PieceID.Substring(origSegID.Length + 1);
                break;
              case MergerOptionPieceIdEnum.SegmentIndependant:
                convertedRow.PieceID = (initialIndexPDRFile + FKValues[stream].PDR[convertedRow.PieceID].FileRecordIndex).ToString("D22");
                break;
              case MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix:
                convertedRow.PieceID = convertedRow.JobID + '-' + convertedRow.PieceID.Substring(convertedRow.JobID.Length + 1);
                break;
            }
          }
          else
          {
            if (null != stream.PDR)
              convertedRow.PieceID = (initialIndexPBCFile + FKValues[stream].PDR[convertedRow.PieceID].FileRecordIndex).ToString("D9");
            else
              convertedRow.PieceID = (initialIndexPBCFile + FKValues[stream].PBC[convertedRow.PieceID].FileRecordIndex).ToString("D9");
          }
          // CQTDatabaseID is renumbered only here, after the segment-dependent branch above has
          // looked up its source key in the CQT map.
          convertedRow.CQTDatabaseID = (initialIndexCQTFile + FKValues[stream].CQT[convertedRow.CQTDatabaseID].FileRecordIndex).ToString("D8");

          // Set after all lookups, so the dash-prefix case above still sees the source job ID.
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.SFR.WriteRow(convertedRow);
        }
        FKValues[stream].PDR.Clear();
        FKValues[stream].PBC.Clear();
        LogMessageInfo(string.Format("{0} {1} SFR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies EPD rows with the same piece-ID rewriting as SFR, but finds the source segment
    /// through the piece's PDR key. PieceID is the only reference that is rewritten.
    /// </summary>
    protected void MergeEPD(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.EPD != null && p.EPD.RowsCount > 0))
        return;

      if (_TargetFile.EPD == null)
        _TargetFile.CreateFile(MDFiles.EPD);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();

        if (stream.EPD == null || stream.EPD.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} EPD skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexPDRFile = FKValues[stream].InitialIndexes[MDFiles.PDR];
        long initialIndexPBCFile = FKValues[stream].InitialIndexes[MDFiles.PBC];

        #region Save keys to PBC from PDR or existing PBC
        // Same rule as in MergeSFR: the PDR map is built unless dash-prefix mode runs without
        // conversion.
        if (_Options.GeneratePBCFromPDR || _Options.RenumberPDRPieceIDValues != MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix)
        {
          if (null != stream.PDR)
          {
            for (int k = 0; k < stream.PDR.RowsCount; k++)
            {
              RowModelPDR pdr = stream.PDR.Read<RowModelPDR>(k);
              FKValues[stream].PDR[pdr.PieceID] = new KeysPBC(k)
              {
                PieceID = pdr.PieceID,
                CqtID = pdr.ContainerQuantityID,
              };
            }
          }
        }
        if (null != stream.PBC)
        {
          for (int k = 0; k < stream.PBC.RowsCount; k++)
          {
            RowModelPBC pbc = stream.PBC.Read<RowModelPBC>(k);
            FKValues[stream].PBC[pbc.PBCUniqueID] = new KeysPBC(k)
            {
              PieceID = pbc.PBCUniqueID,
              CqtID = pbc.ContainerQuantityID,
            };
          }
        }
        #endregion

        for (int j = 0; j < stream.EPD.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.EPD.Read<RowModelEPD>(j);
          convertedRow = convertedRow.ConvertRow<RowModelEPD>(MDFiles.EPD, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // Keeps PDR-form piece IDs when a PDR file exists and no conversion is asked for;
          // otherwise rebases onto nine-digit PBC numbering.
          if (stream.PDR != null && !_Options.GeneratePBCFromPDR)
          {
            switch (_Options.RenumberPDRPieceIDValues)
            {
              case MergerOptionPieceIdEnum.SegmentDependant:
                // The lookup goes from the piece ID to its PDR key, from that key's CqtID to the
                // CQT key, and from its ContainerID to the CSM key, whose SegmentID is the source
                // segment.
                var keyPDR = FKValues[stream].PDR[convertedRow.PieceID];
                var keyCQT = FKValues[stream].CQT[keyPDR.CqtID];
                var origSegID = FKValues[stream].CSM[keyCQT.ContainerID].SegmentID;

                convertedRow.PieceID = origSegID + '-' + convertedRow.PieceID.Substring(origSegID.Length + 1);
                break;
              case MergerOptionPieceIdEnum.SegmentIndependant:
                convertedRow.PieceID = (initialIndexPDRFile + FKValues[stream].PDR[convertedRow.PieceID].FileRecordIndex).ToString("D22");
                break;
              case MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix:
                convertedRow.PieceID = convertedRow.JobID + '-' + convertedRow.PieceID.Substring(convertedRow.JobID.Length + 1);
                break;
            }
          }
          else
          {
            if (null != stream.PDR)
              convertedRow.PieceID = (initialIndexPBCFile + FKValues[stream].PDR[convertedRow.PieceID].FileRecordIndex).ToString("D9");
            else
              convertedRow.PieceID = (initialIndexPBCFile + FKValues[stream].PBC[convertedRow.PieceID].FileRecordIndex).ToString("D9");
          }
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.EPD.WriteRow(convertedRow);
        }
        FKValues[stream].PDR.Clear();
        FKValues[stream].PBC.Clear();
        LogMessageInfo(string.Format("{0} {1} EPD has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies SFB rows with the same key-map building and piece-ID rewriting as MergeEPD.
    /// </summary>
    protected void MergeSFB(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.SFB != null && p.SFB.RowsCount > 0))
        return;

      if (_TargetFile.SFB == null)
        _TargetFile.CreateFile(MDFiles.SFB);

      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();

        if (stream.SFB == null || stream.SFB.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} SFB skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexPDRFile = FKValues[stream].InitialIndexes[MDFiles.PDR];
        long initialIndexPBCFile = FKValues[stream].InitialIndexes[MDFiles.PBC];

        #region Save keys to PBC from PDR or existing PBC
        // The PDR map is skipped only for dash-prefix mode without conversion, the one mode that
        // never reads it.
        if (_Options.GeneratePBCFromPDR || _Options.RenumberPDRPieceIDValues != MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix)
        {
          if (null != stream.PDR)
          {
            for (int k = 0; k < stream.PDR.RowsCount; k++)
            {
              token.ThrowIfCancellationRequested();
              RowModelPDR pdr = stream.PDR.Read<RowModelPDR>(k);
              FKValues[stream].PDR[pdr.PieceID] = new KeysPBC(k)
              {
                PieceID = pdr.PieceID,
                CqtID = pdr.ContainerQuantityID,
              };
            }
          }
        }
        if (null != stream.PBC)
        {
          for (int k = 0; k < stream.PBC.RowsCount; k++)
          {
            token.ThrowIfCancellationRequested();
            RowModelPBC pbc = stream.PBC.Read<RowModelPBC>(k);
            FKValues[stream].PBC[pbc.PBCUniqueID] = new KeysPBC(k)
            {
              PieceID = pbc.PBCUniqueID,
              CqtID = pbc.ContainerQuantityID,
            };
          }
        }
        #endregion

        for (int j = 0; j < stream.SFB.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.SFB.Read<RowModelSFB>(j);

          convertedRow = convertedRow.ConvertRow<RowModelSFB>(MDFiles.SFB, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // A PDR file without conversion keeps PDR-form IDs; otherwise IDs are rebased onto the
          // PBC offset, as in MergeEPD.
          if (stream.PDR != null && !_Options.GeneratePBCFromPDR)
          {
            switch (_Options.RenumberPDRPieceIDValues)
            {
              case MergerOptionPieceIdEnum.SegmentDependant:
                var keyPDR = FKValues[stream].PDR[convertedRow.PieceID];
                var keyCQT = FKValues[stream].CQT[keyPDR.CqtID];
                var origSegID = FKValues[stream].CSM[keyCQT.ContainerID].SegmentID;

                convertedRow.PieceID = origSegID + '-' + convertedRow.PieceID.Substring(origSegID.Length + 1);
                break;
              case MergerOptionPieceIdEnum.SegmentIndependant:
                convertedRow.PieceID = (initialIndexPDRFile + FKValues[stream].PDR[convertedRow.PieceID].FileRecordIndex).ToString("D22");
                break;
              case MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix:
                convertedRow.PieceID = convertedRow.JobID + '-' + convertedRow.PieceID.Substring(convertedRow.JobID.Length + 1);
                break;
            }
          }
          else
          {
            if (null != stream.PDR)
              convertedRow.PieceID = (initialIndexPBCFile + FKValues[stream].PDR[convertedRow.PieceID].FileRecordIndex).ToString("D9");
            else
              convertedRow.PieceID = (initialIndexPBCFile + FKValues[stream].PBC[convertedRow.PieceID].FileRecordIndex).ToString("D9");
          }
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.SFB.WriteRow(convertedRow);
        }
        FKValues[stream].PDR.Clear();
        FKValues[stream].PBC.Clear();
        LogMessageInfo(string.Format("{0} {1} SFB has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies UPA rows, rewriting PieceID by the option and rebasing CQTDatabaseID. When pieces are
    /// turned into PBC rows no UPA file is written, which matches the zero count MergeHDR reports
    /// then.
    /// </summary>
    protected void MergeUPA(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.UPA != null && p.UPA.RowsCount > 0))
        return;

      // Converting pieces to PBC drops UPA data from the output entirely.
      if (_Options.GeneratePBCFromPDR)
        return;

      if (_TargetFile.UPA == null)
        _TargetFile.CreateFile(MDFiles.UPA);

      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();

        if (stream.UPA == null || stream.UPA.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} UPA skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexCQTFile = FKValues[stream].InitialIndexes[MDFiles.CQT];
        long initialIndexPDRFile = FKValues[stream].InitialIndexes[MDFiles.PDR];

        #region Save keys to PBC from PDR
        // The condition reduces to dash-prefix mode being off, since conversion has already
        // returned above.
        if (_Options.GeneratePBCFromPDR || _Options.RenumberPDRPieceIDValues != MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix)
        {
          if (null != stream.PDR)
          {
            for (int k = 0; k < stream.PDR.RowsCount; k++)
            {
              token.ThrowIfCancellationRequested();
              RowModelPDR pdr = stream.PDR.Read<RowModelPDR>(k);
              FKValues[stream].PDR[pdr.PieceID] = new KeysPBC(k)
              {
                PieceID = pdr.PieceID,
                CqtID = pdr.ContainerQuantityID,
              };
            }
          }
        }
        #endregion

        for (int j = 0; j < stream.UPA.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.UPA.Read<RowModelUPA>(j);


          convertedRow = convertedRow.ConvertRow<RowModelUPA>(MDFiles.UPA, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // Unlike SFR, the option applies whether or not the input has a PDR file. The
          // segment-independent case still reads the PDR map, which is filled above only when a
          // PDR file exists.
          switch (_Options.RenumberPDRPieceIDValues)
          {
            case MergerOptionPieceIdEnum.SegmentDependant:
              // As in SFR, the segment lookup here uses CQTDatabaseID before it is renumbered
              // below, so the source CQT key is still valid.
              var keyCQT = FKValues[stream].CQT[convertedRow.CQTDatabaseID];
              var origSegID = FKValues[stream].CSM[keyCQT.ContainerID].SegmentID;
              convertedRow.PieceID = origSegID + '-' + convertedRow.PieceID.Substring(origSegID.Length + 1);
              break;
            case MergerOptionPieceIdEnum.SegmentIndependant:
              convertedRow.PieceID = (initialIndexPDRFile + FKValues[stream].PDR[convertedRow.PieceID].FileRecordIndex).ToString("D22");
              break;
            case MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix:
              convertedRow.PieceID = convertedRow.JobID + '-' + convertedRow.PieceID.Substring(convertedRow.JobID.Length + 1);
              break;
          }
          // Rebased only after the segment-dependent case has read the source CQT key.
          convertedRow.CQTDatabaseID = (initialIndexCQTFile + FKValues[stream].CQT[convertedRow.CQTDatabaseID].FileRecordIndex).ToString("D8");
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.UPA.WriteRow(convertedRow);

        }
        // Only the PDR map was built here, so only it is cleared.
        FKValues[stream].PDR.Clear();
        LogMessageInfo(string.Format("{0} {1} UPA has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies PBC rows of every input with new sequential nine-digit PBCUniqueIDs and rebased
    /// container-quantity IDs. With GeneratePBCFromPDR it then appends one PBC row per PDR row of
    /// every input. There is no early return; the target PBC file is created only once a stream
    /// contributes rows.
    /// </summary>
    protected void MergePBC(System.Threading.CancellationToken token)
    {
      #region Merge the PBC files of all streams
      long lastIndex;
      long firstIndex;
      long initialIndexCQTFile;
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (null == stream.PBC || stream.PBC.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} PBC skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }

        if (_TargetFile.PBC == null)
          _TargetFile.CreateFile(MDFiles.PBC);

        // The offset is the next output row number before this stream is written, and row j
        // becomes offset plus j. Example: 10 rows already in the target give offset 11, so this
        // stream's rows 0 and 1 get 000000011 and 000000012.
        FKValues[stream].InitialIndexes[MDFiles.PBC] = firstIndex = (lastIndex = _TargetFile.PBC.RowsCount + 1);
        initialIndexCQTFile = FKValues[stream].InitialIndexes[MDFiles.CQT];

        for (int j = 0; j < stream.PBC.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.PBC.Read<RowModelPBC>(j);

          convertedRow = convertedRow.ConvertRow<RowModelPBC>(MDFiles.PBC, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // The CQT reference takes the CQT offset recorded by MergeCQT plus the referenced CQT
          // key's row position.
          convertedRow.ContainerQuantityID = (initialIndexCQTFile + FKValues[stream].CQT[convertedRow.ContainerQuantityID].FileRecordIndex).ToString("D8");
          convertedRow.PBCUniqueID = (firstIndex + j).ToString("D9");

          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.PBC.WriteRow(convertedRow);
        }

        LogMessageInfo(string.Format("{0} {1} PBC has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
      #endregion

      #region If _Options.GeneratePBCFromPDR is true, then put PDR data into the PBC file as well
      // Generated rows are built from the PDR rows as read, without ConvertRow, and numbered after
      // whatever the target PBC file holds when each stream starts.
      if (_Options.GeneratePBCFromPDR)
      {
        i = 1;
        foreach (var stream in _Streams)
        {
          if (_TargetFile.PBC == null)
            _TargetFile.CreateFile(MDFiles.PBC);

          // Read once per stream, so generated IDs continue from the rows already written.
          // Example: 11 rows written gives 000000012 for the stream's first piece.
          int internalcount = _TargetFile.PBC.RowsCount + 1;
          initialIndexCQTFile = FKValues[stream].InitialIndexes[MDFiles.CQT];

          // An input without PDR rows still logs the merged message and moves on.
          if (stream.PDR == null || stream.PDR.RowsCount == 0)
          {
            LogMessageInfo(string.Format("{0} {1} PDR has been merged to PBC ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
            continue;
          }
          ColumnDefinition pdrPostagecol = stream.PDR.RowDefinition.First(p => p.Name == "1018");
          for (int j = 0; j < stream.PDR.RowsCount; j++)
          {
            var convertedRow = stream.PDR.Read<RowModelPDR>(j);

            convertedRow.ContainerQuantityID = (initialIndexCQTFile + FKValues[stream].CQT[convertedRow.ContainerQuantityID].FileRecordIndex).ToString("D8");
            convertedRow.JobID = _Options.JobIDOutputData;

            // The new PBC row takes the piece's job ID, package ID, rebased CQT ID and fields 1122
            // and 1117 plus a new unique ID. Its other fields keep what Initialize gives them,
            // apart from those set below.
            RowModelPBC pdr = new RowModelPBC();
            pdr.Initialize();
            pdr.JobID = convertedRow.JobID;
            pdr.PackageID = convertedRow.PackageID;
            pdr.PBCUniqueID = (internalcount + j).ToString("D9");
            pdr.ContainerQuantityID = convertedRow.ContainerQuantityID;
            pdr["1122"] = convertedRow["1122"];
            pdr["1117"] = convertedRow["1117"];
            pdr["9999"] = "#"; // not available for PDR so just set to template character
            pdr["LineDelimiter"] = "\r\n";// default value
            pdr["2000"] = "O";
            if (_TargetFile.PBC == null)
              _TargetFile.CreateFile(MDFiles.PBC);
            _TargetFile.PBC.WriteRow(pdr);
          }
          LogMessageInfo(string.Format("{0} {1} PDR has been merged to PBC ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
        }
      }
      #endregion
    }

    /// <summary>
    /// Copies PDR rows unless pieces are turned into PBC rows, rewriting PieceID by the option and
    /// rebasing ContainerQuantityID. The PDR offset comes from lastIndex, not from the target's row
    /// count, and only the segment-independent case advances lastIndex.
    /// </summary>
    protected void MergePDR(System.Threading.CancellationToken token)
    {
      if (_Options.GeneratePBCFromPDR || !_Streams.Any(p => p.PDR != null && p.PDR.RowsCount > 0))
        return;

      if (_TargetFile.PDR == null)
        _TargetFile.CreateFile(MDFiles.PDR);

      long lastIndex = 0L;
      long firstIndex;
      long initialIndexCQTFile;
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (null == stream.PDR || stream.PDR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} PDR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        // Example for segment-independent mode: a first input with 3 pieces gets offset 1 and IDs
        // 1 to 3, padded to 22 digits, leaving lastIndex 3; the next input starts at 4. In the
        // other modes every input records offset 1, and the dependent files read this offset only
        // in segment-independent mode.
        FKValues[stream].InitialIndexes[MDFiles.PDR] = firstIndex = (lastIndex + 1);
        initialIndexCQTFile = FKValues[stream].InitialIndexes[MDFiles.CQT];

        ColumnDefinition pdrPostagecol = stream.PDR.RowDefinition.First(p => p.Name == "1018");
        for (int j = 0; j < stream.PDR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.PDR.Read<RowModelPDR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelPDR>(MDFiles.PDR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          switch (_Options.RenumberPDRPieceIDValues)
          {
            case MergerOptionPieceIdEnum.SegmentDependant:
              var keyCQT = FKValues[stream].CQT[convertedRow.ContainerQuantityID];
              var origSegID = FKValues[stream].CSM[keyCQT.ContainerID].SegmentID;
              convertedRow.PieceID = origSegID + '-' + convertedRow.PieceID.Substring(origSegID.Length + 1);
              break;
            case MergerOptionPieceIdEnum.SegmentIndependant:
              // Tracks the highest ID written so the next input's offset follows on from it.
              long tstVal = firstIndex + j;
              convertedRow.PieceID = tstVal.ToString("D22");
              if (lastIndex < tstVal)
                lastIndex = tstVal;
              break;
            case MergerOptionPieceIdEnum.RenumberWithDashIntegerPrefix:
              convertedRow.PieceID = convertedRow.JobID + '-' + convertedRow.PieceID.Substring(convertedRow.JobID.Length + 1);
              break;
          }
          // Renumbered after the segment-dependent case has looked up the source CQT key.
          convertedRow.ContainerQuantityID = (initialIndexCQTFile + FKValues[stream].CQT[convertedRow.ContainerQuantityID].FileRecordIndex).ToString("D8");
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.PDR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} PDR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies PAR rows, rebasing each reference that is present: mail piece unit, segment, MPA and
    /// component. Blank references stay blank.
    /// </summary>
    protected void MergePAR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.PAR != null && p.PAR.RowsCount > 0))
        return;

      if (_TargetFile.PAR == null)
        _TargetFile.CreateFile(MDFiles.PAR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.PAR == null || stream.PAR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} PAR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexMPUFile = FKValues[stream].InitialIndexes[MDFiles.MPU];
        long initialIndexMPAFile = FKValues[stream].InitialIndexes[MDFiles.MPA];
        long initialIndexCPTFile = FKValues[stream].InitialIndexes[MDFiles.CPT];
        for (int j = 0; j < stream.PAR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.PAR.Read<RowModelPAR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelPAR>(MDFiles.PAR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          // MPU keys are the source segment ID, a dash and the source MPU ID, so this lookup must
          // run before SegmentID is rewritten below. Example: segment 0003 and MPU 00007 look up
          // the key 0003-00007.
          if (!string.IsNullOrWhiteSpace(convertedRow.MailPieceUnitID))
            convertedRow.MailPieceUnitID = (initialIndexMPUFile + FKValues[stream].MPU[convertedRow.SegmentID + "-" + convertedRow.MailPieceUnitID].FileRecordIndex).ToString("D5");
          if (!string.IsNullOrWhiteSpace(convertedRow.SegmentID))
          {
            // When segments are combined, every reference points to the single segment "0001" written
            // by MergeSEG.
            if (_Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays)
              convertedRow.SegmentID = "0001";
            else
              convertedRow.SegmentID = FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID;
          }
          // MPA IDs are padded to ten digits and component IDs to eight.
          if (!string.IsNullOrWhiteSpace(convertedRow.MPA_Unique_Sequence_Grouping_ID))
            convertedRow.MPA_Unique_Sequence_Grouping_ID = (initialIndexMPAFile + FKValues[stream].MPA[convertedRow.MPA_Unique_Sequence_Grouping_ID].FileRecordIndex).ToString("D10");
          if (!string.IsNullOrWhiteSpace(convertedRow.ComponentID))
            convertedRow.ComponentID = (initialIndexCPTFile + FKValues[stream].CPT[convertedRow.ComponentID].FileRecordIndex).ToString("D8");
          convertedRow["2000"] = "O";
          _TargetFile.PAR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} PAR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies PQT rows, rebasing only ContainerQuantityID onto the CQT offset.
    /// </summary>
    protected void MergePQT(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.PQT != null && p.PQT.RowsCount > 0))
        return;

      if (_TargetFile.PQT == null)
        _TargetFile.CreateFile(MDFiles.PQT);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.PQT == null || stream.PQT.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} PQT skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }

        // The CQT offset was recorded by MergeCQT in an earlier group.
        long initialIndexCQTFile = FKValues[stream].InitialIndexes[MDFiles.CQT];

        for (int j = 0; j < stream.PQT.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.PQT.Read<RowModelPQT>(j);

          convertedRow = convertedRow.ConvertRow<RowModelPQT>(MDFiles.PQT, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;

          var keyCQT = FKValues[stream].CQT[convertedRow.ContainerQuantityID];
          var keyCSM = FKValues[stream].CSM[keyCQT.ContainerID];
          convertedRow.ContainerQuantityID = (initialIndexCQTFile + FKValues[stream].CQT[convertedRow.ContainerQuantityID].FileRecordIndex).ToString("D8");
          convertedRow["2000"] = "O";
          _TargetFile.PQT.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} PQT has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies CQT rows with new sequential eight-digit IDs, rebasing their mail piece unit and
    /// container references. The CQT offsets recorded here are read by PQT, PDR, PBC, UPA and SFR.
    /// </summary>
    protected void MergeCQT(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.CQT != null && p.CQT.RowsCount > 0))
        return;

      if (_TargetFile.CQT == null)
        _TargetFile.CreateFile(MDFiles.CQT);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.CQT == null || stream.CQT.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} CQT skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long firstIndex;
        long initialIndexCSMFile;
        long initialIndexMPUFile;

        // The offset is the target's row count plus one, so rows of later inputs follow on from
        // earlier ones.
        FKValues[stream].InitialIndexes[MDFiles.CQT] = firstIndex = (_TargetFile.CQT.RowsCount + 1);
        initialIndexCSMFile = FKValues[stream].InitialIndexes[MDFiles.CSM];
        initialIndexMPUFile = FKValues[stream].InitialIndexes[MDFiles.MPU];

        for (int j = 0; j < stream.CQT.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.CQT.Read<RowModelCQT>(j);

          convertedRow = convertedRow.ConvertRow<RowModelCQT>(MDFiles.CQT, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          // The MPU key needs the source segment, taken from the container's CSM key, so it is
          // built from the untouched ContainerID before the next line rebases it.
          convertedRow.MailPieceUnitID = (initialIndexMPUFile + FKValues[stream].MPU[FKValues[stream].CSM[convertedRow.ContainerID].SegmentID + "-" + convertedRow.MailPieceUnitID].FileRecordIndex).ToString("D5");
          convertedRow.ContainerID = (initialIndexCSMFile + FKValues[stream].CSM[convertedRow.ContainerID].FileRecordIndex).ToString("D6");
          // Example: offset 101 gives this stream's row 0 the ID 00000101 and row 4 the ID
          // 00000105.
          convertedRow.ContainerQuantityID = (firstIndex + j).ToString("D8");
          convertedRow["2000"] = "O";
          _TargetFile.CQT.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} CQT has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies MCR rows, rebasing MPU, segment, MPA and component references. The primary MPA and
    /// the component ID are always rebased; the additional, adjustment and host statement
    /// references only when they are not blank.
    /// </summary>
    protected void MergeMCR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.MCR != null && p.MCR.RowsCount > 0))
        return;

      if (_TargetFile.MCR == null)
        _TargetFile.CreateFile(MDFiles.MCR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.MCR == null || stream.MCR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} MCR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexMPUFile = FKValues[stream].InitialIndexes[MDFiles.MPU];
        long initialIndexMPAFile = FKValues[stream].InitialIndexes[MDFiles.MPA];
        long initialIndexCPTFile = FKValues[stream].InitialIndexes[MDFiles.CPT];

        for (int j = 0; j < stream.MCR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.MCR.Read<RowModelMCR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelMCR>(MDFiles.MCR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          // The MPU key uses the row's own SegmentID, which still holds the source value at this
          // point.
          convertedRow.MailPieceUnitID = (initialIndexMPUFile + FKValues[stream].MPU[convertedRow.SegmentID + "-" + convertedRow.MailPieceUnitID].FileRecordIndex).ToString("D5");
          // Combined mode puts every reference on segment 0001; otherwise the NewSegmentID that
          // MergeSEG recorded for the source segment is used.
          if (_Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays)
          {
            convertedRow.SegmentID = "0001";
          }
          else
          {
            convertedRow.SegmentID = FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID;
          }
          convertedRow.PrimaryMPAID = (initialIndexMPAFile + FKValues[stream].MPA[convertedRow.PrimaryMPAID].FileRecordIndex).ToString("D10");
          if (!string.IsNullOrWhiteSpace(convertedRow.AdditionalPostageMPAID))
            convertedRow.AdditionalPostageMPAID = (initialIndexMPAFile + FKValues[stream].MPA[convertedRow.AdditionalPostageMPAID].FileRecordIndex).ToString("D10");
          if (!string.IsNullOrWhiteSpace(convertedRow.PostageAdjustmentMPAID))
            convertedRow.PostageAdjustmentMPAID = (initialIndexMPAFile + FKValues[stream].MPA[convertedRow.PostageAdjustmentMPAID].FileRecordIndex).ToString("D10");
          convertedRow.ComponentID = (initialIndexCPTFile + FKValues[stream].CPT[convertedRow.ComponentID].FileRecordIndex).ToString("D8");
          if (!string.IsNullOrWhiteSpace(convertedRow.HostStatementComponentID))
            convertedRow.HostStatementComponentID = (initialIndexCPTFile + FKValues[stream].CPT[convertedRow.HostStatementComponentID].FileRecordIndex).ToString("D8");
          convertedRow["2000"] = "O";
          _TargetFile.MCR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} MCR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies SNR rows, rebasing the mail piece unit and container references.
    /// </summary>
    protected void MergeSNR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.SNR != null && p.SNR.RowsCount > 0))
        return;

      if (_TargetFile.SNR == null)
        _TargetFile.CreateFile(MDFiles.SNR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.SNR == null || stream.SNR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} SNR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexCSMFile = FKValues[stream].InitialIndexes[MDFiles.CSM];
        long initialIndexMPUFile = FKValues[stream].InitialIndexes[MDFiles.MPU];

        for (int j = 0; j < stream.SNR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.SNR.Read<RowModelSNR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelSNR>(MDFiles.SNR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          // As in CQT, the MPU key is built from the container's source segment, so ContainerID is
          // translated only after this line.
          convertedRow.MailPieceUnitID = (initialIndexMPUFile + FKValues[stream].MPU[FKValues[stream].CSM[convertedRow.ContainerID].SegmentID + "-" + convertedRow.MailPieceUnitID].FileRecordIndex).ToString("D5");
          convertedRow.ContainerID = (initialIndexCSMFile + FKValues[stream].CSM[convertedRow.ContainerID].FileRecordIndex).ToString("D6");
          convertedRow["2000"] = "O";
          _TargetFile.SNR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} SNR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies OCI rows, rebasing only ContainerID onto the CSM offset, padded to six digits.
    /// </summary>
    protected void MergeOCI(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.OCI != null && p.OCI.RowsCount > 0))
        return;

      if (_TargetFile.OCI == null)
        _TargetFile.CreateFile(MDFiles.OCI);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.OCI == null || stream.OCI.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} OCI skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexCSMFile = FKValues[stream].InitialIndexes[MDFiles.CSM];

        for (int j = 0; j < stream.OCI.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.OCI.Read<RowModelOCI>(j);

          convertedRow = convertedRow.ConvertRow<RowModelOCI>(MDFiles.OCI, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow.ContainerID = (initialIndexCSMFile + FKValues[stream].CSM[convertedRow.ContainerID].FileRecordIndex).ToString("D6");
          convertedRow["2000"] = "O";
          _TargetFile.OCI.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} OCI has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies RMB rows, rebasing only RmsID onto the RMS offset.
    /// </summary>
    protected void MergeRMB(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.RMB != null && p.RMB.RowsCount > 0))
        return;

      if (_TargetFile.RMB == null)
        _TargetFile.CreateFile(MDFiles.RMB);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.RMB == null || stream.RMB.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} RMB skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexRMSFile = FKValues[stream].InitialIndexes[MDFiles.RMS];

        for (int j = 0; j < stream.RMB.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.RMB.Read<RowModelRMB>(j);

          convertedRow = convertedRow.ConvertRow<RowModelRMB>(MDFiles.RMB, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          // Example: RMS offset 11 and FileRecordIndex 0 give 00000011.
          convertedRow.RmsID = (initialIndexRMSFile + FKValues[stream].RMS[convertedRow.RmsID].FileRecordIndex).ToString("D8");
          convertedRow["2000"] = "O";
          _TargetFile.RMB.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} RMB has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies ICR rows, rebasing only ContainerID onto the CSM offset.
    /// </summary>
    protected void MergeICR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.ICR != null && p.ICR.RowsCount > 0))
        return;

      if (_TargetFile.ICR == null)
        _TargetFile.CreateFile(MDFiles.ICR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.ICR == null || stream.ICR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} ICR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long initialIndexCSMFile = FKValues[stream].InitialIndexes[MDFiles.CSM];

        for (int j = 0; j < stream.ICR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.ICR.Read<RowModelICR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelICR>(MDFiles.ICR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow.ContainerID = (initialIndexCSMFile + FKValues[stream].CSM[convertedRow.ContainerID].FileRecordIndex).ToString("D6");
          convertedRow["2000"] = "O";
          _TargetFile.ICR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} ICR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies RMS rows with new sequential eight-digit IDs and records the offset that RMB and RMR
    /// read.
    /// </summary>
    protected void MergeRMS(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.RMS != null && p.RMS.RowsCount > 0))
        return;

      if (_TargetFile.RMS == null)
        _TargetFile.CreateFile(MDFiles.RMS);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.RMS == null || stream.RMS.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} RMS skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long firstIndex;
        FKValues[stream].InitialIndexes[MDFiles.RMS] = firstIndex = (_TargetFile.RMS.RowsCount + 1);

        for (int j = 0; j < stream.RMS.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.RMS.Read<RowModelRMS>(j);

          convertedRow = convertedRow.ConvertRow<RowModelRMS>(MDFiles.RMS, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.JobID = _Options.JobIDOutputData;
          // Example: 10 RMS rows already written give offset 11, so this stream's row 2 becomes
          // 00000013.
          convertedRow.RMS_ID = (firstIndex + j).ToString("D8");
          convertedRow["2000"] = "O";
          _TargetFile.RMS.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} RMS has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies CSM rows with new sequential six-digit container IDs, moves them to the combined or
    /// renumbered segment, and rebases three other container fields.
    /// </summary>
    protected void MergeCSM(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.CSM != null && p.CSM.RowsCount > 0))
        return;

      if (_TargetFile.CSM == null)
        _TargetFile.CreateFile(MDFiles.CSM);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.CSM == null || stream.CSM.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} CSM skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }

        long firstIndex;
        // These offsets are read by CQT, SNR, OCI, ICR and PDR in later groups.
        FKValues[stream].InitialIndexes[MDFiles.CSM] = firstIndex = (_TargetFile.CSM.RowsCount + 1);

        for (int j = 0; j < stream.CSM.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.CSM.Read<RowModelCSM>(j);

          convertedRow = convertedRow.ConvertRow<RowModelCSM>(MDFiles.CSM, FKValues[stream], Version, _Options.MDVersionOutputFiles);

          // In combined mode every container moves to segment 0001; otherwise it takes the
          // NewSegmentID that MergeSEG recorded for its source segment.
          if (_Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays)
            convertedRow.SegmentID = "0001";
          else
            convertedRow.SegmentID = FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID;

          convertedRow.JobID = _Options.JobIDOutputData;
          // Container IDs are written zero-filled to their six digits, in every file naming them.
          convertedRow.ContainerID = (firstIndex + j).ToString("D6");

          // Fields 1109, 1133 and 1196 are handled as container IDs of the same input. A non-blank
          // value is looked up in this stream's CSM map and given this stream's offset, like
          // ContainerID. Example: offset 41 and FileRecordIndex 2 give 000043.
          if (!string.IsNullOrWhiteSpace(convertedRow["1109"]))
            convertedRow["1109"] = (firstIndex +
              FKValues[stream].CSM[convertedRow["1109"]].FileRecordIndex).ToString("D6");
          if (!string.IsNullOrWhiteSpace(convertedRow["1133"]))
            convertedRow["1133"] = (firstIndex +
              FKValues[stream].CSM[convertedRow["1133"]].FileRecordIndex).ToString("D6");
          if (!string.IsNullOrWhiteSpace(convertedRow["1196"]))
            convertedRow["1196"] = (firstIndex +
              FKValues[stream].CSM[convertedRow["1196"]].FileRecordIndex).ToString("D6");
          convertedRow["2000"] = "O";
          _TargetFile.CSM.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} CSM has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies MSR rows, changing only the segment and the job ID.
    /// </summary>
    protected void MergeMSR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.MSR != null && p.MSR.RowsCount > 0))
        return;

      if (_TargetFile.MSR == null)
        _TargetFile.CreateFile(MDFiles.MSR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.MSR == null || stream.MSR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} MSR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }

        for (int j = 0; j < stream.MSR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.MSR.Read<RowModelMSR>(j);


          convertedRow = convertedRow.ConvertRow<RowModelMSR>(MDFiles.MSR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          if (_Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays)
            convertedRow.SegmentID = "0001";
          else
            convertedRow.SegmentID = FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID;

          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.MSR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} MSR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies MPU rows with new sequential five-digit IDs under the combined or renumbered segment.
    /// The offset recorded here is what CQT, SNR, MCR and PAR add to their MPU key positions.
    /// </summary>
    protected void MergeMPU(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.MPU != null && p.MPU.RowsCount > 0))
        return;

      if (_TargetFile.MPU == null)
        _TargetFile.CreateFile(MDFiles.MPU);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.MPU == null || stream.MPU.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} MPU skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }

        long firstIndex;
        // The offset is taken from the target's current row count, so each input continues the
        // numbering of the one before.
        FKValues[stream].InitialIndexes[MDFiles.MPU] = firstIndex = (_TargetFile.MPU.RowsCount + 1);

        for (int j = 0; j < stream.MPU.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.MPU.Read<RowModelMPU>(j);

          convertedRow = convertedRow.ConvertRow<RowModelMPU>(MDFiles.MPU, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          if (_Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays)
            convertedRow.SegmentID = "0001";
          else
            convertedRow.SegmentID = FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID;
          convertedRow.JobID = _Options.JobIDOutputData;
          // Example: offset 6 gives this stream's rows 0 and 1 the IDs 00006 and 00007.
          convertedRow.MailPieceUnitID = (firstIndex + j).ToString("D5");
          convertedRow["2000"] = "O";
          _TargetFile.MPU.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} MPU has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies WSR rows, changing only the segment and the job ID.
    /// </summary>
    protected void MergeWSR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.WSR != null && p.WSR.RowsCount > 0))
        return;

      if (_TargetFile.WSR == null)
        _TargetFile.CreateFile(MDFiles.WSR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.WSR == null || stream.WSR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} WSR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }

        for (int j = 0; j < stream.WSR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.WSR.Read<RowModelWSR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelWSR>(MDFiles.WSR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          if (_Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays)
            convertedRow.SegmentID = "0001";
          else
            convertedRow.SegmentID = FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID;
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.WSR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} WSR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies CCR rows, rebasing ComponentID onto the CPT offset recorded by MergeCPT.
    /// </summary>
    protected void MergeCCR(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.CCR != null && p.CCR.RowsCount > 0))
        return;

      if (_TargetFile.CCR == null)
        _TargetFile.CreateFile(MDFiles.CCR);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.CCR == null || stream.CCR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} CCR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long firstIndex;
        FKValues[stream].InitialIndexes[MDFiles.CCR] = firstIndex = (_TargetFile.CCR.RowsCount + 1);
        long initialIndexCPTFile = FKValues[stream].InitialIndexes[MDFiles.CPT];

        for (int j = 0; j < stream.CCR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.CCR.Read<RowModelCCR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelCCR>(MDFiles.CCR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // Eight digits, matching the IDs MergeCPT wrote.
          convertedRow.ComponentID = (initialIndexCPTFile + FKValues[stream].CPT[convertedRow.ComponentID].FileRecordIndex).ToString("D8");
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.CCR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} CCR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies MPA rows with new sequential ten-digit account IDs and records the offset that MCR
    /// and PAR read.
    /// </summary>
    protected void MergeMPA(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.MPA != null && p.MPA.RowsCount > 0))
        return;

      if (_TargetFile.MPA == null)
        _TargetFile.CreateFile(MDFiles.MPA);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.MPA == null || stream.MPA.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} MPA skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long firstIndex;
        FKValues[stream].InitialIndexes[MDFiles.MPA] = firstIndex = (_TargetFile.MPA.RowsCount + 1);

        for (int j = 0; j < stream.MPA.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.MPA.Read<RowModelMPA>(j);


          convertedRow = convertedRow.ConvertRow<RowModelMPA>(MDFiles.MPA, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // Example: offset 3 gives this stream's row 0 the ID 0000000003.
          convertedRow.MailerPostageAccountID = (firstIndex + j).ToString("D10");
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.MPA.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} MPA has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }

    /// <summary>
    /// Copies CPT rows with new sequential eight-digit IDs and records the offset that CCR, MCR,
    /// PAR and RMR read.
    /// </summary>
    protected void MergeCPT(System.Threading.CancellationToken token)
    {
      if (!_Streams.Any(p => p.CPT != null && p.CPT.RowsCount > 0))
        return;

      if (_TargetFile.CPT == null)
        _TargetFile.CreateFile(MDFiles.CPT);
      int i = 1;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.CPT == null || stream.CPT.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} CPT  skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }
        long firstIndex;
        FKValues[stream].InitialIndexes[MDFiles.CPT] = firstIndex = (_TargetFile.CPT.RowsCount + 1);

        for (int j = 0; j < stream.CPT.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.CPT.Read<RowModelCPT>(j);

          convertedRow = convertedRow.ConvertRow<RowModelCPT>(MDFiles.CPT, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          // Row j gets offset plus j, the same value dependents compute from the offset plus the
          // key's FileRecordIndex.
          convertedRow.ComponentID = (firstIndex + j).ToString("D8");
          convertedRow.JobID = _Options.JobIDOutputData;
          convertedRow["2000"] = "O";
          _TargetFile.CPT.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} CPT has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
      }
    }
    /// <summary>
    /// Writes every HDR row of every input as a history row with descending historical sequence
    /// numbers. It then writes the first current row found once more, last, with updated job, tool
    /// and record-count fields.
    /// </summary>
    protected void MergeHDR(System.Threading.CancellationToken token)
    {
      // Numbering starts at the highest historical sequence number among all inputs' HDR keys and
      // counts down by one per row written. Max throws when no input has any HDR key.
      long historicalSequencenum = FKValues.Values.SelectMany(p => p.HDR).Max(p => p.HistoricalSequenceNum);// start from last HDR hist seq num of processed files
      long firstHistNum = -1;
      MDFileStream currentStream = null;
      int i = 1;
      double minStatementDate = 0;
      string statementDate = string.Empty;
      foreach (var stream in _Streams)
      {
        token.ThrowIfCancellationRequested();
        if (stream.HDR == null || stream.HDR.RowsCount == 0)
        {
          LogMessageInfo(string.Format("{0} {1} HDR skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
          continue;
        }

        if (_TargetFile.HDR == null)
          _TargetFile.CreateFile(MDFiles.HDR);

        #region All files excepting current of this step are put in swapped order (from last to first)
        // A maximum below 1 is replaced by 9999 before the first row.
        if (historicalSequencenum < 1)
          historicalSequencenum = 9999;
        // Example: maximum 5, a first input with 2 HDR rows and a second with 1 give them 5, 4 and
        // 3, and the current row written after the loop gets 2.
        for (long j = 0; j < stream.HDR.RowsCount; j++)
        {
          token.ThrowIfCancellationRequested();
          var convertedRow = stream.HDR.Read<RowModelHDR>(j);

          convertedRow = convertedRow.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[stream], Version, _Options.MDVersionOutputFiles);
          convertedRow.HistoricalSequenceNum = historicalSequencenum.ToString(); historicalSequencenum--; // translation for reverse order
          convertedRow.JobID = _Options.JobIDOutputData;
          // Every row gets the target's version in field 1101.
          convertedRow["1101"] = _TargetFile.Version;
          // The first row with status C, in stream order and ignoring case, becomes the current
          // one; its stream and row position are kept so it can be read again after the loop.
          if (currentStream == null)
          {
            if (convertedRow["1148"]?.ToUpperInvariant() == "C")
            {
              firstHistNum = j;
              currentStream = stream;
            }
          }
          // The earliest statement date is gathered only when no output version is set or it
          // equals the input version. Among C rows, field 1192 is parsed as a number, and the
          // smallest positive value is kept together with its original text.
          if (string.IsNullOrEmpty(_Options.MDVersionOutputFiles) || Version == _Options.MDVersionOutputFiles)
          {
            if (convertedRow["1148"]?.ToUpperInvariant() == "C")
            {
              double statementDtDbl = 0.0;
              if (double.TryParse(convertedRow["1192"], out statementDtDbl) && statementDtDbl > 0.0)
                if (minStatementDate == 0.0)
                { minStatementDate = statementDtDbl; statementDate = convertedRow["1192"]; }
                else if (minStatementDate > statementDtDbl)
                { minStatementDate = statementDtDbl; statementDate = convertedRow["1192"]; }
            }
          }
          convertedRow["1148"] = "H"; // set all records as H - mail.dat history instead of current mail.dat 
          _TargetFile.HDR.WriteRow(convertedRow);
        }
        LogMessageInfo(string.Format("{0} {1} HDR has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
        #endregion

      }

      #region Current row place to last position
      // The tool version written into the current row is the executing assembly's file version;
      // the literal is kept when that lookup fails.
      string version = "7.1.0.10";
      try
      {
        System.Reflection.Assembly _Assembly = Assembly.GetExecutingAssembly();
        if (_Assembly != null)
          version = System.Diagnostics.FileVersionInfo.GetVersionInfo(_Assembly.Location).FileVersion;
      }
      catch { }
      // If no HDR row had status C, currentStream is still null here and this read throws, which
      // Run handles as a failed merge. The re-read row keeps its C status, unlike every row
      // written in the loop.
      var firstHDR = currentStream.HDR.Read<RowModelHDR>(firstHistNum);
      firstHDR = firstHDR.ConvertRow<RowModelHDR>(MDFiles.HDR, FKValues[currentStream], Version, _Options.MDVersionOutputFiles);
      // Takes the next number down, the lowest of all rows written.
      firstHDR.HistoricalSequenceNum = historicalSequencenum.ToString(); historicalSequencenum--;
      if (!string.IsNullOrEmpty(_Options.JobNumberOutputData))
        firstHDR["1102"] = _Options.JobNumberOutputData;
      if (!string.IsNullOrEmpty(_Options.JobNameOutputData))
        firstHDR["1103"] = _Options.JobNameOutputData;
      // Same version condition as the gathering in the loop; with no usable date, Revision gets
      // the empty string.
      if (string.IsNullOrEmpty(_Options.MDVersionOutputFiles) || Version == _Options.MDVersionOutputFiles)
        firstHDR.Revision = statementDate;
      // Fixed identification values and the tool version overwrite fields 1150, 1155, 1151 and
      // 1156.
      firstHDR["1150"] = "Sample Mail Preparer Inc.";
      firstHDR["1155"] = "MDManager .NET";
      firstHDR["1151"] = version;
      firstHDR["1156"] = "support@mailpreparer.example";
      firstHDR.JobID = _Options.JobIDOutputData;
      firstHDR.Data["1101"] = _TargetFile.Version;

      // Each block below runs only when the field exists on the row. It writes the sum of that
      // file's source row counts across all inputs and sets the paired flag: N for zero, O when it
      // was N and there are rows, otherwise unchanged. Example: 3 and 0 CPT rows give 3 in 1118,
      // and an N in 1119 becomes O.
      if (firstHDR["1118"] != null)
      {
        var val = _Streams.Sum(p => p.CPT?.RowsCount ?? 0);
        firstHDR["1118"] = val.ToString();
        if (val == 0)
          firstHDR["1119"] = "N";
        else if (firstHDR["1119"] == "N")
          firstHDR["1119"] = "O";
      }
      if (firstHDR["1181"] != null)
      {
        var val = _Streams.Sum(p => p.CCR?.RowsCount ?? 0);
        firstHDR["1181"] = val.ToString();
        if (val == 0)
          firstHDR["1180"] = "N";
        else if (firstHDR["1180"] == "N")
          firstHDR["1180"] = "O";
      }
      if (firstHDR["1126"] != null)
      {
        var val = _Streams.Sum(p => p.CQT?.RowsCount ?? 0);
        firstHDR["1126"] = val.ToString();
        if (val == 0)
          firstHDR["1127"] = "N";
        else if (firstHDR["1127"] == "N")
          firstHDR["1127"] = "O";
      }

      if (firstHDR["1120"] != null)
      {
        var val = _Streams.Sum(p => p.CSM?.RowsCount ?? 0);
        firstHDR["1120"] = val.ToString();
        if (val == 0)
          firstHDR["1121"] = "N";
        else if (firstHDR["1121"] == "N")
          firstHDR["1121"] = "O";
      }
      if (firstHDR["1188"] != null)
      {
        var val = _Streams.Sum(p => p.EPD?.RowsCount ?? 0);
        firstHDR["1188"] = val.ToString();
        if (val == 0)
          firstHDR["1189"] = "N";
        else if (firstHDR["1189"] == "N")
          firstHDR["1189"] = "O";
      }
      if (firstHDR["1136"] != null)
      {
        var val = _Streams.Sum(p => p.ICR?.RowsCount ?? 0);
        firstHDR["1136"] = val.ToString();
        if (val == 0)
          firstHDR["1137"] = "N";
        else if (firstHDR["1137"] == "N")
          firstHDR["1137"] = "O";
      }
      if (firstHDR["1158"] != null)
      {
        var val = _Streams.Sum(p => p.MPA?.RowsCount ?? 0);
        firstHDR["1158"] = val.ToString();
        if (val == 0)
          firstHDR["1159"] = "N";
        else if (firstHDR["1159"] == "N")
          firstHDR["1159"] = "O";
      }
      if (firstHDR["1113"] != null)
      {
        var val = _Streams.Sum(p => p.MPU?.RowsCount ?? 0);
        firstHDR["1113"] = val.ToString();
        if (val == 0)
          firstHDR["1114"] = "N";
        else if (firstHDR["1114"] == "N")
          firstHDR["1114"] = "O";
      }

      if (firstHDR["1144"] != null)
      {
        var val = _Streams.Sum(p => p.MSR?.RowsCount ?? 0);
        firstHDR["1144"] = val.ToString();
        if (val == 0)
          firstHDR["1145"] = "N";
        else if (firstHDR["1145"] == "N")
          firstHDR["1145"] = "O";
      }

      if (firstHDR["1115"] != null)
      {
        var val = _Streams.Sum(p => p.MCR?.RowsCount ?? 0);
        firstHDR["1115"] = val.ToString();
        if (val == 0)
          firstHDR["1116"] = "N";
        else if (firstHDR["1116"] == "N")
          firstHDR["1116"] = "O";
      }
      if (firstHDR["1128"] != null)
      {
        var val = _Streams.Sum(p => p.PQT?.RowsCount ?? 0);
        firstHDR["1128"] = val.ToString();
        if (val == 0)
          firstHDR["1129"] = "N";
        else if (firstHDR["1129"] == "N")
          firstHDR["1129"] = "O";
      }
      if (firstHDR["1178"] != null)
      {
        var val = _Streams.Sum(p => p.PBC?.RowsCount ?? 0);
        // When pieces are turned into PBC rows, the PBC total also counts every input's PDR rows,
        // and the PDR total below is 0 because MergePDR writes no PDR file then.
        if (_Options.GeneratePBCFromPDR)
          val += _Streams.Sum(p => p.PDR?.RowsCount ?? 0);
        firstHDR["1178"] = val.ToString();
        if (val == 0)
          firstHDR["1179"] = "N";
        else if (firstHDR["1179"] == "N")
          firstHDR["1179"] = "O";
      }

      if (firstHDR["1138"] != null)
      {
        // Zero under conversion, since MergePDR returns without writing in that case.
        var val = _Options.GeneratePBCFromPDR ? 0 : _Streams.Sum(p => p.PDR?.RowsCount ?? 0);
        firstHDR["1138"] = val.ToString();
        if (val == 0)
          firstHDR["1139"] = "N";
        else if (firstHDR["1139"] == "N")
          firstHDR["1139"] = "O";
      }
      if (firstHDR["1146"] != null)
      {
        var val = _Streams.Sum(p => p.PAR?.RowsCount ?? 0);
        firstHDR["1146"] = val.ToString();
        if (val == 0)
          firstHDR["1147"] = "N";
        else if (firstHDR["1147"] == "N")
          firstHDR["1147"] = "O";
      }
      if (firstHDR["1195"] != null)
      {
        var val = _Streams.Sum(p => p.RMB?.RowsCount ?? 0);
        firstHDR["1195"] = val.ToString();
        if (val == 0)
          firstHDR["1196"] = "N";
        else if (firstHDR["1196"] == "N")
          firstHDR["1196"] = "O";
      }

      if (firstHDR["1190"] != null)
      {
        var val = _Streams.Sum(p => p.RMR?.RowsCount ?? 0);
        firstHDR["1190"] = val.ToString();
        if (val == 0)
          firstHDR["1191"] = "N";
        else if (firstHDR["1191"] == "N")
          firstHDR["1191"] = "O";
      }
      if (firstHDR["1193"] != null)
      {
        var val = _Streams.Sum(p => p.RMS?.RowsCount ?? 0);
        firstHDR["1193"] = val.ToString();
        if (val == 0)
          firstHDR["1194"] = "N";
        else if (firstHDR["1194"] == "N")
          firstHDR["1194"] = "O";
      }
      if (firstHDR["1132"] != null)
      {
        var val = _Streams.Sum(p => p.SNR?.RowsCount ?? 0);
        firstHDR["1132"] = val.ToString();
        if (val == 0)
          firstHDR["1133"] = "N";
        else if (firstHDR["1133"] == "N")
          firstHDR["1133"] = "O";
      }
      if (firstHDR["1111"] != null)
      {
        // Combining segments or merging MLOCR trays writes exactly one SEG row, so the count is 1.
        var val = _Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays ? 1 : _Streams.Sum(p => p.SEG?.RowsCount ?? 0);
        firstHDR["1111"] = val.ToString();
        if (val == 0)
          firstHDR["1112"] = "N";
        else if (firstHDR["1112"] == "N")
          firstHDR["1112"] = "O";
      }
      if (firstHDR["1140"] != null)
      {
        var val = _Streams.Sum(p => p.SFR?.RowsCount ?? 0);
        firstHDR["1140"] = val.ToString();
        if (val == 0)
          firstHDR["1141"] = "N";
        else if (firstHDR["1141"] == "N")
          firstHDR["1141"] = "O";
      }
      if (firstHDR["1186"] != null)
      {
        var val = _Streams.Sum(p => p.SFB?.RowsCount ?? 0);
        firstHDR["1186"] = val.ToString();
        if (val == 0)
          firstHDR["1187"] = "N";
        else if (firstHDR["1187"] == "N")
          firstHDR["1187"] = "O";
      }

      if (firstHDR["1184"] != null)
      {
        // Zero under conversion, since MergeUPA writes nothing in that case.
        var val = _Options.GeneratePBCFromPDR ? 0 : _Streams.Sum(p => p.UPA?.RowsCount ?? 0);
        firstHDR["1184"] = val.ToString();
        if (val == 0)
          firstHDR["1185"] = "N";
        else if (firstHDR["1185"] == "N")
          firstHDR["1185"] = "O";
      }

      if (firstHDR["1130"] != null)
      {
        var val = _Streams.Sum(p => p.WSR?.RowsCount ?? 0);
        firstHDR["1130"] = val.ToString();
        if (val == 0)
          firstHDR["1131"] = "N";
        else if (firstHDR["1131"] == "N")
          firstHDR["1131"] = "O";
      }

      if (firstHDR["1170"] != null)
      {
        var val = _Streams.Sum(p => p.IMR?.RowsCount ?? 0);
        firstHDR["1170"] = val.ToString();
        if (val == 0)
          firstHDR["1171"] = "N";
        else if (firstHDR["1171"] == "N")
          firstHDR["1171"] = "O";
      }
      if (firstHDR["1172"] != null)
      {
        var val = _Streams.Sum(p => p.OCI?.RowsCount ?? 0);
        firstHDR["1172"] = val.ToString();
        if (val == 0)
          firstHDR["1173"] = "N";
        else if (firstHDR["1173"] == "N")
          firstHDR["1173"] = "O";
      }

      // The current row is written after every history row.
      _TargetFile.HDR.WriteRow(firstHDR);
      #endregion

    }

    /// <summary>
    /// This method merges the SEG files. It either writes one combined segment "0001", or renumbers
    /// the segments of every stream and records each new ID in NewSegmentID for the dependent
    /// files.
    /// </summary>
    protected void MergeSEG(System.Threading.CancellationToken token)
    {
      // Nothing is written, and no segment IDs are recorded, when no input has SEG rows.
      if (!_Streams.Any(p => p.SEG != null && p.SEG.RowsCount > 0))
        return;

      if (_TargetFile.SEG == null)
        _TargetFile.CreateFile(MDFiles.SEG);

      // In combined mode a single SEG row is written from the first row of the first input that
      // has SEG rows. No NewSegmentID or SEG offset is recorded, since every dependent file writes
      // 0001 directly in this mode.
      if (_Options.CombineSegmentsIntoSingleSegment || _Options.MergeMLOCRLogicalTrays)
      {
        // all destination segments will have the same type Full Service or Mixed
        string[] serviceTypes = FKValues.Values.SelectMany(p => p.SEG.Values).Select(p => p.FullServiceIndicator).Distinct().ToArray();
        string destSegFullServiceIndicator;
        // The combined indicator is F only when every source segment is F; it is M when F is mixed
        // with other values or any segment is M, and blank otherwise. Example: F and blank give M,
        // and only blanks give a blank.
        if (serviceTypes.Contains("F") && serviceTypes.Length == 1)
          destSegFullServiceIndicator = "F";
        else if (serviceTypes.Contains("F") && serviceTypes.Length > 1)
          destSegFullServiceIndicator = "M";
        else if (serviceTypes.Contains("M"))
          destSegFullServiceIndicator = "M";
        else
          destSegFullServiceIndicator = " ";

        // Any earlier check has already required such a stream to exist.
        MDFileStream streamWithSEG = _Streams.FirstOrDefault(p => p.SEG != null && p.SEG.RowsCount > 0);
        if (null == streamWithSEG)
          throw new InvalidDataException("No one Mail.dat file has SEG file");

        var convertedRow = streamWithSEG.SEG.Read<RowModelSEG>(0);
        convertedRow = convertedRow.ConvertRow<RowModelSEG>(MDFiles.SEG, FKValues[streamWithSEG], Version, _Options.MDVersionOutputFiles);
        convertedRow.FullServiceIndicator = destSegFullServiceIndicator;
        convertedRow.SegmentID = "0001";
        convertedRow.JobID = _Options.JobIDOutputData;
        // Field 1126 takes JobNumberOutputData, or else the job number of that input's first HDR
        // key with status C.
        if (!string.IsNullOrEmpty(_Options.JobNumberOutputData))
          convertedRow["1126"] = _Options.JobNumberOutputData;
        else
          convertedRow["1126"] = FKValues[streamWithSEG].HDR.FirstOrDefault(p => p.HistoryStatus == "C").JobNumber;
        convertedRow["2000"] = "O";
        _TargetFile.SEG.WriteRow(convertedRow);
      }
      else
      {
        // set new segment keys 1,2...n 
        int renumbers = 0;
        // The highest source segment number across all inputs, parsed with ToIntFast, is the base
        // for the IDs given to duplicates when original IDs are kept.
        int maxHistoricSegKey = FKValues.Values.SelectMany(p => p.SEG).Max(p => p.Value.SegmentID.ToIntFast());
        // Holds the segment numbers already written by earlier rows or inputs; a repeat of one of
        // them is renumbered.
        HashSet<int> processedSegmentKeys = new HashSet<int>();
        int i = 1;
        foreach (var stream in _Streams)
        {
          token.ThrowIfCancellationRequested();

          if (stream.SEG == null || stream.SEG.RowsCount == 0)
          {
            LogMessageInfo(string.Format("{0} {1} SEG skipped - does not exist ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
            continue;
          }
          long firstIndex;
          long initialIndexFile;
          // Recorded per stream; dependents translate segments through NewSegmentID rather than
          // this offset.
          FKValues[stream].InitialIndexes[MDFiles.SEG] = firstIndex = (_TargetFile.SEG.RowsCount + 1);
          initialIndexFile = firstIndex;
          // The 1001 column definition formats job IDs, so the SEG job ID and the HDR job IDs are
          // compared in the same form.
          ColumnDefinition jobIdColDef = stream.SEG.RowDefinition.FirstOrDefault(p => p.Name == "1001");

          for (long j = 0; j < stream.SEG.RowsCount; j++)
          {
            token.ThrowIfCancellationRequested();

            var convertedRow = stream.SEG.Read<RowModelSEG>(j);
            convertedRow = convertedRow.ConvertRow<RowModelSEG>(MDFiles.SEG, FKValues[stream], Version, _Options.MDVersionOutputFiles);
            switch (_Options.JobInfoToSegmentOption)
            {
              case MergerOptionSegmentOptionJobInfoEnum.PopulateWithJobIDFromHDR:
                {
                  var jobId = jobIdColDef.FormatValue(convertedRow.JobID);
                  // The matching HDR key with the lowest historical sequence number supplies the
                  // job number; First throws when no HDR key matches.
                  var keyHDR = FKValues[stream].HDR.Where(p => jobIdColDef.FormatValue(p.JobID) == jobId).OrderBy(p => p.HistoricalSequenceNum).First();
                  convertedRow["1126"] = keyHDR.JobNumber;
                }
                break;
              case MergerOptionSegmentOptionJobInfoEnum.PopulateWithJobIDFromSEGFile:
                convertedRow["1126"] = convertedRow.JobID;
                break;
              case MergerOptionSegmentOptionJobInfoEnum.None:
                break;
            }
            switch (_Options.JobInfoToSegmentDescription)
            {
              case MergerOptionSegmentDescriptionJobInfoEnum.PopulateWithJobNameFromHDR:
                {
                  var jobId = jobIdColDef.FormatValue(convertedRow.JobID);
                  var keyHDR = FKValues[stream].HDR.Where(p => jobIdColDef.FormatValue(p.JobID) == jobId).OrderBy(p => p.HistoricalSequenceNum).First();
                  convertedRow["1101"] = keyHDR.JobNumber;
                }
                break;
              case MergerOptionSegmentDescriptionJobInfoEnum.PopulateWithJobIDFromSEGFile:
                convertedRow["1101"] = convertedRow.JobID;
                break;
              case MergerOptionSegmentDescriptionJobInfoEnum.None:
                break;
            }
            if (!_Options.KeepOriginalSegmentIDs)
            {
              // Example: if the target already holds 3 segments, this stream's segments become 0004,
              // 0005 and so on (zero-filled, as segment IDs are written).
              long newSegmentID = initialIndexFile + j;
              // Stored in the stream's SEG map under the source ID, so CSM, MPU, MSR, WSR, MCR and
              // PAR translate their segment references through it.
              FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID = newSegmentID.ToString("D4");
              convertedRow.SegmentID = newSegmentID.ToString("D4");
            }
            else
            {
              // Example: a first input with 0001 and 0002 and a second with 0001 give a maximum of
              // 2, so the second input's 0001 is the first repeat and becomes 0003.
              int oldSEGKey = convertedRow.SegmentID.ToIntFast();
              if (processedSegmentKeys.Contains(oldSEGKey))
              {
                renumbers++;
                int segKey = maxHistoricSegKey + renumbers;
                FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID = segKey.ToString("D4");
                convertedRow.SegmentID = segKey.ToString("D4");
              }
              else
                FKValues[stream].SEG[convertedRow.SegmentID].NewSegmentID = oldSEGKey.ToString("D4");
              // The source number is remembered whether or not it was renumbered.
              processedSegmentKeys.Add(oldSEGKey);
            }
            convertedRow.JobID = _Options.JobIDOutputData;

            // Field 1126 is set from JobNumberOutputData when that is given, or else from the job
            // number of this input's first HDR key with status C.
            if (!string.IsNullOrEmpty(_Options.JobNumberOutputData))
              convertedRow["1126"] = _Options.JobNumberOutputData;
            else
              convertedRow["1126"] = FKValues[stream].HDR.FirstOrDefault(p => p.HistoryStatus == "C").JobNumber;
            convertedRow["2000"] = "O";
            _TargetFile.SEG.WriteRow(convertedRow);
          }
          LogMessageInfo(string.Format("{0} {1} SEG has been merged ({2} of {3})", DateTime.Now.ToString("hh:mm:ss"), Path.GetFileName(stream.MDFileName), i++, _Streams.Count), true);
        }
        // A single warning covers all renumbered segments.
        if (renumbers > 0)
          LogMessageProcessWarning("Source Segment IDs were not unique and were not retained in the merged data set", true);
      }
    }
    #endregion

    #region Clean Resources
    /// <summary>
    /// Disposes every input and the target, then deletes _TempFolder with its contents and clears
    /// the field, so a second call skips the delete.
    /// </summary>
    protected override void OnDispose()
    {
      if (_Streams != null)
        foreach (var stream in _Streams)
          if (stream != null)
            stream.Dispose();
      _TargetFile?.Dispose();
      if (_TempFolder != null)
        if (Directory.Exists(_TempFolder))
        {
          Directory.Delete(_TempFolder, true);
          _TempFolder = null;
        }
    }
    #endregion
  }
}
