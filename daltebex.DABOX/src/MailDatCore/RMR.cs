/*
 * Defines how the RMR Mail.Dat table is described, stored, renumbered during job merges and
 * converted between Mail.Dat versions, with one nested class per supported layout. A version
 * class's InitTableInfo builds the field layout first, then the temp and final table SQL, the
 * bulk-insert SQL, the post-insert statements that fill the PieceID, PBC_ID and CPT_ID helper
 * columns, and the column list used by output queries. The output queries join RMR to PBC or PDR
 * through those helper columns and then to CQT. Merge renumbering maps JobID, CQTDBID, RMR_ID and
 * RMS_ID to new keys, either into a DataTable row or as UPDATE statements keyed on the RMRID
 * identity column. Version conversion queues SELECT INTO, DROP and sp_rename steps that rebuild
 * the table one version at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    #region Mail.Dat

    /// <summary>
    /// Base for the RMR layouts: it holds the validation rules, the SQL builders and the
    /// merge-renumbering logic, while each nested version class supplies only its version string,
    /// record size, field layout and conversion chain.
    /// </summary>
    public abstract class RMR : MailDatTableImportBase
    {
        #region Fields

        /// <summary>
        /// Width of RMR_ID in every layout and of the PieceID helper column; renumbered RMR_ID
        /// values that are numeric and shorter than this are zero-padded to the field length.
        /// </summary>
        private const int _pdrValueLength = 22;
        /// <summary>
        /// Number of characters taken from the right of RMR_ID for PBC lookups, matching
        /// Right(RMR_ID,9) in the post-insert SQL, and the width of the PBC_ID helper column.
        /// </summary>
        private const int _pbcValueLength = 9;
        /// <summary>
        /// Length of the component ID cut from RMR_ID when IDType is C (right-hand 8 characters if
        /// numeric, left-hand 8 otherwise), mirrored by Right/Left(RMR_ID, 8) in the post-insert
        /// SQL; also the CPT_ID column width.
        /// </summary>
        private const int _cptValueLength = 8;
        /// <summary>
        /// IDType value marking a row whose RMR_ID carries a component ID; the update-statement
        /// builder and the post-insert SQL compare against the literal C instead of this constant,
        /// so both must change together.
        /// </summary>
        private const string _cptIdTypeCode = "C";

        #endregion

        #region Properties

        /// <summary>
        /// Block size reported to the base class; the same 10000 applies to every version.
        /// </summary>
        public override int BlockSize
        {
            get { return 10000; }
        }

        /// <summary>
        /// Its name also forms the identity column name RMRID and the primary key name PK_RMR in
        /// the create-table SQL.
        /// </summary>
        public override MDFiles TableNameType
        {
            get { return MDFiles.RMR; }
        }

        #endregion

        #region Constructors

        public RMR() { }

        /// <summary>
        /// Each constructor only forwards its arguments to the base class; the version classes
        /// reach the base through these.
        /// </summary>
        public RMR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
        public RMR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

        public RMR(bool fileIsRequired) : base(fileIsRequired) { }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Registers one validation rule per field: field name, rule ID, field type, the first and
        /// last Mail.Dat version the rule applies to, then for each of four compliance levels
        /// whether the field is required and which error flags a failure sets. The field names
        /// match those added by the version classes' SetFieldMapping.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            // JobID is required-if-used at every level, and a failure marks the error critical and
            // the status and header invalid.
            StoreComplianceValidationDataRecord("JobID", "RMR-1001", MDImportFieldTypes.AlphaNumericZeroFill, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetHeaderInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetHeaderInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetHeaderInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetHeaderInvalid);
            // RMR_ID is not used at the FullMailDat and TraditionalPrefinalSort levels; at
            // ShastaMail a failure also marks the recipient invalid and carries the Delete flag.
            StoreComplianceValidationDataRecord("RMR_ID", "RMR-1002", MDImportFieldTypes.AlphaNumericZeroFill, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetRecipientInvalid | MDImportErrorMask.Delete);
            // IDType and ContentType are required-if-used only at the ShastaMail level; at the
            // other three levels they are marked NotUsed, and failures mark the job invalid.
            StoreComplianceValidationDataRecord("IDType", "RMR-1003", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid);
            StoreComplianceValidationDataRecord("ContentType", "RMR-1004", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetJobInvalid);
            // Value follows the same pattern, but a failure sets only the critical and status
            // flags.
            StoreComplianceValidationDataRecord("Value", "RMR-1005", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid);
            // StartDate and EndDate rules end at ID1702, matching the layouts: 18-1 and 22-1 have
            // no date fields. Failures here are minor rather than critical.
            StoreComplianceValidationDataRecord("StartDate", "RMR-1006", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID1702, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid);
            StoreComplianceValidationDataRecord("EndDate", "RMR-1007", MDImportFieldTypes.Numeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID1702, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorMinor | MDImportErrorMask.SetStatusInvalid);
            // TemplateCode is marked NotUsed at all four levels.
            StoreComplianceValidationDataRecord("TemplateCode", "RMR-1008", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetJobInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetJobInvalid);
            // RMS_ID and CQTDBID rules start at ID1702, the first layout that contains those
            // fields.
            StoreComplianceValidationDataRecord("RMS_ID", "RMR-1009", MDImportFieldTypes.AlphaNumericZeroFill, MailDatVersionIDTypes.ID1702, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid | MDImportErrorMask.SetRecipientInvalid);
            StoreComplianceValidationDataRecord("CQTDBID", "RMR-1010", MDImportFieldTypes.AlphaNumericZeroFill, MailDatVersionIDTypes.ID1702, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetErrorCritical | MDImportErrorMask.SetStatusInvalid);
            // RecordStatus is required-if-used only at ServiceTiers and ShastaMail; a failure
            // marks the job and status invalid.
            StoreComplianceValidationDataRecord("RecordStatus", "RMR-2000", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.NotUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid);
            // ClosingCharacter is required-if-used at all four levels.
            StoreComplianceValidationDataRecord("ClosingCharacter", "RMR-9999", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.ID1701, MailDatVersionIDTypes.ID2799, 0, MDImportComplianceLevels.FullMailDat, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.TraditionalPrefinalSort, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ServiceTiers, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid, MDImportComplianceLevels.ShastaMail, MDImportFieldRequires.RequiredIfUsed, MDImportErrorMask.SetJobInvalid | MDImportErrorMask.SetStatusInvalid);
        }

        #region Output Methods

        /// <summary>
        /// Builds the flat-file query for one custom split and tray level: it selects the
        /// fixed-length output columns set by InitTableInfo, joins each RMR row to its piece record
        /// through a helper column filled after bulk insert (PBC_ID to PBC.PBCUniqueID, or PieceID
        /// to PDR.PieceID), then to CQT, and appends the CQT filter built by MDSqlQueries.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return
                "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                ((MDFiles.PBC == pieceDetailFileType) ? " FROM RMR left Join PBC on RMR.PBC_ID=PBC.PBCUniqueID left Join CQT on PBC.CQTDBID=CQT.CQTDBID" : " FROM RMR left Join PDR on RMR.PieceID=PDR.PieceID left Join CQT on PDR.CQTDBID=CQT.CQTDBID") + Environment.NewLine +
                " WHERE CQT." + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
        }

        /// <summary>
        /// Returns the ORDER BY clause used for output: the RMRID identity column gives load order,
        /// RMR_ID gives key order. Example: with TableNameFinal RMR and usePrimaryKey true it
        /// returns " order by RMR.[RMRID]".
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            string outStr;
            outStr = " order by ";
            if (usePrimaryKey)
            {
                outStr = outStr + TableNameFinal + ".[RMRID]";
            }
            else
            {
                outStr = outStr + TableNameFinal + ".[RMR_ID]";
            }

            return outStr;

        }

        /// <summary>
        /// Same query shape as the custom split method, but the CQT filter comes from
        /// MDSqlQueries.GetSQL_WBSP_CQTID for the given split name and user options.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return
                  "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                    ((MDFiles.PBC == pieceDetailFileType) ? " FROM RMR left Join PBC on RMR.PBC_ID=PBC.PBCUniqueID left Join CQT on PBC.CQTDBID=CQT.CQTDBID" : " FROM RMR left Join PDR on RMR.PieceID=PDR.PieceID left Join CQT on PDR.CQTDBID=CQT.CQTDBID") + Environment.NewLine +
                   " WHERE CQT." + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
        }

        #endregion

        #region Input Methods

        /// <summary>
        /// Copies one source row into dataTableOut with its keys renumbered for a merge. Each of
        /// the first fieldCount columns is read as a string, passed through
        /// GetMergeRenumberedFieldValue and written back into fieldMapping, which serves as the row
        /// buffer; its earlier contents are overwritten, since the field method starts from the
        /// input value. The reader's column order must match FieldMapping, because the field name
        /// is looked up by position.
        /// </summary>
        public override void GetMergeRenumberedRecord(int fieldCount, string[] fieldMapping, IDataReader dataReaderIn, DataTable dataTableOut)
        {
            // IDType is read before the loop because RMR_ID, which comes earlier in every layout,
            // needs it to choose its lookup. A null IDType gives an empty code, which leaves
            // RMR_ID unchanged.
            int idTypeFieldPostion = dataReaderIn.GetOrdinal("IDTYPE");
            string idTypeCode = (dataReaderIn.IsDBNull(idTypeFieldPostion)) ? "" : (string)dataReaderIn[idTypeFieldPostion];

            for (int i = 0; i < fieldCount; i++)
            {
                // DBNull becomes an empty string; the cast expects every non-null column to be a
                // string and throws InvalidCastException otherwise.
                string dataIn = ((dataReaderIn.IsDBNull(i))) ? "" : (string)dataReaderIn[i];

                string fieldDataOut = fieldMapping[i];
                GetMergeRenumberedFieldValue(i, dataIn, ref fieldDataOut, idTypeCode);
                fieldMapping[i] = fieldDataOut;
            }
            DataRow dataRowOut = dataTableOut.NewRow();
            // The buffer's values are assigned to dataTableOut's columns in order, so the table's
            // columns must line up with the fields.
            dataRowOut.ItemArray = fieldMapping;
            dataTableOut.Rows.Add(dataRowOut);
        }

        /// <summary>
        /// Sets fieldDataOut to the merged value of one field, chosen by the field's upper-case
        /// name; fields not named here pass through unchanged. JobID must be handled first in each
        /// row, because it records the source job ID that the CQTDBID, RMR_ID and RMS_ID lookups
        /// use; JobID is field 0 in every layout, so a left-to-right loop keeps that order.
        /// </summary>
        protected void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut, string idTypeCode)
        {
            fieldDataOut = fieldDataIn;

            // FieldMapping holds the current version's layout, so position fieldPosition must be
            // the same field in the caller's reader.
            string fieldName = FieldMapping[fieldPosition].NameUpperCase;

            switch (fieldName)
            {
                case "JOBID":
                    // The original job ID is kept on the instance for the later fields of this
                    // row, and the field itself is replaced by the merge job ID.
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;

                case "CQTDBID":
                    // Empty CQTDBID values are kept as they are instead of being looked up.
                    fieldDataOut = (!string.IsNullOrEmpty(fieldDataIn)) ? MDRenumberedKeys.GetCQTID(MDJobIDOrig, fieldDataIn) : fieldDataIn;
                    break;

                case "RMR_ID":
                    // The lookup for RMR_ID depends on IDType: C maps a component ID, P a PDR
                    // piece ID, B a PBC ID. Any other code leaves the value unchanged.
                    switch (idTypeCode)
                    {
                        case _cptIdTypeCode:
                            // Example: a numeric 22-digit RMR_ID ending in 12345678 gives
                            // 12345678; a value starting with ABCDEFGH followed by spaces is not
                            // numeric, so its first 8 characters, ABCDEFGH, are used.
                            string _strValue = (StringIsNumeric(fieldDataIn)) ? StringHelpers.Right(fieldDataIn, _cptValueLength) : StringHelpers.Left(fieldDataIn, _cptValueLength);
                            fieldDataOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, _strValue);
                            break;

                        case "P":
                            // If no renumbered PDR ID exists the lookup's null is replaced by the
                            // original value, so the row keeps its piece ID.
                            fieldDataOut = MDRenumberedKeys.GetPDRID(MDJobIDOrig, fieldDataIn) ?? fieldDataIn;
                            break;

                        case "B":
                            // Only the last 9 characters of the 22-character field are used for
                            // the PBC lookup.
                            fieldDataOut = MDRenumberedKeys.GetPBCID(MDJobIDOrig, StringHelpers.Right(fieldDataIn, _pbcValueLength));
                            break;
                    }
                    // Renumbered numeric values shorter than 22 characters are left-padded with
                    // zeros to the field length so they fill the fixed-width RMR_ID. Example: a C
                    // row whose lookup returns 87654321 differs from its input, has 8 characters
                    // and is numeric, so it becomes fourteen zeros followed by 87654321. Unchanged
                    // and non-numeric values are not padded.
                    if (fieldDataOut != fieldDataIn && _pdrValueLength > fieldDataOut.Length && StringIsNumeric(fieldDataOut))
                        fieldDataOut = fieldDataOut.PadLeft(FieldMapping[fieldPosition].Length, '0');
                    break;

                case "RMS_ID":
                    // RMS_ID is looked up even when empty, and the returned value replaces the
                    // field as is.
                    fieldDataOut = MDRenumberedKeys.GetRMSID(MDJobIDOrig, fieldDataIn);
                    break;
            }

        }

        /// <summary>
        /// Produces one UPDATE statement for an RMR row whose keys change during a merge and
        /// appends it to updateStatements; rows with no changed key add nothing. updateStatement is
        /// a reusable scratch buffer, cleared at the start of each call. Only CQTDBID, RMR_ID and
        /// RMS_ID can be assigned, and single quotes in their values are doubled.
        /// </summary>
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            updateStatement.Remove(0, updateStatement.Length);
            // The same header text is rebuilt at the end to test whether any assignment was added
            // after it.
            updateStatement.Append("Update " + TableNameFinal + " set ");

            string value = null;
            string newValue = null;
            // IDType is read once up front, as in GetMergeRenumberedRecord, because RMR_ID needs
            // it.
            int idTypeFieldPostion = dataReaderIn.GetOrdinal("IDTYPE");
            string idTypeCode = (dataReaderIn.IsDBNull(idTypeFieldPostion)) ? "" : (string)dataReaderIn[idTypeFieldPostion];

            for (int i = 0; i < fieldCount; i++)
            {
                value = (dataReaderIn.IsDBNull(i)) ? "" : (string)dataReaderIn[i];
                newValue = value;

                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        // JobID is never written by this method; moving to the next field keeps it
                        // out of the SET list while still recording the source job for the
                        // lookups.
                        MDJobIDOrig = value;
                        continue;

                    case "CQTDBID":
                        // Empty values are not looked up, so newValue stays equal and nothing is
                        // written.
                        if (!string.IsNullOrEmpty(value))
                            newValue = MDRenumberedKeys.GetCQTID(MDJobIDOrig, value);
                        if (newValue != value)
                        {
                            updateStatement.AppendFormat("CQTDBID='{0}',", (newValue ?? string.Empty).Replace("'", "''"));
                        }
                        break;

                    case "RMR_ID":
                        // Component IDs are renumbered regardless of RenumberPieceIDValues, using
                        // the same 8-character cut as the record method.
                        if (idTypeCode == "C")
                        {
                            string internalValue = (StringIsNumeric(value)) ? StringHelpers.Right(value, _cptValueLength) : StringHelpers.Left(value, _cptValueLength);
                            newValue = MDRenumberedKeys.GetCPTID(MDJobIDOrig, internalValue);
                        }
                        else
                        {
                            // For rows other than C, piece ID renumbering can be switched off,
                            // which leaves RMR_ID out of the statement.
                            if (RenumberPieceIDValues == MergerOptionPieceIdEnum.None)
                                continue;

                            // Unlike the record method, IDType is not consulted here: the last 9
                            // characters are tried as a PBC key first, then the full value as a
                            // PDR ID, and the original value is kept if both lookups return null.
                            newValue = MDRenumberedKeys.GetKeyID(MDJobIDOrig, StringHelpers.Right(value, _pbcValueLength), MDFiles.PBC);
                            if (newValue == null) newValue = MDRenumberedKeys.GetPDRID(MDJobIDOrig, value) ?? value;
                        }

                        if (newValue != value)
                        {
                            // Same zero padding as the record method, applied only to numeric
                            // results shorter than 22 characters.
                            if (_pdrValueLength > newValue.Length && StringIsNumeric(newValue))
                                newValue = newValue.PadLeft(FieldMapping[i].Length, '0');
                            updateStatement.AppendFormat("RMR_ID='{0}',", newValue.Replace("'", "''"));
                        }
                        break;

                    case "RMS_ID":
                        // RMS_ID is looked up even when empty; a null result differs from the
                        // input and is written as an empty string.
                        newValue = MDRenumberedKeys.GetRMSID(MDJobIDOrig, value);
                        if (newValue != value) updateStatement.AppendFormat("RMS_ID='{0}',", (newValue ?? string.Empty).Replace("'", "''"));
                        break;
                }
            }
            // Only if at least one assignment was added is the statement finished: the trailing
            // comma is removed and the row is targeted by its RMRID identity value. Example: with
            // table RMR and changes to CQTDBID and RMS_ID, it appends "Update RMR set
            // CQTDBID='00000012',RMS_ID='00000003' where RMRID=17;".
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                updateStatement.Remove(updateStatement.Length - 1, 1);
                // The cast requires the reader to include RMRID as a 32-bit integer, which matches
                // the int identity column of the final table.
                updateStatement.AppendFormat(" where RMRID={0};", (int)dataReaderIn["RMRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        /// <summary>
        /// Builds the script that converts a 17-2 table to the 17-1 layout: copy the 17-1 columns
        /// into a new table ordered by the identity column, drop the original, then rename the copy
        /// to the original name. RMS_ID and CQTDBID are not selected, so their data does not
        /// survive the step.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1701From1702()
        {
            StringBuilder updateStatements = new StringBuilder(4096);
            // The three statements are joined with semicolons into one string and depend on
            // running in the order they are appended.
            string newTableName = TableNameFinal + "_Target";

            try
            {
                updateStatements.Append("Select T.JobID");
                updateStatements.Append(",T.RMR_ID");
                updateStatements.Append(",T.IDType");
                updateStatements.Append(",T.ContentType");
                updateStatements.Append(",T.Value");
                updateStatements.Append(",T.StartDate");
                updateStatements.Append(",T.EndDate");
                updateStatements.Append(",T.TemplateCode");
                updateStatements.Append(",T.RecordStatus");
                updateStatements.Append(",T.ClosingCharacter");
                // The identity column and the three helper columns follow the layout fields, in
                // the order SetSqlCreateTableFinal appends them.
                updateStatements.Append(",T." + TableNameFinal + "ID");
                updateStatements.Append(",T.[PieceID]");
                updateStatements.Append(",T.[PBC_ID]");
                updateStatements.Append(",T.[CPT_ID]");
                // SELECT INTO creates the new table with the selected columns in this order, which
                // becomes the table's column order after the rename.
                updateStatements.Append(Environment.NewLine + "Into " + newTableName);
                updateStatements.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                updateStatements.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // Dropping the original before renaming frees its name for sp_rename.
                updateStatements.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                updateStatements.Append(Environment.NewLine + ";Exec sp_rename '" + newTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Any exception is rethrown as a new Exception carrying the message that
                // Log.BuildLogMsg builds from it.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1701From1702", ex));
            }

            return updateStatements.ToString();
        }

        /// <summary>
        /// Converts a 17-1 table to 17-2 by inserting the two fields 17-2 adds, RMS_ID and CQTDBID,
        /// at their layout positions; every other column is copied unchanged.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1702From1701()
        {
            StringBuilder updateStatements = new StringBuilder(4096);
            string newTableName = TableNameFinal + "_Target";

            try
            {
                updateStatements.Append("Select T.JobID");
                updateStatements.Append(",T.RMR_ID");
                updateStatements.Append(",T.IDType");
                // Space(8) fills the new RMS_ID with 8 blanks, its width in the 17-2 layout.
                updateStatements.Append(",Space(8) as RMS_ID");
                updateStatements.Append(",T.ContentType");
                updateStatements.Append(",T.Value");
                // CQTDBID gets 8 blanks in the same way, placed after ContentType as the 17-2
                // layout requires.
                updateStatements.Append(",Space(8) as CQTDBID");
                updateStatements.Append(",T.StartDate");
                updateStatements.Append(",T.EndDate");
                updateStatements.Append(",T.TemplateCode");
                updateStatements.Append(",T.RecordStatus");
                updateStatements.Append(",T.ClosingCharacter");
                updateStatements.Append(",T." + TableNameFinal + "ID");
                updateStatements.Append(",T.[PieceID]");
                updateStatements.Append(",T.[PBC_ID]");
                updateStatements.Append(",T.[CPT_ID]");
                updateStatements.Append(Environment.NewLine + "Into " + newTableName);
                updateStatements.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                updateStatements.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                updateStatements.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                updateStatements.Append(Environment.NewLine + ";Exec sp_rename '" + newTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1702From1701", ex));
            }

            return updateStatements.ToString();
        }

        /// <summary>
        /// Converts an 18-1 table back to 17-2: StartDate and EndDate are restored between CQTDBID
        /// and TemplateCode, since 18-1 has no dates to carry.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1702From1801()
        {
            StringBuilder updateStatements = new StringBuilder(4096);
            string newTableName = TableNameFinal + "_Target";

            try
            {
                updateStatements.Append("Select T.JobID");
                updateStatements.Append(",T.RMR_ID");
                updateStatements.Append(",T.IDType");
                updateStatements.Append(",T.RMS_ID");
                updateStatements.Append(",T.ContentType");
                updateStatements.Append(",T.Value");
                updateStatements.Append(",T.CQTDBID");
                // Each row gets the constant '00010101' for both dates.
                updateStatements.Append(",'00010101' as StartDate");
                updateStatements.Append(",'00010101' as EndDate");
                updateStatements.Append(",T.TemplateCode");
                updateStatements.Append(",T.RecordStatus");
                updateStatements.Append(",T.ClosingCharacter");
                updateStatements.Append(",T." + TableNameFinal + "ID");
                updateStatements.Append(",T.[PieceID]");
                updateStatements.Append(",T.[PBC_ID]");
                updateStatements.Append(",T.[CPT_ID]");
                updateStatements.Append(Environment.NewLine + "Into " + newTableName);
                updateStatements.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                updateStatements.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                updateStatements.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                updateStatements.Append(Environment.NewLine + ";Exec sp_rename '" + newTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1702From1801", ex));
            }

            return updateStatements.ToString();
        }

        /// <summary>
        /// Converts 17-2 to 18-1 by leaving out StartDate and EndDate; all other columns keep their
        /// order.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1801From1702()
        {
            StringBuilder updateStatements = new StringBuilder(4096);
            string newTableName = TableNameFinal + "_Target";

            try
            {
                updateStatements.Append("Select T.JobID");
                updateStatements.Append(",T.RMR_ID");
                updateStatements.Append(",T.IDType");
                updateStatements.Append(",T.RMS_ID");
                updateStatements.Append(",T.ContentType");
                updateStatements.Append(",T.Value");
                updateStatements.Append(",T.CQTDBID");
                updateStatements.Append(",T.TemplateCode");
                updateStatements.Append(",T.RecordStatus");
                updateStatements.Append(",T.ClosingCharacter");
                updateStatements.Append(",T." + TableNameFinal + "ID");
                updateStatements.Append(",T.[PieceID]");
                updateStatements.Append(",T.[PBC_ID]");
                updateStatements.Append(",T.[CPT_ID]");
                updateStatements.Append(Environment.NewLine + "Into " + newTableName);
                updateStatements.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                updateStatements.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                updateStatements.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                updateStatements.Append(Environment.NewLine + ";Exec sp_rename '" + newTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1801From1702", ex));
            }

            return updateStatements.ToString();
        }

        /// <summary>
        /// Converts 22-1 to 18-1 by leaving out the Reserve field; the column list is otherwise the
        /// same as the 18-1 layout.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1801From2201()
        {
            StringBuilder updateStatements = new StringBuilder(4096);
            string newTableName = TableNameFinal + "_Target";

            try
            {
                updateStatements.Append("Select T.JobID");
                updateStatements.Append(",T.RMR_ID");
                updateStatements.Append(",T.IDType");
                updateStatements.Append(",T.RMS_ID");
                updateStatements.Append(",T.ContentType");
                updateStatements.Append(",T.Value");
                updateStatements.Append(",T.CQTDBID");
                updateStatements.Append(",T.TemplateCode");
                updateStatements.Append(",T.RecordStatus");
                updateStatements.Append(",T.ClosingCharacter");
                updateStatements.Append(",T." + TableNameFinal + "ID");
                updateStatements.Append(",T.[PieceID]");
                updateStatements.Append(",T.[PBC_ID]");
                updateStatements.Append(",T.[CPT_ID]");
                updateStatements.Append(Environment.NewLine + "Into " + newTableName);
                updateStatements.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                updateStatements.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                updateStatements.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                updateStatements.Append(Environment.NewLine + ";Exec sp_rename '" + newTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1702From1801", ex));
            }

            return updateStatements.ToString();
        }

        /// <summary>
        /// Converts 18-1 to 22-1 by adding Reserve between TemplateCode and RecordStatus, where the
        /// 22-1 layout places it.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion2201From1801()
        {
            StringBuilder updateStatements = new StringBuilder(4096);
            string newTableName = TableNameFinal + "_Target";

            try
            {
                updateStatements.Append("Select T.JobID");
                updateStatements.Append(",T.RMR_ID");
                updateStatements.Append(",T.IDType");
                updateStatements.Append(",T.RMS_ID");
                updateStatements.Append(",T.ContentType");
                updateStatements.Append(",T.Value");
                updateStatements.Append(",T.CQTDBID");
                updateStatements.Append(",T.TemplateCode");
                // Every row gets an empty Reserve value.
                updateStatements.Append(",'' AS Reserve");
                updateStatements.Append(",T.RecordStatus");
                updateStatements.Append(",T.ClosingCharacter");
                updateStatements.Append(",T." + TableNameFinal + "ID");
                updateStatements.Append(",T.[PieceID]");
                updateStatements.Append(",T.[PBC_ID]");
                updateStatements.Append(",T.[CPT_ID]");
                updateStatements.Append(Environment.NewLine + "Into " + newTableName);
                updateStatements.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                updateStatements.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                updateStatements.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                updateStatements.Append(Environment.NewLine + ";Exec sp_rename '" + newTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "RMR.GetSqlCopyDataToMailDatVersion1801From1702", ex));
            }

            return updateStatements.ToString();
        }

        /// <summary>
        /// Builds the CREATE TABLE text for the final table: one varchar column per layout field,
        /// then the RMRID identity column, the three helper columns the post-insert SQL fills, and
        /// a clustered primary key on RMRID. FieldMapping must be filled first, which is why
        /// InitTableInfo calls SetFieldMapping before this.
        /// </summary>
        protected override void SetSqlCreateTableFinal()
        {
            StringBuilder sqlCommand = new StringBuilder(4096 * 4);
            sqlCommand.Append(SqlCreateHeaderFinal);

            // Each column is declared varchar of the field's width, for example
            // [RMR_ID][varchar](22), for every layout.
            foreach (FieldData fieldData in FieldMapping)
                sqlCommand.Append("[" + fieldData.Name + "]" + "[varchar](" + fieldData.Length + "),");

            // IDENTITY(1,1) numbers rows from 1 in insert order; the ORDER BY clause, the merge
            // UPDATE statements and the version conversions all use this RMRID column.
            sqlCommand.Append("[" + TableNameType + "ID] [int] IDENTITY(1,1),");
            // The helper columns default to '0' and are sized by the same constants used to cut
            // RMR_ID: 22, 9 and 8.
            sqlCommand.Append("[PieceID][varchar](" + _pdrValueLength + ") default('0'),");
            sqlCommand.Append("[PBC_ID][varchar](" + _pbcValueLength + ") default('0'),");
            sqlCommand.Append("[CPT_ID][varchar](" + _cptValueLength + ") default('0'),");
            // The last parenthesis closes the column list, which this method does not open itself.
            sqlCommand.Append("CONSTRAINT [PK_" + TableNameType + "] PRIMARY KEY CLUSTERED " +
                        "( [" + TableNameType + "ID] ASC )" +
                        ")");
            SqlCreateTableFinal = sqlCommand.ToString();
        }

        /// <summary>
        /// Queues six statements to run after the bulk insert, in this order: fill PieceID, PBC_ID
        /// and CPT_ID from RMR_ID, then set each of them to '0' where the lookups left null. The
        /// output queries join on PieceID and PBC_ID.
        /// </summary>
        protected void SetSqlPostBulkInsertToFinalTable()
        {
            // For C rows, PieceID comes from the first PDR whose mail piece unit has a component
            // matching the 8-character ID cut from RMR_ID, by the same Right/Left rule as the C#
            // merge code; other rows copy RMR_ID whole. A subquery with no match yields null.
            string postBulkInsertSql =
                "update[RMR] /*Set PDR Piece ID, when PDR is in use.*/ set PieceID = ( case IDType when 'C' then " +
                "(Select top(1) PieceID from PDR join CQT on CQT.CQTDBID=PDR.CQTDBID join MPU on MPU.MailPieceUnitID=CQT.MailPieceUnitID join MCR on MCR.MailPieceUnitID=MPU.MailPieceUnitID " +
                "where MCR.ComponentID = (case when isNumeric(RMR_ID) = 1 then Right(RMR_ID, 8) else Left(RMR_ID, 8) end) /*CPT ID apples to apples.*/) " +
                "else RMR_ID end)";
            _ListPostBulkInsertSQL.Add(postBulkInsertSql);
            // For C rows, PBC_ID comes from the first matching PBC record the same way; other rows
            // take the last 9 characters of RMR_ID, like the PBC lookup during merges.
            postBulkInsertSql =
                "update[RMR] /*Set PBC ID, when PBC is in use.*/ set PBC_ID = ( case IDType when 'C' then " +
                "(Select top(1) PBCUniqueID from PBC join CQT on CQT.CQTDBID=PBC.CQTDBID join MPU on MPU.MailPieceUnitID=CQT.MailPieceUnitID join MCR on MCR.MailPieceUnitID=MPU.MailPieceUnitID " +
                "where MCR.ComponentID = (case when isNumeric(RMR_ID) = 1 then Right(RMR_ID, 8) else Left(RMR_ID, 8) end)) " +
                "else Right(RMR_ID,9) end)";
            _ListPostBulkInsertSQL.Add(postBulkInsertSql);
            // CPT_ID is set only for C rows, to the matching MCR.ComponentID found through the PBC
            // join; other rows get null here. Where no matching PBC row exists the lookup also
            // yields null.
            postBulkInsertSql =
                "update[RMR] /*Set CPT ID.*/ set CPT_ID = ( case IDType when 'C' then " +
                "(Select top(1) MCR.ComponentID from PBC join CQT on CQT.CQTDBID=PBC.CQTDBID join MPU on MPU.MailPieceUnitID=CQT.MailPieceUnitID join MCR on MCR.MailPieceUnitID=MPU.MailPieceUnitID " +
                "where MCR.ComponentID = (case when isNumeric(RMR_ID) = 1 then Right(RMR_ID, 8) else Left(RMR_ID, 8) end)) " +
                "else null end)";
            _ListPostBulkInsertSQL.Add(postBulkInsertSql);
            // These updates run after the lookups so that every null they leave, from an unmatched
            // subquery or a non-C row's CPT_ID, becomes '0'.
            postBulkInsertSql = "update[RMR] set PieceID = '0' where PieceID is null";
            _ListPostBulkInsertSQL.Add(postBulkInsertSql);
            postBulkInsertSql = "update[RMR] set PBC_ID = '0' where PBC_ID is null";
            _ListPostBulkInsertSQL.Add(postBulkInsertSql);
            postBulkInsertSql = "update[RMR] set CPT_ID = '0' where CPT_ID is null";
            _ListPostBulkInsertSQL.Add(postBulkInsertSql);
        }

        #endregion

        #endregion

        #region Distinct versions

        #region Version 1701

        /// <summary>
        /// The 17-1 layout: ten fields in 75 characters, with a 24-character Value and
        /// StartDate/EndDate but no RMS_ID or CQTDBID.
        /// </summary>
        public class v1701 : RMR
        {
            #region Properties

            public override string MDVersion
            {
                get { return "17-1"; }
            }

            public override int RecordSize
            {
                // Sum of the widths in SetFieldMapping: 8+22+1+1+24+8+8+1+1+1 = 75.
                get { return 75; }
            }

            #endregion

            #region Constructors

            public v1701(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1701(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v1701(bool fileIsRequired) : base(fileIsRequired) { }

            #endregion

            #region Public Methods

            /// <summary>
            /// Stores the database and table names and compliance level, then builds the SQL text
            /// in a fixed order, SetFieldMapping first because the later builders read
            /// FieldMapping. SqlFixedLengthOutputString adds RMRID and RMR_ID after the
            /// fixed-length columns, and the output query methods select it, so those methods need
            /// this call first.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMRID],[" + TableNameFinal + "].[RMR_ID]";
            }


            /// <summary>
            /// Queues the conversion scripts that take a 17-1 table to the target version, one step
            /// per version: 17-2 alone, 17-2 then 18-1 for targets from ID1801 to ID1899, and 17-2,
            /// 18-1 then 22-1 for ID2201 and later. Each step reads the table the previous step
            /// renamed, so order matters. Any other target, including 17-1 itself, clears the list,
            /// discarding anything already queued.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget == MailDatVersionIDTypes.ID1702)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701());
                else if (mdVersionTarget >= MailDatVersionIDTypes.ID1801 && mdVersionTarget <= MailDatVersionIDTypes.ID1899)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.ID2201)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From1801());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// Adds the fields in file order; each offset is the previous offset plus the previous
            /// width, because currentOffset is increased before it is passed. Offsets: JobID 0,
            /// RMR_ID 8, IDType 30, ContentType 31, Value 32, StartDate 56, EndDate 64,
            /// TemplateCode 72, RecordStatus 73, ClosingCharacter 74, ending at 75, which equals
            /// RecordSize.
            /// </summary>
            private void SetFieldMapping()
            {
                int currentOffset = 0;
                FieldMapping.Add(new FieldData(currentOffset, 8, "JobID", "1001"));
                // Every later offset depends on this width, so changing _pdrValueLength shifts all
                // following fields and changes the record length.
                FieldMapping.Add(new FieldData((currentOffset += 8), _pdrValueLength, "RMR_ID", "1002"));
                FieldMapping.Add(new FieldData((currentOffset += _pdrValueLength), 1, "IDType", "1003"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "ContentType", "1004"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 24, "Value", "1005"));
                FieldMapping.Add(new FieldData((currentOffset += 24), 8, "StartDate", "1006"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 8, "EndDate", "1007"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 1, "TemplateCode", "1008"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "ClosingCharacter", "9999"));
            }

            #endregion
        }

        #endregion

        #region Version 1702

        /// <summary>
        /// The 17-2 layout: 17-1 plus RMS_ID after IDType and CQTDBID after ContentType, with Value
        /// widened to 90, in 157 characters.
        /// </summary>
        public class v1702 : RMR
        {
            #region Properties

            public override string MDVersion
            {
                get { return "17-2"; }
            }

            public override int RecordSize
            {
                // Sum of the widths in SetFieldMapping: 8+22+1+8+1+8+90+8+8+1+1+1 = 157.
                get { return 157; }
            }

            #endregion

            #region Constructors

            public v1702(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1702(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v1702(bool fileIsRequired) : base(fileIsRequired) { }

            #endregion

            #region Public Methods

            /// <summary>
            /// Same build order as the 17-1 version; only SetFieldMapping differs.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMRID],[" + TableNameFinal + "].[RMR_ID]";
            }

            /// <summary>
            /// From 17-2: targets before ID1702 get one step to 17-1, targets after ID1702 up to
            /// ID1899 get one step to 18-1, and ID2201 and later go through 18-1 first. Any other
            /// target, including 17-2 itself, clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.ID1702)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702());
                else if (mdVersionTarget > MailDatVersionIDTypes.ID1702 && mdVersionTarget <= MailDatVersionIDTypes.ID1899)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702());
                else if (mdVersionTarget >= MailDatVersionIDTypes.ID2201)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From1801());
                }
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// Offsets: JobID 0, RMR_ID 8, IDType 30, RMS_ID 31, ContentType 39, CQTDBID 40, Value
            /// 48, StartDate 138, EndDate 146, TemplateCode 154, RecordStatus 155, ClosingCharacter
            /// 156.
            /// </summary>
            private void SetFieldMapping()
            {
                int currentOffset = 0;
                FieldMapping.Add(new FieldData(currentOffset, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData((currentOffset += 8), _pdrValueLength, "RMR_ID", "1002"));
                FieldMapping.Add(new FieldData((currentOffset += _pdrValueLength), 1, "IDType", "1003"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 8, "RMS_ID", "1009"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 1, "ContentType", "1004"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 8, "CQTDBID", "1010"));
                // Value is 90 wide here, against 24 in 17-1 and 250 in 18-1 and 22-1; the
                // conversion SQL copies Value as it is between layouts.
                FieldMapping.Add(new FieldData((currentOffset += 8), 90, "Value", "1005"));
                FieldMapping.Add(new FieldData((currentOffset += 90), 8, "StartDate", "1006"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 8, "EndDate", "1007"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 1, "TemplateCode", "1008"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "ClosingCharacter", "9999"));
            }

            #endregion
        }

        #endregion

        #region Version 1801

        /// <summary>
        /// The 18-1 layout: 17-2 without StartDate and EndDate, with Value widened to 250, in 301
        /// characters.
        /// </summary>
        public class v1801 : RMR
        {
            #region Properties

            public override string MDVersion
            {
                get { return "18-1"; }
            }

            public override int RecordSize
            {
                get
                {
                    // Sum of the widths in SetFieldMapping: 8+22+1+8+1+8+250+1+1+1 = 301.
                    return 301;
                }
            }

            #endregion

            #region Constructors

            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v1801(bool fileIsRequired) : base(fileIsRequired) { }

            #endregion

            #region Public Methods

            /// <summary>
            /// Same build order as the other versions; only SetFieldMapping differs.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMRID],[" + TableNameFinal + "].[RMR_ID]";
            }


            /// <summary>
            /// From 18-1: targets before ID1702 step down through 17-2 to 17-1, targets from ID1702
            /// up to but not including ID1801 get one step down, and ID2201 and later get one step
            /// up. Anything else, including 18-1 itself, clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.ID1702)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.ID1702 && mdVersionTarget < MailDatVersionIDTypes.ID1801)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801());
                else if (mdVersionTarget >= MailDatVersionIDTypes.ID2201)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From1801());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// Offsets: JobID 0, RMR_ID 8, IDType 30, RMS_ID 31, ContentType 39, CQTDBID 40, Value
            /// 48 (250 wide), TemplateCode 298, RecordStatus 299, ClosingCharacter 300.
            /// </summary>
            private void SetFieldMapping()
            {
                int currentOffset = 0;
                FieldMapping.Add(new FieldData(currentOffset, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData((currentOffset += 8), _pdrValueLength, "RMR_ID", "1002"));
                FieldMapping.Add(new FieldData((currentOffset += _pdrValueLength), 1, "IDType", "1003"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 8, "RMS_ID", "1009"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 1, "ContentType", "1004"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 8, "CQTDBID", "1010"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 250, "Value", "1005"));
                FieldMapping.Add(new FieldData((currentOffset += 250), 1, "TemplateCode", "1008"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "ClosingCharacter", "9999"));
            }

            #endregion
        }

        #endregion

        #region Version 2201

        /// <summary>
        /// The 22-1 layout: 18-1 plus a 10-character Reserve field before RecordStatus, 311
        /// characters in all.
        /// </summary>
        public class v2201 : RMR
        {
            #region Properties

            public override string MDVersion
            {
                get { return "22-1"; }
            }

            public override int RecordSize
            {
                get
                {
                    // 301 from the 18-1 layout plus the 10-character Reserve field.
                    return 311;
                }
            }

            #endregion

            #region Constructors

            public v2201(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v2201(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }

            public v2201(bool fileIsRequired) : base(fileIsRequired) { }

            #endregion

            #region Public Methods

            /// <summary>
            /// Same build order as the other versions; only SetFieldMapping differs.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostBulkInsertToFinalTable();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[RMRID],[" + TableNameFinal + "].[RMR_ID]";
            }


            /// <summary>
            /// From 22-1 only downward conversions are queued: three steps to 17-1 for targets
            /// before ID1702, two to 17-2, one to 18-1. ID1702 and ID1801 are matched exactly, so
            /// any other value, including 22-1 itself, clears the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                if (mdVersionTarget < MailDatVersionIDTypes.ID1702)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From2201());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.ID1702)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From2201());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.ID1801)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From2201());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// Same fields as 18-1 up to TemplateCode at 298; Reserve follows at 299, RecordStatus
            /// at 309 and ClosingCharacter at 310, ending at 311.
            /// </summary>
            private void SetFieldMapping()
            {
                int currentOffset = 0;
                FieldMapping.Add(new FieldData(currentOffset, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData((currentOffset += 8), _pdrValueLength, "RMR_ID", "1002"));
                FieldMapping.Add(new FieldData((currentOffset += _pdrValueLength), 1, "IDType", "1003"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 8, "RMS_ID", "1009"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 1, "ContentType", "1004"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 8, "CQTDBID", "1010"));
                FieldMapping.Add(new FieldData((currentOffset += 8), 250, "Value", "1005"));
                FieldMapping.Add(new FieldData((currentOffset += 250), 1, "TemplateCode", "1008"));
                // Reserve is the only field added by this layout, and the conversion to 22-1 fills
                // it with an empty value.
                FieldMapping.Add(new FieldData((currentOffset += 1), 10, "Reserve", "1011"));
                FieldMapping.Add(new FieldData((currentOffset += 10), 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData((currentOffset += 1), 1, "ClosingCharacter", "9999"));
            }

            #endregion
        }

        #endregion

        #endregion
    }

    #endregion
}
