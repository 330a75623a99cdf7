/*
 * Abstract base for providers that decode registration keys. It holds the key version, the reading
 * key and the provider of zip-code checks. GetKey checks the entity and passes it, with the stored
 * reading key, to the subclass's KeyDecoder. The zip-code checks forward unchanged to the
 * data-method provider. ValidateParameters accepts every entity, while key-version validation and
 * hashing are left to subclasses.
 */
using System;
using daltebex.CommonX;
using daltebex.MsgX;

namespace daltebex.EnterpriseInformationService.Registration
{
    /// <summary>
    /// Base class - IRegistrationKeyProvider implementation:
    /// 
    /// Class  <b>RegistrationKeyReader</b> - Reads and decodes registration key decoding table
    /// </summary>
    public abstract class RegistrationKeyReader : IRegistrationKeyProvider, IRegistrationKeyVersion
    {
        #region Members


        /// <summary>
        /// Receives all zip-code checks; the constructor guarantees it is not null.
        /// </summary>
        protected readonly IRegistrationKeyMethodProvider m_DataMethods;

        /// <summary>
        /// Subclasses implement the actual decoding; the reading key passed in is the one given to
        /// the constructor.
        /// </summary>
        protected abstract String KeyDecoder(RegistrationKeyEntity entity, string readingKey);

        private String m_ReadingKey = String.Empty;
        private RKVersion m_KeyVersion;
        #endregion Members
        
        /// <summary>
        /// Private, so subclasses must go through the public constructor and always supply a
        /// provider.
        /// </summary>
        private RegistrationKeyReader()
        {
        }
        public RegistrationKeyReader(RKVersion keyVersion, String readingKey, IRegistrationKeyMethodProvider dataMethods)
        {
            Guard.ArgumentNotNull(dataMethods, "dataMethods", "Data methods provider must not be null.");

            m_KeyVersion = keyVersion;
            // The reading key is stored as given, without any null or empty check.
            m_ReadingKey = readingKey;
            m_DataMethods = dataMethods;
        }

        public string GetKey(RegistrationKeyEntity entity)
        {
            Guard.ArgumentNotNull(entity, "entity", "RegistrationKeyEntity must not be null or empty.");

            // Throws through Guard before the decoder runs if the entity is null.
            return KeyDecoder(entity, m_ReadingKey);
        }

        public RKVersion KeyVersion
        {
            get { return m_KeyVersion; }
        }

        public abstract bool ValidateKeyVersion();

        public bool ValidateParameters(RegistrationKeyEntity entity)
        {
            // Accepts every entity, including null, without looking at it.
            return true;
        }

        public abstract int GetHash(RegistrationKeyEntity entity);

        public bool NumericZipCode(RegistrationKeyEntity entity)
        {
            return m_DataMethods.NumericZipCode(entity);
        }

        public bool ZipCodeIsUSACompatible(RegistrationKeyEntity entity)
        {
            return m_DataMethods.ZipCodeIsUSACompatible(entity);
        }

        public bool ZipCodeEqual(string zip, RegistrationKeyEntity entity)
        {
            return m_DataMethods.ZipCodeEqual(zip, entity);
        }
    }
}
