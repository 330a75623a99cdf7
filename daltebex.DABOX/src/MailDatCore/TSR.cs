/*
 * Describes one fixed-width record table: how it is imported, checked, exported and converted
 * between two layouts, each 53 characters wide. The abstract class registers per-field compliance
 * rules and builds the export and conversion SQL. The nested v1801 and v1901 classes each supply
 * their own field offsets and choose which conversion script to queue. The SQL builders read
 * TableNameFinal and SqlFixedLengthOutputString, which InitTableInfo sets, so InitTableInfo has to
 * run before them for the SQL to name the right table and columns. A conversion rebuilds the final
 * table under a temporary name, drops the original and renames the copy back, so the table name
 * stays fixed while its columns change.
 */
using System;
using System.Linq;
using System.Text;

using daltebex.Helpers.Misc;

using daltebex.CommonX.Enumerations;
using System.Resources;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Shared base for both layout versions: the compliance rules, the export queries and both
    /// conversion scripts live here, and each nested subclass adds only its field layout and its
    /// conversion choice.
    /// </summary>
    public abstract class TSR : MailDatTableImportBase
    {
        /// <summary>
        /// The same value is used by both nested versions, since neither overrides it.
        /// </summary>
        public override int BlockSize
        {
            get { return 10000; }
        }

        /// <summary>
        /// Identifies which table this importer handles; both nested versions inherit it unchanged.
        /// </summary>
        public override MDFiles TableNameType
        {
            get { return MDFiles.TSR; }
        }

        /// <summary>
        /// Each constructor only forwards its arguments to the base importer; this class keeps no
        /// state of its own beyond what InitTableInfo assigns.
        /// </summary>
        public TSR() : base()
        {
        }

        public TSR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
        {
        }

        public TSR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {
        }

        public TSR(bool fileIsRequired) : base(fileIsRequired)
        {
        }
        
        /// <summary>
        /// Registers one rule per field, with arguments in this order: field name, code, field
        /// type, first and last version the rule applies to, 0, then a requirement and error mask
        /// for each of levels 1 to 4. Fields that exist in only one layout are bounded by version,
        /// so both layouts can share this one list.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            //MD 18-1

            StoreComplianceValidationDataRecord(
                "JobID"
                , "TSR-1001"
                , MDImportFieldTypes.Number
                , MailDatVersionIDTypes.MD_1801
                , MailDatVersionIDTypes.MD_MAX
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ENCODING | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
               , MDImportFieldRequires.Required
               ,MDImportErrorMask.ENCODING | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.Required
                ,MDImportErrorMask.ENCODING | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ENCODING | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                );
            // Optional at levels 1 and 2 but required at levels 3 and 4. Level 4 also adds the
            // FIELD_ERRORS bit to the mask.
            StoreComplianceValidationDataRecord(
                "TransportationID"
                , "TSR-1002"
                , MDImportFieldTypes.Number
                , MailDatVersionIDTypes.MD_1801
                , MailDatVersionIDTypes.MD_MAX
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                , MDImportFieldRequires.None
                , MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
               , MDImportFieldRequires.None
               ,MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.Required
                ,MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.FIELD_ERRORS | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                );
            // Required only at level 4; at every lower level it is checked for format alone.
            StoreComplianceValidationDataRecord(
                "LoadTruckDispatchNumber"
                , "TSR-1101"
                , MDImportFieldTypes.String
                , MailDatVersionIDTypes.MD_1801
                , MailDatVersionIDTypes.MD_MAX
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                , MDImportFieldRequires.None
                , MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
               , MDImportFieldRequires.None
               ,MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.None
                ,MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                );
            // Valid only from MD_1801 to MD_1801, so this rule covers only the older layout, where
            // date and time are separate fields.
            StoreComplianceValidationDataRecord(
                "ScheduledShipDate"
                , "TSR-1102"
                , MDImportFieldTypes.String
                , MailDatVersionIDTypes.MD_1801
                , MailDatVersionIDTypes.MD_1801
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                 , MDImportFieldRequires.None
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
                , MDImportFieldRequires.None
               , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.None
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                );
            // Reuses the code TSR-1102 from the date rule above, but applies from MD_1901 onward,
            // where date and time share one field. Only one of the two rules falls in any given
            // version range.
            StoreComplianceValidationDataRecord(
                "ScheduledShipDateTime"
                , "TSR-1102"
                , MDImportFieldTypes.String
                , MailDatVersionIDTypes.MD_1901
                , MailDatVersionIDTypes.MD_MAX
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                 , MDImportFieldRequires.None
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
                , MDImportFieldRequires.None
               , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.None
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                );
            // Limited to the older layout like the date rule, but its level-4 mask leaves out the
            // ITEM_CONTENT bit that the date rule keeps.
            StoreComplianceValidationDataRecord(
                "ScheduledShipTime"
                , "TSR-1103"
                , MDImportFieldTypes.String
                , MailDatVersionIDTypes.MD_1801
                , MailDatVersionIDTypes.MD_1801
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                 , MDImportFieldRequires.None
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
                , MDImportFieldRequires.None
               , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.None
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.FIELD_MISSING_REQUIRED | MDImportErrorMask.FIELD_WRONG_FORMAT
                );
            // Required at levels 3 and 4, and its masks carry only ITEM_CONTENT and
            // FIELD_WRONG_FORMAT at every level.
            StoreComplianceValidationDataRecord(
                "RecordStatus"
                , "TSR-2000"
                , MDImportFieldTypes.String
                , MailDatVersionIDTypes.MD_1801
                , MailDatVersionIDTypes.MD_MAX
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                 , MDImportFieldRequires.None
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
                , MDImportFieldRequires.None
               , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                );
            // The only rule required at all four levels and across the full version range.
            StoreComplianceValidationDataRecord(
                "ClosingCharacter"
                , "TSR-9999"
                , MDImportFieldTypes.String
                , MailDatVersionIDTypes.MD_1801
                , MailDatVersionIDTypes.MD_MAX
                , 0
                // Compliance Level 1 - Group 1
                , MDImportComplianceLevels.Level1
                 , MDImportFieldRequires.Required
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 2 - Group 1
               , MDImportComplianceLevels.Level2
                , MDImportFieldRequires.Required
               , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 3 - Group 1
                , MDImportComplianceLevels.Level3
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                // Compliance Level 4
                , MDImportComplianceLevels.Level4
                , MDImportFieldRequires.Required
                , MDImportErrorMask.ITEM_CONTENT | MDImportErrorMask.FIELD_WRONG_FORMAT
                );

        }

        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // Selects every row of the final table with no filter and no ORDER BY. The column list
            // is the fixed-length output string from InitTableInfo, so the result is the formatted
            // record plus a TransportationID column. Ordering comes from SqlClauseOrderRecordsBy.
            string sqlCustomsplitTray = "SELECT " +
                this.SqlFixedLengthOutputString + Environment.NewLine +
                " from " + this.TableNameFinal;

            return sqlCustomsplitTray;
        }


        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // Orders by TransportationID, qualified with the final table name so it stays
            // unambiguous when appended to queries that name that table.
            return " order by " + this.TableNameFinal + ".[TransportationID]";
        }

        /// <param name="userOptions">name of the split or the WBSP value</param>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            // Builds the same query text as the custom split-tray method: every row, with the
            // fixed-length output columns.
            string sqlWBSPSplit = "SELECT " +
                this.SqlFixedLengthOutputString + Environment.NewLine +
                " from " + this.TableNameFinal;
            
            return sqlWBSPSplit;
        }

        private string GetSqlCopyDataToMailDatVersion1901From1801()
        {
            // Builds a batch of three statements: copy into a new table, drop the old one, and
            // rename the copy. It converts an older-layout table in place to the newer layout.
            StringBuilder sbSql = new StringBuilder(4096);

            // The copy lands under the final name plus "_Target". That name must not already
            // exist, because SELECT INTO creates the table.
            string tableNameWithSuffix = this.TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.TransportationID");
                sbSql.Append(",T.LoadTruckDispatchNumber");
                // Joins the separate date and time into one value. Casting the time string alone
                // to DATETIME2(0) gives that time on the 1900-01-01 base day, and DATEDIFF counts
                // the days from that base to the ship date. DATEADD then moves the time onto the
                // ship date. For example, time 14:30 plus N days gives the ship date at 14:30:00.
                // Style 127 writes it as yyyy-mm-ddThh:mi:ss, 19 characters, which fits the
                // 25-character field.
                sbSql.Append(",CONVERT(VARCHAR, DATEADD(DAY, DATEDIFF(DAY, '19000101', ScheduledShipDate), CAST(ScheduledShipTime AS DATETIME2(0))), 127) as TargetShipDateTime");
                sbSql.Append(",T.RecordStatus");
                // The newer layout grows the date and time from 8 + 5 = 13 characters to 25, a
                // gain of 12. Reserve therefore shrinks from 15 to 3 characters, keeping the
                // record at 53.
                sbSql.Append(",Left(T.Reserve, 3) as Reserve");
                sbSql.Append(",T.ClosingCharacter");
                // Carries the table's own row ID column across so that rows keep their identifiers
                // after the rebuild.
                sbSql.Append(",T." + this.TableNameFinal + "ID");

                // SELECT INTO creates the target table from the selected columns, so the new
                // table's columns follow this select list, including the renamed
                // TargetShipDateTime.
                sbSql.Append(Environment.NewLine + "Into " + tableNameWithSuffix);
                sbSql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                // Dropping must come after the copy and before the rename, because sp_rename would
                // fail while the old table still holds the final name.
                sbSql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameWithSuffix + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Any failure while building the string is rethrown as a plain Exception whose
                // message is built by Log.BuildLogMsg around the original exception.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TSR.GetSqlCopyDataToMailDatVersion1901From1801", ex));
            }

            return sbSql.ToString();

        }
        private string GetSqlCopyDataToMailDatVersion1801From1901()
        {
            // Mirror of the forward conversion: splits the combined value back into separate date
            // and time columns and rebuilds the table under its final name.
            StringBuilder sbSql = new StringBuilder(4096);

            string tableNameWithSuffix = this.TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.TransportationID");
                sbSql.Append(",T.LoadTruckDispatchNumber");
                // Style 112 writes the date part as yyyymmdd, exactly the 8 characters of the
                // older date field.
                sbSql.Append(",CONVERT(VARCHAR(8), CONVERT(Date, T.TargetShipDateTime), 112) as ScheduledShipDate");
                // Style 108 gives hh:mi:ss, and VARCHAR(5) cuts it to hh:mi, so 14:30:45 becomes
                // 14:30 and the seconds are lost.
                sbSql.Append(",CONVERT(VARCHAR(5), CONVERT(Time, T.TargetShipDateTime), 108) as ScheduledShipTime");
                sbSql.Append(",T.RecordStatus");
                // Reserve is copied whole; the 3-character value fits the older 15-character
                // field.
                sbSql.Append(",T.Reserve");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + this.TableNameFinal + "ID");

                sbSql.Append(Environment.NewLine + "Into " + tableNameWithSuffix);
                sbSql.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");

                sbSql.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameWithSuffix + "','" + this.TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TSR.GetSqlCopyDataToMailDatVersion1901From1801", ex));
            }

            return sbSql.ToString();

        }

        /// <summary>
        /// Older layout: separate date and time fields, and a 15-character Reserve.
        /// </summary>
        public class v1801 : TSR
        {
            public override string MDVersion { get { return "18-1"; } }

            public override int RecordSize
            {
                // Equals the sum of the field lengths below: 8 + 5 + 10 + 8 + 5 + 1 + 15 + 1 = 53.
                get { return 53; }
            }

            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }
            public v1801(bool fileIsRequired): base(fileIsRequired)
            {
            }

            /// <summary>
            /// Function will intialize Names, Start value, Length, Type and Required values for all fields that belong to this version.
            /// </summary>
            public override void InitTableInfo(
                string dbName
                , string tableNameTemp
                , string tableNameFinal
                , int mdComplianceLevel)
            {
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                // Fields are added in file order with zero-based starts; each start is the
                // previous start plus its length, for example 8 + 5 = 13 for
                // LoadTruckDispatchNumber.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 5, "TransportationID", "1002"));
                FieldMapping.Add(new FieldData(13, 10, "LoadTruckDispatchNumber", "1101"));
                FieldMapping.Add(new FieldData(23, 8, "ScheduledShipDate", "1102"));
                FieldMapping.Add(new FieldData(31, 5, "ScheduledShipTime", "1103"));
                FieldMapping.Add(new FieldData(36, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(37, 15, "Reserve", "1104"));
                FieldMapping.Add(new FieldData(52, 1, "ClosingCharacter", "9999"));

                // These builders run only after the table names and field list above are set.
                SetSqlCreateTableTemp();

                SetSqlCreateTableFinal();

                SetSqlBulkInsertTempToFinal();

                // Adds the qualified TransportationID after the fixed-length record columns, so
                // the export queries return it as an extra column that SqlClauseOrderRecordsBy can
                // sort on.
                this.SqlFixedLengthOutputString =
                    GetSqlFixedLengthMDString() + "," + "[" + this.TableNameFinal + "].[TransportationID]";
            }

            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Any target at or above MD_1901 queues the forward conversion script. Each call
                // appends another copy without clearing first. Any older target empties the list,
                // so no conversion runs.
                if (mdVersionTarget >= MailDatVersionIDTypes.MD_1901)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

        }

        /// <summary>
        /// Newer layout: one combined 25-character date-time field, with Reserve reduced to 3
        /// characters to keep the record at the same width.
        /// </summary>
        public class v1901 : TSR
        {
            public override string MDVersion { get { return "19-1"; } }

            public override int RecordSize
            {
                // 8 + 5 + 10 + 25 + 1 + 3 + 1 = 53, the same width as the older layout.
                get { return 53; }
            }

            public v1901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }
            public v1901(bool fileIsRequired) : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Function will intialize Names, Start value, Length, Type and Required values for all fields that belong to this version.
            /// </summary>
            public override void InitTableInfo(
                string dbName
                , string tableNameTemp
                , string tableNameFinal
                , int mdComplianceLevel)
            {
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 5, "TransportationID", "1002"));
                FieldMapping.Add(new FieldData(13, 10, "LoadTruckDispatchNumber", "1101"));
                // Takes the place of the older 8-character date and 5-character time. RecordStatus
                // therefore moves from start 36 to 23 + 25 = 48.
                FieldMapping.Add(new FieldData(23, 25, "TargetShipDateTime", "1102"));
                FieldMapping.Add(new FieldData(48, 1, "RecordStatus", "2000"));
                // Starts at 49 and ends just before ClosingCharacter at 52, so the closing
                // character keeps the same position in both layouts.
                FieldMapping.Add(new FieldData(49, 3, "Reserve", "1104"));
                FieldMapping.Add(new FieldData(52, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();

                SetSqlCreateTableFinal();

                SetSqlBulkInsertTempToFinal();

                this.SqlFixedLengthOutputString =
                    GetSqlFixedLengthMDString() + "," + "[" + this.TableNameFinal + "].[TransportationID]";
            }

            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {

                // Only an exact MD_1801 target queues the backward script. Every other target,
                // including MD_1901 itself, clears the list.
                if (mdVersionTarget == MailDatVersionIDTypes.MD_1801)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }
        }
    }

}
