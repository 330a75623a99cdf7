using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ProvisionTests
    {
        /// <summary>The site's one provisioning row (company 42, location 3), as the site's provisioning writes it.</summary>
        internal static void Provision(string apiKey, string apiAccessId)
        {
            // Clearing the table first leaves exactly one provisioning row, so the lookup cannot
            // return a row left by another test.
            SqlServer.Execute("DELETE FROM dbo.ProvisionInfo");
            SqlServer.Execute("INSERT INTO dbo.ProvisionInfo (ApiKey, ApiAccessID, IsProvisioned, ApplicationName, CompanyID, RequestorID, NameCompany, CompanyLocID, NameLocation, ZipCode, State, PCSSent, PCSTaken, SiteID, CRID, " +
                "PdfIsCRIDSubDirectorySelected, PdfUseCustomNaming, XmlIsCRIDSubDirectorySelected, XmlUseCustomNaming, IsEnterprise) VALUES (@key, @id, 1, 'NPS', 42, 7, 'Acme Mail Co', 3, 'Main', '30301', 'GA', '', '', 1, '5001234', 0, 0, 0, 0, 0)",
                "@key", apiKey, "@id", apiAccessId);
        }

        [Fact]
        public void ProvisionLookupFindsTheRowInWbDB()
        {
            Provision("wbi-key-1", "wbi-access-1");
            using (SqlServer.Use())
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><Provision><FindProvisionInDBRequest><LogFilePath></LogFilePath></FindProvisionInDBRequest></Provision></wbNPS>"));
                Assert.Null(reply.Element("Exception"));
                var found = reply.Element("Provision").Element("FindProvisionInDBResponse");
                Assert.Equal("wbi-key-1", (string)found.Element("ApiKey"));
                Assert.Equal("42", (string)found.Element("CompanyID"));
                // PCSSent is stored as an empty string, so the response must carry it back as
                // empty rather than dropping the element.
                Assert.Equal("", (string)found.Element("PCSSent"));
            }
        }

        [Fact]
        public void MissingRequestIsReportedAndAStaleResponseIsDropped()
        {
            // The request carries only a stale response and no request node, so dispatch must
            // report the missing request.
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><Provision><FindProvisionInDBResponse><ApiKey>old</ApiKey></FindProvisionInDBResponse></Provision></wbNPS>"));
            Assert.Equal("[FindProvisionInDBRequest] node is NULL.", (string)reply.Element("Exception"));
            // The stale response from the input must not survive into the reply.
            Assert.Null(reply.Element("Provision").Element("FindProvisionInDBResponse"));
        }
    }
}
