using System.Data.EntityClient;
using System.Data.SqlClient;

namespace daltebex.Helpers.Data
{
    /// <summary>
    /// Process-wide SQL Server settings (model, catalog, server instance) and the builders of
    /// SqlClient and Entity Framework connection strings over them.
    /// </summary>
    public static class dbHelper
    {
        /// <summary>
        /// Which entry of the wbDB XML file names the SQL Server instance.
        /// </summary>
        public enum InstanceTypes
        {
            wbProcess,
            NPS,
            Registry
        }

        public static string ModelName { get; set; }

        public static string DBName { get; set; }

        public static string ServerInstance { get; set; }

        /// <summary>
        /// Windows-authenticated connection to dbName on ServerInstance.
        /// </summary>
        public static SqlConnectionStringBuilder GetSQLConnectionStringBuilder(string dbName)
        {
            return GetSQLConnectionStringBuilder(ServerInstance, dbName);
        }

        /// <summary>
        /// Entity Framework connection string of modelName over dbName on ServerInstance.
        /// </summary>
        public static string EFConnectionStringBuilder(string modelName, string dbName)
        {
            return EFConnectionStringBuilder(ServerInstance, modelName, dbName);
        }

        internal static SqlConnectionStringBuilder GetSQLConnectionStringBuilder(string serverInstance, string dbName)
        {
            SqlConnectionStringBuilder bldr = new SqlConnectionStringBuilder();
            bldr.DataSource = serverInstance ?? string.Empty;
            if (!string.IsNullOrEmpty(dbName))
                bldr.InitialCatalog = dbName;
            bldr.IntegratedSecurity = true;
            return bldr;
        }

        internal static string EFConnectionStringBuilder(string serverInstance, string modelName, string dbName)
        {
            SqlConnectionStringBuilder sqlBldr = GetSQLConnectionStringBuilder(serverInstance, dbName);
            sqlBldr.MultipleActiveResultSets = true;

            EntityConnectionStringBuilder efBldr = new EntityConnectionStringBuilder();
            efBldr.Provider = "System.Data.SqlClient";
            efBldr.ProviderConnectionString = sqlBldr.ConnectionString;
            efBldr.Metadata = string.Format("res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", modelName);
            return efBldr.ConnectionString;
        }
    }
}
