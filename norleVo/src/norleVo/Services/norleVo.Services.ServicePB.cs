/*
 * Dispatches on the lower-cased requested method name, always setting a fresh empty response
 * first; only an OAuth token request is handled, and any other name returns that empty response.
 */
using System;
using wbPBApi.Service;
using wbXMLRequest;

namespace norleVo.Services
{
    public class ServicePB
    {
        public wbNPS Run(wbNPS aRoot)
        {
            wbNPS.PBApiLocalType aPB = aRoot.PBApi;
            var methodRequested = aPB.ServiceRequested.ToLower();

            aPB.PBResponse = new wbNPS.PBApiLocalType.PBResponseLocalType();

            if (methodRequested == "getoauthtoken")
            {
                ServiceController.OAuthTokenRequest(aPB);
            }

            return aRoot;
        }
    }
}
