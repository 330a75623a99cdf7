/*
 * Holds one statistics record. The constructor starts most text fields empty, stamps the UTC
 * creation time, and partitions by the current UTC year and month, so stats rows group per month
 * as log entries do.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class StatsEntry : IStatsEntry
    {
        public StatsEntry()
        {
            this.IPAddress = String.Empty;
            this.Message = String.Empty;
            // A four-digit year, a hyphen and a two-digit month taken from the UTC clock; every
            // row made in the same UTC month shares this partition value.
            this.PartitionKey = String.Format("{0:yyyy-MM}", DateTime.UtcNow);
            this.RowKey = Guid.NewGuid().ToString();
            this.DateTimeCreated = DateTime.UtcNow;
            this.MachineName = string.Empty;
            this.NameCompany = string.Empty;
            this.NameRequestor = string.Empty;
            this.NameCompany = string.Empty;
            this.SourceName = string.Empty;
            this.SourceVersion = string.Empty;
            this.StatType = string.Empty;
            // StatValue is text, so numeric statistics are held in string form and must be parsed
            // before computing on them.
            this.StatValue = string.Empty;
        }
        #region IStorageEntity Members


        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion


        #region IStatsEntry Members

        public Int64 RequestorID { get; set; }
        public Int64 MailerID { get; set; }
        public Int64 CompanyID { get; set; }
        public string NameRequestor { get; set; }
        /// <summary>
        /// NameMailer is not set in the constructor and starts null, while the other name fields
        /// start empty. The IDs start at zero, and DateTimeStart and DateTimeEnd start at
        /// DateTime.MinValue.
        /// </summary>
        public string NameMailer { get; set; }
        public string NameCompany { get; set; }
        public string MachineName { get; set; }
        public string Message { get; set; }
        public DateTime DateTimeStart { get; set; }
        public DateTime DateTimeEnd { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public string SourceName { get; set; }
        public string SourceVersion { get; set; }
        public string IPAddress { get; set; }
        public String StatType { set; get; }
        public String StatValue { set; get; }
        #endregion
    }
}
