using System;
using daltebex.MsgX;
using daltebex.UtilX.Properties;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class is the lowest derived from the TextDataSource
	/// class which is a datasource that is in a form of a record
	/// with fixed length columns which are derived based upon the
	/// specifications passed within the file when reading, or the
	/// options object used when creating.
	/// <font color="red"><b>PLEASE NOTE: This class is protect by a instance block
	/// which is a static method, and all DataSources are expected to be
	/// defined by the internal running libraries</b></font>.
	/// </summary>
	public abstract class TextFixedLenDataSource : TextDataSource
	{
		#region Constructor

		/// <summary>
		/// Default constructor for the TextDataSource
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">convert options for the data source</param>
		/// <param name="direction">direction of the data source</param>
		public TextFixedLenDataSource(string name, DataSourceConvertOptions options, Direction direction) : base(name, options, direction)
		{}

		#endregion

		#region Common Logic

		/// <summary>
		/// Split a fixed length record based upon lengths involved in the
		/// record being passed.
		/// </summary>
		/// <param name="record">the record to be split</param>
		/// <returns>string[] - content of the split values in the string</returns>
		protected string[] SplitFixedLenRecord(string record)
		{
			// Initialize Arrays
			string[] values = new string[SourceConvertOptions.ColumnSet.Columns.Length];

			// Return with empty string array if null records are passed
			// back from the read record.
			if (record == null)
				return values;

			int charPointer = 0;

			// Fill the array
			for (int x = 0; x < SourceConvertOptions.ColumnSet.Columns.Length; x++)
			{
				// Columns past the end of a short line come back as empty strings, not null.
				if (charPointer >= record.Length)
					values[x] = string.Empty;
				else if (charPointer + SourceConvertOptions.ColumnSet.Columns[x].Width
					> record.Length)
					values[x] = record.Substring(charPointer).TrimEnd(new char[] {' '});
				else
					values[x] = record.Substring(charPointer,
						SourceConvertOptions.ColumnSet.Columns[x].Width).TrimEnd(new char[] {' '});

				// Positions are cumulative widths: with widths 3, 5 and 2, the columns start at 0,
				// 3 and 8.
				charPointer += SourceConvertOptions.ColumnSet.Columns[x].Width;
			}

			return values;
		}

		#endregion
	}
}
