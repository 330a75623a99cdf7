/*
 * Represents one shopping cart line tied to a session and a requestor, with product identity,
 * quantity, price and subscription or trial settings. It does no calculation; only the storage
 * keys are set when it is built.
 */
using System;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Providers.TorroLio
{
    public class CartLineItem : ICartLineItem
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public CartLineItem()
        {
            PartitionKey = "CartLineItem";
            // Each line gets its own GUID row key, so adding the same Sku twice produces two
            // separate rows in the "CartLineItem" partition rather than one merged row.
            RowKey = System.Guid.NewGuid().ToString();
        }
        #region ICartLineItem Members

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
        /// Extension is stored as given. Nothing here derives it from Quantity and UnitPrice, so it
        /// changes only when it is assigned.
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

        #endregion
    }

}
