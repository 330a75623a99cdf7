/*
 * Adds string-message received and sent events to the processing component. Derived servers report
 * traffic by calling OnServiceMessageReceived and OnServiceMessageSent, which pass the server
 * itself as sender and do nothing when no handler is attached or the argument is null.
 */
using System;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    public abstract class InteractiveServer : BaseProcessingComponent, IServiceStringMessageSender, IServiceStringMessageReceiver
    {
        #region Members

        public event EventHandler<ServiceStringMessageEventArgs> ServiceMessageReceived;
        public event EventHandler<ServiceStringMessageEventArgs> ServiceMessageSent;

        #endregion

        #region IServiceStringMessageReceiver Members

        protected virtual void OnServiceMessageReceived(ServiceStringMessageEventArgs arg)
        {
            if (this.ServiceMessageReceived != null && arg != null)
                this.ServiceMessageReceived(this, arg);
        }

        #endregion


        #region IServiceStringMessageSender Members

        protected virtual void OnServiceMessageSent(ServiceStringMessageEventArgs arg)
        {
            if (this.ServiceMessageSent != null && arg != null)
                this.ServiceMessageSent(this, arg);
        }

        #endregion
    
    }
}
