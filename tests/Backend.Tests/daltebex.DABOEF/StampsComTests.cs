/*
 * Drives WbStampComManager.CallStampServise with wbNPS StampDotCom requests against a local
 * StampsServer whose URL is published through the StampsComServiceUrl environment variable. Each
 * test starts the server with one account and builds its request through Request. It then checks
 * the Boolean result, the manager's Errors list and its Response XML: prices for a rate query, a
 * saved label image, and the errors for a misspelled method and a wrong password.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.DABOEF;
using StampsService;
using wbXMLRequest;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// Stamps.com postage through WbStampComManager against the loopback SWSIM stand-in (StampsComServiceUrl).
    /// </summary>
    [ClearAmbientTransaction]
    public class StampsComTests
    {
        /// <summary>
        /// One ID for the whole class; each test's server registers its account under it, so the
        /// credentials that Request sends always match.
        /// </summary>
        private static readonly Guid IntegrationId = Guid.NewGuid();
        /// <summary>
        /// xUnit creates a new instance for each test, so every test writes its log and label under
        /// its own random folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "StampsCom_" + Path.GetRandomFileName());

        /// <summary>
        /// The package weighs 2 lb 4 oz; 2 × 16 + 4 = 36 ounces, the effective weight the rate test
        /// expects.
        /// </summary>
        private const string Rate = "<Rate><FromZIPCode>90210</FromZIPCode><ToZIPCode>10001</ToZIPCode><WeightLb>2</WeightLb>" +
                                    "<WeightOz>4</WeightOz><ServiceType>US-PM</ServiceType><PackageType>Package</PackageType></Rate>";

        /// <summary>
        /// The environment variable is process-wide, so it must be set before the manager calls
        /// out. The caller disposes the returned server.
        /// </summary>
        private static StampsServer Server()
        {
            var server = new StampsServer();
            server.AddAccount(IntegrationId, "shipper", "s3cret", 50m);
            Environment.SetEnvironmentVariable("StampsComServiceUrl", server.Url);
            return server;
        }

        /// <summary>
        /// The optional image element goes in before LoggedInAs. Only the StampDotCom part of the
        /// parsed request is returned, which is what CallStampServise takes.
        /// </summary>
        private wbNPS.StampDotComLocalType Request(string method, string param, string password, string image = "")
        {
            Directory.CreateDirectory(_dir);
            return wbNPS.Parse("<wbNPS><StampDotCom><LogFullNamePath>" + Path.Combine(_dir, "StampCom.log") + "</LogFullNamePath>" + image +
                               "<LoggedInAs><Credentials><IntegrationID>" + IntegrationId + "</IntegrationID><Username>shipper</Username>" +
                               "<Password>" + password + "</Password></Credentials></LoggedInAs><MethodRequested>" + method + "</MethodRequested>" +
                               "<Param>" + param + "</Param></StampDotCom></wbNPS>").StampDotCom;
        }

        [Fact]
        public void RateRequestPricesEachServiceForThePackage()
        {
            using (Server())
            {
                var manager = new WbStampComManager();

                // The message argument prints the manager's errors if the call fails.
                Assert.True(manager.CallStampServise(Request("GetRates", Rate, "s3cret")), string.Join(" ", manager.Errors));

                var rates = manager.Response.Element("ResponseData").Element("GetRatesResponse").Element("Rates").Elements("Rate").ToList();
                var priority = rates.Single(r => (string)r.Element("ServiceType") == "US-PM");
                Assert.Equal("19.20", (string)priority.Element("Amount"));
                Assert.Equal(36, (int)priority.Element("EffectiveWeightInOunces"));
                // The rates answer for this 36-ounce package holds no US-FC entry.
                Assert.DoesNotContain(rates, r => (string)r.Element("ServiceType") == "US-FC");
            }
        }

        [Fact]
        public void LabelRequestSavesTheIndiciumImage()
        {
            using (Server())
            {
                var manager = new WbStampComManager();
                var label = Path.Combine(_dir, "label.Png");
                var indicium = "<CreateIndicium><IntegratorTxID>tx-1</IntegratorTxID>" + Rate +
                               "<From><FullName>A Sender</FullName><Address1>1 Main St</Address1><City>Beverly Hills</City><State>CA</State><ZIPCode>90210</ZIPCode></From>" +
                               "<To><FullName>B Receiver</FullName><Address1>2 Broadway</Address1><City>New York</City><State>NY</State><ZIPCode>10001</ZIPCode></To>" +
                               "<ImageType>Png</ImageType><ReturnImageData>true</ReturnImageData></CreateIndicium>";

                // ImageFullNamePath tells the manager where to write the returned image.
                Assert.True(manager.CallStampServise(Request("CreateIndicium", indicium, "s3cret", "<ImageFullNamePath>" + label + "</ImageFullNamePath>")),
                            string.Join(" ", manager.Errors));

                var response = manager.Response.Element("ResponseData").Element("CreateIndiciumResponse");
                // ImageData holds the saved file's path, not the image bytes.
                Assert.Equal(label, (string)response.Element("ImageData"));
                Assert.StartsWith("9400111", (string)response.Element("TrackingNumber"));
                Assert.Equal("19.20", (string)response.Element("Rate").Element("Amount"));
                // Loading the file proves it is a readable image, not just a file that exists.
                using (var image = Image.FromFile(label))
                    Assert.Equal(400, image.Width);
            }
        }

        [Fact]
        public void UnknownMethodNameFails()
        {
            using (Server())
            {
                var manager = new WbStampComManager();

                // "GetRate" is one letter short of "GetRates", so the manager rejects it as an
                // unknown method.
                Assert.False(manager.CallStampServise(Request("GetRate", Rate, "s3cret")));

                Assert.Contains("Incorrect Method Name.", manager.Errors);
            }
        }

        [Fact]
        public void WrongPasswordFailsSignIn()
        {
            using (Server())
            {
                var manager = new WbStampComManager();

                Assert.False(manager.CallStampServise(Request("GetRates", Rate, "guess")));

                Assert.Contains(manager.Errors, e => e.Contains("Method [GetRates]: Invalid username or password"));
                Assert.Contains(manager.Errors, e => e.Contains("Authorization Failed"));
                // After a failed sign-in, ResponseData is present but has no child elements.
                Assert.Empty(manager.Response.Element("ResponseData").Elements());
            }
        }
    }
}
