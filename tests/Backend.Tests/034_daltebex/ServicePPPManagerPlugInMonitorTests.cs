using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServicePPPManagerPlugInMonitorTests
    {
        [Fact]
        public void PlugInStatusWithoutADatabaseEndsInTheConnectionError()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><PPPManagerPlugInMonitor/></wbNPS>"));
            Assert.StartsWith("Cannot find database connection settings.", (string)reply.Element("Exception"));
        }
    }
}
