/*
 * Keyed by a WebinarKey string, it holds a subject, three description fields, a registration URL,
 * start and end times, an Active flag and created and updated stamps. StartTime and EndTime carry
 * no offset, so the zone lives only in the TimeZone string.
 */
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Upcoming webinar entry
    /// </summary>
    public interface IUpcomingWebinar : IStorageEntity
    {
        string WebinarKey { get; set; }
        string Subject { get; set; }
        string Description { get; set; }
        string Description1 { get; set; }
        string Description2 { get; set; }
        string RegisterUrl { get; set; }
        DateTime StartTime { get; set; }
        DateTime EndTime { get; set; }
        string TimeZone { get; set; }
        bool Active {get; set;}
        DateTime DateTimeCreated { get; set; }
        DateTime DateTimeUpdated { get; set; }
    }
}
