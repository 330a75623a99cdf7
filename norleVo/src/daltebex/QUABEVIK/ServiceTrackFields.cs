/*
 * Sends the TrackFields request to the USPS API router under a per-instance lock, building proxy
 * settings from the root on every call. Failures are not thrown to the caller: the exception
 * message is written to aRoot.Exception and the root is returned as it is.
 */
using System;
using System.Security;
using wbXMLRequest;
using daltebex.DABOX.USPS;
using daltebex.CommonX.Structures;
using daltebex.Helpers.Misc;
using Xml.Schema.Linq;
using System.Windows.Forms;
using NLog;

namespace daltebex.QUABEVIK
{
    public class ServiceTrackFields
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            lock (_threadLocker)
            {
                wbNPS.TrackFieldsLocalType tf = aRoot.TrackFields;
                string UncPathForReturnedFiles = string.Empty;
                try
                {
                    // Proxy details are read from the root each time, so a change in one request's
                    // settings affects only that call.
                    Helpers.ProxyCredentials pc = new Helpers.ProxyCredentials(aRoot);
                    WebProxySettings wps = new WebProxySettings(pc.ConnectViaProxy, pc.Host, pc.Port, pc.User, pc.Password, pc.ProxyType, pc.DoNotCache, pc.KeepAlive, pc.Secure);
                    USPSAPIRouter APIRouter = new USPSAPIRouter(wps);

                    // The callback hands the request string to the router with testMode and the
                    // return-file path unchanged.
                    Helpers.DoRequest(tf.TrackFieldRequest, (string rs) =>
                      APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
                }
                catch (Exception ex)
                {
                    // The error text replaces any earlier value on the root.
                    aRoot.Exception = ex.GetExceptionMessage();
                    return aRoot;
                }
            }
            return aRoot;
        }
        private object _threadLocker = new object();
    }
}
