/*
 * Carries one promo participant's postal address as a WCF data contract, adding ID, location and
 * address-line members to the timestamp members inherited from TimeStampData. Every property reads
 * or writes its backing field directly with no checks, and EmptyContract is the only derived
 * value.
 */
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
	[DataContract (Name = "EISPromoParticipantAddressData", Namespace = "http://dalteBex/Registration/ClientServices")]
	public class EISPromoParticipantAddressData : TimeStampData, IEISPromoParticipantAddressData
	{
        /// <summary>
        /// Orders 4 onward follow the base class members at 0 to 3, and IsRequired makes
        /// deserialization fail when any of these members is missing from the message.
        /// </summary>
        [DataMember (Order = 4, IsRequired = true)]
        int m_EISPromoParticipantAddressID = 0;

        [DataMember (Order = 5, IsRequired = true)]
        int m_EISPromoParticipantID = 0;

        [DataMember (Order = 6, IsRequired = true)]
        int m_CountryID = 0;

        [DataMember (Order = 7, IsRequired = true)]
        int m_CityID = 0;

        [DataMember (Order = 8, IsRequired = true)]
        string m_StateID = "N/A";

        [DataMember (Order = 9, IsRequired = true)]
        string m_ZipCode = "";

        [DataMember (Order = 10, IsRequired = true)]
        string m_ForeignCity = "";

        [DataMember (Order = 11, IsRequired = true)]
        string m_AddressLine1 = "";

        [DataMember (Order = 12, IsRequired = true)]
        string m_AddressLine2 = "";

		#region IEISPromoParticipantAddressData

		public int EISPromoParticipantAddressID {
			get{ return m_EISPromoParticipantAddressID; }
			set{ m_EISPromoParticipantAddressID = value; }
		}

		public int EISPromoParticipantID {
			get{ return m_EISPromoParticipantID; }
			set{ m_EISPromoParticipantID = value; }
		}

		public int CountryID {
			get{ return m_CountryID; }
			set{ m_CountryID = value; }
		}

		public int CityID {
			get{ return m_CityID; }
			set{ m_CityID = value;}
		}

		public string StateID { 
			get{ return m_StateID; }
			set{ m_StateID = value; }
		}

		public string ZipCode { 
			get{ return m_ZipCode; }
			set{ m_ZipCode = value; }
		}

		public string ForeignCity { 
			get{ return m_ForeignCity; }
			set{ m_ForeignCity = value; }
		}

		public string AddressLine1 { 
			get{ return m_AddressLine1; }
			set{ m_AddressLine1 = value; }
		}

		public string AddressLine2 { 
			get{ return m_AddressLine2; }
			set{ m_AddressLine2 = value; }
		}

		/// <summary>
		/// Only the two IDs, the country and the zip code decide emptiness; CityID, StateID,
		/// ForeignCity and both address lines are not checked, so an address with country 5 and zip
		/// code "1000" but no address lines is not empty.
		/// </summary>
		public bool EmptyContract{ 
			get{ 
				return m_EISPromoParticipantAddressID == 0 ||
				m_EISPromoParticipantID == 0 ||
				m_CountryID == 0 ||
				string.IsNullOrEmpty (m_ZipCode);
			} 
		}
		#endregion
	}
}
