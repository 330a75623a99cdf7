using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceDropShipTests
    {
        [Fact]
        public void FacilityAndDestinationAreFoundInTheDropShipTables()
        {
            SqlServer.Execute("INSERT INTO dbo.DSFacility (Site, NameFacility, StateID, ZipCode, City, PerSkid, PerLB, Coresident, ChangePresent, ExchangeData, MaxTrailerSize, LocaleCode) " +
                "VALUES (N'DSX', N'TEST NDC', N'MO', N'63155', N'HAZELWOOD', 0, 0, 0, 0, 0, 53, N'N639'); " +
                "INSERT INTO dbo.DSMstrFl (FacilityType, Site, LabelZip, PhysicalMailShape, IsMultiLabelZips, LocaleCode) VALUES (N'B', N'DSX', N'639', N'F', 0, N'N639')");
            using (SqlServer.Use())
            {
                var code = XElement.Parse(Program.Dispatch("<wbNPS><DSFunctions><GetFacilityCodeRequest><PhysicalSiteCode>DSX</PhysicalSiteCode></GetFacilityCodeRequest></DSFunctions></wbNPS>"));
                Assert.Equal("N639", (string)code.Element("DSFunctions").Element("GetFacilityCodeResponse"));
                var zip = XElement.Parse(Program.Dispatch("<wbNPS><DSFunctions><DestinationFromZipRefRequest><ZipCode>63901</ZipCode><FacilityType>B</FacilityType>" +
                    "<ProcCategory>FL</ProcCategory><Date>2026-12-14</Date></DestinationFromZipRefRequest></DSFunctions></wbNPS>"));
                Assert.Equal("639", (string)zip.Descendants("LabelZipRef").Single());
                Assert.Equal("N639", (string)zip.Descendants("LocaleKey").Single());
                var info = XElement.Parse(Program.Dispatch("<wbNPS><DSFunctions><DestinationInfoRequest><DestinationCode>DSX</DestinationCode><FacilityType>B</FacilityType>" +
                    "<AddressTypeFlag>MAIN</AddressTypeFlag><Date>2026-12-14</Date></DestinationInfoRequest></DSFunctions></wbNPS>"));
                Assert.StartsWith("TEST NDC", (string)info.Element("DSFunctions").Element("DestinationInfoResponse"));
            }
        }
    }
}
