/*
 * Sends customs-form requests from a wbNPS root to the postal API router and writes each parsed
 * reply back onto that same root. Run reads the UNC path for returned files once and passes it to
 * both requests, sending CN22 before CP72. Each request builds its own proxy settings from the
 * root's credentials and its own router. Failures are caught and stored as text on the root's
 * Exception rather than thrown.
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
	/// <summary>
	/// Customs forms handler; CN22 and CP72 requests are each sent when present, so one call can
	/// fill both responses.
	/// </summary>
	public class ServiceCustomsForms
	{

		/// <summary>
		/// One lock per instance, so calls on a shared instance run one at a time while separate
		/// instances do not block each other.
		/// </summary>
		private object _threadLocker = new object();

		public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
		{
			lock (_threadLocker) {
				wbXMLRequest.wbNPS.CustomsFormsLocalType CustomsFormsRoot = aRoot.CustomsForms;
				// This read sits before the try, so a null CustomsForms throws to the caller
				// instead of being recorded on the root.
				string UncPathForReturnedFiles = CustomsFormsRoot.UNCPathForReturnedFiles;
				try {
					wbXMLRequest.wbNPS.CustomsFormsLocalType.CustomsCN22V2RequestLocalType CustomsCN22V2RequestRoot = CustomsFormsRoot.CustomsCN22V2Request;
					// A null request skips the call and leaves CustomsCN22V2Response as it was.
					if (CustomsCN22V2RequestRoot != null) {
						Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
						WebProxySettings proxySettings = new WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, proxy.User, proxy.Password, proxy.ProxyType, 
							proxy.DoNotCache, proxy.KeepAlive, proxy.Secure);
						
						// The CN22 request goes through the proxy settings.
						USPSAPIRouter proxyAPIRouter = new USPSAPIRouter(proxySettings);
						// Parse throws on a reply that is not well-formed XML, so no CN22 response
						// is stored and the catch records the error.
						XElement triggerCustomsFormResult = XElement.Parse(proxyAPIRouter.DoRequest(CustomsCN22V2RequestRoot.Untyped.ToString(), testMode, UncPathForReturnedFiles));

						wbXMLRequest.wbNPS.CustomsFormsLocalType.CustomsCN22V2ResponseLocalType CustomsCN22V2Response = new wbXMLRequest.wbNPS.CustomsFormsLocalType.CustomsCN22V2ResponseLocalType();
						CustomsCN22V2Response.Untyped = triggerCustomsFormResult;

						CustomsFormsRoot.CustomsCN22V2Response = CustomsCN22V2Response;
					}
					
					wbXMLRequest.wbNPS.CustomsFormsLocalType.CustomsCP72V3RequestLocalType CustomsCP72V3RequestRoot = CustomsFormsRoot.CustomsCP72V3Request;
					// Checked on its own, so CP72 is sent even with no CN22 request; with neither
					// present the root returns unchanged.
					if (CustomsCP72V3RequestRoot != null) {
						// The CP72 request also goes through the proxy settings.
						Helpers.ProxyCredentials proxy = new Helpers.ProxyCredentials(aRoot);
						WebProxySettings proxySettings = new WebProxySettings(proxy.ConnectViaProxy, proxy.Host, proxy.Port, proxy.User, proxy.Password, proxy.ProxyType, 
							proxy.DoNotCache, proxy.KeepAlive, proxy.Secure);
						USPSAPIRouter CP72APIRouter = new USPSAPIRouter(proxySettings);
						XElement triggerCustomsFormResult = XElement.Parse(CP72APIRouter.DoRequest(CustomsCP72V3RequestRoot.Untyped.ToString(), testMode, UncPathForReturnedFiles));

						wbXMLRequest.wbNPS.CustomsFormsLocalType.CustomsCP72V3ResponseLocalType CustomsCP72V3Response = new wbXMLRequest.wbNPS.CustomsFormsLocalType.CustomsCP72V3ResponseLocalType();
						CustomsCP72V3Response.Untyped = triggerCustomsFormResult;

						CustomsFormsRoot.CustomsCP72V3Response = CustomsCP72V3Response;
					}
					
					// If the CP72 request fails after CN22 succeeded, the CN22 response stays on
					// the root next to the exception.
					return aRoot;
				} catch (Exception ex) {
					// Assignment replaces any Exception text already on the root.
					aRoot.Exception = ex.GetExceptionMessage();
					return aRoot;
				}
			}
		}
	}
}
