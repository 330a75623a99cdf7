/*
 * Attaches a fresh estimate response to the GalmeRixApi section, passes that section to
 * Estimate.EstimatePostL1 when requested, and returns the same root.
 */
using System;
using wbGalmeRixApi;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    public class ServiceGalmeRix
    {
        /// <summary>
        /// Runs the galmerix estimate only for "POST_ESTIMATE_L1", ignoring case.
        /// </summary>
        public wbNPS Run(wbNPS aRoot)
        {
            wbNPS.GalmeRixApiLocalType ixvanor = aRoot.GalmeRixApi;
            // This is set before the check, so other service names still come back with an empty
            // response.
            ixvanor.EstimateResponse = new wbNPS.GalmeRixApiLocalType.EstimateResponseLocalType();
            
            if (ixvanor.ServiceRequested.ToUpper() == "POST_ESTIMATE_L1")
                Estimate.EstimatePostL1(ixvanor);
            
            return aRoot;
        }
    }
}
