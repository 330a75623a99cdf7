using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Represents the SFB file of a complete MailDAT file.
    /// </summary>
    public abstract class SFB : MailDatTableImportBase
    {
        #region Constructors.
        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public SFB()
        {
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dbServerInstance"></param>
        /// <param name="fileIsRequired"></param>
        public SFB(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }
        /// <summary>
        /// Default constructor - use primarily for unit tests.  Name can be changed for unit test.
        /// Use as base-class in the DABox.MailDatCore namespace.  For Level 4, will throw an
        /// exception if no setting is found for the profile specified.
        /// </summary>
        /// <param name="msgLogger">MessageLogger to be used for writing MailDat-classes error messages created by this class.</param>
        /// <param name="fileIsRequired"></param>
        public SFB(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="fileIsRequired"></param>
        public SFB(bool fileIsRequired)
            : base(fileIsRequired)
        {
        }
        #endregion //Constructors.
        #region Overridden properties.
        /// <summary>
        /// 
        /// </summary>
        public override int BlockSize => 10000;
        /// <summary>
        /// 
        /// </summary>
        public override MDFiles TableNameType => MDFiles.SFB;
        #endregion //Overridden properties.
        #region Overrideable methods.
        /// <summary>
        /// 
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            //Key to columns: Field Name, Field_ID, Field_Type, MDVersionIDMin, MDVersionIDMax, In SFB File, Level1Used, Level1Required, Level1ErrMask, Level2Used, Level2Required, Level2ErrMask, Level3Used, Level3Required, Level3ErrMask, Level4Used, Level4Required, Level4ErrMask

            StoreComplianceValidationDataRecord("JobID", "SFB-1001", MDImportFieldTypes.Digit, MailDatVersionIDTypes.v1402, MailDatVersionIDTypes.highestVersion, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.No, MDImportErrorMask.JobIDNotFoundInSFB, MDImportComplianceLevels.Level2, MDImportFieldRequires.No, MDImportErrorMask.JobIDNotFoundInSFB, MDImportComplianceLevels.Level3, MDImportFieldRequires.No, MDImportErrorMask.JobIDNotFoundInSFB, MDImportComplianceLevels.Level4, MDImportFieldRequires.No, MDImportErrorMask.JobIDNotFoundInSFB);
            // Each record's version range limits which layouts the rule applies to. Here that runs
            // from 14-2 up to the highest version.
            StoreComplianceValidationDataRecord("PieceID", "SFB-1018", MDImportFieldTypes.Digit, MailDatVersionIDTypes.v1402, MailDatVersionIDTypes.highestVersion, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBPieceIDValidationFailed, MDImportComplianceLevels.Level2, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBPieceIDValidationFailed, MDImportComplianceLevels.Level3, MDImportFieldRequires.No, MDImportErrorMask.SFBPieceIDValidationFailed, MDImportComplianceLevels.Level4, MDImportFieldRequires.No, MDImportErrorMask.SFBPieceIDPduplicateExistsInSFB);
            // BarcodeType only exists from 17-1 onward, so its rule starts at v1701 rather than
            // v1402.
            StoreComplianceValidationDataRecord("BarcodeType", "SFB-1004", MDImportFieldTypes.Code127, MailDatVersionIDTypes.v1701, MailDatVersionIDTypes.highestVersion, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBBarcodeTypeMismatch, MDImportComplianceLevels.Level2, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBBarcodeTypeMismatch, MDImportComplianceLevels.Level3, MDImportFieldRequires.No, MDImportErrorMask.SFBBarcodeTypeMismatch, MDImportComplianceLevels.Level4, MDImportFieldRequires.No, MDImportErrorMask.SFBBarcodeTypeMismatch);
            StoreComplianceValidationDataRecord("Barcode", "SFB-1003", MDImportFieldTypes.Code127, MailDatVersionIDTypes.v1402, MailDatVersionIDTypes.highestVersion, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBBarcodeValidationFailed, MDImportComplianceLevels.Level2, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBBarcodeValidationFailed, MDImportComplianceLevels.Level3, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBBarcodeValidationFailed, MDImportComplianceLevels.Level4, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBBarcodeValidationFailed);
            StoreComplianceValidationDataRecord("RecordStatus", "SFB-2000", MDImportFieldTypes.Code127, MailDatVersionIDTypes.v1402, MailDatVersionIDTypes.highestVersion, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBMailRetentionDeleteDateValidationFailed, MDImportComplianceLevels.Level2, MDImportFieldRequires.Blanks, MDImportErrorMask.SFBMailRetentionDeleteDateValidationFailed, MDImportComplianceLevels.Level3, MDImportFieldRequires.No, MDImportErrorMask.SFBMailRetentionDeleteDateValidationFailed, MDImportComplianceLevels.Level4, MDImportFieldRequires.No, MDImportErrorMask.SFBMailRetentionDeleteDateValidationFailed);
            StoreComplianceValidationDataRecord("ClosingCharacter", "SFB-9999", MDImportFieldTypes.Code127, MailDatVersionIDTypes.v1402, MailDatVersionIDTypes.highestVersion, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.No, MDImportErrorMask.SFBClosingCharacterNotAllowed, MDImportComplianceLevels.Level2, MDImportFieldRequires.No, MDImportErrorMask.SFBClosingCharacterNotAllowed, MDImportComplianceLevels.Level3, MDImportFieldRequires.No, MDImportErrorMask.SFBClosingCharacterNotAllowed, MDImportComplianceLevels.Level4, MDImportFieldRequires.No, MDImportErrorMask.SFBClosingCharacterNotAllowed);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="customSplitName"></param>
        /// <param name="customTrayLevel"></param>
        /// <param name="listOfCsmContainerLevels"></param>
        /// <param name="pieceDetailFileType"></param>
        /// <returns></returns>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName,
                                                                     string customTrayLevel,
                                                                     string listOfCsmContainerLevels,
                                                                     MDFiles pieceDetailFileType)
        {
            // The piece detail type decides the join. For PBC, SFB.PBC_ID is joined to
            // PBCUniqueID; otherwise PieceID is joined to PDR. In both cases CQT is reached
            // through the detail table's CQTDBID. The left joins keep SFB rows that have no match.
            return string.Concat("SELECT " + SqlFixedLengthOutputString + Environment.NewLine,
                                        pieceDetailFileType == MDFiles.PBC ? " FROM SFB left Join PBC on SFB.PBC_ID=PBC.PBCUniqueID left Join CQT on PBC.CQTDBID=CQT.CQTDBID" : " FROM SFB left Join PDR on SFB.PieceID=PDR.PieceID left Join CQT on PDR.CQTDBID=CQT.CQTDBID", Environment.NewLine,
                                        " WHERE CQT.",
                                        MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="usePrimaryKey"></param>
        /// <returns></returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string orderBySQL = " order by ";
            // The primary key ordering sorts by SFBID, which is insertion order. Otherwise rows
            // are sorted by the PieceID text.
            if (usePrimaryKey)
            {
                orderBySQL = orderBySQL + TableNameFinal + ".[SFBID]";
            }
            else
            {
                orderBySQL = orderBySQL + TableNameFinal + ".[PieceID]";
            }
            return orderBySQL;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="customSplitName"></param>
        /// <param name="userOptions"></param>
        /// <param name="pieceDetailFileType"></param>
        /// <returns></returns>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            // This uses the same join choice as the tray-level split. The returned condition is
            // appended directly after "WHERE CQT.".
            return string.Concat("SELECT " + SqlFixedLengthOutputString + Environment.NewLine,
                                 pieceDetailFileType == MDFiles.PBC ? " FROM SFB left Join PBC on SFB.PBC_ID=PBC.PBCUniqueID left Join CQT on PBC.CQTDBID=CQT.CQTDBID" : " FROM SFB left Join PDR on SFB.PieceID=PDR.PieceID left Join CQT on PDR.CQTDBID=CQT.CQTDBID", Environment.NewLine,
                                 " WHERE CQT.",
                                 MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions));
        }
        /// <summary>
        /// Used specifically for the merging of jobs.
        /// </summary>
        /// <param name="fieldPosition">FieldPosition in Table define. callers knows where this is.</param>
        /// <param name="fieldDataIn"></param>
        /// <param name="fieldDataOut"></param>
        /// <returns></returns>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    // The original JobID is remembered here because the CQTDBID and PIECEID
                    // lookups below are keyed by it. This only works because JobID is at position
                    // 0 in every layout and so is seen first in each record.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "CQTDBID":
                    fieldDataOut = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldDataIn);
                    break;
                case "PIECEID":
                    // The PBC renumbering map is tried first. Only when it returns null does the
                    // PDR map supply the new PieceID.
                    fieldDataOut = MDRenumberedKeys.GetKeyID(MDJobIDOrig, fieldDataIn, MDFiles.PBC) ?? MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="fieldCount"></param>
        /// <param name="dataReaderIn"></param>
        /// <param name="updateStatements"></param>
        /// <param name="updateStatement"></param>
        /// <returns></returns>
        public override void GetMergeRenumberUpdateStatements(
                                                               int fieldCount,
                                                               IDataReader dataReaderIn,
                                                               ref StringBuilder updateStatements,
                                                               StringBuilder updateStatement)
        {
            string data = null;
            string keyID = null;

            // The same builder is reused for every row, so it is emptied first. Otherwise the
            // previous row's text would carry over into this statement.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");

            for (int i = 0; i < fieldCount; i++)
            {
                // The data columns are varchar, so each value is read as a string. A DBNull in any
                // column reads as empty.
                data = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];
                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        // JobID is the first column in every layout, so MDJobIDOrig is set before
                        // PieceID is looked up for the same row.
                        MDJobIDOrig = data;
                        break;
                    case "PIECEID":
                        // When renumbering is switched off, no PieceID assignment is added. The
                        // statement then stays at its bare "Update ... set " prefix.
                        if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                        {
                            keyID = MDRenumberedKeys.GetPDRID(MDJobIDOrig, data);
                            // An assignment is only written when the renumbered key differs from
                            // the stored value. Unchanged rows therefore add nothing to the batch.
                            if (keyID != data)
                            {
                                // Single quotes are doubled so the value stays inside the SQL
                                // string literal. The trailing comma is removed once the loop has
                                // finished.
                                updateStatement.AppendFormat("PieceID='{0}',", keyID?.Replace("'", "''"));
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length) // longer than the work statement above
            {
                // Every assignment ends with a comma, so the final one is dropped before the WHERE
                // clause is added.
                updateStatement.Remove(updateStatement.Length - 1, 1);// Remove last ','
                // SFBID is the int identity column created in SetSqlCreateTableFinal. It
                // identifies exactly one row, which is why it is read with an int cast and written
                // unquoted.
                updateStatement.AppendFormat(" where {0}={1};", "SFBID", (int)dataReaderIn["SFBID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }
        #endregion //Overrideable methods.
        #region Custom creation of Data to different Mail.Dat Version
        private string GetSqlCopyDataToMailDatVersion1701From1402()
        {
            StringBuilder SqlStatement = new StringBuilder(4096);
            string tgtTableName = TableNameFinal + "_Target";
            try
            {
                SqlStatement.Append("Select T.JobID");
                SqlStatement.Append(",T.PieceID");
                // The new BarcodeType column is filled with a single blank. It is placed between
                // PieceID and Barcode so that column order follows the v17-1 layout.
                SqlStatement.Append(",Space(1) as BarcodeType");
                SqlStatement.Append(",T.Barcode");
                SqlStatement.Append(",T.RecordStatus");
                SqlStatement.Append(",T.ClosingCharacter");
                // The identity value and PBC_ID are carried over, so existing keys and links
                // survive the copy.
                SqlStatement.Append(",T." + TableNameFinal + "ID");
                SqlStatement.Append(",T.[PBC_ID]");
                // SELECT INTO creates the target table with the selected columns in this order.
                // The copy is then dropped and renamed back, so the next step again finds the
                // table under TableNameFinal.
                SqlStatement.Append(Environment.NewLine + "Into " + tgtTableName);
                SqlStatement.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Rows are copied in SFBID order, which keeps the record order the same as in the
                // source table.
                SqlStatement.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The old table is only dropped after the SELECT INTO, which comes earlier in the
                // same batch. The rename then gives the copy the original name.
                SqlStatement.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                SqlStatement.Append(Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFB.GetSqlCopyDataToMailDatVersion1701From1402", ex));
            }
            return SqlStatement.ToString();
        }
        private string GetSqlCopyDataToMailDatVersion1402From1701()
        {
            StringBuilder SqlStatement = new StringBuilder(4096);
            string tgtTableName = TableNameFinal + "_Target";
            try
            {
                SqlStatement.Append("Select T.JobID");
                SqlStatement.Append(",T.PieceID");
                // BarcodeType is left out of the column list, so converting down to 14-2 discards
                // it.
                SqlStatement.Append(",T.Barcode");
                SqlStatement.Append(",T.RecordStatus");
                SqlStatement.Append(",T.ClosingCharacter");
                SqlStatement.Append(",T." + TableNameFinal + "ID");
                SqlStatement.Append(",T.[PBC_ID]");
                SqlStatement.Append(Environment.NewLine + "Into " + tgtTableName);
                SqlStatement.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                SqlStatement.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                SqlStatement.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                SqlStatement.Append(Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFB.GetSqlCopyDataToMailDatVersion1402From1701", ex));
            }
            return SqlStatement.ToString();
        }
        private string GetSqlCopyDataToMailDatVersion2101From1701()
        {
            StringBuilder SqlStatement = new StringBuilder(4096);
            string tgtTableName = TableNameFinal + "_Target";
            try
            {
                SqlStatement.Append("Select T.JobID");
                SqlStatement.Append(",T.PieceID");
                SqlStatement.Append(",T.BarcodeType");
                SqlStatement.Append(",T.Barcode");
                // ConstructCode is new and is filled with a single blank. It sits between Barcode
                // and RecordStatus, as in the 21-1 layout.
                SqlStatement.Append(",SPACE(1) AS ConstructCode"); //New 21.1 field
                SqlStatement.Append(",T.RecordStatus");
                SqlStatement.Append(",T.ClosingCharacter");
                SqlStatement.Append(",T." + TableNameFinal + "ID");
                SqlStatement.Append(",T.[PBC_ID]");
                SqlStatement.Append(Environment.NewLine + "Into " + tgtTableName);
                SqlStatement.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                SqlStatement.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                SqlStatement.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                SqlStatement.Append(Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFB.GetSqlCopyDataToMailDatVersion1701From1402", ex));
            }
            return SqlStatement.ToString();
        }
        private string GetSqlCopyDataToMailDatVersion1701From2101()
        {
            StringBuilder SqlStatement = new StringBuilder(4096);
            string tgtTableName = TableNameFinal + "_Target";
            try
            {
                SqlStatement.Append("Select T.JobID");
                SqlStatement.Append(",T.PieceID");
                // ConstructCode is not selected, so the result has the 17-1 column set.
                SqlStatement.Append(",T.BarcodeType");
                SqlStatement.Append(",T.Barcode");
                SqlStatement.Append(",T.RecordStatus");
                SqlStatement.Append(",T.ClosingCharacter");
                SqlStatement.Append(",T." + TableNameFinal + "ID");
                SqlStatement.Append(",T.[PBC_ID]");
                SqlStatement.Append(Environment.NewLine + "Into " + tgtTableName);
                SqlStatement.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                SqlStatement.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                SqlStatement.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                SqlStatement.Append(Environment.NewLine + ";Exec sp_rename '" + tgtTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SFB.GetSqlCopyDataToMailDatVersion1701From1402", ex));
            }
            return SqlStatement.ToString();
        }
        /// <summary>
        /// 
        /// </summary>
        protected override void SetSqlCreateTableFinal()
        {
            StringBuilder SqlStatement = new StringBuilder(16384);
            SqlStatement.Append(SqlCreateHeaderFinal);
            foreach (FieldData fieldsDatum in FieldMapping)
            {
                SqlStatement.Append("[" + fieldsDatum.Name + "]"
                                    + "[varchar](" + fieldsDatum.Length.ToString() + "),");
            }

            // Because TableNameType is SFB, this produces the identity column SFBID. The ORDER BY,
            // the merge UPDATE and the version-copy SQL all refer to that column.
            SqlStatement.Append("[" + TableNameType.ToString() + "ID] [int] IDENTITY(1,1),");
            // PBC_ID starts as '0' and is filled in after bulk insert, once PieceID is known.
            SqlStatement.Append("[PBC_ID][varchar](9) default('0'),");// For DMail Format.
            SqlStatement.Append("CONSTRAINT [PK_" + TableNameType.ToString() + "] PRIMARY KEY CLUSTERED "
                                + "( [" + TableNameType.ToString() + "ID] ASC )");
            SqlStatement.Append(")");
            SqlCreateTableFinal = SqlStatement.ToString();
        }

        protected void SetSqlPostBulkInsertToFinalTable()
        {
            // PBC_ID takes the last 9 characters of PieceID, which fits the varchar(9) column. For
            // a full 22-character PieceID, these are characters 14 to 22.
            string sql = "update[SFB] /*Set PBC ID.*/ " +
                "set PBC_ID = Right(PieceID,9)";
            // These statements are only queued here. They run after the bulk insert into the final
            // table.
            _ListPostBulkInsertSQL.Add(sql);

            sql = "update[EPD] set PieceID = '0' where PieceID is null";
           _ListPostBulkInsertSQL.Add(sql);
        }

        #endregion
        #region Version Specific File SFB Classes

        /// <summary>
        ///MailDat version 14-2 SFB file layout
        /// </summary>
        public class v1402 : SFB
        {
            public override string MDVersion => "14-2";
            public override int RecordSize => 66;
            /// <summary>
            /// 
            /// </summary>
            /// <param name="dbServerInstance"></param>
            /// <param name="fileIsRequired"></param>
            public v1402(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            /// <summary>
            /// Default constructor - use primarily for unit tests.  Name can be changed for unit test.
            /// Use as base-class in the DABox.MailDatCore namespace.  For Level 4, will throw an
            /// exception if no setting is found for the profile specified.
            /// </summary>
            /// <param name="msgLogger">MessageLogger to be used for writing MailDat-classes error messages created by this class.</param>
            /// <param name="fileIsRequired"></param>
            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            /// <summary>
            /// Implementing an abstract class.  This form is used primarily by Importer 1 class which
            /// cannot be created until the class structure is defined.
            /// </summary>
            /// <param name="fileIsRequired"></param>
            public v1402(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel"></param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // The field mapping must be filled before the create-table statements are built,
                // because SetSqlCreateTableFinal makes one varchar column per mapped field.
                // Calling it after those setters would produce a table with no data columns.
                SetFieldMapping(); // Must always use field mapping - what's in files, like 
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // The post-bulk-insert statements are queued after the table SQL has been built,
                // so they run against the finished final table.
                SetSqlPostBulkInsertToFinalTable();
                // Build Flat File SQL query string at the initialization of each class.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString()
                                             + ",[" + TableNameFinal + "].[SFBID]"
                                             + ",[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="mdVersionTarget"></param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // mdVersionTarget will ALWAYS be  higher because the renumbering process will assure this.
                // v1402 and lower to v17-1 and above get these SQL statements.
                if (mdVersionTarget >= MailDatVersionIDTypes.v1701)
                {
                    // Any target of 17-1 or higher gets the 14-2 to 17-1 copy, and 21-1 or higher
                    // also gets the 17-1 to 21-1 copy. The version comparison here uses the enum
                    // order directly.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1402());
                    if (mdVersionTarget >= MailDatVersionIDTypes.v2101)
                    {
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1701());
                    }
                }
                else
                {
                    // When no conversion applies, the list is emptied so that no earlier
                    // statements are run.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            private void SetFieldMapping()
            {
                int fieldPosition = 0;
                // Char-Pos, Length, Field name "as printed", level3 Error Code "as printed".
                FieldMapping.Add(new FieldData(fieldPosition, 8, "JobID", "1001"));
                // Each position is the previous position plus the previous length. JobID starts at
                // 0, PieceID at 8, Barcode at 30, RecordStatus at 64 and ClosingCharacter at 65,
                // so 65 + 1 = 66 matches RecordSize.
                FieldMapping.Add(new FieldData(fieldPosition += 8, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(fieldPosition += 22, 34, "Barcode", "1003"));
                FieldMapping.Add(new FieldData(fieldPosition += 34, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "ClosingCharacter", "9999"));
            }
        }
        /// <summary>
        /// MailDat version 17-1 SFB file layout
        /// </summary>
        public class v1701 : SFB
        {
            public override string MDVersion => "17-1";
            public override int RecordSize => 67;
            /// <summary>
            /// 
            /// </summary>
            /// <param name="dbServerInstance"></param>
            /// <param name="fileIsRequired"></param>
            public v1701(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            /// <summary>
            /// Default constructor - use primarily for unit tests.  Name can be changed for unit test.
            /// Use as base-class in the DABox.MailDatCore namespace.  For Level 4, will throw an
            /// exception if no setting is found for the profile specified.
            /// </summary>
            /// <param name="msgLogger">MessageLogger to be used for writing MailDat-classes error messages created by this class.</param>
            /// <param name="fileIsRequired"></param>
            public v1701(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            /// <summary>
            /// Implementing an abstract class.  This form is used primarily by Importer 1 class which
            /// cannot be created until the class structure is defined.
            /// </summary>
            /// <param name="fileIsRequired"></param>
            public v1701(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel"></param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // As in the other layouts, the mapping has to come first, because the create-table
                // SQL is generated from FieldMapping. Here that includes the BarcodeType column.
                SetFieldMapping(); // Must always use field mapping - what's in files, like 
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                // Build Flat File SQL query string at the initialization of each class.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString()
                                             + ",[" + TableNameFinal + "].[SFBID]"
                                             + ",[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="mdVersionTarget"></param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // mdVersionTarget will ALWAYS be equal or higher because the renumbering process will assure this.
                // v1402 and lower to v17-1 gets this SQL statements.
                if ((Int32)mdVersionTarget < (Int32)MailDatVersionIDTypes.v1701)
                {
                    // Any target below 17-1 receives the 17-1 to 14-2 copy.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1701());
                }
                // v21-1 and up to v17-1 gets this SQL statements.
                else if (mdVersionTarget == MailDatVersionIDTypes.v2101)
                {
                    // Only an exact 21-1 target gets the added ConstructCode column. Any other
                    // higher target falls through to Clear.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1701());
                }
                else
                {
                    // For a 17-1 target, or any version not handled above, no copy SQL is queued.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            private void SetFieldMapping()
            {
                int fieldPosition = 0;
                // Char-Pos, Length, Field name "as printed", level3 Error Code "as printed".
                FieldMapping.Add(new FieldData(fieldPosition, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(fieldPosition += 8, 22, "PieceID", "1018"));
                // v17-1 added new field start. This also inserts new field in the middle
                FieldMapping.Add(new FieldData(fieldPosition += 22, 1, "BarcodeType", "1004"));
                // end of new field
                FieldMapping.Add(new FieldData(fieldPosition += 1, 34, "Barcode", "1003"));
                FieldMapping.Add(new FieldData(fieldPosition += 34, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "ClosingCharacter", "9999"));
            }
        }
        /// <summary>
        ///MailDat version 21-1 SFB file layout
        /// </summary>
        public class v2101 : SFB
        {
            public override string MDVersion => "21-1";
            public override int RecordSize => 68;
            /// <summary>
            /// 
            /// </summary>
            /// <param name="dbServerInstance"></param>
            /// <param name="fileIsRequired"></param>
            public v2101(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            /// <summary>
            /// Default constructor - use primarily for unit tests.  Name can be changed for unit test.
            /// Use as base-class in the DABox.MailDatCore namespace.  For Level 4, will throw an
            /// exception if no setting is found for the profile specified.
            /// </summary>
            /// <param name="msgLogger">MessageLogger to be used for writing MailDat-classes error messages created by this class.</param>
            /// <param name="fileIsRequired"></param>
            public v2101(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            /// <summary>
            /// Implementing an abstract class.  This form is used primarily by Importer 1 class which
            /// cannot be created until the class structure is defined.
            /// </summary>
            /// <param name="fileIsRequired"></param>
            public v2101(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel"></param>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // The mapping must come first here too. This is the only layout whose table gets a
                // ConstructCode column.
                SetFieldMapping(); // Must always use field mapping - what's in files, like 
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                // Build Flat File SQL query string at the initialization of each class.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString()
                                             + ",[" + TableNameFinal + "].[SFBID]"
                                             + ",[" + TableNameFinal + "].[PieceID]";
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="mdVersionTarget"></param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if ((Int32)mdVersionTarget < (Int32)MailDatVersionIDTypes.v1701)
                {
                    // Going from 21-1 to a version below 17-1 takes two steps, and the order
                    // matters. The first step produces a 17-1 table named TableNameFinal, and the
                    // second reads that table to drop BarcodeType.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1701());
                }
                else if ((Int32)mdVersionTarget < (Int32)MailDatVersionIDTypes.v2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From2101());
                }
                else
                {
                    // A target of 21-1 or higher needs no copy, so the list is emptied.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }

            }
            private void SetFieldMapping()
            {
                int fieldPosition = 0;
                FieldMapping.Add(new FieldData(fieldPosition, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(fieldPosition += 8, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(fieldPosition += 22, 1, "BarcodeType", "1004"));
                FieldMapping.Add(new FieldData(fieldPosition += 1, 34, "Barcode", "1003"));

                // ConstructCode sits between Barcode (31 to 64) and RecordStatus, at position 65.
                // RecordStatus moves to 66 and ClosingCharacter to 67, so the record is 68
                // characters long, matching RecordSize.
                FieldMapping.Add(new FieldData(fieldPosition += 34, 1, "ConstructCode", "1005")); /* NEW */

                FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "ClosingCharacter", "9999"));
            }
        }
        #endregion
    }
}
