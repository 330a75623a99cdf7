/*
 * Dispatches one of five carrier-pickup requests from a wbNPS root, chosen by the root's
 * ServiceRequested text, to a USPSAPIRouter. The same root is returned, with any failure recorded
 * in its Exception. The lock serializes calls on one instance.
 */
using System;
using System.Windows;
using daltebex.CommonX.Structures;
using daltebex.DABOX.USPS;
using daltebex.DABOX.TagGeneratorServiceLayer;
using daltebex.DABOX.FileTransferProcess;
using daltebex.DABOX.BarCodeServiceLayer;
using daltebex.QUABEVIK;
using wbXMLRequest;
using daltebex.CompressHelper;
using daltebex.DABOX;
using daltebex.Helpers.Misc;
using System.Web.Compilation;

namespace daltebex.QUABEVIK
{
	public class ServiceCarrierPickup
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.CarrierPickupLocalType CarrierPickupRoot = aRoot.CarrierPickup;
				string UncPathForReturnedFiles = string.Empty;
				try {
					Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
					WebProxySettings proxySettings = new WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, proxy.User, proxy.Password, proxy.ProxyType, 
						proxy.DoNotCache, proxy.KeepAlive, proxy.Secure);
					
					// Two routers are built. The availability request goes through the one
					// configured with the root's proxy settings. Schedule, inquiry, change and
					// cancel requests go through the router made with no arguments.
					USPSAPIRouter wCredAPIRouter = new USPSAPIRouter(proxySettings);
					USPSAPIRouter APIRouter = new USPSAPIRouter();

					// Matching is case-insensitive because the value is upper-cased first. An
					// unknown value matches no case and returns the root unchanged. A null
					// ServiceRequested throws here, and the catch records it.
					switch (CarrierPickupRoot.ServiceRequested.ToUpper()) {
						case "CARRIER_PICKUP_AVAILABILITY_REQUEST":
		                    // Helpers.DoRequest receives the request object and a callback that
		                    // sends the text rs through the chosen router. The reply is handled
		                    // inside Helpers.
		                    Helpers.DoRequest(CarrierPickupRoot.CarrierPickupAvailabilityRequest, rs => wCredAPIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
							break;
						case "CARRIER_PICKUP_SCHEDULE_REQUEST":
		                    Helpers.DoRequest(CarrierPickupRoot.CarrierPickupScheduleRequest, rs => APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
							break;
						case "CARRIER_PICKUP_INQUIRY_REQUEST":
		                    Helpers.DoRequest(CarrierPickupRoot.CarrierPickupInquiryRequest, rs => APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
							break;
						case "CARRIER_PICKUP_CHANGE_REQUEST":
		                    Helpers.DoRequest(CarrierPickupRoot.CarrierPickupChangeRequest, rs => APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
							break;
						case "CARRIER_PICKUP_CANCEL_REQUEST":
		                    Helpers.DoRequest(CarrierPickupRoot.CarrierPickupCancelRequest, rs => APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
							break;
					}

					return aRoot;
				} catch (Exception ex) {
					aRoot.Exception = ex.GetExceptionMessage();
					return aRoot;
				}
			}
		}
	}
}
