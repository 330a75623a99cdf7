/*
 * Carries one log record for table storage, filled either by copying another ILogEntry or from an
 * exception. AddFromImplementor copies the message, level, logger, exception, address, key and
 * timestamp fields and clears the four site fields. AddException fills only the exception fields
 * from a thrown exception.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class LogEntry : TableServiceEntity, ILogEntry
    {
        /// <summary>
        /// The constructor sets no keys, so PartitionKey and RowKey stay unset until
        /// AddFromImplementor or a caller assigns them.
        /// </summary>
        public LogEntry()
        {
        }

        public void AddFromImplementor(ILogEntry entry)
        {
            ExceptionType = entry.ExceptionType;
            InnerExceptionType = entry.InnerExceptionType;
            InnerMessage = entry.InnerMessage;
            InnerStackTrace = entry.InnerStackTrace;
            IPAddress = entry.IPAddress;
            Level = entry.Level;
            LoggerName = entry.LoggerName;
            Message = entry.Message;
            PartitionKey = entry.PartitionKey;
            RowKey = entry.RowKey;
            StackTrace = entry.StackTrace;
            Timestamp = entry.Timestamp;
            // These four fields are reset to empty strings rather than copied, so any values
            // already on this entry are overwritten.
            MachineName=string.Empty;
            WWID = string.Empty;
            SiteID = string.Empty;
            NameCompany = string.Empty;
        }

        public void AddException(Exception ex)
        {
            // GetType().Name gives the type name without its namespace, for example
            // InvalidOperationException.
            ExceptionType = ex.GetType().Name;
            // Only the first inner exception is read and deeper ones are ignored. When there is no
            // inner exception, the inner fields keep whatever values they already had.
            if(ex.InnerException != null)
            {
                InnerExceptionType = ex.InnerException.GetType().Name;
                InnerMessage = ex.InnerException.Message;
                InnerStackTrace = ex.InnerException.StackTrace;
            }
            Message = ex.Message;
            StackTrace = ex.StackTrace;
        }

        public string WWID { get; set; }
        public string NameCompany { get; set; }
        public string SiteID { get; set; } 
        public string MachineName { get; set; }
        public string Message { get; set; }
        public string Level { get; set; }
        public string LoggerName { get; set; }
        public string ExceptionType { get; set; }
        public string StackTrace { get; set; }
        public string InnerExceptionType { get; set; }
        public string InnerMessage { get; set; }
        public string InnerStackTrace { get; set; }

        public string IPAddress { get; set; }

        /// <summary>
        /// The explicit implementation routes ILogEntry.Timestamp to the Timestamp inherited from
        /// TableServiceEntity, so both views read and write one value.
        /// </summary>
        DateTime ILogEntry.Timestamp
        {
            get
            {
                return Timestamp;
            }
            set
            {
                Timestamp = value;
            }
        }
    }
}
