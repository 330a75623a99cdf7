/*
 * Pairs a client's product properties with a flag that tells whether that product is registered.
 */
using daltebex.EnterpriseInformationService.DAT.Contracts;


namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    public interface IClientProductData
    {
        IClientData ProductProperties { get; }
        bool ProductRegistered { get; }
    }
}
