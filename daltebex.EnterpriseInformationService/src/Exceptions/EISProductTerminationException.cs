/*
 * Reports that a client license for a product has been terminated or suspended, and keeps the
 * product record for handlers to read its ID and name. The product-ID constructor formats the
 * message from the enum value and the product's name, then stores the looked-up product. The
 * message-only constructor leaves it unset. Both tag the license manager as source and set OnError
 * to Upthrow plus ShowMessage. Serialization stores only the product ID, and the deserializing
 * constructor looks the product up again.
 */
using System;
using System.Runtime.Serialization;
using daltebex.CommonX.ProductManager;
namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISProductTerminationException : EISExceptionBase
    {
        [NonSerialized]
        private readonly ProductManager.Product m_Product;

        public ProductManager.ProductIDs ProductID
        {
            get { return m_Product.ID; }
        }

        public string ProductName
        {
            get { return m_Product.Name; }
        }
        
        public EISProductTerminationException(String message)
            : base(message, false)
        {
            SourceDescription = "DalteBex License Manager";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }
        public EISProductTerminationException(ProductManager.ProductIDs product)
            : base(String.Format(@"Your client license for the product has been terminated or suspended.
Please contact DalteBex Inc. sales or support.
Product: {0}, {1}", product, ProductManager.GetProduct(product).Name) ?? "",
            false)
        {
            m_Product = ProductManager.GetProduct(product);
            // An ID without a product record falls back to the None record instead of a null
            // field.
            if (m_Product == null) m_Product = ProductManager.GetProduct(ProductManager.ProductIDs.None);
            
            SourceDescription = "DalteBex License Manager";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }

        protected EISProductTerminationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Restores the product from the ID written under "ProductID" in GetObjectData.
            m_Product = ProductManager.GetProduct((ProductManager.ProductIDs)info.GetUInt32("ProductID"));
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ProductID", (int)m_Product.ID);
        }
    }
}
