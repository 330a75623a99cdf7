/*
 * Defines the Mail.dat 14-2 and 15-1 forms of the HDR (job tracking) table, and for each one
 * builds the chain of SQL copy steps that moves its data to another Mail.dat version. Both
 * converters work the same way. They look up the target version once, then append one step per
 * adjacent version pair to _listSqlCopyDataToDifferentMailDatVersion, walking down through older
 * versions or up through newer ones. They empty the list when no branch matches. The 14-2 class
 * also lays out a 2000-character fixed-width record, with each field's offset accumulated from the
 * lengths before it. It then sets the table names, has the table SQL generated, and sets a
 * validation filter and an output column string.
 */
using System;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using static daltebex.DABOX.MailDatCore.MailDatTableImportBase;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        //--------------------------------------------------------------
        // MailDat 14-2

        // 14-2 HDR (Job Tracking Table)
        public partial class v1402 : HDR
        {
            /// <summary>
            /// Chooses the ordered copy steps that take 14-2 HDR data to targetVersionID.
            /// Downgrades follow v1402, v1301, v1202, v1201, v1102, v1101, v0901, and upgrades
            /// follow v1402, v1501, v1701, v1702, v1801, v1901, v2101, v2201, v2301. Each branch
            /// keeps the part of one chain that ends at the target. For example, target v1801
            /// yields four steps: 1501From1402, 1701From1501, 1702From1701 and 1801From1702.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // One lookup serves the whole chain: every step builder below receives this same
                // object for the final target, not a separate one per intermediate version.
                var tableInterface = GetMailDatVersion(targetVersionID);
                // The < test here and the >= test further down compare the enum's underlying
                // values, so they rely on MailDatVersionIDTypes being declared in ascending
                // version order. Every target older than v1101 gets the full downgrade chain,
                // ending with the 0901 step.
                if (targetVersionID < MailDatVersionIDTypes.v1101)
                {
                    // Steps are appended in conversion order: the version each builder converts
                    // from is the version the builder before it converts to. Reordering these
                    // lines would break that chain.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1101)
                {
                    // Target v1101 is the full downgrade chain minus its last step, so it gets
                    // five steps ending at 1101From1102.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1102)
                {
                    // v1102 needs four steps, ending with 1102From1201.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1201)
                {
                    // v1201 needs three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1202)
                {
                    // v1202 needs two steps: down to 13-01, then to 12-02.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1301
                    || targetVersionID == MailDatVersionIDTypes.v1401)
                {
                    // Both v1301 and v1401 take only the 1301From1402 step, so a v1401 target
                    // receives the same single step as v1301.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1501)
                {
                    // Upward conversions start here; v1501 is a single step away.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1701)
                {
                    // Each later branch repeats the previous branch's steps and adds one more. For
                    // example, v1701 is two steps, v1702 three, and v2201 seven.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1702)
                {
                    // Three steps, ending at 1702From1701.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1801)
                {
                    // Four steps, ending at 1801From1702.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1901)
                {
                    // Five steps, ending at 1901From1801.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v2101)
                {
                    // Six steps, ending at 2101From1901.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v2201)
                {
                    // Seven steps, ending at 2201From2101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(tableInterface));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.v2301)
                {
                    // Every target at or above v2301 gets the same eight steps ending at
                    // 2301From2201, so any value ordered after v2301 reuses this chain unchanged.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(tableInterface));
                }
                else
                {
                    // Any target that no branch matches, including v1402 itself, gets no copy
                    // steps. The list is emptied, which also discards anything added by an earlier
                    // call.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// Stores the database name, both table names and the compliance level. It then
            /// describes every field of the 14-2 HDR record as a FieldData entry: start offset,
            /// length, column name, a four-digit code and an optional label. Finally it triggers
            /// the SQL generation and sets the validation and output strings.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal,
                int mdComplianceLevel)
            {
                // These are assigned before anything else, so the generation calls below and the
                // HDRID column reference at the end all see this import's names.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Offsets are zero-based and cumulative: each call advances currentFieldPosition
                // by the previous field's length before passing it. So JobID starts at 0,
                // IDEAllianceVersion at 8, HistorySeqNumber at 12, HistoryStatus at 16 and
                // HistoricalJobID at 17. Changing a field's length means changing the += on the
                // following line too, or every later offset shifts.
                int currentFieldPosition = 0;
                FieldMapping.Add(new FieldData(currentFieldPosition, 8, "JobID", "1001"));
                // The only entry in this layout that passes a fifth argument, a display label.
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 4, 4, "HistorySeqNumber", "1025"));
                // HistoryStatus is the single character at offset 16. The validation clause set at
                // the end of this method filters on its column.
                FieldMapping.Add(new FieldData(currentFieldPosition += 4, 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 8, "HistoricalJobID", "1153"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 25, 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 30, 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 30, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 4, 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 30, 10, "ContactPhone", "1107"));
                // At 60 characters, this field moves the next offset from 154 to 214, where
                // DatePrepared (8) and then TimePrepared (5, at 222) begin.
                FieldMapping.Add(new FieldData(currentFieldPosition += 10, 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 60, 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 5, "TimePrepared", "1109"));
                // From here the record counts and file statuses come in pairs: a count of 6, 8 or
                // 10 characters followed by a one-character status. Each pair therefore advances
                // the offset by the count length plus one. SegmentRecordCount starts at 227, and
                // the last pair ends at 386.
                FieldMapping.Add(new FieldData(currentFieldPosition += 5, 6, "SegmentRecordCount", "1111"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "SegmentFileStatus", "1112"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "MailPieceUnitRecCount", "1113"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "MailPieceUnitFileStatus", "1114"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "MPUCRelationRecCount", "1115"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "MPUCRelationFileStatus", "1116"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "MailerPostageRecCount", "1158"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "MailerPostageFileStatus", "1159"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "ComponentRecordCount", "1118"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "ComponentFileStatus", "1119"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "ContSummaryFileStatus", "1121"));
                // The container and pack quantity, walk sequence, seed name and IJC relation
                // counts are 8 characters wide, so each of their pairs takes 9.
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 8, "ContQuantityRecCount", "1126"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 1, "ContQuantityFileStatus", "1127"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 8, "PackQuantityRecCount", "1128"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 1, "PackQuantityFileStatus", "1129"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 8, "WalkSequenceRecCount", "1130"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 1, "WalkSequenceFileStatus", "1131"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 8, "SeedNameRecordCount", "1132"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 1, "SeedNameFileStatus", "1133"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 8, "IJCRelationRecCount", "1136"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 1, "IJCRelationFileStatus", "1137"));
                // The piece detail, piece barcode and special fee counts are 10 characters wide,
                // so each of their pairs takes 11.
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 10, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 10, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 10, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "OriginalContainerIdentFileStatus", "1173"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 6, "UncodedParcelAddressRecordCount", "1184"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 6, 1, "UncodedParcelAddressFileStatus", "1185"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 10, "SpecialFeeBarcodeRecordCount", "1186"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 10, 1, "SpecialFeeBarcodeFileStatus", "1187"));
                // MDPresentationCategory sits at offset 386, directly after the last count and
                // status pair.
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 1, "MDPresentationCategory", "1154"));
                // The original software block and the MD software block that follows use the same
                // widths, 30, 30, 10 and 60. They occupy offsets 387 to 516 and 517 to 646.
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 30, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 30, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 10, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 60, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 30, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 30, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 10, 60, "MDSoftwareVendorEMail", "1156"));
                // SoftwareVendorZAPLevel, ZoneMatrixDate, eDocSenderCRID and InformationExchange
                // take 1, 8, 12 and 20 characters, carrying the offset from 647 to 688.
                FieldMapping.Add(new FieldData(currentFieldPosition += 60, 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 1, 8, "ZoneMatrixDate", "1160"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 8, 12, "eDocSenderCRID", "1183"));
                FieldMapping.Add(new FieldData(currentFieldPosition += 12, 20, "InformationExchange", "1182"));
                // UserOption starts at 688 and, at 1311 characters, fills the record up to offset
                // 1999.
                FieldMapping.Add(new FieldData(currentFieldPosition += 20, 1311, "UserOption", "1152"));
                // ClosingCharacter at offset 1999 is the final field, so the lengths above sum to
                // 1999 and each record is 2000 characters long.
                FieldMapping.Add(new FieldData(currentFieldPosition += 1311, 1, "ClosingCharacter", "9999"));

                // These calls come only after all table names and every FieldMapping entry are
                // set, so any SQL they build from either reflects the complete layout.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // The leading space lets this clause be appended directly after other SQL text. It
                // keeps only rows whose HISTORYSTATUS column holds 'C'.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // The string from GetSqlFixedLengthMDString gets a comma and the HDRID column,
                // qualified by the final table name, which is why TableNameFinal must already be
                // set. With a final table named HDR_Final, the suffix is ,[HDR_Final].[HDRID].
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
        }

        public partial class v1501 : HDR
        {
            /// <summary>
            /// Forwards the database server instance and the required-file flag to the HDR base
            /// constructor; this class sets no state of its own.
            /// </summary>
            public v1501(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Same as above, but hands the base a message logger instead of a server instance.
            /// </summary>
            public v1501(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Variant that passes only the required-file flag to the base.
            /// </summary>
            public v1501(bool fileIsRequired) : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Version label for this table form, written with a hyphen as 15-1.
            /// </summary>
            public override string MDVersion
            {
                get { return "15-1"; }
            }

            /// <summary>
            /// Same scheme as the 14-2 converter, but starting from v1501. Downgrades first take
            /// the 1402From1501 step and then follow the 14-2 downgrade chain, so each older target
            /// needs one more step than it does from v1402; v1101, for instance, takes six.
            /// Upgrades start at 1701From1501 and do not pass through v1402.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(daltebex.CommonX.Enumerations.MailDatVersionIDTypes targetVersionID)
            {
                // As in the 14-2 converter, one target-version lookup is shared by every step
                // builder in the chain.
                var tableInterface = GetMailDatVersion(targetVersionID);
                // As above, this < test relies on the enum's ascending declaration order.
                if (targetVersionID < MailDatVersionIDTypes.v1101)
                {
                    // Targets below v1101 get the longest downgrade chain, seven steps from
                    // 1402From1501 down to 0901From1101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1102)
                {
                    // v1102 takes five steps, ending at 1102From1201.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1201)
                {
                    // v1201 takes four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1202)
                {
                    // v1202 takes three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1301
                    || targetVersionID == MailDatVersionIDTypes.v1401)
                {
                    // v1301 and v1401 again share a chain: here two steps ending at 1301From1402.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1402)
                {
                    // v1402 is the next version down, so a single step suffices.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1701)
                {
                    // v1701 is the next version up. Each newer target extends this chain by one
                    // step, reaching seven for v2301 and later.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1702)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v1901)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(tableInterface));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v2201)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(tableInterface));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.v2301)
                {
                    // Any target ordered at or after v2301 reuses these seven steps, ending with
                    // 2301From2201.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(tableInterface));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(tableInterface));
                }
                else
                {
                    // A target of v1501 itself, or any other unmatched value, empties the step
                    // list instead of adding to it.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }
    }
}
