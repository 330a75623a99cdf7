using System;

using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService;
using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.Config;
using daltebex.EnterpriseInformationService.RSM;

using EISException = daltebex.EnterpriseInformationService.Exceptions.EISExceptionBase;

namespace daltebex.EnterpriseInformationService
{
	/// <summary>
	/// Represents the general functionality of a dispatcher to carry out the Loading/Unloading
	/// of the subscribers to the EISService main class invocation. 
	/// </summary>
	public interface IEISDispatcher: IEISDispatcherEvents, IEISDispatcherEventActivator
	{
		/// <summary>
		/// Dispatcher contract: loading, versions, directories, product data, storage and
		/// registration plus idle and shutdown events.
		/// </summary>
		bool Run();
		DBConfigVersion DataSourceVersion { get; set; }
		
		EISVersion Version { get;}
		
		IEISGlobalDirectories Directories { get; }
		
		IProductInfo ProductInformation { get; }
		
		IEISDataStorageManager	EISStorageManager { get; }
		
		Registration.IRegistrationManager EISRegistrationManager { get; }
	}
}

namespace daltebex.EnterpriseInformationService
{
	public interface IEISDispatcherEvents
	{
		/// <summary>
		/// Raised through OnIdle and OnShutdown of the activator interface.
		/// </summary>
		event EventHandler EventIdle;
		event EventHandler EventShutdown;
	}
}

namespace daltebex.EnterpriseInformationService
{
	/// <summary>
	/// This interface should be implemented in order to catch the Unloading/Idle
	/// events of the EISService class implementation.
	/// </summary>
	public interface IEISDispatcherEventActivator
	{
		/// <summary>
		/// Implementers raise or react to the shutdown and idle notifications.
		/// </summary>
		void OnShutdown();
		void OnIdle();
	}
}
