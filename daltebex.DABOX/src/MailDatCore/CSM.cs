/*
 * Supplies the CSM table's overrides of MailDatTableImportBase: SQL text for flat-file output and
 * record ordering, key renumbering for merges, change-log loading and saving, and an optional
 * delete of mother pallets. Renumbering has two halves: StoreRenumberedKeyFieldValues records each
 * final row's CSMID in the map it is given, keyed by JobID and ContainerID, and the two merge
 * methods translate container and segment id columns through MDRenumberedKeys with GetCSMID and
 * GetSEGID. Both merge methods need the JobID column to be read before the key columns of the same
 * row, because the original job id kept in MDJobIDOrig is half of every lookup key.
 * ProcessOptionalFeatures stores the worker context in _threadContextBase, which the private
 * delete methods then use for the connection string and for logging, so they only work once it has
 * been set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.DABOX.Properties;

namespace daltebex.DABOX.MailDatCore {
    public abstract partial class CSM : MailDatTableImportBase {

        /// <summary>
        /// A fixed 10000 for this table, whichever constructor was used.
        /// </summary>
        public override int BlockSize { get { return 10000; } }

        /// <summary>
        /// Each constructor only forwards its arguments to the matching MailDatTableImportBase
        /// constructor and sets no CSM-specific state.
        /// </summary>
        public CSM() : base() {
        }

        public CSM(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired) 
        {
        }

        public CSM(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired) 
        {
        }

        public CSM(bool fileIsRequired)
            : base(fileIsRequired) {
        }

        /// <summary>
        /// Builds a SELECT over CSM that keeps a row when its ContainerID or SiblingRefID is a
        /// listed handling unit, or when the row is the parent of one. The list table is chosen
        /// from customSplitName alone. For example, "5D" reads ContainerIDsHandlingUnitsAuto and
        /// "Letters" reads ContainerIDsHandlingUnitsOther.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType) {          
            string strSql = "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine +
                            " FROM CSM" + System.Environment.NewLine +
                            " WHERE ";
            // The comparison is ordinal and case-sensitive, so "customauto" or "5d" falls through
            // to the Other list.
            if (customSplitName == "CustomAuto" || customSplitName == "5D") {
                // The SiblingRefID<>'' guard on the parent test keeps rows that have no sibling
                // from matching a handling unit whose ParentContainerID is also empty. Without it,
                // every sibling-less row would be selected whenever such a unit exists.
                strSql +=   "( ContainerID in (select ContainerID from ContainerIDsHandlingUnitsAuto) or " +
                            "SiblingRefID in (select ContainerID from ContainerIDsHandlingUnitsAuto) or " +
                            "ContainerID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto) or " +
                            "(SiblingRefID<>'' and SiblingRefID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto)) )";
            } else {
                strSql +=   "( ContainerID in (select ContainerID from ContainerIDsHandlingUnitsOther) or " +
                            "SiblingRefID in (select ContainerID from ContainerIDsHandlingUnitsOther) or " +
                            "ContainerID in (select ParentContainerID from ContainerIDsHandlingUnitsOther) or " +
                            "(SiblingRefID<>'' and SiblingRefID in (select ParentContainerID from ContainerIDsHandlingUnitsOther)) )";
            }
            return strSql;
        }

        /// <summary>
        /// Only the SELECT list and FROM come from this class; the whole WHERE text is built by
        /// MDSqlQueries.GetSql_WBSPFilter from customSplitName and userOptions.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType) {
            return  "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine +
                    " FROM CSM" + System.Environment.NewLine +
                    MDSqlQueries.GetSql_WBSPFilter(customSplitName, userOptions);
        }

        /// <summary>
        /// Returns a clause that starts with a space so it can be appended straight after a WHERE.
        /// With TableNameFinal T, true gives " order by T.[CSMID]" and false gives " order by
        /// T.[SegmentID],T.[ContainerID]".
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey) {
            string sqlClauseOrderRecordsBy = " order by ";
            if (usePrimaryKey) {
                sqlClauseOrderRecordsBy += TableNameFinal + ".[CSMID]";
            } else {
                sqlClauseOrderRecordsBy += TableNameFinal + ".[SegmentID]," +
                                        TableNameFinal + ".[ContainerID]";
            }
            return sqlClauseOrderRecordsBy;
        }

        /// <summary>
        /// Reads every row of the final table and calls SetCSMID(JobID, ContainerID, CSMID as
        /// text), so a later GetCSMID with the same job and container returns that row's CSMID. The
        /// method never returns false: any failure, including a DBNull or a non-string JobID or
        /// ContainerID, or a non-int CSMID hitting the casts, is rethrown as a new Exception.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys) {
            bool success = true;
            using (SqlCommand dbCommand = new System.Data.SqlClient.SqlCommand()) {
                using (SqlConnection dbConnection = new SqlConnection()) {
                    try {
                        dbConnection.ConnectionString = dbConnectionStr;
                        dbConnection.Open();
                        dbCommand.Connection = dbConnection;
                        // A CommandTimeout of 0 lets the full-table read run without a time limit,
                        // which matters for large jobs.
                        dbCommand.CommandTimeout = 0;

                        dbCommand.CommandText =   "Select JobID,ContainerID,CSMID From " + TableNameFinal;

                        using (IDataReader mdDBReader = dbCommand.ExecuteReader()){
                            while (mdDBReader.Read()) {
                                // A repeated JobID and ContainerID pair is passed to SetCSMID
                                // again; what it does with the earlier value is up to
                                // MailDatRenumberedKeyFields.
                                mdRemappedKeys.SetCSMID((string)mdDBReader["JobID"], (string)mdDBReader["ContainerID"], ((int)mdDBReader["CSMID"]).ToString());
                            }
                        }
                    }
                    catch (Exception ex) {
                        // Only the message text of the caught exception is carried over, formatted
                        // with the table name and this method's label.
                        throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys, TableNameFinal, ex.GetExceptionMessage(), "CSM.StoreRenumberedKeyFieldValues"));
                    }
                    finally {
                        // Closing in finally releases the connection even when the read or a cast
                        // fails, before the wrapped exception leaves the method.
                        dbConnection.Close();
                        dbConnection.Dispose();
                        dbCommand.Dispose();
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Maps one field of an incoming record to its merged value. A JobID is replaced by
        /// MDJobIDMerge, but the incoming value is kept in MDJobIDOrig, because the key lookups for
        /// the later fields of the same record must use the original job. For example, JobID "J1"
        /// becomes MDJobIDMerge, and then ContainerID "17" becomes GetCSMID("J1", "17"). If JobID
        /// comes after a key field in FieldMapping, that key is looked up with the previous
        /// record's job id.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut) {
            switch (FieldMapping[fieldPosition].NameUpperCase) {
                case "JOBID":
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "CONTAINERID":
                case "PARENTCONTAINERID":
                case "SIBLINGREFID":
                case "SUPPLEMENTALPHYSICALCONTAINERID":
                    // All four container reference columns share the CSMID map, so a parent,
                    // sibling or supplemental reference is renumbered the same way as the
                    // ContainerID it points at.
                    fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                    break;
                case "SEGMENTID":
                    fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        /// <summary>
        /// Appends to updateStatements one UPDATE per reader row, setting only the key columns
        /// whose mapped value differs from the stored value. updateStatement is a scratch buffer
        /// reused across rows. For example, ContainerID 5 mapped to 12 with SegmentID unchanged
        /// gives "Update T set ContainerID='12' where CSMID=40;". CSMID is read by name after the
        /// loop as an int, so it must lie beyond the first fieldCount columns, all of which are
        /// cast to string.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(
            int fieldCount, 
            IDataReader dataReaderIn, 
            ref System.Text.StringBuilder updateStatements, 
            StringBuilder updateStatement) 
        {
            string fieldDataIn = null;
            string fieldDataOut = null;
            // Clearing the scratch builder first keeps SET clauses from the previous row out of
            // this row's statement.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");
            for (int fieldPosition = 0; fieldPosition < fieldCount; ++fieldPosition) {
                // Every column is cast to string, so the reader is expected to return only text
                // columns in mapped order; a non-string value throws InvalidCastException and a
                // DBNull reads as empty.
                fieldDataIn = dataReaderIn.IsDBNull(fieldPosition) ? "" : (string)dataReaderIn[fieldPosition];
                switch (FieldMapping[fieldPosition].NameUpperCase) {
                    case "JOBID":
                        // JobID only primes MDJobIDOrig for the lookups that follow; no SET clause
                        // rewrites the job id here.
                        MDJobIDOrig = fieldDataIn;
                        break;
                    case "CONTAINERID":
                        fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                        if (fieldDataOut != fieldDataIn) {
                            // EscapeSqlLiteral doubles single quotes, so a mapped id O'1 is
                            // written as 'O''1' and cannot end the literal early.
                            updateStatement.AppendFormat("ContainerID='{0}',", EscapeSqlLiteral(fieldDataOut));
                        }
                        break;
                    case "PARENTCONTAINERID":
                        fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                        if (fieldDataOut != fieldDataIn) {
                            updateStatement.AppendFormat("ParentContainerID='{0}',", EscapeSqlLiteral(fieldDataOut));
                        }
                        break;
                    case "SEGMENTID":
                        fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                        if (fieldDataOut != fieldDataIn) {
                            updateStatement.AppendFormat("SegmentID='{0}',", EscapeSqlLiteral(fieldDataOut));
                        }
                        break;
                    case "SIBLINGREFID":
                        fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                        if (fieldDataOut != fieldDataIn) {
                            updateStatement.AppendFormat("SiblingRefID='{0}',", EscapeSqlLiteral(fieldDataOut));
                        }
                        break;
                    case "SUPPLEMENTALPHYSICALCONTAINERID":
                        fieldDataOut = MDRenumberedKeys.GetCSMID(MDJobIDOrig, fieldDataIn);
                        if (fieldDataOut != fieldDataIn) {
                            updateStatement.AppendFormat("SupplementalPhysicalContainerID='{0}',", EscapeSqlLiteral(fieldDataOut));
                        }
                        break;
                    default:
                        break;
                }
            }
            // The builder starts as "Update " + TableNameFinal + " set ", so a length above that
            // means at least one "col='x'," pair was appended; rows whose keys all map to
            // themselves produce no statement.
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length) {
                // Drops the trailing comma left by the last "col='x'," pair.
                updateStatement.Remove(updateStatement.Length - 1, 1);
                updateStatement.AppendFormat(" where CSMID={0};", (int)dataReaderIn["CSMID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Doubles every single quote; null stays null, and AppendFormat writes a null argument as
        /// empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns null, not an empty table, when ChangesLoggerCSM reports failure, so callers must
        /// check for null. A new logger is created on every call, so nothing is shared between
        /// loads.
        /// </summary>
        public static DataTable LoadChangesDataFromDBTable(string dbConnectionStr, string sqlFromWhereOrderByClauses, string mdVersion) {
            DataTable changesLogDataTable = null;
            ChangesLoggerCSM changesLoggerCSM = new ChangesLoggerCSM();
            if (changesLoggerCSM.LoadChangesDataFromDBTable(dbConnectionStr, sqlFromWhereOrderByClauses, mdVersion)) {
                changesLogDataTable = changesLoggerCSM.ChangesLogDataTable;
            }
            return changesLogDataTable;
        }

        /// <summary>
        /// Uses the whole CSM table in CSMID order.
        /// </summary>
        public static DataTable LoadChangesDataFromDBTable(string dbConnectionStr, string mdVersion) {
            string clausesFromWhereOrderBy = "From CSM Order By CSMID";
            return CSM.LoadChangesDataFromDBTable(dbConnectionStr, clausesFromWhereOrderBy, mdVersion);
        }

        /// <summary>
        /// Same null-on-failure contract as the database loader, reading from a data file instead.
        /// </summary>
        public static DataTable LoadChangesDataFromFile(string dataFileFullName, string mdVersion) {
            DataTable changesLogDataTable = null;
            ChangesLoggerCSM changesLoggerCSM = new ChangesLoggerCSM();
            if (changesLoggerCSM.LoadChangesDataFromFile(dataFileFullName, mdVersion)) {
                changesLogDataTable = changesLoggerCSM.ChangesLogDataTable;
            }
            return changesLogDataTable;
        }
        /// <summary>
        /// threadContext must be an MDWorkerThreadContextBase: the "as" cast gives null for
        /// anything else, and reading TableName for the label would then throw before the try
        /// block. The epilogue runs whether or not any deletion was requested.
        /// </summary>
        public override void ProcessOptionalFeatures(object threadContext) {
            _threadContextBase = threadContext as MDWorkerThreadContextBase;
            bool success        = true;
            DateTime taskStart  = DateTime.Now;
            string  taskLabel   = "CSM.ProcessOptionalFeatures " + _threadContextBase.TableName;

            try {
                object deleteMitherPalle;
                // A missing key leaves deleteMitherPalle null, so nothing is deleted. A value that
                // cannot be unboxed to DeleteMotherPalletTypes makes the cast throw, which is
                // logged below and marks the task failed.
                this.CustomProcessOptionsMap.TryGetValue("MotherPalletTypesToDelete", out deleteMitherPalle);
                if (deleteMitherPalle != null && (DeleteMotherPalletTypes)deleteMitherPalle != DeleteMotherPalletTypes.None) {
                    success = DeleteMotherPallets((DeleteMotherPalletTypes)deleteMitherPalle);
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.ProcessOptionalFeatures");
                success = false;
            }
            // Receives the combined success flag and the start time on both the normal and the
            // error path.
            DoThreadProcessEpilogue(taskLabel, success, taskStart);
        }

        /// <summary>
        /// Uses a fresh ChangesLoggerCSM each call, passes false as its third argument, and returns
        /// the logger's own result.
        /// </summary>
        public static bool SaveChangesDataToFile(System.Data.DataTable dataTable, string dataFileFullName) {
            ChangesLoggerCSM changesLoggerCSM = new ChangesLoggerCSM();
            return changesLoggerCSM.SaveChangesDataToFile(dataTable, dataFileFullName, false);
        }

        public virtual void SetFieldMapping() { 
        }

        #region Optional Feature Delete Mother Pallets
        /// <summary>
        /// The filter marks containers that some non-pallet CSM row names as its ParentContainerID,
        /// that is, containers that own children. If the flags share any bit with All, only the
        /// all-types delete runs and the other bits are ignored. Otherwise each set flag runs its
        /// own delete in a fixed order, and results are ANDed. For example, DADC|DSCF runs the DADC
        /// delete, then the DSCF delete, and returns false if either fails, while a failing DADC
        /// step does not stop the DSCF step.
        /// </summary>
        private bool DeleteMotherPallets(DeleteMotherPalletTypes palletTypesToDelete) {
            bool success = true;
            try {
                DbHelperInstance dbHelperI = new DbHelperInstance(_threadContextBase.ConnStrInUse, string.Empty);
                string filterContainersThatOwnChildren = "ContainerID in ( Select ParentContainerID from CSM where ContainerType not in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";

                if (palletTypesToDelete != DeleteMotherPalletTypes.None) {
                    if ((palletTypesToDelete & DeleteMotherPalletTypes.All) > 0) {
                        success = DeleteMotherPalletsAll(dbHelperI, filterContainersThatOwnChildren);
                    } else {
                        if ((palletTypesToDelete & DeleteMotherPalletTypes.DADC) > 0) {
                            success &= DeleteMotherPalletsDADC(dbHelperI, filterContainersThatOwnChildren);
                        }
                        if ((palletTypesToDelete & DeleteMotherPalletTypes.DDU) > 0) {
                            success &= DeleteMotherPalletsDDU(dbHelperI, filterContainersThatOwnChildren);
                        }
                        if ((palletTypesToDelete & DeleteMotherPalletTypes.DNDC) > 0) {
                            success &= DeleteMotherPalletsDNDC(dbHelperI, filterContainersThatOwnChildren);
                        }
                        if ((palletTypesToDelete & DeleteMotherPalletTypes.DSCF) > 0) {
                            success &= DeleteMotherPalletsDSCF(dbHelperI, filterContainersThatOwnChildren);
                        }
                        if ((palletTypesToDelete & DeleteMotherPalletTypes.MixedADC) > 0) {
                            success &= DeleteMotherPalletsMixedADC(dbHelperI, filterContainersThatOwnChildren);
                        }
                        if ((palletTypesToDelete & DeleteMotherPalletTypes.MixedNDC) > 0) {
                            success &= DeleteMotherPalletsMixedNDC(dbHelperI, filterContainersThatOwnChildren);
                        }
                    }
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPallets");
                success = false;
            }      
            return success;
        }

        /// <summary>
        /// Deletes the rows whose SiblingRefID names a mother pallet first, then the mother
        /// pallets. The order matters because the first subquery finds the pallets by selecting
        /// them: if the pallets went first, the subquery would find nothing and their sibling rows
        /// would stay. Both counts are summed and logged only when above zero. Errors are logged
        /// and turn the result to false rather than propagating.
        /// </summary>
        private bool DeleteMotherPalletsAll(DbHelperInstance dbHelperI, string filterContainersThatOwnChildren) {
            bool success = true;
            try {
                Int32 recordCountTotal = 0;
                string strSql = "Delete from CSM " +
                                " where SiblingRefID in (Select ContainerID from CSM " +
                                                            "where " + filterContainersThatOwnChildren +
                                                            " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
                recordCountTotal = dbHelperI.SqlExecuteNonQuery(strSql);

                strSql = "Delete from CSM " +
                         " where " + filterContainersThatOwnChildren +
                         " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                recordCountTotal += dbHelperI.SqlExecuteNonQuery(strSql);

                if (recordCountTotal > 0) {
                    _threadContextBase.LogMessageInfo("Deleted " + recordCountTotal.ToString() + " CSM mother pallets.","");
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPalletsAll");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same two-step delete as the all-types version, limited to pallets with
        /// EntryPointFacilityType 'R'.
        /// </summary>
        private bool DeleteMotherPalletsDADC(DbHelperInstance dbHelperI, string filterContainersThatOwnChildren) {
            bool success = true;
            try {
                Int32 recordCountTotal = 0;
                string strSql = "Delete from CSM " +
                                " where SiblingRefID in (Select ContainerID from CSM " +
                                                            "where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('R')" +
                                                            " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
                recordCountTotal = dbHelperI.SqlExecuteNonQuery(strSql);

                strSql = "Delete from CSM " +
                         " where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('R')" +
                         " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                recordCountTotal += dbHelperI.SqlExecuteNonQuery(strSql);
                if (recordCountTotal > 0) {
                    _threadContextBase.LogMessageInfo("Deleted " + recordCountTotal.ToString() + " DADC CSM mother pallets.","");
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPalletsDADC");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same two-step delete, limited to EntryPointFacilityType 'D'.
        /// </summary>
        private bool DeleteMotherPalletsDDU(DbHelperInstance dbHelperI, string filterContainersThatOwnChildren) {
            bool success = true;
            try {
                Int32 recordCountTotal = 0;
                string strSql = "Delete from CSM " +
                                " where SiblingRefID in (Select ContainerID from CSM " +
                                                            "where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('D')" +
                                                            " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
                recordCountTotal = dbHelperI.SqlExecuteNonQuery(strSql);

                strSql = "Delete from CSM " +
                         " where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('D')" +
                         " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                recordCountTotal += dbHelperI.SqlExecuteNonQuery(strSql);
                if (recordCountTotal > 0) {
                    _threadContextBase.LogMessageInfo("Deleted " + recordCountTotal.ToString() + " DDU CSM mother pallets.","");
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPalletsDDU");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same two-step delete, with EntryPointFacilityType 'A' or 'B' in one pass, so the log
        /// reports a single combined count.
        /// </summary>
        private bool DeleteMotherPalletsDNDC(DbHelperInstance dbHelperI, string filterContainersThatOwnChildren) {
            bool success = true;
            try {
                Int32 recordCountTotal = 0;
                string strSql = "Delete from CSM " +
                                " where SiblingRefID in (Select ContainerID from CSM " +
                                                            "where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('A','B')" +
                                                            " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
                recordCountTotal = dbHelperI.SqlExecuteNonQuery(strSql);

                strSql = "Delete from CSM " +
                         " where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('A','B')" +
                         " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                recordCountTotal += dbHelperI.SqlExecuteNonQuery(strSql);
                if (recordCountTotal > 0) {
                    _threadContextBase.LogMessageInfo("Deleted " + recordCountTotal.ToString() + " DNDC/DASF CSM mother pallets.","");
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPalletsDNDC");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same two-step delete, limited to EntryPointFacilityType 'S'.
        /// </summary>
        private bool DeleteMotherPalletsDSCF(DbHelperInstance dbHelperI, string filterContainersThatOwnChildren) {
            bool success = true;
            try {
                Int32 recordCountTotal = 0;
                string strSql = "Delete from CSM " +
                                " where SiblingRefID in (Select ContainerID from CSM " +
                                                            "where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('S')" +
                                                            " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
                recordCountTotal = dbHelperI.SqlExecuteNonQuery(strSql);

                strSql = "Delete from CSM " +
                         " where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('S')" +
                         " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                recordCountTotal += dbHelperI.SqlExecuteNonQuery(strSql);
                if (recordCountTotal > 0) {
                    _threadContextBase.LogMessageInfo("Deleted " + recordCountTotal.ToString() + " DSCF CSM mother pallets.","");
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPalletsDSCF");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same two-step delete for EntryPointFacilityType 'O', narrowed further to ContainerLevel
        /// 'AB' or 'AH'. This keeps it apart from the mixed NDC delete, which uses the same
        /// facility type.
        /// </summary>
        private bool DeleteMotherPalletsMixedADC(DbHelperInstance dbHelperI, string filterContainersThatOwnChildren) {
            bool success = true;
            try {
                Int32 recordCountTotal = 0;
                string strSql = "Delete from CSM " +
                                " where SiblingRefID in (Select ContainerID from CSM " +
                                                            "where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('O')" +
                                                            " and ContainerLevel in ('AB','AH')" +
                                                            " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
                recordCountTotal = dbHelperI.SqlExecuteNonQuery(strSql);

                strSql = "Delete from CSM " +
                         " where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('O')" +
                         " and ContainerLevel in ('AB','AH')" +
                         " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                recordCountTotal += dbHelperI.SqlExecuteNonQuery(strSql);
                if (recordCountTotal > 0) {
                    _threadContextBase.LogMessageInfo("Deleted " + recordCountTotal.ToString() + " mixed ADC CSM mother pallets.","");
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPalletsMixedADC");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Same two-step delete for EntryPointFacilityType 'O' with ContainerLevel 'AG' only.
        /// Running it together with the mixed ADC delete removes all three of those levels.
        /// </summary>
        private bool DeleteMotherPalletsMixedNDC(DbHelperInstance dbHelperI, string filterContainersThatOwnChildren) {
            bool success = true;
            try {
                Int32 recordCountTotal = 0;
                string strSql = "Delete from CSM " +
                                " where SiblingRefID in (Select ContainerID from CSM " +
                                                            "where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('O')" +
                                                            " and ContainerLevel in ('AG')" +
                                                            " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
                recordCountTotal = dbHelperI.SqlExecuteNonQuery(strSql);

                strSql = "Delete from CSM " +
                         " where " + filterContainersThatOwnChildren + " and EntryPointFacilityType in ('O')" +
                         " and ContainerLevel in ('AG')" +
                         " and ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll();
                recordCountTotal += dbHelperI.SqlExecuteNonQuery(strSql);
                if (recordCountTotal > 0) {
                    _threadContextBase.LogMessageInfo("Deleted " + recordCountTotal.ToString() + " mixed NDC CSM mother pallets.","");
                }
            }
            catch (Exception ex) {
                _threadContextBase.LogMessageError(ex.GetExceptionMessage(), "CSM.DeleteMotherPalletsMixedNDC");
                success = false;
            }
            return success;
        }
        #endregion
    }
}
