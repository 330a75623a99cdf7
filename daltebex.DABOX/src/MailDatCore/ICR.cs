/*
 * Describes the Index Container Record table. The ICR base builds flat-file SELECT statements and
 * ordering clauses, and handles the JobID and ContainerID renumbering used when jobs are merged.
 * The nested v0901 supplies the 82-character revision 09-1 field layout. Both renumbering methods
 * walk the fields by position and save the incoming JobID into MDJobIDOrig before the ContainerID
 * lookup uses it. In v0901 JobID is at index 0 and ContainerID at index 3, which gives that order.
 */
using System;
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Index Container Record
    /// </summary>
    public abstract class ICR : MailDatTableImportBase
    {
        public override int BlockSize => 10000;
        public override MDFiles TableNameType => MDFiles.ICR;

        public ICR()
            : base()
        {
        }

        public ICR(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }

        public ICR(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }

        /// <summary>
        /// Selects the fixed-length output columns from the final table. The WHERE body comes from
        /// MDSqlQueries, built from the split name, tray level and container-level list. It relies
        /// on InitTableInfo having set SqlFixedLengthOutputString and TableNameFinal.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            string returnValue = "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                    " FROM " + TableNameFinal + Environment.NewLine +
                    " WHERE " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
            
            return returnValue;
        }

        /// <summary>
        /// Same SELECT shape as the tray-level split, but the WHERE body comes from the WBSP query
        /// built from the split name and user options.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            string returnValue = "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                    " FROM " + TableNameFinal + Environment.NewLine +
                    " WHERE " + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);

            return returnValue;
        }
        /// <summary>
        /// With usePrimaryKey true this returns " order by T.[ICRID]". Otherwise, for a table T, it
        /// returns " order by T.[TapeID],T.[ContainerID]". The leading space lets it be appended
        /// directly after a query.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(Boolean usePrimaryKey)
        {
            string returnValue = " order by ";
            if (usePrimaryKey == true)
            {
                returnValue = returnValue + TableNameFinal + ".[ICRID]";
            }
            else
            {
                returnValue = returnValue + TableNameFinal + ".[TapeID]," + TableNameFinal + ".[ContainerID]";
            }

            return returnValue;
        }

        /// <summary>
        /// Maps one field during a merge. JOBID records the incoming job and outputs MDJobIDMerge.
        /// CONTAINERID is replaced by the renumbered ID looked up under the saved original job.
        /// Every other field passes through unchanged.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(Int32 fieldPosition, String fieldDataIn, ref String fieldDataOut)
        {
            // Renumber the JobID and the ContainerID.

            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "CONTAINERID":
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            String fieldValue = null;
            String newValue = null;

            // Clear the buffer but don't reset the length as that will cause it to grow unnecessarily.
            updateStatement.Remove(0, updateStatement.Length);

            updateStatement.Append("Update " + TableNameFinal + " set ");
            // Length of the "Update T set " prefix, used below to tell whether any assignment was
            // appended.
            int prefixLength = updateStatement.Length;
            // Renumber fields.
            for (int fieldPosition = 0; fieldPosition < fieldCount; fieldPosition++)
            {
                // DBNull is read as an empty string; any other value is cast to String.
                fieldValue = dataReaderIn.IsDBNull(fieldPosition) ? "" : (String)dataReaderIn[fieldPosition];

                switch (FieldMapping[fieldPosition].NameUpperCase)
                {
                    case "JOBID":
                        // Save the original JobID and don't include it in the update statement. 
                        MDJobIDOrig = fieldValue;
                        break;
                    case "CONTAINERID":
                        // ContainerIDs are the only field we update in the ICR.
                        newValue = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldValue);

                        // If the CSID changed then update it.
                        if (newValue != fieldValue)
                        {
                            // Single quotes in the new ID are doubled so that it stays a valid SQL
                            // string literal.
                            updateStatement.AppendFormat("ContainerID='{0}',", newValue?.Replace("'", "''"));
                        }
                        break;
                    default:
                        break;
                }
            }

            // Only a statement that has grown past its prefix is finished and queued.
            if (updateStatement.Length > prefixLength)
            {
                // Drops the trailing comma of the last assignment. For example "Update T set
                // ContainerID='000123'," becomes "Update T set ContainerID='000123' where
                // ICRID=45;".
                updateStatement.Remove(updateStatement.Length - 1, 1); 
                // Each statement ends with a semicolon, so several can be concatenated into one
                // batch in updateStatements.
                updateStatement.AppendFormat(" where ICRID={0};", (int)dataReaderIn["ICRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Index Container Record
        /// </summary>
        public class v0901 : ICR
        {
            public override String MDVersion => "09-1";
            /// <summary>
            /// 82 matches the layout below: ClosingCharacter at offset 81 with length 1.
            /// </summary>
            public override Int32 RecordSize => 82;
            public override int BlockSize => 10000;

            public override MDFiles TableNameType => MDFiles.ICR;

            public v0901(String dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Uses literal start positions. Each one equals the previous start plus its length:
            /// 0+8=8, 8+30=38, 38+6=44, 44+6=50, 50+8=58, 58+8=66, 66+1=67, 67+14=81.
            /// </summary>
            public override void InitTableInfo(String dbName, String tableNameTemp, String tableNameFinal, Int32 mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;


                FieldMapping.Add(new FieldData(
                        startPosition: 0,
                        fieldLength: 8,
                        fieldName: "JobID",
                        fieldDefinitionNumber: "1001",
                        optionalDescription: null));

                FieldMapping.Add(new FieldData(
                        startPosition: 8,
                        fieldLength: 30,
                        fieldName: "FileName",
                        fieldDefinitionNumber: "1101",
                        optionalDescription: null));

                FieldMapping.Add(new FieldData(
                        startPosition: 38,
                        fieldLength: 6,
                        fieldName: "TapeID",
                        fieldDefinitionNumber: "1102",
                        optionalDescription: null));

                // Six-character ContainerID at 44. The renumbering switches find it through
                // NameUpperCase matching "CONTAINERID".
                FieldMapping.Add(new FieldData(
                    startPosition: 44,
                    fieldLength: 6,
                    fieldName: "ContainerID",
                    fieldDefinitionNumber: "1006",
                    optionalDescription: null)); 

                FieldMapping.Add(new FieldData(
                        startPosition: 50,
                        fieldLength: 8,
                        fieldName: "BeginningRecord",
                        fieldDefinitionNumber: "1103",
                        optionalDescription: null));

                FieldMapping.Add(new FieldData(
                        startPosition: 58,
                        fieldLength: 8,
                        fieldName: "EndingRecord",
                        fieldDefinitionNumber: "1104",
                        optionalDescription: null));

                FieldMapping.Add(new FieldData(
                    startPosition: 66,
                    fieldLength: 1,
                    fieldName: "RecordStatus",
                    fieldDefinitionNumber: "2000",
                    optionalDescription: null));

                FieldMapping.Add(new FieldData(
                        startPosition: 67,
                        fieldLength: 14,
                        fieldName: "Reserved",
                        fieldDefinitionNumber: "1105",
                        optionalDescription: null));

                FieldMapping.Add(new FieldData(
                        startPosition: 81,
                        fieldLength: 1,
                        fieldName: "ClosingCharacter",
                        fieldDefinitionNumber: "9999"));

                // The SQL setup calls run after all nine fields are added and the table names are
                // set.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();


                // Output by SQL: the fixed length record followed by the key fields.
                SqlFixedLengthOutputString =
                    GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[ICRID],[" + TableNameFinal + "].[TapeID],[" + TableNameFinal + "].[ContainerID]";
            }
        }
    }
}
