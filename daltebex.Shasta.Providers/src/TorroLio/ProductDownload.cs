/*
 * Logs one product download with the product, version, platform, requesting IP address and name.
 * The constructor sets only the partition and a random row key.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class ProductDownload : IProductDownload
    {
        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string VersionNumber { get; set; }
        public string IpAddress { get; set; }
        public string FullName { get; set; }
        public string Platform { get; set; }
        /// <summary>
        /// The constructor does not set DateTimeCreated, so it stays at DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime DateTimeCreated { get; set; }

        public ProductDownload()
        {
            PartitionKey = "ProductDownload";
            RowKey = System.Guid.NewGuid().ToString();
        }
    }
}
