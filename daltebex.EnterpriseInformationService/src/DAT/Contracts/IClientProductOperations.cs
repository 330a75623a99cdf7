/*
 * Extends the product contract with a connection lifecycle: Connect and Disconnect, with Connected
 * reporting the current state.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    public interface IClientProductOperations :
    IProductContract
    {
        bool Connected { get; }
        void Connect();
        void Disconnect();
    }
}
