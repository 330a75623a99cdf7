/*
 * Extends the dispatcher, with its events and event activator, by exposing the full configuration
 * directory set.
 */
using daltebex.CommonX;
using daltebex.CommonX.ExceptionHandler;
using daltebex.EnterpriseInformationService.Config;
using daltebex.EnterpriseInformationService.Exceptions;

namespace daltebex.EnterpriseInformationService
{
	public interface IEISDispatcherExtension : IEISDispatcher, IEISDispatcherEvents, IEISDispatcherEventActivator
	{
		IEISConfigurationDirectoties ConfigDirectoires { get; }
	}
}
