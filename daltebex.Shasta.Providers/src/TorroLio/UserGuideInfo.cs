/*
 * Records the state of one user guide: its ID, whether it is new or updated, two timestamps and an
 * icon. Construction only assigns the storage keys.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class UserGuideInfo :IUserGuideInfo
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public UserGuideInfo()
        {
            PartitionKey = "UserGuideInfo";
            RowKey = System.Guid.NewGuid().ToString();
        }
        #region IUserGuideInfo Members

        public string UserGuideID { get; set; }
        public bool IsNew { get; set; }
        public bool IsUpdated { get; set; }
        /// <summary>
        /// LastModified and LastUpdated are independent values; nothing here sets either one or
        /// keeps them in step.
        /// </summary>
        public DateTime LastModified { get; set; }
        public DateTime LastUpdated { get; set; }
        public string Icon { get; set; }

        #endregion

    }
}
