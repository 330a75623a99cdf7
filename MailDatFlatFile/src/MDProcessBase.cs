using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Layouts;
using NLog.Targets;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace MailDatFlatFile
{
    /// <summary>
    /// MDProcessBase is a base class for process classes. 
    /// Defines common properties and methods.
    /// </summary>
    public abstract class MDProcessBase : IMDProcess, IDisposable
    {
        #region Constructors and Destructor

        public MDProcessBase()
        {
            _MsgLogger = new MDMessageLogger();

            // Define the function to be used to post status messages
            _MsgLogger.PostStatusMessage = new MDMessageLogger.PostStatusMessageDelegate(PostStatusMessage);

            CreateNlog("MDProcess");
        }

        public MDProcessBase(MDMessageLogger msgLogger)
        {
            // The supplied logger is used as is. Its PostStatusMessage is not redirected to this
            // object, unlike in the parameterless constructor.
            _MsgLogger = msgLogger;

            CreateNlog("MDProcess");
        }

        #endregion

        #region Properties

        internal static readonly Logger NLogger = LogManager.GetCurrentClassLogger();
        public List<string> ValidationLogFileFullNamesList { get; private set; } = new();
        public List<string> OutputFiles { get; private set; } = new();
        protected CancellationTokenSource _CancelationTokenSource;

        /// <summary>
        /// This event handler will be set by the caller
        /// in order for the sub-classes to be able
        /// to post status messages.
        /// </summary>
        public MailDatCore.StatusMessageEventHandler StatusMsgEvent { get; set; }

        public string Version { get; protected set; }

        protected MDMessageLogger _MsgLogger { get; set; }

        #endregion

        #region Public Methods

        public void Cancel()
        {
            // This does nothing until Run has stored a token source, and it does nothing if
            // cancellation was already requested.
            if (_CancelationTokenSource != null && !_CancelationTokenSource.IsCancellationRequested)
            {
                _CancelationTokenSource.Cancel();
            }
        }

        public abstract bool Run(CancellationTokenSource? cancTokenSource = null);

        /// <summary>
        /// Builds a unique readable file name for a given prefix
        /// </summary>
        /// <param name="namePrefix">The given prefix</param>
        /// <returns>A unique string to be used in a file name</returns>
        /// <remarks>
        /// The file name will be in the format of prefix_YYYYMMDD_HHMMSSmmm
        /// </remarks>
        protected string BuildDateTimeStampedUniqueName(string namePrefix)
        {
            // Each component is zero-padded to a fixed width: month 3 becomes "03" and millisecond
            // 5 becomes "005". This gives a 9-character "HHMMSSmmm" time part, so names sort by
            // time. Two calls within the same millisecond return the same name. DateTime.Now is
            // read separately for each field, so a call made right at a boundary can mix two
            // instants.
            return string.Format(namePrefix + "_{0}{1:d2}{2:d2}_{3:d2}{4:d2}{5:d2}{6:d3}",
                DateTime.Now.Date.Year.ToString(),
                DateTime.Now.Date.Month,
                DateTime.Now.Date.Day,
                DateTime.Now.TimeOfDay.Hours,
                DateTime.Now.TimeOfDay.Minutes,
                DateTime.Now.TimeOfDay.Seconds,
                DateTime.Now.TimeOfDay.Milliseconds);
        }

        protected void LogDllVersion()
        {
            // GetEntryAssembly returns null when the code is hosted from unmanaged code, so only
            // this assembly's version is logged in that case. When both calls return the same
            // assembly, the line is logged twice.
            var asm = Assembly.GetEntryAssembly();
            // entry assembly (user .exe)
            if (asm != null)
            {
                var versionInfo = FileVersionInfo.GetVersionInfo(asm.Location);
                var message = Path.GetFileName(versionInfo.FileName) + " version: " + versionInfo.FileVersion;

                LogMessageInfo(message, logToUI: true);
            }

            asm = Assembly.GetExecutingAssembly();
            // current assembly (your DLL/exe)
            if (asm != null)
            {
                var versionInfo = FileVersionInfo.GetVersionInfo(asm.Location);
                var message = Path.GetFileName(versionInfo.FileName) + " version: " + versionInfo.FileVersion;

                LogMessageInfo(message, logToUI: true);
            }
        }

        /// <summary>
        /// Used to log the process error for a given method name
        /// </summary>
        /// <param name="errorMsg">Error message</param>
        /// <param name="methodName">
        /// If the method name is passed in use it; otherwise
        /// use the method name where the method is invoked.
        /// </param>
        protected void LogMessageProcessError(string errorMsg)
        {
            LogMessageProcessError(errorMsg, string.Empty);
        }

        protected void LogMessageProcessError(string errorMsg, string methodName)
        {
            _MsgLogger.LogMessageError(string.Empty, methodName, MDImportErrorNumbers.ProcessError, errorMsg);
        }

        /// <summary>
        /// Used to log the process warning for a given method name
        /// </summary>
        /// <param name="errorMsg">Warning message</param>
        /// <param name="methodName">
        /// If the method name is passed in use it; otherwise
        /// use the method name where the method is invoked.
        /// </param>
        protected void LogMessageProcessWarning(string errorMsg)
        {
            LogMessageProcessWarning(errorMsg, string.Empty);
        }

        protected void LogMessageProcessWarning(string errorMsg, string methodName)
        {
            _MsgLogger.LogMessageWarning(string.Empty, methodName, MDImportErrorNumbers.ProcessWarning, errorMsg);
        }

        protected void LogMessageProcessWarning(string errorMsg, bool logToXLogger)
        {
            _MsgLogger.LogMessageWarning(errorMsg, logToXLogger);
        }

        /// <summary>
        /// Used to log the process info for a given method name
        /// </summary>
        /// <param name="errorMsg">Info message</param>
        /// <param name="methodName">
        /// If the method name is passed in use it; otherwise
        /// use the method name where the method is invoked.
        /// </param>
        protected void LogMessageProcessInfo(string errorMsg)
        {
            LogMessageProcessInfo(errorMsg, string.Empty);
        }

        protected void LogMessageProcessInfo(string errorMsg, string methodName)
        {
            _MsgLogger.LogMessageInfo(string.Empty, methodName, MDImportErrorNumbers.ProcessInfo, errorMsg);
        }

        protected void LogMessageInfo(string message, DateTime processStartTime, bool logToXLogger)
        {
            LogMessageInfo(message, false, processStartTime, logToXLogger);
        }

        protected void LogMessageInfo(string message, DateTime processStartTime)
        {
            LogMessageInfo(message, false, processStartTime, true);
        }

        protected void LogMessageInfo(string message)
        {
            LogMessageInfo(message, false, DateTime.Now, true);
        }

        protected void LogMessageInfo(string message, bool logToUI)
        {
            LogMessageInfo(message, logToUI, DateTime.Now, true);
        }

        protected void LogMessageInfo(string message, bool logToUI, DateTime processStartTime, bool logToXLogger)
        {
            _MsgLogger.LogMessageInfo(message, logToUI, processStartTime, logToXLogger);
        }

        /// <summary>
        /// This method log all worker threads messages into the main logger object.
        /// </summary>
        protected bool LogWorkerThreadMessages(List<MDWorkerThreadContextBase> contextsList)
        {
            var success = true;

            // Put all messages into the main message logger object
            foreach (var context in contextsList)
            {
                // This uses &= and does not stop early, so every context is still merged. The
                // result is false if any context was not ErrorFree.
                success &= context.ErrorFree;
                _MsgLogger.Append(context.MsgLogger);

                // The worker logger is cleared after being appended, so a later call with the same
                // contexts does not copy the same messages into the main logger twice.
                context.MsgLogger.ResetContent();
            }

            return success;
        }

        /// <summary>
        /// Used to output trace messages.
        /// </summary>
        /// <param name="msg"></param>
        protected static void WriteTraceMessage(string msg)
        {
            Log.WriteTraceMessage("(MDMgr)", msg);
        }

        protected void PostStatusMessage(string msg)
        {
            PostStatusMessage(msg, true, DateTime.Now);
        }

        protected void PostStatusMessage(string msg, bool logToTrace, DateTime processStartTime)
        {
            if (StatusMsgEvent != null)
            {
                // Locking on the handler instance serializes calls made from several worker
                // threads. The handler is read twice, so it should not be swapped while a job is
                // running.
                lock (StatusMsgEvent)
                {
                    StatusMsgEvent(this, new MailDatCore.StatusMessageEventArgs(msg));
                }
            }
        }

        protected abstract void OnDispose();

        /// <summary>
        /// Cleanup is left entirely to the subclass through OnDispose.
        /// </summary>
        public void Dispose()
        {
            OnDispose();
        }
        #endregion

        #region NLog
        [Target("Trace")]
        private sealed class TraceTarget : TargetWithLayout
        {
            protected override void Write(LogEventInfo logEvent)
            {
                Trace.WriteLine(this.Layout.Render(logEvent));
            }
        }

        internal static void CreateFileTarget(string targetName, string fileName)
        {
            // If nothing has configured NLog yet, a fresh configuration is built here. That
            // configuration is assigned back to LogManager at the end, so later targets are added
            // to it.
            LoggingConfiguration logConfig = LogManager.Configuration ?? CreateNLogConfiguration();

            // An existing target with the same name makes this a no-op. Every constructor calls
            // CreateNlog, so without this check each new process object would add another file
            // target and another set of rules, and lines would be written twice.
            var t = logConfig.ConfiguredNamedTargets.Count > 0 ? logConfig.ConfiguredNamedTargets.FirstOrDefault(allTarget => allTarget.Name == targetName) : null;
            if (t is not null)
            {
                return;
            }

            FileTarget target = new() { Name = targetName };
            // A null or empty name is registered as "fileTarget", but the routing below only runs
            // for a non-null name. A null name therefore leaves the target without any rule.
            logConfig.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, target);
            target.FileName = fileName;
            target.Layout = "${longdate} | ${level:uppercase=true} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}";

            if (targetName is not null)
            {
                // Routing depends on the target name. Names containing "Exception" get Warn and
                // above. Names containing "Status" get Info only, filtered. All other names get
                // Debug and above.
                if (targetName.Contains("Exception"))
                {
                    logConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Warn, target));
                }
                else if (targetName.Contains("Status"))
                {
                    LoggingRule rule = new LoggingRule("*", target);
                    rule.EnableLoggingForLevel(LogLevel.Info);

                    // Info events whose rendered message contains "|*" are logged explicitly by
                    // this filter. Other Info messages fall through to the rule's default filter
                    // result.
                    WhenContainsFilter filter = new() { Substring = "|*", Action = FilterResult.Log, Layout = "${message}" };
                    rule.Filters.Add(filter);
                    logConfig.LoggingRules.Add(rule);
                }
                else
                {
                    logConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, target));
                }
            }

            // Apply config           
            LogManager.Configuration = logConfig;
        }

        public static void CreateNlog(string logFileName = "")
        {
            try
            {
                // Logs go to a fixed subfolder of the machine-wide application-data folder, shared
                // by all users.
                string folderPath = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "DalteBex\\MDProcess");
                // An empty name falls back to "MDProcess", which is both the target name and the
                // file name "MDProcess.log".
                if (string.IsNullOrEmpty(logFileName))
                {
                    logFileName = "MDProcess";
                }

                string logFileFullPath = System.IO.Path.Combine(folderPath, $"{logFileName}.log");
                if (!string.IsNullOrEmpty(logFileFullPath))
                {
                    CreateFileTarget(logFileName ?? "MDProcess", logFileFullPath);
                }

            }
            catch (Exception e)
            {
                // Failures while setting up logging are caught, so a constructor never throws
                // because of log setup.
                NLogger?.ErrorException("Logger failed", e);
            }
        }

        private static LoggingConfiguration CreateNLogConfiguration()
        {
            LoggingConfiguration config = new();

            // This registers the [Target("Trace")] class in this assembly, so configuration can
            // refer to a target of type "Trace".
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(Assembly.GetExecutingAssembly());

            return config;
        }
        #endregion
    }
}
