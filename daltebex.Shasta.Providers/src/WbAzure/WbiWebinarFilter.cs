/*
 * Defines a table-storage row holding one keyword and the time it was added. New rows share a
 * partition and each gets a GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class WbiWebinarFilter : TableServiceEntity, IWbiWebinarFilter
    {
        public string KeyWord { get; set; }
        public DateTime DateTimeAdded { get; set; }

        public WbiWebinarFilter()
        {
            this.PartitionKey = "WbiWebinarFilter";
            this.RowKey = Guid.NewGuid().ToString();
        }
    }
}
