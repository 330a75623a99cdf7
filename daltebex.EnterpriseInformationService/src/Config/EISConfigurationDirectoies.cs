namespace daltebex.EnterpriseInformationService.Config
{
	/// <summary>
	/// This detailed interface is used by <i>IProductConfiguration</i> for child objects.
    /// Holds the defined directory structure of a subscriber application (main side)
	/// </summary>
	public interface IEISGlobalDirectories
	{
		#region FIXed Directories EIS - Global
		
		/// <summary>
		/// Holds the directory object of { EIS_EXE }
		/// </summary>
		System.IO.DirectoryInfo RootEXE { get; }
		
		/// <summary>
		/// Holds the directory object of { EIS_EXE\help }
		/// </summary>
		System.IO.DirectoryInfo RootHELP { get; }
		
		/// <summary>
		/// Holds the directory object of { EIS_EXE\DATA }
		/// </summary>
		System.IO.DirectoryInfo RootWBI { get; }
		
		/// <summary>
		/// Holds the directory object of { EIS_ROOT\SQL }
		/// </summary>
		System.IO.DirectoryInfo GlobalDB { get; }

		/// <summary>
		/// Holds the directory object of { EIS_STOR_GLOBAL\EIS_EXCHANGE }
		/// </summary>
		System.IO.DirectoryInfo GlobalImport { get; }


		/// <summary>
		/// Holds the directory object of { EIS_STOR_GLOBAL\EIS_IMPORT }
		/// </summary>
		System.IO.DirectoryInfo GlobalExport { get; }
		#endregion
	}

	/// <summary>
	/// Common interface to hold the properties of the hard configuration per product.
	/// Holds definitions and structure of a subscriber application.
	/// </summary>
	public interface IEISConfigurationDirectoties
	{
		#region EIS ROOT Directories
		
		/// <summary>
		/// Gets the directory object of {BTB_ROOT}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo RootBTB { get; }

		/// <summary>
		/// Gets the directory object of {EIS_ROOT}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo RootEIS { get; }
		
		/// <summary>
		/// Gets the directory object of {EIS_EXE}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo RootEXE { get; }
		
		/// <summary>
		/// Gets the directory object of {EIS_HELP}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo RootHELP { get; }

		/// <summary>
		/// Gets the directory object of {EIS_PVT}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo RootPRIVATE { get; }

		#endregion
		
		#region EIS 1st Child-Level Directories

		#region EIS_ROOT - 1st Child-Level

		/// <summary>
		/// Gets the directory object of {EIS_PLGINS_GLOBAL}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo GlobalPlugIns { get; }

		/// <summary>
		/// Gets the directory object of {EIS_STOR_GLOBAL}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo GlobalStorage { get; }

		/// <summary>
		/// Gets the directory object of {EIS_STOR_GLOBAL\\BACKUPS}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo GlobalStorageBackup { get; }

		/// <summary>
		/// Gets the directory object of {EIS_SQL_ROOT}
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo GlobalDB { get; }
		#endregion

		#region EIS_STOR_GLOBAL - 1st Child-Level
		
		/// <summary>
		/// Gets the directory object of { EIS_EIS_IMPORT }
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo GlobalImport { get; }

		/// <summary>
		/// Gets the directory object of { EIS_EIS_EXPORT }
		/// </summary>
		/// <returns>Returns the directory object</returns>
		System.IO.DirectoryInfo GlobalExport { get; }

		/// <summary>
		/// Gets the global inner exchange position.
		/// </summary>
		/// <value>The directory object of {EIS_EIS_EXCHANGE_INNER}</value>
		System.IO.DirectoryInfo GlobalImportInner { get; }

		/// <summary>
		/// Gets the global outer exchange position.
		/// </summary>
		/// <value>The directory object of {EIS_EIS_EXCHANGE_OUTER}</value>
		System.IO.DirectoryInfo GlobalImportOuter { get; }

		#endregion
		
		#region Product BTB - 1st Child-level

		/// <summary>
		/// Holds the ProductOEM DATA UPDATES directory. DEPRECATED for new versions!
		/// </summary>
		System.IO.DirectoryInfo GlobalUpdates { get; }
		
		#endregion
		
		#endregion

	}

}
