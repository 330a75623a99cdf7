/*
 * Runs the postal-data on-demand service through Program.Dispatch against the shared
 * PluginJobEnvironment fixture, whose Api records the calls the plug-in makes. One test checks
 * that a full-data-set update reports a failed ProcessResult with a status message yet still
 * reached the download path. The other checks that a request with no update element is refused.
 */
using System.Linq;
using System.Xml.Linq;
using Backend.Tests.FenlaRelTests;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServicePELRIRENOnDemandTests : IClassFixture<PluginJobEnvironment>
    {
        private readonly PluginJobEnvironment env;

        public ServicePELRIRENOnDemandTests(PluginJobEnvironment env)
        {
            this.env = env;
        }

        [Fact]
        public void OnDemandUpdateRunsThePostalDataPlugInAndReportsItsResult()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><PELRIRENOnDemand><UpdatePostalDataRequest><GetFullDataSet>true</GetFullDataSet></UpdatePostalDataRequest></PELRIRENOnDemand></wbNPS>"));
            var response = reply.Element("PELRIRENOnDemand").Element("UpdatePostalDataResponse");
            Assert.Equal("false", (string)response.Element("ProcessResult"));
            Assert.False(string.IsNullOrEmpty((string)response.Element("ProcessStatusMsg")));
            Assert.Contains(env.Api.Received, r => r.Path.StartsWith("/Api/DSData/NetDropShipDownload/"));
        }

        [Fact]
        public void RequestWithoutUpdateElementIsRefused()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><PELRIRENOnDemand/></wbNPS>"));
            // With nothing inside PELRIRENOnDemand, the handler writes this fixed message into the
            // root's Exception element rather than a response.
            Assert.Equal("Request reference is null.", (string)reply.Element("Exception"));
        }
    }
}
