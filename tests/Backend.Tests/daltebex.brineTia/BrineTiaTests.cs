/*
 * Tests APIwbDB sibling creation and tray reprints against the SQL Server test instance. Each
 * database test inserts its own rows with distinct job, mailer and ClaSys values (916, 917, 918),
 * so the tests do not see each other's data. The last test connects to a port with nothing
 * listening, so it can only exercise the input checks that run before any query.
 */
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
            // Parent container row with ContainerID 12; the first test builds its sibling and tray
            // reprint from this row.
            SqlServer.Execute("INSERT INTO dbo.IMBM (NamesID, USPSMailerID, IMBType, JobID, JobNumber, SequenceNumber, SiteID, ClaSysID, ContainerID, IsSibling, SiblingParentContainerID, ProcessStatus, IsSNDuplicate, " +
                "IMB24Barcode, LabelDestLine1, LabelContentLine1, OriginalJobID, ContainerDestZip) VALUES (1, '916016', 1, 916, 'J916', 500, 0, 916, 12, 0, 0, 1, 0, '303040031916016000005001', 'ATLANTA GA 303', 'FCM LTR 3D MACH', 'J916', '30304')");
            // This piece row shares ClaSysID 916 and ContainerID 12 with the IMBM row, which is
            // how a piece barcode is expected to lead back to that container.
            SqlServer.Execute("INSERT INTO dbo.IMPieceBarcode (SequenceNumber, ClaSysID, ContainerID, ProcessStatus, SiteID, PieceBarcodeValue) VALUES (1, 916, 12, 1, 0, '0070012345916016000000001303043')");
            using (SqlServer.Use())
            using (var api = new APIwbDB(SqlServer.Instance))
            {
                // AddSibling takes the parent's IMB24 barcode and the mailer id, and returns the
                // new sibling row.
                var sibling = api.AddSibling("303040031916016000005001", "916016");
                Assert.Equal("303040031916016000000011", sibling.IMB24Barcode);
                // The sibling's parent container id is the parent row's ContainerID, 12.
                Assert.Equal(12, sibling.SiblingParentContainerID);
                var trays = api.ReprintTray("0070012345916016000000001303043").ReprintTrays;
                // The reprint lists the parent tray first and then the sibling.
                Assert.Equal(new[] { "303040031916016000005001", "303040031916016000000011" }, trays.Select(t => t.IMB24Barcode));
                // The sibling carries the parent's destination label line.
                Assert.Equal("ATLANTA GA 303", trays[1].LabelDestLine1);
            }
        }

        [Fact]
        public void AddingASiblingClearsOnlyRowsOlderThan45Days()
        {
            SqlServer.Execute("INSERT INTO dbo.IMBM (NamesID, USPSMailerID, IMBType, JobID, JobNumber, SequenceNumber, SiteID, ClaSysID, ContainerID, IsSibling, SiblingParentContainerID, ProcessStatus, IsSNDuplicate, " +
                "IMB24Barcode, LabelDestLine1, LabelContentLine1, OriginalJobID, ContainerDestZip) VALUES (1, '917017', 1, 917, 'J917', 500, 0, 917, 13, 0, 0, 1, 0, '303040031917017000005001', 'ATLANTA GA 303', 'FCM LTR 3D MACH', 'J917', '30304')");
            // These rows belong to mailer 918018, not to the 917017 mailer the sibling is added
            // for; the negative ids let the asserts find each row by id.
            const string removed = "INSERT INTO dbo.IMBMAddSibling (IMBMAddSiblingID, USPSMailerID, IMBType, DateOfMailing, SequenceNumber, IMB24Barcode, SiteID, SiblingParentContainerID, ClaSysID) " +
                "VALUES (@id, '918018', 1, @date, @sn, @barcode, 0, 0, 918)";
            SqlServer.Execute(removed, "@id", -917001, "@date", DateTime.Now.AddDays(-10), "@sn", 7, "@barcode", "303040031918018000000071");
            // The rows are 10 and 100 days old, which puts one on each side of the 45-day cutoff.
            SqlServer.Execute(removed, "@id", -917002, "@date", DateTime.Now.AddDays(-100), "@sn", 8, "@barcode", "303040031918018000000081");
            using (SqlServer.Use())
            using (var api = new APIwbDB(SqlServer.Instance))
            {
                api.AddSibling("303040031917017000005001", "917017");
            }
            // The 10-day-old row survives and the 100-day-old row is gone even though neither
            // belongs to mailer 917017, so the purge goes by date and not by the mailer of the new
            // sibling.
            Assert.Equal(1L, Convert.ToInt64(SqlServer.Scalar("SELECT COUNT(*) FROM dbo.IMBMAddSibling WHERE IMBMAddSiblingID = -917001")));
            Assert.Equal(0L, Convert.ToInt64(SqlServer.Scalar("SELECT COUNT(*) FROM dbo.IMBMAddSibling WHERE IMBMAddSiblingID = -917002")));
        }

        [Fact]
        public void ReprintTrayRefusesABarcodeOfWrongLength()
        {
            // With no server at this address, a query would fail with a different error, so the
            // messages below show that the length check runs first.
            using (var api = new APIwbDB(NoServer))
            {
                Assert.Equal(APIwbDB.ErrorReprintTrayEmptyBarcode, Assert.Throws<Exception>(() => api.ReprintTray("")).Message);
                // A 5-character value fails because exactly 31 characters are required.
                Assert.Equal("Requested Barcode value length is 5, must be 31.", Assert.Throws<Exception>(() => api.ReprintTray("12345")).Message);
            }
        }
    }
}
