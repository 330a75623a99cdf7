namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Address used by the payment gateway, typed by AddressType.
    /// </summary>
    public interface IPaymentAddress : IPaymentEntity
    {
        /// <summary>
        /// unique id for the address
        /// </summary>
        string AddressID { get; set; }

        /// <summary>
        /// AddressType tells apart the uses of the address, such as billing or shipping.
        /// </summary>
        AddressType AddressType { get; set; }

        string City { get; set; }

        /// <summary>
        /// Name of Company
        /// </summary>
        string Company { get; set; }

        string Country { get; set; }

        string Fax { get; set; }

        // person whom this address is for
        string NameFirst { get; set; }

        string NameLast { get; set; }

        string Phone { get; set; }

        string State { get; set; }

        string Address1 { get; set; }

        string Address2 { get; set; }

        string Zip { get; set; }

        /// <summary>
        /// Email is held on the address as well as on IPaymentCustomer.
        /// </summary>
        string Email { get; set; }
    }
}
