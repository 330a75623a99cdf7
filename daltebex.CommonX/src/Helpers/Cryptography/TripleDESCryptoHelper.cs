using System;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security;
using daltebex.CommonX.Properties;

namespace daltebex.CommonX.Helpers.Cryptography
{
    /// <summary> Summary description for TripleDESCryptoHelper.
    /// TripleDESCryptoHelper is a helper class that uses SymmetricCryptographer.cs to encrypt and decrypt 
    /// data using the TripleDES algorithm. It can be used to encrypt and decrypt string or byte[] values. 
    /// 
    /// The encryption key can be specified as a string or saved in the Windows Registry.
    /// 
    /// </summary>
    public class TripleDESCryptoHelper : ISymmetricCryptoProvider
    {
        #region Private Members
        
        /// <summary>
        /// Storage for the encryption key.
        /// </summary>
        private byte[] m_Key;
        /// <summary>
        /// Name of the registry value that holds the key.
        /// </summary>
        private const string m_ConfigRegistryValue = "Symmetric key";
        /// <summary>
        /// Initialized regisry key.
        /// </summary>
        private RegistryKey m_registryKey;
        /// <summary>
        /// Provider of the encryption key.
        /// </summary>
        private ISymmetricCryptoKeyProvider m_KeyPorovider;


        #endregion


        #region Constructors

        /// <summary> Constructor for the TripleDESCryptoHelper object. This simple TripleDESCryptoHelper constructor takes
        /// no arguments and, as such, can only be used with the class's public key setter. That is,
        /// in order to encrypt/decrypt a string after calling this constructor (rather than one of the
        /// other two overloads), you must also set this object's key property.
        /// </summary>
        public TripleDESCryptoHelper() { }
        /// <summary> Constructor for the TripleDESCryptoHelper object that accepts a Registry object to load the encryption key
        /// from the Windows Registry. Be sure to store the encryption key in the Registry using the value name given by
        /// the ConfigRegistryValue constant.
        /// </summary>
        /// <param name="regKey">Registry key that holds the subkey with the encryption key.</param>
        /// <param name="registryPath">Path to the subkey in regKey</param>
        public TripleDESCryptoHelper(RegistryKey regKey, string registryPath) 
        {
            Guard.ArgumentNotNull(regKey, "regKey - Given Registry key");
            Guard.ArgumentNotNullOrEmptyString(registryPath, "registryPath - SubKey in given Registry Key");

            try
            {
                // The read permission is demanded before the subkey is opened, so a denial
                // surfaces as a SecurityException with the original kept as the inner exception.
                RegistryPermission permAccessReg = new RegistryPermission( RegistryPermissionAccess.Read, regKey.Name + "\\" + registryPath);			
                permAccessReg.Demand();
            }
            catch(SecurityException ex)
            {
                throw new SecurityException(Resources.AccessToRegistryKeyDenied, ex);
            }
            // The subkey is opened read-only. A missing subkey returns null, which is checked
            // next.
            m_registryKey = regKey.OpenSubKey(registryPath, false);

            if(m_registryKey == null)
            {
                throw new Exception(Resources.UnableLoadRegistryKey);
            }
        }

        /// <summary> Constructor for the TripleDESCryptoHelper object that accepts a SymmetricCryptoKey object to load the encryption
        /// key from the class that is implementing ICryptoSymmetricKeyProvider interface. Encryption key should reside in the place that
        /// is returned by the GetSymmetricKey method.
        /// </summary>
        /// <param name="pProvider">The object that implements ICryptoSymmetricKeyProvider interface.</param>
        public TripleDESCryptoHelper(ISymmetricCryptoKeyProvider pProvider)
        {
            Guard.ArgumentNotNull(pProvider, "pProvider - Class implementing ICryptoSymmetricKeyProvider interface.");
            if (pProvider != null)
            {
                m_KeyPorovider = pProvider;
            }
        }
        #endregion



        #region TripleDESCryptoHelper Members


        /// <summary> Encrypts the specified string using the current key property. 
        /// </summary>
        /// <param name="pValue">The string value to be encrypted</param>
        /// <returns>base64 string equivalent of the encrypted value.</returns>
        public string Encrypt(string pValue)
        {
            Guard.ArgumentNotNullOrEmptyString(pValue, "pValue - String to be encrypted.");

            // Encoding.Unicode is UTF-16, two bytes per character, so "ab" becomes 4 bytes.
            // Decrypt must decode with the same encoding.
            return Convert.ToBase64String(Encrypt(Encoding.Unicode.GetBytes(pValue)));
        }

        /// <summary> Decrypts the specified string using the current key property. 
        /// </summary>
        /// <param name="cipherValue">The string to be decrypted, should be in base64 format.</param>
        /// <returns>The decrypted string</returns>
        public string Decrypt(string cipherValue)
        {
            Guard.ArgumentNotNullOrEmptyString(cipherValue, "cipherValue - Encryped string as base64 string.");

            return Encoding.Unicode.GetString(Decrypt(Convert.FromBase64String(cipherValue)));
        }


        /// <summary> Encrypts the specified string with the specified new key value. 
        /// </summary>
        /// <param name="pKey">The string used as the symetric key for encryption. </param>
        /// <param name="pValue">The string to be encrypted.</param>
        /// <returns>base64 string equivalent of the encrypted value.</returns>
        public string Encrypt(string pKey, string pValue)
        {
            Guard.ArgumentNotNullOrEmptyString(pKey, "pKey - Encryption key.");
            Guard.ArgumentNotNullOrEmptyString(pValue, "pValue - A string value to be encrypted.");

            // The key string is encoded as UTF-16 here, unlike the ASCII used in GetKey. A
            // 12-character pKey gives 24 bytes and an 8-character one gives 16, the sizes
            // TripleDES accepts. The key lasts for this one call only, because Encrypt(byte[])
            // clears m_Key.
            m_Key = Encoding.Unicode.GetBytes(pKey);
            return Convert.ToBase64String(Encrypt(Encoding.Unicode.GetBytes(pValue)));
        }

        /// <summary> Decrypt the specified string with the specified new key value.
        /// </summary>
        /// <param name="pKey">The string used as the symetric key for decryption.</param>
        /// <param name="pValue">The encrypted string to be decrypted.</param>
        /// <returns>The decrypted string.</returns>
        public string Decrypt(string pKey, string pValue)
        {
            Guard.ArgumentNotNullOrEmptyString(pKey, "pKey - Encryption key.");
            Guard.ArgumentNotNullOrEmptyString(pValue, "pValue - A string value to be deciphered.");
            
            m_Key = Encoding.Unicode.GetBytes(pKey);
            return Encoding.Unicode.GetString(Decrypt(Convert.FromBase64String(pValue))); 
        }

        /// <summary> Encrypts the specified byte stream using the current key property. 
        /// </summary>
        /// <param name="pValue">Stream of bytes to be encrypted</param>
        /// <returns>Stream of bytes that represents encrypted form of the stream given as an argument</returns>
        public byte[] Encrypt(byte[] pValue)
        {
            byte[] clearText = new byte[0];
            Guard.ArgumentNotNull(pValue, "pValue - Stream of bytes to be encrypted.");

            byte[] key = GetKey();
            // A new cryptographer and algorithm are built on every call. The type name is resolved
            // through Type.GetType.
            SymmetricCryptographer cryptographer = new SymmetricCryptographer(typeof(TripleDESCryptoServiceProvider).ToString(), key);

            try
            {
                clearText = cryptographer.Encrypt(pValue);
            }
            catch (CryptographicException ex )
            {
                // Only the message is carried into the new exception; the inner exception is not
                // attached.
                throw new CryptographicException(ex.Message);
            }
            finally
            {
                key = null;
                // m_Key is cleared whether or not encryption succeeded. The next call without a
                // key then falls back to the provider or the built-in default.
                m_Key = null;
            }

            return clearText;
        }

        /// <summary> Dencrypts the specified byte stream using the current key property. 
        /// </summary>
        /// <param name="cipherValue">Stream of bytes to be deciphered</param>
        /// <returns>Stream of bytes that represents decrypted form of the stream given as an argument</returns>
        public byte[] Decrypt(byte[] cipherValue)
        {
            byte[] clearText = new byte[cipherValue.Length];
            Guard.ArgumentNotNull(cipherValue, "cipherValue - The encrypted stream of bytes to be decrypted.");

            byte[] key = GetKey();
            SymmetricCryptographer cryptographer = new SymmetricCryptographer(typeof(TripleDESCryptoServiceProvider).ToString(), key);

            try
            {
                clearText = cryptographer.Decrypt(cipherValue);
            }
            catch (CryptographicException ex)
            {
                throw new CryptographicException(ex.Message);
            }
            finally
            {
                key = null;
                // As in Encrypt, a key passed with the string overloads is used for one call only.
                m_Key = null;
            }
            return clearText;
        }

        /// <summary>
        /// Attempts to read the encryption key from the Registry Key and SubKey given as arguments
        /// to a constructor.
        /// </summary>
        /// <returns>Symmetric key as array of bytes</returns>
        private byte[] GetKey()
        {
            // Key source order: the registry value when built with a registry key; otherwise
            // m_Key, then the provider, then the built-in default. The registry wins, so a pKey
            // passed on a registry-built instance is ignored.
            byte[] keyBytes;
            //Use some internal key if no keys are specified
            if (m_registryKey == null)
            {
                string key;
                if (m_Key != null)
                {
                    keyBytes = m_Key;
                }
                else
                {
                    if( m_KeyPorovider != null)
                    {
                        //Get the key from the specified location
                        key = m_KeyPorovider.GetSymmetricKey();
                    }
                    else
                    {
                        //Get the default key if none of the previous cases apply
                        key = "PLACEHOLDER-KEY-24-BYTES";
                    }
                    // ASCII gives one byte per character, so the key string must be 16 or 24
                    // characters for TripleDES. Non-ASCII characters become '?'.
                    keyBytes = Encoding.ASCII.GetBytes(key);
                }

                key = string.Empty;
            }
            else // Get registry value
            {
                // The value named by m_ConfigRegistryValue must exist under the opened subkey,
                // since GetValue returns null for a missing value.
                string key = m_registryKey.GetValue(m_ConfigRegistryValue).ToString();
                keyBytes = Encoding.ASCII.GetBytes(key);
                key = null;
            }

            return keyBytes;

        }
        #endregion
    }
}
