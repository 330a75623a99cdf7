using System;
using System.IO;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// This class is derived from the DataSource class,
	/// and is concerned with data sources that are actual
	/// disk files.  It provides a series of rules for
	/// working with disk files, to limit the amount of
	/// overrides and implement many basic common functions
	/// as static methods for use.
	/// <font color="red">PLEASE NOTE: FileDataSource and all derived
	/// classes are private</font> and are protected by an instance block
	/// and all derived classes should be defined internally by running
	/// library.
	/// </summary>
	public abstract class FileDataSource : DataSource
	{
		#region Constructor

		/// <summary>
		/// Default Constructor for the DataSource Instance
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">convert options for the source</param>
		/// <param name="direction">direction for the source</param>
		public FileDataSource(string name, DataSourceConvertOptions options, Direction direction) : base(name, options, direction)
		{}

		#endregion

		#region Overrides

		/// <summary>
		/// Since all the legacy subclass code is written 
		/// the same way, giving all file datasources this
		/// method allows for a single location to work with
		/// QA changes.
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">convert options for the source</param>
		/// <returns></returns>
		protected override void InitInput(string name, DataSourceConvertOptions options)
		{
			// The base must run first so Progress exists before the source path is set and derived
			// classes fill in progress totals.
			base.InitInput(name, options);
			InitSource(name, options);
		}

		/// <summary>
		/// Since all the legacy subclass code is written 
		/// the same way, giving all file datasources this
		/// method allows for a single location to work with
		/// QA changes.
		/// </summary>
		/// <param name="name">name of the data source</param>
		/// <param name="options">convert options for the source</param>
		/// <returns></returns>
		protected override void InitOutput(string name, DataSourceConvertOptions options)
		{
			base.InitOutput(name, options);
			// Opening for output replaces any existing file of the same name, so a previous output
			// is lost as soon as Open runs.
			InitSource(name, options);

			// Delete the DataSource File if it Exists
			if (File.Exists(SourceName))
			{
				try
				{
					File.Delete(SourceName);
				}
				catch (Exception ex)
				{
					throw new DataSourceException("Error deleting file \"" 
						+ SourceName + "\"!\n" + ex.Message);
				}
			}
		}

		/// <summary>
		/// Init Source
		/// </summary>
		/// <param name="name">name of the data source for positive identification</param>
		/// <param name="options">options for the data source setup</param>
		private void InitSource(string name, DataSourceConvertOptions options)
		{
			// point the source name to the newly defined directory
			string defaultWorkDirectory = GetWorkDirectory();
			fileUtil.CreateDirectoryOrCheckExistence(defaultWorkDirectory);
			// The name is always taken relative to the work directory, so a full path passed as
			// the name is appended to it, not used as given.
			SourceName = defaultWorkDirectory + GeneralResources.DoubleSlash + name;
			SourceConvertOptions = options;
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Returns the Name of this DataSource, as "FILES"
		/// </summary>
		/// <returns>name of data source</returns>
		public override string GetName()
		{
			return "FILES";
		}

		/// <summary>
		/// Returns the work directory name, or the default one if none was set
		/// </summary>
		/// <returns>work directory name</returns>
		public virtual string GetWorkDirectoryName()
		{
			// A question-mark marker means "not set" rather than null, so setting the name to that
			// same value falls back to the per-type default.
			return workDirectoryName == DirectoryNotSet ? GetDefaultWorkDirectoryName() : workDirectoryName;
		}

		/// <summary>
		/// Returns the default work directory name
		/// </summary>
		/// <returns>default work directory name</returns>
		protected virtual string GetDefaultWorkDirectoryName()
		{
			return "FILES";
		}

		/// <summary>
		/// Sets the work directory name
		/// </summary>
		/// <param name="name">work directory name</param>
		public virtual void SetWorkDirectoryName(string name)
		{
			workDirectoryName = name;
		}

		/// <summary>
		/// Sets the work directory
		/// </summary>
		/// <param name="name">work directory</param>
		public virtual void SetWorkDirectory(string name)
		{
			workDirectory = name;
		}

		/// <summary>
		/// Returns the work directory, either the one set or the one
		/// derived from the configured input or output directory.
		/// </summary>
		/// <returns>work directory</returns>
		public virtual string GetWorkDirectory()
		{
			// An explicit work directory takes priority over the configured input or output folder
			// and the per-type subfolder.
			if (workDirectory != DirectoryNotSet)
				return workDirectory;

			switch (direction)
			{
				case Direction.Input:
					return config.InputDirectory + GeneralResources.DoubleSlash + GetWorkDirectoryName();

				case Direction.Output:
					return config.OutputDirectory + GeneralResources.DoubleSlash + GetWorkDirectoryName();
			}

			// This is reached only for a direction that is neither Input nor Output.
			return string.Empty;
		}
		
		#endregion

		#region Fields

		/// <summary>
		/// Marker for a directory that has not been set
		/// </summary>
		private static string DirectoryNotSet = GeneralResources.QuestionSymbol;

		/// <summary>
		/// Work directory name and work directory
		/// </summary>
		protected string workDirectoryName = DirectoryNotSet;
		protected string workDirectory = DirectoryNotSet;

		#endregion
	}
}
