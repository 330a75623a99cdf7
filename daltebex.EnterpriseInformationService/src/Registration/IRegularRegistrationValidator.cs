/*
 * Reports whether a regular registration exists, and lists installed products as int IDs or as
 * ProductIDs: all of them, the active ones or the inactive ones.
 */
using System.Collections.Generic;
using daltebex.CommonX.ProductManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegularRegistrationValidator
    {
        bool RegularRegistrationExists { get; }
        List<int> GetListOfProductsInstalled { get; }
        List<ProductManager.ProductIDs> GetAllProductsInstalled { get; }
        List<ProductManager.ProductIDs> GetListOfActiveProducts { get; }
        List<ProductManager.ProductIDs> GetListOfInactiveProducts { get; }
    }
}
