using System.ServiceModel;
using System.ServiceModel.Channels;

using daltebex.EnterpriseInformationService.Communication.Common;

namespace daltebex.EnterpriseInformationService.Communication.Config
{
	#region Service Contracts
	
	/// <summary>
	/// Demo contract to prove the communication to the server-side.
	/// </summary>
	[ServiceContract(Namespace="http://dalteBex/Registration/HQServices", Name="ConnectionService")]
	public interface IConnectionService
	{
		/// <summary>
		/// Two-way request/reply call returning the service name, serialized with NetDataContract.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		[NetDataContract]
		string GetServiceName();
	}
	#endregion
}
