using System;
using System.Threading;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Shared state handed to a file-import worker: target database, file set, line terminators,
    /// logger, and the signal the worker raises when it is done.
    /// </summary>
    public class MDWorkerThreadContextBase
    {
        #region Constructor(s) & Delegates

        /// <summary>
        /// Auto-reset, so a single Set releases one waiter and then the handle resets itself; a
        /// second waiter on the same epilogue would block.
        /// </summary>
        public EventWaitHandle Finished = new AutoResetEvent(false);

        public MDWorkerThreadContextBase(MDMessageLogger msgLogger)
        {
            this.MsgLogger = msgLogger;

            CommonInit();
        }

        /// <summary>
        /// A context for a worker that logs through its manager: the manager reads ImportTable,
        /// MessageInfo and RecordsImported back when the workers are done.
        /// </summary>
        public MDWorkerThreadContextBase()
        {
            CommonInit();
        }

        public delegate bool DelegateWorkerProcessingCanceled();
        /// <summary>
        /// Optional callback; it is null unless a caller assigns it.
        /// </summary>
        public DelegateWorkerProcessingCanceled WorkerProcessingCanceled;

        #endregion

        #region Properties

        public MailDatTableImportBase Table { get; set; }
        public string DBName { get; set; } // Target database name
        public string MDInputFilesPath { get; set; } // full path for Mail.dat file set
        public string MDFileSetName { get; set; } // Mail.dat file set
        public string ConnStrInUse { get; set; } // Target database connection string
        public MDMessageLogger MsgLogger { get; private set; }
        public bool ErrorFree { get; set; }
        /// <summary>
        /// The setter ignores its value. The getter throws when Table has not been assigned, which
        /// also makes every LogMessage* call that uses TableName throw.
        /// </summary>
        public virtual string TableName { get { return Table.TableNameType.ToString(); } set { } }
        public MDImportFileTerminators LineTerminatorType { get; set; }
        public int LineTerminatorSize { get; set; }
        public char[] LineTerminators { get; set; }

        public string TextDataFileFullName { get; set; }

        /// <summary>
        /// Final table the worker loaded, the message it left (a field, so a worker can pass it as
        /// an out argument), the records it loaded (negative when the load failed) and when it started.
        /// </summary>
        public string ImportTable { get; set; }
        public bool IsImportTable { get; set; }
        public string MessageInfo;
        public int RecordsImported { get; set; }
        public DateTime ElapsedTimeStart { get; set; }

        #endregion

        #region Methods

        public void LogMessageError(string msg, string methodName)
        {
            MsgLogger.LogMessageError(TableName, methodName, MDImportErrorNumbers.FATAL_PROCESSING_ERROR, msg);
        }

        public void LogMessageWarning(string msg, string methodName)
        {
            MsgLogger.LogMessageWarning(TableName, methodName, MDImportErrorNumbers.NO_CONDITION_MET, msg);
        }

        public void LogMessageInfo(string msg, string methodName)
        {
            MsgLogger.LogMessageInfo(TableName, methodName, MDImportErrorNumbers.IMPORT_COMPLETED, msg);
        }

        public void LogMessageInfo(string message, DateTime processStartTime)
        {
            MsgLogger.LogMessageInfo(message, false, processStartTime, true);
        }

        public void LogMessageInfo(string message, bool logToUI)
        {
            MsgLogger.LogMessageInfo(message, logToUI);
        }

        /// <summary>
        /// Always records the outcome and signals Finished, even if the logging throws, so a thread
        /// waiting on Finished is released either way.
        /// </summary>
        public void DoThreadProcessEpilogue(string processDescr, bool errorFree,
                 DateTime processStartTime)
        {
            try
            {
                LogMessageInfo(processDescr + " " + TimeHelpers.FinishedNowMsg(errorFree) + ". " + TimeHelpers.DurationInSecondsNowMsg(processStartTime), processStartTime);
            }
            catch
            {
            }
            finally
            {
                // Set before Finished.Set so a waiter that wakes up reads the final ErrorFree
                // value.
                ErrorFree = errorFree;

                Finished.Set();
            }
        }

        private void CommonInit()
        {
            // Starts as true; only the epilogue or a caller setting the property can clear it.
            ErrorFree = true;
        }
        #endregion
    }
}
