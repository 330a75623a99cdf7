/*
 * Stored record of an email of a given EmailType sent to a Guid user at DateTimeSent.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface INotificationAuditEntity : IStorageEntity
    {
        Guid UserID { get; set; }
        DateTime DateTimeSent { get; set; }
        String EmailType { get; set; }
    }
}
