/*
 * Parses fixed-width mail piece unit records into SQL Server tables, checks them against per-level
 * compliance rules, renumbers their keys when jobs are merged, and rebuilds the stored table in
 * another record layout. The abstract base holds the shared logic, and each nested version class
 * supplies one layout: its InitTableInfo fills FieldMapping and only then calls the base builders
 * for the create and insert SQL and the fixed-length output string. StoreRenumberedKeyFieldValues
 * fills the renumber map from a loaded table, and the two merge methods later read a renumber map
 * by original JobID and key. A layout change is queued as a list of copy scripts, one per adjacent
 * layout step, each rebuilding the final table under a _Target name and renaming it back. The
 * version classes send a target to the same layout: 12-01 and older to 09-1, 13-01 to 16-01 to
 * 11-1, 17-01 to 13-1, 18-01 to 14-1, 19-01 to 14-2, 20 to 15-1 and 21-01 to 21-1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using System.Data;
using System.Data.SqlTypes;
using daltebex.CommonX.Enumerations;
using System.Data.SqlClient;
using daltebex.Helpers.Data;
using Net.SourceForge.Koogra;
using daltebex.DABOX.Properties;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Abstract base shared by the seven nested layout classes, 09-1 through 21-1. It owns the
    /// compliance rules, the flat-file queries, the renumbering logic and the private copy-script
    /// builders, while each nested class overrides MDVersion, RecordSize, InitTableInfo and
    /// SetSqlCopyDataToDifferentMailDatVersion. Because the script builders are private, only code
    /// inside this class, the nested classes included, can queue them.
    /// </summary>
    public abstract class MPU : MailDatTableImportBase
    {
        /// <summary>
        /// Returned to the base import as this table's block size. No nested layout class overrides
        /// it, so every MPU version uses the same 10000.
        /// </summary>
        public override int BlockSize
        {
            get { return 10000; }
        }

        /// <summary>
        /// Tells the shared import code which table type this is. No nested class overrides it, so
        /// all seven layouts report MDFiles.MPU.
        /// </summary>
        public override MDFiles TableNameType
        {
            get { return MDFiles.MPU; }
        }

        /// <summary>
        /// The constructors only forward their arguments to the base class. v0901 and v1101 offer
        /// only the server-instance and logger forms, while v1301 and the later layouts also offer
        /// the flag-only form.
        /// </summary>
        public MPU()
            : base()
        {
        }
        /// <summary>
        /// fileIsRequired is handed to the base unchanged in every constructor; nothing in this
        /// class reads it.
        /// </summary>
        public MPU(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }
        public MPU(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }
        public MPU(bool fileIsRequired)
            : base(fileIsRequired)
        {
        }
        /// <summary>
        /// Registers the per-field, per-level rules that the base import applies to MPU rows. A
        /// rule whose last version is None stays open, so MPU-1101 and the four version-20 rules
        /// keep applying to every later version, while MPU-1114 stops at 17-01. Fields not named in
        /// any call here get no rule from this method, so adding a check for another column means
        /// adding another call.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // Each record takes a field name, a rule ID, the first and last versions it applies to
            // (None leaves that end open), and then one set of requirement and error-mask settings
            // per compliance level from 1 to 4.
            StoreComplianceValidationDataRecord("MailPieceUnitName", "MPU-1101", MDImportFieldTypes.Mandatory, MailDatVersionIDTypes.Version1201, MailDatVersionIDTypes.None, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.IfValue, MDImportErrorMask.DBCheck | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.IfValue, MDImportErrorMask.DBCheck | MDImportErrorMask.DBlUpdate);

            // The Country rule is limited to the versions from 12-01 to 17-01, matching the
            // layouts that still have a Country field.
            StoreComplianceValidationDataRecord("Country", "MPU-1114", MDImportFieldTypes.Mandatory, MailDatVersionIDTypes.Version1201, MailDatVersionIDTypes.Version1701, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.IfValue, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.IfValue, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.IfValue, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.IfValue, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate);

            // The CRID and grouped extra service rules start at version 20. They have no checks at
            // levels 1 and 2 and are only checked at levels 3 and 4.
            StoreComplianceValidationDataRecord("MoveUpdateSupplierCRID", "MPU-1130", MDImportFieldTypes.Mandatory, MailDatVersionIDTypes.Version20, MailDatVersionIDTypes.None, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate);

            // Same version range and level pattern as MoveUpdateSupplierCRID. In the 15-1 and 21-1
            // layouts this column is 12 bytes wide and sits directly after the supplier CRID, at
            // offset 135.
            StoreComplianceValidationDataRecord("PieceUniquenessManagerCRID", "MPU-1131", MDImportFieldTypes.Mandatory, MailDatVersionIDTypes.Version20, MailDatVersionIDTypes.None, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate);

            // The grouped extra service type is checked against a list of values, not through the
            // validation mask.
            StoreComplianceValidationDataRecord("GroupedExtraServiceType", "MPU-1133", MDImportFieldTypes.Mandatory, MailDatVersionIDTypes.Version20, MailDatVersionIDTypes.None, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.None, MDImportErrorMask.ListOfValues | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.None, MDImportErrorMask.ListOfValues | MDImportErrorMask.DBlUpdate);

            // In the 15-1 and 21-1 layouts this column is 34 bytes wide and directly follows
            // GroupedExtraServiceType, spanning offsets 149 to 182. Unlike the type column, it
            // goes through the Validation mask rather than a list of values.
            StoreComplianceValidationDataRecord("GroupedExtraServiceBarcode", "MPU-1134", MDImportFieldTypes.Mandatory, MailDatVersionIDTypes.Version20, MailDatVersionIDTypes.None, 0,
                MDImportComplianceLevels.Level1, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level2, MDImportFieldRequires.None, MDImportErrorMask.None,
                MDImportComplianceLevels.Level3, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate,
                MDImportComplianceLevels.Level4, MDImportFieldRequires.None, MDImportErrorMask.DBCheck | MDImportErrorMask.Validation | MDImportErrorMask.DBlUpdate);
        }
        /// <summary>
        /// Both flat-file queries join to SEG on SegmentID, so the SEG table must be loaded before
        /// they run. DISTINCT stops a row from repeating when the filter condition matches it more
        /// than once.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // Produces text shaped like SELECT DISTINCT <fixed-length columns> FROM <final>,SEG
            // WHERE <final>.SegmentID=SEG.SegmentID and <filter>. The filter comes from
            // MDSqlQueries and follows a literal 'and', so it has to be a complete boolean
            // condition. SqlFixedLengthOutputString is set in InitTableInfo, so this query is only
            // complete after that call.
            return ("SELECT DISTINCT " + SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + TableNameFinal + ",SEG" + Environment.NewLine +
                " WHERE " + TableNameFinal + ".SegmentID=SEG.SegmentID and " + MDSqlQueries.GetSQLCustomSplitTrayLevelMPUID(customSplitName, customTrayLevel, listOfCsmContainerLevels));
        }
        /// <summary>
        /// Same query shape as the tray-level variant; only the filter differs, built by
        /// MDSqlQueries from customSplitName and userOptions.
        /// </summary>
        public override string GetSQLSplitByZALNETOForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            // The comma join with SEG plus the SegmentID equality acts as an inner join, so an MPU
            // row whose SegmentID has no matching SEG row is left out of the output entirely.
            return ("SELECT DISTINCT " + SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + TableNameFinal + ",SEG" + Environment.NewLine +
                " WHERE " + TableNameFinal + ".SegmentID=SEG.SegmentID and " + MDSqlQueries.GetSQL_ZALNETO_MPUID(customSplitName, userOptions));
        }

        /// <summary>
        /// Ordering by the MPUID key gives load order. Otherwise rows are ordered by segment and
        /// then by piece unit ID.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // Starts with a space so it can be appended straight after the preceding clause of a
            // SELECT without adding a separator.
            var selectQuery = " order by ";
            // For a final table named MPU this gives " order by MPU.[MPUID]", and the other branch
            // gives " order by MPU.[SegmentID],MPU.[MailPieceUnitID]". Column names are bracketed
            // here, the table name is not.
            if (usePrimaryKey)
                selectQuery += TableNameFinal + ".[MPUID]";
            else
                selectQuery += TableNameFinal + ".[SegmentID]," + TableNameFinal + ".[MailPieceUnitID]";
            return selectQuery;
        }
        /// <summary>
        /// Reads every row of the final table and records, per original JobID and MailPieceUnitID,
        /// the MPUID it was stored under. JobID and MailPieceUnitID are cast to string and MPUID to
        /// int, so the column types must stay that way or the casts throw. Any failure is rethrown
        /// with the table name, so the method only ever returns true.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            bool bSuccess = true;
            // Command and connection are created before the try so that the finally block can
            // close and dispose them even when Open or ExecuteReader throws.
            SqlCommand sqlDataCommand = new SqlCommand();
            SqlConnection sqlDataConnection = new SqlConnection();

            try
            {
                // The connection string comes from the caller. A malformed string or an
                // unreachable server throws at Open and reaches the catch, which adds the table
                // name to the message.
                sqlDataConnection.ConnectionString = dbConnectionStr;
                sqlDataConnection.Open();
                sqlDataCommand.Connection = sqlDataConnection;
                // A timeout of zero lets the read run without a time limit, because the table may
                // hold a whole job's rows.
                sqlDataCommand.CommandTimeout = 0;
                // TableNameFinal is concatenated into the text, so InitTableInfo must have set it
                // first. The three columns are read by name below, so their order in this list
                // does not matter.
                sqlDataCommand.CommandText = "Select JobID,MailPieceUnitID,MPUID From " + TableNameFinal;
                // The using block closes the reader before the finally block closes the
                // connection, which is the order SqlClient expects.
                using (var sqlDataReader = sqlDataCommand.ExecuteReader())
                {
                    // An empty table adds no entries and the method still returns true. A DBNull
                    // in JobID, MailPieceUnitID or MPUID makes its cast throw, which is caught and
                    // rethrown below with the table name.
                    while (sqlDataReader.Read())
                    {
                        // The key pairs JobID with MailPieceUnitID because MailPieceUnitID is only
                        // unique within a job. Merged jobs can repeat the same MailPieceUnitID.
                        mdRemappedKeys.SetMPUID((string)sqlDataReader["JobID"], (string)sqlDataReader["MailPieceUnitID"],
                            ((int)sqlDataReader["MPUID"]).ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception's text from GetExceptionMessage is formatted into a new
                // exception through the FailedGetListMDForeignKeys resource, with the table name,
                // that text and the method name as the three arguments.
                throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys, TableNameFinal, ex.GetExceptionMessage(), "MPU.StoreRenumberedKeyFieldValues"));
            }
            finally
            {
                // Close and Dispose run on success and failure alike. SqlConnection allows Close
                // on a connection that never opened, so a failed Open does not cause a second
                // exception here.
                sqlDataConnection.Close();
                sqlDataConnection.Dispose();
                sqlDataCommand.Dispose();
            }

            return bSuccess;
        }

        /// <summary>
        /// Called per field while merged records are read. JobID must come before MailPieceUnitID
        /// and SegmentID in FieldMapping, because those lookups use the JobID captured here. Every
        /// version's mapping puts JobID first, at offset 0.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // FieldMapping is indexed by fieldPosition, so the position must be valid for this
            // version's mapping. Names are matched in upper case, so every case label must be
            // upper case as well or it never matches.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    // The incoming JobID is kept for the key lookups below. The output JobID is
                    // replaced by the single merge JobID, so all merged rows share one job.
                    MDJobIDOrig = fieldDataIn;
                    // MDJobIDMerge is only read here, never set. It has to hold the merge JobID
                    // before the first record is processed, or every output row gets whatever
                    // value it held before.
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "MAILPIECEUNITID":
                    // Renumbered keys are looked up by the original JobID, not the merge JobID,
                    // because the map was filled from the source jobs.
                    fieldDataOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldDataIn);
                    // Example: for a source JobID of 00000001 and a MailPieceUnitID of 00003, the
                    // output is whatever SetMPUID stored for that pair when the source table was
                    // read.
                    break;
                case "SEGMENTID":
                    // SegmentID goes through the SEG side of the renumber map, so the SEG keys for
                    // the same source jobs must already be stored before MPU records are merged.
                    fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    // Every other field, Reserved and ClosingCharacter included, passes through
                    // unchanged, so only JobID and the two keys differ from the input record.
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Builds one UPDATE per row for key columns whose renumbered value differs from the stored
        /// one. The result is appended to updateStatements, and rows that need no change add
        /// nothing. The caller's updateStatement buffer is reused and cleared first, so it must not
        /// hold anything the caller still needs.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            // Both hold per-column values only; renumberedFieldValue is meaningful only right
            // after the lookup in the same case.
            string thisFieldValue = null;
            string renumberedFieldValue = null;

            updateStatement.Remove(0, updateStatement.Length);
            // This header text is rebuilt on each call and must stay identical to the text the
            // length check below compares against, or the check no longer tells whether a SET
            // clause was added.
            updateStatement.Append("Update " + TableNameFinal + " set ");

            // FieldMapping[i] is read for each index, so fieldCount must not exceed the number of
            // fields mapped for this version.
            for (int i = 0; i < fieldCount; i++)
            {
                // Every column read here is cast to string, so the reader must return only string
                // columns in FieldMapping order for the first fieldCount columns.
                thisFieldValue = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];
                // Only the two key columns can add SET clauses; every other column is skipped
                // here, whereas GetMergeRenumberedFieldValue copies such columns through.
                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        // No SET clause is built for JobID. It is only captured for the lookups of
                        // the columns that follow it.
                        MDJobIDOrig = thisFieldValue;
                        break;
                    case "MAILPIECEUNITID":
                        // Example: if the map says source job 00000001's MailPieceUnitID 00003
                        // became 00007, the clause MailPieceUnitID='00007', is added; if the
                        // lookup returns 00003, this column adds nothing.
                        renumberedFieldValue = MDRenumberedKeys.GetMPUID(MDJobIDOrig, thisFieldValue);
                        // The comparison is ordinal string equality, so a value that differs only
                        // in padding or letter case counts as changed and gets a SET clause.
                        if (renumberedFieldValue != thisFieldValue)
                        {
                            // The renumbered value is escaped before it goes into the quoted
                            // literal, so an apostrophe in a key cannot end the string early.
                            updateStatement.AppendFormat("MailPieceUnitID='{0}',", EscapeSqlLiteral(renumberedFieldValue));
                        }
                        break;
                    case "SEGMENTID":
                        // Uses the MDJobIDOrig captured from the JobID column, so JobID must
                        // appear before SegmentID in the reader's column order.
                        renumberedFieldValue = MDRenumberedKeys.GetSEGID(MDJobIDOrig, thisFieldValue);
                        if (renumberedFieldValue != thisFieldValue)
                        {
                            // Escaped the same way as MailPieceUnitID, so both keys are written as
                            // quoted string literals, never as numbers.
                            updateStatement.AppendFormat("SegmentID='{0}',", EscapeSqlLiteral(renumberedFieldValue));
                        }
                        break;
                }
            }
            // The check asks whether any SET clause was added after the "Update <table> set "
            // header. For a table named MPU that header is 15 characters, so anything longer means
            // at least one column changed.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // Drops the trailing comma left by the last SET clause.
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // Rows are targeted by the MPUID key read from the same reader, so the reader must
                // include an int MPUID column.
                updateStatement.AppendFormat(" where MPUID={0};", (int)dataReaderIn["MPUID"]);
                // Each statement ends with a semicolon and statements are appended with no other
                // separator, so updateStatements becomes one batch, for example Update MPU set
                // SegmentID='0002' where MPUID=15; followed directly by the next changed row.
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal, for example O'Neil becomes
        /// O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Only apostrophes change, and an empty string comes back empty. The result is meant
            // only for placement between single quotes in the generated SQL.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Entry point for optional post-import changes run on a worker thread. The thread context
        /// is taken with an as-cast, so a context of another type leaves it null and the next line
        /// throws before the try block. Failures inside the try are logged and reported as a false
        /// result. The epilogue runs in both cases.
        /// </summary>
        public override void ProcessOptionalFeatures(object threadContext)
        {
            _threadContextBase = threadContext as MDWorkerThreadContextBase;
            bool bResult = true;

            // Taken before any work so the time passed to the epilogue covers the whole method,
            // including a failed attempt.
            DateTime dts = DateTime.Now;
            // For a context table named MPU the name is "MPU.ProcessOptionalFeatures MPU". It goes
            // to the epilogue, while the catch logs under the shorter name without the table.
            string procName = "MPU.ProcessOptionalFeatures " + _threadContextBase.TableName;

            try
            {
                object switchData;
                // Optional changes only run when the caller put a MailDatChangerProperties object
                // under this key. Without one the result stays true.
                CustomProcessOptionsMap.TryGetValue("MailDatChangerProperties", out switchData);
                // TryGetValue leaves switchData null when the key is missing, and a key stored
                // with a null value is treated the same way, so both skip the changes.
                if (switchData != null)
                {
                    // A stored object of another type makes this cast throw InvalidCastException,
                    // which the catch turns into a logged false result. ChangeMiscInfo catches its
                    // own errors and reports them through its return value.
                    bResult = ChangeMiscInfo((MailDatChangerProperties)switchData);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged by message only and not rethrown, so the caller sees the
                // failure only through the result passed to the epilogue.
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "MPU.ProcessOptionalFeatures");
                bResult = false;
            }

            // Reached after both the success and failure paths because neither the try nor the
            // catch returns early.
            DoThreadProcessEpilogue(procName, bResult, dts);
        }

        /// <summary>
        /// Builds a single UPDATE from the requested changes and runs it against every row of the
        /// final table, since the statement has no WHERE clause. Errors are logged and turned into
        /// a false return instead of being thrown.
        /// </summary>
        private bool ChangeMiscInfo(MailDatChangerProperties changerInfoFields)
        {
            bool bResult = true;

            try
            {
                // Built from the worker context's connection string, so this method depends on
                // _threadContextBase having been set by ProcessOptionalFeatures before it is
                // called.
                DbHelperInstance db = new DbHelperInstance(_threadContextBase.ConnStrInUse, "");
                // 512 is only a starting capacity; the builder grows if more clauses are ever
                // added.
                StringBuilder sqlCmd = new StringBuilder(512);

                // Each mapped field is tested by exact, case-sensitive name, so a mapping that
                // spelled the column differently would add nothing even with the flag set.
                foreach (FieldData field in FieldMapping) // Field Maps array
                {
                    // The column is only touched when this version's mapping contains
                    // PostalPriceIncentiveType. Among the versions here only v1101 maps it, so for
                    // other versions no statement is built even when the promotion flag is set.
                    if (field.Name == "PostalPriceIncentiveType" && changerInfoFields.ApplyMobileBarcodePromotion)
                    {
                        // With the flag set, the builder holds PostalPriceIncentiveType='MB',
                        // including the trailing comma that the block below removes.
                        sqlCmd.AppendFormat("PostalPriceIncentiveType='{0}',", "MB");
                    }
                }
                // An empty builder means no change was requested, and then nothing is executed.
                // When it is not empty, the trailing comma is removed before the UPDATE header is
                // put in front.
                if (sqlCmd.Length > 1)
                {
                    // Example for a table named MPU: PostalPriceIncentiveType='MB', becomes Update
                    // MPU Set PostalPriceIncentiveType='MB' after the comma is removed and the
                    // header inserted.
                    sqlCmd.Remove(sqlCmd.Length - 1, 1);
                    sqlCmd.Insert(0, "Update " + TableNameFinal + " Set ");
                    // Runs as one statement over the whole table; the count of affected rows is
                    // not checked.
                    db.SqlExecuteNonQuery(sqlCmd.ToString());
                }
            }
            catch (Exception ex)
            {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "MPU.ChangeMiscInfo");
                // Connection and statement failures also land here, so callers only see false plus
                // the logged message.
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// Every GetSqlCopyDataToMailDatVersion method builds one script with the same shape. The
        /// script selects the current table into &lt;table&gt;_Target with the target version's
        /// column list, drops the original table, and renames the target back to the original name.
        /// The target table's columns follow the order of this select list, so the list has to
        /// match the target version's field order exactly. The identity column is copied and
        /// ordered on, so row order and keys carry over. Each method goes one version step, and a
        /// multi-step move applies several scripts in sequence. Each script expects the column set
        /// left by the previous step.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1101()
        {
            // 4096 is only a starting capacity for the script text; the builder grows if the
            // column list ever needs more.
            StringBuilder copySqlCode = new StringBuilder(4096);
            // SELECT INTO creates this table and fails if a table with the same name already
            // exists, so a leftover <final>_Target makes this step fail.
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // The move down to 09-1 leaves out PostalPriceIncentiveID,
                // PostalPriceIncentiveType, StandardParcelType and StandardFlatType, so their
                // values are lost.
                copySqlCode.Append("Select T.JobID");
                // Key columns come first in the same order as every layout's FieldMapping, which
                // keeps the table's column order aligned with the record order.
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.Country");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                // FiveDigSchemeUpdateDate exists in both 11-1 and 09-1, so it is copied with its
                // stored value.
                copySqlCode.Append(",T.FiveDigSchemeUpdateDate");
                copySqlCode.Append(",T.SiblingContainerMailing");
                copySqlCode.Append(",T.ConfirmSubscriberID");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.BulkInsurance");
                // UserOption follows BulkInsurance directly in 09-1, matching offset 119 in the
                // 09-1 mapping.
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                // For a table named MPU this is MPUID, the identity column that the merge UPDATEs
                // and StoreRenumberedKeyFieldValues refer to by that literal name.
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // SELECT INTO builds the new table's columns from this select list, so their types
                // and widths come from the source columns and expressions, not from a
                // FieldMapping.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                // Every column reference above uses the alias T defined here.
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The drop runs after SELECT INTO has finished in the same batch. If the copy
                // fails, the batch stops before the source table is removed.
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename takes the current name first and the new name second, so after this
                // line the rebuilt table carries TableNameFinal again and the next queued step can
                // select from it.
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // The wrapped message names this method, so a failure points to the step whose
                // script was being built.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion0901From1101", ex));
            }

            // Only the script text is returned; running it is left to whoever reads the queued
            // list.
            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move up from 09-1 adds the four columns that 11-1 has and 09-1 lacks, each filled
        /// with a single space.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From0901()
        {
            // TableNameFinal is read when the script text is built, not when it runs, so the table
            // name is fixed at the moment the step is queued.
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // Columns through BulkInsurance keep the 09-1 order, which is also their order in
                // 11-1.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.Country");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.FiveDigSchemeUpdateDate");
                copySqlCode.Append(",T.SiblingContainerMailing");
                copySqlCode.Append(",T.ConfirmSubscriberID");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.BulkInsurance");
                // The placeholder literals are one character wide. The widths the new columns get
                // come from these expressions, not from the field lengths in the 11-1 mapping.
                copySqlCode.Append(",' ' as PostalPriceIncentiveID");
                copySqlCode.Append(",' ' as PostalPriceIncentiveType");
                copySqlCode.Append(",' ' as StandardParcelType");
                copySqlCode.Append(",' ' as StandardFlatType");
                // The four trailing columns keep their values and follow the new columns, matching
                // the 11-1 mapping where UserOption moves to offset 134.
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // After this step the table has the 11-1 column set that the 11-1 to 13-1 step
                // selects, which lets v0901 chain the two.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The drop only removes the pre-step table; its 09-1 values already live on in the
                // target copy.
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1101From0901", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move down from 13-1 restores FiveDigSchemeUpdateDate and both PostalPriceIncentive
        /// columns, filled with a space. The original values of these columns were already dropped
        /// on the way up and cannot be recovered.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1101From1301()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // Reads only columns a 13-1 table has; the three columns that 11-1 adds back are
                // literals below, not references to T.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.Country");
                copySqlCode.Append(",T.NonStandardSurcharge");
                // In 11-1, FiveDigSchemeUpdateDate follows CoPalletizationCode, which is why its
                // literal goes here and not at the end.
                copySqlCode.Append(",T.CoPalletizationCode");
                // A space, not NULL, stands in for the date that 13-1 does not carry.
                copySqlCode.Append(",' ' as FiveDigSchemeUpdateDate");
                copySqlCode.Append(",T.SiblingContainerMailing");
                copySqlCode.Append(",T.ConfirmSubscriberID");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.BulkInsurance");
                // Both PostalPriceIncentive placeholders sit between BulkInsurance and
                // StandardParcelType, the order of the 11-1 mapping at offsets 120 and 130.
                copySqlCode.Append(",' ' as PostalPriceIncentiveID");
                copySqlCode.Append(",' ' as PostalPriceIncentiveType");
                // StandardParcelType and StandardFlatType exist in both 13-1 and 11-1 and keep
                // their values.
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.StandardFlatType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The resulting column set is the one the 11-1 to 09-1 step selects, which is why
                // v1301 can queue that step right after this one.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1101From1301", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move up to 13-1 drops FiveDigSchemeUpdateDate and both PostalPriceIncentive columns.
        /// It keeps StandardParcelType and StandardFlatType.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1301From1101()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // Every kept 11-1 column is copied by reference, so nothing in this step is filled
                // with a literal.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.Country");
                copySqlCode.Append(",T.NonStandardSurcharge");
                // FiveDigSchemeUpdateDate would have followed CoPalletizationCode here; leaving it
                // out is what drops it.
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.SiblingContainerMailing");
                copySqlCode.Append(",T.ConfirmSubscriberID");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                // BulkInsurance is still kept at this step; it is removed only on the 13-1 to 14-1
                // step.
                copySqlCode.Append(",T.BulkInsurance");
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.StandardFlatType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result has the 13-1 column set, which both the 13-1 to 14-1 and the 13-1 to
                // 11-1 steps select.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1301From1101", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move down from 14-1 puts back BulkInsurance, which 14-1 removed, as a single space.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1301From1401()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // Reads a 14-1 table, so BulkInsurance cannot be referenced through T and comes
                // back as a literal below.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.Country");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.SiblingContainerMailing");
                copySqlCode.Append(",T.ConfirmSubscriberID");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                // Space(1) yields one space, the width BulkInsurance has in the 13-1 mapping at
                // offset 111.
                copySqlCode.Append(",Space(1) as BulkInsurance");
                // StandardParcelType and StandardFlatType follow BulkInsurance, as in the 13-1
                // layout.
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.StandardFlatType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 13-1 column set, so v1401 can queue the 13-1 to 11-1 step
                // right after it.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1301From1401", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move up to 14-1 drops BulkInsurance. All other 13-1 columns are kept in the same
        /// order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1301()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // The select list is the 13-1 list with only BulkInsurance removed.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.Country");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.SiblingContainerMailing");
                copySqlCode.Append(",T.ConfirmSubscriberID");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                // BulkInsurance would have followed PostageAffixedType; leaving it out drops its
                // values for good.
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.StandardFlatType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 14-1 column set that the 14-1 to 14-2 step selects.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1401From1301", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move down from 14-2 puts back the columns that 14-2 dropped. Country is filled with
        /// the fixed value 'US', SiblingContainerMailing with one space, ConfirmSubscriberID with
        /// five spaces and StandardFlatType with one space. Every restored row therefore gets the
        /// same values, whatever it held before the move up.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1401From1402()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // Reads a 14-2 table, so the four columns it lacks are filled with literals and
                // all others keep their values.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                // Every row gets the same country code, because 14-2 rows carry no country to
                // restore.
                copySqlCode.Append(",'US' as Country");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                // One and five spaces match the widths SiblingContainerMailing and
                // ConfirmSubscriberID have in the 14-1 mapping, at offsets 98 and 99.
                copySqlCode.Append(",Space(1) as SiblingContainerMailing");
                copySqlCode.Append(",Space(5) as ConfirmSubscriberID");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.StandardParcelType");
                // StandardFlatType returns after StandardParcelType, as in 14-1 where the two sit
                // at offsets 111 and 112.
                copySqlCode.Append(",Space(1) as StandardFlatType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 14-1 column set that the 14-1 to 13-1 step selects.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1401From1402", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move up to 14-2 drops Country, SiblingContainerMailing, ConfirmSubscriberID and
        /// StandardFlatType.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1401()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // The 14-1 list minus four columns; no literal is added at this step.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                // NonStandardSurcharge now follows ProcessingCategory directly, because Country is
                // no longer selected between them.
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                // AFSM100Compatible follows CoPalletizationCode directly once
                // SiblingContainerMailing and ConfirmSubscriberID are left out.
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.StandardParcelType");
                // UserOption now follows StandardParcelType, because StandardFlatType is not
                // selected.
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 14-2 column set that both the 14-2 to 15-1 and 14-2 to 14-1
                // steps select.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1402From1401", ex));
            }

            return copySqlCode.ToString();
        }

        /// <summary>
        /// The move up to 15-1 adds the two CRID columns and the grouped extra service columns,
        /// filled with spaces. The Space widths 12, 12, 1 and 34 match the field lengths in the
        /// 15-1 mapping.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1501From1402()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // Columns through UserOption keep the 14-2 order and values.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.UserOption");
                // The new columns are placed between UserOption and Reserved in the same order as
                // the 15-1 record layout, with RecordStatus between the CRIDs and
                // GroupedExtraServiceType.
                copySqlCode.Append(",Space(12) as MoveUpdateSupplierCRID");
                copySqlCode.Append(",Space(12) as PieceUniquenessManagerCRID");
                copySqlCode.Append(",T.RecordStatus");
                // The one- and 34-space literals land at offsets 148 and 149 of the 15-1 mapping,
                // right after RecordStatus.
                copySqlCode.Append(",Space(1) as GroupedExtraServiceType");
                copySqlCode.Append(",Space(34) as GroupedExtraServiceBarcode");
                // Reserved and ClosingCharacter keep their values and stay last before the
                // identity column.
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 15-1 column set that the 15-1 to 21-1 and 15-1 to 14-2 steps
                // select.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1501From1402", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move down to 14-2 drops MoveUpdateSupplierCRID, PieceUniquenessManagerCRID,
        /// GroupedExtraServiceType and GroupedExtraServiceBarcode.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1501()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // The 15-1 list minus the four columns added at that step, so RecordStatus goes
                // back to following UserOption directly.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 14-2 column set that the 14-2 to 14-1 step selects.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1402From1501", ex));
            }

            return copySqlCode.ToString();
        }

        /// <summary>
        /// The move up to 21-1 only adds BarcodeConstructCode, one space wide, just before
        /// Reserved.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2101From1501()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // Every 15-1 column is copied by reference; only BarcodeConstructCode below is a
                // literal.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.MoveUpdateSupplierCRID");
                copySqlCode.Append(",T.PieceUniquenessManagerCRID");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.GroupedExtraServiceType");
                copySqlCode.Append(",T.GroupedExtraServiceBarcode");
                // One space matches the one-byte BarcodeConstructCode at offset 183 in the 21-1
                // mapping.
                copySqlCode.Append(",Space(1) as BarcodeConstructCode");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 21-1 column set, where every upward chain ends.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion2101From1501", ex));
            }

            return copySqlCode.ToString();
        }
        /// <summary>
        /// The move down from 21-1 only drops BarcodeConstructCode.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1501From2101()
        {
            StringBuilder copySqlCode = new StringBuilder(4096);
            string targetTableName = TableNameFinal + "_Target";

            try
            {
                // The 21-1 list minus BarcodeConstructCode, so every other value carries over
                // unchanged.
                copySqlCode.Append("Select T.JobID");
                copySqlCode.Append(",T.SegmentID");
                copySqlCode.Append(",T.MailPieceUnitID");
                copySqlCode.Append(",T.MailPieceUnitName");
                copySqlCode.Append(",T.MailPieceUnitDesc");
                copySqlCode.Append(",T.MailPieceUnitWeight");
                copySqlCode.Append(",T.WeightSource");
                copySqlCode.Append(",T.WeightStatus");
                copySqlCode.Append(",T.MailPieceUnitLength");
                copySqlCode.Append(",T.MailPieceUnitWidth");
                copySqlCode.Append(",T.MailPieceUnitThickness");
                copySqlCode.Append(",T.MailClass");
                copySqlCode.Append(",T.RateType");
                copySqlCode.Append(",T.RateSchedule");
                copySqlCode.Append(",T.ProcessingCategory");
                copySqlCode.Append(",T.NonStandardSurcharge");
                copySqlCode.Append(",T.CoPalletizationCode");
                copySqlCode.Append(",T.AFSM100Compatible");
                copySqlCode.Append(",T.PreDenominatedAmount");
                copySqlCode.Append(",T.PostageAffixedType");
                copySqlCode.Append(",T.StandardParcelType");
                copySqlCode.Append(",T.UserOption");
                copySqlCode.Append(",T.MoveUpdateSupplierCRID");
                copySqlCode.Append(",T.PieceUniquenessManagerCRID");
                copySqlCode.Append(",T.RecordStatus");
                copySqlCode.Append(",T.GroupedExtraServiceType");
                // BarcodeConstructCode would have followed GroupedExtraServiceBarcode; leaving it
                // out drops its values.
                copySqlCode.Append(",T.GroupedExtraServiceBarcode");
                copySqlCode.Append(",T.Reserved");
                copySqlCode.Append(",T.ClosingCharacter");
                copySqlCode.Append(",T." + TableNameFinal + "ID");

                // The result is the 15-1 column set that the 15-1 to 14-2 step selects, the next
                // step of every longer downward chain from 21-1.
                copySqlCode.Append(Environment.NewLine + "Into " + targetTableName);
                copySqlCode.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                copySqlCode.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                copySqlCode.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                copySqlCode.Append(Environment.NewLine + ";Exec sp_rename '" + targetTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "MPU.GetSqlCopyDataToMailDatVersion1501From2101", ex));
            }

            return copySqlCode.ToString();
        }

        /// <summary>
        /// Layout for record version 09-1. The offsets and lengths below add up to RecordSize: the
        /// closing character sits at offset 209 with length 1, so the record is 210 bytes.
        /// </summary>
        public class v0901 : MPU
        {
            /// <summary>
            /// Each nested class returns a different version string here, and the copy scripts and
            /// this layout have to agree on its columns.
            /// </summary>
            public override string MDVersion
            {
                get { return "09-1"; }
            }
            public override int RecordSize
            {
                // 210 is the closing character's offset 209 plus its length of 1.
                get { return 210; }
            }

            public v0901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Queues the step scripts that move a 09-1 table to the target version. Targets of
            /// 09-1 or 12-01 and below match no branch and clear the list, so no conversion is
            /// queued for them. Note that the 13-01 to 16-01 range stops at 11-1.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // The range check compares the enum's integer values, so it depends on the
                // MailDatVersionIDTypes members being numbered in version order.
                if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version1301 && (int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1601)
                {
                    // A single step, 09-1 to 11-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1701)
                {
                    // Two steps, 09-1 to 11-1 and then 11-1 to 13-1; the second script selects
                    // exactly the columns the first one leaves.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    // The added 13-1 to 14-1 step drops BulkInsurance, so this chain ends at 14-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1901)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    // The added 14-1 to 14-2 step makes this chain end at 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version20 && (int)mdVersionTarget < (int)MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    // Version 20 up to, but not including, 21-01 ends at 15-1, with the CRID and
                    // grouped extra service columns filled with spaces.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    // The full upward chain of six steps ends at 21-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1501());
                }
                else
                {
                    // Add appends to whatever the list already holds and only this branch clears
                    // it, so a target needing no change leaves an empty list.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // The four table settings are assigned first because the builders called below and
                // SqlFixedLengthOutputString read the table names.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Offsets are absolute byte positions in the fixed-width record. Each one must
                // equal the previous offset plus the previous length, or later fields are read
                // from the wrong columns.
                FieldMapping.Add(new FieldData((0), (8), "JobID", "1001"));
                // Each offset is the previous offset plus the previous length: 0 + 8 = 8 here.
                FieldMapping.Add(new FieldData((8), (4), "SegmentID", "1002"));
                FieldMapping.Add(new FieldData((12), (5), "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((17), (12), "MailPieceUnitName", "1101"));
                FieldMapping.Add(new FieldData((29), (30), "MailPieceUnitDesc", "1102"));
                FieldMapping.Add(new FieldData((59), (6), "MailPieceUnitWeight", "1103"));
                FieldMapping.Add(new FieldData((65), (1), "WeightSource", "1104"));
                FieldMapping.Add(new FieldData((66), (1), "WeightStatus", "1105"));
                FieldMapping.Add(new FieldData((67), (7), "MailPieceUnitLength", "1106"));
                FieldMapping.Add(new FieldData((74), (6), "MailPieceUnitWidth", "1107"));
                FieldMapping.Add(new FieldData((80), (6), "MailPieceUnitThickness", "1108"));
                FieldMapping.Add(new FieldData((86), (1), "MailClass", "1111"));
                FieldMapping.Add(new FieldData((87), (1), "RateType", "1112"));
                FieldMapping.Add(new FieldData((88), (1), "RateSchedule", "1128"));
                FieldMapping.Add(new FieldData((89), (2), "ProcessingCategory", "1113"));
                // Country is 3 bytes wide in every layout that has it, starting at offset 91 in
                // this one.
                FieldMapping.Add(new FieldData((91), (3), "Country", "1114"));
                FieldMapping.Add(new FieldData((94), (1), "NonStandardSurcharge", "1115"));
                FieldMapping.Add(new FieldData((95), (2), "CoPalletizationCode", "1116"));
                // 8 characters wide, the same width as the '00010101' value that the post-import
                // step sets to NULL.
                FieldMapping.Add(new FieldData((97), (8), "FiveDigSchemeUpdateDate", "1117"));
                FieldMapping.Add(new FieldData((105), (1), "SiblingContainerMailing", "1120"));
                FieldMapping.Add(new FieldData((106), (5), "ConfirmSubscriberID", "1122"));
                FieldMapping.Add(new FieldData((111), (1), "AFSM100Compatible", "1123"));
                FieldMapping.Add(new FieldData((112), (5), "PreDenominatedAmount", "1124"));
                FieldMapping.Add(new FieldData((117), (1), "PostageAffixedType", "1125"));
                FieldMapping.Add(new FieldData((118), (1), "BulkInsurance", "1127"));
                // UserOption is 20 bytes wide in every layout.
                FieldMapping.Add(new FieldData((119), (20), "UserOption", "1129"));
                FieldMapping.Add(new FieldData((139), (1), "RecordStatus", "2000"));
                // Reserved fills the remaining span: 140 + 69 = 209, where ClosingCharacter
                // starts.
                FieldMapping.Add(new FieldData((140), (69), "Reserved", "1121"));
                // ClosingCharacter is the last field and one byte long in every layout.
                FieldMapping.Add(new FieldData((209), (1), "ClosingCharacter", "9999"));

                // The three builders run after FieldMapping is complete, in the same order in
                // every layout.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // The implied-decimal numeric fields are scaled after loading. Dividing by 10000
                // gives four decimal places, so a stored weight of 012345 becomes 1.2345. These
                // updates run on the temp table, so they must run before the temp rows are copied
                // to the final table.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET MAILPIECEUNITWEIGHT=(MAILPIECEUNITWEIGHT/10000)");
                // Length, width and thickness use the same four-place scaling, so a stored length
                // of 0123456 becomes 12.3456.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET MAILPIECEUNITLENGTH=(MAILPIECEUNITLENGTH/10000)");
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET MAILPIECEUNITWIDTH=(MAILPIECEUNITWIDTH/10000)");
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET MAILPIECEUNITTHICKNESS=(MAILPIECEUNITTHICKNESS/10000)");
                // An all-zero-year date of 00010101 is turned into NULL. This only happens in the
                // 09-1 layout, because later layouts have no such post-import step.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET FIVEDIGSCHEMEUPDATEDATE=null WHERE FIVEDIGSCHEMEUPDATEDATE='00010101'");
                // The amount has one implied decimal, so 00125 becomes 12.5.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PREDENOMINATEDAMOUNT=(PREDENOMINATEDAMOUNT/10)");

                // The output query appends MPUID, SegmentID and MailPieceUnitID after the
                // fixed-length record text. Callers that read these trailing columns depend on
                // that order.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[MPUID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID]";
            }
        }

        /// <summary>
        /// Layout for record version 11-1, 224 bytes long. Compared with 09-1, RateType grows to 2
        /// bytes and four columns are added, which shifts every offset after byte 87 by one or more
        /// bytes.
        /// </summary>
        public class v1101 : MPU
        {
            /// <summary>
            /// "11-1" is the layout with the incentive columns, the only one ChangeMiscInfo can
            /// update.
            /// </summary>
            public override string MDVersion
            {
                get { return "11-1"; }
            }
            public override int RecordSize
            {
                // 224 is ClosingCharacter's offset 223 plus 1; 13-1 and 14-1 keep this length.
                get { return 224; }
            }

            public v1101(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1101(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Targets up to 12-01 fall back to the 09-1 layout, because this chain has no step
                // between 11-1 and 09-1. Targets from 13-01 to 16-01 match no branch and clear the
                // list, so the table stays at 11-1.
                if ((int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1201)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1701)
                {
                    // 17-01 needs one step, up to 13-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    // 18-01 adds the 13-1 to 14-1 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1901)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    // 19-01 goes on to 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version20 && (int)mdVersionTarget < (int)MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    // The version 20 range stops at 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    // 21-01 runs the whole five-step upward chain from 11-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1501());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData((0), (8), "JobID", "1001"));
                FieldMapping.Add(new FieldData((8), (4), "SegmentID", "1002"));
                FieldMapping.Add(new FieldData((12), (5), "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((17), (12), "MailPieceUnitName", "1101"));
                FieldMapping.Add(new FieldData((29), (30), "MailPieceUnitDesc", "1102"));
                FieldMapping.Add(new FieldData((59), (6), "MailPieceUnitWeight", "1103"));
                FieldMapping.Add(new FieldData((65), (1), "WeightSource", "1104"));
                FieldMapping.Add(new FieldData((66), (1), "WeightStatus", "1105"));
                FieldMapping.Add(new FieldData((67), (7), "MailPieceUnitLength", "1106"));
                FieldMapping.Add(new FieldData((74), (6), "MailPieceUnitWidth", "1107"));
                FieldMapping.Add(new FieldData((80), (6), "MailPieceUnitThickness", "1108"));
                FieldMapping.Add(new FieldData((86), (1), "MailClass", "1111"));
                // RateType is 2 bytes from this layout on, so each later offset up to
                // BulkInsurance is one more than in 09-1, where BulkInsurance sits at 118 instead
                // of 119.
                FieldMapping.Add(new FieldData((87), (2), "RateType", "1112"));
                FieldMapping.Add(new FieldData((89), (1), "RateSchedule", "1128"));
                FieldMapping.Add(new FieldData((90), (2), "ProcessingCategory", "1113"));
                FieldMapping.Add(new FieldData((92), (3), "Country", "1114"));
                FieldMapping.Add(new FieldData((95), (1), "NonStandardSurcharge", "1115"));
                FieldMapping.Add(new FieldData((96), (2), "CoPalletizationCode", "1116"));
                FieldMapping.Add(new FieldData((98), (8), "FiveDigSchemeUpdateDate", "1117"));
                FieldMapping.Add(new FieldData((106), (1), "SiblingContainerMailing", "1120"));
                FieldMapping.Add(new FieldData((107), (5), "ConfirmSubscriberID", "1122"));
                FieldMapping.Add(new FieldData((112), (1), "AFSM100Compatible", "1123"));
                FieldMapping.Add(new FieldData((113), (5), "PreDenominatedAmount", "1124"));
                FieldMapping.Add(new FieldData((118), (1), "PostageAffixedType", "1125"));
                FieldMapping.Add(new FieldData((119), (1), "BulkInsurance", "1127"));
                // The four columns new in 11-1 take bytes 120 to 133: 10 + 2 + 1 + 1 = 14 bytes.
                FieldMapping.Add(new FieldData((120), (10), "PostalPriceIncentiveID", "1130"));
                FieldMapping.Add(new FieldData((130), (2), "PostalPriceIncentiveType", "1131"));
                FieldMapping.Add(new FieldData((132), (1), "StandardParcelType", "1132"));
                FieldMapping.Add(new FieldData((133), (1), "StandardFlatType", "1133"));
                FieldMapping.Add(new FieldData((134), (20), "UserOption", "1129"));
                FieldMapping.Add(new FieldData((154), (1), "RecordStatus", "2000"));
                // Reserved is 68 bytes, one less than in 09-1, so the record grows by 1 + 14 - 1 =
                // 14 bytes in total, from 210 to 224.
                FieldMapping.Add(new FieldData((155), (68), "Reserved", "1121"));
                FieldMapping.Add(new FieldData((223), (1), "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // Built after TableNameFinal is set, so the bracketed column references name this
                // instance's final table.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[MPUID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID]";
            }
        }

        /// <summary>
        /// Layout for record version 13-1, 224 bytes long. FiveDigSchemeUpdateDate and the
        /// PostalPriceIncentive columns are gone, and Reserved widens to 88 bytes so the record
        /// keeps the same total length.
        /// </summary>
        public class v1301 : MPU
        {
            public override string MDVersion
            {
                get { return "13-1"; }
            }
            public override int RecordSize
            {
                get { return 224; }
            }

            public v1301(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1301(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            /// <summary>
            /// The flag-only constructor first appears in this layout and is kept in every later
            /// one.
            /// </summary>
            public v1301(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Older targets take two steps, first down to 11-1 and then to 09-1. The order
                // matters because the 09-1 script selects 11-1 columns.
                if ((int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1201)
                {
                    // To Version1101 and Version0901.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version1301 && (int)mdVersionTarget < (int)MailDatVersionIDTypes.Version1701)
                {
                    // 13-01 to 16-01 targets use 11-1, one step down.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1801)
                {
                    // 18-01 is one step up, to 14-1. Target 17-01 matches no branch and clears the
                    // list, because 13-1 is already the layout used for 17-01.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1901)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    // 19-01 continues to 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version20 && (int)mdVersionTarget < (int)MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    // The version 20 range stops at 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    // 21-01 runs all four upward steps from 13-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1501());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData((0), (8), "JobID", "1001"));
                FieldMapping.Add(new FieldData((8), (4), "SegmentID", "1002"));
                FieldMapping.Add(new FieldData((12), (5), "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((17), (12), "MailPieceUnitName", "1101"));
                FieldMapping.Add(new FieldData((29), (30), "MailPieceUnitDesc", "1102"));
                FieldMapping.Add(new FieldData((59), (6), "MailPieceUnitWeight", "1103"));
                FieldMapping.Add(new FieldData((65), (1), "WeightSource", "1104"));
                FieldMapping.Add(new FieldData((66), (1), "WeightStatus", "1105"));
                FieldMapping.Add(new FieldData((67), (7), "MailPieceUnitLength", "1106"));
                FieldMapping.Add(new FieldData((74), (6), "MailPieceUnitWidth", "1107"));
                FieldMapping.Add(new FieldData((80), (6), "MailPieceUnitThickness", "1108"));
                FieldMapping.Add(new FieldData((86), (1), "MailClass", "1111"));
                FieldMapping.Add(new FieldData((87), (2), "RateType", "1112"));
                FieldMapping.Add(new FieldData((89), (1), "RateSchedule", "1128"));
                FieldMapping.Add(new FieldData((90), (2), "ProcessingCategory", "1113"));
                FieldMapping.Add(new FieldData((92), (3), "Country", "1114"));
                FieldMapping.Add(new FieldData((95), (1), "NonStandardSurcharge", "1115"));
                FieldMapping.Add(new FieldData((96), (2), "CoPalletizationCode", "1116"));
                // SiblingContainerMailing now follows CoPalletizationCode at 98, the offset
                // FiveDigSchemeUpdateDate held in 11-1.
                FieldMapping.Add(new FieldData((98), (1), "SiblingContainerMailing", "1120"));
                FieldMapping.Add(new FieldData((99), (5), "ConfirmSubscriberID", "1122"));
                FieldMapping.Add(new FieldData((104), (1), "AFSM100Compatible", "1123"));
                FieldMapping.Add(new FieldData((105), (5), "PreDenominatedAmount", "1124"));
                FieldMapping.Add(new FieldData((110), (1), "PostageAffixedType", "1125"));
                FieldMapping.Add(new FieldData((111), (1), "BulkInsurance", "1127"));
                // StandardParcelType and StandardFlatType move up to 112 and 113 because the ten-
                // and two-byte incentive columns are gone.
                FieldMapping.Add(new FieldData((112), (1), "StandardParcelType", "1132"));
                FieldMapping.Add(new FieldData((113), (1), "StandardFlatType", "1133"));
                FieldMapping.Add(new FieldData((114), (20), "UserOption", "1129"));
                FieldMapping.Add(new FieldData((134), (1), "RecordStatus", "2000"));
                // 135 + 88 = 223, where ClosingCharacter starts.
                FieldMapping.Add(new FieldData((135), (88), "Reserved", "1121"));
                FieldMapping.Add(new FieldData((223), (1), "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[MPUID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID]";
            }
        }

        /// <summary>
        /// Layout for record version 14-1, 224 bytes long. BulkInsurance is gone and Reserved
        /// widens to 89 bytes.
        /// </summary>
        public class v1401 : MPU
        {
            public override string MDVersion
            {
                get { return "14-1"; }
            }
            public override int RecordSize
            {
                // Still 224 bytes; the one byte freed by BulkInsurance goes to Reserved.
                get { return 224; }
            }

            public v1401(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1401(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            public v1401(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// 14-1 moves down through 13-1, then 11-1, then 09-1 as the target gets older, and up
            /// through 14-2, 15-1 and 21-1. Target 18-01 matches no branch and clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if ((int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1201)
                {
                    // To Version1301 and Version1101 and Version0901
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    // The steps run 14-1, 13-1, 11-1, 09-1 in that order; each script selects the
                    // columns the previous one leaves, so reordering them makes a step reference
                    // columns that do not exist yet.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version1301 && (int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1601)
                {
                    // To Version1301 and Version1101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1701)
                {
                    // 17-01 is one step down, to 13-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1901)
                {
                    // 19-01 is one step up, to 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version20 && (int)mdVersionTarget < (int)MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    // The version 20 range stops at 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    // 21-01 runs three upward steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1501());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData((0), (8), "JobID", "1001"));
                FieldMapping.Add(new FieldData((8), (4), "SegmentID", "1002"));
                FieldMapping.Add(new FieldData((12), (5), "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((17), (12), "MailPieceUnitName", "1101"));
                FieldMapping.Add(new FieldData((29), (30), "MailPieceUnitDesc", "1102"));
                FieldMapping.Add(new FieldData((59), (6), "MailPieceUnitWeight", "1103"));
                FieldMapping.Add(new FieldData((65), (1), "WeightSource", "1104"));
                FieldMapping.Add(new FieldData((66), (1), "WeightStatus", "1105"));
                FieldMapping.Add(new FieldData((67), (7), "MailPieceUnitLength", "1106"));
                FieldMapping.Add(new FieldData((74), (6), "MailPieceUnitWidth", "1107"));
                FieldMapping.Add(new FieldData((80), (6), "MailPieceUnitThickness", "1108"));
                FieldMapping.Add(new FieldData((86), (1), "MailClass", "1111"));
                FieldMapping.Add(new FieldData((87), (2), "RateType", "1112"));
                FieldMapping.Add(new FieldData((89), (1), "RateSchedule", "1128"));
                FieldMapping.Add(new FieldData((90), (2), "ProcessingCategory", "1113"));
                FieldMapping.Add(new FieldData((92), (3), "Country", "1114"));
                FieldMapping.Add(new FieldData((95), (1), "NonStandardSurcharge", "1115"));
                FieldMapping.Add(new FieldData((96), (2), "CoPalletizationCode", "1116"));
                FieldMapping.Add(new FieldData((98), (1), "SiblingContainerMailing", "1120"));
                FieldMapping.Add(new FieldData((99), (5), "ConfirmSubscriberID", "1122"));
                FieldMapping.Add(new FieldData((104), (1), "AFSM100Compatible", "1123"));
                FieldMapping.Add(new FieldData((105), (5), "PreDenominatedAmount", "1124"));
                FieldMapping.Add(new FieldData((110), (1), "PostageAffixedType", "1125"));
                // StandardParcelType moves to 111, the offset BulkInsurance held in 13-1.
                FieldMapping.Add(new FieldData((111), (1), "StandardParcelType", "1132"));
                FieldMapping.Add(new FieldData((112), (1), "StandardFlatType", "1133"));
                FieldMapping.Add(new FieldData((113), (20), "UserOption", "1129"));
                FieldMapping.Add(new FieldData((133), (1), "RecordStatus", "2000"));
                // 134 + 89 = 223, where ClosingCharacter starts.
                FieldMapping.Add(new FieldData((134), (89), "Reserved", "1121"));
                FieldMapping.Add(new FieldData((223), (1), "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[MPUID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID]";
            }
        }

        /// <summary>
        /// Layout for record version 14-2, 192 bytes long. Four columns are removed, and the
        /// offsets from here on are built cumulatively.
        /// </summary>
        public class v1402 : MPU
        {
            public override string MDVersion
            {
                get { return "14-2"; }
            }
            public override int RecordSize
            {
                // 192 is ClosingCharacter's running offset 191 plus 1.
                get { return 192; }
            }

            public v1402(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            public v1402(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Target 19-01 matches no branch and clears the list. The table is already at 14-2,
            /// which is the layout the other version classes produce for 19-01.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if ((int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1201)
                {
                    // To Version1401 and Version1301 nad Version1101 and Version0901
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    // The four steps run newest to oldest; each one expects the columns the
                    // previous script left.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version1301 && (int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1601)
                {
                    // To Version1401 and Version1301 and Version1101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    // Three steps down end at 11-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1701)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    // 17-01 ends at 13-1 after two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1801)
                {
                    // 18-01 is one step down, to 14-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version20 && (int)mdVersionTarget < (int)MailDatVersionIDTypes.Version2101)
                {
                    // The version 20 range is one step up, to 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    // 21-01 takes two upward steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1501());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Each offset is the running total of the lengths before it. The last field lands
                // at 191, giving 192 bytes, which matches RecordSize. Changing one length shifts
                // every field after it.
                int lastBytePosOffset = 0;
                FieldMapping.Add(new FieldData((lastBytePosOffset), (8), "JobID", "1001"));
                // Each += adds the previous field's length before the value is passed, so
                // SegmentID gets 0 + 8 = 8.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (8)), (4), "SegmentID", "1002"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (4)), (5), "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (5)), (12), "MailPieceUnitName", "1101"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (12)), (30), "MailPieceUnitDesc", "1102"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (30)), (6), "MailPieceUnitWeight", "1103"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (1), "WeightSource", "1104"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "WeightStatus", "1105"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (7), "MailPieceUnitLength", "1106"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (7)), (6), "MailPieceUnitWidth", "1107"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (6), "MailPieceUnitThickness", "1108"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (1), "MailClass", "1111"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "RateType", "1112"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "RateSchedule", "1128"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "ProcessingCategory", "1113"));
                // NonStandardSurcharge lands at 92, right after ProcessingCategory, because
                // Country is gone.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "NonStandardSurcharge", "1115"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "CoPalletizationCode", "1116"));
                // AFSM100Compatible lands at 95 because SiblingContainerMailing and
                // ConfirmSubscriberID are gone.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "AFSM100Compatible", "1123"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (5), "PreDenominatedAmount", "1124"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (5)), (1), "PostageAffixedType", "1125"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "StandardParcelType", "1132"));
                // UserOption lands at 103 because StandardFlatType is gone.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (20), "UserOption", "1129"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (20)), (1), "RecordStatus", "2000"));
                // Reserved starts at 124, and 124 + 67 = 191.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (67), "Reserved", "1121"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (67)), (1), "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[MPUID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID]";
            }
        }

        /// <summary>
        /// Layout for record version 15-1, 192 bytes long. The CRID and grouped extra service
        /// fields take space out of Reserved, which shrinks to 8 bytes.
        /// </summary>
        public class v1501 : MPU
        {
            public override string MDVersion
            {
                get { return "15-1"; }
            }
            public override int RecordSize
            {
                // Still 192 bytes; Reserved gives up 59 bytes, the total of the four new fields,
                // 12 + 12 + 1 + 34.
                get { return 192; }
            }

            public v1501(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1501(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            public v1501(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Targets from 20 up to but not including 21-01 match no branch and clear the list,
            /// because those targets already use the 15-1 layout.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if ((int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1201)
                {
                    // To Version1402 and Version1401 and Version1301 nad Version1101 and Version0901.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    // Five steps down; the first removes the 15-1 additions, and the rest follow
                    // the 14-2 chain.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version1301 && (int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1601)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    // 13-01 to 16-01 ends at 11-1 after four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1701)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    // 17-01 ends at 13-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    // 18-01 ends at 14-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1901)
                {
                    // 19-01 is one step down, to 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version2101)
                {
                    // 21-01 is one step up.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1501());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                int lastBytePosOffset = 0;
                FieldMapping.Add(new FieldData((lastBytePosOffset), (8), "JobID", "1001"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (8)), (4), "SegmentID", "1002"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (4)), (5), "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (5)), (12), "MailPieceUnitName", "1101"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (12)), (30), "MailPieceUnitDesc", "1102"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (30)), (6), "MailPieceUnitWeight", "1103"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (1), "WeightSource", "1104"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "WeightStatus", "1105"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (7), "MailPieceUnitLength", "1106"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (7)), (6), "MailPieceUnitWidth", "1107"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (6), "MailPieceUnitThickness", "1108"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (1), "MailClass", "1111"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "RateType", "1112"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "RateSchedule", "1128"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "ProcessingCategory", "1113"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "NonStandardSurcharge", "1115"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "CoPalletizationCode", "1116"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "AFSM100Compatible", "1123"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (5), "PreDenominatedAmount", "1124"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (5)), (1), "PostageAffixedType", "1125"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "StandardParcelType", "1132"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (20), "UserOption", "1129"));
                // These two fields sit between UserOption and RecordStatus. The version copy
                // scripts keep the same order.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (20)), (12), "MoveUpdateSupplierCRID", "1130"));
                // PieceUniquenessManagerCRID starts at 135, which is 123 + 12.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (12)), (12), "PieceUniquenessManagerCRID", "1131"));
                // RecordStatus lands at 147 after the two CRIDs, not at 123 as in 14-2.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (12)), (1), "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "GroupedExtraServiceType", "1133"));
                // GroupedExtraServiceBarcode spans bytes 149 to 182.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (34), "GroupedExtraServiceBarcode", "1134"));
                // Reserved starts at 183, and 183 + 8 = 191.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (34)), (8), "Reserved", "1121"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (8)), (1), "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[MPUID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID]";
            }
        }

        /// <summary>
        /// Layout for record version 21-1, 193 bytes long. It is one byte longer than 15-1 because
        /// BarcodeConstructCode is added before Reserved.
        /// </summary>
        public class v2101 : MPU
        {
            public override string MDVersion
            {
                get { return "21-1"; }
            }
            public override int RecordSize
            {
                // 193 is one more than 15-1: ClosingCharacter at 192 plus 1.
                get { return 193; }
            }

            public v2101(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v2101(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            public v2101(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Every downgrade starts with the 21-1 to 15-1 step and then follows the same chain as
            /// 15-1. Target 21-01 and anything newer match no branch and clear the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if ((int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1201)
                {
                    // To Version1501 and Version1402 and Version1401 and Version1301 nad Version1101 and Version0901.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                    // Six steps down to 09-1, the longest chain in this class.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.Version1301 && (int)mdVersionTarget <= (int)MailDatVersionIDTypes.Version1601)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    // Five steps end at 11-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1701)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    // 17-01 ends at 13-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    // 18-01 ends at 14-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version1901)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From2101());
                    // 19-01 ends at 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Version20)
                {
                    // Version 20 is one step down, to 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From2101());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                int lastBytePosOffset = 0;
                FieldMapping.Add(new FieldData((lastBytePosOffset), (8), "JobID", "1001"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (8)), (4), "SegmentID", "1002"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (4)), (5), "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (5)), (12), "MailPieceUnitName", "1101"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (12)), (30), "MailPieceUnitDesc", "1102"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (30)), (6), "MailPieceUnitWeight", "1103"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (1), "WeightSource", "1104"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "WeightStatus", "1105"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (7), "MailPieceUnitLength", "1106"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (7)), (6), "MailPieceUnitWidth", "1107"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (6), "MailPieceUnitThickness", "1108"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (6)), (1), "MailClass", "1111"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "RateType", "1112"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "RateSchedule", "1128"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "ProcessingCategory", "1113"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "NonStandardSurcharge", "1115"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (2), "CoPalletizationCode", "1116"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (2)), (1), "AFSM100Compatible", "1123"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (5), "PreDenominatedAmount", "1124"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (5)), (1), "PostageAffixedType", "1125"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "StandardParcelType", "1132"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (20), "UserOption", "1129"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (20)), (12), "MoveUpdateSupplierCRID", "1130"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (12)), (12), "PieceUniquenessManagerCRID", "1131"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (12)), (1), "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (1), "GroupedExtraServiceType", "1133"));
                // GroupedExtraServiceBarcode starts at 149 and is 34 bytes, so
                // BarcodeConstructCode starts at 183.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (34), "GroupedExtraServiceBarcode", "1134"));
                // The new one-byte field goes before Reserved, so Reserved and ClosingCharacter
                // each move one byte later than in 15-1.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (34)), (1), "BarcodeConstructCode", "1135"));
                FieldMapping.Add(new FieldData((lastBytePosOffset += (1)), (8), "Reserved", "1121"));
                // ClosingCharacter starts at 192, which is 184 + 8.
                FieldMapping.Add(new FieldData((lastBytePosOffset += (8)), (1), "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // Built after TableNameFinal is set, like the other layouts, so the trailing key
                // columns name this instance's final table.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[MPUID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID]";
            }
        }
    }
}
