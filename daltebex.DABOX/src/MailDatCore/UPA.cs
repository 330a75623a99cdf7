using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Summary description for UPA.
    /// </summary>
    public abstract class UPA : MailDatTableImportBase
    {
        /// <summary>
        /// Layout for the 13-1 record. The field widths add up to the 80-byte RecordSize
        /// (8+22+47+1+1+1), and this version has no CQTDBID field.
        /// </summary>
        public class v1301 : UPA
        {
            #region ClassProperties
            /// <summary>
            /// Returns the version of Mail.dat this class has been designed to import.
            /// </summary>
            public override string MDVersion
            {
                get { return "13-1"; }
            }
            public override int RecordSize
            {
                get { return 80; }
            }
            #endregion

            #region Class Constructors
            public v1301(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1301(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            #endregion

            #region Public Methods
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Offsets are absolute, so each one must equal the previous offset plus the
                // previous width. Changing one width means shifting every later offset and
                // RecordSize along with it.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(30, 47, "Address", "1102"));
                FieldMapping.Add(new FieldData(77, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(78, 1, "Reserve", "1120"));
                FieldMapping.Add(new FieldData(79, 1, "ClosingCharacter", "9999"));

                // The create and bulk-insert SQL is built from FieldMapping, so these calls must
                // run only after every field has been added.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // now use this default sql for get fixed length string
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString()
                    + ",[UPA].[UPAID],[UPA].[PieceID]";
            }

            /// <summary>
            /// Queues the SQL that rewrites the final table into the target version's layout. A
            /// target from 14-2 up to, but not including, 22-1 gets the 13-1 to 14-2 step. For a
            /// target of 22-1 or later, two steps are queued in order: 13-1 to 14-2, then 14-2 to
            /// 22-1. The second step reads the CQTDBID column that the first step creates. Any
            /// earlier target empties the list, so nothing is converted.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // now allow to copy source data to a different Mail.dat version, for example: copy 13-1 to 14-2 or 14-2 to 13-1
                // create special "Copy" sql statement and add it into the _listSqlCopyDataToDifferentMailDatVersion list object
                if (mdVersionTarget >= MailDatVersionIDTypes.Ver18_2_201801 && mdVersionTarget < MailDatVersionIDTypes.Ver22_1_201801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.Ver22_1_201801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From1402());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            #endregion

        }//v1301 class end

        /// <summary>
        /// Layout for the 14-2 record. It adds the 8-byte CQTDBID, giving 8+22+8+47+1+1+1 = 88
        /// bytes, which matches RecordSize.
        /// </summary>
        public class v1402 : UPA
        {
            #region ClassProperties
            /// <summary>
            /// Returns the version of Mail.dat this class has been designed to import.
            /// </summary>
            public override string MDVersion
            {
                get { return "14-2"; }
            }
            public override int RecordSize
            {
                get { return 88; }
            }
            #endregion

            #region Class Constructors
            public v1402(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            #endregion

            #region Public Methods
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Each offset is the running total of the widths before it: 0, 8, 30, 38, 85, 86,
                // 87. The last field ends at 88.
                int tmplen = 0;
                FieldMapping.Add(new FieldData(tmplen, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(tmplen += 8, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(tmplen += 22, 8, "CQTDBID", "1034"));
                FieldMapping.Add(new FieldData(tmplen += 8, 47, "Address", "1102"));
                FieldMapping.Add(new FieldData(tmplen += 47, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(tmplen += 1, 1, "Reserve", "1120"));
                FieldMapping.Add(new FieldData(tmplen += 1, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // now use this default sql for get fixed length string
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString()
                    + ",[UPA].[UPAID],[UPA].[PieceID]";
            }

            /// <summary>
            /// A target before 18-2 drops back to the 13-1 layout. A target equal to 22-1 gains the
            /// 22-1 columns. Every other target clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // now allow to copy source data to a different Mail.dat version, for example: copy 13-1 to 14-2 or 14-2 to 13-1
                // create special "Copy" sql statement and add it into the _listSqlCopyDataToDifferentMailDatVersion list object
                if (mdVersionTarget < MailDatVersionIDTypes.Ver18_2_201801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Ver22_1_201801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From1402());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            #endregion
        }//v1402 class end

        /// <summary>
        /// Layout for the 22-1 record. It adds a second 47-byte address field: 8+22+8+47+47+1+1+1 =
        /// 135 bytes, which matches RecordSize.
        /// </summary>
        public class v2201 : UPA
        {
            #region ClassProperties
            /// <summary>
            /// Returns the version of Mail.dat this class has been designed to import.
            /// </summary>
            public override string MDVersion
            {
                get { return "22-1"; }
            }
            public override int RecordSize
            {
                get { return 135; }
            }
            #endregion

            #region Class Constructors
            public v2201(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v2201(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }
            #endregion

            #region Public Methods
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                this.DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // The running offsets are 0, 8, 30, 38, 85, 132, 133, 134, and the last field ends
                // at 135.
                int tempLen = 0;
                FieldMapping.Add(new FieldData(tempLen, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(tempLen += 8, 22, "PieceID", "1018"));
                FieldMapping.Add(new FieldData(tempLen += 22, 8, "CQTDBID", "1034"));
                FieldMapping.Add(new FieldData(tempLen += 8, 47, "Address", "1102"));
                FieldMapping.Add(new FieldData(tempLen += 47, 47, "AdditionalAddress ", "1103"));
                FieldMapping.Add(new FieldData(tempLen += 47, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(tempLen += 1, 1, "Reserve", "1120"));
                FieldMapping.Add(new FieldData(tempLen += 1, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // now use this default sql for get fixed length string
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString()
                    + ",[UPA].[UPAID],[UPA].[PieceID]";
            }

            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                
                // now allow to copy source data to a different Mail.dat version, for example: copy 13-1 to 14-2 or 14-2 to 13-1
                // create special "Copy" sql statement and add it into the _listSqlCopyDataToDifferentMailDatVersion list object
                if (mdVersionTarget < MailDatVersionIDTypes.Ver18_2_201801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.Ver18_2_201801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From2201());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            #endregion

        }//v2201 class end


        #region Class Properties and Fields
        #region Protected and Private Fields
        #endregion

        #region Public Properties
        /// <summary>
        /// Recommended Database block size when bulk inserting to SQL table object.
        /// </summary>
        public override int BlockSize => 10000;

        /// <summary>
        /// Returns the MailDatTableName name that represents this Mail.dat table object.
        /// </summary>
        public override MDFiles TableNameType => MDFiles.UPA;
        #endregion
        #endregion

        #region Class Constructors
        public UPA(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }
        public UPA(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }
        #endregion
        #region Class Methods
        #region Public Methods
        /// <summary>
        /// Each record gives a field's type, the version range it is valid in, and a requirement
        /// and error mask for each compliance level. CQTDBID only becomes valid from Ver18_2, so
        /// older versions are not checked for it.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            #region Header Data
            // ValidationData object table to hold all fields with the same RowStatus to validate to STD and AQD/CASS
            StoreComplianceValidationDataRecord("JobID", "UPA-1001", MDImportFieldTypes.AN, MailDatVersionIDTypes.Ver13_1_201701, MailDatVersionIDTypes.Ver27_1_202001, 0, MDImportComplianceLevels.STD, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY | MDImportErrorMask.JobIdEmptyOrMismatch), MDImportComplianceLevels.AQD, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY | MDImportErrorMask.JobIdEmptyOrMismatch), MDImportComplianceLevels.CASS, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY | MDImportErrorMask.JobIdEmptyOrMismatch), MDImportComplianceLevels.CASSNCSC, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY | MDImportErrorMask.JobIdEmptyOrMismatch));
            #endregion

            #region Detail Data
            // PieceID is only Plain at STD and AQD but Mandatory at CASS and CASSNCSC. Only
            // CASSNCSC also checks for special characters.
            StoreComplianceValidationDataRecord("PieceID", "UPA-1018", MDImportFieldTypes.AN, MailDatVersionIDTypes.Ver13_1_201701, MailDatVersionIDTypes.Ver27_1_202001, 0, MDImportComplianceLevels.STD, MDImportFieldRequires.Plain, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain), MDImportComplianceLevels.AQD, MDImportFieldRequires.Plain, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain), MDImportComplianceLevels.CASS, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain), MDImportComplianceLevels.CASSNCSC, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain | MDImportErrorMask.IsSPECIAL_CHARACTER));

            StoreComplianceValidationDataRecord("CQTDBID", "UPA-1034", MDImportFieldTypes.AN, MailDatVersionIDTypes.Ver18_2_201801, MailDatVersionIDTypes.Ver27_1_202001, 0, MDImportComplianceLevels.STD, MDImportFieldRequires.Plain, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain), MDImportComplianceLevels.AQD, MDImportFieldRequires.Plain, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain), MDImportComplianceLevels.CASS, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain), MDImportComplianceLevels.CASSNCSC, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.MaskIsPlain));
            #endregion

            #region Closing Record
            // RecordStatus is Plain at STD and AQD but still carries the IsMANDATORY mask there.
            // Only CASS and CASSNCSC require it outright.
            StoreComplianceValidationDataRecord("RecordStatus", "UPA-2000", MDImportFieldTypes.ALPHA, MailDatVersionIDTypes.Ver13_1_201701, MailDatVersionIDTypes.Ver27_1_202001, 0, MDImportComplianceLevels.STD, MDImportFieldRequires.Plain, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY), MDImportComplianceLevels.AQD, MDImportFieldRequires.Plain, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY), MDImportComplianceLevels.CASS, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY), MDImportComplianceLevels.CASSNCSC, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY));

            StoreComplianceValidationDataRecord("ClosingCharacter", "UPA-9999", MDImportFieldTypes.ALPHA, MailDatVersionIDTypes.Ver13_1_201701, MailDatVersionIDTypes.Ver27_1_202001, 0, MDImportComplianceLevels.STD, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY), MDImportComplianceLevels.AQD, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY), MDImportComplianceLevels.CASS, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY), MDImportComplianceLevels.CASSNCSC, MDImportFieldRequires.Mandatory, (MDImportErrorMask.IsINVALID_VALUE | MDImportErrorMask.IsMANDATORY));
            #endregion
        }

        /// <summary>
        /// Returns the SQL statement to be used against <see cref="UPA"/> object to select those 
        /// detail records that need to go into custom user defined partner segment sorting and  
        /// into user defined custom partner tray levels. The correct SQL statement is then 
        /// instantiated and returned by this method used for creating Mail.dat flat file association with those 
        /// detail records since they might be spanned across different parent tables. The returning SQL string expects input segment name and an integer tray level.
        /// </summary>
        /// <param name="customSplitName">The custom user selected segment name selected. 
        /// For example, it should be one of <see cref="CsmSplitNames"/>.</param>
        /// <param name="customTrayLevel">The tray level selected by user. For example, it should be one of <see cref="PieceCustomSplitTrayOptions"/>.</param>
        /// <param name="listOfCsmContainerLevels">The list of user defined custom containers. Example, list may contain: LC,RT (LC=Mixed Level and RT=Route Level).</param>
        /// <param name="pieceDetailFileType">Need this to find the original source mail dat file having been imported into the database.
        /// If piece detail is spanned across multiple source folders then it would find the first instance of the mail.dat file.</param>
        /// <returns>The SQL statement to be instantiated in order to select those detail records to go into selected piece detail file segment.</returns>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // Pieces are reached through two joins: UPA to PDR on PieceID, then PDR to CQT on
            // CQTDBID. A UPA row whose PieceID has no PDR match, or whose PDR row has no CQT
            // match, is left out. The query names the table literally as UPA rather than using
            // TableNameFinal.
            string sql;

            // select only those pieces that have custom piece detail enabled.
            sql = "SELECT " + SqlFixedLengthOutputString + Environment.NewLine + " FROM UPA" + " Join PDR on UPA.PieceID=PDR.PieceID" + " Join CQT on PDR.CQTDBID=CQT.CQTDBID" + Environment.NewLine + " WHERE CQT." + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);

            return (sql);
        }

        /// <summary>
        /// With usePrimaryKey, rows come back in import order. Otherwise they are grouped by
        /// PieceID.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sql = " order by ";
            if (usePrimaryKey)
            {
                sql += "UPA.[UPAID]";
            }
            else
            {
                sql += "UPA.[PieceID]";
            }

            return (sql);
        }


        /// <summary>
        /// Returns the SQL statement to be used against <see cref="UPA"/> object to output those detail records that need to go into partner straight set segment sortation (Traditional SEG Sort)
        /// and order trays by user requested tray level.
        /// The correct SQL statement is then instantiated and returned by this method used for 
        /// creating Mail.dat flat file associated with those detail records since they might be spanned across different
        /// parent tables. The returning SQL string expects input segment name which is usually one of <see cref="CsmSplitNames"/> and input set of <see cref="PieceSegmentSets"/>.
        /// </summary>
        /// <param name="customSplitName">The custom user selected segment name selected. For example, it should be one of <see cref="CsmSplitNames"/>.</param>
        /// <param name="userOptions">The utility configurations selected by the user. Object provides access to custom split name, custom tray level, segment level, tray sort sequence and segment sets selected by the user.</param> 
        /// <param name="pieceDetailFileType">Need this to find the original source mail dat file having been imported into the database.
        /// If piece detail is spanned across multiple source folders then it would find the first instance of the mail.dat file.</param>
        /// <returns>The SQL statement to be instantiated in order to select those detail records to go into selected piece detail file segment.</returns>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            // Uses the same UPA to PDR to CQT join as the custom tray split, so the same unmatched
            // rows are dropped. Only the CQT filter differs.
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine + " FROM UPA" + " Join PDR on UPA.PieceID=PDR.PieceID" + " Join CQT on PDR.CQTDBID=CQT.CQTDBID" + Environment.NewLine + " WHERE CQT." + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        /// <summary>
        /// Builds one UPDATE for a single reader row, setting only the keys whose renumbered value
        /// differs from the stored one. The reader columns must be in FieldMapping order, because
        /// column i is read by position and matched to FieldMapping[i].
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldName = null,
                fieldLength = null;

            string renumberedValue = null;
            // The builder is shared across rows and cleared here, so text from the previous row
            // cannot leak into this one.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");
            for (int i = 0; i < fieldCount; i++)
            {
                fieldName = FieldMapping[i].NameUpperCase;
                // The hard cast to string assumes every column in the first fieldCount positions
                // holds text. A database NULL is read as an empty string.
                fieldLength = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];
                switch (fieldName)
                {
                    // JobID is first in FieldMapping, so MDJobIDOrig is set before the CQTDBID and
                    // PieceID lookups below that depend on it. If JobID were moved later, those
                    // lookups would use the previous row's JobID.
                    case "JOBID":
                        {
                            MDJobIDOrig = fieldLength;
                            continue;
                        }
                    case "CQTDBID":
                        {
                            {
                                // CQTDBID is always looked up, unlike PieceID below, which depends
                                // on RenumberPieceIDValues.
                                renumberedValue = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldLength);
                                if (renumberedValue != fieldLength)
                                {
                                    // Single quotes are doubled to keep the value a valid SQL
                                    // string literal. A null lookup result is written as an empty
                                    // string.
                                    updateStatement.AppendFormat("CQTDBID='{0}',", (renumberedValue ?? string.Empty).Replace("'", "''"));
                                }
                            }
                            continue;
                        }
                    case "PIECEID":
                        {
                            if (RenumberPieceIDValues != MergerOptionPieceIdEnum.None)
                            {
                                // When RenumberPieceIDValues is NO, PieceID is left unchanged in
                                // the UPDATE.
                                renumberedValue = MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldLength);
                                if (renumberedValue != fieldLength)
                                {
                                    updateStatement.AppendFormat("PieceID='{0}',", (renumberedValue ?? string.Empty).Replace("'", "''"));
                                }
                            }
                            continue;
                        }
                    default:
                        {
                            //don't need to UPDATE anything
                            continue;
                        }
                }
            }

            // A length above the "Update <table> set " prefix means at least one assignment was
            // added. If nothing changed, no statement is emitted for the row.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // remove last comma
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // UPAID must be present in the reader by name, in addition to the mapped fields,
                // to identify the row.
                updateStatement.AppendFormat(" where UPAID={0};", (int)dataReaderIn["UPAID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        #endregion
        #region Private, Protected, Internal Methods
        /// <summary>
        /// This method will create a special SQL statement used to copy data from 14.2 UPA object into 1.3.1 compliant Mail.dat UPA object
        /// </summary>
        /// <returns>SQL statement to be used in order to copy data from source 14.2 UPA object into 1.3.1 compliant Mail.dat UPA object</returns>
        private string GetSqlCopyDataToMailDatVersion1301From1402()
        {
            // The copy runs in three parts, in this order. SELECT INTO builds a new table in the
            // old layout. The original table is dropped. Then the new table is renamed to the
            // original name. If the SELECT fails, the original table is still intact.
            StringBuilder sbtableCreate = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbtableCreate.Append("Select T.JobID");
                sbtableCreate.Append(",T.PieceID");
                sbtableCreate.Append(",T.Address");
                sbtableCreate.Append(",T.RecordStatus");
                sbtableCreate.Append(",T.Reserve");
                sbtableCreate.Append(",T.ClosingCharacter");
                // The identity column is carried over and rows are ordered by it, so keys already
                // referenced elsewhere keep their values.
                sbtableCreate.Append(",T." + TableNameFinal + "ID");
                sbtableCreate.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbtableCreate.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbtableCreate.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The three statements are separated by semicolons on new lines so they can run as
                // one batch.
                sbtableCreate.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbtableCreate.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "UPA.GetSqlCopyDataToMailDatVersion1301From1402", ex));
            }
            return (sbtableCreate.ToString());
        }
        /// <summary>
        /// This method will create a special SQL statement used to copy data from 1.3.1 UPA object into 14.2 compliant Mail.dat UPA object
        /// </summary>
        /// <returns>SQL statement to be used in order to copy data from source 1.3.1 UPA object into 14.2 compliant Mail.dat UPA object</returns>
        private string GetSqlCopyDataToMailDatVersion1402From1301()
        {
            StringBuilder sbtableCreate = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbtableCreate.Append("Select T.JobID");
                sbtableCreate.Append(",T.PieceID");
                // 13-1 has no CQTDBID, so the column is filled with a constant of the field's full
                // 8-character width. This makes fixed-length output stay aligned at 88 bytes.
                sbtableCreate.Append(",'00000000' as CQTDBID");
                sbtableCreate.Append(",T.Address");
                sbtableCreate.Append(",T.RecordStatus");
                sbtableCreate.Append(",T.Reserve");
                sbtableCreate.Append(",T.ClosingCharacter");
                sbtableCreate.Append(",T." + TableNameFinal + "ID");
                sbtableCreate.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbtableCreate.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbtableCreate.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbtableCreate.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbtableCreate.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "UPA.GetSqlCopyDataToMailDatVersion1402From1301", ex));
            }
            return (sbtableCreate.ToString());
        }

        /// <summary>
        /// Keeps every 14-2 column from the 22-1 table and leaves out AdditionalAddress. Whatever
        /// data that column held is lost.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From2201()
        {
            StringBuilder sbtableCreate = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbtableCreate.Append("Select T.JobID");
                sbtableCreate.Append(",T.PieceID");
                sbtableCreate.Append(",T.CQTDBID");
                sbtableCreate.Append(",T.Address");
                sbtableCreate.Append(",T.RecordStatus");
                sbtableCreate.Append(",T.Reserve");
                sbtableCreate.Append(",T.ClosingCharacter");
                sbtableCreate.Append(",T." + TableNameFinal + "ID");
                sbtableCreate.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbtableCreate.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbtableCreate.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbtableCreate.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbtableCreate.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "UPA.GetSqlCopyDataToMailDatVersion1301From1402", ex));
            }
            return (sbtableCreate.ToString());
        }

        private string GetSqlCopyDataToMailDatVersion2201From1402()
        {
            StringBuilder sbtableCreate = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";
            try
            {
                sbtableCreate.Append("Select T.JobID");
                sbtableCreate.Append(",T.PieceID");
                sbtableCreate.Append(",T.CQTDBID");
                sbtableCreate.Append(",T.Address");
                // 14-2 has no additional address, so every row gets an empty value for it.
                sbtableCreate.Append(",'' AS AdditionalAddress");
                sbtableCreate.Append(",T.RecordStatus");
                sbtableCreate.Append(",T.Reserve");
                sbtableCreate.Append(",T.ClosingCharacter");
                sbtableCreate.Append(",T." + TableNameFinal + "ID");
                sbtableCreate.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbtableCreate.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbtableCreate.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbtableCreate.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbtableCreate.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "UPA.GetSqlCopyDataToMailDatVersion1402From1301", ex));
            }
            return (sbtableCreate.ToString());
        }

        /// <summary>
        /// Used while merging jobs, to rewrite one field as it is imported. JobID is replaced by
        /// the merge job ID. The original JobID is kept so later key lookups in the same record can
        /// use it.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    {
                        MDJobIDOrig = fieldDataIn;
                        fieldDataOut = MDJobIDMerge; // also store the original JobID value
                    }
                    break;
                case "CQTDBID":
                    {
                        // Unlike PieceID below, there is no fallback here: a null from GetCQTID is
                        // passed through as null.
                        fieldDataOut = MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldDataIn);
                    }
                    break;
                case "PIECEID":
                    {
                        // If no renumbered PieceID exists, the original value is kept.
                        fieldDataOut = MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldDataIn) ?? fieldDataIn;
                    }
                    break;
                default:
                    {
                        fieldDataOut = fieldDataIn;
                    }
                    break;
            }
        }

        #endregion
        #endregion

    }//UPA base class

}//namespace
