// Stand-in for the Chilkat .NET RSA classes (Chilkat.PublicKey, Chilkat.PrivateKey, Chilkat.Rsa), which no
// registry serves. RSA is done by RSACryptoServiceProvider on RSA key XML. Chilkat is licensed: this stand-in
// has no licence to give, so UnlockComponent never succeeds and a locked Rsa encrypts/decrypts nothing
// (returns null and says why in LastErrorText), as the licensed library does without a valid unlock.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Chilkat
{
    public class PublicKey
    {
        internal string KeyXml { get; private set; }

        public bool LoadXml(string xml)
        {
            try { using (var rsa = new RSACryptoServiceProvider()) rsa.FromXmlString(xml); }
            catch (Exception) { return false; }
            KeyXml = xml;
            return true;
        }
    }

    public class PrivateKey
    {
        internal string KeyXml { get; private set; }

        public bool LoadXml(string xml)
        {
            try { using (var rsa = new RSACryptoServiceProvider()) rsa.FromXmlString(xml); }
            catch (Exception) { return false; }
            KeyXml = xml;
            return true;
        }
    }

    public class Rsa
    {
        private string _keyXml;
        private bool _unlocked;

        public string EncodingMode { get; set; }
        public string LastErrorText { get; private set; }

        public bool UnlockComponent(string unlockCode)
        {
            LastErrorText = "No Chilkat licence is available to this stand-in; the component stays locked.";
            _unlocked = false;
            return _unlocked;
        }

        public bool ImportPublicKeyObj(PublicKey key)
        {
            _keyXml = key.KeyXml;
            return _keyXml != null;
        }

        public bool ImportPrivateKeyObj(PrivateKey key)
        {
            _keyXml = key.KeyXml;
            return _keyXml != null;
        }

        /// <summary>
        /// PKCS#1 v1.5 encryption of the UTF-8 text, encoded per EncodingMode (base64 or hex).
        /// </summary>
        public string EncryptStringENC(string text, bool usePrivateKey)
        {
            if (!Ready()) return null;
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(_keyXml);
                return Encode(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
            }
        }

        public string DecryptStringENC(string encoded, bool usePrivateKey)
        {
            if (!Ready()) return null;
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(_keyXml);
                return Encoding.UTF8.GetString(rsa.Decrypt(Decode(encoded), false));
            }
        }

        private bool Ready()
        {
            if (!_unlocked) return false;
            if (_keyXml == null) { LastErrorText = "No key imported."; return false; }
            return true;
        }

        private string Encode(byte[] data)
        {
            if (string.Equals(EncodingMode, "hex", StringComparison.OrdinalIgnoreCase))
                return BitConverter.ToString(data).Replace("-", "");
            return Convert.ToBase64String(data);
        }

        private byte[] Decode(string text)
        {
            if (string.Equals(EncodingMode, "hex", StringComparison.OrdinalIgnoreCase))
            {
                var bytes = new byte[text.Length / 2];
                for (int i = 0; i < bytes.Length; i++) bytes[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
                return bytes;
            }
            return Convert.FromBase64String(text);
        }
    }
}
