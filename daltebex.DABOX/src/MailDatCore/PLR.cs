/*
 * Imports and exports fixed-width PLR records. Each record links a container and package to a
 * city, province and postal code. The abstract class builds the SQL that selects and orders rows
 * from the final table, and it remaps job, container and package IDs when jobs are merged. The
 * nested v0901 class supplies the field layout and table names through InitTableInfo.
 * InitTableInfo has to run before the query builders, because those builders read TableNameFinal
 * and SqlFixedLengthOutputString.
 */
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract class PLR : MailDatTableImportBase
    {
        /// <summary>
        /// BlockSize is the number of records that are loaded/saved in a single batch from temp to final table.
        /// </summary>
        public override int BlockSize
        {
            // Fixed at 10000 rows per transfer batch, whatever the record version.
            get { return 10000; }
        }

        public override MDFiles TableNameType
        {
            get { return MDFiles.PLR; }
        }

        public PLR()
        {
        }
        public PLR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
        {
        }
        public PLR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {
        }
        /// <summary>
        /// Selects the fixed-length output columns from the final table and takes its WHERE clause
        /// from MDSqlQueries for the given split name, tray level and container levels.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine +
                   " FROM " + TableNameFinal + System.Environment.NewLine +
                   " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string retSqlClause = " order by ";
            // For a table named T, true gives " order by T.[PLRID]" and false gives " order by
            // T.[ContainerID],T.[PackageID]".
            if (usePrimaryKey)
            {
                retSqlClause += TableNameFinal + ".[PLRID]";
            }
            else
            {
                retSqlClause += TableNameFinal + ".[ContainerID]," + TableNameFinal + ".[PackageID]";
            }
            return retSqlClause;
        }

        /// <summary>
        /// Uses the same SELECT and FROM as the custom split query, but the WHERE clause comes from
        /// the WBSP filter in MDSqlQueries.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine +
                   " FROM " + TableNameFinal + System.Environment.NewLine +
                   " WHERE " + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        /// <summary>
        /// Container and package lookups use MDJobIDOrig, which is set only when the JobID field
        /// passes through. JobID is at position 0 in the mapping, so each row's original job is
        /// stored before that row's keys are remapped. All other fields are copied unchanged.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "CONTAINERID":
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                    break;
                case "PACKAGEID":
                    fieldDataOut = MDRenumberedKeys.GetPQTID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Builds at most one UPDATE for the current reader row and sets only the ContainerID or
        /// PackageID values whose renumbered value differs from the stored one.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldDataOrig = null;
            string fieldDataRenumbered = null;
            // The builder is reused across rows, so it is cleared first to drop the previous row's
            // statement.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");
            // If the length is still the header length after the loop, no column changed and
            // nothing is emitted for this row.
            int headerLength = updateStatement.Length;
            for (int iFieldLoop = 0; iFieldLoop < fieldCount; ++iFieldLoop)
            {
                // A DB null is treated as an empty string, and every other value is cast directly
                // to string.
                fieldDataOrig = dataReaderIn.IsDBNull(iFieldLoop) ? "" : (string)dataReaderIn[iFieldLoop];
                switch (FieldMapping[iFieldLoop].NameUpperCase)
                {
                    case "JOBID":
                        MDJobIDOrig = fieldDataOrig;
                        break;
                    case "CONTAINERID":
                        fieldDataRenumbered = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataOrig);
                        if (fieldDataRenumbered != fieldDataOrig)
                        {
                            // Single quotes are doubled for the SQL literal, so a renumbered ID of
                            // O'1 is written as 'O''1'.
                            updateStatement.AppendFormat("ContainerID='{0}',", fieldDataRenumbered == null ? null : fieldDataRenumbered.Replace("'", "''"));
                        }
                        break;
                    case "PACKAGEID":
                        fieldDataRenumbered = MDRenumberedKeys.GetPQTID(MDJobIDOrig, fieldDataOrig);
                        if (fieldDataRenumbered != fieldDataOrig)
                        {
                            updateStatement.AppendFormat("PackageID='{0}',", fieldDataRenumbered == null ? null : fieldDataRenumbered.Replace("'", "''"));
                        }
                        break;
                }
            }
            if (updateStatement.Length > 15 && updateStatement.Length > headerLength)
            {
                // Remove the trailing comma then append the where clause
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The row key comes from the reader's PLRID column as an int, so the reader's
                // query has to include that column.
                updateStatement.AppendFormat(" where PLRID={0};", (int)dataReaderIn["PLRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Note: DO NOT Modify this class! 
        /// This class (PLR.v#) and all derivatives were FROZEN as of 12/05/2012. 
        /// Each version of the MailDat File Definition should get it's own specific class, which will then be used for all specific version processing.	
        /// </summary>
        public class v0901 : PLR
        {
            public override string MDVersion
            {
                get { return "09-1"; }
            }

            /// <summary>
            /// Total Record Length of MDRecord, including MD Delimiter. 
            /// PLR file record is always 68 characters.
            /// </summary>
            public override int RecordSize
            {
                // Last 1 character is the field delimiter '!'
                get { return 68; }
            }
            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }
            /// <summary>
            /// Stores the database and table names and the compliance level, fills FieldMapping
            /// with the 09-1 layout, and then builds the create and transfer SQL for the temp and
            /// final tables.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // The Order of elements in the list here denotes the Order the Elements 
                // (and the fields within them) should also then appear in the actual file.
                // The Position attribute and Length attribute may actually appear out of order 
                // because of some records with Repeatable elements.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // Each start position is the previous start plus its length, for example JobID 0+8
                // gives ContainerID 8. ClosingCharacter at 67 with length 1 ends at 68, which
                // matches RecordSize.
                FieldMapping.Add(new FieldData(8, 6, "ContainerID", "1006"));
                FieldMapping.Add(new FieldData(14, 6, "PackageID", "1012"));
                FieldMapping.Add(new FieldData(20, 28, "CityName", "1101"));
                FieldMapping.Add(new FieldData(48, 2, "ProvinceCode", "1102"));
                FieldMapping.Add(new FieldData(50, 6, "PostalCode", "1103"));
                FieldMapping.Add(new FieldData(56, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(57, 10, "Reserved", "1104"));
                FieldMapping.Add(new FieldData(67, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // Appends PLRID, ContainerID and PackageID to the fixed-length record expression,
                // so flat-file queries also return the row key and both ID columns.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[PLRID],[" + TableNameFinal + "].[ContainerID],[" + TableNameFinal + "].[PackageID]";

            }
        }    // End Class v0901 

    }    // End Class PLR
}
