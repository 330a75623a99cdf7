/*
 * Defines an abstract importer for the EPD Mail.dat table, built on MailDatTableImportBase, and a
 * nested concrete 15-1 layout. A caller first runs InitTableInfo on the layout class. It stores
 * the database and table names, builds the fixed-width field mapping, and then uses that mapping
 * to generate the create, bulk-insert and post-insert SQL. The final table gains an EPDID identity
 * key and a PBC_ID column, and the split queries use PBC_ID to reach CQT through PBC. During
 * merges, JobID and PieceID values are swapped for renumbered keys, either one field at a time or
 * as UPDATE statements keyed by EPDID.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Holds the EPD SQL, compliance rules and merge logic shared by layouts; a concrete layout
    /// such as v1501 supplies the field mapping, record size and version string.
    /// </summary>
    abstract public class EPD: MailDatTableImportBase
    {
        public override int BlockSize
        {
            get { return 10000; }
        }

        public override MDFiles TableNameType
        {
            get { return MDFiles.EPD; }
        }

        public EPD(string dbServerInstance, bool fileIsRequired)
            :base(dbServerInstance, fileIsRequired)
        {
        }

        public EPD(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }

        /// <summary>
        /// Registers one rule per field, each valid from MDV15 to MDVMax, with a requirement and
        /// error mask for each of the four compliance levels. JobID is validated at every level,
        /// with the Business mask added. PieceID, CRIDType and CRID are optional for Printing and
        /// Insertion but validated for Tracking and Ancillary, and only PieceID adds
        /// ConditionNumeric at Ancillary. RecordStatus follows the same optional/validated split,
        /// while ClosingCharacter is validated everywhere.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            StoreComplianceValidationDataRecord("JobID", "EPD-1001", MDImportFieldTypes.NUM, MailDatVersionIDTypes.MDV15, MailDatVersionIDTypes.MDVMax, 0,
                MDImportComplianceLevels.Printing, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Business | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Insertion, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Business | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Tracking, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Business | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Ancillary, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Business | MDImportErrorMask.Critical);

            StoreComplianceValidationDataRecord("PieceID", "EPD-1002", MDImportFieldTypes.NUM, MailDatVersionIDTypes.MDV15, MailDatVersionIDTypes.MDVMax, 0,
                MDImportComplianceLevels.Printing, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Insertion, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Tracking, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Ancillary, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionNumeric | MDImportErrorMask.Critical);

            StoreComplianceValidationDataRecord("CRIDType", "EPD-1003", MDImportFieldTypes.ALPHA, MailDatVersionIDTypes.MDV15, MailDatVersionIDTypes.MDVMax, 0,
                MDImportComplianceLevels.Printing, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Insertion, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Tracking, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Ancillary, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical);

            StoreComplianceValidationDataRecord("CRID", "EPD-1004", MDImportFieldTypes.ALPHA, MailDatVersionIDTypes.MDV15, MailDatVersionIDTypes.MDVMax, 0,
                MDImportComplianceLevels.Printing, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Insertion, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Tracking, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical,
                MDImportComplianceLevels.Ancillary, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.Critical);

            StoreComplianceValidationDataRecord("RecordStatus", "EPD-2000", MDImportFieldTypes.ALPHA, MailDatVersionIDTypes.MDV15, MailDatVersionIDTypes.MDVMax, 0,
                MDImportComplianceLevels.Printing, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces,
                MDImportComplianceLevels.Insertion, MDImportFieldRequires.Optional,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces,
                MDImportComplianceLevels.Tracking, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces,
                MDImportComplianceLevels.Ancillary, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces);

            StoreComplianceValidationDataRecord("ClosingCharacter", "EPD-9999", MDImportFieldTypes.ALPHA, MailDatVersionIDTypes.MDV15, MailDatVersionIDTypes.MDVMax, 0,
                MDImportComplianceLevels.Printing, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces,
                MDImportComplianceLevels.Insertion, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces,
                MDImportComplianceLevels.Tracking, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces,
                MDImportComplianceLevels.Ancillary, MDImportFieldRequires.Validation,
                MDImportErrorMask.Generic | MDImportErrorMask.ConditionSpaces);
        }

        /// <summary>
        /// Builds a flat-file export query for one custom split and tray level. With
        /// PieceDetailBase, CQT is reached through PBC by matching EPD.PBC_ID to PBCUniqueID;
        /// otherwise it is reached through PDR by PieceID. The CSM-ID condition from MDSqlQueries
        /// is appended directly after "CQT.", so that condition has to begin with a CQT column
        /// name.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine
                + (pieceDetailFileType == MDFiles.PieceDetailBase ? " FROM EPD left Join PBC on EPD.PBC_ID=PBC.PBCUniqueID left Join CQT on PBC.CQTDBID=CQT.CQTDBID" : " FROM EPD left Join PDR on EPD.PieceID=PDR.PieceID left Join CQT on PDR.CQTDBID=CQT.CQTDBID")
                + System.Environment.NewLine + " WHERE CQT."
                + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }

        /// <summary>
        /// The clause begins with a space so it can be appended to a query as is. Ordering by EPDID
        /// follows insertion order, because that column is the identity key, while PieceID sorts as
        /// varchar text.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string clause = " order by ";
            if (usePrimaryKey)
            {
                clause += "EPD.[EPDID]";
            }
            else
            {
                clause += "EPD.[PieceID]";
            }
            return clause;
        }

        /// <summary>
        /// Uses the same FROM and JOIN choice as the custom split query, but filters CQT with the
        /// WBSP condition built from customSplitName and userOptions.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine
                + (pieceDetailFileType == MDFiles.PieceDetailBase ? " FROM EPD left Join PBC on EPD.PBC_ID=PBC.PBCUniqueID left Join CQT on PBC.CQTDBID=CQT.CQTDBID" : " FROM EPD left Join PDR on EPD.PieceID=PDR.PieceID left Join CQT on PDR.CQTDBID=CQT.CQTDBID")
                + System.Environment.NewLine 
                + " WHERE CQT."
                + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        /// <summary>
        /// Maps one incoming field to its merged value. JobID sits at position 0 so that it is
        /// handled before PieceID in the same record, because the PieceID lookup is keyed by the
        /// original JobID kept in MDJobIDOrig.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch(FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID": //merge and renumber jobids
                    // The original JobID is kept for the PieceID lookups that follow, while the
                    // output takes the merge JobID.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;

                case "PIECEID":
                    if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                    {
                        // Tries the renumbered key stored under PieceDetailBase first, and falls
                        // back to the PDR lookup only when that returns null.
                        fieldDataOut = MDRenumberedKeys.GetKeyID(MDJobIDOrig, fieldDataIn, MDFiles.PieceDetailBase);
                        fieldDataOut = fieldDataOut ?? MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldDataIn);
                        // Numeric results are zero-padded back to the field width. For example, a
                        // renumbered 123 in the 22-character PieceID becomes 19 zeros followed by
                        // 123; non-numeric results are kept as returned.
                        if (StringIsNumeric(fieldDataOut))
                            fieldDataOut = fieldDataOut.PadLeft(FieldMapping[fieldPosition].Length, '0');
                    }
                    else
                        fieldDataOut = fieldDataIn;
                    break;

                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Appends one UPDATE to updateStatements for each source row whose renumbered PieceID
        /// differs from the stored one. updateStatement is a scratch buffer that is cleared at the
        /// start, so the caller can pass the same builder for every row. JobID is only recorded as
        /// the lookup key, never rewritten here.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldDataIn = null;
            string fieldDataOut = null;
            updateStatement.Remove(0, updateStatement.Length);
            // The length check after the loop compares against this exact header text, so the two
            // strings must stay identical.
            updateStatement.Append("Update " + TableNameFinal + " set ");
            for (int fieldPosition = 0; fieldPosition < fieldCount; fieldPosition++)
            {
                // A database null is read as an empty string; any other value is cast to string,
                // so the reader's columns have to be character data.
                fieldDataIn = dataReaderIn.IsDBNull(fieldPosition) ? "" : (string)dataReaderIn[fieldPosition];
                switch (FieldMapping[fieldPosition].NameUpperCase)
                {
                    case "JOBID": //merge and renumber jobids
                        MDJobIDOrig = fieldDataIn;
                        break;

                    case "PIECEID":
                        if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                        {
                            fieldDataOut = MDRenumberedKeys.GetKeyID(MDJobIDOrig, fieldDataIn, MDFiles.PieceDetailBase);
                            fieldDataOut = fieldDataOut ?? MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldDataIn);
                            if (StringIsNumeric(fieldDataOut))
                                fieldDataOut = fieldDataOut.PadLeft(FieldMapping[fieldPosition].Length, '0');

                            // Only a changed PieceID adds an assignment, so a row whose key is
                            // unchanged leaves the buffer at header length and emits nothing.
                            if (fieldDataOut != fieldDataIn)
                            {
                                // Single quotes are doubled so the value stays inside the SQL
                                // literal; the trailing comma is removed after the loop.
                                updateStatement.AppendFormat("PieceID='{0}',", (fieldDataOut ?? string.Empty).Replace("'", "''"));
                            }
                        }
                        break;

                    default:
                        // Every other column is skipped.
                        continue;
                }
            }

            // The empty statement "Update <table> set " is 12 characters plus the table name, so a
            // longer one means a PieceID assignment was appended.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // Drops the trailing comma left by the last assignment, then keys the UPDATE on
                // the row's EPDID, which the reader must supply as an int.
                updateStatement.Remove(updateStatement.Length - 1, 1);
                updateStatement.AppendFormat(" where EPDID={0};", (int)dataReaderIn["EPDID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Builds CREATE TABLE for the final table from FieldMapping, so the mapping has to be
        /// filled first. Each field becomes a varchar of its own length. After the fields come an
        /// identity key named from the table type (EPDID), the PBC_ID column, and a clustered
        /// primary key on that identity.
        /// </summary>
        protected override void SetSqlCreateTableFinal()
        {
            StringBuilder sql = new StringBuilder(1024 * 16);
            sql.Append(SqlCreateHeaderFinal);
            foreach (FieldData fieldInfo in FieldMapping)
            {
                sql.Append("[" + fieldInfo.Name + "][varchar](" + fieldInfo.Length.ToString() + "),");
            }
            sql.Append("[" + TableNameType.ToString() + "ID] [int] IDENTITY(1,1),");
            sql.Append("[PBC_ID][varchar](9) default('0'),"); //Used for joins from tracking table to the EPD table
            sql.Append("CONSTRAINT [PK_" + TableNameType.ToString() + "] PRIMARY KEY CLUSTERED ( [" + TableNameType.ToString() + "ID] ASC )");
            sql.Append(")");
            SqlCreateTableFinal = sql.ToString();
        }

        /// <summary>
        /// Queues updates that run after the bulk insert into the final table. PBC_ID takes the
        /// last 9 characters of PieceID, which matches its varchar(9) width; for example, a PieceID
        /// ending in 123456789 gives a PBC_ID of 123456789.
        /// </summary>
        protected void SetSqlPostBulkInsertToFinalTable()
        {
            string sql = "update[EPD] /*Set PBC ID.*/ set PBC_ID = Right(PieceID,9)";
            _ListPostBulkInsertSQL.Add(sql);

            sql = "update[EPD] set PieceID = '0' where PieceID is null";//Needed for CSM.
            _ListPostBulkInsertSQL.Add(sql);
        }

        /// <summary>
        /// Builds one batch that rebuilds the final table for the 17-1 layout. It SELECT INTOs a
        /// _Target copy ordered by the identity key, with a one-space BarcodeType column added
        /// after PieceID. It then drops the original and renames the copy with sp_rename, which
        /// must come after the drop so the name is free. Any exception while building the batch is
        /// rethrown, wrapped in a log message that names this method.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1701From1501()
        {
            StringBuilder sql = new StringBuilder(1024 * 4);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.PieceID");
                sql.Append(",Space(1) as BarcodeType");
                sql.Append(",T.Barcode");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + TableNameFinal + "ID");
                sql.Append(",T.[PBC_ID]");
                sql.Append(System.Environment.NewLine + "Into " + tableNameTarget);
                sql.Append(System.Environment.NewLine + "From " + TableNameFinal + " T");
                sql.Append(System.Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sql.Append(System.Environment.NewLine + ";Drop Table " + TableNameFinal);
                sql.Append(System.Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(Log.BuildLogMsg("Error", "Errors occurred.", "EPD.GetSqlCopyDataToMailDatVersion1701From1501", ex));
            }
            return sql.ToString();
        }

        /// <summary>
        /// Rebuilds the table back to the 15-1 column list using the same select-into, drop and
        /// rename sequence, but without a BarcodeType column.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1501From1701()
        {
            StringBuilder sql = new StringBuilder(1024 * 4);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sql.Append("Select T.JobID");
                sql.Append(",T.PieceID");
                sql.Append(",T.Barcode");
                sql.Append(",T.RecordStatus");
                sql.Append(",T.ClosingCharacter");
                sql.Append(",T." + TableNameFinal + "ID");
                sql.Append(",T.[PBC_ID]");
                sql.Append(System.Environment.NewLine + "Into " + tableNameTarget);
                sql.Append(System.Environment.NewLine + "From " + TableNameFinal + " T");
                sql.Append(System.Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sql.Append(System.Environment.NewLine + ";Drop Table " + TableNameFinal);
                sql.Append(System.Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(Log.BuildLogMsg("Error", "Errors occurred.", "EPD.GetSqlCopyDataToMailDatVersion1501From1701", ex));
            }

            return sql.ToString();
        }

        /// <summary>
        /// Concrete 15-1 layout: a 45-character record made of six fixed-width fields.
        /// </summary>
        public class v1501 : EPD
        {
            public override string MDVersion
            {
                get { return "15-1"; }
            }

            public override int RecordSize
            {
                get { return 45; }
            }

            public v1501(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1501(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Has to run before any SQL is used. It stores the names and compliance level, then
            /// builds the field mapping before the create, bulk-insert and post-insert SQL, because
            /// the create SQL reads FieldMapping. The output string adds EPDID and PieceID after
            /// the fixed-length columns, and the split queries select it.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[EPD].[EPDID],[EPD].[PieceID]";
            }

            /// <summary>
            /// Clears the copy list and adds nothing to it, so changing this layout to another
            /// version queues no copy statements.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            private void SetFieldMapping()
            {
                // Each offset is the previous offset plus the previous field's length: JobID at 0,
                // PieceID at 8, CRIDType at 30, CRID at 31, RecordStatus at 43 and
                // ClosingCharacter at 44. The last field ends at 44 + 1 = 45, which matches
                // RecordSize.
                int offset = 0;
                // [JobID][varchar](8),
                // [PieceID][varchar](22),
                // [CRIDType][varchar](1),
                // [CRID][varchar](12),
                // [RecordStatus][varchar](1),
                // [ClosingCharacter][varchar](1),
                FieldMapping.Add(new FieldData(offset += 0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(offset += 8, 22, "PieceID", "1002"));
                FieldMapping.Add(new FieldData(offset += 22, 1, "CRIDType", "1003"));
                FieldMapping.Add(new FieldData(offset += 1, 12, "CRID", "1004"));
                FieldMapping.Add(new FieldData(offset += 12, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(offset += 1, 1, "ClosingCharacter", "9999"));
            }
        }
    }
}
