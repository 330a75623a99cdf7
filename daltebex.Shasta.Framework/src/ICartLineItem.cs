/*
 * Shopping-cart line item stored through the IStorageEntity contract and tied to a SessionID and a
 * RequestorID, with item identity, quantity and decimal price fields.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface ICartLineItem : IStorageEntity
    {
        String SessionID { get; set; }
        long RequestorID { get; set; }
        Int32 ItemID { get; set; }
        String Sku { get; set; }
        String Name { get; set; }
        String Description { get; set; }
        Int32 Quantity { get; set; }
        decimal UnitPrice { get; set; }
        bool Taxable { get; set; }
        decimal Extension { get; set; }
        DateTime DateTimeAdded { get; set; }

        /// <summary>
        /// Subscription settings sit beside the plain item fields: trial flag and period, an int
        /// Frequency and a free-text Cycle string, with a long SubscriptionProductID.
        /// </summary>
        bool IsSubscription { get; set; }
        bool IsTransactional { get; set; }
        long SubscriptionProductID { get; set; }
        bool IsTrial { get; set; }
        int Frequency { get; set; }
        string Cycle { get; set; }
        int TrialPeriod { get; set; }
    }
}
