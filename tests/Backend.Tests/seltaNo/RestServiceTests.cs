/*
 * Tests for the seltaNo REST client. One test checks how a price request becomes form parameters.
 * The others run RestService against a local EPApiServer holding one account, and cover rating,
 * buying, scan forms, refunds, error replies and the debug log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EPShippingApi;
using seltaNo.Helpers;
using seltaNo.Service;
using Xunit;

namespace Backend.Tests.SeltaNoTests
{
    public class RestServiceTests
    {
        /// <summary>
        /// The from and to street lines are fixed, so only the destination ZIP and the weight vary
        /// between calls.
        /// </summary>
        static Dictionary<string, object> ShipmentParams(string toZip, double ounces)
        {
            return new Dictionary<string, object> {
                { "shipment[from_address][street1]", "1 Main St" }, { "shipment[from_address][zip]", "10001" },
                { "shipment[to_address][street1]", "9 Ocean Ave" }, { "shipment[to_address][zip]", toZip },
                { "shipment[parcel][weight]", ounces } };
        }

        [Fact]
        public void ExtraServicesAreSentBesideAnUnknownOne()
        {
            // "Frangible" sits between two known services. The test checks that the known ones
            // still reach the parameters.
            var services = new wbXMLRequest.PriceEPRequestType.UspsPriceLocalType.ExtraServicesLocalType { Service = new List<string> { "certified", "Frangible", "Registered" } };
            var request = new wbXMLRequest.PriceEPRequestType
            {
                FromAddress = new wbXMLRequest.AddressTypeEP { Line1 = "1 Main St", PostalCode = "10001", CountryCode = "US" },
                ToAddress = new wbXMLRequest.AddressTypeEP { Line1 = "9 Ocean Ave", PostalCode = "10301", CountryCode = "US" },
                Weight = 8, WeightUnit = "oz",
                UspsPrice = new wbXMLRequest.PriceEPRequestType.UspsPriceLocalType { Shape = "Parcel", ExtraServices = services }
            };

            // Casting null picks the overload that takes a service. This domestic request converts
            // without one.
            var sent = request.ToDto((IRestService)null);
            Assert.Equal(true, sent["shipment[options][certified_mail]"]);
            Assert.Equal(true, sent["shipment[options][registered_mail]"]);
        }

        [Fact]
        public void RatesBuysRefundsAndManifestsAShipment()
        {
            using (var server = new EPApiServer())
            {
                server.AddAccount("test_key", "user_1", "Shipper", "shipper@mailer.example", 100m);
                IRestService svc = new RestService(server.EndPoint, "test_key");
                var near = svc.CreateShipment(ShipmentParams("10301", 8));
                var far = svc.CreateShipment(ShipmentParams("94105", 40));
                // The 8-ounce local parcel gets three rates. The 40-ounce parcel to 94105 gets
                // only Priority and Express, in that order.
                Assert.Equal(3, near.rates.Count);
                Assert.Equal(new[] { "Priority", "Express" }, far.rates.Select(r => r.service));
                Assert.True(far.rates[0].RateDouble() > near.rates[1].RateDouble());

                // OrderBy is stable, so among equal rates the first one listed is bought.
                var cheapest = near.rates.OrderBy(r => r.RateDouble()).First();
                var bought = svc.BuyShipment(near.id, cheapest.id);
                Assert.Equal(cheapest.id, bought.selected_rate.id);
                Assert.StartsWith("9405", bought.tracking_code);
                Assert.Equal(cheapest.RateDouble(), bought.fees.Single(f => f.type == "PostageFee").amount);

                var form = svc.CreateScanForm(new Dictionary<string, object> { { "shipments[0][id]", near.id } });
                Assert.Equal(new[] { bought.tracking_code }, form.tracking_codes);
                Assert.Equal("refunded", svc.RefundShipment(near.id).status);

                // A weight of zero is refused with HTTP 422 and the code PARCEL.WEIGHT.INVALID,
                // raised as an ApiException.
                var bad = Assert.Throws<ApiException>(() => svc.CreateShipment(ShipmentParams("10301", 0)));
                Assert.Equal(422, bad.HttpStatusCode);
                Assert.Equal("PARCEL.WEIGHT.INVALID", bad.ErrorCode);
            }
        }

        [Fact]
        public void DebugFileHoldsTheRequestButNotTheApiKey()
        {
            using (var server = new EPApiServer())
            {
                server.AddAccount("test_key", "user_1", "Shipper", "shipper@mailer.example", 100m);
                var file = Path.GetTempFileName();
                // This constructor also gets a log file path and true, and GetUser must still
                // return the account's id.
                Assert.Equal("user_1", new RestService(server.EndPoint, "test_key", null, file, true).GetUser().id);
                var log = File.ReadAllText(file);
                Assert.Contains("/v2/users", log);
                // The log must name the called path but must not hold the key in base64 form.
                Assert.DoesNotContain(Convert.ToBase64String(Encoding.ASCII.GetBytes("test_key")), log);
            }
        }
    }
}
