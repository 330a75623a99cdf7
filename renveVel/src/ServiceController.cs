/*
 * Connects a request/response envelope (IBApiLocalType) to a REST shipping service. Each public
 * static operation reads the endpoint and credentials from ibService.IBRequest and builds an
 * IRestService. It converts its own part of the request with ToDto, calls the service, and stores
 * the FromDto result in ibService.IBResponse. Along the way it can write side outputs to disk: the
 * outgoing and returned DTOs as indented JSON files, and base64 label or manifest data decoded
 * into files named after a tracking or manifest number. Failures raised inside an operation are
 * not thrown back; they are recorded in ibService.ApiErrorResponse, with the service's own code
 * for ApiException and a fixed code for anything else. The private file helpers are reached
 * through one shared instance that holds no fields.
 */
using System;
using System.IO;
using renveVel.Helpers;
using Newtonsoft.Json;
using renveVel.Service;

namespace renveVel
{
    /// <summary>
    /// Every operation follows the same shape. Two steps run before the try block: the null
    /// IBRequest check and the RestService construction. Exceptions from those two steps reach the
    /// caller. Anything that fails later is turned into ApiErrorResponse and the method returns
    /// normally.
    /// </summary>
    public class ServiceController
    {
        /// <summary>
        /// Created once when the type is initialized. The static operations use it only to reach
        /// the private instance helpers ByteToImage, GetFullPath and ToJsonFile. None of these read
        /// or write instance state.
        /// </summary>
        private static readonly ServiceController _serviceInstance = new ServiceController();
        public static ServiceController ServiceInstance
        {
            get
            {
                return _serviceInstance;
            }
        }

        /// <summary>
        /// Creates a shipping label and saves its first image. The order of steps matters. The
        /// request JSON is written before the service call, so it exists even if the call fails.
        /// The response JSON path is captured before the call, so the ApiException handler can
        /// write the error to it. After a successful call, LabelResponse is filled first, then the
        /// response JSON, then the image file.
        /// </summary>
        public static void CreateShippingLabel(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            // This check sits outside the try block, so the caller receives this exception and no
            // ApiErrorResponse is set.
            if (ibService.IBRequest==null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;
            // Declared outside the try so both catch blocks can see it. It stays empty until the
            // response path is read below, so an exception raised before that point writes no
            // error JSON.
            var jsonResponseFileName = string.Empty;
            // Constructed before the try, so an exception from the RestService constructor reaches
            // the caller instead of being recorded in ApiErrorResponse.
            IRestService svc = new RestService(endPoint, password, userName);
            try
            {
                var requestType = ibService.IBRequest.LabelRequest;
                // Unlike the IBRequest check, this exception is inside the try. It ends up in
                // ApiErrorResponse with Code "An unknown exception!".
                if (requestType == null)
                {
                    throw new Exception("Bad request");
                }

                var request = requestType.ToDto();
                var jsonRequestFileName = string.Empty;
                // The request JSON is written only when a Uri is supplied with a non-empty
                // LocalPath. ToJsonFile returns an empty string when writing fails, so
                // jsonRequestFileName ends up either as the written path or as empty.
                if (ibService.IBRequest.JsonRequestFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonRequestFileFullName.LocalPath))
                {
                    jsonRequestFileName = ServiceInstance.ToJsonFile(request,ibService.IBRequest.JsonRequestFileFullName.LocalPath);
                }

                // Only the path is captured here. The file is written later: with the response on
                // success, or with the exception on ApiException.
                if (ibService.IBRequest.JsonResponseFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonResponseFileFullName.LocalPath))
                {
                    jsonResponseFileName = ibService.IBRequest.JsonResponseFileFullName.LocalPath;
                }
                var response = svc.CreateShippingLabel(request);
                if (response != null)
                {
                    // LabelResponse is assigned before the image is saved. If the label is missing
                    // or cannot be written, LabelResponse therefore stays filled while
                    // ApiErrorResponse is also set.
                    ibService.IBResponse.LabelResponse = response.FromDto();
                    // This checks only that the Uri object exists. If it was given with an empty
                    // LocalPath, an empty string is recorded as the request file name.
                    if (ibService.IBRequest.JsonRequestFileFullName != null)
                    {
                        ibService.IBResponse.LabelResponse.JsonRequestFileFullName = jsonRequestFileName;
                    }
                    if (!string.IsNullOrEmpty(jsonResponseFileName))
                    {
                        // Stores whatever ToJsonFile returns, which is an empty string if the
                        // write failed.
                        ibService.IBResponse.LabelResponse.JsonResponseFileFullName = ServiceInstance.ToJsonFile(response,jsonResponseFileName);
                    }
                    var destinationfolder = ibService.IBRequest.LabelRequest.ImagePath.LocalPath.ToString();
                    var format = ibService.IBRequest.LabelRequest.ImageFormat;
                    // The file name is built from the first USPS tracking number and the requested
                    // format. For example, tracking number 9400111, format "pdf" and folder
                    // C:\labels give C:\labels\9400111.pdf. The path is computed before
                    // base64_labels is checked.
                    var destinationFullPath = ServiceInstance.GetFullPath(response.usps.tracking_numbers[0], destinationfolder, format);
                    // Only the first base64 label is decoded and saved. Its bytes are written
                    // unchanged, so the format value affects only the file extension. Invalid
                    // base64 makes Convert.FromBase64String throw FormatException, which is
                    // reported with the unknown-exception code.
                    if (response.base64_labels!=null)
                    {
                        var blob = Convert.FromBase64String(response.base64_labels[0]);
                        ibService.IBResponse.LabelResponse.ImagePath = ServiceInstance.ByteToImage(blob, destinationFullPath, format);
                    }
                    else
                    {
                        // Thrown inside the try, so it becomes ApiErrorResponse. By this point the
                        // response JSON has already been written.
                        throw new Exception("LABEL NOT AVAILABLE");
                    }
                    
                }
                else
                {
                    // A null response counts as a failure and goes to the general catch below.
                    throw new Exception("The IB server has returned an empty response.");
                }

            }
            catch (ApiException ex)
            {
                // Service errors keep the service's own ErrorCode.
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };
                if (!string.IsNullOrEmpty(jsonResponseFileName))
                {
                    // The exception object itself is serialized into the response file in place of
                    // a response body. The returned path is discarded, and a failed write is
                    // silently ignored.
                    ServiceInstance.ToJsonFile(ex, jsonResponseFileName);
                }
            }
            catch (Exception ex)
            {
                // Every other failure lands here, including the "Bad request", missing-label and
                // empty-response exceptions thrown above. It receives a fixed Code plus the
                // exception message, and no JSON file is written.
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }

        /// <summary>
        /// Voids a label by tracking number. This operation writes no JSON files, and a service
        /// error is recorded only in ApiErrorResponse.
        /// </summary>
        public static void VoidShippingLabel(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            if (ibService.IBRequest == null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;

            IRestService svc = new RestService(endPoint, password, userName);
            try
            {

                var requestType = ibService.IBRequest.VoidLabelRequest;
                if (requestType == null)
                {
                    throw new Exception("Bad request");
                }
                var trackingnumber = requestType.TrackingNumber;
                // Status is set to OK only if DeleteShippingLabel returns without throwing. Any
                // exception skips both lines below, so this method never assigns VoidLabelResponse
                // on failure.
                svc.DeleteShippingLabel(trackingnumber);

                ibService.IBResponse.VoidLabelResponse = new wbXMLRequest.VoidLableResponseType();
                ibService.IBResponse.VoidLabelResponse.Status = "OK";
            }
            catch (ApiException ex)
            {
                ibService.ApiErrorResponse =  new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };

            }
            catch (Exception ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }

        /// <summary>
        /// Fetches an existing label by tracking number and saves its first image. No request JSON
        /// is written, because the service call takes only the tracking number.
        /// </summary>
        public static void GetShippingLabel(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            if (ibService.IBRequest == null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;
            var jsonResponseFileName = string.Empty;

            IRestService svc = new RestService(endPoint, password, userName);
            try
            {
                var requestType = ibService.IBRequest.GetLabelRequest;
                if (requestType == null)
                {
                    throw new Exception("Bad request");
                }
                var trackingNumber = requestType.TrackingNumber;
                // If ImagePath is null, a NullReferenceException is thrown here, before any
                // service call. It is reported with the unknown-exception code.
                var destinationfolder = ibService.IBRequest.GetLabelRequest.ImagePath.LocalPath.ToString();
                var format = ibService.IBRequest.GetLabelRequest.ImageFormat;
                // The image is named after the tracking number from the request, not one taken
                // from the response. The path is built before the service call.
                var destinationFullPath = ServiceInstance.GetFullPath(trackingNumber, destinationfolder, format);

                if (ibService.IBRequest.JsonResponseFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonResponseFileFullName.LocalPath))
                {
                    jsonResponseFileName = ibService.IBRequest.JsonResponseFileFullName.LocalPath;
                }

                var response = svc.GetShippingLabel(trackingNumber);
                if (response != null)
                {
                    // LabelResponse is filled before the label data is checked, so a response
                    // without labels leaves it set alongside the error.
                    ibService.IBResponse.LabelResponse = response.FromDto();
                    if (!string.IsNullOrEmpty(jsonResponseFileName))
                    {
                        ibService.IBResponse.LabelResponse.JsonResponseFileFullName = ServiceInstance.ToJsonFile(response,jsonResponseFileName);
                    }
                    if (response.base64_labels != null)
                    {
                        // As with label creation, only the first label is decoded. Bad base64
                        // produces a FormatException with the unknown-exception code.
                        var blob = Convert.FromBase64String(response.base64_labels[0]);
                        ibService.IBResponse.LabelResponse.ImagePath = ServiceInstance.ByteToImage(blob, destinationFullPath, format);
                    }
                    else
                    {
                        throw new Exception("LABEL NOT AVAILABLE");
                    }

                }
                else
                {
                    throw new Exception("The IB server has returned an empty response.");
                }

            }
            catch (ApiException ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };
                // The service error is written to the response JSON file only when a path was
                // given.
                if (!string.IsNullOrEmpty(jsonResponseFileName))
                {
                    ServiceInstance.ToJsonFile(ex, jsonResponseFileName );
                }
            }
            catch (Exception ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }
        /// <summary>
        /// Requests a price quote. The JSON file handling matches label creation, but no image is
        /// produced. The request and response file paths are recorded on PriceResponse.
        /// </summary>
        public static void GetPrice(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            if (ibService.IBRequest == null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;
            var jsonResponseFileName = string.Empty;
            IRestService svc = new RestService(endPoint, password, userName);
            try
            {
                var requestType = ibService.IBRequest.PriceRequest;
                if (requestType == null)
                {
                    throw new Exception("Bad request");
                }

                var request = requestType.ToDto();
                var jsonFileName = string.Empty;
                // jsonFileName stays empty unless the request file was both requested and
                // successfully written.
                if (ibService.IBRequest.JsonRequestFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonRequestFileFullName.LocalPath))
                {
                    jsonFileName = ServiceInstance.ToJsonFile(request, ibService.IBRequest.JsonRequestFileFullName.LocalPath);
                }

                if (ibService.IBRequest.JsonResponseFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonResponseFileFullName.LocalPath))
                {
                    jsonResponseFileName = ibService.IBRequest.JsonResponseFileFullName.LocalPath;
                }
                var response = svc.GetPrice(request);
                if (response != null)
                {
                    ibService.IBResponse.PriceResponse = response.FromDto();
                    // This is true whenever the Uri is present, so an empty LocalPath records an
                    // empty string.
                    if (ibService.IBRequest.JsonRequestFileFullName != null)
                    {
                        ibService.IBResponse.PriceResponse.JsonRequestFileFullName = jsonFileName;
                    }
                    if (!string.IsNullOrEmpty(jsonResponseFileName))
                    {
                        ibService.IBResponse.PriceResponse.JsonResponseFileFullName = ServiceInstance.ToJsonFile(response, jsonResponseFileName);
                    }

                }
                else
                {
                    throw new Exception("The IB server has returned an empty response.");
                }

            }
            catch (ApiException ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };
                if (!string.IsNullOrEmpty(jsonResponseFileName))
                {
                    ServiceInstance.ToJsonFile(ex, jsonResponseFileName);
                }
            }
            catch (Exception ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }
        /// <summary>
        /// Lists the USPS services for a request. It writes nothing to disk, so its only outputs
        /// are UspsServicesResponse on success or ApiErrorResponse on failure.
        /// </summary>
        public static void GetUspsServices(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            if (ibService.IBRequest == null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;
            IRestService svc = new RestService(endPoint, password, userName);
            try
            {
                var requestType = ibService.IBRequest.UspsServicesRequest;
                if (requestType == null)
                {
                    throw new Exception("Bad request");
                }

                var request = requestType.ToDto();
                var response = svc.GetUspsServices(request);
                if (response != null)
                {
                    ibService.IBResponse.UspsServicesResponse = response.FromDto();
                }
                else
                {
                    throw new Exception("The IB server has returned an empty response.");
                }

            }
            catch (ApiException ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };

            }
            catch (Exception ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }
        /// <summary>
        /// Creates a manifest and saves one file for each entry in response.usps. JSON handling
        /// matches label creation. Each manifest file path is stored on the matching entry of
        /// ManifestResponse.UspsManifestResponses.
        /// </summary>
        public static void CreateManifest(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            if (ibService.IBRequest == null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;
            var jsonResponseFileName = string.Empty;
            IRestService svc = new RestService(endPoint, password, userName);
            try
            {
                var requestType = ibService.IBRequest.CreateManifestRequest;
                if (requestType == null)
                {
                    throw new Exception("Bad request");
                }

                var request = requestType.ToDto();
                var jsonFileName = string.Empty;
                // Same rule as the other operations: the request file is written only for a
                // non-empty LocalPath, and jsonFileName is empty if the write fails.
                if (ibService.IBRequest.JsonRequestFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonRequestFileFullName.LocalPath))
                {
                   jsonFileName = ServiceInstance.ToJsonFile(request, ibService.IBRequest.JsonRequestFileFullName.LocalPath);
                }

                if (ibService.IBRequest.JsonResponseFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonResponseFileFullName.LocalPath))
                {
                    jsonResponseFileName = ibService.IBRequest.JsonResponseFileFullName.LocalPath;
                }

                var response = svc.CreateManifest(request);
                if (response != null)
                {
                    ibService.IBResponse.ManifestResponse = response.FromDto();
                    if (ibService.IBRequest.JsonRequestFileFullName != null)
                    {
                        ibService.IBResponse.ManifestResponse.JsonRequestFileFullName = jsonFileName;
                    }
                    if (!string.IsNullOrEmpty(jsonResponseFileName))
                    {
                        ibService.IBResponse.ManifestResponse.JsonResponseFileFullName = ServiceInstance.ToJsonFile(response, jsonResponseFileName);
                    }

                    // Every manifest is saved in this folder as manifest_number.format. Two
                    // entries with the same manifest number would overwrite the same file.
                    var destinationfolder = ibService.IBRequest.CreateManifestRequest.ImagePath.LocalPath.ToString();
                    var format = ibService.IBRequest.CreateManifestRequest.ImageFormat;
                    // i pairs each entry of response.usps with the entry at the same index in
                    // UspsManifestResponse, which FromDto built from this response. If that list
                    // is shorter, the indexer throws and the error is reported with the
                    // unknown-exception code. Manifests saved earlier in the loop stay on disk.
                    var i = 0;
                    foreach (var labels in response.usps)
                    {
                        var destinationFullPath = ServiceInstance.GetFullPath(labels.manifest_number, destinationfolder, format);
                        // A manifest with invalid base64 stops the loop here with a
                        // FormatException.
                        var blob = Convert.FromBase64String(labels.base64_manifest);
                        var image = ServiceInstance.ByteToImage(blob, destinationFullPath, format);
                        // The path recorded here is the value ByteToImage returned; a failed write
                        // throws and is reported as an error.
                        ibService.IBResponse.ManifestResponse.UspsManifestResponses.UspsManifestResponse[i].ImageFullPath = image;
                        i++;
                    }
                }
                else
                {
                    throw new Exception("The IB server has returned an empty response.");
                }

            }
            catch (ApiException ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };
                if (!string.IsNullOrEmpty(jsonResponseFileName))
                {
                    ServiceInstance.ToJsonFile(ex, jsonResponseFileName);
                }
            }
            catch (Exception ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }
        /// <summary>
        /// Fetches details for the account named by the credentials; there is no request part to
        /// convert. A service error is recorded in ApiErrorResponse but is not written to the
        /// response JSON file.
        /// </summary>
        public static void GetUserDetails(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            if (ibService.IBRequest == null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;
            var jsonResponseFileName = string.Empty;
            IRestService svc = new RestService(endPoint, password, userName);
            try
            {
                
                // Only the response path is taken. With no request DTO, JsonRequestFileFullName is
                // not consulted.
                if (ibService.IBRequest.JsonResponseFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonResponseFileFullName.LocalPath))
                {
                    jsonResponseFileName = ibService.IBRequest.JsonResponseFileFullName.LocalPath;
                }

                var response = svc.GetUserDetails();
                if (response != null)
                {
                    ibService.IBResponse.UserDetailsResponse = response.FromDto();
                    if (!string.IsNullOrEmpty(jsonResponseFileName))
                    {
                        ibService.IBResponse.UserDetailsResponse.JsonResponseFileFullName = ServiceInstance.ToJsonFile(response, jsonResponseFileName);
                    }

                }
                else
                {
                    throw new Exception("The IB server has returned an empty response.");
                }

            }
            catch (ApiException ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };
            }
            catch (Exception ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }

        /// <summary>
        /// Updates a package and saves the label returned for it. The image path comes from the
        /// request's tracking number and ImagePath, and it is built before the service call.
        /// </summary>
        public static void UpdatePackage(wbXMLRequest.wbNPS.IBApiLocalType ibService)
        {
            if (ibService.IBRequest == null)
            {
                throw new Exception("Bad request");
            }

            var endPoint = ibService.IBRequest.EndPoint;
            var password = ibService.IBRequest.Password;
            var userName = ibService.IBRequest.UserName;
            var jsonResponseFileName = string.Empty;
            IRestService svc = new RestService(endPoint, password, userName);
            try
            {
                var requestType = ibService.IBRequest.UpdatePackageRequest;
                if (requestType == null)
                {
                    throw new Exception("Bad request");
                }
                var trackingNumber = requestType.TrackingNumber;
                // If ImagePath is null, the exception is thrown here before the request is
                // converted or sent, and it is reported with the unknown-exception code.
                var destinationfolder = ibService.IBRequest.UpdatePackageRequest.ImagePath.LocalPath.ToString();
                var format = ibService.IBRequest.UpdatePackageRequest.ImageFormat;
                var destinationFullPath = ServiceInstance.GetFullPath(trackingNumber, destinationfolder, format);

                var request = requestType.ToDto();
                var jsonRequestFileName = string.Empty;
                if (ibService.IBRequest.JsonRequestFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonRequestFileFullName.LocalPath))
                {
                    // Written before the call, so the request file exists even when the service
                    // call fails.
                    ServiceInstance.ToJsonFile(request, ibService.IBRequest.JsonRequestFileFullName.LocalPath);
                }

                if (ibService.IBRequest.JsonResponseFileFullName != null && !string.IsNullOrEmpty(ibService.IBRequest.JsonResponseFileFullName.LocalPath))
                {
                    jsonResponseFileName = ibService.IBRequest.JsonResponseFileFullName.LocalPath;
                }
                var response = svc.UpdatePackage(request);
                if (response != null)
                {
                    ibService.IBResponse.UpdatePackageResponse = response.FromDto();
                    if (!string.IsNullOrEmpty(jsonResponseFileName))
                    {
                        ibService.IBResponse.UpdatePackageResponse.JsonResponseFileFullName = ServiceInstance.ToJsonFile(response, jsonResponseFileName);
                    }
                    // Only the first returned label is saved. UpdatePackageResponse is already
                    // filled when the missing-label exception is thrown.
                    if (response.base64_labels != null)
                    {
                        var blob = Convert.FromBase64String(response.base64_labels[0]);
                        ibService.IBResponse.UpdatePackageResponse.ImagePath = ServiceInstance.ByteToImage(blob, destinationFullPath, format);
                    }
                    else
                    {
                        throw new Exception("LABEL NOT AVAILABLE");
                    }
                    
                }
                else
                {
                    throw new Exception("The IB server has returned an empty response.");
                }

            }
            catch (ApiException ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = ex.ErrorCode
                };
                // As in the other label operations, the ApiException is written to the response
                // JSON file when a path was given.
                if (!string.IsNullOrEmpty(jsonResponseFileName))
                {
                    ServiceInstance.ToJsonFile(ex, jsonResponseFileName);
                }
            }
            catch (Exception ex)
            {
                ibService.ApiErrorResponse = new wbXMLRequest.wbNPS.IBApiLocalType.ApiErrorResponseLocalType
                {
                    Message = ex.Message,
                    Code = "An unknown exception!",
                };

            }
        }
        /// <summary>
        /// Writes the raw bytes to path, creating the folder if needed, and returns path. The
        /// format parameter does not change the bytes that are written.
        /// </summary>
        private string ByteToImage(byte[] blob, string path, string format)
        {
            FileStream stream = null;
            try
            {

                // A path with no directory part gives an empty folder name, which makes
                // CreateDirectory throw and the error pass to the caller.
                var folder = Path.GetDirectoryName(path);
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                // FileMode.Create truncates an existing file. Saving a label again for the same
                // tracking number and format therefore replaces the earlier file.
                stream = new FileStream(path, FileMode.Create);
                stream.Write(blob, 0, blob.Length);
                // Close releases the file before the path is returned. The finally block also
                // disposes the stream on the failure path, so the handle is released when Write
                // throws.
                stream.Close();
                return path;
            }
            catch (Exception)
            {
                // On any failure the exception is passed to the caller, so only a saved path is
                // ever returned and stored as the ImagePath.
                throw;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }

            }

        }
        /// <summary>
        /// Combines path with the last segment of trackingNumber + "." + format, as kept by
        /// Path.GetFileName. For example, "x/123" with "png" gives "123.png" inside path. A null or
        /// empty tracking number gives a name like ".png".
        /// </summary>
        private string GetFullPath(string trackingNumber, string path, string format)
        {
            var name =  trackingNumber + "." + format;
            return Path.Combine(path, Path.GetFileName(name));

        }

        /// <summary>
        /// Serializes any object as indented JSON with Json.NET, creates the folder if missing,
        /// overwrites the file and returns path. Any failure, including serialization or a path
        /// with no directory part, is caught and signalled only by an empty-string return. Callers
        /// therefore record an empty path instead of failing the operation.
        /// </summary>
        private string ToJsonFile(Object jsonObject, string path)
        {
            try
            {
                var folder = Path.GetDirectoryName(path);
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                File.WriteAllText(path, JsonConvert.SerializeObject(jsonObject,Formatting.Indented));
                return path;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

    }
}
