/*
 * Copies credentials, endpoints and the service name from the TELROVIODime node into instance
 * fields. It picks the payload element that matches the service name and sends it through a
 * DimeServiceHandler. The handler's reply is parsed and wrapped in a new response element on the
 * node. The fields carry state between the steps of one call and are overwritten by the next call,
 * so the lock must cover the whole sequence. Any failure, including an unknown service name, sets
 * the root's Exception to the exception's message.
 */
using System;
using System.Xml.Linq;
using daltebex.DimeX;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    /// <summary>
    /// Sends a print-logistics order call and wraps the reply in an DalteBexTELROVIODimeResponse element.
    /// </summary>
    public class ServiceTELROVIODime
    {
        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            // The fields live on the instance, so two concurrent calls without this lock would
            // overwrite each other's credentials and payload.
            lock (this._threadLocker)
            {
                try
                {
                    this._Environment = aRoot.Environment;
                    this._ServiceRequested = aRoot.ServiceRequested;

                    var telrovioDime = aRoot.TELROVIODime;
                    this._UserID = telrovioDime.UserID;
                    this._Password = telrovioDime.Password;
                    this._ServiceName = telrovioDime.ServiceName;
                    this._SiteID = telrovioDime.SiteID;
                    this._CustomerNumber = telrovioDime.CustomerNumber;
                    this._UrlTest = telrovioDime.URLTest;
                    this._UrlProd = telrovioDime.URLProd;

                    var dimeRequest = telrovioDime.DalteBexTELROVIODimeRequest;
                    this._Request = dimeRequest.Untyped;

                    // Matching ignores case because of ToUpper. For example, "sendOrders" selects
                    // the SENDORDERS case, which looks for ArrayOfOrderContract in the dime
                    // namespace.
                    switch (this._ServiceName.ToUpper())
                    {
                        case "SENDORDERS":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfOrderContract");
                                break;
                            }
                        case "UPDATEORDERSTATUS":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfOrderStatusContract");
                                break;
                            }
                        case "POSTAGERELEASE":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfPostageReleaseContract");
                                break;
                            }
                        case "REQUESTTRUCK":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfRequestTruckContract");
                                break;
                            }
                        case "ELECTRONICBILLOFLADING":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfElectronicBillOfLadingContract");
                                break;
                            }
                        case "CONSOLIDATIONFACILITYLIST":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfConsolidationFacilityContract");
                                break;
                            }
                        case "CONTENTITEMLIST":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfContentItemContract");
                                break;
                            }
                        case "REQUESTORDERDELIVERYSTATUS":
                            {
                                this._Payload = this._Request.Element(this._xns + "ArrayOfOrderDeliveryStatusContract");
                                break;
                            }
                        // Any other name throws. The catch below turns this into the root's
                        // Exception message, so no response is attached.
                        default:
                            {
                                throw new Exception("ServiceName is not Valid");
                            }
                    } // End Select
                    var dimeResponse = new wbXMLRequest.wbNPS.TELROVIODimeLocalType.DalteBexTELROVIODimeResponseLocalType();
                    // If the chosen array element is absent, Element returns null and the ToString
                    // call throws, which also ends in the catch block.
                    var dsh = new DimeServiceHandler(testMode, this._UserID, this._Password, this._ServiceName, this._Payload.ToString(), this._SiteID, this._CustomerNumber, this._UrlTest, this._UrlProd);

                    // The handler's reply must be well-formed XML; otherwise Parse throws before
                    // any response is attached.
                    this._ResponseDetails = System.Xml.Linq.XElement.Parse(dsh.Run());

                    // The reply is wrapped inside a new DalteBexTELROVIODimeResponse element that
                    // has no namespace, rather than being renamed.
                    var response = new XElement("DalteBexTELROVIODimeResponse");
                    response.Add(this._ResponseDetails);
                    dimeResponse.Untyped = response;
                    telrovioDime.DalteBexTELROVIODimeResponse = dimeResponse;
                }
                catch (Exception e)
                {
                    // Only e.Message is recorded here, whereas the other services pass the
                    // exception through StringHelpers.GetExceptionMessage; execution then falls
                    // through to the same return.
                    aRoot.Exception = e.Message;
                }
            }

            return aRoot;
        }

        private readonly object _threadLocker = new object();
        private string _Environment = string.Empty;
        private string _ServiceRequested = string.Empty;
        private string _UserID = string.Empty;
        private string _Password = string.Empty;
        private string _ServiceName = string.Empty;
        private string _SiteID = string.Empty;
        private string _CustomerNumber = string.Empty;
        private string _UrlTest = string.Empty;
        private string _UrlProd = string.Empty;
        /// <summary>
        /// Every payload array element must be in this namespace for the switch above to find it.
        /// </summary>
        private XNamespace _xns = "http://rallavia.veltavex.com/dime/";
        private XElement _Request;
        /// <summary>
        /// Holds the element chosen by the switch; it is turned into a string for the handler.
        /// </summary>
        private XElement _Payload;
        private XElement _ResponseDetails;
    }
}
