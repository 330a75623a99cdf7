/*
 * Defines a table-storage row that records an admin action. Each new instance lands in the shared
 * audit partition with its own random GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class AdminActionAuditEntity : TableServiceEntity, IAdminActionAuditEntity
    {
        public long RequestorID { get; set; }
        public string Action { get; set; }
        public DateTime ActionDate { get; set; }
        public string ActionPerson { get; set; }
        public string Description { get; set; }

        public AdminActionAuditEntity()
        {
            this.PartitionKey = "AdminActionAuditLog";
            // The GUID row key keeps rows apart within the shared partition. The date, person and
            // description are left for callers to set.
            RowKey = Guid.NewGuid().ToString();
        }
    }
}
