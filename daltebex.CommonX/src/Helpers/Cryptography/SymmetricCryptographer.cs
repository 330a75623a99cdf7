/*
 * Encrypts and decrypts byte arrays with a SymmetricAlgorithm. The algorithm is either passed in
 * or created by reflection from a type name, and it is used with a key held for the object's life.
 * Encrypt runs the plaintext through an encryptor and returns the algorithm's current IV followed
 * by the cipher bytes. Decrypt splits that layout again, sets the IV and key on the algorithm, and
 * runs the rest through a decryptor. Both methods share one algorithm instance, so an IV set by
 * Decrypt stays on it for later calls, and the padding chosen in a constructor has to match on
 * both sides.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using daltebex.CommonX.Properties;

namespace daltebex.CommonX.Helpers.Cryptography
{

    public class SymmetricCryptographer
    {
        /// <summary>
        /// Shared by every Encrypt and Decrypt call on this object; each call writes the same Key
        /// and IV properties on it.
        /// </summary>
        private SymmetricAlgorithm algorithm;
        private byte[] key;

        #region Constructors:

        public SymmetricCryptographer( SymmetricAlgorithm algorithm, byte[] key )
        {
            this.algorithm = algorithm;
            this.key = key;
        }

        public SymmetricCryptographer( SymmetricAlgorithm algorithm, byte[] key, PaddingMode paddingMode )
            : this( algorithm, key )
        {
            // Padding is set after the chained constructor has stored the algorithm; decrypting
            // needs the same padding mode the data was encrypted with.
            this.algorithm.Padding = paddingMode;
        }

        public SymmetricCryptographer( string algorithmType, byte[] key )
        {
            this.key = key;
            // GetSymmetricAlgorithm throws a CryptographicException if the name cannot be loaded
            // or does not name a SymmetricAlgorithm.
            this.algorithm = GetSymmetricAlgorithm( algorithmType );
        }

        public SymmetricCryptographer( string algorithmType, byte[] key, PaddingMode  paddingMode )
            : this( algorithmType, key)
        {
            this.algorithm.Padding = paddingMode;
        }

        #endregion  // Constructors:

        public byte[] Encrypt( byte[] plaintext )
        {
            // Encrypt the clear text:
            byte[] cipherText = null;
            byte[] encryptedText = null;
            // The key is assigned just before the encryptor is created so the transform uses this
            // object's key.
            algorithm.Key = this.key;

            using( ICryptoTransform transform = algorithm.CreateEncryptor() )
            {
                encryptedText = Transform( transform, plaintext );
            }

            // Append the cipher text to the IV (which is stored in cleartext):
            cipherText = new byte[this.IVLength + encryptedText.Length];
            // Output layout is IV then cipher text: an 8-byte IV and 16 cipher bytes give 24
            // bytes, with the IV in bytes 0 to 7, which is the layout ExtractIV reads back.
            Buffer.BlockCopy( algorithm.IV, 0, cipherText, 0, this.IVLength );
            Buffer.BlockCopy( encryptedText, 0, cipherText, this.IVLength, encryptedText.Length );

            return cipherText;
        }

        public byte[] Decrypt( byte[] encryptedText )
        {
            byte[] ungarbledText = null;

            // Extract the IV from the encrypted text and assign it to the SymmetricAlgorithm,
            // leaving only the encrypted portion of the data in the array.
            byte[] cipherText = ExtractIV( encryptedText );

            // Decrypt the cipher text:
            using( ICryptoTransform transform = algorithm.CreateDecryptor() )
            {
                ungarbledText = Transform( transform, cipherText );
            }

            return ungarbledText;
        }

        #region Helper methods:

        /// <summary>
        /// Pushes the whole buffer through a CryptoStream that writes into memory; FlushFinalBlock
        /// must come before ToArray or the last padded block would be missing from the result.
        /// </summary>
        private static byte[] Transform( ICryptoTransform transform, byte[] buffer )
        {
            byte[] transformedValue = null;

            using( MemoryStream ms = new MemoryStream() )
            {
                CryptoStream cs = null;
                try
                {
                    cs = new CryptoStream( ms, transform, CryptoStreamMode.Write );
                    cs.Write( buffer, 0, buffer.Length );
                    cs.FlushFinalBlock();
                    transformedValue = ms.ToArray();
                }
                finally
                {
                    if( cs != null )
                    {
                        cs.Close();
                        cs.Dispose();
                    }                    
                }
            }

            return transformedValue;
        }

        /// <summary>
        /// Generates an IV when the algorithm has none, so a length is always available; the length
        /// follows the algorithm's block size.
        /// </summary>
        private int IVLength
        {
            get 
            { 
                if( algorithm.IV == null )
                {
                    algorithm.GenerateIV();
                }
                return algorithm.IV.Length; 
            }
        }

        private byte[] ExtractIV( byte[] encryptedText )
        {
            // Create an array that can hold the IV and assign it to the algorithm
            byte[] iv = new byte[this.IVLength];

            // Requires at least one byte after the IV: with an 8-byte IV, any input of 8 bytes or
            // fewer throws.
            if( encryptedText.Length < (this.IVLength + 1) )
            {
                throw new CryptographicException( Resources.UnableDecryptData );
            }

            // Create an array to hold the actual encrypted data
            byte[] cipherText = new byte[encryptedText.Length - this.IVLength];


            // Copy the IV to its own array
            Buffer.BlockCopy( encryptedText, 0, iv, 0, this.IVLength );

            // Copy the actual encrypted data
            Buffer.BlockCopy( encryptedText, this.IVLength, cipherText, 0, cipherText.Length );

            // Assign the key and IV to the Symmetric algorithm
            algorithm.IV = iv;
            // Decrypt sets the key only here, before it creates the decryptor.
            algorithm.Key = key;

            // Return the encryptd data without the IV
            return cipherText;
        }

        private static SymmetricAlgorithm GetSymmetricAlgorithm( string algorithmType )
        {
            SymmetricAlgorithm algorithm = null;
            
            try
            {
                // Type.GetType with throwOnError true throws for an unknown name; that, or any
                // failure in the constructor, is rethrown as a CryptographicException with the
                // original as the inner exception.
                algorithm = Activator.CreateInstance( Type.GetType( algorithmType, true ) ) as SymmetricAlgorithm;
            }
            catch( Exception ex)
            {
                throw new CryptographicException( Resources.UnableLoadAlgorithm, ex );
            }
            

            // The as-cast gives null when the created type is not a SymmetricAlgorithm, and that
            // case gets its own message.
            if( algorithm == null )
            {
                throw new CryptographicException( Resources.TypeMustInheritFromSymmetricAlgorithm );
            }

            return algorithm;
        }

        #endregion // Helper methods:
    }
}
