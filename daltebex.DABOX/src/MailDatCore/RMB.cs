using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Class defining table import operations for the RMB table for MailDat.
    /// The RMB table ties the cross reference identifier to a specific incoming Return Mail record
    /// which was un-deliverable (returned from the post office), and had some kind of address error(s).
    /// The flat file is a fixed length flat file defined in the following class.
    /// </summary>
    public abstract class RMB : MailDatTableImportBase
    {
        /// <summary>
        /// This many records are handled per block during import.
        /// </summary>
        public override int BlockSize { get { return 10000; } }

        public override MDFiles TableNameType { get { return MDFiles.RMB; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public RMB() : base() { }

        /// <summary>
        /// Constructor. Initializes any private variables
        /// </summary>
        /// <param name="dbServerInstance">Sql Server instance name for database server instance initializations</param>
        /// <param name="fileIsRequired">Identifies whether this MD file is required.</param>
        public RMB(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

        /// <summary>
        /// Constructor. Initializes any private variables
        /// </summary>
        /// <param name="msgLogger">Instance of logging for reporting errors.</param>
        /// <param name="fileIsRequired">Identifies whether this MD file is required.</param>
        public RMB(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

        /// <summary>
        /// Constructor. Initializes any private variables
        /// </summary>
        /// <param name="fileIsRequired">Identifies whether this MD file is required.</param>
        public RMB(bool fileIsRequired) : base(fileIsRequired) { }

        /// <summary>
        /// Initializes the data for the compliance validation.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            //Field Name,	Compliance Code, FieldType, IdMdVersionFrom, IdMdVersionTo, Padzeros, idMdComplianceLevel, ValidationRule, ValidationError, etc...
            StoreComplianceValidationDataRecord("JobID", "RMB-1001", MDImportFieldTypes.Key, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataNotInDatabase, MDImportComplianceLevels.Level2, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataNotInDatabase, MDImportComplianceLevels.Level3, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataNotInDatabase, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataNotInDatabase);
            // RMS_ID is optional at levels 1 and 2 and reserved at levels 3 and 4. Only level 4
            // also checks that the reserved value is zeros or blank.
            StoreComplianceValidationDataRecord("RMS_ID", "RMB-1002", MDImportFieldTypes.Key, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly, MDImportComplianceLevels.Level3, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.ReservedMustBeZeros | MDImportErrorMask.DataIsBlank);
            StoreComplianceValidationDataRecord("Barcode", "RMB-1003", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly);
            StoreComplianceValidationDataRecord("ContentType", "RMB-1004", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid);
            // OriginalJobID drops the invalid-data check at level 4 but keeps the length and
            // character checks.
            StoreComplianceValidationDataRecord("OriginalJobID", "RMB-1005", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly);
            StoreComplianceValidationDataRecord("OriginalUserLicenseCode", "RMB-1006", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly);
            StoreComplianceValidationDataRecord("Value", "RMB-1007", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.AllowedCharactersOnly);
            // TemplateCode is the only field with no exact-length check, so only its characters
            // and its value are validated.
            StoreComplianceValidationDataRecord("TemplateCode", "RMB-1008", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level4, MDImportFieldRequires.Optional, MDImportErrorMask.AllowedCharactersOnly | MDImportErrorMask.DataInvalid);
            // RecordStatus has no allowed-characters check. It is validated for length and against
            // its list of valid values.
            StoreComplianceValidationDataRecord("RecordStatus", "RMB-2000", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level3, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid);
            // ClosingCharacter is reserved at every level and must match in both length and value.
            StoreComplianceValidationDataRecord("ClosingCharacter", "RMB-9999", MDImportFieldTypes.String, MailDatVersionIDTypes.MailDat_18_1, MailDatVersionIDTypes.MailDat_Latest, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level2, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level3, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid, MDImportComplianceLevels.Level4, MDImportFieldRequires.Reserved, MDImportErrorMask.LengthExact | MDImportErrorMask.DataInvalid);
        }
        
        #region Database Processing Sql Statements

        /// <summary>
        /// Gets the sql statement for forming the flat file output.
        /// </summary>
        /// <param name="customSplitName"></param>
        /// <param name="customTrayLevel"></param>
        /// <param name="listOfCsmContainerLevels"></param>
        /// <param name="pieceDetailFileType"></param>
        /// <returns></returns>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel,
                                                     string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // Every record is selected with no filtering. The split and tray parameters have no
            // effect on this table.
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                                " from " + TableNameFinal;
        }


        /// <summary>
        /// Gets the sql statement for ordering by. 
        /// </summary>
        /// <param name="usePrimaryKey"></param>
        /// <returns></returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
		{
			//These sql statements are built based broadly on two processing scenarios

			string sqlStatement = " order by ";

		    // The RMBID order follows the primary key and matches the order records were loaded
		    // in.
		    if (usePrimaryKey)  //If true, use the primary efficient index that guarantees physical record ordering
		    {
		        sqlStatement += TableNameFinal + ".[RMBID]";
	        }
            else        //use a secondary index that does not guarantee physical record ordering
		    {
		        // RMS_ID order groups records by cross-reference key, but records that share a key
		        // have no fixed order among themselves.
		        sqlStatement += TableNameFinal + ".[RMS_ID]";
            }

			return sqlStatement;
		}

        /// <summary>
        /// Gets the sql statement for forming the flat file output.
        /// </summary>
        /// <param name="customSplitName"></param>
        /// <param name="userOptions"></param>
        /// <param name="pieceDetailFileType"></param>
        /// <returns></returns>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions,
                                                            MDFiles pieceDetailFileType)
		{
			// The output includes all records. This table's output does not depend on the split
			// name or the user options.
			string sqlCommand = "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
				" from " + TableNameFinal;

			return sqlCommand;
		}

        #endregion

        #region Data Reader Implementations in Supporting Classes

        /// <summary>
        /// Gets a merge renumbered field value
        /// </summary>
        /// <param name="fieldPosition"></param>
        /// <param name="fieldDataIn"></param>
        /// <param name="fieldDataOut"></param>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // Fields with no case below pass through unchanged.
            fieldDataOut = fieldDataIn;  //default is to just return the original input value

            // The switch matches on the upper-case name, so the mapping names must upper-case to
            // exactly JOBID and RMS_ID.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    // The incoming JobID is saved before it is swapped for the merge JobID. The
                    // key lookups for the rest of this record need the job the keys were issued
                    // under, not the merged one.
                    MDJobIDOrig = fieldDataIn;  //save the original mail run identifier out so we can find the right renumber associations
                    // Every record in a merge is written under the single merge JobID, whatever
                    // job it came from.
                    fieldDataOut = MDJobIDMerge;  //use the merge mail run identifier
                    break;

                case "RMS_ID":  //return mail cross reference identifier
                    // The original JobID must already be stored when this runs. That holds only
                    // because JobID is mapped at position 0 and the reader passes fields in
                    // mapping order. If RMS_ID moved ahead of JobID, the lookup would use the
                    // previous record's job.
                    fieldDataOut = MDRenumberedKeys.GetRMSID(MDJobIDOrig, fieldDataIn);
                    break;
            }
        }


        /// <summary>
        /// Gets Update statements based on wbms file renumbered key data.
        /// </summary>
        /// <param name="fieldCount">The number of file fields.</param>
        /// <param name="dataReaderIn">The data record.</param>
        /// <param name="updateStatements">the update statements</param>
        /// <param name="updateStatement">Update statement</param>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string stringData = null;  //the current field value of the data record
            string fieldValueNew = null;  //the new value if/when renumbered

            // The caller reuses one builder for every row, so it is emptied first. Otherwise the
            // previous row's SET text would carry over.
            updateStatement.Remove(0, updateStatement.Length);  //reset for each row
            updateStatement.Append("Update " + TableNameFinal + " set ");

            for (int i = 0; i < fieldCount; i++)
            {
                // Every column read here is cast straight to string. A non-string column throws
                // InvalidCastException and ends the whole batch; a DBNull reads as empty.
                stringData = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];
                fieldValueNew = stringData;

                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        // JobID is recorded for the RMS_ID lookup but is never written to the
                        // update. It skips the append, so the job column in the final table keeps
                        // its value.
                        MDJobIDOrig = stringData;  //save the original mail run identifier out so we can find the right renumber associations
                        continue;

                    case "RMS_ID":
                        // The SET clause gets an RMS_ID entry only when renumbering changed the
                        // key. Rows whose key is unchanged add nothing and produce no statement.
                        fieldValueNew = MDRenumberedKeys.GetRMSID(MDJobIDOrig, stringData);
                        if (fieldValueNew != stringData)
                        {
                            // Single quotes are doubled so the value stays inside its SQL string
                            // literal. For example O'1 becomes 'O''1'.
                            updateStatement.AppendFormat("RMS_ID='{0}',", fieldValueNew == null ? null : fieldValueNew.Replace("'", "''"));
                        }
                        break;

                    default:
                        continue;
                }
            }

            //if there is a non-zero lenght SQL update statement...append it to the batch
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // Each SET item ends in a comma, so the last one is dropped before the WHERE
                // clause is added.
                updateStatement.Remove(updateStatement.Length - 1, 1);  //remove trailing comma
                // The row is found by its RMBID identity column, which must be an int in the
                // reader. Each statement ends in a semicolon so many rows can be joined into one
                // batch.
                updateStatement.AppendFormat(" where RMBID={0};", (int)dataReaderIn["RMBID"]);
                // Statements pile up in the caller's builder, and the caller decides when to run
                // the batch.
                updateStatements.Append(updateStatement.ToString());
            }
        }

        #endregion

        private string GetSqlCopyDataToMailDatVersion1702From1801()
        {
            StringBuilder sqlCopyCommand = new StringBuilder(4096);
            // The temporary table name comes from the final name, for example RMB becomes
            // RMB_Target. A table with that name must not already exist, or SELECT INTO fails.
            string tableNameTemp = TableNameFinal + "_Target";

            try
            {
                sqlCopyCommand.Append("Select T.JobID");
                sqlCopyCommand.Append(",T.RMS_ID");
                sqlCopyCommand.Append(",T.Barcode");
                sqlCopyCommand.Append(",T.ContentType");
                sqlCopyCommand.Append(",T.OriginalJobID");
                sqlCopyCommand.Append(",T.OriginalUserLicenseCode");
                sqlCopyCommand.Append(",T.Value");
                sqlCopyCommand.Append(",T.TemplateCode");
                sqlCopyCommand.Append(",T.RecordStatus");
                sqlCopyCommand.Append(",T.ClosingCharacter");
                sqlCopyCommand.Append(",T." + TableNameFinal + "ID");
                sqlCopyCommand.Append(Environment.NewLine + "Into " + tableNameTemp);
                sqlCopyCommand.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Ordering by the identity column keeps rows in their original sequence in the new
                // table.
                sqlCopyCommand.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Order matters here. The data is first copied into the _Target table with SELECT
                // INTO, then the source table is dropped, and then the copy is renamed to the
                // original name. Reversing the drop and the copy would lose the data.
                sqlCopyCommand.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename gives the copy the final table name, so later statements that use
                // TableNameFinal still find it.
                sqlCopyCommand.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTemp + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                // Any failure while building the statement is rethrown with the method name added
                // to the log message.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1702From1801", e));
            }

            return sqlCopyCommand.ToString();

        }

        private string GetSqlCopyDataToMailDatVersion1801From1702()
        {
            StringBuilder sqlCopyCommand = new StringBuilder(4096);
            string tableNameTemp = TableNameFinal + "_Target";

            try
            {
                sqlCopyCommand.Append("Select T.JobID");
                sqlCopyCommand.Append(",T.RMR_ID");
                sqlCopyCommand.Append(",T.IDType");
                sqlCopyCommand.Append(",T.ContentType");
                sqlCopyCommand.Append(",T.Value");
                sqlCopyCommand.Append(",T.StartDate");
                sqlCopyCommand.Append(",T.EndDate");
                sqlCopyCommand.Append(",T.TemplateCode");
                sqlCopyCommand.Append(",T.RecordStatus");
                sqlCopyCommand.Append(",T.ClosingCharacter");
                sqlCopyCommand.Append(",T." + TableNameFinal + "ID");
                sqlCopyCommand.Append(",T.[PieceID]");
                sqlCopyCommand.Append(",T.[PBC_ID]");
                sqlCopyCommand.Append(",T.[CPT_ID]");
                sqlCopyCommand.Append(Environment.NewLine + "Into " + tableNameTemp);
                sqlCopyCommand.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlCopyCommand.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sqlCopyCommand.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlCopyCommand.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTemp + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1801From1702", e));
            }

            return sqlCopyCommand.ToString();

        }

        //*****************************************************************************************************************************
        #region Derived Classes for MailDat Version 17-02

        ///<summary>
        /// Class for MailDat version 17-02
        /// </summary>
        public class v1702 : RMB
        {
            /// <summary>
            /// Gets the version identifier
            /// </summary>
            public override string MDVersion
            {
                get
                {
                    // This text is the version label the base class works with. It is written with
                    // a single-digit month.
                    return "17-2";
                }
            }

            /// <summary>
            /// Gets the input flat file record size
            /// </summary>
            public override int RecordSize
            {
                get
                {
                    // This must equal the sum of the field lengths in InitTableInfo.
                    return 156;
                }
            }

            /// <summary>
            /// Constructor. 
            /// </summary>
            /// <param name="dbServerInstance">Sql Server instance name for database server instance initializations</param>
            /// <param name="fileIsRequired">Identifies whether this mail.dat file is required.</param>
            public v1702(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            /// <summary>
            /// Constructor. 
            /// </summary>
            /// <param name="msgLogger">Instance of logging for reporting errors.</param>
            /// <param name="fileIsRequired">Identifies whether this mail.dat file is required.</param>
            public v1702(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="fileIsRequired">Identifies whether this mail.dat file is required.</param>
            public v1702(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Inits the db names
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel"></param>
            public override void InitTableInfo(string dbName, string tableNameTemp,
                                     string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                int offset = 0;
                //Field Name, start offset,	Length,	Format Code, Notes
                FieldMapping.Add(new FieldData(offset, 8, "JobID", "1001"));  //Mail run identifier (123456)
                // The offset is advanced inside the argument before the constructor reads it. Each
                // field therefore starts where the previous one ended: JobID is at 0, RMS_ID at 8,
                // and Barcode at 16.
                FieldMapping.Add(new FieldData((offset += 8), 8, "RMS_ID", "1002"));  //Unique return mail cross reference

                FieldMapping.Add(new FieldData(offset += 8, 34, "Barcode", "1003"));  //Identifies barcodes on returned mail
                FieldMapping.Add(new FieldData(offset += 34, 1, "ContentType", "1004"));  //Content type code
                FieldMapping.Add(new FieldData(offset += 1, 8, "OriginalJobID ", "1005"));  //Original mailing jobid
                FieldMapping.Add(new FieldData(offset += 8, 4, "OriginalUserLicenseCode", "1006"));  //Original user license code
                // Value is 90 characters wide in this layout. The field lengths add up to
                // 8+8+34+1+8+4+90+1+1+1 = 156, which must equal RecordSize.
                FieldMapping.Add(new FieldData(offset += 4, 90, "Value", "1007"));  //Value found in field data, such as a phone number, email address, or change of address

                FieldMapping.Add(new FieldData(offset += 90, 1, "TemplateCode", "1008"));  //Identifies the CQP Template code
                FieldMapping.Add(new FieldData(offset += 1, 1, "RecordStatus", "2000"));  //Identifies the status of the record with respect to the creation of a CQP process queue record (Field repeated)
                // ClosingCharacter ends the record, so it starts at offset 155 and is the last
                // byte of the 156-byte record.
                FieldMapping.Add(new FieldData(offset += 1, 1, "ClosingCharacter", "9999"));  //Closing character

                // The create and insert statements are built from FieldMapping, so they must be
                // set up after every field has been added.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                //****************************************************************************************************************
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMBID],[" + TableNameFinal + "].[RMS_ID]";
            }

            /// <summary>
            /// Gets the sql statements to copy the data from one version to a diffrent version
            /// </summary>
            /// <param name="mdVersionTarget"></param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // The list is emptied so that no copy statements are left for a conversion from
                // this version.
                _listSqlCopyDataToDifferentMailDatVersion.Clear();
                return;
            }


        }

        #endregion

        //*****************************************************************************************************************************
        #region Derived Classes for MailDat Version 18-01

        ///<summary>
        /// Class for MailDat version 18-01
        /// </summary>
        public class v1801 : RMB
        {
            /// <summary>
            /// Gets the version identifier
            /// </summary>
            public override string MDVersion
            {
                get
                {
                    return "18-1";
                }
            }

            /// <summary>
            /// Gets the input flat file record size
            /// </summary>
            public override int RecordSize
            {
                get
                {
                    // This must equal the sum of the field lengths in InitTableInfo.
                    return 316;
                }
            }

            /// <summary>
            /// Constructor. 
            /// </summary>
            /// <param name="dbServerInstance">Sql Server instance name for database server instance initializations</param>
            /// <param name="fileIsRequired">Identifies whether this mail.dat file is required.</param>
            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            /// <summary>
            /// Constructor. 
            /// </summary>
            /// <param name="msgLogger">Instance of logging for reporting errors.</param>
            /// <param name="fileIsRequired">Identifies whether this mail.dat file is required.</param>
            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="fileIsRequired">Identifies whether this mail.dat file is required.</param>
            public v1801(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Inits the db names
            /// </summary>
            /// <param name="dbName"></param>
            /// <param name="tableNameTemp"></param>
            /// <param name="tableNameFinal"></param>
            /// <param name="mdComplianceLevel"></param>
            public override void InitTableInfo(string dbName, string tableNameTemp,
                                     string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                int offset = 0;
                //Field Name, start offset,	Length,	Format Code, Notes
                FieldMapping.Add(new FieldData(offset, 8, "JobID", "1001"));  //Mail run identifier (123456)
                FieldMapping.Add(new FieldData((offset += 8), 8, "RMS_ID", "1002"));  //Unique return mail cross reference
                FieldMapping.Add(new FieldData(offset += 8, 34, "Barcode", "1003"));  //Identifies barcodes on returned mail
                FieldMapping.Add(new FieldData(offset += 34, 1, "ContentType", "1004"));  //Content type code
                FieldMapping.Add(new FieldData(offset += 1, 8, "OriginalJobID ", "1005"));  //Original mailing jobid
                FieldMapping.Add(new FieldData(offset += 8, 4, "OriginalUserLicenseCode", "1006"));  //Original user license code
                // Value is 250 characters wide here. The field lengths add up to
                // 8+8+34+1+8+4+250+1+1+1 = 316, which must equal RecordSize. Changing any width
                // means changing RecordSize as well.
                FieldMapping.Add(new FieldData(offset += 4, 250, "Value", "1007"));  //Value found in field data, such as a phone number, email address, or change of address
                FieldMapping.Add(new FieldData(offset += 250, 1, "TemplateCode", "1008"));  //Identifies the CQP Template code
                FieldMapping.Add(new FieldData(offset += 1, 1, "RecordStatus", "2000"));  //Identifies the status of the record with respect to the creation of a CQP process queue record (Field repeated)
                // ClosingCharacter starts at offset 315 here, the last byte of the 316-byte
                // record.
                FieldMapping.Add(new FieldData(offset += 1, 1, "ClosingCharacter", "9999"));  //Closing character

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                //****************************************************************************************************************
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMBID],[" + TableNameFinal + "].[RMS_ID]";
            }

            /// <summary>
            /// Gets the sql statements to copy the data from one version to a diffrent version
            /// </summary>
            /// <param name="mdVersionTarget"></param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // The comparison depends on the order of the version enum. Only targets that sort
                // before 18-01 add a copy statement.
                _listSqlCopyDataToDifferentMailDatVersion.Clear();

                if (mdVersionTarget < MailDatVersionIDTypes.MailDat_18_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801());
                }
            }
        }
        #endregion

    }
}
