using System;
using System.Collections.Generic;
using System.Data;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class is derived from the DataSource class,
	/// and is used specifically for working ADO.NET DataSet
	/// objects, but more specifically the DataTable on the
	/// DataSet.
	/// </summary>
	public class DataSetDataSource : DataSource
	{
		/// <summary>
		/// The field is public, so callers can read the table after output or swap in their own
		/// DataSet.
		/// </summary>
		public DataSet ds = null;

		/// <summary>
		/// Default Constructor for the attachment
		/// of the DataSet that the rest of the .NET
		/// world has been working with.  This
		/// constructor is intended for DataSetDataSource -> DataSet 
		/// instances.
		/// </summary>
		/// <param name="dataSet">the holding data set</param>
		/// <param name="tableName">the table name in the dataset supplied</param>
		/// <param name="options">options for the datasource</param>
		/// <param name="direction">the direction for the datasource</param>
		public DataSetDataSource(DataSet dataSet, 
			string tableName, DataSourceConvertOptions options, Direction direction) : this(tableName, options, direction)
		{
			// Set The DataSet
			ds = dataSet;
		}

		/// <summary>
		/// Default Constructor for the DataSource Instance
		/// </summary>
		/// <param name="tableName">the table name in the dataset created locally</param>
		/// <param name="options">options for the datasource</param>
		/// <param name="direction">the direction for the datasource</param>
		public DataSetDataSource(string tableName, 
			DataSourceConvertOptions options, Direction direction) : base (tableName, options, direction)
		{
			// Initialize the DataSet
			ds = new DataSet();
		}

		/// <summary>
		/// Initialization for a inbound DataSetDataSource, for
		/// enumerating the inbound data source.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="options"></param>
		protected override void InitInput(string name, DataSourceConvertOptions options)
		{
			base.InitInput(name, options);

			// The name is the table name inside the DataSet, not a file path, so no work directory
			// is involved.
			SourceName = name;
			SourceConvertOptions = options;
			
			// define the progrerss unit names (accounting)
			Progress.UnitName = GeneralResources.records;
			// An unknown table name gives null from the Tables indexer, so this line fails for a
			// name not in the DataSet.
			Progress.TotalValue = ds.Tables[name].Rows.Count;

			// get the column set from the dataset
			string[] columns = new string[ds.Tables[name].Columns.Count];
			for (int x = 0; x < columns.Length; x++)
			{
				columns[x] = ds.Tables[name].Columns[x].ColumnName;
			}				
			// Column names are overwritten with the table's own names in order. The existing
			// column set must already be non-null.
			SourceConvertOptions.ColumnSet.SetColumnNames(columns);

			iterator = GetDataRowEnumerable(ds.Tables[name].Rows).GetEnumerator();
		}

		/// <summary>
		/// Wraps our List interface to the Enumerator pattern that is actually employed.
		/// </summary>
		private IEnumerable<DataRow> GetDataRowEnumerable(DataRowCollection rows)
		{
			foreach (DataRow row in rows)
			{
				yield return row;
			}
		}

		private IEnumerator<DataRow> iterator;
		
		/// <summary>
		/// Custom work for returning an enumerator for the current
		/// ADO.NET DataSet Row.
		/// </summary>
		/// <returns></returns>
		public override string[] ReadRecord()
		{
			if (!iterator.MoveNext())
				return null;

			int columnCount = ds.Tables[this.SourceName].Columns.Count;
			string[] record = new string[columnCount];
			for (int x = 0; x < columnCount; x++)
			{
				// Values are converted with ToString, so a DBNull becomes an empty string and
				// numbers use the current culture's format.
				record[x] = iterator.Current[x].ToString();
			}

			// pass the buck and let the progress object decide
			// if the progress has occurred enough to speak to 
			// those hearing impaired subscribers of its variable
			// implementation
			base.ReadRecord();

			return record;
		}
		
		/// <summary>
		/// Custom Intialization for the DataSetDataSource
		/// </summary>
		protected override void InitOutput(string name, DataSourceConvertOptions options)
		{
			base.InitOutput(name, options);
			SourceName = name;
			SourceConvertOptions = options;

			// Initialize the Underlying DataSource
			try
			{
				// An existing table of this name is reused, not cleared, so any rows it already
				// holds stay in front of the new ones.
				if (ds.Tables[this.SourceName] == null)
				{
					ds.Tables.Add(this.SourceName);
				}

				InitDataSourceFromColumnSet();
			}
			catch (Exception ex)
			{
				throw new DataSourceException("Error adding \"" + name + "\" to DataSet!", ex);
			}
		}

		/// <summary>
		/// Initializes a Datasource from a column set existent on 
		/// this instance.
		/// </summary>
		protected void InitDataSourceFromColumnSet()
		{
			try
			{
				// Set the Column Structure for the Table
				DataTable table = ds.Tables[this.SourceName];
				for (int x = 0; x < SourceConvertOptions.ColumnSet.Columns.Length; x++)
				{
					DataColumn column = new DataColumn(SourceConvertOptions.ColumnSet.Columns[x].Name);
					// The column settings are kept as extended properties so anyone reading the
					// DataSet can recover them from each column.
					column.ExtendedProperties.Add("FieldCode", SourceConvertOptions.ColumnSet.Columns[x].FieldCode);
					column.ExtendedProperties.Add("DecimalPlace", SourceConvertOptions.ColumnSet.Columns[x].DecimalPlace);
					column.ExtendedProperties.Add("FieldType", SourceConvertOptions.ColumnSet.Columns[x].FieldType);

					// Adding a column name that already exists in the table throws, and the catch
					// wraps that as a DataSourceException.
					table.Columns.Add(column);
				}
			}
			catch (Exception ex)
			{
				throw new DataSourceException(GeneralResources.ErrorSettingColumnSetToDataSet, ex);
			}
		}

		/// <summary>
		/// Resets a sourceColumnSet, for an output source.
		/// </summary>
		/// <param name="columns">the column set to set on this datasource</param>
		internal override void SetSourceColumnSet(string[] columns)
		{
			base.SetSourceColumnSet (columns);
			// The columns are added to the existing table. Calling this after InitOutput with
			// names already added throws on the duplicates.
			InitDataSourceFromColumnSet ();
		}
		
		/// <summary>
		/// Custom Code for Writing a single record into the DataSet
		/// </summary>
		/// <param name="values"></param>
		public override void WriteRecord(string[] values)
		{
			// The values are placed by position, so their order must match the columns. More
			// values than columns throws.
			ds.Tables[this.SourceName].Rows.Add(values);
		}
		
		/// <summary>
		/// Returns the Name of this Data Source
		/// </summary>
		public override string GetName()
		{
			return GeneralResources.DataSet;
		}
	}
}
