/*
 * Declares proxy channel contracts over a channel interface type: a base that exposes the channel,
 * the service type and CreateChannel, plus two variants that carry a WCF ChannelFactory or
 * DuplexChannelFactory.
 */
using System;
using System.ServiceModel;

namespace daltebex.EnterpriseInformationService.Communication.Common
{
	public interface IProxyChannel<IChannel> where IChannel : class
	{
		IChannel ChannelInterface { get; }
		Type ServiceType { get; }
		void CreateChannel();
	}
	
	public interface IClientProxyChannel<IChannel> : IProxyChannel<IChannel> where IChannel : class
	{
		ChannelFactory<IChannel> Channel { get; }
	}
	
	public interface IDuplexProxyChannel<IChannel> : IProxyChannel<IChannel> where IChannel : class
	{
		DuplexChannelFactory<IChannel> Channel { get; }
	}
}
