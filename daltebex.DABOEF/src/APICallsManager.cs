/*
 * Wraps a set of mail-owner and package-tracking web API calls behind one class and turns their
 * results into local response objects. The constructor sets up an NLog file target and then reads
 * the first provisioning row from the wbDB database. From that row it decrypts the API key and
 * access ID into the credentials that every later call uses. Each mail-owner lookup stores the raw
 * API list in a field, then a Map method builds a fresh response in the shared mailOwners field
 * and returns it. The tracking methods fill the request node in place and turn web and other
 * exceptions into an error code and message on that node.
 */
using HtmlAgilityPack;
using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using daltebex.CommonX.Cryptography;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using wbXMLRequest;

using static wbXMLRequest.wbNPS;
using daltebex.Shasta.Framework;
using LogLevel = NLog.LogLevel;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Instances are meant to be used after construction has run the provisioning check; check
    /// IsProvisioned before calling, because credentials and provisionInfo may be left null or only
    /// partly set when that check fails.
    /// </summary>
    public class APICallsManager
    {
        /// <summary>
        /// One logger per class; its output reaches the file only after CreateFileTarget has added
        /// a target and rule for it.
        /// </summary>
        private static readonly Logger NLogger = LogManager.GetCurrentClassLogger();

        private readonly DbHelperInstance dbHelperInst = new DbHelperInstance();

        /// <summary>
        /// Full path of the log file, fixed in the constructor and passed once to CreateFileTarget.
        /// </summary>
        private readonly string logFilePath;
        /// <summary>
        /// First ProvisionInfo row found by IsProvisioning; its CompanyID and CompanyLocID are
        /// stamped onto every tracking request.
        /// </summary>
        private ProvisionInfo provisionInfo;

        /// <summary>
        /// Built from the decrypted access ID and key in IsProvisioning, and passed to every
        /// WbiApiHelper call.
        /// </summary>
        private ApiCredentials credentials;

        private string apiAccessID;

        private string apiKey;

        private RijndaelCryptoHelper cHelper;

        /// <summary>
        /// The fields from here to crids hold the raw result of the most recent call of each lookup
        /// kind, read by the matching Map method right after the API call.
        /// </summary>
        private List<APIMailOwnerInfo> mailOwnerInfos;

        private List<APIMailOwnerMidCrid> midCrids;
        private List<APIMailOwnerMid> mids;
        private List<APIMailOwnerCrid> crids;
        /// <summary>
        /// Response object shared by all lookups; each Map method replaces it with a new instance,
        /// so a result returned earlier is not changed by a later call.
        /// </summary>
        private MidCridAPILocalType.ResponseLocalType mailOwners;
        /// <summary>
        /// True only when every provisioning check in IsProvisioning passed.
        /// </summary>
        public bool IsProvisioned;

        /// <summary>
        /// Builds the log path, registers the logging target, then runs the provisioning check, so
        /// a new instance is ready to call only if IsProvisioned is true.
        /// </summary>
        public APICallsManager(string logFileFullPath = null)
        {
            // With no path given, the log goes to APICalls.log under the shared app-data folder,
            // for example CommonDocuments\DalteBex\APICalls\APICallsManager.log.
            if (string.IsNullOrEmpty(logFileFullPath))
            {
                logFilePath = Path.Combine(Get_AppDataLocation(), "APICallsManager.log");
            }
            else
            {
                // The argument is taken as a file path; only if inspecting its extension throws is
                // it treated as a folder and the default file name appended.
                try
                {
                    var ex = Path.GetExtension(logFileFullPath);
                    logFilePath = logFileFullPath;
                }
                catch
                {
                    logFilePath = Path.Combine(logFileFullPath, "APICallsManager.log");
                }
            }
            // Registering the target before IsProvisioning means the provisioning log messages
            // already reach this file.
            CreateFileTarget("APICallsManager", logFilePath);
            IsProvisioning();
        }

        /// <summary>
        /// The helper's result is copied into a new list before mapping; an empty result yields a
        /// response whose ERRORCODE is "1" and whose owner list is empty.
        /// </summary>
        public MidCridAPILocalType.ResponseLocalType GetMailOwnerInfoByCRID(string crid)
        {
            mailOwnerInfos = new List<APIMailOwnerInfo>(WbiApiHelper.GetMailOwnerInfoByCRID(credentials, crid));
            MapOwners();
            return mailOwners;
        }

        public MidCridAPILocalType.ResponseLocalType GetMailOwnerInfoByMID(string mid)
        {
            // Unlike the CRID lookup, the returned list is used as is, without a copy.
            mailOwnerInfos = WbiApiHelper.GeMailOwnerInfoByMID(credentials, mid);
            MapOwners();
            return mailOwners;
        }

        /// <summary>
        /// Checks a MID and CRID pair; each matching entry becomes one MailOwnerMidCrid row
        /// carrying both IDs, status and the active flag.
        /// </summary>
        public MidCridAPILocalType.ResponseLocalType ValidateMailOwnerMIDCRID(string mid, string crid)
        {
            midCrids = WbiApiHelper.ValidateMailOwnerMIDCRID(credentials, mid, crid);
            MapMidsCrids();
            return mailOwners;
        }

        /// <summary>
        /// Lists the MIDs linked to a CRID; no match sets ERRORCODE to "1".
        /// </summary>
        public MidCridAPILocalType.ResponseLocalType GetMailOwnerMID(string crid)
        {
            mids = WbiApiHelper.GetMailOwnerMID(credentials, crid);
            MapMids();
            return mailOwners;
        }

        /// <summary>
        /// Lists the CRIDs linked to a MID; no match sets ERRORCODE to "1".
        /// </summary>
        public MidCridAPILocalType.ResponseLocalType GetMailOwnerCRID(string mid)
        {
            crids = WbiApiHelper.GetMailOwnerCRID(credentials, mid);
            MapCrids();
            return mailOwners;
        }

        /// <summary>
        /// searchType 2 selects exact matching with a space between words; any other value,
        /// including 0 or 1, falls back to exact matching with no space.
        /// </summary>
        public MidCridAPILocalType.ResponseLocalType FindMailOwner(string nameFragment, string zipCode, int searchType)
        {
            var type = APIMailOwnerNameSearchTypes.NameSearchExactNoSpaceBetween;
            if (searchType == 2) type = APIMailOwnerNameSearchTypes.NameSearchExactWSpaceBetween;

            mailOwnerInfos = WbiApiHelper.FindMailOwner(credentials, nameFragment, zipCode, type);
            MapOwners();
            return mailOwners;
        }

        /// <summary>
        /// Validation failures throw out of the method, while failures during the API calls are
        /// reported on reqNode.ApiErrorResponse and the node is still returned.
        /// </summary>
        public PackageTrackingApiLocalType PackageTracking(PackageTrackingApiLocalType reqNode)
        {
            // A missing request block or an empty or null package list throws before any API call
            // is made.
            if (reqNode.APIPackageTrackingRequest == null) throw new Exception("Bad request");
            var apiTracks = reqNode.APIPackageTrackingRequest;
            if (apiTracks.APIPackageItem == null || apiTracks.APIPackageItem.Count == 0)
                throw new Exception("Bad request");

            // A new response replaces any response already on the node, so a reused node does not
            // keep the old message.
            reqNode.APIPackageTrackingResponse = new APIPackageTrackingResponseType();
            try
            {
                string message;
                // A null ServiceRequested throws here inside the try and ends as error code -1; a
                // value other than the two cases makes no call and leaves the response without
                // status or message.
                switch (reqNode.ServiceRequested.ToUpperInvariant())
                {
                    case "ADDTRACKING":
                        // One API call is made per package. The sequence is lazy, so each request
                        // is built just before its call. If provisioning found no row, reading
                        // CompanyID throws and the general handler reports code -1.
                        foreach (
                            var tr in
                                apiTracks.ToApiRequestsBySinglePackage(provisionInfo.CompanyID, provisionInfo.CompanyLocID))
                        {
                            message = WbiApiHelper.AddTracking(credentials, tr);
                            // Each loop pass overwrites Message and Status, so for three packages
                            // the response holds only the third call's message.
                            reqNode.APIPackageTrackingResponse.Message = message;
                            reqNode.APIPackageTrackingResponse.Status = "OK";
                        }
                        break;
                    case "UPDATETRACKING":
                        foreach (
                            var tr in
                                apiTracks.ToApiRequestsBySinglePackage(provisionInfo.CompanyID, provisionInfo.CompanyLocID)
                            )
                        {
                            message = WbiApiHelper.UpdateTracking(credentials, tr);
                            reqNode.APIPackageTrackingResponse.Message = message;
                            reqNode.APIPackageTrackingResponse.Status = "OK";
                        }

                        break;
                }
            }
            catch (System.Net.WebException wex)
            {
                reqNode.ApiErrorResponse = new PackageTrackingApiLocalType.ApiErrorResponseLocalType();
                reqNode.ApiErrorResponse.Message = wex.Message;
                // Only a protocol error carries an HTTP response, so only then is its status code
                // used, for example 404; timeouts, name failures and the like get -1.
                if (wex.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    var resp = wex.Response as System.Net.HttpWebResponse;
                    if (resp != null)
                    {
                        reqNode.ApiErrorResponse.Code = (int) resp.StatusCode;
                    }
                    else reqNode.ApiErrorResponse.Code = -1;
                }
                else reqNode.ApiErrorResponse.Code = -1;
            }
            catch (Exception ex)
            {
                reqNode.ApiErrorResponse = new PackageTrackingApiLocalType.ApiErrorResponseLocalType();
                reqNode.ApiErrorResponse.Message = ex.Message;
                reqNode.ApiErrorResponse.Code = -1;
            }
            return reqNode;
        }

        /// <summary>
        /// Fetches the events for one tracking number scoped to the provisioned company, using the
        /// same validation and error mapping as PackageTracking.
        /// </summary>
        public GetPackageTrackingApiLocalType GetPackageTracking(GetPackageTrackingApiLocalType reqNode)
        {
            if (reqNode.APIGetPackageTrackingRequest == null) throw new Exception("Bad request");
            var apiTracks = reqNode.APIGetPackageTrackingRequest;
            // An empty or whitespace-only tracking number throws before the API is called.
            if (string.IsNullOrWhiteSpace(apiTracks.TrackingNum))
                throw new Exception("Bad request");

            reqNode.APIGetPackageTrackingResponse = new APIGetPackageTrackingResponseType();
            try
            {
                var items = WbiApiHelper.GetTracking(credentials, provisionInfo.CompanyID, apiTracks.TrackingNum);
                // The API items are copied into local track items; an empty result gives an empty
                // list rather than an error code.
                reqNode.APIGetPackageTrackingResponse.APIPackageTrackItem = items.ToAPIPackageTrackItemTypeList();
            }
            catch (System.Net.WebException wex)
            {
                reqNode.ApiErrorResponse = new GetPackageTrackingApiLocalType.ApiErrorResponseLocalType();
                reqNode.ApiErrorResponse.Message = wex.Message;
                if (wex.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    var resp = wex.Response as System.Net.HttpWebResponse;
                    if (resp != null)
                    {
                        reqNode.ApiErrorResponse.Code = (int) resp.StatusCode;
                    }
                    else reqNode.ApiErrorResponse.Code = -1;
                }
                else reqNode.ApiErrorResponse.Code = -1;
            }
            catch (Exception ex)
            {
                reqNode.ApiErrorResponse = new GetPackageTrackingApiLocalType.ApiErrorResponseLocalType();
                reqNode.ApiErrorResponse.Message = ex.Message;
                reqNode.ApiErrorResponse.Code = -1;
            }
            return reqNode;
        }

        /// <summary>
        /// Builds the CRID-list response from crids; only CRID and CRIDIsActive are copied, and no
        /// match gives ERRORCODE "1".
        /// </summary>
        private void MapCrids()
        {
            // Must run first, because the list being filled below exists only in the new response
            // it creates.
            CreateResponseCrids();

            if (crids.Count > 0)
            {
                var list = mailOwners.ListOfLinkedCRIDs.CRIDs;
                foreach (var midCrid in crids)
                    list.Add(new MailOwnerMidCrid
                    {
                        CRID = midCrid.CRID,
                        CRIDIsActive = midCrid.CRIDIsActive
                    });
            }
            else
            {
                mailOwners.ERRORCODE = "1";
            }
        }

        /// <summary>
        /// Builds the MID-list response from mids, copying MID and CRIDIsActive into
        /// MailOwnerMidCrid rows.
        /// </summary>
        private void MapMids()
        {
            CreateResponseMids();

            if (mids.Count > 0)
            {
                var list = mailOwners.ListOfLinkedMIDs.MIDs;
                foreach (var mm in mids)
                    list.Add(new MailOwnerMidCrid
                    {
                        MID = mm.MID,
                        CRIDIsActive = mm.CRIDIsActive
                    });
            }
            else
            {
                mailOwners.ERRORCODE = "1";
            }
        }

        /// <summary>
        /// Builds the validation response from midCrids, copying CRID, MID, Status and CRIDIsActive
        /// for each pair.
        /// </summary>
        private void MapMidsCrids()
        {
            CreateResponseMidCrid();

            if (midCrids.Count > 0)
            {
                var list = mailOwners.MailOwnerMidCridList.MailOwnerMidCrid;
                foreach (var midCrid in midCrids)
                    list.Add(new MailOwnerMidCrid
                    {
                        CRID = midCrid.CRID,
                        MID = midCrid.MID,
                        Status = midCrid.Status,
                        CRIDIsActive = midCrid.CRIDIsActive
                    });
            }
            else
            {
                mailOwners.ERRORCODE = "1";
            }
        }

        /// <summary>
        /// Converts each API owner into a MailOwnerInfo, copying the flat fields and rebuilding the
        /// MID, NPA and permit lists as new lists.
        /// </summary>
        private void MapOwners()
        {
            CreateResponseMs();
            if (mailOwnerInfos.Count > 0)
            {
                var list = mailOwners.MailOwners.MailOwner;
                foreach (var owner in mailOwnerInfos)
                {

                    var mo = new MailOwnerInfo
                    {
                        MailOwner = owner.MailOwner,
                        MailOwnerAddress1 = owner.MailOwnerAddress1,
                        MailOwnerAddress2 = owner.MailOwnerAddress2,
                        MailOwnerCountryCode = owner.MailOwnerCountryCode,
                        MailOwnerNameCity = owner.MailOwnerNameCity,
                        MailOwnerStateID = owner.MailOwnerStateID,
                        MailOwnerZipCode = owner.MailOwnerZipCode,
                        MailOwnerZipPlus4 = owner.MailOwnerZipPlus4,
                        CRIDIsActive = owner.CRIDIsActive,
                        Location = owner.Location,
                        LocationCRID = owner.LocationCRID,
                        LocationCountryCode = owner.LocationCountryCode,
                        LocationStateID = owner.LocationStateID,
                        LocationZipCode = owner.LocationZipCode,
                        LocationZipPlus4 = owner.LocationZipPlus4,
                        LocationMID = new MailOwnerInfo.LocationMIDLocalType(),
                        LocationNPAS = new MailOwnerInfo.LocationNPASLocalType(),
                        LocationPermits = new MailOwnerInfo.LocationPermitsLocalType()
                    };

                    // The nested holders start empty, so the lists must be created before adding;
                    // an owner with no MIDs gets an empty list, not null.
                    mo.LocationMID.MID = new List<string>();
                    foreach (var mid in owner.LocationMID)
                        mo.LocationMID.MID.Add(mid);

                    mo.LocationNPAS.NPAS = new List<string>();
                    foreach (var npa in owner.LocationNPAS)
                        mo.LocationNPAS.NPAS.Add(npa);

                    // Each permit is copied field by field into a local MailOwnerLocPermit, so the
                    // response holds no API permit objects.
                    mo.LocationPermits.LocPermit = new List<MailOwnerLocPermit>();
                    foreach (var per in owner.LocationPermits)
                    {
                        var p = new MailOwnerLocPermit
                        {
                            IsActive = per.IsActive,
                            PermitNumber = per.PermitNumber,
                            PermitType = per.PermitType,
                            POZipCode = per.POZipCode,
                            POZipPlus4 = per.POZipPlus4
                        };
                        mo.LocationPermits.LocPermit.Add(p);
                    }

                    list.Add(mo);
                }
            }
            else
            {
                mailOwners.ERRORCODE = "1";
            }
        }

        /// <summary>
        /// The four CreateResponse methods each replace mailOwners with a response that has just
        /// one result section set up with an empty list; the other sections stay unset.
        /// </summary>
        private void CreateResponseMs()
        {
            mailOwners = new MidCridAPILocalType.ResponseLocalType
            {
                MailOwners = new MidCridAPILocalType.ResponseLocalType.MailOwnersLocalType
                {
                    MailOwner = new List<MailOwnerInfo>()
                }
            };
        }

        private void CreateResponseMidCrid()
        {
            mailOwners = new MidCridAPILocalType.ResponseLocalType
            {
                MailOwnerMidCridList = new MidCridAPILocalType.ResponseLocalType.MailOwnerMidCridListLocalType
                {
                    MailOwnerMidCrid = new List<MailOwnerMidCrid>()
                }
            };
        }

        private void CreateResponseMids()
        {
            mailOwners = new MidCridAPILocalType.ResponseLocalType
            {
                ListOfLinkedMIDs = new MidCridAPILocalType.ResponseLocalType.ListOfLinkedMIDsLocalType
                {
                    MIDs = new List<MailOwnerMidCrid>()
                }
            };
        }

        private void CreateResponseCrids()
        {
            mailOwners = new MidCridAPILocalType.ResponseLocalType
            {
                ListOfLinkedCRIDs = new MidCridAPILocalType.ResponseLocalType.ListOfLinkedCRIDsLocalType
                {
                    CRIDs = new List<MailOwnerMidCrid>()
                }
            };
        }

        /// <summary>
        /// Sets IsProvisioned only after a working database connection, a provisioning row, its
        /// IsProvisioned flag, a non-empty encrypted key and access ID, and positive CompanyID and
        /// CompanyLocID are all found, logging the first check that fails.
        /// </summary>
        private void IsProvisioning()
        {
            // Reset first so a failed check or exception always leaves the flag false.
            IsProvisioned = false;
            try
            {
                var strServerName = string.Empty;


                var wbdbXmlFile = dbHelperInst.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);
                // If the database cannot be reached, the method logs the reason and returns with
                // provisionInfo and credentials left unset.
                if (!dbHelperInst.GetServerNameTestDBConnection(wbdbXmlFile, ref strServerName, LogWriter.WriteExceptionLog))
                {
                    NLogger.Error(string.Format("Connection to database could not be established. Reason: {0}",
                        dbHelperInst.SqlConnectionErrorMessage));
                    return;
                }

                var dbModel = new wbDBEntities(dbHelperInst.EFConnectionStringBuilder("wbDBModel", "wbDB"));

                // Takes the first row with a positive ID; no order is given, so with several such
                // rows the database decides which one is used.
                provisionInfo = dbModel.ProvisionInfoes.FirstOrDefault(p => p.ProvisionInfoID > 0);

                if (provisionInfo != null)
                {
                    NLogger.Info("Record Found.");
                    if (provisionInfo.IsProvisioned)
                    {
                        NLogger.Info("Company is Provisioning.");
                        if (!string.IsNullOrEmpty(provisionInfo.ApiKey))
                        {
                            NLogger.Info("ApiKey was defined.");
                            if (!string.IsNullOrEmpty(provisionInfo.ApiAccessID))
                            {
                                NLogger.Info("ApiAccessID was defined.");
                                // Both values are stored encrypted and are decrypted with the same
                                // helper; a failed decrypt throws and is logged by the catch
                                // below.
                                cHelper = new RijndaelCryptoHelper();
                                apiKey = cHelper.Decrypt(provisionInfo.ApiKey);
                                apiAccessID = cHelper.Decrypt(provisionInfo.ApiAccessID);

                                // Credentials are set before the company checks, so they can exist
                                // while IsProvisioned stays false.
                                credentials = new ApiCredentials(apiAccessID, apiKey);
                                NLogger.Info("ApiCredentials were Initialized Successfully.");
                                if (provisionInfo.CompanyID > 0)
                                {
                                    NLogger.Info(string.Format("CompanyID: {0}", provisionInfo.CompanyID));
                                    if (provisionInfo.CompanyLocID > 0)
                                    {
                                        NLogger.Info(string.Format("CompanyLocID: {0}", provisionInfo.CompanyLocID));
                                        NLogger.Info(
                                            "All required fields have been identified in wbDB what mean that company is provisioned");
                                        IsProvisioned = true;
                                    }
                                    else NLogger.Error("CompanyLocID does not defined.");
                                }
                                else NLogger.Error("CompanyID does not defined.");
                            }
                            else NLogger.Error("ApiAccessID does not defined.");
                        }
                        else NLogger.Error("ApiKey does not defined.");
                    }
                    else NLogger.Error("Company is not Provisioned.");
                }
                else NLogger.Error("Record Not Found.");
            }
            catch (Exception ex)
            {
                NLogger.ErrorException("Can not get Provision Information.", ex);
                IsProvisioned = false;
            }
        }
        /// <summary>
        /// Returns CommonDocuments\DalteBex\APICalls, creating the folder first if it does not yet
        /// exist.
        /// </summary>
        private static string Get_AppDataLocation()
        {
            var path = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "DalteBex", "APICalls");
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Adds a file target and its logging rule to the current NLog configuration, or to a new
        /// one if none exists. The level rule depends on the target name.
        /// </summary>
        public static void CreateFileTarget(string targetName, string fileName)
        {
            var currentConfig = LogManager.Configuration ?? CreateNLogConfiguration();

            // A target with this name is added only once per process, so a later instance with a
            // different log path keeps writing to the first path.
            if (currentConfig.ConfiguredNamedTargets.Any(c => c.Name == targetName))
            {
                NLogger.Debug("NLog configuration exists");
                return;
            }

            var fileTarget = new FileTarget {Name = targetName};
            // An empty name is registered under a fallback name, though the FileTarget itself
            // keeps the empty Name.
            currentConfig.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget_APICalls" : targetName, fileTarget);

            fileTarget.FileName = fileName;
            // Each line holds date, upper-case level, logger, machine and message, then the
            // exception message and stack trace separated by an asterisk.
            fileTarget.Layout = "${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}";
            if (targetName != null)
            {
                // A name containing Exception logs Error and above; one containing Status logs
                // only Info; any other name, including APICallsManager, logs Debug and above.
                if (targetName.Contains("Exception"))
                {
                    currentConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Error, fileTarget));
                }
                else if (targetName.Contains("Status"))
                {
                    var logDetailRule = new LoggingRule("*", fileTarget);
                    logDetailRule.EnableLoggingForLevel(LogLevel.Info);
                    // Marks Info messages containing the text "|*" for logging through this rule.
                    var filterOutFullDetail = new NLog.Filters.WhenContainsFilter
                    {
                        Substring = "|*",
                        Action = NLog.Filters.FilterResult.Log,
                        Layout = "${message}"
                    };
                    logDetailRule.Filters.Add(filterOutFullDetail);

                    currentConfig.LoggingRules.Add(logDetailRule);
                }
                else currentConfig.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, fileTarget));
            }


            // Assigning the configuration back applies the new target and rule to the loggers in
            // use.
            LogManager.Configuration = currentConfig;
        }

        /// <summary>
        /// Builds an empty configuration and registers NLog extension items found in the executing
        /// assembly, so that assembly's custom targets or layouts can be used.
        /// </summary>
        private static LoggingConfiguration CreateNLogConfiguration()
        {
            var config = new LoggingConfiguration();
            NLog.Config.ConfigurationItemFactory.Default.RegisterItemsFromAssembly(System.Reflection.Assembly.GetExecutingAssembly());

            return config;
        }
    }

    public static class APICallsManagerExtensions
    {
        /// <summary>
        /// Builds a single request that holds every package of the node, unlike
        /// ToApiRequestsBySinglePackage, which makes one request per package.
        /// </summary>
        public static PackageTrackRequest ToApiRequest(this APIPackageTrackingRequestType node, long companyID, long companyLocID)
        {

            var apiReq = new PackageTrackRequest(companyID, companyLocID, node.WWID)
            {
                TrackingFromEMail = node.TrackingFromEMail,
            };

            foreach (var pkg in node.APIPackageItem)
            {
                // Null numeric fields become 0, null flags false, and null ship and void dates
                // DateTime.MinValue; a missing ProductID becomes 3.
                apiReq.AddPackage(new PackageItem
                {
                    BatchNumber = pkg.BatchNumber,
                    CarrierName = pkg.CarrierName,

                    DateTimeCreated = pkg.DateTimeCreated,

                    DateTimeShip = pkg.DateTimeShip ?? DateTime.MinValue,
                    DateTimeVoid = pkg.DateTimeVoid ?? DateTime.MinValue,
                    DeliveryCountryCode = pkg.DeliveryCountryCode,
                    DeliveryEmailAddress = pkg.DeliveryEmailAddress,
                    DeliveryName = pkg.DeliveryName,
                    DeliveryZipCode = pkg.DeliveryZipCode,
                    DMJobID = pkg.DMJobID,
                    DMJobNumber = pkg.DMJobNumber,
                    ExtraService = pkg.ExtraService,
                    FeeAmt = pkg.FeeAmt ?? 0,
                    Height = pkg.Height ?? 0,
                    ImportBatchID = pkg.ImportBatchID ?? 0,
                    Invoice = pkg.Invoice,
                    IsHeld = pkg.IsHeld ?? false,
                    IsPackageValid = pkg.IsPackageValid ?? false,
                    IsPrinted = pkg.IsPrinted ?? false,
                    IsTrackable = pkg.IsTrackable,
                    IsVoid = pkg.IsVoid ?? false,
                    Length = pkg.Length ?? 0,
                    ManifestID = pkg.ManifestID,
                    OrderNumber = pkg.OrderNumber,
                    OriginZipCode = pkg.OriginZipCode,
                    PostageAmt = pkg.PostageAmt ?? 0,
                    ProductID = pkg.ProductID ?? 3,
                    ProviderName = pkg.ProviderName,
                    RecipientAddressLine1 = pkg.RecipientAddressLine1,
                    RecipientAddressLine2 = pkg.RecipientAddressLine2,
                    RecipientAddressLine3 = pkg.RecipientAddressLine3,
                    RecipientAddressLine4 = pkg.RecipientAddressLine4,
                    RecipientCity = pkg.RecipientCity,
                    RecipientCompanyName = pkg.RecipientCompanyName,
                    RecipientFirstName = pkg.RecipientFirstName,
                    RecipientLastName = pkg.RecipientLastName,
                    RecipientState = pkg.RecipientState,
                    Reference = pkg.Reference,
                    ServiceLevel = pkg.ServiceLevel,
                    Shape = pkg.Shape,
                    SourcePackageID = pkg.SourcePackageID ?? 0,
                    TotalPostageAmt = pkg.TotalPostageAmt ?? 0,
                    TrackingFromEMail = pkg.TrackingFromEMail,
                    TrackingFromName = pkg.TrackingFromName,
                    TrackingNumber = pkg.TrackingNumber,
                    Weight = pkg.Weight ?? 0,
                    Width = pkg.Width ?? 0,
                    WWID = pkg.WWID,
                    Zone = pkg.Zone ?? 0
                });
            }

            return apiReq;
        }

        /// <summary>
        /// A lazy iterator: each request is built only when the caller asks for the next item, so
        /// the node's package list is read during enumeration and not at the call.
        /// </summary>
        public static IEnumerable<PackageTrackRequest> ToApiRequestsBySinglePackage(this APIPackageTrackingRequestType node, long companyID, long companyLocID)
        {

            foreach (var pkg in node.APIPackageItem)
            {

                // Every request repeats the node's WWID and sender email and carries exactly one
                // package, so five packages give five requests.
                var apiReq = new PackageTrackRequest(companyID, companyLocID, node.WWID)
                {
                    TrackingFromEMail = node.TrackingFromEMail,
                };

                // Uses the same field mapping and null defaults as ToApiRequest, including
                // ProductID 3 when none is given.
                apiReq.AddPackage(new PackageItem
                {
                    BatchNumber = pkg.BatchNumber,
                    CarrierName = pkg.CarrierName,
                    DateTimeCreated = pkg.DateTimeCreated,
                    DateTimeShip = pkg.DateTimeShip ?? DateTime.MinValue,
                    DateTimeVoid = pkg.DateTimeVoid ?? DateTime.MinValue,
                    DeliveryCountryCode = pkg.DeliveryCountryCode,
                    DeliveryEmailAddress = pkg.DeliveryEmailAddress,
                    DeliveryName = pkg.DeliveryName,
                    DeliveryZipCode = pkg.DeliveryZipCode,
                    DMJobID = pkg.DMJobID,
                    DMJobNumber = pkg.DMJobNumber,
                    ExtraService = pkg.ExtraService,
                    FeeAmt = pkg.FeeAmt ?? 0,
                    Height = pkg.Height ?? 0,
                    ImportBatchID = pkg.ImportBatchID ?? 0,
                    Invoice = pkg.Invoice,
                    IsHeld = pkg.IsHeld ?? false,
                    IsPackageValid = pkg.IsPackageValid ?? false,
                    IsPrinted = pkg.IsPrinted ?? false,
                    IsTrackable = pkg.IsTrackable,
                    IsVoid = pkg.IsVoid ?? false,
                    Length = pkg.Length ?? 0,
                    ManifestID = pkg.ManifestID,
                    OrderNumber = pkg.OrderNumber,
                    OriginZipCode = pkg.OriginZipCode,
                    PostageAmt = pkg.PostageAmt ?? 0,
                    ProductID = pkg.ProductID ?? 3,
                    ProviderName = pkg.ProviderName,
                    RecipientAddressLine1 = pkg.RecipientAddressLine1,
                    RecipientAddressLine2 = pkg.RecipientAddressLine2,
                    RecipientAddressLine3 = pkg.RecipientAddressLine3,
                    RecipientAddressLine4 = pkg.RecipientAddressLine4,
                    RecipientCity = pkg.RecipientCity,
                    RecipientCompanyName = pkg.RecipientCompanyName,
                    RecipientFirstName = pkg.RecipientFirstName,
                    RecipientLastName = pkg.RecipientLastName,
                    RecipientState = pkg.RecipientState,
                    Reference = pkg.Reference,
                    ServiceLevel = pkg.ServiceLevel,
                    Shape = pkg.Shape,
                    SourcePackageID = pkg.SourcePackageID ?? 0,
                    TotalPostageAmt = pkg.TotalPostageAmt ?? 0,
                    TrackingFromEMail = pkg.TrackingFromEMail,
                    TrackingFromName = pkg.TrackingFromName,
                    TrackingNumber = pkg.TrackingNumber,
                    Weight = pkg.Weight ?? 0,
                    Width = pkg.Width ?? 0,
                    WWID = pkg.WWID,
                    Zone = pkg.Zone ?? 0
                });

                yield return apiReq;
            }
        }

        /// <summary>
        /// Maps each API track item to the local type and builds a list right away, so the result
        /// no longer depends on the source sequence; an empty input gives an empty list.
        /// </summary>
        public static IList<APIPackageTrackItemType> ToAPIPackageTrackItemTypeList(this IEnumerable<PackageTrackItem> items)
        {
            return items.Select(p => new APIPackageTrackItemType
            {
                DateTimeCreated = p.DateTimeCreated,
                DateTimeEvent = p.DateTimeEvent,
                EventStatus = p.EventStatus,
                EventStatusCategory = p.EventStatusCategory,
                EventSummary = p.EventSummary,
                PackageID = p.PackageID,
                PackageTrackingID = p.PackageTrackingID
            }).ToList();
        }
    }
}
