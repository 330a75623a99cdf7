/*
 * Carries one administrator action audit record: who requested it, the action, when and by whom it
 * was done, and a description. It has no logic beyond setting its storage keys when it is built.
 */
using System;
using System.ComponentModel.DataAnnotations;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class AdminActionAuditEntity : IAdminActionAuditEntity
    {
        #region Entity Framework Instrumentation

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public AdminActionAuditEntity()
        {
            PartitionKey = "AdminActionAuditLog";
            // A random GUID string gives each new record a distinct row key within the shared
            // "AdminActionAuditLog" partition. ActionDate stays at its default until it is
            // assigned.
            RowKey = System.Guid.NewGuid().ToString();
        }

        #region IAdminActionAuditEntity Members

        public long RequestorID { get; set; }
        public string Action { get; set; }
        public DateTime ActionDate { get; set; }
        public string ActionPerson { get; set; }
        public string Description { get; set; }

        #endregion

    }
}
