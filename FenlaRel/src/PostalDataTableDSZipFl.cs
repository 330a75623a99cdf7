/*
 * Maps one postal data file onto the DSZipFl SQL table and supplies the SQL steps specific to that
 * table. The constructor picks a column map by TSV layout version and stores SQL statements in
 * inherited properties. ProcessIncrementalData merges rows tagged with an incremental DSVersion
 * into the new version. Each incremental row first deletes its matching new-version row, rows with
 * status "1" also delete themselves, and the remaining rows are then retagged. GetChangeLogData
 * joins one version against another on eight descriptive columns. It turns each qualifying row
 * into a PostalDataChangeInfo entry for an add, a delete, or a ZIP or date change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.wbPlugInX;

namespace FenlaRel
{
    /// <summary>
    /// Provides DB/TSV info for US Postal Service's DSZIPFL.* data file info.
    /// <remarks>The enclosing FenlaRelBase class provides clarification of how the
    /// database operations are performed. This class complies with that logic.</remarks>
    /// </summary>
    public class PostalDataTableDSZipFl : PostalDataTableBase
    {
        /// <summary>
        /// Any tsvFileVersion other than 1 takes the else branch, so 0, 3 or a negative value all
        /// get the 23-entry second layout rather than the 21-entry first one.
        /// </summary>
        public PostalDataTableDSZipFl( string postalDataVersion, string dataVersionCurrent,
                                       int tsvFileVersion )
            : base( postalDataVersion, dataVersionCurrent, "DS" )
        {
            //
            // To make things easier for the outside "consumer" of this class, and to ensure
            // that data integrity is maintained relative to differences when the same appearing
            //  field name exists in more than one table.
            //

            DataFileBaseName = "DSZIPFL";
            // The table and key names are concatenated into every SQL string in this class, so
            // changing either here changes all generated statements; the key also sits at index 0
            // in both maps.
            DBTableName = "DSZipFl";
            _primaryKeyFieldName = "DSZipFlID";

            if( 1 == tsvFileVersion ) // First version includes everything up to and including DSVERSION field.
            {
                // Each entry pairs an uppercase lookup key with a running index (0 to 20 here, no
                // gaps), the DB column name that the SQL below uses, its SqlDbType, and a width
                // that is 0 for Int and DateTime entries.
                FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>
                {
                    { "PRIMARYKEY", new PostalDataField( 0, "DSZipFlID", SqlDbType.Int, 0 ) },
                    { "SITE", new PostalDataField( 1, "Site", SqlDbType.VarChar, 9 ) },
                    { "DISCOUNT", new PostalDataField( 2, "Discount", SqlDbType.VarChar, 3 ) },
                    { "ZIPCODE", new PostalDataField( 3, "ZipCode", SqlDbType.VarChar, 10 ) },
                    { "CRRTTYPE", new PostalDataField( 4, "CRRTType", SqlDbType.VarChar, 1 ) },
                    { "DESC", new PostalDataField( 5, "Description", SqlDbType.VarChar, 3 ) },
                    { "PALLETCODE", new PostalDataField( 6, "PalletCode", SqlDbType.VarChar, 1 ) },
                    { "MAILCLASS", new PostalDataField( 7,
                                        "PhysicalMailClass", SqlDbType.VarChar,
                                        40 ) },
                    { "MAILSHAPE", new PostalDataField( 8,
                                        "PhysicalMailShape", SqlDbType.VarChar,
                                        40) },
                    { "EFFECTIVESTARTDATE", new PostalDataField( 9,
                                                "DateEffectiveStart", SqlDbType.DateTime, 0 ) },
                    { "EFFECTIVEENDDATE", new PostalDataField( 10,
                                              "DateEffectiveEnd", SqlDbType.DateTime, 0 ) },
                    { "ACTUALDROPENDDATE", new PostalDataField( 11,
                                               "DateActualDropEnd", SqlDbType.DateTime, 0 ) },
                    { "DEFAULTDROPENDDATE", new PostalDataField( 12,
                                                "DateDefaultDropEnd", SqlDbType.DateTime, 0 ) },
                    { "NASSCODE", new PostalDataField( 13,
                                      "NassCode", SqlDbType.VarChar,
                                      5 ) },
                    { "LASTUPDATEDATE", new PostalDataField( 14,
                                            "DateLastUpdate", SqlDbType.DateTime, 0 ) },
                    { "LABELZIP", new PostalDataField( 15,
                                      "LabelZip", SqlDbType.VarChar, 5 ) },
                    { "LOCALECODE", new PostalDataField( 16,
                                        "LocaleCode", SqlDbType.VarChar, 9 ) },
                    { "FACTYPE", new PostalDataField( 17,
                                     "FacilityType", SqlDbType.VarChar, 3 ) },
                    { "RECORDSTATUS", new PostalDataField( 18,
                                          "RecordStatus", SqlDbType.VarChar, 1 ) },
                    { "VERSION", new PostalDataField( 19,
                                     "DSVersion", SqlDbType.VarChar,
                                     6 ) },
                    { "Unused", new PostalDataField( 20,
                                    "Concurrency", SqlDbType.DateTime, 0 ) }
                };
            }
            else // TSV version 2. // includes LabelZip fields 2 & 3.
            {
                // Differs from the first layout only in that key LABELZIP becomes LABELZIP1 (still
                // column LabelZip), and LabelZip2 and LabelZip3 follow Concurrency at indexes 21
                // and 22, so indexes 0 to 20 keep their positions.
                FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>
                {
                    { "PRIMARYKEY", new PostalDataField( 0, "DSZipFlID", SqlDbType.Int, 0 ) },
                    { "SITE", new PostalDataField( 1, "Site", SqlDbType.VarChar, 9 ) },
                    { "DISCOUNT", new PostalDataField( 2, "Discount", SqlDbType.VarChar, 3 ) },
                    { "ZIPCODE", new PostalDataField( 3, "ZipCode", SqlDbType.VarChar, 10 ) },
                    { "CRRTTYPE", new PostalDataField( 4, "CRRTType", SqlDbType.VarChar, 1 ) },
                    { "DESC", new PostalDataField( 5, "Description", SqlDbType.VarChar, 3 ) },
                    { "PALLETCODE", new PostalDataField( 6, "PalletCode", SqlDbType.VarChar, 1 ) },
                    { "MAILCLASS", new PostalDataField( 7,
                                        "PhysicalMailClass", SqlDbType.VarChar,
                                        40 ) },
                    { "MAILSHAPE", new PostalDataField( 8,
                                        "PhysicalMailShape", SqlDbType.VarChar,
                                        40 ) },
                    { "EFFECTIVESTARTDATE", new PostalDataField( 9,
                                                "DateEffectiveStart", SqlDbType.DateTime, 0 ) },
                    { "EFFECTIVEENDDATE", new PostalDataField( 10,
                                              "DateEffectiveEnd", SqlDbType.DateTime, 0 ) },
                    { "ACTUALDROPENDDATE", new PostalDataField( 11,
                                               "DateActualDropEnd", SqlDbType.DateTime, 0 ) },
                    { "DEFAULTDROPENDDATE", new PostalDataField( 12,
                                                "DateDefaultDropEnd", SqlDbType.DateTime, 0 ) },
                    { "NASSCODE", new PostalDataField( 13,
                                      "NassCode", SqlDbType.VarChar,
                                      5 ) },
                    { "LASTUPDATEDATE", new PostalDataField( 14,
                                            "DateLastUpdate", SqlDbType.DateTime, 0 ) },
                    { "LABELZIP1", new PostalDataField( 15,
                                      "LabelZip", SqlDbType.VarChar, 5) },
                    { "LOCALECODE", new PostalDataField( 16,
                                        "LocaleCode", SqlDbType.VarChar, 9 ) },
                    { "FACTYPE", new PostalDataField( 17,
                                     "FacilityType", SqlDbType.VarChar, 3 ) },
                    { "RECORDSTATUS", new PostalDataField( 18,
                                          "RecordStatus", SqlDbType.VarChar, 1 ) },
                    { "VERSION", new PostalDataField( 19,
                                     "DSVersion", SqlDbType.VarChar,
                                     6 ) },
                    { "Unused", new PostalDataField( 20,
                                    "Concurrency", SqlDbType.DateTime, 0 ) },
                    { "LABELZIP2", new PostalDataField( 21,
                                      "LabelZip2", SqlDbType.VarChar, 5 ) },
                    { "LABELZIP3", new PostalDataField( 22,
                                      "LabelZip3", SqlDbType.VarChar, 5 ) }
                };
            }

            // Matches rows whose Discount is 'CTL' and whose key is above 0, so rows with a zero
            // or negative DSZipFlID are left alone; names are concatenated because SQL parameters
            // cannot stand for table or column names.
            SqlStatementDeleteCopyrightRecords = "Delete from " + DBTableName +
                                                 " where Discount='CTL' and " +
                                                 _primaryKeyFieldName + " > 0";

            // Let base class know how to do this (specific to this DB/TSV file relationship).
            StoreSqlStatementDuplicateDataToNewVersion();

            // Only LabelZip2 is probed, and both columns are added in one ALTER, so the two are
            // expected to be present or absent together; the statement is set for both TSV
            // layouts.
            SqlStatementAddMissingDbTableColumns = "If COL_LENGTH( 'dbo.DSZipFl', 'LabelZip2' ) is null " +
                                                   "Alter Table dbo.DSZipFl " +
                                                   "Add [LabelZip2] [varchar](9) NULL " +
                                                   ",[LabelZip3] [varchar](9) NULL";
        }

        /// <summary>
        /// Process distinct incremental data set to the DB (from TSV file data).
        /// NOTE: This code almost totally depends on data for DSZIPFL.* data file.
        /// </summary>
        /// <param name="dbCmdReader">SqlCommand (for reading).</param>
        /// <param name="dbCmdUpdater">SqlCommand (for updating).</param>
        /// <param name="dataVersionIncremental">String of DSVersion value.</param>
        protected override void ProcessIncrementalData( SqlCommand dbCmdReader, SqlCommand dbCmdUpdater,
                                                        string dataVersionIncremental )
        {
            //
            // Save all records in the DB from the old (recently processed) DB table for use when
            //  processing incremental record values. Modify new streaming reader version to indicate
            //   the incremental data is now part of the normal/full set of data.
            //

            var sbSql = new System.Text.StringBuilder(1024);

            // Selects every row tagged with the incremental version; the seven descriptive columns
            // form the match key for the delete below, and DSZipFlID and RecordStatus decide the
            // extra action per row.
            dbCmdReader.CommandText = "Select DSZipFlID" +
                                      ",RecordStatus,Site,Discount,ZipCode,CRRTType,Description," +
                                                     "PhysicalMailClass,PhysicalMailShape" +
                                      " from " + DBTableName + " where DSVersion=@dataVersionIncremental";
            dbCmdReader.Parameters.Clear();
            // A null version is sent as an empty string, so the select then matches only rows
            // whose DSVersion is empty.
            dbCmdReader.Parameters.AddWithValue( "@dataVersionIncremental", dataVersionIncremental ?? string.Empty );

            // The updater executes one delete batch per incremental row while this reader is still
            // open, so matching new-version rows disappear as the loop advances.
            using( IDataReader drIncremental = dbCmdReader.ExecuteReader() )
            {
                while( drIncremental.Read() )
                {
                    string crrtType = drIncremental["CRRTType"].ToString();

                    string desc = drIncremental["Description"].ToString();

                    string discount = drIncremental["Discount"].ToString();

                    string phyMailClass = drIncremental["PhysicalMailClass"].ToString();

                    string phyMailShape = drIncremental["PhysicalMailShape"].ToString();

                    // Unboxing with (long) succeeds only when the reader returns the key as a
                    // 64-bit integer; DBNull or another boxed numeric type throws
                    // InvalidCastException.
                    long primaryKeyID = (long) drIncremental["DSZipFlID"];

                    string recordStatus = drIncremental["RecordStatus"].ToString();

                    string siteKey = drIncremental["Site"].ToString();

                    string zipCode = drIncremental["ZipCode"].ToString();

                    // Clearing the builder reuses its buffer for each row instead of allocating a
                    // new one.
                    sbSql.Remove( 0, sbSql.Length);
                    // The base delete removes new-version rows equal on all seven fetched columns,
                    // so an incremental row replaces its counterpart rather than duplicating it;
                    // with no counterpart it deletes nothing.
                    sbSql.Append( "Delete from " + DBTableName + " where DSVersion=@dataVersionNew" +
                                  " and Site=@site and Discount=@discount" +
                                  " and ZipCode=@zipCode and CRRTType=@crrtType" +
                                  " and Description=@description and PhysicalMailClass=@physicalMailClass" +
                                  " and PhysicalMailShape=@physicalMailShape" );

                    // This statement completes the heavily significant "upsert"
                    //  functionality of primary key value maintenance over all
                    //   subsequent appends from incremental TSV file data.
                    switch( recordStatus )
                    {
                        // A new record keeps the base delete too, so an older copy with the same
                        // key gives way. Any status other than "1" acts as a replace.
                        case "3": // New record.
                            break;
                        // Example: status "1" with DSZipFlID 42 yields the batch "Delete ... where
                        // DSVersion=@dataVersionNew and ...;Delete from DSZipFl where
                        // DSZipFlID=42", removing both the new-version copy and the incremental
                        // row, so the retagging below cannot bring it back.
                        case "1": // Deleted record.
                            //
                            // Just remove from the old DSZipFl table also.
                            //
                            sbSql.Append( ";Delete from " + DBTableName + " where DSZipFlID=" + primaryKeyID );
                            break;
                    }

                    // The buffer always holds the base delete here.
                    if( 0 < sbSql.Length ) // Delete from
                    {
                        // Parameters are rebuilt for every row; the numeric key is embedded in the
                        // text, so only the version and the seven match values are passed as
                        // parameters.
                        dbCmdUpdater.CommandText = sbSql.ToString();
                        dbCmdUpdater.Parameters.Clear();
                        // _dataVersionNew is inherited; if it is null, the delete targets rows
                        // with an empty DSVersion.
                        dbCmdUpdater.Parameters.AddWithValue( "@dataVersionNew", _dataVersionNew ?? string.Empty );
                        dbCmdUpdater.Parameters.AddWithValue( "@site", siteKey );
                        dbCmdUpdater.Parameters.AddWithValue( "@discount", discount );
                        dbCmdUpdater.Parameters.AddWithValue( "@zipCode", zipCode );
                        dbCmdUpdater.Parameters.AddWithValue( "@crrtType", crrtType );
                        dbCmdUpdater.Parameters.AddWithValue( "@description", desc );
                        dbCmdUpdater.Parameters.AddWithValue( "@physicalMailClass", phyMailClass );
                        dbCmdUpdater.Parameters.AddWithValue( "@physicalMailShape", phyMailShape );
                        dbCmdUpdater.ExecuteNonQuery();
                    }
                }
                // End of reading incremental DB and data file records one at a time.
                drIncremental.Close();
            }

            // Now we are free to rename the incremental data values to become part of the
            //  full array of data.
            dbCmdUpdater.CommandText = "Update " + DBTableName +
                                       " set DSVersion=@dataVersionNew where DSVersion=@dataVersionIncremental";
            dbCmdUpdater.Parameters.Clear();
            dbCmdUpdater.Parameters.AddWithValue( "@dataVersionNew", _dataVersionNew ?? string.Empty );
            dbCmdUpdater.Parameters.AddWithValue( "@dataVersionIncremental", dataVersionIncremental ?? string.Empty );
            // Runs once after the reader closes and retags every incremental row still present;
            // rows deleted by key in the loop are not carried into the new version.
            dbCmdUpdater.ExecuteNonQuery();
        }

        /// <summary>
        /// This method uses queries against the staging DB data more than it
        /// does TSV. Still semi-strong reliance on field names.
        /// </summary>
        /// <param name="dbCmdReader">An instance of SqlCommand for Reading DB data.</param>
        /// <param name="dataVersionLeft">The left (old or new) version number to get change log data from.</param>
        /// <param name="dataVersionRight">The right (comparison) version number to get change log data against.</param>
        /// <param name="leftSideIsNewVersion">True if left is new more than older (forward/reverse chronological order).</param>
        protected override void GetChangeLogData( SqlCommand dbCmdReader,
                                                 string dataVersionLeft, string dataVersionRight,
                                                 bool leftSideIsNewVersion )
        {
            // One builder is reused across rows; it is cleared at the top of each iteration, and
            // its text becomes the entry's Changes value.
            var sbChanges = new System.Text.StringBuilder( 1024 );

            // LS is the version being inspected and RS the comparison version. The left join keeps
            // every LS row and leaves the RS columns NULL when no RS row matches on all eight
            // descriptive columns. When leftSideIsNewVersion is false, the "RS.Site is null"
            // filter keeps only those unmatched rows. Dates are outside the join, so a matched row
            // can still differ in dates. A NULL in any concatenated label part makes the whole
            // label NULL under SQL Server's default setting, and it reads back as empty.
            dbCmdReader.CommandText = "Select distinct LS.RecordStatus,LS.ZipCode,LS.PhysicalMailClass," +
                                                      "LS.PhysicalMailShape,LS.Description," +
                                                      "LS.Site as siteKeyLS,RS.Site as siteKeyRS," +
                                                      "LS.FacilityType as facilTypeLS,RS.FacilityType as facilTypeRS," +
                                                      "(LS.LabelZip+','+LS.CRRTType+','+LS.Description+','+" +
                                                       "LS.PalletCode+','+LS.PhysicalMailClass+','+LS.PhysicalMailShape) as labelZipLS," +
                                                      "(RS.LabelZip+','+RS.CRRTType+','+RS.Description+','+" +
                                                       "RS.PalletCode+','+RS.PhysicalMailClass+','+RS.PhysicalMailShape) as labelZipRS," +
                                                      "LS.ZipCode as facilZipLS,RS.ZipCode as facilZipRS," +
                                                      "LS.DateEffectiveStart as effectiveStartDateLS,RS.DateEffectiveStart as effectiveStartDateRS," +
                                                      "LS.DateEffectiveEnd as effectiveEndDateLS,RS.DateEffectiveEnd as effectiveEndDateRS" +
                                                      System.Environment.NewLine +
                                    " from " + DBTableName + " LS left join" + System.Environment.NewLine +
                                    " ( Select distinct Site,FacilityType,LabelZip,ZipCode,CRRTType,Description,PalletCode," +
                                                       "PhysicalMailClass,PhysicalMailShape,DateEffectiveStart,DateEffectiveEnd" +
                                       " from " + DBTableName + " where DSVersion=@dataVersionRight ) RS" +
                                      System.Environment.NewLine +
                                    " on ( LS.Site=RS.Site and LS.FacilityType=RS.FacilityType and " +
                                          "LS.ZipCode=RS.ZipCode and LS.CRRTType=RS.CRRTType and " +
                                          "LS.Description=RS.Description and LS.PalletCode=RS.PalletCode and " +
                                          "LS.PhysicalMailClass=RS.PhysicalMailClass and LS.PhysicalMailShape=RS.PhysicalMailShape)" +
                                      System.Environment.NewLine +
                                    " where LS.DSVersion=@dataVersionLeft" + (leftSideIsNewVersion ? ""
                                                                                                 : " and RS.Site is null") +
                                      System.Environment.NewLine +
                                    " order by LS.ZipCode,LS.FacilityType,LS.PhysicalMailClass,LS.PhysicalMailShape,LS.Description";
            dbCmdReader.Parameters.Clear();
            // Null versions are sent as empty strings, which match only rows with an empty
            // DSVersion.
            dbCmdReader.Parameters.AddWithValue( "@dataVersionRight", dataVersionRight ?? string.Empty );
            dbCmdReader.Parameters.AddWithValue( "@dataVersionLeft", dataVersionLeft ?? string.Empty );

            using( IDataReader drNewVersion = dbCmdReader.ExecuteReader() )
            {
                while( drNewVersion.Read() )
                {
                    // The branches below are exclusive, so at most one of these three flags
                    // becomes true for a row.
                    bool changed = false;
                    bool added = false;
                    bool deleted = false;

                    sbChanges.Remove( 0, sbChanges.Length);

                    // DBNull from an unmatched RS side becomes an empty string through ToString,
                    // which the emptiness checks on siteKeyRS below rely on; Trim removes
                    // surrounding spaces before comparison.
                    string facilTypeLS = drNewVersion["facilTypeLS"].ToString().Trim();

                    string facilTypeRS = drNewVersion["facilTypeRS"].ToString().Trim();

                    string facilZipLS = drNewVersion["facilZipLS"].ToString().Trim();

                    string facilZipRS = drNewVersion["facilZipRS"].ToString().Trim();

                    string labelZipLS = drNewVersion["labelZipLS"].ToString().Trim();

                    string labelZipRS = drNewVersion["labelZipRS"].ToString().Trim();

                    string recordStatus = drNewVersion["recordStatus"].ToString().Trim();

                    string siteKeyLS = drNewVersion["siteKeyLS"].ToString().Trim();

                    string siteKeyRS = drNewVersion["siteKeyRS"].ToString().Trim();

                    // The LS dates are cast directly, so a NULL effective date on the left row
                    // throws InvalidCastException; the RS dates are read only when a match exists.
                    DateTime dateEffectiveEndLS = (DateTime) drNewVersion["effectiveEndDateLS"];
                    // These placeholders are compared only in the branch that needs a non-empty
                    // siteKeyRS, and by then the assignment below has replaced them.
                    DateTime dateEffectiveEndRS = DateTime.Now; // Temp dammy value til assigned below.

                    DateTime dateEffectiveStartLS = (DateTime) drNewVersion["effectiveStartDateLS"];
                    DateTime dateEffectiveStartRS = DateTime.Now; // Temp dammy value til assigned below.

                    // Consolodate effective dates for row comparison logic below.
                    if( !string.IsNullOrEmpty( siteKeyRS ) )
                    {
                        dateEffectiveStartRS = (DateTime) drNewVersion["effectiveStartDateRS"];
                        dateEffectiveEndRS = (DateTime) drNewVersion["effectiveEndDateRS"];
                    }

                    // In reverse mode every returned row is unmatched, so siteKeyRS is empty and
                    // the row is reported deleted; in forward mode only RecordStatus "1" lands
                    // here, whether or not a match exists.
                    if( "1" == recordStatus ||
                        (string.IsNullOrEmpty( siteKeyRS ) && !leftSideIsNewVersion) )
                    {
                        sbChanges.Append( RecordWasDeletedMsg );
                        deleted = true;
                    }
                    else
                    {
                        // Forward example: an LS row with status "2" and no RS match is reported
                        // as added, and status "3" is reported as added even when an RS match
                        // exists.
                        if( "3" == recordStatus ||
                            (string.IsNullOrEmpty( siteKeyRS ) && leftSideIsNewVersion) ) // Non-Deleted but "new side of comparison".
                        {
                            sbChanges.Append( RecordWasAddedMsg );
                            added = true;
                        }
                        else
                        {
                            // Messages read from the RS value to the LS value, treating RS as the
                            // earlier side; for example, LS ZIP "B" against RS ZIP "A" appends
                            // "ZIP+4 code changed from 'A' to 'B'. ".
                            if( leftSideIsNewVersion )
                            {
                                if( !StringHelpers.EqualsIgnoreCase( facilZipLS, facilZipRS ) )
                                {
                                    sbChanges.AppendFormat( "ZIP+4 code changed from '{0}' to '{1}'. ",
                                                            facilZipRS, facilZipLS );
                                    changed = true;
                                }
                                // Several differences accumulate in one message, each sentence
                                // ending with a space, and they all set the same changed flag.
                                if( dateEffectiveStartLS != dateEffectiveStartRS )
                                {
                                    sbChanges.AppendFormat( "Effective start date changed from '{0}' to '{1}'. ",
                                                            dateEffectiveStartRS.ToShortDateString(),
                                                            dateEffectiveStartLS.ToShortDateString() );
                                    changed = true;
                                }

                                if( dateEffectiveEndLS != dateEffectiveEndRS )
                                {
                                    sbChanges.AppendFormat( "Effective end date changed from '{0}' to '{1}'. ",
                                                            dateEffectiveEndRS.ToShortDateString(),
                                                            dateEffectiveEndLS.ToShortDateString() );
                                    changed = true;
                                }
                            }
                        }
                    }

                    // A matched row with no detected difference produces no entry.
                    if( changed || added || deleted )
                    {
                        var changeInfo = new PostalDataChangeInfo();

                        changeInfo.DataFileName = DBTableName;
                        // Changed entries take their identifying values from RS; added and deleted
                        // entries take them from LS, which for unmatched rows is the only side
                        // holding data.
                        changeInfo.FacilitySiteKey = (changed ? siteKeyRS : siteKeyLS);
                        changeInfo.FacilityType = (changed ? facilTypeRS : facilTypeLS);
                        changeInfo.FacilitySiteZip = (changed ? facilZipRS : facilZipLS);
                        changeInfo.FacilityLabelZip = (changed ? labelZipRS : labelZipLS);
                        changeInfo.Changes = sbChanges.ToString();

                        // Entries are appended to the inherited list in the query's sort order,
                        // and this method never clears the list first.
                        PostalDataChangesInfoList.Add( changeInfo );
                    }
                }

                drNewVersion.Close();
            }
        }
    }
}
