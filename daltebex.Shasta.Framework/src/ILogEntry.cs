/*
 * Stored log record that ILoggingProvider.Log(ILogEntry) accepts. It holds machine, site, logger
 * and level data, plus outer and inner exception type, message and stack trace. It also has
 * methods to copy from another entry and to take an Exception.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface ILogEntry : IStorageEntity
    {
        void AddFromImplementor(ILogEntry entry);

        void AddException(Exception ex);

        String WWID { get; set; }
        String NameCompany { get; set; }
        String SiteID { get; set; }
        String MachineName { get; set; }
        String Message { get; set; }
        String Level { get; set; }
        String LoggerName { get; set; }
        String ExceptionType { get; set; }
        String StackTrace { get; set; }
        /// <summary>
        /// Timestamp is the only non-string field; every other property is a String.
        /// </summary>
        DateTime Timestamp { get; set; }
        String InnerExceptionType { get; set; }
        String InnerMessage { get; set; }
        String InnerStackTrace { get; set; }
        String IPAddress { get; set; }
    }
}
