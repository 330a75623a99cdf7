/*
 * Stored job record identified by a Guid JobID and a Guid UserID, with status, operation, file
 * size, UTC start and end times, and result and output locations.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface IMDJobEntity : IStorageEntity
    {

        Guid JobID { get; set; }
        String JobStatus { get; set; }
        Guid UserID { get; set; }
        long RequestorID { get; set; }
        /// <summary>
        /// CRMID is a String here, while ICRMUser.CRMID is an int.
        /// </summary>
        String CRMID { get; set; }
        String MDMgrOperation { get; set; }
        long MDFileSize { get; set; }
        /// <summary>
        /// Both times are non-nullable, so JobEndUTC holds DateTime.MinValue by default rather than
        /// null until it is set.
        /// </summary>
        DateTime JobStartUTC { get; set; }
        DateTime JobEndUTC { get; set; }
        string DatabaseName { get; set; }
        string UserHostAddress { get; set; }
        String OriginalMDSetFileName { get; set; }
        String ResultURL { get; set; }
        String MDMOutputBlobPath { get; set; }
    }
}
