/*
 * Maps the RMS Mail.dat record onto SQL Server tables in four fixed-width layouts and moves stored
 * rows between those layouts. The abstract RMS class holds what every layout shares: per-field
 * compliance rules, ORDER BY and flat-file SELECT text, key renumbering used when jobs are merged,
 * and SQL that rebuilds the table with another column set. Each nested class (v1702, v2101, v2201,
 * v2301) supplies its version string, record size, field map and the chain of rebuild steps to
 * each target version. InitTableInfo must run first, because it sets TableNameFinal and
 * SqlFixedLengthOutputString, which the other SQL builders read.
 */
namespace daltebex.DABOX.MailDatCore
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using System.Data.SqlClient;
    using CsvHelper;
    using daltebex.Helpers.Misc;
    using daltebex.Helpers.Files;
    using daltebex.Helpers.Data;
    using daltebex.CommonX.Enumerations;

    using daltebex.DABOX.Properties;

    /// <summary>
    /// Shared RMS behaviour; the nested version classes differ only in version string, record size,
    /// field layout and which rebuild steps they queue for a target version.
    /// </summary>
    public abstract class RMS : MailDatTableImportBase
    {
        /// <summary>
        /// Fixed at 10000 for every RMS layout; the nested classes do not override it.
        /// </summary>
        public override int BlockSize { get { return 10000; } }

        /// <summary>
        /// Identifies this table as the RMS file to the import base class.
        /// </summary>
        public override MDFiles TableNameType { get { return MDFiles.RMS; } }


        public RMS() { }

        /// <summary>
        /// The constructors only forward to MailDatTableImportBase; table names and field maps are
        /// not set until InitTableInfo runs.
        /// </summary>
        public RMS(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

        public RMS(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

        public RMS(bool fileIsRequired) : base(fileIsRequired) { }

        /// <summary>
        /// Registers one validation record per field. Each call passes the field name, its code, a
        /// field type, a first and last Mail.dat version, 0, then four groups of compliance level,
        /// requirement and error mask, one group each for MDAll, MDFALSEComplaint, MDStrict and
        /// MDSUPER.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // JobID is Reject at all four levels and rejects both a missing and an invalid value.
            StoreComplianceValidationDataRecord("JobID",              "RMS-1001", MDImportFieldTypes.X, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.Reject,    MDImportErrorMask.Error_Field_Rejects_MISSING_and_INVALID_VALUE, MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.Reject,    MDImportErrorMask.Error_Field_Rejects_MISSING_and_INVALID_VALUE, MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject,    MDImportErrorMask.Error_Field_Rejects_MISSING_and_INVALID_VALUE, MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING_and_INVALID_VALUE);
            // RMS_ID tightens with the level: MustFill at MDAll and MDFALSEComplaint, Reject at
            // MDStrict and MDSUPER, and only MDSUPER switches the mask to reject an invalid format
            // as well as a missing value.
            StoreComplianceValidationDataRecord("RMS_ID",             "RMS-1002", MDImportFieldTypes.X, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING_and_INVALID_FORMAT);
            StoreComplianceValidationDataRecord("CampaignTitle",      "RMS-1003", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDStrict, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING);
            StoreComplianceValidationDataRecord("CampaignCode",       "RMS-1004", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDStrict, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING);
            StoreComplianceValidationDataRecord("CampaignSerialGrouping", "RMS-1005", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Field_Reject_MISSING,               MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Field_Reject_MISSING,               MDImportComplianceLevels.MDStrict, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Field_Reject_MISSING,               MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Field_Reject_MISSING);
            StoreComplianceValidationDataRecord("DisplayName",        "RMS-1006", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDStrict, MDImportFieldRequires.MustFill, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING,              MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING);
            // StartDate and EndDate are type D and keep the advisory mask at every level; only the
            // requirement changes, from MustFill at the two looser levels to Reject at MDStrict
            // and MDSUPER.
            StoreComplianceValidationDataRecord("StartDate",          "RMS-1007", MDImportFieldTypes.D, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill, MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING,                MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING,                MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject,   MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING,                MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING);
            StoreComplianceValidationDataRecord("EndDate",            "RMS-1008", MDImportFieldTypes.D, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill, MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING,                MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING,                MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject,   MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING,                MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Advisory_Field_Accepts_AS_MISSING);
            // This record and the four after it start at MailDatVersion23_1 rather than
            // MailDatVersion1702, so they cover only that version and later.
            StoreComplianceValidationDataRecord("CampaignSharingIndicator", "RMS-1010", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion23_1, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING,                               MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING,                               MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING,                               MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING);
            StoreComplianceValidationDataRecord("CampaignTargetURLParametersIndicator", "RMS-1011", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion23_1, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING, MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING, MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING, MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING);
            // The mask here combines two flags with a bitwise OR, and the same combination is used
            // at all four levels.
            StoreComplianceValidationDataRecord("CampaignMailOwnerCRID", "RMS-1012", MDImportFieldTypes.N, MailDatVersionIDTypes.MailDatVersion23_1, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING | MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK, MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING | MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK, MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING | MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK, MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_ONLY_when_MISSING | MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK);
            // Unlike its neighbours, this field stays MustFill even at MDSUPER, with a
            // warning-only mask throughout.
            StoreComplianceValidationDataRecord("CampaignMailPreparerCRID", "RMS-1013", MDImportFieldTypes.N, MailDatVersionIDTypes.MailDatVersion23_1, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll, MDImportFieldRequires.MustFill, MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK, MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK, MDImportComplianceLevels.MDStrict, MDImportFieldRequires.MustFill, MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK, MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.MustFill, MDImportErrorMask.Warning_Field_Accepts_as_MANDATORY_to_BLANK);
            // MustFill at the first three levels, Reject only at MDSUPER.
            StoreComplianceValidationDataRecord("CampaignProcessingCategory", "RMS-1014", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion23_1, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll, MDImportFieldRequires.MustFill, MDImportErrorMask.Field_Rejects_MISSING, MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill, MDImportErrorMask.Field_Rejects_MISSING, MDImportComplianceLevels.MDStrict, MDImportFieldRequires.MustFill, MDImportErrorMask.Field_Rejects_MISSING, MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Field_Rejects_MISSING);
            StoreComplianceValidationDataRecord("RecordStatus",       "RMS-2000", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.MustFill,  MDImportErrorMask.Error_Field_Rejects_MISSING,                     MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.MustFill,  MDImportErrorMask.Error_Field_Rejects_MISSING,                     MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING,                     MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject, MDImportErrorMask.Error_Field_Rejects_MISSING);
            // ClosingCharacter is Reject at every level and rejects only when missing.
            StoreComplianceValidationDataRecord("ClosingCharacter",   "RMS-9999", MDImportFieldTypes.A, MailDatVersionIDTypes.MailDatVersion1702, MailDatVersionIDTypes.MailDatVersion9999, 0, MDImportComplianceLevels.MDAll,   MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING,                     MDImportComplianceLevels.MDFALSEComplaint, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING,                     MDImportComplianceLevels.MDStrict, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING,                     MDImportComplianceLevels.MDSUPER, MDImportFieldRequires.Reject,   MDImportErrorMask.Error_Field_Rejects_MISSING);
        }

        /// <summary>
        /// Ignores all four arguments and returns every row of the final table, selecting the
        /// fixed-length output columns built in InitTableInfo.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // SqlFixedLengthOutputString is empty or stale until InitTableInfo has run, so this
            // text is only usable after that call.
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine + " from " + TableNameFinal;
        }


        /// <summary>
        /// Returns an ORDER BY clause qualified with the final table name. With TableNameFinal
        /// "RMS", true gives " order by RMS.[RMSID]" and false gives " order by RMS.[RMS_ID]".
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string sqlString = " order by ";

            // RMSID is the int key column read by StoreRenumberedKeyFieldValues; RMS_ID is the
            // 8-character record key from the file.
            if (usePrimaryKey == true)
            {
                sqlString += TableNameFinal + ".[RMSID]";
            }
            else
            {
                sqlString += TableNameFinal + ".[RMS_ID]";
            }

            return sqlString;
        }

        /// <summary>
        /// Same as GetSQLCustomSplitTrayLevelForFlatFile: every argument is ignored and all rows
        /// are selected.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine + " from " + TableNameFinal;
        }

        /// <summary>
        /// Loads every row's JobID, RMS_ID and RMSID from the final table into mdRemappedKeys, so
        /// the merge methods below can later look up the new RMS_ID for a given original JobID and
        /// RMS_ID. Returns true whenever no exception is raised.
        /// </summary>
        public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
        {
            bool retVal = true;

            try
            {
                // The connection, command and reader are each disposed by their using blocks, even
                // when a read throws.
                using (SqlConnection conn = new SqlConnection())
                {
                    conn.ConnectionString = dbConnectionStr;
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        // A timeout of 0 lets the query run without a time limit, since the whole
                        // table is read in one pass.
                        cmd.CommandTimeout = 0;
                        // No WHERE clause: every row is recorded, whatever its JobID.
                        cmd.CommandText = "Select JobID,RMS_ID,RMSID From " + TableNameFinal;

                        using (IDataReader dataReader = cmd.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                // The direct casts need JobID and RMS_ID to be non-null strings
                                // and RMSID to be an int; a DBNull or another type throws and is
                                // caught below. RMSID is passed on as its decimal text, e.g. 12
                                // becomes "12".
                                mdRemappedKeys.SetRMSID((string)dataReader["JobID"], (string)dataReader["RMS_ID"], ((int)dataReader["RMSID"]).ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, from opening the connection to a bad cast, becomes a new Exception
                // whose text is built from the FailedGetListMDForeignKeys resource with the table
                // name, the inner message and this method's name; the caught exception is not
                // attached as InnerException.
                throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys, TableNameFinal, StringHelpers.GetExceptionMessage(e), "RMS.StoreRenumberedKeyFieldValues"));
            }

            return retVal;
        }


        /// <summary>
        /// Called per field while merge rows are rewritten. fieldDataOut starts as the input, so
        /// every field other than JobID and RMS_ID passes through unchanged.
        /// </summary>
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            fieldDataOut = fieldDataIn;

            // FieldMapping is filled by InitTableInfo, so fieldPosition indexes the same order the
            // version class declared.
            string fieldName = FieldMapping[fieldPosition].NameUpperCase;

            switch (fieldName)
            {
                // Remembers the incoming job ID and replaces it with the merge job ID. JobID is at
                // position 0 in every field map here, so it is seen before RMS_ID in each record.
                case "JOBID":
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                // Looks up the new key by the original job ID stored above, not by the merge job
                // ID; the lookup data comes from StoreRenumberedKeyFieldValues.
                case "RMS_ID":
                    fieldDataOut = MDRenumberedKeys.GetRMSID(MDJobIDOrig, fieldDataIn);
                    break;
                // Leaves fieldDataOut as the unchanged input.
                default:
                    return;
            }
        }

        /// <summary>
        /// Builds at most one UPDATE for the current reader row and appends it to updateStatements.
        /// updateStatement is a reusable buffer owned by the caller and is cleared first; nothing
        /// is appended when the RMS_ID lookup returns the same value.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldValue = null;
            string fieldValueRenumbered = null;

            // Clears text left from the previous row before the new statement is started.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");

            // Walks the first fieldCount columns by position, so the reader's columns must be in
            // FieldMapping order.
            for (int i = 0; i < fieldCount; i++)
            {
                // The direct cast needs every mapped column to be a string; a null reads as empty.
                fieldValue = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];
                fieldValueRenumbered = fieldValue;

                // Only JOBID and RMS_ID are handled; JOBID must come before RMS_ID so that
                // MDJobIDOrig belongs to the same row when the lookup runs.
                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        MDJobIDOrig = fieldValue;
                        break;
                    // Example: JobID "00000001", RMS_ID "00000001" renumbered to "00000005" adds
                    // "RMS_ID='00000005',"; when the lookup returns "00000001" nothing is added.
                    case "RMS_ID":
                        fieldValueRenumbered = MDRenumberedKeys.GetRMSID(MDJobIDOrig, fieldValue);
                        if (fieldValueRenumbered != fieldValue)
                        {
                            updateStatement.AppendFormat("RMS_ID='{0}',", fieldValueRenumbered);
                        }
                        break;
                    // continue and break both move on to the next column here, since nothing
                    // follows the switch inside the loop.
                    default:
                        continue;
                }
            }

            // A trailing comma means at least one SET clause was added; otherwise the buffer still
            // ends with "set " and is dropped.
            if (updateStatement[updateStatement.Length - 1] == ',')
            {
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The row is targeted by its int RMSID, which the reader must return by name.
                // Continuing the example with RMSID 12 gives "Update RMS set RMS_ID='00000005'
                // where RMSID=12;" when TableNameFinal is "RMS".
                updateStatement.AppendFormat(" where RMSID={0};", (int)dataReaderIn["RMSID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Builds a batch that copies the 17-2 shaped table into a new table with an empty
        /// USPSCampaignID column after RMS_ID, then replaces the old table with it. It is the first
        /// step on every path out of v1702.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2101From1702()
        {
            StringBuilder sqlString = new StringBuilder(4096);
            // The copy is written to TableNameFinal plus "_Target", which must not already exist
            // for SELECT INTO to succeed.
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                // Column order in the SELECT becomes the column order of the new table, so it must
                // follow the target layout's field order.
                sqlString.Append("Select T.JobID");
                sqlString.Append(",T.RMS_ID");

                //NEW=====
                sqlString.Append(",'' AS USPSCampaignID");
                //========

                sqlString.Append(",T.CampaignTitle");
                sqlString.Append(",T.CampaignCode");
                sqlString.Append(",T.CampaignSerialGrouping");
                sqlString.Append(",T.DisplayName");
                sqlString.Append(",T.StartDate");
                sqlString.Append(",T.EndDate");
                sqlString.Append(",T.RecordStatus");
                sqlString.Append(",T.ClosingCharacter");
                // The table's own ID column, formed as TableNameFinal plus "ID", is carried over
                // so row keys survive the rebuild.
                sqlString.Append(",T." + TableNameFinal + "ID");

                // SELECT INTO creates tableNameTarget from the column list above.
                sqlString.Append(Environment.NewLine + "Into " + tableNameTarget);
                sqlString.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Rows are inserted in ID order.
                sqlString.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                // The three statements are separated by semicolons and run in order: copy, drop
                // the old table, then rename the copy to the old name with SQL Server's sp_rename,
                // so later steps and queries still find TableNameFinal.
                sqlString.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlString.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                // Only the StringBuilder appends run inside this try, so this path is reached only
                // if building the string itself throws.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMS.GetSqlCopyDataToMailDatVersion2101From1801", e));
            }

            return sqlString.ToString();
        }

        /// <summary>
        /// Selects the columns of the 17-2 layout, leaving out USPSCampaignID.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1702From2101()
        {
            // Same copy, drop and rename batch as the other steps.
            StringBuilder sqlString = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                // USPSCampaignID is simply not selected, so its values are lost in the new table.
                sqlString.Append("Select T.JobID");
                sqlString.Append(",T.RMS_ID");
                sqlString.Append(",T.CampaignTitle");
                sqlString.Append(",T.CampaignCode");
                sqlString.Append(",T.CampaignSerialGrouping");
                sqlString.Append(",T.DisplayName");
                sqlString.Append(",T.StartDate");
                sqlString.Append(",T.EndDate");
                sqlString.Append(",T.RecordStatus");
                sqlString.Append(",T.ClosingCharacter");
                sqlString.Append(",T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + "Into " + tableNameTarget);
                sqlString.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlString.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlString.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMS.GetSqlCopyDataToMailDatVersion2101From1801", e));
            }

            return sqlString.ToString();
        }

        /// <summary>
        /// Adds the twelve columns between EndDate and RecordStatus, filling them with constants
        /// because the source table has no such data.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2201From2101()
        {
            StringBuilder sqlString = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sqlString.Append("Select T.JobID");
                sqlString.Append(",T.RMS_ID");
                // USPSCampaignID is read from the table here, so this step needs a table that
                // already has it, as left by GetSqlCopyDataToMailDatVersion2101From1702 or by a
                // v2101 import.
                sqlString.Append(",T.USPSCampaignID");
                sqlString.Append(",T.CampaignTitle");
                sqlString.Append(",T.CampaignCode");
                sqlString.Append(",T.CampaignSerialGrouping");
                sqlString.Append(",T.DisplayName");
                sqlString.Append(",T.StartDate");
                sqlString.Append(",T.EndDate");

                //NEW=====
                sqlString.Append(",'N' AS CampaignSharingIndicator");
                // The two indicator columns get 'N' for every row; all other added columns start
                // as empty strings.
                sqlString.Append(",'N' AS CampaignTargetURLParametersIndicator");
                // The CRID columns are filled with empty strings, not numbers, although the
                // validation records give them type N.
                sqlString.Append(",'' AS CampaignMailOwnerCRID");
                sqlString.Append(",'' AS CampaignMailPreparerCRID");
                sqlString.Append(",'' AS CampaignProcessingCategory");
                sqlString.Append(",'' AS FlexOptionA");
                sqlString.Append(",'' AS FlexOptionB");
                sqlString.Append(",'' AS FlexOptionC");
                sqlString.Append(",'' AS FlexOptionD");
                sqlString.Append(",'' AS FlexOptionE");
                sqlString.Append(",'' AS Reserve");
                //========

                sqlString.Append(",T.RecordStatus");
                // RecordStatus and ClosingCharacter stay the last data columns, matching the field
                // order of v2201 and v2301.
                sqlString.Append(",T.ClosingCharacter");
                sqlString.Append(",T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + "Into " + tableNameTarget);
                sqlString.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlString.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlString.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMS.GetSqlCopyDataToMailDatVersion2101From1801", e));
            }

            return sqlString.ToString();
        }

        /// <summary>
        /// Reverses GetSqlCopyDataToMailDatVersion2201From2101 by selecting only the 21-1 columns;
        /// the twelve columns between EndDate and RecordStatus are dropped with their values.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2101From2201()
        {
            StringBuilder sqlString = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                // The select list matches GetSqlCopyDataToMailDatVersion2201From2101 with the
                // twelve added columns removed.
                sqlString.Append("Select T.JobID");
                sqlString.Append(",T.RMS_ID");
                sqlString.Append(",T.USPSCampaignID");
                sqlString.Append(",T.CampaignTitle");
                sqlString.Append(",T.CampaignCode");
                sqlString.Append(",T.CampaignSerialGrouping");
                sqlString.Append(",T.DisplayName");
                sqlString.Append(",T.StartDate");
                sqlString.Append(",T.EndDate");

                sqlString.Append(",T.RecordStatus");
                sqlString.Append(",T.ClosingCharacter");
                sqlString.Append(",T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + "Into " + tableNameTarget);
                sqlString.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlString.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlString.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMS.GetSqlCopyDataToMailDatVersion2101From1801", e));
            }

            return sqlString.ToString();
        }


        /// <summary>
        /// Builds the same column set as the upgrade from 2101, keeping the values the table
        /// already holds.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2301From2201()
        {
            // The column list is identical to the source table's, so this step rebuilds the table
            // without changing its columns or values.
            StringBuilder sqlString = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sqlString.Append("Select T.JobID");
                sqlString.Append(",T.RMS_ID");
                sqlString.Append(",T.USPSCampaignID");
                sqlString.Append(",T.CampaignTitle");
                sqlString.Append(",T.CampaignCode");
                sqlString.Append(",T.CampaignSerialGrouping");
                sqlString.Append(",T.DisplayName");
                sqlString.Append(",T.StartDate");
                sqlString.Append(",T.EndDate");

                //NEW=====
                sqlString.Append(",T.CampaignSharingIndicator");
                sqlString.Append(",T.CampaignTargetURLParametersIndicator");
                sqlString.Append(",T.CampaignMailOwnerCRID");
                sqlString.Append(",T.CampaignMailPreparerCRID");
                sqlString.Append(",T.CampaignProcessingCategory");
                sqlString.Append(",T.FlexOptionA");
                sqlString.Append(",T.FlexOptionB");
                sqlString.Append(",T.FlexOptionC");
                sqlString.Append(",T.FlexOptionD");
                sqlString.Append(",T.FlexOptionE");
                sqlString.Append(",T.Reserve");
                //========

                sqlString.Append(",T.RecordStatus");
                sqlString.Append(",T.ClosingCharacter");
                sqlString.Append(",T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + "Into " + tableNameTarget);
                sqlString.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlString.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlString.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMS.GetSqlCopyDataToMailDatVersion2301From2201", e));
            }

            return sqlString.ToString();
        }

        /// <summary>
        /// Downgrade SQL that keeps the sharing, CRID, flex option and reserve columns, which the
        /// 22-1 layout also holds.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2201From2301()
        {
            // The column list is the same as GetSqlCopyDataToMailDatVersion2301From2201, so rows
            // and columns come through unchanged.
            StringBuilder sqlString = new StringBuilder(4096);
            string tableNameTarget = TableNameFinal + "_Target";

            try
            {
                sqlString.Append("Select T.JobID");
                sqlString.Append(",T.RMS_ID");
                sqlString.Append(",T.USPSCampaignID");
                sqlString.Append(",T.CampaignTitle");
                sqlString.Append(",T.CampaignCode");
                sqlString.Append(",T.CampaignSerialGrouping");
                sqlString.Append(",T.DisplayName");
                sqlString.Append(",T.StartDate");
                sqlString.Append(",T.EndDate");
                sqlString.Append(",T.CampaignSharingIndicator");
                sqlString.Append(",T.CampaignTargetURLParametersIndicator");
                sqlString.Append(",T.CampaignMailOwnerCRID");
                sqlString.Append(",T.CampaignMailPreparerCRID");
                sqlString.Append(",T.CampaignProcessingCategory");
                sqlString.Append(",T.FlexOptionA");
                sqlString.Append(",T.FlexOptionB");
                sqlString.Append(",T.FlexOptionC");
                sqlString.Append(",T.FlexOptionD");
                sqlString.Append(",T.FlexOptionE");
                sqlString.Append(",T.Reserve");

                sqlString.Append(",T.RecordStatus");
                sqlString.Append(",T.ClosingCharacter");
                sqlString.Append(",T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + "Into " + tableNameTarget);
                sqlString.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sqlString.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");

                sqlString.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sqlString.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");
            }
            catch (Exception e)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMS.GetSqlCopyDataToMailDatVersion2201From2301", e));
            }

            return sqlString.ToString();
        }


        /// <summary>
        /// Field map for the 17-2 layout: ten fields with no USPSCampaignID and none of the
        /// campaign sharing, CRID or flex option fields.
        /// </summary>
        public class v1702 : RMS
        {
            /// <summary>
            /// Returned to the base class as this layout's version label.
            /// </summary>
            public override string MDVersion { get { return "17-2"; } }

            /// <summary>
            /// 8+8+60+40+1+30+8+8+1+1 = 165, the sum of the field widths declared in InitTableInfo.
            /// </summary>
            public override int RecordSize { get { return 165; } }


            public v1702(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            public v1702(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v1702(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Stores the table names and compliance level, builds the field map, then has the base
            /// class prepare its SQL and the output column string. It adds to FieldMapping without
            /// clearing it, so it is meant to run once per instance.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Running start offset: each += adds the width of the previous field, so every
                // amount must equal the width on the line above.
                int totalLength = 0;

                // Offsets work out to JobID 0, RMS_ID 8, CampaignTitle 16, CampaignCode 76,
                // CampaignSerialGrouping 116, DisplayName 117, StartDate 147, EndDate 155,
                // RecordStatus 163, ClosingCharacter 164.
                FieldMapping.Add(new FieldData(totalLength,  8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(totalLength += 8,  8, "RMS_ID", "1002"));
                FieldMapping.Add(new FieldData(totalLength += 8, 60, "CampaignTitle", "1003"));
                FieldMapping.Add(new FieldData(totalLength += 60, 40, "CampaignCode", "1004"));
                FieldMapping.Add(new FieldData(totalLength += 40,  1, "CampaignSerialGrouping", "1005"));
                FieldMapping.Add(new FieldData(totalLength +=  1, 30, "DisplayName", "1006"));
                FieldMapping.Add(new FieldData(totalLength += 30,  8, "StartDate", "1007"));
                FieldMapping.Add(new FieldData(totalLength +=  8,  8, "EndDate", "1008"));
                FieldMapping.Add(new FieldData(totalLength +=  8,  1, "RecordStatus", "2000"));
                // The last field ends at 164 + 1 = 165, which equals RecordSize.
                FieldMapping.Add(new FieldData(totalLength +=  1,  1, "ClosingCharacter", "9999"));

                // These three run only after the field map is complete.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                // After these, the output string is set to the fixed-length field text followed by
                // the RMSID and RMS_ID columns; both flat-file SELECT builders return it.
                SetSqlBulkInsertTempToFinal();

                //Additional fields required for outputting the MD data
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMSID],[" + TableNameFinal + "].[RMS_ID]";
            }

            /// <summary>
            /// Appends to _listSqlCopyDataToDifferentMailDatVersion the rebuild batches that take
            /// this table to the target version, in the order they must run, since each step reads
            /// the columns the previous one left.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // MailDatVersion22_1 needs only the step that adds USPSCampaignID.
                if (mdVersionTarget == MailDatVersionIDTypes.MailDatVersion22_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1702());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDatVersion23_1)
                {
                    // For MailDatVersion23_1, the step that adds the twelve campaign columns
                    // follows, and it needs the USPSCampaignID column from the first step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1702());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDatVersion24_1)
                {
                    // MailDatVersion24_1 and later get all three steps; the third keeps the
                    // columns unchanged.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1702());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201());
                }
                else //No changes to records, clear the list of sql commands
                {
                    // Any other target, such as this table's own version, needs no rebuild, so the
                    // queued steps are removed.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }


        /// <summary>
        /// Field map for the 21-1 layout: the 17-2 fields plus a 22-character USPSCampaignID after
        /// RMS_ID.
        /// </summary>
        public class v2101 : RMS
        {
            public override string MDVersion { get { return "21-1"; } }

            /// <summary>
            /// 165 + 22 = 187 for the extra USPSCampaignID field.
            /// </summary>
            public override int RecordSize { get { return 187; } }


            public v2101(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            public v2101(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v2101(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Same sequence as v1702.InitTableInfo, with one more field in the map.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                int totalLength = 0;

                FieldMapping.Add(new FieldData(totalLength,  8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(totalLength += 8,  8, "RMS_ID", "1002"));
                // USPSCampaignID starts at 16, which shifts every later offset by 22, so
                // CampaignTitle now starts at 38.
                FieldMapping.Add(new FieldData(totalLength += 8, 22, "USPSCampaignID ", "1009"));
                FieldMapping.Add(new FieldData(totalLength += 22, 60, "CampaignTitle", "1003"));
                FieldMapping.Add(new FieldData(totalLength += 60, 40, "CampaignCode", "1004"));
                FieldMapping.Add(new FieldData(totalLength += 40,  1, "CampaignSerialGrouping", "1005"));
                FieldMapping.Add(new FieldData(totalLength +=  1, 30, "DisplayName", "1006"));
                FieldMapping.Add(new FieldData(totalLength += 30,  8, "StartDate", "1007"));
                FieldMapping.Add(new FieldData(totalLength +=  8,  8, "EndDate", "1008"));
                FieldMapping.Add(new FieldData(totalLength +=  8,  1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(totalLength +=  1,  1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                //Additional fields required for outputting the MD data
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMSID],[" + TableNameFinal + "].[RMS_ID]";
            }

            /// <summary>
            /// Targets below MailDatVersion22_1 drop USPSCampaignID, MailDatVersion23_1 adds the
            /// twelve campaign columns, and later targets add them and then run the
            /// unchanged-column step.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // One downgrade step back to the ten-column shape.
                if (mdVersionTarget < MailDatVersionIDTypes.MailDatVersion22_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From2101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDatVersion23_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101());
                }
                else if (mdVersionTarget > MailDatVersionIDTypes.MailDatVersion23_1)
                {
                    // Adding the campaign columns must come first, because the next step selects
                    // those columns by name.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201());
                }
                else //No changes to records, clear the list of sql commands
                {
                    // Reached only when the target equals MailDatVersion22_1.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }


        /// <summary>
        /// Field map for the 22-1 layout: the 21-1 fields plus sharing indicators, CRIDs,
        /// processing category, five flex options and a 10-character Reserve, placed between
        /// EndDate and RecordStatus.
        /// </summary>
        public class v2201 : RMS
        {
            public override string MDVersion { get { return "22-1"; } }

            /// <summary>
            /// 187 + 1+1+12+12+2 + 5×2 + 10 = 235.
            /// </summary>
            public override int RecordSize { get { return 235; } }


            public v2201(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            public v2201(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v2201(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Same sequence as the other InitTableInfo overrides, with 22 fields in the map.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                int totalLength = 0;

                FieldMapping.Add(new FieldData(totalLength,  8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(totalLength += 8,  8, "RMS_ID", "1002"));
                FieldMapping.Add(new FieldData(totalLength += 8, 22, "USPSCampaignID ", "1009"));
                FieldMapping.Add(new FieldData(totalLength += 22, 60, "CampaignTitle", "1003"));
                FieldMapping.Add(new FieldData(totalLength += 60, 40, "CampaignCode", "1004"));
                FieldMapping.Add(new FieldData(totalLength += 40,  1, "CampaignSerialGrouping", "1005"));
                FieldMapping.Add(new FieldData(totalLength +=  1, 30, "DisplayName", "1006"));
                FieldMapping.Add(new FieldData(totalLength += 30,  8, "StartDate", "1007"));
                FieldMapping.Add(new FieldData(totalLength += 8,  8, "EndDate", "1008"));
                // EndDate starts at 177 and is 8 wide, so the first added field starts at 185.
                FieldMapping.Add(new FieldData(totalLength += 8,  1, "CampaignSharingIndicator", "1010"));
                FieldMapping.Add(new FieldData(totalLength += 1,  1, "CampaignTargetURLParametersIndicator", "1011"));
                FieldMapping.Add(new FieldData(totalLength += 1, 12, "CampaignMailOwnerCRID", "1012"));
                FieldMapping.Add(new FieldData(totalLength += 12, 12, "CampaignMailPreparerCRID", "1013"));
                FieldMapping.Add(new FieldData(totalLength += 12,  2, "CampaignProcessingCategory", "1014"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionA", "1015"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionB", "1016"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionC", "1017"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionD", "1018"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionE", "1019"));
                // Reserve starts at 223 and is 10 wide; RecordStatus then sits at 233 and
                // ClosingCharacter at 234, ending at 235.
                FieldMapping.Add(new FieldData(totalLength +=  2, 10, "Reserve", "1020"));
                FieldMapping.Add(new FieldData(totalLength += 10,  1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(totalLength +=  1,  1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                //Additional fields required for outputting the MD data
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMSID],[" + TableNameFinal + "].[RMS_ID]";
            }

            /// <summary>
            /// Downgrades run one layout at a time, newest first; an upgrade past
            /// MailDatVersion23_1 takes the one step that keeps the columns unchanged.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Two steps: drop the campaign columns, then drop USPSCampaignID.
                if (mdVersionTarget < MailDatVersionIDTypes.MailDatVersion22_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From2101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDatVersion22_1)
                {
                    // One step: drop the twelve campaign columns.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MailDatVersion24_1)
                {
                    // The column set stays the same; the step only rebuilds the table.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201());
                }
                else //No changes to records, clear the list of sql commands
                {
                    // Reached only when the target equals MailDatVersion23_1.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }


        /// <summary>
        /// Field map for the 23-1 layout: the same 22 fields as v2201 with different widths for
        /// three of them.
        /// </summary>
        public class v2301 : RMS
        {
            public override string MDVersion { get { return "23-1"; } }

            /// <summary>
            /// Also 235: CampaignTitle shrinks from 60 to 40 (−20), DisplayName grows from 30 to 40
            /// (+10) and Reserve from 10 to 20 (+10), netting zero.
            /// </summary>
            public override int RecordSize { get { return 235; } }


            public v2301(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            public v2301(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v2301(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Same sequence as the other InitTableInfo overrides.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                int totalLength = 0;

                FieldMapping.Add(new FieldData(totalLength,  8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(totalLength += 8,  8, "RMS_ID", "1002"));
                FieldMapping.Add(new FieldData(totalLength += 8, 22, "USPSCampaignID ", "1009"));
                // CampaignTitle is 40 wide here, so CampaignCode starts at 78.
                FieldMapping.Add(new FieldData(totalLength += 22, 40, "CampaignTitle", "1003"));
                FieldMapping.Add(new FieldData(totalLength += 40, 40, "CampaignCode", "1004"));
                FieldMapping.Add(new FieldData(totalLength += 40,  1, "CampaignSerialGrouping", "1005"));
                FieldMapping.Add(new FieldData(totalLength +=  1, 40, "DisplayName", "1006"));
                FieldMapping.Add(new FieldData(totalLength += 40,  8, "StartDate", "1007"));
                FieldMapping.Add(new FieldData(totalLength += 8,  8, "EndDate", "1008"));
                FieldMapping.Add(new FieldData(totalLength += 8,  1, "CampaignSharingIndicator", "1010"));
                FieldMapping.Add(new FieldData(totalLength += 1,  1, "CampaignTargetURLParametersIndicator", "1011"));
                FieldMapping.Add(new FieldData(totalLength += 1, 12, "CampaignMailOwnerCRID", "1012"));
                FieldMapping.Add(new FieldData(totalLength += 12, 12, "CampaignMailPreparerCRID", "1013"));
                FieldMapping.Add(new FieldData(totalLength += 12,  2, "CampaignProcessingCategory", "1014"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionA", "1015"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionB", "1016"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionC", "1017"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionD", "1018"));
                FieldMapping.Add(new FieldData(totalLength +=  2,  2, "FlexOptionE", "1019"));
                // Reserve starts at 213 and is 20 wide, so RecordStatus sits at 233 and
                // ClosingCharacter at 234, ending at 235.
                FieldMapping.Add(new FieldData(totalLength +=  2, 20, "Reserve", "1020"));
                FieldMapping.Add(new FieldData(totalLength += 20,  1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(totalLength +=  1,  1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                //Additional fields required for outputting the MD data
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMSID],[" + TableNameFinal + "].[RMS_ID]";
            }

            /// <summary>
            /// Every path out of this layout starts with
            /// GetSqlCopyDataToMailDatVersion2201From2301, and each further downgrade step is
            /// appended after it in order.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.MailDatVersion22_1)
                {
                    // Three steps to the ten-column shape.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From2101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDatVersion22_1)
                {
                    // Two steps, ending with the campaign columns and their values dropped.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MailDatVersion23_1)
                {
                    // One step, with the column set unchanged.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301());
                }
                else //No changes to records, clear the list of sql commands
                {
                    // Any other target, including MailDatVersion24_1 and later, queues nothing and
                    // empties the list.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }
    }
}
