/*
 * Serializable description of a client installation: its machine, OS and application users,
 * product, registration key and company identifiers. Here DataMember is on the properties rather
 * than the fields, so the setters run during deserialization. As a result, the RegistrationKey
 * setter also ignores empty values arriving in serialized data. EmptyContract reports whether any
 * identifying field is missing.
 */
using System;
using System.Runtime.Serialization;

using System.Net;
using System.Net.Sockets;
using daltebex.CommonX.ProductManager;
using System.ComponentModel;

namespace daltebex.EnterpriseInformationService.DAT.Contracts 
{
    [DataContract(Name = "ClientData", Namespace = "http://dalteBex/Registration/ClientInnerServices")]
    public class ClientData : IClientData, IDataContractRow
    {
        #region Members
        private int m_RegisteredInstance;
        private UInt32 m_ClientID;
        private IPAddress m_IPClient;
        private string m_Machine;
        private string m_SysUser;
        private ProductManager.ProductIDs m_ProductID;
        private string m_AppUser;
        private int m_CompanyID;
        private int m_CompanyAddressID;
        private String m_RegistrationKey = string.Empty;
        private String m_CompanyCode = "UNKNOW";
        private String m_CompanyName = "unknown";
        #endregion
        #region Constructors
        /// <summary>
        /// Fills the users and machine name from the current process environment, then looks the
        /// machine name up in DNS. Exceptions from that lookup propagate out of the constructor.
        /// </summary>
        public ClientData() 
        {
            m_SysUser = Environment.UserName;
            // The application user starts equal to the OS user until it is set.
            m_AppUser = m_SysUser;

            m_Machine = Environment.MachineName;
            IPHostEntry addr = Dns.GetHostEntry(m_Machine);
            // Keeps the last IPv4, non-loopback address in the list, because each match overwrites
            // m_IPClient; if none matches, IPClient stays null.
            Array.ForEach(addr.AddressList,
                delegate(IPAddress item)
                {
                    if (item.AddressFamily == AddressFamily.InterNetwork
                        && !IPAddress.IsLoopback(item))
                    {
                        m_IPClient = item;
                    }
                }
            );
        }
        #endregion
        #region Public API
        [DisplayName("Instance in use")]
        [DataMember(IsRequired = true, Order = 0)]
        [Browsable(true)]
        public int RegisteredInstance { get { return m_RegisteredInstance; } set { m_RegisteredInstance = value; } }
        [DisplayName("Client ID")]
        [DataMember(IsRequired = true, Order = 1)]
        [Browsable(true)]
        public UInt32 ClientID { get { return m_ClientID;} set { m_ClientID = value; } }
        [DisplayName("Client IP")]
        [DataMember(IsRequired = true, Order = 2)]
        [Browsable(true)]
        public IPAddress IPClient { get { return m_IPClient; } set { m_IPClient = value; } }
        [DisplayName("Machine")]
        [DataMember(IsRequired = true, Order = 3)]
        [Browsable(true)]
        public string Machine { get { return m_Machine; } set { m_Machine = value; } }
        [DisplayName("System user")]
        [DataMember(IsRequired = true, Order = 4)]
        [Browsable(true)]
        public string SysUser { get { return m_SysUser; } set { m_SysUser = value; } }
        [DisplayName("Product")]
        [DataMember(IsRequired = true, Order = 5)]
        [Browsable(true)]
        public ProductManager.ProductIDs ProductID { get { return m_ProductID; } set { m_ProductID = value; } }
        [DisplayName("Application user")]
        [DataMember(IsRequired = true, Order = 6)]
        [Browsable(true)]
        public String AppUser { get { return m_AppUser; } set { m_AppUser = value; } }
        [DisplayName("Serial Key")]
        [DataMember(IsRequired = true, Order = 7)]
        [Browsable(true)]
        public String RegistrationKey { get { return m_RegistrationKey; } set { if (!string.IsNullOrEmpty(value)) m_RegistrationKey = value; } }
        [DisplayName("Company code")]
        [DataMember(IsRequired = true, Order = 8)]
        [Browsable(true)]
        public String CompanyCode { get { return m_CompanyCode; } set { m_CompanyCode = value; } }
        [DisplayName("Company name")]
        [DataMember(IsRequired = true, Order = 9)]
        [Browsable(true)]
        public String CompanyName { get { return m_CompanyName; } set { m_CompanyName = value; } }
        [DisplayName("Company ID")]
        [DataMember(IsRequired = true, Order = 10)]
        [Browsable(false)]
        public int CompanyID { get { return m_CompanyID; } set { m_CompanyID = value; } }
        [DisplayName("Company Address ID")]
        [DataMember(IsRequired = true, Order = 11)]
        [Browsable(false)]
        public int CompanyAddressID { get { return m_CompanyAddressID; } set { m_CompanyAddressID = value; } }
        #endregion        
        #region IEmptyContract
        /// <summary>
        /// True if the product or client ID is 0, or if the registration key, OS user or
        /// application user is null or empty. The company fields and the IP are not considered.
        /// </summary>
        public bool EmptyContract 
        {
            get
            {
                return m_ProductID == 0 || m_ClientID == 0
                    || string.IsNullOrEmpty(m_RegistrationKey) || string.IsNullOrEmpty(m_SysUser) || string.IsNullOrEmpty(m_AppUser);
            }
        }
        #endregion        
    }
}
