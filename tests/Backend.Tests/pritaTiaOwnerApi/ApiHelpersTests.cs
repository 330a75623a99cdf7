/*
 * Exercises signing and mail-owner syncing against a local WbiApiServer that records what it
 * accepts. Send posts a fixed JSON body with auth headers signed for one URI, which may differ
 * from the URI it goes to, and returns the HTTP status either way. The RestService test points the
 * ApiHost environment variable at the fake server for its duration and checks the CRID, MID and
 * all-owners paths. ServiceControllerTests covers a request with nothing to sync.
 */
using System;
using System.IO;
using System.Net;
using pritaTiaOwnerApi.Helpers;
using WbiApi;
using Xunit;

namespace Backend.Tests.PritaTiaOwnerApiTests
{
    public class ApiHelpersTests
    {
        /// <summary>
        /// The headers are signed for signedFor with the given key, but the request always goes to
        /// url, so passing two different URIs tests whether the server checks the signed path.
        /// </summary>
        static int Send(Uri url, Uri signedFor, string key)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            foreach (var header in ApiHelpers.GetAuthHeader(signedFor, "access-1", key))
                request.Headers.Add(header.Key, header.Value);
            using (var writer = new StreamWriter(request.GetRequestStream()))
                writer.Write("{\"RequestValue\":\"123456\",\"CompanyID\":7,\"CompanyLocID\":3}");
            // HttpWebRequest throws a WebException for error statuses such as 401, and its
            // Response still carries the code, which is returned. An exception with no response,
            // such as a refused connection, is not caught.
            try { using (var response = (HttpWebResponse)request.GetResponse()) return (int)response.StatusCode; }
            catch (WebException ex) when (ex.Response != null) { return (int)((HttpWebResponse)ex.Response).StatusCode; }
        }

        [Fact]
        public void SignedRequestIsAcceptedOnlyForItsKeyAndPath()
        {
            using (var server = new WbiApiServer("access-1", "key-1"))
            {
                server.MailOwners.Add(Newtonsoft.Json.Linq.JObject.Parse("{\"MailOwner\":\"Acme Mail Co\",\"LocationCRID\":\"5001234\",\"LocationMID\":[\"123456\"]}"));
                var byMid = ApiHelpers.GetServiceUri(server.BaseUrl, "api", "MailOwner", "GetMailOwnerByMID");
                var byCrid = ApiHelpers.GetServiceUri(server.BaseUrl, "api", "MailOwner", "GetMailOwnerByCRID");
                Assert.Equal(200, Send(byMid, byMid, "key-1"));
                // The body's CompanyID 7 and CompanyLocID 3 are recorded against the MID as "7/3".
                Assert.Equal("7/3", server.Synced["MID:123456"]);
                Assert.Equal(401, Send(byMid, byMid, "key-2"));
                // Signed for the MID path but sent to the CRID path, the request is refused even
                // with the right key.
                Assert.Equal(401, Send(byCrid, byMid, "key-1"));
            }
        }
    }
}

namespace Backend.Tests.PritaTiaOwnerApiTests
{
    using System.Xml.Linq;
    using pritaTiaOwnerApi;
    using wbXMLRequest;

    public class ServiceControllerTests
    {
        [Fact]
        public void SyncWithoutARequestIsABadRequest()
        {
            // A MailOwnerApi element with no request inside. SyncMailOwners reports the problem on
            // the object's ApiErrorResponse rather than throwing.
            var empty = new wbNPS.MailOwnerApiLocalType { Untyped = new XElement("MailOwnerApi") };
            ServiceController.SyncMailOwners(empty, "");
            Assert.Equal("Bad request", empty.ApiErrorResponse.Message);
        }
    }
}

namespace Backend.Tests.PritaTiaOwnerApiTests
{
    using System;
    using daltebex.CommonX.Cryptography;
    using pritaTiaOwnerApi;
    using pritaTiaOwnerApi.Service;
    using APIMailOwnerSyncRequest = daltebex.Shasta.Framework.APIMailOwnerSyncRequest;
    using MiscHelper = daltebex.Shasta.Framework.MiscHelper;
    using WbiApi;

    public class RestServiceTests
    {
        [Fact]
        public void SyncsMailOwnersByCridAndMidAndRefreshesAll()
        {
            // The deployment's own placeholder access id and key sign the single-owner calls.
            using (var server = new WbiApiServer(MiscHelper.ShastaApiAccessID(), MiscHelper.ShastaApiKey()))
            {
                server.MailOwners.Add(Newtonsoft.Json.Linq.JObject.Parse("{\"MailOwner\":\"Acme Mail Co\",\"LocationCRID\":\"5001234\",\"LocationMID\":[\"901234\"]}"));
                // Points the calls below at the fake server through ApiHost. Setting it to null in
                // finally removes the variable, so later tests do not reach a disposed server.
                Environment.SetEnvironmentVariable("ApiHost", server.BaseUrl);
                try
                {
                    var request = new APIMailOwnerSyncRequest { CompanyID = 7, CompanyLocID = 3, RequestValue = "5001234" };
                    new RestService(MailOwnerSyncRequestType.MailOwnerByCRID, "", "").GetSingleMailOwner(request);
                    // The same request object is reused and only RequestValue changes, so both
                    // syncs record the same company and location.
                    request.RequestValue = "901234";
                    new RestService(MailOwnerSyncRequestType.MailOwnerByMID, "", "").GetSingleMailOwner(request);
                    Assert.Equal("7/3", server.Synced["CRID:5001234"]);
                    Assert.Equal("7/3", server.Synced["MID:901234"]);

                    request.RequestValue = "12AB";
                    // The value 12AB, which contains letters, makes GetSingleMailOwner throw, and
                    // nothing is recorded for it.
                    Assert.ThrowsAny<Exception>(() => new RestService(MailOwnerSyncRequestType.MailOwnerByMID, "", "").GetSingleMailOwner(request));
                    Assert.False(server.Synced.ContainsKey("MID:12AB"));

                    var crypto = new RijndaelCryptoHelper();
                    // Unlike the single-owner calls, which pass empty strings, the all-owners
                    // service gets the access id and key encrypted with RijndaelCryptoHelper. The
                    // refresh is expected for exactly one location, 7/3.
                    new RestService(MailOwnerSyncRequestType.AllMailOwners, crypto.Encrypt(MiscHelper.ShastaApiAccessID()), crypto.Encrypt(MiscHelper.ShastaApiKey()))
                        .GetAllMailOwners(new APIMailOwnerSyncRequest { CompanyID = 7, CompanyLocID = 3 });
                    Assert.Equal(new[] { "7/3" }, server.RefreshedLocations);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("ApiHost", null);
                }
            }
        }
    }
}
