/*
 * Describes the HDR header table for two Mail.dat layouts and how the version handling differs
 * between them. v0901.InitTableInfo stores the database and table names, builds an ordered
 * fixed-width column layout in FieldMapping, and then sets the SQL for the temp table, the final
 * table and the temp-to-final insert, plus a validation filter and a select list for fixed-length
 * output. v1101 reports its version string and, for a requested target version, appends a chain of
 * copy statements to the shared _listSqlCopyDataToDifferentMailDatVersion list, one statement per
 * version hop in ascending order. The three SQL builders run only after the whole field layout has
 * been added.
 */
using NLog;
using System;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        public partial class v0901 : HDR
        {
            #region Methods (1)

            // Public Methods (1) 

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // The four setters below only record the caller's arguments; the SQL builders
                // later in this method run after them, so these values are already set when the
                // builders are called.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                // The compliance level is stored as given, with no range check in this method.
                MDComplianceLevel = mdComplianceLevel;

                // Each FieldData gives a start position, a width, a column name and a
                // four-character code. The start of every entry equals the previous start plus the
                // previous width, so the fields tile one record with no gaps or overlaps. For
                // example, JobID is 0+8, which puts IDEAllianceVersion at 8. Inserting, removing
                // or resizing an entry means shifting every later start by the same amount.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // This is the only entry built with a fifth argument, a display text. Every other
                // entry uses the four-argument form.
                FieldMapping.Add(new FieldData(8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData(12, 4, "HistorySeqNumber", "1025"));
                FieldMapping.Add(new FieldData(16, 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData(17, 8, "HistoricalJobID", "1153"));
                // The text fields here are 25, 30 and 30 wide, so JobNumber spans 25–49, JobName
                // 50–79 and FileSource 80–109.
                FieldMapping.Add(new FieldData(25, 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData(50, 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData(80, 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData(110, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData(114, 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData(144, 10, "ContactPhone", "1107"));
                FieldMapping.Add(new FieldData(154, 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData(162, 5, "TimePrepared", "1109"));
                // SegmentingCriteria is 60 wide, so it ends at 226, and the first count field
                // starts at 227.
                FieldMapping.Add(new FieldData(167, 60, "SegmentingCriteria", "1110"));
                // From here the layout mostly alternates a record-count field with a one-character
                // status field. Segment takes 227–232 for its count and 233 for its status.
                FieldMapping.Add(new FieldData(227, 6, "SegmentRecordCount", "1111"));
                FieldMapping.Add(new FieldData(233, 1, "SegmentFileStatus", "1112"));
                FieldMapping.Add(new FieldData(234, 6, "MailPieceUnitRecCount", "1113"));
                FieldMapping.Add(new FieldData(240, 1, "MailPieceUnitFileStatus", "1114"));
                FieldMapping.Add(new FieldData(241, 6, "MPUCRelationRecCount", "1115"));
                FieldMapping.Add(new FieldData(247, 1, "MPUCRelationFileStatus", "1116"));
                FieldMapping.Add(new FieldData(248, 6, "MailerPostageRecCount", "1158"));
                FieldMapping.Add(new FieldData(254, 1, "MailerPostageFileStatus", "1159"));
                FieldMapping.Add(new FieldData(255, 6, "ComponentRecordCount", "1118"));
                FieldMapping.Add(new FieldData(261, 1, "ComponentFileStatus", "1119"));
                FieldMapping.Add(new FieldData(262, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData(268, 1, "ContSummaryFileStatus", "1121"));
                // Reserved takes seven characters, 269–275, between the two status/count pairs.
                // Its width is part of the tiling, so shrinking it would misalign every field
                // after it.
                FieldMapping.Add(new FieldData(269, 7, "Reserved", "1124"));
                // Count fields from here are eight wide instead of six. ContQuantity takes 276–283
                // and its status takes 284.
                FieldMapping.Add(new FieldData(276, 8, "ContQuantityRecCount", "1126"));
                FieldMapping.Add(new FieldData(284, 1, "ContQuantityFileStatus", "1127"));
                FieldMapping.Add(new FieldData(285, 8, "PackQuantityRecCount", "1128"));
                FieldMapping.Add(new FieldData(293, 1, "PackQuantityFileStatus", "1129"));
                FieldMapping.Add(new FieldData(294, 8, "WalkSequenceRecCount", "1130"));
                FieldMapping.Add(new FieldData(302, 1, "WalkSequenceFileStatus", "1131"));
                FieldMapping.Add(new FieldData(303, 8, "SeedNameRecordCount", "1132"));
                FieldMapping.Add(new FieldData(311, 1, "SeedNameFileStatus", "1133"));
                FieldMapping.Add(new FieldData(312, 8, "PackageLabelRecCount", "1134"));
                FieldMapping.Add(new FieldData(320, 1, "PackageLabelFileStatus", "1135"));
                FieldMapping.Add(new FieldData(321, 8, "IJCRelationRecCount", "1136"));
                FieldMapping.Add(new FieldData(329, 1, "IJCRelationFileStatus", "1137"));
                // PieceDetail and the next three counts are ten wide. For example, PieceDetail
                // takes 330–339 and its status takes 340.
                FieldMapping.Add(new FieldData(330, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(340, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(341, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(351, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData(352, 10, "ManifestIndividualRecCount", "1142"));
                FieldMapping.Add(new FieldData(362, 1, "ManifestIndividualFileStatus", "1143"));
                FieldMapping.Add(new FieldData(363, 10, "ManifestSummaryRecCount", "1144"));
                FieldMapping.Add(new FieldData(373, 1, "ManifestSummaryFileStatus", "1145"));
                // PostageAdj and PostageStatement go back to six-wide counts, then
                // IntelligentMailRange uses ten (388–397).
                FieldMapping.Add(new FieldData(374, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(380, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(381, 6, "PostageStatementRecCount", "1168"));
                FieldMapping.Add(new FieldData(387, 1, "PostageStatementFileStatus", "1169"));
                FieldMapping.Add(new FieldData(388, 10, "IntelligentMailRangeRecCount", "1170"));
                FieldMapping.Add(new FieldData(398, 1, "IntelligentMailRangeFileStatus", "1171"));
                FieldMapping.Add(new FieldData(399, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(405, 1, "OriginalContainerIdentFileStatus", "1173"));
                // XMLPDRFileStatus has no count field before it, and MDPresentationCategory
                // follows immediately at 407, so two one-character fields sit back to back.
                FieldMapping.Add(new FieldData(406, 1, "XMLPDRFileStatus", "1167"));
                FieldMapping.Add(new FieldData(407, 1, "MDPresentationCategory", "1154"));
                // The software and contact details are plain text blocks. 408+30=438, 438+30=468,
                // 468+10=478 and 478+60=538, and the same widths repeat from 538 to 668.
                FieldMapping.Add(new FieldData(408, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData(438, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData(468, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData(478, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData(538, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData(568, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData(598, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData(608, 60, "MDSoftwareVendorEMail", "1156"));
                FieldMapping.Add(new FieldData(668, 60, "LicensedUsersEMail", "1157"));
                // Three single-character codes and an eight-wide date fill 728–737.
                FieldMapping.Add(new FieldData(728, 1, "EventManagerAuditCode", "1161"));
                FieldMapping.Add(new FieldData(729, 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData(730, 8, "ZoneMatrixDate", "1160"));
                // UserOption spans 738 through 1998 (738+1261=1999), so it absorbs the rest of the
                // record up to the final character.
                FieldMapping.Add(new FieldData(738, 1261, "UserOption", "1152"));
                // ClosingCharacter at 1999 with width 1 makes the whole record 2000 characters
                // long, positions 0 through 1999.
                FieldMapping.Add(new FieldData(1999, 1, "ClosingCharacter", "9999"));

                // These three builders run after the layout is complete and in this order: temp
                // table, final table, then the statement that moves data from temp to final.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // The leading space lets this clause be appended directly after other SQL text. It
                // keeps only rows whose HISTORYSTATUS column is exactly 'C'.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";

                // Adds the final table's HDRID column, qualified with the table name, after the
                // fixed-length column list. With TableNameFinal set to HDR_Final, the suffix is
                // ",[HDR_Final].[HDRID]". That is why TableNameFinal must already be assigned
                // above.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }

            #endregion Methods
        }

        public partial class v1101 : HDR
        {
            #region Constructors (2)

            /// <summary>
            /// Passes the server instance and the required-file flag straight to the base
            /// constructor, with no added setup.
            /// </summary>
            public v1101(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// This overload takes a message logger instead of a server instance and likewise only
            /// forwards to the base constructor.
            /// </summary>
            public v1101(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            #endregion Constructors

            #region Properties (1)

            /// <summary>
            /// Overrides the version text reported for this layout.
            /// </summary>
            public override string MDVersion
            {
                get
                {
                    // Returns the fixed string "11-1", whatever the instance state.
                    return "11-1";
                }
            }

            #endregion Properties

            #region Methods (1)

            // Public Methods (1) 

            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // Computes the version text once from the target and passes the same value to
                // every copy statement added below.
                string mailDatVersion = GetMailDatVersion(targetVersionID);

                // The <= and >= tests compare the enum's underlying values, so they give the right
                // ranges only while those values rise with the version. Any target at or below
                // v10_01 gets a single statement that converts to the 0901 layout.
                if (targetVersionID <= MailDatVersionIDTypes.v10_01)
                {
                    // This is the only branch that goes down rather than up, and it adds exactly
                    // one statement.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v11_02)
                {
                    // A target of v11_02 is one hop away, so exactly one statement is added.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v12_01)
                {
                    // Each higher target repeats the previous chain and adds one more hop at the
                    // end. For v12_01 the list gains 1102From1101 and then 1201From1102, in that
                    // order, so earlier hops run first.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v12_02)
                {
                    // v12_02 adds three statements, ending with the 1202From1201 hop.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.v13_02 && targetVersionID <= MailDatVersionIDTypes.v14_01)
                {
                    // Every target from v13_02 through v14_01 shares this four-step chain ending
                    // at 1301From1202, so those targets produce identical statements apart from
                    // mailDatVersion.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v14_02)
                {
                    // v14_02 extends the four-step chain with 1402From1301, for five statements.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v15_01)
                {
                    // v15_01 adds 1501From1402 as its sixth step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v17_01)
                {
                    // v17_01 appends 1701From1501, for seven statements.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v17_02)
                {
                    // v17_02 adds 1702From1701 as the eighth step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v18_01)
                {
                    // v18_01 ends with 1801From1702, for nine statements.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v19_01)
                {
                    // v19_01 adds 1901From1801 as the tenth statement.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v20_01)
                {
                    // v20_01 ends its eleven-step chain with the 2101From1901 statement.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(mailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.v21_02)
                {
                    // v21_02 appends 2201From2101, for twelve statements.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(mailDatVersion));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.v23_01)
                {
                    // Any target at or above v23_01 gets the full thirteen-step chain ending with
                    // 2301From2201. Targets above that are not extended further in this method.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(mailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(mailDatVersion));
                }
                else
                {
                    // Reached only when no branch above matches the target. Every matching branch
                    // appends to whatever the list already holds, while this branch empties it
                    // completely, including entries added by earlier calls.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            #endregion Methods
        }
    }
}
