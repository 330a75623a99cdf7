using System;
using System.Linq;
using System.Xml.Linq;
using daltebex.CommonX.Cryptography;
using daltebex.QUABEVIK;
using Newtonsoft.Json.Linq;
using WbiApi;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    /// <summary>
    /// The company API jobs sign their calls with the key of the site's ProvisionInfo row in wbDB (stored encrypted)
    /// and scope them by its company and location: each test adds that row as the site's provisioning would and
    /// runs the request through the program's start against the company API stand-in.
    /// </summary>
    public class CompanyApiJobsTests
    {
        /// <summary>
        /// The site is provisioned again on every call, with the key and id encrypted as the stored
        /// row expects, before the single request is dispatched.
        /// </summary>
        static XElement Provisioned(WbiApiServer api, string request)
        {
            var crypto = new RijndaelCryptoHelper();
            ProvisionTests.Provision(crypto.Encrypt("key-42"), crypto.Encrypt("id-42"));
            Environment.SetEnvironmentVariable("ApiHost", api.BaseUrl);
            try
            {
                // The SQL Server scope covers only the dispatch, and ApiHost is cleared afterwards
                // so that later tests do not reach this server once it is disposed.
                using (SqlServer.Use())
                    return XElement.Parse(Program.Dispatch("<wbNPS>" + request + "</wbNPS>"));
            }
            finally { Environment.SetEnvironmentVariable("ApiHost", null); }
        }

        [Fact]
        public void MailOwnerApiRefreshesTheMailOwnersOfTheProvisionedLocation()
        {
            using (var api = new WbiApiServer("id-42", "key-42"))
            {
                var reply = Provisioned(api, "<MailOwnerApi><MailOwnerRequest><APIMailOwnerSyncRequest><RequestApiType>AllMailOwners</RequestApiType></APIMailOwnerSyncRequest></MailOwnerRequest></MailOwnerApi>");
                Assert.Equal("OK", (string)reply.Descendants("Status").Single());
                Assert.Equal(new[] { "42/3" }, api.RefreshedLocations);
            }
        }

        [Fact]
        public void MidCridAPIFindsTheMailOwnerOfACrid()
        {
            using (var api = new WbiApiServer("id-42", "key-42"))
            {
                // This mail owner is the entry that the CRID lookup below must find.
                api.MailOwners.Add(JObject.Parse("{\"MailOwner\":\"Acme Mail Co\",\"LocationCRID\":\"5001234\",\"LocationMID\":[\"901234\"],\"LocationNPAS\":[],\"LocationPermits\":[]}"));
                var reply = Provisioned(api, "<MidCridAPI><ServiceRequested>GET_MAILOWNERS_BY_CRID</ServiceRequested><RequestParameters><CRID>5001234</CRID></RequestParameters></MidCridAPI>");
                // A reply without an Exception element means the lookup went through.
                Assert.Null(reply.Element("Exception"));
                Assert.Equal("Acme Mail Co", (string)reply.Descendants("MailOwner").Elements("MailOwner").Single());
            }
        }

        [Fact]
        public void TrackedPackageIsAddedForTheProvisionedCompanyAndItsEventsRead()
        {
            using (var api = new WbiApiServer("id-42", "key-42"))
            {
                var added = Provisioned(api, "<PackageTrackingApi><ServiceRequested>AddTracking</ServiceRequested><APIPackageTrackingRequest><APIPackageItem><CarrierName>USPS</CarrierName>" +
                    "<ServiceLevel>Priority</ServiceLevel><DateTimeCreated>2026-12-14T09:00:00</DateTimeCreated><DateTimeShip>2026-12-14T10:30:00</DateTimeShip>" +
                    "<DeliveryZipCode>20770</DeliveryZipCode><IsTrackable>true</IsTrackable><TrackingNumber>9400100000000000000017</TrackingNumber></APIPackageItem></APIPackageTrackingRequest></PackageTrackingApi>");
                // The message names company 42, which comes from the provisioned row.
                Assert.Equal("1 package(s) added for company 42", (string)added.Descendants("APIPackageTrackingResponse").Elements("Message").Single());
                var events = Provisioned(api, "<GetPackageTrackingApi><APIGetPackageTrackingRequest><TrackingNum>9400100000000000000017</TrackingNum></APIGetPackageTrackingRequest></GetPackageTrackingApi>");
                Assert.Equal("Label created: USPS Priority to 20770", (string)events.Descendants("APIPackageTrackItem").Elements("EventSummary").Single());
                var unknown = Provisioned(api, "<GetPackageTrackingApi><APIGetPackageTrackingRequest><TrackingNum>9400100000000000000099</TrackingNum></APIGetPackageTrackingRequest></GetPackageTrackingApi>");
                Assert.Equal("404", (string)unknown.Descendants("ApiErrorResponse").Elements("Code").Single());
            }
        }
    }
}
