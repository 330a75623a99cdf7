/*
 * Converts one or more Mail.dat zip sets to the Mail.dat version named in the options, or copies
 * them unchanged when no target version is set or when a set already has that version. Run drives
 * the sequence. It turns validation off when there is no database context, then calls
 * PrepareForConvertation to open each input and create an empty output stream for it. Convert runs
 * only while no FatalError-level message has been logged, and SaveResult runs only if none was
 * logged afterwards. Convert gathers cross-file keys with ReadFKValues and rewrites every file of
 * every set in parallel; all sets share one cancellation token source. The two stream
 * dictionaries, keyed by input file path, carry state between these steps and are released by
 * OnDispose.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;

using daltebex.CommonX.Enumerations;
using daltebex.DABOEF;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using System.Linq;
using System.Globalization;
using System.Threading;
using MailDatFlatFile.Model.Validators;
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model;
using MailDatFlatFile.Model.ForeignKeys;

namespace MailDatFlatFile
{
    /// <summary>
    /// The constructors only store options, streams, the database context and a ValidationHelper
    /// bound to the message logger; no file is opened until Run. Run is the entry point, and the
    /// protected steps it calls rely on the state that earlier steps leave behind.
    /// </summary>
    public class MDConverter : MDProcessBase
    {
        #region Props

        //Keep source files streams
        protected string _ValidationLogFilesPersistentPath { get; set; }
        /// <summary>
        /// Shared and mutated: Run clears both validation flags here when no database context
        /// exists, so the caller's options object keeps that change after the run.
        /// </summary>
        protected MDOptionsBase _Options { get; set; }
        /// <summary>
        /// May be null, either because it was passed as null or because building it in a
        /// constructor threw; Run checks this before it uses validation.
        /// </summary>
        protected wbDBEntities _wbDBContext { get; set; }
        protected ValidationHelper _ValidationHelper { get; set; }
        /// <summary>
        /// Maps each input path to its opened stream. An entry may hold null until
        /// PrepareForConvertation opens the file. Inputs that are rejected or copied without
        /// conversion are removed, so Convert sees only the sets that need converting.
        /// </summary>
        protected DefaultDictionary<string, MDFileStream> _InputStreams { get; set; }
        /// <summary>
        /// Maps each input path to the new-version stream being written for it. Convert sets an
        /// entry to null when that set fails, and SaveResult skips null entries.
        /// </summary>
        protected Dictionary<string, MDFileStream> _OutputStreams { get; set; } = new Dictionary<string, MDFileStream>();

        //used for extract source files 
        protected string _TempFolder { get; set; }
        /// <summary>
        /// Set by Run under the output folder; Convert moves an input zip here after a fatal
        /// per-file failure.
        /// </summary>
        protected string _MDDeadMailFilesPath { get; set; }
        /// <summary>
        /// Marked obsolete with the error flag, so any code that reads or writes this property
        /// fails to compile.
        /// </summary>
        [Obsolete("Must not be used", true)] 
        public string Version { get; set; }

        #region Constructors

        /// <summary>
        /// Registers the path with a null stream, so PrepareForConvertation opens the file itself
        /// into the temp folder.
        /// </summary>
        public MDConverter(string mdFilePath, MDOptionsBase options, string modelName, string dbName, string serverInstance)
        {
            _InputStreams = new DefaultDictionary<string, MDFileStream>() { { mdFilePath, null } };

            _Options = options;
            // A database context is built only when validation is requested, because only
            // validation uses it.
            if (options.ValidateInputFiles || options.ValidateOutputFiles)
            {
                // Any failure while building the context is swallowed and leaves _wbDBContext
                // null; Run then logs a warning and turns off both validation flags instead of
                // failing.
                try
                {
                    DbHelperInstance wbDBHelper = new DbHelperInstance(serverInstance, dbName, modelName);
                    _wbDBContext = new wbDBEntities(wbDBHelper.EFConnectionStringBuilder(modelName, dbName));
                }
                catch { }
            }
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        /// <summary>
        /// Same as the path-based constructor, but the stream is already opened, so
        /// PrepareForConvertation reuses it rather than opening the path again.
        /// </summary>
        public MDConverter(MDFileStream mdFile, MDOptionsBase options, string modelName, string dbName, string serverInstance)
        {
            _InputStreams = new DefaultDictionary<string, MDFileStream>() { { mdFile.FilePath, mdFile } };

            _Options = options;
            if (options.ValidateInputFiles || options.ValidateOutputFiles)
            {
                try
                {
                    DbHelperInstance wbDBHelper = new DbHelperInstance(serverInstance, dbName, modelName);
                    _wbDBContext = new wbDBEntities(wbDBHelper.EFConnectionStringBuilder(modelName, dbName));
                }
                catch { }
            }
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        /// <summary>
        /// Takes the context and logger as given; no connection is attempted here, and a null
        /// context is handled later by Run.
        /// </summary>
        public MDConverter(MDFileStream mdFile, MDOptionsBase options, wbDBEntities wbDBContext, MDMessageLogger msgLogger) : base(msgLogger)
        {
            _InputStreams = new DefaultDictionary<string, MDFileStream>() { { mdFile.FilePath, mdFile } };

            _Options = options;
            _wbDBContext = wbDBContext;
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        /// <summary>
        /// Leaves _InputStreams null; Run replaces it with an empty dictionary before
        /// PrepareForConvertation fills it from the options' input list.
        /// </summary>
        public MDConverter(MDOptionsBase options, wbDBEntities wbDBContext, MDMessageLogger msgLogger) : base(msgLogger)
        {
            _Options = options;
            _wbDBContext = wbDBContext;
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        /// <summary>
        /// Neither streams nor a logger are supplied, so inputs come only from the options' file
        /// list.
        /// </summary>
        public MDConverter(MDOptionsBase options, string modelName, string dbName, string serverInstance)
        {
            _Options = options;
            if (options.ValidateInputFiles || options.ValidateOutputFiles)
            {
                try
                {
                    DbHelperInstance wbDBHelper = new DbHelperInstance(serverInstance, dbName, modelName);
                    _wbDBContext = new wbDBEntities(wbDBHelper.EFConnectionStringBuilder(modelName, dbName));
                }
                catch { }
            }
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        /// <summary>
        /// Same as the previous constructor, but it passes the message logger to the base class.
        /// </summary>
        public MDConverter(MDOptionsBase options, string modelName, string dbName, string serverInstance, MDMessageLogger msgLogger) : base(msgLogger)
        {
            _Options = options;
            if (options.ValidateInputFiles || options.ValidateOutputFiles)
            {
                try
                {
                    DbHelperInstance wbDBHelper = new DbHelperInstance(serverInstance, dbName, modelName);
                    _wbDBContext = new wbDBEntities(wbDBHelper.EFConnectionStringBuilder(modelName, dbName));
                }
                catch { }
            }
            _ValidationHelper = new ValidationHelper(_MsgLogger);
        }

        #endregion
        #endregion

        /// <summary>
        /// Returns true only when no FatalError-level message exists at the end. A fatal error in
        /// any one set therefore suppresses SaveResult for every set, and no converted file is
        /// written.
        /// </summary>
        public override bool Run(CancellationTokenSource cancTokenSource = null)
        {
            // A new token source is made when none is passed, because Convert and ReadFKValues
            // call into _CancelationTokenSource without null checks.
            _CancelationTokenSource = cancTokenSource ?? new CancellationTokenSource();
            Stopwatch stopwatch = Stopwatch.StartNew();
            LogMessageInfo($"MDConverter Started {DateTime.Now}...", true);
                                  
            // A missing context only matters when validation was requested; in that case the run
            // continues without validation instead of stopping.
            if (_wbDBContext == null)
            {
                if (_Options.ValidateInputFiles || _Options.ValidateOutputFiles)
                {
                    LogMessageProcessWarning("SQL connection failed - validation will not be performed.", "Run");
                    _Options.ValidateInputFiles = false;
                    _Options.ValidateOutputFiles = false;
                }
            }

            LogDllVersion();
            // Set on every run, including the early copy-only path; Convert moves inputs that hit
            // a fatal error into this folder.
            _MDDeadMailFilesPath = Path.Combine(_Options.OutputFilesPath, "Rejected-Converter");

            // Covers the constructors that take no input stream and leave the dictionary null.
            if (_InputStreams == null)
            {
                _InputStreams = new DefaultDictionary<string, MDFileStream>();
            }

            if (_OutputStreams == null)
            {
                _OutputStreams = new Dictionary<string, MDFileStream>();
            }

            // A blank target version means nothing is converted. Every listed input is copied
            // as-is to the output folder and the run reports success without opening any file, so
            // missing inputs are not reported here.
            if (string.IsNullOrWhiteSpace(_Options.MDVersionOutputFiles))
            {
                foreach (string longFile in _Options.InputFileFullNamesList)
                {
                    // The copy keeps the input's file name and overwrites any file of that name
                    // already in the output folder.
                    string filteredFile = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(longFile));
                    // Didn't need convert
                    File.Copy(longFile, filteredFile, true);
                    LogMessageInfo("Mail.dat zip file '" + Path.GetFileName(longFile) + "' did not require conversion. The file moved to output folder '" + _Options.OutputFilesPath + "' without conversion", true);
                    OutputFiles.Add(filteredFile);
                }

                LogMessageInfo($"MDConverter Finished without errors. Total duration: " + stopwatch.Elapsed.TotalSeconds.ToString("F3") + " seconds", true);
                return true;
            }

            // This step can log errors, remove inputs and copy same-version sets straight to the
            // output, so Convert afterwards only sees sets that have an output stream.
            PrepareForConvertation();
            
            // stop if any fatal error
            if (!_MsgLogger.Messages.Any(p => p.ErrorLevel == MDImportErrorLevels.FatalError))
            {
                // Skipped when a FatalError-level message already exists, which avoids writing
                // partial outputs for a run that will report failure anyway.
                Convert();
            }

            // Checked again after Convert, because per-file failures inside Convert log
            // FatalError-level validation messages.
            bool errorsOccurred = _MsgLogger.Messages.Any(p => p.ErrorLevel == MDImportErrorLevels.FatalError);

            if (errorsOccurred)
            {
                stopwatch.Stop();
                LogMessageInfo($"MDConverter Finished @ {DateTime.Now} with errors. Duration: {stopwatch.Elapsed.TotalSeconds.ToString("F3")} seconds", true);
            }
            else
            {
                // Reached only with no fatal errors. Each non-null output stream is saved into the
                // output folder and added to OutputFiles.
                SaveResult();

                stopwatch.Stop();
                LogMessageInfo($"MDConverter Finished without errors. Total duration: " + stopwatch.Elapsed.TotalSeconds.ToString("F3") + " seconds", true);
            }
            
            return !errorsOccurred;
        }

        /// <summary>
        /// Resets the per-run lists, sets up a fresh work folder and sorts every input into one of
        /// three groups: rejected, to be converted, or copied unchanged. Returns this so calls can
        /// be chained.
        /// </summary>
        protected MDConverter PrepareForConvertation()
        {
            _ValidationHelper.ErrorsCount.Clear();
            ValidationLogFileFullNamesList.Clear();
            // The work folder name starts with "Validate", which is the same prefix the cleanup
            // below matches on.
            string workFolder = BuildDateTimeStampedUniqueName("Validate");
            _TempFolder = Path.Combine(_Options.WorkPathRoot, workFolder);
            // Only the path is stored here; the folder itself is not created in this method.
            _ValidationLogFilesPersistentPath = Path.Combine(_Options.OutputFilesPath, "ValidationLogs");


            //Delete old directories
            try
            {
                // Removes work folders under WorkPathRoot that are older than two days and whose
                // names start with "Validate". The new folder does not exist yet, so it cannot be
                // removed.
                var filteredDirs = Directory.GetDirectories(_Options.WorkPathRoot).Where(d => new DirectoryInfo(d).CreationTime < DateTime.Now.AddDays(-2) && new DirectoryInfo(d).Name.StartsWith("Validate")).ToList();
                if (filteredDirs.Any())
                { filteredDirs.ForEach(p => Directory.Delete(p, true)); }
            }
            catch (Exception ex)
            {
                // A cleanup failure is logged as a process error but does not stop preparation.
                LogMessageProcessError("Can not delete old folders. " + ex.Message);
            }

            //Create new directory
            if (!Directory.Exists(_TempFolder))
            {
                Directory.CreateDirectory(_TempFolder);
            }

            // Each input is handled on its own; a missing, rejected or same-version file does not
            // stop the loop for the others.
            foreach (string longFile in _Options.InputFileFullNamesList)
            {
                // A missing path is logged and skipped, and any entry already in _InputStreams for
                // it is left as it was.
                if (string.IsNullOrEmpty(longFile) || !File.Exists(longFile))
                {
                    LogMessageProcessError("File not found: " + longFile);
                    continue;
                }

                // A null value here means the path came from the path-taking constructor or has no
                // stream yet; the file is then opened and unpacked into the temp folder.
                var inStream = _InputStreams[longFile];
                if (inStream == null)
                {
                    inStream = new MDFileStream().Initialize(longFile, _TempFolder);
                }

                // The input version is read from the first HDR row, so every input must have an
                // HDR file with at least one row.
                var inMdVersionId = MailDatCore.GetMDVersionID(inStream.HDR.Read<RowModelHDR>(0).Version);
                var outMdVersionId = MailDatCore.GetMDVersionID(_Options.MDVersionOutputFiles);

                // These two version bounds define an unsupported downgrade. Such inputs are
                // logged, removed from _InputStreams and disposed, so Convert never sees them and
                // no output stream is created for them.
                if (inMdVersionId > MailDatVersionIDTypes.v19_1_1 && outMdVersionId < MailDatVersionIDTypes.v19_2_1R1)
                { 
                    LogMessageProcessError("Down to 14-1 and less is not supported. File: " + Path.GetFileName(longFile), "PrepareForConvertation");
                    if (_InputStreams.ContainsKey(inStream.FilePath))
                    {
                        _InputStreams.Remove(inStream.FilePath);
                    }
                    
                    inStream.Dispose();
                    continue;
                }                

                // When the target version differs from the input's version, the set is queued for
                // conversion. The output zip is named after MDSetCommonName when set, otherwise
                // after the input file name, and it is placed in the output folder.
                if (!string.IsNullOrEmpty(_Options.MDVersionOutputFiles) && _Options.MDVersionOutputFiles != inStream.Version)
                {
                    MDFileStream newOutputStream = new MDFileStream().InitializeNew(Path.Combine(_Options.OutputFilesPath, $"{(string.IsNullOrEmpty(_Options.MDSetCommonName) ? Path.GetFileNameWithoutExtension(longFile) : _Options.MDSetCommonName)}.zip"), _TempFolder, _Options.MDVersionOutputFiles);
                    // Keyed by the input path; Convert finds a set's output through the same key,
                    // taken from the input stream's FilePath.
                    _OutputStreams.Add(longFile, newOutputStream);
                    // Stores the opened stream, which also fills entries that started out as null.
                    _InputStreams[longFile] = inStream;
                    continue;
                }

                // From here on the input already has the target version. It is dropped from the
                // conversion set and copied over as it is.
                if (_InputStreams.ContainsKey(longFile))
                {
                    _InputStreams.Remove(longFile);
                }
                CopyWithioutConversion(inStream);
            }

            return this;
        }

        /// <summary>
        /// Copies a same-version zip to the output folder under its own name and records it in
        /// OutputFiles.
        /// </summary>
        private void CopyWithioutConversion(MDFileStream stream)
        {
            // The path is read before Dispose, because the stream is not used after that.
            string longFile = stream.FilePath;
            // The stream is disposed first; only the file path is needed for the copy.
            stream?.Dispose();

            string filteredFile = Path.Combine(_Options.OutputFilesPath, Path.GetFileName(longFile));
            // Didn't need convert
            File.Copy(longFile, filteredFile, true);
            // The message goes both to the debug log and to the message logger shown to the
            // caller.
            string msg = "Mail.dat zip file '" + Path.GetFileName(longFile) + "' did not require conversion. The file moved to output folder '" + _Options.OutputFilesPath + "' without conversion";
            NLogger.Debug(msg);
            LogMessageInfo(msg, true);
            OutputFiles.Add(filteredFile);
        }

        /// <summary>
        /// Converts each queued set in parallel; inside each set, its files are also converted in
        /// parallel. Errors inside a single file are caught there, while errors in the set-level
        /// steps are caught by the outer handlers. Every failure path cancels or discards that
        /// set's output rather than throwing out of Convert.
        /// </summary>
        protected MDConverter Convert()
        {
            string methodName = "Convert";
            // All sets share one _CancelationTokenSource. One fatal file failure cancels it, so
            // the other sets also stop at their next check and lose their output.
            _InputStreams.Values.AsParallel().ForAll(_Stream =>
            {
                Stopwatch innerStopwatch = Stopwatch.StartNew();
                // Set only by the inner generic catch, and read after the set's work has ended to
                // decide whether to move the input zip aside.
                bool isFatalError = false;
 
                try
                {
                    // The keys from every file are read before any row is written, because row
                    // conversion takes them as input through fkValues.
                    DependentReferences fkValues = ReadFKValues(_Stream, _CancelationTokenSource);
                    _CancelationTokenSource.Token.ThrowIfCancellationRequested();

                    LogMessageInfo($"Started processing Mail.dat file {Path.GetFileName(_Stream.FilePath)}", true);

                    // Maps a PDR row's "1018" value to the PBC unique ID made for that row, so
                    // other files can refer to the generated PBC rows.
                    DefaultDictionary<string, long> pdr_to_pbc = new DefaultDictionary<string, long>();
                    // When generating PBC rows, each PDR row becomes one PBC row and any PBC rows
                    // already in the input are not copied. With no PDR file, nothing is generated
                    // and pdr_to_pbc stays empty.
                    if (_Options.GeneratePBCFromPDR && _Stream.PDR != null)
                    {
                        for (long i = 0; i < _Stream.PDR.RowsCount; i++)
                        {
                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                            RowModelAny row = _Stream.PDR.Read<RowModelAny>(i);
                            // IDs start at 1. For example, the third PDR row (i = 2) maps its
                            // "1018" value to 3 and yields a PBC row whose PBCUniqueID is "3".
                            pdr_to_pbc.Add(row["1018"], i + 1);

                            // The PBC row is built from scratch: it gets the job, package and
                            // container quantity IDs plus three more fields from the PDR row, then
                            // a fixed "#" in "9999" and a CR LF line delimiter.
                            RowModelPBC pbc = new RowModelPBC();
                            pbc.Initialize();
                            pbc.JobID = row["1001"];
                            pbc.PackageID = row["1012"];
                            pbc.PBCUniqueID = (i + 1).ToString();
                            pbc.ContainerQuantityID = row["1034"];
                            pbc["1122"] = row["1122"];
                            pbc["1117"] = row["1117"];
                            pbc["2000"] = row["2000"];
                            pbc["9999"] = "#";
                            pbc["LineDelimiter"] = "\r\n";
                            // The output PBC file is created the first time it is needed, so a set
                            // with an empty PDR file gets no generated PBC file.
                            if (_OutputStreams[_Stream.FilePath].PBC == null)
                            {
                                _OutputStreams[_Stream.FilePath].CreateFile(MDFiles.PBC);
                            }
                            // These rows are converted under the POSTAGEFORMSBARCODE key rather
                            // than PBC.
                            _OutputStreams[_Stream.FilePath].PBC.WriteRow(pbc.ConvertRow<RowModelPBC>(MDFiles.POSTAGEFORMSBARCODE, fkValues, _Stream.Version, _Options.MDVersionOutputFiles));
                        }
                    }

                    // The output files are created before the parallel loop: Files is a plain
                    // dictionary, and adding to it from several files at once loses entries.
                    foreach (var key in _Stream.Files.Keys.Where(k => !_Options.GeneratePBCFromPDR || (k != MDFiles.PBC && k != MDFiles.POSTAGEFORMSBARCODE)))
                    {
                        // When generating, PBC and POSTAGEFORMSBARCODE are left out because PBC
                        // was already created above from PDR rows if needed, and the input's own
                        // barcode files are dropped.
                        _OutputStreams[_Stream.FilePath].CreateFile(key);
                    }

                    _Stream.Files.AsParallel().ForAll(file =>
                    {
                        try
                        {
                            // The ContainsKey and CreateFile checks in each case below run after
                            // the files were made up front. Each case reads the input rows in
                            // order, applies any field changes, converts the row and appends it to
                            // the same-named output file.
                            switch (file.Key)
                            {
                                // HDR is skipped here because the header rows need the final
                                // output counts, such as SFR and PBC, which exist only after every
                                // other file has been written.
                                case MDFiles.HDR:
                                    // Header rows are written after all other files
                                    break;

                                case MDFiles.POSTAGEFORMSBARCODE:
                                case MDFiles.PBC:
                                    // Input barcode rows are copied only when PBC generation is
                                    // off; otherwise they are dropped, since the generated rows
                                    // replace them.
                                    if (!_Options.GeneratePBCFromPDR)
                                    {
                                        if (!_OutputStreams[_Stream.FilePath].Files.ContainsKey(file.Key))
                                        {
                                            _OutputStreams[_Stream.FilePath].CreateFile(file.Key);
                                        }
                                        for (long i = 0; i < file.Value.RowsCount; i++)
                                        {
                                            _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                            RowModelAny row = file.Value.Read<RowModelAny>(i);
                                            _OutputStreams[_Stream.FilePath].Files[file.Key].WriteRow(row.ConvertRow<RowModelAny>(file.Key, fkValues, _Stream.Version, _Options.MDVersionOutputFiles));
                                        }
                                    }
                                    break;

                                case MDFiles.FCR:
                                    if (!_OutputStreams[_Stream.FilePath].Files.ContainsKey(file.Key))
                                    {
                                        _OutputStreams[_Stream.FilePath].CreateFile(file.Key);
                                    }
                                    for (long i = 0; i < file.Value.RowsCount; i++)
                                    {
                                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                        RowModelAny row = file.Value.Read<RowModelAny>(i);
                                        // FCR refers to PDR rows through "1018". When PBC rows are
                                        // generated, that value is swapped for the matching
                                        // generated PBC ID, for example a PDR "1018" that mapped
                                        // to 3 becomes "3".
                                        if (_Options.GeneratePBCFromPDR)
                                        {
                                            row["1018"] = pdr_to_pbc[row["1018"]].ToString();
                                        }
                                        _OutputStreams[_Stream.FilePath].Files[file.Key].WriteRow(row.ConvertRow<RowModelAny>(file.Key, fkValues, _Stream.Version, _Options.MDVersionOutputFiles));
                                    }
                                    break;

                                case MDFiles.PQT:
                                    if (!_OutputStreams[_Stream.FilePath].Files.ContainsKey(file.Key))
                                    {
                                        _OutputStreams[_Stream.FilePath].CreateFile(file.Key);
                                    }
                                    for (long i = 0; i < file.Value.RowsCount; i++)
                                    {
                                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                        RowModelAny row = file.Value.Read<RowModelAny>(i);
                                        // Only PQT rows with "1003" set to "P" are changed: they
                                        // get "B" in "1003", and their "1002" is replaced with the
                                        // mapped PBC ID. Rows with any other "1003" value keep
                                        // their fields unchanged.
                                        if (_Options.GeneratePBCFromPDR && row["1003"] == "P")
                                        {
                                            row["1003"] = "B";
                                            row["1002"] = pdr_to_pbc[row["1002"]].ToString();
                                        }
                                        _OutputStreams[_Stream.FilePath].Files[file.Key].WriteRow(row.ConvertRow<RowModelAny>(file.Key, fkValues, _Stream.Version, _Options.MDVersionOutputFiles));
                                    }
                                    break;

                                case MDFiles.MPA:
                                case MDFiles.CQT:
                                    if (!_OutputStreams[_Stream.FilePath].Files.ContainsKey(file.Key))
                                    {
                                        _OutputStreams[_Stream.FilePath].CreateFile(file.Key);
                                    }
                                    for (long i = 0; i < file.Value.RowsCount; i++)
                                    {
                                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                        RowModelAny row = file.Value.Read<RowModelAny>(i);
                                        // Same remapping as above, but the field holding the PDR
                                        // reference differs: "1002" for CQT and "1018" for MPA.
                                        if (_Options.GeneratePBCFromPDR)
                                        {
                                            switch (file.Key)
                                            {
                                                case MDFiles.CQT:
                                                    row["1002"] = pdr_to_pbc[row["1002"]].ToString();
                                                    break;
                                                case MDFiles.MPA:
                                                    row["1018"] = pdr_to_pbc[row["1018"]].ToString();
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        _OutputStreams[_Stream.FilePath].Files[file.Key].WriteRow(row.ConvertRow<RowModelAny>(file.Key, fkValues, _Stream.Version, _Options.MDVersionOutputFiles));
                                    }
                                    break;

                                case MDFiles.CCR:
                                    if (!_OutputStreams[_Stream.FilePath].Files.ContainsKey(file.Key))
                                    {
                                        _OutputStreams[_Stream.FilePath].CreateFile(file.Key);
                                    }
                                    for (long i = 0; i < file.Value.RowsCount; i++)
                                    {
                                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                        RowModelAny row = file.Value.Read<RowModelAny>(i);
                                        // Every CCR row gets "1005" set to "C" before conversion,
                                        // whatever value it had in the input.
                                        row["1005"] = "C";
                                        _OutputStreams[_Stream.FilePath].Files[file.Key].WriteRow(row.ConvertRow<RowModelAny>(file.Key, fkValues, _Stream.Version, _Options.MDVersionOutputFiles));
                                    }
                                    break;

                                case MDFiles.CPT:
                                // CPT and any file type not listed above are copied row by row
                                // through ConvertRow with no field changes.
                                default:
                                    if (!_OutputStreams[_Stream.FilePath].Files.ContainsKey(file.Key))
                                    {
                                        _OutputStreams[_Stream.FilePath].CreateFile(file.Key);
                                    }
                                    for (long i = 0; i < file.Value.RowsCount; i++)
                                    {
                                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                                        RowModelAny row = file.Value.Read<RowModelAny>(i);
                                        _OutputStreams[_Stream.FilePath].Files[file.Key].WriteRow(row.ConvertRow<RowModelAny>(file.Key, fkValues, _Stream.Version, _Options.MDVersionOutputFiles));
                                    }
                                    break;
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            // A per-file cancellation is logged and swallowed here. The set-level
                            // code then stops at its next token check, which lands in the outer
                            // cancellation handler.
                            string msg = $"Canceled {file.Key} for Mail.dat file {Path.GetFileName(_Stream.FilePath)}";
                            NLogger.Error(msg);
                            _MsgLogger.LogMessageError(file.Key.ToString(), methodName, MDImportErrorNumbers.ValueExceedsSpecifiedDecimalPrecision, msg);
                        }
                        catch (Exception ex)
                        {
                            // Any other per-file error marks this set as fatal and logs a
                            // FatalError-level validation message, which makes Run return false
                            // and skip SaveResult. It also cancels the shared token source, which
                            // stops every other file and set still running.
                            string msg = $"Conversion failed for {file.Key} file of Mail.dat file {Path.GetFileName(_Stream.FilePath)} with reason '{ex.Message}'";
                            NLogger.Error(msg);
                            _MsgLogger.LogMessageError(file.Key.ToString(), methodName, MDImportErrorNumbers.ValueExceedsSpecifiedDecimalPrecision, msg);
                            _MsgLogger.LogMessageValidation(MDImportErrorLevels.FatalError, 1, file.Key.ToString(), "", "", MDImportErrorNumbers.ValueExceedsSpecifiedLength, msg);
                            isFatalError = true;
                            _CancelationTokenSource.Cancel();
                        }
                    });

                    // Each key in MPU_Errata221 gets its "1123" field set to "Y" in the output MPU
                    // row at the key's FileRecordIndex. The output MPU file is created first if no
                    // MPU file exists yet.
                    if (fkValues.MPU_Errata221.Any())
                    {
                        string attribute = "1123";
                        foreach (KeysMPU mpu in fkValues.MPU_Errata221)
                        {
                            if (_OutputStreams[_Stream.FilePath].MPU == null)
                            {
                                _OutputStreams[_Stream.FilePath].CreateFile(MDFiles.MPU);
                            }
                            _OutputStreams[_Stream.FilePath].MPU?.ReplaceValue(mpu.FileRecordIndex, attribute, "Y");
                            NLogger.Debug($"MPU-{attribute}: Empty value updated in row #{mpu.FileRecordIndex} for MailPieceUnitID:{mpu.MailPieceUnitID} JobID:{mpu.JobID} SegmentID:{mpu.SegmentID} Surcharge:{mpu.Surcharge} RateType:{mpu.RateType} MailPieceUnitClass:{mpu.MailPieceUnitClass}");
                        }
                    }

                    // Calculate historical sequence for full min HDR-1148.
                    if (!_OutputStreams[_Stream.FilePath].Files.ContainsKey(MDFiles.HDR))
                    {
                        _OutputStreams[_Stream.FilePath].CreateFile(MDFiles.HDR);
                    }

                    // Every input HDR row is converted, marked "H" in "1148" and written. The row
                    // with the lowest HistoricalSequenceNum is then written once more as the
                    // current row, with its sequence reduced by one and "1148" set to "C".
                    RowModelHDR minHDR = null;
                    // The minHDR null test makes the first row always become the minimum, so this
                    // starting value does not limit which sequence numbers are accepted.
                    int min = 10000;
                    for (long i = 0; i < _Stream.HDR.RowsCount; i++)
                    {
                        _CancelationTokenSource.Token.ThrowIfCancellationRequested();
                        RowModelHDR row = _Stream.HDR.Read<RowModelHDR>(i);
                        row = row.ConvertRow<RowModelHDR>(MDFiles.HDR, fkValues, _Stream.Version, _Options.MDVersionOutputFiles);
                        row["1148"] = "H"; //Historical
                        int currentHSQN = row.HistoricalSequenceNum.ToIntFast();
                        // On a tie, the earlier row wins, because the test is strictly less-than.
                        // For example, sequences 5, 3 and 3 select the first row with 3.
                        if (minHDR == null || currentHSQN < min)
                        {
                            minHDR = row;
                            min = currentHSQN;
                        }
                        _OutputStreams[_Stream.FilePath].HDR.WriteRow(row);
                    }
                    // Continuing the example, the minimum 3 becomes "2" on the extra current row,
                    // so it sorts before every historical row.
                    minHDR.HistoricalSequenceNum = (min -= 1).ToString();
                    minHDR["1148"] = "C";
                    // With generated barcodes, the header reports the number of generated PBC rows
                    // (0 if no PBC output exists) and sets the three other barcode fields to the
                    // fixed values noted alongside.
                    if (_Options.GeneratePBCFromPDR)
                    {
                        minHDR["1138"] = "0"; // No image for each PBC
                        minHDR["1139"] = "N"; // No image under each PBC
                        if (_OutputStreams[_Stream.FilePath].PBC != null)
                        {
                            minHDR["1178"] = _OutputStreams[_Stream.FilePath].PBC.RowsCount.ToString(); ; // PBC quantity
                        }
                        else
                        {
                            minHDR["1178"] = "0";
                        }
                        minHDR["1179"] = "O"; // PBC order by Job,Package
                    }

                    // The software identification fields in the current header are always
                    // overwritten with these fixed values, whatever the input header held.
                    string outputSoftVersion = "7.1.0.10";
                    minHDR["1150"] = "Example Mailing Systems Inc."; //Software Company
                    minHDR["1155"] = $"MDManager .NET";
                    minHDR["1151"] = outputSoftVersion;
                    minHDR["1156"] = $"support@mailing-systems.example";

                    //Update CCR1181-number of rows that have been ignored (CCR-1005 = "C")
                    if (fkValues.CCR_Ignored.Any() && int.TryParse(fkValues.HDR.LastOrDefault().CCRCount, out int CCR1181))
                    {
                        // The CCR count comes from the last input HDR row, minus the CCR rows that
                        // ReadFKValues left out. For example, a count of "10" with 2 ignored rows
                        // gives "8". The field is kept as it is when no rows were ignored or the
                        // count is not an integer.
                        minHDR["1181"] = (CCR1181 - fkValues.CCR_Ignored.Count).ToString();
                    }

                    //for Job File with ONLY CR01 + RT01 SFR="1002" + the SFR rows in the output file
                    if (int.TryParse(minHDR["1140"], out int SFR1140) && SFR1140 > 0 && SFR1140 != _OutputStreams[_Stream.FilePath].SFR.RowsCount)
                    {
                        // A positive SFR count that differs from the number of SFR rows actually
                        // written is replaced by the written count. Zero or non-numeric values are
                        // left alone.
                        minHDR["1140"] = _OutputStreams[_Stream.FilePath].SFR.RowsCount.ToString();
                    }

                    // The current header is written last, after all historical rows.
                    _OutputStreams[_Stream.FilePath].HDR.WriteRow(minHDR);
                }
                catch (OperationCanceledException)
                {
                    // On cancellation the set's output is disposed and its entry set to null, so
                    // SaveResult writes nothing for it. The input zip stays in place because
                    // isFatalError was not set on this path.
                    _OutputStreams?[_Stream.FilePath]?.Dispose();
                    _OutputStreams[_Stream.FilePath] = null;
                    string msg = "Conversion canceled for Mail.dat file " + Path.GetFileName(_Stream.FilePath);
                    NLogger.Error(msg);
                    LogMessageProcessError(msg, methodName);
                }
                catch (Exception ex)
                {
                    // A set-level failure, for example in ReadFKValues or the header step, also
                    // discards this set's output. This path does not log a FatalError-level
                    // message, set isFatalError or cancel the other sets.
                    _OutputStreams?[_Stream.FilePath]?.Dispose();
                    _OutputStreams[_Stream.FilePath] = null;
                    LogMessageProcessError("Conversion failed for Mail.dat file " + Path.GetFileName(_Stream.FilePath) + " with reason '" + ex.Message + "'", methodName);
                    NLogger.ErrorException("Conversion failed for Mail.dat file " + Path.GetFileName(_Stream.FilePath), ex);
                }

                // Only a per-file failure in this set moves its input zip into the
                // Rejected-Converter folder. The stream is disposed before the move, and the
                // folder is created when it does not exist.
                if (isFatalError)
                {
                    _Stream?.Dispose();
                    if (!Directory.Exists(_MDDeadMailFilesPath))
                    {
                        Directory.CreateDirectory(_MDDeadMailFilesPath);
                    }
                    File.Move(_Stream.FilePath, Path.Combine(_MDDeadMailFilesPath, Path.GetFileName(_Stream.FilePath)));
                }

                innerStopwatch.Stop();
                // Logged for every set, whether it finished, was canceled or failed.
                string stopMsg = $"Finished processing Mail.dat file {Path.GetFileName(_Stream.FilePath)}. Duration: {innerStopwatch.Elapsed.TotalSeconds:0.000} seconds.";
                LogMessageInfo(stopMsg, true);
                NLogger.Error(stopMsg);
            });

            return this;
        }

        /// <summary>
        /// Collects key fields and counters from each file of one set into a DependentReferences.
        /// Files are read in a fixed order because later steps use results from earlier ones.
        /// Without an HDR file nothing is read and an empty result is returned. The token is
        /// checked before every row.
        /// </summary>
        public static DependentReferences ReadFKValues(MDFileStream stream, CancellationTokenSource tokenSource)
        {
            DependentReferences dependentReferences = new DependentReferences();
            if (stream.HDR != null)
            {
                for (int i = 0; i < stream.HDR.RowsCount; i++)
                {
                    tokenSource.Token.ThrowIfCancellationRequested();
                    RowModelHDR row = stream.HDR.Read<RowModelHDR>(i);
                    // Every HDR row is kept in file order; Convert later reads the CCR count from
                    // the last one.
                    KeysHDR hdrKeys = new KeysHDR(i)
                    {
                        FileRecordIndex = i,
                        JobID = row.JobID,
                        JobNumber = row["1102"],
                        JobName = row["1103"],
                        HistoricalSequenceNum = row.HistoricalSequenceNum.ToLongFast(),
                        HistoryStatus = row["1148"],
                        UserOption = row["1152"],
                        SFRCount = row["1140"],
                        CCRCount = row["1181"],
                        Revision = row["1192"].ToInt(),
                        PresentationCategory = row["1154"]
                    };
                    dependentReferences.HDR.Add(hdrKeys);
                }

                if (stream.SEG != null)
                {
                    for (int i = 0; i < stream.SEG.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelSEG row = stream.SEG.Read<RowModelSEG>(i);
                        KeysSEG segKeys = new KeysSEG(i);
                        segKeys.FileRecordIndex = i;
                        segKeys.ClassDefiningPreparation = row.ClassDefiningPreparation;
                        segKeys.FullServiceIndicator = row.FullServiceIndicator;
                        segKeys.PrincipleProcessingCategory = row.PrincipleProcessingCategory;
                        segKeys.SegmentID = row.SegmentID;
                        segKeys.JobID = row.JobID;
                        // For each keyed file the first row with a given primary key is stored,
                        // and any later row with the same key goes to the matching _Dups list. The
                        // stored entry is never replaced.
                        if (dependentReferences.SEG.ContainsKey(segKeys.GetPK()))
                        {
                            dependentReferences.SEG_Dups.Add(segKeys);
                        }
                        else
                        {
                            dependentReferences.SEG.Add(segKeys.GetPK(), segKeys);
                        }
                    }
                }

                if (stream.CPT != null)
                {
                    for (int i = 0; i < stream.CPT.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelCPT row = stream.CPT.Read<RowModelCPT>(i);
                        KeysCPT keys = new KeysCPT(i);
                        keys.FileRecordIndex = i;
                        keys.ComponentID = row.ComponentID;

                        if (dependentReferences.CPT.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.CPT_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.CPT.Add(keys.GetPK(), keys);
                        }
                    }
                }

                if (stream.MPA != null)
                {
                    for (int i = 0; i < stream.MPA.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelMPA row = stream.MPA.Read<RowModelMPA>(i);
                        KeysMPA keys = new KeysMPA(i);
                        keys.FileRecordIndex = i;
                        keys.MailerPostageAccountID = row.MailerPostageAccountID;
                        if (dependentReferences.MPA.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.MPA_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.MPA.Add(keys.GetPK(), keys);
                        }
                    }
                }

                if (stream.RMS != null)
                {
                    for (int i = 0; i < stream.RMS.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelRMS row = stream.RMS.Read<RowModelRMS>(i);
                        // Unlike the SEG, CPT and MPA keys, FileRecordIndex is not set here after
                        // construction; only the index passed to the constructor is given.
                        KeysRMS keys = new KeysRMS(i);
                        keys.RMS_ID = row.RMS_ID;
                        keys.USPSCampaignID = row["1009"];
                        if (dependentReferences.RMS.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.RMS_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.RMS.Add(keys.GetPK(), keys);
                        }
                    }
                }


                if (stream.CSM != null)
                {
                    for (int i = 0; i < stream.CSM.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelCSM row = stream.CSM.Read<RowModelCSM>(i);
                        KeysCSM keys = new KeysCSM(i);
                        keys.JobID = row.JobID;
                        keys.SegmentID = row.SegmentID;
                        keys.ContainerID = row.ContainerID;
                        keys.ParentContainerID = row.ParentContainerID;
                        keys.ContainerGroupID = row["1102"];
                        keys.ContainerLevel = row["1104"];
                        keys.ContainerDestZip = row["1103"];
                        // Each of the three CSM dates is parsed as an eight-digit year-month-day
                        // string, and the latest one seen across all rows is kept in
                        // MaxShipDateTime_CSM1113_1184_1172. An empty field counts as the current
                        // UTC time, which raises the maximum to at least now.
                        try
                        {
                            // ContainerShipDate is assigned inside the condition, so the raw
                            // string is stored even when parsing later throws.
                            keys.ContainerShipDateTime = (!string.IsNullOrEmpty(keys.ContainerShipDate = row["1113"]))
                                ? DateTime.ParseExact(keys.ContainerShipDate, "yyyyMMdd", CultureInfo.InvariantCulture) : DateTime.UtcNow;
                            //set if not assigned or last saved in rows
                            if (keys.ContainerShipDateTime > dependentReferences.MaxShipDateTime_CSM1113_1184_1172)
                            {
                                dependentReferences.MaxShipDateTime_CSM1113_1184_1172 = keys.ContainerShipDateTime;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A bad date is logged and that date does not count toward the
                            // maximum; the row's other fields are still read and stored.
                            NLogger.ErrorException("Convertion error from CSM-1113 (Actual Container Ship Date) string to DateTime: " + row["1113"], ex);
                        }

                        try
                        {
                            keys.PSMailingDateTime = (!string.IsNullOrEmpty(row["1184"]))
                                ? DateTime.ParseExact(row["1184"], "yyyyMMdd", CultureInfo.InvariantCulture) : DateTime.UtcNow;
                            //set if not assigned or last saved in rows
                            if (keys.PSMailingDateTime > dependentReferences.MaxShipDateTime_CSM1113_1184_1172)
                            {
                                dependentReferences.MaxShipDateTime_CSM1113_1184_1172 = keys.PSMailingDateTime;
                            }
                        }
                        catch (Exception ex)
                        {
                            NLogger.ErrorException("Convertion error from CSM-1184 (Postage Statement Mailing Date) string to DateTime: " + row["1184"], ex);
                        }

                        try
                        {
                            keys.ScheduledShipDateTime = (!string.IsNullOrEmpty(row["1172"]))
                                ? DateTime.ParseExact(row["1172"], "yyyyMMdd", CultureInfo.InvariantCulture) : DateTime.UtcNow;
                            //set if not assigned or last saved in rows
                            if (keys.ScheduledShipDateTime > dependentReferences.MaxShipDateTime_CSM1113_1184_1172)
                            {
                                dependentReferences.MaxShipDateTime_CSM1113_1184_1172 = keys.ScheduledShipDateTime;
                            }
                        }
                        catch (Exception ex)
                        {
                            NLogger.ErrorException("Convertion error from CSM-1172 (Scheduled Ship Date) string to DateTime: " + row["1172"], ex);
                        }

                        keys.DisplayContainerID = row.DisplayContainerID;
                        keys.SiblingRefID = row["1133"];
                        keys.SiblingFlag = row["1132"];
                        keys.ContainerType = row["1005"];
                        keys.EntryPoint = row["1105"];
                        keys.EntryPointFacilityType = row["1106"];
                        keys.EPDeliveryZip4 = row["1168"];
                        keys.NumberOfPieces = row.NumberOfPieces.ToLongFast();
                        // The CSM keys rely on those of SEG, CPT and MPA having been read earlier,
                        // and the CCR section below relies on the maximum date that this loop
                        // leaves.
                        if (dependentReferences.CSM.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.CSM_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.CSM.Add(keys.GetPK(), keys);
                        }
                    }
                }

                if (stream.MPU != null)
                {
                    for (int i = 0; i < stream.MPU.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelMPU row = stream.MPU.Read<RowModelMPU>(i);
                        KeysMPU keys = new KeysMPU(i);
                        keys.MailPieceUnitClass = row.MailPieceUnitClass;
                        keys.MailPieceUnitID = row.MailPieceUnitID;
                        keys.RateType = row.RateType;
                        keys.ProcessingCategory = row.ProcessingCategory;
                        keys.MachinabilityIndicator = row.MachinabilityIndicator;
                        keys.Surcharge = row.Surcharge;
                        keys.RateSchedule = row.RateSchedule;
                        keys.JobID = row.JobID;
                        keys.SegmentID = row.SegmentID;
                        if (dependentReferences.MPU.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.MPU_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.MPU.Add(keys.GetPK(), keys);
                        }
                    }
                }

                if (stream.CQT != null)
                {
                    for (int i = 0; i < stream.CQT.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelCQT row = stream.CQT.Read<RowModelCQT>(i);
                        KeysCQT keys = new KeysCQT(i);
                        keys.ContainerQuantityID = row.ContainerQuantityID;
                        keys.ContainerID = row.ContainerID;
                        keys.MailPieceUnitID = row.MailPieceUnitID;
                        keys.ServiceLevelIndicator = row.ServiceLevelIndicator;
                        keys.RateCategory = row["1008"];
                        keys.NumberOfPieces = row.NumberOfPieces.ToLongFast();
                        if (dependentReferences.CQT.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.CQT_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.CQT.Add(keys.GetPK(), keys);
                        }
                    }
                }

                if (stream.PQT != null)
                {
                    for (int i = 0; i < stream.PQT.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelPQT row = stream.PQT.Read<RowModelPQT>(i);
                        KeysPQT keys = new KeysPQT(i);
                        keys.PackageID = row.PackageID;
                        keys.ContainerQuantityID = row.ContainerQuantityID;
                        keys.NumberOfPieces = row.NumberOfPieces.ToLongFast();
                        if (dependentReferences.PQT.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.PQT_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.PQT.Add(keys.GetPK(), keys);
                        }
                    }
                }

                if (stream.PDR != null)
                {
                    for (int i = 0; i < stream.PDR.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelPDR row = stream.PDR.Read<RowModelPDR>(i);
                        // PDR rows raise the child count of their parent PQT key, which is looked
                        // up by container quantity ID, then "-", then package ID. This works only
                        // because PQT was read just above.
                        KeysPQT ckPQT = dependentReferences.PQT[row.ContainerQuantityID + "-" + row.PackageID];
                        if (ckPQT != null)
                        {
                            ckPQT.PDR_ChildCount++;
                        }

                        // PDR keys are indexed by PieceID, together with their row index and
                        // container quantity ID.
                        dependentReferences.PDR.Add(row.PieceID, new KeysPDR(i) { PieceID = row.PieceID, CqtID = row.ContainerQuantityID });
                    }
                }

                if (stream.PBC != null)
                {
                    for (int i = 0; i < stream.PBC.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelPBC row = stream.PBC.Read<RowModelPBC>(i);
                        // Same as for PDR: each PBC row raises PBC_ChildCount on its parent PQT
                        // and is indexed by PBCUniqueID.
                        KeysPQT ckPQT = dependentReferences.PQT[row.ContainerQuantityID + "-" + row.PackageID];
                        if (ckPQT != null)
                        {
                            ckPQT.PBC_ChildCount++;
                        }

                        dependentReferences.PBC.Add(row.PBCUniqueID, new KeysPDR(i) { PieceID = row.PBCUniqueID, CqtID = row.ContainerQuantityID });
                    }
                }

                // MCR rows have no primary key. Each row is added to six lists, one per referenced
                // ID, so the same row appears once under each of its component, piece unit,
                // segment and three account IDs.
                if (stream.MCR != null)
                {
                    for (int i = 0; i < stream.MCR.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelMCR row = stream.MCR.Read<RowModelMCR>(i);

                        if (!dependentReferences.MCR.ByComponentID.ContainsKey(row.ComponentID))
                        {
                            dependentReferences.MCR.ByComponentID.Add(row.ComponentID, new List<RowModelMCR>());
                        }
                        dependentReferences.MCR.ByComponentID[row.ComponentID].Add(row);

                        if (!dependentReferences.MCR.ByMailPieceUnitID.ContainsKey(row.MailPieceUnitID))
                        {
                            dependentReferences.MCR.ByMailPieceUnitID.Add(row.MailPieceUnitID, new List<RowModelMCR>());
                        }
                        dependentReferences.MCR.ByMailPieceUnitID[row.MailPieceUnitID].Add(row);

                        if (!dependentReferences.MCR.BySegmentID.ContainsKey(row.SegmentID))
                        {
                            dependentReferences.MCR.BySegmentID.Add(row.SegmentID, new List<RowModelMCR>());
                        }
                        dependentReferences.MCR.BySegmentID[row.SegmentID].Add(row);

                        if (!dependentReferences.MCR.ByPrimaryMPAID.ContainsKey(row.PrimaryMPAID))
                        {
                            dependentReferences.MCR.ByPrimaryMPAID.Add(row.PrimaryMPAID, new List<RowModelMCR>());
                        }
                        dependentReferences.MCR.ByPrimaryMPAID[row.PrimaryMPAID].Add(row);

                        if (!dependentReferences.MCR.ByAdditionalPostageMPAID.ContainsKey(row.AdditionalPostageMPAID))
                        {
                            dependentReferences.MCR.ByAdditionalPostageMPAID.Add(row.AdditionalPostageMPAID, new List<RowModelMCR>());
                        }
                        dependentReferences.MCR.ByAdditionalPostageMPAID[row.AdditionalPostageMPAID].Add(row);

                        if (!dependentReferences.MCR.ByPostageAdjustmentMPAID.ContainsKey(row.PostageAdjustmentMPAID))
                        {
                            dependentReferences.MCR.ByPostageAdjustmentMPAID.Add(row.PostageAdjustmentMPAID, new List<RowModelMCR>());
                        }
                        dependentReferences.MCR.ByPostageAdjustmentMPAID[row.PostageAdjustmentMPAID].Add(row);
                    }
                }

                if (stream.CCR != null)
                {
                    for (int i = 0; i < stream.CCR.RowsCount; i++)
                    {
                        tokenSource.Token.ThrowIfCancellationRequested();
                        RowModelCCR row = stream.CCR.Read<RowModelCCR>(i);
                        KeysCCR keys = new KeysCCR(i);
                        keys.JobID = row.JobID;
                        keys.ComponentID = row.ComponentID;
                        keys.Characteristic = row.Characteristic;

                        // Uses the maximum CSM date gathered above, so CSM must be read before
                        // CCR. When that date is not after the implementation date, rows whose
                        // Characteristic is "CR" or "RG" are left out.
                        if (!dependentReferences.ShipDateAfterImplementation(new DateTime(2023, 01, 22))) //New MD version implementation date
                        {
                            if (keys.Characteristic == "CR" || keys.Characteristic == "RG")
                            {
                                row.IgnoreRow = true;
                                // Ignored rows go only to CCR_Ignored; they never reach the CCR
                                // map or CCR_Dups. Their number is later subtracted from the
                                // header's "1181" count.
                                dependentReferences.CCR_Ignored.Add(keys);
                                NLogger.Debug($"Characteristic[CCR=1002]='{keys.Characteristic}'. Exclude row with the values {keys.Characteristic} since PostalOne! does not support the values for this time period. {dependentReferences.MaxShipDateTime_CSM1113_1184_1172.ToShortDateString()}");
                                continue;
                            }
                        }

                        if (dependentReferences.CCR.ContainsKey(keys.GetPK()))
                        {
                            dependentReferences.CCR_Dups.Add(keys);
                        }
                        else
                        {
                            dependentReferences.CCR.Add(keys.GetPK(), keys);
                        }

                        // Set once, at the first CCR row whose Characteristic is "RT", and never
                        // cleared; later "RT" rows change nothing.
                        if (!dependentReferences.NeedConvertErrata22July10
                            && keys.Characteristic == "RT")
                        {
                            dependentReferences.NeedConvertErrata22July10 = true;
                            NLogger.Debug($"Characteristic[CCR=1002]='{keys.Characteristic}'");
                        }
                    }
                }
            }

            return dependentReferences;
        }

        /// <summary>
        /// Saves each output stream that survived Convert, adds the returned path to OutputFiles
        /// and disposes the stream. Null entries, left by failed or canceled sets, are skipped.
        /// </summary>
        protected MDConverter SaveResult()
        {
            foreach (var outStream in _OutputStreams.Values)
            {
                if (outStream != null)
                {
                    OutputFiles.Add(outStream.Save());
                    outStream.Dispose();
                }
            }
            return this;
        }

        /// <summary>
        /// Disposes every stream still held and then drops both dictionaries; the null-conditional
        /// calls cover entries that were never opened or were set to null after a failure.
        /// </summary>
        protected override void OnDispose()
        {
            if (_InputStreams != null)
            {
                // Input streams are released here and not after Convert, so a set that converted
                // successfully keeps its input open until the converter itself is disposed.
                foreach (var stream in _InputStreams.Values)
                {
                    stream?.Dispose();
                }
                _InputStreams = null;
            }
            if (_OutputStreams != null)
            {
                // Output streams may already have been disposed by SaveResult; they are disposed
                // again here along with any left unsaved.
                foreach (var stream in _OutputStreams.Values)
                {
                    stream?.Dispose();
                }
                _OutputStreams = null;
            }
        }
    }
}
