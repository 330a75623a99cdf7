/*
 * Serializable city row holding an ID, name, state and zip code. DataMember sits on the private
 * fields, so serialization reads and writes them directly and skips the property setters. The
 * properties add display attributes and input guards.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [DataContract(Name = "CityData", Namespace= "http://dalteBex/Registration/ClientCommonServices")]
    public class CityData : ICityData, IDataContractRow, ICityInformation
    {
        #region Members
        [DataMember(IsRequired = true, Order = 0)]
        private Int32 m_CityID;
        [DataMember(IsRequired = true, Order = 1)]
        private String m_CityName = "N/A";
        [DataMember(IsRequired = true, Order = 2)]
        private String m_StateID = "N/A";
        [DataMember(IsRequired = true, Order = 3)]
        private Int32 m_ZipCode;
        #endregion
        #region Public API
        [DisplayName("City ID")]
        [Browsable(false)]
        public Int32 CityID { get { return m_CityID; } set { m_CityID = value; } }
        [Browsable(true)]
        [DisplayName("City")]
        public String CityName { get { return m_CityName; } set { if (!string.IsNullOrEmpty(value)) m_CityName = value; } }
        [DisplayName("State")]
        [Browsable(true)]
        public string StateID { get { return m_StateID; } set { if (!string.IsNullOrEmpty(value)) m_StateID = value; } }
        [Browsable(true)]
        [DisplayName("Zip Code")]
        public Int32 ZipCode 
        { 
            get { return m_ZipCode; }
            // Setting zip 0 also resets the ID, name and state to their defaults, which makes the
            // row empty.
            set 
            {
                m_ZipCode = value;
                if (m_ZipCode == 0)
                {
                    m_CityID = 0;
                    m_CityName = "N/A";
                    m_StateID = "N/A";
                }
            }
        }
        /// <summary>
        /// True when either the ID or the zip code is 0.
        /// </summary>
        public bool EmptyContract 
        {
            get
            {
                return (m_CityID == 0) || m_ZipCode == 0;
            }
        }
        #endregion
        #region Constructors
        public CityData() { }
        /// <summary>
        /// Assigns the fields directly, so a null or empty city or state bypasses the setter
        /// guards.
        /// </summary>
        public CityData(int ID, string city, string state, int cityZip)
        {
            m_CityID = ID; m_CityName = city; m_StateID = state; m_ZipCode = cityZip;
        }
        #endregion
    }
}
