/*
 * Creates, loads and saves registration certificates. Every CreateCertificate overload takes a
 * serial key and a product, and some also take a folder and a customer code; SaveCertificate
 * returns a bool.
 */
using daltebex.CommonX.ProductManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface ICertificateManager
    {
        RegistrationCertificate CreateCertificate(string folder, string serialKey, string customerCode, ProductManager.ProductIDs product);
        RegistrationCertificate CreateCertificate(string serialKey, ProductManager.ProductIDs product);
        RegistrationCertificate CreateCertificate(string folder, string serialKey, ProductManager.ProductIDs product);
        RegistrationCertificate LoadCertificate(string fileName);
        bool SaveCertificate(RegistrationCertificate certificate);

    }
}
