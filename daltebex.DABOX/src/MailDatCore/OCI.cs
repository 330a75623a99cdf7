using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{

    /// <summary>
    /// Base for the mail.dat record type that links a container to its original job, segment and
    /// container identifiers. Only JobID and ContainerID are treated as keys when jobs are merged.
    /// </summary>
    public abstract class OCI : MailDatTableImportBase
    {
        #region Properties

        /// <summary>
        /// Number of records to include in insert to db for each batch
        /// </summary>
        public override int BlockSize => 10000;

        /// <summary>
        /// SDC MailDat specific implementation of the file type
        /// </summary>
        public override MDFiles TableNameType => MDFiles.OCI;
        #endregion Properties

        #region Constructors   OCI

        /// <summary>
        /// Default constructor
        /// </summary>
        public OCI() : base()
        {
        }

        /// <summary>
        /// Constructor for test utilities
        /// </summary>
        /// <param name="dbServerInstance"></param>
        /// <param name="fileIsRequired"></param>
        public OCI(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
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
        public OCI(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
        {
        }

        #endregion Constructors

        #region Functions  OCI

        /// <summary>
        /// Returns the SQL used to perform a CustomSplit (Custom Split) by Tray qualifying
        /// additional criteria (seed, level) for the records being output.
        /// </summary>
        /// <param name="customSplitName">Unique Name for the Custom Split</param>
        /// <param name="customTrayLevel">Level number for Trays</param>
        /// <param name="pieceDetailFileType">The mail.dat file type of the detail file sorting on.</param>
        /// <param name="listOfCsmContainerLevels">
        /// Comma-separated listing of Container Levels to include in the select.
        /// This needs to be the Container levels beneath and including the Tray
        /// Level - so whatever we sort by to create the streams.
        /// </param>
        /// <returns>SQL Statement to get Container level records for the CustomSplit (Custom Split) </returns>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // The fixed-length record text is returned with the OCIID and ContainerID columns that
            // InitTableInfo appends.
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT " + SqlFixedLengthOutputString);
            sql.Append(Environment.NewLine);
            sql.Append(" FROM " + TableNameFinal);
            sql.Append(Environment.NewLine);
            sql.Append(" WHERE ");
            // This record type is filtered by container, using the container-based tray-level
            // query rather than the segment-based one.
            sql.Append(MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels));

            return sql.ToString();
        }// GetSQLCustomSplitTrayLevelForFlatFile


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
            // Sorting by OCIID replays rows in insertion order. Otherwise rows are ordered by
            // container only.
            if (usePrimaryKey)
            {
                orderBy += TableNameFinal + ".[OCIID]";
            }
            else
            {
                // The ORDER BY clause to sort with.   
                orderBy += TableNameFinal + ".[ContainerID]";
            }
            return orderBy;
        }// SqlClauseOrderRecordsBy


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
            // The WBSP split for this record type uses the CQT-based query builder. userOptions is
            // passed through unparsed.
            sql.Append(MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions));

            return sql.ToString();
        }// GetSQLSplitByWBSPForFlatFile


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
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                // handle the key JOBID
                case "JOBID":
                    // JobID is at position 0, so the original job ID is known before ContainerID
                    // at position 1 is looked up.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;

                case "CONTAINERID":
                    // The new container ID depends on the pair (original job, old container ID),
                    // which keeps containers from different jobs distinct after the merge.
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                    break;

                // move all other fields without change
                default:
                    // The Original* fields are copied as-is. Only the current container key is
                    // renumbered.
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
            string fieldToProcess = null;
            string updateData = null;

            // init the update statement and remove previous update data just in case
            updateStatement.Remove(0, updateStatement.Length);
            // The builder is reset for each row so only this row's changes are emitted.
            updateStatement.Append("Update " + TableNameFinal + " set ");
            int prefixLength = updateStatement.Length;

            for (int i = 0; i < fieldCount; i++)
            {
                // pull the data for the next column into a text variable.  A null value reads as empty
                fieldToProcess = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];

                // Reader column i must line up with FieldMapping[i], with JobID read before
                // ContainerID.
                switch (FieldMapping[i].NameUpperCase)
                {
                    // handle the key JOBID
                    case "JOBID":
                        MDJobIDOrig = fieldToProcess;
                        break;

                    case "CONTAINERID":
                        updateData = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldToProcess);
                        if (updateData != fieldToProcess)
                        {
                            // Single quotes are doubled to keep the value a valid SQL literal.
                            updateStatement.AppendFormat("ContainerID='{0}',", updateData?.Replace("'", "''"));
                        }
                        break;
                } // switch
            }// for loop

            // add the final update statement to the input string separator and primary key.
            // if the length is > the prefix length, we had a "Key" column to process otherwise
            // there is nothing to process
            if (updateStatement.Length > prefixLength)
            {
                // remove trailing comma
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The update targets the row by its OCIID identity value.
                updateStatement.AppendFormat(
                    " where OCIID={0};",
                    (int)dataReaderIn["OCIID"]);

                // Add this statement to the current set of statements
                updateStatements.Append(updateStatement.ToString());
            }
        }

        #endregion Functions

        #region 09-1

        /// <summary>
        /// Layout for version 09-1. The fields run contiguously from offset 0 to 119, matching the
        /// 120-byte RecordSize.
        /// </summary>
        public class v0901 : OCI
        {
            public override string MDVersion => "09-1";

            public override int RecordSize => 120;

            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // Table names are set first because the SetSql calls below read them.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                //==============================================================
                // Create the data needed to deal with Workbook format
                //==============================================================
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // Each offset is the previous offset plus its length, for example 8+6 gives 14 for
                // the next field. Any width change shifts all later fields and RecordSize.
                FieldMapping.Add(new FieldData(8, 6, "ContainerID", "1002"));
                FieldMapping.Add(new FieldData(14, 8, "OriginalJobID", "1101"));
                FieldMapping.Add(new FieldData(22, 4, "OriginalUserLicenseCode", "1102"));
                FieldMapping.Add(new FieldData(26, 4, "OriginalSegmentID", "1103"));
                FieldMapping.Add(new FieldData(30, 6, "OriginalContainerID", "1104"));
                FieldMapping.Add(new FieldData(36, 6, "OriginalDisplayContainerID", "1105"));
                FieldMapping.Add(new FieldData(42, 24, "OriginalLabelBarcodeChar24", "1106"));
                FieldMapping.Add(new FieldData(66, 12, "OriginalMailXMLCustomerGroupID", "1107"));
                FieldMapping.Add(new FieldData(78, 12, "OriginalMailXMLMailingGroupID", "1108"));
                FieldMapping.Add(new FieldData(90, 12, "OriginalMailXMLContainerID", "1109"));
                FieldMapping.Add(new FieldData(102, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(103, 16, "Reserved", "1110"));
                FieldMapping.Add(new FieldData(119, 1, "ClosingCharacter", "9999"));

                //==============================================================
                // provide SQL to create the tables needed for holding MailDat data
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

                // Fixed Length String for the SQL Select returning records in final table in their original Workbook format
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[OCIID],[" + TableNameFinal + "].[ContainerID]";

            } // InitTableInfo

        }

        #endregion 09-1
    }
}
