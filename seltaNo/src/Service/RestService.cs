/*
 * Wraps a REST API over HTTPS: each public method builds a URL from the endpoint host, a "/v2/"
 * resource path and, where parameters are given, an escaped query string, then passes the HTTP
 * verb and URL to the generic WebCall. WebCall sends the request with Basic authorization made
 * from the API keys and deserializes the JSON reply into the model type asked for. On an HTTP
 * error status, ErrorHandler turns the error body into an ApiError and WebCall throws it as an
 * ApiException. With debug mode set through the second constructor, each request, response and
 * error is appended to one session text file. Parameters travel only in the query string; no
 * request body is ever written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using seltaNo.Models;
using seltaNo.Helpers;
using System.Diagnostics;

namespace seltaNo.Service
{
	/// <summary>
	/// Each public method makes exactly one request through WebCall, except GetScanForm, which may
	/// make several, and the convenience overloads, which build parameters and delegate to another
	/// overload.
	/// </summary>
	public class RestService : IRestService
	{
		/// <summary>
		/// Resource path segments placed right after "/v2/" in the URLs.
		/// </summary>
		private const string ADDRESSES = "addresses";
		private const string PARCELS = "parcels";
		private const string SHIPMENTS = "shipments";
		private const string CUSTOMSINFOS = "customs_infos";
		private const string BATCHES = "batches";
		private const string SCANFORMS = "scan_forms";
		private const string PICKUPS = "pickups";
		private const string USERS = "users";
		private const string CARRIERACCOUNTS = "carrier_accounts";

		/// <summary>
		/// The only two HTTP verbs used; each is handed to HttpWebRequest.Method as is.
		/// </summary>
		private const string _get = "GET";
		private const string _post = "POST";
		private readonly string _endPoint;
		/// <summary>
		/// Encoded to Base64 exactly as given, with nothing added, to form the Basic authorization
		/// value.
		/// </summary>
		private readonly string _apiKeys;

		// Denali debug info-------------------------------------------
		private readonly string _denaliLogFolderPath;
		/// <summary>
		/// Target of all three logging helpers; null when the first constructor is used, which is
		/// harmless because _isDebugMode is then false.
		/// </summary>
		private readonly string _exchangeSessionParamsPath;

		/// <summary>
		/// False unless the second constructor sets it; every logging helper returns at once when
		/// it is false.
		/// </summary>
		private readonly bool _isDebugMode;
		/// <summary>
		/// Last serialized request and response, kept as fields but assigned only in debug mode.
		/// </summary>
		private string jsonRequest;
		private string jsonResponse;
		//---------------------------------------------------------------------


		// eParcel service constractor
		public RestService(string endPoint, string apiKeys)
		{
			// Set the Security Protocol to TLS1.2
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

			this._endPoint = endPoint;
			this._apiKeys = apiKeys;

		}

		// Denali service constractor
		public RestService(string endPoint, string apiKeys, string denaliLogFolderPath, string debugInfoFullName, bool isDebugMode = false)
			: this(endPoint, apiKeys)
		{
			// This constructor first runs the other one, so the TLS setting and the endpoint and
			// keys are set here too.
			this._denaliLogFolderPath = denaliLogFolderPath;
			this._isDebugMode = isDebugMode;
			// Without an explicit file name, a new file in the log folder is named from the
			// current time, where "hh" is the 12-hour hour; Path.Combine throws if the folder is
			// null in that case, even when debug mode is off.
			this._exchangeSessionParamsPath = string.IsNullOrEmpty(debugInfoFullName)
				? Path.Combine(this._denaliLogFolderPath, string.Format($"ExchangeSessionParams_{DateTime.Now:yyMMddhhmmssfff}.txt"))
				: debugInfoFullName;
		}

		#region Interface Implementation

		public Address CreateAddress(Dictionary<string, object> inParams)
		{
			// QueryParameters escapes only the values, so keys with brackets go out literally, and
			// a null value in inParams throws from its ToString call.
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}?{2}", _endPoint, ADDRESSES, QueryParameters(inParams)),
				method = _post
			};

			// Null comes back when the request fails without any HTTP response; an HTTP error
			// status throws ApiException instead.
			return WebCall<Address>(webCall.method, webCall.url);
		}
		/// <summary>
		/// The id is inserted into the path without escaping.
		/// </summary>
		public Address GetAddress(string addressId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}", _endPoint, ADDRESSES, addressId),
				method = _get
			};

			return WebCall<Address>(webCall.method, webCall.url);
		}

		public Parcel CreateParcel(Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}?{2}", _endPoint, PARCELS, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<Parcel>(webCall.method, webCall.url);
		}
		public Parcel GetParcel(string parcelId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}", _endPoint, PARCELS, parcelId),
				method = _get
			};

			return WebCall<Parcel>(webCall.method, webCall.url);
		}

		public Shipment CreateShipment(Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}?{2}", _endPoint, SHIPMENTS, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<Shipment>(webCall.method, webCall.url);
		}
		public Shipment GetShipment(string shipmentId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}", _endPoint, SHIPMENTS, shipmentId),
				method = _get
			};

			return WebCall<Shipment>(webCall.method, webCall.url);
		}
		/// <summary>
		/// Same "/buy" route as the rate overload below; the caller's parameters become the query
		/// string.
		/// </summary>
		public Shipment BuyShipment(string shipmentId, Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}/buy?{3}", _endPoint, SHIPMENTS, shipmentId, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<Shipment>(webCall.method, webCall.url);
		}
		/// <summary>
		/// For rate id "r1" the URL ends in "/buy?rate[id]=r1".
		/// </summary>
		public Shipment BuyShipment(string shipmentId, string rateId)
		{
			var inParams = new Dictionary<string, object>
			{
				{ $"rate[id]", rateId }
			};

			return this.BuyShipment(shipmentId, inParams);
		}
		/// <summary>
		/// No query is sent; the refund state comes back in the returned Shipment.
		/// </summary>
		public Shipment RefundShipment(string shipmentId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}/refund", _endPoint, SHIPMENTS, shipmentId),
				method = _post
			};

			return WebCall<Shipment>(webCall.method, webCall.url);
		}

		public CustomsInfo CreateCustomInfo(Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = String.Format("https://{0}/v2/{1}?{2}", _endPoint, CUSTOMSINFOS, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<CustomsInfo>(webCall.method, webCall.url);
		}
		public CustomsInfo GetCustomsInfo(string custominfoId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}", _endPoint, CUSTOMSINFOS, custominfoId),
				method = _get
			};

			return WebCall<CustomsInfo>(webCall.method, webCall.url);
		}

		public Batch CreateBatch(Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}?{2}", _endPoint, BATCHES, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<Batch>(webCall.method, webCall.url);
		}
		/// <summary>
		/// Shipments "a" and "b" give "batch[shipments][0]=a&amp;batch[shipments][1]=b"; an empty
		/// sequence leaves the URL ending in a bare "?".
		/// </summary>
		public Batch CreateBatch(IEnumerable<string> shipments)
		{
			var inParams = new Dictionary<string, object>();
			var i = 0;
			foreach (var s in shipments)
			{
				inParams.Add(string.Format($"batch[shipments][{i}]"), s);
				i++;
			}

			return this.CreateBatch(inParams);
		}
		/// <summary>
		/// Posts with no query at all, so the URL has no "?".
		/// </summary>
		public Batch CreateBatch()
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}", _endPoint, BATCHES),
				method = _post
			};

			return WebCall<Batch>(webCall.method, webCall.url);
		}

		/// <summary>
		/// Keys take the form "shipments[0][id]", unlike the "batch[shipments][0]" form CreateBatch
		/// uses.
		/// </summary>
		public Batch AddShipmentsToBatch(IEnumerable<string> shipments, string batchId)
		{
			var inParams = new Dictionary<string, object>();
			var i = 0;
			foreach (var s in shipments)
			{
				inParams.Add(string.Format($"shipments[{i}][id]"), s);
				i++;
			}

			var webCall = new
			{
				url = string.Format($"https://{this._endPoint}" + "/v2/batches/" + batchId + "/add_shipments?" +
				                    QueryParameters(inParams)),
				method = _post
			};

			return WebCall<Batch>(webCall.method, webCall.url);
		}
		/// <summary>
		/// Posts to the batch's "scan_form" route and returns the Batch, not a ScanForm.
		/// </summary>
		public Batch BatchScanForms(string batchId)
		{
			var webCall = new
			{
				url = string.Format($"https://{this._endPoint}" + "/v2/batches/" + batchId + "/scan_form"),
				method = _post
			};

			return WebCall<Batch>(webCall.method, webCall.url);
		}
		public Batch GetBatch(string batchId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}", _endPoint, BATCHES, batchId),
				method = _get
			};

			return WebCall<Batch>(webCall.method, webCall.url);
		}

		public Pickup CreatePickup(Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}?{2}", _endPoint, PICKUPS, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<Pickup>(webCall.method, webCall.url);
		}
		public Pickup GetPickup(string pickupId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}", _endPoint, PICKUPS, pickupId),
				method = _get
			};

			return WebCall<Pickup>(webCall.method, webCall.url);
		}
		public Pickup BuyPickup(string pickupId, Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}/buy?{3}", _endPoint, PICKUPS, pickupId, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<Pickup>(webCall.method, webCall.url);
		}
		/// <summary>
		/// Null or empty carrier and service are left out; with both left out the URL ends in
		/// "/buy?".
		/// </summary>
		public Pickup BuyPickup(string pickupId, string carrier = "", string service = "")
		{
			var inParams = new Dictionary<string, object>();
			if (!string.IsNullOrEmpty(carrier))
			{
				inParams.Add("carrier", carrier);
			}

			if (!string.IsNullOrEmpty(service))
			{
				inParams.Add("service", service);
			}

			return this.BuyPickup(pickupId, inParams);
		}
		public Pickup CancelPickup(string pickupId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}/cancel", _endPoint, PICKUPS, pickupId),
				method = _post
			};

			return WebCall<Pickup>(webCall.method, webCall.url);
		}

		public ScanForm CreateScanForm(Dictionary<string, object> inParams)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}?{2}", _endPoint, SCANFORMS, QueryParameters(inParams)),
				method = _post
			};

			return WebCall<ScanForm>(webCall.method, webCall.url);
		}
		/// <summary>
		/// Polls for the form: waits 300 ms, then fetches once; a null result or status "created"
		/// returns at once, otherwise up to four more fetches follow, so at most five requests are
		/// made.
		/// </summary>
		public ScanForm GetScanForm(string scanformId)
		{
			var getMethod = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}", _endPoint, SCANFORMS, scanformId),
				method = _get
			};

			System.Threading.Thread.Sleep(300); //Wait 300 millisecond
			var result = WebCall<ScanForm>(getMethod.method, getMethod.url);
			//Check status
			if (result == null || result.status == "created")
				return result;

			// The retries run back to back with no delay, and after the fourth the last result is
			// returned whatever its status.
			for (int i = 0; i < 4; i++)
			{
				result = WebCall<ScanForm>(getMethod.method, getMethod.url);
				if (result == null || result.status == "created")
					break;
			}

			return result;
		}

		/// <summary>
		/// The reply body must be a top-level JSON array for this type to deserialize.
		/// </summary>
		public IEnumerable<CarrierAccount> GetCarrierAccounts()
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}", _endPoint, CARRIERACCOUNTS),
				method = _get
			};

			return WebCall<IEnumerable<CarrierAccount>>(webCall.method, webCall.url);
		}
		/// <summary>
		/// True only when the shipments list call returns a non-null Shipment; any exception,
		/// including ApiException from an HTTP error, gives false.
		/// </summary>
		public bool CheckAccount()
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}", _endPoint, SHIPMENTS),
				method = _get
			};

			try
			{

				return WebCall<Shipment>(webCall.method, webCall.url) != null;
			}
			catch (Exception)
			{

				return false;
			}

		}
		/// <summary>
		/// Both HTTP errors and failures without a response come back as null, so callers cannot
		/// tell them apart.
		/// </summary>
		public User GetUser()
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}", _endPoint, USERS),
				method = _get
			};

			try
			{
				return WebCall<User>(webCall.method, webCall.url);
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// A GET on the "label" route with file_format=ZPL; the updated Shipment is returned.
		/// </summary>
		public Shipment ConvertToZPL(string shipmentId)
		{
			var webCall = new
			{
				url = string.Format("https://{0}/v2/{1}/{2}/label?file_format=ZPL", _endPoint, SHIPMENTS, shipmentId),
				method = _get
			};

			return WebCall<Shipment>(webCall.method, webCall.url);
		}

		#endregion

		// Private subroutines---------------------------

		private string QueryParameters(Dictionary<string, object> inParams)
			=> string.Join("&", inParams.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value.ToString())));

		/// <summary>
		/// Frame 1 of each new StackTrace is the method that called WebCall, e.g. "CreateAddress",
		/// or the inner overload when a convenience overload delegates; that name labels every log
		/// entry.
		/// </summary>
		private O WebCall<O>(string method, string url)
		{
			var authHash = Convert.ToBase64String(Encoding.ASCII.GetBytes(this._apiKeys));
			var request = (HttpWebRequest)WebRequest.Create(url);

			request.ContentType = "application/json";
			request.Method = method;
			request.Headers.Add("Authorization", "Basic " + authHash);

			// Logged before sending, so the request appears in the file even when the call then
			// fails.
			RequestToDebugInfoFile(request, new StackTrace().GetFrame(1).GetMethod().Name);

			try
			{
				// GetResponse throws WebException for error statuses, which the catch below
				// handles; a JsonException from a malformed success body is not caught and reaches
				// the caller.
				using (var sr = new StreamReader(request.GetResponse().GetResponseStream()))
				{
					var objResponse = JsonConvert.DeserializeObject<O>(sr.ReadToEnd());
					ResponseToDebugInfoFile<O>(objResponse, new StackTrace().GetFrame(1).GetMethod().Name);

					return objResponse;
				}
			}
			catch (WebException ex)
			{
				// A response on the exception means the server answered with an error status, e.g.
				// 422; its body is parsed, logged and thrown with that numeric code.
				if (ex.Response != null)
				{
					var response = (HttpWebResponse)ex.Response;
					var apiError = ErrorHandler(ex);
					WriteToDebugInfoFile(url, apiError, new StackTrace().GetFrame(1).GetMethod().Name);
					throw new ApiException((int)response.StatusCode, apiError);
				}

				// No response at all, such as a timeout or name lookup failure, gives null for
				// reference model types.
				return default(O);
			}
		}

		private ApiError ErrorHandler(WebException ex)
		{
			var apierr = new ApiError();
			dynamic exceptionResponse;
			using (var sr = new StreamReader(ex.Response.GetResponseStream()))
			{
				// The error stream is read once here; the body is kept so it can serve as the
				// message when it is not JSON.
				var body = sr.ReadToEnd();
				try
				{
					// As a dynamic JSON object, a missing property reads as null rather than
					// throwing, which the null checks below depend on.
					exceptionResponse = JsonConvert.DeserializeObject<dynamic>(body);
				}
				catch (JsonException)
				{
					apierr.code = "An unknown exception!";
					apierr.message = body;
					return apierr;
				}
			}

			// The error body shape varies. The code is taken from the top-level "code", and the
			// message from "error.message", else from "message", of which only the first element
			// is used when it is an array. If none of these is present, message stays unset. A
			// body that is not JSON is returned above as the message text, with the placeholder
			// code.
			apierr.code = exceptionResponse.code ?? "An unknown exception!";
			if (exceptionResponse.error != null)
			{
				apierr.message = exceptionResponse.error.message;
			}
			else
			{
				if (exceptionResponse.message != null)
				{
					if (exceptionResponse.message.GetType().Name == "JArray")
					{
						apierr.message = exceptionResponse.message[0];
					}
					else
					{
						apierr.message = exceptionResponse.message;
					}
				}
			}

			return apierr;
		}

		// Denali service debug/loging subroutines--------------------------------
		private void WriteToDebugInfoFile(string requestURL, ApiError apiError, string apiMethod)
		{
			try
			{
				if (!this._isDebugMode)
					return;

				// AppendText creates the file if it does not exist yet.
				using (StreamWriter w = File.AppendText(_exchangeSessionParamsPath))
				{
					w.WriteLine(Environment.NewLine + "----- WebException -----" +
					            Environment.NewLine + "REQUEST: " + apiMethod + Environment.NewLine);
					w.WriteLine(requestURL);

					if (apiError != null)
					{

						var jsonErrResponse = JsonConvert.SerializeObject(apiError,
							Newtonsoft.Json.Formatting.Indented);

						w.WriteLine(Environment.NewLine + "RESPONSE:" +
						            Environment.NewLine + jsonErrResponse);
					}
				}
			}
			catch (Exception)
			{
				// Unlike the two helpers below, a failure here propagates; since it runs before
				// the ApiException is thrown, that failure replaces it.
				throw;
			}
		}
		private void RequestToDebugInfoFile(HttpWebRequest request, string apiMethod)
		{
			try
			{
				if (!this._isDebugMode)
					return;

				// Only the method, address and content type of the request are written, never its
				// Authorization header with the API key. Any failure is swallowed so that logging
				// never stops the call.
				jsonRequest = JsonConvert.SerializeObject(new { request.Method, request.RequestUri, request.ContentType },
					Newtonsoft.Json.Formatting.Indented,
					new JsonSerializerSettings {NullValueHandling = NullValueHandling.Ignore});

				File.AppendAllLines(_exchangeSessionParamsPath, new List<string>()
				{
					Environment.NewLine + "REQUEST: " + apiMethod + Environment.NewLine,
					jsonRequest
				});
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Errors are swallowed here as in the request helper, so a logging failure never replaces
		/// the returned object.
		/// </summary>
		private void ResponseToDebugInfoFile<O>(O response, string apiMethod)
		{
			try
			{
				if (!this._isDebugMode)
					return;

				// The deserialized model is serialized, not the raw body, so fields the model type
				// lacks and null values do not appear in the log.
				jsonResponse = JsonConvert.SerializeObject(response,
					Newtonsoft.Json.Formatting.Indented,
					new JsonSerializerSettings()
						{NullValueHandling = NullValueHandling.Ignore});

				File.AppendAllLines(_exchangeSessionParamsPath, new List<string>()
				{
					Environment.NewLine + "RESPONSE: " + apiMethod + Environment.NewLine,
					jsonResponse
				});
			}
			catch (Exception)
			{
			}
		}
	}
}
