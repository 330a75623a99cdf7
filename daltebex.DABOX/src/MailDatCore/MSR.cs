using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{

    /// <summary>
    /// Base for one mail.dat record type whose rows carry piece range data. It supplies that type's
    /// split queries and sort order, and rewrites its key fields when jobs are merged. Each nested
    /// version class supplies the fixed-width layout.
    /// </summary>
    public abstract class MSR : MailDatTableImportBase
    {
        #region Properties

        /// <summary>
        /// Number of records to include in insert to db for each batch
        /// </summary>
        public override int BlockSize => 10000;

        /// <summary>
        /// SDC MailDat specific implementation of the file type
        /// </summary>
        public override MDFiles TableNameType => MDFiles.MSR;
        #endregion Properties

        #region Constructors   MSR

        /// <summary>
        /// Default constructor
        /// </summary>
        public MSR() : base()
        {
        }

        /// <summary>
        /// Constructor for test utilities
        /// </summary>
        /// <param name="dbServerInstance"></param>
        /// <param name="fileIsRequired"></param>
        public MSR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
        {
        }

        /// <summary>
        /// MDMessageLogger object injected into the class, forcing the
        /// caller/consumer to provide some form of logging if they want 
        /// logging performed.   
        /// </summary>
        /// <param name="msgLogger">MDMessageLogger object used for all logging</param>
        /// <param name="fileIsRequired">
        /// Indicates if the file being processed is requiredfor the job.
        /// This flag is passed to the file object.
        /// If true, the file will be treated as required and the process will throw an 
        /// exception if the file is missing.   If false, the process will log a message 
        /// indicating the file isn't present, but processing will continue with the next
        /// file.  Setting this to false will also add the ZERO running totals signed message
        /// for this particular file to the output S-file if all other control totals/character positions
        /// are matched as expected.
        /// </param>
        public MSR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {
        }

        #endregion Constructors

        #region Functions   MSR


        /// <summary>
        /// Returns the SQL used to perform a CustomSplit (Custom Split) by Tray qualifying
        /// additional criteria (seed, level) for the records being output.
        /// </summary>
        /// <param name="customSplitName">Unique Name for the Custom Split</param>
        /// <param name="customTrayLevel">Level number for Trays</param>
        /// <param name="listOfCsmContainerLevels">
        /// Comma-separated listing of Container Levels to include in the select.
        /// This needs to be the Container levels beneath and including the Tray
        /// Level - so whatever we sort by to create the streams.
        /// </param>
        /// <param name="pieceDetailFileType">The mail.dat file type of the detail file sorting on.</param>
        /// <returns>SQL Statement to get Container level records for the CustomSplit (Custom Split) </returns>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // The query selects the fixed-length record text plus the key columns appended to
            // SqlFixedLengthOutputString. Rows then come back in their file layout together with
            // the columns the ORDER BY needs.
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT " + SqlFixedLengthOutputString);
            sql.Append(Environment.NewLine);
            sql.Append(" FROM " + TableNameFinal);
            sql.Append(Environment.NewLine);
            sql.Append(" WHERE ");
            // The tray-level filter for this record type goes through the segment-based query
            // builder. OCI uses the container-based builder for the same split.
            sql.Append(MDSqlQueries.GetSQLCustomSplitTrayLevelSEGID(customSplitName, customTrayLevel, listOfCsmContainerLevels));

            return sql.ToString();
        }// GetSQLCustomSplitTrayLevelForFlatFile

        /// <summary>
        /// Returns the SQL used to perform a WorkBook Split Process (Additional Split, InsertSlip)
        /// by WBSPN BundleID by forcing all records from the same maildat WBSP record
        /// associated from a container hierarchy chain down to the tray level
        /// to appear in single output file.
        /// </summary>
        /// <param name="customSplitName">Unique Name for the Custom Split</param>
        /// <param name="userOptions">
        /// Options input by the user that need to be visible to the SQL take the following
        /// format:   key1=value1;key2=value1;key3=value3
        /// 
        /// This method currently expects:
        ///   segid=1P;  csmid=HM12;    dvd=12/12/16
        /// </param>
        /// <param name="pieceDetailFileType">The mail.dat file type of the detail file sorting on.</param>
        /// <returns>SQL Statement to get Container level records for the Custom Split </returns>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT " + SqlFixedLengthOutputString);
            sql.Append(Environment.NewLine);
            sql.Append(" FROM " + TableNameFinal);
            sql.Append(Environment.NewLine);
            sql.Append(" WHERE ");
            // The WBSP split for this record type also keys on segment. userOptions is passed
            // through unparsed.
            sql.Append(MDSqlQueries.GetSQL_WBSP_SEGID(customSplitName, userOptions));

            return sql.ToString();
        }// GetSQLSplitByWBSPForFlatFile



        /// <summary>
        /// Returns the ORDER BY clause for the records output to the file.  We allow ourselves the
        /// flexibility to sort the order by the primary key, which is the order that the
        /// maildat records came in, or what is specified in the spec as the SQL for sorting.
        /// </summary>
        /// <param name="usePrimaryKey">True to use the primary key, false to use the column headers</param>
        /// <returns>String containing the ORDER BY portion of the SQL</returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // init order by primary key clause.   This is the order in which the records were
            // created.
            var orderBy = " order by ";
            // Sorting by MSRID replays rows in insertion order. Otherwise rows are grouped by
            // segment, then sequence group, then pallet/cage, then tray/sack.
            if (usePrimaryKey)
            {
                // The column is qualified with the table name so the clause stays unambiguous when
                // the select joins other tables.
                orderBy += TableNameFinal + ".[MSRID]";
            }
            else
            {
                // The ORDER BY clause to sort with.   
                orderBy += TableNameFinal + ".[SegmentID]," +
                           TableNameFinal + ".[MPAUniqueSeqGroupID]," +
                           TableNameFinal + ".[PalletCageID]," +
                           TableNameFinal + ".[TraySackID]";
            }
            // The clause starts with a space so it can be appended directly after a WHERE clause.
            return orderBy;
        }// SqlClauseOrderRecordsBy

        /// <summary>
        /// DABOX uses the JOB ID found in the MD files to build a key into the keys tables.   Files
        /// can end up with different key values if they are merged in a different order and
        /// the number of keys exceeds 36^3 sufficently.   This function calls a virtual method
        /// in the derived classes which handle the logic around whether or not they are a key
        /// format or a file format
        /// </summary>
        /// <param name="fieldPosition">position in the record of the field we're processing</param>
        /// <param name="fieldDataIn">input data to the function</param>
        /// <param name="fieldDataOut">output data from the function.   To be put into the ffile</param>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // FieldMapping is indexed by field position, so fieldPosition must be a valid index
            // into the layout built in InitTableInfo.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                // handle the key JOBID
                case "JOBID":
                    // JobID sits at position 0 of the layout. The original job ID is therefore
                    // captured before the key fields later in the same record are looked up. If
                    // fields are fed out of position order, the lookups use the previous record's
                    // job ID.
                    MDJobIDOrig = fieldDataIn;
                    // Every record in the merged output carries the single merge job ID in place
                    // of its own.
                    fieldDataOut = MDJobIDMerge;
                    break;

                case "MPAUNIQUESEQGROUPID":
                    // The new sequence group ID depends on the pair (original job, old ID). Equal
                    // IDs from different source jobs can therefore map to different values.
                    fieldDataOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldDataIn);
                    break;

                case "SEGMENTID":
                    // Segment IDs are remapped per original job in the same way, so segments from
                    // different jobs stay distinct after the merge.
                    fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                    break;

                // move all other fields without change
                default:
                    // Every other field passes through unchanged, including fields that only hold
                    // counts or amounts.
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }// GetMergeRenumberedFieldValue


        /// <summary>
        /// DABOX uses the JOB ID found in the MD files to build a key into the keys tables.   Files
        /// can end up with different key values if they are merged in a different order and
        /// the number of keys exceeds 36^3 sufficently.   This function calls a virtual method
        /// in the derived classes which handle the logic around whether or not they are a key
        /// format or a file format
        /// </summary>
        /// <param name="fieldCount">Number of fields in the record to process</param>
        /// <param name="dataReaderIn">DataReader pushing the data we want to process</param>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            // Builds one UPDATE for the current reader row that rewrites only the key columns
            // whose renumbered value differs. Rows whose keys are unchanged produce no SET entries
            // for those keys.
            string fieldToProcess = null;
            string updateData = null;

            // init the update statement and remove previous update data just in case
            updateStatement.Remove(0, updateStatement.Length);
            // The reused builder is cleared first, so text from the previous row never leaks into
            // this statement.
            updateStatement.Append("Update " + TableNameFinal + " set ");
            int headerLength = updateStatement.Length;

            // Reader column i is matched to FieldMapping[i]. The reader's leading columns must
            // therefore follow the layout order, with JobID first.
            for (int i = 0; i < fieldCount; i++)
            {
                // pull the data for the next column into a text variable.  A null value reads as empty
                fieldToProcess = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];

                switch (FieldMapping[i].NameUpperCase)
                {
                    // handle the key JOBID
                    case "JOBID":
                        // JobID itself is not rewritten here. It is only remembered so the key
                        // lookups below can use it.
                        MDJobIDOrig = fieldToProcess;
                        break;

                    case "MPAUNIQUESEQGROUPID":
                        updateData = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldToProcess);
                        // Only changed values are written, which keeps the batch of statements
                        // small when most keys survive the merge as-is.
                        if (updateData != fieldToProcess)
                        {
                            // Single quotes are doubled so the value stays inside its SQL string
                            // literal, for example O'1 becomes 'O''1'.
                            updateStatement.AppendFormat("MPAUniqueSeqGroupID='{0}',", updateData?.Replace("'", "''"));
                        }
                        break;

                    case "SEGMENTID":
                        updateData = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldToProcess);
                        if (updateData != fieldToProcess)
                        {
                            // Each SET entry ends with a comma. The final comma is trimmed before
                            // the WHERE clause is added.
                            updateStatement.AppendFormat("SegmentID='{0}',", updateData?.Replace("'", "''"));
                        }
                        break;
                } // switch
            }// for loop

            // add the final update statement to the input string separator and primary key.
            // if the length is > the header length, we had a "Key" column to process otherwise
            // there is nothing to process
            if (updateStatement.Length > headerLength)
            {
                // remove trailing comma
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The row is targeted by its MSRID identity value, read from the reader by name
                // rather than position.
                updateStatement.AppendFormat(
                    " where MSRID={0};",
                    (int)dataReaderIn["MSRID"]);

                // Add this statement to the current set of statements
                updateStatements.Append(updateStatement.ToString());
            }
        }

        #endregion Functions

        /// <summary>
        /// Layout for version 09-1. The fields run back to back from offset 0 to 143, so the
        /// 144-byte record size equals the last field's offset plus its length.
        /// </summary>
        public class v0901 : MSR
        {
            public override string MDVersion => "09-1";

            public override int RecordSize => 144;

            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // These assignments must happen before the SetSql calls below, which build their
                // statements from these table names.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                //==============================================================
                // Create the data needed to deal with MailDat format
                //==============================================================
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // Every offset equals the previous field's offset plus its length, for example 0+8
                // gives 8 here. Changing one width means shifting every field after it and
                // RecordSize.
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 1, "PalletCageType", "1020"));
                FieldMapping.Add(new FieldData(13, 5, "PalletCageID", "1021"));
                FieldMapping.Add(new FieldData(18, 3, "PalletCageCIN", "1101"));
                FieldMapping.Add(new FieldData(21, 1, "TraySackType", "1022"));
                FieldMapping.Add(new FieldData(22, 6, "TraySackID", "1023"));
                FieldMapping.Add(new FieldData(28, 3, "TraySackCIN", "1102"));
                FieldMapping.Add(new FieldData(31, 3, "PieceRangeCIN", "1103"));
                FieldMapping.Add(new FieldData(34, 5, "PieceRangeZIP", "1104"));
                FieldMapping.Add(new FieldData(39, 4, "PieceRangeCR", "1105"));
                FieldMapping.Add(new FieldData(43, 1, "PieceRangeZone", "1106"));
                FieldMapping.Add(new FieldData(44, 7, "PieceRangePostage", "1107"));
                FieldMapping.Add(new FieldData(51, 6, "PieceRangeWeight", "1108"));
                FieldMapping.Add(new FieldData(57, 6, "PieceRangePhysicalSpace", "1109"));
                FieldMapping.Add(new FieldData(63, 7, "PieceRangeSeqNo", "1110"));
                FieldMapping.Add(new FieldData(70, 3, "PieceRangeCount", "1111"));
                FieldMapping.Add(new FieldData(73, 3, "PieceRange1ozQty", "1112"));
                FieldMapping.Add(new FieldData(76, 3, "PieceRange2ozQty", "1113"));
                FieldMapping.Add(new FieldData(79, 3, "PieceRange3ozQty", "1114"));
                FieldMapping.Add(new FieldData(82, 3, "PieceRange4ozQty", "1115"));
                FieldMapping.Add(new FieldData(85, 3, "PieceRange5ozQty", "1116"));
                FieldMapping.Add(new FieldData(88, 3, "PieceRange6ozQty", "1117"));
                FieldMapping.Add(new FieldData(91, 3, "PieceRange7ozQty", "1118"));
                FieldMapping.Add(new FieldData(94, 3, "PieceRange8ozQty", "1119"));
                FieldMapping.Add(new FieldData(97, 3, "PieceRange9ozQty", "1120"));
                FieldMapping.Add(new FieldData(100, 3, "PieceRange10ozQty", "1121"));
                FieldMapping.Add(new FieldData(103, 3, "PieceRange11ozQty", "1122"));
                FieldMapping.Add(new FieldData(106, 3, "PieceRange12ozQty", "1123"));
                FieldMapping.Add(new FieldData(109, 3, "PieceRange13ozQty", "1124"));
                FieldMapping.Add(new FieldData(112, 3, "WasteQty", "1125"));
                FieldMapping.Add(new FieldData(115, 10, "MPAUniqueSeqGroupID", "1127"));
                FieldMapping.Add(new FieldData(125, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(126, 17, "Reserved", "1126"));
                FieldMapping.Add(new FieldData(143, 1, "ClosingCharacter", "9999"));

                //==============================================================
                // provide SQL to create the tables needed for holding maildat data
                // after import and follow up SQL to update the table.   MUST call
                // the method containing the call to CreateSQLTableInsertTempToFinal
                // AFTER InitializeFieldMapping in order to have the correct data
                // available in _ListFieldMapping
                //==============================================================
                SetSqlCreateTableTemp();

                // create the final table
                SetSqlCreateTableFinal();

                // Gets the SQL statement for bulk insert from temp table to final table
                SetSqlBulkInsertTempToFinal();

                // Post Import SQL statements
                // #h0151 -- need to correct implied implicit decimal issue on these
                //           fields.   It was decided to put this SQL here for the processing
                //           and then convert back for the outbound files.  Affected fields
                //           are PPMM, (PostageAmount, Weight, PhysicalSpace)
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECERANGEPOSTAGE=(PIECERANGEPOSTAGE/1000)");
                // After loading, the temp table values are divided by 1000 to restore three
                // implied decimal places. For example, a file value of 1234 becomes 1.234. The
                // outbound format has to reverse this.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECERANGEWEIGHT=(PIECERANGEWEIGHT/1000)");
                // These statements run against the temp table, so they take effect before rows are
                // copied into the final table.
                _ListPostImportTempTableSQL.Add(SqlUpdateHeaderTemp + "SET PIECERANGEPHYSICALSPACE=(PIECERANGEPHYSICALSPACE/1000)");

                // Fixed Length String for the SQL Select returning records in final table in their original mail.dat format
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() +
                    ",[" +
                    TableNameFinal +
                    "].[MSRID],[" +
                    TableNameFinal +
                    "].[SegmentID],[" +
                    TableNameFinal +
                    "].[MPAUniqueSeqGroupID],[" +
                    TableNameFinal +
                    "].[PalletCageID],[" +
                    TableNameFinal +
                    "].[TraySackID]";

            }// InitTableInfo
        }
    }
}
