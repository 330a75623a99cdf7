/*
 * Sends the CityStateLookup request XML of a wbNPS root through a USPSAPIRouter configured with
 * the root's proxy settings. The parsed XML reply is stored as the root's CityStateLookupResponse.
 * The root is always returned, with any failure recorded in its Exception. The lock serializes
 * calls on one instance.
 */
using System;
using System.Windows;
using System.Xml.Linq;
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
	public class ServiceCityStateLookup
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.CityStateLookupLocalType CityStateLookupRoot = aRoot.CityStateLookup;
				wbXMLRequest.wbNPS.CityStateLookupLocalType.CityStateLookupRequestLocalType CityStateLookupRequestRoot = CityStateLookupRoot.CityStateLookupRequest;
				string UncPathForReturnedFiles = string.Empty;
				// Without a request, no router is created and the root is returned as it came in.
				if (CityStateLookupRequestRoot != null) {
					try {
						Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
						WebProxySettings proxySettings = new WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, proxy.User, proxy.Password, proxy.ProxyType, 
							proxy.DoNotCache, proxy.KeepAlive, proxy.Secure);
						
						USPSAPIRouter tagGeneratorService = new USPSAPIRouter(proxySettings);
						// The request is sent as serialized XML with an empty return path. A reply
						// that is not well-formed XML makes Parse throw into the catch.
						XElement triggerAddressVerificationResult = XElement.Parse(tagGeneratorService.DoRequest(CityStateLookupRequestRoot.Untyped.ToString(), testMode, UncPathForReturnedFiles));
						
						wbXMLRequest.wbNPS.CityStateLookupLocalType.CityStateLookupResponseLocalType CityStateLookupResponse = new wbXMLRequest.wbNPS.CityStateLookupLocalType.CityStateLookupResponseLocalType();
						// The reply is attached untyped inside a new response object, which
						// replaces any earlier CityStateLookupResponse.
						CityStateLookupResponse.Untyped = triggerAddressVerificationResult;
						
						CityStateLookupRoot.CityStateLookupResponse = CityStateLookupResponse;
						return aRoot;
					} catch (Exception ex) {
						aRoot.Exception = ex.GetExceptionMessage();
						return aRoot;
					}
				}
				return aRoot;
			}
		}
	}
}
