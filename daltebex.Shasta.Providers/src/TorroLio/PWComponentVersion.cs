/*
 * Holds three published version strings for components. Each instance goes in the
 * "PWComponentVersion" partition with a random row key assigned at construction.
 */
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class PWComponentVersion : IPWComponentVersion
    {
        /// <summary>
        /// The version values are plain strings; no parsing or comparison happens here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }
        public string PublishedSubPIVersion { get; set; }
        public string PublishedCDVersion { get; set; }
        public string PublishedTransVersion { get; set; }


        public PWComponentVersion()
        {
            PartitionKey = "PWComponentVersion";
            RowKey = System.Guid.NewGuid().ToString();
        }
    }
}
