/*
 * Holds a promo participant's name, comments and three contact IDs as a WCF data contract on top
 * of the inherited TimeStampData members. The name and comments setters ignore null or empty
 * input, so the field keeps its previous value, and EmptyContract treats the initial "NO NAME"
 * text as a sign that no name was ever given.
 */
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
	[DataContract (Name = "EISPromoParticipantData", Namespace = "http://dalteBex/Registration/ClientServices")]
	public class EISPromoParticipantData : TimeStampData, IEISPromoParticipantData
	{
        /// <summary>
        /// Orders start at 4 so these members follow the base members at 0 to 3, and each is
        /// required when deserializing.
        /// </summary>
        [DataMember (Order = 4, IsRequired = true)]
        int m_EISPromoParticipantID = 0;

        [DataMember (Order = 5, IsRequired = true)]
        int m_EISPromoParticipantUserContactID = 0;

        [DataMember (Order = 6, IsRequired = true)]
        int m_EISPromoParticipantPurchaseContactID = 0;

        [DataMember (Order = 7, IsRequired = true)]
        int m_EISPromoParticipantPostmasterContactID = 0;

        [DataMember (Order = 8, IsRequired = true)]
        string m_NameParticipant = "NO NAME";

        [DataMember (Order = 9, IsRequired = true)]
        string m_Comments = "";

		#region IEISPromoParticipantData

		public int EISPromoParticipantID { 
			get{ return m_EISPromoParticipantID; }
			set{ m_EISPromoParticipantID = value; }
		}

		public int EISPromoParticipantUserContactID { 
			get{ return m_EISPromoParticipantUserContactID; }
			set{ m_EISPromoParticipantUserContactID = value; }
		}

		public int EISPromoParticipantPurchaseContactID { 
			get{ return m_EISPromoParticipantPurchaseContactID; }
			set{ m_EISPromoParticipantPurchaseContactID = value; }
		}

		public int EISPromoParticipantPostmasterContactID { 
			get{ return m_EISPromoParticipantPostmasterContactID; }
			set{ m_EISPromoParticipantPostmasterContactID = value; }
		}

		/// <summary>
		/// Setting null or "" leaves the old value, so on a new object NameParticipant stays "NO
		/// NAME", which EmptyContract counts as unset.
		/// </summary>
		public string NameParticipant { 
			get{ return m_NameParticipant; }
			set{ if (!string.IsNullOrEmpty (value)) m_NameParticipant = value; }
		}

		public string Comments { 
			get{ return m_Comments; }
			set{ if (!string.IsNullOrEmpty (value)) m_Comments = value; }
		}

        /// <summary>
        /// Empty when the ID is 0 or the name is empty or still "NO NAME"; the contact IDs and
        /// comments play no part, so ID 12 with name "Shop" is not empty even with every contact ID
        /// at 0.
        /// </summary>
        public bool EmptyContract
        {
            get
            {
                return (m_EISPromoParticipantID == 0) ||
                       (string.IsNullOrEmpty (m_NameParticipant)) || (m_NameParticipant == "NO NAME");
            }
        }
        #endregion
	}
}
