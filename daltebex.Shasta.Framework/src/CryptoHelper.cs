/*
 * Turns strings into ciphertext and back in two ways: 128-bit Rijndael with a caller-supplied key
 * string, and RSA through the Chilkat library with keys loaded from embedded resources. Encrypt
 * takes the text as UTF-8 bytes, builds a cipher from the key with GetRijndaelManaged, runs the
 * private byte overload and Base64-encodes the result; Decrypt undoes these steps in reverse
 * order. Each call builds its own cipher or Rsa object, so no state is shared between calls.
 */
namespace daltebex.Shasta.Framework
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Library for encrypting and decrypting strings.
    /// </summary>
    public class CryptoHelper
    {
        /// <summary>
        /// Encrypt a string
        /// </summary>
        /// <param name="plainText">Text to encrypt</param>
        /// <param name="key">Secret key</param>
        /// <returns>The encrypted string</returns>
        public static string Encrypt(string plainText, string key)
        {
            byte[] bytePlainText = UTF8Encoding.UTF8.GetBytes(plainText);

            return Convert.ToBase64String(Encrypt(bytePlainText, GetRijndaelManaged(key)));
        }


        /// <summary>
        /// Decrypt a crypted string.
        /// </summary>
        /// <param name="encryptedText">Text to be decrypted</param>
        /// <param name="key">Secret key</param>
        /// <returns>A decrypted string</returns>
        public static string Decrypt(string encryptedText, string key)
        {
            // The input must be Base64 text such as Encrypt returns, or FromBase64String throws a
            // FormatException.
            byte[] byteEncryptedText = Convert.FromBase64String(encryptedText);

            // Only the key string passed to Encrypt gives the original text back, because both key
            // and IV are derived from it.
            return UTF8Encoding.UTF8.GetString(Decrypt(byteEncryptedText, GetRijndaelManaged(key)));
        }

        /// <summary>
        /// Encrypt a string
        /// </summary>
        /// <param name="toEncrypt">Text to encrypt</param>
        /// <returns>The encrypted string</returns>
        public static string RsaEncrypt(string toEncrypt)
        {
            var pub_key = new Chilkat.PublicKey();
            bool pubSuccess = pub_key.LoadXml(Properties.Resources.PWNPublicKey);

            Chilkat.Rsa rsaEnc = new Chilkat.Rsa();
            // Base64 mode makes the output plain text; RsaDecrypt sets the same mode to read it
            // back.
            rsaEnc.EncodingMode = "base64";
            rsaEnc.UnlockComponent("CHILKAT_UNLOCK_CODE");

            rsaEnc.ImportPublicKeyObj(pub_key);
            // The false argument selects the public key imported above.
            string encText = rsaEnc.EncryptStringENC(toEncrypt, false);
            return encText;
        }


        /// <summary>
        /// Decrypt a crypted string.
        /// </summary>
        /// <param name="toDecrypt">Text to be decrypted</param>
        /// <returns>A decrypted string</returns>
        public static string RsaDecrypt(string toDecrypt)
        {
            var private_key = new Chilkat.PrivateKey();
            bool pvtSuccess = private_key.LoadXml(Properties.Resources.PWNPrivateKey);

            Chilkat.Rsa rsaDec = new Chilkat.Rsa();
            rsaDec.EncodingMode = "base64";
            rsaDec.UnlockComponent("CHILKAT_UNLOCK_CODE");

            rsaDec.ImportPrivateKeyObj(private_key);
            string decText = rsaDec.DecryptStringENC(toDecrypt, true);
            return decText;
        }

        private static RijndaelManaged GetRijndaelManaged(String secretKey)
        {
            // The key is always 16 bytes: a 5-byte secret fills bytes 0 to 4 and leaves 11 zero
            // bytes, and a 20-byte secret keeps only its first 16.
            var keyBytes = new byte[16];
            var secretKeyBytes = Encoding.UTF8.GetBytes(secretKey);
            Array.Copy(secretKeyBytes, keyBytes, Math.Min(keyBytes.Length, secretKeyBytes.Length));
            // With CBC and PKCS7, the ciphertext is padded to the next multiple of 16 bytes, so 20
            // bytes of input become 32 and 16 bytes become 32.
            return new RijndaelManaged
            {
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7,
                KeySize = 128,
                BlockSize = 128,
                Key = keyBytes,
                IV = keyBytes
            };
        }

        private static byte[] Encrypt(byte[] plainBytes, RijndaelManaged rijndaelManaged)
        {
            return rijndaelManaged.CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length);
        }

        private static byte[] Decrypt(byte[] encryptedData, RijndaelManaged rijndaelManaged)
        {
            // A wrong key usually yields bad padding, and TransformFinalBlock then throws a
            // CryptographicException.
            return rijndaelManaged.CreateDecryptor().TransformFinalBlock(encryptedData, 0, encryptedData.Length);
        }
    }
}
