/*
 * Tests for the IMBM services. Most tests wrap a CSV from the per-test folder in request XML, run
 * it through Program.Dispatch inside a SqlServer.Use scope, and check the reply and the result
 * CSV. The rest call CsvReader and CsvWriter directly. xUnit builds a new instance for each test,
 * so each test gets its own empty folder, and Dispose deletes it with its contents. Tests that
 * dispatch twice depend on the database state left by the first dispatch.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.DABOEF;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceIMBMTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "imbm_" + Guid.NewGuid().ToString("N"));

        public ServiceIMBMTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// In this request line, {0} fills the seventh field, the ClaSysID that the reader
        /// validates. The ninth field is the barcode that the writer test reads back.
        /// </summary>
        const string Line = "\"123456\",\"IMTL\",\"2026-12-01\",\"FC\",\"J1\",False,{0},1,\"9999912345600000\",\"\",\"\",0,0";

        FileInfo Csv(params string[] lines)
        {
            // Every call rewrites the same request.csv. This works because each dispatch reads its
            // file before the next call writes a new one.
            var file = new FileInfo(Path.Combine(dir, "request.csv"));
            File.WriteAllLines(file.FullName, lines);
            return file;
        }

        // Each request takes the mailer's next sequence numbers after those the earlier request stored in wbDB's IMBM.
        [Fact]
        public void AssignmentFileJobNumbersOnFromTheStoredAssignments()
        {
            const string line = "\"654321\",\"IMTL\",\"2026-12-20\",\"1\",\"J1\",false,101,{0},\"0027065432101\",,\"\",0,0";
            string target = Path.Combine(dir, "result.csv");
            string request = "<wbNPS><IMBM><ServiceRequested>IMBM_ASSIGNMENT_FILE_REQUEST</ServiceRequested><IMBMAssignmentFileRequest><SourceUNCPathFileName>"
                + Csv(string.Format(line, 1), string.Format(line, 2)).FullName + "</SourceUNCPathFileName><TargetUNCPathFileName>" + target
                + "</TargetUNCPathFileName></IMBMAssignmentFileRequest></IMBM></wbNPS>";
            using (SqlServer.Use())
            {
                // The same request runs twice and rewrites the target each time. The check below
                // therefore sees only the second run, whose sequence numbers 3 and 4 follow those
                // stored by the first run. Column 8 of a result row is the sequence number, as the
                // writer test's expected row shows.
                Assert.Equal("true", (string)XElement.Parse(Program.Dispatch(request)).Descendants("Result").Single());
                Assert.Equal("true", (string)XElement.Parse(Program.Dispatch(request)).Descendants("Result").Single());
            }
            Assert.Equal(new[] { "3", "4" }, File.ReadAllLines(target).Select(l => l.Split(',')[8]));
        }

        // Each result row keeps the base barcode of its own request line, the duplicate's row too, wherever they stand in the file.
        [Fact]
        public void ClientAssignmentFileWritesEachRowWithTheBaseOfItsOwnLine()
        {
            const string line = "\"555002\",\"IMTL\",\"2099-12-28\",\"1\",\"J5\",false,{0},{1},\"{2}\",\"00270555002000000000{3}1\",1,\"\",\"\",0,0";
            string target = Path.Combine(dir, "result.csv");
            Func<FileInfo, string> request = csv => "<wbNPS><IMBM><ServiceRequested>IMBM_CLIENT_ASSIGNMENT_FILE_REQUEST</ServiceRequested><IMBMClientAssignmentFileRequest><SourceUNCPathFileName>"
                + csv.FullName + "</SourceUNCPathFileName><TargetUNCPathFileName>" + target + "</TargetUNCPathFileName><CheckForDuplicates>true</CheckForDuplicates></IMBMClientAssignmentFileRequest></IMBM></wbNPS>";
            using (SqlServer.Use())
            {
                // This first request only stores a 401 line for mailer 555002. Its reply is not
                // checked, and the next dispatch overwrites its result file.
                Program.Dispatch(request(Csv(string.Format(line, 401, 1, "BASEA", "001"))));
                Program.Dispatch(request(Csv(string.Format(line, 401, 2, "BASEC1", "002"), string.Format(line, 402, 3, "BASED", "001"), string.Format(line, 401, 4, "BASEC2", "003"))));
            }
            // Both 401 lines come ahead of the 402 line that stood between them in the file. So
            // the rows are grouped rather than kept in file order, yet each row keeps its own
            // base.
            Assert.Equal(new[] { "\"BASEC1\"", "\"BASEC2\"", "\"BASED\"" }, File.ReadAllLines(target).Select(l => l.Split(',')[7]));
        }

        /// <summary>
        /// Dispatches an M request for two lines of the given mailer, with sequence fields 1 and 2
        /// and the test folder as the log path. It returns the response element.
        /// </summary>
        XElement AssignmentFileM(string mailerID, string target)
        {
            string line = "\"" + mailerID + "\",\"IMTL\",\"2026-12-20\",\"1\",\"J2\",false,202,{0},\"00270" + mailerID + "01\",,\"\",0,0";
            string request = "<wbNPS><IMBM><ServiceRequested>IMBM_ASSIGNMENT_FILE_M_REQUEST</ServiceRequested><IMBMAssignmentFileMRequest><SourceUNCPathFileName>"
                + Csv(string.Format(line, 1), string.Format(line, 2)).FullName + "</SourceUNCPathFileName><TargetUNCPathFileName>" + target
                + "</TargetUNCPathFileName><LogFilePath>" + dir + "</LogFilePath></IMBMAssignmentFileMRequest></IMBM></wbNPS>";
            using (SqlServer.Use())
                return XElement.Parse(Program.Dispatch(request)).Descendants("IMBMAssignmentFileMResponse").Single();
        }

        // The M file job locks the mailer's group in wbDB's IMBMAssistant, bulk-copies the numbered records into IMBM and writes them out.
        [Fact]
        public void AssignmentFileMJobNumbersTheRecordsAndWritesTheResult()
        {
            string target = Path.Combine(dir, "result.csv");
            var response = AssignmentFileM("765432", target);

            Assert.Null(response.Element("Exceptions"));
            Assert.Equal("2", (string)response.Element("InsertedCount"));
            Assert.Equal(new[] { "1", "2" }, File.ReadAllLines(target).Select(l => l.Split(',')[8]));
        }

        // A group that another process holds (its IMBMAssistant row younger than 30 minutes) is deferred, not numbered.
        [Fact]
        public void AssignmentFileMJobDefersAGroupLockedByAnotherProcess()
        {
            // The row is stamped with the current UTC time under another machine name. The group
            // therefore still counts as held when the helper dispatches.
            SqlServer.Execute("INSERT INTO IMBMAssistant (USPSMailerID, IMBType, DateTimeAdded, MachineName, VersionIPS, VersionExe, RequestName, RowsCount, SiteID)"
                + " VALUES ('876543', 1, @now, 'OTHER', '', '', 'IMBM_ASSIGNMENT_FILE_M_REQUEST', 5, 0)", "@now", DateTime.UtcNow);
            var response = AssignmentFileM("876543", Path.Combine(dir, "result.csv"));

            Assert.Equal("0", (string)response.Element("InsertedCount"));
            Assert.Equal("true", (string)response.Element("IsSomethingDeferred"));
            Assert.Equal("2", (string)response.Element("DeferredCount"));
        }

        [Fact]
        public void ReaderGroupsByMailerAndTypeAndLeavesOutBadLines()
        {
            var csv = new CsvReader();
            // Five lines are read: valid ones with ClaSysID 7 and 8, a nine-digit IMCL mailer
            // line, one with ClaSysID x, and one cut off after two fields.
            var sets = csv.GetIMBrecordsFromFile(Csv(string.Format(Line, 7), string.Format(Line, 8), "\"123456789\",\"IMCL\",\"2026-12-01\",\"FC\",\"J1\",False,9,1,\"ABC\",\"\",\"\",0,0",
                string.Format(Line, "x"), "\"1\",\"IMTL\""), false, false);

            // The two 123456 lines form one set, and the IMCL line forms a set of its own. The
            // error line numbers below count from 1.
            Assert.Equal(new[] { 2, 1 }, sets.Select(s => s.Records.Count));
            Assert.Equal(99899998, sets[0].MaxRangeValue); // regular range of a 6-digit IMTL mailer
            Assert.Equal(new[] { 4, 5 }, csv.ValidationErrors.Select(e => e.LineNumber));
            Assert.Contains("ClaSysID 'x'", csv.ValidationErrors[0].ErrorMessage);
        }

        [Fact]
        public void MoreThanTenBadLinesStopTheWholeFile()
        {
            var csv = new CsvReader();
            // Eleven bad lines come before one good line, and even the good line is not returned.
            var lines = Enumerable.Range(0, 11).Select(i => string.Format(Line, "x")).Concat(new[] { string.Format(Line, 7) }).ToArray();
            Assert.Empty(csv.GetIMBrecordsFromFile(Csv(lines), false, false));
            Assert.Equal(11, csv.ValidationErrors.Count);
        }

        [Fact]
        public void ClientLinesWithoutSequenceNumberTakeTheHybridRange()
        {
            var csv = new CsvReader();
            csv.GetClientIMBrecordsFromFile(Csv("\"123456\",\"IMTL\",\"2026-12-01\",\"FC\",\"J1\",False,7,1,\"B\",\"B1\",42,\"\",\"\",0,0",
                "\"123456\",\"IMTL\",\"2026-12-01\",\"FC\",\"J1\",False,8,1,\"B\",\"\",0,\"\",\"\",0,0"), false);
            // The line with sequence value 42 goes to the client set and keeps that number. The
            // line with 0 goes to the direct set.
            Assert.Equal(42, csv.ClientAssignmentSet.Single().Records.Single().SequenceNumber);
            // 99899999 is one above the regular maximum of 99899998 checked in the reader test.
            Assert.Equal(99899999, csv.DirectAssignmentSet.Single().MinRangeValue);
        }

        [Fact]
        public void WriterWritesResultsAndADeferredFileTheReaderTakesBack()
        {
            var csv = new CsvReader();
            var record = csv.GetIMBrecordsFromFile(Csv(string.Format(Line, 7)), false, false).Single().Records.Single();
            var imb = new IMBManager("", "");
            // The manager is filled by hand: one inserted record for the result row, and the
            // record just read as deferred.
            imb.IMBRecordsInserted.Add(new IMBRecord { USPSMailerID = "123456", IMBType = 1, DateOfMailing = new DateTime(2026, 12, 1), ClaSysID = 7, ContainerID = 1, IMB24Barcode = "B24", SequenceNumber = 5 });
            imb.DeferredList.Add(record);
            var target = new FileInfo(Path.Combine(dir, "result.csv"));

            var writer = new CsvWriter();
            writer.CreateResultFiles(imb, target, false);

            // IMBType 1 is written as IMTL. After the date come two empty fields, then ClaSysID 7,
            // ContainerID 1, barcode B24 and sequence 5.
            Assert.Equal("\"123456\",\"IMTL\",\"2026-12-01\",\"\",\"\",7,1,\"B24\",5,\"\",\"\",0,0", File.ReadAllLines(target.FullName).Single());
            var again = new CsvReader().GetIMBrecordsFromFile(new FileInfo(writer.DeferredFilePath), false, false);
            Assert.Equal("9999912345600000", again.Single().Records.Single().IMB24Barcode);
        }
    }
}
