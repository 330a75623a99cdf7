using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ProvisionTests
    {
        [Fact]
        public void ProvisionLookupWithoutAServerEndsInTheConnectionError()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><Provision><FindProvisionInDBRequest><LogFilePath></LogFilePath></FindProvisionInDBRequest></Provision></wbNPS>"));
            Assert.StartsWith("Connection to database could not be established.", (string)reply.Element("Exception"));
            Assert.Null(reply.Element("Provision").Element("FindProvisionInDBResponse"));
        }

        [Fact]
        public void MissingRequestIsReportedAndAStaleResponseIsDropped()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><Provision><FindProvisionInDBResponse><ApiKey>old</ApiKey></FindProvisionInDBResponse></Provision></wbNPS>"));
            Assert.Equal("[FindProvisionInDBRequest] node is NULL.", (string)reply.Element("Exception"));
            Assert.Null(reply.Element("Provision").Element("FindProvisionInDBResponse"));
        }
    }
}
