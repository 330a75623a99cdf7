/*
 * Stores one pair that maps a MailDatCode value to an InternalCode value. The constructor assigns
 * the "WBMDCategoryMap" partition and a random row key.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class MDCategoryMap : IMDCategoryMap
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public MDCategoryMap()
        {
            PartitionKey = "WBMDCategoryMap";
            RowKey = System.Guid.NewGuid().ToString();
        }
        #region IMDCategoryMap Members

        public string MailDatCode { get; set; }
        /// <summary>
        /// Nothing enforces one row per MailDatCode; duplicate codes simply get distinct row keys.
        /// </summary>
        public string InternalCode { get; set; }

        #endregion
    }
}
