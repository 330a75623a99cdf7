/*
 * Supplies the added, updated, effective and expiry timestamps that the contract classes inherit,
 * serialized first as members 0 to 3. Values are stored in UTC and returned in local time, and
 * every setter ignores values not later than the provider's minimal date, so the defaults remain
 * until a later date is given.
 */
using System.Runtime.Serialization;
using daltebex.EnterpriseInformationService.Registration;
using System;

namespace daltebex.EnterpriseInformationService.DAT
{
	[DataContract (Name = "TimeStampData", Namespace = "http://dalteBex/Registration/HQServices")]
	public class TimeStampData : IRowTimeStamp, IRowEffective, IRowExpiry
	{
		[DataMember (Order = 0, IsRequired = true)]
		private DateTime m_Added = RegistrationKeyMethodProvider.GetMinimalDate ();

		[DataMember (Order = 1, IsRequired = true)]
		private DateTime m_Updated = RegistrationKeyMethodProvider.GetMinimalDate ();

		[DataMember (Order = 2, IsRequired = true)]
		private DateTime m_EffectiveDate = RegistrationKeyMethodProvider.GetMinimalDate ();
		/// <summary>
		/// The only optional member here: it may be absent from incoming data without
		/// deserialization failing, while the other three are required.
		/// </summary>
		[DataMember (Order = 3, IsRequired = false)]
		private DateTime m_ExpiryDate = RegistrationKeyMethodProvider.GetMaximalDate ();

		[System.ComponentModel.Browsable (false)]
		public DateTime Added {
			get{ return m_Added.ToLocalTime (); }
			set { if (value > RegistrationKeyMethodProvider.GetMinimalDate ()) m_Added = value.ToUniversalTime (); }
		}

		[System.ComponentModel.Browsable (false)]
		public DateTime Updated {
			get{ return m_Updated.ToLocalTime (); }
			set { if (value > RegistrationKeyMethodProvider.GetMinimalDate ()) m_Updated = value.ToUniversalTime (); }
		}

		[System.ComponentModel.Browsable (false)]
		public DateTime EffectiveDate {
			// Effective and expiry dates keep only the date part, truncated after converting to
			// UTC on write and after converting to local time on read.
			get{ return m_EffectiveDate.ToLocalTime ().Date; }
			set { if (value.Date > RegistrationKeyMethodProvider.GetMinimalDate ()) m_EffectiveDate = value.ToUniversalTime ().Date; }
		}

		[System.ComponentModel.Browsable (false)]
		public DateTime ExpiryDate {
			get{ return m_ExpiryDate.ToLocalTime ().Date; }
			set { if (value.Date > RegistrationKeyMethodProvider.GetMinimalDate ()) m_ExpiryDate = value.ToUniversalTime ().Date; }
		}
	}
}
