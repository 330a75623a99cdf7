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
   public class PostalDataTableDSMstrFl : PostalDataTableBase
   {
      #region Constructor

      /// <summary>
      /// "DS" is handed to the base class together with both version strings. The file and table
      /// names below identify this table's data files and the database table they load into.
      /// </summary>
      public PostalDataTableDSMstrFl( string postalDataVersion, string dataVersionCurrent, int tsvFileVersion ) : base( postalDataVersion, dataVersionCurrent, "DS" )
      {
         #region Table data file info

         DataFileBaseName = "DSMSTRFL";
         DBTableName = "DSMstrFl";
         _primaryKeyFieldName = "DSMstrFlID";

         // need to handle different TSV files data here
         //   -- a feature was added to the DSMstrFl table in the version 2 TSV data file
         if ( 1 == tsvFileVersion )
         {
            // Version 1 files name the first label columns LABELZIP and LABELFACNAME. Any other
            // file version uses LABELZIP1 and LABELFACNAME1 and adds four label columns at
            // positions 24 to 27. Both maps must keep positions 0 to 23 identical, because the
            // table columns are shared.
            FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>
                                        {
                                           { "PRIMARYKEY", new PostalDataField( 0, "DSMstrFlID", SqlDbType.Int, 0 ) },
                                           { "FACTYPE", new PostalDataField( 1, "FacilityType", SqlDbType.VarChar, 3 ) },
                                           { "SITECODE", new PostalDataField( 2, "Site", SqlDbType.VarChar, 9 ) },
                                           { "PALLETCODE", new PostalDataField( 3, "PalletCode", SqlDbType.VarChar, 1 ) },
                                           { "MAILCLASS", new PostalDataField( 4, "PhysicalMailClass", SqlDbType.VarChar, 40 ) },
                                           { "MAILSHAPE", new PostalDataField( 5, "PhysicalMailShape", SqlDbType.VarChar, 40 ) },
                                           { "EFFECTIVESTARTDATE", new PostalDataField( 6, "DateEffectiveStart", SqlDbType.DateTime, 0 ) },
                                           { "EFFECTIVEENDDATE", new PostalDataField( 7, "DateEffectiveEnd", SqlDbType.DateTime, 0 ) },
                                           { "ACTUALDROPENDDATE", new PostalDataField( 8, "DateActualDropEnd", SqlDbType.DateTime, 0 ) },
                                           { "DEFAULTDROPENDDATE", new PostalDataField( 9, "DateDefaultDropEnd", SqlDbType.DateTime, 0 ) },
                                           { "PZIP4", new PostalDataField( 10, "PhysicalZipPlus4", SqlDbType.VarChar, 9 ) },
                                           { "DZIP4", new PostalDataField( 11, "DeliveryZipPlus4", SqlDbType.VarChar, 9 ) },
                                           { "AISNAME", new PostalDataField( 12, "AISName", SqlDbType.VarChar, 50 ) },
                                           { "AISCITY", new PostalDataField( 13, "AISNameCity", SqlDbType.VarChar, 30 ) },
                                           { "AISSTATE", new PostalDataField( 14, "AISStateID", SqlDbType.VarChar, 2 ) },
                                           { "LABELZIP", new PostalDataField( 15, "LabelZip", SqlDbType.VarChar, 9 ) },
                                           { "LABELFACNAME", new PostalDataField( 16, "LabelFacilityName", SqlDbType.VarChar, 80 ) },
                                           { "HASMULTIPLELABELZIPS", new PostalDataField( 17, "IsMultiLabelZips", SqlDbType.Int, 0 ) },
                                           { "NASSCODE", new PostalDataField( 18, "NassCode", SqlDbType.VarChar, 5 ) },
                                           { "LASTUPDATEDATE", new PostalDataField( 19, "DateLastUpdate", SqlDbType.DateTime, 0 ) },
                                           { "LOCALECODE", new PostalDataField( 20, "LocaleCode", SqlDbType.VarChar, 9 ) },
                                           { "RECORDSTATUS", new PostalDataField( 21, "RecordStatus", SqlDbType.VarChar, 1 ) },
                                           { "VERSION", new PostalDataField( 22, "DSVersion", SqlDbType.VarChar, 6 ) },
                                           { "Unused", new PostalDataField( 23, "Concurrency", SqlDbType.DateTime, 0 ) } // simply so that nothing gets assigned in DSMstrFl table -- concurrency is automatically updated when record is modified
                                        };
         }
         else
         {
            // this is a feature added to the data file in the version 2 format (and is supported by *.tsv files exported by the new Data Updater app)
            FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>
                                        {
                                           { "PRIMARYKEY", new PostalDataField( 0, "DSMstrFlID", SqlDbType.Int, 0 ) },
                                           { "FACTYPE", new PostalDataField( 1, "FacilityType", SqlDbType.VarChar, 3 ) },
                                           { "SITECODE", new PostalDataField( 2, "Site", SqlDbType.VarChar, 9 ) },
                                           { "PALLETCODE", new PostalDataField( 3, "PalletCode", SqlDbType.VarChar, 1 ) },
                                           { "MAILCLASS", new PostalDataField( 4, "PhysicalMailClass", SqlDbType.VarChar, 40 ) },
                                           { "MAILSHAPE", new PostalDataField( 5, "PhysicalMailShape", SqlDbType.VarChar, 40 ) },
                                           { "EFFECTIVESTARTDATE", new PostalDataField( 6, "DateEffectiveStart", SqlDbType.DateTime, 0 ) },
                                           { "EFFECTIVEENDDATE", new PostalDataField( 7, "DateEffectiveEnd", SqlDbType.DateTime, 0 ) },
                                           { "ACTUALDROPENDDATE", new PostalDataField( 8, "DateActualDropEnd", SqlDbType.DateTime, 0 ) },
                                           { "DEFAULTDROPENDDATE", new PostalDataField( 9, "DateDefaultDropEnd", SqlDbType.DateTime, 0 ) },
                                           { "PZIP4", new PostalDataField( 10, "PhysicalZipPlus4", SqlDbType.VarChar, 9 ) },
                                           { "DZIP4", new PostalDataField( 11, "DeliveryZipPlus4", SqlDbType.VarChar, 9 ) },
                                           { "AISNAME", new PostalDataField( 12, "AISName", SqlDbType.VarChar, 50 ) },
                                           { "AISCITY", new PostalDataField( 13, "AISNameCity", SqlDbType.VarChar, 30 ) },
                                           { "AISSTATE", new PostalDataField( 14, "AISStateID", SqlDbType.VarChar, 2 ) },
                                           { "LABELZIP1", new PostalDataField( 15, "LabelZip", SqlDbType.VarChar, 9 ) },
                                           { "LABELFACNAME1", new PostalDataField( 16, "LabelFacilityName", SqlDbType.VarChar, 80 ) },
                                           { "HASMULTIPLELABELZIPS", new PostalDataField( 17, "IsMultiLabelZips", SqlDbType.Int, 0 ) },
                                           { "NASSCODE", new PostalDataField( 18, "NassCode", SqlDbType.VarChar, 5 ) },
                                           { "LASTUPDATEDATE", new PostalDataField( 19, "DateLastUpdate", SqlDbType.DateTime, 0 ) },
                                           { "LOCALECODE", new PostalDataField( 20, "LocaleCode", SqlDbType.VarChar, 9 ) },
                                           { "RECORDSTATUS", new PostalDataField( 21, "RecordStatus", SqlDbType.VarChar, 1 ) },
                                           { "VERSION", new PostalDataField( 22, "DSVersion", SqlDbType.VarChar, 6 ) },
                                           { "Unused", new PostalDataField( 23, "Concurrency", SqlDbType.DateTime, 0 ) }, // simply so that nothing gets assigned in DSMstrFl table -- concurrency is automatically updated when record is modified

                                           { "LABELZIP2", new PostalDataField( 24, "LabelZip2", SqlDbType.VarChar, 9 ) },
                                           { "LABELZIP3", new PostalDataField( 25, "LabelZip3", SqlDbType.VarChar, 9 ) },
                                           { "LABELFACNAME2", new PostalDataField( 26, "LabelFacilityName2", SqlDbType.VarChar, 80 ) },
                                           { "LABELFACNAME3", new PostalDataField( 27, "LabelFacilityName3", SqlDbType.VarChar, 80 ) }
                                        };
         }

         #endregion

         // if the database in question has no data yet and the data table is empty, we need to pre-load *all*
         // of the data to the data table -- nothing needed for the uniquified tables as they use temp tables in memory
         StoreSqlStatementDuplicateDataToNewVersion();

         // for old existing plug-in when updated to current DLL, we need to add four more colums
         //    for the *.tsv data version 2 support
         SqlStatementAddMissingDbTableColumns =
            "If COL_LENGTH( 'dbo.DSMstrFl', 'LabelZip2' ) is null" +
            " Alter Table dbo.DSMstrFl Add [LabelZip2] [varchar](9) NULL ,[LabelZip3] [varchar](9) NULL ,[LabelFacilityName2] [varchar](80) NULL ,[LabelFacilityName3] [varchar](80) NULL";
      }

      #endregion

      #region Protected Methods

      // - delete from DSMstrFl where Site, LabelZip, FacilityType, PalletCode, PhysicalMailClass, and PhysicalMailShape are same for new version
      // - where the deleted DSMstrFlID rows that are a flagged as deleted (RecordStatus == "1")
      // - for the rows that are not deleted, set their DSVersion to the new version
      protected override void ProcessIncrementalData( SqlCommand dbCmdReader, SqlCommand dbCmdUpdater, string dataVersionIncremental )
      {
         // This builder is reused for every record read and is cleared before each statement is
         // built.
         StringBuilder sqlStatement = new StringBuilder( 1024 );
         // The six fields read here form the facility key used both for the duplicate delete and
         // for the change log join.
         dbCmdReader.CommandText = "Select DSMstrFlID,RecordStatus,Site,FacilityType,PalletCode,LabelZip,PhysicalMailClass,PhysicalMailShape from " + DBTableName + " where DSVersion='" + dataVersionIncremental + "'";
         using ( IDataReader dataReaderDsMstrFl = dbCmdReader.ExecuteReader() )
         {
            while ( dataReaderDsMstrFl.Read() )
            {
               string facTypeCode = dataReaderDsMstrFl[ "FacilityType" ].ToString();
               string labelZip = dataReaderDsMstrFl[ "LabelZip" ].ToString();
               string mailClass = dataReaderDsMstrFl[ "PhysicalMailClass" ].ToString();
               string mailShape = dataReaderDsMstrFl[ "PhysicalMailShape" ].ToString();
               string palletCode = dataReaderDsMstrFl[ "PalletCode" ].ToString();
               // The key is appended straight into the SQL text for the status "1" delete, so it
               // is read as a number rather than a string.
               long dsMstrFlID = (long) dataReaderDsMstrFl[ "DSMstrFlID" ];
               string recordStatus = dataReaderDsMstrFl[ "RecordStatus" ].ToString();
               string site = dataReaderDsMstrFl[ "Site" ].ToString();

               // first MUST delete possible duplicate record -- this will generate rowcount, everytime, which is fine...
               sqlStatement.Remove( 0, sqlStatement.Length );
               // This delete must run before any status-specific step. It removes any row already
               // stored under the new version with the same six-field key. Without it, the final
               // version update would leave two rows with one key under the new version. It runs
               // for every record, even when nothing matches.
               sqlStatement.Append(
                  "Delete from " + DBTableName + 
                  " where DSVersion=@newVersion" +
                  " and Site=@site" +
                  " and LabelZip=@labelZip" + // OK to use LabelZip as saved in DSMstrFl field -- much faster
                  " and FacilityType=@facType" +
                  " and PalletCode=@palletCode" +
                  " and PhysicalMailClass=@mailClass" +
                  " and PhysicalMailShape=@mailShape" );

               // Record status decides what happens to this incremental row. "1" removes the row,
               // and any other value keeps the row so the final update moves it to the new version.
               switch ( recordStatus )
               {
                  // The duplicate delete stays, so a new-version row with the same key gives way
                  // to the incremental row, which the final update moves.
                  case "3":
                     // nothing to do for this record status
                     break;

                  // Both deletes go to the server as one batch. The duplicate delete comes first,
                  // then the row itself is removed by primary key, so it never reaches the new
                  // version.
                  case "1":
                     // need to delete it from the DB
                     sqlStatement.Append( ";Delete from " + DBTableName + " where " + _primaryKeyFieldName + "=" + dsMstrFlID.ToString() );
                     break;

                  // Only the duplicate delete runs here, which makes room for this row under the
                  // new version.
                  default:
                     // record not deleted, which means we need to update/set the version number to the new one
                     // leave the delete statement in place
                     break;
               }

               // The builder always holds the duplicate delete here.
               if ( sqlStatement.Length > 0 )
               {
                  dbCmdUpdater.CommandText = sqlStatement.ToString();
                  SqlParameter[] deleteParameters =
                  {
                     new SqlParameter( "@newVersion", SqlDbType.VarChar ) { Value = _dataVersionNew ?? String.Empty },
                     new SqlParameter( "@site", SqlDbType.VarChar ) { Value = site },
                     new SqlParameter( "@labelZip", SqlDbType.VarChar ) { Value = labelZip },
                     new SqlParameter( "@facType", SqlDbType.VarChar ) { Value = facTypeCode },
                     new SqlParameter( "@palletCode", SqlDbType.VarChar ) { Value = palletCode },
                     new SqlParameter( "@mailClass", SqlDbType.VarChar ) { Value = mailClass },
                     new SqlParameter( "@mailShape", SqlDbType.VarChar ) { Value = mailShape }
                  };
                  // The updater command is shared across iterations and with the final update.
                  dbCmdUpdater.Parameters.AddRange( deleteParameters );
                  try
                  {
                     dbCmdUpdater.ExecuteNonQuery();
                  }
                  finally
                  {
                     // The parameters are removed even if the batch fails. Otherwise the next
                     // AddRange would add a second set with the same names to the shared command.
                     foreach ( SqlParameter deleteParameter in deleteParameters )
                        dbCmdUpdater.Parameters.Remove( deleteParameter );
                  }
               }
            }
            dataReaderDsMstrFl.Close();
         }

         // finally, set the incremental version to the new one for remaining DSMstrFls
         dbCmdUpdater.CommandText = "Update " + DBTableName + " set DSVersion='" + _dataVersionNew + "' where DSVersion='" + dataVersionIncremental + "'";
         dbCmdUpdater.ExecuteNonQuery();
      }

      // get PostalDataChangeInfo data and add to the result returned from GenerateChangeLog() method
      protected override void GetChangeLogData( SqlCommand dbCmdReader, string dataVersionLeft, string dataVersionRight, bool leftSideIsNewVersion /* = true */ )
      {
         // One builder collects the change text for each row and is cleared at the start of each
         // read.
         StringBuilder fldNameType = new StringBuilder( 1024 );

         // Rows of the left version are left-joined to rows of the right version on the six-field
         // facility key. A left row with no right match comes back with null RS columns, and the
         // empty siteKeyRS test below relies on that. Distinct RS rows that share a key but differ
         // in other selected fields yield one output row each.
         dbCmdReader.CommandText =
            "Select distinct" +
            " LS.RecordStatus" +
            ",LS.PhysicalMailClass" +
            ",LS.PhysicalMailShape" +
            ",LS.Site as siteKeyLS" +
            ",RS.Site as siteKeyRS" +
            ",LS.FacilityType as facilTypeLS" +
            ",RS.FacilityType as facilTypeRS" +
            ",(LS.LabelZip+','+LS.PalletCode+','+LS.PhysicalMailClass+','+LS.PhysicalMailShape) as labelZipLS" +
            ",(RS.LabelZip+','+RS.PalletCode+','+RS.PhysicalMailClass+','+RS.PhysicalMailShape) as labelZipRS" +
            ",LS.AISName as facilNameLS" +
            ",RS.AISName as facilNameRS" +
            ",LS.AISNameCity as facilCityLS" +
            ",RS.AISNameCity as facilCityRS" +
            ",LS.AISStateID as facilStateLS" +
            ",RS.AISStateID as facilStateRS" +
            ",LS.PhysicalZipPlus4 as facilZipLS" + // use facility zip for this table
            ",RS.PhysicalZipPlus4 as facilZipRS" +
            ",LS.LabelFacilityName as labelNameLS" +
            ",RS.LabelFacilityName as labelNameRS" +
            ",LS.DateEffectiveStart as effectiveStartDateLS" +
            ",RS.DateEffectiveStart as effectiveStartDateRS" +
            ",LS.DateEffectiveEnd as effectiveEndDateLS" +
            ",RS.DateEffectiveEnd as effectiveEndDateRS" + Environment.NewLine + // current or left side, which ever is the current version of the dataset

            // for this DSMstrFl table, both dates and version are in DSVersion x, so records must all be completely unique in comparison

            // left table is current default version when compareCurrentVersions is false, otherwise right table is the new version but only if there are records present
            " from " + DBTableName + " LS left join" + Environment.NewLine +
            " ( Select distinct Site,FacilityType,LabelZip,PalletCode,PhysicalMailClass,PhysicalMailShape,AISName,AISNameCity,AISStateID,PhysicalZipPlus4,LabelFacilityName,DateEffectiveStart,DateEffectiveEnd" + // only deleted records can have matching site and labelzip
            " from " + DBTableName + " where DSVersion='" + dataVersionRight + "' ) RS" + Environment.NewLine +
                  " on ( LS.Site=RS.Site and LS.FacilityType=RS.FacilityType and LS.LabelZip=RS.LabelZip and LS.PalletCode=RS.PalletCode" +
                       " and LS.PhysicalMailClass=RS.PhysicalMailClass and LS.PhysicalMailShape=RS.PhysicalMailShape)" + Environment.NewLine +
            " where LS.DSVersion='" + dataVersionLeft + "'" + ( leftSideIsNewVersion ? "" : " and RS.Site is null" ) + Environment.NewLine +
            " order by LS.PhysicalZipPlus4,LS.FacilityType,LS.PhysicalMailClass,LS.PhysicalMailShape"; // primary key is "LS.Site + LS.LabelZip + LS.FacilityType + LS.PalletCode + LS.PhysicalMailClass + LS.PhysicalMailShape" so include mail class and mail shape in sort

         // Each row becomes at most one change entry, in the order of physical ZIP+4, facility
         // type, mail class and mail shape.
         using ( IDataReader dbReader = dbCmdReader.ExecuteReader() )
         {
            while ( dbReader.Read() )
            {
               bool bDetailInfo = false;
               bool bNewRecord = false;
               bool bDeleteRecord = false;

               fldNameType.Remove( 0, fldNameType.Length );
               // The values are trimmed so padding in stored strings does not show up as a change.
               string facilCityLS = dbReader[ "facilCityLS" ].ToString().Trim();
               string facilCityRS = dbReader[ "facilCityRS" ].ToString().Trim();
               string facilNameLS = dbReader[ "facilNameLS" ].ToString().Trim();
               string facilNameRS = dbReader[ "facilNameRS" ].ToString().Trim();
               string facilStateLS = dbReader[ "facilStateLS" ].ToString().Trim();
               string facilStateRS = dbReader[ "facilStateRS" ].ToString().Trim();
               string facilTypeLS = dbReader[ "facilTypeLS" ].ToString().Trim();
               string facilTypeRS = dbReader[ "facilTypeRS" ].ToString().Trim();
               string facilZipLS = dbReader[ "facilZipLS" ].ToString().Trim();
               string facilZipRS = dbReader[ "facilZipRS" ].ToString().Trim();
               string labelNameLS = dbReader[ "labelNameLS" ].ToString().Trim();
               string labelNameRS = dbReader[ "labelNameRS" ].ToString().Trim();
               string labelZipLS = dbReader[ "labelZipLS" ].ToString().Trim();
               string labelZipRS = dbReader[ "labelZipRS" ].ToString().Trim();
               string recordStatus = dbReader[ "recordStatus" ].ToString().Trim();
               string siteKeyLS = dbReader[ "siteKeyLS" ].ToString().Trim();
               string siteKeyRS = dbReader[ "siteKeyRS" ].ToString().Trim();

               // build log info
               DateTime effectiveEndDateLS = (DateTime) dbReader[ "effectiveEndDateLS" ]; // dsMstr.DateEffectiveEnd
               // DateTime.Now is only a placeholder for a row with no right-side match. Such a row
               // always takes the added or deleted branch, so the placeholder is never compared.
               DateTime effectiveEndDateRS = DateTime.Now;
               DateTime effectiveStartDateLS = (DateTime) dbReader[ "effectiveStartDateLS" ]; // dsMstr.DateEffectiveStart
               DateTime effectiveStartDateRS = DateTime.Now;
               // The right-side dates are read only when a match exists, because for an unmatched
               // row those columns are null.
               if ( !String.IsNullOrEmpty( siteKeyRS ) )
               {
                  effectiveStartDateRS = (DateTime) dbReader[ "effectiveStartDateRS" ];
                  effectiveEndDateRS = (DateTime) dbReader[ "effectiveEndDateRS" ];
               }

               // Status "1" is checked first, so a deleted record is reported as deleted even when
               // it also has no match. An unmatched row counts as deleted only when the left side
               // is the older version. When leftSideIsNewVersion is false, the query already keeps
               // only unmatched rows.
               if ( recordStatus == "1" ||
                    ( String.IsNullOrEmpty( siteKeyRS ) && !leftSideIsNewVersion ) ) // special check for left side DB version only here as need some additional db record data (see above)
               {
                  fldNameType.Append( RecordWasDeletedMsg );
                  bDeleteRecord = true;
               }
               else
               {
                  // When the left side is the new version, a row with no match on the older right
                  // side is new. For example, a key found only in the new version appears as
                  // added.
                  if ( recordStatus == "3" ||
                       ( String.IsNullOrEmpty( siteKeyRS ) && leftSideIsNewVersion ) ) // special check for left side DB version only here as need some additional db record data (see above)
                  {
                     fldNameType.Append( RecordWasAddedMsg );
                     bNewRecord = true;
                  }
                  else if ( leftSideIsNewVersion ) // only report the following on a main version change; otherwise all these will appear in the incremental change from the plug-ins UI
                  {
                     // here we only show values changed between the left and right side
                     if ( !StringHelpers.EqualsIgnoreCase( facilNameLS, facilNameRS ) )
                     {
                        bDetailInfo = true;
                        fldNameType.AppendFormat( "Name changed from '{0}' to '{1}'. ", facilNameRS, facilNameLS );
                     }
                     if ( !StringHelpers.EqualsIgnoreCase( facilCityLS, facilCityRS ) )
                     {
                        bDetailInfo = true;
                        fldNameType.AppendFormat( "City changed from '{0}' to '{1}'. ", facilCityRS, facilCityLS );
                     }
                     if ( !StringHelpers.EqualsIgnoreCase( facilStateLS, facilStateRS ) )
                     {
                        bDetailInfo = true;
                        fldNameType.AppendFormat( "State changed from '{0}' to '{1}'. ", facilStateRS, facilStateLS );
                     }
                     if ( !StringHelpers.EqualsIgnoreCase( facilZipLS, facilZipRS ) )
                     {
                        bDetailInfo = true;
                        fldNameType.AppendFormat( "ZIP+4 code changed from '{0}' to '{1}'. ", facilZipRS, facilZipLS );
                     }
                     if ( !StringHelpers.EqualsIgnoreCase( labelNameLS, labelNameRS ) )
                     {
                        bDetailInfo = true;
                        fldNameType.AppendFormat( "Label name changed from '{0}' to '{1}'. ", labelNameRS, labelNameLS );
                     }
                     // Dates compare exactly, including time, but are printed as short dates. Two
                     // values on the same day with different times therefore give a message whose
                     // two dates look alike.
                     if ( effectiveStartDateLS != effectiveStartDateRS )
                     {
                        bDetailInfo = true;
                        fldNameType.AppendFormat( "Effective start date changed from '{0}' to '{1}'. ", effectiveStartDateRS.ToShortDateString(), effectiveStartDateLS.ToShortDateString() );
                     }
                     if ( effectiveEndDateLS != effectiveEndDateRS )
                     {
                        bDetailInfo = true;
                        fldNameType.AppendFormat( "Effective end date changed from '{0}' to '{1}'. ", effectiveEndDateRS.ToShortDateString(), effectiveEndDateLS.ToShortDateString() );
                     }
                  }
               }

               // A row that is matched but unchanged, or that is compared outside a main version
               // change, produces no entry.
               if ( bDetailInfo | bNewRecord | bDeleteRecord )
               {
                  // put results into PostalDataChangeInfo class data structure
                  PostalDataChangeInfo newItem = new PostalDataChangeInfo()
                  {
                     DataFileName = DBTableName,
                     FacilitySiteKey = bDetailInfo ? siteKeyRS : siteKeyLS, // checklist is by site and label ZIP+4 code
                     FacilityType = bDetailInfo ? facilTypeRS : facilTypeLS,
                     FacilityName = bDetailInfo ? facilNameRS : facilNameLS,
                     FacilityState = bDetailInfo ? facilStateRS : facilStateLS,
                     FacilitySiteZip = bDetailInfo ? facilZipRS : facilZipLS,
                     FacilityLabelZip = bDetailInfo ? labelZipRS : labelZipLS,
                     Changes = fldNameType.ToString()
                  };
                  PostalDataChangesInfoList.Add( newItem );
               }
            }
            dbReader.Close();
         }
      }

      #endregion
   }
}
