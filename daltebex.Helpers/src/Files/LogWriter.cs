using System;
using System.IO;
using daltebex.Helpers.Misc;

namespace daltebex.Helpers.Files
{
    /// <summary>
    /// Appends status and exception lines to StatusLog.txt and ExceptionLog.txt in the log folder
    /// (the application folder until InitializeLogs names another).
    /// </summary>
    public static class LogWriter
    {
        private const string kStatusLogFileName = "StatusLog.txt";
        private const string kExceptionLogFileName = "ExceptionLog.txt";

        private static readonly object _lock = new object();
        private static string _logPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Makes appPath (created when missing) the folder of both logs.</summary>
        public static void InitializeLogs(string appPath)
        {
            lock (_lock)
            {
                Directory.CreateDirectory(appPath);
                _logPath = appPath;
            }
        }

        /// <summary>Appends message as one line to the status log.</summary>
        public static void WriteStatusLog(string message)
        {
            AppendLine(kStatusLogFileName, message);
        }

        /// <summary>Appends "&lt;time&gt; - message exception-text" to the exception log.</summary>
        public static void WriteExceptionLog(string message, Exception ex)
        {
            string line = string.Format("{0} - {1}", DateTime.Now, message);
            if (ex != null)
                line += " " + ex.GetExceptionMessage();
            AppendLine(kExceptionLogFileName, line);
        }

        private static void AppendLine(string fileName, string line)
        {
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(_logPath, fileName), line + Environment.NewLine);
            }
        }
    }
}
