using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceLabelingListTests
    {
        [Fact]
        public void MailAirportCodeOfAZipIsStoredThenListed()
        {
            using (SqlServer.Use())
            {
                var stored = XElement.Parse(Program.Dispatch("<wbNPS><LL><ServiceRequested>LL_UPDMAILACT_REQUEST</ServiceRequested><LLUpdMailActRequest><Zip>30301</Zip><Code>ATL</Code></LLUpdMailActRequest></LL></wbNPS>"));
                Assert.Equal("Added airport code ATL for ZIP 30301.", (string)stored.Element("LL").Element("LLUpdMailActResponse"));
                var listed = XElement.Parse(Program.Dispatch("<wbNPS><LL><ServiceRequested>LL_LISTMAILACT_REQUEST</ServiceRequested><LLListMailActRequest><Zip>30301</Zip></LLListMailActRequest></LL></wbNPS>"));
                Assert.Null(listed.Element("Exception"));
                Assert.Equal("ATL", (string)listed.Element("LL").Element("LLListMailActResponse").Element("LLMailAirports").Element("LLMailAirportType").Element("AirportCode"));
            }
        }
    }
}
