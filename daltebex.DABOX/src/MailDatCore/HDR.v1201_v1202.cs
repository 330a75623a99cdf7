/*
 * Two version-specific variants of the HDR header-record importer are nested in HDR: v1201 and
 * v1202. Each one builds, for a requested target Mail.dat version, a list of SQL copy steps in
 * _listSqlCopyDataToDifferentMailDatVersion. Each step moves the data one adjacent version up or
 * down, and the steps are added in chain order, so a multi-version jump becomes several single
 * hops. v1201 also declares the fixed-width HDR record layout in InitTableInfo, then derives its
 * temp-table, final-table and insert SQL from that layout. v1202 reports its version string and
 * defines only its own conversion chain here.
 */
using System;
using System.Data.SqlClient;

using daltebex.CommonX.Constants;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        #region Version 12.0.1
        public partial class v1201 : HDR
        {
            #region Constructor

            /// <summary>
            /// Takes a message logger and a flag for whether the HDR file must be present, and
            /// forwards both to the HDR base constructor without doing any work of its own.
            /// </summary>
            public v1201(MDMessageLogger msgLogger, Boolean fileIsRequired) : base(msgLogger, fileIsRequired) { }

            #endregion

            #region Method(s) - Virtual - Abstract - Override

            /// <summary>
            /// Picks the conversion chain from 12.0.1 to the requested version by appending steps
            /// to the shared list. Each appended step's "From" version is the previous step's "To"
            /// version. Downgrades start with the 1102-from-1201 step and upgrades start with the
            /// 1202-from-1201 step. Cases that match append to the list without clearing it first,
            /// so calling this twice adds a second chain after the first.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // The version object is resolved once and passed to every step in the chosen case,
                // so all steps in one chain share the same target.
                var targetVersion = GetMailDatVersion(targetVersionID);

                switch (targetVersionID)
                {
                    //default provide available version to go from source to target version.
                    case MailDatVersionIDTypes.v0901:
                    // v0901 and v1001 fall through to one chain that ends at the 0901 step; there
                    // is no 1001-specific step, so a v1001 target gets the same three steps as
                    // v0901.
                    case MailDatVersionIDTypes.v1001:
                        // Trace for target v0901: 1201→1102, then 1102→1101, then 1101→0901,
                        // giving three entries in that order.
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(targetVersion));
                        break;

                    // Target v1101 needs two hops: 1201→1102 and then 1102→1101.
                    case MailDatVersionIDTypes.v1101:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetVersion));
                        break;

                    // v1102 is the nearest lower version, so one step is enough.
                    case MailDatVersionIDTypes.v1102:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                        break;

                    // v1202 is the nearest higher version and is reached in one step. Every
                    // upgrade case below also starts with this same step.
                    case MailDatVersionIDTypes.v1202:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        break;

                    // v1301 and v1401 share a chain that stops at the 1301 step, so a v1401 target
                    // receives the same two steps as v1301: 1201→1202 and then 1202→1301.
                    case MailDatVersionIDTypes.v1301:
                    case MailDatVersionIDTypes.v1401:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        break;

                    // Target v1402 adds a third hop, 1301→1402, after the two hops used for 1301.
                    case MailDatVersionIDTypes.v1402:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        break;

                    // Four hops: 1201→1202→1301→1402→1501. Each case from here on repeats the
                    // previous case's steps and appends one more.
                    case MailDatVersionIDTypes.v1501:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        break;

                    // Five hops, ending with 1501→1701; no step targets any version between 1501
                    // and 1701.
                    case MailDatVersionIDTypes.v1701:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        break;

                    // Six hops, ending with the 1701→1702 step.
                    case MailDatVersionIDTypes.v1702:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        break;

                    // Seven hops, ending with 1702→1801.
                    case MailDatVersionIDTypes.v1801:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        break;
                    
                    // Eight hops, ending with 1801→1901.
                    case MailDatVersionIDTypes.v1901:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        break;

                    // Nine hops; the last step goes from 1901 straight to 2101.
                    case MailDatVersionIDTypes.v2101:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                        break;

                    // Ten hops, ending with 2101→2201.
                    case MailDatVersionIDTypes.v2201:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                        break;

                    // All ten targets from v2301 through v2503 share one chain of eleven steps
                    // that ends at the 2301 step. None of them gets a step specific to its own
                    // version, so a v2503 target receives exactly the same list as v2301.
                    case MailDatVersionIDTypes.v2301:
                    case MailDatVersionIDTypes.v2302:
                    case MailDatVersionIDTypes.v2303:
                    case MailDatVersionIDTypes.v2401:
                    case MailDatVersionIDTypes.v2402:
                    case MailDatVersionIDTypes.v2403:
                    case MailDatVersionIDTypes.v2404:
                    case MailDatVersionIDTypes.v2501:
                    case MailDatVersionIDTypes.v2502:
                    case MailDatVersionIDTypes.v2503:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetVersion));
                        break;

                    // Reached for any target not listed above, including v1201 itself, since no
                    // conversion is needed from a version to itself. Here the list is emptied,
                    // which also removes any steps left in it by an earlier call.
                    default:
                        _listSqlCopyDataToDifferentMailDatVersion.Clear();
                        break;
                }
            }

            /// <summary>
            /// Stores the database and table names and the compliance level, then fills
            /// FieldMapping with the HDR record layout, and only after that builds the create and
            /// insert SQL. The validation filter and the fixed-length output column list are set
            /// last.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // These four assignments come before any SQL is built, so the SQL-building calls
                // further down already have the table names and compliance level available.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Each FieldData gives a zero-based start position, a width, a column name and a
                // code string. The fields are contiguous: each start equals the previous start
                // plus the previous width. For example, JobID covers 0–7, so IDEAllianceVersion
                // starts at 0+8=8, and HistorySeqNumber starts at 8+4=12. When inserting or
                // resizing a field, every later start must be shifted by the same amount.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                // This is the only entry given a fifth argument; every other field uses the
                // four-argument form.
                FieldMapping.Add(new FieldData(8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData(12, 4, "HistorySeqNumber", "1025"));
                // HistoryStatus is a single character at position 16. The validation filter set at
                // the end of this method compares this column with 'C'.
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
                // Record-count widths are not uniform. For example, this count is 6 characters
                // wide, so it holds at most 999999.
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
                // Starting here, several record counts widen to 8 characters. For example, this
                // field runs from 276 to 283, and its status flag sits at 276+8=284.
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
                // Piece-level counts widen to 10 characters, so this field occupies positions
                // 330–339 and its status flag is at 340.
                FieldMapping.Add(new FieldData(330, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(340, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(341, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData(351, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData(352, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(362, 1, "SpecialFeeFileStatus", "1141"));
                // The counts for postage adjustment, postage statement and original container
                // identity go back to 6 characters; the mail range count in between stays at 10.
                FieldMapping.Add(new FieldData(363, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(369, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(370, 6, "PostageStatementRecCount", "1168"));
                FieldMapping.Add(new FieldData(376, 1, "PostageStatementFileStatus", "1169"));
                FieldMapping.Add(new FieldData(377, 10, "IntelligentMailRangeRecCount", "1170"));
                FieldMapping.Add(new FieldData(387, 1, "IntelligentMailRangeFileStatus", "1171"));
                FieldMapping.Add(new FieldData(388, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(394, 1, "OriginalContainerIdentFileStatus", "1173"));
                // From here on, the fields are single-character flags and fixed-width text blocks
                // for software and contact details. The vendor and product names are 30 characters
                // wide, versions are 10, and e-mail addresses are 60.
                FieldMapping.Add(new FieldData(395, 1, "MDPresentationCategory", "1154"));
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
                // This date takes 8 characters at 718–725, and the next field starts at 718+8=726.
                FieldMapping.Add(new FieldData(718, 8, "ZoneMatrixDate", "1160"));
                // UserOption fills the remaining span: it starts at 726 and is 1273 wide, so it
                // ends at 726+1273−1=1998.
                FieldMapping.Add(new FieldData(726, 1273, "UserOption", "1152"));
                // The closing character sits at 1999 with width 1, so the whole HDR record is
                // 1999+1=2000 characters long. Any change to a width above must keep this total
                // unless the record length is meant to change.
                FieldMapping.Add(new FieldData(1999, 1, "ClosingCharacter", "9999"));

                // These three builders run after FieldMapping and the table names have been filled
                // in. They are called in a fixed order: the temp-table SQL, then the final-table
                // SQL, then the temp-to-final insert SQL.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // Restricts validation to HDR rows whose HISTORYSTATUS is 'C'. The leading space
                // lets the clause be appended directly after other SQL text.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // Adds the final table's HDRID column after the fixed-length field list. For
                // example, with a final table named HDR_Final, the suffix is
                // ",[HDR_Final].[HDRID]", so every output row keeps its identifying key next to
                // the record text.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
            #endregion
        }
        #endregion

        #region Version 12.0.2
        public partial class v1202 : HDR
        {
            #region Properties

            /// <summary>
            /// Reports this variant's Mail.dat version as the literal "12-2"; the getter always
            /// returns this same constant.
            /// </summary>
            public override string MDVersion
            {
                get { return "12-2"; }
            }
            #endregion

            #region Constructor

            /// <summary>
            /// This overload takes a database server instance string instead of a logger; both
            /// parameters are forwarded unchanged to the HDR base constructor.
            /// </summary>
            public v1202(string dbServerInstance, Boolean fileIsRequired) : base(dbServerInstance, fileIsRequired) { }

            /// <summary>
            /// This overload takes a message logger and the required-file flag, the same signature
            /// as the only v1201 constructor.
            /// </summary>
            public v1202(MDMessageLogger msgLogger, Boolean fileIsRequired) : base(msgLogger, fileIsRequired) { }

            #endregion

            #region Method(s) - Virtual - Abstract - Override
            /// <summary>
            /// Builds the conversion chain from 12.0.2. A downgrade first steps down to 1201 and
            /// then follows the same steps v1201 uses. An upgrade skips the 1202 step that v1201
            /// needs and begins directly with 1301-from-1202, so every upgrade chain here is one
            /// step shorter than v1201's chain for the same target.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // Resolved once and shared by every step added below for this target.
                var targetVersion = GetMailDatVersion(targetVersionID);

                switch (targetVersionID)
                {
                    //default provide available version to go from source to target version.
                    case MailDatVersionIDTypes.v0901:
                    // As in v1201, v0901 and v1001 share one chain. Trace for v0901: 1202→1201,
                    // 1201→1102, 1102→1101, 1101→0901, giving four entries.
                    case MailDatVersionIDTypes.v1001:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(targetVersion));
                        break;

                    // Target v1101: three hops, namely 1202→1201, 1201→1102 and 1102→1101.
                    case MailDatVersionIDTypes.v1101:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(targetVersion));
                        break;

                    // Target v1102: two hops, down to 1201 and then down to 1102.
                    case MailDatVersionIDTypes.v1102:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1201(targetVersion));
                        break;

                    // v1201 is the nearest lower version, so a single step is enough.
                    case MailDatVersionIDTypes.v1201:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1202(targetVersion));
                        break;

                    // v1301 and v1401 both need only the one 1202→1301 step, so a v1401 target
                    // gets the same single entry as v1301.
                    case MailDatVersionIDTypes.v1301:
                    case MailDatVersionIDTypes.v1401:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        break;
                    
                    // Two hops: 1202→1301, then 1301→1402.
                    case MailDatVersionIDTypes.v1402:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        break;

                    // Three hops, adding 1402→1501 to the previous chain.
                    case MailDatVersionIDTypes.v1501:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        break;

                    // Four hops, ending with 1501→1701.
                    case MailDatVersionIDTypes.v1701:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        break;

                    // Five hops, ending with 1701→1702.
                    case MailDatVersionIDTypes.v1702:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        break;

                    // Six hops, ending with 1702→1801.
                    case MailDatVersionIDTypes.v1801:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        break;
                    
                    // Seven hops, ending with 1801→1901.
                    case MailDatVersionIDTypes.v1901:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        break;

                    // Eight hops; the last step goes from 1901 directly to 2101.
                    case MailDatVersionIDTypes.v2101:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                        break;

                    // Nine hops, ending with 2101→2201.
                    case MailDatVersionIDTypes.v2201:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                        break;

                    // All ten targets from v2301 through v2503 get the same ten-step chain, which
                    // ends at the 2301 step, with no per-version steps beyond it.
                    case MailDatVersionIDTypes.v2301:
                    case MailDatVersionIDTypes.v2302:
                    case MailDatVersionIDTypes.v2303:
                    case MailDatVersionIDTypes.v2401:
                    case MailDatVersionIDTypes.v2402:
                    case MailDatVersionIDTypes.v2403:
                    case MailDatVersionIDTypes.v2404:
                    case MailDatVersionIDTypes.v2501:
                    case MailDatVersionIDTypes.v2502:
                    case MailDatVersionIDTypes.v2503:
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                        _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetVersion));
                        break;

                    // Any target not listed, including v1202 itself, empties the step list, and
                    // this also discards steps left over from an earlier call.
                    default:
                        _listSqlCopyDataToDifferentMailDatVersion.Clear();
                        break;
                }
            }
            #endregion
        }
        #endregion
    }
}
