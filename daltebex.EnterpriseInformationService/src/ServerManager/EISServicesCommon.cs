#region NAMESPACES
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Linq;

using daltebex.CommonX;
using daltebex.CommonX.ExceptionHandler;
using daltebex.EnterpriseInformationService.Exceptions;
using daltebex.EnterpriseInformationService.Communication.Common;
#endregion

namespace daltebex.EnterpriseInformationService.ServerManager
{

    #region SERVER CLASSES
    /// <summary>
    /// Answers registered UDP request messages with their paired responses and raises events for
    /// every message received and every reply sent.
    /// </summary>
    public sealed class UDPServer : IDisposable, IServiceStringMessageSender, IServiceStringMessageReceiver, IOperationLogging
    {
        /// <summary>
        /// Keyed by request MessageIdentifier; the receive handler looks the incoming identifier up
        /// here to find the reply.
        /// </summary>
        private readonly Dictionary<string, MessagePair> m_MessagePairs = new Dictionary<string, MessagePair>();
        private UDPMessageProcessor m_MessageProcessor;
        private bool m_EnableLogging;

        public EISServiceStatus Status
        {
            get
            {
                // The private constructor leaves the processor null, and this getter reports that
                // state as unstarted instead of failing.
                if (m_MessageProcessor == null)
                    return EISServiceStatus.SERVICE_Unstarted;
                
                return m_MessageProcessor.Status;
            }
        }

        private UDPServer()
        {
        }

        public UDPServer(int listeningPort)
            : this(listeningPort, listeningPort)
        {
        }

        public UDPServer(int listeningPort, int sendingPort)
        {
            // Both ports must lie in 0-65535 inclusive. Values outside that range throw
            // ArgumentException before any processor is created.
            if (listeningPort < 0 || listeningPort > 65535)
                throw new ArgumentException(String.Format("Port number must be in range {0}-{1}.", 0, 65535), "Port number to be listened to.");
            if (sendingPort < 0 || sendingPort > 65535)
                throw new ArgumentException(String.Format("Port number must be in range {0}-{1}.", 0, 65535), "Port number to be used for sending data.");

            try
            {
                // Start UDP Message Processor - listening and sending
                m_MessageProcessor = new UDPMessageProcessor(listeningPort);
                // Processor logging is switched off because this server writes its own log lines
                // for received and sent messages in OnMessageReceived and OnMessageSent.
                m_MessageProcessor.EnableLogging = false;
                m_MessageProcessor.Start();
                SetEventHandling();
            }
            catch (Exception ex)
            {
                Tools.LogMessage(this, ex, LogTarget.None, TraceEventType.Error, false);
                // A construction failure is logged and then rethrown wrapped, with the original
                // exception kept as the inner exception, so the caller never receives a server
                // without a running processor.
                throw new EISExceptionBase(ex.Message, ex, true);
            }
        }

        private void SetEventHandling()
        {
            m_MessageProcessor.ServiceMessageReceived += (sender, e) =>
            {
                OnMessageReceived(e);
                // Every datagram is reported through ServiceMessageReceived, but a reply goes out
                // only under three conditions: its identifier was registered through AddMessages,
                // it is not the empty identifier, and it is not the UNKNOWN message type. The
                // reply is the registered response instance, sent back to the endpoint the request
                // came from.
                if (m_MessagePairs.ContainsKey(e.Message.MessageIdentifier))
                    if (e.Message.MessageIdentifier != UDPServiceStringMessage.EmptyMessageIdentifier &&
                        e.Message.GetType() != typeof(daltebex.EnterpriseInformationService.Contracts.Inner.ServiceMessages.UDPStringMessageUNKNOWN))
                        SendMessage(m_MessagePairs[e.Message.MessageIdentifier].Response, e.EndPoint);
            };
        }

        private void SendMessage(UDPServiceStringMessage uDPServiceStringMessage, IPEndPoint iPEndPoint)
        {
            m_MessageProcessor.SendMessage(uDPServiceStringMessage, iPEndPoint);
            // ServiceMessageSent is raised only after the processor's send call returns, so
            // subscribers never see a message whose send threw.
            OnMessageSent(new ServiceStringMessageEventArgs(iPEndPoint, uDPServiceStringMessage));
        }

        private void OnMessageReceived(ServiceStringMessageEventArgs arg)
        {
            // The log line is written before subscribers are called, so the receipt is logged even
            // if a handler throws.
            Tools.LogMessage(this, "UDP Server", String.Format("RECEIVED: from EndPoint:'{0}', Msg:'{1}'", arg.EndPoint, arg.Message.ReadMessage()), TraceEventType.Information);
            if (ServiceMessageReceived != null)
                ServiceMessageReceived(this, arg);
        }

        private void OnMessageSent(ServiceStringMessageEventArgs arg)
        {
            Tools.LogMessage(this, "UDP Server", String.Format("SENT: to EndPoint:'{0}', Msg:'{1}'", arg.EndPoint, arg.Message.ReadMessage()), TraceEventType.Information);
            if (ServiceMessageSent != null)
                ServiceMessageSent(this, arg);
        }

        #region Disposal

        public void Dispose()
        {
            // Stop is skipped when the processor already reports stopped, so Dispose after Stop
            // does not stop it a second time.
            if (m_MessageProcessor != null && m_MessageProcessor.Status != EISServiceStatus.SERVICE_Stopped)
                m_MessageProcessor.Stop();

            m_MessageProcessor.Dispose();
        }

        #endregion Disposal

        /// <summary>
        /// Registers an exchange: from now on, a received message with the request's identifier is
        /// answered with the response message.
        /// </summary>
        public void AddMessages(UDPServiceStringMessage request, UDPServiceStringMessage response, UDPServiceStringMessage stopMessage)
        {
            var exchange = new MessagePair(request, response, stopMessage);
            // Pairs are keyed by the request identifier, and a second pair with the same
            // identifier makes Dictionary.Add throw ArgumentException. The MessagePair is built
            // first, so a null request is rejected with EISExceptionBase before its identifier is
            // read.
            m_MessagePairs.Add(request.MessageIdentifier, exchange);
        }

        public void Stop()
        {
            // Once the processor reports stopped, further calls do nothing, and a null processor
            // is ignored.
            if (m_MessageProcessor != null && m_MessageProcessor.Status != EISServiceStatus.SERVICE_Stopped)
                m_MessageProcessor.Stop();
        }

        #region IServiceStringMessageSender Members
        public event EventHandler<ServiceStringMessageEventArgs> ServiceMessageSent;
        #endregion IServiceStringMessageSender Members

        #region IServiceStringMessageReceiver Members
        public event EventHandler<ServiceStringMessageEventArgs> ServiceMessageReceived;
        #endregion IServiceStringMessageReceiver Members

        #region IOperationLogging Members
        public bool EnableLogging
        {
            get
            {
                return m_EnableLogging;
            }
            set
            {
                m_EnableLogging = value;
            }
        }
        #endregion IOperationLogging Members

        #region Class: MessagePair
        /// <summary>
        /// Holds one registered exchange: the request to match, the response to send back and a
        /// stop message.
        /// </summary>
        private class MessagePair
        {
            private readonly UDPServiceStringMessage m_Request;
            private readonly UDPServiceStringMessage m_Response;
            private readonly UDPServiceStringMessage m_StopMessage;

            internal UDPServiceStringMessage Request
            {
                get { return m_Request; }
            }

            internal UDPServiceStringMessage Response
            {
                get { return m_Response; }
            }

            internal UDPServiceStringMessage StopMessage
            {
                get { return m_StopMessage; }
            }

            internal MessagePair(UDPServiceStringMessage request, UDPServiceStringMessage response, UDPServiceStringMessage stopMessage)
            {
                if (request != null && response != null)
                {
                    // Only the very same instance is rejected; two distinct message objects with
                    // equal content are accepted.
                    if (ReferenceEquals(request, response))
                        throw new EISExceptionBase("Request/Response messages must be different.", new ArgumentException("Request/Response message error.", "Request/Response"), true);
                    
                    m_Request = request;
                    m_Response = response;
                    // StopMessage is never null after construction, because a missing stop message
                    // is replaced by a new empty UDPServiceStringMessage.
                    m_StopMessage = stopMessage ?? new UDPServiceStringMessage();
                }
                else
                {
                    // The both-null case is tested first so it gets its own message instead of the
                    // request-only one.
                    if(request == null && response == null)
                        throw new EISExceptionBase("Request/Response messages must not be null.", new ArgumentException("Request/Response message error.", "Request/Response"), true);
                    if (request == null)
                        throw new EISExceptionBase("Request message must not be null.", new ArgumentException("Request message error.", "Request"), true);
                    if (response == null)
                        throw new EISExceptionBase("Response message must not be null.", new ArgumentException("Response message error.", "Response"), true);
                }
            }
        }

        #endregion Class: MessagePair

        #region Class: MessageRequest

        /// <summary>
        /// Ties a client endpoint to the exchange it asked for, with a count of sending attempts
        /// and a flag for whether the stop message arrived.
        /// </summary>
        private class MessageRequest
        {
            private readonly IPEndPoint m_Client;
            private readonly MessagePair m_Exchange;
            private int m_SendingAttempts;
            private bool m_StopMessageReceived;

            internal IPEndPoint Client
            {
                get { return m_Client; }
            }

            internal MessagePair Exchange
            {
                get { return m_Exchange; }
            }

            internal int SendingAttempts
            {
                get
                {
                    return m_SendingAttempts;
                }
                set 
                {
                    m_SendingAttempts = value;
                }
            }

            public bool StopMessageReceived
            {
                get
                {
                    return m_StopMessageReceived;
                }
                set
                {
                    m_StopMessageReceived = value;
                }
            }

            internal MessageRequest(IPEndPoint client, MessagePair messageExchange)
            {
                Guard.ArgumentNotNull(client, "Client EndPoint");
                Guard.ArgumentNotNull(messageExchange, "Message Exchange");

                m_Client = client;
                m_Exchange = messageExchange;
            }
        }

        #endregion Class: MessageRequest

    }
    #endregion SERVER CLASSES
}

namespace daltebex.EnterpriseInformationService
{
    /// <summary>
    /// A stopwatch class which counts and displays elapsed time in a readable format.
    /// </summary>
    public class TimeWatch : Stopwatch
    {
        /// <summary>
        /// Displays the current elapsed time of the stopwatch.
        /// </summary>
        public string ElapsedString
        {
            get
            {
                // Milliseconds / 10 gives hundredths of a second, so an elapsed 1h 2m 3.456s
                // prints "01:02:03.45". Hours is the hour component only, so whole days are not
                // shown: 25 hours prints "01".
                return string.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                      Elapsed.Hours, Elapsed.Minutes, Elapsed.Seconds,
                      Elapsed.Milliseconds / 10);
            }
        }

        /// <summary>
        /// Provides a regulated console output which provides current time.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="start"></param>
        public void ConsoleOutput(string message, bool start)
        {
            Console.WriteLine(StringOutput(message, start));
        }

        /// <summary>
        /// Provides a regulated string output which provides current time.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="start"></param>
        public string StringOutput(string message, bool start)
        {
            // Placeholder {4} is the message and is printed first, for example "'load' Elapsed
            // >00:00:01.50".
            var result = String.Format("'{4}' Elapsed >{0:00}:{1:00}:{2:00}.{3:00}",
                      Elapsed.Hours, Elapsed.Minutes, Elapsed.Seconds,
                      Elapsed.Milliseconds / 10, message);

            // Reading resets the stopwatch, so each call reports the time since the previous call.
            // With start false, the stopwatch is left stopped at zero.
            Reset();
            if (start)
                Start();
            return result;
        }
        
        /// <summary>
        /// Restarts stopwatch
        /// </summary>
        public void Restart()
        {
            // This has the same reset-then-start effect as Stopwatch.Restart, which this member
            // hides.
            Reset();
            Start();
        }


        /// <summary>
        /// Provides a regulated console output which provides current time.
        /// </summary>
        /// <param name="message"></param>
        public void ConsoleOutput(string message)
        {
            // Passes start false, so the stopwatch stays stopped and zeroed after printing.
            ConsoleOutput(message, false);
        }
    }
}

namespace daltebex.EnterpriseInformationService
{
    /// <summary>
    /// Encapsulates changed data provided by a service.
    /// </summary>
    /// <typeparam name="T">Any object/reference type.</typeparam>
    public class ChangeDataEventArgs<T> : EventArgs
    {
        private readonly T m_OriginalData = default(T);
        private readonly T m_CurrentData = default(T);

        /// <summary>
        /// OriginalData
        /// </summary>
        public T OriginalData { get { return m_OriginalData; } }
        /// <summary>
        /// CurrentData
        /// </summary>
        public T CurrentData { get { return m_CurrentData; } }

        /// <summary>
        /// The private parameterless constructor forces callers to supply both the original and the
        /// current value.
        /// </summary>
        private ChangeDataEventArgs()
        {
        }

        /// <summary>
        /// ChangeDataEventArgs
        /// </summary>
        /// <param name="original"></param>
        /// <param name="current"></param>
        public ChangeDataEventArgs(T original, T current)
        {
            m_OriginalData = original;
            m_CurrentData = current;
        }
    }
}


namespace daltebex.EnterpriseInformationService.Communication.Common
{
    /// <summary>
    /// ClientProxyChannel
    /// </summary>
    /// <typeparam name="TChannel">A clients proxy channel used to communicate with a host.</typeparam>
    public class ClientProxyChannel<TChannel> : IClientProxyChannel<TChannel>
          where TChannel : class
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        protected ClientProxyChannel()
        {
            // Method intentionally left empty.
        }

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding">Network communication service protocol.</param>
        public ClientProxyChannel(Binding binding)
        {
            // These constructors only build the factory; ChannelInterface stays null until
            // CreateChannel is called.
            m_Channel = new ChannelFactory<TChannel>(binding);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpoint">Client endpoint credentials.</param>
        public ClientProxyChannel(ServiceEndpoint endpoint)
        {
            m_Channel = new ChannelFactory<TChannel>(endpoint);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName">Configured client endpoint.</param>
        public ClientProxyChannel(string endpointConfigurationName)
        {
            m_Channel = new ChannelFactory<TChannel>(endpointConfigurationName);
        }
        #endregion Constructors

 #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding">Network communication service protocol.</param>
        /// <param name="remoteAddress">Network address server location.</param>
        public ClientProxyChannel(Binding binding, EndpointAddress remoteAddress)
        {
            m_Channel = new ChannelFactory<TChannel>(binding, remoteAddress);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binding">Network communication service protocol.</param>
        /// <param name="remoteAddress">Network address server location.</param>
        public ClientProxyChannel(Binding binding, String remoteAddress)
        {
            m_Channel = new ChannelFactory<TChannel>(binding, remoteAddress);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration endpoint name - defined in clients config file.</param>
        /// <param name="remoteAddress">Network address server location.</param>
        public ClientProxyChannel(string endpointConfigurationName, EndpointAddress remoteAddress)
        {
            m_Channel = new ChannelFactory<TChannel>(endpointConfigurationName, remoteAddress);
        }

        #endregion Constructors

        #region IClientProxyChannel<TChannel> Members

        /// <summary>
        /// The TChannel type.
        /// </summary>
        public Type ServiceType { get { return typeof(TChannel); } }

        /// <summary>
        /// The current ProxyChannel interface used to access the proxy.
        /// </summary>
        public TChannel ChannelInterface { get { return m_Interface; } }

        /// <summary>
        /// The current ProxyChannel.
        /// </summary>
        public ChannelFactory<TChannel> Channel { get { return m_Channel; } }

        /// <summary>
        /// Creates the proxy channel which the client will use to communication with the host.
        /// </summary>
        public void CreateChannel()
        {
            // Each call replaces the stored proxy with a new one from the same factory, and the
            // previous proxy is not closed here.
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// Returns a proxy channel property.
        /// </summary>
        /// <typeparam name="T">The return parameter type. (e.g. string type).</typeparam>
        /// <returns>property of type T.</returns>
        public T GetProperty<T>() where T : class
        {
            return m_Channel.GetProperty<T>();
        }

        #endregion

        #region PROTECTED MEMBERS
        protected TChannel m_Interface;
        protected ChannelFactory<TChannel> m_Channel;
        #endregion PROTECTED MEMBERS
    }

    /// <summary>
    /// DuplexProxyChannel for allowing asynchronous callback messages.
    /// </summary>
    /// <typeparam name="TChannel">ChannelFactory<TChannel>: A factory for creating Channel of TChannel.</typeparam>
    public class DuplexProxyChannel<TChannel> : IDuplexProxyChannel<TChannel>
        where TChannel : class
    {
	#region Constructors

        /// <summary>
        /// Default contructor.
        /// </summary>
        protected DuplexProxyChannel()
        {
            // Method intentionally left empty.
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackInstance">InstanceContext: Represent a wrapper class for an object guaranteed to be provisioned with a service, which implies the ability to make callbacks into the proper client.</param>
        public DuplexProxyChannel(InstanceContext callbackInstance)
        {
            // Unlike ClientProxyChannel, every duplex constructor creates the proxy immediately,
            // so ChannelInterface is usable right after construction.
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstance);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackObject">Object: The context or callback instance containing the object that the client will use to handle callback messages. This constructor wraps the object in InstanceContext.</param>
        public DuplexProxyChannel(object callbackObject)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackObject);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackInstanceType">Type: Specifies the type of callback object.</param>
        public DuplexProxyChannel(Type callbackInstanceType)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstanceType);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackInstance">InstanceContext: Represent a wrapper class for an object guaranteed to be provisioned with a service, which implies the ability to make callbacks into the proper client.</param>
        /// <param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        public DuplexProxyChannel(InstanceContext callbackInstance, Binding binding)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstance, binding);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        ///  DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackInstance">InstanceContext: Represent a wrapper class for an object guaranteed to be provisioned with a service, which implies the ability to make callbacks into the proper client.</param>
        /// <param name="endpoint">Endpoint: A Service Endpoint represents an endpoint for a service contract that a client can connect to; this includes the address that the client will connect to, the Binding that the client should use to communicate on that endpoint, and the Contract that represents the endpoints functionality (i.e. what services it provides). It is the primary unit of interaction between WCF clients and services.</param>
        public DuplexProxyChannel(InstanceContext callbackInstance, ServiceEndpoint endpoint)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstance, endpoint);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>
        /// </summary>
        /// <param name="callbackInstance">InstanceContext: Represent a wrapper class for an object guaranteed to be provisioned with a service, which implies the ability to make callbacks into the proper client.</param>
        /// <param name="endpointConfigurationName">String: The name of the endpoint configuration having the following default value: "* " -indicates that the name to use is "*", which means use the first matching configuration and not the named configuration.</param>
        public DuplexProxyChannel(InstanceContext callbackInstance, string endpointConfigurationName)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstance, endpointConfigurationName);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        ///  DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackObject">Object: The context or callback instance containing the object that the client will use to handle callback messages. This constructor wraps the object in InstanceContext.</param>
        /// <param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        public DuplexProxyChannel(object callbackObject, Binding binding)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackObject, binding);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        ///  DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackObject">Object: The context or callback instance containing the object that the client will use to handle callback messages. This constructor wraps the object in InstanceContext.</param>
        /// <param name="endpoint">Endpoint: A Service Endpoint represents an endpoint for a service contract that a client can connect to; this includes the address that the client will connect to, the Binding that the client should use to communicate on that endpoint, and the Contract that represents the endpoints functionality (i.e. what services it provides). It is the primary unit of interaction between WCF clients and services.</param>
        public DuplexProxyChannel(object callbackObject, ServiceEndpoint endpoint)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackObject, endpoint);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackObject">Object: The context or callback instance containing the object that the client will use to handle callback messages. This constructor wraps the object in InstanceContext.</param>
        /// <param name="endpointConfigurationName">String: The name of the endpoint configuration having the following default value: "* " -indicates that the name to use is "*", which means use the first matching configuration and not the named configuration.</param>
        public DuplexProxyChannel(object callbackObject, string endpointConfigurationName)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackObject, endpointConfigurationName);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackInstanceType">Type: Specifies the type of callback object.</param>
        /// <param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        public DuplexProxyChannel(Type callbackInstanceType, Binding binding)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstanceType, binding);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        ///  DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackInstanceType">Type: Specifies the type of callback object.</param>
        /// <param name="endpoint">Endpoint: A Service Endpoint represents an endpoint for a service contract that a client can connect to; this includes the address that the client will connect to, the Binding that the client should use to communicate on that endpoint, and the Contract that represents the endpoints functionality (i.e. what services it provides). It is the primary unit of interaction between WCF clients and services.</param>
        public DuplexProxyChannel(Type callbackInstanceType, ServiceEndpoint endpoint)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstanceType, endpoint);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel>.
        /// </summary>
        /// <param name="callbackInstanceType">Type: Specifies the type of callback object.</param>
        /// <param name="endpointConfigurationName">String: The name of the endpoint configuration having the following default value: "* " -indicates that the name to use is "*", which means use the first matching configuration and not the named configuration.</param>
        public DuplexProxyChannel(Type callbackInstanceType, string endpointConfigurationName)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstanceType, endpointConfigurationName);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackInstance">InstanceContext: Represent a wrapper class for an object guaranteed to be provisioned with a service, which implies the ability to make callbacks into the proper client.</param>
        /// <param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        /// <param name="remoteAddress">EndpointAddress: The new remote address.</param>
        public DuplexProxyChannel(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstance, binding, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackInstance">InstanceContext: Represent a wrapper class for an object guaranteed to be provisioned with a service, which implies the ability to make callbacks into the proper client.</param>
        /// <param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        /// <param name="remoteAddress">String: The new remote address.</param>
        public DuplexProxyChannel(InstanceContext callbackInstance, Binding binding, string remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstance, binding, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        ///  DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackInstance">InstanceContext: Represent a wrapper class for an object guaranteed to be provisioned with a service, which implies the ability to make callbacks into the proper client.</param>
        /// <param name="endpointConfigurationName">String: The name of the endpoint configuration having the following default value: "* " -indicates that the name to use is "*", which means use the first matching configuration and not the named configuration.</param>
        /// <param name="remoteAddress">EndpointAddress: The new remote address.</param>
        public DuplexProxyChannel(InstanceContext callbackInstance, string endpointConfigurationName, EndpointAddress remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstance, endpointConfigurationName, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackObject">Object: The context or callback instance containing the object that the client will use to handle callback messages. This constructor wraps the object in InstanceContext.</param>
        /// <param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        /// <param name="remoteAddress">EndpointAddress: The new remote address.</param>
        public DuplexProxyChannel(object callbackObject, Binding binding, EndpointAddress remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackObject, binding, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackObject">Object: The context or callback instance containing the object that the client will use to handle callback messages. This constructor wraps the object in InstanceContext.</param>
        /// <param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        /// <param name="remoteAddress">String: The new remote address.</param>
        public DuplexProxyChannel(object callbackObject, Binding binding, string remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackObject, binding, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        ///  DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackObject">Object: The context or callback instance containing the object that the client will use to handle callback messages. This constructor wraps the object in InstanceContext.</param>
        /// <param name="endpointConfigurationName">String: The name of the endpoint configuration having the following default value: "* " -indicates that the name to use is "*", which means use the first matching configuration and not the named configuration.</param>
        /// <param name="remoteAddress">EndpointAddress: The new remote address.</param>
        public DuplexProxyChannel(object callbackObject, string endpointConfigurationName, EndpointAddress remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackObject, endpointConfigurationName, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackInstanceType">Type: Specifies the type of callback object.</param>
        ///<param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        /// <param name="remoteAddress">EndpointAddress: The new remote address.</param>
        public DuplexProxyChannel(Type callbackInstanceType, Binding binding, EndpointAddress remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstanceType, binding, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        ///  DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackInstanceType">Type: Specifies the type of callback object.</param>
        ///<param name="binding">Binding: The Binding used to initialize a DuplexChannelFactory<TChannel> and its associated collection of BindingElements that determine how the Channel is built.</param>
        /// <param name="remoteAddress">String: The new remote address.</param>
        public DuplexProxyChannel(Type callbackInstanceType, Binding binding, string remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstanceType, binding, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// DuplexProxyChannel: Create a new instance of DuplexChannelFactory<TChannel> with the provided address and Binding to communicate on.
        /// </summary>
        /// <param name="callbackInstanceType">Type: Specifies the type of callback object.</param>
        ///<param name="endpointConfigurationName">String: The name of the endpoint configuration having the following default value: "* " -indicates that the name to use is "*", which means use the first matching configuration and not the named configuration.</param>        /// <param name="remoteAddress">EndpointAddress: The new remote address.</param>
        public DuplexProxyChannel(Type callbackInstanceType, string endpointConfigurationName, EndpointAddress remoteAddress)
        {
            m_Channel = new DuplexChannelFactory<TChannel>(callbackInstanceType, endpointConfigurationName, remoteAddress);
            m_Interface = m_Channel.CreateChannel();
        }
        #endregion Constructors

        #region IDuplexProxyChannel<TChannel> Members

        /// <summary>
        /// DuplexProxyChannel
        /// </summary>
        public TChannel ChannelInterface
        {
            get
            {
                return m_Interface;
            }
        }
        /// <summary>
        /// ChannelFactory
        /// </summary>
        public Type ServiceType
        {
            get
            {
                return typeof(TChannel);
            }
        }
        /// <summary>
        /// ChannelFactory
        /// </summary>
        public DuplexChannelFactory<TChannel> Channel
        {
            get
            {
                return m_Channel;
            }
        }
        /// <summary>
        /// CreateChannel
        /// </summary>
        public void CreateChannel()
        {
            // Replaces the proxy made by the constructor, and the previous one is not closed here.
            m_Interface = m_Channel.CreateChannel();
        }

        /// <summary>
        /// GetProperty
        /// </summary>
        /// <typeparam name="T">Type: Property of type T will be returned.</typeparam>
        /// <returns>T: Property of type T; type (T) is defined by the user</returns>
        public T GetProperty<T>() where T : class
        {
            return m_Channel.GetProperty<T>();
        }

        #endregion 

        #region PROTECTED MEMBERS
        /// <summary> Channel Interface
        /// </summary>
        protected TChannel m_Interface;
        /// <summary> Channel for creating proxy
        /// </summary>
        protected DuplexChannelFactory<TChannel> m_Channel;
        #endregion PROTECTED MEMBERS
    }
}

namespace daltebex.EnterpriseInformationService.Communication.Config
{
    /// <summary>
    /// Describes one service endpoint: contract, binding, endpoint addresses and MEX and duplex
    /// flags. It is built either from a ServiceConfigAttribute on the service type or from a
    /// supplied UriConfig.
    /// </summary>
    public sealed class ServiceConfig : IServiceConfig, IServiceDescription, IUriConfig
    {
        internal int m_Hash;
        private string m_Contract;
        private Type m_ContractType;
        private readonly Type m_CallbackType;
        private BindingType m_BindingType;
        private string m_EndPointTCP;
        private string m_EndPointHTTP;
        private string m_EndPointMSMQ;
        private string m_EndPointNamedPipes;
        private bool m_MEXEnabled;
        private bool m_DuplexEnabled;
        private UriConfig m_UriConfig;

        private ServiceConfig()
        {
        }

        /// <summary>
        /// ServiceConfig class is a helper class used to hold attributes of a Windows Service.
        /// </summary>
        ///
        /// <param name="defType">
        /// The Type on which a class Attribute is declared.  In this project the Type is the Windows Service class.
        /// 
        /// In order for this constructor to find custom attributes, the Windows service must declare 
        /// one as an Attribute on the class.  See example below:
        /// 
        /// <code>
        /// <para>[ServiceConfig(bindingType=BindingType.TCP, Contract = "IProcessMonitor")]</para>
        /// <para> public class ProcessMonitor</para> 
        /// <para> {</para>
        /// <para> ...</para>
        /// <para> }</para>
        /// </code>
        /// </param>
        public ServiceConfig(Type defType)
            : this(defType, null)
        {
        }

        /// <summary>
        /// Instantiating an instance of this ServiceConfig.
        /// 
        /// This constructor will read the Windows services custom attribute if one is declared.  
        /// Otherwise an ArgumentException is thrown. If both an UriConfig and Custom Attribute exist,
        /// the constructor will default to using the UriCOnfig as the endpoint.
        /// </summary>
        /// <param name="defType">Windows service class type</param>
        /// <param name="config">Object in which to derive an endpoint which uniquely determines an instance of the service.</param>        
        public ServiceConfig(Type defType, UriConfig config)
            : this(defType, config, null)
        {
        }

        /// <summary>
        /// Instantiating an instance of this ServiceConfig.
        /// 
        /// This constructor will read the Windows services custom attribute if one is declared.  
        /// Otherwise an ArgumentException is thrown.
        /// </summary>
        /// <param name="defType">Windows service class type</param>
        /// <param name="config">Object in which to derive an endpoint which uniquely determines an instance of the service.</param>        
        /// <param name="absolutePath">The relative path is the URI that uniquely identifies the type instance in the service.</param>
        public ServiceConfig(Type defType, UriConfig config, string absolutePath)
        {
            Guard.ArgumentNotNull(defType, "Service Type");
            string path = absolutePath ?? "";
            // A ServiceAbsolutePathAttribute on the service type wins over the absolutePath
            // argument.
            ServiceAbsolutePathAttribute att = Tools.GetCustomAttribute<ServiceAbsolutePathAttribute>(defType);
            if (att != null)
                path = att.AbsolutePath;
            else
                path = absolutePath;

            if(config != null && !string.IsNullOrEmpty(path) && !config.CurrentUri.AbsoluteUri.Contains(path))
            {
                config = new UriConfig(new Uri(config.CurrentUri, path));
            }

            // If the Service Contract paramter in this object is a declared type and a Callback type
            // declared here only then we assume the contract is refering to a Duplex Contract implementation.
            // It is still possible that the service possesses subscription contracts which permit inverse
            // contract definitions, however there is no way to find out here.
            ServiceContractAttribute caAtt = Tools.GetCustomAttribute<ServiceContractAttribute>(defType);
            // DuplexEnabled and CallbackType are set only when the type itself carries a
            // ServiceContractAttribute with a callback contract. Otherwise CallbackType stays null
            // and DuplexEnabled stays false.
            if (caAtt != null && caAtt.CallbackContract != null)
            {
                // This service may deploy Duplex messaging.
                m_DuplexEnabled = true;
                m_CallbackType = caAtt.CallbackContract;
            }

            ServiceConfigAttribute configAtt = Tools.GetCustomAttribute<ServiceConfigAttribute>(defType);
            if (config == null) // Maintained for backward compatability.
            {
                // Without a UriConfig, the ServiceConfigAttribute is the only source of settings.
                // If the attribute is absent, nothing is assigned here and the check below throws.
                if (configAtt != null)
                {
                    // The endpoint strings must be copied before SetUriConfig runs, because it
                    // builds the UriConfig from these properties.
                    Contract = configAtt.Contract;
                    ContractType = configAtt.ContractType;
                    EndPointTCP = configAtt.EndPointTCP;
                    EndPointHTTP = configAtt.EndPointHTTP;
                    EndPointMSMQ = configAtt.EndPointMSMQ;
                    EndPointNAMEDPIPE = configAtt.EndPointNAMEDPIPE;
                    if (config == null)
                    {
                        // The attribute's binding type picks which of the copied endpoint strings
                        // becomes the current URI.
                        SetUriConfig(configAtt.BindingType);
                        m_BindingType = configAtt.BindingType;
                        m_MEXEnabled = configAtt.MEXEnabled;
                    }
                    else
                    {
                        m_UriConfig = config;
                        m_BindingType = config.BindingType;
                        m_MEXEnabled = config.MEXEnabled;
                    }
                }
            }
            else
            {
                // A supplied UriConfig decides the binding and MEX setting, and the service type
                // itself serves as the contract name and type. The attribute's endpoint strings
                // are not read in this branch, so EndPointTCP, EndPointHTTP, EndPointMSMQ and
                // EndPointNAMEDPIPE stay null.
                m_UriConfig = config;
                m_BindingType = config.BindingType;
                m_MEXEnabled = config.MEXEnabled;
                m_Contract = defType.Name;
                m_ContractType = defType;
            }

            // This throws only when no config was passed and the type has no
            // ServiceConfigAttribute. Every member that reads m_UriConfig relies on it being set
            // once construction succeeds.
            if (m_UriConfig == null)
                throw new ArgumentException(String.Format("Internal Exception occurred in ServiceConfig constructor.!\nService Contract {0} has not been configured properly!", defType.Name), "defType");

            // ServiceConfig does not override GetHashCode, so this stores the per-instance object
            // hash. Two configs built from the same type and settings get different values unless
            // HashCode is set afterwards.
            m_Hash = GetHashCode();
        }

        #region IServiceConfig Members

        /// <summary>
        /// HashCode
        /// </summary>
        public int HashCode
        {
            get
            {
                return m_Hash;
            }
            set
            {
                m_Hash = value;
            }
        }

        /// <summary>
        /// Contract
        /// </summary>
        public string Contract
        {
            get
            {
                return m_Contract;
            }
            set
            {
                m_Contract = value;
            }
        }

        /// <summary>
        /// CallBackType
        /// </summary>
        public Type CallbackType
        {
            get
            {
                return m_CallbackType;
            }
        }

        /// <summary>
        /// ContractType
        /// </summary>
        public Type ContractType
        {
            get
            {
                return m_ContractType;
            }
            set
            {
                m_ContractType = value;
            }
        }

        /// <summary>
        /// BindingType
        /// </summary>
        public BindingType BindingType
        {
            get
            {
                return m_BindingType;
            }
            set
            {
                m_BindingType = value;
                // The setter also pushes the binding type into the UriConfig so the two values
                // always agree.
                m_UriConfig.BindingType = value;
            }
        }

        /// <summary>
        /// EndPoint
        /// </summary>
        public string EndPoint
        {
            get
            {
                // EndPoint comes from the UriConfig, not from the EndPointTCP, EndPointHTTP,
                // EndPointMSMQ or EndPointNAMEDPIPE strings. Changing those strings after
                // construction does not change it.
                return m_UriConfig.CurrentUri.AbsoluteUri;
            }
        }

        /// <summary>
        /// EndPointTCP
        /// </summary>
        public string EndPointTCP
        {
            get
            {
                return m_EndPointTCP;
            }
            set
            {
                m_EndPointTCP = value;
            }
        }
        /// <summary>
        /// EndPointHTTP
        /// </summary>
        public string EndPointHTTP
        {
            get
            {
                return m_EndPointHTTP;
            }
            set
            {
                m_EndPointHTTP = value;
            }
        }
        /// <summary>
        /// EndPointMSMQ
        /// </summary>
        public string EndPointMSMQ
        {
            get
            {
                return m_EndPointMSMQ;
            }
            set
            {
                m_EndPointMSMQ = value;
            }
        }
        /// <summary>
        /// EndPointNAMEDPIPE
        /// </summary>
        public string EndPointNAMEDPIPE
        {
            get
            {
                return m_EndPointNamedPipes;
            }
            set
            {
                m_EndPointNamedPipes = value;
            }
        }
        /// <summary>
        /// MEXEnabled
        /// </summary>
        public bool MEXEnabled
        {
            get
            {
                return m_MEXEnabled;
            }
            set
            {
                m_MEXEnabled = value;
            }
        }

        /// <summary>
        /// DuplexEnabled
        /// </summary>
        public bool DuplexEnabled
        {
            get { return m_DuplexEnabled; }
            set { m_DuplexEnabled = value; }
        }
        #endregion IServiceConfig Members

        #region IUriConfig Members
        /// <summary>
        /// These members forward to the UriConfig, which a successfully constructed instance always
        /// holds.
        /// </summary>
        public int PortNumber
        {
            get { return m_UriConfig.PortNumber; }
            set { m_UriConfig.PortNumber = value; }
        }

        public string Scheme
        {
            get { return m_UriConfig.Scheme; }
            set { m_UriConfig.Scheme = value; }
        }

        public string HostName
        {
            get { return m_UriConfig.HostName; }
            set { m_UriConfig.HostName = value; }
        }

        public Uri CurrentUri
        {
            get { return m_UriConfig.CurrentUri; }
        }

        public string AbsolutePath 
        {
            get { return m_UriConfig.CurrentUri.AbsolutePath; }
        }
        #endregion IUriConfig Members


        /// <summary>
        /// Sets the BindingType and corresponding variable
        /// </summary>
        private void SetUriConfig(BindingType bindingType)
        {
            switch (bindingType)
            {
                case Communication.Common.BindingType.HTTP:
                // HTTPS has no endpoint string of its own and reads EndPointHTTP.
                case Communication.Common.BindingType.HTTPS:
                    m_UriConfig = new UriConfig(EndPointHTTP);
                    break;
                case Communication.Common.BindingType.MSMQ:
                    m_UriConfig = new UriConfig(EndPointMSMQ);
                    break;
                case Communication.Common.BindingType.NAMEDPIPE:
                    m_UriConfig = new UriConfig(EndPointNAMEDPIPE);
                    break;
                case Communication.Common.BindingType.TCP:
                    m_UriConfig = new UriConfig(EndPointTCP);
                    break;
                default:
                    // Any other binding value leaves no UriConfig and throws.
                    throw new ArgumentOutOfRangeException("bindingType", bindingType, "Only HTTP,TCP,NAMEDPIPE and MSMQ binding types are currently supported.");
            }
        }
    }
}
