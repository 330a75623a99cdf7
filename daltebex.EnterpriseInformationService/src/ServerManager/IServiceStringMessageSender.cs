/*
 * Exposes the ServiceMessageSent event, whose handlers receive ServiceStringMessageEventArgs.
 */
using System;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    public interface IServiceStringMessageSender
    {
        event EventHandler<ServiceStringMessageEventArgs> ServiceMessageSent;
    }
}
