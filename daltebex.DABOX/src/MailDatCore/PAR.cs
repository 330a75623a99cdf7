/*
 * Loads and writes the PAR table for three fixed-width record layouts, 09-1, 11-2 and 14-2. Each
 * nested version class fills FieldMapping with column offsets and widths, builds the create and
 * bulk-insert SQL, and sets the column list used for flat-file output. The shared code builds
 * flat-file SELECTs joined to SEG and chooses the record order. When jobs are merged, it rewrites
 * the JobID, SegmentID, MailPieceUnitID, ComponentID and MPAUniqueSeqGroupID values, using the
 * original JobID read from the same record. Layout changes are queued as scripts that copy the
 * table into a new one in the target's column order, drop the old table and rename the copy; 09-1
 * and 14-2 always convert through 11-2.
 */
using Net.SourceForge.Koogra;
using System;
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Only the nested version classes can be created, and their InitTableInfo sets TableNameFinal
    /// and SqlFixedLengthOutputString, which the SQL builders in this class concatenate.
    /// </summary>
    public abstract class PAR : MailDatTableImportBase
    {
        #region Public properties
        /// <summary>
        /// Every layout uses this value, because none of the nested classes override it.
        /// </summary>
        public override int BlockSize
        {
            get { return 10000; }
        }

        public override MDFiles TableNameType
        {
            get { return MDFiles.PAR; }
        }
        #endregion

        #region Public function
        public PAR() { }

        public PAR(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        { }

        public PAR(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        { }

        /// <summary>
        /// The join to SEG on SegmentID lets the condition appended from MDSqlQueries refer to SEG
        /// columns. The SELECT list is SqlFixedLengthOutputString, so it is only complete after
        /// InitTableInfo has run.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                    " FROM " + TableNameFinal + ", SEG" + Environment.NewLine +
                    " WHERE " + TableNameFinal + ".SegmentID=SEG.SegmentID and " +
                    MDSqlQueries.GetSQLCustomSplitTrayLevelMPUID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }

        /// <summary>
        /// Uses the same SELECT and SEG join as the custom split query, with the WBSP condition
        /// from MDSqlQueries appended after the final "and".
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                    " FROM " + TableNameFinal + ", SEG" + Environment.NewLine +
                    " WHERE " + TableNameFinal + ".SegmentID=SEG.SegmentID and " +
                    MDSqlQueries.GetSQL_WBSP_MPUID(customSplitName, userOptions);
        }

        /// <summary>
        /// With usePrimaryKey the rows come back in PARID order; otherwise they are grouped by
        /// segment, then mail piece unit, then component. The leading space lets the clause be
        /// appended directly to a query.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(Boolean usePrimaryKey)
        {
            string sql = " order by ";

            if (usePrimaryKey)
                sql += TableNameFinal + ".[PARID]";
            else
                sql += TableNameFinal + ".[SegmentID]," + TableNameFinal + ".[MailPieceUnitID]," + TableNameFinal + ".[ComponentID]";

            return sql;
        }

        /// <summary>
        /// Gives the merged value for one field of one record: JobID becomes the merge job's ID,
        /// the four key fields are looked up in MDRenumberedKeys, and every other field is copied
        /// unchanged.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    // The original job ID is stored before the lookups below use it, so key fields
                    // must come after JobID within a record. JobID is at position 0 in every
                    // layout here; if fields came in another order, a lookup would use the
                    // previous record's job.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;

                case "COMPONENTID":
                    // The lookup takes the original JobID together with the old value, not the old
                    // value alone.
                    fieldDataOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldDataIn);
                    break;

                case "MAILPIECEUNITID":
                    fieldDataOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldDataIn);
                    break;

                case "MPAUNIQUESEQGROUPID":
                    fieldDataOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldDataIn);
                    break;

                case "SEGMENTID":
                    fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                    break;

                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Appends one UPDATE for the current reader row to updateStatements, setting only the key
        /// columns whose renumbered value differs. updateStatement is a scratch buffer supplied by
        /// the caller. Reader columns must match FieldMapping by position, and the row must also
        /// have an int PARID column.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldValueIn = null;
            string fieldValueOut = null;

            // Clears whatever the previous row left in the scratch buffer before the new statement
            // is started.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");
            for (int ctr = 0; ctr < fieldCount; ctr++)
            {
                // Every mapped column is read as string; a non-string value here throws
                // InvalidCastException, and a DBNull reads as empty.
                fieldValueIn = dataReaderIn.IsDBNull(ctr) ? "" : (string)dataReaderIn[ctr];
                switch (FieldMapping[ctr].NameUpperCase)
                {
                    case "JOBID":
                        {
                            // On this path JobID itself is not rewritten; it only sets the job
                            // used by the key lookups that follow in the same row.
                            MDJobIDOrig = fieldValueIn;
                            break;
                        }

                    case "COMPONENTID":
                        {
                            fieldValueOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldValueIn);
                            // Comparing the old and new values leaves out keys that the
                            // renumbering did not change, so a row where nothing changed gets no
                            // SET items at all.
                            if (fieldValueOut != fieldValueIn)
                                updateStatement.AppendFormat("ComponentID='{0}',", EscapeSqlLiteral(fieldValueOut));
                            break;
                        }

                    case "MAILPIECEUNITID":
                        {
                            fieldValueOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldValueIn);
                            if (fieldValueOut != fieldValueIn)
                                updateStatement.AppendFormat("MailPieceUnitID='{0}',", EscapeSqlLiteral(fieldValueOut));
                            break;
                        }

                    case "MPAUNIQUESEQGROUPID":
                        {
                            fieldValueOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldValueIn);
                            if (fieldValueOut != fieldValueIn)
                                updateStatement.AppendFormat("MPAUniqueSeqGroupID='{0}',", EscapeSqlLiteral(fieldValueOut));
                            break;
                        }

                    case "SEGMENTID":
                        {
                            fieldValueOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldValueIn);
                            if (fieldValueOut != fieldValueIn)
                                updateStatement.AppendFormat("SegmentID='{0}',", EscapeSqlLiteral(fieldValueOut));
                            break;
                        }
                }
            }

            // A trailing comma shows that at least one SET item was added; otherwise the buffer
            // still ends in "set " and the row is skipped. For example, with TableNameFinal PAR,
            // SegmentID 0001 renumbered to 0004 and PARID 17, the appended text is Update PAR set
            // SegmentID='0004' where PARID=17;
            if (updateStatement[updateStatement.Length - 1] == ',')
            {
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The cast is an unboxing to int, so a PARID of any other type, or DBNull, throws
                // InvalidCastException.
                updateStatement.AppendFormat(" where PARID={0};", (int)dataReaderIn["PARID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Doubles every single quote, so a'b is written inside the quotes as a''b. A null value
        /// stays null, and AppendFormat then writes it as an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region MDVersion Handlers
        /// <summary>
        /// Copies every column shared by 09-1 and 11-2 into TableNameFinal_Target in key order,
        /// drops the original table and renames the copy back. The two layouts have the same
        /// columns and differ only in field widths, so one script serves both directions. The steps
        /// must run in this order: the copy has to exist before the drop, and the rename restores
        /// the name that the other SQL uses.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1102()
        {
            StringBuilder sqlStatement = new StringBuilder(4096);
            string tableNameFinalBak = TableNameFinal + "_Target";

            try
            {
                sqlStatement.Append("Select T.JobID");
                sqlStatement.Append(",T.SegmentID");
                sqlStatement.Append(",T.MailPieceUnitID");
                sqlStatement.Append(",T.ComponentID");
                sqlStatement.Append(",T.SequenceNo");
                sqlStatement.Append(",T.RateType");
                sqlStatement.Append(",T.UserPostageStatementID");
                sqlStatement.Append(",T.USPSPostageStatementID");
                sqlStatement.Append(",T.Date");
                sqlStatement.Append(",T.AdjustmentType");
                sqlStatement.Append(",T.AdjustmentAmount");
                sqlStatement.Append(",T.CreditDebitIndicator");
                sqlStatement.Append(",T.TotalPiecesAffected");
                sqlStatement.Append(",T.UserComments");
                sqlStatement.Append(",T.AdjustmentStatus");
                sqlStatement.Append(",T.MPAUniqueSeqGroupID");
                sqlStatement.Append(",T.UserOptionField");
                sqlStatement.Append(",T.RecordStatus");
                sqlStatement.Append(",T.Reserved");
                sqlStatement.Append(",T.ClosingCharacter");
                // The key column's name comes from the table name; for example, a table named PAR
                // gives PARID.
                sqlStatement.Append(",T." + TableNameFinal + "ID");
                sqlStatement.Append(Environment.NewLine + "Into " + tableNameFinalBak);
                sqlStatement.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlStatement.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // Leading semicolons separate the three statements inside the one string.
                sqlStatement.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlStatement.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalBak + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Any failure while building the string is rethrown as a plain Exception whose
                // message is built by Log.BuildLogMsg with this method's name.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "GetSqlCopyDataToMailDatVersion0901From1102", ex));
            }

            return sqlStatement.ToString();
        }

        /// <summary>
        /// The columns are the same in both layouts, so the reverse conversion reuses the script
        /// above.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From0901()
        {
            return GetSqlCopyDataToMailDatVersion0901From1102();
        }

        /// <summary>
        /// Rebuilds a 14-2 table in 11-2 form. The three columns that 14-2 lacks are filled with
        /// blanks and placed after SequenceNo, so the column order matches the 11-2 mapping.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1102From1402()
        {
            StringBuilder sqlStatement = new StringBuilder(4096);
            string tableNameFinalBak = TableNameFinal + "_Target";

            try
            {
                sqlStatement.Append("Select T.JobID");
                sqlStatement.Append(",T.SegmentID");
                sqlStatement.Append(",T.MailPieceUnitID");
                sqlStatement.Append(",T.ComponentID");
                sqlStatement.Append(",T.SequenceNo");
                // Space(2) matches the 2-character RateType of 11-2, and each of the two statement
                // IDs gets 10 spaces, matching their 11-2 widths.
                sqlStatement.Append(",Space(2) as RateType");
                sqlStatement.Append(",Space(10) as UserPostageStatementID");
                sqlStatement.Append(",Space(10) as USPSPostageStatementID");
                sqlStatement.Append(",T.Date");
                sqlStatement.Append(",T.AdjustmentType");
                sqlStatement.Append(",T.AdjustmentAmount");
                sqlStatement.Append(",T.CreditDebitIndicator");
                sqlStatement.Append(",T.TotalPiecesAffected");
                sqlStatement.Append(",T.UserComments");
                sqlStatement.Append(",T.AdjustmentStatus");
                sqlStatement.Append(",T.MPAUniqueSeqGroupID");
                sqlStatement.Append(",T.UserOptionField");
                sqlStatement.Append(",T.RecordStatus");
                sqlStatement.Append(",T.Reserved");
                sqlStatement.Append(",T.ClosingCharacter");
                sqlStatement.Append(",T." + TableNameFinal + "ID");
                sqlStatement.Append(Environment.NewLine + "Into " + tableNameFinalBak);
                sqlStatement.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlStatement.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sqlStatement.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlStatement.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalBak + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "GetSqlCopyDataToMailDatVersion1102From1402", ex));
            }

            return sqlStatement.ToString();
        }

        /// <summary>
        /// The reverse of the script above: it selects every 11-2 column except RateType and the
        /// two postage statement IDs, which 14-2 does not have, so their data is not carried into
        /// the new table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From1102()
        {
            StringBuilder sqlStatement = new StringBuilder(4096);
            string tableNameFinalBak = TableNameFinal + "_Target";

            try
            {
                sqlStatement.Append("Select T.JobID");
                sqlStatement.Append(",T.SegmentID");
                sqlStatement.Append(",T.MailPieceUnitID");
                sqlStatement.Append(",T.ComponentID");
                sqlStatement.Append(",T.SequenceNo");
                sqlStatement.Append(",T.Date");
                sqlStatement.Append(",T.AdjustmentType");
                sqlStatement.Append(",T.AdjustmentAmount");
                sqlStatement.Append(",T.CreditDebitIndicator");
                sqlStatement.Append(",T.TotalPiecesAffected");
                sqlStatement.Append(",T.UserComments");
                sqlStatement.Append(",T.AdjustmentStatus");
                sqlStatement.Append(",T.MPAUniqueSeqGroupID");
                sqlStatement.Append(",T.UserOptionField");
                sqlStatement.Append(",T.RecordStatus");
                sqlStatement.Append(",T.Reserved");
                sqlStatement.Append(",T.ClosingCharacter");
                sqlStatement.Append(",T." + TableNameFinal + "ID");
                sqlStatement.Append(Environment.NewLine + "Into " + tableNameFinalBak);
                sqlStatement.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlStatement.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sqlStatement.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlStatement.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameFinalBak + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "GetSqlCopyDataToMailDatVersion1402From1102", ex));
            }

            return sqlStatement.ToString();
        }
        #endregion

        #region MDVersion Classes
        /// <summary>
        /// The 09-1 layout: 150-character records, with RateType 1 character wide and Reserved 15
        /// wide.
        /// </summary>
        public class v0901 : PAR
        {
            public override string MDVersion
            {
                get { return "09-1"; }
            }

            public override int RecordSize
            {
                get { return 150; }
            }

            public v0901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            { }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            { }

            /// <summary>
            /// Targets from v1102 through v1401 need one script. Targets from v1402 on need two,
            /// run in list order: 09-1 to 11-2 first, then 11-2 to 14-2, because there is no direct
            /// script. Any earlier target, including 09-1 itself, clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget >= MailDatVersionIDTypes.v1102 && mdVersionTarget <= MailDatVersionIDTypes.v1401)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From0901());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1402)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From0901());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1102());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                //FieldMapping starts here
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 5, "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData(17, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(25, 3, "SequenceNo", "1024"));
                // Offsets are zero-based. SequenceNo ends at 27 and RateType starts at 34, so
                // characters 28 through 33 are not read into any column.
                FieldMapping.Add(new FieldData(34, 1, "RateType", "1126"));
                FieldMapping.Add(new FieldData(35, 10, "UserPostageStatementID", "1127"));
                FieldMapping.Add(new FieldData(45, 10, "USPSPostageStatementID", "1128"));
                FieldMapping.Add(new FieldData(55, 8, "Date", "1101"));
                FieldMapping.Add(new FieldData(63, 2, "AdjustmentType", "1102"));
                FieldMapping.Add(new FieldData(65, 9, "AdjustmentAmount", "1103"));
                FieldMapping.Add(new FieldData(74, 1, "CreditDebitIndicator", "1104"));
                FieldMapping.Add(new FieldData(75, 8, "TotalPiecesAffected", "1106"));
                FieldMapping.Add(new FieldData(83, 19, "UserComments", "1105"));
                FieldMapping.Add(new FieldData(102, 1, "AdjustmentStatus", "1108"));
                FieldMapping.Add(new FieldData(103, 10, "MPAUniqueSeqGroupID", "1109"));
                FieldMapping.Add(new FieldData(113, 20, "UserOptionField", "1129"));
                FieldMapping.Add(new FieldData(133, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(134, 15, "Reserved", "1107"));
                // Reserved starts at 134 and is 15 wide, so it ends at 148; ClosingCharacter at
                // 149 is the last of the 150 characters in RecordSize.
                FieldMapping.Add(new FieldData(149, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // These updates run against the temp table after import, and only in this layout.
                // The placeholder date 00010101 becomes NULL.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET [DATE]=null WHERE [DATE]='00010101'");
                // AdjustmentAmount is divided by 1000; for example, a file value read as 12345 is
                // stored as 12.345 if the column keeps decimals.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET ADJUSTMENTAMOUNT=(ADJUSTMENTAMOUNT/1000)");

                // The four key columns are added after the fixed-length record string and are the
                // same keys used by SqlClauseOrderRecordsBy. The flat-file SELECTs in the base
                // class use this list as their column list.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PARID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID],[" + TableNameFinal + "].[ComponentID]";
            }
        }

        /// <summary>
        /// The 11-2 layout: also 150 characters, but RateType is 2 wide. That shifts every later
        /// field by one, and Reserved shrinks to 14 to keep the total length.
        /// </summary>
        public class v1102 : PAR
        {
            public override string MDVersion
            {
                get { return "11-2"; }
            }

            public override int RecordSize
            {
                get { return 150; }
            }

            public v1102(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            { }

            public v1102(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            { }

            /// <summary>
            /// This layout converts in one step either way: an earlier target uses the shared 09-1
            /// script, and v1402 or later drops the three columns. Targets from v1102 through v1401
            /// clear the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.v1102)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1102());
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1402)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1102());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                //FieldMapping starts here
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 5, "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData(17, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(25, 3, "SequenceNo", "1024"));
                // Because RateType widens to 2, every later offset is one more than in 09-1;
                // characters 28 through 33 are still unmapped.
                FieldMapping.Add(new FieldData(34, 2, "RateType", "1126"));
                FieldMapping.Add(new FieldData(36, 10, "UserPostageStatementID", "1127"));
                FieldMapping.Add(new FieldData(46, 10, "USPSPostageStatementID", "1128"));
                FieldMapping.Add(new FieldData(56, 8, "Date", "1101"));
                FieldMapping.Add(new FieldData(64, 2, "AdjustmentType", "1102"));
                FieldMapping.Add(new FieldData(66, 9, "AdjustmentAmount", "1103"));
                FieldMapping.Add(new FieldData(75, 1, "CreditDebitIndicator", "1104"));
                FieldMapping.Add(new FieldData(76, 8, "TotalPiecesAffected", "1106"));
                FieldMapping.Add(new FieldData(84, 19, "UserComments", "1105"));
                FieldMapping.Add(new FieldData(103, 1, "AdjustmentStatus", "1108"));
                FieldMapping.Add(new FieldData(104, 10, "MPAUniqueSeqGroupID", "1109"));
                FieldMapping.Add(new FieldData(114, 20, "UserOptionField", "1129"));
                FieldMapping.Add(new FieldData(134, 1, "RecordStatus", "2000"));
                // With Reserved at 14, ClosingCharacter still lands at 149 in a 150-character
                // record.
                FieldMapping.Add(new FieldData(135, 14, "Reserved", "1107"));
                FieldMapping.Add(new FieldData(149, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Unlike 09-1, this layout queues no post-import updates for the temp table.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PARID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID],[" + TableNameFinal + "].[ComponentID]";
            }
        }

        /// <summary>
        /// The 14-2 layout: 128-character records without RateType and the two postage statement
        /// IDs, and with no unmapped gap after SequenceNo.
        /// </summary>
        public class v1402 : PAR
        {
            public override string MDVersion
            {
                get { return "14-2"; }
            }

            public override int RecordSize
            {
                get { return 128; }
            }

            public v1402(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            { }

            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            { }

            /// <summary>
            /// A target below v1102 chains two scripts in order: 14-2 to 11-2, then 11-2 to 09-1.
            /// Targets from v1102 through v1401 need only the first script. v1402 and later clear
            /// the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.v1102)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1102());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.v1102 && mdVersionTarget <= MailDatVersionIDTypes.v1401)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1402());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                //FieldMapping starts here
                int offset = 0;
                // Each offset += width moves the offset to the end of the previous field, so the
                // positions are summed rather than written out: SequenceNo starts at 25, and Date
                // follows at 28.
                FieldMapping.Add(new FieldData(offset, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(offset += 8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(offset += 4, 5, "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData(offset += 5, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(offset += 8, 3, "SequenceNo", "1024"));
                FieldMapping.Add(new FieldData(offset += 3, 8, "Date", "1101"));
                FieldMapping.Add(new FieldData(offset += 8, 2, "AdjustmentType", "1102"));
                FieldMapping.Add(new FieldData(offset += 2, 9, "AdjustmentAmount", "1103"));
                FieldMapping.Add(new FieldData(offset += 9, 1, "CreditDebitIndicator", "1104"));
                FieldMapping.Add(new FieldData(offset += 1, 8, "TotalPiecesAffected", "1106"));
                FieldMapping.Add(new FieldData(offset += 8, 19, "UserComments", "1105"));
                FieldMapping.Add(new FieldData(offset += 19, 1, "AdjustmentStatus", "1108"));
                FieldMapping.Add(new FieldData(offset += 1, 10, "MPAUniqueSeqGroupID", "1109"));
                FieldMapping.Add(new FieldData(offset += 10, 20, "UserOptionField", "1129"));
                FieldMapping.Add(new FieldData(offset += 20, 1, "RecordStatus", "2000"));
                // Following the sums, Reserved starts at 107 and is 20 wide, so ClosingCharacter
                // is at 127, the last of the 128 characters in RecordSize.
                FieldMapping.Add(new FieldData(offset += 1, 20, "Reserved", "1107"));
                FieldMapping.Add(new FieldData(offset += 20, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PARID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID],[" + TableNameFinal + "].[ComponentID]";
            }
        }
        #endregion
    }
}
