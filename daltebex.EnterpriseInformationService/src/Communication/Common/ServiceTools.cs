/*
 * Helpers that build WCF bindings from a BindingType, read a contract's ServiceContract name,
 * check whether a remote service answers, and classify communication failures. IsServiceOnline
 * ties them together: it builds an endpoint for the contract and address, opens a channel factory,
 * asks the service for its name, and compares that with the name ServiceContractName reads from
 * the channel object. SocketExceptionOccurred stands apart and inspects an exception chain for a
 * reset connection.
 */
using System;
using System.ServiceModel;
using daltebex.EnterpriseInformationService.Communication.Config;
using daltebex.EnterpriseInformationService.Exceptions;
using System.ServiceModel.Channels;

namespace daltebex.EnterpriseInformationService.Communication.Common
{
    /// <summary>
    /// A helper class to ensure contract operations between services and clients.
    /// </summary>
    public sealed class ServiceTools
    {
        /// <summary>
        /// Reads ServiceContractAttribute from the runtime type of the object, inherited attributes
        /// included. The Name is returned only when exactly one such attribute is found; otherwise
        /// the result is an empty string.
        /// </summary>
        public static string ServiceContractName<IServiceContract>(IServiceContract contract) where IServiceContract : class
        {
            string  result          = string.Empty;

            ServiceContractAttribute []tmp = (ServiceContractAttribute [])contract.GetType().GetCustomAttributes(typeof(ServiceContractAttribute), true);

            if(tmp.Length == 1)
                result = tmp[0].Name;

            return result;
        }
        
        public static System.ServiceModel.Channels.Binding ServiceBinding(BindingType bindingType)
        {
            // With maxConnections 0, each binding keeps its own connection limit. With duplex
            // false, HTTP and HTTPS map to WSHttpBinding.
            return ServiceBinding(bindingType, 0, false);
        }

        public static Binding ServiceBinding(BindingType bindingType, int maxConnections, bool duplex)
        {
            Binding result = null;

            switch (bindingType)
            {
                case BindingType.HTTP:
                case BindingType.HTTPS:
                    // HTTP and HTTPS produce the same binding types here; the non-duplex HTTPS
                    // binding uses transport security.
                    if (duplex)
                        result = new WSDualHttpBinding();
                    else
                        result = bindingType == BindingType.HTTPS ? new WSHttpBinding(SecurityMode.Transport) : new WSHttpBinding();
                    break; 
                case BindingType.MSMQ:
                    result = new NetMsmqBinding();
                    break;
                case BindingType.NAMEDPIPE:
                    result = new NetNamedPipeBinding();
                    // Only a positive maxConnections overrides the binding default; 0 or a
                    // negative value keeps it. The MSMQ and HTTP bindings ignore the argument.
                    if (maxConnections > 0) ((NetNamedPipeBinding)result).MaxConnections = maxConnections;
                    break;
                case BindingType.TCP:
                    result = new NetTcpBinding();
                    if (maxConnections > 0) ((NetTcpBinding)result).MaxConnections = maxConnections;
                    break;
                // Not supported yet
                case BindingType.TCP | BindingType.MSMQ:
                default:
                        throw new EISExceptionBase(
                            new ArgumentOutOfRangeException("BindingType", bindingType,
                            string.Format("Wrong Binding Type \r\n.{0}Only HTTP,TCP,NAMEDPIPE and MSMQ binding types are currently supported.", bindingType)), true);
            }
            return result;
        }

        /// <summary>
        /// Checks whether a target service has been registered and it's online or not.
        /// </summary>
        /// <typeparam name="IServiceName">Interface representing the target service contract.</typeparam>
        /// <param name="serviceURI">A Uri address of a service on a server to check.</param>
        /// <returns>A value indicating whether the service is online or offline.<c>true</c> if is online.</returns>
        /// <example>
        /// if (ServiceTools.IsServiceOnline<ITimerService>(@"http://localhost:1234/EIS/TimerService"))
        ///     MessageBox.Show("On");
        /// else
        ///     MessageBox.Show("Off");
        ///    
        /// </example> 
        public static bool IsServiceOnline<IServiceName>(string serviceURI) where IServiceName : class, IConnectionService
        {
            bool result = false;
            // Any failure inside the try is caught below and reported as false. This covers an
            // unreachable host, a bad address or a failed remote call.
            try
            {
                // This is not cheap operation - creates new connection every time. But it's not intended to be used offently
                ServiceEndPointDescription<IServiceName> _sEndpoint = new ServiceEndPointDescription<IServiceName>(new ServiceConfig(typeof(IServiceName), new UriConfig(serviceURI)));
            
                using (ChannelFactory<IServiceName> factory = new ChannelFactory<IServiceName>(_sEndpoint.ServiceBinding, _sEndpoint.ServiceEndPointAddress))
                {
                    IServiceName channel = factory.CreateChannel();

                    // If the proxy is not IDisposable, as yields null, and using on null disposes
                    // nothing, so either kind of channel is accepted.
                    using (channel as IDisposable)
                    {
                        if (factory.State != System.ServiceModel.CommunicationState.Opened) factory.Open();

                        if (factory.State == System.ServiceModel.CommunicationState.Opened)
                        {
                            string servceName = channel.GetServiceName(), contractName = ServiceContractName(channel);

                            // Online means the remote GetServiceName answer equals the local
                            // ServiceContract name exactly, case included. For example, "Timer"
                            // against "Timer" gives true, but an empty name on either side gives
                            // false even when the call succeeded.
                            result = (!string.IsNullOrEmpty(servceName) && !string.IsNullOrEmpty(contractName) && servceName.Equals(contractName));

                            factory.Close();
                        }
                      }
                }
            }
            catch 
            {
                result = false;
            }
            return result;
        }

        public static bool IsServiceOnline<IServiceName>(Uri serviceURI) where IServiceName : class, IConnectionService
        {
            // A null Uri throws here, outside the catch-all of the string overload, instead of
            // returning false; a null config below behaves the same way.
            return IsServiceOnline<IServiceName>(serviceURI.ToString());
        }

        public static bool IsServiceOnline<IServiceName>(IUriConfig config) where IServiceName : class, IConnectionService
        {
            return IsServiceOnline<IServiceName>(config.CurrentUri.ToString());
        }

        public static bool SocketExceptionOccurred(CommunicationException ce)
        {
            bool    result  = false;
            Exception   ex   = ce.InnerException;
        
            // Walks the inner-exception chain, starting from the first inner exception, and stops
            // at the first SocketException; ex ends as null if none is found.
            while(ex != null)
            {
                if(ex is System.Net.Sockets.SocketException)
                    break;

                ex = ex.InnerException;
            }

            if(ex is System.Net.Sockets.SocketException)
                result = ((System.Net.Sockets.SocketException)ex).SocketErrorCode == System.Net.Sockets.SocketError.ConnectionReset;

            return result;
        }
    }
}
