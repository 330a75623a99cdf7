/*
 * Holds one machine-ignore record. The constructor sets a fixed partition and a fresh GUID row
 * key, and the rest are plain properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class MachineIgnore : IMachineIgnore
    {
        public MachineIgnore()
        {
            this.PartitionKey = "MachineIgnore";
            this.RowKey = Guid.NewGuid().ToString();
        }

        #region IStorageEntity Members

        [Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        #region IMachineIgnore Members

        public string MachineName { get; set; }
        public string Reason { get; set; }
        public Int64 RequestorID { get; set; }
        public string NameRequestor { get; set; }
        public string Company { get; set; }
        /// <summary>
        /// The constructor stamps neither Active nor DateTimeCreated, so Active starts false and
        /// DateTimeCreated starts at DateTime.MinValue until a caller sets them.
        /// </summary>
        public Boolean Active { get; set; }
        public DateTime DateTimeCreated { get; set; }

        #endregion
    }
}
