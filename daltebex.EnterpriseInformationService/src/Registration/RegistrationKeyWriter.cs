/*
 * Abstract base for registration-key generators, mirroring RegistrationKeyReader but without a
 * reading key. Key creation, hashing and parameter validation are left to subclasses.
 * ValidateKeyVersion accepts every version. The zip-code checks forward to the data-method
 * provider given at construction.
 */
using System;
using daltebex.CommonX;
using daltebex.MsgX;

namespace daltebex.EnterpriseInformationService.Registration
{
    /// <summary>
    /// Base class - IRegistrationKeyGenerator implementation
    /// Class  <b>RegistrationKeyWriter</b> - Writes encoded registration key
    /// </summary>
    public abstract class RegistrationKeyWriter : IRegistrationKeyProvider, IRegistrationKeyVersion
    {
        #region Members

        /// <summary>
        /// Receives all zip-code checks; the constructor guarantees it is not null.
        /// </summary>
        protected readonly IRegistrationKeyMethodProvider m_DataMethods;

        /// <summary>
        /// Subclasses produce the encoded key from the entity; the base class adds no argument
        /// checks here.
        /// </summary>
        public abstract String GetKey(RegistrationKeyEntity entity);
        private String m_GeneratingKey = String.Empty;
        private RKVersion m_KeyVersion;

        #endregion Members

        /// <summary>
        /// Private, so subclasses must supply a key version and a non-null provider.
        /// </summary>
        private RegistrationKeyWriter()
        {
        }
        public RegistrationKeyWriter(RKVersion keyVersion, IRegistrationKeyMethodProvider dataMethods)
        {
            Guard.ArgumentNotNull(dataMethods, "dataMethods", "Data methods provider must not be null.");

            m_KeyVersion = keyVersion;
            m_DataMethods = dataMethods;
        }

        public RKVersion KeyVersion
        {
            get { return m_KeyVersion; }
        }

        public bool ValidateKeyVersion()
        {
            // Every key version is accepted here, unlike the reader, where subclasses decide.
            return true;
        }

        public abstract int GetHash(RegistrationKeyEntity entity);
        public abstract bool ValidateParameters(RegistrationKeyEntity entity);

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
