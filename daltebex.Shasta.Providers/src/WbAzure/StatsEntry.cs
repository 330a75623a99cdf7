/*
 * Defines a table-storage row for one statistic. There is no constructor, so a new instance has no
 * partition or row key until AddFromImplementor runs, and that method both keys the row and blanks
 * its text fields.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class StatsEntry : TableServiceEntity, IStatsEntry
    {
        /// <summary>
        /// Keys the row and resets its fields: a new GUID row key, a creation time of now in UTC,
        /// and empty strings for most text fields. The numeric IDs, NameMailer and the start and
        /// end times keep whatever values they already had.
        /// </summary>
        public void AddFromImplementor(ILogEntry entry)
        {
            IPAddress = string.Empty;
            Message = string.Empty;
            // The yyyy-MM format yields a four-digit year, a hyphen and a two-digit month. Each
            // UTC calendar month therefore gets its own partition, and partition keys sort in time
            // order.
            this.PartitionKey = string.Format("{0:yyyy-MM}", DateTime.UtcNow);
            RowKey = Guid.NewGuid().ToString();
            DateTimeCreated = DateTime.UtcNow;
            MachineName = string.Empty;
            NameCompany = string.Empty;
            NameRequestor = string.Empty;
            NameCompany = string.Empty;
            SourceName = string.Empty;
            SourceVersion = string.Empty;
            StatType = string.Empty;
            StatValue = string.Empty;
        }

        public long RequestorID { get; set; }
        public long MailerID { get; set; }
        public long CompanyID { get; set; }

        public string NameRequestor { get; set; }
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

        public string StatType { get; set; }
        public string StatValue { get; set; }
    }
}
