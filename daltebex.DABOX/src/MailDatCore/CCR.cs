using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.CommonX.Constants;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    public abstract class CCR : MailDatTableImportBase
    {
        public override int BlockSize
        {
            get
            {
                /// <value>Determines size of blocks when pivoting</value>
                return 10000;
            }
        }
        public override MDFiles TableNameType
        {
            get { return MDFiles.CCR; }
        }

        public CCR() { }

        /// <summary>
        /// Constructor to call when Saving to the MailPiece Database and there is no guarantee 
        /// the table will be provided and so it is considered optional and constructor 
        /// param fileIsRequired is false
        /// </summary>
        /// <param name="dbServerInstance"></param>
        /// <param name="fileIsRequired"></param>
        public CCR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

        public CCR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

        public CCR(bool fileIsRequired) : base(fileIsRequired) { }

        public override string GetSQLCustomSplitTrayLevelForFlatFile(
            string customSplitName,
            string customTrayLevel,
            string listOfCsmContainerLevels,
            MDFiles pieceDetailFileType)
        {
            // The FROM list names SEG but no join condition for it appears in this fragment. The
            // MCR-qualified condition is completed by the shared MDSqlQueries helper, which begins
            // right after "MCR.".
            return "SELECT DISTINCT " + SqlFixedLengthOutputString +
                   Environment.NewLine + " FROM " + TableNameFinal + ",MCR,SEG" + // SEG table is optional
                   Environment.NewLine + " WHERE " + TableNameFinal + ".ComponentID=MCR.ComponentID and MCR." +
                   MDSqlQueries.GetSQLCustomSplitTrayLevelMPUID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }

        public override string GetSQLSplitByWBSPForFlatFile(
            string customSplitName,
            string userOptions,
            MDFiles pieceDetailFileType)
        {
            return "SELECT DISTINCT " + SqlFixedLengthOutputString +
                   Environment.NewLine + " FROM " + TableNameFinal + ",MCR,SEG" + // SEG table is optional
                   Environment.NewLine + " WHERE " + TableNameFinal + ".ComponentID=MCR.ComponentID and MCR." +
                   MDSqlQueries.GetSQL_WBSP_MPUID(customSplitName, userOptions);
        }

        /// <summary>
        /// Provides the SQL fragment for Order by and for MailDat data links.
        /// </summary>
        /// <param name="usePrimaryKey"></param>
        /// <returns>The SQL fragment for Order by and for MailDat data links.</returns>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // The leading space lets this fragment be appended directly to a query without its own
            // separator.
            string strSql = @" order by ";
            if (usePrimaryKey)
            {
                // use the primary key if you want your records sorted in the same order as they are in the original MailDat file
                strSql += TableNameFinal + ".[CCRID]";
            }
            else
            {
                // we do the only other case
                strSql += TableNameFinal + ".[ComponentID]";
            }
            return strSql;
        }

        /// <summary>
        /// Process any threaded optional features if there are any.
        /// </summary>
        public override void ProcessOptionalFeatures(object threadContext)
        {
            // see the interface definition for comments on this function or virtual function.

            // we covert the parameter into a meaningful type and do a little initialization
            _threadContextBase = threadContext as MDWorkerThreadContextBase;

            // init local success to operation status
            bool mdOpSucceeded = true;

            DateTime dtStart = DateTime.Now;
            // This label is passed to the epilogue together with dtStart to identify this table's
            // run.
            string strCount = @"CCR.ProcessOptionalFeatures " + _threadContextBase.TableName;

            try
            {
                object objMDChangerFields;
                // The changer options are optional. With no "MailDatChangerProperties" entry,
                // nothing is changed and the operation still counts as succeeded.
                CustomProcessOptionsMap.TryGetValue(@"MailDatChangerProperties", out objMDChangerFields);
                if (objMDChangerFields != null)
                {
                    mdOpSucceeded = ChangeMiscInfo((MailDatChangerProperties)objMDChangerFields);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged rather than rethrown, so the epilogue below still runs and
                // receives the failure status.
                _threadContextBase.LogMessageError(StringHelpers.GetExceptionMessage(e),
                     @"CCR.ProcessOptionalFeatures");
                mdOpSucceeded = false;
            }

            // Check for Thread Processing Epilogue
            DoThreadProcessEpilogue(strCount, mdOpSucceeded, dtStart);
        }

        #region Merge Renumbering Code

        /// <summary>
        /// Assume the fieldDataIn is good and change it if it is necessary.
        /// </summary>
        /// <param name="fieldPosition"></param>
        /// <param name="fieldDataIn"></param>
        /// <param name="fieldDataOut"></param>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            fieldDataOut = fieldDataIn;

            // We only change if we find something
            string strField = FieldMapping[fieldPosition].NameUpperCase;// get name of field we are processing
            switch (strField)
            {
                // These cases match the upper-cased field names. The order of FieldMapping decides
                // that JOBID is seen before COMPONENTID, so MDJobIDOrig holds this record's
                // original JobID when the ComponentID lookup runs.
                case "JOBID":
                    // do renumbering of Mail.dat file JobID after merge of input MDJobIDs = .. 
                    // The original JobID is needed to renumber key fields of the CCR File that are keys in other MailDat tables,
                    // therefore it has to be temporarily stored before getting the merged JobID.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "COMPONENTID":
                    // do renumbering of Mail.dat file ComponentID using original JobID after merge of input MDJobIDs = .. 
                    fieldDataOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldDataIn);
                    break;
            }
        }

        /// <summary>
        /// Build the update statements for the records read in.
        /// </summary>
        /// <param name="fieldCount"></param>
        /// <param name="dataReaderIn"></param>
        /// <param name="updateStatement"></param>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string strFldData = null;
            string strFieldValue = null;

            // construct the beginning of the Update Statement
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append(@"Update " + TableNameFinal + @" set ");

            // Format is:
            // Update DBName.dbo.CCR set ComponentID='99999999' where CCRID=CCRID;

            for (int i = 0; i < fieldCount; i++)
            {
                // Every mapped field is read as a string; a DBNull in any of the first
                // fieldCount columns reads as empty.
                strFldData = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];

                switch (FieldMapping[i].NameUpperCase)
                {
                    // JobID must precede ComponentID in FieldMapping, because GetCPTID is keyed by
                    // the JobID stored on this pass. Both version layouts put JobID at position 0
                    // and ComponentID at position 8.
                    case "JOBID":
                        // keep the original JobID for renumbering key fields of the CCR File that are keys in other MailDat tables.
                        MDJobIDOrig = strFldData;
                        break;
                    case "COMPONENTID":
                        // Only ComponentID is written back. JobID is captured but never added to
                        // this update statement.
                        strFieldValue = MDRenumberedKeys.GetCPTID(MDJobIDOrig, strFldData);
                        if (strFieldValue != strFldData)
                        {
                            // we have to add this field to the update statement
                            updateStatement.AppendFormat("ComponentID='{0}',", (strFieldValue ?? string.Empty).Replace("'", "''"));
                        }
                        break;
                }
            }
            // The length is compared with the prefix "Update " + TableNameFinal + " set ",
            // so this only holds when at least one "ComponentID=...," assignment was appended.
            // With no changed key, no statement is added for this record.
            if (updateStatement.Length > (@"Update " + TableNameFinal + @" set ").Length) // make sure our Update Statement has something in it
            {
                updateStatement.Remove(updateStatement.Length - 1, 1); // remove comma
                // The trailing comma from the last assignment is dropped before the where clause.
                // CCRID is read by column name and cast to int, so the reader must include that
                // column as an int, in addition to the fieldCount mapped fields read by position.
                updateStatement.AppendFormat(" where CCRID={0};", (int)dataReaderIn[@"CCRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }
        #endregion

        private bool ChangeMiscInfo(MailDatChangerProperties changerInfoFields)
        {
            bool mdOpSucceeded = true;

            try
            {
                DbHelperInstance dbHelperInstance = new DbHelperInstance(_threadContextBase.ConnStrInUse, @"");
                var updateStatement = new StringBuilder(512);
                // go through field list to find fields we want
                foreach (FieldData fld in FieldMapping)
                {
                    string fieldNameUpper = fld.NameUpperCase;

                    switch (fieldNameUpper)
                    {
                        case "CHARACTERISTIC":
                            // The literal "None" is treated as no change, the same as a null or
                            // empty value.
                            if (!string.IsNullOrEmpty(changerInfoFields.CCRCharacteristic) &&
                                changerInfoFields.CCRCharacteristic != "None")
                            {
                                // It should be a two character field
                                updateStatement.AppendFormat(@"Characteristic='{0}',",
                                    (StringHelpers.Left(changerInfoFields.CCRCharacteristic, fld.Length) ?? string.Empty).Replace("'", "''"));
                            }
                            break;
                        // CharacteristicType only exists in the 12-2 layout. For a 12-1 table this
                        // case is never reached, and a chosen type is silently ignored.
                        case "CHARACTERISTICTYPE":
                            if (!string.IsNullOrEmpty(changerInfoFields.CCRCharacteristicType) &&
                                changerInfoFields.CCRCharacteristicType != "None")
                            {
                                // It should be a one character field
                                updateStatement.AppendFormat(@"CharacteristicType='{0}',",
                                    (StringHelpers.Left(changerInfoFields.CCRCharacteristicType, fld.Length) ?? string.Empty).Replace("'", "''"));
                            }
                            break;
                    }
                } // for each fld in FieldList

                // Each assignment ends with a comma, so any non-empty builder holds at least one
                // "Field='x',". When neither changer value is set, or both are "None", no update
                // is executed.
                if (updateStatement.Length > 1) // make sure our Update Statement has something in it
                {
                    updateStatement.Remove(updateStatement.Length - 1, 1); // remove last comma
                    // The table name is prepended only after the comma is removed. There is no
                    // where clause, so every row in the table receives the chosen values.
                    updateStatement.Insert(0, @"Update " + TableNameFinal + @" Set ");
                    int rowsAffected = dbHelperInstance.SqlExecuteNonQuery(updateStatement.ToString());
                }
            }
            catch (Exception e)
            {
                _threadContextBase.LogMessageError(StringHelpers.GetExceptionMessage(e), @"CCR.ChangeMiscInfo");
                mdOpSucceeded = false;
            }

            return mdOpSucceeded;
        }

        protected override void InitComplianceValidationData()
        {
            // MD_JOB_ID
            StoreComplianceValidationDataRecord("JobID", "CCR-1001",
                MDImportFieldTypes.UpperCaseCharacter, MailDatVersionIDTypes.v1200, MailDatVersionIDTypes.vMax, 0,
                MDImportComplianceLevels.level0, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Critical | MDImportErrorMask.NoImport,
                MDImportComplianceLevels.level1, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Critical | MDImportErrorMask.NoImport,
                MDImportComplianceLevels.level2, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Critical | MDImportErrorMask.NoImport,
                MDImportComplianceLevels.level3, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Critical | MDImportErrorMask.NoImport);

            // ComponentID
            StoreComplianceValidationDataRecord("ComponentID", "CCR-1004",
                MDImportFieldTypes.UpperCaseCharacter, MailDatVersionIDTypes.v1200, MailDatVersionIDTypes.vMax, 0,
                MDImportComplianceLevels.level0, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Critical | MDImportErrorMask.Redundant,
                MDImportComplianceLevels.level1, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Critical | MDImportErrorMask.Redundant,
                MDImportComplianceLevels.level2, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Warning | MDImportErrorMask.Critical | MDImportErrorMask.Redundant,
                MDImportComplianceLevels.level3, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.Warning | MDImportErrorMask.Critical | MDImportErrorMask.Redundant);

            // CharacteristicType
            StoreComplianceValidationDataRecord("CharacteristicType", "CCR-1005",
                MDImportFieldTypes.GenericCharacter, MailDatVersionIDTypes.v1200, MailDatVersionIDTypes.vMax, 0,
                MDImportComplianceLevels.level0, MDImportFieldRequires.Optional, MDImportErrorMask.Critical | MDImportErrorMask.Redundant | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level1, MDImportFieldRequires.Optional, MDImportErrorMask.Critical | MDImportErrorMask.Redundant | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level2, MDImportFieldRequires.Optional, MDImportErrorMask.Critical | MDImportErrorMask.Redundant | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level3, MDImportFieldRequires.Optional, MDImportErrorMask.Critical | MDImportErrorMask.Redundant | MDImportErrorMask.NullField);

            // Characteristic
            StoreComplianceValidationDataRecord("Characteristic", "CCR-1002",
                MDImportFieldTypes.GenericCharacter, MailDatVersionIDTypes.v1200, MailDatVersionIDTypes.vMax, 0,
                MDImportComplianceLevels.level0, MDImportFieldRequires.Optional, MDImportErrorMask.Critical | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level1, MDImportFieldRequires.Optional, MDImportErrorMask.Critical | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level2, MDImportFieldRequires.Yes, MDImportErrorMask.Critical | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level3, MDImportFieldRequires.Yes, MDImportErrorMask.Critical | MDImportErrorMask.NullField);

            // RecordStatus
            StoreComplianceValidationDataRecord("RecordStatus", "CCR-2000",
                MDImportFieldTypes.GenericCharacter, MailDatVersionIDTypes.v1200, MailDatVersionIDTypes.vMax, 0,
                MDImportComplianceLevels.level0, MDImportFieldRequires.Optional, MDImportErrorMask.Error | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level1, MDImportFieldRequires.Optional, MDImportErrorMask.Error | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level2, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level3, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.NullField);

            // ClosingCharacter
            StoreComplianceValidationDataRecord("ClosingCharacter", "CCR-9999",
                MDImportFieldTypes.GenericCharacter, MailDatVersionIDTypes.v1200, MailDatVersionIDTypes.vMax, 0,
                MDImportComplianceLevels.level0, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level1, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level2, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.NullField,
                MDImportComplianceLevels.level3, MDImportFieldRequires.Yes, MDImportErrorMask.Error | MDImportErrorMask.NullField);
        }

        private string GetSqlCopyDataToMailDatVersion1201From1202()
        {
            var sbSql = new StringBuilder(4096);
            var tempTableName = TableNameFinal + "_Target";
            try
            {
                // Downgrade from 12-2 to 12-1: CharacteristicType is left out of the select, so
                // its values are lost. The remaining columns keep the 12-1 order.
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.ComponentID");
                sbSql.Append(",T.Characteristic");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.ClosingCharacter");
                // The identity column (TableNameFinal + "ID") is carried over so the original
                // record order and row keys survive the rebuild.
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + "Into " + tempTableName);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The order is select-into the "_Target" copy, drop the original table, then
                // rename the copy to the original name. A leftover "_Target" table from an earlier
                // failed run would make the Into fail.
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tempTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CCR.GetSqlCopyDataToMailDatVersion1201From1202", e));
            }
            return sbSql.ToString();
        }

        private string GetSqlCopyDataToMailDatVersion1202From1201()
        {
            var sbSql = new StringBuilder(4096);
            var tempTableName = TableNameFinal + "_Target";
            try
            {
                sbSql.Append("Select T.JobID");
                sbSql.Append(",T.ComponentID");
                // Upgrade from 12-1 to 12-2: CharacteristicType is inserted as a single blank
                // between ComponentID and Characteristic, matching the 12-2 field order.
                sbSql.Append(",Space(1) as CharacteristicType");
                sbSql.Append(",T.Characteristic");
                sbSql.Append(",T.RecordStatus");
                sbSql.Append(",T.ClosingCharacter");
                sbSql.Append(",T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + "Into " + tempTableName);
                sbSql.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSql.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbSql.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSql.Append(Environment.NewLine + ";Exec sp_rename '" + tempTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "CCR.GetSqlCopyDataToMailDatVersion1202From1201", e));
            }
            return sbSql.ToString();
        }

        #region MailDat version FieldDatas

        /// <summary>
        /// Class that may be used to specify version specific detail record attributes.
        /// It serves two purposes:
        ///           1) creation of static file with FieldData descriptions for analysis in 
        ///              spreadsheets
        ///           2) serving the base class for specific mailing data instances.
        /// Provides contract that all versions must meet.
        /// It is constructed in case we support multiple versions with specialized file 
        /// formats within one application.
        /// </summary>
        public class v1201 : CCR
        {
            public override string MDVersion
            {
                get { return @"12-1"; }
            }

            public override int RecordSize
            {
                get { return 20; }
            }

            public v1201(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1201(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Offsets are zero-based and contiguous: 8 + 8 + 2 + 1 + 1 = 20, which equals
                // RecordSize. Any change to a length must shift later offsets and RecordSize to
                // match.
                FieldMapping.Add(new FieldData(0, 8, @"JobID", @"1001"));
                FieldMapping.Add(new FieldData(8, 8, @"ComponentID", @"1004"));
                FieldMapping.Add(new FieldData(16, 2, @"Characteristic", @"1002"));
                FieldMapping.Add(new FieldData(18, 1, @"RecordStatus", @"2000"));
                FieldMapping.Add(new FieldData(19, 1, @"ClosingCharacter", @"9999"));
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // The CCRID and ComponentID columns are appended after the fixed-length record
                // fields so callers can order and join on them. The fixed-length record text stays
                // first.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + @",[" + TableNameFinal + "].[CCRID],[" + TableNameFinal + "].[ComponentID]";
            }

            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Only do this if the Target MD version is higher than the current MD version we are processing.
                if (mdVersionTarget > MailDatVersionIDTypes.v1201)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201());
                }
                else
                {
                    // clear this because we are not going to upgrade anything.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }

        public class v1202 : CCR
        {
            public override string MDVersion
            {
                get { return @"12-2"; }
            }

            public override int RecordSize
            {
                get { return 21; }
            }

            public v1202(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1202(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
            public v1202(bool fileIsRequired) : base(fileIsRequired) { }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // The 12-2 layout inserts CharacteristicType at offset 16, shifting the later
                // fields by one: 8 + 8 + 1 + 2 + 1 + 1 = 21, which equals RecordSize.
                FieldMapping.Add(new FieldData(0, 8, @"JobID", @"1001"));
                FieldMapping.Add(new FieldData(8, 8, @"ComponentID", @"1004"));
                FieldMapping.Add(new FieldData(16, 1, @"CharacteristicType", @"1005"));
                FieldMapping.Add(new FieldData(17, 2, @"Characteristic", @"1002"));
                FieldMapping.Add(new FieldData(19, 1, @"RecordStatus", @"2000"));
                FieldMapping.Add(new FieldData(20, 1, @"ClosingCharacter", @"9999"));
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + @",[" + TableNameFinal + "].[CCRID],[" + TableNameFinal + "].[ComponentID]";
            }


            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Only do this if the Target MD version is lower than the current MD version we are processing.
                if (mdVersionTarget < MailDatVersionIDTypes.v1202)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202());
                }
                else
                {
                    // clear this because we are not going to upgrade anything.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

        }
        #endregion

    }
}
