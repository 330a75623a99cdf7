using System;
using System.Windows;
using System.Xml.Linq;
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
	/// <summary>
	/// Domestic rate handler that stores the parsed reply as RateV3Response.
	/// </summary>
	public class ServiceDomesticRatesV3
	{

		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.DomesticRatesV3LocalType DomesticRatesV3Root = aRoot.DomesticRatesV3;
				wbXMLRequest.wbNPS.DomesticRatesV3LocalType.RateV3RequestLocalType RateV3RequestRoot = DomesticRatesV3Root.RateV3Request;
				string UncPathForReturnedFiles = string.Empty;
				// A missing RateV3Request returns the root unchanged with no exception.
				if (RateV3RequestRoot != null) {
					try {
						Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
						WebProxySettings proxySettings = new WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, proxy.User, proxy.Password, proxy.ProxyType, 
							proxy.DoNotCache, proxy.KeepAlive, proxy.Secure);
						
						USPSAPIRouter APIRouterV3 = new USPSAPIRouter(proxySettings);
						// Copies the request element before turning it into text, so the element
						// held by the request object is not used directly.
						XElement requestElement = new XElement(RateV3RequestRoot.Untyped);
						XElement triggerRateV3Result = XElement.Parse(APIRouterV3.DoRequest(requestElement.ToString(), testMode, UncPathForReturnedFiles));
						
						wbXMLRequest.wbNPS.DomesticRatesV3LocalType.RateV3ResponseLocalType RateV3Response = new wbXMLRequest.wbNPS.DomesticRatesV3LocalType.RateV3ResponseLocalType();
						RateV3Response.Untyped = triggerRateV3Result;
						
						DomesticRatesV3Root.RateV3Response = RateV3Response;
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
