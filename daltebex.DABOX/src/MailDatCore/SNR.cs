/*
 * Defines the importer for the SNR table, with two nested record layouts, v0901 and v1402, each
 * 160 characters wide and described by FieldMapping. Calling InitTableInfo on a version class
 * stores the database and table names, fills FieldMapping, prepares the table SQL and builds
 * SqlFixedLengthOutputString. The flat-file SELECT builders embed that string, so InitTableInfo
 * has to run before them. During a merge, the JobID column sets MDJobIDOrig, which the
 * ContainerID, MailPieceUnitID and PackageID lookups then use, so JobID must come first in field
 * order. Converting between versions queues a script that rebuilds the final table with or without
 * a PlanetCode column.
 */
namespace daltebex.DABOX.MailDatCore
{
    using Helpers.Misc;
    using System;
    using System.Data;
    using System.Text;
    using CommonX.Enumerations;

    /// <summary>
    /// Abstract base for both layouts. Subclasses supply MDVersion, RecordSize, InitTableInfo and
    /// the choice of conversion script. This class builds SQL from TableNameFinal and FieldMapping,
    /// and it renumbers keys for merges.
    /// </summary>
    public abstract class SNR : MailDatTableImportBase
    {
        #region BlockSize
        public override int BlockSize
        {
            // The same fixed value applies to both layouts, because neither subclass overrides it.
            get { return 10000; }
        }
        #endregion

        #region TableNameType
        public override MDFiles TableNameType
        {
            get { return MDFiles.SNR; }
        }
        #endregion

        #region Constructors
        public SNR()
        {
        }

        public SNR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
        {
        }

        public SNR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {
        }
        #endregion

        #region GetCustomSplitTrayLevel
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // Produces "SELECT <fixed string>", then " FROM <final table>", then " WHERE
            // <clause>", each on its own line. The WHERE text from MDSqlQueries is inserted as is.
            // The result is only valid after InitTableInfo has set SqlFixedLengthOutputString and
            // TableNameFinal.
            return
                "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + TableNameFinal + Environment.NewLine +
                " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }
        #endregion

        #region SqlClauseOrderRecordsBy
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // The leading space lets callers append the clause directly to a query.
            string strClause = " order by ";
            // With TableNameFinal "T", true yields " order by T.[SNRID]". False yields " order by
            // T.[ContainerID],T.[PackageID]", which matches the extra columns added to
            // SqlFixedLengthOutputString.
            if (usePrimaryKey)
                strClause += TableNameFinal + ".[SNRID]";
            else
                strClause += TableNameFinal + ".[ContainerID]," + TableNameFinal + ".[PackageID]";
            return strClause;
        }
        #endregion

        #region GetSQLSplitByWbspForFlatFile
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return
                "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + TableNameFinal + Environment.NewLine +
                " WHERE " + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }
        #endregion

        #region GetMergeRenumberedFieldValue
        /// <summary>
        ///     This method returns the value of a field of a MAIL.DAT record, renumbered for a merged job.
        /// </summary>
        /// <param name="fieldPosition"></param>
        /// <param name="fieldDataIn"></param>
        /// <param name="fieldDataOut"></param>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // Called for each field in turn. The JobID case must run before the key cases, because
            // it sets MDJobIDOrig, which they read. The mappings list JobID at position 0 to
            // ensure this.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    // The original job ID is remembered for the key lookups. The output field gets
                    // the merged job's ID instead.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "CONTAINERID":
                    // Each lookup is keyed by the original job ID and the old value. This lets the
                    // same ContainerID from two different jobs map to different new values.
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                    break;
                case "MAILPIECEUNITID":
                    fieldDataOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldDataIn);
                    break;
                case "PACKAGEID":
                    fieldDataOut = MDRenumberedKeys.GetPQTID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    // Any field that is not a key is copied unchanged.
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }
        #endregion

        #region GetMergeRenumberUpdateStatements
        /// <summary>
        ///     This method builds 1 or more UPDATE statements containing the values for Renumbering a MAIL.DAT file
        /// </summary>
        /// <param name="fieldCount"></param>
        /// <param name="dataReaderIn"></param>
        /// <param name="updateStatements"></param>
        /// <param name="updateStatement"></param>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            // updateStatement is cleared and rebuilt for each row, so a caller can reuse one
            // builder. updateStatements only grows, collecting one statement per row that actually
            // changed.
            string strTemp = null;
            string strTempNew = null;

            // Build an update statement that updates the Job specific IDs to Globally Unique values.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");
            for (int i = 0; i < fieldCount; i++)
            {
                // The reader's columns must come in FieldMapping order, because index i selects
                // both the reader value and its mapping. Each of these columns is cast straight to
                // string, so a non-string value throws here; a DBNull reads as empty.
                strTemp = dataReaderIn.IsDBNull(i) ? "" : ((string)dataReaderIn[i]);
                switch (FieldMapping[i].NameUpperCase)
                {
                    // No SET clause is written for JobID, so the JobID column in the table keeps
                    // its pre-merge value.
                    case "JOBID":
                        // Skip, but be sure to save the pre-merged JobID
                        MDJobIDOrig = strTemp;
                        break;
                    case "CONTAINERID":
                        strTempNew = MDRenumberedKeys.GetCSMID(MDJobIDOrig, strTemp);
                        // A SET clause is emitted only when the key really changed, which keeps
                        // unchanged rows out of the output.
                        if (strTempNew != strTemp)
                            updateStatement.AppendFormat(@"ContainerID='{0}',", EscapeSqlLiteral(strTempNew));
                        break;
                    case "MAILPIECEUNITID":
                        strTempNew = MDRenumberedKeys.GetMPUID(MDJobIDOrig, strTemp);
                        if (strTempNew != strTemp)
                            updateStatement.AppendFormat(@"MailPieceUnitID='{0}',", EscapeSqlLiteral(strTempNew));
                        break;
                    case "PACKAGEID":
                        strTempNew = MDRenumberedKeys.GetPQTID(MDJobIDOrig, strTemp);
                        if (strTempNew != strTemp)
                            updateStatement.AppendFormat(@"PackageID='{0}',", EscapeSqlLiteral(strTempNew));
                        break;
                    default:
                        break;
                }
            }

            // The statement is kept only when it is longer than its "Update <table>
            // set " prefix. That prefix is treated as the empty case, so a row whose keys all map to themselves
            // adds nothing to updateStatements.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length) // Longer than the prefix means at least one renumbered key value was added
            {
                // Remove trailing comma
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The reader must also expose an int column named SNRID, because the cast throws
                // for any other type. For example, a row with SNRID 7 whose ContainerID becomes
                // 000123 yields "Update T set ContainerID='000123' where SNRID=7;".
                updateStatement.AppendFormat(" where SNRID={0};", (int)dataReaderIn["SNRID"]);
                // Append the renumbering statement
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Doubles each single quote, so O'B becomes O''B and can sit inside a quoted SQL literal.
        /// A null input returns null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region GetSqlCopyDataToMailDatVersion0901From1402
        /// <summary>
        /// Builds the script that turns a table in the v1402 layout into the v0901 column set. Only
        /// v1402.SetSqlCopyDataToDifferentMailDatVersion queues it.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion0901From1402()
        {
            StringBuilder sbReassignFields = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sbReassignFields.Append("Select T.JobID");
                sbReassignFields.Append(",T.ContainerID");
                sbReassignFields.Append(",T.PackageID");
                sbReassignFields.Append(",T.MailPieceUnitID");
                sbReassignFields.Append(",T.SeedNameID");
                sbReassignFields.Append(",T.VersionKeyCode");
                sbReassignFields.Append(",T.ReceivedDate");
                sbReassignFields.Append(",T.SeedType");
                sbReassignFields.Append(",T.PieceBarcode");
                sbReassignFields.Append(",T.ReportedSeedCondition");
                sbReassignFields.Append(",T.State4Barcode");
                // v1402 has no PlanetCode column, so this fills that slot with 13 spaces. The
                // width matches the 13 characters given to PlanetCode in v0901. Its position
                // between State4Barcode and UserOptionField follows the v0901 field order.
                sbReassignFields.Append(",Space(13) as PlanetCode");
                sbReassignFields.Append(",T.UserOptionField");
                sbReassignFields.Append(",T.RecordStatus");
                sbReassignFields.Append(",T.Reserved");
                sbReassignFields.Append(",T.ClosingCharacter");
                // The ID column name is built as TableNameFinal plus "ID", so with a final table
                // named SNR this selects T.SNRID.
                sbReassignFields.Append(",T." + TableNameFinal + "ID");
                
                // SELECT INTO creates the _Target table from the selected columns. The query fails
                // if a table with that name already exists.
                sbReassignFields.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbReassignFields.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbReassignFields.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");


                // The original table must be dropped before sp_rename, because its name is still
                // taken until then. The leading semicolons separate the three statements within
                // one batch.
                sbReassignFields.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbReassignFields.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a logged message that names this method.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SNR.GetSqlCopyDataToMailDatVersion0901From1402", ex));
            }
            return sbReassignFields.ToString();
        }
        #endregion

        #region GetSqlCopyDataToMailDatVersion1402From0901
        /// <summary>
        /// Builds the reverse script, which turns a v0901 table into the v1402 column set. It
        /// leaves out PlanetCode, so that column's data is not carried into the new table.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1402From0901()
        {
            StringBuilder sbReassignFields = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sbReassignFields.Append("Select T.JobID");
                sbReassignFields.Append(",T.ContainerID");
                sbReassignFields.Append(",T.PackageID");
                sbReassignFields.Append(",T.MailPieceUnitID");
                sbReassignFields.Append(",T.SeedNameID");
                sbReassignFields.Append(",T.VersionKeyCode");
                sbReassignFields.Append(",T.ReceivedDate");
                sbReassignFields.Append(",T.SeedType");
                sbReassignFields.Append(",T.PieceBarcode");
                sbReassignFields.Append(",T.ReportedSeedCondition");
                sbReassignFields.Append(",T.State4Barcode");
                sbReassignFields.Append(",T.UserOptionField");
                sbReassignFields.Append(",T.RecordStatus");
                sbReassignFields.Append(",T.Reserved");
                sbReassignFields.Append(",T.ClosingCharacter");
                sbReassignFields.Append(",T." + TableNameFinal + "ID");

                sbReassignFields.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbReassignFields.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbReassignFields.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");


                sbReassignFields.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbReassignFields.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "SNR.GetSqlCopyDataToMailDatVersion1402From0901", ex));
            }
            return sbReassignFields.ToString();
        }
        #endregion

        /// <summary>
        /// Describes the layout whose MDVersion is "09-1". It is the only layout with a PlanetCode
        /// field.
        /// </summary>
        public class v0901 : SNR
        {
            #region Public properties
            public override string MDVersion
            {
                get { return "09-1"; }
            }

            public override int RecordSize
            {
                get { return 160; }
            }
            #endregion

            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            #region SetSqlCopyDataToDifferentMailDatVersion
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if ((int)mdVersionTarget > 18)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From0901());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            #endregion

            #region InitTableInfo
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // FieldMapping is appended to here, not replaced, so this is meant to run once per
                // instance.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Initialize Field Mappings
                FieldMapping.Add(new FieldData(000, 008, "JobID", "1001"));
                // The offsets are hard-coded, so each start must equal the previous start plus its
                // length. Here 0+8=8, 8+6=14, and so on, and ClosingCharacter ends at 159+1=160,
                // which equals RecordSize.
                FieldMapping.Add(new FieldData(008, 006, "ContainerID", "1006"));
                FieldMapping.Add(new FieldData(014, 006, "PackageID", "1012"));
                FieldMapping.Add(new FieldData(020, 005, "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData(025, 020, "SeedNameID", "1016"));
                FieldMapping.Add(new FieldData(045, 020, "VersionKeyCode", "1017"));
                FieldMapping.Add(new FieldData(065, 008, "ReceivedDate", "1101"));
                FieldMapping.Add(new FieldData(073, 001, "SeedType", "1104"));
                FieldMapping.Add(new FieldData(074, 011, "PieceBarcode", "1105"));
                FieldMapping.Add(new FieldData(085, 001, "ReportedSeedCondition", "1106"));
                FieldMapping.Add(new FieldData(086, 034, "State4Barcode", "1108"));
                // PlanetCode takes columns 120 to 132. This pushes UserOptionField to 133 and
                // leaves Reserved only 5 characters.
                FieldMapping.Add(new FieldData(120, 013, "PlanetCode", "1109"));
                FieldMapping.Add(new FieldData(133, 020, "UserOptionField", "1110"));
                FieldMapping.Add(new FieldData(153, 001, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(154, 005, "Reserved", "1103"));
                FieldMapping.Add(new FieldData(159, 001, "ClosingCharacter", "9999"));

                // These three setters run only after every mapping is added, and the fixed-length
                // string is built after them.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // SNRID, ContainerID and PackageID are appended after the fixed-length record.
                // This makes every flat-file SELECT also return the columns used by
                // SqlClauseOrderRecordsBy.
                SqlFixedLengthOutputString =
                    GetSqlFixedLengthMDString() + ",[" +
                    TableNameFinal + "].[SNRID],[" +
                    TableNameFinal + "].[ContainerID],[" +
                    TableNameFinal + "].[PackageID]";
            }
            #endregion
        }

        /// <summary>
        /// Describes the layout whose MDVersion is "14-2". It has no PlanetCode, and its Reserved
        /// field is wider.
        /// </summary>
        public class v1402 : SNR
        {
            #region Public properties
            public override string MDVersion
            {
                get { return "14-2"; }
            }

            public override int RecordSize
            {
                get { return 160; }
            }
            #endregion

            public v1402(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1402(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            #region SetSqlCopyDataToDifferentMailDatVersion
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // This mirrors v0901 with the opposite threshold. Targets below 19 get the v0901
                // conversion script, and any other target clears the list.
                if ((int)mdVersionTarget < 19)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1402());
                }
                else
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            #endregion

            #region InitTableInfo
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // beg is a running offset, and each "beg +=" adds the previous field's length
                // before the next field is created. The traced starts are 0, 8, 14, 20, 25, 45,
                // 65, 73, 74, 85, 86, 120, 140, 141, 159. Changing a field's length means changing
                // the increment on the line after it.
                int beg = 0;

                // Initialize Field Mappings
                FieldMapping.Add(new FieldData(beg, 008, "JobID", "1001"));
                FieldMapping.Add(new FieldData((beg += 8), 006, "ContainerID", "1006"));
                FieldMapping.Add(new FieldData((beg += 6), 006, "PackageID", "1012"));
                FieldMapping.Add(new FieldData((beg += 6), 005, "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData((beg += 5), 020, "SeedNameID", "1016"));
                FieldMapping.Add(new FieldData((beg += 20), 020, "VersionKeyCode", "1017"));
                FieldMapping.Add(new FieldData((beg += 20), 008, "ReceivedDate", "1101"));
                FieldMapping.Add(new FieldData((beg += 8), 001, "SeedType", "1104"));
                FieldMapping.Add(new FieldData((beg += 1), 011, "PieceBarcode", "1105"));
                FieldMapping.Add(new FieldData((beg += 11), 001, "ReportedSeedCondition", "1106"));
                FieldMapping.Add(new FieldData((beg += 1), 034, "State4Barcode", "1108"));
                // UserOptionField starts at 120, where v0901 placed PlanetCode.
                FieldMapping.Add(new FieldData((beg += 34), 020, "UserOptionField", "1110"));
                FieldMapping.Add(new FieldData((beg += 20), 001, "RecordStatus", "2000"));
                // Reserved is 18 wide instead of v0901's 5. The extra 13 characters make up for
                // the 13-character PlanetCode that was removed, keeping the record at 160.
                FieldMapping.Add(new FieldData((beg += 1), 018, "Reserved", "1103"));
                FieldMapping.Add(new FieldData((beg += 18), 001, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // This runs against the temp table after import. It turns the literal '00010101'
                // received date into NULL, which v0901 does not do. SqlUpdateHeaderTemp is placed
                // directly before "SET", so it must supply the target of the update.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET RECEIVEDDATE=null WHERE RECEIVEDDATE='00010101'");
                SqlFixedLengthOutputString =
                    GetSqlFixedLengthMDString() + ",[" +
                    TableNameFinal + "].[SNRID],[" +
                    TableNameFinal + "].[ContainerID],[" +
                    TableNameFinal + "].[PackageID]";
            }
            #endregion
        }
    }
}
