/*
 * Sends the wbZoneChartRequest to the USPS API router using proxy settings read from the root. A
 * per-instance lock serializes Run calls on one object. Errors are caught, and their messages are
 * written to aRoot.Exception.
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
    public class ServicewbZoneChart
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            lock (_threadLocker)
            {
                wbNPS.wbZoneChartLocalType wbZC = aRoot.wbZoneChart;
                string UncPathForReturnedFiles = string.Empty;
                try
                {
                    Helpers.ProxyCredentials pc = new Helpers.ProxyCredentials(aRoot);
                    WebProxySettings wps = new WebProxySettings(pc.ConnectViaProxy, pc.Host, pc.Port, pc.User, pc.Password, pc.ProxyType, pc.DoNotCache, pc.KeepAlive, pc.Secure);
                    // A new router is created on each call, wrapped around that call's proxy
                    // settings.
                    USPSAPIRouter APIRouter = new USPSAPIRouter(wps);

                    // The lambda forwards each request string with the test flag and the
                    // return-file path.
                    Helpers.DoRequest(wbZC.wbZoneChartRequest, (string rs) =>
                      APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
                }
                catch (Exception ex)
                {
                    // The exception text replaces any earlier value, and the root goes back to the
                    // caller.
                    aRoot.Exception = ex.GetExceptionMessage();
                    return aRoot;
                }
            }

            return aRoot;
        }

        private object _threadLocker = new object();
    }
}
