/*
 * Runs the GalmeRix estimate handlers, version 1 and version 2, and the account-creation handler
 * against a local GalmeRixServer. Each test parses a request document with wbNPS.Parse, runs the
 * handler on it and reads the reply from the same typed root, since the handlers write their
 * responses into it. Server-side refusals such as a missing api key or a bad zip come back as text
 * in ServerResponse or as an ApiErrorResponse code rather than as exceptions.
 */
using System.Linq;
using GalmeRixApi;
using daltebex.QUABEVIK;
using wbXMLRequest;
using Xunit;

namespace Backend.Tests.GalmeRixTests
{
    public class GalmeRixTests
    {
        [Fact]
        public void EstimatesV1FromSkidsWeightAndDistance()
        {
            using (var server = new GalmeRixServer())
            {
                // Three destinations: two known ZIPs and the unknown locale XX, which is expected
                // to be priced 0 and to raise the notification level to WARN rather than fail the
                // estimate.
                var root = wbNPS.Parse("<wbNPS><GalmeRixApi><ServiceRequested>POST_ESTIMATE_L1</ServiceRequested><EstimateRequest><ApiKey>k1</ApiKey><EndPoint>" + server.EstimateV1Url +
                    "</EndPoint><Estimate><Commit>true</Commit><OriginZip>10001</OriginZip><Shipments>" +
                    "<Destination><LocaleKey>10301</LocaleKey><Skids>1</Skids><WeightLbs>500</WeightLbs></Destination>" +
                    "<Destination><LocaleKey>94105</LocaleKey><Skids>2</Skids><WeightLbs>1000</WeightLbs></Destination>" +
                    "<Destination><LocaleKey>XX</LocaleKey><Skids>1</Skids><WeightLbs>10</WeightLbs></Destination></Shipments></Estimate></EstimateRequest></GalmeRixApi></wbNPS>");
                var resp = new ServiceGalmeRix().Run(root).GalmeRixApi.EstimateResponse;
                var prices = resp.Result.Shipments.Shipment.Select(s => s.Price).ToList();
                // Prices keep the order of the destinations in the request.
                Assert.Equal(new[] { 146.8, 1299.2, 0 }, prices);
                // The total is the sum of the shipment prices: 146.8 + 1299.2 + 0 = 1446.0.
                Assert.Equal(1446.0, resp.Result.Total);
                // Committed echoes the request's Commit value of true.
                Assert.True(resp.Result.Committed);
                Assert.Equal("WARN", resp.HighestNotificationLevel);
                Assert.Equal("OK", resp.ServerResponse);

                // No ApiKey element, no shipments and a lower-case service name. The reply still
                // lands in EstimateResponse, carrying the server's refusal and a null Result.
                var bad = wbNPS.Parse("<wbNPS><GalmeRixApi><ServiceRequested>post_estimate_l1</ServiceRequested><EstimateRequest><EndPoint>" + server.EstimateV1Url + "</EndPoint><Estimate><OriginZip>10001</OriginZip></Estimate></EstimateRequest></GalmeRixApi></wbNPS>");
                // The return value is ignored because the handler writes the response into bad
                // itself.
                new ServiceGalmeRix().Run(bad);
                Assert.StartsWith("Unauthorized: Invalid api-key.", bad.GalmeRixApi.EstimateResponse.ServerResponse);
                Assert.Null(bad.GalmeRixApi.EstimateResponse.Result);
            }
        }

        [Fact]
        public void EstimatesV2WithSavingsAndOptions()
        {
            using (var server = new GalmeRixServer())
            {
                // Version 2 uses SimpleEstimate and SimpleDestination elements. The first
                // destination carries a PostageSavings value and the second a LIFTGATE option, and
                // both weigh 100 lb with 40 pieces.
                var root = wbNPS.Parse("<wbNPS><GalmeRixApiV2><ServiceRequested>POST_ESTIMATE_L1</ServiceRequested><SimpleEstimateRequest><ApiKey>k2</ApiKey><EndPoint>" + server.EstimateV2Url +
                    "</EndPoint><SimpleEstimate><OriginZip>60601</OriginZip><Mail>Flats</Mail><Shipments>" +
                    "<SimpleDestination><LocaleKey>60601</LocaleKey><Skids>1</Skids><WeightLbs>100</WeightLbs><PieceCount>40</PieceCount><PostageSavings>10</PostageSavings></SimpleDestination>" +
                    "<SimpleDestination><LocaleKey>30301</LocaleKey><Skids>1</Skids><WeightLbs>100</WeightLbs><PieceCount>40</PieceCount><Options><Option>LIFTGATE</Option></Options></SimpleDestination>" +
                    "</Shipments></SimpleEstimate></SimpleEstimateRequest></GalmeRixApiV2></wbNPS>");
                new ServiceGalmeRixV2().Run(root);
                var result = root.GalmeRixApiV2.SimpleEstimateResponse.Result;
                Assert.Equal(new[] { 87.0, 183.36 }, result.Shipments.Shipment.Select(s => s.Price));
                // The PieceCount from the request comes back on the shipment.
                Assert.Equal(40, result.Shipments.Shipment[1].PieceCount);
                Assert.Equal("SUCCESS", root.GalmeRixApiV2.SimpleEstimateResponse.HighestNotificationLevel);

                // The four-digit origin ZIP 6060 is refused by the server as a bad request.
                var bad = wbNPS.Parse("<wbNPS><GalmeRixApiV2><ServiceRequested>POST_ESTIMATE_L1</ServiceRequested><SimpleEstimateRequest><ApiKey>k2</ApiKey><EndPoint>" + server.EstimateV2Url +
                    "</EndPoint><SimpleEstimate><OriginZip>6060</OriginZip></SimpleEstimate></SimpleEstimateRequest></GalmeRixApiV2></wbNPS>");
                new ServiceGalmeRixV2().Run(bad);
                Assert.StartsWith("BadRequest: Invalid origin zip.", bad.GalmeRixApiV2.SimpleEstimateResponse.ServerResponse);
            }
        }

        static string Contact(string tag, string email)
        {
            // AddressOther is sent as an empty element. The same contact fills every contact slot
            // in the account request.
            return "<" + tag + "><FirstName>Ann</FirstName><LastName>Lee</LastName><Address1>1 Main St</Address1><AddressOther /><City>Town</City><State>NY</State><Zip>10001</Zip><Email>" + email + "</Email></" + tag + ">";
        }

        static wbNPS.GalmeRixCreateAccountLocalType Account(GalmeRixServer server, string company, string user, string email)
        {
            // Every enum-valued field, such as CompanyType or MailType, is given by member name.
            // The company, username and email are the only parts that vary.
            var root = wbNPS.Parse("<wbNPS><GalmeRixCreateAccount><ServiceRequested>CREATEACCOUNT</ServiceRequested><CreateAccountRequest><EndPoint>" + server.CreateAccountUrl + "</EndPoint><AccountCreateModel>" +
                "<AccountCompanyInfo><CompanyName>" + company + "</CompanyName><CompanyType>PrintFacility</CompanyType></AccountCompanyInfo>" +
                "<AccountCreateFacilityInfo><Facility><FacilityName>Plant 1</FacilityName><BuildingType>FreeStanding</BuildingType><DockPlacement>Rear</DockPlacement><FacilityAccess>TractorTrailer</FacilityAccess>" +
                "<FacilityRole>ShippingOrigin</FacilityRole><LocationType>Rural</LocationType><MailType>Flats</MailType>" + Contact("ContactInfo", email) + Contact("OnSiteContactInfo", email) + "</Facility></AccountCreateFacilityInfo>" +
                "<AccountPreferences>" + Contact("BillingContactInfo", email) + Contact("ContactInfo", email) + "<InvoiceBatchPreference>Weekly</InvoiceBatchPreference><JobCreationPreferences>MailDat</JobCreationPreferences>" +
                "<MailProfilePreferences>Letters</MailProfilePreferences><MailSetupPreferences>Manual</MailSetupPreferences><PalletizedMailPreferences>DoubleStack</PalletizedMailPreferences>" +
                "<ServiceOptionPreferences>AmDelivery</ServiceOptionPreferences><SoftwareIntegrationId>WB</SoftwareIntegrationId><SpecialDeliveryPreferences>None</SpecialDeliveryPreferences>" +
                "<UspsInductionPreferences>EInduction</UspsInductionPreferences></AccountPreferences>" +
                "<AccountCreateUserInfo><UserCredentials><Username>" + user + "</Username><Password>s3cret-pass</Password></UserCredentials><UserPrefs>" + Contact("ContactInfo", email) + "</UserPrefs></AccountCreateUserInfo>" +
                "</AccountCreateModel></CreateAccountRequest></GalmeRixCreateAccount></wbNPS>");
            // The GalmeRixCreateAccount part of the root holds the handler's result after the
            // request has reached the server's create-account URL.
            return new ServiceIXVANORCreateAccount().Run(root).GalmeRixCreateAccount;
        }

        [Fact]
        public void CreatesAccountsOnceEach()
        {
            using (var server = new GalmeRixServer())
            {
                var acme = Account(server, "Acme Print", "acme", "ops@acme.test");
                Assert.Equal("", acme.ApiErrorResponse?.Message ?? "");
                Assert.Equal("Created", acme.CreateAccountResponse.Status);
                Assert.Equal("Created", Account(server, "Best Mail", "best", "ops@best.test").CreateAccountResponse.Status);
                // Received[0] is the first request the server saw, the Acme account. Its JSON body
                // shows enum values written by name, not by number.
                var body = server.Received[0].Body;
                Assert.Contains("\"JobCreationPreferences\":\"MailDat\"", body);
                Assert.Contains("\"CompanyType\":\"PrintFacility\"", body);

                // Repeating the acme username and email under another company name is answered
                // with Conflict, so each account is created once.
                var again = Account(server, "Acme Again", "acme", "ops@acme.test");
                Assert.Equal("Conflict", again.ApiErrorResponse.Code);
                // The email no-at-sign is refused with BadRequest and a message naming the email.
                var bad = Account(server, "Bad Mail", "bad", "no-at-sign");
                Assert.Equal("BadRequest", bad.ApiErrorResponse.Code);
                Assert.Contains("Email is not valid", bad.ApiErrorResponse.Message);
            }
        }
    }
}
