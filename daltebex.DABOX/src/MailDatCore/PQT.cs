/*
 * Imports, renumbers and converts one fixed-width record table, with a nested subclass per record
 * format (09-1, 11-1, 14-2, 18-1) that supplies record size, field layout and conversion path.
 * Each subclass's InitTableInfo fills FieldMapping first and then builds the staging-table,
 * final-table, bulk-insert and post-import SQL from it, so the mapping must exist before any of
 * that SQL is generated. For merging, StoreRenumberedKeyFieldValues fills the key map passed to it
 * with new PackageID numbers, and the merge methods read CQTDBID and PackageID replacements
 * through MDRenumberedKeys, keyed by the original JobID. For format changes,
 * SetSqlCopyDataToDifferentMailDatVersion queues copy, drop and rename scripts that step through
 * intermediate layouts, each one leaving the table under its usual name for the next.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;

using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Shared base for the per-format subclasses below; it holds the SQL builders, renumbering and
    /// conversion scripts, while each subclass supplies MDVersion, RecordSize, its field layout in
    /// InitTableInfo and the choice of conversion steps.
    /// </summary>
    public abstract class PQT : MailDatTableImportBase
    {
        #region Properties
        /// <summary>
        /// Same value for every format, since none of the subclasses overrides it.
        /// </summary>
        public override int BlockSize
        {
            get { return 10000; }
        }

        /// <summary>
        /// Identifies the table kind for every format subclass alike.
        /// </summary>
        public override MDFiles TableNameType
        {
            get { return MDFiles.PQT; }
        }
        #endregion

        #region constructors
        /// <summary>
        /// Parameterless form; none of the nested subclasses chains to it.
        /// </summary>
        public PQT() : base()
        {
        }

        public PQT(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
        {
        }

        public PQT(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {
        }

        /// <summary>
        /// Only v1101, v1402 and v1801 expose a matching flag-only constructor; v0901 has just the
        /// server-instance and logger forms.
        /// </summary>
        public PQT(bool fileIsRequired) : base(fileIsRequired)
        {
        }
        #endregion;

        #region Public Overrides
        /// <summary>
        /// Builds a query selecting the fixed-length output columns of rows whose parent CQT row,
        /// joined on CQTDBID, passes the condition from
        /// MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID. The text ends in "CQT." before that
        /// condition is appended, so the helper's result must start with a CQT column name.
        /// SqlFixedLengthOutputString is set at the end of InitTableInfo, so this query is only
        /// complete after that call.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString +
                                                      Environment.NewLine +
                                                      " FROM " + TableNameFinal + ",CQT" +
                                                      Environment.NewLine +
                                                      " WHERE " + TableNameFinal + ".CQTDBID=CQT.CQTDBID AND CQT." +
                                                      MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }

        /// <summary>
        /// Returns a clause with a leading space so it can be appended straight after the rest of a
        /// query. With TableNameFinal PQT, true gives " order by PQT.[PQTID]" and false gives "
        /// order by PQT.[CQTDBID],PQT.[PackageID]", so rows sharing a CQTDBID come out together,
        /// sorted by PackageID within each.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sqlOrderClause = " order by ";
            if (usePrimaryKey)
                sqlOrderClause = sqlOrderClause + TableNameFinal + ".[PQTID]";
            else
                sqlOrderClause = sqlOrderClause + TableNameFinal + ".[CQTDBID]," + TableNameFinal + ".[PackageID]";

            return sqlOrderClause;
        }

        /// <summary>
        /// Same shape as the tray-level query above, but the condition after "CQT." comes from
        /// MDSqlQueries.GetSQL_WBSP_CQTID, so it too must begin with a CQT column name.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString +
                                             Environment.NewLine +
                                             " FROM " + TableNameFinal + ",CQT" +
                                             Environment.NewLine +
                                             " WHERE " + TableNameFinal + ".CQTDBID=CQT.CQTDBID AND CQT." +
                                             MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        /// <summary>
        /// Assigns new package keys in one pass over the final table, sorted by JobID then
        /// PackageID. A new number is issued whenever JobID or PackageID differs from the previous row, and
        /// numbering runs on across jobs. For example, (J1,000001), (J1,000001), (J1,000002),
        /// (J2,000001) become 1, 2, 3. The method returns true whenever it returns; any failure is
        /// rethrown instead.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            bool success = true;
            // Command and connection are created before the try so the finally block can close and
            // dispose them whether the query succeeds or throws.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            String sCurrentKey = String.Empty;
            String sCurrentJob = String.Empty;
            // Counter of issued numbers; it is incremented before each use, so the first package
            // gets "1", written without padding by ToString.
            int pqtId = 0;

            try
            {
                conn.ConnectionString = dbConnectionStr;
                // Opening inside the try means a failed open is wrapped by the catch like any
                // other error.
                conn.Open();
                cmd.Connection = conn;
                // A timeout of 0 lets the read run with no time limit, so a long read over a large
                // table is not cut off.
                cmd.CommandTimeout = 0;
                // The ORDER BY is what makes the single pass correct: a new number is issued only
                // when a row differs from the one before it, so unsorted rows of one package could
                // receive more than one number.
                cmd.CommandText = "Select JobID,PackageID,PQTID " +
                                  "From " + TableNameFinal +
                                  " Order by JobID,PackageID";

                // The using block disposes the reader before the finally block closes the
                // connection.
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // JobID and PackageID are compared, so repeated rows of one package share a
                        // single number.
                        if (sCurrentKey != (string)dr["PackageID"] || sCurrentJob != (string)dr["JobID"])
                        {
                            // The direct string casts assume JobID and PackageID are never null; a
                            // DBNull value would throw InvalidCastException, which the catch below
                            // wraps.
                            sCurrentKey = (string)dr["PackageID"];
                            sCurrentJob = (string)dr["JobID"];
                            pqtId += 1;
                            // Stores the new number under this job and original PackageID;
                            // GetPQTID in the merge methods looks numbers up by the same
                            // job-and-PackageID pairing.
                            mdRemappedKeys.SetPQTID((string)dr["JobID"], sCurrentKey, pqtId.ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, from opening the connection to a bad cast, leaves as a new
                // Exception whose message is built from the resource format with the table name,
                // the text from StringHelpers.GetExceptionMessage and the method name.
                throw new Exception(string.Format(Properties.Resources.FailedGetListMDForeignKeys, TableNameFinal, StringHelpers.GetExceptionMessage(e), "PQT.StoreRenumberedKeyFieldValues"));
            }
            finally
            {
                // Runs after the rethrow as well, so the connection is released on both paths.
                conn.Close();
                conn.Dispose();
                cmd.Dispose();
            }

            // success is never set to false, so the result is always true when the method returns
            // normally.
            return success;
        }
        #endregion

        #region Protected Overrides
        /// <summary>
        /// Translates one field of a record being merged, chosen by the upper-cased name at
        /// fieldPosition in FieldMapping. Key lookups use MDJobIDOrig as last set by a JOBID field,
        /// so JobID must be passed before CQTDBID and PackageID of the same record; every layout
        /// here puts JobID at position 0, so visiting fields in mapping order meets that rule.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch (FieldMapping[fieldPosition].NameUpperCase)
            { 
                case "JOBID":
                    MDJobIDOrig = fieldDataIn;
                    // The incoming JobID is kept for the lookups below, while the output takes
                    // MDJobIDMerge instead.
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "CQTDBID":
                    // The lookup pair is original job plus original CQTDBID, so equal CQTDBID
                    // values from two jobs are looked up separately.
                    fieldDataOut = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldDataIn);
                    break;
                case "PACKAGEID":
                    // Looked up the same way, by original job and original PackageID, through
                    // GetPQTID.
                    fieldDataOut = MDRenumberedKeys.GetPQTID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }
        /// <summary>
        /// Builds an UPDATE for one reader row that rewrites only the key columns whose renumbered
        /// value differs, and appends it to updateStatements; nothing is appended when no key
        /// changes. Reader column i must line up with FieldMapping[i] for i below fieldCount, and
        /// the reader must also carry an int PQTID column. For example, if GetPQTID maps "000002"
        /// to "7" and CQTDBID is unchanged, the row with PQTID 12 yields "Update PQT set
        /// PackageID='7' where PQTID=12;".
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref System.Text.StringBuilder updateStatements, System.Text.StringBuilder updateStatement)
        {
            String fieldDataIn = null;
            String fieldDataOut = null;

            // updateStatement is a scratch buffer reused across rows; clearing it keeps text from
            // the previous row out of this one.
            updateStatement.Remove(0, updateStatement.Length);
            // This prefix is measured again below to tell whether any assignment was added.
            updateStatement.Append("Update " + TableNameFinal + " set ");

            // Fields are visited in reader order, which is why the JOBID case has to be reached
            // before the key cases of the same row.
            for (int i = 0; i < fieldCount; i++)
            {
                // Every column is cast to string, so the reader's columns up to fieldCount must be
                // text; a null reads as empty.
                fieldDataIn = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];

                // Columns not named here, and JobID itself, never appear in the UPDATE; JOBID only
                // records the original job for the lookups that follow.
                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        MDJobIDOrig = fieldDataIn;
                        break;
                    case "CQTDBID":
                        fieldDataOut = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldDataIn);
                        // The comparison is exact and ordinal, so a value that differs only in
                        // padding, such as "1" against "000001", still counts as changed and is
                        // written.
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("CQTDBID='{0}',", fieldDataOut);
                        break;
                    case "PACKAGEID":
                        fieldDataOut = MDRenumberedKeys.GetPQTID(MDJobIDOrig, fieldDataIn);
                        // Same rule as CQTDBID: the column is written only when its mapped value
                        // differs.
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("PackageID='{0}',", fieldDataOut);
                        break;
                }
            }

            // The statement is longer than its prefix only if at least one assignment was
            // appended, so rows with no key change produce no SQL.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // Drops the trailing comma left by the last assignment.
                updateStatement.Remove(updateStatement.Length - 1, 1);

                // The trailing semicolon lets statements from many rows be concatenated in
                // updateStatements and run as one batch; the (int) cast requires PQTID to be an
                // int column.
                updateStatement.AppendFormat(" where PQTID={0};", (int)dataReaderIn["PQTID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }
        #endregion;

        #region Private Methods
        /// <summary>
        /// Builds a script that rewrites the table from the 11-1 column set to the 09-1 column set:
        /// it copies rows into TableNameFinal plus "_Target" with SELECT INTO, drops the original
        /// and renames the copy back, so later steps and queries still find the table by its usual
        /// name. UniqueCharacteristics is left out and the two count columns are cut to four
        /// characters, matching the 09-1 field widths.
        /// </summary>
        private String GetSqlCopyDataToMailDatVersion0901From1101()
        {
            StringBuilder sqlCopyDataToMailDatVersion0901From1101 = new StringBuilder(4096);
            string tableName = TableNameFinal + "_Target";

            try
            {
                sqlCopyDataToMailDatVersion0901From1101.Append("Select T.JobID");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.CQTDBID");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.PackageID");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.PackageZipCode");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.PackageCarrierRoute");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.PackageLevel");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.PackageBarcode");
                // Right keeps the last four characters: "00123" becomes "0123", and "12345"
                // becomes "2345", losing the leading digit.
                sqlCopyDataToMailDatVersion0901From1101.Append(",Right(T.NumberOfCopies,4) as NumberOfCopies");
                sqlCopyDataToMailDatVersion0901From1101.Append(",Right(T.NumberOfPieces,4) as NumberOfPieces");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.PackageStatus");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.BundleChargeAllocation");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.RecordStatus");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.Reserved");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T.ClosingCharacter");
                sqlCopyDataToMailDatVersion0901From1101.Append(",T." + TableNameFinal + "ID");

                sqlCopyDataToMailDatVersion0901From1101.Append(Environment.NewLine + "Into " + tableName);
                sqlCopyDataToMailDatVersion0901From1101.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlCopyDataToMailDatVersion0901From1101.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The drop must follow a completed copy and the rename must follow the drop, since
                // the copy cannot take TableNameFinal while the original still holds it. SELECT
                // INTO fails if a table with the "_Target" name already exists.
                sqlCopyDataToMailDatVersion0901From1101.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlCopyDataToMailDatVersion0901From1101.Append(Environment.NewLine + ";Exec sp_rename '" + tableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PQT.GetSqlCopyDataToMailDatVersion0901From1101", e));
            }

            return sqlCopyDataToMailDatVersion0901From1101.ToString();
        }
        /// <summary>
        /// Builds the reverse script from 09-1 to 11-1 with the same copy, drop and rename steps.
        /// The counts are widened from four to five characters and UniqueCharacteristics is added
        /// between BundleChargeAllocation and RecordStatus, its place in the 11-1 layout.
        /// </summary>
        private String GetSqlCopyDataToMailDatVersion1101From0901()
        {
            StringBuilder sqlCopyDataToMailDatVersion1101From0901 = new StringBuilder(4096);
            string tableName = TableNameFinal + "_Target";

            try
            {
                sqlCopyDataToMailDatVersion1101From0901.Append("Select T.JobID");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.CQTDBID");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.PackageID");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.PackageZipCode");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.PackageCarrierRoute");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.PackageLevel");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.PackageBarcode");
                // STR right-justifies the number in five characters and Replace turns the padding
                // spaces into zeros: "0123" gives "  123" and then "00123".
                sqlCopyDataToMailDatVersion1101From0901.Append(",Replace(STR( T.NumberOfCopies, 5, 0),' ','0') as NumberOfCopies");
                sqlCopyDataToMailDatVersion1101From0901.Append(",Replace(STR( T.NumberOfPieces, 5, 0),' ','0') as NumberOfPieces");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.PackageStatus");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.BundleChargeAllocation");
                // Every row gets a blank here, as 09-1 data holds no value for this column.
                sqlCopyDataToMailDatVersion1101From0901.Append(",' 'as UniqueCharacteristics");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.RecordStatus");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.Reserved");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T.ClosingCharacter");
                sqlCopyDataToMailDatVersion1101From0901.Append(",T." + TableNameFinal + "ID");

                sqlCopyDataToMailDatVersion1101From0901.Append(Environment.NewLine + "Into " + tableName);
                sqlCopyDataToMailDatVersion1101From0901.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlCopyDataToMailDatVersion1101From0901.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sqlCopyDataToMailDatVersion1101From0901.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlCopyDataToMailDatVersion1101From0901.Append(Environment.NewLine + ";Exec sp_rename '" + tableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PQT.GetSqlCopyDataToMailDatVersion1101From0901", e));
            }

            return sqlCopyDataToMailDatVersion1101From0901.ToString();
        }
        /// <summary>
        /// Builds the script from 14-2 back to 11-1, adding PackageBarcode, PackageStatus and
        /// UniqueCharacteristics as blanks sized to their 11-1 widths of 20, 1 and 2. The counts
        /// are five characters in both layouts and are copied as they are.
        /// </summary>
        private String GetSqlCopyDataToMailDatVersion1101From1402()
        {
            StringBuilder sqlCopyDataToMailDatVersion1101From1402 = new StringBuilder(4096);
            string tableName = TableNameFinal + "_Target";

            try
            {
                sqlCopyDataToMailDatVersion1101From1402.Append("Select T.JobID");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.CQTDBID");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.PackageID");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.PackageZipCode");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.PackageCarrierRoute");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.PackageLevel");
                sqlCopyDataToMailDatVersion1101From1402.Append(",Space(20) as PackageBarcode");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.NumberOfCopies");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.NumberOfPieces");
                sqlCopyDataToMailDatVersion1101From1402.Append(",Space(1) as PackageStatus");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.BundleChargeAllocation");
                sqlCopyDataToMailDatVersion1101From1402.Append(",Space(2) as UniqueCharacteristics");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.RecordStatus");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.Reserved");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T.ClosingCharacter");
                sqlCopyDataToMailDatVersion1101From1402.Append(",T." + TableNameFinal + "ID");

                sqlCopyDataToMailDatVersion1101From1402.Append(Environment.NewLine + "Into " + tableName);
                sqlCopyDataToMailDatVersion1101From1402.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlCopyDataToMailDatVersion1101From1402.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sqlCopyDataToMailDatVersion1101From1402.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlCopyDataToMailDatVersion1101From1402.Append(Environment.NewLine + ";Exec sp_rename '" + tableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PQT.GetSqlCopyDataToMailDatVersion1101From1402", e));
            }

            return sqlCopyDataToMailDatVersion1101From1402.ToString();
        }
        /// <summary>
        /// Builds the script from 11-1 to 14-2, which omits PackageBarcode, PackageStatus and
        /// UniqueCharacteristics; their values are dropped, and a return trip through the 14-2 to
        /// 11-1 script restores those columns only as blanks.
        /// </summary>
        private String GetSqlCopyDataToMailDatVersion1402From1101()
        {
            StringBuilder sqlCopyDataToMailDatVersion1402From1101 = new StringBuilder(4096);
            string tableName = TableNameFinal + "_Target";

            try
            {
                sqlCopyDataToMailDatVersion1402From1101.Append("Select T.JobID");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.CQTDBID");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.PackageID");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.PackageZipCode");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.PackageCarrierRoute");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.PackageLevel");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.NumberOfCopies");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.NumberOfPieces");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.BundleChargeAllocation");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.RecordStatus");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.Reserved");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T.ClosingCharacter");
                sqlCopyDataToMailDatVersion1402From1101.Append(",T." + TableNameFinal + "ID");

                sqlCopyDataToMailDatVersion1402From1101.Append(Environment.NewLine + "Into " + tableName);
                sqlCopyDataToMailDatVersion1402From1101.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlCopyDataToMailDatVersion1402From1101.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sqlCopyDataToMailDatVersion1402From1101.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlCopyDataToMailDatVersion1402From1101.Append(Environment.NewLine + ";Exec sp_rename '" + tableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PQT.GetSqlCopyDataToMailDatVersion1402From1101", e));
            }

            return sqlCopyDataToMailDatVersion1402From1101.ToString();
        }
        /// <summary>
        /// Builds the script from 18-1 to 14-2 by leaving out ComboPackID; every other column is
        /// copied as it is.
        /// </summary>
        private String GetSqlCopyDataToMailDatVersion1402From1801()
        {
            StringBuilder sqlCopyDataToMailDatVersion1402From1801 = new StringBuilder(4096);
            string tableName = TableNameFinal + "_Target";

            try
            {
                sqlCopyDataToMailDatVersion1402From1801.Append("Select T.JobID");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.CQTDBID");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.PackageID");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.PackageZipCode");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.PackageCarrierRoute");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.PackageLevel");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.NumberOfCopies");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.NumberOfPieces");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.BundleChargeAllocation");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.RecordStatus");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.Reserved");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T.ClosingCharacter");
                sqlCopyDataToMailDatVersion1402From1801.Append(",T." + TableNameFinal + "ID");

                sqlCopyDataToMailDatVersion1402From1801.Append(Environment.NewLine + "Into " + tableName);
                sqlCopyDataToMailDatVersion1402From1801.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlCopyDataToMailDatVersion1402From1801.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sqlCopyDataToMailDatVersion1402From1801.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlCopyDataToMailDatVersion1402From1801.Append(Environment.NewLine + ";Exec sp_rename '" + tableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PQT.GetSqlCopyDataToMailDatVersion1402From1801", e));
            }

            return sqlCopyDataToMailDatVersion1402From1801.ToString();
        }
        /// <summary>
        /// Builds the script from 14-2 to 18-1 by inserting ComboPackID as six spaces between
        /// BundleChargeAllocation and RecordStatus, the width and position it has in the 18-1
        /// layout.
        /// </summary>
        private String GetSqlCopyDataToMailDatVersion1801From1402()
        {
            StringBuilder sqlCopyDataToMailDatVersion1801From1402 = new StringBuilder(4096);
            string tableName = TableNameFinal + "_Target";

            try
            {
                sqlCopyDataToMailDatVersion1801From1402.Append("Select T.JobID");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.CQTDBID");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.PackageID");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.PackageZipCode");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.PackageCarrierRoute");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.PackageLevel");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.NumberOfCopies");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.NumberOfPieces");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.BundleChargeAllocation");
                sqlCopyDataToMailDatVersion1801From1402.Append(",Space(6) as ComboPackID");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.RecordStatus");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.Reserved");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T.ClosingCharacter");
                sqlCopyDataToMailDatVersion1801From1402.Append(",T." + TableNameFinal + "ID");

                sqlCopyDataToMailDatVersion1801From1402.Append(Environment.NewLine + "Into " + tableName);
                sqlCopyDataToMailDatVersion1801From1402.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlCopyDataToMailDatVersion1801From1402.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sqlCopyDataToMailDatVersion1801From1402.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlCopyDataToMailDatVersion1801From1402.Append(Environment.NewLine + ";Exec sp_rename '" + tableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PQT.GetSqlCopyDataToMailDatVersion1801From1402", e));
            }

            return sqlCopyDataToMailDatVersion1801From1402.ToString();
        }
        #endregion;

        #region Protected Methods
        /// <summary>
        /// Registers validation rules for PackageLevel, NumberOfCopies and NumberOfPieces. Each
        /// call gives the field, a rule code, the field type, a version range starting at 11-1, and
        /// then four groups of compliance level, whether the field is required at that level and
        /// the error mask to use. Each field is optional at NCOA21 and NCOAPAF3 and required at
        /// NatDPV and Full.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // PQT Data
            StoreComplianceValidationDataRecord("PackageLevel", "PQT-1102", MDImportFieldTypes.NumericText, MailDatVersionIDTypes.MailDat1101, MailDatVersionIDTypes.AllVersions, 0,
                MDImportComplianceLevels.NCOA21, MDImportFieldRequires.Optional, MDImportErrorMask.OneFieldOptionalInvalid,
                MDImportComplianceLevels.NCOAPAF3, MDImportFieldRequires.Optional, MDImportErrorMask.OneFieldOptionalInvalid,
                MDImportComplianceLevels.NatDPV, MDImportFieldRequires.Required, MDImportErrorMask.OneFieldRequiredInvalid,
                MDImportComplianceLevels.Full, MDImportFieldRequires.Required, MDImportErrorMask.OneFieldRequiredInvalid);

            // Unlike PackageLevel, whose mask follows the optional or required setting, both
            // counts use OneFieldMandatoryInvalid at every level while the optional or required
            // setting still varies.
            StoreComplianceValidationDataRecord("NumberOfCopies", "PQT-1103", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.MailDat1101, MailDatVersionIDTypes.AllVersions, 0,
                MDImportComplianceLevels.NCOA21, MDImportFieldRequires.Optional, MDImportErrorMask.OneFieldMandatoryInvalid,
                MDImportComplianceLevels.NCOAPAF3, MDImportFieldRequires.Optional, MDImportErrorMask.OneFieldMandatoryInvalid,
                MDImportComplianceLevels.NatDPV, MDImportFieldRequires.Required, MDImportErrorMask.OneFieldMandatoryInvalid,
                MDImportComplianceLevels.Full, MDImportFieldRequires.Required, MDImportErrorMask.OneFieldMandatoryInvalid);

            // At NatDPV and Full the mask joins OneFieldMandatoryInvalid and OneFieldMustBeZero
            // with a bitwise OR, so both flags are set in one mask value.
            StoreComplianceValidationDataRecord("NumberOfPieces", "PQT-1104", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.MailDat1101, MailDatVersionIDTypes.AllVersions, 0,
                MDImportComplianceLevels.NCOA21, MDImportFieldRequires.Optional, MDImportErrorMask.OneFieldMandatoryInvalid,
                MDImportComplianceLevels.NCOAPAF3, MDImportFieldRequires.Optional, MDImportErrorMask.OneFieldMandatoryInvalid,
                MDImportComplianceLevels.NatDPV, MDImportFieldRequires.Required, MDImportErrorMask.OneFieldMandatoryInvalid | MDImportErrorMask.OneFieldMustBeZero,
                MDImportComplianceLevels.Full, MDImportFieldRequires.Required, MDImportErrorMask.OneFieldMandatoryInvalid | MDImportErrorMask.OneFieldMustBeZero);
        }

        /// <summary>
        /// Builds the CREATE TABLE text for the staging table from FieldMapping, so it must run
        /// after the fields are added, as every InitTableInfo does. Each field becomes a fixed char
        /// column of its mapped width, for example "[PackageID][char](6),".
        /// </summary>
        protected override void SetSqlCreateTableTemp()
        {
            StringBuilder sqlCreateTableTemp = new StringBuilder(16384);
            sqlCreateTableTemp.Append(SqlCreateHeaderTemp);

            foreach (FieldData fd in FieldMapping)
            {
                sqlCreateTableTemp.Append("[" + fd.Name + "]" + "[char](" + fd.Length.ToString() + "),");
            }
            // RowNum numbers staged rows 1, 2, 3 and so on, and serves as the clustered primary
            // key.
            sqlCreateTableTemp.Append("[RowNum] [int] IDENTITY(1,1),");
            // Starts at 0 and is filled by the statements queued in SetSqlPostImportToTempTable.
            sqlCreateTableTemp.Append("[NumPiecesChildren] [int] default(0),");
            // The constraint name includes TableNameTemp, so staging tables with different names
            // get different constraint names; with PQTTEMP it is PK_PQTTEMP_RowNum.
            sqlCreateTableTemp.Append("CONSTRAINT [PK_" + TableNameTemp + "_RowNum] PRIMARY KEY CLUSTERED ( [RowNum] ASC )");
            sqlCreateTableTemp.Append(")");

            // Stored in SqlCreateTableTemp rather than executed here.
            SqlCreateTableTemp = sqlCreateTableTemp.ToString();
        }

        /// <summary>
        /// Queues two statements in _ListPostImportTempTableSQL that fill NumPiecesChildren on the
        /// staging table with a count of child rows sharing both CQTDBID and PackageID. The table
        /// names PQTTEMP, PDRTEMP and PBCTEMP are written into the text rather than taken from
        /// TableNameTemp, so renaming staging tables means editing this text. Each InitTableInfo
        /// call adds the pair again, so InitTableInfo is meant to run once per instance; a second
        /// call would also append a second set of fields to FieldMapping.
        /// </summary>
        private void SetSqlPostImportToTempTable()
        {
            // The source is picked once for the whole update: if PDRTEMP holds any row, PBCTEMP is
            // ignored entirely, even for packages whose children are only there. Count over a
            // correlated subquery gives 0 rather than null when nothing matches.
            String sqlPostImportToTempTableSQL = "if exists(Select top(1) JobID from PDRTEMP)" + Environment.NewLine +
                " update PQTTEMP set NumPiecesChildren = (Select Count(child.CQTDBID) from PDRTEMP as child where PQTTEMP.CQTDBID = child.CQTDBID and PQTTEMP.PackageID = child.PackageID)" + Environment.NewLine +
                "else" + Environment.NewLine +
                " update PQTTEMP set NumPiecesChildren = (Select Count(child.CQTDBID) from PBCTEMP as child where PQTTEMP.CQTDBID = child.CQTDBID and PQTTEMP.PackageID = child.PackageID)";
            // Added first, ahead of the null cleanup below.
            _ListPostImportTempTableSQL.Add(sqlPostImportToTempTableSQL);

            // Sets any remaining nulls to 0 so the column holds a number in every staged row.
            sqlPostImportToTempTableSQL = "update PQTTEMP set NumPiecesChildren = 0 where NumPiecesChildren is null";
            _ListPostImportTempTableSQL.Add(sqlPostImportToTempTableSQL);
        }
        #endregion;

        #region MailDat 1-1
        /// <summary>
        /// Layout for the 09-1 format: 82-character records with a one-character PackageLevel and
        /// four-character counts.
        /// </summary>
        public class v0901 : PQT
        {
            #region Public Overrides
            public override string MDVersion
            {
                get { return "09-1"; } 
            }
            /// <summary>
            /// Equals the end of the last mapped field: ClosingCharacter at offset 81 plus width 1.
            /// </summary>
            public override int RecordSize
            {
                get { return 82; } 
            }

            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Conversions are chained one step at a time. Up to 18-1, only the step to 11-1 is
            /// queued. From 19-1 on, the 14-2 step follows it, and from 23-1 on the 18-1 step
            /// after that. Any target below 13-1 clears the list, so nothing is converted.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // The Add branches append to whatever the list already holds, while the final else
                // empties it.
                if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1301) && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1801))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat1901)
                {
                    // Each queued script leaves the converted table under TableNameFinal, so the
                    // scripts must run in list order, each one reading the layout the previous one
                    // wrote.
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1101());
                    if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2301)
                        this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1402());
                }
                else
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Sets the table identity, then lists the fields in record order with offset, width,
            /// name and a field code. Offsets are literal here, each one the previous offset plus
            /// its width, for example PackageID at 16 with width 6 puts PackageZipCode at 22;
            /// changing a width means editing every later offset by hand.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // JobID sits at position 0 here and in every layout, which the merge methods rely
                // on to set the original job before the key fields.
                FieldMapping.Add(new FieldData(0 //0 
                                               , 8
                                               , "JobID"
                                               , "1001"));

                FieldMapping.Add(new FieldData(8 //8
                                                , 8
                                                , "CQTDBID"
                                                , "1034"));

                FieldMapping.Add(new FieldData(16 //16
                                                , 6
                                                , "PackageID"
                                               , "1012"));

                FieldMapping.Add(new FieldData(22 //22
                                               , 6
                                               , "PackageZipCode"
                                               , "1013"));

                FieldMapping.Add(new FieldData(28 //28
                                               , 4
                                               , "PackageCarrierRoute"
                                               , "1101"));

                FieldMapping.Add(new FieldData(32 //32
                                               , 1
                                               , "PackageLevel"
                                               , "1102"));

                FieldMapping.Add(new FieldData(33 //33
                                               , 20
                                               , "PackageBarcode"
                                               , "1111"));

                FieldMapping.Add(new FieldData(53 //53
                                               , 4
                                               , "NumberOfCopies"
                                               , "1103"));

                FieldMapping.Add(new FieldData(57 //57
                                               , 4
                                               , "NumberOfPieces"
                                               , "1104"));

                FieldMapping.Add(new FieldData(61 //61
                                               , 1
                                               , "PackageStatus"
                                               , "1112"));

                FieldMapping.Add(new FieldData(62 //62
                                               , 7
                                               , "BundleChargeAllocation"
                                               , "1113"));

                FieldMapping.Add(new FieldData(69 //69
                                               , 1
                                               , "RecordStatus"
                                               , "2000"));

                FieldMapping.Add(new FieldData(70 //70
                                               , 11
                                               , "Reserved"
                                               , "1105"));

                FieldMapping.Add(new FieldData(81 //81
                                               , 1
                                               , "ClosingCharacter"
                                               , "9999"));

                // These builders run only after FieldMapping is complete, since
                // SetSqlCreateTableTemp reads it.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();

                // Appends PQTID, CQTDBID and PackageID after the fixed-length columns; the split
                // queries near the top select this string, so their results carry the keys
                // alongside each record.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PQTID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID]";
            }
            #endregion;
        }
        #endregion;

        #region MailDat 11-1
        /// <summary>
        /// Layout for the 11-1 format: 90-character records that add UniqueCharacteristics and
        /// widen PackageLevel to two characters and the counts to five.
        /// </summary>
        public class v1101 : PQT
        {
            #region Public Overrides
            public override string MDVersion
            {
                get { return "11-1"; }
            }
            /// <summary>
            /// ClosingCharacter at 89 plus width 1.
            /// </summary>
            public override int RecordSize
            {
                get { return 90; }
            }

            public v1101(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1101(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            public v1101(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Targets before 13-1 take one step back to 09-1. A 19-1 target takes the step to
            /// 14-2, and 23-1 or later adds the step to 18-1 after it. Any other target, including
            /// 13-1 through 18-1, clears the list and leaves this layout in place. Taken with the
            /// other subclasses, the 11-1 layout serves 13-1 to 18-1, 14-2 serves 19-1 and 18-1
            /// serves 23-1 onward.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1901)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1101());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1101());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1402());
                }
                else
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Same steps as the 09-1 layout; fields from PackageBarcode on start later because
            /// PackageLevel is two characters, and UniqueCharacteristics sits at 72 between
            /// BundleChargeAllocation and RecordStatus.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                FieldMapping.Add(new FieldData(0 //0 
                                               , 8
                                               , "JobID"
                                               , "1001"));

                FieldMapping.Add(new FieldData(8 //8
                                                , 8
                                                , "CQTDBID"
                                                , "1034"));

                FieldMapping.Add(new FieldData(16 //16
                                                , 6
                                                , "PackageID"
                                               , "1012"));

                FieldMapping.Add(new FieldData(22 //22
                                               , 6
                                               , "PackageZipCode"
                                               , "1013"));

                FieldMapping.Add(new FieldData(28 //28
                                               , 4
                                               , "PackageCarrierRoute"
                                               , "1101"));

                // Two characters here against one in 09-1, which shifts PackageBarcode to 34.
                FieldMapping.Add(new FieldData(32 //32
                                               , 2
                                               , "PackageLevel"
                                               , "1102"));

                FieldMapping.Add(new FieldData(34 //34
                                               , 20
                                               , "PackageBarcode"
                                               , "1111"));

                // Five characters here against four in 09-1; the conversion scripts pad or cut
                // these counts when moving between the two.
                FieldMapping.Add(new FieldData(54 //54
                                               , 5
                                               , "NumberOfCopies"
                                               , "1103"));

                FieldMapping.Add(new FieldData(59 //59
                                               , 5
                                               , "NumberOfPieces"
                                               , "1104"));

                FieldMapping.Add(new FieldData(64 //64
                                               , 1
                                               , "PackageStatus"
                                               , "1112"));

                FieldMapping.Add(new FieldData(65 //65
                                               , 7
                                               , "BundleChargeAllocation"
                                               , "1113"));

                FieldMapping.Add(new FieldData(72 //72
                                               , 2
                                               , "UniqueCharacteristics"
                                               , "1114"));

                FieldMapping.Add(new FieldData(74 //74
                                               , 1
                                               , "RecordStatus"
                                               , "2000"));

                FieldMapping.Add(new FieldData(75 //75
                                               , 14
                                               , "Reserved"
                                               , "1105"));

                FieldMapping.Add(new FieldData(89 //89
                                               , 1
                                               , "ClosingCharacter"
                                               , "9999"));

                // Built after the mapping is complete, as in every layout.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();

                // Same key columns appended as in the other layouts.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PQTID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID]";
            }
            #endregion;
        }
        #endregion;

        #region MailDat 14-1
        /// <summary>
        /// Layout for the 14-2 format: 64-character records without PackageBarcode, PackageStatus
        /// or UniqueCharacteristics.
        /// </summary>
        public class v1402 : PQT
        {
            #region Public Overrides
            public override string MDVersion
            {
                get { return "14-2"; }
            }

            public override int RecordSize
            {
                get { return 64; }
            }

            public v1402(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v1402(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            public v1402(bool fileIsRequired) : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Before 13-1 the table steps through 11-1 to 09-1; 13-1 to 18-1 stops at 11-1; 23-1
            /// or later moves forward to 18-1; anything else, such as 19-1, keeps this layout.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1301) && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1801))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1402());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDat2301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1402());
                }
                else
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Running offset: each beginIndex += n adds the width of the previous field and
                // passes the new total, so CQTDBID gets 0 + 8 = 8 and PackageID 8 + 8 = 16.
                // Changing a field's width means changing the increment on the line after it, not
                // on its own line.
                int beginIndex = 0;

                FieldMapping.Add(new FieldData(beginIndex //0 
                                               , 8
                                               , "JobID"
                                               , "1001"));

                FieldMapping.Add(new FieldData(beginIndex += 8 //8
                                                , 8
                                                , "CQTDBID"
                                                , "1034"));

                FieldMapping.Add(new FieldData(beginIndex += 8 //16
                                                , 6
                                                , "PackageID"
                                               , "1012"));

                FieldMapping.Add(new FieldData(beginIndex += 6 //22
                                               , 6
                                               , "PackageZipCode"
                                               , "1013"));

                FieldMapping.Add(new FieldData(beginIndex += 6 //28
                                               , 4
                                               , "PackageCarrierRoute"
                                               , "1101"));

                FieldMapping.Add(new FieldData(beginIndex += 4 //32
                                               , 2
                                               , "PackageLevel"
                                               , "1102"));

                // PackageBarcode is absent in this layout, so the counts follow PackageLevel
                // directly at 32 + 2 = 34.
                FieldMapping.Add(new FieldData(beginIndex += 2 //34
                                               , 5
                                               , "NumberOfCopies"
                                               , "1103"));

                FieldMapping.Add(new FieldData(beginIndex += 5 //39
                                               , 5
                                               , "NumberOfPieces"
                                               , "1104"));

                FieldMapping.Add(new FieldData(beginIndex += 5 //44
                                               , 7
                                               , "BundleChargeAllocation"
                                               , "1113"));

                FieldMapping.Add(new FieldData(beginIndex += 7 //51
                                               , 1
                                               , "RecordStatus"
                                               , "2000"));

                FieldMapping.Add(new FieldData(beginIndex += 1 //52
                                               , 11
                                               , "Reserved"
                                               , "1105"));

                FieldMapping.Add(new FieldData(beginIndex += 11 //63
                                               , 1
                                               , "ClosingCharacter"
                                               , "9999"));

                // Built after the mapping is complete, as in every layout.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();

                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PQTID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID]";
            }
            #endregion;
        }
        #endregion;

        #region MailDat 18-1
        /// <summary>
        /// Layout for the 18-1 format: the 14-2 fields plus ComboPackID, giving 70-character
        /// records.
        /// </summary>
        public class v1801 : PQT
        {
            #region Public Overrides
            public override string MDVersion
            {
                get { return "18-1"; }
            }

            public override int RecordSize
            {
                get { return 70; }
            }

            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            public v1801(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Moving back takes one step per layout: 14-2, then 11-1, then 09-1 as the target gets
            /// older. Targets of 23-1 or later reach the else branch and keep this layout.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MailDat1301)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1801());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1402());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if ((mdVersionTarget >= MailDatVersionIDTypes.MailDat1301) && (mdVersionTarget <= MailDatVersionIDTypes.MailDat1801))
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1801());
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDat1901)
                {
                    this._listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1801());
                }
                else
                    this._listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Offsets accumulate as in the 14-2 layout; ComboPackID's width of 6 is added on
                // the RecordStatus line, giving 51 + 6 = 57.
                int beginIndex = 0;

                FieldMapping.Add(new FieldData(beginIndex //0 
                                               , 8
                                               , "JobID"
                                               , "1001"));

                FieldMapping.Add(new FieldData(beginIndex += 8 //8
                                                , 8
                                                , "CQTDBID"
                                                , "1034"));

                FieldMapping.Add(new FieldData(beginIndex += 8 //16
                                                , 6
                                                , "PackageID"
                                               , "1012"));

                FieldMapping.Add(new FieldData(beginIndex += 6 //22
                                               , 6
                                               , "PackageZipCode"
                                               , "1013"));

                FieldMapping.Add(new FieldData(beginIndex += 6 //28
                                               , 4
                                               , "PackageCarrierRoute"
                                               , "1101"));

                FieldMapping.Add(new FieldData(beginIndex += 4 //32
                                               , 2
                                               , "PackageLevel"
                                               , "1102"));

                FieldMapping.Add(new FieldData(beginIndex += 2 //34
                                               , 5
                                               , "NumberOfCopies"
                                               , "1103"));

                FieldMapping.Add(new FieldData(beginIndex += 5 //39
                                               , 5
                                               , "NumberOfPieces"
                                               , "1104"));

                FieldMapping.Add(new FieldData(beginIndex += 5 //44
                                               , 7
                                               , "BundleChargeAllocation"
                                               , "1113"));

                FieldMapping.Add(new FieldData(beginIndex += 7 //51
                                               , 6
                                               , "ComboPackID"
                                               , "1114"));

                FieldMapping.Add(new FieldData(beginIndex += 6 //57
                                               , 1
                                               , "RecordStatus"
                                               , "2000"));

                FieldMapping.Add(new FieldData(beginIndex += 1 //58
                                               , 11
                                               , "Reserved"
                                               , "1105"));

                FieldMapping.Add(new FieldData(beginIndex += 11 //69
                                               , 1
                                               , "ClosingCharacter"
                                               , "9999"));

                // Built after the mapping is complete, as in every layout.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();

                // Same key columns appended as in the other layouts, so the split queries return
                // them for every format.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PQTID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PackageID]";
            }


            #endregion;
        }
        #endregion;
    }
}
