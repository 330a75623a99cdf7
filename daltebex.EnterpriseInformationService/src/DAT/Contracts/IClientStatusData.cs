/*
 * Holds the activity state of a client: active and idle flags, plus the times it connected,
 * disconnected and last made a request, all as DateTime values.
 */
using System;
using daltebex.EnterpriseInformationService.Communication;
namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(ClientStatusData))]
    public interface IClientStatusData
    {
        bool Active { get; set; }
        DateTime Connected { get; set; }
        DateTime Disconnected { get; set; }
        bool Idle { get; set; }
        DateTime LastRequest { get; set; }
    }
}
