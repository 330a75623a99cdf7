/*
 * Serializable country row holding an ID, name and the two ISO 3166 letter codes. DataMember sits
 * on the private fields, so serialization bypasses the setters, which ignore empty input and
 * normalize the codes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [DataContract(Name = "CountryData", Namespace = "http://dalteBex/Registration/ClientCommonServices")]
    public class CountryData : ICountryData, IDataContractRow, ICountryInformation
    {
        #region Members
        [DataMember(IsRequired = true, Order = 0)]
        private Int32 m_CountryID;
        [DataMember(IsRequired = true, Order = 1)]
        private String m_CountryName = "N/A";
        [DataMember(IsRequired = true, Order = 2)]
        private String m_ThreeLetterCode = "N/A";
        [DataMember(IsRequired = true, Order = 3)]
        private String m_TwoLetterCode = "NA";
        #endregion
        #region Public API
        [Browsable(false)]
        [DisplayName("Country ID")]
        public Int32 CountryID { get { return m_CountryID; } set { m_CountryID = value; } }
        [Browsable(true)]
        [DisplayName("Country")]
        public String CountryName { get { return m_CountryName; } set { if (!string.IsNullOrEmpty(value)) m_CountryName = value; } }
        [Browsable(true)]
        [DisplayName("ISO 3166 3-letter code")]
        public String ThreeLetterCode { get { return m_ThreeLetterCode; } set { if (!string.IsNullOrEmpty(value)) m_ThreeLetterCode = value.Substring(0, 3).ToUpper(); } }
        [DisplayName("ISO 3166 2-letter code")]
        [Browsable(true)]
        public String TwoLetterCode { get { return m_TwoLetterCode; } set { if (!string.IsNullOrEmpty(value)) m_TwoLetterCode = value.Substring(0, 2).ToUpper(); } }
        #endregion            
        #region Constructors
        public CountryData() { }
        /// <summary>
        /// Stores the name and codes exactly as given, with none of the setters' empty checks,
        /// trimming or upper-casing.
        /// </summary>
        public CountryData(int ID, string country, string twoLettercode, string threeLetterCode)
        {
            m_CountryID = ID; m_CountryName = country; m_TwoLetterCode = twoLettercode; m_ThreeLetterCode = threeLetterCode;
        }
        #endregion
        #region IEmptyContract
        public bool EmptyContract
        {
            get
            {
                // True when the ID is 0 or either code still holds its placeholder value.
                return (m_CountryID == 0 || m_ThreeLetterCode == "N/A" || m_TwoLetterCode == "NA");
            }
        }
        /// <summary>
        /// The comparison is case-sensitive, so only an exact "US" counts as domestic; "us" stored
        /// through the constructor reports foreign.
        /// </summary>
        public bool ForeignCountry
        {
            get
            {               
                return m_TwoLetterCode.Equals("US") ? false : true;
            }
        }
        #endregion        
    }
}
