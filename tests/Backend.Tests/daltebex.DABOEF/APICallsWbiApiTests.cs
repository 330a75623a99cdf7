using System;
using System.Linq;
using daltebex.DABOEF;
using daltebex.Shasta.Framework;
using Newtonsoft.Json.Linq;
using WbiApi;
using wbXMLRequest;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// APICallsManager signs its calls with the key of the wbDB ProvisionInfo row (no SQL Server here, no other
    /// source in the code), so these run its API calls (001 WbiApiHelper) and its request/response mapping
    /// (APICallsManagerExtensions) against the company API stand-in with the key that row would hold.
    /// </summary>
    public class APICallsWbiApiTests
    {
        private static readonly ApiCredentials Credentials = new ApiCredentials("id-8", "key-8");

        /// <summary>
        /// ApiHost is a process-wide variable. It is cleared in finally, before the server is
        /// disposed, so a failed assertion cannot leave later tests pointed at a dead server.
        /// </summary>
        private static T WithApi<T>(Func<WbiApiServer, T> run)
        {
            using (var api = new WbiApiServer(Credentials.ApiAccessID, Credentials.ApiKey))
            {
                Environment.SetEnvironmentVariable("ApiHost", api.BaseUrl);
                try { return run(api); }
                finally { Environment.SetEnvironmentVariable("ApiHost", null); }
            }
        }

        [Fact]
        public void MailOwnerIsFoundByNameAndCridAndItsMidValidated()
        {
            WithApi(api =>
            {
                // Only the first owner is active and has a MID. The second has a different ZIP and
                // CRID, so the MID check has a pairing that must fail.
                api.MailOwners.Add(JObject.FromObject(new APIMailOwnerInfo { MailOwner = "Acme Mail Co", MailOwnerZipCode = "30301", LocationCRID = "5001234", CRIDIsActive = true, LocationMID = { "901234" } }));
                api.MailOwners.Add(JObject.FromObject(new APIMailOwnerInfo { MailOwner = "Acme Mailers", MailOwnerZipCode = "30302", LocationCRID = "5009999" }));

                // The lower-case name still finds the owner, so this search type ignores case.
                var found = WbiApiHelper.FindMailOwner(Credentials, "acme mail co", "30301", APIMailOwnerNameSearchTypes.NameSearchExactWSpaceBetween);
                Assert.Equal("5001234", Assert.Single(found).LocationCRID);
                // "Acme Mailers" sits at ZIP 30302, yet the no-space search for "AcmeMailCo" must
                // not match it.
                Assert.Empty(WbiApiHelper.FindMailOwner(Credentials, "AcmeMailCo", "30302", APIMailOwnerNameSearchTypes.NameSearchExactNoSpaceBetween));

                Assert.Equal(new[] { "901234" }, Assert.Single(WbiApiHelper.GetMailOwnerInfoByCRID(Credentials, "5001234")).LocationMID);
                Assert.Equal("Valid", Assert.Single(WbiApiHelper.ValidateMailOwnerMIDCRID(Credentials, "901234", "5001234")).Status);
                Assert.NotEqual("Valid", Assert.Single(WbiApiHelper.ValidateMailOwnerMIDCRID(Credentials, "901234", "5009999")).Status);
                return 0;
            });
        }

        [Fact]
        public void PackageIsAddedVoidedAndItsEventsRead()
        {
            var root = wbNPS.Parse("<wbNPS><PackageTrackingApi><APIPackageTrackingRequest><APIPackageItem><CarrierName>USPS</CarrierName>" +
                                   "<DateTimeCreated>2026-12-01T09:00:00</DateTimeCreated><DateTimeShip>2026-12-01T10:00:00</DateTimeShip>" +
                                   "<DeliveryZipCode>10001</DeliveryZipCode><IsTrackable>true</IsTrackable><ServiceLevel>Priority</ServiceLevel>" +
                                   "<TrackingNumber>9400100000000000000001</TrackingNumber></APIPackageItem><WWID>W1</WWID>" +
                                   "</APIPackageTrackingRequest></PackageTrackingApi></wbNPS>");
            var request = root.PackageTrackingApi.APIPackageTrackingRequest;

            var events = WithApi(api =>
            {
                foreach (var tr in request.ToApiRequestsBySinglePackage(7, 3)) WbiApiHelper.AddTracking(Credentials, tr);
                // The stored key is the first argument, then a slash, then the tracking number.
                Assert.Equal("W1", (string)api.Packages["7/9400100000000000000001"]["WWID"]);
                // Adding the same package a second time throws rather than being accepted.
                Assert.ThrowsAny<Exception>(() => WbiApiHelper.AddTracking(Credentials, request.ToApiRequest(7, 3)));

                // A void goes through UpdateTracking, not AddTracking, with a void time later than
                // the ship time.
                request.APIPackageItem[0].IsVoid = true;
                request.APIPackageItem[0].DateTimeVoid = new DateTime(2026, 12, 2, 8, 0, 0);
                foreach (var tr in request.ToApiRequestsBySinglePackage(7, 3)) WbiApiHelper.UpdateTracking(Credentials, tr);
                return WbiApiHelper.GetTracking(Credentials, 7, "9400100000000000000001").ToAPIPackageTrackItemTypeList();
            });

            // The add gives one pre_transit event and the void gives one cancelled event, both on
            // the same package.
            Assert.Equal(new[] { "pre_transit", "cancelled" }, events.Select(e => e.EventStatus));
            // The first event is stamped with the ship time, not the creation time.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0), events[0].DateTimeEvent);
            Assert.Equal(events[0].PackageID, events[1].PackageID);
        }
    }
}
