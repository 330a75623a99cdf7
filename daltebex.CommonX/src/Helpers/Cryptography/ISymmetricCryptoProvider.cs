/*
 * Declares encryption and decryption that each map one byte array to another.
 */
namespace daltebex.CommonX.Helpers.Cryptography
{
  public interface ISymmetricCryptoProvider
  {
    byte[] Encrypt(byte[] plaintext);

    byte[] Decrypt(byte[] cipherText);
  }
}
