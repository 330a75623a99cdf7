/*
 * Adds SetContent to the certificate reader. The validator interface is listed again even though
 * the reader already includes it.
 */
using daltebex.CommonX.ProductManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationCertificateWriter :
        IRegistrationCertificateReader,
        IRegularRegistrationValidator
    {
        void SetContent(RegistrationCertificateContent content);
    }
}
