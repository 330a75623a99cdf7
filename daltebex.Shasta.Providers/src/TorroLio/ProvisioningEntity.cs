/*
 * Stores an application name under a fixed partition with a fresh GUID row key. The constructor
 * sets only the two keys, so ApplicationName starts null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class ProvisioningEntity : IProvisioningEntity
    {
        public ProvisioningEntity()
        {
            this.PartitionKey = "ProvisioningEntity";
            this.RowKey = Guid.NewGuid().ToString();
        }
        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion
        public string ApplicationName { set; get; }

    }
}
