/*
 * Registration information for a product: the licensed customer's name and code, product and
 * statistics services, the customer record, a settable database config, and a check of one product
 * feature by ID.
 */
using daltebex.EnterpriseInformationService.DAT;
using daltebex.EnterpriseInformationService.DAT.Contracts;
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationManager
        : IRegistrationInformation
    {
        string GetLicensedCustomer();
        string GetLicensedCustomerCode();

        DAT.Contracts.IProductContract ProductService { get; }
        DAT.Contracts.IStatContract StatService { get; }
        ICustomerInformation CustomerInfo { get; }

        wbiEISDataSourceConfig DatabaseConfig { get; set; }


        bool ValidateProductFeatureRegistration(int productFeatureID);
    }
}
