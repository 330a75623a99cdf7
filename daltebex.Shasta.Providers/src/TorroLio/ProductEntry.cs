/*
 * Describes a product offering tied to a service, with its activity flag, category, descriptions,
 * Sku and price. Only the storage keys are filled at construction; everything else is plain data.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class ProductEntry : IProductEntry
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public ProductEntry()
        {
            PartitionKey = "ProductEntry";
            RowKey = System.Guid.NewGuid().ToString();
        }

        #region IProductEntry Members

        public long ServiceID { get; set; }
        /// <summary>
        /// ServiceID is a long and ProductID is an int. They are separate identifiers, and neither
        /// is derived from the row key.
        /// </summary>
        public int ProductID { get; set; } 
        public string NameService { get; set; }
        public bool IsActive { get; set; }
        public DateTime DateTimeAdded { get; set; }
        public DateTime DateTimeUpdated { get; set; }
        public int ServiceCategory { get; set; }
        public bool SupportsNotification { get; set; }
        public string Description { get; set; }
        public string NameProduct { get; set; }

        public string Sku { get; set; }
        /// <summary>
        /// Price is a decimal, so stored amounts keep exact decimal fractions.
        /// </summary>
        public decimal Price { get; set; }
        public string ShortDescription { get; set; } 

        #endregion
    }
}
