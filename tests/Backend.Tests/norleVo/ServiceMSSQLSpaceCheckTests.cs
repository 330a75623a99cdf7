/*
 * Creates a database holding one 3 MB blob, then sends a space-check request naming it through
 * Program.Dispatch and expects a one-line size report instead of an Exception element. The
 * connection string opens master, so the database to measure is chosen only by the DBName element.
 */
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceMSSQLSpaceCheckTests
    {
        [Fact]
        public void SpaceCheckReadsTheSizeOfTheDataWritten()
        {
            SqlServer.ExecuteIn("master", "CREATE DATABASE SpaceCheckJob");
            SqlServer.ExecuteIn("SpaceCheckJob", "CREATE TABLE dbo.Scans (ID int IDENTITY(1,1) NOT NULL, Data varbinary(max) NULL)");
            // 3 * 1024 * 1024 = 3,145,728 zero bytes, so the data size reported lands at 3.xx MB.
            SqlServer.ExecuteIn("SpaceCheckJob", "INSERT INTO dbo.Scans (Data) VALUES (@data)", "@data", new byte[3 * 1024 * 1024]);
            using (SqlServer.Use())
            {
                var reply = XElement.Parse(Program.Dispatch("<wbNPS><MSSQLSpaceCheck><SpaceCheckRequest><ConnectionString>Data Source=" + SqlServer.Instance +
                    ";Initial Catalog=master;Integrated Security=True</ConnectionString><DBName>SpaceCheckJob</DBName></SpaceCheckRequest></MSSQLSpaceCheck></wbNPS>"));
                Assert.Null(reply.Element("Exception"));
                Assert.Matches(@"^SpaceCheckJob: data 3\.\d\d MB, log \d+\.\d\d MB$", (string)reply.Element("MSSQLSpaceCheck").Element("SpaceCheckResponse"));
            }
        }
    }
}
