using System;
using System.IO;
using System.Text;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class is derived from the TextFixedLenDataSource, 
	/// and is the lowest derived data source, which explodes 
	/// a record into fixed columns based upon only actual
	/// byte length of the data content in the file.
	/// <font color="red"><b>PLEASE NOTE: This class is protect by a instance block
	/// which is a static method, and all DataSources are expected to be
	/// defined by the internal running libraries</b></font>.
	/// </summary>
	public class TextFixedLenDosDataSource : TextFixedLenDataSource
	{	
		#region Instance Variables

		/// <summary>
		/// Instance File
		/// </summary>
		private FileStream file;

		/// <summary>
		/// ASCII Encoding
		/// </summary>
		private ASCIIEncoding asciiEncoding;

		/// <summary>
		/// Binary Reader
		/// </summary>
		private BinaryReader reader;

		/// <summary>
		/// Byte buffer for a single record
		/// </summary>
		private byte[] buffer1;

		/// <summary>
		/// Buffer size and info
		/// </summary>
		private const int bufferSize = 1000;
		private byte[] buffer;
		private int bufferFill;
		private int bufferIndex = bufferSize;

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor for the TextFixedLenDataSource
		/// </summary>
		/// <param name="name">name of source</param>
		/// <param name="options">options for the data source</param>
		/// <param name="direction">direction for the data source</param>
		public TextFixedLenDosDataSource(string name, DataSourceConvertOptions options, Direction direction) : base(name, options, direction)
		{
			asciiEncoding = new ASCIIEncoding();
		}

		#endregion

		#region Overrides		
	
		/// <summary>
		/// Initializes the fixed length data source for input.
		/// </summary>
		/// <returns></returns>
		protected override void InitInput(string name, DataSourceConvertOptions options)
		{
			base.InitInput(name, options);
			
			// The single-record buffer is sized once here, so the column widths must not change
			// after the source is opened.
			buffer1 = new byte[SourceConvertOptions.ColumnSet.GetRecordLength()];
			try 
			{
				// Intialize the Stream Reader
				file = fileUtil.GetTextFile(SourceName);
				reader = new BinaryReader(file);
				Progress.TotalValue = reader.BaseStream.Length;
				// Every record advances progress by the same fixed record length in bytes.
				Progress.IncrementValue = options.ColumnSet.GetRecordLength();
				Progress.UnitName = GeneralResources.bytes;
			}
			catch (Exception ex)
			{
				throw new DataSourceException("Error opening text source \"" + SourceName + "\"!\n" + ex.Message);
			}
		}

		/// <summary>
		/// Closes a datasource for input.
		/// </summary>
		/// <returns></returns>
		protected override void CloseInput()
		{
			if (file != null)
				file.Close();
		}
		
		/// <summary>
		/// Reads the next record from the data source input, returns null when the record is not able to be read.
		/// </summary>
		/// <returns>the next record from an input stream</returns>
		public override string[] ReadRecord()
		{
			// Record in Bytes
			int recordInBytes = SourceConvertOptions.ColumnSet.GetRecordLength();

			if (bufferIndex == bufferSize)
			{
				bufferIndex = 0;
				// Up to 1000 records are read per batch. Integer division drops a partial record
				// at the end, so a trailing short fragment is never returned.
				buffer = reader.ReadBytes(recordInBytes * bufferSize);
				bufferFill = buffer.Length/recordInBytes;
			}

			if (bufferIndex >= bufferFill)
			{
				return null;
			}
			else
			{
				// The record is copied out of the batch by byte offset: record index 2 with
				// 80-byte records starts at byte 160.
				Array.Copy(buffer, recordInBytes*bufferIndex, buffer1, 0, recordInBytes);
				bufferIndex++;
			}

			// The decoded string always has the record's byte length, so this is never empty when
			// the record length is above zero.
			string record = asciiEncoding.GetString(buffer1);
			
			if (record == "")
			{
				// return null for if end-of-buffer is found
				return null;
			}
			else
			{			
				// Split FixedLen Record
				string[] values = SplitFixedLenRecord(record);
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
		/// Writes a record into the data source, from the string array.  Records
		/// are determined by the SourceConvertOptions off this file.
		/// </summary>
		/// <param name="values">the values to be written to the file</param>
		/// <returns></returns>
		public override void WriteRecord(string[] values)
		{
			// Records are written with no line break, so the file is a plain run of fixed-length
			// records, matching how they are read back.
			writer.Write(textUtil.GetPreparedFixedLenRecord(values, SourceConvertOptions.ColumnSet.Columns));
		}

		#endregion
	}
}
