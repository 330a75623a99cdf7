using System.Data.SqlClient;
using daltebex.DABOEF.AutomaticDataUpdates;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// The drop-ship lookups of the request handler read the labeling list of wbDB; with no SQL
    /// Server (a closed local port) a lookup ends at opening its connection.
    /// </summary>
    public class DropShipTests
    {
        [Fact]
        public void DestinationNameByEntryZipWithoutServerEndsInConnectionError()
        {
            using (var service = new DSIServiceLayer("wbDBModel", "wbDB", "127.0.0.1,1"))
            {
                Assert.Throws<SqlException>(() => service.DestinationName("", "75260", "S", (ProcCategory)System.Enum.Parse(typeof(ProcCategory), "LT"),
                    "", "", "", "", "true", "2024-01-15"));
            }
        }
    }
}
