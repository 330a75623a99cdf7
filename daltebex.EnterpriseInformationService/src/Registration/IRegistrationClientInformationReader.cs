/*
 * Exposes the read-only customer record.
 */
using daltebex.EnterpriseInformationService.DAT.Contracts;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationClientInformationReader
    {
        ICustomerInformation CustomerInfo { get; }
    }
}
