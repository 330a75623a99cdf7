/*
 * Sends a Priority Mail International request through a USPS API router built from the root's
 * proxy settings, one call at a time per instance. Unlike the international rates service, it does
 * no decoding or other post-processing, so whatever the request step leaves on the node stays as
 * it is. Any exception is recorded in the root's Exception field, and the root is returned in
 * every case.
 */
using USPSAPIRouter = daltebex.DABOX.USPS.USPSAPIRouter;

namespace daltebex.QUABEVIK
{
    public class ServicePriorityMailIntl
    {
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
        {
            lock (this._threadLocker)
            {
                var priorityMailIntl = aRoot.PriorityMailIntl;
                var UncPathForReturnedFiles = string.Empty;

                try
                {
                    var p = new Helpers.ProxyCredentials(aRoot);
                    var proxySettings = new daltebex.CommonX.Structures.WebProxySettings(p.ConnectViaProxy, p.Host, p.Port, p.User, p.Password, p.ProxyType, p.DoNotCache, p.KeepAlive, p.Secure);
                    var APIRouter = new USPSAPIRouter(proxySettings);
                    Helpers.DoRequest(priorityMailIntl.PriorityMailIntlRequest, rs => APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
                }
                catch (System.Exception e)
                {
                    aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
                    return aRoot;
                }
            }

            return aRoot;
        }

        private readonly object _threadLocker = new object();
    }
}
