/*
 * Exposes a product license as the data view of certificate content.
 */
using daltebex.EnterpriseInformationService.DAT.Contracts;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IProductLicenseContent
    {
        IRegistrationCertificateContentData ProductLicense { get; }
    }
}
