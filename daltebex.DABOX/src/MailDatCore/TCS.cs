/*
 * Imports, validates and converts the Mail.dat TCS table, whose fixed-width records have two
 * layouts: 18-1 and 19-1. The abstract TCS class holds the compliance rules that apply to both
 * layouts and the SQL that moves table data between them. The nested v1801 and v1901 classes each
 * supply their own column offsets. InitTableInfo must run first, because it sets TableNameFinal
 * and SqlFixedLengthOutputString, which every SQL builder here reads. Version conversion rewrites
 * the table in place: it selects into a "_Target" table, drops the original, then renames the copy
 * back to the original name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;
// ReSharper disable InconsistentNaming

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Shared base for both TCS layouts; a concrete instance is always a nested v1801 or v1901,
    /// since the class is abstract.
    /// </summary>
    public abstract class TCS : MailDatTableImportBase
    {
        public override int BlockSize => 10000;        
        public override MDFiles TableNameType => MDFiles.TCS;

        public TCS() {}
        public TCS(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
        public TCS(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
        public TCS(bool fileIsRequired) : base(fileIsRequired) { }

        // Error masks of the TCS rules: a skipped file reports nothing, a warning is non-fatal, an
        // error flags a missing mandatory value, a hard error also an invalid one.
        const MDImportErrorMask MDImportErrorMaskSkipFile = MDImportErrorMask.None;
        /// <summary>
        /// The warning and error masks share the two mandatory-field flags; only the non-fatal flag
        /// separates a warning from an error.
        /// </summary>
        const MDImportErrorMask MDImportErrorMaskFileWarning = MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField | MDImportErrorMask.ErrorNonFatalOrInformational;
        const MDImportErrorMask MDImportErrorMaskFileError = MDImportErrorMask.ErrorMandatoryField | MDImportErrorMask.ErrorEntryEmptyForMandatoryField;
        const MDImportErrorMask MDImportErrorMaskFileHardError = MDImportErrorMaskFileError | MDImportErrorMask.ErrorInvalidValue;

        /// <summary>
        /// Registers one rule per field: name, tag, type, first and last Mail.dat version the field
        /// exists in, then four (compliance level, requirement, error mask) triples from Skip up to
        /// USPSFile. Fields whose maximum is v1801 apply only to 18-1 files, and fields whose
        /// minimum is v1901 apply only from 19-1 onward.
        /// </summary>
        protected override void InitComplianceValidationData()
        {
            //           Field                       Tag        Field           Version Version           Piece Level Required  Bit              Edit Problem       Tray Level Required  Bit              Problem            Pallet Level Required  Bit              Problem            Mail Complete Required  Bit
            //                                                   Type            Min     Max               Count                                   With Field         With Field           With Field         With Field             With Field         With Field             With Field
            StoreComplianceValidationDataRecord("JobID", "TCS-1001", MDImportFieldTypes.Number, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.Always, MDImportErrorMaskSkipFile, MDImportComplianceLevels.Addressing, MDImportFieldRequires.Always, MDImportErrorMaskSkipFile, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskSkipFile, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskSkipFile);
            // ContentsBarcode is needed only FromM1 at the two lower levels and Always from
            // Complete up; it stays a warning until USPSFile, where it becomes an error.
            StoreComplianceValidationDataRecord("ContentsBarcode", "TCS-1002", MDImportFieldTypes.Number, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileError);
            // ScanDateTime shares tag TCS-1003 with the 18-1 ScanDate. Their version ranges do not
            // overlap (v1901 onward versus v1801 only), so each file version checks just one of
            // them.
            StoreComplianceValidationDataRecord("ScanDateTime", "TCS-1003", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1901, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            StoreComplianceValidationDataRecord("ScanDate", "TCS-1003", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.v1801, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            // ScanDate and ScanTime exist only in 18-1; in 19-1 the single ScanDateTime field
            // replaces them.
            StoreComplianceValidationDataRecord("ScanTime", "TCS-1004", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.v1801, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            StoreComplianceValidationDataRecord("Latitude", "TCS-1101", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            StoreComplianceValidationDataRecord("Longitude", "TCS-1102", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            StoreComplianceValidationDataRecord("LocationDescription", "TCS-1103", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            StoreComplianceValidationDataRecord("City", "TCS-1104", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            StoreComplianceValidationDataRecord("State", "TCS-1105", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            StoreComplianceValidationDataRecord("Zip", "TCS-1106", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.Complete, MDImportFieldRequires.FromM1, MDImportErrorMaskFileWarning, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning);
            // From ScanEvent down, the hard-error mask adds invalid-value checking on top of the
            // mandatory-field flags.
            StoreComplianceValidationDataRecord("ScanEvent", "TCS-1107", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError);
            StoreComplianceValidationDataRecord("UserOption", "TCS-1108", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError);
            StoreComplianceValidationDataRecord("AppointmentNumber", "TCS-1110", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1901, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileWarning ^ MDImportErrorMaskFileHardError);
            StoreComplianceValidationDataRecord("AppointmentNumberIdentifier", "TCS-1109", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1901, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError);
            // The 18-1 UserOptionFieldType and the 19-1 AppointmentNumberIdentifier share tag
            // TCS-1109 and the same one-character slot. The conversion SQL maps one onto the
            // other.
            StoreComplianceValidationDataRecord("UserOptionFieldType", "TCS-1109", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.v1801, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError);
            StoreComplianceValidationDataRecord("RecordStatus", "TCS-2000", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Addressing, MDImportFieldRequires.FromM1, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError);
            // ClosingCharacter is required Always at every level, with the hard-error mask.
            StoreComplianceValidationDataRecord("ClosingCharacter", "TCS-9999", MDImportFieldTypes.Alphanumeric, MailDatVersionIDTypes.v1801, MailDatVersionIDTypes.Future, 0, MDImportComplianceLevels.Skip, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Addressing, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.Complete, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError, MDImportComplianceLevels.USPSFile, MDImportFieldRequires.Always, MDImportErrorMaskFileHardError);

        }

        /// <summary>
        /// Ignores every parameter and returns the whole final table as fixed-length output. It
        /// relies on SqlFixedLengthOutputString and TableNameFinal, which InitTableInfo sets.
        /// </summary>
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                   " from " + TableNameFinal;
        }
        /// <summary>
        /// usePrimaryKey is not consulted: rows are always ordered by TCSID, the column that
        /// InitTableInfo appends to SqlFixedLengthOutputString.
        /// </summary>
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            return " order by " + TableNameFinal + ".[TCSID]";
        }

        /// <summary>
        /// Like the tray-level query above, this ignores its split and option parameters and
        /// selects every row of the final table.
        /// </summary>
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            return "SELECT " + SqlFixedLengthOutputString + Environment.NewLine +
                   " from " + TableNameFinal;
        }
        #region Sql Copy Data to a different Mail.dat version

        /// <summary>
        /// Builds a single batch that reshapes an 18-1 table into the 19-1 column set. The new
        /// columns go into TableNameFinal_Target, the old table is dropped, and the target takes
        /// the old name, so callers keep using TableNameFinal.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1901From1801()
        {
            var sb = new StringBuilder(4096);
            string sqlTableName = TableNameFinal + "_Target";

            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.ContentsBarcode");
                // Merges the two 18-1 fields. The day count from 1900-01-01 to ScanDate is added
                // to ScanTime cast to a datetime2 (which sits on 1900-01-01). Style 127 then
                // writes ISO 8601 text. Example: ScanDate 20190315 and ScanTime 14:30 give
                // 2019-03-15T14:30:00, which is 19 characters and fits the 25-wide 19-1 field.
                sb.Append(",CONVERT(VARCHAR, DATEADD(DAY, DATEDIFF(DAY, '19000101', ScanDate), CAST(ScanTime AS DATETIME2(0))), 127) as ScanDateTime");
                sb.Append(",T.Latitude");
                sb.Append(",T.Longitude");
                sb.Append(",T.LocationDescription");
                sb.Append(",T.City");
                sb.Append(",T.State");
                sb.Append(",T.Zip");
                sb.Append(",T.ScanEvent");
                sb.Append(",T.UserOptionField");
                // 18-1 has no AppointmentNumber column, so the 19-1 column is created from a
                // literal.
                sb.Append(",'' as AppointmentNumber");
                // The one-character 18-1 UserOptionFieldType moves into the 19-1
                // AppointmentNumberIdentifier slot, which has the same tag, 1109.
                sb.Append(",T.UserOptionFieldType as AppointmentNumberIdentifier");
                sb.Append(",T.RecordStatus");
                sb.Append(",T.ClosingCharacter");
                // Carries the identity column over, so the TCSID ordering used by
                // SqlClauseOrderRecordsBy still works after the swap.
                sb.Append(",T." + TableNameFinal + "ID");
                // SELECT INTO creates the target table from the select list, so no separate CREATE
                // statement is needed.
                sb.Append(Environment.NewLine + "Into " + sqlTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // The drop must come before sp_rename; otherwise the rename would collide with the
                // existing table of the same name.
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + sqlTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                // Wraps any failure during string building in an exception whose message comes
                // from Log.BuildLogMsg and includes the inner exception.
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TCS.GetSqlCopyDataToMailDatVersion1901From1801", ex));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reverse of the 18-1 to 19-1 copy. It splits ScanDateTime back into ScanDate and ScanTime
        /// and drops AppointmentNumber, which 18-1 cannot hold. It uses the same select-into, drop
        /// and rename sequence.
        /// </summary>
        private string GetSqlCopyDataToMailDatVersion1801From1901()
        {
            var sb = new StringBuilder(4096);
            string sqlTableName = TableNameFinal + "_Target";

            try
            {
                sb.Append("Select T.JobID");
                sb.Append(",T.ContentsBarcode");
                // Style 112 yields yyyymmdd: 2019-03-15T14:30:00 becomes 20190315, exactly the
                // 8-character ScanDate.
                sb.Append(",CONVERT(VARCHAR(8), CONVERT(Date, T.ScanDateTime), 112) as ScanDate");
                // Style 108 yields hh:mi:ss, and VARCHAR(5) keeps only hh:mi. For example,
                // 14:30:00 becomes 14:30 and the seconds are lost.
                sb.Append(",CONVERT(VARCHAR(5), CONVERT(Time, T.ScanDateTime), 108) as ScanTime");
                sb.Append(",T.Latitude");
                sb.Append(",T.Longitude");
                sb.Append(",T.LocationDescription");
                sb.Append(",T.City");
                sb.Append(",T.State");
                sb.Append(",T.Zip");
                sb.Append(",T.ScanEvent");
                sb.Append(",T.UserOptionField");
                // AppointmentNumberIdentifier returns to the 18-1 UserOptionFieldType slot, the
                // same tag 1109 field.
                sb.Append(",T.AppointmentNumberIdentifier as UserOptionFieldType");
                sb.Append(",T.RecordStatus");
                sb.Append(",T.ClosingCharacter");
                sb.Append(",T." + TableNameFinal + "ID");
                sb.Append(Environment.NewLine + "Into " + sqlTableName);
                sb.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sb.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sb.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sb.Append(Environment.NewLine + ";Exec sp_rename '" + sqlTableName + "','" + TableNameFinal + "'");
            }
            catch (Exception ex)
            {
                throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TCS.GetSqlCopyDataToMailDatVersion1901From1801", ex));
            }
            return sb.ToString();
        }

        #endregion
        #region MD Versions 18-1 & 19-1

        /// <summary>
        /// 18-1 layout: separate ScanDate and ScanTime fields, and a UserOptionFieldType flag in
        /// place of the appointment fields.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
        public class v1801 : TCS
        {
            /// <summary>
            /// 18-1 records are 173 characters long, and the field widths below add up to this
            /// figure.
            /// </summary>
            public override string MDVersion => "18-1";
            public override int RecordSize => 173;

            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
            public v1801(bool fileIsRequired) : base(fileIsRequired) { }

            /// <summary>
            /// Stores the database and table names and the compliance level, then fills
            /// FieldMapping with each field's start offset, width, column name and tag number.
            /// Lastly it derives the create, bulk-insert and fixed-length output SQL from that
            /// mapping.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Running start offset. Each "+=" adds the width of the field before it, so every
                // field's width must be repeated as the increment on the next line.
                int currentField = 0;

                FieldMapping.Add(new FieldData(currentField,         8,  "JobID",               "1001"));
                FieldMapping.Add(new FieldData(currentField += 8,   34,  "ContentsBarcode",     "1002"));
                // Offsets so far: JobID 0–7, ContentsBarcode starts at 8 and ends at 41, so
                // ScanDate starts at 8+34 = 42 and ScanTime at 50.
                FieldMapping.Add(new FieldData(currentField += 34,   8,  "ScanDate",            "1003"));
                FieldMapping.Add(new FieldData(currentField += 8,    5,  "ScanTime",            "1004"));
                FieldMapping.Add(new FieldData(currentField += 5,   11,  "Latitude",            "1101"));
                FieldMapping.Add(new FieldData(currentField += 11,  12,  "Longitude",           "1102"));
                FieldMapping.Add(new FieldData(currentField += 12,  40,  "LocationDescription", "1103"));
                FieldMapping.Add(new FieldData(currentField += 40,  30,  "City",                "1104"));
                FieldMapping.Add(new FieldData(currentField += 30,   2,  "State",               "1105"));
                FieldMapping.Add(new FieldData(currentField += 2,    9,  "Zip",                 "1106"));
                FieldMapping.Add(new FieldData(currentField += 9,    1,  "ScanEvent",           "1107"));
                FieldMapping.Add(new FieldData(currentField += 1,    10, "UserOptionField",     "1108"));
                FieldMapping.Add(new FieldData(currentField += 10,    1, "UserOptionFieldType", "1109"));
                FieldMapping.Add(new FieldData(currentField += 1,    1,  "RecordStatus",        "2000"));
                // ClosingCharacter starts at offset 172 and is 1 wide, ending at 173, the
                // RecordSize.
                FieldMapping.Add(new FieldData(currentField += 1,    1,  "ClosingCharacter",    "9999"));

                // These builders read FieldMapping and the table names, so they must run after the
                // mapping is filled.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Appends the TCSID column after the fixed-length fields; the flat-file queries
                // and SqlClauseOrderRecordsBy rely on this column.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() +
                                             ",[" + TableNameFinal + "].[TCSID]";
            }

            #region Sql Copy Data to a different Mail.dat version

            /// <summary>
            /// Sets the collection of Sql Statements that copy tablenamefinal to a different Mail.dat Version.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Relies on the enum's ordering: any target at or above v1901 gets the 18-1 to
                // 19-1 statement. Any older target empties the list. The add branch does not clear
                // the list first, so each call appends one more statement.
                if (mdVersionTarget >= MailDatVersionIDTypes.v1901)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion
        }

        /// <summary>
        /// 19-1 layout: a single 25-character ScanDateTime replaces ScanDate and ScanTime, and
        /// AppointmentNumber and AppointmentNumberIdentifier follow UserOptionField.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
        public class v1901 : TCS
        {
            public override string MDVersion => "19-1";
            /// <summary>
            /// The field widths below add up to 195, and ClosingCharacter starts at offset 194.
            /// </summary>
            public override int RecordSize => 195;

            public v1901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
            public v1901(bool fileIsRequired) : base(fileIsRequired) { }

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                int currentField = 0;

                FieldMapping.Add(new FieldData(currentField, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(currentField += 8, 34, "ContentsBarcode", "1002"));
                // ScanDateTime starts at offset 42, where the 18-1 ScanDate began. Its 25
                // characters replace that layout's 8+5, so every later field moves 12 characters
                // to the right.
                FieldMapping.Add(new FieldData(currentField += 34, 25, "ScanDateTime", "1003"));
                FieldMapping.Add(new FieldData(currentField += 25, 11, "Latitude", "1101"));
                FieldMapping.Add(new FieldData(currentField += 11, 12, "Longitude", "1102"));
                FieldMapping.Add(new FieldData(currentField += 12, 40, "LocationDescription", "1103"));
                FieldMapping.Add(new FieldData(currentField += 40, 30, "City", "1104"));
                FieldMapping.Add(new FieldData(currentField += 30, 2, "State", "1105"));
                FieldMapping.Add(new FieldData(currentField += 2, 9, "Zip", "1106"));
                FieldMapping.Add(new FieldData(currentField += 9, 1, "ScanEvent", "1107"));
                FieldMapping.Add(new FieldData(currentField += 1, 10, "UserOptionField", "1108"));
                // AppointmentNumber starts at offset 182, after the 10-wide UserOptionField at
                // 172; AppointmentNumberIdentifier follows at 192.
                FieldMapping.Add(new FieldData(currentField += 10, 10, "AppointmentNumber", "1110"));
                FieldMapping.Add(new FieldData(currentField += 10, 1, "AppointmentNumberIdentifier", "1109"));
                FieldMapping.Add(new FieldData(currentField += 1, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(currentField += 1, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() +
                                             ",[" + TableNameFinal + "].[TCSID]";
            }

            #region Sql Copy Data to a different Mail.dat version

            /// <summary>
            /// Sets the collection of Sql Statements that copy tablenamefinal to a different Mail.dat Version.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Only an exact v1801 target produces a conversion statement. Any other target,
                // including 19-1 itself, empties the list.
                if (mdVersionTarget == MailDatVersionIDTypes.v1801)
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901());
                else
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            #endregion
        }

        #endregion
    }
}
