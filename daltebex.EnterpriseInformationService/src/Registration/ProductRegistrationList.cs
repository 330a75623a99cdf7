/*
 * Keeps one registration certificate content per product ID in a dictionary keyed by the ID, saved
 * to a fixed exchange file. The constructor seeds an empty entry for every enum member except
 * None. After deserialization the same seeding fills in any member with no saved entry, so a
 * lookup by any defined non-None ID finds a stored entry. Writers replace whole entries through
 * SetContent. Readers fetch entries by ID or by promo code, and build product lists from the
 * EmptyContract and NeedsActivation flags. Reads and writes of the entries happen under a lock on
 * the dictionary itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService.RSM;
namespace daltebex.EnterpriseInformationService.Registration
{
    /// <summary>
    /// Класс описывающий список Сертификатов регистрации рабочих мест.
    /// </summary>
    [Serializable]
    public sealed class ProductRegistrationList : FileSerializableBase, IRegistrationCertificateWriter, IRegistrationCertificateReader, IRegularRegistrationValidator
    {
        // Hashtable of RegistrationCertificateContent objects, keys are ProductID's
        private Dictionary<ProductManager.ProductIDs, RegistrationCertificateContent> m_ProductKeys = new Dictionary<ProductManager.ProductIDs, RegistrationCertificateContent>();

        public ProductRegistrationList()
            : base("List of Registrations by Product", "EISClientRGList.dat")
        {
            // The dictionary comes from its field initializer and is still empty here, so seeding
            // runs on every construction.
            if (m_ProductKeys.Count == 0)
            {
                // Enum.GetValues lists each defined member. None is skipped below, so it never
                // gets an entry of its own.
                var values = (ProductManager.ProductIDs[])Enum.GetValues(typeof(ProductManager.ProductIDs));
                lock (m_ProductKeys)
                    foreach (var productId in values)
                        if (productId != ProductManager.ProductIDs.None)
                        {
                            var content = new RegistrationCertificateContent();
                            content.ProductID = productId;
                            m_ProductKeys.Add(productId, content);
                        }
            }
        }

        /// <summary>
        /// Scans the entries in dictionary order and returns the first stored entry whose PromoCode
        /// equals the argument. A null or empty code, or no match, yields a fresh empty content
        /// that is not stored, so the result is never null.
        /// </summary>
        public RegistrationCertificateContent GetContentByPromoCode(string promoCode)
        {
            RegistrationCertificateContent content = null;
            if (!string.IsNullOrEmpty(promoCode))
                lock (m_ProductKeys)
                    foreach (var certificate in m_ProductKeys.Values)
                        if (certificate.PromoCode == promoCode)
                        {
                            content = certificate;
                            break;
                        }
            return content ?? new RegistrationCertificateContent();
        }

        #region IRegistrationCertificateReader Members

        /// <summary>
        /// A known ID returns the stored instance itself, so changes made to it show up in the
        /// list. An unknown ID, such as None, gets a new content that is not stored.
        /// </summary>
        public RegistrationCertificateContent GetContent(ProductManager.ProductIDs productID)
        {
            RegistrationCertificateContent certificateContent;
            lock (m_ProductKeys)
                if (m_ProductKeys.ContainsKey(productID))
                    certificateContent = m_ProductKeys[productID];
                else
                    certificateContent = new RegistrationCertificateContent();
            return certificateContent;
        }

        #endregion

        #region IRegistrationCertificateWriter Members

        /// <summary>
        /// Replaces the whole entry for content.ProductID. Null content, an empty RegistrationKey,
        /// or an ID with no entry (such as None) is silently ignored, so this never adds keys.
        /// </summary>
        public void SetContent(RegistrationCertificateContent content)
        {
            lock (m_ProductKeys)
            {
                if (content != null && !string.IsNullOrEmpty(content.RegistrationKey) && m_ProductKeys.ContainsKey(content.ProductID))
                    m_ProductKeys[content.ProductID] = content;
            }
        }

        #endregion

        #region IRegistrationConfigurationManager Members

        /// <summary>
        /// IDs as integers for entries whose EmptyContract is false. It uses the same filter as
        /// GetAllProductsInstalled, which returns enum values instead.
        /// </summary>
        public List<Int32> GetListOfProductsInstalled
        {
            get
            {
                var list = new List<Int32>();
                lock (m_ProductKeys)
                    foreach (RegistrationCertificateContent certificateContent in m_ProductKeys.Values)
                        if (!certificateContent.EmptyContract)
                            list.Add((Int32)certificateContent.ProductID);

                return list;
            }
        }
        public List<ProductManager.ProductIDs> GetAllProductsInstalled
        {
            get
            {
                var list = new List<ProductManager.ProductIDs>();
                lock (m_ProductKeys)
                    foreach (RegistrationCertificateContent certificateContent in m_ProductKeys.Values)
                        if (!certificateContent.EmptyContract)
                            list.Add(certificateContent.ProductID);

                return list;
            }
        }
        /// <summary>
        /// The active and inactive lists split the non-empty entries by NeedsActivation, so
        /// together they hold the same IDs as GetAllProductsInstalled.
        /// </summary>
        public List<ProductManager.ProductIDs> GetListOfActiveProducts
        {
            get
            {
                var list = new List<ProductManager.ProductIDs>();
                lock (m_ProductKeys)
                    foreach (RegistrationCertificateContent certificateContent in m_ProductKeys.Values)
                        if (!certificateContent.EmptyContract && !certificateContent.NeedsActivation)
                            list.Add(certificateContent.ProductID);

                return list;
            }
        }
        public List<ProductManager.ProductIDs> GetListOfInactiveProducts
        {
            get
            {
                var list = new List<ProductManager.ProductIDs>();
                lock (m_ProductKeys)
                    foreach (RegistrationCertificateContent certificateContent in m_ProductKeys.Values)
                        if (!certificateContent.EmptyContract && certificateContent.NeedsActivation)
                            list.Add(certificateContent.ProductID);
                return list;
            }
        }

        #endregion

        #region IRegularRegistrationValidator Members

        /// <summary>
        /// Stops at the first entry with a non-empty contract; it is false only when every entry
        /// reports EmptyContract.
        /// </summary>
        public bool RegularRegistrationExists
        {
            get
            {
                bool ok = false;
                lock (m_ProductKeys)
                    foreach (var content in m_ProductKeys.Values)
                    {
                        if (!content.EmptyContract)
                        {
                            ok = true;
                            break;
                        }
                    }
                return ok;
            }
        }

        #endregion

        /// <summary>
        /// Runs after the formatter has filled the fields. Constructors are not called during
        /// deserialization, so entries for members missing from the saved data are seeded here
        /// instead.
        /// </summary>
        [OnDeserialized]
        private void OnDeserializingMethod(StreamingContext context)
        {
            // Makes the dictionary rebuild its entries from the serialized data now. Until its own
            // deserialization callback runs, ContainsKey below could not see the saved keys.
            m_ProductKeys.OnDeserialization(this);
            var values = (ProductManager.ProductIDs[])Enum.GetValues(typeof(ProductManager.ProductIDs));
            lock (m_ProductKeys)
               foreach (var productId in values)
                    if (productId != ProductManager.ProductIDs.None)
                    {
                        // Saved entries are kept as they are; only IDs missing from the saved data
                        // get a fresh content with ProductID set.
                        if (m_ProductKeys.ContainsKey(productId))
                            continue;
                        var content = new RegistrationCertificateContent();
                        content.ProductID = productId;
                        m_ProductKeys.Add(productId, content);
                    }
        }
    }
}
