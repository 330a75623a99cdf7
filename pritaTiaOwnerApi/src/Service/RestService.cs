using System;
using pritaTiaOwnerApi.Helpers;
using pritaTiaOwnerApi.Models;
using daltebex.CommonX.Cryptography;
using daltebex.Shasta.Framework;

namespace pritaTiaOwnerApi.Service
{
    /// <summary>
    /// public interface containing the methods
    /// </summary>
    public interface IRestService
    {
        void GetSingleMailOwner(APIMailOwnerSyncRequest mailOwnerRequest);

        void GetAllMailOwners(APIMailOwnerSyncRequest mailOwnerRequest);
    }

    /// <summary>
    /// describes a service that contacts a REST API interface in order to perform
    /// actions
    /// </summary>
    public class RestService : IRestService
    {
        #region Configuration Values

        /// <summary>
        /// this is the access ID we're going to access the API with
        /// </summary>
        private readonly string _apiAccessId;

        /// <summary>
        /// this is the api key we're going to access the API with
        /// </summary>
        private readonly string _shastaApiKey;

        /// <summary>
        /// this is the host we're going to contact
        /// </summary>
        private readonly string _host = "https://api.mailowners.example";

        /// <summary>
        /// this is the type of mail owner request we're going to be making
        /// </summary>
        private readonly MailOwnerSyncRequestType _requestType;
        #endregion
        #region Constructor

        /// <summary>
        /// Credentials are expected encrypted, because GetAllMailOwners decrypts them. requestType
        /// picks the lookup used by GetSingleMailOwner.
        /// </summary>
        public RestService(MailOwnerSyncRequestType requestType, string apiAccessId, string shastaApiKey)
        {
            _requestType = requestType;
            _apiAccessId = apiAccessId;
            _shastaApiKey = shastaApiKey;
        }

        #endregion
        #region Mail Owner Methods

        /// <summary>
        /// gets a single mail owner, looked up by the request type
        /// </summary>
        /// <param name="mailOwnerRequest"></param>
        public void GetSingleMailOwner(APIMailOwnerSyncRequest mailOwnerRequest)
        {
            // The dispatch is driven by the type given to the constructor, not by the request DTO.
            // Both come from the same value in SyncMailOwners.
            switch (_requestType)
            {
                case MailOwnerSyncRequestType.MailOwnerByCRID:
                    WbiApiHelper.GetMailOwnerByCRID(mailOwnerRequest);
                    break;

                case MailOwnerSyncRequestType.MailOwnerByMID:
                    WbiApiHelper.GetMailOwnerByMID(mailOwnerRequest);
                    break;

                case MailOwnerSyncRequestType.MailOwnerByNPA:
                    WbiApiHelper.GetMailOwnerByNPA(mailOwnerRequest);
                    break;

                // AllMailOwners, or any value outside the enum, reaches this case.
                default:
                    throw (new Exception("Bad request"));
            }
        }

        /// <summary>
        /// refreshes all mail owners for the company and location
        /// </summary>
        /// <param name="mailOwnerRequest"></param>
        public void GetAllMailOwners(APIMailOwnerSyncRequest mailOwnerRequest)
        {
            // Decryption happens on every call, and a failure here propagates to the caller's
            // catch blocks.
            var cryptoHelper = new RijndaelCryptoHelper();

            var request = new ApiCredentials
            {
                ApiAccessID = cryptoHelper.Decrypt(_apiAccessId),
                ApiKey = cryptoHelper.Decrypt(_shastaApiKey)
            };

            // The refresh is scoped by the company and location IDs that SyncMailOwners copied
            // from the provisioning row.
            WbiApiHelper.MailOwnerRefreshAll(request, mailOwnerRequest.CompanyID, mailOwnerRequest.CompanyLocID);
        }

        #endregion
    }
}
