/*
 * Sends the FirstClassMailIntl request of a wbNPS root through a USPSAPIRouter configured with the
 * root's proxy settings and the request's return-file path. It returns the same root, with any
 * failure recorded in its Exception. The lock serializes calls on one instance.
 */
using System;
using System.Windows;
using daltebex.CommonX.Structures;
using daltebex.DABOX.USPS;
using daltebex.DABOX.TagGeneratorServiceLayer;
using daltebex.DABOX.FileTransferProcess;
using daltebex.DABOX.BarCodeServiceLayer;
using wbXMLRequest;
using daltebex.CompressHelper;
using daltebex.DABOX;
using daltebex.Helpers.Misc;
using System.Web.Compilation;

namespace daltebex.QUABEVIK
{
	public class ServiceFirstClassMailIntl
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.FirstClassMailIntlLocalType fcMailRoot = aRoot.FirstClassMailIntl;
				// The return-file path comes from the request itself and is passed to every router
				// call.
				string UncPathForReturnedFiles = fcMailRoot.UNCPathForReturnedFiles;

				try {
					Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
					WebProxySettings proxySettings = new WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, proxy.User, proxy.Password, proxy.ProxyType, 
						proxy.DoNotCache, proxy.KeepAlive, proxy.Secure);
					
					USPSAPIRouter APIRouter = new USPSAPIRouter(proxySettings);
					// Helpers.DoRequest receives the request and a callback that sends the text rs
					// through the router.
					Helpers.DoRequest(fcMailRoot.FirstClassMailIntlRequest, 
						rs => APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
					return aRoot;
				} catch (Exception ex) {
					aRoot.Exception = ex.GetExceptionMessage();
					return aRoot;
				}
			}
		}
	}
}
