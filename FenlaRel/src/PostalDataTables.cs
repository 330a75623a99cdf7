/*
 * Describes the column layout of two postal data tables and builds the SQL that moves their rows
 * between data versions. Each table class fills FieldNamesFieldDataMap and its SQL statement
 * properties in its constructor. The base class turns that map into a statement that copies the
 * current version's rows under the new version string. The public ProcessIncrementalData and
 * GetChangeLogData methods open their own connections and pass open commands to a virtual overload
 * that the table class overrides. They log any exception through the plugin parent and return
 * false. Change detection joins two versions of the same table in SQL and appends one
 * PostalDataChangeInfo per added, deleted or altered record to a shared list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.wbPlugInX;

namespace FenlaRel
{
	/// <summary>
	/// One column of a table layout: Index is its position, Name is the database column, and Type
	/// with Length give its SQL type, with Length 0 for every non-character type in the maps below.
	/// </summary>
	public class PostalDataField
	{
		public int Index { get; set; }
		public int Length { get; set; }
		public string Name { get; set; }
		public SqlDbType Type { get; set; }

		public PostalDataField() { }
		public PostalDataField(int index, string fieldName, SqlDbType type, int length)
		{
			this.Index = index;
			this.Length = length;
			this.Name = fieldName;
			this.Type = type;
		}
	}

	public abstract class PostalDataTableBase
	{
		/// <summary>
		/// Version string for rows loaded from an incremental file; DSFacility's incremental
		/// processing reads the rows under this version and then relabels them to the new version.
		/// </summary>
		public const string DataVersionIncremental = "999.99";
		/// <summary>
		/// RecordStatus codes, compared as strings; in DSFacility's incremental processing status 2
		/// has no case of its own and gets the same single delete as status 3.
		/// </summary>
		public const string IncrementalRecordStatusAdd = "3";
		public const string IncrementalRecordStatusChange = "2";
		public const string IncrementalRecordStatusDelete = "1";
		public const string RecordWasAddedMsg = "Record was added by USPS.";
		public const string RecordWasDeletedMsg = "Record was deleted by USPS.";

		/// <summary>
		/// File name in the source ZIP file sans the .tsv extension
		/// </summary>
		public string DataFileBaseName { get; protected set; }

		/// <summary>
		/// Name of the database table where the file data will be stored
		/// </summary>
		public string DBTableName { get; protected set; }

		/// <summary>
		/// SQL statement to delete copyright records found in the source data file (used to delete anything already in the DB table)
		/// </summary>
		public string SqlStatementDeleteCopyrightRecords { get; protected set; }

		/// <summary>
		/// Statement for deleting records that are no longer relevant, which saves space
		/// because an archive version exists somewhere on the DB server.
		/// </summary>
		public string SqlStatementDeleteObsoleteData
		{
			get
			{
				// With prefix DS and table DSCityZip this reads "Delete DSCityZip where DSVersion
				// <> '' and (DSVersion in (Select Substring( Version, 1, 6 ) from DSVersion where
				// IsObsolete = 1) or DSVersion not in (...)) and DSZipID > 0". Rows with an empty
				// version are therefore kept, and only the first six characters of each Version
				// value in the version table are matched. The text is rebuilt on every get, so
				// DBTableName and _primaryKeyFieldName must already be set.
				return "Delete " + this.DBTableName + " where " + this._versionFieldNamePrefix + "Version <> '' and (" + this._versionFieldNamePrefix + "Version in (Select Substring( Version, 1, 6 ) from " + this._versionFieldNamePrefix + "Version where IsObsolete = 1) or " + this._versionFieldNamePrefix + "Version not in (Select Substring( Version, 1, 6 ) from " + this._versionFieldNamePrefix + "Version)) and " + this._primaryKeyFieldName + " > 0";
			}
		}

		/// <summary>
		/// Statement to copy exiting records to this new DB version
		/// </summary>
		public string SqlStatementDuplicateDataToNewVersion { get; protected set; }

		/// <summary>
		/// Statement to update the foreign key value of the sort table of addresses for each associated address.
		/// </summary>
		public string SqlStatementUpdateForeignKeys { get; protected set; }

		/// <summary>
		/// Schema change to run against the table; only DSFacility sets it here, and the other
		/// table leaves it null.
		/// </summary>
		public string SqlStatementAddMissingDbTableColumns { get; protected set; }

		protected PluginClientBase _pluginParent = null;
		protected string _dataVersionCurrent = string.Empty;
		protected string _dataVersionNew = string.Empty;
		/// <summary>
		/// Used only as a "key &gt; 0" guard in the delete statements.
		/// </summary>
		protected string _primaryKeyFieldName = null;
		/// <summary>
		/// Both change-log passes append to this list, and nothing in this file removes entries, so
		/// results from repeated calls accumulate.
		/// </summary>
		public List<PostalDataChangeInfo> PostalDataChangesInfoList = new List<PostalDataChangeInfo>();
		/// <summary>
		/// Prefix for both the version column and the version table: "DS" gives column DSVersion
		/// and table DSVersion. The constructor without a prefix leaves it empty, so both names
		/// become just Version.
		/// </summary>
		protected string _versionFieldNamePrefix = string.Empty;

		/// <summary>
		/// Starts out case-insensitive, but the table constructors replace it with dictionaries
		/// that use the default case-sensitive comparer. StoreSqlStatementDuplicateDataToNewVersion
		/// compares keys with == in either case.
		/// </summary>
		public Dictionary<string, PostalDataField> FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>( StringComparer.OrdinalIgnoreCase );

		/// <summary>
		/// Note the argument order: the new version comes first, then the current one.
		/// </summary>
		public PostalDataTableBase( string dataVersionNew, string dataVersionCurrent )
		{
			this._dataVersionCurrent = dataVersionCurrent;
			this._dataVersionNew = dataVersionNew;
		}

		public PostalDataTableBase( string dataVersionNew, string dataVersionCurrent, string versionFieldNamePrefix )
			: this( dataVersionNew, dataVersionCurrent )
		{
			this._versionFieldNamePrefix = versionFieldNamePrefix;
		}

		/// <summary>
		/// Processes "incremental" records in the current DB table.
		/// </summary>
		/// <param name="pluginParent"></param>
		/// <param name="dbConnectionStr"></param>
		/// <returns></returns>
		public bool ProcessIncrementalData( PluginClientBase pluginParent, string dbConnectionStr )
		{
			// Two connections to the same database are opened because the overload keeps a data
			// reader open on the first while it issues deletes and updates on the second. A
			// connection with an open reader cannot run another command unless multiple active
			// result sets are enabled.
			bool b_result = true;
			var dbConn = new SqlConnection();
			var dbConnUpdater = new SqlConnection();
			var dbCmdTraverseData = new SqlCommand();
			var dbCmdUpdateData = new SqlCommand();

			this._pluginParent = pluginParent;

			try
			{
				// Use the connection string to the USPS DB:
				dbConn.ConnectionString = dbConnectionStr;
				dbConnUpdater.ConnectionString = dbConnectionStr;

				// A timeout of 0 means no time limit for either command.
				dbCmdTraverseData.CommandTimeout = 0;
				dbCmdUpdateData.CommandTimeout = 0;
				dbCmdTraverseData.Connection = dbConn;
				dbCmdUpdateData.Connection = dbConnUpdater;

				dbConn.Open();
				dbConnUpdater.Open();

				// Always runs against the fixed incremental version 999.99. The base overload does
				// nothing, so for a table that does not override it, such as DSCityZip, this
				// returns true without touching data.
				ProcessIncrementalData( dbCmdTraverseData, dbCmdUpdateData, PostalDataTableBase.DataVersionIncremental );
			}
			catch( Exception exc )
			{
				// Any failure, including a failed Open, is logged with the table name and turns
				// the result false instead of propagating to the caller.
				pluginParent.WriteLogMessage( "Errors occurred while processing incremental records for table '" + DBTableName + "'. Error: " + StringHelpers.GetExceptionMessage( exc ), "ProcessIncrementalData" );
				b_result = false;
			}
			finally
			{
				// Cleanup runs in every case; closing a connection that never opened does nothing,
				// so a failed Open still reaches Dispose.
				dbCmdTraverseData.Connection = null;
				dbCmdUpdateData.Connection = null;
				dbCmdTraverseData.Dispose();
				dbCmdUpdateData.Dispose();
				dbConn.Close();
				dbConnUpdater.Close();
				dbConn.Dispose();
				dbConnUpdater.Dispose();
			}

			return b_result;
		}

		/// <summary>
		/// Override hook that receives a reader command and an updater command, already open on
		/// separate connections; the base version does nothing.
		/// </summary>
		protected virtual void ProcessIncrementalData( SqlCommand dbCmdReader, SqlCommand dbCmdUpdater, string dataVersionIncremental ) { }

		/// <summary>
		/// Collects changes between two current record sets, one record set is for the new DB version
		/// and one is for the already installed DB version. The general concept behind this feature
		/// is to identify what data changed before doing a "refresh cycle", understanding that for a good
		/// of the installed records there will not have been an external action taken on them yet
		/// (and so the consequence is unknown) but that identifying the change in this way allows
		/// DalteBex Staff to anticipate the consequences (possibly with assistance from the USPS)
		/// and implement measures to remediate the change, or at least gain a better understanding of
		/// the ramifications of the change before it goes into enforcement (in a mail acceptance context).
		/// </summary>
		/// <param name="pluginParent"></param>
		/// <param name="dataVersionCurrent"></param>
		/// <param name="dataVersionNew"></param>
		/// <returns></returns>
		public bool GetChangeLogData( PluginClientBase pluginParent, string dbConnectionStr, string dataVersionCurrent, string dataVersionNew )
		{
			bool result = true;
			var dbConn = new SqlConnection();
			var dbCmdReader = new SqlCommand();

			this._pluginParent = pluginParent;

			try
			{
				// Use the connection string to the USPS DB:
				dbConn.ConnectionString = dbConnectionStr;
				dbCmdReader.CommandTimeout = 0;
				dbCmdReader.Connection = dbConn;

				dbConn.Open();

				// First pass: the new version is the left side. It reports records added in the
				// new version and, for matched records, field changes against the current version.
				GetChangeLogData( dbCmdReader, dataVersionNew, dataVersionCurrent, true );
				// Second pass: the current version is the left side, and only rows with no match
				// in the new version are kept, so these are the deletions. For the incremental
				// version this pass is skipped, and deletions come from RecordStatus instead.
				if( dataVersionNew != PostalDataTableBase.DataVersionIncremental ) {
					GetChangeLogData( dbCmdReader, dataVersionCurrent, dataVersionNew, false );
				}
			}
			catch( Exception exc )
			{
				pluginParent.WriteLogMessage( "Errors occurred while getting change log data for table '" + DBTableName + "'. Error: " + StringHelpers.GetExceptionMessage( exc ), "GetChangeLogData" );
				result = false;
			}
			finally
			{
				dbCmdReader.Connection = null;
				dbCmdReader.Dispose();
				dbConn.Close();
				dbConn.Dispose();
			}

			return result;
		}

		/// <summary>
		/// Hook for one comparison pass, as the overrides use it: the first version argument is the
		/// left side, the second is the right side, and the flag says whether the left side is the
		/// newer version.
		/// </summary>
		protected virtual void GetChangeLogData( SqlCommand dbCmdReader, string dataVersionCurrent, string dataVersionNew, bool rightSideIsNewVersion ) { }

		/// <summary>
		/// Builds an INSERT ... SELECT that copies every row of the current version back into the
		/// same table under the new version string, leaving out the PRIMARYKEY and FOREIGNKEY
		/// entries. DBTableName, the map and both versions must be set before it runs, which is why
		/// the table constructors call it after filling the map.
		/// </summary>
		protected void StoreSqlStatementDuplicateDataToNewVersion()
		{
			var sql = new StringBuilder( 4095 );

			sql.Append( "Insert Into [" + this.DBTableName + "] with (TabLock) (" );
			// Both loops walk the same unchanged map, so the insert column list and the select
			// list come out in the same order and pair up one to one.
			foreach( var kvp in this.FieldNamesFieldDataMap ) {
				if( kvp.Key == "PRIMARYKEY" || kvp.Key == "FOREIGNKEY" ) {
					continue;
				}
				sql.Append( "[" + kvp.Value.Name + "]," );
			}
			// Drops the trailing comma; this needs at least one column besides the key entries, or
			// it would remove the opening parenthesis instead.
			sql.Remove( sql.Length - 1, 1 );
			sql.Append( ") Select" );
			foreach( var kvp in this.FieldNamesFieldDataMap ) {
				if( kvp.Key == "PRIMARYKEY" || kvp.Key == "FOREIGNKEY" ) {
					continue;
				}
				// The version column is not copied; it receives the new version as a quoted
				// literal. Every other column, including Concurrency and RecordStatus, is copied
				// as it stands.
				if( kvp.Key == "VERSION" ) {
					sql.Append( "'" + this._dataVersionNew + "'," );
				}
				else {
					sql.Append( "[" + kvp.Value.Name + "]," );
				}
			}
			sql.Remove( sql.Length - 1, 1 );
			sql.Append( " from [" + this.DBTableName + "]" );
			// For DSCityZip with new version N and current version C, the result is "Insert Into
			// [DSCityZip] with (TabLock) ([ZipKey],[NameCity],...,[DSVersion],[Concurrency])
			// Select [ZipKey],[NameCity],...,'N',[Concurrency] from [DSCityZip] where
			// DSVersion='C'".
			sql.Append( " where " + _versionFieldNamePrefix + "Version='" + this._dataVersionCurrent + "'" );

			this.SqlStatementDuplicateDataToNewVersion = sql.ToString();
		}
	}

	public class PostalDataTableDSCityZip : PostalDataTableBase
	{
		public PostalDataTableDSCityZip( string postalDataVersion, string dataVersionCurrent )
			: base( postalDataVersion, dataVersionCurrent, "DS" )
		{
			DataFileBaseName = "DSCTYZIP";
			DBTableName = "DSCityZip";
			_primaryKeyFieldName = "DSZipID";
			FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>{
				{ "PRIMARYKEY", new PostalDataField( 0, "DSZipID", SqlDbType.Int, 0 )	},
				{ "ZIPKEY", new PostalDataField( 1, "ZipKey", SqlDbType.VarChar, 5 )	},
				{ "CITY", new PostalDataField( 2, "NameCity", SqlDbType.VarChar, 30 ) },
				{ "STATE", new PostalDataField( 3, "StateID", SqlDbType.VarChar, 2 ) },
				{ "COUNTYNO", new PostalDataField( 4, "CountyNo", SqlDbType.VarChar, 3 ) },
				{ "ORIGINZIPLOCALECODE", new PostalDataField( 5, "OriginZipLocaleCode", SqlDbType.VarChar, 6 ) },
				{ "VERSION", new PostalDataField( 6, "DSVersion", SqlDbType.VarChar, 6 ) },
				{ "Unused", new PostalDataField( 7, "Concurrency", SqlDbType.DateTime, 0 ) },
			};

			StoreSqlStatementDuplicateDataToNewVersion();
		}

		/// <summary>
		/// Left-joins each left-version row to the distinct right-version rows with the same
		/// ZipKey. A ZipKey with several right rows gives one joined row per pair, and each pair is
		/// judged alone. Example: ZIP 12345 has cities A and B in the current version and only A in
		/// the new one. The first pass pairs new A with current A (no change) and with current B
		/// ("City changed from 'B' to 'A'."). In the second pass, current B matches new A, so it is
		/// not reported as deleted.
		/// </summary>
		protected override void GetChangeLogData( SqlCommand dbCmdReader, string dataVersionLeft, string dataVersionRight, bool leftSideIsNewVersion )
		{
			var sbChangesMsg = new StringBuilder( 1024 );
			dbCmdReader.CommandText =
				"Select distinct LS.OriginZipLocaleCode as siteKeyLS,RS.OriginZipLocaleCode as siteKeyRS,LS.NameCity as cityLS,RS.NameCity as cityRS,LS.StateID as stateLS,RS.StateID as stateRS,LS.ZipKey as zipKeyLS,RS.ZipKey as zipKeyRS,LS.CountyNo as countyNumLS,RS.CountyNo as countyNumRS" + Environment.NewLine +
				" from " + DBTableName + " LS left join" + Environment.NewLine +
				" ( Select distinct OriginZipLocaleCode,NameCity,StateID,ZipKey,CountyNo from " + DBTableName + " where DSVersion=@dataVersionRight ) RS" + Environment.NewLine +
				" on ( LS.ZipKey=RS.ZipKey )" + Environment.NewLine +
				" where LS.DSVersion=@dataVersionLeft" + ( leftSideIsNewVersion ? "" : " and RS.ZipKey is null" ) + Environment.NewLine +
				" order by LS.ZipKey";
			// Parameters are cleared because the same command object serves both passes.
			dbCmdReader.Parameters.Clear();
			dbCmdReader.Parameters.Add( "@dataVersionRight", SqlDbType.VarChar ).Value = dataVersionRight ?? string.Empty;
			dbCmdReader.Parameters.Add( "@dataVersionLeft", SqlDbType.VarChar ).Value = dataVersionLeft ?? string.Empty;
			using( IDataReader dbReader = dbCmdReader.ExecuteReader() ) {
				while( dbReader.Read() ) {
					bool b_changed = false, b_added = false, b_deleted = false;
					// Current known information:
					sbChangesMsg.Remove( 0, sbChangesMsg.Length );
					// A missing right-side row comes back as DBNull, whose ToString is empty; the
					// branches below rely on this to recognise unmatched rows.
					var cityLS = dbReader["cityLS"].ToString().Trim();
					var cityRS = dbReader["cityRS"].ToString().Trim();
					var countyNumLS = dbReader["countyNumLS"].ToString().Trim();
					var countyNumRS = dbReader["countyNumRS"].ToString().Trim();
					var localeCodeLS = dbReader["siteKeyLS"].ToString().Trim();
					var localeCodeRS = dbReader["siteKeyRS"].ToString().Trim();
					var stateLS = dbReader["stateLS"].ToString().Trim();
					var stateRS = dbReader["stateRS"].ToString().Trim();
					var zipLS = dbReader["zipKeyLS"].ToString().Trim();
					var zipRS = dbReader["zipKeyRS"].ToString().Trim();
					// An unmatched row is a delete when the current version is on the left and an
					// add when the new version is. A matched row with an empty ZipKey is also
					// treated as unmatched here. Matched rows are compared only in the first pass,
					// because the second pass never returns them.
					if( string.IsNullOrEmpty( zipRS ) && !leftSideIsNewVersion ) {
						sbChangesMsg.Append( RecordWasDeletedMsg );
						b_deleted = true;
					}
					else if( string.IsNullOrEmpty( zipRS ) & leftSideIsNewVersion ) {
						sbChangesMsg.Append( RecordWasAddedMsg );
						b_added = true;
					}
					else if( leftSideIsNewVersion ) {
						// Each message reads from the right value to the left value, which in the
						// first pass means from the current value to the new one.
						if( !StringHelpers.EqualsIgnoreCase( localeCodeLS, localeCodeRS ) ) {
							sbChangesMsg.AppendFormat( "Locale code changed from '{0}' to '{1}'. ", localeCodeRS, localeCodeLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( cityLS, cityRS ) ) {
							sbChangesMsg.AppendFormat( "City changed from '{0}' to '{1}'. ", cityRS, cityLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( stateLS, stateRS ) ) {
							sbChangesMsg.AppendFormat( "State changed from '{0}' to '{1}'. ", stateRS, stateLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( zipLS, zipRS ) ) {
							sbChangesMsg.AppendFormat( "ZIP code changed from '{0}' to '{1}'. ", zipRS, zipLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( countyNumLS, countyNumRS ) ) {
							sbChangesMsg.AppendFormat( "County number changed from '{0}' to '{1}'. ", countyNumRS, countyNumLS );
							b_changed = true;
						}
					}
					if( b_changed || b_added || b_deleted ) {
						// A change is recorded under its right-side values, which are the current
						// version in the first pass. An add or delete has only the left side, so
						// the left values are used.
						PostalDataChangeInfo changeInfo = new PostalDataChangeInfo() {
							DataFileName = this.DBTableName,
							FacilityType = "D",	// (d)estination
							FacilitySiteKey = ( b_changed ? localeCodeRS : localeCodeLS ),
							FacilityName = ( b_changed ? cityRS : cityLS ),
							FacilityState = ( b_changed ? stateRS : stateLS ),
							FacilitySiteZip = ( b_changed ? zipRS : zipLS ),
							Changes = sbChangesMsg.ToString() };
						this.PostalDataChangesInfoList.Add( changeInfo );
					}
				}
				dbReader.Close();
			}
		}
	}

	public class PostalDataTableDSFacility : PostalDataTableBase
	{
		public PostalDataTableDSFacility( string postalDataVersion, string dataVersionCurrent, int tsvFileVersion )
			: base( postalDataVersion, dataVersionCurrent, "DS" )
		{
			DataFileBaseName = "DSNDEST";
			DBTableName = "DSFacility";
			_primaryKeyFieldName = "DSFacilityID";
			// File version 1 has a single label ZIP entry under key LABELZIP. Any other value
			// names that entry LABELZIP1 and adds LABELZIP2 and LABELZIP3 at indexes 36 and 37.
			// Both layouts write the first label ZIP to the same LabelZip column.
			if( tsvFileVersion == 1 ) {
				FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>{
					{ "PRIMARYKEY", new PostalDataField( 0, "DSFacilityID", SqlDbType.Int, 0 ) },
					{ "SITE", new PostalDataField( 1, "Site", SqlDbType.VarChar, 20 )	},
					{ "DISCOUNT", new PostalDataField( 2, "Discount", SqlDbType.VarChar, 3 ) },
					{ "NAME", new PostalDataField( 3, "NameFacility", SqlDbType.VarChar, 40 ) },
					{ "STATE", new PostalDataField( 4, "StateID", SqlDbType.VarChar, 2 ) },
					{ "ZIPCODE", new PostalDataField( 5, "ZipCode", SqlDbType.VarChar, 10 ) },
					{ "ADDRESS", new PostalDataField( 6, "Address", SqlDbType.VarChar, 60 ) },
					{ "CITY", new PostalDataField( 7, "City", SqlDbType.VarChar, 30 )	},
					{ "ZIPCODE2", new PostalDataField( 8, "ZipCode2", SqlDbType.VarChar, 11 ) },
					{ "PHONE", new PostalDataField( 9, "Phone", SqlDbType.VarChar, 14 ) },
					{ "MAIN_PHONE", new PostalDataField( 10, "PhoneMain", SqlDbType.VarChar, 14 ) },
					{ "AUX_PHONE", new PostalDataField( 11, "PhoneAux", SqlDbType.VarChar, 14 ) },
					{ "FAX_PHONE", new PostalDataField( 12, "PhoneFax", SqlDbType.VarChar, 14 ) },
					{ "DROPSITEADD", new PostalDataField( 13, "DropSiteAddress", SqlDbType.VarChar, 60 ) },
					{ "DROPSITECITY", new PostalDataField( 14, "DropSiteCity", SqlDbType.VarChar, 30 ) },
					{ "DROPSHIPST", new PostalDataField( 15, "DropSiteStateID", SqlDbType.VarChar, 2 ) },
					{ "DROPSHIPZIP", new PostalDataField( 16, "DropSiteZipCode", SqlDbType.VarChar, 9 ) },
					{ "PHYSICALADD", new PostalDataField( 17, "PhysicalAddress", SqlDbType.VarChar, 60 ) },
					{ "PHYSICALCITY", new PostalDataField( 18, "PhysicalCity", SqlDbType.VarChar, 30 ) },
					{ "PHYSICALST", new PostalDataField( 19, "PhysicalStateID", SqlDbType.VarChar, 2 ) },
					{ "PHYSICALZIP", new PostalDataField( 20, "PhysicalZipCode", SqlDbType.VarChar , 9 ) },
					{ "MAILINGADD", new PostalDataField( 21, "MailingAddress", SqlDbType.VarChar, 60 ) },
					{ "MAILINGCITY", new PostalDataField( 22, "MailingCity", SqlDbType.VarChar, 30 ) },
					{ "MAILINGST", new PostalDataField( 23, "MailingStateID", SqlDbType.VarChar, 2 ) },
					{ "MAILINGZIP", new PostalDataField( 24, "MailingZipCode", SqlDbType.VarChar, 9 ) },
					{ "PER_SKID", new PostalDataField( 25, "PerSkid", SqlDbType.Int, 0 ) },
					{ "PER_LB", new PostalDataField( 26, "PerLB", SqlDbType.Int, 0 ) },
					{ "CORESIDENT", new PostalDataField( 27, "Coresident", SqlDbType.Int, 0 ) },
					{ "CHANGEPRESENT", new PostalDataField( 28, "ChangePresent", SqlDbType.Int, 0 ) },
					{ "EXCHANGEDATA", new PostalDataField( 29, "ExchangeData", SqlDbType.Int, 0 ) },
					{ "LABELZIP", new PostalDataField( 30, "LabelZip", SqlDbType.VarChar , 5 ) },
					{ "MAXTRAILERSIZE", new PostalDataField( 31, "MaxTrailerSize", SqlDbType.Int , 0 ) },
					{ "LOCALECODE", new PostalDataField( 32, "LocaleCode", SqlDbType.VarChar, 20 ) },
					{ "VERSION", new PostalDataField( 33, "DSVersion", SqlDbType.VarChar, 6 ) },
					{ "Unused", new PostalDataField( 34, "Concurrency", SqlDbType.DateTime, 0 ) },
					{ "RECORDSTATUS", new PostalDataField( 35, "RecordStatus", SqlDbType.VarChar, 1 ) },
				};
			}
			else {
				FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>{
					{ "PRIMARYKEY", new PostalDataField( 0, "DSFacilityID", SqlDbType.Int, 0 ) },
					{ "SITE", new PostalDataField( 1, "Site", SqlDbType.VarChar, 20 )	},
					{ "DISCOUNT", new PostalDataField( 2, "Discount", SqlDbType.VarChar, 3 ) },
					{ "NAME", new PostalDataField( 3, "NameFacility", SqlDbType.VarChar, 40 ) },
					{ "STATE", new PostalDataField( 4, "StateID", SqlDbType.VarChar, 2 ) },
					{ "ZIPCODE", new PostalDataField( 5, "ZipCode", SqlDbType.VarChar, 10 ) },
					{ "ADDRESS", new PostalDataField( 6, "Address", SqlDbType.VarChar, 60 ) },
					{ "CITY", new PostalDataField( 7, "City", SqlDbType.VarChar, 30 )	},
					{ "ZIPCODE2", new PostalDataField( 8, "ZipCode2", SqlDbType.VarChar, 11 ) },
					{ "PHONE", new PostalDataField( 9, "Phone", SqlDbType.VarChar, 14 ) },
					{ "MAIN_PHONE", new PostalDataField( 10, "PhoneMain", SqlDbType.VarChar, 14 ) },
					{ "AUX_PHONE", new PostalDataField( 11, "PhoneAux", SqlDbType.VarChar, 14 ) },
					{ "FAX_PHONE", new PostalDataField( 12, "PhoneFax", SqlDbType.VarChar, 14 ) },
					{ "DROPSITEADD", new PostalDataField( 13, "DropSiteAddress", SqlDbType.VarChar, 60 ) },
					{ "DROPSITECITY", new PostalDataField( 14, "DropSiteCity", SqlDbType.VarChar, 30 ) },
					{ "DROPSHIPST", new PostalDataField( 15, "DropSiteStateID", SqlDbType.VarChar, 2 ) },
					{ "DROPSHIPZIP", new PostalDataField( 16, "DropSiteZipCode", SqlDbType.VarChar, 9 ) },
					{ "PHYSICALADD", new PostalDataField( 17, "PhysicalAddress", SqlDbType.VarChar, 60 ) },
					{ "PHYSICALCITY", new PostalDataField( 18, "PhysicalCity", SqlDbType.VarChar, 30 ) },
					{ "PHYSICALST", new PostalDataField( 19, "PhysicalStateID", SqlDbType.VarChar, 2 ) },
					{ "PHYSICALZIP", new PostalDataField( 20, "PhysicalZipCode", SqlDbType.VarChar , 9 ) },
					{ "MAILINGADD", new PostalDataField( 21, "MailingAddress", SqlDbType.VarChar, 60 ) },
					{ "MAILINGCITY", new PostalDataField( 22, "MailingCity", SqlDbType.VarChar, 30 ) },
					{ "MAILINGST", new PostalDataField( 23, "MailingStateID", SqlDbType.VarChar, 2 ) },
					{ "MAILINGZIP", new PostalDataField( 24, "MailingZipCode", SqlDbType.VarChar, 9 ) },
					{ "PER_SKID", new PostalDataField( 25, "PerSkid", SqlDbType.Int, 0 ) },
					{ "PER_LB", new PostalDataField( 26, "PerLB", SqlDbType.Int, 0 ) },
					{ "CORESIDENT", new PostalDataField( 27, "Coresident", SqlDbType.Int, 0 ) },
					{ "CHANGEPRESENT", new PostalDataField( 28, "ChangePresent", SqlDbType.Int, 0 ) },
					{ "EXCHANGEDATA", new PostalDataField( 29, "ExchangeData", SqlDbType.Int, 0 ) },
					{ "LABELZIP1", new PostalDataField( 30, "LabelZip", SqlDbType.VarChar , 5 ) },
					{ "MAXTRAILERSIZE", new PostalDataField( 31, "MaxTrailerSize", SqlDbType.Int , 0 ) },
					{ "LOCALECODE", new PostalDataField( 32, "LocaleCode", SqlDbType.VarChar, 20 ) },
					{ "VERSION", new PostalDataField( 33, "DSVersion", SqlDbType.VarChar, 6 ) },
					{ "Unused", new PostalDataField( 34, "Concurrency", SqlDbType.DateTime, 0 ) },
					{ "RECORDSTATUS", new PostalDataField( 35, "RecordStatus", SqlDbType.VarChar, 1 ) },
					{ "LABELZIP2", new PostalDataField( 36, "LabelZip2", SqlDbType.VarChar , 5 ) },
					{ "LABELZIP3", new PostalDataField( 37, "LabelZip3", SqlDbType.VarChar , 5 ) },
				};
			}
			// Clears rows whose Discount is CTL.
			SqlStatementDeleteCopyrightRecords = "Delete from " + DBTableName + " where Discount='CTL' and " + _primaryKeyFieldName + " > 0";

			// Built from whichever map was chosen, so under file version 1, LabelZip2 and
			// LabelZip3 are not copied into the new version.
			StoreSqlStatementDuplicateDataToNewVersion();

			// COL_LENGTH returns null when the column does not exist, so the table is altered only
			// the first time and the statement can be run again without effect. The presence of
			// LabelZip2 alone decides whether both columns are added, and the statement is set for
			// both file versions.
			SqlStatementAddMissingDbTableColumns = "If COL_LENGTH( 'dbo.DSFacility', 'LabelZip2' ) is null Alter Table dbo.DSFacility Add [LabelZip2] [varchar](9) NULL ,[LabelZip3] [varchar](9) NULL";
		}

		/// <summary>
		/// For each row under the incremental version, this deletes any new-version row with the
		/// same Site and Discount; for status 1 it also deletes the incremental row itself.
		/// Afterwards, all remaining incremental rows are relabeled to the new version. Net effect:
		/// status 3, status 2 or any other status replaces or inserts the record, and status 1
		/// leaves neither the old record nor the incremental row.
		/// </summary>
		protected override void ProcessIncrementalData( SqlCommand dbCmdReader, SqlCommand dbCmdUpdater, string dataVersionIncremental )
		{
			var sbSqlUpdateRecords = new StringBuilder( 1024 );
			dbCmdReader.CommandText = "Select DSFacilityID,RecordStatus,Site,Discount from " + DBTableName + " where DSVersion=@dataVersionIncremental";
			dbCmdReader.Parameters.Clear();
			dbCmdReader.Parameters.Add( "@dataVersionIncremental", SqlDbType.VarChar ).Value = dataVersionIncremental ?? string.Empty;
			using( IDataReader dbReader = dbCmdReader.ExecuteReader() ) {
				while( dbReader.Read() ) {
					string s_disc = dbReader["Discount"].ToString();
					// The direct cast requires DSFacilityID to be a non-null int.
					int n_fkID = (int)dbReader["DSFacilityID"];
					string s_recordStatus = dbReader["RecordStatus"].ToString();
					string s_site = dbReader["Site"].ToString();
					sbSqlUpdateRecords.Remove( 0, sbSqlUpdateRecords.Length );
					// Parameterised on Site and Discount, the same pair the change log joins on.
					sbSqlUpdateRecords.Append( "Delete from " + DBTableName + " where DSVersion=@dataVersionNew and Site=@site and Discount=@discount" );
					switch( s_recordStatus ) {
						// Added records keep the delete too, so a copy with the same Site and
						// Discount gives way.
						case PostalDataTableBase.IncrementalRecordStatusAdd:
							break;
						// For BMP (Bulk Mail Presort) records the Site will be found and the
						// (old) existing record has to be removed entirely.
						case PostalDataTableBase.IncrementalRecordStatusDelete:
							// Appended to the same batch, so it runs right after the Site/Discount
							// delete.
							sbSqlUpdateRecords.Append( ";Delete from " + DBTableName + " where DSFacilityID=" + n_fkID.ToString() );
							break;
					}
					// The builder always holds the delete here.
					if( sbSqlUpdateRecords.Length > 0 ) {
						dbCmdUpdater.CommandText = sbSqlUpdateRecords.ToString();
						dbCmdUpdater.Parameters.Clear();
						// The parameters are rebuilt for every row, along with the command text.
						dbCmdUpdater.Parameters.Add( "@dataVersionNew", SqlDbType.VarChar ).Value = _dataVersionNew ?? string.Empty;
						dbCmdUpdater.Parameters.Add( "@site", SqlDbType.VarChar ).Value = s_site;
						dbCmdUpdater.Parameters.Add( "@discount", SqlDbType.VarChar ).Value = s_disc;
						dbCmdUpdater.ExecuteNonQuery();
					}
				}
				dbReader.Close();
			}
			// This must come after the loop: if it ran earlier, the per-row delete on
			// DSVersion=@dataVersionNew would also remove the relabeled incremental rows. Two
			// incremental rows with the same Site and Discount both survive, because neither
			// carries the new version while the loop runs.
			dbCmdUpdater.CommandText = "Update " + DBTableName + " set DSVersion=@dataVersionNew where DSVersion=@dataVersionIncremental";
			dbCmdUpdater.Parameters.Clear();
			dbCmdUpdater.Parameters.Add( "@dataVersionNew", SqlDbType.VarChar ).Value = _dataVersionNew ?? string.Empty;
			dbCmdUpdater.Parameters.Add( "@dataVersionIncremental", SqlDbType.VarChar ).Value = dataVersionIncremental ?? string.Empty;
			dbCmdUpdater.ExecuteNonQuery();
		} // eo ProcessIncrementalData

		/// <summary>
		/// The same two-pass comparison as DSCityZip, but rows are matched on Site plus Discount
		/// and sorted by ZipCode then Discount. The left row's RecordStatus can also force an add
		/// or a delete, which matters when the left side is the incremental version.
		/// </summary>
		protected override void GetChangeLogData( SqlCommand dbCmdReader, string dataVersionLeft, string dataVersionRight, bool leftSideIsNewVersion )
		{
			var sbChangesMsg = new StringBuilder( 1024 );
			dbCmdReader.CommandText =
				"Select distinct LS.RecordStatus,LS.Site as siteKeyLS,RS.Site as siteKeyRS,LS.Discount as facilTypeLS,RS.Discount as facilTypeRS,LS.NameFacility as facilNameLS,RS.NameFacility as facilNameRS,LS.LabelZip as labelZipLS,RS.LabelZip as labelZipRS,LS.Address as facilAddressLS,RS.Address as facilAddressRS,LS.City as facilCityLS,RS.City as facilCityRS,LS.StateID as facilStateLS,RS.StateID as facilStateRS,LS.ZipCode as facilZipLS,RS.ZipCode as facilZipRS" + Environment.NewLine +
				" from " + DBTableName + " LS left join" + Environment.NewLine +
				" ( Select distinct Site,Discount,NameFacility,StateID,ZipCode,LabelZip,Address,City from " + DBTableName + " where DSVersion=@dataVersionRight ) RS" + Environment.NewLine +
				" on ( LS.Site=RS.Site and LS.Discount=RS.Discount )" + Environment.NewLine +
				" where LS.DSVersion=@dataVersionLeft" + ( leftSideIsNewVersion ? "" : " and RS.Site is null" ) + Environment.NewLine +
				" order by LS.ZipCode,LS.Discount";
			dbCmdReader.Parameters.Clear();
			dbCmdReader.Parameters.Add( "@dataVersionRight", SqlDbType.VarChar ).Value = dataVersionRight ?? string.Empty;
			dbCmdReader.Parameters.Add( "@dataVersionLeft", SqlDbType.VarChar ).Value = dataVersionLeft ?? string.Empty;
			using( IDataReader dbReader = dbCmdReader.ExecuteReader() ) {
				while( dbReader.Read() ) {
					bool b_changed = false, b_added = false, b_deleted = false;
					// Current known information:
					sbChangesMsg.Remove( 0, sbChangesMsg.Length );
					var addressLS = dbReader["facilAddressLS"].ToString().Trim();
					var addressRS = dbReader["facilAddressRS"].ToString().Trim();
					var cityLS = dbReader["facilCityLS"].ToString().Trim();
					var cityRS = dbReader["facilCityRS"].ToString().Trim();
					var nameLS = dbReader["facilNameLS"].ToString().Trim();
					var nameRS = dbReader["facilNameRS"].ToString().Trim();
					var stateLS = dbReader["facilStateLS"].ToString().Trim();
					var stateRS = dbReader["facilStateRS"].ToString().Trim();
					var typeLS = dbReader["facilTypeLS"].ToString().Trim();
					var typeRS = dbReader["facilTypeRS"].ToString().Trim();
					var zipLS = dbReader["facilZipLS"].ToString().Trim();
					var zipRS = dbReader["facilZipRS"].ToString().Trim();
					var labelZipLS = dbReader["labelZipLS"].ToString().Trim();
					var labelZipRS = dbReader["labelZipRS"].ToString().Trim();
					// Only the values 1 and 3 are tested; any other status falls through to the
					// match-based checks.
					var recordStatus = dbReader["recordStatus"].ToString().Trim();
					var siteKeyLS = dbReader["siteKeyLS"].ToString().Trim();
					var siteKeyRS = dbReader["siteKeyRS"].ToString().Trim();
					// Status 1 forces a delete even when a right-side match exists, and status 3
					// likewise forces an add. Example: an incremental row with status 2 whose Site
					// and Discount match a current row with a different name logs "Name changed
					// from 'old' to 'new'.". With no match, the same row is logged as added.
					if( recordStatus == IncrementalRecordStatusDelete || ( string.IsNullOrEmpty( siteKeyRS ) && !leftSideIsNewVersion ) ) {
						sbChangesMsg.Append( RecordWasDeletedMsg );
						b_deleted = true;
					}
					else if( recordStatus == IncrementalRecordStatusAdd || ( string.IsNullOrEmpty( siteKeyRS ) & leftSideIsNewVersion ) ) {
						sbChangesMsg.Append( RecordWasAddedMsg );
						b_added = true;
					}
					else if( leftSideIsNewVersion ) {
						// Facility type is the Discount column, which is also part of the join
						// key.
						if( !StringHelpers.EqualsIgnoreCase( typeLS, typeRS ) ) {
							sbChangesMsg.AppendFormat( "Facility type changed from '{0}' to '{1}'. ", typeRS, typeLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( nameLS, nameRS ) ) {
							sbChangesMsg.AppendFormat( "Name changed from '{0}' to '{1}'. ", nameRS, nameLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( addressLS, addressRS ) ) {
							sbChangesMsg.AppendFormat( "Address changed from '{0}' to '{1}'. ", addressRS, addressLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( cityLS, cityRS ) ) {
							sbChangesMsg.AppendFormat( "City changed from '{0}' to '{1}'. ", cityRS, cityLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( stateLS, stateRS ) ) {
							sbChangesMsg.AppendFormat( "State changed from '{0}' to '{1}'. ", stateRS, stateLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( zipLS, zipRS ) ) {
							sbChangesMsg.AppendFormat( "ZIP+4 code changed from '{0}' to '{1}'. ", zipRS, zipLS );
							b_changed = true;
						}
						if( !StringHelpers.EqualsIgnoreCase( labelZipLS, labelZipRS ) ) {
							sbChangesMsg.AppendFormat( "Label ZIP code changed from '{0}' to '{1}'. ", labelZipRS, labelZipLS );
							b_changed = true;
						}
					}
					if( b_changed || b_added || b_deleted ) {
						// As in DSCityZip, a change is recorded under the right-side values and an
						// add or delete under the left-side ones. FacilityType carries the
						// Discount value here instead of a fixed code.
						PostalDataChangeInfo changeInfo = new PostalDataChangeInfo() {
							DataFileName = this.DBTableName,
							FacilitySiteKey = ( b_changed ? siteKeyRS : siteKeyLS ),
							FacilityType = ( b_changed ? typeRS : typeLS ),
							FacilityName = ( b_changed ? nameRS : nameLS ),
							FacilityAddress = ( b_changed ? addressRS : addressLS ),
							FacilityCity = ( b_changed ? cityRS : cityLS ),
							FacilityState = ( b_changed ? stateRS : stateLS ),
							FacilitySiteZip = ( b_changed ? zipRS : zipLS ),
							FacilityLabelZip = ( b_changed ? labelZipRS : labelZipLS ),
							Changes = sbChangesMsg.ToString() };
						this.PostalDataChangesInfoList.Add( changeInfo );
					}
				}
				dbReader.Close();
			}
		}
	}
}
