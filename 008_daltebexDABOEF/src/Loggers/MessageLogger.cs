using System;
using System.Reflection;

namespace daltebex.DABOEF.Loggers
{
    /// <summary>
    /// Message logging helpers of the DABOEF managers.
    /// </summary>
    public class MessageLogger
    {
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
