using System;
using System.Net;
using daltebex.EnterpriseInformationService.Communication.Common;
using daltebex.EnterpriseInformationService.Contracts.Inner.ServiceMessages;
using daltebex.CommonX;


namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Event arguments which are used whenever EIS clients are sending UDP datagram
    /// </summary>
    public class ServiceStringMessageEventArgs : EventArgs
    {
        #region private_fields
        private readonly IPEndPoint m_EndPoint;
        private readonly UDPServiceStringMessage m_Message;
        #endregion
        #region public_properties

        /// <summary>
        /// Returns an IPEndPoint of the client who sent the message
        /// </summary>
        public IPEndPoint EndPoint { get { return m_EndPoint; } }
        /// <summary>
        /// Returns the message that was been send by a client.
        /// </summary>
        public UDPServiceStringMessage Message { get { return m_Message; } }
        #endregion
        #region protected_constructors

        /// <summary>
        /// No default constructor. To create instance, one needs to specify full constructor new ServiceStringMessageEventArgs(EndPoint, Message); 
        /// </summary>
        private ServiceStringMessageEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Creates a new instance of ServiceStringMessageEventArgs class, using an message identifier and an endpoint of a sender.
        /// </summary>
        /// <param name="ep">The sender's endpoint with address and port.</param>
        /// <param name="message">Message received via UDP.</param>
        public ServiceStringMessageEventArgs(IPEndPoint ep, UDPServiceStringMessage message)
            : base()
        {
            // Both arguments are checked before assignment, so the properties are never null once
            // constructed.
            Guard.ArgumentNotNull(ep, "EndPoint");
            Guard.ArgumentNotNull(message, "Message");
            this.m_EndPoint = ep;
            this.m_Message = message;
        }
        #endregion
    }

    /// <summary>
    /// Event args helps to notify client about incoming message.
    /// </summary>
    public class ServerCFGReceivedEventArgs : EventArgs
    {
        #region private_fields
        private readonly UDPStringMessageCONFSERVER m_Message;
        #endregion
        #region public_properties

        /// <summary>
        /// Returns the message that came from a server.
        /// </summary>
        public UDPStringMessageCONFSERVER Message { get { return m_Message; } }
        #endregion
        #region protected_constructors

        /// <summary>
        /// No default constructor. To create instance, one needs to specify full constructor new ServiceStringMessageEventArgs(EndPoint, Message); 
        /// </summary>
        private ServerCFGReceivedEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Creates a new instance of ServerCFGReceivedEventArgs class.
        /// </summary>
        /// <param name="messageReceived">Message received via UDP.</param>
        public ServerCFGReceivedEventArgs(UDPStringMessageCONFSERVER messageReceived)
            : base()
        {
            // The parameter name given in the check is a display label, not the actual parameter
            // name.
            Guard.ArgumentNotNull(messageReceived, "Configuration Message");
            this.m_Message = messageReceived;
        }
        #endregion
    }
}
