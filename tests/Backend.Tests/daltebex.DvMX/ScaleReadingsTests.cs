/*
 * Checks that wbScaleReadingsProvider reads the scale named in the saved ScaleConnectionData and
 * answers with the weight, units, model and any error text. Each test saves its settings before it
 * creates the provider. The "scale settings" collection keeps these tests from running in parallel
 * with others in that collection.
 */
using System.Xml.Linq;
using daltebex.DvMX;
using Xunit;

namespace Backend.Tests.DvMXTests
{
    [Collection("scale settings")]
    public class ScaleReadingsTests
    {
        private static string Request(string units)
        {
            // DecimalPlaces is fixed at 2, so every expected weight has two decimals.
            return "<wbScaleReadingsRequest><WeightUnits>" + units + "</WeightUnits><DecimalPlaces>2</DecimalPlaces><ShowSetup>false</ShowSetup></wbScaleReadingsRequest>";
        }

        [Fact]
        public void StableWeightFromTheSerialScaleIsReturnedInTheRequestedUnits()
        {
            using (var scale = new ScaleDevice.ScaleDevice("SIM") { Weight = 2.5m, Unit = "lb" })
            {
                new ScaleConnectionData("SIM", scale.PortName, -1).SaveCurrentSettings();
                var provider = new wbScaleReadingsProvider();

                var metric = XElement.Parse(provider.HandleRequestSync(Request("Metric")));
                Assert.Equal("", (string)metric.Element("ErrorText"));
                // 2.5 lb times 0.45359237 is 1.1339… kg, which rounds to 1.13 at two decimals.
                Assert.Equal("1.13", (string)metric.Element("Weight"));
                Assert.Equal("Metric", (string)metric.Element("WeightUnits"));
                Assert.Equal("SIM", (string)metric.Element("CurrentScaleModel"));

                var us = XElement.Parse(provider.HandleRequestSync(Request("US")));
                // US units keep the scale's pounds, padded to 2.50.
                Assert.Equal("2.50", (string)us.Element("Weight"));
            }
        }

        [Fact]
        public void AScaleThatSettlesAfterMovingReportsTheSettledWeight()
        {
            using (var scale = new ScaleDevice.ScaleDevice("SIM") { Weight = 3.2m, Unit = "kg", InMotion = true })
            {
                new ScaleConnectionData("SIM", scale.PortName, -1).SaveCurrentSettings();
                var provider = new wbScaleReadingsProvider();
                // The timer fires once after 1500 ms, since a period of -1 means no repeat, and it
                // settles the scale at a new weight. The expected 3.40 shows that the provider
                // waited past the moving 3.2 reading.
                new System.Threading.Timer(_ => { scale.Weight = 3.4m; scale.InMotion = false; }, null, 1500, -1);

                var reply = XElement.Parse(provider.HandleRequestSync(Request("Metric")));
                Assert.Equal("3.40", (string)reply.Element("Weight"));
            }
        }

        [Fact]
        public void APortThatCannotBeOpenedIsReportedAsTheError()
        {
            // The port path does not exist, so opening it fails and the reply carries that error
            // instead of a weight.
            new ScaleConnectionData("7010SB", "/dev/no-such-scale", -1).SaveCurrentSettings();

            var reply = XElement.Parse(new wbScaleReadingsProvider().HandleRequestSync(Request("US")));
            Assert.Contains("Cannot open /dev/no-such-scale", (string)reply.Element("ErrorText"));
        }

        [Fact]
        public void NoStoredScaleGivesTheNotSetUpError()
        {
            new ScaleConnectionData("", "", 0).SaveCurrentSettings();

            var reply = XElement.Parse(new wbScaleReadingsProvider().HandleRequestSync(Request("US")));
            Assert.Equal(daltebex.MsgX.GeneralResources.DvMXScaleNotSetUp, (string)reply.Element("ErrorText"));
            Assert.Equal("", (string)reply.Element("Weight"));
        }
    }
}
