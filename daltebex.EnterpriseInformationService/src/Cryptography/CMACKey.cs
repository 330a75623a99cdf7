using System;
using System.Text;
using System.Security.Cryptography;

namespace daltebex.EnterpriseInformationService.Cryptography
{
    /// <summary>
    /// This class is responsible for the key in the AES encryption
    /// </summary>
    public static class CMACKey
    {
        private static string GetKey()
        {
            return typeof(CMACKey).AssemblyQualifiedName;
        }

        /// <summary>
        /// Create a String Key to be used in the AES encryption.
        /// </summary>
        public static string GetStringKey(int keySize, string baseS)
        {
            return BuildStringKey(keySize, baseS);
        }

        /// <summary>
        /// Create a byte[] key to be used in the AES encryption.
        /// </summary>
        public static byte[] GetByteKey(int keySize, string baseS)
        {
            // The array uses keySize before clamping. With 40, the string is 32 characters and the
            // last 8 bytes stay zero. With 8, only the first 8 characters are copied. ASCII
            // encoding turns any non-ASCII character into '?'.
            byte[] key = new byte[keySize];

            byte[] source = Encoding.ASCII.GetBytes(BuildStringKey(keySize, baseS));
            Array.Copy(source, key, Math.Min(keySize, source.Length));

            return key;
        }

        /// <summary>
        /// Create a string key based in the specified size in the char variable called keySize 
        /// to be used in the AES encryption.
        /// </summary>
        private static string BuildStringKey(int keySize, string BaseS)
        {
            // keySize is clamped to 16..32. For 16: counter is 8 and keySizeL is 12, so up to 8
            // characters of the base are left-padded with '#' to 12, then right-padded with '$' to
            // 16. For 32: 16 characters, 24, 32.
            if (keySize < 16)
                keySize = 16;

            if (keySize > 32)
                keySize = 32;

            int _counter = keySize / 2;
            int _keySizeL = (keySize / 4) * 3;

            // A null or empty base falls back to the assembly-qualified name of this class.
            string _baseS = (String.IsNullOrEmpty(BaseS)) ? GetKey() : BaseS;

            string _key = _baseS.Substring(0, Math.Min(_baseS.Length, _counter)).PadLeft(_keySizeL, '#').PadRight(keySize, '$');

            return _key;
        }
    }
}
