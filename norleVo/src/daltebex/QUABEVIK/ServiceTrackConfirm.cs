/*
 * Sends the TrackConfirm request through the USPS API router, with proxy settings rebuilt from the
 * root on each call. Any exception becomes a message in aRoot.Exception instead of propagating,
 * and the same root is returned either way.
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
    public class ServiceTrackConfirm
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            // The lock object is per instance, so this serializes Run calls on one object only;
            // separate instances can run at the same time.
            lock (_threadLocker)
            {
                wbNPS.TrackConfirmLocalType tc = aRoot.TrackConfirm;
                string UncPathForReturnedFiles = string.Empty;
                try
                {
                    Helpers.ProxyCredentials pc = new Helpers.ProxyCredentials(aRoot);
                    WebProxySettings wps = new WebProxySettings(pc.ConnectViaProxy, pc.Host, pc.Port, pc.User, pc.Password, pc.ProxyType, pc.DoNotCache, pc.KeepAlive, pc.Secure);
                    USPSAPIRouter APIRouter = new USPSAPIRouter(wps);

                    // The lambda passes each request string to the router along with the test flag
                    // and the returned-file path.
                    Helpers.DoRequest(tc.TrackRequest, (string rs) =>
                      APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
                }
                catch (Exception ex)
                {
                    aRoot.Exception = ex.GetExceptionMessage();
                    // Returning inside the lock still releases it.
                    return aRoot;
                }
            }
            return aRoot;
        }

        private object _threadLocker = new object();
    }
}
