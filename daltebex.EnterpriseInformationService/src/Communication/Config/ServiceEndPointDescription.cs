/*
 * Assembles a WCF endpoint for the service type TService: an address, a binding, and the
 * IServiceConfig they come from. Every constructor chains into the three-argument one. It stores
 * the configuration, then takes the supplied binding or builds one through
 * ServiceTools.ServiceBinding from the configuration's binding type, the connection limit and the
 * duplex flag. Finally it creates the EndpointAddress from the configuration's EndPoint. The
 * IBindingProperties values live in fields with defaults, and once a binding exists each setter
 * also pushes the new value onto it.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

using daltebex.CommonX;
using daltebex.EnterpriseInformationService.Communication.Common;

namespace daltebex.EnterpriseInformationService.Communication.Config
{
    // endpoint              = address + binding + contract
    // IEndPointDescription  = A Communication Description

    public class ServiceEndPointDescription<TService> : IEndPointDescription, IBindingProperties where TService : class
    {
        private object m_ServiceObject;
        private Binding m_ServiceBinding;
        private EndpointAddress m_ServiceEndPointAddress;
        private IServiceConfig m_ServiceConfig;
  
        public object ServiceObject
        {
            get { return m_ServiceObject; }
        }

        public Type ServiceType
        { 
            get { return typeof(TService); }
        }

        public Binding ServiceBinding
        {
            get { return m_ServiceBinding; }
        }

        public EndpointAddress ServiceEndPointAddress
        {
            get { return m_ServiceEndPointAddress; }
        }

        public Uri ServiceUri
        {
            get { return m_ServiceConfig.CurrentUri; }
        }

        public IServiceConfig ServiceConfig
        {
            get { return m_ServiceConfig; }

            set 
            {
                Guard.ArgumentNotNull(value, "Service configuration");
                m_ServiceConfig = value;
            }
        }

        #region IBindingProperties Members

        /// <summary>
        /// Field initializers run before any constructor body, so these defaults of 255 connections
        /// and five-minute timeouts are already in place when SetServiceBinding reads them.
        /// </summary>
        private int m_MaxConnections = 255;
        private TimeSpan m_SendTimeout = TimeSpan.Parse("00:05:00");
        private TimeSpan m_ReceiveTimeout = TimeSpan.Parse("00:05:00");
        private TimeSpan m_CloseTimeout = TimeSpan.Parse("00:05:00");
        private TimeSpan m_OpenTimeout = TimeSpan.Parse("00:05:00");

        public int MaxConnections
        { 
            get { return m_MaxConnections; }
            set
            {
                m_MaxConnections = value;
                // Only TCP and named-pipe bindings receive a connection limit. For other bindings,
                // or for zero or negative values, only the stored field changes.
                if (value > 0 && m_ServiceBinding is NetTcpBinding) ((NetTcpBinding)m_ServiceBinding).MaxConnections = value;
                if (value > 0 && m_ServiceBinding is NetNamedPipeBinding) ((NetNamedPipeBinding)m_ServiceBinding).MaxConnections = value;
            }
        }

        public TimeSpan SendTimeout
        {
            get { return m_SendTimeout; }
            set { m_SendTimeout = value; if(m_ServiceBinding != null) m_ServiceBinding.SendTimeout = value; }
        }

        public TimeSpan ReceiveTimeout
        {
            get { return m_ReceiveTimeout; }
            set { m_ReceiveTimeout = value; if(m_ServiceBinding != null) m_ServiceBinding.ReceiveTimeout = value; }
        }

        public TimeSpan CloseTimeout
        {
            get { return m_CloseTimeout; }
            set { m_CloseTimeout = value; if(m_ServiceBinding != null) m_ServiceBinding.CloseTimeout = value; }
        }

        public TimeSpan OpenTimeout
        {
            get { return m_OpenTimeout; }
            set { m_OpenTimeout = value; if(m_ServiceBinding != null) m_ServiceBinding.OpenTimeout = value; }
        }

        #endregion 
       
        public ServiceEndPointDescription() 
            : this(new ServiceConfig(typeof(TService)), null, false)
        {}

        public ServiceEndPointDescription(IServiceConfig serviceConfig) 
            : this(serviceConfig, null, false)
        {}

        public ServiceEndPointDescription(IServiceConfig serviceConfig, bool runAsSingle) 
            : this(serviceConfig, null, runAsSingle)
        {}

        /// <summary>
        /// The configuration must be assigned before SetServiceBinding, because a generated binding
        /// reads its binding type and duplex flag. The address is created last, from the
        /// configuration's EndPoint.
        /// </summary>
        public ServiceEndPointDescription(IServiceConfig serviceConfig, Binding binding, bool runAsSingle)
        {
	        try
            {
                Guard.ArgumentNotNull(serviceConfig, "Service configuration");
                ServiceConfig = serviceConfig;
                SetServiceBinding(binding);
                
                if(runAsSingle) RunServiceObject();

                m_ServiceEndPointAddress = new EndpointAddress(m_ServiceConfig.EndPoint);
            } catch { throw; }
        }

        /// <summary>
        /// The chained constructor builds the binding and address first. The object is then checked
        /// against TService with Guard.TypeIsAssignableFromType before it is stored.
        /// </summary>
        public ServiceEndPointDescription(IServiceConfig serviceConfig, object serviceObject)
            : this(serviceConfig, false)
        {
            Guard.ArgumentNotNull(serviceObject, "Service object");
            Guard.TypeIsAssignableFromType(serviceObject.GetType(), ServiceType, "serviceObject");
            m_ServiceObject = serviceObject;
        }

        private void RunServiceObject()
        {}

        private void SetServiceBinding(Binding binding)
        {
            if(binding != null)
            {
                // A supplied binding is used as it is; the stored timeout and connection values
                // are not copied onto it, so their getters can differ from the binding until a
                // setter is called.
                m_ServiceBinding = binding;
            }
            else
            {
                // A generated binding receives the current field values here. Together with the
                // setters, this keeps each field and the binding equal.
                m_ServiceBinding = ServiceTools.ServiceBinding(m_ServiceConfig.BindingType,m_MaxConnections,m_ServiceConfig.DuplexEnabled);
                m_ServiceBinding.CloseTimeout = m_CloseTimeout;
                m_ServiceBinding.OpenTimeout = m_OpenTimeout;
                m_ServiceBinding.SendTimeout = m_SendTimeout;
                m_ServiceBinding.ReceiveTimeout = m_ReceiveTimeout;
            }
        }
    }
}
