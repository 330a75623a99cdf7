/*
 * Defines how HDR header records are laid out, loaded and converted between Mail.dat versions,
 * using nested version classes of the abstract HDR importer built on MailDatTableImportBase. The
 * v1202 and v1301 InitTableInfo methods first record the database and table names. They then fill
 * FieldMapping with each column's start offset, width, name and code for a 2000-character
 * fixed-width record. Finally they call the builders for the temp table, the final table and the
 * temp-to-final insert, keep only rows whose HistoryStatus is 'C', and add HDRID to the output
 * column list. v1301 also chooses the ordered chain of conversion statements that takes its final
 * table to an older or newer target version, and v1402 declares a version string and constructors.
 */
using System;
using System.Data.SqlClient;
using NLog;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.CommonX;
using Enumerations = daltebex.CommonX.Enumerations;


namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        #region v1202
        public partial class v1202 : HDR
        {            
            /// <summary>
            /// Sets up the v1202 import in a fixed order: names and compliance level, then 70
            /// FieldMapping entries describing one header record, then the SQL builders, the row
            /// filter and the output column list.
            /// </summary>
            public override void InitTableInfo(string dbName,
                                               string tableNameTemp, string tableNameFinal, 
                                               int mdComplianceLevel)
            {
                // These four values are assigned before the mapping and the builders, so the table
                // names and compliance level are already set when SetSqlCreateTableTemp and the
                // later calls run.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;


                // Each FieldData gives a zero-based start offset, a width, a column name and a
                // four-digit code string. Every start equals the previous start plus its width, so
                // JobID covers 0–7 and the next field begins at 8.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // Only this entry passes a fifth argument, "Mail.dat Version". It occupies offsets
                // 8–11 and is the column that the v1301 version-conversion updates rewrite.
                FieldMapping.Add(new FieldData(8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData(12, 4, "HistorySeqNumber", "1025"));
                // HistoryStatus is the single character at offset 16 that the import filter later
                // tests for 'C'.
                FieldMapping.Add(new FieldData(16, 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData(17, 8, "HistoricalJobID", "1153"));
                FieldMapping.Add(new FieldData(25, 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData(50, 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData(80, 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData(110, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData(114, 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData(144, 10, "ContactPhone", "1107"));
                FieldMapping.Add(new FieldData(154, 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData(162, 5, "TimePrepared", "1109"));
                FieldMapping.Add(new FieldData(167, 60, "SegmentingCriteria", "1110"));
                // Record counts and file statuses come in pairs: a count of 6, 8 or 10 characters
                // followed by a one-character status. For example, SegmentRecordCount spans
                // 227–232 and SegmentFileStatus sits at 233.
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
                FieldMapping.Add(new FieldData(262, 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(new FieldData(268, 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(new FieldData(269, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData(275, 1, "ContSummaryFileStatus", "1121"));
                // From ContQuantity through IJCRelation the counts widen to 8 characters, so the
                // status here lands at 276 + 8 = 284.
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
                // PieceDetail, PieceBarcode and SpecialFee counts use 10 characters, so
                // PieceDetailFileStatus sits at 330 + 10 = 340.
                FieldMapping.Add(new FieldData(330, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(340, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(341, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData(351, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData(352, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(362, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData(363, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(369, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(370, 6, "PostageStatementRecCount", "1168"));
                FieldMapping.Add(new FieldData(376, 1, "PostageStatementFileStatus", "1169"));
                // IntelligentMailRange (377–387) appears in this layout, but the v1301 layout has
                // no entry for it and puts OriginalContainerIdent at 377 instead.
                FieldMapping.Add(new FieldData(377, 10, "IntelligentMailRangeRecCount", "1170"));
                FieldMapping.Add(new FieldData(387, 1, "IntelligentMailRangeFileStatus", "1171"));
                FieldMapping.Add(new FieldData(388, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(394, 1, "OriginalContainerIdentFileStatus", "1173"));
                FieldMapping.Add(new FieldData(395, 1, "MDPresentationCategory", "1154"));
                // The original-software block and the Mail.dat-software block each take 30 + 30 +
                // 10 + 60 = 130 characters, so the second block starts at 396 + 130 = 526.
                FieldMapping.Add(new FieldData(396, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData(426, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData(456, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData(466, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData(526, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData(556, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData(586, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData(596, 60, "MDSoftwareVendorEMail", "1156"));
                FieldMapping.Add(new FieldData(656, 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(new FieldData(716, 1, "EventManagerAuditCode", "1161"));
                FieldMapping.Add(new FieldData(717, 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData(718, 8, "ZoneMatrixDate", "1160"));
                FieldMapping.Add(new FieldData(726, 20, "InformationExchange", "1182"));
                // UserOption fills the space up to the closing character: 746 + 1253 = 1999. A
                // field inserted before it must shrink this width by the same amount to keep the
                // record ending at offset 1999.
                FieldMapping.Add(new FieldData(746, 1253, "UserOption", "1152"));
                // ClosingCharacter at offset 1999 with width 1 makes a header record 2000
                // characters long. Its code 9999 stands apart from the 1xxx codes of the data
                // fields.
                FieldMapping.Add(new FieldData(1999, 1, "ClosingCharacter", "9999"));

                // The three builders take no arguments and run only after the names and the full
                // FieldMapping are set. The temp table is built before the final table, and the
                // final table before the temp-to-final insert.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();


                //Only import fields from HDR that are marked as complete
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // The output column list is whatever GetSqlFixedLengthMDString returns with the
                // final table's HDRID column appended in bracket-quoted form. With a final table
                // named HDR_Final, the suffix reads ,[HDR_Final].[HDRID]. The filter set just
                // above starts with a space, so it can be appended directly to a statement.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
        }
        #endregion

        #region v1301
        /// <summary>
        /// Handles HDR records for version 13-1: it reports that version, forwards construction to
        /// HDR, defines the column layout, and chooses the SQL that converts its final table to
        /// another Mail.dat version.
        /// </summary>
        public class v1301 : HDR
        {
            /// <summary>
            /// This string matches the literal that the _2013_1 branch of the conversion method
            /// writes into IDEAllianceVersion.
            /// </summary>
            public override string MDVersion
            {
                get
                {
                    return "13-1";
                }
            }

            /// <summary>
            /// Each constructor only forwards its arguments to the matching HDR constructor, and
            /// fileIsRequired is passed through unchanged in all three.
            /// </summary>
            public v1301(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// This overload takes an MDMessageLogger in place of a server instance.
            /// </summary>
            public v1301(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// This overload supplies only the required flag.
            /// </summary>
            public v1301(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Appends to _listSqlCopyDataToDifferentMailDatVersion the statements that move rows
            /// from 13-1 to the target version, one step per adjacent version pair as the helper
            /// names show. Older targets get a downward chain that starts at 1301→1202 and drops
            /// its last step for each newer target. Targets from 2014_2 on get an upward chain that
            /// starts at 1402From1301 and gains one step per newer target. The &lt;= and &gt;=
            /// tests rely on the enum values being ordered by release. Only the final else clears
            /// the list, so a second call on the same instance appends a second set of statements.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(Enumerations.MailDatVersionIDTypes targetVersionID)
            {
                // targetMDVersion is computed once and passed to every step builder. The 2013_1
                // and 2014_1 branches do not use it and write literal version strings instead.
                string targetMDVersion = GetMailDatVersion(targetVersionID);

                // copy to a v12 file
                if (targetVersionID <= Enumerations.MailDatVersionIDTypes._2009_1)
                {
                    // This branch adds five downward steps, and it is the only branch that adds
                    // the last one, 0901From1101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(targetMDVersion));
                }
                // copy to a v13 file 
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2011_1)
                {
                    // This is the same chain as above without the final 1101→0901 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetMDVersion));
                }
                // copy to v14
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2011_2)
                {
                    // This chain has three steps and ends at the 1201→1102 conversion.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetMDVersion));
                }
                // copy to v15
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2012_1)
                {
                    // This chain has two steps: 1301→1202, then 1202→1201.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetMDVersion));
                }
                // copy to v16 
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2012_2)
                {
                    // This branch adds a single step, 1301→1202.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301(targetMDVersion));
                }
                else if(targetVersionID == Enumerations.MailDatVersionIDTypes._2013_1)
                {
                    // No conversion builder is called here. The UPDATE has no WHERE clause, so it
                    // sets IDEAllianceVersion to '13-1' on every row of the final table.
                    _listSqlCopyDataToDifferentMailDatVersion.Add("Update " + TableNameFinal + " Set IDEAllianceVersion = '13-1'");
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2014_1)
                {
                    // This is the same whole-table update as above but writes '14-1', so a 14-1
                    // target keeps the 13-1 columns and changes only the version text.
                    _listSqlCopyDataToDifferentMailDatVersion.Add("Update " + TableNameFinal + " Set IDEAllianceVersion = '14-1'");
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2014_2)
                {
                    // The upward chain begins here with the 1301→1402 step alone.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2015_1)
                {
                    // 2015_1 adds the 1402→1501 step on top of the 2014_2 chain.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2017_1)
                {
                    // This chain has three upward steps and ends at 1501→1701.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetMDVersion));
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2017_2)
                {
                    // This branch adds 1701→1702 to the previous chain.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetMDVersion));
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2018_1)
                {
                    // This branch adds 1702→1801.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetMDVersion));
                }                
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2019_1)
                {
                    // This branch adds 1801→1901.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetMDVersion));
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2021_1)
                {
                    // This branch adds 1901→2101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetMDVersion));
                }
                else if (targetVersionID == Enumerations.MailDatVersionIDTypes._2022_1)
                {
                    // This branch adds 2101→2201.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetMDVersion));
                }
                else if (targetVersionID >= Enumerations.MailDatVersionIDTypes._2023_1)
                {
                    // Every target from _2023_1 onward gets this same nine-step chain ending at
                    // 2201→2301, so no step beyond 2301 is added for a newer target.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetMDVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetMDVersion));
                }
                else
                {
                    // A target that matches none of the branches above leaves the list empty. This
                    // also discards any statements that earlier calls appended.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// This follows the same order as the v1202 setup, with a 71-entry mapping: names and
            /// compliance level first, then the mapping, then the builders, the filter and the
            /// output list.
            /// </summary>
            public override void InitTableInfo(string dbName,
                                               string tableNameTemp, string tableNameFinal,
                                               int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;


                // Offsets 0 through 376 match the v1202 layout field for field, and the
                // differences begin after PostageStatementFileStatus.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData(12, 4, "HistorySeqNumber", "1025"));
                FieldMapping.Add(new FieldData(16, 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData(17, 8, "HistoricalJobID", "1153"));
                FieldMapping.Add(new FieldData(25, 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData(50, 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData(80, 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData(110, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData(114, 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData(144, 10, "ContactPhone", "1107"));
                FieldMapping.Add(new FieldData(154, 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData(162, 5, "TimePrepared", "1109"));
                FieldMapping.Add(new FieldData(167, 60, "SegmentingCriteria", "1110"));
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
                FieldMapping.Add(new FieldData(262, 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(new FieldData(268, 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(new FieldData(269, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData(275, 1, "ContSummaryFileStatus", "1121"));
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
                FieldMapping.Add(new FieldData(330, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(340, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(341, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData(351, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData(352, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(362, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData(363, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(369, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(370, 6, "PostageStatementRecCount", "1168"));
                FieldMapping.Add(new FieldData(376, 1, "PostageStatementFileStatus", "1169"));
                // OriginalContainerIdent moves up to 377–383, the span that v1202 gave to
                // IntelligentMailRange, which has no entry in this layout.
                FieldMapping.Add(new FieldData(377, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(383, 1, "OriginalContainerIdentFileStatus", "1173"));
                // The UncodedParcelAddress pair takes 7 characters (384–390), against the 11 of
                // the dropped pair. From MDPresentationCategory onward every field therefore sits
                // 4 characters earlier than in v1202, for example 391 instead of 395.
                FieldMapping.Add(new FieldData(384, 6, "UncodedParcelAddressRecordCount", "1184"));
                FieldMapping.Add(new FieldData(390, 1, "UncodedParcelAddressFileStatus", "1185"));
                FieldMapping.Add(new FieldData(391, 1, "MDPresentationCategory", "1154"));
                // The two software blocks keep their 130-character size: 392 + 130 = 522 for the
                // Mail.dat-software block.
                FieldMapping.Add(new FieldData(392, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData(422, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData(452, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData(462, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData(522, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData(552, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData(582, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData(592, 60, "MDSoftwareVendorEMail", "1156"));
                FieldMapping.Add(new FieldData(652, 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(new FieldData(712, 1, "EventManagerAuditCode", "1161"));
                FieldMapping.Add(new FieldData(713, 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData(714, 8, "ZoneMatrixDate", "1160"));
                // eDocSenderCRID adds 12 characters at 722. After the earlier 4-character shift,
                // InformationExchange lands at 734, which is 8 past its v1202 position of 726.
                FieldMapping.Add(new FieldData(722, 12, "eDocSenderCRID", "1183"));
                FieldMapping.Add(new FieldData(734, 20, "InformationExchange", "1182"));
                // UserOption shrinks by those same 8 characters, from 1253 to 1245, so 754 + 1245
                // still reaches 1999.
                FieldMapping.Add(new FieldData(754, 1245, "UserOption", "1152"));
                // The record therefore stays 2000 characters long, as in v1202.
                FieldMapping.Add(new FieldData(1999, 1, "ClosingCharacter", "9999"));

                // The builders run in the same order, and after the same assignments, as in v1202.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();


                //Only import fields from HDR that are marked as complete
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // The output list is built the same way as in v1202: the fixed-length string plus
                // the final table's HDRID column.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
        }
        #endregion

        #region v1402

        public partial class v1402 : HDR
        {
            /// <summary>
            /// This property reports 14-2 as the version for this class.
            /// </summary>
            public override string MDVersion
            {
                get
                {
                    return "14-2";
                }
            }
            /// <summary>
            /// These constructors forward to HDR in the same three forms as v1301, with
            /// fileIsRequired passed through unchanged.
            /// </summary>
            public v1402(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            public v1402(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }
        }
        #endregion
    }
}
