/*
 * Carries one statistics record for a date range as a WCF data contract, with a type, a data
 * string and a data type that all start as "N/A". StatType and StatData ignore null or empty
 * input, so once set they cannot be cleared, and EmptyContract reports the record empty while any
 * of the three still equals "N/A".
 */
using System;
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
	[DataContract (Name = "StatisticalData", Namespace = "http://dalteBex/Registration/ClientCommonServices")]
	[KnownType (typeof (TimeStampData))]
    public class StatisticalData : TimeStampData, IStatisticalData
	{
		/// <summary>
		/// No initializer, so both dates start as DateTime.MinValue, and EmptyContract does not
		/// look at them.
		/// </summary>
		[DataMember (Order = 5, IsRequired = true)]
		DateTime m_StartDate;

		[DataMember (Order = 6, IsRequired = true)]
		DateTime m_EndDate;

		[DataMember (Order = 7, IsRequired = true)]
		string m_StatType = "N/A";

		[DataMember (Order = 8, IsRequired = true)]
		string m_StatData = "N/A";

		[DataMember (Order = 9, IsRequired = true)]
		string m_StatDataType = "N/A";

		#region IStatisticalData

		public DateTime Start { 
			get{ return m_StartDate; }
			set{ m_StartDate = value; }
		}

		public DateTime End { 
			get{ return m_EndDate; }
			set{ m_EndDate = value; }
		}

		public string StatType { 
			get{ return m_StatType; }
			set{ if (!string.IsNullOrEmpty (value)) m_StatType = value; }
		}

		public string StatData { 
			get{ return m_StatData; }
			set{ if (!string.IsNullOrEmpty (value)) m_StatData = value; }
		}

		public string StatDataType { 
			get{ return m_StatDataType; }
			set{ m_StatDataType = value; }
		}

		/// <summary>
		/// Any member still "N/A" marks the record empty. StatDataType accepts null, and a null
		/// there does not count as "N/A".
		/// </summary>
		public virtual bool EmptyContract {
			get {
				return m_StatType.Equals ("N/A") ||
				m_StatData.Equals ("N/A") ||
				string.Equals (m_StatDataType, "N/A");
			}
		}

		#endregion
	}
}
