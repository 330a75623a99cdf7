/*
 * Serializable snapshot of a client's session state: the connection, disconnection and
 * last-request times, plus active and idle flags. Each property carries DataMember for
 * serialization, and DisplayName and Browsable for display in property browsers. The timestamps
 * start at DateTime.MinValue until they are set.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;


namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [DataContract(Name = "ClientStatusData", Namespace = "http://dalteBex/Registration/ClientInnerServices")]
    public class ClientStatusData : IClientStatusData
    {
        #region Public API
        [DataMember]
        [Browsable(true)]
        [DisplayName("Connected")]
        public DateTime Connected { get { return m_Connected; } set { m_Connected = value; } }
        [DataMember]
        [DisplayName("Disconnected")]
        [Browsable(true)]
        public DateTime Disconnected { get { return m_Disconnected; } set { m_Disconnected = value; } }
        [DataMember]
        [DisplayName("Last Request")]
        [Browsable(true)]
        public DateTime LastRequest { get { return m_LastRequest; } set { m_LastRequest = value; } }
        [DataMember]
        [DisplayName("Active")]
        [Browsable(true)]
        public bool Active { get { return m_IsActive; } set { m_IsActive = value; } }
        [DataMember]
        [DisplayName("Idle")]
        [Browsable(true)]
        public bool Idle { get { return m_Idle; } set { m_Idle = value; } }
        #endregion
        #region Members
        private DateTime m_Connected = DateTime.MinValue;
        private DateTime m_Disconnected = DateTime.MinValue;
        private DateTime m_LastRequest = DateTime.MinValue;
        private bool m_IsActive;
        private bool m_Idle;
        #endregion
    }
}
