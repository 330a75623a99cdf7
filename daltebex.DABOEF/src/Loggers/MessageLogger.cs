using System;
using System.Reflection;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOEF.Loggers
{
    /// <summary>
    /// Message logging helpers of the DABOEF managers.
    /// </summary>
    public class MessageLogger
    {
        private readonly daltebex.DABOX.Loggers.MessageLogger _logger;

        /// <summary>
        /// A process's logger (NLog, named after the process). The server instance and the days to
        /// keep logged messages are those of the caller's database log, which this logger does not write.
        /// </summary>
        public MessageLogger(XLogProcesses process, string dbServerInstance, int numDaysToKeepLoggedMessages)
        {
            _logger = new daltebex.DABOX.Loggers.MessageLogger(process);
        }

        public void LogInfo(string message)
        {
            _logger.LogInfo(message);
        }

        public void LogError(string message)
        {
            _logger.LogError(message);
        }

        /// <summary>
        /// Writes the name and version of this library through the caller's info logger, so a
        /// manager's log tells which build ran.
        /// </summary>
        public static void LogDllVersion(Action<string> logInfo)
        {
            AssemblyName name = typeof(MessageLogger).Assembly.GetName();
            logInfo(string.Format("{0} version {1}", name.Name, name.Version));
        }
    }
}
