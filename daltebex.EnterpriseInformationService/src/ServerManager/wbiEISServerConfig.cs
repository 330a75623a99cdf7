/*
 * Extends the base configuration with a logging switch, the addresses of three remote web services
 * and a synchronization schedule for each, and attaches its own grid editors and converters.
 * DatabaseServer and ServerIP are redeclared with new, so which accessor runs depends on the
 * static type of the reference: code holding a wbiEISConfiguration reference uses the base
 * versions. isEmptyOrDefault is overridden and therefore applies through either reference.
 * DefaultInstance seeds a configuration from the local machine's name and its first non-loopback
 * IPv4 address, with daily schedules and preset service addresses.
 */
using System;
using daltebex.EnterpriseInformationService.Communication.Common;
using System.ComponentModel;
using daltebex.EnterpriseInformationService.NOB;
using System.Net;
using System.Net.Sockets;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Provides information about settings of WISE server.
    /// </summary>
    public sealed class wbiEISServerConfig : wbiEISConfiguration
    {
        #region private_fields
        bool m_ServerLogOn;
        string m_WBIClientRegService;
        /// <summary>
        /// The three service addresses are plain strings; nothing in this class checks that they
        /// are well-formed URIs.
        /// </summary>
        string m_WBIClientStatService;
        string m_WBIClientMsgService;
        /// <summary>
        /// The schedules hold the enum's zero value until assigned; DefaultInstance sets all three
        /// to daily.
        /// </summary>
        EISSyncSchedule m_MsgServiceSchedule;
        EISSyncSchedule m_StatServiceSchedule;
        EISSyncSchedule m_RegistrationServiceSchedule;
        #endregion

        #region properties
        /// <summary>
        /// Turn on/off complete log of EIS Server
        /// </summary>
        [DisplayName("Enable logging of EIS Server")]
        [Description("Turn on/off complete log of EIS Server")]
        [Category("EIS Server configuration")]
        [Browsable(true)]
        public bool LogOn
        {
            get { return m_ServerLogOn; }
            set { m_ServerLogOn = value; }
        }
        /// <summary>
        /// Settings used to connect to the database called wbDB by DalteBex
        /// </summary>
        [Category("SQL Server configuration")]
        [Editor("daltebex.EnterpriseInformationService.Presentation.Presenters.Config.SQLStringEditor,wbEIServFPX", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [DisplayName("Database location")]
        [Description("Settings used to connect to the database called wbDB by DalteBex")]
        [TypeConverter(typeof(wbiEISDataSourceConfigTypeConverter))]
        public new wbiEISDataSourceConfig DatabaseServer
        {
            get
            {
                // Same read path as the base property: a fresh object per read, so edits to it
                // must be assigned back.
                wbiEISDataSourceConfig configDatabase = new wbiEISDataSourceConfig();
                configDatabase.BuildConnectionString(m_SQLServerSettings);
                return configDatabase;
            }
            set
            {
                if (value != null)
                {
                    // Stores GetString(true), whereas the base setter stores value.ToString();
                    // assigning through a base-typed reference therefore runs the base version
                    // instead of this one.
                    m_SQLServerSettings = value.GetString(true);
                }
            }
        }
        /// <summary>
        /// IP address of the computer on which EIS Service was installed.
        /// </summary>
        [TypeConverter(typeof(wbiServerAddressesConverter))]
        [Category("EIS Server configuration")]
        [Browsable(true)]
        [DisplayName("EIS Server IP address")]
        [Description("IP address of the computer on which EIS Service was installed.")]
        public new IPAddress ServerIP
        {
            // Falls back to loopback when m_ServerIP is null or unparsable.
            get
            {
                IPAddress address;
                return IPAddress.TryParse(m_ServerIP, out address) ? address : IPAddress.Loopback;
            }
            set
            {
                if (value != null)
                {
                    m_ServerIP = value.ToString();
                }
                // Writes the same field and rebuilds the URI exactly as the base setter does; only
                // the grid converter attached to the property differs.
                SetServerURI();
            }
        }
        /// <summary>
        /// This service is used for product activation
        /// </summary>
        [Category("Web Services by DalteBex")]
        [TypeConverter(typeof(UriTypeConverter))]
        [Browsable(true)]
        [DefaultValue("https://wbeis.daltebex.example/ClientRegistrationService.svc")]
        [DisplayName("Registration Service address")]
        [Editor("daltebex.EnterpriseInformationService.Presentation.Presenters.Config.UriStringEditor,wbEIServFPX", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("This service is used for product activation")]
        public string WBIClientRegServiceURI
        {
            get { return m_WBIClientRegService; }
            set
            {
                // Stored as given; no URI parsing or validation happens in any of these
                // service-address setters.
                m_WBIClientRegService = value;
            }
        }
        /// <summary>
        /// This service is used for data exchange between 
        /// client applications and DalteBex headquarters.
        /// </summary>
        [Browsable(true)]
        [Category("Web Services by DalteBex")]
        [TypeConverter(typeof(UriTypeConverter))]
        [Editor("daltebex.EnterpriseInformationService.Presentation.Presenters.Config.UriStringEditor,wbEIServFPX", typeof(System.Drawing.Design.UITypeEditor))]
        [DisplayName("Statistic Service address")]
        [Description("This service is used for data exchange between client applications and DalteBex headquarters.")]
        [DefaultValue("https://wbeis.daltebex.example/ClientStatisticalService.svc")]
        public string WBIClientStatServiceURI
        {
            get { return m_WBIClientStatService; }
            set
            {
                m_WBIClientStatService = value;
            }
        }
        /// <summary>
        /// This service is used for data exchange between 
        /// client applications and DalteBex headquarters.
        /// </summary>
        [DefaultValue("https://wbeis.daltebex.example/MessageService.svc")]
        [TypeConverter(typeof(UriTypeConverter))]
        [Editor("daltebex.EnterpriseInformationService.Presentation.Presenters.Config.UriStringEditor,wbEIServFPX", typeof(System.Drawing.Design.UITypeEditor))]
        [DisplayName("Messaging Service address")]
        [Description("This service is used for data exchange between client applications and DalteBex headquarters.")]
        [Category("Web Services by DalteBex")]
        [Browsable(true)]
        public string WBIClientMsgServiceURI
        {
            get { return m_WBIClientMsgService; }
            set
            {
                m_WBIClientMsgService = value;
            }
        }
        /// <summary>
        /// This service Schedule is used for getting new service messages from DalteBex
        /// </summary>
        [Category("Work Schedule of Web Services by DalteBex")]
        [Browsable(true)]
        [TypeConverter(typeof(wbiScheduleConverter))]
        [DisplayName("Schedule of Messaging Service")]
        [Description("This service Schedule is used for getting new service messages from DalteBex")]
        public EISSyncSchedule MsgServiceSchedule
        {
            get { return m_MsgServiceSchedule; }
            set 
            { 
                // Stored without checks and with no side effects, unlike the network settings,
                // which rebuild the URI.
                m_MsgServiceSchedule = value;
            }
        }
        /// <summary>
        /// This service schedule is used for sending service information to DalteBex
        /// </summary>
        [TypeConverter(typeof(wbiScheduleConverter))]
        [Category("Work Schedule of Web Services by DalteBex")]
        [Browsable(true)]
        [ReadOnly(true)]
        [DisplayName("Schedule of Statistical Service")]
        [Description("This service schedule is used for sending service information to DalteBex")]
        public EISSyncSchedule StatServiceSchedule
        {
            // ReadOnly only affects the property grid; code can still assign through the public
            // setter.
            get { return m_StatServiceSchedule; }
            set
            {
                m_StatServiceSchedule = value;
            }
        }
        /// <summary>
        /// This service schedule is used for sending service information to DalteBex whenever there is a pending Registration.
        /// </summary>
        [TypeConverter(typeof(wbiScheduleConverter))]
        [Category("Work Schedule of Web Services by DalteBex")]
        [Description("This service schedule is used for sending service information to DalteBex whenever there is a pending Registration.")]
        [ReadOnly(true)]
        [DisplayName("Schedule of Product Activation Service")]
        [Browsable(true)]
        public EISSyncSchedule RegistrationServiceSchedule
        {
            get { return m_RegistrationServiceSchedule; }
            set
            {
                m_RegistrationServiceSchedule = value;
            }
        }


        /// <summary>
        /// Shows whether EIS settings have been changed or configuration contains default vaules.
        /// </summary>
        [Browsable(true)]
        [DisplayName("Default settings")]
        [Description("Shows whether EIS settings have been changed or configuration contains default vaules.")]
        public override bool isEmptyOrDefault
        {
            get
            {
                // The bracketed group is true when any address is empty or still at its preset
                // value or any schedule is never, and the base check must also be true. Example:
                // all three addresses changed and schedules daily gives false regardless of
                // network settings; a preset address with a fully configured network also gives
                // false, because the base check is false.
                return (String.IsNullOrEmpty(m_WBIClientStatService) || m_WBIClientStatService == "https://wbeis.daltebex.example/ClientStatisticalService.svc"
                    || String.IsNullOrEmpty(m_WBIClientRegService) || m_WBIClientRegService == "https://wbeis.daltebex.example/ClientRegistrationService.svc"
                    || String.IsNullOrEmpty(m_WBIClientMsgService) || m_WBIClientMsgService == "https://wbeis.daltebex.example/MessageService.svc"
                    || EISSyncSchedule.Synchronize_Never == m_MsgServiceSchedule
                    || EISSyncSchedule.Synchronize_Never == m_StatServiceSchedule
                    || EISSyncSchedule.Synchronize_Never == m_RegistrationServiceSchedule)
                    && base.isEmptyOrDefault;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Returns default instance of a class.
        /// </summary>
        public new static wbiEISServerConfig DefaultInstance()
        {
            // Hides the base DefaultInstance with new, so calling it through wbiEISConfiguration
            // still yields a plain base instance.
            wbiEISServerConfig newInstance = new wbiEISServerConfig();
            // The name is set first, so every later URI rebuild uses the machine name as host
            // instead of the address.
            newInstance.ServerName = Environment.MachineName;
            // Resolving the machine name goes through DNS; a resolution failure propagates out of
            // DefaultInstance.
            IPAddress[] localAddresses = Dns.GetHostAddresses(Environment.MachineName);
            // Takes the first IPv4 address that is not loopback, skipping IPv6; Array.Find returns
            // null when nothing matches, which the next line turns into loopback.
            IPAddress ourAddress = Array.Find(localAddresses, address => address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(address));

            newInstance.ServerIP = ourAddress ?? IPAddress.Loopback;
            newInstance.UDPServicePort = NETConstants.FirstPortRange[0];
            // The configuration port keeps the base default, outside the first port range used by
            // the other ports.
            newInstance.CFGServicePort = NETConstants.ThirdPortRange[0];
            newInstance.DATServicePort = NETConstants.FirstPortRange[0];
            // This text differs in spacing from the base class's initial value, so
            // base.isEmptyOrDefault does not count it as default database settings.
            newInstance.m_SQLServerSettings = "Initial Catalog=wbDb";
            newInstance.ServerBindingType = BindingType.TCP;
            newInstance.WBIClientRegServiceURI = "https://wbeis.daltebex.example/ClientRegistrationService.svc";
            newInstance.WBIClientStatServiceURI = "https://wbeis.daltebex.example/ClientStatisticalService.svc";
            // Written to fields directly; the matching setters have no side effects, so the result
            // is the same as going through the properties.
            newInstance.m_WBIClientMsgService = "https://wbeis.daltebex.example/MessageService.svc";
            newInstance.m_RegistrationServiceSchedule = EISSyncSchedule.Synchronize_Daily;
            newInstance.m_MsgServiceSchedule = EISSyncSchedule.Synchronize_Daily;
            newInstance.m_StatServiceSchedule = EISSyncSchedule.Synchronize_Daily;
            // Final rebuild once name, address, port and binding are all set.
            newInstance.SetServerURI();
            return newInstance;
        }


        #endregion

    }
}
