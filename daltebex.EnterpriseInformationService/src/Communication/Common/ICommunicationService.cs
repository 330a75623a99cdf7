/*
 * Declares the BindingType transport flags, each a separate bit so transports can be combined, and
 * the IHostingService callbacks around a service host opening and closing.
 */
using System;
using System.ServiceModel;

namespace daltebex.EnterpriseInformationService.Communication.Common
{
	[Flags]
	public enum BindingType
	{
		NONE		= 0,
		TCP			= 1,
		MSMQ		= 2,
		NAMEDPIPE	= 4,
		HTTP		= 8,
		HTTPS		= 16
	}
}

namespace daltebex.EnterpriseInformationService.Communication
{
	public interface IHostingService
	{
		void ServiceHostOpening();
		void ServiceHostOpened();
		void ServiceHostClosing();
		void ServiceHostClosed();
	}
}
