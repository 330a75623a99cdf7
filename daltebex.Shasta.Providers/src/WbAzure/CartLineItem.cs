/*
 * Defines a table-storage row for one shopping-cart line. Each instance goes into the shared cart
 * partition under a new GUID row key, and callers set every other value.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.WbAzure
{
	public class CartLineItem : TableServiceEntity, ICartLineItem
	{
		public CartLineItem()
		{
			this.PartitionKey = "CartLineItem";
			RowKey = Guid.NewGuid().ToString();
		}

		public string SessionID { get; set; }
		public long RequestorID { get; set; }
		public int ItemID { get; set; }
        public string Sku { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public int Quantity { get; set; }
		public decimal UnitPrice { get; set; }
		public bool Taxable { get; set; }
		/// <summary>
		/// Extension is stored as given and is not computed here from Quantity and UnitPrice, so
		/// callers must keep the three consistent.
		/// </summary>
		public decimal Extension { get; set; }
		public DateTime DateTimeAdded { get; set; }
		public bool IsSubscription { get; set; }
		public bool IsTransactional { get; set; }
		public long SubscriptionProductID { get; set; }
		public bool IsTrial { get; set; }
		public int Frequency { get; set; }
		public string Cycle { get; set; }
		public int TrialPeriod { get; set; }
		
	}
}
