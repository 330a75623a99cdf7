/*
 * Wraps one IPv4 UdpClient that receives datagrams on a listening port and broadcasts messages to
 * a sending port. It also joins multicast groups when it is constructed. The constructor validates
 * both ports and binds the client. It then joins either the one given multicast address or every
 * IPv4 multicast address reported by the local network interfaces, and records each joined group
 * in m_GroupAddress. OnProcessRequest blocks until one datagram has been handled: the factory
 * turns its bytes into a message and the received event is raised. The send methods serialize a
 * message, broadcast it and raise the sent event. Stop leaves the recorded groups before closing
 * the client, while Dispose closes the client and drops the group list.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

using daltebex.CommonX.ExceptionHandler;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading;
using daltebex.EnterpriseInformationService.NOB;
using daltebex.EnterpriseInformationService.Exceptions;
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.EnterpriseInformationService.Communication.Common
{
    public sealed class UDPMessageProcessor : InteractiveServer, IUDPServiceSender, IOperationLogging
    {
        #region Members
        /// <summary>
        /// Pairs an AutoResetEvent with a message slot; SetEvent signals the event and returns the
        /// result of AutoResetEvent.Set.
        /// </summary>
        private class MessageProcessorReceivingState
        {
            #region Constructors
            public MessageProcessorReceivingState(System.Threading.AutoResetEvent evt) { _evt = evt; }
            #endregion
            #region Public API
            public UDPServiceStringMessage Message { get { return m_Message; } set { m_Message = value; } }
            public bool SetEvent() { return _evt.Set(); }
            #endregion
            #region Members
            private System.Threading.AutoResetEvent _evt;
            private UDPServiceStringMessage m_Message;
            #endregion
        }
        #endregion
        #region Members
        /// <summary>
        /// Actual bound port, which differs from the constructor argument when 0 was passed and the
        /// system picked a free port.
        /// </summary>
        private int m_Listening;
        /// <summary>
        /// Destination port for SendMessage(message); both send paths always target the broadcast
        /// address, so only a port is ever taken from the receiver.
        /// </summary>
        private int m_SendingPort;
        private ServerManager.UDPMessageFactory m_MessageFactory = new daltebex.EnterpriseInformationService.ServerManager.UDPMessageFactory();
        /// <summary>
        /// Groups this client has joined, kept free of duplicates by SetMulticastGroupAddress; Stop
        /// drops each one, and Dispose sets the list to null.
        /// </summary>
        private List<IPAddress> m_GroupAddress = new List<IPAddress>();
        private System.Net.Sockets.UdpClient m_Transport;
        #endregion
        #region Public API
        public int ListeningPort { get { return m_Listening; } }
        public int SendingPort { get { return m_SendingPort; } }
        #endregion
        #region Constructors
        private UDPMessageProcessor() { }
        /// <summary>
        /// Listens and sends on the same port, and auto-detects multicast groups from the network
        /// interfaces.
        /// </summary>
        public UDPMessageProcessor(int listeningPort) : this(null, listeningPort, listeningPort) { }
        public UDPMessageProcessor(int listeningPort, int sendingPort) : this(null, listeningPort, sendingPort) { }
        public UDPMessageProcessor(IPAddress multicastAddress, int listeningPort, int sendingPort) : base()
        {
            // Port 0 passes this check; for listening it lets the system choose a free port, which
            // is read back after binding.
            if (listeningPort < 0 || listeningPort > 65535)
                throw new EISExceptionBase(new ArgumentException("Port number must be in range 0-65535.",
                "Port number to be listened to."));
            if (sendingPort < 0 || sendingPort > 65535)
                throw new EISExceptionBase(new ArgumentException("Port number must be in range 0-65535.",
                "Port number to be used for sending data."));
            // A null address is allowed and means the groups are auto-detected from the interfaces
            // instead.
            if (multicastAddress != null && !NETConstants.IsMulticastAddressValid(multicastAddress))
            {
                    throw new EISExceptionBase(new ArgumentException("Multicast IP Address must be in range "
                        + NETConstants.MulticastAddressesRange[0] + "-" + NETConstants.MulticastAddressesRange[1] + ".",
                    "Multicast IP Address to be used for sending data."));
            }
                
            try
            {
                m_Listening = listeningPort;
                m_SendingPort = sendingPort;

                // Binding happens here, inside the try, so a port that is already in use, or a
                // failed group join below, is rethrown wrapped in EISExceptionBase.
                m_Transport = new UdpClient(listeningPort, AddressFamily.InterNetwork);

                // Example: with listeningPort 0 the system assigns an ephemeral port, and
                // ListeningPort then reports that port instead of 0.
                if (m_Listening == 0)
                {
                    IPEndPoint iE = m_Transport.Client.LocalEndPoint as IPEndPoint;
                    if (iE != null)
                        m_Listening = iE.Port;
                }

                m_GroupAddress.Clear();

                // An explicit address is joined with TTL 32. Otherwise each interface's groups are
                // joined with that interface's first IPv4 unicast address.
                if (multicastAddress == null)
                    DetermineMulticastAddresses();
                else
                    SetMulticastGroupAddress(multicastAddress, null);
            }
            catch (Exception exc)
            {
                throw new EISExceptionBase(exc.Message, exc, true);
            }
        }
        #endregion
        #region Overriden members
        /// <summary>
        /// Starts one asynchronous receive and blocks on evt until the callback signals it, so each
        /// call handles at most one datagram. The callback sets evt on each path it takes: the
        /// transport is gone, the message was handled, or the receive failed.
        /// </summary>
        protected override void OnProcessRequest() 
        {
            // Any/0 accepts a datagram from any sender; EndReceive overwrites this endpoint with
            // the actual sender, and the lambda captures it so it can be passed to the event.
            IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Any, 0);
            AutoResetEvent evt = new AutoResetEvent(false);    
            m_Transport.BeginReceive((ar) =>
                {
                    Exception exc = null;
                    Byte[] blob = null;
                    try
                    {
                        // When the processor is disposed or the client is gone, EndReceive is not
                        // attempted and the waiting thread is released without a message.
                        if (!m_Disposed && m_Transport != null)
                            blob = m_Transport.EndReceive(ar, ref remoteEndPoint);
                        else
                            evt.Set();
                    }
                    catch(Exception exx) 
                    { exc = exx; }
                    finally
                    {
                        // The message is built and the event raised only after a successful read;
                        // blob is null on the released-without-read path, which has already set
                        // evt.
                        if (exc == null && blob != null)
                        {
                            UDPServiceStringMessage msg = m_MessageFactory.CreateMessage(blob);
                            OnServiceMessageReceived(new ServiceStringMessageEventArgs(remoteEndPoint, msg));
                            Tools.LogMessage(this, "UDPMessageProcessor", string.Format("(Sync)Message Received. SENDER:<{0}>,message:<{1}>", remoteEndPoint.ToString(), msg.MessageIdentifier), TraceEventType.Information);
                            evt.Set();
                        }
                        else if (exc != null)
                        {
                            // Receive errors are logged and not rethrown; the waiting thread still
                            // resumes.
                            Tools.LogMessage(this, exc, TraceEventType.Error);
                            evt.Set();
                        }
                    }
                }
                , null);

            evt.WaitOne();
        }
        /// <summary>
        /// Closes the socket and clears the fields but does not leave the multicast groups, unlike
        /// Stop.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_Transport != null)
                m_Transport.Close();
            m_Transport = null;

            m_GroupAddress = null;
            base.Dispose(disposing);
        }       
        /// <summary>
        /// Order matters: groups are dropped while the socket is still open, then the base stop
        /// runs, then the socket closes. Any exception is swallowed, and m_Transport is nulled in
        /// finally so that SendMessage skips later sends.
        /// </summary>
        public override void Stop()
        {
            try
            {
                if (m_Transport != null && m_GroupAddress != null)
                    foreach (IPAddress ip in m_GroupAddress)
                        m_Transport.DropMulticastGroup(ip);

                base.Stop();
                if (m_Transport != null)
                    m_Transport.Close();
            }
            catch { }
            finally
            {
                m_Transport = null;
            }
        }
        #endregion
        #region Public members
        /// <summary>
        /// Copies the current client into locals so BeginSend and EndSend use the same instance
        /// even if m_Transport is cleared meanwhile. EndSend is called right after BeginSend, so
        /// the method returns only once the send completes. The callback raises the sent event and
        /// logs it, and errors are logged to the trace and rethrown.
        /// </summary>
        public void AsyncSendMessage(UDPServiceStringMessage message, IPEndPoint toReceiver) 
        {
            try
            {
                UdpClient tmHolder = m_Transport;
                // Read before MessageLength: GetMessageContent builds the bytes of a
                // default-constructed message, and MessageLength measures those bytes.
                Byte[] blob = message.GetMessageContent();

                UdpClient sender = m_Transport;
                int size = message.MessageLength;
                // Only the receiver's port is used; the datagram goes to the broadcast address on
                // that port.
                IPEndPoint senderEndPoint = new IPEndPoint(IPAddress.Broadcast, toReceiver.Port);
                AsyncCallback cb = device =>
                    {
                        OnServiceMessageSent(new ServiceStringMessageEventArgs(toReceiver, message));
                        Tools.LogMessage(this, "UDPMessageProcessor", string.Format("(Async)Message Sent. RECEIVER:<{0}>,message:<{1}>", toReceiver.ToString(), message.MessageIdentifier), TraceEventType.Information);
                    };

                IAsyncResult iAr = sender.BeginSend(blob, size, senderEndPoint, cb, null);
                tmHolder.EndSend(iAr);
            }
            catch (Exception ex)
            {
                Tools.LogMessage(this, ex, LogTarget.Trace, TraceEventType.Error, false);
                throw ex;
            }
        }
        /// <summary>
        /// Does nothing when the client is gone or the status is stopped. Arguments are evaluated
        /// left to right, so GetMessageContent builds the content before MessageLength reads it.
        /// </summary>
        public void SendMessage(UDPServiceStringMessage message, IPEndPoint toReceiver)
        {
            if (m_Transport != null && Status != EISServiceStatus.SERVICE_Stopped)
            {
                int bytesSent = m_Transport.Send(message.GetMessageContent(), message.MessageLength, new IPEndPoint(IPAddress.Broadcast, toReceiver.Port));
                // The sent event and the log entry happen only when the byte count sent equals the
                // message length.
                if (bytesSent == message.MessageLength)
                {
                    OnServiceMessageSent(new ServiceStringMessageEventArgs(toReceiver, message));
                    Tools.LogMessage(this, "UDPMessageProcessor", string.Format("(Sync)Message Sent. RECEIVER:<{0}>,message:<{1}>", toReceiver.ToString(), message.MessageIdentifier), TraceEventType.Information);
                }
            }
        }
        /// <summary>
        /// A null message is ignored; otherwise it is broadcast to m_SendingPort.
        /// </summary>
        public void SendMessage(UDPServiceStringMessage message) {
            if(message != null)
                SendMessage(message, new IPEndPoint(IPAddress.Broadcast, m_SendingPort)); 
        }
        #endregion
        #region Private members
        /// <summary>
        /// Adds the group and joins it only if the group is not already recorded. A group reported
        /// by several interfaces is therefore joined once, on the first interface seen. With no
        /// local address, the join uses a multicast TTL of 32.
        /// </summary>
        private void SetMulticastGroupAddress(IPAddress multicastAddr, IPAddress localAddress)
        {
            if (multicastAddr != null)
            {
                if (!m_GroupAddress.Contains(multicastAddr))
                {
                    m_GroupAddress.Add(multicastAddr);
                    if (localAddress == null)
                    {
                        m_Transport.JoinMulticastGroup(multicastAddr, 32);
                    }
                    else
                        m_Transport.JoinMulticastGroup(multicastAddr, localAddress);
                }
            }
        }
        /// <summary>
        /// Walks every network interface. For each multicast address in the socket's family, it
        /// picks the first unicast address of that same family on that interface as the local join
        /// address, or null if the interface has none.
        /// </summary>
        private void DetermineMulticastAddresses()
        {
            NetworkInterface[] nIfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface ni in nIfaces)
            {
                IPInterfaceProperties iProps = ni.GetIPProperties();
                MulticastIPAddressInformationCollection addrCollection = iProps.MulticastAddresses;
                UnicastIPAddressInformationCollection unicastAddr = iProps.UnicastAddresses;
                foreach (IPAddressInformation addrInfo in addrCollection)
                {
                    if (addrInfo.Address.AddressFamily == m_Transport.Client.AddressFamily)
                    {
                        IPAddress ipAddr = new IPAddress(addrInfo.Address.GetAddressBytes());
                        IPAddress local = null;
                        foreach (UnicastIPAddressInformation uAddr in unicastAddr)
                            if (uAddr.Address.AddressFamily == m_Transport.Client.AddressFamily)
                            { local = new IPAddress(uAddr.Address.GetAddressBytes()); break; }

                        SetMulticastGroupAddress(ipAddr, local);
                    }
                }
            }
        }
        #endregion
    }
}
