/*
 * Holds one log record whose properties are marked as data members. Both constructors first set
 * every string to empty and stamp a new GUID key and the current UTC time. The exception
 * constructor then copies the type name, message and stack trace from the exception and, if there
 * is one, from its inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace daltebex.DABOX
{
    public class LogEntry
    {
        public LogEntry()
        {
            Init();
        }
        /// <summary>
        /// ex must not be null, because its members are read without a check. Only the first inner
        /// exception is copied, and deeper ones are dropped.
        /// </summary>
        public LogEntry(Exception ex)
        {
            Init();
            ExceptionType = ex.GetType().Name;
            if (ex.InnerException != null)
            {
                InnerExceptionType = ex.InnerException.GetType().Name;
                InnerMessage = ex.InnerException.Message;
                InnerStackTrace = ex.InnerException.StackTrace;
            }

            Message = ex.Message;
            StackTrace = ex.StackTrace;
        }

        void Init()
        {
            DateTime now = DateTime.UtcNow;
            RowKey = Guid.NewGuid().ToString();
            // Every entry made in the same UTC month shares one partition value, made of the
            // four-digit year and the two-digit month, such as 03 for March.
            PartitionKey = String.Format("{0:yyyy-MM}", now);
            WWID = String.Empty;
            NameCompany = String.Empty;
            SiteID = String.Empty;
            MachineName = String.Empty;
            Message = String.Empty;
            Level = String.Empty;
            LoggerName = String.Empty;
            StackTrace = String.Empty;
            ExceptionType = String.Empty;
            InnerExceptionType = String.Empty;
            InnerMessage = String.Empty;
            InnerStackTrace = String.Empty;
            IPAddress = String.Empty;
            // Timestamp reuses the time already captured for PartitionKey, so the two cannot fall
            // in different months.
            Timestamp = now;
        }

        [DataMember]
        public string RowKey { get; set; }
        [DataMember]
        public string PartitionKey { get; set; }
        [DataMember]
        public string WWID { get; set; }
        [DataMember]
        public string NameCompany { get; set; }
        [DataMember]
        public string SiteID { get; set; }
        [DataMember]
        public string MachineName { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string Level { get; set; }
        [DataMember]
        public string LoggerName { get; set; }
        [DataMember]
        public string ExceptionType { get; set; }
        [DataMember]
        public string StackTrace { get; set; }
        [DataMember]
        public DateTime Timestamp { get; set; }
        [DataMember]
        public string InnerExceptionType { get; set; }
        [DataMember]
        public string InnerMessage { get; set; }
        [DataMember]
        public string InnerStackTrace { get; set; }
        [DataMember]
        public string IPAddress { get; set; }
    }
}
