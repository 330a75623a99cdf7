/*
 * Exposes the ServiceMessageReceived event, whose handlers receive ServiceStringMessageEventArgs.
 */
using System;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    public interface IServiceStringMessageReceiver
    {
        event EventHandler<ServiceStringMessageEventArgs> ServiceMessageReceived;
    }
}
