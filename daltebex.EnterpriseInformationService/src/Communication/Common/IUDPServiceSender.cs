/*
 * Declares sending a UDP string message, either with no target or to an explicit IP endpoint.
 */
using System.ServiceModel;

namespace daltebex.EnterpriseInformationService.Communication.Common
{
	public interface IUDPServiceSender
	{
		void SendMessage(UDPServiceStringMessage message);
		void SendMessage(UDPServiceStringMessage message, System.Net.IPEndPoint toStation);
	}
}
