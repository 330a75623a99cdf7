/*
 * Manages client information and client registrations through pairs of load, save and
 * content-changed members, with the certificate provider and certificate manager alongside.
 * UpdateClientInformation takes the writable customer record, and the save and update methods
 * return bools.
 */
namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationCertificateManagement :
        IRegistrationClientInformationWriter
    {
        IRegistrationCertificateWriter CertificateProvider { get; }
        ICertificateManager CertificateManager { get; }

        void LoadClientInformation();
        bool SaveClientInformation();
        bool UpdateClientInformation(DAT.Contracts.IGeneralCustomerInfo info);

        void LoadClientRegistrations();
        bool SaveClientRegistrations();

        bool ClientInformationContentChanged { get; }
        bool ClientRegistrationsContentChanged { get; }
    }
}
