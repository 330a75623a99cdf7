/*
 * Defines the import, export and version-conversion behaviour of the Mail.dat TCR (transportation)
 * table on top of MailDatTableImportBase. The abstract class registers per-field compliance rules,
 * builds the SELECT used to write the flat file, and holds two SQL generators that rebuild the
 * table between the 18-1 and 19-1 layouts. The nested v1801 and v1901 classes each describe a
 * 110-character record: InitTableInfo fills FieldMapping with consecutive offsets and then has the
 * base build its create, insert and fixed-length output SQL. Converting to another version goes
 * through SetSqlCopyDataToDifferentMailDatVersion, which queues the matching rebuild script or
 * clears the queue. The two layouts differ only in the separate receiver date and time fields plus
 * an 18-character Reserve (18-1) versus one 25-character date-time field plus a 6-character
 * Reserve (19-1).
 */
using System;
using System.Text;
using daltebex.Helpers.Misc;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Transportation Data
    /// </summary>
    public abstract class TCR : MailDatTableImportBase
    {
        ///<summary>
        ///Maximum number of rows to import at once.  The database is updated when ImportData is called.
        ///</summary>
        public override int BlockSize
        {
            get
            {
                // Fixed at 10000 rows per block for every TCR version; the nested version classes
                // do not override it.
                return 10000;
            }
        }

        /// <summary>
        /// Identifies this table to the shared import code as the TCR file type, whichever nested
        /// version class is instantiated.
        /// </summary>
        public override MDFiles TableNameType { get { return MDFiles.TCR; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="TCR"/> class.
        /// </summary>
        public TCR()
        {
        }

        /// <summary>
        /// Each constructor only forwards its arguments to the matching MailDatTableImportBase
        /// constructor; all setup of table names and columns happens later in InitTableInfo.
        /// </summary>
        public TCR(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }

        /// <summary>
        /// Variant taking an MDMessageLogger instead of a server instance string, passed straight
        /// through to the base.
        /// </summary>
        public TCR(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }

        /// <summary>
        /// Variant that passes only the fileIsRequired flag on to the base.
        /// </summary>
        public TCR(bool fileIsRequired)
            : base(fileIsRequired)
        {
        }

        #region implemented abstract members of MailDatTableImportBase

        /// <summary>
        /// Initializes the compliance data.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // Every call below follows one pattern: field name, rule code, field type, first and
            // last Mail.dat version the rule applies to, a 0, then four groups of compliance
            // level, requirement and error mask for Merged, Full, Simplified and Basic. JobID is
            // the only field here whose masks include DuplicateValue, and it is Required at all
            // four levels.
            StoreComplianceValidationDataRecord("JobID", "TCR-1001", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking | MDImportErrorMask.DuplicateValue,
                MDImportComplianceLevels.Full, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking | MDImportErrorMask.DuplicateValue,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking | MDImportErrorMask.DuplicateValue,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking | MDImportErrorMask.DuplicateValue);

            // TransportationID is only RequiredIfAvailable at Merged and Full but Required at
            // Simplified and Basic, and it is the only field whose Basic mask adds a Length check.
            StoreComplianceValidationDataRecord("TransportationID", "TCR-1002", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking | MDImportErrorMask.Length);

            // From StopDesignator through FASTContentID the rules share one shape:
            // RequiredIfAvailable at Merged, Full and Simplified, Required at Basic, with the
            // CharacterAlphanumeric and Tracking masks throughout.
            StoreComplianceValidationDataRecord("StopDesignator", "TCR-1003", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            StoreComplianceValidationDataRecord("ContentsBarcode", "TCR-1004", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            StoreComplianceValidationDataRecord("ContentsBarcodeType", "TCR-1101", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            StoreComplianceValidationDataRecord("StatusOfContentsBarcode", "TCR-1102", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            StoreComplianceValidationDataRecord("IMBPBarcodeConstructCode", "TCR-1103", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            StoreComplianceValidationDataRecord("ThirdPartyJobID", "TCR-1104", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            StoreComplianceValidationDataRecord("FASTContentID", "TCR-1105", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            // ActualReceiverDate passes v1801 as both its first and last version, so its rule is
            // tied to the 18-1 layout, where the date is its own 8-character column.
            StoreComplianceValidationDataRecord("ActualReceiverDate", "TCR-1106", MDImportFieldTypes.Numeric, 
                MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.v1801, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            // ActualReceiverDateTime starts at v1901 and uses vNone as its last version, like most
            // fields here, and shares rule code TCR-1106 with ActualReceiverDate above, so either
            // version's receiver date is reported under the same code.
            StoreComplianceValidationDataRecord("ActualReceiverDateTime", "TCR-1106", MDImportFieldTypes.Numeric, 
                MailDatVersionIDTypes.v1901, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.Tracking);

            // ActualReceiverTime, like ActualReceiverDate, is limited to v1801. From here on the
            // masks use IfFullThenSimpleAndBasic instead of Tracking, and the field is Required at
            // Simplified as well as Basic.
            StoreComplianceValidationDataRecord("ActualReceiverTime", "TCR-1107", MDImportFieldTypes.Numeric, 
                MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.v1801, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic);

            // RecordStatus repeats the ActualReceiverTime pattern: RequiredIfAvailable at Merged
            // and Full, Required at Simplified and Basic.
            StoreComplianceValidationDataRecord("RecordStatus", "TCR-2000", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Full, MDImportFieldRequires.RequiredIfAvailable, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic);

            // ClosingCharacter is Required at all four compliance levels, matching the
            // one-character column that ends every record in both layouts.
            StoreComplianceValidationDataRecord("ClosingCharacter", "TCR-9999", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.vNone, 0,
                MDImportComplianceLevels.Merged, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Full, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Simplified, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic,
                MDImportComplianceLevels.Basic, MDImportFieldRequires.Required, MDImportErrorMask.CharacterAlphanumeric | MDImportErrorMask.IfFullThenSimpleAndBasic);
        }

        /// <summary>
        /// All four parameters are ignored: the TCR output is never split by custom level, tray
        /// level or piece detail file, so every Mail.dat file gets the full table.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, daltebex.CommonX.Enumerations.MDFiles pieceDetailFileType)
        {
            // This series of object has no reason to be split into a different file at various custom level or any level, 
            // simply write the full contents for all Mail.dat files.

            // Select ‘nnnn…TransportationID…’
            StringBuilder sbSql = new StringBuilder(4096);
            // SqlFixedLengthOutputString is set only in InitTableInfo, so the table info must be
            // initialised before this is called or the SELECT has an empty column list.
            sbSql.Append("SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                " from " + this.TableNameFinal);

            return sbSql.ToString();
        }

        /// <summary>
        /// SQLs the clause order records by.
        /// </summary>
        /// <returns></returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // usePrimaryKey is ignored; rows always come back ordered by TransportationID, the
            // same column InitTableInfo appends after the fixed-length output string.
            return " order by " + TableNameFinal + ".[TransportationID]";
        }
        #endregion

        /// <summary>
        /// Returns the same unsplit full-table SELECT as GetSQLCustomSplitTrayLevelForFlatFile; the
        /// split name, user options and piece detail type make no difference to the result.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, daltebex.CommonX.Enumerations.MDFiles pieceDetailFileType)
        {
            // This series of object has no reason to be split into a different file at various custom level or any level, 
            // simply write the full contents for all Mail.dat files.

            // Select ‘nnnn…TransportationID…’
            StringBuilder sbSql = new StringBuilder(4096);
            // Same statement as the custom split case: the fixed-length output column list read
            // from the final table, with no WHERE clause.
            sbSql.Append("SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                " from " + this.TableNameFinal);

            return sbSql.ToString();
        }

        /// <summary>
        /// Creates the Sql Copy Data to Mail.dat version 19-1 From 18-1
        /// </summary>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1901From1801()
        {
            // create a sql string to copy data to different Mail.dat versions
            // a new table will be created with the name of the existing table + "_Target"

            StringBuilder sbSql = new StringBuilder(4096);
            // The rebuilt table is created next to the current one as TableNameFinal plus
            // "_Target" before the old table is dropped and the new one is renamed back.
            string strTargetTableName = TableNameFinal + "_Target";

            // The script is SELECT INTO the target table, DROP of the current table, then
            // sp_rename of the target to the current name. It must run in that order, because the
            // rename would clash with the existing name if the drop had not run first.
            try
            {
                // build the table and copy the data from the old table
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.TransportationID");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ContentsBarcode");
                sbSql.Append(",T.ContentsBarcodeType");
                sbSql.Append(",T.StatusOfContentsBarcode");
                sbSql.Append(",T.IMBPBarcodeConstructCode");
                sbSql.Append(",T.ThirdPartyJobID");
                sbSql.Append(",T.FASTContentID");
                // Joins the two 18-1 fields into one value. DATEDIFF counts the days from the base
                // date to ActualReceiverDate, and the time cast to DATETIME2(0) carries that same
                // base date, so adding N days gives the receiver date with its time of day. Style
                // 127 formats the result as ISO 8601 text.
                sbSql.Append(",CONVERT(VARCHAR, DATEADD(DAY, DATEDIFF(DAY, '19000101', ActualReceiverDate), CAST(ActualReceiverTime AS DATETIME2(0))), 127) as " +
                    "ActualReceiverDateTime");
                sbSql.Append(",T.RecordStatus");
                // Reserve shrinks from 18 to 6 characters in 19-1, so only its first 6 characters
                // are kept, matching the v1901 column width.
                sbSql.Append(",Left(T.Reserve, 6) as Reserve");
                sbSql.Append(",T.ClosingCharacter");
                // Keeps the table's own ID column, named TableNameFinal plus "ID", so row identity
                // and the Order By below survive the rebuild.
                sbSql.Append(",T." + TableNameFinal + "ID");
                // SELECT INTO creates the target table from the result set's columns, so the new
                // layout comes from the aliases above rather than from a separate CREATE TABLE.
                sbSql.Append(Environment.NewLine + "Into " + strTargetTableName);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Statements are separated with ";" so the whole script can be sent as one batch
                // string.
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);

                // rename the target table
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + strTargetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                // Any failure while building the string is wrapped with a log message naming this
                // method and rethrown as a plain Exception.
                throw (new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TCR.GetSqlCopyDataToMailDatVersion1901From1801", e)));
            }
            // Only the script text is returned; nothing runs against the database here. The v1801
            // class adds it to _listSqlCopyDataToDifferentMailDatVersion.
            return (sbSql.ToString());
        }


        /// <summary>
        /// Reverse of the 18-1 to 19-1 script: it splits ActualReceiverDateTime back into separate
        /// date and time columns, then does the same SELECT INTO, DROP and sp_rename sequence into
        /// a table named TableNameFinal plus "_Target".
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1801From1901()
        {
            // create a sql string to copy data to different Mail.dat versions
            // a new table will be created with the name of the existing table + "_Target"

            StringBuilder sbSql = new StringBuilder(4096);
            string strTargetTableName = TableNameFinal + "_Target";

            try
            {
                // build the table and copy the data from the old table
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.TransportationID");
                sbSql.Append(",T.StopDesignator");
                sbSql.Append(",T.ContentsBarcode");
                sbSql.Append(",T.ContentsBarcodeType");
                sbSql.Append(",T.StatusOfContentsBarcode");
                sbSql.Append(",T.IMBPBarcodeConstructCode");
                sbSql.Append(",T.ThirdPartyJobID");
                sbSql.Append(",T.FASTContentID");
                // Style 112 gives the date as yyyymmdd, exactly 8 characters, matching the 8-wide
                // ActualReceiverDate column of 18-1.
                sbSql.Append(",CONVERT(VARCHAR(8), CONVERT(Date, T.ActualReceiverDateTime), 112) as " +
                    "ActualReceiverDate");
                // Style 108 gives hh:mi:ss; VARCHAR(5) cuts that to hh:mi, so any seconds in
                // ActualReceiverDateTime are dropped.
                sbSql.Append(",CONVERT(VARCHAR(5), CONVERT(Time, T.ActualReceiverDateTime), 108) as " +
                    "ActualReceiverTime");
                sbSql.Append(",T.RecordStatus");
                // Reserve is copied as stored, with no padding back to the 18-character width of
                // the 18-1 layout.
                sbSql.Append(",T.Reserve");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + "Into " + strTargetTableName);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The old table is dropped before the rename so the target can take its name.
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);

                // rename the target table
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + strTargetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                // Failures are wrapped with a log message and rethrown, as in the forward
                // conversion.
                throw (new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TCR.GetSqlCopyDataToMailDatVersion1901From1801", e)));
            }
            return (sbSql.ToString());
        }

        /// <summary>
        /// Class v1801
        /// </summary>
        public class v1801 : TCR
        {
            /// <summary>
            /// Version string for the 18-1 layout. The FieldMapping widths in InitTableInfo add up
            /// to the 110 given as RecordSize.
            /// </summary>
            public override string MDVersion { get { return "18-1"; } }
            public override int RecordSize { get { return 110; } }

            /// <summary>
            /// These constructors only forward to the TCR constructors; the layout is set up in
            /// InitTableInfo.
            /// </summary>
            public v1801(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1801(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            public v1801(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Must run before any SQL is generated: it records the database and table names and
            /// the compliance level, builds the column layout, and then asks the base to build its
            /// SQL.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                #region Set Base Info
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;
                #endregion

                #region Setup column metadata
                // Each FieldData gets a start offset, width, column name and field code.
                // startColumn advances by each width, so offsets are packed with no gaps: JobID 0,
                // TransportationID 8, StopDesignator 13, ContentsBarcode 23, and so on.
                int startColumn = 0;
                this.FieldMapping.Add(new FieldData(startColumn, 8, "JobID", "1001"));
                startColumn += 8;
                this.FieldMapping.Add(new FieldData(startColumn, 5, "TransportationID", "1002"));
                startColumn += 5;
                this.FieldMapping.Add(new FieldData(startColumn, 10, "StopDesignator", "1003"));
                startColumn += 10;
                this.FieldMapping.Add(new FieldData(startColumn, 34, "ContentsBarcode", "1004"));
                startColumn += 34;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "ContentsBarcodeType", "1101"));
                startColumn += 1;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "StatusOfContentsBarcode", "1102"));
                startColumn += 1;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "IMBPBarcodeConstructCode", "1103"));
                startColumn += 1;
                this.FieldMapping.Add(new FieldData(startColumn, 8, "ThirdPartyJobID", "1104"));
                startColumn += 8;
                this.FieldMapping.Add(new FieldData(startColumn, 9, "FASTContentID", "1105"));
                startColumn += 9;
                // The 18-1 receiver date and time sit at offsets 77 and 85, with widths 8 and 5;
                // 19-1 replaces them with one 25-wide column.
                this.FieldMapping.Add(new FieldData(startColumn, 8, "ActualReceiverDate", "1106"));
                startColumn += 8;
                this.FieldMapping.Add(new FieldData(startColumn, 5, "ActualReceiverTime", "1107"));
                startColumn += 5;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "RecordStatus", "2000"));
                startColumn += 1;
                // The 18-wide Reserve at offset 91 ends at 108, leaving ClosingCharacter at 109 as
                // the last of the 110 characters.
                this.FieldMapping.Add(new FieldData(startColumn, 18, "Reserve", "1108"));
                startColumn += 18;
                // The last field sets no further startColumn, since nothing follows it; a new
                // field added before it needs its own increment.
                this.FieldMapping.Add(new FieldData(startColumn, 1, "ClosingCharacter", "9999"));
                #endregion

                // setup Sql Create Table Temp
                SetSqlCreateTableTemp();

                // setup Sql Create Table Final
                SetSqlCreateTableFinal();

                // setup Sql Bulk Insert Temp To Final
                SetSqlBulkInsertTempToFinal();

                // setup Sql Fixed Length Output String
                SqlFixedLengthOutputString = this.GetSqlFixedLengthMDString() + ",[" + this.TableNameFinal + "].[TransportationID]";
            }

            /// <summary>
            /// Sets the sql copy data to different mail dat version.
            /// </summary>
            /// <param name="mdVersionTarget">The md version target.</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(daltebex.CommonX.Enumerations.MailDatVersionIDTypes mdVersionTarget)
            {
                // if the target version is 19-1 or greater, return the string to copy the data
                if (mdVersionTarget >= daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1901)
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1901From1801());
                else
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

        }

        /// <summary>
        /// ClassTCR_v1901
        /// </summary>
        public class v1901 : TCR
        {
            /// <summary>
            /// Version string for the 19-1 layout, also 110 characters: its wider date-time column
            /// is balanced by the narrower Reserve.
            /// </summary>
            public override string MDVersion { get { return "19-1"; } }
            public override int RecordSize { get { return 110; } }

            /// <summary>
            /// Constructors forward to TCR only; the 19-1 column layout is built in InitTableInfo
            /// below.
            /// </summary>
            public v1901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            public v1901(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Same sequence as the 18-1 InitTableInfo: names first, then FieldMapping, then the
            /// base SQL builders and the output string with TransportationID appended.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                #region Set Base Info
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;
                #endregion

                #region Setup column metadata
                // Offsets up to FASTContentID are the same as in 18-1, so the first 77 characters
                // of both records line up.
                int startColumn = 0;
                this.FieldMapping.Add(new FieldData(startColumn, 8, "JobID", "1001"));
                startColumn += 8;
                this.FieldMapping.Add(new FieldData(startColumn, 5, "TransportationID", "1002"));
                startColumn += 5;
                this.FieldMapping.Add(new FieldData(startColumn, 10, "StopDesignator", "1003"));
                startColumn += 10;
                this.FieldMapping.Add(new FieldData(startColumn, 34, "ContentsBarcode", "1004"));
                startColumn += 34;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "ContentsBarcodeType", "1101"));
                startColumn += 1;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "StatusOfContentsBarcode", "1102"));
                startColumn += 1;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "IMBPBarcodeConstructCode", "1103"));
                startColumn += 1;
                this.FieldMapping.Add(new FieldData(startColumn, 8, "ThirdPartyJobID", "1104"));
                startColumn += 8;
                this.FieldMapping.Add(new FieldData(startColumn, 9, "FASTContentID", "1105"));
                startColumn += 9;
                // One 25-character field at offset 77 takes the place of the 8-character date and
                // 5-character time of 18-1. The extra 12 characters come from Reserve, which
                // shrinks from 18 to 6 (13 + 12 = 25).
                this.FieldMapping.Add(new FieldData(startColumn, 25, "ActualReceiverDateTime", "1106"));
                startColumn += 25;
                this.FieldMapping.Add(new FieldData(startColumn, 1, "RecordStatus", "2000"));
                startColumn += 1;
                // Reserve at offset 103, 6 wide, so ClosingCharacter again lands at 109 and the
                // record stays 110 long.
                this.FieldMapping.Add(new FieldData(startColumn, 6, "Reserve", "1108"));
                startColumn += 6;
                // Closes the 19-1 record at its last position, matching the 18-1 layout.
                this.FieldMapping.Add(new FieldData(startColumn, 1, "ClosingCharacter", "9999"));
                #endregion

                // setup Sql Create Table Temp
                SetSqlCreateTableTemp();

                // setup Sql Create Table Final
                SetSqlCreateTableFinal();

                // setup Sql Bulk Insert Temp To Final
                SetSqlBulkInsertTempToFinal();

                // setup Sql Fixed Length Output String
                SqlFixedLengthOutputString = this.GetSqlFixedLengthMDString() + ",[" + this.TableNameFinal + "].[TransportationID]";
            }

            /// <summary>
            /// Sets the sql copy data to different mail dat version.
            /// </summary>
            /// <param name="mdVersionTarget">The md version target.</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(daltebex.CommonX.Enumerations.MailDatVersionIDTypes mdVersionTarget)
            {
                // if the target version is 18-1, return the string to copy the data
                if (mdVersionTarget == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1801)
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(this.GetSqlCopyDataToMailDatVersion1801From1901());
                else
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
            }
        }
    }
}
