using System;
using System.Data;

namespace draleRex.Core.Helper
{
    /// <summary>
    /// One row of dbo.AWAMFMStat as read by StatHelper.GetStatRows.
    /// </summary>
    public class AWAMFMStatRow
    {
        public Int64 AWAMFMStatID { get; private set; }
        public DateTime StatDate { get; private set; }
        public DateTime? SendingDate { get; private set; }
        public DateTime DateTimeCreated { get; private set; }
        public DateTime DateTimeUpdated { get; private set; }
        public int AddedRules { get; private set; }
        public int RemovedRules { get; private set; }
        public int ChangedRules { get; private set; }
        public int FM_MovedFiles { get; private set; }
        public int RM_MovedFiles { get; private set; }

        /// <summary>
        /// Every column except SendingDate must be present and non-null. Convert throws
        /// InvalidCastException on DBNull.
        /// </summary>
        public AWAMFMStatRow(IDataRecord record)
        {
            AWAMFMStatID = Convert.ToInt64(record["AWAMFMStatID"]);
            StatDate = Convert.ToDateTime(record["StatDate"]);
            // DBNull becomes null instead of throwing.
            SendingDate = record["SendingDate"] is DBNull ? (DateTime?)null : Convert.ToDateTime(record["SendingDate"]);
            DateTimeCreated = Convert.ToDateTime(record["DateTimeCreated"]);
            DateTimeUpdated = Convert.ToDateTime(record["DateTimeUpdated"]);
            AddedRules = Convert.ToInt32(record["AddedRules"]);
            RemovedRules = Convert.ToInt32(record["RemovedRules"]);
            ChangedRules = Convert.ToInt32(record["ChangedRules"]);
            FM_MovedFiles = Convert.ToInt32(record["FM_MovedFiles"]);
            RM_MovedFiles = Convert.ToInt32(record["RM_MovedFiles"]);
        }
    }
}
