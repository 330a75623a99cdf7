/*
 * Loads a Mail.dat file set into a working database and writes it back out as flat files, with
 * both jobs running on background threads. PrepareMailDatMetaData reads the header and builds the
 * version's table list. LoadMailDatDataIntoDBAsync splits that list into editable and non-editable
 * tables. Its thread creates the database and loads the editable tables in parallel into a shared
 * DataSet, then raises EventDataIsLoadedEditableFiles. ExportMailDatDataToFlatFilesAsync first
 * loads the non-editable tables and converts the version when the job ID or version changes, then
 * writes or counts every non-HDR table, writes HDR last with the gathered record counts, and
 * optionally zips the output. One cancel flag, reset by each async call, is polled by every stage
 * and handed to worker contexts as a delegate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.DABOEF.Loggers;
using daltebex.DABOX.MailDatCore;
using MDReaderDataIsLoadedEvent = daltebex.DABOX.MailDatCore.MailDatCore.MDReaderDataIsLoadedEvent;

namespace daltebex.DABOEF.MDEditor
{
    public class MailDatEditor
    {
        #region Members and Properties

        /// <summary>
        /// Built by the public constructor for the given server instance with fixed database and
        /// model names.
        /// </summary>
        private DbHelperInstance _DBHelperInst;
        private string _DBServerInstance = string.Empty;

        /// <summary>
        /// Input folder combined with the file set name, with no extension; a table's file is found
        /// by appending "." and the table type name, so base "in\Set1" with HDR gives
        /// "in\Set1.HDR".
        /// </summary>
        private string _MailDatInputFilesFullBaseName = string.Empty;

        /// <summary>
        /// Filled by PrepareMailDatMetaData for the header's version and rebuilt for the target
        /// version after a version conversion on export.
        /// </summary>
        private List<MailDatTableImportBase> _MailDatTablesListAllFiles = new List<MailDatTableImportBase>();
        /// <summary>
        /// The editable and non-editable lists split the full list by whether a table's
        /// TableNameType is a key of the editable map, so each table lands in exactly one of them.
        /// </summary>
        private List<MailDatTableImportBase> _MailDatTablesListEditableFiles = new List<MailDatTableImportBase>();
        private List<MailDatTableImportBase> _MailDatTablesListNonEditableFiles = new List<MailDatTableImportBase>();

        /// <summary>
        /// Editable MailDat File Types List of all fields that can be edited for use as a map at the time of XML generation
        /// </summary>
        private Dictionary<MDFiles, List<MailDatTableImportBase.FieldData>> _MailDatEditableFileTypesMap = new Dictionary<MDFiles, List<MailDatTableImportBase.FieldData>>();

        /// <summary>
        /// Replaced by the argument of ExportMailDatDataToFlatFilesAsync, which may be null; export
        /// checks for null before reading the job ID and version from it.
        /// </summary>
        private MailDatChangerProperties _MailDatGlobalChangesInfo = new MailDatChangerProperties();

        /// <summary>
        /// Performs the database and file work; only the public constructor creates it, and
        /// CancelWorkerProcessing checks it for null.
        /// </summary>
        MDImportManager _MDMgr;
        daltebex.DABOEF.Loggers.MessageLogger _MsgLogger;

        /// <summary>
        /// Copied from the manager only when the header is read successfully; export reads its
        /// Length for every table it writes or counts.
        /// </summary>
        public char[] FileLineTerminators { get; protected set; }

        /// <summary>
        /// Set by CancelWorkerProcessing and reset to false at the start of each async load or
        /// export; the per-table loops read it before starting each table.
        /// </summary>
        bool _WorkerProcessingCanceled = false;

        /// <summary>
        /// Raised from the finally block of the subset loader, so it fires after the editable load
        /// ends even when errors were logged.
        /// </summary>
        public MDReaderDataIsLoadedEvent EventDataIsLoadedEditableFiles { get; set; }

        public MDReaderDataIsLoadedEvent EventDataIsLoadedNonEditableFiles { get; set; }

        public delegate void MDExporterDataIsExportedEvent(object sender, EventArgs e);
        /// <summary>
        /// Raised from the finally block of the export, so it also fires after a cancel or an
        /// error.
        /// </summary>
        public MDExporterDataIsExportedEvent EventDataIsExportedToFlatFiles { get; set; }

        /// <summary>
        /// Set after the working database is created and used by export both to test for records
        /// and to write each table.
        /// </summary>
        public string MailDatDBConnectionString { get; protected set; }

        public string MailDatDBName { get; protected set; }

        /// <summary>
        /// Reused across loads; the loader creates it only when it is null and otherwise clears it.
        /// </summary>
        public DataSet MailDatDataSet { get; protected set; }

        public string MailDatFilesBaseName { get; protected set; }

        public string MailDatFilesPath { get; protected set; }

        public string MailDatJobID { get; protected set; }

        /// <summary>
        /// Set from the manager after the database is created, and replaced by the target version
        /// after a conversion on export.
        /// </summary>
        public string MailDatVersion { get; protected set; }

        /// <summary>
        /// Set during PrepareMailDatMetaData from the manager's header data.
        /// </summary>
        public MailDatVersionIDTypes MailDatVersionID { get; protected set; }

        public string MailDatZipFileFullName { get; protected set; }

        /// <summary>
        /// True only when the version string matches one of the listed codes exactly: "18-1" gives
        /// true, while "16-1" or a null version (before any load) gives false.
        /// </summary>
        public bool MailDatVersionIsSupported
        {
            get
            {
                switch (MailDatVersion)
                {
                    case "09-1":
                    case "11-1":
                    case "11-2":
                    case "12-1":
                    case "12-2":
                    case "13-1":
                    case "14-1":
                    case "14-2":
                    case "15-1":
                    case "17-1":
                    case "17-2":
                    case "18-1":
                    case "19-1":
                        return true;
                    default:
                        return false;
                };
            }
        }

        #endregion Members and Properties

        #region Constructors

        /// <summary>
        /// Blocks construction without a server instance, since the manager and logger are both
        /// built from it.
        /// </summary>
        private MailDatEditor() { }

        /// <summary>
        /// The database helper and the import manager target the same server instance; the logger
        /// is then created in CommonInit.
        /// </summary>
        public MailDatEditor(string dbServerInstance)
        {
            _DBHelperInst = new DbHelperInstance(dbServerInstance, "wbDB", "wbDBModel", false);
            _DBServerInstance = dbServerInstance;
            _MDMgr = new MDImportManager("wbDBModel", "wbDB", dbServerInstance, string.Empty);
            CommonInit();
        }

        #endregion Constructors

        private void CommonInit()
        {
            _MsgLogger = new daltebex.DABOEF.Loggers.MessageLogger(XLogProcesses.None, _DBServerInstance, 7);
        }

        /// <summary>
        /// The flag stops this class's loops before their next table, and forwarding to the manager
        /// lets its own workers stop too.
        /// </summary>
        public void CancelWorkerProcessing()
        {
            _WorkerProcessingCanceled = true;
            if (_MDMgr != null)
            {
                _MDMgr.CancelWorkerProcessing();
            }
        }

        /// <summary>
        /// Drops the database under the manager's current name, which is "_Editor" after a load.
        /// Clear removes the rows and Reset removes the tables, so the next load starts empty, and
        /// the manager's content is then reset.
        /// </summary>
        public void CleanUpPreviousMailDatDataSet()
        {
            _MDMgr.DropDatabase(_MDMgr.DBName);

            if (MailDatDataSet != null)
            {
                MailDatDataSet.Clear();
                MailDatDataSet.Reset();
            }

            _MDMgr.ResetContent();
        }

        /// <summary>
        /// The list is cleared first, so a header that fails to read or is rejected returns an
        /// empty list. On success the list holds the tables of the header's version and the path,
        /// base name, job ID, terminators and version ID are copied from the manager. Errors are
        /// logged and never thrown.
        /// </summary>
        public List<MailDatTableImportBase> PrepareMailDatMetaData(string hdrFileFullName, string mailDatZipFileFullName)
        {
            _MailDatTablesListAllFiles.Clear();
            
            try
            {
                // A false result leaves the list empty and every property, including the zip file
                // name, unchanged.
                if (_MDMgr.ReaderStoreMailDatMetaData(hdrFileFullName))
                {
                    _MailDatTablesListAllFiles = _MDMgr.GetTablesForVersionInitialized(_MDMgr.MDVersion, string.Empty);
                    // For input path "in" and file set "Set1" this gives "in\Set1", the base used
                    // when testing for each table's file.
                    _MailDatInputFilesFullBaseName = System.IO.Path.Combine(_MDMgr.MDInputFilesPath, _MDMgr.MDFileSetName);
                    FileLineTerminators = _MDMgr.LineTerminators;
                    MailDatFilesBaseName = _MDMgr.MDFileSetName;
                    MailDatFilesPath = _MDMgr.MDInputFilesPath;
                    MailDatJobID = _MDMgr.MDJobIDOriginal;
                    MailDatZipFileFullName = mailDatZipFileFullName;
                    MailDatVersionID = _MDMgr.MDVersionID;
                }
            }
            catch (Exception error)
            {
                _MsgLogger.LogError("PrepareMailDatMetaData error, " + StringHelpers.GetExceptionMessage(error));
            }

            return _MailDatTablesListAllFiles;
        }

        /// <summary>
        /// Returns true once the thread has started and false only when the setup throws; the
        /// load's own outcome is reported through the event and the log, not through this value.
        /// </summary>
        public bool LoadMailDatDataIntoDBAsync(Dictionary<MDFiles, List<MailDatTableImportBase.FieldData>> editableFileTypesMap)
        {
            bool asynchStarted = true;

            try
            {
                _WorkerProcessingCanceled = false;
                _MailDatEditableFileTypesMap = editableFileTypesMap;

                // With only HDR as a map key and a version with three tables, the editable list
                // holds HDR and the non-editable list holds the other two.
                _MailDatTablesListEditableFiles = _MailDatTablesListAllFiles.Where(f => editableFileTypesMap.Keys.Contains(f.TableNameType)).ToList();
                _MailDatTablesListNonEditableFiles = _MailDatTablesListAllFiles.Where(f => !editableFileTypesMap.Keys.Contains(f.TableNameType)).ToList();

                // This thread only creates the database and starts another thread for the editable
                // tables, so it ends early.
                Thread workerThreadLoadData = new Thread(this.LoadMailDatDataIntoDBEditableFiles);
                workerThreadLoadData.Name = "Import Mail.dat data, all files";
                workerThreadLoadData.Start();
            }
            catch (Exception error)
            {
                _MsgLogger.LogError("LoadMailDatDataIntoDBAsync error, " + StringHelpers.GetExceptionMessage(error));
                asynchStarted = false;
            }

            return asynchStarted;
        }

        /// <summary>
        /// Same pattern as the load: the stored change settings are replaced before the export
        /// thread reads them.
        /// </summary>
        public bool ExportMailDatDataToFlatFilesAsync(MailDatChangerProperties MailDatGlobalChangesInfo)
        {
            bool asynchStarted = true;

            try
            {
                _WorkerProcessingCanceled = false;
                _MailDatGlobalChangesInfo = MailDatGlobalChangesInfo;

                Thread workerThreadLoadData = new Thread(this.ExportMailDatDataToFlatFiles);
                workerThreadLoadData.Name = "Export Mail.dat data, all files";
                workerThreadLoadData.Start();
            }
            catch (Exception error)
            {
                _MsgLogger.LogError("ExportMailDatDataToFlatFilesAsync error, " + StringHelpers.GetExceptionMessage(error));
                asynchStarted = false;
            }

            return asynchStarted;
        }

        /// <summary>
        /// Runs on the first worker thread. It empties the DataSet, creates the database under a
        /// fixed name, publishes the connection data, and only if creation succeeds starts the
        /// thread that loads the editable tables.
        /// </summary>
        private void LoadMailDatDataIntoDBEditableFiles()
        {
            try
            {
                if (MailDatDataSet == null)
                {
                    // This path is for OEF only, because the new OEF controller sets this prior to preparing the other metadata attributes
                    MailDatDataSet = new DataSet("MailDatData");
                }
                // Clear then Reset drops the rows and tables of an earlier job, so no stale tables
                // from a previous file set remain.
                MailDatDataSet.Clear();
                MailDatDataSet.Reset();

                // This path is only for OEF
                _MDMgr.DBName = "_Editor";

                bool MailDatDBCreated = _MDMgr.CreateMailDatDBWithTables(_MDMgr.DBName, _MDMgr.MDVersion);
                // Copied whether or not creation succeeded, so the properties always reflect the
                // manager after the attempt.
                MailDatDBConnectionString = _MDMgr.MailDatDBConnectionString;
                MailDatDBName = _MDMgr.DBName;
                MailDatVersion = _MDMgr.MDVersion;

                if (MailDatDBCreated)
                {
                    // File types that are editable through the OEF Maildat Editor are provided in the call to this method : 
                    //   editableFileTypesMap
                    //   
                    // This call to this method splits the workload into 2 sets: 
                    //   with editable files for this editor, and
                    //   the remaining non-editable files.
                    //  

                    ThreadContextReadMDData threadContext = new ThreadContextReadMDData(_MDMgr.MsgLogger);
                    // Only the editable pass carries the event and the shared DataSet; the
                    // non-editable pass passes null for both.
                    threadContext.EventMailDatDataIsLoaded = EventDataIsLoadedEditableFiles; //this method uses the event
                    threadContext.MailDatDataSet = this.MailDatDataSet;
                    threadContext.MDTablesList = _MailDatTablesListEditableFiles;

                    // Workers get the flag through this delegate, so a cancel reaches them while
                    // they run.
                    threadContext.WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled);

                    Thread workerThreadLoadData = new Thread(this.LoadMailDatDataIntoDBSubsetFiles);
                    workerThreadLoadData.Name = "Import Mail.dat data, editable files";
                    workerThreadLoadData.Start(threadContext);
                }
            }
            catch (Exception error)
            {
                _MsgLogger.LogError("LoadMailDatDataIntoDBEditableFiles error, " + StringHelpers.GetExceptionMessage(error));
            }
        }

        /// <summary>
        /// Runs synchronously on the export thread, so the remaining tables are in the database
        /// before the export loop reads them.
        /// </summary>
        private void LoadMailDatDataIntoDBNonEditableFiles()
        {
            try
            {
                ThreadContextReadMDData threadContext = new ThreadContextReadMDData(_MDMgr.MsgLogger);
                threadContext.EventMailDatDataIsLoaded = null;
                threadContext.MailDatDataSet = null;
                threadContext.MDTablesList = _MailDatTablesListNonEditableFiles;

                threadContext.WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled);

                LoadMailDatDataIntoDBSubsetFiles(threadContext);
            }
            catch (Exception error)
            {
                _MsgLogger.LogError("LoadMailDatDataIntoDBNonEditableFiles error, " + StringHelpers.GetExceptionMessage(error));
            }
        }

        /// <summary>
        /// Takes an object so it can serve as Thread.Start's parameter. Each table whose file
        /// exists gets its own context with the shared DataSet and the map's field list, and is
        /// loaded in parallel. Afterwards each per-table ErrorFree is folded into the caller's
        /// context, and the finally block raises the event and logs the duration.
        /// </summary>
        private void LoadMailDatDataIntoDBSubsetFiles(object aThreadContext)
        {
            ThreadContextReadMDData threadContext = (aThreadContext as ThreadContextReadMDData);
            string workerThreadName = Thread.CurrentThread.Name;
            DateTime t1 = DateTime.Now;

            try
            {
                List<MailDatTableImportBase> mdTableList = threadContext.MDTablesList;

                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
                Parallel.ForEach(mdTableList, (mdTable) =>
                {
                    // Returning ends only this iteration; later iterations also return, so the
                    // loop finishes quickly once cancelled.
                    if (_WorkerProcessingCanceled)
                    {
                        return;
                    }

                    string tableName = mdTable.TableNameType.ToString();
                    // Tables without a file in the input folder are skipped without being counted
                    // as an error.
                    if (System.IO.File.Exists(_MailDatInputFilesFullBaseName + "." + tableName))
                    {
                        // This also doubles to as the list of fields editable by this MDE
                        List<MailDatTableImportBase.FieldData> mdTableFieldsData = null;

                        // Tables absent from the map get a null field list.
                        if (_MailDatEditableFileTypesMap.ContainsKey(mdTable.TableNameType))
                        {
                            mdTableFieldsData = _MailDatEditableFileTypesMap[mdTable.TableNameType];
                        }

                        ThreadContextReadMDData context = new ThreadContextReadMDData(mdTable.MsgLogger);
                        context.MailDatDataSet = threadContext.MailDatDataSet;
                        context.MDTableFieldsDataList = mdTableFieldsData;
                        context.Table = mdTable;

                        context.WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled);

                        // List.Add is not thread-safe, and iterations of Parallel.ForEach run
                        // concurrently.
                        lock (threadContextsList)
                        {
                            threadContextsList.Add(context);
                        }

                        _MDMgr.EditorLoadMailDatDataIntoDB1File(context);
                    }
                });

                if (threadContextsList.Count > 0)
                {
                    // Each context is ANDed in, so one failed table makes the whole pass fail;
                    // with no contexts the flag keeps its value.
                    threadContextsList.ForEach(tc => threadContext.ErrorFree &= tc.ErrorFree);
                }
            }
            catch (Exception error)
            {
                _MsgLogger.LogError("LoadMailDatDataIntoDBSubsetFiles error, " + StringHelpers.GetExceptionMessage(error));
                threadContext.ErrorFree = false;
            }
            finally
            {
                // Raised in finally, so listeners learn that loading ended even after an
                // exception.
                if (threadContext.EventMailDatDataIsLoaded != null)
                {
                    threadContext.EventMailDatDataIsLoaded(this, new EventArgs());
                }

                _MsgLogger.LogInfo(workerThreadName + " " + TimeHelpers.FinishedNowMsg(threadContext.ErrorFree) +
                                    " for JobID " + this.MailDatJobID + ". " + TimeHelpers.DurationInSecondsNowMsg(t1));
            }
        }

        /// <summary>
        /// Three stages, each with its own try: job or version change, parallel table export, then
        /// header and zip. A stage error clears errorFree but later stages still run; a cancel
        /// returns early, yet the finally block still raises the event and logs.
        /// </summary>
        private void ExportMailDatDataToFlatFiles()
        {
            bool errorFree = true;
            string methodName = "ExportMailDatDBDataToFlatFiles";
            DateTime t1 = DateTime.Now;

            try
            {
                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();

                SplitData.SplitTotal recordCounts = new SplitData.SplitTotal();

                // This section makes it possible to convert a Mail.dat loaded in one version for export in a different Mail.dat version
                //
                // The changes in later versions of Mail.dat are additive, so it should be ok to mix and match now.  When future versions fail to include 
                // what was defined earlier, conversion capabilities will be required.
                //
                try
                {
                    if (_WorkerProcessingCanceled)
                        return;

                    if (_MailDatGlobalChangesInfo != null)
                    {
                        // For Proof combination mailings, this allows swapping Job ID's between tables
                        string exportMDJobID = _MailDatGlobalChangesInfo.JobID;

                        string exportMailDatVersion = _MailDatGlobalChangesInfo.MailDatVersion;

                        // The non-editable tables are loaded only when the job ID or version
                        // differs. Otherwise they stay out of the database, and whenever their
                        // tables hold no records the loop below falls to its else branch for them.
                        if ((!String.IsNullOrEmpty(exportMDJobID) && exportMDJobID != this.MailDatJobID)
                            ||
                            (!String.IsNullOrEmpty(exportMailDatVersion) && exportMailDatVersion != this.MailDatVersion))
                        {
                            this.LoadMailDatDataIntoDBNonEditableFiles();
                        }

                        // Runs after the extra load so the conversion covers every table; for
                        // loaded "18-1" and export "19-1", the data is converted and
                        // MailDatVersion becomes "19-1".
                        if (!String.IsNullOrEmpty(exportMailDatVersion) && exportMailDatVersion != this.MailDatVersion)
                        {
                            _MDMgr.ConvertDataToDifferentMailDatVersion(this.MailDatVersion, exportMailDatVersion, this.MailDatDBName, this.MailDatDBConnectionString);
                            this.MailDatVersion = exportMailDatVersion;

                            // Rebuilt so the export loop and the header lookup walk the tables of
                            // the target version.
                            _MailDatTablesListAllFiles = _MDMgr.GetTablesForVersionInitialized(exportMailDatVersion, string.Empty);
                        }
                    }
                }
                catch (Exception error)
                {
                    _MsgLogger.LogError("ExportMailDatDBDataToFlatFiles error converting Mail.dat version, " + StringHelpers.GetExceptionMessage(error));
                    errorFree = false;
                }

                try
                {
                    // HDR is skipped here and written last because it needs the totals. Tables
                    // with database records are written by the export worker, while the others
                    // only have their existing file's records counted; both paths add to the
                    // shared recordCounts.
                    Parallel.ForEach(_MailDatTablesListAllFiles, (mdTable) =>
                    {
                        if (_WorkerProcessingCanceled)
                        {
                            return;
                        }
                        if ((mdTable.TableNameType != MDFiles.HDR) &&
                            (mdTable.RecordsExistInTable(MailDatDBConnectionString, mdTable.TableNameFinal)))
                        {
                            DataTable mdTableData = null;
                            // Only tables loaded into the DataSet, the editable ones, pass a
                            // DataTable; the others pass null.
                            if (MailDatDataSet.Tables.Contains(mdTable.TableNameFinal))
                            {
                                mdTableData = MailDatDataSet.Tables[mdTable.TableNameFinal];
                            }
                            ThreadContextExportMailDatData context = new ThreadContextExportMailDatData(mdTable.MsgLogger);

                            context.Table = mdTable;
                            context.ConnStrInUse = this.MailDatDBConnectionString;
                            context.DBName = this.MailDatDBName;
                            context.LineTerminators = this.FileLineTerminators;
                            context.LineTerminatorSize = this.FileLineTerminators.Length;
                            context.MailDatDataTable = mdTableData;
                            context.MailDatGlobalChangesInfo = this._MailDatGlobalChangesInfo;
                            context.MailDatFilesBaseName = this.MailDatFilesBaseName;
                            // The output path is the input folder, so the written files go where
                            // the source files were read from.
                            context.MailDatFilesOutputPath = this.MailDatFilesPath;
                            context.MailDatJobID = this.MailDatJobID;
                            context.MailDatVersion = this.MailDatVersion;
                            context.RecordCounts = recordCounts;
                            context.WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled);

                            lock (threadContextsList)
                            {
                                threadContextsList.Add(context);
                            }

                            ThreadExportMailDatData threadWorker = new ThreadExportMailDatData();
                            threadWorker.DoWork(context);
                        }
                        else
                        {
                            // A table with no records and no file in the folder contributes
                            // nothing to the counts.
                            string filePath = System.IO.Path.Combine(MailDatFilesPath, MailDatFilesBaseName + "." + mdTable.TableNameType.ToString());
                            if (System.IO.File.Exists(filePath))
                            {
                                ThreadContextReadMDData context = new ThreadContextReadMDData(mdTable.MsgLogger);

                                context.LineTerminators = this.FileLineTerminators;
                                context.LineTerminatorSize = this.FileLineTerminators.Length;
                                context.RecordCounts = recordCounts;
                                context.Table = mdTable;
                                context.TextDataFileFullName = filePath;
                                context.WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled);

                                lock (threadContextsList)
                                {
                                    threadContextsList.Add(context);
                                }

                                ThreadReadMDData threadWorker = new ThreadReadMDData();
                                threadWorker.GetFileRecordCount(context);
                            }
                        }
                    });

                    if (threadContextsList.Count > 0)
                    {
                        // Any failed table context makes the export stage report failure.
                        threadContextsList.ForEach((tc) => { errorFree &= tc.ErrorFree; });
                    }
                }
                catch (Exception error)
                {
                    _MsgLogger.LogError("ExportMailDatDBDataToFlatFiles error, " + StringHelpers.GetExceptionMessage(error));
                    errorFree = false;
                }

                // The contexts are not read again after the fold above.
                threadContextsList.Clear();
                
                // This section must follow the Parallel.ForEach sentence
                // HDR file must be checked for summary record count information
                try
                {
                    if (_WorkerProcessingCanceled)
                        return;

                    // Must follow the parallel loop, because recordCounts is complete only when
                    // every other table has been written or counted.
                    errorFree = ExportMailDatHeaderDataToFlatFile(recordCounts);

                    _MsgLogger.LogInfo("Generation of flat files " + TimeHelpers.FinishedNowMsg(errorFree) +
                                        " for JobID " + this.MailDatJobID + ". " + TimeHelpers.DurationInSecondsNowMsg(t1));

                    // Zipping happens only when a zip file name was given to
                    // PrepareMailDatMetaData.
                    if (!String.IsNullOrEmpty(MailDatZipFileFullName))
                    {
                        ZipExportedMailDatFiles();
                    }
                }
                catch (Exception error)
                {
                    _MsgLogger.LogError("ExportMailDatDBDataToFlatFiles error, " + StringHelpers.GetExceptionMessage(error));
                    errorFree = false;
                }
            }
            finally
            {
                if (this.EventDataIsExportedToFlatFiles != null)
                    this.EventDataIsExportedToFlatFiles(this, new EventArgs());

                _MsgLogger.LogInfo(methodName + " " + TimeHelpers.FinishedNowMsg(errorFree) +
                                    " for JobID " + MailDatJobID + ". " + TimeHelpers.DurationInSecondsNowMsg(t1));
            }
        }

        /// <summary>
        /// Looks up HDR in the current table list; if there is none, it returns true without
        /// writing anything. Otherwise the result is the export context's ErrorFree, and an
        /// exception gives false.
        /// </summary>
        private bool ExportMailDatHeaderDataToFlatFile(SplitData.SplitTotal recordCounts)
        {
            bool success = true;

            try
            {
                MailDatTableImportBase mdHeaderTable = this._MailDatTablesListAllFiles.Find(t => t.TableNameType == MDFiles.HDR);

                if (mdHeaderTable != null)
                {
                    DataTable mdTableData = null;
                    if (MailDatDataSet.Tables.Contains(mdHeaderTable.TableNameFinal))
                    {
                        mdTableData = MailDatDataSet.Tables[mdHeaderTable.TableNameFinal];
                    }

                    ThreadContextExportMailDatData context = new ThreadContextExportMailDatData(mdHeaderTable.MsgLogger);

                    context.Table = mdHeaderTable;
                    context.ConnStrInUse = MailDatDBConnectionString;
                    context.DBName = MailDatDBName;
                    context.LineTerminators = this.FileLineTerminators;
                    context.LineTerminatorSize = this.FileLineTerminators.Length;
                    context.MailDatDataTable = mdTableData;
                    context.MailDatGlobalChangesInfo = this._MailDatGlobalChangesInfo;
                    context.MailDatFilesBaseName = this.MailDatFilesBaseName;
                    context.MailDatFilesOutputPath = this.MailDatFilesPath;
                    context.MailDatJobID = this.MailDatJobID;
                    context.MailDatVersion = this.MailDatVersion;
                    context.RecordCounts = recordCounts;
                    context.WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled);

                    ThreadExportMailDatData threadWorker = new ThreadExportMailDatData();
                    threadWorker.DoWork(context);

                    success = success & context.ErrorFree;
                }
            }
            catch (Exception error)
            {
                _MsgLogger.LogError("ExportMailDatHeaderDataToFlatFile error, " + StringHelpers.GetExceptionMessage(error));
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Zips every file matching "*.*" in the Mail.dat folder into the zip name, so anything
        /// else in that folder is included. Failure is logged and returned as false.
        /// </summary>
        private bool ZipExportedMailDatFiles()
        {
            bool success = true;
            string methodName = "ZipExportedMailDatFiles";
            DateTime t1 = DateTime.Now;

            try
            {
                FileHelpers.zipFilesInFolder(this.MailDatFilesPath, "*.*", this.MailDatZipFileFullName);
            }
            catch (Exception error)
            {
                success = false;
                _MsgLogger.LogError("ZipExportedMailDatFiles error, Could not zip Mail.dat files for exported Job ID '" + this.MailDatJobID + "'. " + StringHelpers.GetExceptionMessage(error));
            }

            _MsgLogger.LogInfo(methodName + " " + TimeHelpers.FinishedNowMsg(success) +
                    " for JobID " + this.MailDatJobID + ". " + TimeHelpers.DurationInSecondsNowMsg(t1));

            return success;
        }

        /// <summary>
        /// Passed as a delegate to every worker context, so workers read the live flag rather than
        /// a copy taken at start.
        /// </summary>
        private bool WorkerProcessingCanceled()
        {
            return _WorkerProcessingCanceled;
        }
    }

    /// <summary>
    /// Extends the manager's export context with the in-memory table for the file and the global
    /// change settings, which export fills for every table it writes.
    /// </summary>
    class ThreadContextExportMailDatData : MDImportManager.ThreadContextExportTable
    {
        public DataTable MailDatDataTable { get; set; }

        public MailDatChangerProperties MailDatGlobalChangesInfo { get; set; }

        public ThreadContextExportMailDatData(MDMessageLogger msgLogger)
            : base(msgLogger)
        { }
    }
}
