using System;
using System.IO;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class is the lowest derived from the abstract 
	/// DataSource class which has a form of Text Parsing capability.
	/// This class should not be instantiated by way of
	/// any class, but rather as a shell for derived classes
	/// to function.
	/// <font color="red"><b>PLEASE NOTE: This class is protect by a instance block
	/// which is a static method, and all DataSources are expected to be
	/// defined by the internal running libraries</b></font>.
	/// </summary>
	public abstract class TextDataSource : FileDataSource
	{
		protected StreamWriter writer;

		#region Constructor
	
		/// <summary>
		/// Default constructor for the TextDataSource
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">convert options for the source</param>
		/// <param name="direction">direction for the source</param>
		public TextDataSource(string name, DataSourceConvertOptions options, Direction direction) : base(name, options, direction)
		{}

		#endregion

		#region Overrides

		/// <summary>
		/// Initializes the Text base DataSource for Output
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">options for the data source</param>
		/// <returns></returns>
		protected override void InitOutput(string name, DataSourceConvertOptions options)
		{
			base.InitOutput(name, options);

			// Intialize the Stream Writer
			try
			{
				// CreateText overwrites the file. The base InitOutput has already deleted any
				// earlier file, so this starts empty either way.
				writer = File.CreateText(SourceName);
			}
			catch (Exception ex)
			{
				throw new DataSourceException("Error creating file \"" 
					+ SourceName + "\"!\n" + ex.Message);
			}
		}
		
		/// <summary>
		/// Closes the Text base DataSource for Output
		/// </summary>
		/// <returns></returns>
		protected override void CloseOutput()
		{
			// Only the writer is closed. Because this replaces the base CloseOutput without
			// calling it, the base Flush is not run.
			if (writer != null)
				writer.Close();
		}

		/// <summary>
		/// Returns the name of this data source, as Text
		/// </summary>
		/// <returns>data source name</returns>
		public override string GetName()
		{
			return "Text";
		}

		protected override string GetDefaultWorkDirectoryName()
		{
			// Text sources share this subfolder under the configured input or output directory
			// unless a work directory name is set.
			return "TXT";
		}

		#endregion
	}
}
