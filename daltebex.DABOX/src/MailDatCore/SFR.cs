using System;
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Base class for the SFR file.
    /// </summary>
    public abstract class SFR : MailDatTableImportBase
    {
        /// <summary>
        /// Gets the size of the block that should be used when uploading the records using the Bulk Data Ingestion.
        /// </summary>
        /// <value>
        /// The size of the block.
        /// </value>
        public override int BlockSize { get { return 10000; } }

        /// <summary>
        /// Gets the getTable name type.
        /// </summary>
        /// <value>
        /// The getTable name type.
        /// </value>
        public override MDFiles TableNameType { get { return MDFiles.SFR; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="SFR"/> class.
        /// </summary>
        public SFR() : base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SFR"/> class.
        /// </summary>
        /// <param name="dbServerInstance">The database server instance.</param>
        /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
        public SFR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SFR"/> class.
        /// </summary>
        /// <param name="msgLogger">The Message Logger.</param>
        /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
        public SFR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {

        }

        /// <summary>
        /// Inits the compliance validation data.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // Level/IV-A
            StoreComplianceValidationDataRecord("ServiceType", "SFR-1019",
                                                                MDImportFieldTypes.MDFieldTypeNumeric,
                                                                MailDatVersionIDTypes.MD0901, MailDatVersionIDTypes.MDLatest,
                                                                0, //Minimum complaint MailDat level
                                                                MDImportComplianceLevels.NormalLevel, MDImportFieldRequires.MDFieldNotRequired,
                                                                MDImportErrorMask.IsMissingSegErrorMask,
                                                                MDImportComplianceLevels.AdvancedLevel, MDImportFieldRequires.MDFieldNotRequired,
                                                                MDImportErrorMask.IsMissingSegErrorMask,
                                                                MDImportComplianceLevels.EnhancedAdvancedLevel, MDImportFieldRequires.MDFieldIsRequired,
                                                                MDImportErrorMask.IsMissingSegErrorMask,
                                                                MDImportComplianceLevels.EnhancedAdvancedLevelPlus, MDImportFieldRequires.MDFieldIsRequired,
                                                                MDImportErrorMask.IsMissingSegErrorMask);

            //Added as part of v22.1
            // Level/IV-A
            StoreComplianceValidationDataRecord("ServiceAdditionalType", "SFR-1121",
                                                                MDImportFieldTypes.MDFieldTypeNumeric,
                                                                MailDatVersionIDTypes.MD2201, MailDatVersionIDTypes.MDLatest,
                                                                0, //Minimum complaint MailDat level
                                                                MDImportComplianceLevels.NormalLevel, MDImportFieldRequires.MDFieldNotRequired,
                                                                MDImportErrorMask.IsMissingErrorMask,
                                                                MDImportComplianceLevels.AdvancedLevel, MDImportFieldRequires.MDFieldNotRequired,
                                                                MDImportErrorMask.IsMissingErrorMask,
                                                                MDImportComplianceLevels.EnhancedAdvancedLevel, MDImportFieldRequires.MDFieldIsRequired,
                                                                MDImportErrorMask.IsMissingErrorMask,
                                                                MDImportComplianceLevels.EnhancedAdvancedLevelPlus, MDImportFieldRequires.MDFieldIsRequired,
                                                                MDImportErrorMask.IsMissingErrorMask);
        }

        /// <summary>
        /// Gets the SQL custom split getTable level for flat file.
        /// </summary>
        /// <param name="customSplitName">Name of the custom split.</param>
        /// <param name="customTrayLevel">The custom tray level.</param>
        /// <param name="listOfCsmContainerLevels">The list of CSM container levels.</param>
        /// <param name="pieceDetailFileType">Type of the piece detail file.</param>
        /// <returns></returns>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels,
                                                                                MDFiles pieceDetailFileType)
        {
            // The MDSqlQueries fragment is appended directly after "CQT.", so it must begin with a
            // CQT column condition.
            return
                "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + TableNameFinal + ",CQT" + Environment.NewLine +
                " WHERE " + TableNameFinal + ".CQTDBID=CQT.CQTDBID AND CQT." +
                MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }

        /// <summary>
        /// SQLs the clause order records by.
        /// </summary>
        /// <param name="usePrimaryKey">if set to <c>true</c> [use primary key].</param>
        /// <returns></returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sqlOrderBy = " order by ";

            // Ordering by SFRID keeps load order; otherwise rows are grouped by PieceID.
            if (usePrimaryKey)
                sqlOrderBy += TableNameFinal + ".[SFRID]";
            else
                sqlOrderBy += TableNameFinal + ".[PieceID]";

            return sqlOrderBy;
        }

        /// <summary>
        /// Gets the SQL for flat file split by WBSP.
        /// </summary>
        /// <param name="customSplitName">Name of the custom split.</param>
        /// <param name="userOptions">The user options.</param>
        /// <param name="pieceDetailFileType">Type of the piece detail file.</param>
        /// <returns></returns>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {

            // As with the tray-level split, this fragment is appended after "CQT." and joins SFR
            // rows to their container by CQTDBID.
            return
                "SELECT " + SqlFixedLengthOutputString +
                Environment.NewLine + " FROM " + TableNameFinal + ",CQT" +
                Environment.NewLine + " WHERE " + TableNameFinal + ".CQTDBID=CQT.CQTDBID AND CQT." +
                MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        /// <summary>
        /// Gets the merge renumbered field value.
        /// </summary>
        /// <param name="fieldPosition">The field position.</param>
        /// <param name="fieldDataIn">The field data in.</param>
        /// <param name="fieldDataOut">The field data out.</param>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    // The JobID field has to be read before CQTDBID and PieceID in FieldMapping
                    // order. Its original value is what the renumbered-key lookups for the later
                    // fields are keyed on.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;

                case "CQTDBID":
                    fieldDataOut = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldDataIn);
                    break;

                case "PIECEID":
                    // A letter-piece renumbering is tried first. If it returns null, the
                    // parcel-piece (PDR) renumbering is used instead.
                    fieldDataOut = MDRenumberedKeys.GetKeyID(MDJobIDOrig, fieldDataIn, MDFiles.LTR) ??
                        MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldDataIn);
                    break;

                // Fields other than these three keys are copied through unchanged.
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Gets the merge renumber update statements.
        /// </summary>
        /// <param name="fieldCount">The field count.</param>
        /// <param name="dataReaderIn">The data reader in.</param>
        /// <param name="updateStatements">The update statements.</param>
        /// <param name="updateStatement">The update statement.</param>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            // The builder passed in is reused for each row, so it is emptied first. Fields are
            // only appended for keys whose renumbered value differs from the original.
            string fieldData = null;
            string newValue = null;

            // Reset update stmt
            (updateStatement).Remove(0, updateStatement.Length);

            // Create Begining of Update Statement
            (updateStatement).Append("Update " + TableNameFinal + " set ");

            for (var idx = 0; idx < fieldCount; idx++)
            {
                // Every column is cast to string, so the reader must return text (a NULL reads as
                // empty) for the first fieldCount columns, and they must line up with FieldMapping
                // by index.
                fieldData = dataReaderIn.IsDBNull(idx) ? "" : (string)dataReaderIn[idx];

                switch (FieldMapping[idx].NameUpperCase)
                {
                    // JobID itself is not changed here; the original value is only kept for the
                    // key lookups that follow.
                    case "JOBID":
                        MDJobIDOrig = fieldData;
                        break;

                    case "CQTDBID":
                        newValue = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldData);
                        
                        //compare to see if original and new values are same
                        if (newValue != fieldData )
                            (updateStatement).AppendFormat("CQTDBID='{0}',", newValue);
                        break;

                    // PieceID is renumbered only when RenumberPieceIDValues is set. As in the
                    // flat-file path, the letter-piece renumbering is tried before the PDR one.
                    case "PIECEID":
                        //datapackages can renumber letter-piece ids as well as parcel-piece ids.
                        if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                        {
                            //Get renumbered piece id
                            newValue = MDRenumberedKeys.GetKeyID(MDJobIDOrig, fieldData, MDFiles.LTR) ??
                                MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldData);
                                if (newValue != fieldData)
                                    (updateStatement).AppendFormat("PieceID='{0}',", newValue);
                            }

                        break;
                }   /*end of switch*/
            }   /*end of for*/

            // If no key changed, the builder holds only the "Update <table> set " prefix, and no
            // statement is added for the row.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // Finish off Update Statement
                (updateStatement).Remove(updateStatement.Length - 1, 1);
                (updateStatement).AppendFormat(" where SFRID={0};", (int)dataReaderIn["SFRID"]);

                // Add current load of statements to batch
                ( updateStatements).Append(updateStatement.ToString());
            }
        }

        #region Private Sql Statements for MailDat version changes

        /// <summary>
        /// Gets the SQL copy data to MailDat version 09.0 1 from 13.0 1.
        /// </summary>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion0901From1301()
        {
            StringBuilder sb = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.CQTDBID");
                sb.Append(",T.PieceID");
                sb.Append(",T.ServiceType");
                sb.Append(",T.ServiceStatedValue");
                sb.Append(",T.ServiceFee");
                sb.Append(",T.ChargeServiceID");
                sb.Append(",T.RecordStatus");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                // The identity column is named from TableNameFinal, so it resolves to SFRID only
                // while the final table name is SFR.
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(Environment.NewLine + "Into " + tableNameTarget);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // The copy is ordered by the identity column so that rows keep their original
                // record order in the new table.
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // The three statements run as one batch in this order: copy into the _Target
                // table, drop the original, then rename _Target to the original name. Later SQL
                // keeps using TableNameFinal. Reordering them, or a failure between the drop and
                // the rename, leaves no table under that name.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception xObj)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFR.GetSqlCopyDataToMailDatVersion0901From1301", xObj));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Added as part of: v4.0
        /// </summary>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1301From0901()
        {
            StringBuilder sb = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.CQTDBID");
                sb.Append(",T.PieceID");
                sb.Append(",T.ServiceType");
                sb.Append(",T.ServiceStatedValue");
                sb.Append(",T.ServiceFee");
                sb.Append(",T.ChargeServiceID");
                // Space(7) gives the new column a seven-character blank value, matching the 7-byte
                // AmountDue field in the 13-1 layout.
                sb.Append(",Space(7) as AmountDue");   //Added for v3.7
                sb.Append(",T.RecordStatus");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(Environment.NewLine + "Into " + tableNameTarget);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception xObj)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFR.GetSqlCopyDataToMailDatVersion1301From0901", xObj));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Added as part of: v4.05 - 26-1
        /// </summary>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1301From2201()
        {
            StringBuilder sb = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.CQTDBID");
                sb.Append(",T.PieceID");
                sb.Append(",T.ServiceType");
                sb.Append(",T.ServiceStatedValue");
                sb.Append(",T.ServiceFee");
                sb.Append(",T.ChargeServiceID");
                sb.Append(",T.AmountDue");   
                sb.Append(",T.RecordStatus");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(Environment.NewLine + "Into " + tableNameTarget);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception xObj)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFR.GetSqlCopyDataToMailDatVersion0901From1301", xObj));
            }

            return sb.ToString();
        }
    
        /// <summary>
        /// Added as part of: v4.05
        /// </summary>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion2201From1301()
        {
            StringBuilder sb = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.CQTDBID");
                sb.Append(",T.PieceID");
                sb.Append(",T.ServiceType");
                sb.Append(",Space(1) as ServiceAdditionalType");
                sb.Append(",T.ServiceStatedValue");
                sb.Append(",T.ServiceFee");
                sb.Append(",T.ChargeServiceID");
                sb.Append(",T.AmountDue");   //added for v3.7 - renamed from Reserved2
                sb.Append(",T.RecordStatus");
                sb.Append(",T.Reserved");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(Environment.NewLine + "Into " + tableNameTarget);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception xObj)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFR.GetSqlCopyDataToMailDatVersion1301From0901", xObj));
            }

            return sb.ToString();
        }

        #endregion
        
        /// <summary>
        /// SFR v09.0 1
        /// </summary>
        public class v0901 : SFR
        {
            /// <summary>
            /// Gets the version of the MailDat file
            /// </summary>
            /// <value>
            /// The MailDat version.
            /// </value>
            public override string MDVersion { get { return "09-1"; } }

            /// <summary>
            /// Gets the size of the record.
            /// </summary>
            /// <value>
            /// The size of the record.
            /// </value>
            public override int RecordSize { get { return 92; } }

            /// <summary>
            /// Initializes a new instance of the <see cref="v0901"/> class.
            /// </summary>
            /// <param name="dbServerInstance">The database server instance.</param>
            /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {

            }

            /// <summary>
            /// Initializes a new instance of the <see cref="v0901"/> class.
            /// </summary>
            /// <param name="msgLogger">The Message Logger.</param>
            /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {

            }

            /// <summary>
            /// Initializes the table information.
            /// </summary>
            /// <param name="dbName">Name of the database.</param>
            /// <param name="tableNameTemp">The table name temporary.</param>
            /// <param name="tableNameFinal">The table name final.</param>
            /// <param name="mdComplianceLevel">The mdComplianceLevel.</param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // The 09-1 layout has no AmountDue field, and its Reserved field takes 11 bytes
                // where later versions use 4 + 7. The offsets are fixed values: 0, 8, 16, 38, 40,
                // 50, 57, 79, 80, 91. The last field, one byte at offset 91, ends at byte 92,
                // which equals RecordSize.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 8, "CQTDBID", "1006"));
                FieldMapping.Add(new FieldData(16, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(38, 2, "ServiceType", "1019"));
                FieldMapping.Add(new FieldData(40, 10, "ServiceStatedValue", "1101"));
                FieldMapping.Add(new FieldData(50, 7, "ServiceFee", "1102"));
                FieldMapping.Add(new FieldData(57, 22, "ChargeServiceID", "1103"));
                FieldMapping.Add(new FieldData(79, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(80, 11, "Reserved", "1104"));
                FieldMapping.Add(new FieldData(91, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // The key columns SFRID, CQTDBID and PieceID are added after the fixed-length
                // MailDat fields so that export code can join and sort on them. They come after
                // the record text, not inside it.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SFRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PieceID]";
            }

            /// <summary>
            /// Sets the SQL Server statements needed to convert actual MailDat file content to another MailDat version data import format table.
            /// </summary>
            /// <param name="mdVersionTarget">The version of the MailDat format to be used to create SQL statement to convert appropriate data.</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // A 09-1 table targeted at any version from 13-1 up to, but not including, 22-1
                // needs one copy step that adds the AmountDue column. The 09-1 layout has no
                // AmountDue field, so the 13-1 select supplies it as seven blanks.
                if (mdVersionTarget >= MailDatVersionIDTypes.MD1301 && mdVersionTarget < MailDatVersionIDTypes.MD2201)
                {
                    // Conversion required
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From0901());
                }
                else
                {
                    // Targets of 22-1 or later take two steps in order: first build the 13-1
                    // layout, then the 22-1 layout from it. Each statement drops and renames the
                    // table, so the second step reads the table the first one left behind.
                    if (mdVersionTarget >= MailDatVersionIDTypes.MD2201) //26-1
                    {
                        // Conversion required
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From0901());
                        // This must stay after the 13-1 step, because it selects T.AmountDue,
                        // which exists only once the first statement has run.
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From1301());

                    }
                    else
                    {
                        // So make sure list is empty
                        _listSqlCopyDataToDifferentMailDatVersion.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// SFR v13.0 1
        /// </summary>
        public class v1301 : SFR
        {
            /// <summary>
            /// Gets the version of the MailDat file
            /// </summary>
            /// <value>
            /// The MailDat version.
            /// </value>
            public override string MDVersion { get { return "13-1"; } }

            /// <summary>
            /// Gets the size of the record.
            /// </summary>
            /// <value>
            /// The size of the record.
            /// </value>
            public override int RecordSize { get { return 92; } }

            /// <summary>
            /// Initializes a new instance of the <see cref="v1301"/> class.
            /// </summary>
            /// <param name="dbServerInstance">The database server instance.</param>
            /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
            public v1301(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {

            }

            /// <summary>
            /// Initializes a new instance of the <see cref="v1301"/> class.
            /// </summary>
            /// <param name="msgLogger">The Message Logger.</param>
            /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
            public v1301(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {

            }

            /// <summary>
            /// Initializes the table information.
            /// </summary>
            /// <param name="dbName">Name of the database.</param>
            /// <param name="tableNameTemp">The table name temporary.</param>
            /// <param name="tableNameFinal">The table name final.</param>
            /// <param name="mdComplianceLevel">The mdComplianceLevel.</param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Each offset is the previous start plus the previous width. For example, 0 + 8 =
                // 8 for CQTDBID, 8 + 8 = 16 for PieceID, 16 + 22 = 38 for ServiceType, up to
                // ClosingCharacter at 91, giving 92 bytes, which equals RecordSize. Changing a
                // width shifts every later field.
                int iStartPos = 0;

                FieldMapping.Add(new FieldData(iStartPos, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(iStartPos += 8, 8, "CQTDBID", "1006"));
                FieldMapping.Add(new FieldData(iStartPos += 8, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(iStartPos += 22, 2, "ServiceType", "1019"));
                FieldMapping.Add(new FieldData(iStartPos += 2, 10, "ServiceStatedValue", "1101"));
                FieldMapping.Add(new FieldData(iStartPos += 10, 7, "ServiceFee", "1102"));
                FieldMapping.Add(new FieldData(iStartPos += 7, 22, "ChargeServiceID", "1103"));
                FieldMapping.Add(new FieldData(iStartPos += 22, 7, "AmountDue", "1120"));   //Added as part of v3.7
                FieldMapping.Add(new FieldData(iStartPos += 7, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(iStartPos += 1, 4, "Reserved", "1104"));
                FieldMapping.Add(new FieldData(iStartPos += 4, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SFRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PieceID]";
            }

            /// <summary>
            /// Sets the SQL Server statements needed to convert actual MailDat file content to another MailDat version data import format table.
            /// </summary>
            /// <param name="mdVersionTarget">The version of the MailDat format to be used to create SQL statement to convert appropriate data.</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Any target older than 13-1 is taken to be the 09-1 layout. The copy keeps the
                // ten 09-1 columns plus the identity column and leaves AmountDue out.
                if (mdVersionTarget < MailDatVersionIDTypes.MD1301)
                {
                    //Added for MD File Version 09.0 1
                    // Conversion required
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1301());
                }
                else
                {
                    // A 13-1 table has no ServiceAdditionalType column, so moving up to 22-1 is a
                    // single copy step. Any target from 13-1 up to, but not including, 22-1 leaves
                    // the list empty and no conversion runs.
                    if (mdVersionTarget >= MailDatVersionIDTypes.MD2201)
                    {
                        // Conversion required
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From1301());
                    } 
                    else
                    {
                        // So make sure list is empty
                        _listSqlCopyDataToDifferentMailDatVersion.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// SFR v22.1
        /// </summary>
        public class v2201 : SFR
        {
            /// <summary>
            /// Gets the version of the MailDat file
            /// </summary>
            /// <value>
            /// The MailDat version.
            /// </value>
            public override string MDVersion { get { return "22-1"; } }

            /// <summary>
            /// Gets the size of the record.
            /// </summary>
            /// <value>
            /// The size of the record.
            /// </value>
            public override int RecordSize { get { return 93; } }

            /// <summary>
            /// Initializes a new instance of the <see cref="v2201"/> class.
            /// </summary>
            /// <param name="dbServerInstance">The database server instance.</param>
            /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
            public v2201(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {

            }

            /// <summary>
            /// Initializes a new instance of the <see cref="v2201"/> class.
            /// </summary>
            /// <param name="msgLogger">The Message Logger.</param>
            /// <param name="fileIsRequired">if set to <c>true</c> [file is required].</param>
            public v2201(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {

            }

            /// <summary>
            /// Initializes the table information.
            /// </summary>
            /// <param name="dbName">Name of the database.</param>
            /// <param name="tableNameTemp">The table name temporary.</param>
            /// <param name="tableNameFinal">The table name final.</param>
            /// <param name="mdComplianceLevel">The mdComplianceLevel.</param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // The one-byte ServiceAdditionalType at offset 40 shifts every later field by one.
                // ServiceStatedValue moves to 41, AmountDue to 80, and ClosingCharacter to 92, so
                // the record totals 93 bytes, which equals RecordSize.
                int iStartPos = 0;
                FieldMapping.Add(new FieldData(iStartPos, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(iStartPos += 8, 8, "CQTDBID", "1006"));
                FieldMapping.Add(new FieldData(iStartPos += 8, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(iStartPos += 22, 2, "ServiceType", "1019"));
                FieldMapping.Add(new FieldData(iStartPos += 2, 1, "ServiceAdditionalType", "1121"));
                FieldMapping.Add(new FieldData(iStartPos += 1, 10, "ServiceStatedValue", "1101"));
                FieldMapping.Add(new FieldData(iStartPos += 10, 7, "ServiceFee", "1102"));
                FieldMapping.Add(new FieldData(iStartPos += 7, 22, "ChargeServiceID", "1103"));
                FieldMapping.Add(new FieldData(iStartPos += 22, 7, "AmountDue", "1120"));   //Added as part of v3.7
                FieldMapping.Add(new FieldData(iStartPos += 7, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(iStartPos += 1, 4, "Reserved", "1104"));
                FieldMapping.Add(new FieldData(iStartPos += 4, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[SFRID],[" + TableNameFinal + "].[CQTDBID],[" + TableNameFinal + "].[PieceID]";
            }

            /// <summary>
            /// Sets the SQL Server statements needed to convert actual MailDat file content to another MailDat version data import format table.
            /// </summary>
            /// <param name="mdVersionTarget">The version of the MailDat format to be used to create SQL statement to convert appropriate data.</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // A 22-1 table going down to 09-1 reuses the 13-1 to 09-1 select. That select
                // names only the columns it keeps, so ServiceAdditionalType and AmountDue are
                // dropped.
                if (mdVersionTarget < MailDatVersionIDTypes.MD1301)
                {
                    //Added for MD File Version 09.0 1
                    // Conversion required
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1301());
                }
                else
                {
                    // Going down to 13-1 drops only the one-character ServiceAdditionalType
                    // column; every other column is copied as is.
                    if (mdVersionTarget < MailDatVersionIDTypes.MD2201)
                    {
                        // Conversion required
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From2201());
                    }
                    else
                    {
                        // So make sure list is empty
                        _listSqlCopyDataToDifferentMailDatVersion.Clear();
                    }
                }
            }
        }
    }
}
