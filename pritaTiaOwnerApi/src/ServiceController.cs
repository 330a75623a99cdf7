using System;
using System.Linq;
using System.Net.Http;
using System.Security.Policy;
using System.Xml.Serialization;
using pritaTiaOwnerApi.Helpers;
using pritaTiaOwnerApi.Service;
using wbXMLRequest;

namespace pritaTiaOwnerApi
{
    using daltebex.CommonX.Cryptography;

    using static wbXMLRequest.wbNPS;

    /// <summary>
    /// This is our main controller for handling API Services requests
    /// </summary>
    public class ServiceController
    {
        #region Singleton Implementation

        /// <summary>
        /// we'll maintain a single instance of this class
        /// </summary>
        private static readonly ServiceController _serviceInstance = new ServiceController();

        /// <summary>
        /// guards the refresh and read of the provisioning values held on the singleton
        /// </summary>
        private static readonly object ProvisionLock = new object();

        /// <summary>
        /// this is the way to get at the static member
        /// </summary>
        public static ServiceController ServiceInstance => _serviceInstance;

        #endregion

        /// <summary>
        /// this static method will use the service to sync Shasta mail owners local to a 
        /// daltebex database
        /// </summary>
        /// <param name="moService">
        /// this is the object from the request that contains the data on what mail owners to get
        /// </param>
        /// <param name="connectionString">
        /// this is the connection string to the database housing the Shasta mail owners to sync
        /// </param>
        public static void SyncMailOwners(MailOwnerApiLocalType moService, string connectionString)
        {
            // Any failure inside this block is turned into an error response on moService rather
            // than rethrown, so callers must check ApiErrorResponse to learn of a failure. A null
            // moService itself is not covered and would throw from the catch blocks too.
            try
            {
                // Let's make sure we have a request object to work with
                if (moService.MailOwnerRequest == null)
                    throw (new Exception("Bad request"));

                // Bring in the heart of the service request
                var mailOwnerSyncRequestType = moService.MailOwnerRequest.APIMailOwnerSyncRequest;

                // ok, at this point, we should have a message to work with
                if (mailOwnerSyncRequestType == null)
                    throw (new Exception("Bad request"));

                #region ok, convert the service request to its DTO representative to hand off to the
                //         service layer to actually process

                long companyId, locationId;
                string apiAccessId, shastaApiKey;
                lock (ProvisionLock)
                {
                    if (ServiceInstance.IsProvisioned(connectionString) == false)
                        throw (new Exception("Not provisioned"));

                    companyId = ServiceInstance.CompanyId;
                    locationId = ServiceInstance.LocationId;
                    apiAccessId = ServiceInstance.ApiAccessId;
                    shastaApiKey = ServiceInstance.ShastaApiKey;
                }

                // let's convert this object to a dto representative
                var mailOwnerSyncRequestDto = mailOwnerSyncRequestType.ToDto();

                // fill out the properties for the database we're dealing with
                mailOwnerSyncRequestDto.CompanyID = companyId;
                // These were copied under the lock right after IsProvisioned refreshed the singleton
                // values from the database, so this order matters. Reading them before that call
                // would give values from an earlier request or defaults of zero and null.
                mailOwnerSyncRequestDto.CompanyLocID = locationId;
                #endregion


                // now, depending on which message type we receive, we want to call the RestService
                // method to execute

                // get our request enum so we can use it in the switch
                int enumRequest = mailOwnerSyncRequestDto.RequestApiType;

                // create the RestService
                IRestService service = new RestService((pritaTiaOwnerApi.MailOwnerSyncRequestType)enumRequest, apiAccessId, shastaApiKey);

                // now call it
                if (enumRequest == (int)MailOwnerSyncRequestType.AllMailOwners)
                    service.GetAllMailOwners(mailOwnerSyncRequestDto);
                else
                    service.GetSingleMailOwner(mailOwnerSyncRequestDto);

                // if we get here, we have a successful pass -- set the appropriate values
                moService.MailOwnerResponse = new MailOwnerApiLocalType.MailOwnerResponseLocalType();
                // The response is set only after the service call returns without throwing, so a
                // reply never holds both an OK status and an error.
                moService.MailOwnerResponse.Status = "OK";
            }
            catch (ApiException apiException)
            {
                // An ApiException carries the remote error code, which is passed through as the
                // reply code.
                moService.ApiErrorResponse = new MailOwnerApiLocalType.ApiErrorResponseLocalType
                                                 {
                                                     Message = apiException.Message,
                                                     Code = apiException.ErrorCode
                                                 };
            }
            catch (Exception exception)
            {
                // Any other failure, such as "Bad request", "Not provisioned" or a failed enum
                // parse, gets a fixed code string with the exception message.
                moService.ApiErrorResponse = new MailOwnerApiLocalType.ApiErrorResponseLocalType
                                                 {
                                                     Message = exception.Message,
                                                     Code = "An unknown exception!"
                                                 };
            }
        }

        /// <summary>
        /// this method will check the database to see if it has been provisioned
        /// </summary>
        /// <param name="connectionString">
        /// this is the client database representation
        /// </param>
        /// <returns>
        /// return True, if provisioned; return False otherwise
        /// </returns>
        private bool IsProvisioned(string connectionString)
        {
            // This stays false when the table has no qualifying row, and the caller then treats
            // the site as not provisioned.
            var bProvisioned = false;

            using (var conn = new System.Data.SqlClient.SqlConnection())
            {
                conn.ConnectionString = connectionString;
                conn.Open();

                using (var cmd = new System.Data.SqlClient.SqlCommand())
                {
                    // A timeout of zero means the command waits without limit. Without an ORDER
                    // BY, TOP 1 returns whichever qualifying row the server picks first.
                    cmd.CommandText = "SELECT Top 1 ApiKey,ApiAccessID,CompanyID,CompanyLocID,IsProvisioned FROM ProvisionInfo WHERE ProvisionInfoID > 0";
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 0;

                    using (System.Data.SqlClient.SqlDataReader rs = cmd.ExecuteReader())
                    {
                        while (rs.Read())
                        {
                            // These casts assume non-null bigint and bit columns. A DBNull or a
                            // different column type throws InvalidCastException, which the caller
                            // reports as an unknown exception.
                            ServiceInstance.CompanyId = (long)rs["CompanyID"];
                            ServiceInstance.LocationId = (long)rs["CompanyLocID"];

                            // The credentials are stored and kept here in encrypted form.
                            // RestService decrypts them before use.
                            ServiceInstance.ShastaApiKey = rs["ApiKey"].ToString();
                            ServiceInstance.ApiAccessId = rs["ApiAccessID"].ToString();
                            bProvisioned = (bool)rs["IsProvisioned"];

                            // Only the first row is read, even though TOP 1 already limits the
                            // result.
                            break;
                        }
                    }
                }
            }

            return bProvisioned;
        }

        /// <summary>
        /// These hold shared mutable state on the singleton; SyncMailOwners refreshes and copies
        /// them under ProvisionLock, so concurrent requests do not read each other's values.
        /// </summary>
        public string ApiAccessId { get; private set; }
        public string ShastaApiKey { get; private set; }

        public long CompanyId { get; private set; }

        public long LocationId { get; private set; }
    }
}
