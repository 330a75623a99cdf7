/*
 * Splits one Mail.dat set, read from a zip, into several output sets, and can validate the data
 * before and after the split. Run drives the sequence: PrepareForSplit opens the input stream and
 * reads the version from the HDR, ValidateDataCompliance either validates the input or only reads
 * its FK values, Split picks a split routine from SplitProcessToRun and collects the output
 * streams, and ValidateResultDataCompliance validates each output. After PrepareForSplit, each
 * stage runs only if the shared message logger holds no Error-level message yet. _InputStream,
 * _OutputStreams and FKValues are shared between the stages. SaveResult is called from Run's
 * finally block only when no errors were found.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Threading;

using daltebex.CommonX.Enumerations;
using daltebex.DABOEF;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.FixedRecords;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.Validators;

namespace MailDatFlatFile {
    public partial class MDSplit : MDProcessBase {
        #region Properties

        /// <summary>
        /// Run and Split overwrite several of these option values during a run: the validation
        /// flags, MDVersionOutputFiles, MDNonAutoArchivePath and SplitProcessToRun.
        /// </summary>
        protected MDSplitterOptions _Options { get; private set; }
        /// <summary>
        /// Opened from the set's zip by PrepareForSplit and reused by later runs while its HDR
        /// stream is still open; any exception caught in Run disposes it.
        /// </summary>
        protected MDFileStream _InputStream { get; private set; }
        /// <summary>
        /// Split appends to this list, ordered by MDFileName, and does not replace it; Run's catch
        /// blocks dispose and clear it.
        /// </summary>
        protected List<MDFileStream> _OutputStreams { get; private set; } = new List<MDFileStream>();
        protected string _TempFolder { get; private set; }
        protected string _FinalFolder { get; private set; }
        /// <summary>
        /// The `new` modifier hides the base member, so code in the base class reads its own
        /// property and not this one; PrepareForSplit sets this one to a ValidationLogs folder
        /// under OutputFilesPath.
        /// </summary>
        new protected string _ValidationLogFilesPersistentPath { get; private set; }


        /// <summary>
        /// Null when neither validation option is set in the first two constructors, or when
        /// building the context throws; Run then turns validation off.
        /// </summary>
        protected wbDBEntities _wbDBContext { get; private set; }
        protected ValidationHelper _ValidationHelper { get; private set; }

        #region FK management

        /// <summary>
        /// FK values per stream: ValidateDataCompliance adds the input stream's entry and
        /// ValidateResultDataCompliance adds one for each validated output; Run reads the HDR JobID
        /// from the input stream's entry.
        /// </summary>
        public DefaultDictionary<MDFileStream, DependentReferences> FKValues { get; private set; } = new DefaultDictionary<MDFileStream, DependentReferences>();

        #endregion
        #endregion
        /// <summary>
        /// The database context is built only when input or output validation is requested; any
        /// failure is swallowed and leaves the context null, which Run reports as a warning.
        /// </summary>
        public MDSplit(MDSplitterOptions options, string modelName, string dbName, string serverInstance) {
            _Options = options;
            if (options.ValidateInputFiles || options.ValidateOutputFiles) {
                try {
                    var configHelper = new DbHelperInstance(serverInstance, dbName, modelName, false);
                    _wbDBContext = new wbDBEntities(configHelper.EFConnectionStringBuilder(modelName, dbName));
                } catch { }
            }
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        /// <summary>
        /// Same setup as the constructor above, but the caller's logger is passed to the base
        /// class.
        /// </summary>
        public MDSplit(MDSplitterOptions options, string modelName, string dbName, string serverInstance, MDMessageLogger msgLogger) : base(msgLogger) {
            _Options = options;
            if (options.ValidateInputFiles || options.ValidateOutputFiles) {
                try {
                    var configHelper = new DbHelperInstance(serverInstance, dbName, modelName, false);
                    _wbDBContext = new wbDBEntities(configHelper.EFConnectionStringBuilder(modelName, dbName));
                } catch { }
            }
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        /// <summary>
        /// The given context is used as-is without looking at the validation options; if it is
        /// null, Run disables validation.
        /// </summary>
        public MDSplit(MDSplitterOptions mergeOptions, wbDBEntities wbDbContext, MDMessageLogger msgLogger) : base(msgLogger) {
            _Options = mergeOptions;
            _wbDBContext = wbDbContext;
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        public override bool Run(CancellationTokenSource cancTokenSource = null) {
            // A fallback token source is made so that the validation steps always receive a
            // non-null source.
            _CancelationTokenSource = cancTokenSource ?? new CancellationTokenSource();

            Stopwatch sw = new Stopwatch();
            sw.Start();
            LogMessageInfo($"MDSplit Started {DateTime.Now}...");
            // Starts as failure. Each stage then re-reads the logger, so an Error-level message
            // logged by called code stops the later stages just as an exception would.
            var hasErrors = true;

            try {
                LogDllVersion();

                if (_wbDBContext == null) {
                    // Validation needs the database, so both flags are cleared and the run goes on
                    // without it.
                    if (_Options.ValidateInputFiles || _Options.ValidateOutputFiles) {
                        LogMessageProcessWarning($"SQL connection failed - validation will not be performed.");
                        _Options.ValidateInputFiles = false;
                        _Options.ValidateOutputFiles = false;
                    }
                }

                // PrepareForSplit always runs; failures such as a missing zip surface as
                // exceptions in the catch blocks below.
                _ = PrepareForSplit();

                hasErrors = _MsgLogger.Messages.Any(p => p.ErrorLevel == MDImportErrorLevels.Error);
                if (!hasErrors) {
                    ValidateDataCompliance();
                    hasErrors = _MsgLogger.Messages.Any(p => p.ErrorLevel == MDImportErrorLevels.Error);
                }

                if (!hasErrors) {
                    _ = Split();
                    hasErrors = _MsgLogger.Messages.Any(p => p.ErrorLevel == MDImportErrorLevels.Error);
                }

                if (!hasErrors) {
                    // The result is not checked here; Error-level messages logged during output
                    // validation are picked up by the finally block.
                    _ = ValidateResultDataCompliance();
                }
            }
            catch (OperationCanceledException) {
                // Cancellation closes all streams so the temp files are not left open.
                hasErrors = true;
                _InputStream?.Dispose();
                _OutputStreams?.DisposeAllAndClear();
                LogMessageProcessError($"MDSplit canceled");
            }
            catch (AggregateException e) {
                hasErrors = true;
                _InputStream?.Dispose();
                _OutputStreams?.DisposeAllAndClear();
                var index = 1;
                foreach (var item in e.InnerExceptions) {
                    // With two inner exceptions the messages end in "(1/2)" and "(2/2)"; a single
                    // inner exception gets no counter suffix.
                    LogMessageProcessError($"MDSplit failed with reason '{item.Message}'{(e.InnerExceptions.Count > 1 ? $" ({index++}/{e.InnerExceptions.Count})" : string.Empty)})");
                }
            }
            catch (Exception e) {
                hasErrors = true;
                _InputStream?.Dispose();
                _OutputStreams?.DisposeAllAndClear();
                LogMessageProcessError($"MDSplit failed with reason '{e.Message}'");
            }
            finally {
                hasErrors |= _MsgLogger.Messages.Any(p => p.ErrorLevel == MDImportErrorLevels.Error);
                if (hasErrors) {
                    sw.Stop();
                    // When PrepareForSplit failed before the stream existed, no finish message is
                    // logged. The JobID comes from the first HDR row in the input's FK values, or
                    // falls back to the set name.
                    if (_InputStream != null) {
                        LogMessageInfo($"MDSplit Finished @ {DateTime.Now} "
                            + $"with errors for JobID {FKValues[_InputStream]?.HDR?.FirstOrDefault()?.JobID ?? _Options.MDSetCommonName}. "
                            + $"Duration: {sw.Elapsed.TotalSeconds.ToString("F1")} seconds");
                    }
                }
                else {
                    // Validation errors recorded on the streams can be nonzero without any
                    // Error-level message; the count only decides the "with"/"without" wording of
                    // the finish message.
                    var hasNoErrors = _InputStream.ValidationErrorsCount
                        + _OutputStreams.Sum(p => p.ValidationErrorsCount) == 0;

                    try {
                        _ = SaveResult();
                    }
                    catch (Exception e) {
                        _InputStream.Dispose();
                        _OutputStreams.DisposeAllAndClear();
                        LogMessageProcessError($"MDSplit failed with reason '{e.Message}'");
                    }

                    sw.Stop();
                    // Unlike the error path, there is no fallback to the set name when no JobID is
                    // found.
                    LogMessageInfo($"MDSplit Finished @ {DateTime.Now} {(hasNoErrors ? "without" : "with")} errors for JobID {FKValues[_InputStream]?.HDR?.FirstOrDefault()?.JobID}. "
                        + $"Duration: {sw.Elapsed.TotalSeconds.ToString("F1")} seconds");
                }
            }
            return !hasErrors;
        }


        /// <summary>
        /// Clears the per-run counters, FK values and log file names so that a second Run on the
        /// same instance does not add to the previous results.
        /// </summary>
        protected MDSplit PrepareForSplit() {
            _ValidationHelper.ErrorsCount.Clear();
            FKValues.Clear();
            ValidationLogFileFullNamesList.Clear();

            // The temp folder gets a time-stamped unique name under WorkPathRoot, so separate runs
            // extract into separate folders.
            var now = BuildDateTimeStampedUniqueName("Validate");
            _TempFolder = Path.Combine(_Options.WorkPathRoot, now);

            _ValidationLogFilesPersistentPath = Path.Combine(_Options.OutputFilesPath, "ValidationLogs");

            // For example, a common name of JOB1 gives JOB1.zip inside InputFilesPath.
            var setFullName = Path.Combine(_Options.InputFilesPath, $"{_Options.MDSetCommonName}.zip");

            if (!Directory.Exists(_TempFolder)) {
                _ = Directory.CreateDirectory(_TempFolder);
            }

            // An input stream already opened is reused rather than extracted again; one that an
            // earlier run disposed (its files are closed) is extracted again.
            if (_InputStream == null || _InputStream.HDR?.IsStreamOpened != true) {
                _InputStream = new MDFileStream().Initialize(setFullName, _TempFolder);
            }

            // The version is taken from the first HDR record (index 0). It selects the validation
            // tables and is the default output version in Split.
            Version = _InputStream.HDR.Read<RowModelHDR>(0).Version;

            return this;
        }

        /// <summary>
        /// When validation is off or the compliance level is 0, only the FK values are read;
        /// otherwise a full MDValidate run supplies the FK values and the log file names.
        /// </summary>
        protected MDSplit ValidateDataCompliance() {
            if (_InputStream == null) {
                FKValues.Add(_InputStream, MDValidate.ReadFKValues(_InputStream, _CancelationTokenSource));
                return this;
            }

            if (!_Options.ValidateInputFiles) {
                FKValues.Add(_InputStream, MDValidate.ReadFKValues(_InputStream, _CancelationTokenSource));
                return this;
            }

            var complianceLevel = _Options.MDComplianceLevel;

            // A compliance level of 0 skips validation but still stores the FK values, because Run
            // reads the JobID from them.
            if (complianceLevel == 0) {
                FKValues.Add(_InputStream, MDValidate.ReadFKValues(_InputStream, _CancelationTokenSource));
                return this;
            }

            if (!Directory.Exists(_ValidationLogFilesPersistentPath)) {
                _ = Directory.CreateDirectory(_ValidationLogFilesPersistentPath);
            }

            _ = MailDatCore.GetTablesForVersion(null, Version);

            // The using block disposes the validator only after its FK values and log file names
            // have been copied out.
            using (var mdValidate = new MDValidate(_InputStream, _Options, _wbDBContext, _MsgLogger)) {
                _ = mdValidate.Run(_CancelationTokenSource);
                FKValues.Add(_InputStream, mdValidate.FKValues);
                ValidationLogFileFullNamesList.AddRange(mdValidate.ValidationLogFileFullNamesList);
            }
            return this;
        }

        /// <summary>
        /// Mirrors the input validation for each output stream, but when validation is skipped no
        /// FK values are read for the outputs.
        /// </summary>
        protected MDSplit ValidateResultDataCompliance() {
            if (!_Options.ValidateOutputFiles) {
                return this;
            }

            var complianceLevel = _Options.MDComplianceLevel;
            if (complianceLevel == 0) {
                return this;
            }

            if (!Directory.Exists(_ValidationLogFilesPersistentPath)) {
                _ = Directory.CreateDirectory(_ValidationLogFilesPersistentPath);
            }

            _ = MailDatCore.GetTablesForVersion(null, Version);

            foreach (var mdf in _OutputStreams) {
                using (var mdValidate = new MDValidate(mdf, _Options, _wbDBContext, _MsgLogger)) {
                    _ = mdValidate.Run(_CancelationTokenSource);
                    FKValues.Add(mdf, mdValidate.FKValues);
                    ValidationLogFileFullNamesList.AddRange(mdValidate.ValidationLogFileFullNamesList);
                }
            }

            return this;
        }
        protected MDSplit Split() {
            // Outputs default to the input set's version when no output version was configured.
            if (string.IsNullOrEmpty(_Options.MDVersionOutputFiles)) {
                _Options.MDVersionOutputFiles = Version;
            }

            var canBeSplit = true;
            var splitResults = new DefaultDictionary<string, MDFileStream>();

            // The archive path is kept only for the non-auto and custom tray level processes. For
            // every other process it is cleared, so the next check sets it to OutputFilesPath; a
            // Segment split, for example, always archives to OutputFilesPath.
            if (_Options.SplitProcessToRun != SplitProcesses.AutoNonAuto
                && _Options.SplitProcessToRun != SplitProcesses.AutoNonAutoCustomTrayLevel
                && _Options.SplitProcessToRun != SplitProcesses.SplitByCustomTrayLevel
                && _Options.SplitProcessToRun != SplitProcesses.CustomTrayLevel
                && _Options.SplitProcessToRun != SplitProcesses.EntryPointFacilityTypeNonAutoCustomTrayLevel
                && _Options.SplitProcessToRun != SplitProcesses.EntryPointFacilityTypeCustomTrayLevel) {
                _Options.MDNonAutoArchivePath = string.Empty;
            }

            if (string.IsNullOrWhiteSpace(_Options.MDNonAutoArchivePath)) {
                _Options.MDNonAutoArchivePath = _Options.OutputFilesPath;
            }

            var processWasChanged = false;
            if (canBeSplit) {
                // The entry point/facility type variants first read the CSG file, and its two
                // flags decide whether to skip splitting or which simpler process to run.
                if (_Options.SplitProcessToRun == SplitProcesses.EntryPointFacilityTypeCustomTrayLevel
                    || _Options.SplitProcessToRun == SplitProcesses.EntryPointFacilityTypeNonAutoCustomTrayLevel) {

                    ReadCSGFile(out var hasTrigoSep, out var hasNonTrigoSep, _Options);
                    // With hasTrigoSep the set is not split: the input stream is disposed so its
                    // files are closed, the zip is copied unchanged to OutputFilesPath,
                    // overwriting any file of the same name, and it becomes the only output.
                    if (hasTrigoSep) {
                        var setToMove = _InputStream.FilePath;
                        _InputStream.Dispose();

                        var newtSetFullName = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(setToMove));
                        File.Copy(setToMove, newtSetFullName, overwrite: true);

                        OutputFiles.Add(newtSetFullName);
                        return this;
                    } else if (hasNonTrigoSep) {
                        // Only hasNonTrigoSep set: EntryPointFacilityTypeNonAutoCustomTrayLevel
                        // becomes AutoNonAuto and EntryPointFacilityTypeCustomTrayLevel becomes
                        // CustomTrayLevel; with neither flag the mapping below is reversed.
                        _Options.SplitProcessToRun = _Options.SplitProcessToRun == SplitProcesses.EntryPointFacilityTypeNonAutoCustomTrayLevel
                            ? SplitProcesses.AutoNonAuto
                            : SplitProcesses.CustomTrayLevel;
                    }
                    else {
                        _Options.SplitProcessToRun = _Options.SplitProcessToRun == SplitProcesses.EntryPointFacilityTypeNonAutoCustomTrayLevel
                            ? SplitProcesses.CustomTrayLevel
                            : SplitProcesses.AutoNonAuto;
                    }

                    // The flag is passed on to the two routines that take it, so they know the
                    // process was rewritten from an entry point variant.
                    processWasChanged = true;
                }
            }

            try {
                // Each routine fills splitResults keyed by a string. Any process not listed throws
                // NotImplementedException, which Run logs as a failure.
                switch (_Options.SplitProcessToRun) {
                    case SplitProcesses.ContainerGroup:
                        canBeSplit = SplitByContainerGroup(canBeSplit, splitResults, _Options);
                        break;
                    case SplitProcesses.EntryPointFacilityType:
                        canBeSplit = SplitByEntryPointAndFacilityType(canBeSplit, splitResults, _Options);
                        break;
                    case SplitProcesses.MPU:
                        canBeSplit = SplitByMPU(canBeSplit, splitResults, _Options);
                        break;
                    case SplitProcesses.PalletContainer:
                        canBeSplit = SplitByPalletContainer(canBeSplit, splitResults, _Options);
                        break;
                    case SplitProcesses.PhysicalPostalEntryPointAndFacilityType:
                        canBeSplit = SplitByPhysicalZipAndFacilityType(canBeSplit, splitResults, _Options);
                        break;
                    case SplitProcesses.Segment:
                        canBeSplit = SplitBySegment(canBeSplit, splitResults, _Options);
                        break;
                    case SplitProcesses.AutoNonAuto:
                    case SplitProcesses.AutoNonAutoCustomTrayLevel:
                        canBeSplit = SplitByAutoNonAuto(canBeSplit, splitResults, _Options, processWasChanged);
                        break;
                    case SplitProcesses.SplitByCustomTrayLevel:
                    case SplitProcesses.CustomTrayLevel:
                    case SplitProcesses.EntryPointFacilityTypeCustomTrayLevel:
                    case SplitProcesses.EntryPointFacilityTypeNonAutoCustomTrayLevel:
                        canBeSplit = SplitByCustomTrayLevel(canBeSplit, splitResults, _Options, processWasChanged);
                        break;
                    case SplitProcesses.OriginDropShip:
                        canBeSplit = SplitByOriginDropShip(canBeSplit, splitResults, _Options);
                        break;
                    case SplitProcesses.WBSP:
                        canBeSplit = SplitByWBSP(canBeSplit, splitResults, _Options);
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            finally {
                // Runs even when a split routine throws, so streams already created are in
                // _OutputStreams, where Run's catch blocks dispose them.
                _OutputStreams.AddRange(splitResults.Values.OrderBy(p => p.MDFileName));
            }
            return this;
        }
    }
}
