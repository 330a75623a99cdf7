using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using daltebex.Helpers.Misc;

namespace daltebex.Helpers.Data
{
    /// <summary>
    /// SQL Server access over System.Data.SqlClient for one server instance / catalog: connection
    /// strings (SqlClient and Entity Framework), connection tests, commands, scalar reads, readers
    /// and bulk copies. The server instance comes from the wbDB XML settings file.
    /// </summary>
    /// <remarks>
    /// wbDB XML file: a root element holding the instance name, e.g.
    /// &lt;wbDB&gt;&lt;ServerInstance&gt;.\WBIES&lt;/ServerInstance&gt;&lt;/wbDB&gt;. An element named after an
    /// <see cref="dbHelper.InstanceTypes"/> value (wbProcess, NPS, Registry) overrides ServerInstance for
    /// that type. The file is the setting "wbDBXmlFile" (appSettings, else environment), else wbDB.xml in the application folder.
    /// </remarks>
    public class DbHelperInstance
    {
        public delegate void delegateWriteExceptionLog(string message, Exception ex);

        private const string kWbDBXmlFileName = "wbDB.xml";
        private const string kWbDBXmlFileSetting = "wbDBXmlFile";
        private const string kServerInstanceElement = "ServerInstance";
        private const string kDefaultDBName = "wbDB";

        private string _sqlConnectionString = string.Empty;
        private string _efConnectionString = string.Empty;
        private IDataReader _dataReader;

        #region Constructors

        public DbHelperInstance()
        {
            SqlConnectionErrorMessage = string.Empty;
        }

        /// <summary>Works on the given SqlClient connection string.</summary>
        public DbHelperInstance(string sqlConnectionString)
            : this(sqlConnectionString, string.Empty)
        {
        }

        /// <summary>Works on the given SqlClient and (optional) Entity Framework connection strings.</summary>
        public DbHelperInstance(string sqlConnectionString, string efConnectionString)
            : this()
        {
            _sqlConnectionString = sqlConnectionString ?? string.Empty;
            _efConnectionString = efConnectionString ?? string.Empty;
            if (_sqlConnectionString.Length > 0)
            {
                SqlConnectionStringBuilder bldr = new SqlConnectionStringBuilder(_sqlConnectionString);
                ServerInstance = bldr.DataSource;
                DBName = bldr.InitialCatalog;
            }
        }

        public DbHelperInstance(string serverInstance, string dbName, string modelName)
            : this(serverInstance, dbName, modelName, false)
        {
        }

        /// <summary>
        /// Works on dbName at serverInstance; with testConnection the connection is tested at once
        /// (the outcome is in SqlConnectionErrorMessage).
        /// </summary>
        public DbHelperInstance(string serverInstance, string dbName, string modelName, bool testConnection)
            : this()
        {
            ServerInstance = serverInstance;
            DBName = dbName;
            ModelName = modelName;
            _sqlConnectionString = GetSQLConnectionString(serverInstance, dbName);
            if (testConnection)
                SQLTestConnection(_sqlConnectionString);
        }

        #endregion Constructors

        #region Properties

        public string ServerInstance { get; set; }

        public string DBName { get; set; }

        public string ModelName { get; set; }

        /// <summary>Reason of the last failed connection test; empty after a successful one.</summary>
        public string SqlConnectionErrorMessage { get; private set; }

        /// <summary>SERVERPROPERTY('Edition') read by the last successful connection test.</summary>
        public string ServerPropertyEdition { get; private set; }

        /// <summary>SERVERPROPERTY('ProductLevel') read by the last successful connection test.</summary>
        public string ServerPropertyProductLevel { get; private set; }

        /// <summary>SERVERPROPERTY('ProductVersion') read by the last successful connection test.</summary>
        public string ServerPropertyProductVersion { get; private set; }

        #endregion Properties

        #region Connection strings

        /// <summary>Windows-authenticated connection string to dbName at serverInstance.</summary>
        public string GetSQLConnectionString(string serverInstance, string dbName)
        {
            return dbHelper.GetSQLConnectionStringBuilder(serverInstance, dbName).ConnectionString;
        }

        /// <summary>
        /// Connection string to dbName (DBName when empty) at ServerInstance. It becomes this
        /// instance's current connection string, used by the calls without one.
        /// </summary>
        public string SQLConnectionStringBuilder(string dbName)
        {
            _sqlConnectionString = GetSQLConnectionString(ServerInstance, string.IsNullOrEmpty(dbName) ? DBName : dbName);
            return _sqlConnectionString;
        }

        /// <summary>The connection string with its catalog replaced by dbName.</summary>
        public string GetConnectionStringDBName(string connectionString, string dbName)
        {
            SqlConnectionStringBuilder bldr = new SqlConnectionStringBuilder(connectionString);
            bldr.InitialCatalog = dbName;
            return bldr.ConnectionString;
        }

        /// <summary>Entity Framework connection string of modelName over dbName (ModelName, DBName when empty) at ServerInstance.</summary>
        public string EFConnectionStringBuilder(string modelName, string dbName)
        {
            return dbHelper.EFConnectionStringBuilder(ServerInstance, string.IsNullOrEmpty(modelName) ? ModelName : modelName, string.IsNullOrEmpty(dbName) ? DBName : dbName);
        }

        /// <summary>
        /// The Entity Framework connection string given to the constructor, else the one of
        /// ModelName over DBName.
        /// </summary>
        public string EFConnectionStringBuilder()
        {
            if (!string.IsNullOrEmpty(_efConnectionString))
                return _efConnectionString;
            return EFConnectionStringBuilder(ModelName, DBName);
        }

        #endregion Connection strings

        #region Server instance (wbDB XML file)

        /// <summary>
        /// Full name of the wbDB XML settings file: appSettings "wbDBXmlFile", else the environment
        /// variable of that name, else wbDB.xml in the application folder. Errors go to
        /// writeExceptionLog and give string.Empty.
        /// </summary>
        public string GetWbDBXmlFileFullName(delegateWriteExceptionLog writeExceptionLog)
        {
            try
            {
                string fileName = MiscSettings.Get(kWbDBXmlFileSetting, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, kWbDBXmlFileName));
                return Path.GetFullPath(fileName);
            }
            catch (Exception ex)
            {
                writeExceptionLog?.Invoke("Could not get the wbDB XML file name.", ex);
                return string.Empty;
            }
        }

        public string GetWbDBXmlFileFullName()
        {
            return GetWbDBXmlFileFullName(null);
        }

        /// <summary>
        /// Which entry of the wbDB XML file names the instance of the product: the product's own
        /// WBIES instance is the one of the wb process, the default MSSQLSERVER instance is the
        /// one registered on the machine.
        /// </summary>
        public dbHelper.InstanceTypes GetCurrentSQLInstance(SQLInstanceProduct product, delegateWriteExceptionLog writeExceptionLog)
        {
            return product == SQLInstanceProduct.WBIES ? dbHelper.InstanceTypes.wbProcess : dbHelper.InstanceTypes.Registry;
        }

        /// <summary>
        /// SQL Server instance named in the wbDB XML file for instanceType (its own element, else
        /// ServerInstance); string.Empty when the file or entry is missing.
        /// </summary>
        public string GetServerInstance(string wbDBXmlFileFullName, dbHelper.InstanceTypes instanceType)
        {
            if (string.IsNullOrEmpty(wbDBXmlFileFullName) || !File.Exists(wbDBXmlFileFullName))
                return string.Empty;

            XElement root = XDocument.Load(wbDBXmlFileFullName).Root;
            if (root == null)
                return string.Empty;
            IEnumerable<XElement> elems = root.Descendants();
            string server = elems.GetConfigElementValue(instanceType.ToString());
            if (string.IsNullOrEmpty(server))
                server = elems.GetConfigElementValue(kServerInstanceElement);
            return server;
        }

        /// <summary>Instance name of the wbDB XML file (the default file when null); errors give string.Empty.</summary>
        public string GetWbDBServerInstanceName(string wbDBXmlFileFullName, dbHelper.InstanceTypes instanceType)
        {
            try
            {
                if (string.IsNullOrEmpty(wbDBXmlFileFullName))
                    wbDBXmlFileFullName = GetWbDBXmlFileFullName(null);
                return GetServerInstance(wbDBXmlFileFullName, instanceType);
            }
            catch (Exception ex)
            {
                SqlConnectionErrorMessage = ex.GetExceptionMessage();
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the server instance from the wbDB XML file into serverName and ServerInstance and
        /// tests a connection to DBName (wbDB when not set). On failure the reason is in
        /// SqlConnectionErrorMessage, is passed to writeExceptionLog, and false is returned.
        /// </summary>
        public bool GetServerNameTestDBConnection(string wbDBXmlFileFullName, ref string serverName, delegateWriteExceptionLog writeExceptionLog,
            dbHelper.InstanceTypes instanceType = default(dbHelper.InstanceTypes))
        {
            try
            {
                if (string.IsNullOrEmpty(wbDBXmlFileFullName) || !File.Exists(wbDBXmlFileFullName))
                {
                    SqlConnectionErrorMessage = "The wbDB XML file '" + wbDBXmlFileFullName + "' was not found.";
                    writeExceptionLog?.Invoke(SqlConnectionErrorMessage, null);
                    return false;
                }

                serverName = GetServerInstance(wbDBXmlFileFullName, instanceType);
                if (string.IsNullOrEmpty(serverName))
                {
                    SqlConnectionErrorMessage = "The wbDB XML file '" + wbDBXmlFileFullName + "' names no SQL Server instance.";
                    writeExceptionLog?.Invoke(SqlConnectionErrorMessage, null);
                    return false;
                }

                ServerInstance = serverName;
                if (string.IsNullOrEmpty(DBName))
                    DBName = kDefaultDBName;
                if (SQLTestConnection(SQLConnectionStringBuilder(DBName)))
                    return true;

                writeExceptionLog?.Invoke("Connection to database could not be established. " + SqlConnectionErrorMessage, null);
                return false;
            }
            catch (Exception ex)
            {
                SqlConnectionErrorMessage = ex.GetExceptionMessage();
                writeExceptionLog?.Invoke("Connection to database could not be established.", ex);
                return false;
            }
        }

        #endregion Server instance (wbDB XML file)

        #region Connection test

        /// <summary>
        /// Opens a connection and reads the server's version, level and edition. False with the
        /// reason in SqlConnectionErrorMessage when the connection fails.
        /// </summary>
        public bool SQLTestConnection(string connectionString)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand("SELECT CAST(SERVERPROPERTY('ProductVersion') AS nvarchar(128)), " +
                                                           "CAST(SERVERPROPERTY('ProductLevel') AS nvarchar(128)), " +
                                                           "CAST(SERVERPROPERTY('Edition') AS nvarchar(128))", conn))
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            ServerPropertyProductVersion = reader.IsDBNull(0) ? string.Empty : reader.GetString(0);
                            ServerPropertyProductLevel = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                            ServerPropertyEdition = reader.IsDBNull(2) ? string.Empty : reader.GetString(2);
                        }
                    }
                }
                SqlConnectionErrorMessage = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                SqlConnectionErrorMessage = ex.GetExceptionMessage();
                return false;
            }
        }

        #endregion Connection test

        #region Commands

        /// <summary>Runs sql on the current connection string; returns the rows affected.</summary>
        public int SqlExecuteNonQuery(string sql)
        {
            return SqlExecuteNonQuery(sql, _sqlConnectionString);
        }

        /// <summary>Runs sql on connectionString; returns the rows affected.</summary>
        public int SqlExecuteNonQuery(string sql, string connectionString)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.CommandTimeout = 0;
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs sql on connectionString; a command that fails on an open connection (e.g. a
        /// database still in use) is tried again up to retries times, waiting retryWaitSeconds
        /// between tries. A failed connection is not retried. The last error is thrown.
        /// </summary>
        public int SqlExecuteNonQuery(string sql, string connectionString, int retries, int retryWaitSeconds)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand(sql, conn))
                        {
                            cmd.CommandTimeout = 0;
                            return cmd.ExecuteNonQuery();
                        }
                    }
                    catch (SqlException)
                    {
                        if (attempt >= retries)
                            throw;
                        Thread.Sleep(TimeSpan.FromSeconds(retryWaitSeconds));
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Close();
                            conn.Open();
                        }
                    }
                }
            }
        }

        #endregion Commands

        #region Scalar reads

        private object ExecuteScalar(string sql)
        {
            using (SqlConnection conn = new SqlConnection(_sqlConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.CommandTimeout = 0;
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Text of the first field of the first row: string.Empty when there is no row, null when the
        /// field is NULL.
        /// </summary>
        public string GetFirstFieldValueText(string sql)
        {
            object value = ExecuteScalar(sql);
            if (value == null)
                return string.Empty;
            return value == DBNull.Value ? null : value.ToString();
        }

        /// <summary>As GetFirstFieldValueText, but a NULL field gives string.Empty.</summary>
        public string GetFirstFieldValueTextNoDBNull(string sql)
        {
            return GetFirstFieldValueText(sql) ?? string.Empty;
        }

        /// <summary>First field of the first row as T; default(T) when there is no row or it is NULL.</summary>
        public T GetScalarTableValue<T>(string sql)
        {
            object value = ExecuteScalar(sql);
            if (value == null || value == DBNull.Value)
                return default(T);
            if (value is T)
                return (T)value;
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>Row count of "SELECT COUNT(*) " + fromClause (which starts with "from ...").</summary>
        public int GetRecordCount(string fromClause)
        {
            return GetScalarTableValue<int>("SELECT COUNT(*) " + fromClause);
        }

        #endregion Scalar reads

        #region Readers

        /// <summary>
        /// Runs sql on the current connection string (or the one given) and returns the reader; it
        /// owns its connection and is closed by CloseDataReader.
        /// </summary>
        public IDataReader ExecuteQueryDataReader(string sql, string connectionString = null)
        {
            CloseDataReader();
            SqlConnection conn = new SqlConnection(string.IsNullOrEmpty(connectionString) ? _sqlConnectionString : connectionString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 0;
                _dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return _dataReader;
            }
            catch
            {
                conn.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Runs sql with queryCatalog as the connection's catalog, then makes resultCatalog the
        /// catalog of the current connection string.
        /// </summary>
        public IDataReader SwitchCatalogAndExecuteQuery(string sql, string queryCatalog, string resultCatalog)
        {
            string baseConnection = string.IsNullOrEmpty(_sqlConnectionString) ? GetSQLConnectionString(ServerInstance, DBName) : _sqlConnectionString;
            try
            {
                return ExecuteQueryDataReader(sql, GetConnectionStringDBName(baseConnection, queryCatalog));
            }
            finally
            {
                _sqlConnectionString = GetConnectionStringDBName(baseConnection, resultCatalog);
            }
        }

        /// <summary>Closes the reader of the last ExecuteQueryDataReader (and its connection).</summary>
        public void CloseDataReader()
        {
            if (_dataReader != null)
            {
                if (!_dataReader.IsClosed)
                    _dataReader.Close();
                _dataReader.Dispose();
                _dataReader = null;
            }
        }

        #endregion Readers

        #region Bulk copy

        /// <summary>
        /// Writes dataTable through bulkCopy, trying up to three times (reopening a closed
        /// connection). Each failure's reason is added to messages; false when all tries fail.
        /// </summary>
        public bool BulkCopyDataWithRetries(SqlBulkCopy bulkCopy, DataTable dataTable, SqlConnection connection, List<string> messages)
        {
            const int kMaxTries = 3;
            for (int attempt = 1; attempt <= kMaxTries; attempt++)
            {
                try
                {
                    if (connection != null && connection.State != ConnectionState.Open)
                    {
                        connection.Close();
                        connection.Open();
                    }
                    bulkCopy.WriteToServer(dataTable);
                    return true;
                }
                catch (Exception ex)
                {
                    messages?.Add("Bulk copy to '" + bulkCopy.DestinationTableName + "' failed (try " + attempt + " of " + kMaxTries + "): " + ex.GetExceptionMessage());
                    if (attempt < kMaxTries)
                        Thread.Sleep(TimeSpan.FromSeconds(attempt));
                }
            }
            return false;
        }

        #endregion Bulk copy

        #region Database size

        /// <summary>
        /// Size of dbName's data files against the 10 GB data size limit of SQL Server Express:
        /// OverAbsoluteMax at the limit, OverDesiredMax from 90% of it, else OK. Editions without
        /// that limit give OK; NotSupported when the size cannot be read.
        /// </summary>
        public daltebex.CommonX.Enumerations.DBSizeLevels IsDatabaseFileSizeLimitOverflow(string dbName)
        {
            const long kExpressMaxDataSizeMB = 10240;
            const long kDesiredMaxPercent = 90;
            try
            {
                using (SqlConnection conn = new SqlConnection(GetSQLConnectionString(ServerInstance, "master")))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand("SELECT CAST(SERVERPROPERTY('EngineEdition') AS int), " +
                                                           "(SELECT SUM(CAST(size AS bigint)) * 8 / 1024 FROM sys.master_files WHERE database_id = DB_ID(@dbName) AND type = 0)", conn))
                    {
                        cmd.Parameters.AddWithValue("@dbName", dbName);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (!reader.Read() || reader.IsDBNull(1))
                                return daltebex.CommonX.Enumerations.DBSizeLevels.NotSupported;
                            // EngineEdition 4 is Express, the edition with the data size limit.
                            if (reader.IsDBNull(0) || reader.GetInt32(0) != 4)
                                return daltebex.CommonX.Enumerations.DBSizeLevels.OK;
                            long sizeMB = reader.GetInt64(1);
                            if (sizeMB >= kExpressMaxDataSizeMB)
                                return daltebex.CommonX.Enumerations.DBSizeLevels.OverAbsoluteMax;
                            if (sizeMB * 100 >= kExpressMaxDataSizeMB * kDesiredMaxPercent)
                                return daltebex.CommonX.Enumerations.DBSizeLevels.OverDesiredMax;
                            return daltebex.CommonX.Enumerations.DBSizeLevels.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SqlConnectionErrorMessage = ex.GetExceptionMessage();
                return daltebex.CommonX.Enumerations.DBSizeLevels.NotSupported;
            }
        }

        #endregion Database size
    }
}
