using System;
using System.ServiceModel;

using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.DAT;

namespace daltebex.EnterpriseInformationService.DAT
{
	#region Ordering and Serialization

	public interface IDataContractRow
	{
		/// <summary>
		/// Marks a row that carries no data.
		/// </summary>
		bool EmptyContract { get; }
	}
	
	/// <summary>
	/// The attribute names the type to instantiate automatically for this interface.
	/// </summary>
	[CreateObject(typeof(DateTimeStamp))]
	public interface ITimeStampData
	{
		/// <summary>
		/// Time stamp of the data as known on the server.
		/// </summary>
		DateTime StateOnServer { get; set; }
	}
	
	/// <summary>
	/// Common implementation of the <i>IRowEffective</i> interface.
	/// The CreateObjectType attribute declares auto-instantiation of the implemented object type. 
	/// </summary>
	[CreateObject(typeof(TimeStampData))]
	public interface IRowEffective
	{
		/// <summary>
		/// Gets/Sets the date where the data item takes effect now.
		/// </summary>
		DateTime EffectiveDate { get; set; }
	}

	/// <summary>
	/// Common implementation of the <i>IRowExpiry</i> interface.
	/// The CreateObjectType attribute declares auto-instantiation of the implemented object type. 
	/// </summary>
	[CreateObject(typeof(TimeStampData))]
	public interface IRowExpiry
	{
		/// <summary>
		/// Gets/Sets the date where the data item expiries now.
		/// </summary>
		DateTime ExpiryDate { get; set; }
	}

	/// <summary>
	/// Common implementation of the <i>IRowTimeStamp</i> interface.
	/// The CreateObjectType attribute declares auto-instantiation of the implemented object type. 
	/// </summary>
	[CreateObject(typeof(TimeStampData))]
	public interface IRowTimeStamp
	{
		/// <summary>
		/// Gets/Sets the date where the data item was added.
		/// </summary>
		DateTime Added { get; set; }
		
		/// <summary>
		/// Gets/Sets the date where the data item was updated last.
		/// </summary>
		DateTime Updated { get; set; }
	}
	#endregion

}
