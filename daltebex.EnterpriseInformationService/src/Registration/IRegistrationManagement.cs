/*
 * Combines the registration context, license, customer reader and writer, certificate management
 * and server config in one interface, and adds the client registration manager and a data
 * transmitter.
 */
using daltebex.EnterpriseInformationService.ServerManager;
using daltebex.EnterpriseInformationService.DAT;
using daltebex.EnterpriseInformationService.DAT.Contracts;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationManagement :
        IRegistrationManagerContext,
        IProductLicenseContent,
        IRegistrationClientInformationReader,
        IRegistrationCertificateManagement,
        IRegistrationClientInformationWriter,
        IRegistrationServerModuleConfig
    {
        /// <summary>
        /// GeneralCustomerInfo reaches this interface through two base paths, but it is the same
        /// member.
        /// </summary>
        ClientRegistrationManager ClientManager { get; }
        IDataTransmitter ClientOperationService { get; }
    }
}
