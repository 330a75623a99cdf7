using System;
using NLog;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Builds one-line log messages and writes trace messages to the NLog logger "daltebex.Helpers".
    /// </summary>
    public static class Log
    {
        private static readonly Logger _logger = LogManager.GetLogger("daltebex.Helpers");

        /// <summary>
        /// "severity: message [location] exception-text"; location and exception parts are left out
        /// when empty.
        /// </summary>
        public static string BuildLogMsg(string severity, string message, string location, Exception ex)
        {
            string msg = (string.IsNullOrEmpty(severity) ? string.Empty : severity + ": ") + message;
            if (!string.IsNullOrEmpty(location))
                msg += " [" + location + "]";
            if (ex != null)
                msg += " " + ex.GetExceptionMessage();
            return msg;
        }

        /// <summary>
        /// Writes the built message at the level named by severity (Trace, Debug, Info, Warning/Warn,
        /// Error, Fatal; anything else is Info).
        /// </summary>
        public static void LogTraceMsg(string severity, string message, string location, Exception ex = null)
        {
            _logger.Log(ToLogLevel(severity), ex, BuildLogMsg(severity, message, location, ex));
        }

        /// <summary>Writes "tag message" at trace level.</summary>
        public static void WriteTraceMessage(string tag, string message)
        {
            _logger.Trace(tag + " " + message);
        }

        private static LogLevel ToLogLevel(string severity)
        {
            switch ((severity ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "trace": return LogLevel.Trace;
                case "debug": return LogLevel.Debug;
                case "warn":
                case "warning": return LogLevel.Warn;
                case "error": return LogLevel.Error;
                case "fatal": return LogLevel.Fatal;
                default: return LogLevel.Info;
            }
        }
    }
}
