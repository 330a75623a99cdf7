using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using daltebex.EnterpriseInformationService.Config;

namespace daltebex.EnterpriseInformationService.Communication.Config
{
	/// <summary>
	/// Exposes the endpoint related configuration values of the IClientDataManager interface.
	/// </summary>
	public interface IBindingProperties
	{
		/// <summary>
		/// Holds the close timeout to use for the current endpoint.
		/// </summary>
		TimeSpan CloseTimeout { get; set; }

		/// <summary>
		/// Maximum concurrent connections allowed on the endpoint.
		/// </summary>
		int MaxConnections { get; set; }

		/// <summary>
		/// Holds the open timeout to use for the current endpoint.
		/// </summary>
		TimeSpan OpenTimeout { get; set; }

		/// <summary>
		/// Holds the receive timeout to use for the current endpoint.
		/// </summary>
		TimeSpan ReceiveTimeout { get; set; }

		/// <summary>
		/// Holds the send timeout to use for the current endpoint.
		/// </summary>
		TimeSpan SendTimeout { get; set; }
	}
	
	/// <summary>
	/// Exposes the endpoint related configuration values of the IClientDataManager interface.
	/// </summary>
	public interface IEndPointDescription: IBindingProperties
	{
		/// <summary>
		/// Gets the Type of the service contract.
		/// </summary>
		Type ServiceType { get; }

		/// <summary>
		/// Gets the binding configuration to use for the current endpoint.
		/// </summary>
		Binding ServiceBinding { get; }

		/// <summary>
		/// Gets/Sets the configuration to use for the current endpoint.
		/// </summary>
		IServiceConfig ServiceConfig { get; set; }

		/// <summary>
		/// Gets the endpoint address of the service which should be used.
		/// </summary>
		EndpointAddress ServiceEndPointAddress { get; }

		/// <summary>
		/// Gets the instance of the service singleton field which should be used.
		/// </summary>
		object ServiceObject { get; }

		/// <summary>
		/// Gets URI for the service's base object set to TCP.
		/// </summary>
		Uri ServiceUri { get; }
	}

	/// <summary>
	/// IUriConfig must be exposed to implement and create correct URI objects for the WCF communication objects
	/// and the appropriete security implementation.
	/// </summary>
	public interface IUriConfig
	{
		/// <summary>
		/// Also declared on IServiceDescription; IServiceConfig inherits both, so one
		/// implementation serves both members.
		/// </summary>
		bool MEXEnabled { get; set; }
		/// <summary>
		/// Gets/Sets the port number of the service controlling object. Value is retrieved via user set UriConfiguration.
		/// </summary>
		int PortNumber { get; set; }
		/// <summary>
		/// Gets the protocol type of the service controlling object. I.e. http or tcp or msmq
		/// </summary>
		string Scheme { get; set; }
		/// <summary>
		/// Gets the hosting machine-name of the service. Value is retrieved via user set UriConfiguration.
		/// </summary>
		string HostName { get; set; }
		
		/// <summary>
		/// Gets the binding type of the service controlling object.
		/// </summary>
		Common.BindingType BindingType { get; set; }

		/// <summary>
		/// Gets the current Uri
		/// </summary>
		Uri CurrentUri { get; }
	}

}
