/*
 * Product service contract: product data from the base interface plus a Logon that takes a user
 * name.
 */
using System.ServiceModel;


namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    public interface IProductContract : IClientProductData
    {
        void Logon(string userName);
    }
}
