/*
 * A version-two twin of the estimate dispatcher: it attaches an empty SimpleEstimateResponse to
 * GalmeRixApiV2 and calls EstimateV2.EstimatePostL1 only for "POST_ESTIMATE_L1", compared after
 * upper-casing.
 */
using System;
using wbGalmeRixApi.V2;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    public class ServiceGalmeRixV2
    {
        public wbNPS Run(wbNPS aRoot)
        {
            wbNPS.GalmeRixApiV2LocalType ixvanor = aRoot.GalmeRixApiV2;
            ixvanor.SimpleEstimateResponse = new wbNPS.GalmeRixApiV2LocalType.SimpleEstimateResponseLocalType();

            if (ixvanor.ServiceRequested.ToUpper() == "POST_ESTIMATE_L1")
                EstimateV2.EstimatePostL1(ixvanor);

            return aRoot;
        }
    }
}
