/*
 * Sends an address-correction request through the USPS API router under a per-instance lock, with
 * proxy settings built from the root. Only the first entry of wbAddressCorrectionRequest is sent.
 * Exceptions are stored as text in aRoot.Exception.
 */
using System;
using System.Security;
using System.Linq;
using wbXMLRequest;
using daltebex.DABOX.USPS;
using daltebex.CommonX.Structures;
using daltebex.Helpers.Misc;
using Xml.Schema.Linq;
using NLog;

namespace daltebex.QUABEVIK
{
    public class ServicewbAddressCorrection
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            lock (_threadLocker)
            {
                wbNPS.wbAddressCorrectionLocalType wbAC = aRoot.wbAddressCorrection;
                string UncPathForReturnedFiles = string.Empty;
                try
                {
                    Helpers.ProxyCredentials pc = new Helpers.ProxyCredentials(aRoot);
                    WebProxySettings wps = new WebProxySettings(pc.ConnectViaProxy, pc.Host, pc.Port, pc.User, pc.Password, pc.ProxyType, pc.DoNotCache, pc.KeepAlive, pc.Secure);
                    USPSAPIRouter APIRouter = new USPSAPIRouter(wps);

                    // FirstOrDefault ignores any further entries, and on an empty collection it
                    // passes null to Helpers.DoRequest.
                    Helpers.DoRequest(wbAC.wbAddressCorrectionRequest.FirstOrDefault(), (string rs) =>
                      APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
                }
                catch (Exception ex)
                {
                    // The caller gets the root back with the error message rather than an
                    // exception.
                    aRoot.Exception = ex.GetExceptionMessage();
                    return aRoot;
                }
            }
            return aRoot;
        }

        private object _threadLocker = new object();
    }
}
