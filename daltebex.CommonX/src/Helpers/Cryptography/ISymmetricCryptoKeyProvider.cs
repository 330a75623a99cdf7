/*
 * Declares one method that hands back a symmetric key as a string.
 */
namespace daltebex.CommonX.Helpers.Cryptography
{
    public interface ISymmetricCryptoKeyProvider
    {
        string GetSymmetricKey();
    }
}
