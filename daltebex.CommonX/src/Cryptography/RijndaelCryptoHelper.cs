using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text;

using Microsoft.Win32;

using ISym = daltebex.CommonX.Helpers.Cryptography.ISymmetricCryptoProvider;

namespace daltebex.CommonX.Cryptography
{
    /// <summary>
    /// Wraps SymmetricCryptographer with RijndaelManaged and PKCS7 padding. GetKey picks the key
    /// from a registry value, a key passed to the two-string overloads, a key provider, or built-in
    /// key text, in that order.
    /// </summary>
    [SecurityCritical]
    public class RijndaelCryptoHelper : ISym
    {
        //*******************************************************************************
        //* Declarations Section
        //*******************************************************************************
        private byte[] m_Key = null;
        /// <summary>
        /// This is the name of the value under the opened subkey that holds the key text. GetKey
        /// reads it whenever a registry key was given.
        /// </summary>
        private const string m_ConfigRegistryValue = "Symmetric key";
        /// <summary>
        /// The registry constructor opens this read-only. While it is set, it overrides m_Key and
        /// the provider in GetKey.
        /// </summary>
        private RegistryKey m_registryKey = null;
        private daltebex.CommonX.Helpers.Cryptography.ISymmetricCryptoKeyProvider m_KeyPorovider =
            null;

        //*******************************************************************************
        //* SubSection: New Method 
        //*******************************************************************************
        //*******************************************************************************
        // New
        // 
        // NOTES: 
        // Description: Default Constructor.
        //*******************************************************************************
        public RijndaelCryptoHelper()
        {}

        //*******************************************************************************
        // New
        // ByVal regKey As RegistryKey
        // ByVal registryPath As String
        //
        // NOTES: 
        // Description: Initialize this class with the given registry key.
        //*******************************************************************************
        public RijndaelCryptoHelper(RegistryKey regKey, string registryPath)
        {
            Guard.ArgumentNotNull(regKey, "regKey - Given Registry key");

            Guard.ArgumentNotNullOrEmptyString(
                registryPath,
                "registryPath - SubKey in given Registry Key"
            );

            try
            {
                // The demand covers the full path, parent key name plus subkey. A
                // SecurityException from it is rethrown with the AccessToRegistryKeyDenied
                // message, and the original is kept as the inner exception.
                var ScrCRegistryPermission = new RegistryPermission(
                    RegistryPermissionAccess.Read,
                    regKey.Name + "\\" + registryPath
                );

                ScrCRegistryPermission.Demand();
            }
            catch( SecurityException exp )
            {
                throw new SecurityException(
                    Properties.Resources.AccessToRegistryKeyDenied,
                    exp
                );
            }

            // The subkey is opened read-only. OpenSubKey returns null when the subkey does not
            // exist, and the next check turns that into an exception.
            m_registryKey = regKey.OpenSubKey(registryPath, false);

            if( object.ReferenceEquals(m_registryKey, null) )
                throw new Exception(Properties.Resources.UnableLoadRegistryKey);
        }

        //*******************************************************************************
        // New
        // ByVal pProvider As ICryptoSymmetricKeyProvider
        //
        // NOTES: 
        //                      ' pProvider - Class implementing ICryptoSymmetricKeyProvider interface.
        // Description: Initialize this class with the given symmetric encryption
        // key provider.
        //*******************************************************************************
        public RijndaelCryptoHelper( daltebex.CommonX.Helpers.Cryptography.ISymmetricCryptoKeyProvider pProvider )
        {
            Guard.ArgumentNotNull( pProvider, "pProvider - Class implementing ICryptoSymmetricKeyProvider interface." );

            if( !ReferenceEquals( pProvider, null ) )
                this.m_KeyPorovider = pProvider;
        }

        //*******************************************************************************
        //* SubSection: Encrypt Method 
        //*******************************************************************************
        //*******************************************************************************
        // Encrypt
        // ByVal pValue() As Byte
        //
        // RETURNS: 
        // Byte()
        // 
        // NOTES: 
        // Description: Encrypt a given stream of input bytes using the Rijndael
        // algorithm and return encrypted stream of bytes.
        //*******************************************************************************
        public byte[] Encrypt( byte[] pValue )
        {
            byte[] result = new byte[0];

            Guard.ArgumentNotNull( pValue, "pValue - Stream of bytes to be encrypted." );

            // The key is fetched on every call. A key set by the two-string overloads therefore
            // applies to this call only, because the finally block clears m_Key whether encryption
            // succeeds or throws.
            byte[] symKey = GetKey();
            var symCrypto = new daltebex.CommonX.Helpers.Cryptography.SymmetricCryptographer(
                typeof( RijndaelManaged ).ToString(),
                symKey,
                PaddingMode.PKCS7
            );

            try
            {
                result = symCrypto.Encrypt( pValue );
            }
            catch( CryptographicException exp )
            {
                // Only the message is carried into the new exception. The original stack trace and
                // inner exception are not kept.
                throw new CryptographicException( exp.Message );
            }
            finally
            {
                symKey = null;
                // Once m_Key is cleared, a later call without a key argument uses the provider or
                // the built-in key text, unless a registry key is set.
                m_Key = null;
            }

            return result;
        }

        //*******************************************************************************
        //* SubSection: Decrypt Method 
        //*******************************************************************************
        //*******************************************************************************
        // Decrypt
        // ByVal cipherValue() As Byte
        //
        // RETURNS: 
        // Byte()
        // 
        // NOTES: 
        // Description: Accept encrypted stream of bytes, decrypt it and return
        // decrypted stream of bytes.
        //*******************************************************************************
        public byte[] Decrypt( byte[] cipherValue )
        {
            byte[] result = new byte[cipherValue.Length];

            Guard.ArgumentNotNull( cipherValue, "cipherValue - The encrypted stream of bytes to be decrypted." );

            byte[] symKey = GetKey();
            var symCrypto = new daltebex.CommonX.Helpers.Cryptography.SymmetricCryptographer(
                typeof( RijndaelManaged ).ToString(),
                symKey,
                PaddingMode.PKCS7
            );

            try
            {
                // The padding mode must match the one used by Encrypt, or the padding check fails
                // and a CryptographicException is raised.
                result = symCrypto.Decrypt( cipherValue );
            }
            catch( CryptographicException exp )
            {
                throw new CryptographicException( exp.Message );
            }
            finally
            {
                symKey = null;
                m_Key = null;
            }

            return result;
        }

        //*******************************************************************************
        //* SubSection: Encrypt Method 
        //*******************************************************************************
        //*******************************************************************************
        // Encrypt
        // ByVal pValue As String
        //
        // RETURNS: 
        // String
        // 
        // NOTES: 
        // Description: Accept a string value, convert it into stream of bytes, encrypt it
        // using the Rijndael algorithm and return encrypted stream of bytes as a
        // base64 string.
        //*******************************************************************************
        public string Encrypt( string pValue )
        {
            Guard.ArgumentNotNullOrEmptyString( pValue, "pValue - String to be encrypted." );

            // The text is encoded as UTF-16, two bytes per char, so "ab" becomes 4 bytes.
            // Decrypt(string) must decode with the same encoding.
            return Convert.ToBase64String( Encrypt( Encoding.Unicode.GetBytes( pValue ) ) );
        }

        //*******************************************************************************
        //* SubSection: Decrypt Method 
        //*******************************************************************************
        //*******************************************************************************
        // Decrypt
        // ByVal cipherValue As String
        //
        // RETURNS: 
        // stream of bytes as a string
        // NOTES: 
        // Description: Accept a base64 string, convert it into stream of bytes, decrypt it
        // using the Rijndael algorithm and return decrypted stream of bytes
        // as a string value.
        //*******************************************************************************
        public string Decrypt( string cipherValue )
        {
            Guard.ArgumentNotNullOrEmptyString( cipherValue, "cipherValue - Encryped string as base64 string." );

            // The input must be base64, as produced by Encrypt(string). FromBase64String throws a
            // FormatException for any other text, and that exception is not wrapped.
            return Encoding.Unicode.GetString( Decrypt( Convert.FromBase64String( cipherValue ) ) );
        }

        //*******************************************************************************
        //* SubSection: Encrypt Method 
        //*******************************************************************************
        //*******************************************************************************
        // Encrypt
        // ByVal pKey As String
        // ByVal pValue As String
        //
        // RETURNS: 
        // String
        // 
        // NOTES: 
        // Description: Accept a string as a symmetric key. Accept a string value,
        // convert it intostream of bytes, encrypt it using the Rijndael
        // algorithm and return encrypted stream of bytes as a base64 string.
        //*******************************************************************************
        public string Encrypt( string pKey, string pValue )
        {
            Guard.ArgumentNotNullOrEmptyString( pKey, "pKey - Encryption key." );
            Guard.ArgumentNotNullOrEmptyString( pValue, "pValue - A string value to be encrypted." );

            // The key text is encoded as UTF-16, so a 16-char key gives 32 bytes, while GetKey
            // encodes keys from other sources as ASCII, one byte per char. When a registry key is
            // set, GetKey ignores this value.
            m_Key = Encoding.Unicode.GetBytes( pKey );

            return Convert.ToBase64String( Encrypt( Encoding.Unicode.GetBytes( pValue ) ) );
        }

        //*******************************************************************************
        //* SubSection: Decrypt Method 
        //*******************************************************************************
        //*******************************************************************************
        // Decrypt
        // ByVal pKey As String
        // ByVal pValue As String
        //
        // RETURNS: 
        // String
        // 
        // NOTES: 
        // Description: Accept a string as a symmetric key. Accept a string value,
        // convert it intostream of bytes, decrypt it using the Rijndael
        // algorithm and return decrypted stream of bytes as a string value.
        //*******************************************************************************
        public string Decrypt( string pKey, string pValue )
        {
            Guard.ArgumentNotNullOrEmptyString( pKey, "pKey - Encryption key." );
            Guard.ArgumentNotNullOrEmptyString( pValue, "pValue - A string value to be deciphered." );

            // The key must be the same text that was passed to Encrypt(string, string) for the
            // same value, since both encode it as UTF-16.
            m_Key = Encoding.Unicode.GetBytes( pKey );

            return Encoding.Unicode.GetString( Decrypt( Convert.FromBase64String( pValue ) ) );
        }

        //*******************************************************************************
        // GetKey
        //
        // RETURNS: 
        // Byte()
        // 
        // NOTES: 
        // Description: Return a symmetric key.
        //*******************************************************************************
        private byte[] GetKey()
        {
            // Precedence is: registry value first, then m_Key, then the provider, then the
            // built-in key text.
            byte[] symKey;

            if( object.ReferenceEquals(this.m_registryKey, null) )
            {
                if( object.ReferenceEquals(m_Key, null) == false )
                {
                    symKey = m_Key;
                }
                else
                {
                    string sKey;

                    if( object.ReferenceEquals(m_KeyPorovider, null) == false )
                    {
                        sKey = m_KeyPorovider.GetSymmetricKey();
                    }
                    else
                    {
                        sKey = "REPLACE_WITH_24CHAR_KEY!";
                    }

                    // ASCII gives one byte per char, so a 24-char key yields 24 bytes. Chars
                    // outside ASCII become '?', so distinct keys can map to the same bytes.
                    symKey = Encoding.ASCII.GetBytes( sKey );
                    sKey = string.Empty;
                }
            }
            else
            {
                // GetValue returns null when the value is missing, and ToString on null then
                // throws a NullReferenceException.
                var keyVal = m_registryKey.GetValue( m_ConfigRegistryValue ).ToString();
                symKey = Encoding.ASCII.GetBytes( keyVal );
                keyVal = null;
            }

            return symKey;
        }
    }
}
