using System;
using System.IO;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class derives from the TextFixedLenDataSource, and is a lowest
	/// derived datasource which determines the record length from the
	/// Ascii observers as a line feed and carriage return character.
	/// <font color="red"><b>PLEASE NOTE: This class is protect by a instance block
	/// which is a static method, and all DataSources are expected to be
	/// defined by the internal running libraries</b></font>.
	/// </summary>
	public class TextFixedLenAsciiDataSource : TextFixedLenDataSource
	{
		private StreamReader reader;

		#region Buffer Variables

		/// <summary>
		/// buffer size 
		/// </summary>
		private const int bufferSize = 10000;
		
		/// <summary>
		/// buffer for text source, for reads
		/// </summary>
		private int bufferFill;
		/// <summary>
		/// Up to 10000 lines are read ahead at a time. A refill happens only after all 10000 slots
		/// are used, so a short fill ends input for good.
		/// </summary>
		private string[] buffer = new string[bufferSize];
		private int bufferIndex = bufferSize;

		#endregion

		#region Constructor
		
		/// <summary>
		/// Default constructor for the TextDataSource
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">options for the data source</param>
		/// <param name="direction">direction for the data source</param>
		public TextFixedLenAsciiDataSource(string name, DataSourceConvertOptions options, Direction direction) : base(name, options, direction)
		{}
	
		#endregion

		#region Overrides
		
		protected override void InitInput(string name, DataSourceConvertOptions options)
		{
			base.InitInput(name, options);
			try
			{
				reader = fileUtil.GetTextStream(SourceName);
				Progress.TotalValue = reader.BaseStream.Length;
				Progress.UnitName = GeneralResources.bytes;
			}
			catch (Exception ex)
			{
				throw new DataSourceException("Error opening text source \"" + SourceName + "\"!\n" + ex.Message);
			}
		}

		/// <summary>
		/// Closes a text ascii source for read operation
		/// </summary>
		/// <returns></returns>
		protected override void CloseInput()
		{
			if (reader != null)
				reader.Close();
		}
		
		/// <summary>
		/// Returns the next record from an ascii based file, one line
		/// per record.
		/// </summary>
		/// <returns>next record from ascii file</returns>
		public override string[] ReadRecord()
		{
			if (bufferIndex == bufferSize)
			{
				bufferIndex = 0;
				bufferFill = 0;
				for (int x = 0; x < bufferSize; x++)
				{
					if (reader.EndOfStream)
					{
						break;
					}
					buffer[x] = reader.ReadLine();
					bufferFill++;
				}
			}

			// Once bufferIndex reaches the fill count, every later call returns null without
			// reading again, because the index is below bufferSize.
			if (bufferIndex >= bufferFill)
			{
				return null;
			}

			string record = buffer[bufferIndex];
			bufferIndex++;

			// The line-break length is measured on the reader after read-ahead, not when this line
			// was read, so it applies the reader's current state to every buffered line.
			Progress.IncrementValue = record.Length + textUtil.GetReaderLineFeedLength(reader);
			string[] values = SplitFixedLenRecord(record);
					
			// pass the buck and let the progress object decide
			// if the progress has occurred enough to speak to 
			// those hearing impaired subscribers of its variable
			// implementation
			base.ReadRecord();

			// Return Record
			return values;
		}
		
		public override void WriteRecord(string[] values)
		{
			// We need to format this value in a
			// Fixed length format, one line per record.
			writer.WriteLine(textUtil.GetPreparedFixedLenRecord(values, SourceConvertOptions.ColumnSet.Columns));
		}

		#endregion
	}
}
