/*
 * Wraps the program's calls to its REST back ends so that each call is one static method. Every
 * method builds a URI with RESTFulHelper.GetServiceURI from a MiscHelper host and fixed path
 * segments, then builds an auth header set for that exact URI. It hands URI, headers and any body
 * to a RESTFulHelper Get, Post, Put or multipart method and returns its result. Most calls use the
 * RALNELOR scheme: GetAuthHeaderNoContentType takes one time stamp through GetTimeStamp, signs it
 * with GetSignature and writes it with FormatTimeStamp, so the headers are valid only for the URI
 * they were made from. Credentials come from the caller's ApiCredentials or from MiscHelper's
 * fixed Shasta, CA or Ralnelor getters. A few routes use HMAC-SHA256 or Basic auth instead, and
 * the external posts send no signature.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using Chilkat;
using EasyPost;
using System.Web;
using System.Net.Http;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// The class has no fields, so calls share no state. No method here catches exceptions, so a
    /// failure in RESTFulHelper, MiscHelper or a header builder reaches the caller unchanged.
    /// </summary>
    public class RalnelorApiHelper
    {
        /// <summary>
        /// GETs a route with only fixed path segments, signed with the caller's key pair, and
        /// returns the response body as a string.
        /// </summary>
        public static string TestApiConnection(ApiCredentials credentials)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Utility", "ConnectionTest");
            // credentials is read here for the first time, so a null ApiCredentials throws
            // NullReferenceException before any request is made; the same holds in every method
            // that takes credentials.
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Get<string>(url, headers);
            return response;
        }

        /// <summary>
        /// Queues an e-docs entry through the v2 route, while CreateEDocsEntry posts to the
        /// unversioned EDocEntry route. Neither validates the entry; it is posted as the whole
        /// body.
        /// </summary>
        public static string EDocsEntryToQueue(ApiCredentials credentials, EDocsEntry entry)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "v2", "Edm", "EDocEntryToQueue");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Post<string, daltebex.Shasta.Framework.EDocsEntry>(url, entry, headers);
        }

        /// <summary>
        /// Posts the entry as is and returns the response as a string.
        /// </summary>
        public static string CreateEDocsEntry(ApiCredentials credentials, EDocsEntry entry)
        {            
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Edm", "EDocEntry");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Post<string, EDocsEntry>(url, entry, headers);
        }

        public static string CreateEDocsReceipt(ApiCredentials credentials, EDocsReceipt receipt)
        {
            // When the receipt is marked finalized ("f", any case), both PCS values become
            // required; otherwise they are passed through unchecked. A null receipt throws
            // NullReferenceException here.
            if (!string.IsNullOrWhiteSpace(receipt.PSFinalized) && receipt.PSFinalized.ToLower() == "f")
            {
                //Check for valid values
                if (string.IsNullOrWhiteSpace(receipt.PCSSent))
                {
                    throw new ArgumentNullException("Framework.EDocsReceipt.PCSent");
                }
                if (string.IsNullOrWhiteSpace(receipt.PCSTaken))
                {
                    throw new ArgumentNullException("Framework.EDocsReceipt.PCSTaken");
                }
            }

            // The checks above run before the URI is built, so a finalized receipt that lacks PCS
            // values is rejected without any network traffic.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Edm", "EDocReceipt");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Post<string, EDocsReceipt>(url, receipt, headers);
        }

        /// <summary>
        /// Returns a typed ApiEdocReceiptResponse instead of the raw string that CreateEDocsReceipt
        /// returns, so callers switching between the two must change how they read the result.
        /// </summary>
        public static ApiEdocReceiptResponse CreateEDocsReceiptV2(ApiCredentials credentials, EDocsReceipt receipt)
        {
            // Same finalized-receipt validation as CreateEDocsReceipt, against the v2 endpoint
            // with a typed response.
            if (!string.IsNullOrWhiteSpace(receipt.PSFinalized) && receipt.PSFinalized.ToLower() == "f")
            {
                //Check for valid values
                if (string.IsNullOrWhiteSpace(receipt.PCSSent))
                {
                    throw new ArgumentNullException("Framework.EDocsReceipt.PCSent");
                }
                if (string.IsNullOrWhiteSpace(receipt.PCSTaken))
                {
                    throw new ArgumentNullException("Framework.EDocsReceipt.PCSTaken");
                }
            }

            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "v2", "Edm", "EDocReceipt");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Post<ApiEdocReceiptResponse, EDocsReceipt>(url, receipt, headers);
        }

        public static string EDocReceiptToQueue(ApiCredentials credentials, EDocsReceipt receipt)
        {
            // Same finalized-receipt validation, but the receipt is queued rather than created
            // directly.
            if (!string.IsNullOrWhiteSpace(receipt.PSFinalized) && receipt.PSFinalized.ToLower() == "f")
            {
                //Check for valid values
                if (string.IsNullOrWhiteSpace(receipt.PCSSent))
                {
                    throw new ArgumentNullException("Framework.EDocsReceipt.PCSent");
                }
                if (string.IsNullOrWhiteSpace(receipt.PCSTaken))
                {
                    throw new ArgumentNullException("Framework.EDocsReceipt.PCSTaken");
                }
            }

            // Uses the v2 route family like CreateEDocsReceiptV2, but the result comes back as a
            // plain string.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "v2", "Edm", "EDocReceiptToQueue");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Post<string, EDocsReceipt>(url, receipt, headers);
        }
        
        /// <summary>
        /// Runs before any customer credentials exist, so it signs with the service's own Shasta
        /// credentials.
        /// </summary>
        public static bool AppNameAvailable(string appName)
        {
            // appName is placed in the path, so it is part of what GetSignature signs. The Shasta
            // pair comes from MiscHelper on every call.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Provisioning", "AppNameAvailable", appName);
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<bool>(url, headers);
        }

        public static ProvisioningResponse ProvisioningInfo(ApiCredentials credentials)
        {
            // Path segments are signed after URL-decoding with their casing unchanged, so this
            // lower-case "api" and the "Api" used elsewhere give different signatures; the casing
            // must stay as the server expects.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "ProvisioningInfo");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<ProvisioningResponse>(url, headers);
        }

        /// <summary>
        /// Same shape as ProvisioningInfo; only the last path segment differs.
        /// </summary>
        public static ProvisioningResponse ProvisioningInfoEnt(ApiCredentials credentials)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "ProvisioningInfoEnt");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<ProvisioningResponse>(url, headers);
        }

        /// <summary>
        /// Same shape again, with the V2 action name as the last segment.
        /// </summary>
        public static ProvisioningResponse ProvisioningInfoEntV2(ApiCredentials credentials)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "ProvisioningInfoEntV2");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<ProvisioningResponse>(url, headers);
        }

        /// <summary>
        /// PUTs a single request. This Put overload takes only the body type and its result is
        /// returned as a string.
        /// </summary>
        public static string ProvisionLocation(ApiCredentials credentials, ProvisionRequest provisionRequest)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "ProvisionLocation");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Put<ProvisionRequest>(url, provisionRequest, headers);
            return response;
        }

        /// <summary>
        /// Batch form of ProvisionLocation. The two-type Put overload reads the response as a
        /// ProvisioningResponse rather than a string.
        /// </summary>
        public static ProvisioningResponse ProvisionLocations(ApiCredentials credentials, ProvisionRequest[] provisionRequests)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "ProvisionLocations");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Put<ProvisioningResponse, ProvisionRequest[]>(url, provisionRequests, headers);
            return response;
        }

        /// <summary>
        /// Takes no caller input. It signs with the Shasta pair and POSTs an empty string as the
        /// body.
        /// </summary>
        public static string CheckAutoStatement()
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "CheckAutoStatement");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Post<string, string>(url, "", headers);
        }

        /// <summary>
        /// Same as CheckAutoStatement against the MO action.
        /// </summary>
        public static string CheckMOAutoStatement()
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "CheckMOAutoStatement");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Post<string, string>(url, "", headers);
        }

        /// <summary>
        /// Mirrors ProvisionLocation with the same PUT shape and string result, against the
        /// UnProvisionLocation route.
        /// </summary>
        public static string UnProvisionLocation(ApiCredentials credentials, ProvisionRequest provisionRequest)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "UnProvisionLocation");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Put<ProvisionRequest>(url, provisionRequest, headers);
            return response;
        }

        /// <summary>
        /// Batch form of UnProvisionLocation; unlike ProvisionLocations, the result stays a string.
        /// </summary>
        public static string UnProvisionLocations(ApiCredentials credentials, ProvisionRequest[] provisionRequests)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "UnProvisionLocations");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Put<ProvisionRequest[]>(url, provisionRequests, headers);
            return response;
        }

        public static bool IsIMBPush(ApiCredentials credentials, long companyLocID)
        {
            // long.ToString gives plain digits, for example 1234 becomes the segment "1234", so
            // the id needs no encoding.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Utility", "IsIMBPush", companyLocID.ToString());
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Get<bool>(url, headers);
            return response;
        }

        /// <summary>
        /// PUTs the activation request with the caller's credentials and returns the response as a
        /// string.
        /// </summary>
        public static string ActivateLocationCred(ApiCredentials credentials, ActivateLocationRequest request)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Provisioning", "ActivateLocationCred");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Put<ActivateLocationRequest>(url, request, headers);
            return response;
        }

        public static EDocsEntry GetEDocsEntryParent(ApiCredentials credentials, long companyID, long companyLocID, string jobID)
        {
            // A blank jobID throws before any URI or header is built; companyID and companyLocID
            // go into the path as given.
            if (string.IsNullOrWhiteSpace(jobID))
            {
                throw new ArgumentNullException("jobID");
            }
            // Segment order is company, location, job; a server route with a different order would
            // read the values in the wrong slots.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Edm", "EDocsEntryParent", companyID.ToString(), companyLocID.ToString(), jobID);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<EDocsEntry>(url, headers);
        }

        public static string SetLocSchedulerVersion(ApiCredentials credentials, LocVersionRequest request)
        {
            // A blank Version throws here. A non-blank one still has to pass the VersionInfo parse
            // below before any request is made.
            if (string.IsNullOrWhiteSpace(request.Version))
            {
                throw new ArgumentNullException("LocVersionRequest.Version");
            }

            //Validate that the verion has the enough parts (or exceptions out)
            var v = new VersionInfo(request.Version);

            // The request object, not the parsed VersionInfo, is what gets sent.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(),"api", "Edm", "SetLocSchedulerVersion");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Put<LocVersionRequest>(url, request, headers);
        }

        /// <summary>
        /// Sends the whole array in one PUT with no local checks, unlike SetLocSchedulerVersion.
        /// </summary>
        public static string SetLocationProductVersions(ApiCredentials credentials, ProductVersionRequest[] request)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Edm", "SetLocProductVersions");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Put<ProductVersionRequest[]>(url, request, headers);
        }

        /// <summary>
        /// Only jobID is required here; psid is appended as the last path segment as given. Returns
        /// the server's bool.
        /// </summary>
        public static bool EDocsFINExists(ApiCredentials credentials, long companyID, long companyLocID, string jobID, string psid)
        {
            if (string.IsNullOrWhiteSpace(jobID))
            {
                throw new ArgumentNullException("jobID");
            }
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Edm", "EDocsFINExists", companyID.ToString(), companyLocID.ToString(), jobID, psid);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<bool>(url, headers);
        }

        /// <summary>
        /// Same route shape as EDocsFINExists: company, location, job and psid segments. Only the
        /// action name differs.
        /// </summary>
        public static bool EDocsUPDExists(ApiCredentials credentials, long companyID, long companyLocID, string jobID, string psid)
        {
            if (string.IsNullOrWhiteSpace(jobID))
            {
                throw new ArgumentNullException("jobID");
            }
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Edm", "EDocsUPDExists", companyID.ToString(), companyLocID.ToString(), jobID, psid);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<bool>(url, headers);
        }

        /// <summary>
        /// Enum ToString yields the member name for a defined value, so renaming a Products member
        /// changes the path that is sent.
        /// </summary>
        public static string GetProductVersion(ApiCredentials credentials, Products product)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Utility", "ProductVersion", product.ToString());
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<string>(url, headers);
        }


        /// <summary>
        /// Returns a list rather than one record; the MID is sent as a single path segment.
        /// </summary>
        public static List<APIMailOwnerInfo> GeMailOwnerInfoByMID(ApiCredentials credentials, string mid)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "MailOwnerInfoByMID", mid);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<List<APIMailOwnerInfo>>(url, headers);            
        }

        /// <summary>
        /// CRID counterpart of GeMailOwnerInfoByMID, with the same list result.
        /// </summary>
        public static List<APIMailOwnerInfo> GetMailOwnerInfoByCRID(ApiCredentials credentials, string crid)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "MailOwnerInfoByCRID", crid);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<List<APIMailOwnerInfo>>(url, headers);
        }

        /// <summary>
        /// mid precedes crid in the path; swapping the arguments sends them to the wrong route
        /// slots.
        /// </summary>
        public static List<APIMailOwnerMidCrid> ValidateMailOwnerMIDCRID(ApiCredentials credentials, string mid, string crid)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "ValidateMailOwnerMIDCRID", mid, crid);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<List<APIMailOwnerMidCrid>>(url, headers);            
        }

        /// <summary>
        /// Sends a CRID to the MailOwnerMID route and returns the MID records it answers with.
        /// </summary>
        public static List<APIMailOwnerMid> GetMailOwnerMID(ApiCredentials credentials, string crid)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "MailOwnerMID", crid);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<List<APIMailOwnerMid>>(url, headers);
        }

        /// <summary>
        /// Sends a MID to the MailOwnerCRID route and returns the CRID records it answers with.
        /// </summary>
        public static List<APIMailOwnerCrid> GetMailOwnerCRID(ApiCredentials credentials, string mid)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "MailOwnerCRID", mid);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<List<APIMailOwnerCrid>>(url, headers);            
        }

        /// <summary>
        /// nameSearchType defaults to StartsWith and is sent by enum name as a path segment after
        /// the zip code.
        /// </summary>
        public static List<APIMailOwnerInfo> FindMailOwner(ApiCredentials credentials,string nameFragment, string zipCode, APIMailOwnerNameSearchTypes nameSearchType = APIMailOwnerNameSearchTypes.StartsWith)
        {
            // Built by hand rather than with GetServiceURI so the name fragment travels
            // URL-encoded in the query string. The zip code and search type go into the path
            // unencoded.
            var url = new Uri(string.Format("{0}/api/MailOwner/FindMailOwner/{1}/{2}?nameFragment={3}", MiscHelper.ApiHost(), zipCode, nameSearchType.ToString(), HttpUtility.UrlEncode(nameFragment)),UriKind.Absolute);
            // The hand-built Uri is signed exactly like the generated ones; only its host and
            // decoded path enter the signature.
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<List<APIMailOwnerInfo>>(url, headers);
        }
        
        /// <summary>
        /// Instance method, unlike the rest of the class, so callers need an object of
        /// RalnelorApiHelper.
        /// </summary>
        public void MailOwnerCreateMID(ApiCredentials credentials, string mid)
        {
            // The result of this Post overload is discarded, so the method gives no server
            // response to the caller.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "CreateMID");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            RESTFulHelper.Post(url, mid,headers);
        }

        /// <summary>
        /// psid and jobID must both be non-blank. The statement type defaults to FIN and goes into
        /// the path by enum name after them.
        /// </summary>
        public static bool GetP1Statement(ApiCredentials credentials, string psid, string jobID, P1StatementType stmtType = P1StatementType.FIN)
        {
            if (string.IsNullOrWhiteSpace(psid))
            {
                throw new ArgumentNullException("psid");
            }
            if (string.IsNullOrWhiteSpace(jobID))
            {
                throw new ArgumentNullException("jobID");
            }
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "GetP1Statement", psid, jobID, stmtType.ToString());
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<bool>(url, headers);
        }

        /// <summary>
        /// Signs with the Shasta pair, so no caller credentials are needed. custHeaders is optional
        /// and may be null.
        /// </summary>
        public static string CreateStatementRegisterData(StatementRegisterData data, Dictionary<string,string> custHeaders = null)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(),"Api", "PostalOne", "RegisterData");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());

            //Add additional Headers if any
            if (custHeaders != null)
            {
                // Caller headers are added after signing and are not part of the signed string. A
                // key already present, such as Authorization or x-ralnelor-date, makes
                // Dictionary.Add throw ArgumentException.
                foreach (string key in custHeaders.Keys)
                {
                    headers.Add(key, custHeaders[key]);
                }
            }
            return RESTFulHelper.Post<string, StatementRegisterData>(url, data, headers);
        }

        /// <summary>
        /// AddTracking and UpdateTracking post the same body type to different actions; the route
        /// alone decides whether the server adds or updates.
        /// </summary>
        public static string AddTracking(ApiCredentials credentials, PackageTrackRequest pkgReq)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(),"Api", "EntShipper", "AddTracking");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Post<string, PackageTrackRequest>(url, pkgReq, headers);            
        }

        public static string UpdateTracking(ApiCredentials credentials, PackageTrackRequest pkgReq)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "EntShipper", "UpdateTracking");
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Post<string, PackageTrackRequest>(url, pkgReq, headers);            
        }

        public static List<PackageTrackItem> GetTracking(ApiCredentials credentials, long companyID, string trackingNum)
        {
            // A blank tracking number throws before the request; the company id precedes it in the
            // path.
            if (string.IsNullOrWhiteSpace(trackingNum))
            {
                throw new ArgumentNullException("trackingNum");
            }
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "EntShipper", "GetTracking", companyID.ToString(), trackingNum);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<List<PackageTrackItem>>(url, headers);
        }

        /// <summary>
        /// Runs under the Shasta pair with no arguments and returns the response body as a string.
        /// </summary>
        public static string CheckTracking()
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "EntShipper", "CheckTracking");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<string>(url, headers);
        }

        /// <summary>
        /// Posts an EasyPost Event to the EPWH route. It uses Basic auth from the supplied user
        /// name and password instead of a RALNELOR signature.
        /// </summary>
        public static string EasypostWHTest(EasyPost.Event whEvent, string userName, string password)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "EntShipper", "EPWH");
            var headers = GetPWNBasicAuthHeader(userName, password);
            return RESTFulHelper.Post<string, EasyPost.Event>(url, whEvent, headers);
        }

        /// <summary>
        /// The whole key/value pair is posted as the body, signed with the Shasta pair.
        /// </summary>
        public static string WorkItem(KeyValuePair<string,string> work)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Utility", "AddWorkMessage");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Post<string, KeyValuePair<string,string>>(url, work, headers);
        }

        #region *** Billing Service ***
        public static BillingEntityResponse[] GetBillingEntities(BillingEntityRequest request)
        {
            // The entity type travels as its integer value, so renumbering that enum changes which
            // entities are requested.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Billing", "GetEntities", ((int)request.EntityType).ToString());
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<BillingEntityResponse[]>(url, headers);
        }

        public static long AddBillingInfo(BillingCycleCRUD request)
        {
            // Adding requires BillingID 0; the server assigns the new id and returns it.
            if (request.BillingID != 0)
                throw new Exception("Billing ID must be Zero to Add");

            // The server's response is read as a long, the new billing id.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Billing", "AddInfo");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Post<long, BillingCycleCRUD>(url, request, headers);
        }

        public static long UpdateBillingInfo(BillingCycleCRUD request)
        {
            // Updating posts to the same AddInfo endpoint as adding; the non-zero BillingID is
            // what distinguishes an update.
            if (request.BillingID == 0)
                throw new Exception("Billing ID greater than Zero must be supplied");

            // The response is read as a long, as in AddBillingInfo.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Billing", "AddInfo");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Post<long, BillingCycleCRUD>(url, request, headers);
        }

        /// <summary>
        /// GETs the sales people under the Shasta pair and returns them as an array.
        /// </summary>
        public static SalesPersonResponse[] GetSalesPeople()
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Billing", "GetSalesPeople");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<SalesPersonResponse[]>(url, headers);
        }

        public static BillingCycleResponse GetBillingInfo(BillingCycleRequest request)
        {
            // Open-ended ranges are sent as the extreme tick values, so a missing start or end
            // still yields a full path segment.
            var startTicks = request.DateStart.HasValue ? request.DateStart.Value.Ticks : DateTime.MinValue.Ticks;
            // Ticks are taken as stored, with no time-zone conversion, so a local and a UTC
            // DateTime for the same instant send different numbers. For example, with no start the
            // start segment is "0", since DateTime.MinValue.Ticks is 0, and with no end it is
            // "3155378975999999999".
            var endTicks = request.DateEnd.HasValue ? request.DateEnd.Value.Ticks : DateTime.MaxValue.Ticks;

            // The entity type travels as its integer value, so renumbering that enum changes which
            // entity the server looks up.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "Billing", "GetInfo", request.PrimaryID.ToString(), startTicks.ToString(), endTicks.ToString(), ((int)request.EntityType).ToString(), request.IsCurrentOnly.ToString());
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<BillingCycleResponse>(url, headers);
        }

        public static BillingCycle FinishBillingCycle(BillingFinishBillingCycle request)
        {
            // PUT whose response is read as the finished BillingCycle.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Billing", "FinishCycle");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Put<BillingCycle, BillingFinishBillingCycle>(url, request, headers);
        }

        #endregion

        #region *** System Notice Emails ***

        public static List<string> GetSystemNoticeEmails(string rowKey)
        {
            // Returns addresses as plain strings; rowKey is one path segment.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Utility", "SystemNoticeEmails", rowKey);
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<List<string>>(url, headers);
        }


        public static List<SystemNoticeEmail> GetSystemNoticeSubscribers(string rowKey)
        {
            // Same rowKey route family as GetSystemNoticeEmails, but returns SystemNoticeEmail
            // objects instead of strings.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Utility", "SystemNoticeSubscribers", rowKey);
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<List<SystemNoticeEmail>>(url, headers);
        }
        #endregion

        #region *** CA Utility ***
        public static List<SystemNoticeEmail> GetSystemNoticeCASubscribers(string rowKey)
        {
            // Host and credentials both come from the CA getters, so this reaches a different
            // service than GetSystemNoticeSubscribers even though the path matches.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.CAApiHost(), "api", "Utility", "SystemNoticeSubscribers", rowKey);
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.CAApiAccessID(), MiscHelper.CAApiKey());
            return RESTFulHelper.Get<List<SystemNoticeEmail>>(url, headers);
        }        
        #endregion

        #region *** MailOwnerNPA ***
        public static List<APIMailOwnerNPAResponse> ValidateMailDatMailOwnerNPA(APIMailOwnerNPARequest[] req)
        {
            // Posts the whole request array and reads one list back. No timeout argument is
            // passed, unlike V2 and V3.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "ValidateMailDatMailOwnerNPA");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            var test = RESTFulHelper.Post<List<APIMailOwnerNPAResponse>, APIMailOwnerNPARequest[]>(url, req, headers);
            return test;
        }

        public static APIMailOwnerNPAResponseV2 ValidateMailDatMailOwnerNPAV2(APIMailOwnerNPARequestV2 req)
        {           
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "ValidateMailDatMailOwnerNPAV2");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            // The trailing 300 is a longer timeout passed to RESTFulHelper for this slower
            // validation call.
            var response = RESTFulHelper.Post<APIMailOwnerNPAResponseV2, APIMailOwnerNPARequestV2>(url, req, headers, true, ContentType.json, 300);
            return response;
        }

        public static APIMailOwnerNPAResponseV2 ValidateMailDatMailOwnerNPAV3(APIMailOwnerNPARequestV2 req)
        {
            // Same call shape and 300 timeout as V2; only the action name differs.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "ValidateMailDatMailOwnerNPAV3");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            var response = RESTFulHelper.Post<APIMailOwnerNPAResponseV2, APIMailOwnerNPARequestV2>(url, req, headers, true, ContentType.json, 300);
            return response;
        }
        #endregion

        public static Dictionary<string,string> GetCompanyInfo(long companyID, long mailOwnerID =0)
        {
            // mailOwnerID defaults to 0 and is still sent, so the path always has both segments,
            // for example ".../CompanyInfo/42/0".
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Utility", "CompanyInfo", companyID.ToString(), mailOwnerID.ToString());
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            // Asks RESTFulHelper for ContentType.text while expecting a Dictionary back.
            return RESTFulHelper.Get<Dictionary<string,string>>(url, headers, true, ContentType.text);
        }

        public static string GetClientVolume()
        {
            // GETs under the Shasta pair and returns the response body as a string.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Utility", "GetClientVolume");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            return RESTFulHelper.Get<string>(url, headers);
        }

        public static List<MediaUploadResult> UploadFile(params MediaUploadRequest[] files)
        {
            // Null and empty file arrays are rejected before any header signing or request.
            if (files == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "files");
            }
            if(files.Count() == 0)
            {
                throw new ArgumentException("At least one file must be specified", "files");
            }
            // The upload route has a single action segment. The headers are signed before the body
            // is built, which works because the signature never covers the body.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "Upload");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());

            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                // Content type is checked per file inside the loop, so a bad file after valid ones
                // throws after earlier parts were added to the content.
                if (string.IsNullOrWhiteSpace(file.ContentType))
                {
                    // The message uses FilePath, while the part's file name below comes from
                    // FileInfo.Name.
                    throw new ArgumentException(string.Format("Content-Type must be provided for file: {0}", file.FilePath));
                }

                // Metadata values are URL-encoded so they survive as form-part parameters; Private
                // and Secure are sent as-is.
                content.Add(new StreamContent(file.FileStream), "file", file.FileInfo.Name, 
                    new { 
                        Container = HttpUtility.UrlEncode(file.Container), 
                        BlobName = HttpUtility.UrlEncode(file.BlobName), 
                        ContentType = HttpUtility.UrlEncode(file.ContentType), 
                        Private = file.Private, Secure = file.Secure,
                            CorrelationToken = HttpUtility.UrlEncode(file.CorrelationToken)
                    });

            }
            
            // No timeout argument is passed here, unlike the Postal1 upload methods, which pass
            // 300.
            var result = RESTFulHelper.PostMultiPartFormFileUploads(url, content, headers);

            return result;
        }

        /// <summary>
        /// Allows 'files' multiparted form content post to Postal1
        /// </summary>
        public static List<MediaUploadResult> Postal1UploadTest(Dictionary<string, string> custHeaders, params MediaUploadRequest[] files)
        {
            if (files == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "files");
            }
            if (files.Count() == 0)
            {
                throw new ArgumentException("At least one file must be specified", "files");
            }

            // The Postal1 upload methods share one body: validate the array, sign with the Shasta
            // pair, add caller headers, build one "file" part per request and post with a 300
            // timeout. Only this action segment differs between them.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "Upload");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());

            //Add additional Headers if any
            if (custHeaders != null)
            {
                // Caller headers are not part of the signed string. A duplicate of Authorization
                // or x-ralnelor-date throws ArgumentException from Dictionary.Add.
                foreach (string key in custHeaders.Keys)
                {
                    headers.Add(key, custHeaders[key]);
                }
            }

            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                // A file without a content type throws even though, on this route, the content
                // type is not sent with the part.
                if (string.IsNullOrWhiteSpace(file.ContentType))
                {
                    throw new ArgumentException(string.Format("Content-Type must be supplied for file: {0}", file.FilePath));
                }

                // Only the correlation token goes with each file on this endpoint.
                content.Add(new StreamContent(file.FileStream), "file", file.FileInfo.Name, new { CorrelationToken = HttpUtility.UrlEncode(file.CorrelationToken) });
            }
            var result = RESTFulHelper.PostMultiPartFormFileUploads(url, content, headers, true, 300);
            return result;
        }

        /// <summary>
        /// Allows 'files' multiparted form content post to Postal1 for UPD
        /// </summary>
        public static List<MediaUploadResult> Postal1UPDUploadTest(Dictionary<string, string> custHeaders, params MediaUploadRequest[] files)
        {
            if (files == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "files");
            }
            if (files.Count() == 0)
            {
                throw new ArgumentException("At least one file must be specified", "files");
            }

            // Same flow as Postal1UploadTest, against the UPDUpload action.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "UPDUpload");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());

            //Add additional Headers if any
            if (custHeaders != null)
            {
                // Caller headers are added after signing; duplicate keys throw from
                // Dictionary.Add.
                foreach (string key in custHeaders.Keys)
                {
                    headers.Add(key, custHeaders[key]);
                }
            }

            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                if (string.IsNullOrWhiteSpace(file.ContentType))
                {
                    throw new ArgumentException(string.Format("Content-Type must be supplied for file: {0}", file.FilePath));
                }

                // Only the correlation token is sent with each part, as in the other Postal1
                // uploads.
                content.Add(new StreamContent(file.FileStream), "file", file.FileInfo.Name, new { CorrelationToken = HttpUtility.UrlEncode(file.CorrelationToken) });
            }
            var result = RESTFulHelper.PostMultiPartFormFileUploads(url, content, headers, true, 300);
            return result;
        }


        /// <summary>
        /// Allows 'files' multiparted form content post to Postal1 for ADI
        /// </summary>
        public static List<MediaUploadResult> AutoDataImportUploadTest(Dictionary<string, string> custHeaders, params MediaUploadRequest[] files)
        {
            if (files == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "files");
            }
            if (files.Count() == 0)
            {
                throw new ArgumentException("At least one file must be specified", "files");
            }

            // Same flow as Postal1UploadTest, against the AutoDataImportUpload action.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "AutoDataImportUpload");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());

            //Add additional Headers if any
            if (custHeaders != null)
            {
                // Caller headers are added after signing; duplicate keys throw from
                // Dictionary.Add.
                foreach (string key in custHeaders.Keys)
                {
                    headers.Add(key, custHeaders[key]);
                }
            }

            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                if (string.IsNullOrWhiteSpace(file.ContentType))
                {
                    throw new ArgumentException(string.Format("Content-Type must be supplied for file: {0}", file.FilePath));
                }

                content.Add(new StreamContent(file.FileStream), "file", file.FileInfo.Name, new { CorrelationToken = HttpUtility.UrlEncode(file.CorrelationToken) });
            }
            var result = RESTFulHelper.PostMultiPartFormFileUploads(url, content, headers, true, 300);
            return result;
        }


        /// <summary>
        /// Allows 'files' multiparted form content post to Postal1 for MO
        /// </summary>
        public static List<MediaUploadResult> Postal1MOUploadTest(Dictionary<string, string> custHeaders, params MediaUploadRequest[] files)
        {
            if (files == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "files");
            }
            if (files.Count() == 0)
            {
                throw new ArgumentException("At least one file must be specified", "files");
            }

            // Same flow as Postal1UploadTest, against the UploadMO action.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "UploadMO");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());

            //Add additional Headers if any
            if (custHeaders != null)
            {
                // Caller headers are added after signing; duplicate keys throw from
                // Dictionary.Add.
                foreach (string key in custHeaders.Keys)
                {
                    headers.Add(key, custHeaders[key]);
                }
            }

            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                if (string.IsNullOrWhiteSpace(file.ContentType))
                {
                    throw new ArgumentException(string.Format("Content-Type must be supplied for file: {0}", file.FilePath));
                }

                content.Add(new StreamContent(file.FileStream), "file", file.FileInfo.Name, new { CorrelationToken = HttpUtility.UrlEncode(file.CorrelationToken) });
            }
            var result = RESTFulHelper.PostMultiPartFormFileUploads(url, content, headers, true, 300);
            return result;
        }


        /// <summary>
        /// Allows 'files' multiparted form content post to Postal1 for MO auto data import
        /// </summary>
        public static List<MediaUploadResult> AutoDataImportMOUploadTest(Dictionary<string, string> custHeaders, params MediaUploadRequest[] files)
        {
            if (files == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "files");
            }
            if (files.Count() == 0)
            {
                throw new ArgumentException("At least one file must be specified", "files");
            }

            // Same flow as Postal1UploadTest, against the AutoDataImportUploadMO action.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "PostalOne", "AutoDataImportUploadMO");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());

            //Add additional Headers if any
            if (custHeaders != null)
            {
                // Caller headers are added after signing; duplicate keys throw from
                // Dictionary.Add.
                foreach (string key in custHeaders.Keys)
                {
                    headers.Add(key, custHeaders[key]);
                }
            }

            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                if (string.IsNullOrWhiteSpace(file.ContentType))
                {
                    throw new ArgumentException(string.Format("Content-Type must be supplied for file: {0}", file.FilePath));
                }

                content.Add(new StreamContent(file.FileStream), "file", file.FileInfo.Name, new { CorrelationToken = HttpUtility.UrlEncode(file.CorrelationToken) });
            }
            var result = RESTFulHelper.PostMultiPartFormFileUploads(url, content, headers, true, 300);
            return result;
        }

        #region  *** DSData ***
        public static DownloadServiceManifest RequestDSData(DSDataService service, DSVersionedString curentDSVersion, DSVersionedString currentConvterVersion = null)
        {
            Uri url = null;

            // The converter version segment is added only when supplied, giving two different
            // route shapes.
            if (currentConvterVersion == null)
            {
                // Uses the Ralnelor host and credentials rather than the Shasta ones. A null
                // curentDSVersion throws NullReferenceException when its ToString is called.
                url = RESTFulHelper.GetServiceURI(MiscHelper.RalnelorApiHost(), "Api", "DSData", service.ToString(), curentDSVersion.ToString());
            }
            else
            {
                url = RESTFulHelper.GetServiceURI(MiscHelper.RalnelorApiHost(), "Api", "DSData", service.ToString(), curentDSVersion.ToString(), currentConvterVersion.ToString());
            }
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.RalnelorApiAccessID(), MiscHelper.RalnelorApiKey());
            // The manifest comes back as XML rather than JSON.
            return RESTFulHelper.Get<DownloadServiceManifest>(url, headers, true, ContentType.xml);
        }
        #endregion

        /// <summary>
        /// Allows 'files' multiparted form content post to an external url
        /// </summary>
        public static string UploadFilesExternal(string url, params MediaUploadRequest[] files)
        {
            // Goes to a caller-supplied URL with no auth headers at all, so only the URL decides
            // where the files go.
            if (files == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "files");
            }
            if (files.Count() == 0)
            {
                throw new ArgumentException("At least one file must be specified", "files");
            }
            
            var content = new MultipartFormDataContent();
            foreach (var file in files)
            {
                // Each part is named "file" with no file name or metadata, unlike the signed
                // uploads; no content-type check is made.
                content.Add(new StreamContent(file.FileStream), "file");
            }
            // new Uri throws UriFormatException for a relative or malformed url, and
            // ArgumentNullException for null.
            var result = RESTFulHelper.PostMultiPartFormFileUploadsExt(new Uri(url), content);

            return result;
        }


        /// <summary>
        /// Allows FormData Post to anywhere
        /// </summary>
        public static string PostFormToExternalAPI(string url, Dictionary<string, string> formValues,ContentType contentType = ContentType.json, Dictionary<string,string> headers =null)
        {
            var result = string.Empty;
            // Only formValues is checked; a null or relative url makes the Uri constructor throw.
            if (formValues == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "formvalues");
            }
            
            // Caller headers, if any, are passed through as given; no signature is added.
            result = RESTFulHelper.PostFormData(new Uri(url), formValues, contentType, headers);

            return result;
        }

        /// <summary>
        /// Allows MultiPartForm Post to anywhere
        /// </summary>
        public static string PostMultiPartFormToExternalAPI(string url, Dictionary<string, string> formValues, ContentType contentType = ContentType.json, Dictionary<string, string> headers = null)
        {
            var result = string.Empty;
            if (formValues == null)
            {
                throw new ArgumentException("Parameter Cannot be Null", "formvalues");
            }

            var content = new MultipartFormDataContent();
            // One variable is reused for each part; every part added keeps its own StringContent.
            StringContent strcontent = null;

            // Each form value becomes its own string part named by its key.
            foreach (var key in formValues.Keys)
            {
                // StringContent rejects null, so a null value in formValues throws
                // ArgumentNullException here.
                strcontent = new StringContent(formValues[key]);
                content.Add(strcontent, key);
            }

            // Parts are added in the dictionary's enumeration order.
            result = RESTFulHelper.PostMultiPartFormData(new Uri(url), content,contentType,headers);

            return result;
        }

        /// <summary>
        /// Send MaildatInfo to the forensic server
        /// </summary>
        public static string WelvoNiaForensicServerAPIEDocStatus(MaildatInfoDTO maildatInfoDTO, string endPoint)
        {
            var headers = new Dictionary<string, string>();
            // Unlike the other calls, no signed Authorization header is built; the only header is
            // this fixed undoc-security-token value, and the endpoint comes from the caller.
            headers.Add("undoc-security-token", "YOUR_SECURITY_TOKEN");
            var url = new Uri(endPoint);

            return RESTFulHelper.Post<string, MaildatInfoDTO>(url, maildatInfoDTO, headers);
        }


        #region ***CA ***

        public static bool CASetJobStatusTest(daltebex.Shasta.Framework.SetJobStatusRequest req)
        {
            // POSTs a job status to the CA orchestrator, signed with the CA pair, and reads a bool
            // back.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.CAApiHost(), "api", "Orchestrator", "SetJobStatus");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.CAApiAccessID(), MiscHelper.CAApiKey());
            var response = RESTFulHelper.Post<bool, daltebex.Shasta.Framework.SetJobStatusRequest>(url, req, headers);
            return response;
        }
        #endregion

        #region ***TA ***

        public static bool TASetJobStatusTest(daltebex.Shasta.Framework.SetJobStatusRequest req)
        {
            // TAApiHost(false) selects the host that the golive flag's false value picks, matching
            // the default of the Basic-auth TA methods.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.TAApiHost(false), "api", "Orchestrator", "SetJobStatus");
            // The TA host is signed with the CA credentials.
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.CAApiAccessID(), MiscHelper.CAApiKey());
            var response = RESTFulHelper.Post<bool, daltebex.Shasta.Framework.SetJobStatusRequest>(url, req, headers);            
            return response;
        }

        public static string TestTAApiConnection(ApiCredentials credentials)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.TAApiHost(false), "Api", "Utility", "ConnectionTest");
            // Same parameterless ConnectionTest route as TestApiConnection, but on the TA host,
            // signed with the caller's credentials.
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Get<string>(url, headers);
            return response;
        }

        public static TAOutputAddress CorrectAddr(TAInputAddress addessRequest, ApiCredentials credentials = null)
        {
            // Without caller credentials the CA account is used.
            if (credentials == null)
            {
                // A new ApiCredentials is built on each call, so the caller's object is never
                // changed and CA keys are read fresh from MiscHelper.
                credentials = new ApiCredentials();
                credentials.ApiAccessID = MiscHelper.CAApiAccessID();
                credentials.ApiKey = MiscHelper.CAApiKey();
            }

            var url = RESTFulHelper.GetServiceURI(MiscHelper.TAApiHost(false), "api", "Address", "CorrectAddr");
            // This route uses the HMAC-SHA256 scheme; "Put" matches the PUT verb sent below.
            var headers = GetAuthHeaderHMAC(url, credentials.ApiAccessID, credentials.ApiKey, "Put", url.AbsoluteUri);

            // Sent as PUT here, while CorrectAddrBasicAuth sends the same route as POST; the verb
            // and auth scheme differ between the two.
            return RESTFulHelper.Put<daltebex.Shasta.Framework.TAOutputAddress, daltebex.Shasta.Framework.TAInputAddress>(url, addessRequest, headers);

        }

        public static TAOutputAddress CorrectAddrBasicAuth(TAInputAddress addessRequest,string userName,string password, ContentType cType = ContentType.json, bool golive = false)
        {            
            // golive picks the TA host and defaults to false. The caller's cType is passed through
            // to the Post below.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.TAApiHost(golive), "api", "Address", "CorrectAddr");
            Dictionary<string, string> headers = GetPWNBasicAuthHeader(userName, password);
            return RESTFulHelper.Post<daltebex.Shasta.Framework.TAOutputAddress, daltebex.Shasta.Framework.TAInputAddress>(url, addessRequest, headers, true, cType);
        }

        public static string VerifyTAUserBasicAuth(string userName, string password, ContentType cType = ContentType.json, bool golive = false)
        {
            // Same host selection as CorrectAddrBasicAuth, with a GET to VerifyUser.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.TAApiHost(golive), "api", "Address", "VerifyUser");
            Dictionary<string, string> headers = GetPWNBasicAuthHeader(userName, password);
            // Always requests JSON; the cType argument is not used here.
            return RESTFulHelper.Get(url, headers, true,ContentType.json);
        }
        #endregion

        #region *** Maildat Web Store ***
        /// <summary>
        /// Builds the RALNELOR request signature as an HMAC-SHA1 over a fixed prefix, the formatted
        /// time stamp, host, decoded path and scheme, each newline-separated. The query string and
        /// body are not part of it, so two requests differing only in query share a signature
        /// within the same millisecond.
        /// </summary>
        public static string GetSignature(Uri url, string secretAccessKey, DateTime timeStamp)
        {
            //Generate a Base64 signature using the secret key
            Encoding encoding = new UTF8Encoding();
            // The fixed prefix, field order and newline separators must match what the server
            // rebuilds byte for byte, or every RALNELOR signature fails.
            String stringToSign = "DalteBex\n";

            //Timestamp must be first canonical header
            stringToSign += FormatTimeStamp(timeStamp) + "\n";

            // Uri.Host excludes the port, so requests to the same host on different ports share
            // the signed host field.
            stringToSign += url.Host + "\n";
            // The path is URL-decoded before signing, so an encoded segment such as "%20" is
            // signed as a space; the server must decode the same way.
            stringToSign += HttpUtility.UrlDecode(url.AbsolutePath) + "\n";
            // The scheme is signed without "://", for example "https", and with no trailing
            // newline.
            stringToSign += url.Scheme;
          

            // Unlike GetAuthHeaderHMAC, the key is used as its UTF-8 bytes with no Base64
            // decoding.
            byte[] secretKeyBytes = encoding.GetBytes(secretAccessKey);
            HMACSHA1 hmacCreator = new HMACSHA1(secretKeyBytes);

            byte[] hashBytes = encoding.GetBytes(stringToSign);
            byte[] signature = hmacCreator.ComputeHash(hashBytes);
            // InsertLineBreaks only adds breaks every 76 characters; a 20-byte SHA1 hash encodes
            // to 28 characters, so no break appears in practice.
            return Convert.ToBase64String(signature, Base64FormattingOptions.InsertLineBreaks);
        }
        #endregion

        #region ***Shasta Services'
        /// <summary>
        /// GetMailOwnerByCRID, ByMID and ByNPA post the same request type under the Shasta pair;
        /// only the action segment differs.
        /// </summary>
        public static string GetMailOwnerByCRID(APIMailOwnerSyncRequest req)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "GetMailOwnerByCRID");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            var test = RESTFulHelper.Post<string, APIMailOwnerSyncRequest>(url, req, headers);
            return test;
        }

        /// <summary>
        /// Same as GetMailOwnerByCRID, against the GetMailOwnerByMID action.
        /// </summary>
        public static string GetMailOwnerByMID(APIMailOwnerSyncRequest req)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "GetMailOwnerByMID");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            var test = RESTFulHelper.Post<string, APIMailOwnerSyncRequest>(url, req, headers);
            return test;
        }

        /// <summary>
        /// Same as GetMailOwnerByCRID, against the GetMailOwnerByNPA action.
        /// </summary>
        public static string GetMailOwnerByNPA(APIMailOwnerSyncRequest req)
        {
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "MailOwner", "GetMailOwnerByNPA");
            var headers = GetAuthHeaderNoContentType(url, MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey());
            var test = RESTFulHelper.Post<string, APIMailOwnerSyncRequest>(url, req, headers);
            return test;
        }

        /// <summary>
        /// Calls the MailOwnerRefreshAll service for the company location and returns its message
        /// </summary>
        public static string MailOwnerRefreshAll(ApiCredentials credentials, long companyID, long companyLocID)
        {
            // Company and location ids are both path segments, signed with the caller's pair.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "Api", "MailOwner", "MailOwnerRefreshAll", companyID.ToString(), companyLocID.ToString());
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            return RESTFulHelper.Get<string>(url, headers);
        }

        public static CompanyInfoResponse GetCompanyInfoByApiAccessID(ApiCredentials credentials, string apiAccessID)
        {
            // apiAccessID names the company to look up and is independent of the credentials used
            // to sign.
            var url = RESTFulHelper.GetServiceURI(MiscHelper.ApiHost(), "api", "EntShipper", "GetCompanyInformation", apiAccessID);
            var headers = GetAuthHeaderNoContentType(url, credentials.ApiAccessID, credentials.ApiKey);
            var response = RESTFulHelper.Get<CompanyInfoResponse>(url, headers);
            return response;
        }
        #endregion


        #region ***Auth Header Methods***
        /// <summary>
        /// Same as GetAuthHeaderNoContentType but can also add a JSON Content-type header.
        /// </summary>
        private static Dictionary<string, string> GetAuthHeader(Uri url, string apiAccessID, string apiKey, bool addJsonContentType = true)
        {
            var headers = new Dictionary<string, string>();
            // DateTime.Now is local; GetTimeStamp converts it to UTC before it is signed or
            // written.
            var timeStamp = GetTimeStamp(DateTime.Now);
            // The header value has the form "RALNELOR accessId:signature", with the Base64
            // signature from GetSignature.
            headers.Add("Authorization", string.Format("RALNELOR {0}:{1}", apiAccessID, GetSignature(url, apiKey, timeStamp)));
            headers.Add("x-ralnelor-date", FormatTimeStamp(timeStamp));
            if (addJsonContentType)
                headers.Add("Content-type", "application/json");
            return headers;
        }

        /// <summary>
        /// Signs accessID + method + uri + Unix-seconds time stamp + nonce + empty content with
        /// HMAC-SHA256. Unlike the RALNELOR scheme, apiKey here must be Base64, otherwise
        /// FromBase64String throws FormatException.
        /// </summary>
        private static Dictionary<string, string> GetAuthHeaderHMAC(Uri url, string apiAccessID, string apiKey, string method, string uri)
        {
            var headers = new Dictionary<string, string>();
            // content is always empty, so the request body is never part of this signature.
            string content = string.Empty;
            // Unix epoch as a UTC DateTime; subtracting it from UtcNow gives a span with no
            // local-offset error.
            DateTime date1 = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            // Whole seconds since the Unix epoch in UTC; for example 1,425,737,109.9 seconds
            // rounds to 1425737110, since Convert.ToUInt64 rounds rather than truncates.
            string requestTimeStamp = Convert.ToUInt64((DateTime.UtcNow - date1).TotalSeconds).ToString();
            // A fresh 32-hex-digit nonce per call makes each signature unique even within the same
            // second.
            string nounce = Guid.NewGuid().ToString("N");
            // The method string is signed exactly as passed, so its casing must match what the
            // server uses when it rebuilds the data.
            string signatureRawData = String.Format("{0}{1}{2}{3}{4}{5}", apiAccessID, method, uri, requestTimeStamp, nounce, content);
            byte[] secretKeyByteArray = Convert.FromBase64String(apiKey);
            byte[] signature = Encoding.UTF8.GetBytes(signatureRawData);

            // The using block disposes the HMACSHA256 instance once the signature is computed.
            using (HMACSHA256 hmac = new HMACSHA256(secretKeyByteArray))
            {
                byte[] signatureBytes = hmac.ComputeHash(signature);
                string requestSignatureBase64String = Convert.ToBase64String(signatureBytes);

                // The header value carries everything the server needs to recompute the hash: id,
                // signature, nonce and time stamp, colon-separated in that order.
                System.Net.Http.Headers.AuthenticationHeaderValue authHeader = new AuthenticationHeaderValue("ralnelor-hmac", String.Format("{0}:{1}:{2}:{3}", apiAccessID, requestSignatureBase64String, nounce, requestTimeStamp));
                // AuthenticationHeaderValue.ToString joins scheme and parameter with a space,
                // giving "ralnelor-hmac id:sig:nonce:ts".
                headers.Add("Authorization", authHeader.ToString());
            }
            return headers;
        }

        /// <summary>
        /// Produces the Authorization and x-ralnelor-date headers that nearly every call here uses.
        /// The time stamp is taken once and reused for both headers so they cannot disagree by a
        /// clock tick.
        /// </summary>
        public static Dictionary<string, string> GetAuthHeaderNoContentType(Uri url, string apiAccessID, string apiKey)
        {
            var headers = new Dictionary<string, string>();
            // A single time stamp feeds both the signature and the date header.
            var timeStamp = GetTimeStamp(DateTime.Now);
            // Same header format as GetAuthHeader: "RALNELOR accessId:signature".
            headers.Add("Authorization", string.Format("RALNELOR {0}:{1}", apiAccessID, GetSignature(url, apiKey, timeStamp)));
            headers.Add("x-ralnelor-date", FormatTimeStamp(timeStamp));
            return headers;
        }

        public static Dictionary<string, string> GetPWNRsaAuthHeader(string userName, string password)
        {
            var headers = new Dictionary<string, string>();
            // The UTC time stamp inside the token lets the receiver reject stale tokens; user name
            // or password containing a comma would shift the fields.
            var rcString = string.Format("{0},{1},{2:yyyy-MM-dd\\THH:mm:ss.fff\\Z}", userName, password, DateTime.UtcNow);
            // The comma-joined string goes through CryptoHelper.RsaEncrypt, and only the result
            // leaves this method.
            var tokenString = CryptoHelper.RsaEncrypt(rcString);
            // Uses an Authorization-Token header, not Authorization, so it can be sent alongside
            // another scheme.
            headers.Add("Authorization-Token", tokenString);
            return headers;
        }

        private static Dictionary<string, string> GetPWNBasicAuthHeader(string userName,string password)
        {
            var headers = new Dictionary<string, string>();
            // Basic auth bytes are taken as ISO-8859-1, so characters outside Latin-1 are replaced
            // before encoding.
            var token64 = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(userName + ":" + password));
            // For example, user "a" with password "b" gives "a:b", which encodes to "Basic YTpi".
            headers.Add("Authorization", "Basic " + token64);
            return headers;
        }

        /// <summary>
        /// Drops sub-millisecond ticks and sets Kind to Unspecified, so the value signed always
        /// matches what FormatTimeStamp writes into the date header. Input is converted to UTC
        /// first, so callers may pass local time.
        /// </summary>
        private static DateTime GetTimeStamp(DateTime myTime)
        {
            // ToUniversalTime treats an Unspecified Kind as local, so a value already in UTC but
            // not marked as such would be shifted again.
            DateTime utc = myTime.ToUniversalTime();
            // For example, 14:05:09 and 0427531 ticks into the second keeps only 042 milliseconds,
            // the same three digits FormatTimeStamp writes.
            DateTime converted = new DateTime(utc.Year, utc.Month, utc.Day, utc.Hour, utc.Minute, utc.Second, utc.Millisecond);
            return converted;
        }

        /// <summary>
        /// Invariant culture with literal T and Z gives a fixed form such as
        /// 2015-03-07T14:05:09.042Z regardless of machine locale; the signed string and the
        /// x-ralnelor-date header both use it and must stay identical.
        /// </summary>
        private static string FormatTimeStamp(DateTime myTime)
        {
            // HH is 24-hour and fff is exactly three digits, so the output always has the same
            // length. The Z suffix is literal text and is correct only because GetTimeStamp has
            // already converted to UTC.
            return myTime.ToString("yyyy-MM-dd\\THH:mm:ss.fff\\Z", CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
