/*
 * Exposes the writable customer record.
 */
namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationClientInformationWriter
    {
        DAT.Contracts.IGeneralCustomerInfo GeneralCustomerInfo { get; }
    }
}
