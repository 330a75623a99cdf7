/*
 * Holds one upcoming-webinar record. The constructor sets only a fixed partition and a fresh GUID
 * row key, and all other members are plain properties at their type defaults.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class UpcomingWebinar: IUpcomingWebinar
    {
        public UpcomingWebinar()
        {
            // Rows written with this literal keep it, so changing the string puts new rows in a
            // different partition from earlier ones.
            this.PartitionKey      = "UpcomingWebiar";
            this.RowKey            = Guid.NewGuid().ToString();

        }

        #region IStorageEntity Members
        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IUpcomingWebinar Members

        public string WebinarKey { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string RegisterUrl { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// StartTime and EndTime start at DateTime.MinValue. TimeZone is a separate string, so
        /// interpreting the times needs both.
        /// </summary>
        public string TimeZone { get; set; }
        public Boolean Active { get; set; }
        public DateTime DateTimeCreated { get; set; }
        public DateTime DateTimeUpdated { get; set; }

        #endregion
    }
}
