/*
 * Defines a table-storage row describing a product or service offering with its SKU, price and
 * active flag. Each new instance goes into the shared partition under a GUID row key.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
    public class ProductEntry:TableServiceEntity, IProductEntry
    {
        public long ServiceID { get; set; }
        public int ProductID { get; set; }
        public string NameService { get; set; }
        public bool IsActive { get; set; }
        public DateTime DateTimeAdded { get; set; }
        public DateTime DateTimeUpdated { get; set; }
        /// <summary>
        /// ServiceCategory is a plain int, so this class does not restrict which values it can
        /// hold.
        /// </summary>
        public int ServiceCategory { get; set; }
        public bool SupportsNotification { get; set; }
        public string Description{ get; set; }

        public string NameProduct { get; set; }

        public string Sku { get; set; }

        public Decimal Price { get; set; }

        public string ShortDescription { get; set; }

		public ProductEntry()
		{
			this.PartitionKey = "ProductEntry";
			RowKey = Guid.NewGuid().ToString();
		}
    }
}
