/*
 * Marks that a requestor has read a notice within an application, identified by the notice's ID.
 * Construction only sets the partition and a random row key.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class RequestorNoticeEntry : IRequestorNoticeEntry
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public RequestorNoticeEntry()
        {
            PartitionKey = "RequestorNoticeEntry";
            RowKey = System.Guid.NewGuid().ToString();
        }
        #region IRequestorNoticeEntry Members

        public string NoticeID { get; set; }
        public long RequestorID { get; set; }
        public string Application { get; set; }
        /// <summary>
        /// DateTimeRead stays at DateTime.MinValue until a caller records the read time.
        /// </summary>
        public DateTime DateTimeRead { get; set; }

        #endregion
    }
}
