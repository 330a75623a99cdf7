/*
 * Maps the CIN data file onto the LLCin table and reports differences between two LLVersion values
 * of it. The constructor fixes the file, table and key names and a 22-entry column map, then calls
 * the base duplicate-statement helper. GetChangeLogData left-joins one version against another on
 * CinCode, mail class, sortation and sub type. It then classifies each left row as added, deleted
 * or changed and appends a PostalDataChangeInfo for it. No record status column is read, so
 * classification rests only on whether a right-side match exists and on the comparison direction.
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
    /// Provides DB/TSV info for US Postal Service's CIN.* data file info.
    /// <remarks>The enclosing FenlaRelBase class provides clarification of how the
    /// database operations are performed. This class complies with that logic.</remarks>
    /// </summary>
    public class PostalDataTableLLCin : PostalDataTableBase
    {
        /// <summary>
        /// No TSV layout version is taken, so this table always uses the single map below; it
        /// passes the same "LL" to the base as the LLVersion control table does.
        /// </summary>
        public PostalDataTableLLCin( string postalDataVersion, string dataVersionCurrent )
            : base( postalDataVersion, dataVersionCurrent, "LL" )
        {
            //
            // To make things easier for the outside "consumer" of this class, and to ensure
            // that data integrity is maintained relative to differences when the same appearing
            //  field name exists in more than one table.
            //
            DataFileBaseName = "CIN";
            DBTableName = "LLCin";
            _primaryKeyFieldName = "LLCinID";

            FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>
            {
                { "PRIMARYKEY", new PostalDataField( 0, "LLCinID", SqlDbType.Int, 0 ) },
                { "CIN", new PostalDataField( 1, "CinCode", SqlDbType.VarChar, 3 ) },
                { "CLS", new PostalDataField( 2, "LogicalMailClass", SqlDbType.VarChar, 40 ) },
                { "TODO", new PostalDataField( 3,
                                  "LogicalMailClassNumber", SqlDbType.Int, 0 ) },
                { "TODO2", new PostalDataField( 4,
                               "LogicalMailType", SqlDbType.VarChar, 40 ) },
                { "SORTATION", new PostalDataField( 5,
                                   "LogicalMailSortation", SqlDbType.VarChar, 40 ) },
                { "SUBTYPE", new PostalDataField( 6,
                                 "LogicalMailSubType", SqlDbType.VarChar, 40 ) },
                { "TODO3", new PostalDataField( 7,
                               "LogicalMailPalletCode", SqlDbType.VarChar, 1 ) },
                { "LLCSZRECORDTYPE", new PostalDataField( 8,
                                         "USPSLLCSZRecType", SqlDbType.VarChar, 10 ) },
                { "DIGITS", new PostalDataField( 9, "Digits", SqlDbType.Int, 0 ) },
                { "CONTENTS", new PostalDataField( 10,
                                  "Contents", SqlDbType.VarChar, 40 ) },
                { "PCODE", new PostalDataField( 11,
                               "PCode", SqlDbType.VarChar, 2 ) },
                { "APPENDZIP", new PostalDataField( 12, "AppendZip", SqlDbType.Int, 0 ) },
                { "ISMXD", new PostalDataField( 13, "IsMxd", SqlDbType.Int, 0 ) },
                { "ISZEBRA", new PostalDataField( 14, "IsZebra", SqlDbType.Int, 0 ) },
                { "FOOTNOTE", new PostalDataField( 15,
                                  "FootNote", SqlDbType.VarChar, 4 ) },
                { "VENDORCODE", new PostalDataField( 16,
                                    "VendorCode", SqlDbType.VarChar, 1 ) },
                { "TODO4", new PostalDataField( 17,
                               "DMM", SqlDbType.VarChar, 8 ) },
                { "TODO5", new PostalDataField( 18,
                               "Source", SqlDbType.Int, 0 ) },
                { "TODO6", new PostalDataField( 19,
                               "DateSource", SqlDbType.DateTime, 0 ) },
                { "VERSION", new PostalDataField( 20,
                                 "LLVersion", SqlDbType.VarChar,
                                 6 ) },
                { "Unused", new PostalDataField( 21,
                                "Concurrency", SqlDbType.DateTime, 0 ) }
            };

            // Let base class know how to do this (specific to this DB/TSV file relationship).
            StoreSqlStatementDuplicateDataToNewVersion();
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
            var sbChanges = new System.Text.StringBuilder( 1024 );

            // The join uses four columns. Contents and USPSLLCSZRecType are selected but not
            // joined on, so a difference in them shows up as a change on a matched row rather than
            // as an add or delete. With leftSideIsNewVersion false, only rows lacking any match
            // (RS.CinCode null) are returned, and distinct collapses repeated combinations.
            dbCmdReader.CommandText = "Select distinct LS.CinCode as cinLS,RS.CinCode as cinRS,LS.LogicalMailClass as mailClassLS," +
                                                      "RS.LogicalMailClass as mailClassRS,LS.LogicalMailSortation as processingCategoryLS," +
                                                      "RS.LogicalMailSortation as processingCategoryRS,LS.LogicalMailSubType as presortLevelLS," +
                                                      "RS.LogicalMailSubType as presortLevelRS,LS.Contents as contentsLS," +
                                                      "RS.Contents as contentsRS,LS.USPSLLCSZRecType as labelingListLS," +
                                                      "RS.USPSLLCSZRecType as labelingListRS" +
                                      System.Environment.NewLine +
                                    " from " + DBTableName + " LS left join" + System.Environment.NewLine +
                                    " ( Select distinct CinCode,LogicalMailClass,LogicalMailSortation,LogicalMailSubType,Contents,USPSLLCSZRecType" +
                                       " from " + DBTableName + " where LLVersion=@dataVersionRight ) RS" +
                                      System.Environment.NewLine +
                                    " on ( LS.CinCode=RS.CinCode and LS.LogicalMailClass=RS.LogicalMailClass" +
                                         " and LS.LogicalMailSortation=RS.LogicalMailSortation and LS.LogicalMailSubType=RS.LogicalMailSubType )" +
                                      System.Environment.NewLine +
                                    " where LS.LLVersion=@dataVersionLeft" + (leftSideIsNewVersion ? "" : " and RS.CinCode is null") +
                                      System.Environment.NewLine +
                                    " order by LS.CinCode,LS.USPSLLCSZRecType";
            dbCmdReader.Parameters.Clear();
            dbCmdReader.Parameters.AddWithValue( "@dataVersionRight", dataVersionRight ?? string.Empty );
            // Null versions are sent as empty strings, which match only rows with an empty
            // LLVersion.
            dbCmdReader.Parameters.AddWithValue( "@dataVersionLeft", dataVersionLeft ?? string.Empty );

            using( IDataReader drNewVersion = dbCmdReader.ExecuteReader() )
            {
                while( drNewVersion.Read() )
                {
                    bool changed = false;
                    bool added = false;
                    bool deleted = false;

                    sbChanges.Remove( 0, sbChanges.Length);

                    // Unmatched RS columns arrive as DBNull and become empty strings, which is how
                    // the branches below detect a missing match.
                    string iclCinCodeLS = drNewVersion["cinLS"].ToString().Trim();

                    string iclCinCodeRS = drNewVersion["cinRS"].ToString().Trim();

                    string iclContentsLS = drNewVersion["contentsLS"].ToString().Trim();

                    string iclContentsRS = drNewVersion["contentsRS"].ToString().Trim();

                    string iclMailClassCodeLS = drNewVersion["mailClassLS"].ToString().Trim();

                    string iclMailClassCodeRS = drNewVersion["mailClassRS"].ToString().Trim();

                    string iclRecordTypeLS = drNewVersion["labelingListLS"].ToString().Trim();

                    string iclRecordTypeRS = drNewVersion["labelingListRS"].ToString().Trim();

                    string iclSortationLS = drNewVersion["processingCategoryLS"].ToString().Trim();

                    string iclSortationRS = drNewVersion["processingCategoryRS"].ToString().Trim();

                    string iclSubTypeLS = drNewVersion["presortLevelLS"].ToString().Trim();

                    string iclSubTypeRS = drNewVersion["presortLevelRS"].ToString().Trim();

                    // Only an empty right-side CIN decides add or delete: in reverse mode every
                    // returned row is unmatched and is reported deleted, while in forward mode an
                    // unmatched row is reported added.
                    if( string.IsNullOrEmpty(iclCinCodeRS) && !leftSideIsNewVersion )
                    {
                        sbChanges.Append( RecordWasDeletedMsg );
                        deleted = true;
                    }
                    else if( string.IsNullOrEmpty(iclCinCodeRS) && leftSideIsNewVersion )
                    {
                        sbChanges.Append( RecordWasAddedMsg );
                        added = true;
                    }
                    else
                    {
                        // Matched rows are compared field by field only in forward mode, with
                        // messages read from RS to LS; for example, mail class "A" on RS and "B"
                        // on LS appends "Mail class changed from 'A' to 'B'. ".
                        if( leftSideIsNewVersion )
                        {
                            if( !StringHelpers.EqualsIgnoreCase( iclMailClassCodeLS, iclMailClassCodeRS ) )
                            {
                                sbChanges.AppendFormat( "Mail class changed from '{0}' to '{1}'. ",
                                                        iclMailClassCodeRS, iclMailClassCodeLS );
                                changed = true;
                            }
                            if( !StringHelpers.EqualsIgnoreCase( iclSortationLS, iclSortationRS ) )
                            {
                                sbChanges.AppendFormat( "Processing category changed from '{0}' to '{1}'. ",
                                                        iclSortationRS, iclSortationLS );
                                changed = true;
                            }
                            if( !StringHelpers.EqualsIgnoreCase( iclSubTypeLS, iclSubTypeRS ) )
                            {
                                sbChanges.AppendFormat( "Presort level changed from '{0}' to '{1}'. ",
                                                        iclSubTypeRS, iclSubTypeLS );
                                changed = true;
                            }
                            if( !StringHelpers.EqualsIgnoreCase( iclContentsLS, iclContentsRS ) )
                            {
                                sbChanges.AppendFormat( "Contents changed from '{0}' to '{1}'. ",
                                                        iclContentsRS, iclContentsLS );
                                changed = true;
                            }
                            if( !StringHelpers.EqualsIgnoreCase( iclRecordTypeLS, iclRecordTypeRS ) )
                            {
                                sbChanges.AppendFormat( "Labeling list changed from '{0}' to '{1}'. ",
                                                        iclRecordTypeRS, iclRecordTypeLS );
                                changed = true;
                            }
                        }
                    }

                    // Changed entries take their values from RS and the others from LS. The
                    // facility fields are reused to carry CIN as site key, mail class as name,
                    // sortation as state and contents as site ZIP, while the record type appears
                    // only in the message text.
                    if( changed || added || deleted )
                    {
                        var changeInfo = new PostalDataChangeInfo();

                        changeInfo.DataFileName = DBTableName;
                        changeInfo.FacilitySiteKey = (changed ? iclCinCodeRS : iclCinCodeLS);
                        changeInfo.FacilityName = (changed ? iclMailClassCodeRS : iclMailClassCodeLS);
                        changeInfo.FacilityState = (changed ? iclSortationRS : iclSortationLS);
                        changeInfo.FacilitySiteZip = (changed ? iclContentsRS : iclContentsLS);
                        changeInfo.Changes = sbChanges.ToString();

                        PostalDataChangesInfoList.Add( changeInfo );
                    }
                }

                drNewVersion.Close();
            }
        }
    }
}
