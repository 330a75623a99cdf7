/*
 * Routes an IBApi request to one of eight ServiceController operations by its ServiceRequested
 * name, after replacing its IBResponse with a new empty one. The same root object comes back in
 * every case, whether or not a name matched.
 */
using System;
using renveVel;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    public class ServiceIB
    {
        public wbNPS Run(wbNPS aRoot)
        {
            wbNPS.IBApiLocalType ibApiRequest = aRoot.IBApi;
            // Lower-cased so that matching ignores case: "GetPrice" becomes "getprice" and hits
            // that case.
            string service = ibApiRequest.ServiceRequested.ToLower();
            // This is created before the switch, so each call starts from an empty response rather
            // than one left by an earlier request.
            ibApiRequest.IBResponse = new wbNPS.IBApiLocalType.IBResponseLocalType();

            switch (service)
            {
                case "createshippinglabel":
                    ServiceController.CreateShippingLabel(ibApiRequest);
                    break;
                case "voidshippinglabel":
                    ServiceController.VoidShippingLabel(ibApiRequest);
                    break;
                case "getshippinglabel":
                    ServiceController.GetShippingLabel(ibApiRequest);
                    break;
                case "getprice":
                    ServiceController.GetPrice(ibApiRequest);
                    break;
                case "getuspsservices":
                    ServiceController.GetUspsServices(ibApiRequest);
                    break;
                case "createmanifest":
                    ServiceController.CreateManifest(ibApiRequest);
                    break;
                case "getuserdetails":
                    ServiceController.GetUserDetails(ibApiRequest);
                    break;
                case "updatepackage":
                    ServiceController.UpdatePackage(ibApiRequest);
                    break;
                // An unknown name does nothing and leaves the empty IBResponse in place.
                default:
                    break;
            }
            return aRoot;
        }
    }
}
