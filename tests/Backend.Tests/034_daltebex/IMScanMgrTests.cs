using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class IMScanMgrTests
    {
        // The piece barcode a user stored for container 5 of a ClaSys job gets the request's date, through
        // IMPieceBarcodeMgr (EF) and IMPieceBarcodeMgrM (SQL with the container list as xml nodes).
        [Theory]
        [InlineData("IMPieceBarcodeMgr", 77)]
        [InlineData("IMPieceBarcodeMgrM", 78)]
        public void PieceBarcodeDateIsSetOnTheStoredBarcodesOfTheContainer(string manager, int claSysID)
        {
            SqlServer.Execute("INSERT INTO dbo.IMPieceBarcode (USPSMailerID, SequenceNumber, ClaSysID, ContainerID, PieceBarcodeValue, ProcessStatus, SiteID) "
                + "VALUES ('123456', 1, @id, 5, '00270123456000000001', 0, 0)", "@id", claSysID);
            using (SqlServer.Use())
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><" + manager + "><ServiceRequested>SET_PIECEBARCODE_DATE</ServiceRequested><SetPieceBarcodeDateRequest>"
                    + "<ClaSysContainerDateType><Date>2026-12-24T00:00:00</Date><ClaSysContainerType><ClaSysID>" + claSysID + "</ClaSysID><ContainerIDList><ContainerID>5</ContainerID>"
                    + "</ContainerIDList></ClaSysContainerType></ClaSysContainerDateType></SetPieceBarcodeDateRequest></" + manager + "></wbNPS>"));
                Assert.Null(reply.Element("Exception"));
                Assert.StartsWith("1 IMPieceBarcode items were successfully updated.", (string)reply.Descendants("ProcessStatusMsg").Single());
            }
        }
    }
}
