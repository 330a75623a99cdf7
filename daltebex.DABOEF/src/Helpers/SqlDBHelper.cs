using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace daltebex.DABOEF.Helpers
{
    /// <summary>
    /// One column of a table schema, as INFORMATION_SCHEMA.COLUMNS gives it (names upper case;
    /// MaxLength is int.MaxValue for columns without a character length and for (max) columns).
    /// </summary>
    public class SqlDBTableSchema
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public int MaxLength { get; set; }
    }

    /// <summary>
    /// Reads table schemas and file sizes of a SQL Server database.
    /// </summary>
    public class SqlDBHelper
    {
        private const string kColumnsSql = "SELECT TABLE_NAME, COLUMN_NAME, CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tableName ORDER BY ORDINAL_POSITION";

        /// <summary>
        /// The columns of the given tables. A failure is logged ("Error", message) and gives the
        /// columns read so far.
        /// </summary>
        public List<SqlDBTableSchema> GetTableSchemas(List<string> tableNames, string connectionString, Action<string, string> logMessage)
        {
            List<SqlDBTableSchema> schemas = new List<SqlDBTableSchema>();
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    foreach (string tableName in tableNames)
                    {
                        using (SqlCommand command = new SqlCommand(kColumnsSql, connection))
                        {
                            command.Parameters.AddWithValue("@tableName", tableName);
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    schemas.Add(new SqlDBTableSchema { TableName = reader.GetString(0).ToUpper(), ColumnName = reader.GetString(1).ToUpper(), MaxLength = reader.IsDBNull(2) || reader.GetInt32(2) < 0 ? int.MaxValue : reader.GetInt32(2) });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (logMessage != null)
                    logMessage("Error", "GetTableSchemas: " + ex.Message);
            }
            return schemas;
        }

        /// <summary>
        /// The column names of one table, in column order.
        /// </summary>
        public List<string> GetTableColumnNames(string connectionString, string tableName)
        {
            List<string> names = new List<string>();
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(kColumnsSql, connection))
                {
                    command.Parameters.AddWithValue("@tableName", tableName);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            names.Add(reader.GetString(1).ToUpper());
                    }
                }
            }
            return names;
        }

        /// <summary>
        /// As above, but a failure is logged ("Error", message) when a logger is given and gives the
        /// names read so far instead of throwing.
        /// </summary>
        public List<string> GetTableColumnNames(string connectionString, string tableName, Action<string, string> logMessage)
        {
            List<string> names = new List<string>();
            foreach (SqlDBTableSchema schema in GetTableSchemas(new List<string> { tableName }, connectionString, logMessage))
                names.Add(schema.ColumnName);
            return names;
        }

        /// <summary>
        /// Allocated size of dbName's data and log files on the server of connectionString, e.g.
        /// "wbDB: data 120.50 MB, log 8.00 MB". Throws when the connection fails or the database is not found.
        /// </summary>
        public string GetDBSizeInfo(string connectionString, string dbName)
        {
            const string sizeSql = "SELECT SUM(CASE WHEN type = 0 THEN CAST(size AS bigint) ELSE 0 END), SUM(CASE WHEN type = 1 THEN CAST(size AS bigint) ELSE 0 END) " +
                                   "FROM sys.master_files WHERE database_id = DB_ID(@dbName)";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sizeSql, connection))
                {
                    command.Parameters.AddWithValue("@dbName", dbName);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read() || reader.IsDBNull(0))
                            throw new Exception("Database '" + dbName + "' not found.");
                        // Sizes are counted in 8 KB pages.
                        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: data {1:0.00} MB, log {2:0.00} MB",
                            dbName, reader.GetInt64(0) * 8 / 1024m, reader.GetInt64(1) * 8 / 1024m);
                    }
                }
            }
        }
    }
}
