/*
 * Builds log records. The constructor starts every text field as an empty string, partitions by
 * the current UTC year and month, and stamps a UTC timestamp. AddException then overwrites the
 * exception fields from a caught exception. AddFromImplementor instead replaces the whole record,
 * keys included, with another ILogEntry's values. Neither helper touches the other's inputs:
 * AddException leaves Level, LoggerName and the machine, site and address fields as they were.
 */
using System;
using System.ComponentModel.DataAnnotations;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class LogEntry : ILogEntry
    {
        public LogEntry()
        {
            this.ExceptionType      = String.Empty;
            this.InnerExceptionType = String.Empty;
            this.InnerMessage       = String.Empty;
            this.InnerStackTrace    = String.Empty;
            this.IPAddress          = String.Empty;
            this.Level              = String.Empty;
            this.LoggerName         = String.Empty;
            this.Message            = String.Empty;
            // Formats the UTC clock as a four-digit year, a hyphen and a two-digit month. Entries
            // created in the same UTC month therefore share a partition value, and a new month
            // starts a new one.
            this.PartitionKey       = String.Format("{0:yyyy-MM}", DateTime.UtcNow);
            this.RowKey             = Guid.NewGuid().ToString();
            this.StackTrace         = String.Empty;
            this.Timestamp          = DateTime.UtcNow;
            this.MachineName        = String.Empty;
            this.WWID               = String.Empty;
            this.SiteID             = String.Empty;
            this.NameCompany        = String.Empty;
        }

        /// <summary>
        /// Copies all sixteen properties, PartitionKey, RowKey and Timestamp among them, so the
        /// result takes over the source's identity and time rather than the ones the constructor
        /// made. A null entry throws NullReferenceException on the first read.
        /// </summary>
        public void AddFromImplementor(ILogEntry entry)
        {
            this.ExceptionType = entry.ExceptionType;
            this.InnerExceptionType = entry.InnerExceptionType;
            this.InnerMessage = entry.InnerMessage;
            this.InnerStackTrace = entry.InnerStackTrace;
            this.IPAddress = entry.IPAddress;
            this.Level = entry.Level;
            this.LoggerName = entry.LoggerName;
            this.Message = entry.Message;
            this.PartitionKey = entry.PartitionKey;
            this.RowKey = entry.RowKey;
            this.StackTrace = entry.StackTrace;
            this.Timestamp = entry.Timestamp;
            this.MachineName = entry.MachineName;
            this.WWID = entry.WWID;
            this.NameCompany = entry.NameCompany;
            this.SiteID = entry.SiteID;
        }
        /// <summary>
        /// Records only the outer exception and one level of inner exception; anything nested
        /// deeper is not kept. A null ex throws NullReferenceException at GetType.
        /// </summary>
        public void AddException(Exception ex)
        {
            // Name is the short type name without its namespace, e.g. InvalidOperationException.
            this.ExceptionType = ex.GetType().Name;
            // With no inner exception the three Inner fields keep whatever they held before, which
            // for a fresh entry is empty strings.
            if (ex.InnerException != null)
            {
                this.InnerExceptionType = ex.InnerException.GetType().Name;
                this.InnerMessage = ex.InnerException.Message;
                this.InnerStackTrace = ex.InnerException.StackTrace;
            }
            this.Message = ex.Message;
            // Exception.StackTrace is null for an exception that was never thrown, so this can
            // replace the empty-string default with null.
            this.StackTrace = ex.StackTrace;
        }
        #region IStorageEntity Members
        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region ILogEntry Members
        public string WWID { get; set; }
        public string NameCompany { get; set; }
        public string SiteID { get; set; }
        public string MachineName { get; set; }
        public string Message { get; set; }
        public string Level { get; set; }
        public string LoggerName { get; set; }
        public string ExceptionType { get; set; }
        public string StackTrace { get; set; }
        public DateTime Timestamp { get; set; }
        public string InnerExceptionType { get; set; }
        public string InnerMessage { get; set; }
        public string InnerStackTrace { get; set; }
        public string IPAddress { get; set; }

        #endregion
    }
}
