using System;
using System.IO;
using daltebex.MsgX;
using daltebex.UtilX.Properties;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class is the lowest derived from the TextDataSource
	/// class which is a data source that is in a form of a Column form
	/// which is delimited by a separator value defined in file
	/// which will be read into this object.  The logic for Input and
	/// Output is specifically different.
	/// <font color="red"><b>PLEASE NOTE: This class is protect by a instance block
	/// which is a static method, and all DataSources are expected to be
	/// defined by the internal running libraries</b></font>.
	/// </summary>
	public class TextDelimitedDataSource : TextDataSource
	{
		private StreamReader reader;
		
		#region Constructor

		/// <summary>
		/// Default constructor for the TextDataSource
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">options for the data source</param>
		/// <param name="direction">direction for the data source</param>
		public TextDelimitedDataSource(string name, DataSourceConvertOptions options, Direction direction) : base(name, options, direction)
		{}

		#endregion

		#region Overrides

		/// <summary>
		/// Initializes the Column Header Row if it exists with titlenames.
		/// Make sure we don't mix static and non-static data.
		/// </summary>
		/// <param name="name">name of the data source, the file</param>
		/// <param name="options">options for the data source</param>
		/// <returns></returns>
		protected override void InitOutput(string name, DataSourceConvertOptions options)
		{
			base.InitOutput(name, options);

			// Write column names as the first
			// record of the file, if they exist.
			if (((TextDelimitedOptions)SourceConvertOptions).ColNameHeaderExists)
			{
				// The header is written as the first line only when a column set exists. Without
				// one the file starts directly with data.
				if (SourceConvertOptions.ColumnSet != null)
					WriteRecord(SourceConvertOptions.ColumnSet.GetAdjustedColumnNames());
			}
		}
		
		/// <summary>
		/// Initializes a delimiter based input source.
		/// </summary>
		/// <param name="name">the name of the data source, the file</param>
		/// <param name="options">the options for the data source</param>
		/// <returns></returns>
		protected override void InitInput(string name, DataSourceConvertOptions options)
		{
			base.InitInput(name, options);
			try 
			{
				// Intialize the Stream Reader
				reader = fileUtil.GetTextStream(SourceName);
				// Progress is counted in bytes of the file, so each record's increment must
				// include its line break to reach 100%.
				Progress.TotalValue = reader.BaseStream.Length;
				Progress.UnitName = GeneralResources.bytes;
			} 
			catch (Exception ex)
			{
				throw new Exception(Resources.ErrorOpeningTextSource + " \"" + SourceName + "\"!\n" + ex.Message);
			}			
			
			// Get the Column Names if they exist
			if (((TextDelimitedOptions)SourceConvertOptions).ColNameHeaderExists)
			{
				// The header line goes through ReadRecord, so it is split the same way as data
				// lines and also counts toward progress.
				string[] columnNames = ReadRecord();
				SourceConvertOptions.ColumnSet = new ColumnSet(columnNames);
			}
		}

		/// <summary>
		/// Closes a delimited source for read processing.
		/// </summary>
		/// <returns></returns>
		protected override void CloseInput()
		{
			if (reader != null)
				reader.Close();
		}

		/// <summary>
		/// Returns the next record of the input object, splitting the record
		/// based upon the logic for the delimiter found. If the next record
		/// does not exist it returns null.
		/// </summary>
		/// <returns>next record of the input object</returns>
		public override string[] ReadRecord()
		{
			// ReadLine strips the line break, so GetReaderLineFeedLength adds it back to keep the
			// byte count in step with the file length.
			if (reader.EndOfStream)
				// Return Null if End of Stream
				return null;
			else
			{
				// Read Next Record
				string line = reader.ReadLine();
				Progress.IncrementValue = line.Length + base.textUtil.GetReaderLineFeedLength(reader);

				// Split Record
				string[] values = SplitDelimitedRecord(line);

				// pass the buck and let the progress object decide
				// if the progress has occurred enough to speak to 
				// those hearing impaired subscribers of its variable
				// implementation
				base.ReadRecord();
				
				// Return Record
				return values;
			}
		}

		/// <summary>
		/// Writes a single record to the delimited data source.
		/// </summary>
		/// <param name="values">corresponding values to be added to the file</param>
		/// <returns></returns>
		public override void WriteRecord(string[] values)
		{
			writer.WriteLine(textUtil.GetPreparedTextRecord(values, ((TextDelimitedOptions)SourceConvertOptions).Separator));
		}
		
		/// <summary>
		/// Split the record that of a delimited record type, based upon record definition and
		/// context.  This method will with error handling, based upon quote analysis.
		/// </summary>
		/// <param name="record">record to be split</param>
		/// <returns>string[] - splitted contents by delimitation and quotes</returns>
		private string[] SplitDelimitedRecord(string record)
		{
			FieldSeparator delimiter = ((TextDelimitedOptions)SourceConvertOptions).Separator;
			ColumnEnclosingMark quote = ((TextDelimitedOptions)SourceConvertOptions).ColumnEnclosingMark;

			// When the quote mark is not configured it is guessed for each line. Different lines
			// of one file may therefore be split with different quoting.
			if (quote == ColumnEnclosingMark.Unknown)
			{
				// Get Each Type
				object[] records = {
					SplitRecord(record, (char) delimiter, '\''),
					SplitRecord(record, (char) delimiter, '"'),
					record.Split((char) delimiter)};

				// Determine how to return, since there is ambiguity
				// between the single-quote and double-quote split
				// we must take an educated guess if one has less values
				int x = 0;

				// If single-quote has less bounded columns than the double
				// quote, go with the double quote
				if (((string[])records[0]).Length < ((string[])records[1]).Length)
					x = 1;

				// If the element found also matches the outside value, return it
				if (((string[])records[x]).Length == ((string[])records[2]).Length)
					return (string[])records[x];
				// If big enough use it
				if (((string[])records[x]).Length > 1)
					return (string[])records[x];
				// If zero, don't matter what we have, 
				// return the non-quote delimited
				if (((string[])records[x]).Length != 0)
					// If Neither we don't know so default
					// to the values that are less than 
					// other set.
					if (((string[])records[x]).Length < ((string[])records[2]).Length)
						return (string[])records[x];

				// Return non-quote delimited value
				x = 2;
				// An empty line reaches this point and comes back as one empty value, because
				// string.Split always returns at least one element.
				return (string[])records[x];
			}
			else
			{
				string[] values = SplitRecord(record, (char) delimiter, (char) quote);
				if (values.Length == 0)
					return record.Split((char) delimiter);
				return values;
			}
		}

		/// <summary>
		/// Splits the record (one single record) based upon the delimiter and an enclosing mark supplied.
		/// This method works with the assumption that the enclosing marks is always on the very edge
		/// of the source, and never in the middle of the source.
		/// </summary>
		/// <param name="record">record to be split</param>
		/// <param name="delimiter">defines the delimiter to be used</param>
		/// <param name="enclosingMark">defines the enclosing mark to be utilized</param>
		/// <returns>list of correctly split values</returns>
		private string[] SplitRecord(string record, char delimiter, char enclosingMark)
		{
			// Determine if record begins with the enclosing mark
			string[] values = new string[0];

			// Quoting is recognised only when the whole line starts and ends with the mark.
			// Otherwise an empty array is returned, not a plain split.
			if (record.Length >= 2 && (record[0] == enclosingMark && record[record.Length - 1] == enclosingMark))
			{
				// The split is on mark-delimiter-mark, so "a","b" gives a" and "b before the outer
				// marks are trimmed. A delimiter inside a quoted value stays in the value.
				values = record.Split(new string[]{enclosingMark.ToString() + delimiter.ToString() + enclosingMark.ToString()}, StringSplitOptions.None);
			
				// Remove enclosing mark at the beginning
				if (values[0][0] == enclosingMark)
					values[0] = values[0].Remove(0, 1);

				// Remove enclosing mark at the end
				if (values[values.Length - 1][values[values.Length - 1].Length - 1] == enclosingMark)
					values[values.Length - 1] = values[values.Length - 1].Remove(values[values.Length - 1].Length - 1, 1);
			}

			return values;
		}

		#endregion
	}
}
