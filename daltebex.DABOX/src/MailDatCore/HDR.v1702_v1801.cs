/*
 * Sets up the HDR table for Mail.dat spec versions 17-2 and 18-1, and plans the SQL steps that
 * copy stored HDR data into another Mail.dat version. The 17-2 variant lays out the fixed-width
 * record as a list of field positions and then sets the SQL used to create, load, validate and
 * export the table. Both variants convert one spec step at a time, through adjacent versions,
 * going down for older targets and up for newer ones. Each step is appended to the shared list
 * _listSqlCopyDataToDifferentMailDatVersion in the order it must run, and the list is emptied when
 * no chain matches the target.
 */
using NLog;
using System;
using System.Data.SqlClient;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        public partial class v1702 : HDR
        {
            /// <summary>
            /// Picks a chain of copy steps from 17-2 to the target and appends them in the order
            /// they run. The range tests with &lt;= and &gt;= assume that MailDatVersionIDTypes
            /// values rise with the version. Branches only append and never clear the list first,
            /// so entries already in it stay ahead of these steps. For example, target 19.0.0 gets
            /// three steps: 17-2 to 17-1, 17-1 to 15-1, then 15-1 to 14-2.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // Resolved once from the final target. The same name goes to every step, not the
                // name of each step's intermediate version.
                string versionName = MailDatTableImportBase.GetMailDatVersion(targetVersionID);

                // Targets at or below 12.0.0 get the longest downward chain: nine steps ending at
                // 09-1. Each later downward branch drops steps from the end, so the nearer the
                // target, the shorter the chain. Every chain starts with 1701From1702 because each
                // step starts from the previous step's output.
                if (targetVersionID <= MailDatVersionIDTypes._12_0_0)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._12_2_0)
                {
                    // 12.2.0 stops one step short of the chain above. It ends at 11-1, with no
                    // 0901 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._13_1_0)
                {
                    // 13.1.0 ends at 11-2, seven steps in all.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._15_0_0)
                {
                    // 15.0.0 ends at 12-1, six steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._16_0_0)
                {
                    // 16.0.0 ends at 12-2, five steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(versionName));
                }
                else if (targetVersionID >= MailDatVersionIDTypes._17_0_0 && targetVersionID <= MailDatVersionIDTypes._18_0_0)
                {
                    // Every target from 17.0.0 through 18.0.0 inclusive, including any enum value
                    // between them, shares this four-step chain ending at 13-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._19_0_0)
                {
                    // 19.0.0 ends at 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._20_0_0)
                {
                    // 20.0.0 ends at 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._21_3_1)
                {
                    // 21.3.1 needs a single step, down to 17-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._23_0_0)
                {
                    // Upward chains start here. 23.0.0 needs one step, to 18-1. 22.0.0 has no
                    // branch in this method, so it falls to the final else and the list is
                    // emptied.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._24_0_0)
                {
                    // 24.0.0 adds the 19-1 step after the 18-1 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._25_0_0)
                {
                    // 25.0.0 carries the chain on to 21-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._26_0_0)
                {
                    // 26.0.0 adds a fourth step, to 22-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(versionName));
                }
                else if (targetVersionID >= MailDatVersionIDTypes._27_0_0)
                {
                    // Every target at or above 27.0.0 gets this five-step chain ending at 23-1. No
                    // newer step is called here, so any later enum value also stops at 23-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(versionName));
                }
                else
                {
                    // Reached by any target that matches none of the branches above. Clear removes
                    // every entry, including any left by earlier calls, so the caller sees no
                    // steps at all.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// Stores the table names and compliance level, then builds FieldMapping in record
            /// order, and only after that derives the SQL strings. Each FieldData takes a start
            /// offset, a width, a column name, a field number and, on one entry, an extra label.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // Note:    Updated to Mail.dat Specification v17-02
                // Note:    Added Field 1162 for the Spec 13-02

                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // A zero-based offset into the record. Each call adds the previous field's width
                // to startPos before passing it on, so a field starts at the prior start plus the
                // prior width. JobID starts at 0 with width 8, so IDEAllianceVersion starts at 8;
                // adding its width of 4 puts HistorySeqNumber at 12, HistoryStatus at 16 and
                // HistoricalJobID at 17.
                int startPos = 0;

                // The order of these calls is the order of the fields in the record. The increment
                // on each line must equal the width on the line before it. Adding, removing or
                // resizing a field means changing the next line's increment, and that shifts every
                // start after it.
                FieldMapping.Add(new FieldData(startPos, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData((startPos += 8), 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData((startPos += 4), 4, "HistorySeqNumber", "1025"));
                // HistoryStatus is a single character at offset 16. The validation filter set at
                // the end of this method tests this column.
                FieldMapping.Add(new FieldData((startPos += 4), 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData((startPos += 1), 8, "HistoricalJobID", "1153"));
                FieldMapping.Add(new FieldData((startPos += 8), 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData((startPos += 25), 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData((startPos += 30), 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData((startPos += 30), 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData((startPos += 4), 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData((startPos += 30), 10, "ContactPhone", "1107"));
                FieldMapping.Add(new FieldData((startPos += 10), 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(new FieldData((startPos += 60), 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData((startPos += 8), 5, "TimePrepared", "1109"));
                FieldMapping.Add(new FieldData((startPos += 5), 5, "SpecRevision", "1192"));
                FieldMapping.Add(new FieldData((startPos += 5), 6, "SegmentRecordCount", "1111"));
                // From here the record alternates between a count and a one-character status. Each
                // pair advances the offset by the count's width (6, 8 or 10) plus 1.
                // SegmentRecordCount starts at 232 with width 6, so SegmentFileStatus sits at 238
                // and the next count at 239.
                FieldMapping.Add(new FieldData((startPos += 6), 1, "SegmentFileStatus", "1112"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "MailPieceUnitRecCount", "1113"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "MailPieceUnitFileStatus", "1114"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "MPUCRelationRecCount", "1115"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "MPUCRelationFileStatus", "1116"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "MailerPostageRecCount", "1158"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "MailerPostageFileStatus", "1159"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "ComponentRecordCount", "1118"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "ComponentFileStatus", "1119"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "ContSummaryFileStatus", "1121"));
                FieldMapping.Add(new FieldData((startPos += 1), 8, "ContQuantityRecCount", "1126"));
                FieldMapping.Add(new FieldData((startPos += 8), 1, "ContQuantityFileStatus", "1127"));
                FieldMapping.Add(new FieldData((startPos += 1), 8, "PackQuantityRecCount", "1128"));
                FieldMapping.Add(new FieldData((startPos += 8), 1, "PackQuantityFileStatus", "1129"));
                FieldMapping.Add(new FieldData((startPos += 1), 8, "WalkSequenceRecCount", "1130"));
                FieldMapping.Add(new FieldData((startPos += 8), 1, "WalkSequenceFileStatus", "1131"));
                FieldMapping.Add(new FieldData((startPos += 1), 8, "SeedNameRecordCount", "1132"));
                FieldMapping.Add(new FieldData((startPos += 8), 1, "SeedNameFileStatus", "1133"));
                FieldMapping.Add(new FieldData((startPos += 1), 8, "IJCRelationRecCount", "1136"));
                FieldMapping.Add(new FieldData((startPos += 8), 1, "IJCRelationFileStatus", "1137"));
                // The count widths grow to 10 here. PieceDetailRecCount starts at 326, so its
                // status is at 336 and PieceBarcodeRecCount starts at 337.
                FieldMapping.Add(new FieldData((startPos += 1), 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData((startPos += 1), 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData((startPos += 1), 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "OriginalContainerIdentFileStatus", "1173"));
                FieldMapping.Add(new FieldData((startPos += 1), 6, "UncodedParcelAddressRecordCount", "1184"));
                FieldMapping.Add(new FieldData((startPos += 6), 1, "UncodedParcelAddressFileStatus", "1185"));
                FieldMapping.Add(new FieldData((startPos += 1), 10, "SpecialFeeBarcodeRecordCount", "1186"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "SpecialFeeBarcodeFileStatus", "1187"));
                FieldMapping.Add(new FieldData((startPos += 1), 10, "ExtraPieceDetailRecordCount", "1188"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "ExtraPieceDetailFileStatus", "1189"));
                FieldMapping.Add(new FieldData((startPos += 1), 10, "ReferenceableMailRecordCount", "1190"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "ReferenceableMailFileStatus", "1191"));
                FieldMapping.Add(new FieldData((startPos += 1), 10, "ReferenceableMailSummaryRecordCount", "1193"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "ReferenceableMailSummaryFileStatus", "1194"));
                FieldMapping.Add(new FieldData((startPos += 1), 10, "ReferenceableMailBarcodeRecordCount", "1195"));
                FieldMapping.Add(new FieldData((startPos += 10), 1, "ReferenceableMailBarcodeFileStatus", "1196"));
                // The paired counts and statuses end at 435. From here single fields follow,
                // starting with this one-character field at 435.
                FieldMapping.Add(new FieldData((startPos += 1), 1, "MDPresentationCategory", "1154"));
                FieldMapping.Add(new FieldData((startPos += 1), 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData((startPos += 30), 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData((startPos += 30), 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData((startPos += 10), 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData((startPos += 60), 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData((startPos += 30), 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData((startPos += 30), 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData((startPos += 10), 60, "MDSoftwareVendorEMail", "1156"));
                // Sits at offset 696, right after the 60-character vendor e-mail field that starts
                // at 636.
                FieldMapping.Add(new FieldData((startPos += 60), 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData((startPos += 1), 8, "ZoneMatrixDate", "1160"));
                FieldMapping.Add(new FieldData((startPos += 8), 12, "eDocSenderCRID", "1183"));
                FieldMapping.Add(new FieldData((startPos += 12), 20, "InformationExchange", "1182"));
                // UserOption is the widest field. It starts at 737 and covers 1262 characters,
                // through offset 1998.
                FieldMapping.Add(new FieldData((startPos += 20), 1262, "UserOption", "1152"));
                // The closing character sits at offset 1999 with width 1, so the mapped record
                // spans 2000 characters, offsets 0 to 1999. Changing any width above moves this
                // offset and the total length.
                FieldMapping.Add(new FieldData((startPos += 1262), 1, "ClosingCharacter", "9999"));

                // These three calls come after the table names and FieldMapping are assigned in
                // this method, so whatever they read of those values is already in place.
                SetSqlCreateTableTemp(); // SQL Statement to create Mail.dat table for the Mail.dat version
                SetSqlCreateTableFinal(); // SQL Statement to create Mail.dat table for the Mail.dat version
                SetSqlBulkInsertTempToFinal(); // Execute Bulk Insert Command Data from Temporarly table to the Final Table
                // Keeps only rows whose one-character HISTORYSTATUS column is 'C'. The string
                // begins with a space, so it can be joined straight onto preceding SQL text.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // Adds the final table's HDRID column after the fixed-length string. For a final
                // table named T, the string ends with ",[T].[HDRID]".
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
        }

        public partial class v1801 : HDR
        {
            /// <summary>
            /// Returns the value with its single quotes included, so it reads as the SQL string
            /// literal '0.2' when placed into a statement. Because it is static, it is read from
            /// the type, not from an instance.
            /// </summary>
            public static string SpecRevision
            {
                get
                {
                    return "'0.2'";
                }
            }

            /// <summary>
            /// Written as "18-1", the same numbering that appears as 1801 in the copy-step method
            /// names.
            /// </summary>
            public override string MDVersion
            {
                get { return "18-1"; }
            }

            /// <summary>
            /// All three constructors pass their arguments unchanged to the base constructor. They
            /// differ only in whether a database server instance, a message logger or neither is
            /// supplied with the fileIsRequired flag.
            /// </summary>
            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            { }
            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            { }
            public v1801(bool fileIsRequired) : base(fileIsRequired)
            {}

            /// <summary>
            /// Same contract as the 17-2 variant, but the downward targets share one common prefix
            /// followed by extra steps, instead of separate branches. Upward chains begin at 19-1
            /// because 18-1 is this class's own version. 23.0.0 has no branch here and ends in the
            /// else that empties the list.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                string versionName = MailDatTableImportBase.GetMailDatVersion(targetVersionID);

                // Every target at or below 18.0.0 passes through 13-1 and then continues down to its
                // own version. For example, 18.0.0 takes 18-1 to 17-2, then to 17-1, 15-1, 14-2 and 13-1.
                if (targetVersionID <= MailDatVersionIDTypes._18_0_0)
                {
                    // Every downward chain first converts 18-1 to 17-2, because each following
                    // step starts from 17-2 data.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(versionName));
                    // These tests are separate ifs, not else-ifs, so a lower target passes more of
                    // them and collects more steps. For example, 13.1.0 passes the tests for
                    // 16.0.0, 15.0.0 and 13.1.0 but fails the one for 12.2.0. It therefore gets
                    // 1202, 1201 and 1102 after the five shared steps: eight steps ending at 11-2.
                    if (targetVersionID <= MailDatVersionIDTypes._16_0_0)
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(versionName));
                    if (targetVersionID <= MailDatVersionIDTypes._15_0_0)
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(versionName));
                    if (targetVersionID <= MailDatVersionIDTypes._13_1_0)
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(versionName));
                    if (targetVersionID <= MailDatVersionIDTypes._12_2_0)
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(versionName));
                    // A target at or below 12.0.0 passes all five tests and gets ten steps, ending
                    // at 09-1.
                    if (targetVersionID <= MailDatVersionIDTypes._12_0_0)
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._19_0_0)
                {
                    // 19.0.0 takes four steps, ending at 14-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._20_0_0)
                {
                    // 20.0.0 takes three steps, ending at 15-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._21_3_1)
                {
                    // 21.3.1 takes two steps, ending at 17-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._22_0_0)
                {
                    // 22.0.0 takes only the single step from 18-1 to 17-2.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._24_0_0)
                {
                    // 24.0.0 takes one upward step, to 19-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._25_0_0)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(versionName));
                }
                else if (targetVersionID == MailDatVersionIDTypes._26_0_0)
                {
                    // 26.0.0 goes through 19-1 and 21-1 and ends at 22-1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(versionName));
                }
                else if (targetVersionID >= MailDatVersionIDTypes._27_0_0)
                {
                    // Every target at or above 27.0.0 gets four upward steps ending at 23-1. That
                    // is the newest step called here.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(versionName));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(versionName));
                }
                else
                {
                    // Reached by 23.0.0 and by any enum value that matches none of the branches
                    // above. Clear removes all entries, including any added by earlier calls.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }
    }
}
