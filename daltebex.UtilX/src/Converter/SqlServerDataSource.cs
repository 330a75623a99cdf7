/*
 * Reads rows from, or writes rows to, one SQL Server table behind the DataSource base. For input,
 * InitInput counts the rows for progress and opens one SqlDataReader over SELECT *, and ReadRecord
 * then returns one row per call as strings. For output, InitOutput creates the table from the
 * column set if it is missing. WriteRecord then adds parameterized INSERT statements to a shared
 * text buffer and parameter list, which FlushRecords sends as one transaction. The connection is
 * closed on exit only when this class opened it; a connection passed in by the caller stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
    /**
     * Data source to read and/or write from a MS-Sql server table. Please note
     * that this is limitted to tables because dynamic building of datasets can
     * effect performance.
     * 
     * If the data source is used for output, One of the fields <em>must</em> be
     * marked as the identity field.
     * 
     * Temporary tables are used for class wide destination tables. For global
     * temporary tables use 'regular' class DataSource.
     */
	public class SqlServerDataSource : DataSource
    {
        /// <summary>
        /// Target table name. It gets a leading '#' when a temporary table is requested and is
        /// placed into SQL text as given.
        /// </summary>
        private string tableName;
        private Text txtUtil = Text.Create();
        public SqlConnection connection;
        /// <summary>
        /// True only when the constructor created the connection from a connection string.
        /// CloseInput and CloseOutput close the connection only in that case.
        /// </summary>
        private bool closeConnectionOnExit;
        private bool useTemporaryTable;
        /// <summary>
        /// Opened over SELECT * in InitInput and kept open until CloseInput; ReadRecord moves it
        /// forward one row per call.
        /// </summary>
        private SqlDataReader reader;
        /// <summary>
        /// INSERT statements for the pending batch, one per buffered record; FlushRecords sends it
        /// and replaces it.
        /// </summary>
        private StringBuilder _OutputCommandBuffer = new StringBuilder();
        /// <summary>
        /// Row limit per batch; WriteRecord flushes when the batch reaches it.
        /// </summary>
        private const int _OutputCommandBufferSize = 100;
        /// <summary>
        /// Number of rows in the current batch. It is also the row number in parameter names, so it
        /// must be reset together with the buffer and the parameter list.
        /// </summary>
        private int _OutputCommandBufferIndex = 0;
        /// <summary>
        /// Parameters for every statement in the buffer, in the order they were added.
        /// </summary>
        private List<SqlParameter> _OutputParameters = new List<SqlParameter>();
        /// <summary>
        /// SQL Server rejects a command with 2100 or more parameters, so a batch is flushed before
        /// a record would bring it to this limit.
        /// </summary>
        private const int _MaxCommandParameters = 2100;

        /// <summary>
        /// Owns its connection: it delegates with no temporary table, so the connection is opened
        /// here and closed on exit.
        /// </summary>
        public SqlServerDataSource(string connectionString, string tableName, DataSourceConvertOptions options, Direction direction)
            : this(connectionString, tableName, false, options, direction)
        {
        }

        public SqlServerDataSource(string connectionString, string tableName, bool useTemporaryTable, DataSourceConvertOptions options, Direction direction)
            : base(tableName, options, direction)
        {

            // Only the empty string is rejected here.
            if (tableName == "")
            {
                throw new DataSourceException(GeneralResources.ErrorTableNameCantBeEmpty);
            }
            this.useTemporaryTable = useTemporaryTable;
            // A requested temporary table gets a leading '#', so "Orders" becomes "#Orders" while
            // "#Orders" is kept. A local temporary table exists only within this connection's
            // session.
            this.tableName = (useTemporaryTable && tableName[0] != '#') ? "#" + tableName : tableName;
            this.closeConnectionOnExit = true;

            // The connection is opened during construction, so connection failures reach the
            // caller from the constructor as DataSourceException.
            connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
            }
            catch (Exception ex)
            {
                throw new DataSourceException(GeneralResources.ErrorOpeningConnection, ex);
            }
        }

        /// <summary>
        /// Uses the caller's connection without a temporary table; the caller keeps ownership of
        /// the connection.
        /// </summary>
        public SqlServerDataSource(SqlConnection connection, string tableName, DataSourceConvertOptions options, Direction direction)
            : this(connection, tableName, false, options, direction)
        {
        }


        public SqlServerDataSource(SqlConnection connection, string tableName, bool useTemporaryTable, DataSourceConvertOptions options, Direction direction)
            : base(tableName, options, direction)
        {

            if (tableName == "")
            {
                throw new DataSourceException(GeneralResources.ErrorTableNameCantBeEmpty);
            }
            this.useTemporaryTable = useTemporaryTable;
            this.tableName = (useTemporaryTable && tableName[0] != '#') ? "#" + tableName : tableName;
            // The caller owns this connection, so closing input or output never closes it.
            this.closeConnectionOnExit = false;

            this.connection = connection;

            // A connection that is not open is opened here and then left open after use.
            if (connection.State != ConnectionState.Open)
            {
                try
                {
                    connection.Open();
                }
                catch (Exception ex)
                {
                    throw new DataSourceException(GeneralResources.ErrorOpeningConnection, ex);
                }
            }
        }

        protected override void InitInput(string name, DataSourceConvertOptions options)
        {
            base.InitInput(name, options);
            this.SourceName = name;
            this.SourceConvertOptions = options;
            try
            {
                // Rows are counted first to set the progress total; COUNT(*) returns an int, so
                // the cast holds.
                SqlCommand count = new SqlCommand("SELECT COUNT(*) FROM " + tableName, connection);
                Progress.TotalValue = (int)count.ExecuteScalar();
                SqlCommand selectCommand = new SqlCommand("SELECT * FROM " + tableName, connection);
                // The reader stays open across ReadRecord calls until CloseInput.
                reader = selectCommand.ExecuteReader();
                // The converter's column names and types come from the reader's schema table.
                SourceConvertOptions.ColumnSet.SetColumns(reader.GetSchemaTable(), true);
            }
            catch (Exception ex)
            {
                throw new DataSourceException(GeneralResources.ErrorReadingSqlServer, ex);
            }
            Progress.UnitName = GeneralResources.records;
        }

        public override string[] ReadRecord() {
            // Returns null for an empty table or once the reader has passed the last row, which
            // marks the end of input.
            if (!reader.HasRows) return null;
            if (!reader.Read()) return null;
            object[] fields = new object[reader.FieldCount];
            string[] result = new string[reader.FieldCount];
            reader.GetValues(fields);

            for (int j = 0; j < fields.Length; j++)
            {
                // Every value becomes text. A SQL NULL arrives as DBNull, whose ToString is the
                // empty string.
                result[j] = fields[j].ToString();
            }

            // The base call runs only for a record that is actually returned.
            base.ReadRecord();
            return result;
        }

        protected override void CloseInput()
        {
            try
            {
                // The connection is closed only if this instance opened it; a borrowed connection
                // stays open.
                if (connection != null)
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        if (closeConnectionOnExit)
                        {
                            connection.Close();
                        }
                    }
                } 
            }
            catch (Exception ex)
            {
                throw new DataSourceException(GeneralResources.ErrorClosingSqlServerConnection, ex);
            }
            // The reader is closed only if it is still open.
            if (reader != null)
            {
                if (!reader.IsClosed)
                {
                    reader.Close();
                }
            }
        }

        protected override void InitOutput(string name, DataSourceConvertOptions options)
        {
            base.InitOutput(name, options);
            this.SourceName = name;
            this.SourceConvertOptions = options;
            try
            {
                // Existence is checked in the dbo schema, or in tempdb for temporary tables. Single
                // quotes are doubled because the name sits inside a string literal.
                bool isTemp = tableName[0] == '#';
                SqlCommand selectCommand = new SqlCommand("SELECT * FROM " + (isTemp ? "tempdb." : "") + "sys.objects WHERE object_id = OBJECT_ID(N'" + (isTemp ? "tempdb.dbo" : "[dbo]") + ".[" + tableName.Replace("'", "''") + "]') AND type in (N'U')", connection);
                // ExecuteScalar returns null when the query yields no row, which means the table
                // is absent.
                bool exists = selectCommand.ExecuteScalar() != null ;

                // An existing table is used as it is; its column definitions are not compared with
                // the column set.
                if (!exists)
                {
                    string[] columns = options.ColumnSet.GetColumnNames();
                    for (int i = 0; i < columns.Length; i++)
                    {
                        columns[i] = QuoteIdentifier(columns[i]);
                        // Numeric columns map to decimal and all other columns to varchar(Width).
                        // With Width 7 and DecimalPlace 2 the column is decimal(8,2); with
                        // DecimalPlace 0 it is decimal(7).
                        if (options.ColumnSet.Columns[i].FieldType == FieldType.Numeric)
                        {
                            if (options.ColumnSet.Columns[i].DecimalPlace > 0)
                            {
                                columns[i] += " decimal(" + (options.ColumnSet.Columns[i].Width + 1).ToString() + "," + options.ColumnSet.Columns[i].DecimalPlace.ToString() + ")";
                            }
                            else
                            {
                                columns[i] += " decimal(" + options.ColumnSet.Columns[i].Width.ToString() + ")";
                            }
                        }
                        else
                        {
                            columns[i] += " varchar(" + options.ColumnSet.Columns[i].Width.ToString() + ")";
                        }
                    }
                    // Column definitions are joined in column set order, the same order
                    // WriteRecord uses for values.
                    SqlCommand createCommand = new SqlCommand("CREATE TABLE " + tableName + " (" + string.Join(",", columns) + ")", connection);
                    createCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new DataSourceException(GeneralResources.ErrorOpeningDataSourceForOutput, ex);
            }

        }

        public override void WriteRecord(string[] values)
        {
            // Flush when the batch holds its row limit, or when this record's parameters would
            // reach 2100. With 10 columns the 100-row limit comes first (1000 parameters). With 30
            // columns a batch holds 69 rows, because 70 × 30 = 2100.
            if (_OutputCommandBufferIndex == _OutputCommandBufferSize
                || _OutputParameters.Count + values.Length >= _MaxCommandParameters)
            {
                FlushRecords();
            }
            // Column names and decimal positions are read from the column set again for each
            // record.
            string[] columns = SourceConvertOptions.ColumnSet.GetColumnNames();
            List<int> decimalIndexList = SourceConvertOptions.ColumnSet.DecimalFieldList();
            for (int i = 0; i < decimalIndexList.Count; i++)
            {
                if (SourceConvertOptions.ColumnSet.Columns[decimalIndexList[i]].FieldType == FieldType.Numeric)
                {
                    Column c = SourceConvertOptions.ColumnSet.Columns[decimalIndexList[i]];
                    // Values of numeric columns with decimals hold digits only, so a point is
                    // inserted before the last DecimalPlace characters: with Width 7 and
                    // DecimalPlace 2, "0012345" becomes "00123.45". This changes the caller's
                    // array in place, and a value shorter than Width minus DecimalPlace throws.
                    values[decimalIndexList[i]] = values[decimalIndexList[i]].Insert(c.Width - c.DecimalPlace, ".");
                }
            }
            string[] parameterNames = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // Names are unique within a batch: row 3, column 0 gives "@r3c0".
                parameterNames[i] = "@r" + _OutputCommandBufferIndex.ToString() + "c" + i.ToString();
                SqlParameter parameter = new SqlParameter(parameterNames[i], SqlDbType.VarChar);
                // Every value is sent as varchar, and null is sent as the empty string; SQL Server
                // converts each value to the column's type on insert.
                parameter.Value = values[i] ?? "";
                _OutputParameters.Add(parameter);
            }
            // Each record adds its own INSERT statement with bracket-quoted column names.
            _OutputCommandBuffer.Append("INSERT INTO " + tableName + "(" + string.Join(",", columns.Select(QuoteIdentifier)) + ") VALUES(" + string.Join(",", parameterNames) + ");");
            _OutputCommandBufferIndex++;
        }

        public override void Flush()
        {
            // Sends any pending batch, so every record written so far reaches the table before
            // Flush returns.
            base.Flush();
            FlushRecords();
        }

        private void FlushRecords()
        {
            // Nothing is sent for an empty batch.
            if (_OutputCommandBufferIndex > 0)
            {
                string commandText = "";
                try
                {
                    // SET XACT_ABORT ON rolls back the whole transaction on a runtime error, so a
                    // batch is inserted in full or not at all.
                    SqlCommand insertCommand = new SqlCommand("SET XACT_ABORT ON;BEGIN TRANSACTION InsertRecords;" + this._OutputCommandBuffer.ToString() + "COMMIT TRANSACTION InsertRecords;", connection);
                    insertCommand.Parameters.AddRange(_OutputParameters.ToArray());
                    // The command text is kept for the error message; parameter values are not
                    // part of it.
                    commandText = insertCommand.CommandText;
                    insertCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new DataSourceException(commandText + GeneralResources.ErrorInsertingRecords, ex);
                }
            }
            // A fresh buffer and parameter list start the next batch, with row numbers starting
            // again from 0.
            _OutputCommandBufferIndex = 0;
            _OutputCommandBuffer = new StringBuilder();
            _OutputParameters = new List<SqlParameter>();
        }

        private static string QuoteIdentifier(string name)
        {
            // Closing brackets are doubled, so a]b becomes [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        protected override void CloseOutput()
        {
            // The last partial batch is sent before the connection may be closed.
            FlushRecords();

            try
            {
                if (connection != null)
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        if (closeConnectionOnExit)
                        {
                            connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new DataSourceException(GeneralResources.ErrorClosingSqlServerConnection, ex);
            }
        }

        public override string GetName()
        {
            return "Sql Server";
        }
    }
}
