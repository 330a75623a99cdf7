/*
 * Declares a disposable transmitter with a logging switch: service, channel and connection state,
 * a sync schedule, a connection change event, channel creation from a URI string or a UriConfig,
 * connect and disconnect, loading from disk, and a typed extension lookup.
 */
using System;

using daltebex.CommonX.ExceptionHandler;
using daltebex.EnterpriseInformationService.Communication.Common;
using daltebex.EnterpriseInformationService.Communication.Config;
using daltebex.EnterpriseInformationService.DAT;


namespace daltebex.EnterpriseInformationService.DAT
{
	public interface IDataTransmitter : IDisposable, IOperationLogging
	{
		bool ServiceOnline { get; }
		
		bool ChannelCreated { get; }
		
		bool Connected { get; }
		
		EISSyncSchedule SyncSchedule { get; set; }
		
		event EventHandler<ChangeDataEventArgs<bool>> ConnectionStatusChanged;
		
		void CreateChannel(string serviceURI);
		
		void CreateChannel(UriConfig serviceAddress);
		
		void Connect();
		
		void Disconnect();
		
		void LoadFromDisk();
		
		TService GetServiceExtension<TService>() where TService : class;
	}
}
