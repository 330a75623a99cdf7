/*
 * Records that a notification email of a given type was sent to a user at a given time.
 * Construction only sets the storage keys.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class NotificationAudit : INotificationAuditEntity
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public NotificationAudit()
        {
            PartitionKey = "WBNotificationAudit";
            // Each record gets a fresh GUID row key, so sending the same EmailType twice to one
            // UserID leaves two records.
            RowKey = System.Guid.NewGuid().ToString();
        }
        #region INotificationAuditEntity Members

        public Guid UserID { get; set; }
        public DateTime DateTimeSent { get; set; }
        public string EmailType { get; set; }

        #endregion
    }
}
