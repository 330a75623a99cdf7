/*
 * Supplies SQL Server connections whose connection strings are looked up at runtime for a given
 * database name.
 */
using System.Data.SqlClient;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;

namespace draleRex.Core.IoC
{
    public class SqlConnectionsModule : FactoryModule
    {
        public override void Load()
        {
            // Each Get builds a new, unopened connection and looks up the connection string again;
            // the caller opens and disposes it.
            Kernel.Bind<SqlConnection>().ToMethod(args => { return new SqlConnection(GetConnectionString("wbDbCla")); }).Named("wbDbCla");
            Kernel.Bind<SqlConnection>().ToMethod(args => { return new SqlConnection(GetConnectionString("wbdb")); }).Named("wbdb");
        }

        public static SqlConnection GetConnectionToCustomDB(string dataBaseName)
        {
            return new SqlConnection(GetConnectionString(dataBaseName));
        }

        public static string GetConnectionString(string dataBaseName)
        {
            // The server is found in steps: first the database XML file, then the current WBIES
            // instance, then the server instance from both. Lookup errors go to
            // LogWriter.WriteExceptionLog.
            var helper = new DbHelperInstance();
            var instanceFile = helper.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);
            var instanceType = helper.GetCurrentSQLInstance(SQLInstanceProduct.WBIES, LogWriter.WriteExceptionLog);
            var serverInstance = helper.GetServerInstance(instanceFile, instanceType);
            return helper.GetSQLConnectionString(serverInstance, dataBaseName);
        }
    }
}
