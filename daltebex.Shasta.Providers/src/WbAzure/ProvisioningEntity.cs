/*
 * Defines a table-storage row holding only an application name, placed in a fixed partition with a
 * new GUID row key for each instance.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class ProvisioningEntity : TableServiceEntity, IProvisioningEntity
    {
        public string ApplicationName { get; set; }
        public ProvisioningEntity()
        {
            PartitionKey = "ProvisioningEntity";
            RowKey = Guid.NewGuid().ToString();
        }
    }
}
