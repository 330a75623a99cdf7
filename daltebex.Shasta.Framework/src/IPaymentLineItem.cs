/*
 * Payment line item with name, description, quantity, taxable flag, decimal unit price and
 * extension, matching the same fields and types on ICartLineItem.
 */
namespace daltebex.Shasta.Framework
{
    public interface IPaymentLineItem : IPaymentEntity
    {
        string Description { get; set; }

        string ID { get; set; }

        string Name { get; set; }

        int Quantity { get; set; }

        bool Taxable { get; set; }

        decimal UnitPrice { get; set; }
        decimal Extension { get; set; }
    }
}
