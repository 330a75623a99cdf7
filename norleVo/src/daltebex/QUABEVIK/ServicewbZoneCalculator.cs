/*
 * Sends the wbZoneCalculationRequest through the USPS API router, with proxy settings taken from
 * the root and calls on one instance serialized by a lock. Any exception is reduced to its message
 * in aRoot.Exception, and the same root object is returned.
 */
using System;
using System.Security;
using System.Windows.Forms;
using Xml.Schema.Linq;
using wbXMLRequest;
using daltebex.CommonX.Structures;
using daltebex.DABOX.USPS;
using daltebex.Helpers.Misc;
using NLog;

namespace daltebex.QUABEVIK
{
    public class ServicewbZoneCalculator
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            lock (_threadLocker)
            {
                wbNPS.wbZoneCalculatorLocalType wbZC = aRoot.wbZoneCalculator;
                string UncPathForReturnedFiles = string.Empty;
                try
                {
                    // The credentials are rebuilt on each call, so no proxy state is kept between
                    // runs.
                    Helpers.ProxyCredentials pc = new Helpers.ProxyCredentials(aRoot);
                    WebProxySettings wps = new WebProxySettings(pc.ConnectViaProxy, pc.Host, pc.Port, pc.User, pc.Password, pc.ProxyType, pc.DoNotCache, pc.KeepAlive, pc.Secure);
                    USPSAPIRouter APIRouter = new USPSAPIRouter(wps);

                    // testMode and the return-file path are forwarded to the router for each
                    // request string.
                    Helpers.DoRequest(wbZC.wbZoneCalculationRequest, (string rs) =>
                      APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
                }
                catch (Exception ex)
                {
                    // Returning here leaves the lock and skips nothing else, since the final
                    // return gives back the same root.
                    aRoot.Exception = ex.GetExceptionMessage();
                    return aRoot;
                }
            }
            return aRoot;
        }

        private object _threadLocker = new object();
    }
}
