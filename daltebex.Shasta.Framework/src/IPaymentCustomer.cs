using System.Collections.Generic;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Payment customer: one billing address, many shipping addresses, and many payment profiles.
    /// </summary>
    public interface IPaymentCustomer : IPaymentEntity
    {
        string CustomerID { get; set; }
        string Email { get; set; }

        // Mixing concepts here... you prefer to have Shipping ADdress on the customer, but not right for a OnlinePayment Gateway
        IPaymentAddress BillingAddress { get; set; }
        /// <summary>
        /// Lists are IList, so implementations decide whether an empty list or null means none.
        /// </summary>
        IList<IPaymentAddress> ShippingAddresses { get; set; }

        // Customer payment profiles
        IList<IPaymentProfile> PaymentProfiles { get; set; }
    }
}
