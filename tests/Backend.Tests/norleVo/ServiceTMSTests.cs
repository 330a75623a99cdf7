/*
 * Seeds scanner sources and their TMSH import rows, then drives the TMS handler through
 * Program.Dispatch with a ServiceRequested code that selects the operation. One test lists the
 * files of a source over a date range. The other deletes by date range while the thread culture
 * reads dates day first, and restores the culture afterward.
 */
using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceTMSTests
    {
        [Fact]
        public void ScanFileRequestListsTheFilesOfTheSource()
        {
            // IDENTITY_INSERT is switched on so the fixed ID 905 can be written into TMSSource,
            // and off again before the TMSH row that points at it.
            SqlServer.Execute("SET IDENTITY_INSERT dbo.TMSSource ON; INSERT INTO dbo.TMSSource (TMSSourceID, SourceID, NameSource, SiteID) VALUES (905, 905, N'Plant A scanner', 7); " +
                "SET IDENTITY_INSERT dbo.TMSSource OFF; INSERT INTO dbo.TMSH (DateOfMailing, ImportNameFile, ProcessStatus, SiteID, MLSSysID, TMSSourceID) VALUES (@date, N'scan_1209.csv', 1, 7, 88, 905)",
                "@date", new System.DateTime(2026, 12, 9));
            using (SqlServer.Use())
            {
                // The row was stored with ProcessStatus 1 and the request carries 0, yet the file
                // is still expected in the reply.
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><TMS><ServiceRequested>TMS_SCANFILE_REQUEST</ServiceRequested><TMSScanFileRequest><TMSSourceID>905</TMSSourceID>" +
                    "<DateOfMailingFrom>2026-12-01T00:00:00</DateOfMailingFrom><DateOfMailingThru>2026-12-31T00:00:00</DateOfMailingThru><ProcessStatus>0</ProcessStatus></TMSScanFileRequest></TMS></wbNPS>"));
                Assert.Null(reply.Element("Exception"));
                var files = reply.Element("TMS").Element("TMSScanFileResponse");
                Assert.Equal("scan_1209.csv", (string)files.Element("ImportNameFile"));
                Assert.Equal("88", (string)files.Element("MLSSysID"));
            }
        }

        [Fact]
        public void DeleteByCriteriaUnderDayFirstCultureDeletesOnlyTheRange()
        {
            // March 12 read with day and month swapped is December 3, inside the deleted range,
            // while December 9 swapped is September 12, outside it. A swap would therefore still
            // delete one row, but the wrong one, so the last assertion checks which row is left.
            SqlServer.Execute("SET IDENTITY_INSERT dbo.TMSSource ON; INSERT INTO dbo.TMSSource (TMSSourceID, SourceID, NameSource, SiteID) VALUES (906, 906, N'Plant B scanner', 7); " +
                "SET IDENTITY_INSERT dbo.TMSSource OFF; INSERT INTO dbo.TMSH (DateOfMailing, ImportNameFile, ProcessStatus, SiteID, MLSSysID, TMSSourceID) VALUES (@december, N'scan_1209.csv', 1, 7, 89, 906), " +
                "(@march, N'scan_0312.csv', 1, 7, 90, 906)", "@december", new System.DateTime(2026, 12, 9), "@march", new System.DateTime(2026, 3, 12));
            // The current culture is saved and put back in finally, so later tests on this thread
            // are not left in en-GB.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                using (SqlServer.Use())
                {
                    var reply = XElement.Parse(Program.Dispatch("<wbNPS><TMS><ServiceRequested>TMS_TMSH_DELETE_BY_CRITERIA_REQUEST</ServiceRequested><TMSHDeleteByCriteriaRequest>" +
                        "<DateOfMailingFrom>2026-12-01T00:00:00</DateOfMailingFrom><DateOfMailingTo>2026-12-31T00:00:00</DateOfMailingTo><TMSSourceID>906</TMSSourceID></TMSHDeleteByCriteriaRequest></TMS></wbNPS>"));
                    Assert.Null(reply.Element("Exception"));
                    Assert.Equal("1", (string)reply.Descendants("DeletedRecordsCount").Single());
                    Assert.Equal("scan_0312.csv", (string)SqlServer.Scalar("SELECT ImportNameFile FROM dbo.TMSH WHERE TMSSourceID = 906"));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
