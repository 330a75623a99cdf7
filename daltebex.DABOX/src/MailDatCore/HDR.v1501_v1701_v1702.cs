/*
 * Describes the fixed-width HDR record layouts for two spec levels, and for the 1.7.1 level builds
 * the ordered SQL steps that move its data to another Mail.dat version. In each InitTableInfo, the
 * database and table names and the compliance level are stored first. Next, FieldMapping gets one
 * FieldData per field, with each start offset summed from the widths before it. Only then does it
 * call the SQL setup methods and set the validation filter and fixed-length output string. The
 * version classes pass their constructor arguments straight to the shared HDR base, and 1.7.2 adds
 * only its version string and constructors.
 */
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// MailDat file HDR Table class
    /// </summary>
    public abstract partial class HDR
    {
        #region 1.5.1

        public partial class v1501 : HDR
        {
            /// <summary>
            /// Builds the 1.5.1 header layout: 69 fields whose offsets run from 0 to 1999 with no
            /// gaps, so the record spans 2000 positions.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // These assignments come before the SQL setup calls at the end of the method, so
                // those calls run with the names and compliance level already set on this
                // instance.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Running start offset. Each later entry passes `currentPosition += w`, where w
                // must equal the width of the entry just above, so every field starts where the
                // previous one ends.
                int currentPosition = 0;

                // JobID fills offsets 0 to 7, so the next entry adds 8 and IDEAllianceVersion
                // starts at 8.
                FieldMapping.Add(new FieldData(currentPosition, 8, "JobID", "1001"));
                // This is the only entry given a fifth argument. Its offset is 8, then
                // HistorySeqNumber is at 12, HistoryStatus at 16 and HistoricalJobID at 17.
                FieldMapping.Add(new FieldData(currentPosition += 8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                // If a width is changed without changing the increment on the following line, that
                // field and every field after it shift.
                FieldMapping.Add(new FieldData(currentPosition += 4, 4, "HistorySeqNumber", "1025"));
                FieldMapping.Add(new FieldData(currentPosition += 4, 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "HistoricalJobID", "1153"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData(currentPosition += 25, 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData(currentPosition += 4, 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 10, "ContactPhone", "1107"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(new FieldData(currentPosition += 60, 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 5, "TimePrepared", "1109"));
                // TimePrepared starts at 222 with width 5, so SegmentRecordCount starts at 227 in
                // this layout.
                FieldMapping.Add(new FieldData(currentPosition += 5, 6, "SegmentRecordCount", "1111"));
                // From here the record-count fields are each followed by a one-byte status field.
                // For example, the next count starts at 227 + 6 + 1 = 234.
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "SegmentFileStatus", "1112"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "MailPieceUnitRecCount", "1113"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "MailPieceUnitFileStatus", "1114"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "MPUCRelationRecCount", "1115"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "MPUCRelationFileStatus", "1116"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "MailerPostageRecCount", "1158"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "MailerPostageFileStatus", "1159"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "ComponentRecordCount", "1118"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "ComponentFileStatus", "1119"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "ContSummaryFileStatus", "1121"));
                // The count widths vary from 6 to 10, and the increment after each one must match.
                // ContQuantityRecCount is at 276 with width 8, its status is at 284, and
                // PackQuantityRecCount is at 285.
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "ContQuantityRecCount", "1126"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "ContQuantityFileStatus", "1127"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "PackQuantityRecCount", "1128"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "PackQuantityFileStatus", "1129"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "WalkSequenceRecCount", "1130"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "WalkSequenceFileStatus", "1131"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "SeedNameRecordCount", "1132"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "SeedNameFileStatus", "1133"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "IJCRelationRecCount", "1136"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "IJCRelationFileStatus", "1137"));
                // PieceDetailRecCount is at 321 and is 10 wide, so its status field is at 331.
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "OriginalContainerIdentFileStatus", "1173"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "UncodedParcelAddressRecordCount", "1184"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "UncodedParcelAddressFileStatus", "1185"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "SpecialFeeBarcodeRecordCount", "1186"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "SpecialFeeBarcodeFileStatus", "1187"));
                // ExtraPieceDetailFileStatus ends this run of count/status pairs at offset 396.
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "ExtraPieceDetailRecordCount", "1188"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "ExtraPieceDetailFileStatus", "1189"));
                // MDPresentationCategory starts at 397 in the 1.5.1 layout.
                FieldMapping.Add(new FieldData(currentPosition += 1, 1, "MDPresentationCategory", "1154"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData(currentPosition += 60, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 60, "MDSoftwareVendorEMail", "1156"));
                FieldMapping.Add(new FieldData(currentPosition += 60, 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "ZoneMatrixDate", "1160"));
                // eDocSenderCRID starts at 667 and is 12 wide, and InformationExchange follows at
                // 679.
                FieldMapping.Add(new FieldData(currentPosition += 8, 12, "eDocSenderCRID", "1183"));
                FieldMapping.Add(new FieldData(currentPosition += 12, 20, "InformationExchange", "1182"));
                // UserOption starts at 699 and covers 1300 positions, through offset 1998.
                FieldMapping.Add(new FieldData(currentPosition += 20, 1300, "UserOption", "1152"));
                // ClosingCharacter is the last field, at 699 + 1300 = 1999, which gives a total
                // record length of 2000.
                FieldMapping.Add(new FieldData(currentPosition += 1300, 1, "ClosingCharacter", "9999"));

                // These setup calls come only after every field has been added, so anything they
                // take from FieldMapping sees the complete layout.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Restricts validation to rows whose HISTORYSTATUS column is 'C'. The leading
                // space lets the clause be appended directly after a table name.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // Appends the HDRID column, qualified by the final table name, to the fixed-length
                // column list. For a final table named T, the suffix is ",[T].[HDRID]".
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[" + "HDRID" + "]";
            }
        }
        #endregion 1.5.1

        #region 1.7.1

        /// <summary>
        /// 1.7.1 header table: it reports version "17-1", adds SpecRevision and the
        /// ReferenceableMail count/status pair to the layout, and chains conversion SQL toward
        /// other versions.
        /// </summary>
        public class v1701 : HDR
        {
            /// <summary>
            /// Version string for this layout.
            /// </summary>
            public override string MDVersion { get { return "17-1"; } }

            /// <summary>
            /// Passes the server instance and the required-file flag unchanged to the HDR base
            /// constructor.
            /// </summary>
            public v1701(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            /// <summary>
            /// Passes the message logger and the required-file flag unchanged to the HDR base
            /// constructor.
            /// </summary>
            public v1701(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            { }

            /// <summary>
            /// Overload that passes only the required-file flag to the base.
            /// </summary>
            public v1701(bool fileIsRequired) : base(fileIsRequired)
            { }

            /// <summary>
            /// Set SQL statement to copy data to a different Mail.dat version
            /// </summary>
            /// <param name="targetVersionID">Target Mail.dat version ID</param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // Resolves the version text once. Every conversion step below receives this same
                // final-target string, not the intermediate version named by that step.
                string targetVersion = MailDatTableImportBase.GetMailDatVersion(targetVersionID);

                // The branches compare enum values with <= and >=, so they depend on the numeric
                // order of MailDatVersionIDTypes. The first branch that matches decides the chain,
                // and each branch appends its steps in the order they must run.
                if (targetVersionID <= MailDatVersionIDTypes.v131)
                {
                    // Down-conversion chain: each step's source version is the one the previous
                    // step produced (1701 to 1501 to 1402, and so on). Targets at or below v131
                    // get all eight steps, ending with the 0901 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v132)
                {
                    // Same chain as above, but it stops after the step that produces 1101, so
                    // there are seven steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v133)
                {
                    // Six steps, ending with the 1102 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v141)
                {
                    // Five steps, ending with the 1201 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v142)
                {
                    // Four steps. For example, a v142 target runs 1701 to 1501, 1501 to 1402, 1402
                    // to 1301, then 1301 to 1202.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetVersion));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.v151 && targetVersionID <= MailDatVersionIDTypes.v171)
                {
                    // v151 through v171, inclusive, share this three-step chain ending at the 1301
                    // step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v172)
                {
                    // Two steps, ending at the 1402 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v173)
                {
                    // A single step, from 1701 to 1501.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v180)
                {
                    // Up-conversion begins here. v180 needs only the 1701 to 1702 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v181)
                {
                    // Each later target adds one more upward step. v181 adds the 1702 to 1801
                    // step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v182)
                {
                    // Three upward steps, ending with the step that produces 1901.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v191)
                {
                    // Four upward steps, ending with the step that produces 2101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v192)
                {
                    // Five upward steps, ending with the step that produces 2201.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.v201)
                {
                    // Any target at or above v201 gets the full six-step upward chain, ending with
                    // the step that produces 2301.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetVersion));
                }
                else
                {
                    // Reached only by target values that no branch above matches. Clear empties
                    // the whole list, including any steps already in it, so no conversion SQL is
                    // left for such a target.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// Builds the 1.7.1 layout. SpecRevision and the ReferenceableMail pair add 16
            /// positions and UserOption gives up 16, so the record is still 2000 long, as in 1.5.1.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                int currentPosition = 0;

                FieldMapping.Add(new FieldData(currentPosition, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData(currentPosition += 4, 4, "HistorySeqNumber", "1025"));
                FieldMapping.Add(new FieldData(currentPosition += 4, 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "HistoricalJobID", "1153"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData(currentPosition += 25, 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData(currentPosition += 4, 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 10, "ContactPhone", "1107"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(new FieldData(currentPosition += 60, 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 5, "TimePrepared", "1109"));
                // New in this layout: SpecRevision is 5 wide at offset 227, which moves every
                // later field 5 positions to the right compared with 1.5.1.
                FieldMapping.Add(new FieldData(currentPosition += 5, 5, "SpecRevision", "1192"));
                // SegmentRecordCount now starts at 232 instead of 227.
                FieldMapping.Add(new FieldData(currentPosition += 5, 6, "SegmentRecordCount", "1111"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "SegmentFileStatus", "1112"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "MailPieceUnitRecCount", "1113"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "MailPieceUnitFileStatus", "1114"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "MPUCRelationRecCount", "1115"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "MPUCRelationFileStatus", "1116"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "MailerPostageRecCount", "1158"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "MailerPostageFileStatus", "1159"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "ComponentRecordCount", "1118"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "ComponentFileStatus", "1119"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "ContSummaryFileStatus", "1121"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "ContQuantityRecCount", "1126"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "ContQuantityFileStatus", "1127"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "PackQuantityRecCount", "1128"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "PackQuantityFileStatus", "1129"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "WalkSequenceRecCount", "1130"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "WalkSequenceFileStatus", "1131"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "SeedNameRecordCount", "1132"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "SeedNameFileStatus", "1133"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "IJCRelationRecCount", "1136"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 1, "IJCRelationFileStatus", "1137"));
                // PieceDetailRecCount is at 326 here, 5 past its 1.5.1 offset of 321.
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "OriginalContainerIdentFileStatus", "1173"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 6, "UncodedParcelAddressRecordCount", "1184"));
                FieldMapping.Add(new FieldData(currentPosition += 6, 1, "UncodedParcelAddressFileStatus", "1185"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "SpecialFeeBarcodeRecordCount", "1186"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "SpecialFeeBarcodeFileStatus", "1187"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "ExtraPieceDetailRecordCount", "1188"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "ExtraPieceDetailFileStatus", "1189"));
                // The second addition: ReferenceableMailRecordCount is at 402 with width 10, and
                // its status field is at 412.
                FieldMapping.Add(new FieldData(currentPosition += 1, 10, "ReferenceableMailRecordCount", "1190"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 1, "ReferenceableMailFileStatus", "1191"));
                // With both additions, MDPresentationCategory is at 413, which is 16 past its
                // 1.5.1 offset.
                FieldMapping.Add(new FieldData(currentPosition += 1, 1, "MDPresentationCategory", "1154"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData(currentPosition += 60, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData(currentPosition += 30, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData(currentPosition += 10, 60, "MDSoftwareVendorEMail", "1156"));
                FieldMapping.Add(new FieldData(currentPosition += 60, 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData(currentPosition += 1, 8, "ZoneMatrixDate", "1160"));
                FieldMapping.Add(new FieldData(currentPosition += 8, 12, "eDocSenderCRID", "1183"));
                // InformationExchange starts at 695, and it is still 20 wide.
                FieldMapping.Add(new FieldData(currentPosition += 12, 20, "InformationExchange", "1182"));
                // UserOption starts at 715 and is 1284 wide (1300 - 16), so it ends at 1998.
                FieldMapping.Add(new FieldData(currentPosition += 20, 1284, "UserOption", "1152"));
                // ClosingCharacter stays at 715 + 1284 = 1999, the same offset as in the 1.5.1
                // layout.
                FieldMapping.Add(new FieldData(currentPosition += 1284, 1, "ClosingCharacter", "9999"));

                // As in the 1.5.1 layout, the SQL setup runs only after all 71 fields have been
                // added.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Validation again covers only rows whose HISTORYSTATUS is 'C'.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // The fixed-length output list ends with the final table's HDRID column, qualified
                // the same way as in the 1.5.1 layout.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[" + "HDRID" + "]";
            }
        }

        #endregion 1.7.1

        #region 1.7.2

        public partial class v1702 : HDR
        {
            /// <summary>
            /// Version string reported by the 1.7.2 header table.
            /// </summary>
            public override string MDVersion { get { return "17-2"; } }

            /// <summary>
            /// Passes the server instance and the required-file flag unchanged to the HDR base
            /// constructor.
            /// </summary>
            public v1702(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            /// <summary>
            /// Passes the message logger and the required-file flag unchanged to the HDR base
            /// constructor.
            /// </summary>
            public v1702(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            { }

            /// <summary>
            /// Overload that passes only the required-file flag to the base.
            /// </summary>
            public v1702(bool fileIsRequired) : base(fileIsRequired)
            { }
        }
        #endregion 1.7.2
    }
}
