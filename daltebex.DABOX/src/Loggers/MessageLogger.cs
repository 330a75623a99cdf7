using System.Reflection;
using daltebex.CommonX.Enumerations;
using NLog;

namespace daltebex.DABOX.Loggers
{
    /// <summary>
    /// Writes a process's messages to the NLog logger named after the process.
    /// </summary>
    public class MessageLogger
    {
        private readonly Logger _logger;
        private readonly XLogProcesses _process;

        public MessageLogger(XLogProcesses process)
        {
            _process = process;
            _logger = LogManager.GetLogger(process.ToString());
        }

        public void LogInfo(string message)
        {
            _logger.Info(message);
        }

        public void LogError(string message)
        {
            _logger.Error(message);
        }

        /// <summary>
        /// Logs the name and version of this library, so a process's log tells which build ran.
        /// </summary>
        public void LogDllVersion()
        {
            AssemblyName name = typeof(MessageLogger).Assembly.GetName();
            _logger.Info(string.Format("{0}: {1} version {2}", _process, name.Name, name.Version));
        }
    }
}
