/*
 * Recomputes the FullServiceIndicator field of SEG records in a split file set from the service
 * levels of their containers, and runs per-table SQL steps. Each worker's DoWork takes a context
 * object and reports through DoThreadProcessEpilogue. ThreadPostSplitTable.DoWork loads the SEG
 * file into a DataTable and collects the segments flagged "M". It then reads CSM to attach
 * container IDs to those segments and CQT to attach each container's service levels, all in one
 * nested dictionary the readers share, before rewriting the SEG file. ThreadExecuteNonQuerySQL
 * picks or builds SQL from the context's SQLType and table and executes it. The remaining types
 * are data holders, a min/max pair with its equality comparer, and a serializable set of decimal
 * weights.
 */
using HtmlAgilityPack;
using NLog;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using daltebex.Helpers.Misc;
using tallaRix = daltebex.CommonX;
using wbDABOX = daltebex.DABOX.MailDatCore;
using wbHelpers = daltebex.Helpers;
using wbDbHelpers = daltebex.Helpers.Data;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : wbDABOX.MailDatCore
    {
        /// <summary>
        /// Maintains the result of the analysis of Density Blueprints to process
        /// Primary property is ContainerType, the other members are siimple containers.
        /// List contains results of analysis of relevent blueprint containers.
        /// </summary>
        public class DensityContainerType { public DensityContainerType() { } public string ContainerType { get; set; } public int Count { get; set; } public decimal Weight { get; set; } }
        /// <summary>
        /// An internal class used to manage information extracted from relevent density blueprints. 
        /// </summary>
        public class DensityContainerResult { public DensityContainerResult() { } public string ContainerType { get; set; } public int Copies { get; set; } public decimal PieceWeight { get; set; } public decimal TotalWeight { get; set; }    public decimal PieceVolume { get; set; } }

        #region Class - ThreadContextPostSplitTable
        internal partial class ThreadContextPostSplitTable : wbDABOX.MDWorkerThreadContextBase { public ThreadContextPostSplitTable(wbDABOX.MDMessageLogger msgLogger) : base(msgLogger) { } }
        #endregion
        #region Class - ThreadPostSplitTable
        /// <summary>
        /// Worker that rewrites the SEG file of one split set, with state kept in instance fields.
        /// DoWork must call ReadSEG before ReadCSM and ReadCQT, because the later readers only fill
        /// entries that ReadSEG created in _ListSEGToPostProcess. An instance is not reset between
        /// runs except for the lists DoWork clears, so each run should use a fresh instance.
        /// </summary>
        internal class ThreadPostSplitTable
        {
            #region Private Data
            object _Locker = new object();
            private ThreadContextPostSplitTable _Context = null;
            private StringBuilder _SourceFile = new StringBuilder();

            /// <summary>
            /// Full paths of the three split files, built in DoWork from SplitPath and
            /// SplitSetName. The SEG path is also the target that WriteFileSEG overwrites.
            /// </summary>
            private string _FileFullNameCSM = string.Empty;
            private string _FileFullNameCQT = string.Empty;
            private string _FileFullNameSEG = string.Empty;
            /// <summary>
            /// Every SEG record as one row of string columns, one column per SEGTable field mapping
            /// in mapping order. ReadSEG sets it to null to signal a failed read, which DoWork
            /// checks before going on.
            /// </summary>
            private DataTable _dtSEG = new DataTable();
            private List<string> _ListContainerID = new List<string>();
            /// <summary>
            /// Scratch list of the distinct service levels found across all containers of the
            /// segment being decided, rebuilt for each segment in DoWork.
            /// </summary>
            private List<string> _ListServiceLevelIndicator = new List<string>();
            /// <summary>
            /// Last row built by ReadSEG; it is only used while that row is being added.
            /// </summary>
            private DataRow _rowSEG;
            /// <summary>
            /// Value written to a segment whose containers all carry this single level; also the
            /// level whose presence among several levels yields the mixed code.
            /// </summary>
            private const string _fullServiceLevelCode = "F";
            /// <summary>
            /// Result for a segment with several levels including the full code; such segments keep
            /// their existing "M" and are not rewritten.
            /// </summary>
            private const string _mixedServiceLevelsCode = "M";

            /// <summary>
            /// Segment ID to container ID to the distinct service levels of that container. ReadSEG
            /// adds a key for each segment whose FullServiceIndicator is "M", ReadCSM adds that
            /// segment's container IDs with empty lists, and ReadCQT fills the lists.
            /// </summary>
            private Dictionary<string, Dictionary<string, List<string>>> _ListSEGToPostProcess = new Dictionary<string, Dictionary<string, List<string>>>();
            /// <summary>
            /// Characters that end a record. When set, the readers split on any of them and the
            /// writer appends them after each record. When null, records are taken as back-to-back
            /// fixed-width slices.
            /// </summary>
            private char[] _Terminator;
            #endregion //Private Data

            public ThreadPostSplitTable() { }

            /// <summary>
            /// Entry point for the worker thread; context must be a ThreadContextPostSplitTable.
            /// Success gates each later stage, so the first failed check stops all further reading
            /// and writing. The epilogue in the finally block runs on every path with the final
            /// Success value.
            /// </summary>
            public void DoWork(object context)
            {
                // Start time handed to DoThreadProcessEpilogue so the epilogue can report this
                // run.
                DateTime StartTime = DateTime.Now; ;
                _Context = context as ThreadContextPostSplitTable;
                string processFunctionName = "ThreadPostSplitTable " + _Context.SplitSetName;
                bool Success = true;

                #region Try
                try
                {
                    #region Verify
                    if (string.IsNullOrEmpty(_Context.SplitPath)) 
                    {
                        _Context.LogMessageError("SplitPath is empty ",  "ThreadPostSplitTable.DoWork"); 
                        Success = false;
                    }
                    else if (string.IsNullOrEmpty(_Context.SplitSetName)) 
                    { 
                        _Context.LogMessageError("SplitSetName is empty", "ThreadPostSplitTable.DoWork"); 
                        Success = false;
                    }
                    #endregion
                    // Captured before the success checks so that all three readers and
                    // WriteFileSEG use the same terminator set.
                    _Terminator = _Context.LineTerminators;
                    // Emptied so that ReadSEG adds only segments from this run; a leftover key
                    // would make its dictionary Add throw on a repeated segment ID.
                    _ListSEGToPostProcess.Clear();
                    if (Success)
                    {
                        _FileFullNameCSM = Path.Combine(_Context.SplitPath, _Context.SplitSetName + ".CSM");
                        _FileFullNameCQT = Path.Combine(_Context.SplitPath, _Context.SplitSetName + ".CQT");
                        _FileFullNameSEG = Path.Combine(_Context.SplitPath, _Context.SplitSetName + ".SEG");
                        if (Success && !File.Exists(_FileFullNameCSM)) { _Context.LogMessageError("CSM file '" + _FileFullNameCSM + "' not found", "ThreadPostSplitTable.DoWork"); Success = false; }
                        if (Success && !File.Exists(_FileFullNameCQT)) { _Context.LogMessageError("CQT file '" + _FileFullNameCQT + "' not found", "ThreadPostSplitTable.DoWork"); Success = false; }
                        if (Success && !File.Exists(_FileFullNameSEG)) { _Context.LogMessageError("SEG file '" + _FileFullNameSEG + "' not found", "ThreadPostSplitTable.DoWork"); Success = false; }
                    }
                    #region Read SEG
                    // ReadSEG reports failure by nulling _dtSEG rather than by throwing, so both
                    // the null check and the empty check are needed here.
                    if (Success)
                    {
                        ReadSEG();
                        if(_dtSEG == null){ _Context.LogMessageError("SEG dataset '" + _FileFullNameSEG + "' not found", "ThreadPostSplitTable.DoWork"); Success = false;}
                        if (Success && _dtSEG.Rows.Count == 0){ _Context.LogMessageError("SEG dataset '" + _FileFullNameSEG + "' is empty", "ThreadPostSplitTable.DoWork"); Success = false; }
                    }
                    #endregion
                    #region Get CSM and CQT
                    // With no segment flagged "M" there is nothing to recompute, and the SEG file
                    // is left untouched.
                    if (Success && _ListSEGToPostProcess.Count > 0)
                    {
                        _ListContainerID.Clear();
                        _ListServiceLevelIndicator.Clear();
                        // Order matters: CSM must run first to add container keys under each
                        // flagged segment, because ReadCQT records levels only for containers
                        // already present. Both readers rethrow, which skips the rewrite below.
                        ReadCSM(_FileFullNameCSM);
                        ReadCQT(_FileFullNameCQT);

                    #region Process Post SEG
                        // Decides one new FullServiceIndicator per flagged segment from the union
                        // of its containers' service levels.
                        foreach (KeyValuePair<string, Dictionary<string, List<string>>> seg in _ListSEGToPostProcess)
                        {
                            string _segId = seg.Key;
                            // Cleared per segment so that levels from one segment do not leak into
                            // the decision for the next.
                            _ListServiceLevelIndicator.Clear();
                            #region Process
                            foreach (KeyValuePair<string, List<string>> cntr in seg.Value)
                            {
                                // Adds each container's levels to the per-segment set without
                                // duplicates. For example, containers {"F"} and {"F","B"} give the
                                // set {"F","B"}.
                                foreach (string srv in cntr.Value) { if (!_ListServiceLevelIndicator.Contains(srv)) { _ListServiceLevelIndicator.Add(srv); } }
                                // Once the set has more than one level and includes "F", the
                                // outcome is already "M", so the remaining containers are not
                                // scanned.
                                if (_ListServiceLevelIndicator.Count > 1 && _ListServiceLevelIndicator.Contains(_fullServiceLevelCode)) { break; }
                            }
                            // Blank is the result when the set is empty, which happens when no CSM
                            // or CQT record matched the segment.
                            string _newValue = " ";
                            // A segment whose containers all have the same level "F" keeps "F". A
                            // single level other than "F", or none, becomes a blank flag.
                            if (_ListServiceLevelIndicator.Count == 1) 
                            {
                                // Compared after upper-casing, so a single level of "f" also
                                // yields "F". For example, containers {"F"} and {"F"} give one
                                // level and the segment becomes "F".
                                if (_ListServiceLevelIndicator[0].ToUpper() == _fullServiceLevelCode) { _newValue = _ListServiceLevelIndicator[0].ToUpper(); }
                                else { _newValue = " "; }
                            }
                            else if (_ListServiceLevelIndicator.Count > 1) 
                            {
                                // With several levels, "F" decides between mixed and blank; this
                                // test is an exact, case-sensitive match. For example, {"F","B"}
                                // gives "M" and {"A","B"} gives blank.
                                bool hasFull = false;
                                foreach (string stype in _ListServiceLevelIndicator) { if (stype == _fullServiceLevelCode) { hasFull = true; break; } }
                                if (!hasFull) { _newValue = " "; } else { _newValue = _mixedServiceLevelsCode; }
                            }
                            // A mixed result keeps the "M" already in the row, so only segments
                            // that resolve to "F" or blank are changed.
                            if (_newValue.ToUpper() != _mixedServiceLevelsCode)
                            {
                                // The comparison is by the exact fixed-width field text, because
                                // both the key and the cell come from the same substring of the
                                // SEG record. Every row carrying that segment ID is updated.
                                foreach (DataRow segRow in _dtSEG.Rows) { if (segRow["SegmentID"].ToString() == _segId) { segRow["FullServiceIndicator"] = _newValue; } }
                            }
                            #endregion
                        }
                        // Reached only after every flagged segment is decided. The whole table,
                        // changed and unchanged rows alike, is written back over the SEG file.
                        WriteFileSEG();
                        #endregion
                    }
                    #endregion
                }
                #endregion
                #region Catch
                catch (Exception e) { _Context.LogMessageError(wbHelpers.Misc.StringHelpers.GetExceptionMessage(e), "ThreadPostSplitTable.DoWork"); Success = false; }
                #endregion
                #region Finally
                finally
                {
                    // Runs on success, on a failed check and after a caught exception, so the
                    // caller is notified in every case.
                    _Context.DoThreadProcessEpilogue(processFunctionName, Success, StartTime);
                }
                #endregion
            }
            #region Read SEG
            /// <summary>
            /// Loads the SEG file into _dtSEG in blocks and registers every segment whose
            /// FullServiceIndicator equals "M". It reports failure only by setting _dtSEG to null,
            /// either after an exception or when the file holds no data.
            /// </summary>
            private void ReadSEG()
            {
                // Name passed with each logged error so the message identifies this reader.
                string fnLocal = "ThreadPostSplitTable.ReadSEG";
                int BloodType = 0;
                long totalRequiredBytes = 0;
                long currentFileSize = 0;
                long totalReadBytes = 0;
                long totalRequiredLines = 0;
                int currentLineNumber = 0;
                int recordBlockCount = 0;

                string[] record;
                bool success = true;

                // The file is named from the split set and the table's TableNameType, not from
                // _FileFullNameSEG, although WriteFileSEG writes to _FileFullNameSEG.
                string tableName = Path.Combine(_Context.SplitPath, _Context.SplitSetName + "." + _Context.SEGTable.TableNameType.ToString());
                #region Try
                try
                {
                    // Read size in characters for BlockSize whole records plus their terminators.
                    // Keeping each read a multiple of one record length keeps records from being
                    // cut across reads when every line is exactly RecordSize plus terminator. For
                    // example, 100 + 2 times 50 gives 5100.
                    BloodType = (_Context.SEGTable.RecordSize + _Context.LineTerminatorSize) * _Context.SEGTable.BlockSize;
                    FileInfo _fileInfo = new FileInfo(tableName);
                    currentFileSize = _fileInfo.Length;
                    // Expected record count, rounded from file length over line length. For
                    // example, a 10,200-byte file with 102-byte lines gives 100 lines and 10,200
                    // required bytes. A zero-length file gives zero and is rejected below.
                    totalRequiredLines = (Int32)Math.Round((decimal)currentFileSize / (decimal)(_Context.SEGTable.RecordSize + _Context.LineTerminatorSize), 0);
                    totalRequiredBytes = (totalRequiredLines * (_Context.SEGTable.RecordSize + _Context.LineTerminatorSize));

                    if (totalRequiredBytes == 0) { _Context.LogMessageError("No Data In File '" + _fileInfo.FullName + "'.", fnLocal); success = false; }

                    // A file smaller than one block is read in a single pass of exactly its
                    // length, so the buffer is no larger than the file.
                    if (BloodType > currentFileSize){ BloodType = (Int32)currentFileSize;}
                    if (success)
                    {                   
                        string[] fieldMapping = new string[_Context.SEGTable.FieldMapping.Count];
                        StringBuilder sb = new StringBuilder(BloodType);
                        char[] readBuffer = new char[BloodType];
                        string[] records;
                        string _segId = string.Empty;
                        using (StreamReader streamReader = new StreamReader(tableName))
                        {
                            #region Prepare DataTable
                            // Columns are created untyped, so they hold strings, one per field
                            // mapping, and their order is the order WriteFileSEG later
                            // concatenates.
                            for (int i = 0; i < fieldMapping.Length; i++) { _dtSEG.Columns.Add(new DataColumn(_Context.SEGTable.FieldMapping[i].Name)); }
                            #endregion
                            bool done = false;
                            while (!done)
                            {
                                // Read counts characters, and totalReadBytes is compared against a
                                // byte count; the two agree for single-byte text.
                                Int32 currentReadBytes = streamReader.Read(readBuffer, 0, BloodType);
                                totalReadBytes += currentReadBytes;
                                // The builder is reused for every block, so it is emptied before
                                // each chunk is appended.
                                sb.Remove(0, sb.Length);
                                sb.Append(readBuffer, 0, currentReadBytes);
                                if (sb.Length > 0)
                                {
                                    #region Split
                                    // Splitting on any terminator character with empty entries
                                    // removed turns a two-character line ending such as CR LF into
                                    // one record boundary.
                                    if (_Terminator != null){records = sb.ToString().Split(_Terminator, StringSplitOptions.RemoveEmptyEntries);}
                                    else
                                    {
                                        // Without terminators, the chunk is sliced into whole
                                        // RecordSize pieces, and any trailing partial record in
                                        // the chunk is dropped. For example, 250 characters with
                                        // RecordSize 100 give two records.
                                        recordBlockCount = sb.Length / _Context.SEGTable.RecordSize;
                                        record = new string[recordBlockCount];
                                        for (int ii = 0; ii < recordBlockCount; ii++){ record[ii] = sb.ToString().Substring(ii * _Context.SEGTable.RecordSize, _Context.SEGTable.RecordSize);}
                                        records = record;
                                    }
                                    #endregion
                                    foreach (string _record in records)
                                    {
                                        currentLineNumber++;
                                        // Records beyond the computed line count are skipped, so
                                        // trailing extra fragments do not become rows.
                                        if (currentLineNumber <= totalRequiredLines)
                                        {
                                            #region Build Table Row Types - with row extensions                                           
                                            int i = 0;
                                            // Reset per record so that a record without a
                                            // SegmentID field cannot inherit the previous record's
                                            // ID.
                                            _segId = string.Empty;
                                            foreach (string fld in fieldMapping)
                                            {
                                                // The fieldMapping array is reused as the row's
                                                // value buffer: each slot is overwritten with the
                                                // field cut at its Position and Length. A record
                                                // shorter than a field's end throws, which is caught
                                                // below and fails the whole read.
                                                fieldMapping[i] = _record.Substring(_Context.SEGTable.FieldMapping[i].Position, _Context.SEGTable.FieldMapping[i].Length);
                                                // The segment ID must come earlier in the mapping
                                                // than the indicator so that _segId is set when "M"
                                                // is seen. A second "M" record with the same segment
                                                // ID makes Add throw, which nulls _dtSEG.
                                                if    (_Context.SEGTable.FieldMapping[i].Name.equalsNoCase("SegmentID")){ _segId = fieldMapping[i]; }
                                                else if (_Context.SEGTable.FieldMapping[i].Name.equalsNoCase("FullServiceIndicator") && fieldMapping[i] == "M") { _ListSEGToPostProcess.Add(_segId, new Dictionary<string, List<string>>()); }
                                                i++;
                                            }
                                            // Assigning ItemArray stores the current field values
                                            // in the new row, which is why the same buffer can be
                                            // refilled for the next record.
                                            _rowSEG = _dtSEG.NewRow(); _rowSEG.ItemArray = fieldMapping; _dtSEG.Rows.Add(_rowSEG);
                                            #endregion
                                        }
                                    }
                                }
                                else { done = true; break; }
                                // Stops once the counted characters reach the expected total or
                                // the reader reports end of stream, whichever comes first.
                                if ((totalReadBytes == totalRequiredBytes) || streamReader.EndOfStream) { done = true; break; }     // Just seen this once, not for testing but to see if it does occur.
                            }
                        }
                    }
                }
                #endregion
                #region Catch
                catch (Exception e) { _Context.LogMessageError("Error: " + wbHelpers.Misc.StringHelpers.GetExceptionMessage(e), fnLocal); _dtSEG = null;}
                #endregion

                // Covers the no-data case, where no exception is thrown but the read still has to
                // be treated as failed.
                if (!success) { _dtSEG = null; }
            }
            #endregion
            #region Read CSM
            /// <summary>
            /// Adds, under each segment collected by ReadSEG, an empty level list for every
            /// container ID that CSM lists for that segment. The tableName argument is replaced at
            /// the start by a path built from the split set and CSMTable. Block sizing, splitting
            /// and stop rules are the same as in ReadSEG. Errors are logged and rethrown.
            /// </summary>
            private void ReadCSM(string tableName)
            {
                #region Table Setup
                string fnLocal = "ThreadPostSplitTable.ReadCSM";
                int BloodType = 0;
                long totalRequiredBytes = 0;
                long currentFileSize = 0;
                long totalReadBytes = 0;
                long totalRequiredLines = 0;
                int currentLineNumber = 0;
                int recordBlockCount = 0;

                string[] record;
                bool success = true;

                tableName = Path.Combine(_Context.SplitPath, _Context.SplitSetName + "." + _Context.CSMTable.TableNameType.ToString());
                #endregion

                #region Try - Read Layout Data
                try
                {
                    // Same sizing as in ReadSEG, with CSM layout values: the buffer holds
                    // BlockSize whole lines, capped below at the file length.
                    BloodType = (_Context.CSMTable.RecordSize + _Context.LineTerminatorSize) * _Context.CSMTable.BlockSize;
                    FileInfo _fileInfo = new FileInfo(tableName);
                    currentFileSize = _fileInfo.Length;
                    totalRequiredLines = (Int32)Math.Round((decimal)currentFileSize / (decimal)(_Context.CSMTable.RecordSize + _Context.LineTerminatorSize), 0);
                    totalRequiredBytes = (totalRequiredLines * (_Context.CSMTable.RecordSize + _Context.LineTerminatorSize));

                    if (totalRequiredBytes == 0) { _Context.LogMessageError("No Data In File '" + _fileInfo.FullName + "'.", fnLocal); success = false; }
                    if (BloodType > currentFileSize) { BloodType = (Int32)currentFileSize; }
                    if (success)
                    {
                        string[] fieldMapping = new string[_Context.CSMTable.FieldMapping.Count];
                        StringBuilder sb = new StringBuilder(BloodType);
                        char[] readBuffer = new char[BloodType];
                        string[] records;
                        // Set per record to the container dictionary of the record's segment, or
                        // left null when the segment is not flagged.
                        Dictionary<string, List<string>> root = null;
                        using (StreamReader streamReader = new StreamReader(tableName))
                        {
                            bool done = false;
                            while (!done)
                            {
                                Int32 currentReadBytes = streamReader.Read(readBuffer, 0, BloodType);
                                totalReadBytes += currentReadBytes;

                                sb.Remove(0, sb.Length);
                                sb.Append(readBuffer, 0, currentReadBytes);
                                if (sb.Length > 0)
                                {
                                    #region Split
                                    if (_Terminator != null) { records = sb.ToString().Split(_Terminator, StringSplitOptions.RemoveEmptyEntries); }
                                    else
                                    {
                                        recordBlockCount = sb.Length / _Context.CSMTable.RecordSize;
                                        record = new string[recordBlockCount];
                                        for (int ii = 0; ii < recordBlockCount; ii++) { record[ii] = sb.ToString().Substring(ii * _Context.CSMTable.RecordSize, _Context.CSMTable.RecordSize); }
                                        records = record;
                                    }
                                    #endregion
                                    foreach (string _record in records)
                                    {
                                        currentLineNumber++;
                                        if (currentLineNumber <= totalRequiredLines)
                                        {
                                            #region Build Table Row Types - with row extensions                                           
                                            int i = 0;
                                            bool checkCntr = false;
                                            // Reset per record so that a container is never
                                            // attached to the segment of an earlier record.
                                            root = null;
                                            foreach (string fld in fieldMapping)
                                            {
                                                fieldMapping[i] = _record.Substring(_Context.CSMTable.FieldMapping[i].Position, _Context.CSMTable.FieldMapping[i].Length);
                                                // The segment ID must come before ContainerID in the
                                                // mapping. When both match, the container is added
                                                // once, and the break skips the record's remaining
                                                // fields because nothing else from CSM is kept. A
                                                // container already present is left as it is.
                                                if (_Context.CSMTable.FieldMapping[i].Name.equalsNoCase("SegmentID")) { if (_ListSEGToPostProcess.ContainsKey(fieldMapping[i])) { checkCntr = _ListSEGToPostProcess.TryGetValue(fieldMapping[i], out root); } }
                                                else if (_Context.CSMTable.FieldMapping[i].Name.equalsNoCase("ContainerID")) { if (checkCntr && root != null) { if (!root.ContainsKey(fieldMapping[i])) { root.Add(fieldMapping[i], new List<string>()); break; } } }
                                                // Field values are only inspected here; no table
                                                // rows are built from CSM.
                                                i++;
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                else { done = true; break; }
                                // Same end-of-read test as in ReadSEG.
                                if ((totalReadBytes == totalRequiredBytes) || streamReader.EndOfStream) { done = true; break; }     // Just seen this once, not for testing but to see if it does occur.
                            }
                        }
                    }
                }
                #endregion
                #region Catch
                // Rethrown so DoWork fails the step and does not rewrite SEG from part of the data.
                catch (Exception e) { _Context.LogMessageError("Error: " + wbHelpers.Misc.StringHelpers.GetExceptionMessage(e), fnLocal); throw; }
                #endregion
            }
            #endregion
            #region Read CQT
            /// <summary>
            /// Fills each known container's list with the distinct service levels found in CQT
            /// records. It needs ReadCSM to have run first, since a CQT container not already under
            /// some flagged segment is ignored. Errors are logged and rethrown.
            /// </summary>
            private void ReadCQT(string tableName)
            {
                #region Table Setup
                string fnLocal = "ThreadPostSplitTable.ReadCQT";
                int BloodType = 0;
                long totalRequiredBytes = 0;
                long currentFileSize = 0;
                long totalReadBytes = 0;
                long totalRequiredLines = 0;
                int currentLineNumber = 0;
                int recordBlockCount = 0;

                string[] record;
                // The tableName argument is replaced by a path built from CQTTable and used for
                // the size calculation, while the reader below opens the split set's .CQT path.
                tableName = Path.Combine(_Context.SplitPath, _Context.SplitSetName + "." + _Context.CQTTable.TableNameType.ToString());
                bool success = true;
                #endregion

                #region Try - Read Layout Data
                try
                {
                    BloodType = (_Context.CQTTable.RecordSize + _Context.LineTerminatorSize) * _Context.CQTTable.BlockSize;
                    FileInfo _fileInfo = new FileInfo(tableName);
                    currentFileSize = _fileInfo.Length;
                    totalRequiredLines = (Int32)Math.Round((decimal)currentFileSize / (decimal)(_Context.CQTTable.RecordSize + _Context.LineTerminatorSize), 0);
                    totalRequiredBytes = (totalRequiredLines * (_Context.CQTTable.RecordSize + _Context.LineTerminatorSize));

                    if (totalRequiredBytes == 0) { _Context.LogMessageError("No Data In File '" + _fileInfo.FullName + "'.", fnLocal); success = false; }

                    if (BloodType > currentFileSize) { BloodType = (Int32)currentFileSize; }
                    if (success)
                    {
                        string[] fieldMapping = new string[_Context.CQTTable.FieldMapping.Count];
                        StringBuilder sb = new StringBuilder(BloodType);
                        char[] readBuffer = new char[BloodType];
                        string[] records;
                        Dictionary<string, List<string>> root = null;
                        string cntrID = null;
                        string cntrSrvLevel = null;
                        // Sizing and block reading follow ReadSEG, using CQT layout values.
                        using (StreamReader streamReader = new StreamReader(Path.Combine(_Context.SplitPath, _Context.SplitSetName + ".CQT")))
                        {
                            bool done = false;
                            while (!done)
                            {
                                Int32 currentReadBytes = streamReader.Read(readBuffer, 0, BloodType);
                                totalReadBytes += currentReadBytes;

                                sb.Remove(0, sb.Length);
                                sb.Append(readBuffer, 0, currentReadBytes);
                                if (sb.Length > 0)
                                {
                                    #region Split
                                    if (_Terminator != null) { records = sb.ToString().Split(_Terminator, StringSplitOptions.RemoveEmptyEntries); }
                                    else
                                    {
                                        recordBlockCount = sb.Length / _Context.CQTTable.RecordSize;
                                        record = new string[recordBlockCount];
                                        for (int ii = 0; ii < recordBlockCount; ii++) { record[ii] = sb.ToString().Substring(ii * _Context.CQTTable.RecordSize, _Context.CQTTable.RecordSize); }
                                        records = record;
                                    }
                                    #endregion
                                    foreach (string _record in records)
                                    {
                                        currentLineNumber++;
                                        if (currentLineNumber <= totalRequiredLines)
                                        {
                                            #region Build Table Row Types - with row extensions                                           
                                            int i = 0;
                                            bool checkCntr = false;
                                            root = null;
                                            // Reset per record so that a level is never attributed
                                            // to a container from an earlier record.
                                            cntrID = null;
                                            cntrSrvLevel = null;
                                            foreach (string fld in fieldMapping)
                                            {
                                                fieldMapping[i] = _record.Substring(_Context.CQTTable.FieldMapping[i].Position, _Context.CQTTable.FieldMapping[i].Length);
                                                if (_Context.CQTTable.FieldMapping[i].Name.equalsNoCase("ContainerID")) 
                                                {
                                                    cntrID = fieldMapping[i];
                                                    // Scans every flagged segment for the container ID,
                                                    // and only the first segment found holding it
                                                    // receives the level. The ServiceLevelIndicator
                                                    // field must come after ContainerID in the mapping.
                                                    // For example, records C1 "F" and C1 "B" leave C1
                                                    // with ["F","B"], while a repeated "F" is not added
                                                    // twice.
                                                    root = _ListSEGToPostProcess.Where(c => c.Value.ContainsKey(fieldMapping[i])).Select(c => c.Value).FirstOrDefault();
                                                    if (root != null && root.ContainsKey(fieldMapping[i])) { checkCntr = true; }
                                                }
                                                else if (_Context.CQTTable.FieldMapping[i].Name.equalsNoCase("ServiceLevelIndicator")) { cntrSrvLevel = fieldMapping[i]; if (checkCntr && root != null) { if (!root[cntrID].Contains(cntrSrvLevel)) { root[cntrID].Add(cntrSrvLevel); break; } } }
                                                // The break after a new level is added skips the
                                                // later fields of that record; they are not used.
                                                i++;
                                            }
                                            #endregion
                                        }
                                    }
                                }
                                else { done = true; break; }
                                // Same end-of-read test as in ReadSEG.
                                if ((totalReadBytes == totalRequiredBytes) || streamReader.EndOfStream) { done = true; break; }     // Just seen this once, not for testing but to see if it does occur.
                            }
                        }
                    }
                }
                #endregion
                #region Catch
                // Rethrown so DoWork fails the step and does not rewrite SEG from part of the data.
                catch (Exception e) { _Context.LogMessageError("Error: " + wbHelpers.Misc.StringHelpers.GetExceptionMessage(e), fnLocal); throw; }
                #endregion
            }
            #endregion
            #region Write SEG
            /// <summary>
            /// Replaces the SEG file with the contents of _dtSEG, one record per row. Each record
            /// is the row's column values concatenated in column order, which are the same
            /// fixed-width field slices read by ReadSEG, with only FullServiceIndicator possibly
            /// changed.
            /// </summary>
            private void WriteFileSEG()
            {
                #region Delete file
                // The file is removed first, and the writer below also truncates; if writing fails
                // after this point, the original SEG file is gone.
                if (File.Exists(_FileFullNameSEG)) { File.Delete(_FileFullNameSEG); }
                #endregion
                // Written as ASCII, so any character outside that range is replaced during
                // encoding.
                using (StreamWriter _SW = new StreamWriter(_FileFullNameSEG, false, Encoding.ASCII))
                {
                    StringBuilder sb = new StringBuilder(255);
                    int columnCount = _dtSEG.Columns.Count;
                    foreach (DataRow row in _dtSEG.Rows)
                    {
                        sb.Remove(0, sb.Length);
                        // Values are appended without padding or separators, so each record is as
                        // wide as the sum of the mapped field lengths.
                        for (int i = 0; i < columnCount; i++) { sb.Append(row[i].ToString()); }
                        // Appends all terminator characters after each record. With a null
                        // terminator array nothing is appended, giving back-to-back fixed-width
                        // records like those the no-terminator read path slices.
                        sb.Append(_Terminator);
                        _SW.Write(sb.ToString());
                    }
                }
            }
            #endregion
        }
        #endregion

        #region Class - ThreadContextExecuteNonQuerySQL
        internal class ThreadContextExecuteNonQuerySQL : wbDABOX.MDWorkerThreadContextBase
        {
            /// <summary>
            /// Chooses in DoWork both which SQL is built or taken from the table and whether one
            /// statement or a list is executed.
            /// </summary>
            public tallaRix.Enumerations.MDImportSQLTypes SQLType { get; set; }
            /// <summary>
            /// This is the Original JobID found in the working copy of .MD% Table
            /// </summary>
            public string MDJobIDOriginal { get; set; }
            /// <summary>
            /// This is the value that is to be set in the .MD% working copy Table
            /// </summary>
            public string MDJobIDUnique { get; set; }
            /// <summary>
            /// This is the new value that is to be set in the .MD% working copy Table
            /// </summary>
            public string MDRecordStatus { get; set; }

            /// <summary>
            /// Passes the logger to the base context, which provides the logging and epilogue
            /// methods used by the worker.
            /// </summary>
            public ThreadContextExecuteNonQuerySQL(wbDABOX.MDMessageLogger msgLogger) : base(msgLogger) { }
        }
        #endregion
        #region Class - ThreadExecuteNonQuerySQL
        /// <summary>
        /// Worker that runs one SQL step for one table against ctx.ConnStrInUse. Its failures are
        /// logged on the context and reported through the epilogue; they are not thrown to the
        /// caller.
        /// </summary>
        internal class ThreadExecuteNonQuerySQL
        {
            public ThreadExecuteNonQuerySQL() { }

            /// <summary>
            /// Doubles each single quote for use inside a T-SQL string literal, and turns null into
            /// an empty string. For example, O'Brien becomes O''Brien.
            /// </summary>
            private static string SqlLiteral(string value) { return (value ?? string.Empty).Replace("'", "''"); }

            /// <summary>
            /// tContext must be a ThreadContextExecuteNonQuerySQL. SQL is chosen in a first switch
            /// and executed in a second, and both stages are gated by Success and hasSqlToExecute.
            /// </summary>
            public void DoWork(object tContext)
            {
                #region Setup
                DateTime StartTime = DateTime.Now; ;
                // The process name is built from ctx outside the try block, so it is formed before
                // any SQL work begins.
                ThreadContextExecuteNonQuerySQL ctx = tContext as ThreadContextExecuteNonQuerySQL;
                string processFunctionName = "ThreadExecuteNonQuerySQL " + ctx.TableName + " " + ctx.SQLType.ToString();
                bool Success = true;
                string sql = string.Empty;
                // Lets the list-based types skip execution when their list is empty, without that
                // counting as a failure.
                bool hasSqlToExecute = true;
                #endregion

                #region Try
                try
                {
                    #region Get SQL From Table
                    // Single-statement types set sql here. List types only check whether their
                    // list has entries, and their statements are read again in the execution
                    // switch.
                    switch (ctx.SQLType)
                    {
                        case tallaRix.Enumerations.MDImportSQLTypes.Bulk:
                            // A table without a bulk insert command fails the step instead of
                            // executing an empty statement.
                            if (string.IsNullOrEmpty(ctx.Table.SqlBulkInsert)) { ctx.LogMessageError("Missing Bulk Insert SQL command", "ThreadExecuteNonQuerySQL.DoWork"); Success = false; }
                            else { sql = ctx.Table.SqlBulkInsert; }
                            break;
                        case tallaRix.Enumerations.MDImportSQLTypes.UpdateJobID:
                            // No Where clause, so every row of the final table receives the new
                            // JobID under a table lock.
                            sql = "Update " + ctx.Table.TableNameFinal + " With (TabLock) Set JobID = '" + SqlLiteral(ctx.MDJobIDUnique) + "'";
                            break;
                        case tallaRix.Enumerations.MDImportSQLTypes.UpdateRecordStatus:
                            // Built for every table, but the execution switch skips it for the SEG
                            // table.
                            sql = "Update " + ctx.Table.TableNameFinal + " With (TabLock) Set RecordStatus = '" + SqlLiteral(ctx.MDRecordStatus) + "'";
                            break;
                        // The list is fetched here only to count it and fetched again for
                        // execution, so both calls must return the same statements.
                        case tallaRix.Enumerations.MDImportSQLTypes.CopyDataToDifferentMailDatVersion:
                            #region Defensive Programming
                            //If there are different MailDat versions then list will have items
                            #endregion
                            hasSqlToExecute = ctx.Table.GetListSqlCopyDataToDifferentMailDatVersion().Count > 0;
                            break;
                        case tallaRix.Enumerations.MDImportSQLTypes.PostImport:
                            // An empty list leaves Success true and executes nothing.
                            hasSqlToExecute = ctx.Table.ListPostImportTempTableSQL.Count > 0;
                            break;
                        case tallaRix.Enumerations.MDImportSQLTypes.PostBulk:
                            hasSqlToExecute = ctx.Table.ListPostBulkInsertSQL.Count > 0;
                            break;
                        case tallaRix.Enumerations.MDImportSQLTypes.DataFix:
                            // Unlike UpdateJobID, only rows still carrying the original JobID are
                            // changed. For example, original "A1" and unique "B7" update just the
                            // rows whose JobID is "A1".
                            sql = "Update " + ctx.Table.TableNameFinal + " With (TabLock) Set JobID = '" + SqlLiteral(ctx.MDJobIDUnique) + "' Where JobID = '" + SqlLiteral(ctx.MDJobIDOriginal) + "'";
                            break;
                        // Any other SQL type is logged as a warning, yet still fails the step.
                        default:
                            ctx.LogMessageWarning("Missing SQL command, " + ctx.Table.TableNameType.ToString(), "ThreadExecuteNonQuerySQL.DoWork");
                            Success = false;
                            break;
                    }
                    #endregion
                    #region Execute SQL
                    // Reached only when a command was found and, for list types, when the list has
                    // entries.
                    if (Success && hasSqlToExecute)
                    {
                        Thread.Sleep(2);    //Experiment with sleep time // seems to have helped
                        // One helper instance serves every statement of this step.
                        wbDbHelpers.DbHelperInstance dbh = new wbDbHelpers.DbHelperInstance(ctx.ConnStrInUse, string.Empty);

                        switch (ctx.SQLType)
                        {
                            #region Single
                            // These three types execute their single statement once, and an
                            // exception here falls to the outer catch.
                            case tallaRix.Enumerations.MDImportSQLTypes.Bulk:
                            case tallaRix.Enumerations.MDImportSQLTypes.UpdateJobID:
                            case tallaRix.Enumerations.MDImportSQLTypes.DataFix:
                                dbh.SqlExecuteNonQuery(sql);
                                break;
                            // The status update is built for all tables but executed only when the
                            // table is not SEG.
                            case tallaRix.Enumerations.MDImportSQLTypes.UpdateRecordStatus:
                                //Only Do Record Status If Not SEG - SEG RecordStatus Should Recalled Later
                                if (ctx.Table.TableNameType != tallaRix.Enumerations.MDFiles.SEG) { dbh.SqlExecuteNonQuery(sql); }
                                break;
                            #endregion
                            #region Multiple
                            // Each statement runs in its own try block, so one failure is logged
                            // and marks the step failed while the remaining statements still run.
                            case tallaRix.Enumerations.MDImportSQLTypes.CopyDataToDifferentMailDatVersion:
                                foreach (string s in ctx.Table.GetListSqlCopyDataToDifferentMailDatVersion())
                                {
                                    try { dbh.SqlExecuteNonQuery(s); }
                                    catch (Exception e) { ctx.LogMessageError(e.GetExceptionMessage() + ", " + ctx.Table.TableNameType.ToString() + " " + ctx.SQLType.ToString(), "ThreadExecuteNonQuerySQL.DoWork"); Success = false; }
                                }
                                break;
                            case tallaRix.Enumerations.MDImportSQLTypes.PostImport:
                                foreach (string s in ctx.Table.ListPostImportTempTableSQL)
                                {
                                    try { dbh.SqlExecuteNonQuery(s); }
                                    catch (Exception e) { ctx.LogMessageError(e.GetExceptionMessage() + ", " + ctx.Table.TableNameType.ToString() + " " + ctx.SQLType.ToString(), "ThreadExecuteNonQuerySQL.DoWork"); Success = false; }
                                }
                                break;
                            case tallaRix.Enumerations.MDImportSQLTypes.PostBulk:
                                foreach (string s in ctx.Table.ListPostBulkInsertSQL)
                                {
                                    try { dbh.SqlExecuteNonQuery(s); }
                                    catch (Exception e) { ctx.LogMessageError(e.GetExceptionMessage() + ", " + ctx.Table.TableNameType.ToString() + " " + ctx.SQLType.ToString(), "ThreadExecuteNonQuerySQL.DoWork"); Success = false; }
                                }
                                break;
                            #endregion
                        }
                    }
                    #endregion
                }
                #endregion
                #region Catch
                catch (Exception e) { ctx.LogMessageError(e.GetExceptionMessage() + ", " + ctx.Table.TableNameType.ToString() + " " + ctx.SQLType.ToString(), "ThreadExecuteNonQuerySQL.DoWork"); Success = false; }
                #endregion
                #region Finally
                finally
                {
                    // Runs on every path, including an early failure in the first switch, so the
                    // caller always receives this step's result.
                    ctx.DoThreadProcessEpilogue(processFunctionName, Success, StartTime);
                }
                #endregion
            }
        }
        #endregion

        #region Class - Audit Process Status
        /// <summary>
        /// Internal structure to manage logging each audit phase
        /// </summary>
        internal struct AuditStruct { public string ProcessName; public AuditStatus ProcessStatus; public string ProcessComment; public DateTime? DateTimeProcessStart; public DateTime? DateTimeProcessEnd; public void Clear() { ProcessName = string.Empty; ProcessStatus = AuditStatus.Success; ProcessComment = string.Empty; DateTimeProcessStart = null; DateTimeProcessEnd = null; } }
        #endregion

        #region Class - MDPrimaryKeyValueMinMax
        /// <summary>
        /// A minimum and maximum pair of integer primary key values, compared by value through
        /// MDPrimaryKeyValueMinMaxComparer.
        /// </summary>
        internal class MDPrimaryKeyValueMinMax
        {
            public int valueMin;
            public int valueMax;
            public MDPrimaryKeyValueMinMax() { }
            /// <summary>
            /// Copy constructor; a null source leaves both values at zero.
            /// </summary>
            public MDPrimaryKeyValueMinMax(MDPrimaryKeyValueMinMax source) { if (source != null) { this.valueMin = source.valueMin; this.valueMax = source.valueMax; } }
            public MDPrimaryKeyValueMinMax(int rowMin, int rowMax) { this.valueMin = rowMin; this.valueMax = rowMax; }
            public override string ToString() { return string.Format("Min: {0} - Max: {1}", this.valueMin, this.valueMax); }
        }
        /// <summary>
        /// Lets hash-based collections treat two pairs with equal minimum and maximum as the same
        /// key.
        /// </summary>
        internal class MDPrimaryKeyValueMinMaxComparer : IEqualityComparer<MDPrimaryKeyValueMinMax>
        {
            /// <summary>
            /// Equal only when both the minimum and the maximum match.
            /// </summary>
            public bool Equals(MDPrimaryKeyValueMinMax obj1, MDPrimaryKeyValueMinMax obj2) { if (obj1.valueMin == obj2.valueMin && obj1.valueMax == obj2.valueMax){ return true;} return false; }
            /// <summary>
            /// Hashes the text formed from the maximum then the minimum, so equal pairs give equal
            /// hashes. For example, min 5 and max 10 hash the string "10-5".
            /// </summary>
            public int GetHashCode(MDPrimaryKeyValueMinMax obj) { return string.Format("{0}-{1}", obj.valueMax, obj.valueMin).GetHashCode(); }
        }
        #endregion
        #region Class - ThreadValidateMDData
        internal partial class ThreadContextValidateMDData : wbDABOX.MDWorkerThreadContextBase
        {
            /// <summary>
            /// Settings the MailDat validation worker reads from its context; the worker's own code
            /// is not in this file.
            /// </summary>
            public bool AutoCorrectFieldData { get; set; }
            public bool ValidateParentChildPieceCounts { get; set; }
            public List< wbDABOX.ComplianceValidationData> ComplianceValidationDataList { get; set; }
            public tallaRix.Enumerations.MailDatVersionIDTypes MDVersionID { get; set; }
        }
        #endregion
        #region Class - Tare Weight Result Data
        /// <summary>
        /// Data contract under the name TareWeight in the given namespace; each [DataMember]
        /// property is serialized under its own property name as a decimal.
        /// </summary>
        [DataContract(Name = "TareWeight", Namespace = "http://www.daltebex.example/Framework/2012")]
        class TareWeight
        {
            #region Private Data
            [DataMember] public decimal FlatTub { get; set; }
            [DataMember] public decimal Pallet { get; set; }
            [DataMember] public decimal Sacks1 { get; set; }
            [DataMember] public decimal Sacks1V { get; set; }
            [DataMember] public decimal Sacks2 { get; set; }
            [DataMember] public decimal Sacks3 { get; set; }
            [DataMember] public decimal Sacks3V { get; set; }
            [DataMember] public decimal SacksGeneral { get; set; }
            [DataMember] public decimal Tray1Ft { get; set; }
            [DataMember] public decimal Tray2FtEmm { get; set; }
            [DataMember] public decimal Tray2FtMM { get; set; }
            [DataMember] public decimal UnitLoadDevice { get; set; }
            [DataMember] public decimal WalledUnit { get; set; }
            #endregion //Private Data
        }
        #endregion
    }
}
