using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Base of the Mail.dat managers (008 MDImportManager, MDHeaderManager): the state of the file
    /// set in work (version, job, line terminators, paths, database), the table definitions for a
    /// version, and the process logging into the message logger.
    /// </summary>
    public class MailDatCore
    {
        #region delegates and events
        public delegate void MDReaderDataIsLoadedEvent(object sender, EventArgs e);

        public delegate void StatusMessageEventHandler(object sender, StatusMessageEventArgs e);

        public class StatusMessageEventArgs : EventArgs
        {
            public StatusMessageEventArgs(string message)
            {
                Message = message;
            }

            public string Message { get; private set; }
        }
        #endregion

        #region fields
        protected MDMessageLogger _MsgLogger;
        protected ImportManagerSteps _CurrentStep = ImportManagerSteps.None;
        protected volatile bool _WorkerProcessingCanceled;
        protected int _LineTerminatorSize;
        protected MDImportFileTerminators _LineTerminatorType = MDImportFileTerminators.None;
        protected int _MDComplianceLevel;
        protected string _mdInputFilesPath = string.Empty;
        protected string _mdDBConnectionString = string.Empty;
        protected decimal _PctRead;
        protected string _MDJobIDUnique = string.Empty;
        protected bool _MDImportLogEnabled;
        protected bool _MDBulkInsertLogEnabled;
        /// <summary>
        /// Whether post-split output also writes an exec-info file, and the JOB week-ending date
        /// stamped into it.
        /// </summary>
        protected bool _GenerateExecInfo;
        protected string _mdJOBWeekEndingDate = string.Empty;
        #endregion

        #region constructor
        public MailDatCore()
        {
            _MsgLogger = new MDMessageLogger();
            DBName = string.Empty;
            DefaultDBName = string.Empty;
            MDVersion = string.Empty;
            MDVersionOriginal = string.Empty;
            MDFileSetName = string.Empty;
            MDJobIDOriginal = string.Empty;
        }
        #endregion

        #region properties
        public MDMessageLogger MsgLogger
        {
            get { return _MsgLogger; }
        }

        /// <summary>
        /// The process error messages logged so far (ProcessError and ProcessFatal).
        /// </summary>
        public MDMessageLogger MessagesErrorsOnly
        {
            get
            {
                var errors = new MDMessageLogger();
                foreach (MDMessage message in _MsgLogger.Messages.ToList())
                {
                    if (message.ErrorLevel == MDImportErrorLevels.ProcessError || message.ErrorLevel == MDImportErrorLevels.ProcessFatal)
                        errors.Messages.Add(message);
                }
                return errors;
            }
        }

        protected string _DBName;
        /// <summary>
        /// The job's database; while none is set (the piece barcode import clears it), the unique
        /// DefaultDBName.
        /// </summary>
        public string DBName { get { return string.IsNullOrEmpty(_DBName) ? DefaultDBName : _DBName; } set { _DBName = value; } }
        public string DefaultDBName { get; set; }

        public string MDVersion { get; set; }
        public string MDVersionOriginal { get; set; }

        public MailDatVersionIDTypes MDVersionID
        {
            get { return GetMDVersionID(MDVersion); }
        }

        public string MDFileSetName { get; set; }
        /// <summary>
        /// Folder holding the flat files of the file set being processed.
        /// </summary>
        public string MDInputFilesPath { get { return _mdInputFilesPath; } }
        public string MDJobIDOriginal { get; set; }

        public char[] LineTerminators { get; set; }

        public int LineTerminatorSize
        {
            get { return _LineTerminatorSize; }
        }

        public MDImportFileTerminators LineTerminatorType
        {
            get { return _LineTerminatorType; }
        }

        public ImportManagerSteps CurrentStep
        {
            get { return _CurrentStep; }
        }

        public decimal PctRead
        {
            get { return _PctRead; }
        }
        #endregion

        /// <summary>
        /// Clears the state of the last job so nothing carries into the next one.
        /// </summary>
        public virtual void ResetContent()
        {
            _CurrentStep = ImportManagerSteps.None;
            _WorkerProcessingCanceled = false;
            _LineTerminatorSize = 0;
            _LineTerminatorType = MDImportFileTerminators.None;
            _PctRead = 0;
            LineTerminators = null;
            DBName = string.Empty;
            MDVersion = string.Empty;
            MDVersionOriginal = string.Empty;
            MDFileSetName = string.Empty;
            MDJobIDOriginal = string.Empty;
        }

        #region cancel
        public bool WorkerProcessingCanceled()
        {
            return _WorkerProcessingCanceled;
        }

        public void CancelWorkerProcessing()
        {
            _WorkerProcessingCanceled = true;
        }
        #endregion

        #region versions and tables
        /// <summary>
        /// Mail.dat versions the table definitions support, in the header's "YY-N" spelling.
        /// </summary>
        public static readonly List<string> SupportedMDVersionsList = new List<string>
        {
            "09-1", "11-1", "11-2", "12-1", "12-2", "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1", "23-1"
        };

        /// <summary>
        /// Maps a header version ("11-2", "23-1") to its ID; an unknown or empty version gives None.
        /// </summary>
        public static MailDatVersionIDTypes GetMDVersionID(string mdVersion)
        {
            switch ((mdVersion ?? string.Empty).Trim())
            {
                case "09-1": return MailDatVersionIDTypes._2009_1;
                case "11-1": return MailDatVersionIDTypes._2011_1;
                case "11-2": return MailDatVersionIDTypes._2011_2;
                case "12-1": return MailDatVersionIDTypes._2012_1;
                case "12-2": return MailDatVersionIDTypes._2012_2;
                case "13-1": return MailDatVersionIDTypes._2013_1;
                case "14-1": return MailDatVersionIDTypes._2014_1;
                case "14-2": return MailDatVersionIDTypes._2014_2;
                case "15-1": return MailDatVersionIDTypes._2015_1;
                case "17-1": return MailDatVersionIDTypes._2017_1;
                case "17-2": return MailDatVersionIDTypes._2017_2;
                case "18-1": return MailDatVersionIDTypes._2018_1;
                case "19-1": return MailDatVersionIDTypes._2019_1;
                case "21-1": return MailDatVersionIDTypes._2021_1;
                case "22-1": return MailDatVersionIDTypes._2022_1;
                case "23-1": return MailDatVersionIDTypes._2023_1;
                default: return MailDatVersionIDTypes.None;
            }
        }

        /// <summary>
        /// Name of the temp (load) table of a Mail.dat file type, e.g. CSM -> CSMTemp.
        /// </summary>
        public static string MDFileTempName(MDFiles mdFile)
        {
            return mdFile.ToString() + "Temp";
        }

        // Mail.dat record types with a table definition, in load order (parents before children).
        private static readonly Type[] _MDTableTypes =
        {
            typeof(HDR), typeof(SEG), typeof(MPU), typeof(MCR), typeof(CPT), typeof(CCR), typeof(CQT), typeof(PQT),
            typeof(CSM), typeof(PDR), typeof(PBC), typeof(EPD), typeof(ICR), typeof(IMR), typeof(MIR), typeof(MSR),
            typeof(OCI), typeof(PAR), typeof(PLR), typeof(RMB), typeof(RMR), typeof(RMS), typeof(SFB), typeof(SFR),
            typeof(SNR), typeof(TCR), typeof(TCS), typeof(TDR), typeof(TGR), typeof(TSR), typeof(UPA), typeof(WSR)
        };

        // Files every Mail.dat job must have.
        private static readonly Type[] _MDRequiredTableTypes =
        {
            typeof(HDR), typeof(SEG), typeof(MPU), typeof(MCR), typeof(CPT), typeof(CQT), typeof(PQT), typeof(CSM)
        };

        private static int VersionNumber(string mdVersion)
        {
            // "11-2" -> 1102
            string[] parts = (mdVersion ?? string.Empty).Trim().Split('-');
            int major, minor;
            if (parts.Length != 2 || !int.TryParse(parts[0], out major) || !int.TryParse(parts[1], out minor))
                return -1;
            return major * 100 + minor;
        }

        /// <summary>
        /// The definition of one record type for a version: the nested class vYYNN of the highest
        /// version not after mdVersion (a layout holds until the next version changes it); null when
        /// the record type does not exist yet in that version.
        /// </summary>
        private static MailDatTableImportBase CreateTableForVersion(Type tableType, MDMessageLogger msgLogger, string mdVersion)
        {
            int version = VersionNumber(mdVersion);
            if (version < 0)
                return null;

            Type best = null;
            int bestVersion = -1;
            foreach (Type nested in tableType.GetNestedTypes(BindingFlags.Public))
            {
                if (nested.IsAbstract || !tableType.IsAssignableFrom(nested) || nested.Name.Length != 5 || nested.Name[0] != 'v')
                    continue;
                int nestedVersion;
                if (!int.TryParse(nested.Name.Substring(1), out nestedVersion))
                    continue;
                if (nestedVersion <= version && nestedVersion > bestVersion)
                {
                    best = nested;
                    bestVersion = nestedVersion;
                }
            }
            if (best == null)
                return null;

            bool fileIsRequired = _MDRequiredTableTypes.Contains(tableType);
            ConstructorInfo ctor = best.GetConstructor(new[] { typeof(MDMessageLogger), typeof(bool) });
            if (ctor != null)
                return (MailDatTableImportBase)ctor.Invoke(new object[] { msgLogger ?? new MDMessageLogger(), fileIsRequired });
            ctor = best.GetConstructor(new[] { typeof(bool) });
            if (ctor != null)
                return (MailDatTableImportBase)ctor.Invoke(new object[] { fileIsRequired });
            return (MailDatTableImportBase)Activator.CreateInstance(best);
        }

        /// <summary>
        /// The table definitions (not initialized) of every record type of a Mail.dat version.
        /// </summary>
        public static List<MailDatTableImportBase> GetTablesForVersion(MDMessageLogger msgLogger, string mdVersion)
        {
            var tables = new List<MailDatTableImportBase>();
            foreach (Type tableType in _MDTableTypes)
            {
                MailDatTableImportBase table = CreateTableForVersion(tableType, msgLogger, mdVersion);
                if (table != null)
                    tables.Add(table);
            }
            return tables;
        }

        /// <summary>
        /// The table definitions of a version with their field layouts and SQL set up for the
        /// database: temp table XXXTemp, final table XXX.
        /// </summary>
        public static List<MailDatTableImportBase> GetTablesForVersionInitialized(MDMessageLogger msgLogger, string mdVersion, string dbName, int mdComplianceLevel)
        {
            List<MailDatTableImportBase> tables = GetTablesForVersion(msgLogger, mdVersion);
            foreach (MailDatTableImportBase table in tables)
            {
                table.InitTableInfo(dbName, MDFileTempName(table.TableNameType), table.TableNameType.ToString(), mdComplianceLevel);
            }
            return tables;
        }

        public List<MailDatTableImportBase> GetTablesForVersionInitialized(string mdVersion, string dbName)
        {
            return GetTablesForVersionInitialized(_MsgLogger, mdVersion, dbName, _MDComplianceLevel);
        }

        // Files a manifest (WBIMD/EII) job produces.
        private static readonly Type[] _MDManifestTableTypes =
        {
            typeof(HDR), typeof(SEG), typeof(MPU), typeof(MCR), typeof(CPT), typeof(CCR), typeof(CSM), typeof(CQT), typeof(PQT), typeof(PDR)
        };

        /// <summary>
        /// The initialized table definitions of a version that a manifest (WBIMD/EII) job writes.
        /// </summary>
        public List<MailDatTableImportBase> GetTablesForVersionInitializedEII(string mdVersion, string dbName)
        {
            return GetTablesForVersionInitialized(mdVersion, dbName)
                .Where(t => _MDManifestTableTypes.Any(type => type.IsInstanceOfType(t)))
                .ToList();
        }

        public MailDatTableImportBase GetHeaderTableForVersionInitialized(string mdVersion, string dbName)
        {
            MailDatTableImportBase table = CreateTableForVersion(typeof(HDR), _MsgLogger, mdVersion);
            if (table == null)
                throw new Exception(string.Format("Mail.dat version '{0}' is not supported.", mdVersion));
            table.InitTableInfo(dbName, MDFileTempName(table.TableNameType), table.TableNameType.ToString(), _MDComplianceLevel);
            return table;
        }
        #endregion

        #region header meta data
        /// <summary>
        /// Reads version, job ID and line terminators of the file set from its header file and
        /// keeps them (MDVersion, MDVersionOriginal, MDJobIDOriginal, MDFileSetName, LineTerminators,
        /// input path). Errors go to the message logger; returns false on any.
        /// </summary>
        public bool ReaderStoreMailDatMetaData(string headerFileFullName)
        {
            var hdrInfo = new HDR.Info();
            string path = Path.GetDirectoryName(Path.GetFullPath(headerFileFullName));
            string fileSetName = Path.GetFileNameWithoutExtension(headerFileFullName);

            if (!hdrInfo.PrepareHDRInfo(path, fileSetName, false))
            {
                foreach (string msg in hdrInfo.ErrorLog)
                    LogMessageProcessError(msg, "ReaderStoreMailDatMetaData");
                return false;
            }

            _mdInputFilesPath = path;
            MDFileSetName = fileSetName;
            _LineTerminatorSize = hdrInfo.LineTerminatorSize;
            _LineTerminatorType = hdrInfo.LineTerminatorType;
            LineTerminators = hdrInfo.LineTerminators;
            MDJobIDOriginal = hdrInfo.MDJobID;
            MDVersion = hdrInfo.MDVersion;
            MDVersionOriginal = hdrInfo.MDVersion;
            return true;
        }
        #endregion

        #region logging
        public void LogMessageProcessError(string message)
        {
            _MsgLogger.LogMessageError(message);
        }

        public void LogMessageProcessError(string message, string location)
        {
            _MsgLogger.LogMessageError(string.Empty, location, MDImportErrorNumbers.FATAL_PROCESSING_ERROR, message);
        }

        public void LogMessageProcessWarning(string message)
        {
            _MsgLogger.LogMessageWarning(message);
        }

        public void LogMessageProcessWarning(string message, string location)
        {
            _MsgLogger.LogMessageWarning(string.Empty, location, MDImportErrorNumbers.NO_CONDITION_MET, message);
        }

        public void LogMessageProcessInfo(string message)
        {
            _MsgLogger.LogMessageInfo(message);
        }

        public void LogMessageProcessWarning(string message, bool logToUI)
        {
            _MsgLogger.LogMessageWarning(message, logToUI);
        }

        public void LogMessageProcessInfo(string message, string location)
        {
            _MsgLogger.LogMessageInfo(string.Empty, location, MDImportErrorNumbers.IMPORT_COMPLETED, message);
        }

        public void LogMessageInfo(string message)
        {
            _MsgLogger.LogMessageInfo(message);
        }

        public void LogMessageInfo(string message, bool logToUI)
        {
            _MsgLogger.LogMessageInfo(message, logToUI);
        }

        public void LogMessageInfo(string message, DateTime processStartTime)
        {
            _MsgLogger.LogMessageInfo(message, processStartTime);
        }

        /// <summary>
        /// Copies the messages the worker threads logged into this manager's logger; false when
        /// any worker did not finish error free.
        /// </summary>
        protected bool LogWorkerThreadMessages(List<MDWorkerThreadContextBase> contextsList)
        {
            bool errorFree = true;
            foreach (MDWorkerThreadContextBase context in contextsList)
            {
                if (context.MsgLogger != null && !ReferenceEquals(context.MsgLogger, _MsgLogger))
                    _MsgLogger.Append(context.MsgLogger);
                if (!string.IsNullOrEmpty(context.MessageInfo))
                {
                    if (context.RecordsImported < 0)
                        LogMessageProcessError(context.ImportTable + ": " + context.MessageInfo, "LogWorkerThreadMessages");
                    else
                        LogMessageInfo(context.ImportTable + ": " + context.MessageInfo, context.ElapsedTimeStart);
                }
                errorFree &= context.ErrorFree && context.RecordsImported >= 0;
            }
            return errorFree;
        }

        /// <summary>
        /// Receives the status messages the manager posts for a UI (null: none).
        /// </summary>
        public StatusMessageEventHandler StatusMsgEvent { get; set; }

        /// <summary>
        /// Hands a status message to StatusMsgEvent, and to the trace log when logToTrace is set.
        /// The message logger posts its UI messages through this.
        /// </summary>
        protected void PostStatusMessage(string msg, bool logToTrace, DateTime processStartTime)
        {
            if (logToTrace)
                WriteTraceMessage(msg);
            StatusMessageEventHandler handler = StatusMsgEvent;
            if (handler != null)
                handler(this, new StatusMessageEventArgs(msg));
        }

        protected void WriteTraceMessage(string msg)
        {
            Log.WriteTraceMessage("(MDMgr)", msg);
        }
        #endregion
    }
}
