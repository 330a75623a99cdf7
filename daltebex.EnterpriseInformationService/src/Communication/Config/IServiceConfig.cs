using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;


namespace daltebex.EnterpriseInformationService.Communication.Config
{
	/// <summary>
	/// Exposes the IServiceDescription interface and is used for creation of <i>System.ServiceModel.ServiceHost</i>
	/// object instances.
	/// </summary>
	public interface IServiceConfig : IServiceDescription, IUriConfig
	{
		/// <summary>
		/// Holds the hash code of an <i>System.ServiceModel.ServiceHost</i> object.
		/// </summary>
		int HashCode { get; set; }

		/// <summary>
		/// Holds the binding configuration which should be supported by the service.
		/// </summary>
		Common.BindingType BindingType { get; set; }

		/// <summary>
		/// Holds the information whether a duplex feature has to be supported by the service.
		/// </summary>
		bool DuplexEnabled { get; set; }

		/// <summary>
		/// Holds the type if a callback object (if any).
		/// </summary>
		Type CallbackType { get; }

		/// <summary>
		/// Gets/Sets the absolute path for WCF-Service-hosted WEB pages - if any 
		/// </summary>
		string AbsolutePath { get; }
	}
}
