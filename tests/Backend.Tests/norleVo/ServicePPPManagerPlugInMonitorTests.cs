/*
 * Stores one plug-in status row, dispatches a monitor request and checks that the response copies
 * the row's columns.
 */
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServicePPPManagerPlugInMonitorTests
    {
        [Fact]
        public void PlugInStatusIsReadFromTheStatusRow()
        {
            SqlServer.Execute("INSERT INTO dbo.PPPManagerPluginStatus (httpTrackExeExists, ftpTrackExeExists, importAgentExeExists, importAgentLastRunDateTime, SiteID) VALUES (1, 0, 1, @run, 7)",
                "@run", new System.DateTime(2026, 12, 14, 1, 30, 0));
            using (SqlServer.Use())
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><PPPManagerPlugInMonitor/></wbNPS>"));
                Assert.Null(reply.Element("Exception"));
                var status = reply.Element("PPPManagerPlugInMonitor").Element("PPPManagerPlugInMonitorResponse");
                // The bit columns 1 and 0 come back as the XML booleans true and false.
                Assert.Equal("true", (string)status.Element("httpTrackExeExists"));
                Assert.Equal("false", (string)status.Element("ftpTrackExeExists"));
                // The run time comes back as an ISO 8601 timestamp with no offset or fraction.
                Assert.Equal("2026-12-14T01:30:00", (string)status.Element("importAgentLastRunDateTime"));
            }
        }
    }
}
