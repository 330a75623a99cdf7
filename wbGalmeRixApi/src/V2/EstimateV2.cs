/*
 * Builds and posts a version-two simple estimate. EstimatePostL1 copies
 * serviceRoot.SimpleEstimateRequest into a SimpleEstimateRequestModelV2, including options,
 * version and per-destination options, and posts it as JSON with an api-key header. If the request
 * gives file paths, ToJsonFile saves the outgoing model before the call and the deserialized
 * response after a successful one. A success status fills SimpleEstimateResponse with result,
 * shipments, notifications and related links; any other status appends the escaped body to
 * ServerResponse. Exceptions in the exchange become ProcessStatusMsg through GetInnerException.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using daltebex.Shasta.Framework;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace wbGalmeRixApi.V2
{
    public class EstimateV2
    {
        /// <summary>
        /// SimpleEstimateResponse is replaced first, so the caller always sees a fresh response on
        /// the same serviceRoot, even when the request is null.
        /// </summary>
        public static void EstimatePostL1(wbXMLRequest.wbNPS.GalmeRixApiV2LocalType serviceRoot)
        {
            SimpleEstimateRequestType req = serviceRoot.SimpleEstimateRequest?.SimpleEstimate;
            var resp = serviceRoot.SimpleEstimateResponse = new GalmeRixApiV2LocalType.SimpleEstimateResponseLocalType();

            resp.ProcessStatusMsg = "";
            resp.ServerResponse = "";

            // A missing SimpleEstimateRequest or SimpleEstimate both land here through the ?.
            // above; no file is written and no call is made.
            if (req == null)
            {
                resp.ProcessStatusMsg = "ERROR: Request can not be NULL. Nothing to do";

                return;
            }

            // Shipments and Options are created up front, so both serialize as lists even when the
            // input has none; Version stays null unless supplied below.
            SimpleEstimateRequestModelV2 requestModel = new SimpleEstimateRequestModelV2()
            {
                PieceWeight = req.PieceWeight,
                Name = req.Name,
                PoNumber = req.PoNumber,
                Description = req.Description,
                MailType = req.Mail,
                Commit = req.Commit,
                OriginZip = req.OriginZip,
                Shipments = new List<DestinationModelV2>(),
                Options = new List<string>(),
                AccessToken = req.AccessToken
            };
            // Top-level options are copied in input order; a missing Options or Option list leaves
            // the list empty.
            if (req.Options?.Option != null && req.Options.Option.Any())
            {
                foreach (string option in req.Options.Option)
                {
                    requestModel.Options.Add(option);
                }
            }

            // A supplied Version with a missing Major or Minor sends 0 for that part, so a version
            // with only Major 2 is sent as 2.0.
            if (req.Version != null)
            {
                requestModel.Version = new wbGalmeRixApi.V2.Version();
                requestModel.Version.Major = req.Version.Major.GetValueOrDefault();
                requestModel.Version.Minor = req.Version.Minor.GetValueOrDefault();
            }

            if (req.Shipments?.SimpleDestination != null && req.Shipments.SimpleDestination.Any())
            {
                foreach (SimpleDestinationType shipment in req.Shipments.SimpleDestination)
                {
                    // Skids, WeightLbs and PostageSavings are optional on input and become 0 when
                    // absent, while PieceCount is copied as it is.
                    DestinationModelV2 destination = new DestinationModelV2()
                    {
                        PieceCount = shipment.PieceCount,
                        PostageSavings = shipment.PostageSavings.GetValueOrDefault(),
                        LocaleKey = shipment.LocaleKey,
                        Skids = shipment.Skids.GetValueOrDefault(),
                        WeightLbs = shipment.WeightLbs.GetValueOrDefault(),
                        Options = new List<string>()
                    };

                    // Options and its Option list are both null-checked, so a missing list leaves
                    // the destination options empty.
                    if (shipment.Options?.Option != null && shipment.Options.Option.Any())
                    {
                        foreach (string option in shipment.Options.Option)
                        {
                            destination.Options.Add(option);
                        }
                    }

                    requestModel.Shipments.Add(destination);
                }
            }

            // The request file is written before the HTTP call, so it exists even when the call
            // later fails. ToJsonFile returns an empty string if the write fails, and that empty
            // string is what gets reported.
            string reqFile = string.Empty;
            if (serviceRoot.SimpleEstimateRequest.JsonRequestFileFullName !=null && !string.IsNullOrEmpty(serviceRoot.SimpleEstimateRequest.JsonRequestFileFullName.LocalPath))
            {
                reqFile = ToJsonFile(requestModel, serviceRoot.SimpleEstimateRequest.JsonRequestFileFullName.LocalPath);
            }

            string respFile = string.Empty;
            // Only the response path is recorded here; the file itself is written after a
            // successful, non-null deserialization.
            if (serviceRoot.SimpleEstimateRequest.JsonResponseFileFullName != null && !string.IsNullOrEmpty(serviceRoot.SimpleEstimateRequest.JsonResponseFileFullName.LocalPath))
            {
                respFile = serviceRoot.SimpleEstimateRequest.JsonResponseFileFullName.LocalPath;
            }

            // This key is used on Sandbox version
            var apiKey = !string.IsNullOrEmpty(serviceRoot.SimpleEstimateRequest.ApiKey) ? serviceRoot.SimpleEstimateRequest.ApiKey : "YOUR_SANDBOX_API_KEY";

            try
            {
                // Replaces the process-wide protocol set with TLS 1.2 alone, which also governs
                // other HTTP calls in the process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var client = new HttpClient();
                client.DefaultRequestHeaders.Add("api-key", apiKey);

                string endPoint = serviceRoot.SimpleEstimateRequest?.EndPoint ?? "";
                // Without an EndPoint, the default base address is combined with the v2 Level1.1
                // estimate path; a supplied EndPoint is used alone.
                var url = string.IsNullOrEmpty(endPoint) ? RESTFulHelper.GetServiceURI("https://sandbox-stage.galmerix.com/prequote", "v2/api/Quote/Level1.1/Estimate") : RESTFulHelper.GetServiceURI(endPoint);
                
                // Call the API
                HttpResponseMessage responseMessage = client.PostAsJsonAsync(url.ToString(), requestModel).Result;

                // A reason phrase equal to the status name, ignoring case, is dropped: OK with
                // "OK" gives "OK", while BadRequest with "Bad Request" gives "BadRequest: Bad
                // Request.".
                resp.ServerResponse = String.Format("{0}{1}", responseMessage.StatusCode, String.IsNullOrEmpty(responseMessage.ReasonPhrase) || String.Equals(responseMessage.ReasonPhrase, responseMessage.StatusCode.ToString(), StringComparison.InvariantCultureIgnoreCase) ? "" : $": {responseMessage.ReasonPhrase}.");

                if (responseMessage.IsSuccessStatusCode)
                {
                    // Deserialization follows the JsonProperty names on the V2 models; a failure
                    // surfaces as an AggregateException from .Result and is handled by the catch
                    // below.
                    var resultBaseResponse = responseMessage.Content.ReadAsAsync<BaseResponseModel>().Result;
                    // When the body is the JSON literal null, the method returns here, which also
                    // skips setting JsonRequestFileFullName on the response further down.
                    if (resultBaseResponse == null)
                    {
                        resp.ProcessStatusMsg = "Server returned null for BaseResponseModel";
                        return;
                    }

                    resp.Result = new SimpleEstimateResponseType();
                    resp.Result.Shipments = new SimpleEstimateResponseType.ShipmentsLocalType();

                    // The file holds the response re-serialized from BaseResponseModel, not the
                    // raw body, so keys the model does not declare are absent. resp and
                    // serviceRoot.SimpleEstimateResponse are the same object, whose
                    // JsonResponseFileFullName receives the path, or an empty string if writing
                    // failed.
                    if (!string.IsNullOrEmpty(respFile))
                    {
                        serviceRoot.SimpleEstimateResponse.JsonResponseFileFullName = ToJsonFile(resultBaseResponse, respFile);
                    }

                    if (resultBaseResponse.Result != null)
                    {
                        resp.Result.Committed = resultBaseResponse.Result.Committed;
                        resp.Result.PrequoteId = resultBaseResponse.Result.PrequoteId;
                        resp.Result.Total = resultBaseResponse.Result.Total;

                        if (resultBaseResponse.Result.Shipments != null && resultBaseResponse.Result.Shipments.Any())
                        {
                            // Shipments are copied in server order, including PieceCount.
                            foreach (SimpleShipmentResponseModel shipment in resultBaseResponse.Result.Shipments)
                            {
                                ShipmentResponseType shipment1 = new ShipmentResponseType()
                                {
                                    LocaleKey = shipment.LocaleKey,
                                    PieceCount = shipment.PieceCount,
                                    Price = shipment.Price,
                                    ShipDate = shipment.ShipDate,
                                    Skids = shipment.Skids,
                                    TransitDays = shipment.TransitDays,
                                    WeightLbs = shipment.WeightLbs
                                };

                                resp.Result.Shipments.Shipment.Add(shipment1);
                            }
                        }
                    }

                    // When the server omits the level, the response field keeps whatever value the
                    // new response object started with.
                    if (resultBaseResponse.HighestNotificationLevel != null)
                    {
                        resp.HighestNotificationLevel = resultBaseResponse.HighestNotificationLevel.ToString();
                    }

                    // Notifications is always created on success, so an absent or empty server
                    // list yields an empty collection.
                    resp.Notifications = new GalmeRixApiV2LocalType.SimpleEstimateResponseLocalType.NotificationsLocalType();
                    if (resultBaseResponse.Notifications != null && resultBaseResponse.Notifications.Any())
                    {
                        foreach (NotificationResponseModel rNotification in resultBaseResponse.Notifications)
                        {
                            GalmeRixApiV2LocalType.SimpleEstimateResponseLocalType.NotificationsLocalType.NotificationLocalType notification = new GalmeRixApiV2LocalType.SimpleEstimateResponseLocalType.NotificationsLocalType.NotificationLocalType()
                            {
                                Code = rNotification.Code,
                                Detail = rNotification.Detail,
                                Level = rNotification.Level,
                                Message = rNotification.Message
                            };

                            resp.Notifications.Notification.Add(notification);
                        }
                    }

                    // Related is always created; both links are null when the server omits
                    // related.
                    resp.Related = new GalmeRixApiV2LocalType.SimpleEstimateResponseLocalType.RelatedLocalType();

                    resp.Related.PrequoteRedirect = resultBaseResponse.Related?.PrequoteRedirect;
                    resp.Related.PrequoteRetrieve = resultBaseResponse.Related?.PrequoteRetrieve;
                    
                }
                else
                {
                    string response = responseMessage.Content.ReadAsStringAsync().Result;
                    // Angle brackets are escaped because the body goes into an XML field; "<b>"
                    // becomes "&lt;b&gt;".
                    resp.ServerResponse += @" Result: " + response.Replace(@"<", @"&lt;").Replace(@">", @"&gt;");
                }

                // The request file path is reported whenever a request path object was given. If
                // its LocalPath was empty or the write failed, the reported value is empty.
                if (serviceRoot.SimpleEstimateRequest.JsonRequestFileFullName != null)
                {
                    resp.JsonRequestFileFullName = reqFile;
                }
            }
            catch (Exception ex)
            {
                // Errors from the call, URI building or deserialization end here; ServerResponse
                // keeps any status text already written.
                resp.ProcessStatusMsg = GetInnerException(ex);
            }
        }

        /// <summary>
        /// Returns the message of the deepest exception in the InnerException chain, such as the
        /// innermost exception under an AggregateException from .Result. ex must be non-null,
        /// because its Message is read before the loop.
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

        /// <summary>
        /// Writes an object as indented JSON to path, creating the directory first. It returns path
        /// on success, or an empty string on any exception, so callers never see the failure
        /// itself.
        /// </summary>
        private static string ToJsonFile(object jsonObject, string path)
        {
            try
            {
                // A path without a directory part gives an empty dir, which CreateDirectory
                // rejects by throwing, so such a path ends in the empty-string result.
                var dir = Path.GetDirectoryName(path);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // Serialization uses the JsonProperty names on the models, so the files show the
                // API's key names, not the C# property names.
                var jsonRequest = JsonConvert.SerializeObject(jsonObject, Newtonsoft.Json.Formatting.Indented);

                File.WriteAllText(path, jsonRequest);
                return path;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
