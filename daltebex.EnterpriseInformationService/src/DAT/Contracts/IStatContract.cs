/*
 * Statistics service contract: CreateStatContract returns a statistics record, and SendStatistics
 * takes one and returns a bool.
 */
using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.DAT.Contracts;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    public interface IStatContract
    {
        IStatisticalData CreateStatContract();
        bool SendStatistics(IStatisticalData sendingStat);
    }
}
