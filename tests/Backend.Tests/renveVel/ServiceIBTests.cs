/*
 * Drives the ServiceIB request handler against a local IBApiServer, building each request as XML
 * text and reading the typed reply. Label, price, get, void and manifest calls share one temporary
 * image folder, passed as a file URI, so written label and scan-form files can be opened and
 * checked. Errors come back in ApiErrorResponse with the server's status code. The server keeps
 * its label count and void state across calls within one test.
 */
using System;
using System.IO;
using System.Linq;
using IBShippingApi;
using daltebex.QUABEVIK;
using wbXMLRequest;
using Xunit;

namespace Backend.Tests.RenveVelTests
{
    public class ServiceIBTests
    {
        /// <summary>
        /// A fresh folder name per run, so image files left by earlier runs cannot satisfy the
        /// existence checks.
        /// </summary>
        static readonly string Images = Path.Combine(Path.GetTempPath(), "ib_labels_" + Guid.NewGuid().ToString("N"));

        static string Address(string tag, string zip)
        {
            // Only the tag and postal code vary; both addresses carry the same name and street.
            return $"<{tag}><FirstName>Ann</FirstName><LastName>Lee</LastName><Line1>1 Main St</Line1><City>Town</City><State>NY</State><PostalCode>{zip}</PostalCode><CountryCode>US</CountryCode></{tag}>";
        }

        /// <summary>Runs an IBApi request document through the request handler ServiceIB.</summary>
        static wbNPS.IBApiLocalType Run(IBApiServer server, string service, string body)
        {
            // Each request carries the fake server's endpoint and fixed credentials, with the
            // operation's own element placed inside IBRequest after them.
            var root = wbNPS.Parse($"<wbNPS><IBApi><ServiceRequested>{service}</ServiceRequested><IBRequest><EndPoint>{server.EndPoint}</EndPoint>" +
                                   $"<UserName>shipper</UserName><Password>secret</Password>{body}</IBRequest></IBApi></wbNPS>");
            return new ServiceIB().Run(root).IBApi;
        }

        static string Label(string toZip, string weight, string mailClass = "PRIORITY")
        {
            // The origin is always ZIP 10001, so only the destination ZIP, the weight and the mail
            // class differ between labels.
            return "<LabelRequest><Weight>" + weight + "</Weight><WeightUnit>lb</WeightUnit><ImageFormat>zpl</ImageFormat><ImageResolution>203</ImageResolution>" +
                   "<ImagePath>" + new Uri(Images).AbsoluteUri + "</ImagePath>" + Address("FromAddress", "10001") + Address("ToAddress", toZip) +
                   "<Usps><MailClass>" + mailClass + "</MailClass><Shape>PARCEL</Shape></Usps></LabelRequest>";
        }

        static string Create(IBApiServer server, string toZip, string weight, string mailClass = "PRIORITY")
        {
            var ib = Run(server, "CreateShippingLabel", Label(toZip, weight, mailClass));
            // The null-conditional and ?? make a missing error count as an empty message, so this
            // passes only when no error text is set.
            Assert.Equal("", ib.ApiErrorResponse?.Message ?? "");
            // Single throws unless exactly one tracking number came back.
            return ib.IBResponse.LabelResponse.UspsResponse.TrackingNumbers.TrackingNumber.Single();
        }

        [Fact]
        public void CreatesGetsAndVoidsLabelsWritingTheImage()
        {
            using (var server = new IBApiServer())
            {
                var near = Run(server, "CreateShippingLabel", Label("10301", "2"));
                var far = Run(server, "CreateShippingLabel", Label("94105", "2"));
                var nearLabel = near.IBResponse.LabelResponse;
                Assert.True(File.Exists(nearLabel.ImagePath));
                // The written zpl image must contain the label's own tracking number.
                Assert.Contains(nearLabel.UspsResponse.TrackingNumbers.TrackingNumber[0], File.ReadAllText(nearLabel.ImagePath));
                // At the same weight, the label to 94105 must cost more than the one to 10301.
                Assert.True(far.IBResponse.LabelResponse.TotalAmount > nearLabel.TotalAmount);

                var tracking = nearLabel.UspsResponse.TrackingNumbers.TrackingNumber[0];
                File.Delete(nearLabel.ImagePath);
                // The image was deleted first, so its existence afterward shows that
                // GetShippingLabel writes it again.
                var get = Run(server, "GetShippingLabel", "<GetLabelRequest><TrackingNumber>" + tracking + "</TrackingNumber><ImageFormat>zpl</ImageFormat><ImagePath>" + new Uri(Images).AbsoluteUri + "</ImagePath></GetLabelRequest>");
                Assert.True(File.Exists(get.IBResponse.LabelResponse.ImagePath));

                var voidRequest = "<VoidLabelRequest><TrackingNumber>" + tracking + "</TrackingNumber></VoidLabelRequest>";
                var voided = Run(server, "VoidShippingLabel", voidRequest);
                Assert.Equal("OK", voided.IBResponse.VoidLabelResponse.Status);
                var again = Run(server, "VoidShippingLabel", voidRequest);
                // A second void of the same number is answered with 404.
                Assert.Equal("404", again.ApiErrorResponse.Code);

                var bad = Run(server, "CreateShippingLabel", Label("10301", "0"));
                Assert.Equal("400", bad.ApiErrorResponse.Code);
                // Weight 0 is refused with 400 and not counted: only the near and far labels make
                // up the 2.
                Assert.Equal(2, server.LabelCount);

                // A label image that cannot be written (its folder is a file) is an error, not a path.
                File.WriteAllText(Path.Combine(Images, "blocker"), "");
                // The Replace swaps only the ImagePath URI and leaves the label otherwise valid,
                // so the error can come only from the image write.
                var unwritten = Run(server, "CreateShippingLabel", Label("10301", "2").Replace(new Uri(Images).AbsoluteUri, new Uri(Path.Combine(Images, "blocker")).AbsoluteUri));
                Assert.Null(unwritten.IBResponse.LabelResponse.ImagePath);
                Assert.NotNull(unwritten.ApiErrorResponse);
            }
        }

        [Fact]
        public void QuotesPricesFromWeightAndZone()
        {
            using (var server = new IBApiServer())
            {
                Func<string, string, wbNPS.IBApiLocalType> quote = (zip, weight) =>
                    Run(server, "GetPrice", Label(zip, weight).Replace("LabelRequest", "PriceRequest").Replace("<Usps>", "<UspsPrice>").Replace("</Usps>", "</UspsPrice>"));
                // Expected totals come from the server's own Postage function: 3 lb PRIORITY at
                // zone 1 for 10301 and zone 8 for 94105.
                Assert.Equal(IBApiServer.Postage("PRIORITY", 3, "lb", 1), quote("10301", "3").IBResponse.PriceResponse.TotalAmount);
                Assert.Equal(IBApiServer.Postage("PRIORITY", 3, "lb", 8), quote("94105", "3").IBResponse.PriceResponse.TotalAmount);
                Assert.Equal("postal_code is invalid", quote("ABCDE", "3").ApiErrorResponse.Message);
            }
        }

        [Fact]
        public void ManifestsPrintedLabelsAndWritesTheScanForm()
        {
            using (var server = new IBApiServer())
            {
                var first = Create(server, "10301", "1");
                var second = Create(server, "94105", "4", "EXPRESS");
                Func<string, wbNPS.IBApiLocalType> manifest = numbers =>
                    Run(server, "CreateManifest", "<CreateManifestRequest><ImageFormat>txt</ImageFormat><ImageResolution>300</ImageResolution><ImagePath>" + new Uri(Images).AbsoluteUri +
                                                  "</ImagePath><UspsManifestRequest><TrackingNumbers>" + numbers + "</TrackingNumbers></UspsManifestRequest></CreateManifestRequest>");
                // One PRIORITY label and one EXPRESS label go onto a single manifest, which yields
                // one scan form counting each class once.
                var done = manifest("<TrackingNumber>" + first + "</TrackingNumber><TrackingNumber>" + second + "</TrackingNumber>");
                var scan = done.IBResponse.ManifestResponse.UspsManifestResponses.UspsManifestResponse.Single();
                Assert.Equal(1, scan.PriorityCount);
                Assert.Equal(1, scan.ExpressCount);
                Assert.Contains(second, File.ReadAllText(scan.ImageFullPath));
                // A label already on a manifest is refused with 400 when manifested again.
                Assert.Equal("400", manifest("<TrackingNumber>" + first + "</TrackingNumber>").ApiErrorResponse.Code);
            }
        }
    }
}
