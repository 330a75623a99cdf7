/*
 * Exposes a product's registration certificate content.
 */
namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IProductCertificateContent
    {
        RegistrationCertificateContent CertificateContent { get; }
    }
}
