/*
 * Sends the first address-validation request of a wbNPS root through a USPSAPIRouter configured
 * from the root's proxy settings. It returns the same root object. A failure is not thrown; its
 * message is written to the root's Exception instead. The lock serializes Run calls on one
 * instance.
 */
using System;
using System.Windows;
using System.Linq;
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
	public class ServiceAddressVerification
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.AddressValidationLocalType AddressValidationRoot = aRoot.AddressValidation;
				// No return-file path is read from the request for this service, so the router
				// always gets an empty string here.
				string UncPathForReturnedFiles = string.Empty;
				try {
					// The proxy fields are copied one by one from ProxyCredentials into
					// WebProxySettings, so the router uses whatever proxy the request root
					// describes.
					Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
					WebProxySettings proxySettings = new WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, proxy.User, proxy.Password, proxy.ProxyType, 
						proxy.DoNotCache, proxy.KeepAlive, proxy.Secure);
					USPSAPIRouter APIRouter = new USPSAPIRouter(proxySettings);
					
					// Only the first AddressValidateRequest is handed on, and any further entries
					// are ignored. The callback sends the text rs through the router, and
					// Helpers.DoRequest handles the reply.
					Helpers.DoRequest(
					AddressValidationRoot.AddressValidateRequest.FirstOrDefault(),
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
