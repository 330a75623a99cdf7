using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    /// <summary>
    /// Each theory row uses its own ClaSysID, so the EF and SQL managers never touch each other's
    /// rows in the shared table.
    /// </summary>
    public class IMScanMgrTests
    {
        // The piece barcode a user stored for container 5 of a ClaSys job gets the request's date, through
        // IMPieceBarcodeMgr (EF) and IMPieceBarcodeMgrM (SQL with the container list as xml nodes).
        [Theory]
        [InlineData("IMPieceBarcodeMgr", 77)]
        [InlineData("IMPieceBarcodeMgrM", 78)]
        public void PieceBarcodeDateIsSetOnTheStoredBarcodesOfTheContainer(string manager, int claSysID)
        {
            // The row is inserted before SqlServer.Use(); only the dispatch runs inside it.
            SqlServer.Execute("INSERT INTO dbo.IMPieceBarcode (USPSMailerID, SequenceNumber, ClaSysID, ContainerID, PieceBarcodeValue, ProcessStatus, SiteID) "
                + "VALUES ('654321', 1, @id, 5, '00270654321000000001', 0, 0)", "@id", claSysID);
            using (SqlServer.Use())
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><" + manager + "><ServiceRequested>SET_PIECEBARCODE_DATE</ServiceRequested><SetPieceBarcodeDateRequest>"
                    + "<ClaSysContainerDateType><Date>2026-12-24T00:00:00</Date><ClaSysContainerType><ClaSysID>" + claSysID + "</ClaSysID><ContainerIDList><ContainerID>5</ContainerID>"
                    + "</ContainerIDList></ClaSysContainerType></ClaSysContainerDateType></SetPieceBarcodeDateRequest></" + manager + "></wbNPS>"));
                Assert.Null(reply.Element("Exception"));
                // Only the start of the message is fixed; one row matched the ClaSysID and
                // container 5.
                Assert.StartsWith("1 IMPieceBarcode items were successfully updated.", (string)reply.Descendants("ProcessStatusMsg").Single());
            }
        }

        // A status change for the 10000 containers listed in a file (an exact multiple of the 10000 sent per query) changes
        // the barcodes of those containers only: container 6 of the job, not in the file, keeps its status.
        [Theory]
        [InlineData("IMPieceBarcodeMgr", 81)]
        [InlineData("IMPieceBarcodeMgrM", 82)]
        public void ProcessStatusIsSetOnlyForTheContainersOfTheFile(string manager, int claSysID)
        {
            // Barcode values are built from job and container so they stay distinct. For example,
            // job 81 with container 5 gives "002706543210000815".
            foreach (var container in new[] { 5, 6 })
                SqlServer.Execute("INSERT INTO dbo.IMPieceBarcode (USPSMailerID, SequenceNumber, ClaSysID, ContainerID, PieceBarcodeValue, ProcessStatus, SiteID) "
                    + "VALUES ('654321', @c, @id, @c, @b, 0, 0)", "@id", claSysID, "@c", container, "@b", "002706543210000" + claSysID + container);
            string folder = ProgramTests.TempFolder("status"), file = Path.Combine(folder, "containers.csv");
            // Container 5 plus 7 to 10005 (Range(7, 9999)) makes 10000 lines, matching
            // ContainersCount, and container 6 is left out.
            File.WriteAllLines(file, new[] { "5" }.Concat(Enumerable.Range(7, 9999).Select(c => c.ToString())));
            using (SqlServer.Use())
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><" + manager + "><ServiceRequested>SET_PROCESS_STATUS_BY_CLASYSID_PROCESS_STATUS_CONTAINERID</ServiceRequested>"
                    + "<SetProcessStatusByClaSysIDProcessStatusContainerIDRequest><ClaSysID>" + claSysID + "</ClaSysID><ContainersCount>10000</ContainersCount><FilePathToCSV>" + file
                    + "</FilePathToCSV><NewStatus>3</NewStatus><OldStatus>0</OldStatus></SetProcessStatusByClaSysIDProcessStatusContainerIDRequest></" + manager + "></wbNPS>"));
                // Of the 10000 containers, only 5 has a row in this job, so one barcode changes.
                Assert.Equal(1, (int)reply.Descendants("UpdatedCount").Single());
            }
            // Container 5 moved from status 0 to 3, and container 6 kept 0.
            Assert.Equal("5:3,6:0", string.Join(",", new[] { 5, 6 }.Select(c => c + ":" + SqlServer.Scalar(
                "SELECT ProcessStatus FROM dbo.IMPieceBarcode WHERE ClaSysID = " + claSysID + " AND ContainerID = " + c))));
            Directory.Delete(folder, true);
        }

        // The piece barcodes of the sample Mail.dat job's PDR records go into wbDB under ClaSys job 91 and are found there by container;
        // the same job imported again (under ClaSys job 92) leaves each barcode once.
        [Fact]
        public void PieceBarcodesImportedFromAMailDatJobAreFoundByTheirContainers()
        {
            string folder = ProgramTests.TempFolder("impb"), zip = Path.Combine(folder, "job.ZIP"), found = Path.Combine(folder, "found.csv");
            // The sample job is reached four folders up from the test output folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../norleVo/requests/MDImport/job.ZIP"), zip);
            using (SqlServer.Use())
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><IMPieceBarcodeMgr><ServiceRequested>IMPIECEBARCODESIMPORT</ServiceRequested><IMPieceBarcodesImportRequest>"
                    + "<ClaSysID>91</ClaSysID><MailDatFileFullName>" + zip + "</MailDatFileFullName><MailingJobDate>2026-12-20</MailingJobDate></IMPieceBarcodesImportRequest></IMPieceBarcodeMgr></wbNPS>"));
                Assert.Equal("true", (string)reply.Descendants("ProcessResult").Single());
                // The query runs before the second import, so the rows it finds belong to job 91.
                reply = XElement.Parse(Program.Dispatch("<wbNPS><IMPieceBarcodeMgr><ServiceRequested>QUERY_BY_CLASYS_CONTAINER</ServiceRequested><QueryByClaSysContainerRequest>"
                    + "<ClaSysContainerType><ClaSysID>91</ClaSysID><ContainerIDList><ContainerID>1</ContainerID><ContainerID>2</ContainerID></ContainerIDList></ClaSysContainerType>"
                    + "<TargetUNCPathFileName>" + found + "</TargetUNCPathFileName></QueryByClaSysContainerRequest></IMPieceBarcodeMgr></wbNPS>"));
                Assert.Equal("2 barcode records were found.", (string)reply.Descendants("ProcessStatusMsg").Single());
                reply = XElement.Parse(Program.Dispatch("<wbNPS><IMPieceBarcodeMgr><ServiceRequested>IMPIECEBARCODESIMPORT</ServiceRequested><IMPieceBarcodesImportRequest>"
                    + "<ClaSysID>92</ClaSysID><MailDatFileFullName>" + zip + "</MailDatFileFullName><MailingJobDate>2026-12-20</MailingJobDate></IMPieceBarcodesImportRequest></IMPieceBarcodeMgr></wbNPS>"));
                Assert.Equal("true", (string)reply.Descendants("ProcessResult").Single());
            }
            // After importing twice there are still two barcodes, so the import under 92 added no
            // second copy.
            Assert.Equal(2, Convert.ToInt32(SqlServer.Scalar("SELECT COUNT(*) FROM dbo.IMPieceBarcode WHERE PieceBarcodeValue LIKE '00270123456%'")));
            // Each line starts with barcode, ClaSysID and container: barcode 1 sits in container 1
            // and barcode 2 in container 2.
            Assert.Equal(new[] { "0027012345600000000112345678901,91,1,P1,0,0", "0027012345600000000212345678901,91,2,P2,0,0" }, File.ReadAllLines(found));
            Directory.Delete(folder, true);
        }
    }
}
