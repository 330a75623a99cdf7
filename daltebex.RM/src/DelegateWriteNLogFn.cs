using System;
using NLog;

namespace daltebex
{
    /// <summary>
    /// Delegate type for methods that write log messages to NLog.
    /// </summary>
    /// <param name="message">Log message which must be written.</param>
    /// <param name="level">Type of log message which must be written.</param>
    /// <param name="exc">Exception for error message.</param>
    public delegate void DelegateWriteNLog(string message, LogLevel level, Exception exc = null);
}
