/*
 * Holds one keyword filter entry with a fixed partition and a fresh GUID row key; KeyWord and
 * DateTimeAdded are plain properties.
 */
using System;
using daltebex.Shasta.Framework;
using System.ComponentModel.DataAnnotations;


namespace daltebex.Shasta.Providers.TorroLio
{
    public class WbiWebinarFilter : IWbiWebinarFilter
    {
        public WbiWebinarFilter()
        {
            this.PartitionKey = "WbiWebinarFilter";
            this.RowKey = Guid.NewGuid().ToString();
        }

        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IWbiWebinarFilter Members

        public string KeyWord { get; set; }
        /// <summary>
        /// DateTimeAdded is not stamped by the constructor and starts at DateTime.MinValue until a
        /// caller sets it.
        /// </summary>
        public DateTime DateTimeAdded { get; set; }

        #endregion
    }
}
