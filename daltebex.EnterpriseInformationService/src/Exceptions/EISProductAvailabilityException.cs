/*
 * Reports that no valid license exists for a product and keeps the product record, so handlers can
 * read its ID and name. The product-ID constructor builds the message from the enum value and the
 * product's name, then looks the product up again to store it. It alone sets ConsiderAsUnhandled
 * to false. The message-only constructor leaves the product unset. The product field is not
 * serialized, so only its ID travels, and the deserializing constructor looks the product up again
 * from that ID.
 */
using System;
using System.Runtime.Serialization;
using daltebex.CommonX.ProductManager;
namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISProductAvailabilityException : EISExceptionBase
    {
        [NonSerialized]
        private ProductManager.Product m_Product;

        public ProductManager.ProductIDs ProductID
        {
            get { return m_Product.ID; }
        }

        public string ProductName
        {
            get { return m_Product.Name; }
        }

        public EISProductAvailabilityException(String message)
            : base(message, false)
        {
            SourceDescription = "DalteBex License Manager";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }
        public EISProductAvailabilityException(ProductManager.ProductIDs product)
            : base(String.Format(@"You have no license for this product, or your license has expired.
Product: {0}, {1}", product, ProductManager.GetProduct(product).Name) ?? "",
            false)
        {
            m_Product = ProductManager.GetProduct(product);
            // An ID with no product record falls back to the record for None instead of leaving
            // the field null.
            if (m_Product == null) m_Product = ProductManager.GetProduct(ProductManager.ProductIDs.None);
            ConsiderAsUnhandled = false;
            SourceDescription = "DalteBex License Manager";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }

        protected EISProductAvailabilityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Rebuilds the non-serialized product from the ID stored under the key ProductID,
            // which GetObjectData writes.
            m_Product = ProductManager.GetProduct((ProductManager.ProductIDs)info.GetUInt32("ProductID"));
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Only the ID is written, because the product object itself is marked NonSerialized.
            info.AddValue("ProductID", (int)m_Product.ID);
        }
    }
}
