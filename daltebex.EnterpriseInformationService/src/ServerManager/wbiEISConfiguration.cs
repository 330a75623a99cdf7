/*
 * Holds the network and database settings a server runs with, exposed as property-grid properties.
 * The IP address, server name, data port and binding type are kept as raw fields, and setting any
 * of them through its property makes SetServerURI rebuild the cached server URI from all four.
 * Setting ServerURI goes the other way and splits a URI back into port, address or name, and
 * binding. The UDP and configuration ports play no part in the URI. DefaultInstance gives a
 * loopback-based starting point, and isEmptyOrDefault reports whether any setting is still missing
 * or at its default.
 */
using System;
using daltebex.EnterpriseInformationService.Communication.Config;
using daltebex.EnterpriseInformationService.Communication.Common;
using System.ComponentModel;
using daltebex.EnterpriseInformationService.NOB;
using System.Net;
using System.Net.Sockets;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    ///  Configuration class used by a server to run wbiEIService.
    /// </summary>
    public class wbiEISConfiguration
    {
        #region protected_fields
        /// <summary>
        /// Kept as text rather than as an IPAddress; the ServerIP getter parses it on every read.
        /// </summary>
        protected string m_ServerIP;
        protected int m_ServerUDPServicePort;
        protected int m_ServerCFGServicePort;
        protected int m_ServerDATServicePort;
        /// <summary>
        /// The database settings live only as this single string; isEmptyOrDefault compares against
        /// this exact initial text, spacing included.
        /// </summary>
        protected string m_SQLServerSettings = "Initial Catalog = wbDb";
        protected string m_ServerURI;
        protected string m_ServerName = String.Empty;
        protected BindingType m_ServerBindingType = BindingType.TCP;
        #endregion


        #region properties
        /// <summary>
        /// Settings used to connect to the database.
        /// </summary>
        [Description("Settings used to connect to the database.")]
        [Browsable(true)]
        [DisplayName("Database location")]
        [Category("SQL Server configuration")]
        public wbiEISDataSourceConfig DatabaseServer
        {
            get
            {
                // A new object is built on every read, so changing the returned object does not
                // change this configuration; it has to be assigned back through the setter.
                wbiEISDataSourceConfig configDatabase = new wbiEISDataSourceConfig();
                configDatabase.BuildConnectionString(m_SQLServerSettings);
                return configDatabase;
            }
            set
            {
                // Assigning null is ignored and the previous settings stay.
                if (value != null)
                {
                    m_SQLServerSettings = value.ToString();
                }
            }
        }

        /// <summary>
        /// IP address of the computer on which EIS Service was installed.
        /// </summary>
        [Category("EIS Server configuration")]
        [Browsable(true)]
        [DisplayName("EIS Server IP address")]
        [Description("IP address of the computer on which EIS Service was installed.")]
        public IPAddress ServerIP
        {
            get
            {
                IPAddress address;
                // The getter never returns null: a null or unparsable stored address reads back as
                // loopback, which isEmptyOrDefault then counts as default.
                return IPAddress.TryParse(m_ServerIP, out address) ? address : IPAddress.Loopback;
            }
            set
            {
                if (value != null)
                {
                    m_ServerIP = value.ToString();
                }
                // The URI is rebuilt even when null was passed and the stored address did not
                // change.
                SetServerURI();
            }
        }

        /// <summary>
        /// The name of computer which EIS Service was installed on.
        /// </summary>
        [Category("EIS Server configuration")]
        [Description("The name of computer which EIS Service was installed on.")]
        [Browsable(true)]
        [DisplayName("EIS Server name")]
        public string ServerName
        {
            get { return m_ServerName; }
            set
            {
                m_ServerName = value;
                // SetServerURI prefers the name over the address for the host, so a non-empty name
                // replaces the address in the URI.
                SetServerURI();
            }
        }

        /// <summary>
        /// UDP Port number used for internal communication between EIS Server and EIS Clients
        /// </summary>
        [Category("EIS Server configuration")]
        [Browsable(true)]
        [DisplayName("UDP Port")]
        [Description("UDP Port number used for internal communication between EIS Server and EIS Clients")]
        public int UDPServicePort
        {
            get { return m_ServerUDPServicePort; }
            set
            {
                // The UDP port is not part of the server URI, so no rebuild is needed here.
                m_ServerUDPServicePort = value;
            }
        }
        /// <summary>
        /// TCP Port number used for exchange of configuration data between EIS Server and EIS Clients
        /// </summary>
        [Browsable(false)]
        [Category("EIS Server configuration")]
        [DisplayName("TCP Port (configuration)")]
        [Description("TCP Port number used for exchange of configuration data between EIS Server and EIS Clients")]
        public int CFGServicePort
        {
            get { return m_ServerCFGServicePort; }
            set
            {
                // Like the UDP port, the configuration port does not appear in the URI.
                m_ServerCFGServicePort = value;
            }
        }
        /// <summary>
        /// TCP Port number used for data exchange between EIS Server and EIS Clients
        /// </summary>
        [Browsable(true)]
        [Description("TCP Port number used for data exchange between EIS Server and EIS Clients")]
        [Category("EIS Server configuration")]
        [DisplayName("TCP Port (data exchange)")]
        public int DATServicePort
        {
            get { return m_ServerDATServicePort; }
            set
            {
                m_ServerDATServicePort = value;
                SetServerURI();
            }
        }
        /// <summary>
        /// Uniform Resource Identifier of the EIS Server. The absolute URI is to be provided.
        /// </summary>
        [ReadOnly(true)]
        [DisplayName("EIS Server URI")]
        [Browsable(true)]
        [Description("Uniform Resource Identifier of the EIS Server. The absolute URI is to be provided.")]
        [Category("EIS Server configuration")]
        public string ServerURI
        {
            get
            {
                // Builds the URI from the current fields when none has been stored yet, e.g. on an
                // instance made with new rather than DefaultInstance.
                if (String.IsNullOrEmpty(m_ServerURI))
                {
                    SetServerURI();
                }
                return m_ServerURI;
            }
            set
            { 
                // An empty or non-absolute value is not stored, yet the rest of the setter still
                // re-parses the previously stored URI and rewrites port, address or name, and
                // binding from it.
                if (!String.IsNullOrEmpty(value) && Uri.IsWellFormedUriString(value, UriKind.Absolute))
                {
                    m_ServerURI = value;
                }

                // Inverse of SetServerURI: a host that is an IP literal sets m_ServerIP and then a
                // name looked up for it, while a host name sets only m_ServerName and leaves
                // m_ServerIP as it was. The data port always comes from the URI.
                UriConfig parsedUri = new UriConfig(m_ServerURI);
                m_ServerDATServicePort = parsedUri.PortNumber;
                IPAddress serverIP;
                if(IPAddress.TryParse(parsedUri.HostName, out serverIP))
                {
                    m_ServerIP = serverIP.ToString();
                    // A reverse DNS lookup that can block; when the address has no resolvable
                    // name the address serves as the name.
                    IPHostEntry hostEntry = null;
                    try { hostEntry = Dns.GetHostEntry(serverIP); }
                    catch (SocketException) { m_ServerName = m_ServerIP; }
                    // A lookup that succeeds but yields an empty name leaves the previous server
                    // name in place.
                    if (hostEntry != null && !String.IsNullOrEmpty(hostEntry.HostName))
                    {
                        m_ServerName = hostEntry.HostName;
                    }
                }
                else
                {
                    m_ServerName = parsedUri.HostName;
                }
                // The field is written directly, not through ServerBindingType, so SetServerURI is
                // not run and the URI just stored is kept exactly as given.
                m_ServerBindingType = parsedUri.BindingType;
            }
        }
        /// <summary>
        /// Network protocol used for data exchange between EIS Server and EIS Clients
        /// </summary>
        [Description("Network protocol used for data exchange between EIS Server and EIS Clients")]
        [Category("EIS Server configuration")]
        [Browsable(true)]
        [DisplayName("Protocol")]
        public BindingType ServerBindingType
        {
            get { return m_ServerBindingType; }
            set 
            {
                m_ServerBindingType = value;
                SetServerURI();
            }
        }
        /// <summary>
        /// Shows whether EIS settings have been changed or configuration contains default vaules.
        /// </summary>
        [DisplayName("Default settings")]
        [Description("Shows whether EIS settings have been changed or configuration contains default vaules.")]
        [Browsable(true)]
        public virtual bool isEmptyOrDefault
        {
            get
            {
                // True as soon as any one setting is missing or default: a zero UDP or data port,
                // a loopback address, an empty name, or empty or initial database text. Example:
                // an instance from DefaultInstance reports true because its address is loopback.
                return m_ServerUDPServicePort == 0
                    || m_ServerDATServicePort == 0
                    || ServerIP == null
                    || IPAddress.IsLoopback(ServerIP)
                    || String.IsNullOrEmpty(m_ServerName)
                    || (String.IsNullOrEmpty(m_SQLServerSettings) || "Initial Catalog = wbDb" == m_SQLServerSettings);
            }
        }
        #endregion

        #region methods
       
        public static wbiEISConfiguration DefaultInstance()
        {
            // Several of these property setters rebuild the URI along the way; the explicit
            // SetServerURI at the end rebuilds it once more with every field in place. The name
            // stays empty, so the URI host is the loopback address.
            wbiEISConfiguration newInstance = new wbiEISConfiguration();
            newInstance.ServerIP = IPAddress.Loopback;
            newInstance.UDPServicePort = NETConstants.FirstPortRange[0];
            newInstance.CFGServicePort = NETConstants.ThirdPortRange[0];
            newInstance.DATServicePort = NETConstants.FirstPortRange[0];
            newInstance.ServerBindingType = BindingType.TCP;
            newInstance.m_SQLServerSettings = "Initial Catalog = wbDb";
            newInstance.SetServerURI();
            return newInstance;
        }

        public virtual wbiEISConfiguration Clone()
        {
            // MemberwiseClone copies the runtime type, so the cast always succeeds and subclass
            // fields are copied too; the copy is shallow, field by field.
            return MemberwiseClone() as wbiEISConfiguration;
        }

        protected void SetServerURI()
        {
            // Host is the server name when set, otherwise the IP text; e.g. with an empty name and
            // a loopback address, the URI points at loopback on the data port with the current
            // binding.
            UriConfig configUri = new UriConfig(m_ServerBindingType
                                                , string.IsNullOrEmpty(m_ServerName) ? m_ServerIP : m_ServerName
                                                , m_ServerDATServicePort);
            m_ServerURI = configUri.CurrentUri.AbsoluteUri;
        }
        #endregion
    }
}
