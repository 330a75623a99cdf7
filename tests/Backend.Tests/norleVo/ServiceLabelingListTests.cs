using System.Linq;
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

        [Fact]
        public void CarrierRouteCodesAUserAddedAreListedByCode()
        {
            SqlServer.Execute("INSERT INTO MailCRRT ([Order], Code, Description) VALUES ('1', 'C001', 'City route'), ('2', 'R002', 'Rural route')");
            using (SqlServer.Use())
            {
                var listed = XElement.Parse(Program.Dispatch("<wbNPS><LL><ServiceRequested>LL_LISTMAILCRRT_REQUEST</ServiceRequested><LLListMailCRRTRequest><Code>R002</Code></LLListMailCRRTRequest></LL></wbNPS>"));
                Assert.Null(listed.Element("Exception"));
                Assert.Equal(new[] { "Rural route" }, listed.Descendants("LLMailCRRTType").Select(t => (string)t.Element("Description")));
            }
        }
    }
}
