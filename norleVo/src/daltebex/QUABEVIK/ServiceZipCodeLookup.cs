/*
 * Looks up zip codes by sending ZipCodeLookupRequest through a USPS API router built with proxy
 * settings taken from the root. Calls on the same instance wait for one another because of the
 * lock. An exception is caught, and its message goes to aRoot.Exception.
 */
using System;
using System.Security;
using Xml.Schema.Linq;
using wbXMLRequest;
using daltebex.CommonX.Structures;
using daltebex.DABOX.USPS;
using daltebex.Helpers.Misc;

namespace daltebex.QUABEVIK
{
    public class ServiceZipCodeLookup
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            // Only calls sharing this instance are serialized; another ServiceZipCodeLookup object
            // has its own lock.
            lock (_threadLocker)
            {
                wbNPS.ZipCodeLookupLocalType zcl = aRoot.ZipCodeLookup;
                string UncPathForReturnedFiles = string.Empty;
                try
                {
                    Helpers.ProxyCredentials pc = new Helpers.ProxyCredentials(aRoot);
                    WebProxySettings wps = new WebProxySettings(pc.ConnectViaProxy, pc.Host, pc.Port, pc.User, pc.Password, pc.ProxyType, pc.DoNotCache, pc.KeepAlive, pc.Secure);
                    USPSAPIRouter APIRouter = new USPSAPIRouter(wps);

                    // The router receives the request string together with testMode and the
                    // return-file path.
                    Helpers.DoRequest(zcl.ZipCodeLookupRequest, (string rs) =>
                      APIRouter.DoRequest(rs, testMode, UncPathForReturnedFiles));
                }
                catch (Exception ex)
                {
                    aRoot.Exception = ex.GetExceptionMessage();
                    return aRoot;
                }
            }
            return aRoot;
        }

        private object _threadLocker = new object();
    }
}
