using System;
using System.IO;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{	
	/// <summary>
	/// Base class for DataSources.  The DataSource subclass
	/// instances can only be used for an Input or Output
	/// operation in a unidirectional manner.  The class must
	/// be Opened prior to use with the Open() member function.
	/// A data source can consist of either a ReadRecord method
	/// to simulate read from input, or WriteRecord for writing
	/// to output.
	/// </summary>
	public abstract class DataSource : IDataSource
	{
		protected Files fileUtil;
		protected Text textUtil;
		protected Config config;

		/// <summary>
		/// The base class creates this only when opening for input, so an output source has no
		/// progress unless one is assigned.
		/// </summary>
		private Progress progress;
		protected readonly Direction direction;

		private string initName;
		private DataSourceConvertOptions initConvertOptions;

		private string sourceName;
		private DataSourceConvertOptions sourceConvertOptions;

		/// <summary>
		/// Source Name
		/// </summary>
		protected string SourceName
		{
			get {return sourceName;}
			set {sourceName = value;}
		}

		/// <summary>
		/// Source Convert Options
		/// </summary>
		protected DataSourceConvertOptions SourceConvertOptions
		{
			get {return sourceConvertOptions;}
			set {sourceConvertOptions = value;}
		}
		
		/// <summary>
		/// Progress Instance
		/// </summary>
		public Progress Progress
		{
			get {return progress;}
			set {progress = value;}
		}

		/// <summary>
		/// Constructor for DataSource, requires a name and a direction.
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">options for the data source</param>
		/// <param name="direction">direction of the data source</param>
		public DataSource(string name, DataSourceConvertOptions options, Direction direction)
		{	
			fileUtil = Files.Create();
			textUtil = Text.Create();
			config = Config.Create();

			// Name and options are only stored here. Subclasses use them when Open calls InitInput
			// or InitOutput, so nothing touches a file or table until Open.
			initName = name;
			initConvertOptions = options;
			this.direction = direction;
		}

		/// <summary>
		/// Opens the DataSource for use. InitInput or InitOutput method can throw exceptions
		/// </summary>
		/// <returns></returns>
		public virtual void Open()
		{
			switch (direction)
			{
				case Direction.Input:
					InitInput(initName, initConvertOptions);
					break;

				case Direction.Output:
					InitOutput(initName, initConvertOptions);
					break;
			}
		}

		/// <summary>
		/// Closes the DataSource instance
		/// </summary>
		/// <returns></returns>
		public virtual void Close()
		{
			switch (direction)
			{
				case Direction.Input:
					CloseInput();
					break;

				case Direction.Output:
					CloseOutput();
					break;
			}
		}

		/// <summary>
		/// Initializes The Input as defined by derived classes.
		/// </summary>
		/// <param name="name">name of Data Source</param>
		/// <param name="options">options for the DataSource</param>
		/// <returns></returns>
		protected virtual void InitInput(string name, DataSourceConvertOptions options)
		{
			if (direction == Direction.Output)
			{
				throw new DataSourceException(GeneralResources.ErrorCantInitInputForDataSourceAsOutput);
			}

			// Establish an empty Progress Instance
			progress = new Progress(0, 0);
		}

		/// <summary>
		/// Reads the Next Record in the Data Source.  If the
		/// Data Source is at what it perceives to be the end-of-stream
		/// or end-of-file the data source will simply return null.
		/// </summary>
		/// <returns>next record in the data source</returns>
		public virtual string[] ReadRecord()
		{
			if (direction == Direction.Output)
			{
				throw new DataSourceException(GeneralResources.ErrorCantReadDataSourceOpenedForOutput);
			}

			// pass the buck and let the progress object decide
			// if the progress has occurred enough to speak to 
			// those hearing impaired subscribers of its variable
			// implementation
			progress.Increment();
			// The base always returns null; the actual record comes from the override that called
			// it.
			return null;
		}

		/// <summary>
		/// Closes the DataSouce Input
		/// </summary>
		/// <returns></returns>
		protected virtual void CloseInput()
		{
		}
		
		/// <summary>
		/// Initializes the DataSource as OutputDataSource for further writing.
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">convert options for the data source</param>
		/// <returns></returns>
		protected virtual void InitOutput(string name, DataSourceConvertOptions options)
		{
			if (direction == Direction.Input)
			{
				throw new DataSourceException(GeneralResources.ErrorCantInitOutputForDataSourceAsInput);
			}
		}

		/// <summary>
		/// Writes a single Record to the data source. The derived method
		/// must override this method to provide write capability.
		/// </summary>
		/// <param name="values">the values for the data source</param>
		/// <returns></returns>
		public virtual void WriteRecord(string[] values)
		{
			if (direction == Direction.Input)
			{
				throw new DataSourceException(GeneralResources.ErrorCantWriteDataSourceAsInput);
			}
		}

		/// <summary>
		/// Closes the DataSource Output, forcing a flush to occur.
		/// </summary>
		protected virtual void CloseOutput()
		{
			// Flush is called here only for its direction check; this base Flush writes nothing
			// itself.
			Flush();
		}

		/// <summary>
		/// Forces a write buffer flush on the data source,
		/// if write buffers are used.
		/// </summary>
		/// <returns></returns>
		public virtual void Flush()
		{
			if (direction == Direction.Input)
			{
				throw new DataSourceException(GeneralResources.ErrorCantFlushDataSourceAsInput);
			}
		}

		/// <summary>
		/// Gets the sourceColumnSet being utilized for this data source
		/// </summary>
		public virtual ColumnSet GetSourceColumnSet()
		{
			// This is null until InitInput or InitOutput has assigned the options.
			return SourceConvertOptions.ColumnSet;
		}

		/// <summary>
		/// Gets the Name of the data source.
		/// </summary>
		/// <value></value>
		public virtual string GetName()
		{
			return "";
		}

		/// <summary>
		/// Gets the Source Name
		/// </summary>
		/// <returns>source name</returns>
		public virtual string GetSourceName()
		{
			return sourceName;
		}

		/// <summary>
		/// Resets a sourceColumnSet, for an output source.
		/// </summary>
		/// <param name="columns">columns to be set for the column set</param>
		internal virtual void SetSourceColumnSet(string[] columns)
		{
			SourceConvertOptions.ColumnSet = new ColumnSet(columns);
		}
	}
}
