using System;
using System.Linq;
using daltebex.brineTia;
using Xunit;

namespace Backend.Tests.BrineTiaTests
{
    public class BrineTiaTests
    {
        // For the checks made before any query: port 1 on the loopback refuses the connection.
        private const string NoServer = "127.0.0.1,1";

        [Fact]
        public void AddedSiblingIsReprintedWithTheTrayOfThePiece()
        {
            SqlServer.Execute("INSERT INTO dbo.IMBM (NamesID, USPSMailerID, IMBType, JobID, JobNumber, SequenceNumber, SiteID, ClaSysID, ContainerID, IsSibling, SiblingParentContainerID, ProcessStatus, IsSNDuplicate, " +
                "IMB24Barcode, LabelDestLine1, LabelContentLine1, OriginalJobID, ContainerDestZip) VALUES (1, '916016', 1, 916, 'J916', 500, 0, 916, 12, 0, 0, 1, 0, '303040031916016000005001', 'ATLANTA GA 303', 'FCM LTR 3D MACH', 'J916', '30304')");
            SqlServer.Execute("INSERT INTO dbo.IMPieceBarcode (SequenceNumber, ClaSysID, ContainerID, ProcessStatus, SiteID, PieceBarcodeValue) VALUES (1, 916, 12, 1, 0, '0070012345916016000000001303043')");
            using (SqlServer.Use())
            using (var api = new APIwbDB(SqlServer.Instance))
            {
                var sibling = api.AddSibling("303040031916016000005001", "916016");
                Assert.Equal("303040031916016000000011", sibling.IMB24Barcode);
                Assert.Equal(12, sibling.SiblingParentContainerID);
                var trays = api.ReprintTray("0070012345916016000000001303043").ReprintTrays;
                Assert.Equal(new[] { "303040031916016000005001", "303040031916016000000011" }, trays.Select(t => t.IMB24Barcode));
                Assert.Equal("ATLANTA GA 303", trays[1].LabelDestLine1);
            }
        }

        [Fact]
        public void ReprintTrayRefusesABarcodeOfWrongLength()
        {
            using (var api = new APIwbDB(NoServer))
            {
                Assert.Equal(APIwbDB.ErrorReprintTrayEmptyBarcode, Assert.Throws<Exception>(() => api.ReprintTray("")).Message);
                Assert.Equal("Requested Barcode value length is 5, must be 31.", Assert.Throws<Exception>(() => api.ReprintTray("12345")).Message);
            }
        }
    }
}
