using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using daltebex.CommonX;
using daltebex.EnterpriseInformationService.Exceptions;
using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.Communication.Common;
using daltebex.EnterpriseInformationService.Communication.Config;

namespace daltebex.EnterpriseInformationService.Communication
{
    /// <summary>
    /// Represents a base class that exposes a service to standard clients.
    /// </summary>
    public abstract class ServiceHostBase<TService> : IDisposable, IOperationLogging where TService : class, IHostingService
    {
        #region Members

        /// <summary>
        /// Raised by OnOpened and OnClosed after the host has finished the transition.
        /// </summary>
        public event EventHandler Opened;
        public event EventHandler Closed;

        protected TService m_Service                = null;
        protected ServiceHost m_ServiceHost         = null;

        protected Binding m_CommonBinding           = null;
        protected IUriConfig m_ServiceUri           = null;

        private bool m_EnableLogging                = false;
        #endregion 

        #region Properties

        /// <summary>
        /// Throws if the host was never created or Dispose has run, because Dispose sets it to
        /// null.
        /// </summary>
        public CommunicationState State { get { return this.m_ServiceHost.State; } }

        #endregion

        #region Ctor

        private ServiceHostBase() { }

        /// <summary>
        /// Creates a new instance of the ServerHostBase class with specified URI address. 
        /// </summary>
        /// <param name="uri">A write-only object representation of a uniform resource
        /// identifier (URI).</param>
        /// <exception cref="ArgumentNullException">URI cannot be empty or null value.</exception> 
        public ServiceHostBase(IUriConfig uri)
        {
            // Order matters: the binding must exist before the override hook can adjust it, and
            // DeclareService calls the abstract DeclareClientService. Both run from the base
            // constructor, before the derived constructor body.
            Guard.ArgumentNotNull(uri, "An object representation of a uniform resource identifier (URI) for given service must not be null");

            // URI Address requested.
            m_ServiceUri = uri;
            // Create the common binding for the requested protocol
            m_CommonBinding = ServiceTools.ServiceBinding(m_ServiceUri.BindingType);
            // Allow client to change the binding properties
            this.ChangeServiceBindingProperties(m_CommonBinding);
            // Declare the service and its host
            this.DeclareService();
        }

        #endregion

        #region Operations

        /// <summary>
        /// Adds a service  endpoint to this collection with service port number 
        /// that utilizes the specified contract.
        /// </summary>
        /// <typeparam name="TEndPoint">The type of the interface for which the endpoint is defined.</typeparam> 
        public void AddEndPoint<TEndPoint>() where TEndPoint : class
        {
            // Uses the host's own base URI and the shared common binding.
            IEndPointDescription tmp = this.GetEndPointDescription<TEndPoint>(
                                                new UriConfig(m_ServiceUri.CurrentUri.ToString()));

            this.AddEndPoint(tmp, m_CommonBinding);
        }

        
        /// <summary>
        /// Adds a service  endpoint to this collection that utilizes the specified contract type.
        /// </summary>
        /// <typeparam name="TEndPoint">The type contacting to define  the endpoint.</typeparam>
        /// <param name="binding">The <see cref='BindingType'/> protocol type to be 
        /// used to declare service. See <seealso cref='BindingType'/></param>
        /// <param name="host"> The URI of the service host endpoint.</param>
        /// <param name="portNumber">An Integer value of service endpoint port number.</param>
        public void AddEndPoint<TEndPoint>(BindingType binding, string host, int portNumber) where TEndPoint : class
        {
            // A null binding makes AddEndPoint fall back to the endpoint description's own
            // binding.
            IEndPointDescription endPointDescription = this.GetEndPointDescription<TEndPoint>(new UriConfig(binding, host, portNumber));

            this.AddEndPoint(endPointDescription, null);
        }
        
        public void AddEndPoint<TEndPoint>(IUriConfig config) where TEndPoint : class
        {
            if(config != null)
                this.AddEndPoint<TEndPoint>(config.BindingType, config.HostName, config.PortNumber);
        }

        /// <summary>
        /// useCommonBinding is not read; this overload always uses the common binding with config's
        /// URI.
        /// </summary>
        public void AddEndPoint<TEndPoint>(IUriConfig config, bool useCommonBinding) where TEndPoint : class
        {
            // config is dereferenced without a null check, unlike the overload above.
            this.AddEndPoint(this.GetEndPointDescription<TEndPoint>(new UriConfig(config.CurrentUri.ToString())), m_CommonBinding);

        }

        /// <summary>
        /// Opens the <see cref='ServiceHost'/> for communication.
        /// </summary>
        /// <exception cref="EISExceptionBase">
        /// The communication object was in a state that cannot be transitioned to the opened state.
        /// </exception>
        public void Open()
        {
            // Any failure, including from the extension hook, is wrapped in EISExceptionBase.
            try 
            {
                // Declare custom behaviors. Debugging, Custom validation(e.g. Authentication...), Custom attributes a.s.o
                this.ExtendServiceHostBeforeOpen();
                // Open ServiceHost
                m_ServiceHost.Open();
                // Service Opened!
                this.OnOpened();
            }
            catch (Exception ex)
            {
                // communication exception here.
                throw new EISExceptionBase(ex);
            }
        }

        /// <summary>
        /// Closes the <see cref='ServiceHost'/> and records that the service was closed.
        /// </summary>
        public void Close()
        {
            try
            {
                // Close ServiceHost
                m_ServiceHost.Close();
                // Record
                this.OnClosed();
            }
            catch(Exception ex)
            {
                // communication exception here.
                throw new EISExceptionBase(ex);
            }
        }

        #endregion
        
        #region IDisposable member methods.

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations 
        /// before the service host is reclaimed by garbage collection.
        /// </summary>
        public void Dispose()
        {
            // Close can throw on a faulted host; that exception is not caught here.
            if (m_ServiceHost != null &&
                m_ServiceHost.State != CommunicationState.Closed)
                m_ServiceHost.Close();

            m_ServiceHost       = null;
            m_Service           = null;
        }

        #endregion

        #region Protected members

         /// <summary>
         /// Declare a Service
         /// </summary>
        protected abstract TService DeclareClientService();

        private void DeclareService()
        {
            try
            {
                // Declare a service contract object.
                this.m_Service = this.DeclareClientService();
                // Declare a service host based on communication protocol
                // and extend service host custom behavior if required.
                this.m_ServiceHost = this.DeclareServiceHost();

                // Registering events
                this.m_ServiceHost.Opened += delegate
                {
                    // These handlers log through Tools.LogMessage; they are separate from this
                    // class's Opened and Closed events.
                    Tools.LogMessage(this, string.Format("ServiceHostBase<{0}>",typeof(TService).Name), 
                        string.Format("Communication Object opened."), 
                        System.Diagnostics.TraceEventType.Information);
                };

                this.m_ServiceHost.Closed += delegate
                {
                    Tools.LogMessage(this, 
                        string.Format("ServiceHostBase<{0}>", typeof(TService).Name),
                        string.Format("Communication Object closed."),
                        System.Diagnostics.TraceEventType.Information);
                };

                this.m_ServiceHost.Faulted += delegate
                {
                    Tools.LogMessage(this, 
                        string.Format("ServiceHostBase<{0}>", typeof(TService).Name),
                        string.Format("Communication Object faulted."),
                        System.Diagnostics.TraceEventType.Information);
                };
            }
            catch (Exception ex)
            {
                throw new EISExceptionBase(ex);
            }
        }

        /// <summary>
        /// Retrieves a description of the service endpoint.
        /// </summary>
        /// <typeparam name="TEndPoint">The type of the interface for which the endpoint is defined.</typeparam>
        /// <param name="endpointURI">The address of the endpoint.</param>
        /// <returns></returns>
        private IEndPointDescription GetEndPointDescription<TEndPoint>(UriConfig endpointURI) where TEndPoint : class
        {
            Guard.ArgumentNotNull(endpointURI, "endpointURI", "EndPoint address cannot be null.");

            // Creates a new service config for the endpoint
            ServiceConfig config = new ServiceConfig(typeof(TEndPoint), endpointURI);
            // Create an endpoint description
            IEndPointDescription desc = new ServiceEndPointDescription<TEndPoint>(config);
            // Allow client extend the Binding functinality
            this.ChangeEndPointBindingProperties(typeof(TEndPoint), desc.ServiceBinding);

            return desc;
        }

        protected virtual void ChangeEndPointBindingProperties(Type type, Binding binding) { }
        protected virtual void ChangeServiceBindingProperties(Binding m_CommonBinding) { }
        protected virtual void ExtendServiceHostBeforeOpen()                          { }

        /// <summary>
        /// Declares service to a certain protocol.
        /// </summary>
        /// <returns></returns>
        protected virtual ServiceHost DeclareServiceHost()
        {
            ServiceHost _host = null;

            // Hosts the singleton instance returned by DeclareClientService, at the base URI from
            // the constructor.
            if(m_Service != null)
                _host = new ServiceHost(m_Service, m_ServiceUri.CurrentUri);
            else
                // There is no any service to host. We are infrastructure class no contracts no implementation
                throw new EISExceptionBase(new InvalidOperationException("Client Service must not be null."), true);

            return _host;
        }

        /// <summary>
        /// Records that a close operation has completed.
        /// </summary>
        protected virtual void OnClosed()
        {
            if (this.Closed != null)
                this.Closed(this, EventArgs.Empty);
        }
        /// <summary>
        /// Records that a open operation has completed.
        /// </summary>
        protected virtual void OnOpened()
        {
            if (this.Opened != null)
                this.Opened(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds a endpoint described by a <see cref='IEndPointDescription'/>
        /// to current host with given binding object. 
        /// </summary>
        /// <param name="description">The description of the service endpoint.</param>
        /// <param name="bindingObject">An object of class that derives from <see cref='Binding'/> 
        /// with custom properties declared.
        /// </param>
        protected virtual void AddEndPoint(IEndPointDescription description, Binding bindingObject)
        {
            // A caller-supplied binding wins; otherwise the endpoint description's binding is
            // used.
            Binding _tmp = bindingObject ?? description.ServiceBinding;
            // Service End Point
            m_ServiceHost.AddServiceEndpoint(description.ServiceType, _tmp, description.ServiceConfig.EndPoint);
        }

        #endregion
        #region IOperationLogging Members

        public bool EnableLogging { get { return m_EnableLogging; } set { m_EnableLogging = value; } }

        #endregion

    }
}
