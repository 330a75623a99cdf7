/*
 * Defines the discovery messages exchanged over UDP, each with its own fixed identifier and body
 * text. CONFSERVER carries a server's name, address, three service ports, binding type, process
 * name and connection string as eight '~'-separated fields. WriteMessageBody writes those fields,
 * and ReadMessage parses them back into the properties. NEEDSERVER and ACPTSERVER send fixed body
 * texts, and UNKNOWN has an empty body.
 */
using System;
using System.Net;
using System.ServiceModel;

using daltebex.EnterpriseInformationService.Communication.Common;

namespace daltebex.EnterpriseInformationService.Contracts.Inner.ServiceMessages
{
    #region Server->Client messages
    public sealed class UDPStringMessageCONFSERVER : UDPServiceStringMessage
    {        
        #region Members
        /// <summary>
        /// Must equal the number of fields WriteMessageBody writes; ReadMessage accepts a body only
        /// when it has exactly this many parts.
        /// </summary>
        private const int m_PartsCount = 8;
        private string m_ServerConnectionString = string.Empty;
        private string m_ServerProcessName = string.Empty;
        private string m_ServerName = string.Empty;
        private IPAddress m_ServerIP;
        private int m_ServerCFGServicePort = 0;
        private int m_ServerUDPServicePort = 0;
        private int m_ServerDATServicePort = 0;
        private BindingType m_ServerBindingType = BindingType.TCP;
        #endregion
        #region Public API
        public string ServerConnectionString { get { return m_ServerConnectionString; } set { m_ServerConnectionString = value; } }
        public string ServerProcessName { get { return m_ServerProcessName; } set { m_ServerProcessName = value; } }
        public string ServerName { get { return m_ServerName; } set { m_ServerName = value; } }
        public IPAddress ServerIP { get { return m_ServerIP; } set { m_ServerIP = value; } }
        public int CFGServicePort { get { return m_ServerCFGServicePort; } set { m_ServerCFGServicePort = value; } }
        public int UDPServicePort { get { return m_ServerUDPServicePort; } set { m_ServerUDPServicePort = value; } }
        public int DATServicePort { get { return m_ServerDATServicePort; } set { m_ServerDATServicePort = value; } }
        public BindingType ServerBindingType { get { return m_ServerBindingType; } set { m_ServerBindingType = value; } }
        public override string MessageIdentifier { get { return "WBI-EIS-SERVER-MESSAGE-CONFSERVER"; } }
        /// <summary>
        /// True only when the base content is null or empty and at least one required field is
        /// missing: server name, connection string, a non-loopback IP, or the DAT and UDP ports.
        /// The CFG port and process name are not checked.
        /// </summary>
        public override bool isEmpty
        {
            get
            {
                return base.isEmpty &&
                    (string.IsNullOrEmpty(m_ServerName)
                    || string.IsNullOrEmpty(m_ServerConnectionString)
                    || m_ServerIP == null
                    || m_ServerIP == IPAddress.Loopback
                    || m_ServerDATServicePort == 0 || m_ServerUDPServicePort == 0);
            }
        }
        #endregion       
        #region Overriden members
        /// <summary>
        /// Fields go out in this order: name, IP, CFG port, DAT port, UDP port, binding, process
        /// name, connection string. For example, ports 8001, 8002 and 8003 appear as
        /// ~8001~8002~8003~TCP~. When isEmpty is true, the body is the empty string.
        /// </summary>
        protected override string WriteMessageBody()
        {
            String[] parts = new String[0];
            if (!isEmpty)
            {
                parts = new String[]
                    {
                        m_ServerName,
                        m_ServerIP.ToString(),
                        m_ServerCFGServicePort.ToString(),
                        m_ServerDATServicePort.ToString(),
                        m_ServerUDPServicePort.ToString(),
                        m_ServerBindingType.ToString(),
                        m_ServerProcessName,
                        m_ServerConnectionString,
                    };
            }
            return String.Join(m_ServiceDelimiter.ToString(), parts);
        }
        /// <summary>
        /// Assigns fields only when exactly eight non-empty parts exist. Because empty entries are
        /// removed, an empty process name yields seven parts and nothing is assigned. A parse
        /// failure is swallowed, so fields assigned before it keep their new values and later
        /// fields stay untouched. The raw body text is returned either way.
        /// </summary>
        public override string ReadMessage()
        {
            String message = base.ReadMessage();
            String[] parts = message.Split(new Char[] { m_ServiceDelimiter }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                if (parts.Length == m_PartsCount)
                {
                    m_ServerName = parts[0];
                    m_ServerIP = IPAddress.Parse(parts[1]);
                    m_ServerCFGServicePort = Int32.Parse(parts[2]);
                    m_ServerDATServicePort = Int32.Parse(parts[3]);
                    m_ServerUDPServicePort = Int32.Parse(parts[4]);
                    m_ServerBindingType = (BindingType)Enum.Parse(typeof(BindingType), parts[5]);
                    m_ServerProcessName = parts[6];
                    m_ServerConnectionString = parts[7];
                }
            }
            catch { }
            return message;
        }
        #endregion
    }
    #endregion
    #region Client->Server messages
    public sealed class UDPStringMessageNEEDSERVER : UDPServiceStringMessage
    {
        #region Public API        
        public override string MessageIdentifier { get { return "WBI-EIS-CLIENT-MESSAGE-NEEDSERVER"; } }
        #endregion
        #region Overriden members
        /// <summary>
        /// The body repeats the identifier text.
        /// </summary>
        protected override string WriteMessageBody() { return "WBI-EIS-CLIENT-MESSAGE-NEEDSERVER"; }
        #endregion
    }
    #endregion
    #region Server->Client messages set 2
    public sealed class UDPStringMessageACPTSERVER : UDPServiceStringMessage
    {
        #region Public API       
        public override string MessageIdentifier { get { return "WBI-EIS-CLIENT-MESSAGE-ACPTSERVER"; } }
        #endregion
        #region Overriden members
        protected override string WriteMessageBody() { return "SERVER_HAS_BEEN_ACCEPTED"; }
        #endregion
    }
    #endregion
    /// <summary>
    /// Has no WriteMessageBody override, so the body is empty and only the 30-character identifier,
    /// padded to 33, is sent.
    /// </summary>
    public sealed class UDPStringMessageUNKNOWN : UDPServiceStringMessage
    {
        #region Public API
        public override string MessageIdentifier { get { return "WBI-EIS-COMMON-MESSAGE-UNKNOWN"; } }
        #endregion
    }
}
