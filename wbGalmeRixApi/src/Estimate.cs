/*
 * Sends a level-one estimate request. EstimatePostL1 reads the request from
 * serviceRoot.EstimateRequest, copies it into a SimpleEstimateRequestModel with one
 * DestinationModel per destination, and posts it as JSON with an api-key header. On a success
 * status, the body is read into BaseResponseModel and copied back into
 * serviceRoot.EstimateResponse: result, shipments, notifications and related links. On any other
 * status, the raw body is appended to ServerResponse. Exceptions in the HTTP exchange are caught,
 * and GetInnerException reduces them to the innermost message, which goes into ProcessStatusMsg
 * instead of being thrown.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using daltebex.Shasta.Framework;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;
using System.Collections.Generic;
using System.Linq;

namespace wbGalmeRixApi
{
    public class Estimate
    {
        /// <summary>
        /// The response object is replaced before any check, so a caller always finds a fresh
        /// EstimateResponse on serviceRoot, even for a null request, and results left from an
        /// earlier call on the same serviceRoot are discarded.
        /// </summary>
        public static void EstimatePostL1(GalmeRixApiLocalType serviceRoot)
        {
            EstimateType req = serviceRoot.EstimateRequest?.Estimate;
            var resp = serviceRoot.EstimateResponse = new GalmeRixApiLocalType.EstimateResponseLocalType();

            // Both status fields start empty rather than null, so a call that succeeds leaves
            // ProcessStatusMsg as "" and ServerResponse holding only the status text.
            resp.ProcessStatusMsg = "";
            resp.ServerResponse = "";

            // req is null when either EstimateRequest or its Estimate is missing, because of the
            // ?. above; no HTTP call is made in that case.
            if (req == null)
            {
                resp.ProcessStatusMsg = "ERROR: Request can not be NULL. Nothing to do";

                return;
            }

            SimpleEstimateRequestModel requestModel = new SimpleEstimateRequestModel();
            requestModel.commit = req.Commit;
            requestModel.originZip = req.OriginZip;
            // The list is created even when no destinations are supplied, so the request always
            // carries a shipments list, possibly empty.
            requestModel.shipments = new List<DestinationModel>();

            // Destinations are copied field by field in input order; a null Shipments or
            // Destination simply leaves the list empty.
            if (req.Shipments != null && req.Shipments.Destination != null && req.Shipments.Destination.Any())
            {
                foreach (DestinationType shipment in req.Shipments.Destination)
                {
                    DestinationModel destination = new DestinationModel();
                    destination.localeKey = shipment.LocaleKey;
                    destination.skids = shipment.Skids;
                    destination.weightLbs = shipment.WeightLbs;
                    requestModel.shipments.Add(destination);
                }
            }

            // This key is used on Sandbox version
            var apiKey = !string.IsNullOrEmpty(serviceRoot.EstimateRequest.ApiKey) ? serviceRoot.EstimateRequest.ApiKey : "YOUR_SANDBOX_API_KEY";

            try
            {
                // This assignment replaces the process-wide protocol set with TLS 1.2 alone, which
                // also governs other HTTP calls made in the same process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                var client = new HttpClient();
                // The api key from the request, or the fallback above, is sent on every request
                // made through this client.
                client.DefaultRequestHeaders.Add("api-key", apiKey);

                string endPoint = serviceRoot.EstimateRequest?.EndPoint ?? "";
                // A missing or empty EndPoint falls back to the default base address combined with
                // the Level1.1 estimate path; a supplied EndPoint is used by itself with no path
                // added.
                var url = string.IsNullOrEmpty(endPoint) ? RESTFulHelper.GetServiceURI("https://sandbox-stage.galmerix.com/prequote", "api/Quote/Level1.1/Estimate") : RESTFulHelper.GetServiceURI(endPoint);

                 // Call the API
                HttpResponseMessage responseMessage = client.PostAsJsonAsync(url.ToString(), requestModel).Result;

                // The status text omits a reason phrase that only repeats the status name. OK with
                // "OK" gives "OK", while BadRequest with "Bad Request" differs by the space and
                // gives "BadRequest: Bad Request.".
                resp.ServerResponse = String.Format("{0}{1}", responseMessage.StatusCode, String.IsNullOrEmpty(responseMessage.ReasonPhrase) || String.Equals(responseMessage.ReasonPhrase, responseMessage.StatusCode.ToString(), StringComparison.InvariantCultureIgnoreCase) ? "" : $": {responseMessage.ReasonPhrase}.");

                if (responseMessage.IsSuccessStatusCode)
                {
                    // Blocking on .Result wraps deserialization failures in an AggregateException,
                    // which the catch below unwraps to its innermost message.
                    var resultBaseResponse = responseMessage.Content.ReadAsAsync<BaseResponseModel>().Result;
                    // A body that deserializes to null, such as the JSON literal null, stops
                    // processing here; Result, Notifications and Related stay unset.
                    if (resultBaseResponse == null)
                    {
                        resp.ProcessStatusMsg = "Server returned null for BaseResponseModel";
                        return;
                    }

                    // Result and its Shipments container are created before result is checked, so
                    // a success response without a result still yields an empty result object.
                    resp.Result = new SimpleEstimateType();
                    resp.Result.Shipments = new SimpleEstimateType.ShipmentsLocalType();

                    if (resultBaseResponse.result != null)
                    {
                        resp.Result.Committed = resultBaseResponse.result.committed;
                        resp.Result.PrequoteId = resultBaseResponse.result.prequoteId;
                        resp.Result.Total = resultBaseResponse.result.total;

                        if (resultBaseResponse.result.shipments != null && resultBaseResponse.result.shipments.Any())
                        {
                            foreach (SimpleShipmentResponseModel shipment in resultBaseResponse.result.shipments)
                            {
                                SimpleShipmentType shipment1 = new SimpleShipmentType();
                                shipment1.LocaleKey = shipment.localeKey;
                                shipment1.Price = shipment.price;
                                shipment1.ShipDate = shipment.shipDate;
                                shipment1.Skids = shipment.skids;
                                shipment1.TransitDays = shipment.transitDays;
                                shipment1.WeightLbs = shipment.weightLbs;
                                
                                resp.Result.Shipments.Shipment.Add(shipment1);
                            }
                        }
                    }

                    resp.HighestNotificationLevel = resultBaseResponse.highestNotificationLevel.ToString();

                    // Notifications is always created on success, so callers get an empty
                    // collection rather than null when the server sends none.
                    resp.Notifications = new GalmeRixApiLocalType.EstimateResponseLocalType.NotificationsLocalType();
                    if (resultBaseResponse.notifications != null && resultBaseResponse.notifications.Any())
                    {
                        foreach (NotificationResponseModel rNotification in resultBaseResponse.notifications)
                        {
                            GalmeRixApiLocalType.EstimateResponseLocalType.NotificationsLocalType.NotificationLocalType notification = new GalmeRixApiLocalType.EstimateResponseLocalType.NotificationsLocalType.NotificationLocalType()
                            {
                                Code = rNotification.code,
                                Detail = rNotification.detail,
                                Level = rNotification.level.ToString(),
                                Message = rNotification.message
                            };

                            resp.Notifications.Notification.Add(notification);
                        }
                    }

                    // Related is always created; when the server omits related, both links end up
                    // null through the ?. reads.
                    resp.Related = new GalmeRixApiLocalType.EstimateResponseLocalType.RelatedLocalType();

                    resp.Related.PrequoteRedirect = resultBaseResponse.related?.prequoteRedirect;
                    resp.Related.PrequoteRetrieve = resultBaseResponse.related?.prequoteRetrieve;
                }
                else
                {
                    // The body is appended after the status text, for example "BadRequest: Bad
                    // Request. Result: {...}". ProcessStatusMsg stays empty on this path, so
                    // callers see the failure only through ServerResponse.
                    string response = responseMessage.Content.ReadAsStringAsync().Result;
                    resp.ServerResponse += @" Result: " + response;
                }
            }
            catch (Exception ex)
            {
                // Network, URI and deserialization errors all end here; ServerResponse keeps
                // whatever status text was already written before the failure.
                resp.ProcessStatusMsg = GetInnerException(ex);
            }
        }

        /// <summary>
        /// Walks the InnerException chain and returns the message of the deepest exception. For an
        /// AggregateException wrapping an HttpRequestException that wraps a WebException, the
        /// WebException message is returned. ex must not be null, since its Message is read before
        /// the loop.
        /// </summary>
        private static string GetInnerException(Exception ex)
        {
            string message = ex.Message;

            while (ex != null)
            {
                message = ex.Message;
                ex = ex.InnerException;
            }

            return message;
        }
    }
}
