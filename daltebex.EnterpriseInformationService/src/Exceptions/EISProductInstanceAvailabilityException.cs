/*
 * Reports that more copies of a product run at once than the license allows, and carries the
 * product record and the allowed count. The product constructor puts the product's ID, its name
 * (or an empty string) and the count into the message. It passes true as the base flag, where the
 * message-only constructor passes false. Both set the source to the license manager and set
 * OnError to Upthrow plus ShowMessage. On serialization the product is reduced to its ID and the
 * count is stored under "Num". Deserialization restores both.
 */
using System;
using System.Runtime.Serialization;
using daltebex.CommonX.ProductManager;
namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISProductInstanceAvailabilityException : EISExceptionBase
    {
        [NonSerialized]
        private readonly ProductManager.Product m_Product;
        /// <summary>
        /// Allowed simultaneous instances; it stays 0 when the exception is built from a message
        /// alone. For example, passing 3 gives a message ending in "Number of instances allowed:
        /// 3".
        /// </summary>
        private int m_NumberOfUsersAllowed;
        public ProductManager.ProductIDs ProductID
        {
            get { return m_Product.ID; }
        }
        public string ProductName
        {
            get { return m_Product.Name; }
        }
        public int NumberOfUsersAllowed
        {
            get { return m_NumberOfUsersAllowed; }
        }

        public EISProductInstanceAvailabilityException(String message)
            : base(message, false)
        {
            SourceDescription = "DalteBex License Manager";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }
        public EISProductInstanceAvailabilityException(ProductManager.ProductIDs product, int maxInstancesAvailable)
            : base(String.Format(@"The number of product instances which could be run simultaneously has been exceeded.
Product: {0}, {1}
Number of instances allowed: {2}
Please review your license agreement or contact DalteBex sales or support.",
            product, ProductManager.GetProduct(product).Name ?? "", maxInstancesAvailable),
            true)
        {
            m_NumberOfUsersAllowed = maxInstancesAvailable;
            m_Product = ProductManager.GetProduct(product);
            // An unknown ID falls back to the None record, so the stored product is not left null
            // by a missing lookup.
            if (m_Product == null) m_Product = ProductManager.GetProduct(ProductManager.ProductIDs.None);

            SourceDescription = "DalteBex License Manager";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }

        protected EISProductInstanceAvailabilityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_Product = ProductManager.GetProduct((ProductManager.ProductIDs)info.GetUInt32("ProductID"));
            // "Num" must match the key written in GetObjectData, or the count cannot be read back.
            m_NumberOfUsersAllowed = info.GetInt32("Num");
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The product object is NonSerialized, so its ID is the only trace of it in the
            // stream.
            info.AddValue("ProductID", (int)m_Product.ID);
            info.AddValue("Num", m_NumberOfUsersAllowed);
        }
    }
}
