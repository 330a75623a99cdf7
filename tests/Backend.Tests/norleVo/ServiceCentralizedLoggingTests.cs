using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceCentralizedLoggingTests
    {
        [Fact]
        public void LogsWrittenFromAFileAreSelectedAndDeleted()
        {
            // A fresh GUID in the file name keeps concurrent runs from sharing one log file.
            string log = Path.Combine(Path.GetTempPath(), "xlog_" + System.Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(log, "<Log><XLog><ProcessID>4711</ProcessID><RowNumber>1</RowNumber><EWSeverity>2</EWSeverity><EWMessage>Missing ZIP</EWMessage><SiteID>7</SiteID></XLog>" +
                "<XLog><ProcessID>4711</ProcessID><RowNumber>2</RowNumber><EWSeverity>1</EWSeverity><EWMessage>Short name</EWMessage><SiteID>7</SiteID></XLog></Log>");
            using (SqlServer.Use())
            {
                var insert = XElement.Parse(Program.Dispatch("<wbNPS><CentralizedLoggingMgr><ServiceRequested>INSERT_LOGS</ServiceRequested><InsertLogsRequest><LogFileName>" + log + "</LogFileName></InsertLogsRequest></CentralizedLoggingMgr></wbNPS>"));
                // The file holds two XLog entries, so both are inserted.
                Assert.Equal("2", (string)insert.Element("CentralizedLoggingMgr").Element("InsertLogsResponse").Element("InsertedCount"));
                // Of the two rows for process 4711, only row 1 has severity 2, so exactly one is
                // deleted.
                var delete = XElement.Parse(Program.Dispatch("<wbNPS><CentralizedLoggingMgr><ServiceRequested>DELETE_LOGS</ServiceRequested><DeleteLogsRequest><ProcessID>4711</ProcessID><EWSeverity>2</EWSeverity></DeleteLogsRequest></CentralizedLoggingMgr></wbNPS>"));
                Assert.Equal("1", (string)delete.Element("CentralizedLoggingMgr").Element("DeleteLogsResponse").Element("DeletedRecordsCount"));
                // The select runs after the delete, so only the severity 1 message remains.
                var select = XElement.Parse(Program.Dispatch("<wbNPS><CentralizedLoggingMgr><ServiceRequested>SELECT_LOGS</ServiceRequested><SelectByCriteriaRequest><ProcessID>4711</ProcessID></SelectByCriteriaRequest></CentralizedLoggingMgr></wbNPS>"));
                Assert.Equal(new[] { "Short name" }, select.Descendants("EWMessage").Select(e => e.Value));
            }
        }
    }
}
