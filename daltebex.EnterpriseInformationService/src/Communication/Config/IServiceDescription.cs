using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace daltebex.EnterpriseInformationService.Communication.Config
{
	/// <summary>
	/// Exposes the endpoint related configuration values of the IClientDataManager interface.
	/// </summary>
	public interface IServiceDescription
	{
		/// <summary>
		/// Holds the binding configuration which should be supported by the service.
		/// </summary>
		Common.BindingType BindingType { get; set; }

		/// <summary>
		/// Holds the contract configuration to use for the current endpoint.
		/// </summary>
		string Contract { get; set; }

		/// <summary>
		/// Holds the contract type configuration to use for the current endpoint.
		/// </summary>
		Type ContractType { get; set; }

		/// <summary>
		/// Holds the endpoint address of the service which should be used.
		/// </summary>
		string EndPoint { get; }

		/// <summary>
		/// Holds the HTTP endpoint address of the service which should be used.
		/// </summary>
		string EndPointHTTP { get; set; }

		/// <summary>
		/// Holds the MSMQ endpoint address of the service which should be used.
		/// </summary>
		string EndPointMSMQ { get; set; }

		/// <summary>
		/// Holds the TCP endpoint address of the service which should be used.
		/// </summary>
		string EndPointTCP { get; set; }
		
		/// <summary>
		/// Holds the Named-Pipe endpoint address of the service which should be used.
		/// </summary>
		string EndPointNAMEDPIPE { get; set; }
		
		/// <summary>
		/// Gets/Sets whether a meta data endpoint of the service is supposed to be enabled.
		/// </summary>
		bool MEXEnabled { get; set; }
	}
}
