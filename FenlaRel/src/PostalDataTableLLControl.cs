/*
 * Maps the labeling list version and expiration data file onto the LLVersion table for two TSV
 * layouts. The constructor sets the file, table and key names and picks a 6- or 18-entry column
 * map by layout. It also stores a statement that adds the twelve newer date columns to an existing
 * table. No processing method is overridden, so incremental merging and change logging use the
 * base class implementations.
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
    /// Provides DB/TSV info for US Postal Service's labeling list version/expiration date data file info.
    /// <remarks>The FenlaRelBase class provides clarification of how the
    /// database operations are performed. This class complies with that logic.</remarks>
    /// </summary>
    public class PostalDataTableLLControl : PostalDataTableBase
    {
        /// <summary>
        /// Any tsvFileVersion other than 1 takes the second layout.
        /// </summary>
        public PostalDataTableLLControl( string postalDataVersion, string dataVersionCurrent, int tsvFileVersion )
            : base( postalDataVersion, dataVersionCurrent, "LL" )
        {
            //
            // To make things easier for the outside "consumer" of this class, and to ensure
            // that data integrity is maintained relative to differences when the same appearing
            //  field name exists in more than one table.
            //
            DataFileBaseName = "WBLLExpDt";
            DBTableName = "LLVersion";
            _primaryKeyFieldName = "LLVersionID";

            // The first layout keeps file name WBLLExpDt, while the second replaces it with
            // WBLLExpDt3 before setting its map, so the data file name depends on the layout as
            // well as the column map.
            if( 1 == tsvFileVersion )
            {
                FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>
                {
                    { "PRIMARYKEY", new PostalDataField( 0, "LLVersionID", SqlDbType.Int, 0 ) },
                    { "VERSION", new PostalDataField( 1, "Version", SqlDbType.VarChar, 9 ) },
                    { "Unused2", new PostalDataField( 2, "IsObsolete", SqlDbType.Int, 0 ) },
                    { "Unused3", new PostalDataField( 3, "IsNotReady", SqlDbType.Int, 0 ) },
                    { "Unused4", new PostalDataField( 4, "Concurrency", SqlDbType.DateTime, 0 ) },
                    { "EXPIRATIONDATE", new PostalDataField( 5, "DateEffective", SqlDbType.DateTime, 0 ) }
                };
            }
            else // TSV version 2. // includes new 12 fields of date information.
            {
                //
                // Use a different filename for later data (syntax difference) files.
                //
                DataFileBaseName = "WBLLExpDt3";
                // Indexes 0 to 5 match the first layout exactly; the twelve new DateTime columns
                // follow at 6 to 17 in past, current and next groups, each holding publication,
                // effective, mandatory and expiration dates.
                FieldNamesFieldDataMap = new Dictionary<string, PostalDataField>
                {
                    { "PRIMARYKEY", new PostalDataField( 0, "LLVersionID", SqlDbType.Int, 0 ) },
                    { "VERSION", new PostalDataField( 1, "Version", SqlDbType.VarChar, 9 ) },
                    { "Unused2", new PostalDataField( 2, "IsObsolete", SqlDbType.Int, 0 ) },
                    { "Unused3", new PostalDataField( 3, "IsNotReady", SqlDbType.Int, 0 ) },
                    { "Unused4", new PostalDataField( 4, "Concurrency", SqlDbType.DateTime, 0 ) },
                    { "EXPIRATIONDATE", new PostalDataField( 5, "DateEffective", SqlDbType.DateTime, 0 ) },
                    { "PASTPUBLICATIONDATE", new PostalDataField( 6,
                                                 "PastPublicationDate", SqlDbType.DateTime, 0 ) },
                    { "PASTEFFECTIVEDATE", new PostalDataField( 7,
                                               "PastEffectiveDate", SqlDbType.DateTime, 0 ) },
                    { "PASTMANDATORYDATE", new PostalDataField( 8,
                                               "PastMandatoryDate", SqlDbType.DateTime, 0 ) },
                    { "PASTEXPIRATIONDATE", new PostalDataField( 9,
                                                "PastExpirationDate", SqlDbType.DateTime, 0 ) },
                    { "CURRENTPUBLICATIONDATE", new PostalDataField( 10,
                                                    "CurrentPublicationDate", SqlDbType.DateTime, 0 ) },
                    { "CURRENTEFFECTIVEDATE", new PostalDataField( 11,
                                                  "CurrentEffectiveDate", SqlDbType.DateTime, 0 ) },
                    { "CURRENTMANDATORYDATE", new PostalDataField( 12,
                                                  "CurrentMandatoryDate", SqlDbType.DateTime, 0 ) },
                    { "CURRENTEXPIRATIONDATE", new PostalDataField( 13,
                                                   "CurrentExpirationDate", SqlDbType.DateTime, 0 ) },
                    { "NEXTPUBLICATIONDATE", new PostalDataField( 14,
                                                 "NextPublicationDate", SqlDbType.DateTime, 0 ) },
                    { "NEXTEFFECTIVEDATE", new PostalDataField( 15,
                                               "NextEffectiveDate", SqlDbType.DateTime, 0 ) },
                    { "NEXTMANDATORYDATE", new PostalDataField( 16,
                                               "NextMandatoryDate", SqlDbType.DateTime, 0 ) },
                    { "NEXTEXPIRATIONDATE", new PostalDataField( 17,
                                                "NextExpirationDate", SqlDbType.DateTime, 0 ) }
                };
            }

            // Only PastPublicationDate is probed and all twelve columns are added in one ALTER, so
            // they are expected to be present or absent together; the statement is set for both
            // layouts, and for an existing table it adds nothing once that first column exists.
            SqlStatementAddMissingDbTableColumns = "If COL_LENGTH( 'dbo.LLVersion', '" + "PastPublicationDate" + "' ) is null " +
                                                   "Alter Table dbo.LLVersion " +
                                                   "Add [PastPublicationDate] [DateTime] NULL " +
                                                     ",[PastEffectiveDate] [DateTime] NULL " +
                                                     ",[PastMandatoryDate] [DateTime] NULL " +
                                                     ",[PastExpirationDate] [DateTime] NULL " +
                                                     ",[CurrentPublicationDate] [DateTime] NULL " +
                                                     ",[CurrentEffectiveDate] [DateTime] NULL " +
                                                     ",[CurrentMandatoryDate] [DateTime] NULL " +
                                                     ",[CurrentExpirationDate] [DateTime] NULL " +
                                                     ",[NextPublicationDate] [DateTime] NULL " +
                                                     ",[NextEffectiveDate] [DateTime] NULL " +
                                                     ",[NextMandatoryDate] [DateTime] NULL " +
                                                     ",[NextExpirationDate] [DateTime] NULL";
        }
    }
}
