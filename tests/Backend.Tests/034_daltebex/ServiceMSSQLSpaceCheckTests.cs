using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceMSSQLSpaceCheckTests
    {
        [Fact]
        public void SpaceCheckWithoutAServerEndsInTheConnectionError()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><MSSQLSpaceCheck><SpaceCheckRequest><ConnectionString>Data Source=127.0.0.1,1;Initial Catalog=master;Connect Timeout=2</ConnectionString><DBName>wbDB</DBName></SpaceCheckRequest></MSSQLSpaceCheck></wbNPS>"));
            Assert.False(string.IsNullOrEmpty((string)reply.Element("Exception")));
            Assert.Null(reply.Element("MSSQLSpaceCheck").Element("SpaceCheckResponse"));
        }
    }
}
