/*
 * Wraps a label and shipping REST API reached over HTTPS at a configured host. Each public method
 * sends one blocking HttpWebRequest and sends HTTP Basic credentials, which are rebuilt from the
 * stored username and password on every call. POST and PUT methods serialize their request model
 * to indented JSON, leaving out null properties, and write it to the request stream; GET and
 * DELETE methods send no body. Successful response bodies are deserialized into the matching
 * model. An error status is turned into an ApiError by ErrorHandler and thrown as an ApiException
 * carrying the HTTP status code; a failure with no response yields null, except in
 * DeleteShippingLabel, which rethrows. Some methods also write request, response or error text
 * into a log folder, and those writes swallow any exception they raise.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using renveVel.Helpers;
using renveVel.Models;

namespace renveVel.Service
{
    /// <summary>
    /// Rest service implementation
    /// </summary>
    public class RestService : IRestService
    {
        private readonly string _endPoint;
        /// <summary>
        /// Joined with the username as username:password and Base64-encoded into the Basic header
        /// of each request.
        /// </summary>
        private readonly string _password;
        private readonly string _username;
        /// <summary>
        /// Folder for the log files; only the five-argument constructor sets it, and while it is
        /// null or empty every log helper returns without writing.
        /// </summary>
        private readonly string _denaliLogFolderPath;
        /// <summary>
        /// Turns on the success-path request and response logs in CreateShippingLabel and
        /// UpdatePackage; the error logs in those methods, GetPrice and AddressValidation are
        /// written whatever this value is.
        /// </summary>
        private readonly bool _isDebugMode;
        /// <summary>
        /// Milliseconds passed to HttpWebRequest.Timeout, but only CreateShippingLabel,
        /// DeleteShippingLabel, GetShippingLabel and GetPrice apply it; the other methods keep the
        /// HttpWebRequest default of 100 seconds.
        /// </summary>
        private readonly int _webRequestTimeout = 3000;

        /// <summary>
        /// Builds a client without logging: the log folder stays null and debug mode false, so no
        /// method writes any log file.
        /// </summary>
        public RestService(string endPoint, string password, string username)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this assignment replaces
            // the allowed protocol set with TLS 1.2 alone for every HttpWebRequest in the
            // application, not just for this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            _endPoint = endPoint;
            _password = password;
            _username = username;
        }

        /// <summary>
        /// Same setup as the three-argument constructor plus logging; passing a non-empty folder
        /// enables the error logs even when isDebugMode is left false.
        /// </summary>
        public RestService(string endPoint, string password, string username, string denaliLogFolderPath,
            bool isDebugMode = false)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            _endPoint = endPoint;
            _password = password;
            _username = username;
            _denaliLogFolderPath = denaliLogFolderPath;
            _isDebugMode = isDebugMode;
        }

        /// <summary>
        ///     CreateShippingLabel method
        /// </summary>
        /// <param name="labelRequest"></param>
        /// <returns>LabelResponse</returns>
        public LabelResponse CreateShippingLabel(LabelRequest labelRequest)
        {
            // Basic credentials: the ASCII bytes of username:password are Base64-encoded, e.g.
            // username a and password b give a:b, which encodes to YTpi. Characters outside ASCII
            // become ? under Encoding.ASCII before encoding.
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // POST to /v1/labels creates a label from the serialized LabelRequest.
            var url = "https://" + _endPoint + "/v1/labels";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = _webRequestTimeout;
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add("Authorization", "Basic " + data);

            string jsonString;
            // GetRequestStream runs outside the try below, so a connection failure at this point
            // surfaces as a raw WebException rather than as null or an ApiException.
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                // NullValueHandling.Ignore drops unset properties, so a LabelRequest with a null
                // field sends no key for it rather than a JSON null; jsonString is kept for the
                // logs.
                jsonString = JsonConvert.SerializeObject(labelRequest, Formatting.Indented,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                streamWriter.Write(jsonString);
                streamWriter.Flush();
                // Closing the writer closes the request stream, so the body is complete before
                // GetResponse below; the using block's later Dispose on the closed writer does
                // nothing more.
                streamWriter.Close();

                // Debug mode saves the exact JSON sent, in a file named from the method name and
                // the current time.
                if (_isDebugMode)
                {
                    RequestToLogFile(jsonString, _denaliLogFolderPath, "CreateShippingLabel");
                }
            }

            LabelResponse labelResponse;
            try
            {
                // GetResponse throws WebException for error HTTP statuses as well as for network
                // failures, which is why reading and deserializing sit inside this try.
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    // The raw body is kept in response so the debug log gets the text as received,
                    // not a re-serialized model.
                    labelResponse = JsonConvert.DeserializeObject<LabelResponse>(response);

                    if (_isDebugMode)
                    {
                        ResponseToLogFile(response, _denaliLogFolderPath, "CreateShippingLabel");
                    }
                }
            }
            catch (WebException ex)
            {
                // A response object exists only when the server answered; timeouts and connection
                // failures carry none and fall through to return null.
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    // ErrorHandler reads and disposes the error body stream, so it is called once
                    // here and its result shared by the log and the exception.
                    var apiError = ErrorHandler(ex);
                    // Writes the sent JSON and the parsed error whenever a log folder was
                    // configured, independent of debug mode.
                    WriteToLogFile(jsonString, apiError, _denaliLogFolderPath, "CreateShippingLabel");
                    // The exception carries the numeric HTTP status, e.g.
                    // HttpStatusCode.BadRequest becomes 400, alongside the parsed error.
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                // Callers receive null for a failure that produced no server response and must
                // test for it.
                return null;
            }
            return labelResponse;
        }

        /// <summary>
        ///     DeleteShippingLabel method
        /// </summary>
        /// <param name="trackingNumber"></param>
        public void DeleteShippingLabel(string trackingNumber)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // The tracking number is appended without URL escaping; a value containing / or ?
            // changes the path or query actually requested.
            var url = "https://" + _endPoint + "/v1/labels/" + trackingNumber;

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = _webRequestTimeout;
            request.ContentType = "application/json";
            request.Method = "DELETE";

            request.Headers.Add("Authorization", "Basic " + data);

            // Declared outside the try so the finally can close a successful response; nothing is
            // read from it.
            HttpWebResponse response = null;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                var httpResponse = (HttpWebResponse)ex.Response;
                // With no HTTP response (timeout, DNS or connection failure) the original
                // WebException is rethrown, unlike the other methods, which return null.
                if (httpResponse == null) throw;
                ApiError apiError;
                // Any 400 answer is reported as an ApiException with status 404 and a fixed code
                // and message; the server's own error body is not read on this branch.
                if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // Closed here because this branch skips ErrorHandler, whose reader disposes
                    // the response stream on the other path.
                    httpResponse.Close();
                    apiError = new ApiError();
                    apiError.code = "404";
                    apiError.message = "Label is not found or already voided.";
                    throw new ApiException(404, apiError);
                }
                // Every other error status keeps its own number together with the parsed body.
                apiError = ErrorHandler(ex);
                throw new ApiException((int)httpResponse.StatusCode, apiError);
            }
            finally
            {
                // Releases the connection on success; the method returns nothing, so completing
                // without an exception is the only success signal.
                if (response != null) response.Close();
            }
        }

        /// <summary>
        ///     GetShippingLabel method
        /// </summary>
        /// <param name="trackingNumber"></param>
        /// <returns>LabelResponse</returns>
        public LabelResponse GetShippingLabel(string trackingNumber)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // Same labels path used by DeleteShippingLabel and UpdatePackage; the HTTP method
            // selects the operation.
            var url = "https://" + _endPoint + "/v1/labels/" + trackingNumber;

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = _webRequestTimeout;
            request.ContentType = "application/json";
            request.Method = "GET";

            request.Headers.Add("Authorization", "Basic " + data);

            try
            {
                //get response
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    // Returned from inside the using, so the reader is disposed after
                    // deserialization finishes.
                    return JsonConvert.DeserializeObject<LabelResponse>(response);
                }
            }
            catch (WebException ex)
            {
                // Same error mapping as CreateShippingLabel, but nothing is logged on this path.
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        ///     GetPrice method
        /// </summary>
        /// <param name="priceRequest"></param>
        /// <returns>PriceResponse</returns>
        public PriceResponse GetPrice(PriceRequest priceRequest)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));
            // POST /v1/price; only the error path logs here, and there is no debug logging of
            // successful calls.
            var url = "https://" + _endPoint + "/v1/price";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = _webRequestTimeout;
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add("Authorization", "Basic " + data);

            string jsonString;
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                // Serialized with the same settings as the other POST methods; jsonString is
                // declared outside the using so the error path can log it.
                jsonString = JsonConvert.SerializeObject(priceRequest, Formatting.Indented,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                streamWriter.Write(jsonString);
                streamWriter.Flush();
                streamWriter.Close();
            }

            PriceResponse priceResponse;
            try
            {
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    priceResponse = JsonConvert.DeserializeObject<PriceResponse>(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    // The GetPrice prefix keeps these files apart from the other methods' logs in
                    // the shared folder.
                    WriteToLogFile(jsonString, apiError, _denaliLogFolderPath, "GetPrice");
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
            return priceResponse;
        }

        /// <summary>
        ///     GetUspsServices method
        /// </summary>
        /// <param name="uspsServicesRequest"></param>
        /// <returns>UspsServicesResponse</returns>
        public UspsServicesResponse GetUspsServices(UspsServicesRequest uspsServicesRequest)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // POST /v1/usps_services; no timeout is assigned, so this call can wait up to the
            // HttpWebRequest default.
            var url = "https://" + _endPoint + "/v1/usps_services";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add("Authorization", "Basic " + data);

            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                // jsonString is scoped to this using block, so the error path below has no request
                // text and writes no log.
                var jsonString = JsonConvert.SerializeObject(uspsServicesRequest, Formatting.Indented,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                streamWriter.Write(jsonString);
                streamWriter.Flush();
                streamWriter.Close();
            }

            try
            {
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    // Deserialized straight from the body and returned; errors follow the unlogged
                    // pattern of GetShippingLabel.
                    return JsonConvert.DeserializeObject<UspsServicesResponse>(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        ///     GetShippingLabels method
        /// </summary>
        /// <param name="start_date"></param>
        /// <param name="end_date"></param>
        /// <returns>LabelResponse array</returns>
        public LabelResponse[] GetShippingLabels(DateTime start_date, DateTime end_date)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // ToUniversalTime converts each bound to UTC (a Kind of Unspecified is treated as
            // local), so the O round-trip format ends in Z instead of an offset and no plus sign
            // enters the unescaped query string.
            var url =
                $"https://{_endPoint}/v1/labels?start_date={start_date.ToUniversalTime():O}&end_date={end_date.ToUniversalTime():O}";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "GET";

            request.Headers.Add("Authorization", "Basic " + data);

            try
            {
                //get response
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    // The body must be a JSON array; a top-level object makes DeserializeObject
                    // throw JsonSerializationException, which the WebException catch does not
                    // handle.
                    return JsonConvert.DeserializeObject<LabelResponse[]>(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        ///     CreateManifest method
        /// </summary>
        /// <param name="manifest"></param>
        /// <returns>ManifestResponse</returns>
        public ManifestResponse CreateManifest(ManifestRequest manifest)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // POST /v1/manifests; the result is typed ManifestResponse, while the GET manifest
            // calls use ManifestResponse2.
            var url = $"https://{_endPoint}/v1/manifests";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add("Authorization", "Basic " + data);

            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                // jsonString is local to the using block, so the error path below has nothing to
                // log.
                var jsonString = JsonConvert.SerializeObject(manifest, Formatting.Indented,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                streamWriter.Write(jsonString);
                streamWriter.Flush();
                streamWriter.Close();
            }

            try
            {
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    return JsonConvert.DeserializeObject<ManifestResponse>(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        ///     GetManifest method
        /// </summary>
        /// <param name="manifest"></param>
        /// <returns>ManifestResponse2</returns>
        public ManifestResponse2 GetManifest(string manifest)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // The manifest argument is an identifier placed into the path unescaped, not a request
            // object.
            var url = $"https://{_endPoint}/v1/manifests/{manifest}";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "GET";

            request.Headers.Add("Authorization", "Basic " + data);

            try
            {
                //get response
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    // Parsed into ManifestResponse2, the same model GetManifests returns as an
                    // array.
                    return JsonConvert.DeserializeObject<ManifestResponse2>(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        ///     GetManifests method
        /// </summary>
        /// <param name="start_date"></param>
        /// <param name="end_date"></param>
        /// <returns>ManifestResponse2 array</returns>
        public ManifestResponse2[] GetManifests(DateTime start_date, DateTime end_date)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // Same UTC round-trip date range as GetShippingLabels, sent to the manifests path
            // instead.
            var url =
                $"https://{_endPoint}/v1/manifests?start_date={start_date.ToUniversalTime():O}&end_date={end_date.ToUniversalTime():O}";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "GET";

            request.Headers.Add("Authorization", "Basic " + data);

            try
            {
                //get response
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    // Requires a JSON array body, as in GetShippingLabels.
                    return JsonConvert.DeserializeObject<ManifestResponse2[]>(response);
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        ///     AddressValidation method
        /// </summary>
        /// <param name="address"></param>
        /// <returns>AddressValidateResponse</returns>
        public AddressValidateResponse AddressValidation(AddressValidateRequest address)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));
            // POST /v1/address/validate with the serialized AddressValidateRequest.
            var url = "https://" + _endPoint + "/v1/address/validate";
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add("Authorization", "Basic " + data);

            string jsonString;
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                jsonString = JsonConvert.SerializeObject(address, Formatting.Indented,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                streamWriter.Write(jsonString);
                streamWriter.Flush();
                streamWriter.Close();
            }

            AddressValidateResponse response;
            try
            {
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    // Reads and deserializes in one step; unlike CreateShippingLabel the raw body
                    // is not kept, since nothing logs a successful answer here.
                    response = JsonConvert.DeserializeObject<AddressValidateResponse>(responseStream.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    // Error log written whenever a log folder is set, under the AddressValidation
                    // prefix.
                    WriteToLogFile(jsonString, apiError, _denaliLogFolderPath, "AddressValidation");
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }

                return null;
            }
            return response;
        }

        /// <summary>
        ///     GetCity method
        /// </summary>
        /// <param name="zip"></param>
        /// <returns>CityResponse</returns>
        public CityResponse GetCity(string zip)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // zip goes into the zip5 query parameter unescaped; an empty string still sends the
            // parameter with no value.
            var url = $"https://{_endPoint}/v1/address/city?zip5={zip}";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "GET";

            request.Headers.Add("Authorization", "Basic " + data);

            try
            {
                //get response
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    // Returned directly from inside the using, so the reader is disposed after
                    // parsing.
                    return JsonConvert.DeserializeObject<CityResponse>(responseStream.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        ///     GetStreets method
        /// </summary>
        /// <param name="zip"></param>
        /// <returns>array of string responses</returns>
        public string[] GetStreets(string zip)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // Same zip5 query parameter as GetCity, sent to the streets path.
            var url = $"https://{_endPoint}/v1/address/streets?zip5={zip}";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "GET";

            request.Headers.Add("Authorization", "Basic " + data);

            try
            {
                //get response
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    // A JSON null body deserializes to a null array rather than an empty one.
                    return JsonConvert.DeserializeObject<string[]>(responseStream.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }

        /// <summary>
        /// Calls the path to get the user information
        /// </summary>
        /// <returns></returns>
        public UserDetailsResponse GetUserDetails()
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            // The only method that takes no arguments; the path ends in a slash, and the answer
            // depends solely on the stored credentials.
            var url = "https://" + _endPoint + "/v1/me/";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "GET";

            request.Headers.Add("Authorization", "Basic " + data);

            try
            {
                //get response
                using (var responseStream = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    // Parsed into UserDetailsResponse; errors follow the same unlogged mapping as
                    // the other GET calls.
                    return JsonConvert.DeserializeObject<UserDetailsResponse>(responseStream.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }
        }


        /// <summary>
        /// PUT to the label path of request.trackingNumber with the whole request as the body, so
        /// the tracking number appears in the URL and, unless null, also in the JSON.
        /// </summary>
        public UpdatePackageResponse UpdatePackage(UpdatePackageRequest request)
        {
            var data = Convert.ToBase64String(Encoding.ASCII.GetBytes(_username + ":" + _password));

            var url = "https://" + _endPoint + "/v1/labels/" + request.trackingNumber;

            // Named wr because the parameter already uses the name request.
            var wr = (HttpWebRequest)WebRequest.Create(url);
            wr.ContentType = "application/json";
            wr.Method = "PUT";

            wr.Headers.Add("Authorization", "Basic " + data);

            string jsonString;
            using (var streamWriter = new StreamWriter(wr.GetRequestStream()))
            {
                // Null properties are dropped, so only the fields set on the UpdatePackageRequest
                // are sent.
                jsonString = JsonConvert.SerializeObject(request, Formatting.Indented,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                streamWriter.Write(jsonString);
                streamWriter.Flush();
                streamWriter.Close();

                // Debug mode logs the outgoing JSON under the UpdatePackage prefix, mirroring
                // CreateShippingLabel.
                if (_isDebugMode)
                {
                    RequestToLogFile(jsonString, _denaliLogFolderPath, "UpdatePackage");
                }
            }

            UpdatePackageResponse updatePackageResponse;
            try
            {
                using (var responseStream = new StreamReader(wr.GetResponse().GetResponseStream()))
                {
                    var response = responseStream.ReadToEnd();
                    // The raw text is kept so the debug log below records it before the method
                    // returns the parsed model.
                    updatePackageResponse = JsonConvert.DeserializeObject<UpdatePackageResponse>(response);

                    if (_isDebugMode)
                    {
                        ResponseToLogFile(response, _denaliLogFolderPath, "UpdatePackage");
                    }
                }


            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    var httpResponse = (HttpWebResponse)ex.Response;
                    var apiError = ErrorHandler(ex);
                    // Error log written whenever a log folder is set, even with debug mode off.
                    WriteToLogFile(jsonString, apiError, _denaliLogFolderPath, "UpdatePackage");
                    throw new ApiException((int)httpResponse.StatusCode, apiError);
                }
                return null;
            }

            return updatePackageResponse;
        }


        /// <summary>
        ///     Generic error handler
        /// </summary>
        /// <param name="ex"></param>
        /// <returns>ApiError</returns>
        private ApiError ErrorHandler(WebException ex)
        {
            // Builds the ApiError for a WebException that carries a response; every caller checks
            // ex.Response before calling, and the body stream is consumed and disposed here, so
            // one exception can be handled only once.
            ApiError response = new ApiError();
            var errResponse = (HttpWebResponse)ex.Response;
            dynamic errorMessage;
            using (var responseStream = new StreamReader(errResponse.GetResponseStream()))
            {
                errorMessage = responseStream.ReadToEnd();
                // The body is parsed into an untyped JSON object, so the member lookups below bind
                // dynamically. A body that is not JSON is returned as the message text, with the
                // placeholder code below.
                try
                {
                    errorMessage = JsonConvert.DeserializeObject<object>(errorMessage);
                }
                catch (JsonException)
                {
                    // e.g. a plain-text body Bad Gateway fails to parse and becomes message Bad
                    // Gateway with code An unknown exception!.
                    response.code = "An unknown exception!";
                    response.message = errorMessage;
                    return response;
                }
            }

            // On a parsed JSON object a missing property reads as null, so ?? supplies the
            // placeholder; e.g. {"message":"x"} gives code An unknown exception! and message x.
            response.code = errorMessage.code ?? "An unknown exception!";

            // An error property wins over message; when both are absent, message stays unset on
            // the returned ApiError.
            if (errorMessage.error != null)
            {
                response.message = errorMessage.error;
            }
            else
            {
                if (errorMessage.message != null)
                {
                    dynamic sfs = errorMessage.message;
                    // The runtime type name picks the branch: a JSON array is reduced to its first
                    // element, e.g. {"message":["a","b"]} yields a.
                    var sf = sfs.GetType().Name;

                    if (sf == "JArray")
                    {
                        response.message = errorMessage.message[0];
                    }
                    else
                    {
                        // Any other token, such as a plain string, is assigned to message
                        // directly.
                        response.message = errorMessage.message;
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Writes the sent JSON and the serialized ApiError to two files whose names differ only in
        /// Request and Response; the enabled check reads the field while the file names use the
        /// path argument, and every exception inside is swallowed so logging cannot replace the
        /// ApiException thrown next.
        /// </summary>
        private void WriteToLogFile(string jsonRequest, ApiError apiError, string path, string apiMethod)
        {
            if (!string.IsNullOrEmpty(_denaliLogFolderPath))
            {
                try
                {
                    var date = DateTime.Now;
                    // hh is the 12-hour clock and tt adds AM or PM; with second resolution, two
                    // writes for the same method in the same second share a name, and
                    // File.WriteAllText replaces the earlier file.
                    var dated = string.Format("{0:yyyyMMdd-hhmmsstt}", date);
                    var requestFilename = $"{apiMethod}-Request-{dated}.txt";
                    var responseFilename = $"{apiMethod}-Response-{dated}.txt";

                    var fullPathRequest = Path.Combine(path, requestFilename);
                    var fullPathResponse = Path.Combine(path, responseFilename);

                    // Each part is written only when present, so an empty request string leaves
                    // just the error file.
                    if (!string.IsNullOrEmpty(jsonRequest))
                    {
                        File.WriteAllText(fullPathRequest, jsonRequest);
                    }

                    if (apiError != null)
                    {
                        File.WriteAllText(fullPathResponse,
                                            JsonConvert.SerializeObject(apiError, Formatting.Indented));
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Debug-only helper that writes the outgoing JSON exactly as serialized.
        /// </summary>
        private void RequestToLogFile(string jsonString, string path, string apiMethod)
        {
            try
            {
                if (!string.IsNullOrEmpty(_denaliLogFolderPath))
                {
                    var date = DateTime.Now;
                    var dated = string.Format("{0:yyyyMMdd-hhmmsstt}", date);
                    var requestFilename = $"{apiMethod}-Request-{dated}.txt";
                    var fullPathRequest = Path.Combine(path, requestFilename);
                    if (!string.IsNullOrEmpty(jsonString))
                    {
                        File.WriteAllText(fullPathRequest, jsonString);
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        /// <summary>
        /// Writes the response body re-indented through JToken.Parse; a body that is not JSON
        /// throws in the parse, is caught, and leaves no file.
        /// </summary>
        private void ResponseToLogFile(string jsonString, string path, string apiMethod)
        {
            try
            {
                if (!string.IsNullOrEmpty(_denaliLogFolderPath))
                {
                    var date = DateTime.Now;
                    var dated = string.Format("{0:yyyyMMdd-hhmmsstt}", date);
                    // Uses the same Response name pattern as WriteToLogFile, so a debug response
                    // log and an error log written in the same second share a file name.
                    var responseFilename = $"{apiMethod}-Response-{dated}.txt";
                    var fullPathRequest = Path.Combine(path, responseFilename);
                    if (!string.IsNullOrEmpty(jsonString))
                    {
                        File.WriteAllText(fullPathRequest,
                                                    JToken.Parse(jsonString)
                                                    .ToString(Formatting.Indented));
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }
    }
}
