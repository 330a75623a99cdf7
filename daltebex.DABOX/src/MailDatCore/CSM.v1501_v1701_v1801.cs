/*
 * Describes the fixed-width character layout of one CSM record for several versions, and how a
 * 17-1 table is set up and converted. Each SetFieldMapping appends one FieldData per field, in
 * record order, holding its start offset, width, column name and numeric field ID. The offsets
 * come from a running counter, so the fields sit end to end. The 15-01 and 17-01 layouts each span
 * 768 characters. For 17-1, InitTableInfo stores the table names, then runs the mapping and SQL
 * builders in sequence. SetSqlCopyDataToDifferentMailDatVersion queues one-step conversion scripts
 * in the order needed to reach a target version.
 */
using System.Data.SqlClient;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : MailDatTableImportBase
    {
        public partial class v1501 : CSM
        {
            /// <summary>
            /// Builds the 15-01 layout. Each line passes currPos += n as the position, where n is
            /// the width of the field on the line above. The compound assignment yields the updated
            /// value, so every field starts exactly where the previous one ends. Changing a width
            /// therefore means changing the increment on the next line; otherwise every later
            /// offset shifts.
            /// </summary>
            public override void SetFieldMapping()
            {
                // Inside a checked block, an overflow of the running int offset throws
                // OverflowException instead of wrapping to a negative position.
                checked
                {
                    // Offsets are counted from 0, so the first field covers characters 0 through
                    // 7.
                    var currPos = 0;

                    FieldMapping.Add(new FieldData(position: currPos,                                length:   8, ucFieldName: "JobID"                      , mdFieldID: "1001"));
                    // Trace: currPos goes from 0 to 0 + 8 = 8, so SegmentID occupies characters 8
                    // to 11, and the next line adds 4 to reach 12.
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   4, ucFieldName: "SegmentID"                  , mdFieldID: "1002"));
                    FieldMapping.Add(new FieldData(position: currPos += 4,                           length:   2, ucFieldName: "ContainerType"              , mdFieldID: "1005"));
                    FieldMapping.Add(new FieldData(position: currPos += 2,                           length:   6, ucFieldName: "ContainerID"                , mdFieldID: "1006"));
                    FieldMapping.Add(new FieldData(position: currPos += 6,                           length:   6, ucFieldName: "DisplayContainerID"         , mdFieldID: "1101"));
                    FieldMapping.Add(new FieldData(position: currPos += 6,                           length:   9, ucFieldName: "ContainerGroupID"           , mdFieldID: "1102"));
                    FieldMapping.Add(new FieldData(position: currPos += 9,                           length:   6, ucFieldName: "ContainerDestZip"           , mdFieldID: "1103"));
                    FieldMapping.Add(new FieldData(position: currPos += 6,                           length:   2, ucFieldName: "ContainerLevel"             , mdFieldID: "1104"));
                    FieldMapping.Add(new FieldData(position: currPos += 2,                           length:   6, ucFieldName: "EntryPoint"                 , mdFieldID: "1105"));
                    FieldMapping.Add(new FieldData(position: currPos += 6,                           length:   2, ucFieldName: "EntryPointFacilityType"     , mdFieldID: "1106"));
                    // Running total check: 49 + 2 gives 51 for this field, which spans characters
                    // 51 to 59.
                    FieldMapping.Add(new FieldData(position: currPos += 2,                           length:   9, ucFieldName: "EPDeliveryLocaleKey"        , mdFieldID: "1167"));
                    FieldMapping.Add(new FieldData(position: currPos += 9,                           length:   9, ucFieldName: "EPDeliveryZip4"             , mdFieldID: "1168"));
                    FieldMapping.Add(new FieldData(position: currPos += 9,                           length:   6, ucFieldName: "ParentContainerID"          , mdFieldID: "1109"));
                    FieldMapping.Add(new FieldData(position: currPos += 6,                           length:  10, ucFieldName: "TruckDispatchNumber"        , mdFieldID: "1110"));
                    FieldMapping.Add(new FieldData(position: currPos += 10,                          length:   2, ucFieldName: "StopDesignator"             , mdFieldID: "1111"));
                    // The widest field so far, 15 characters starting at 87, which pushes the
                    // offset to 102 for ContainerShipDate.
                    FieldMapping.Add(new FieldData(position: currPos += 2,                           length:  15, ucFieldName: "ReservationNumber"          , mdFieldID: "1112"));
                    FieldMapping.Add(new FieldData(position: currPos += 15,                          length:   8, ucFieldName: "ContainerShipDate"          , mdFieldID: "1113"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   5, ucFieldName: "ContainerShipTime"          , mdFieldID: "1164"));
                    FieldMapping.Add(new FieldData(position: currPos += 5,                           length:   8, ucFieldName: "ScheduledPickUpDate"        , mdFieldID: "1177"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   5, ucFieldName: "ScheduledPickUpTime"        , mdFieldID: "1178"));
                    FieldMapping.Add(new FieldData(position: currPos += 5,                           length:   8, ucFieldName: "ScheduledInHomeDate"        , mdFieldID: "1115"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   1, ucFieldName: "AdditionalInHomeRange"      , mdFieldID: "1116"));
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:   8, ucFieldName: "ScheduledInductionDate"     , mdFieldID: "1117"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   5, ucFieldName: "ScheduledInductionTime"     , mdFieldID: "1118"));
                    FieldMapping.Add(new FieldData(position: currPos += 5,                           length:   8, ucFieldName: "ActualInductionDate"        , mdFieldID: "1179"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   5, ucFieldName: "ActualInductionTime"        , mdFieldID: "1180"));
                    // List order follows record position, not field ID order: 1184 comes before
                    // 1183 here, so sorting by ID would not reproduce this layout.
                    FieldMapping.Add(new FieldData(position: currPos += 5,                           length:   8, ucFieldName: "PostageStatementMailingDate", mdFieldID: "1184"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   5, ucFieldName: "PostageStatementMailingTime", mdFieldID: "1183"));
                    FieldMapping.Add(new FieldData(position: currPos += 5,                           length:   8, ucFieldName: "NumberOfCopies"             , mdFieldID: "1120"));
                    // Starts at 184, directly after the 8-character NumberOfCopies at 176.
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   8, ucFieldName: "NumberOfPieces"             , mdFieldID: "1121"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:  12, ucFieldName: "TotalWeight"                , mdFieldID: "1122"));
                    // Starts at 204, right after the 12-character TotalWeight at 192.
                    FieldMapping.Add(new FieldData(position: currPos += 12,                          length:  12, ucFieldName: "UniqueContainerID"          , mdFieldID: "1123"));
                    FieldMapping.Add(new FieldData(position: currPos += 12,                          length:   1, ucFieldName: "ContainerStatus"            , mdFieldID: "1124"));
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:   1, ucFieldName: "IncludedInOtherDocument"    , mdFieldID: "1181"));
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:   1, ucFieldName: "UpgradeableMailpiece"       , mdFieldID: "1125"));
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:   1, ucFieldName: "TrayPrepType"               , mdFieldID: "1126"));
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:  10, ucFieldName: "TransShipLadingNo"          , mdFieldID: "1130"));
                    FieldMapping.Add(new FieldData(position: currPos += 10,                          length:   1, ucFieldName: "SiblingFlag"                , mdFieldID: "1132"));
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:   6, ucFieldName: "SiblingRefID"               , mdFieldID: "1133"));
                    // Starts at 237, after SiblingRefID's 6 characters from 231.
                    FieldMapping.Add(new FieldData(position: currPos += 6,                           length:   8, ucFieldName: "PostageGroupingID"          , mdFieldID: "1136"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:  12, ucFieldName: "ContainerGrossWgt"          , mdFieldID: "1137"));
                    FieldMapping.Add(new FieldData(position: currPos += 12,                          length:   3, ucFieldName: "ContainerHeight"            , mdFieldID: "1139"));
                    // Starts at 260, after the 3-character ContainerHeight at 257.
                    FieldMapping.Add(new FieldData(position: currPos += 3,                           length:  20, ucFieldName: "ConfirmBarcode"             , mdFieldID: "1141"));
                    FieldMapping.Add(new FieldData(position: currPos += 20,                          length:  15, ucFieldName: "TransportationDUNSNo"       , mdFieldID: "1142"));
                    FieldMapping.Add(new FieldData(position: currPos += 15,                          length:   9, ucFieldName: "FASTContentID"              , mdFieldID: "1162"));
                    FieldMapping.Add(new FieldData(position: currPos += 9,                           length:  12, ucFieldName: "FASTSchedulerID"            , mdFieldID: "1163"));
                    FieldMapping.Add(new FieldData(position: currPos += 12,                          length:   1, ucFieldName: "USPSPickUp"                 , mdFieldID: "1171"));
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:   3, ucFieldName: "CSATripID"                  , mdFieldID: "1175"));
                    FieldMapping.Add(new FieldData(position: currPos += 3,                           length:   8, ucFieldName: "ScheduledShipDate"          , mdFieldID: "1172"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   5, ucFieldName: "ScheduledShipTime"          , mdFieldID: "1173"));
                    FieldMapping.Add(new FieldData(position: currPos += 5,                           length:  12, ucFieldName: "DMMSectionDefiningPrep"     , mdFieldID: "1147"));
                    // The label block begins at 345; the label fields from here through
                    // LabelCINCode take 272 characters, ending at 617.
                    FieldMapping.Add(new FieldData(position: currPos += 12,                          length:  24, ucFieldName: "LabelBarcodeChar24"         , mdFieldID: "1150"));
                    FieldMapping.Add(new FieldData(position: currPos += 24,                          length:  24, ucFieldName: "LabelBarcodeChar24Original" , mdFieldID: "1198"));
                    FieldMapping.Add(new FieldData(position: currPos += 24,                          length:  30, ucFieldName: "LabelDestLine1"             , mdFieldID: "1152"));
                    FieldMapping.Add(new FieldData(position: currPos += 30,                          length:  30, ucFieldName: "LabelDestLine2"             , mdFieldID: "1153"));
                    FieldMapping.Add(new FieldData(position: currPos += 30,                          length:  30, ucFieldName: "LabelContentsLine1"         , mdFieldID: "1154"));
                    // Only 20 characters wide, unlike the 30 of its neighbours, so
                    // LabelEntryOriginLine starts at 503 rather than 513.
                    FieldMapping.Add(new FieldData(position: currPos += 30,                          length:  20, ucFieldName: "LabelContentsLine2"         , mdFieldID: "1155"));
                    FieldMapping.Add(new FieldData(position: currPos += 20,                          length:  30, ucFieldName: "LabelEntryOriginLine"       , mdFieldID: "1156"));
                    FieldMapping.Add(new FieldData(position: currPos += 30,                          length:  40, ucFieldName: "LabelUserInfoLine1"         , mdFieldID: "1157"));
                    FieldMapping.Add(new FieldData(position: currPos += 40,                          length:  40, ucFieldName: "LabelUserInfoLine2"         , mdFieldID: "1158"));
                    FieldMapping.Add(new FieldData(position: currPos += 40,                          length:   4, ucFieldName: "LabelCINCode"               , mdFieldID: "1159"));
                    FieldMapping.Add(new FieldData(position: currPos += 4,                           length:  20, ucFieldName: "UserOptionField"            , mdFieldID: "1176"));
                    FieldMapping.Add(new FieldData(position: currPos += 20,                          length:   1, ucFieldName: "eInductionIndicator"        , mdFieldID: "1186"));
                    // Runs from 638 to 647; the seven 8-character date fields that follow fill
                    // characters 648 through 703.
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:   10, ucFieldName: "CSAAgreementID"            , mdFieldID: "1187"));
                    FieldMapping.Add(new FieldData(position: currPos += 10,                          length:   8, ucFieldName: "PresortLabelingListEffectiveDate", mdFieldID: "1189"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   8, ucFieldName: "LastUsedLabelingListEffectiveDate", mdFieldID: "1190"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   8, ucFieldName: "PresortCityStatePublicationDate", mdFieldID: "1191"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   8, ucFieldName: "LastUsedCityStatePublicationDate", mdFieldID: "1192"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   8, ucFieldName: "PresortZoneChartMatrixPublicationDate", mdFieldID: "1193"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   8, ucFieldName: "LastUsedZoneChartMatrixPublicationDate", mdFieldID: "1194"));
                    // The last of the seven date fields, ending at character 703.
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   8, ucFieldName: "LastUsedMailDirectionPublicationDate", mdFieldID: "1195"));
                    FieldMapping.Add(new FieldData(position: currPos += 8,                           length:   6, ucFieldName: "SupplementalPhysicalContainerID", mdFieldID: "1196"));
                    FieldMapping.Add(new FieldData(position: currPos += 6,                           length:   1, ucFieldName: "AcceptMisshipped"           , mdFieldID: "1188"));
                    // Sits at 711 to 722 in this 15-01 layout; the 17-01 layout below has no such
                    // field and puts two 8-character dates at 711 instead.
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:  12, ucFieldName: "eInductionMisshippedContainerPayerCRID", mdFieldID: "1197"));
                    // Offset 711 + 12 = 723.
                    FieldMapping.Add(new FieldData(position: currPos += 12,                          length:   1, ucFieldName: "RecordStatus"               , mdFieldID: "2000"));
                    // Its 43 characters, from 724 through 766, fill the gap so that the closing
                    // character lands on the last position.
                    FieldMapping.Add(new FieldData(position: currPos += 1,                           length:  43, ucFieldName: "Reserved"                   , mdFieldID: "1134"));
                    // The last field sits at 767, so this layout ends at 768 characters.
                    FieldMapping.Add(new FieldData(position: currPos += 43,                          length:   1, ucFieldName: "ClosingCharacter"           , mdFieldID: "9999"));
                }
            }
        }
        /// <summary>
        /// A non-partial class: its whole 17-1 definition is in this class body, including its own
        /// table setup and conversion chain.
        /// </summary>
        public class v1701 : CSM
        {
            /// <summary>
            /// The version label for this class; the conversion chain below compares
            /// MailDatVersionIDTypes values rather than this string.
            /// </summary>
            public override string MDVersion => "17-1";
            /// <summary>
            /// Equals the end of the 17-01 mapping: ClosingCharacter at 767 plus a width of 1 gives
            /// 768.
            /// </summary>
            public override int RecordSize => 768;

            /// <summary>
            /// Each constructor passes its arguments unchanged to the matching CSM constructor; the
            /// class declares no fields of its own.
            /// </summary>
            public v1701() : base() { }
            public v1701(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1701(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
            public v1701(bool fileIsRequired) : base(fileIsRequired) { }
            /// <summary>
            /// Picks the chain of conversion scripts from 17-1 to mdVersionTarget. Scripts are
            /// queued so that each one's From version matches the version the previous one
            /// produces, which is why the list order matters. Downgrades start at 17-01 to 15-01
            /// and go down one version per script; upgrades go from 17-01 to 18-01, then 18-01 to
            /// 21-01. Branches compare enum values by order, and every branch but the last appends
            /// to the list without clearing it.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // The lowest targets get the longest chain, eight scripts: from 1701 to 1501, then
                // 1402, 1401, 1301, 1202, 1102, 1101 and finally 0901.
                if (mdVersionTarget < MailDatVersionIDTypes.MD11_1)
                {
                    // Every downgrade branch starts with this same first step; the branches differ
                    // only in how far the chain continues.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    // This last step, down to 09-01, is queued only in this branch.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD11_1)
                {
                    // The same as the branch above minus its last step, so the data stops at the
                    // 11-01 form after seven scripts.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD11_2 && mdVersionTarget <= MailDatVersionIDTypes.MD12_1)
                {
                    // Both ends of this range, MD11_2 and MD12_1, and any value ordered between
                    // them, get the same six scripts ending with the 12-02 to 11-02 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD12_2)
                {
                    // Five scripts, ending with the step from 13-01 to 12-02.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD13_1)
                {
                    // Trace for MD13_1: 17-01 to 15-01, then to 14-02, to 14-01 and to 13-01, four
                    // scripts in all.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD14_1)
                {
                    // Three scripts, stopping at 14-01.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD14_2)
                {
                    // Two scripts, stopping at 14-02.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD15_1)
                {
                    // A single script covers the step down to 15-01.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD18_1 && mdVersionTarget < MailDatVersionIDTypes.MD21_1)
                {
                    // Upgrade path: one script, used for every target ordered from MD18_1 up to
                    // but not including MD21_1.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD21_1)
                {
                    // Two scripts, through 18-01 and then to 21-01. This is the chain for MD21_1
                    // and every later value, since no step past 2101 is queued.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                    // Must come after the 17-01 to 18-01 step, because its source is the 18-01
                    // form that step produces.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                }
                else
                {
                    // Reached for any target the branches above skip, which by their comparisons
                    // means values ordered after MD15_1 and before MD18_1. Unlike the other
                    // branches, this empties the list and drops anything queued earlier, so no
                    // conversion script remains.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            /// <summary>
            /// Prepares this instance for one import: it stores the table names and compliance
            /// level first, then builds the field list and SQL statements, and finally composes the
            /// output column list.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Runs before the SQL builders and GetSqlFixedLengthMDString below, so those are
                // called with FieldMapping already filled with the 17-01 fields.
                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();
                // Appends three final-table columns to the fixed-length string. Example: with
                // TableNameFinal set to CSM_F, the suffix is
                // ,[CSM_F].[CSMID],[CSM_F].[SegmentID],[CSM_F].[ContainerID]. CSMID is not one of
                // the mapped fields, while SegmentID and ContainerID are.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";
            }

            /// <summary>
            /// Builds the 17-01 layout with the same running-offset scheme. It matches 15-01 up to
            /// AcceptMisshipped at 710. After that it drops the 12-character payer field, adds two
            /// 8-character dates and trims Reserved from 43 to 39. The net change is -12 + 16 - 4 =
            /// 0, so the record stays 768 characters and RecordSize still agrees.
            /// </summary>
            public override void SetFieldMapping()
            {
                // Any overflow of currPos throws instead of wrapping around.
                checked
                {

                    // The running start offset, counted from 0.
                    var currPos = 0;

                    // The first field sits at 0; each later line adds the width of the field
                    // before it.
                    FieldMapping.Add(new FieldData(position: currPos, length: 8, ucFieldName: "JobID", mdFieldID: "1001"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 4, ucFieldName: "SegmentID", mdFieldID: "1002"));
                    FieldMapping.Add(new FieldData(position: currPos += 4, length: 2, ucFieldName: "ContainerType", mdFieldID: "1005"));
                    FieldMapping.Add(new FieldData(position: currPos += 2, length: 6, ucFieldName: "ContainerID", mdFieldID: "1006"));
                    FieldMapping.Add(new FieldData(position: currPos += 6, length: 6, ucFieldName: "DisplayContainerID", mdFieldID: "1101"));
                    FieldMapping.Add(new FieldData(position: currPos += 6, length: 9, ucFieldName: "ContainerGroupID", mdFieldID: "1102"));
                    FieldMapping.Add(new FieldData(position: currPos += 9, length: 6, ucFieldName: "ContainerDestZip", mdFieldID: "1103"));
                    FieldMapping.Add(new FieldData(position: currPos += 6, length: 2, ucFieldName: "ContainerLevel", mdFieldID: "1104"));
                    FieldMapping.Add(new FieldData(position: currPos += 2, length: 6, ucFieldName: "EntryPoint", mdFieldID: "1105"));
                    FieldMapping.Add(new FieldData(position: currPos += 6, length: 2, ucFieldName: "EntryPointFacilityType", mdFieldID: "1106"));
                    FieldMapping.Add(new FieldData(position: currPos += 2, length: 9, ucFieldName: "EPDeliveryLocaleKey", mdFieldID: "1167"));
                    FieldMapping.Add(new FieldData(position: currPos += 9, length: 9, ucFieldName: "EPDeliveryZip4", mdFieldID: "1168"));
                    FieldMapping.Add(new FieldData(position: currPos += 9, length: 6, ucFieldName: "ParentContainerID", mdFieldID: "1109"));
                    FieldMapping.Add(new FieldData(position: currPos += 6, length: 10, ucFieldName: "TruckDispatchNumber", mdFieldID: "1110"));
                    FieldMapping.Add(new FieldData(position: currPos += 10, length: 2, ucFieldName: "StopDesignator", mdFieldID: "1111"));
                    // Starts at 87 (85 + 2) and runs 15 characters, through 101.
                    FieldMapping.Add(new FieldData(position: currPos += 2, length: 15, ucFieldName: "ReservationNumber", mdFieldID: "1112"));
                    FieldMapping.Add(new FieldData(position: currPos += 15, length: 8, ucFieldName: "ContainerShipDate", mdFieldID: "1113"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 5, ucFieldName: "ContainerShipTime", mdFieldID: "1164"));
                    FieldMapping.Add(new FieldData(position: currPos += 5, length: 8, ucFieldName: "ScheduledPickUpDate", mdFieldID: "1177"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 5, ucFieldName: "ScheduledPickUpTime", mdFieldID: "1178"));
                    FieldMapping.Add(new FieldData(position: currPos += 5, length: 8, ucFieldName: "ScheduledInHomeDate", mdFieldID: "1115"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 1, ucFieldName: "AdditionalInHomeRange", mdFieldID: "1116"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 8, ucFieldName: "ScheduledInductionDate", mdFieldID: "1117"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 5, ucFieldName: "ScheduledInductionTime", mdFieldID: "1118"));
                    FieldMapping.Add(new FieldData(position: currPos += 5, length: 8, ucFieldName: "ActualInductionDate", mdFieldID: "1179"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 5, ucFieldName: "ActualInductionTime", mdFieldID: "1180"));
                    FieldMapping.Add(new FieldData(position: currPos += 5, length: 8, ucFieldName: "PostageStatementMailingDate", mdFieldID: "1184"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 5, ucFieldName: "PostageStatementMailingTime", mdFieldID: "1183"));
                    FieldMapping.Add(new FieldData(position: currPos += 5, length: 8, ucFieldName: "NumberOfCopies", mdFieldID: "1120"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "NumberOfPieces", mdFieldID: "1121"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 12, ucFieldName: "TotalWeight", mdFieldID: "1122"));
                    // Starts at 192 + 12 = 204, the same offset as in the 15-01 layout.
                    FieldMapping.Add(new FieldData(position: currPos += 12, length: 12, ucFieldName: "UniqueContainerID", mdFieldID: "1123"));
                    FieldMapping.Add(new FieldData(position: currPos += 12, length: 1, ucFieldName: "ContainerStatus", mdFieldID: "1124"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 1, ucFieldName: "IncludedInOtherDocument", mdFieldID: "1181"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 1, ucFieldName: "UpgradeableMailpiece", mdFieldID: "1125"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 1, ucFieldName: "TrayPrepType", mdFieldID: "1126"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 10, ucFieldName: "TransShipLadingNo", mdFieldID: "1130"));
                    FieldMapping.Add(new FieldData(position: currPos += 10, length: 1, ucFieldName: "SiblingFlag", mdFieldID: "1132"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 6, ucFieldName: "SiblingRefID", mdFieldID: "1133"));
                    FieldMapping.Add(new FieldData(position: currPos += 6, length: 8, ucFieldName: "PostageGroupingID", mdFieldID: "1136"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 12, ucFieldName: "ContainerGrossWgt", mdFieldID: "1137"));
                    FieldMapping.Add(new FieldData(position: currPos += 12, length: 3, ucFieldName: "ContainerHeight", mdFieldID: "1139"));
                    FieldMapping.Add(new FieldData(position: currPos += 3, length: 20, ucFieldName: "ConfirmBarcode", mdFieldID: "1141"));
                    FieldMapping.Add(new FieldData(position: currPos += 20, length: 15, ucFieldName: "TransportationDUNSNo", mdFieldID: "1142"));
                    FieldMapping.Add(new FieldData(position: currPos += 15, length: 9, ucFieldName: "FASTContentID", mdFieldID: "1162"));
                    FieldMapping.Add(new FieldData(position: currPos += 9, length: 12, ucFieldName: "FASTSchedulerID", mdFieldID: "1163"));
                    FieldMapping.Add(new FieldData(position: currPos += 12, length: 1, ucFieldName: "USPSPickUp", mdFieldID: "1171"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 3, ucFieldName: "CSATripID", mdFieldID: "1175"));
                    FieldMapping.Add(new FieldData(position: currPos += 3, length: 8, ucFieldName: "ScheduledShipDate", mdFieldID: "1172"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 5, ucFieldName: "ScheduledShipTime", mdFieldID: "1173"));
                    FieldMapping.Add(new FieldData(position: currPos += 5, length: 12, ucFieldName: "DMMSectionDefiningPrep", mdFieldID: "1147"));
                    // Starting at 345, the two 24-character barcode fields end at 393, where the
                    // label text lines begin.
                    FieldMapping.Add(new FieldData(position: currPos += 12, length: 24, ucFieldName: "LabelBarcodeChar24", mdFieldID: "1150"));
                    FieldMapping.Add(new FieldData(position: currPos += 24, length: 24, ucFieldName: "LabelBarcodeChar24Original", mdFieldID: "1198"));
                    FieldMapping.Add(new FieldData(position: currPos += 24, length: 30, ucFieldName: "LabelDestLine1", mdFieldID: "1152"));
                    FieldMapping.Add(new FieldData(position: currPos += 30, length: 30, ucFieldName: "LabelDestLine2", mdFieldID: "1153"));
                    FieldMapping.Add(new FieldData(position: currPos += 30, length: 30, ucFieldName: "LabelContentsLine1", mdFieldID: "1154"));
                    FieldMapping.Add(new FieldData(position: currPos += 30, length: 20, ucFieldName: "LabelContentsLine2", mdFieldID: "1155"));
                    FieldMapping.Add(new FieldData(position: currPos += 20, length: 30, ucFieldName: "LabelEntryOriginLine", mdFieldID: "1156"));
                    FieldMapping.Add(new FieldData(position: currPos += 30, length: 40, ucFieldName: "LabelUserInfoLine1", mdFieldID: "1157"));
                    FieldMapping.Add(new FieldData(position: currPos += 40, length: 40, ucFieldName: "LabelUserInfoLine2", mdFieldID: "1158"));
                    FieldMapping.Add(new FieldData(position: currPos += 40, length: 4, ucFieldName: "LabelCINCode", mdFieldID: "1159"));
                    FieldMapping.Add(new FieldData(position: currPos += 4, length: 20, ucFieldName: "UserOptionField", mdFieldID: "1176"));
                    // Offset 617 + 20 = 637.
                    FieldMapping.Add(new FieldData(position: currPos += 20, length: 1, ucFieldName: "eInductionIndicator", mdFieldID: "1186"));
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 10, ucFieldName: "CSAAgreementID", mdFieldID: "1187"));
                    FieldMapping.Add(new FieldData(position: currPos += 10, length: 8, ucFieldName: "PresortLabelingListEffectiveDate", mdFieldID: "1189"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "LastUsedLabelingListEffectiveDate", mdFieldID: "1190"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "PresortCityStatePublicationDate", mdFieldID: "1191"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "LastUsedCityStatePublicationDate", mdFieldID: "1192"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "PresortZoneChartMatrixPublicationDate", mdFieldID: "1193"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "LastUsedZoneChartMatrixPublicationDate", mdFieldID: "1194"));
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "LastUsedMailDirectionPublicationDate", mdFieldID: "1195"));
                    // Offset 704, after the seven date fields that start at 648.
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 6, ucFieldName: "SupplementalPhysicalContainerID", mdFieldID: "1196"));
                    // The last field shared with 15-01 at the same offset; from the next line on,
                    // the two layouts differ.
                    FieldMapping.Add(new FieldData(position: currPos += 6, length: 1, ucFieldName: "AcceptMisshipped", mdFieldID: "1188"));
                    // Takes characters 711 to 718, where 15-01 has its 12-character payer field.
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 8, ucFieldName: "ReferenceableMailStartDate", mdFieldID: "1199"));
                    // Takes characters 719 to 726.
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 8, ucFieldName: "ReferenceableMailEndDate", mdFieldID: "1200"));
                    // Offset 719 + 8 = 727. That is four later than in 15-01, because the two
                    // dates take 16 characters against the payer field's 12.
                    FieldMapping.Add(new FieldData(position: currPos += 8, length: 1, ucFieldName: "RecordStatus", mdFieldID: "2000"));
                    // Shrunk to 39 characters so it runs from 728 through 766 and absorbs the
                    // 4-character growth.
                    FieldMapping.Add(new FieldData(position: currPos += 1, length: 39, ucFieldName: "Reserved", mdFieldID: "1134"));
                    // Still at 767, the last of 768 characters.
                    FieldMapping.Add(new FieldData(position: currPos += 39, length: 1, ucFieldName: "ClosingCharacter", mdFieldID: "9999"));
                }
            }
        }
        public partial class v1801 : CSM
        {
            /// <summary>
            /// Version label for the 18-1 class.
            /// </summary>
            public override string MDVersion => "18-1";
            /// <summary>
            /// Twelve characters longer than the 768 of 17-1.
            /// </summary>
            public override int RecordSize => 780;
            /// <summary>
            /// Each constructor forwards its arguments unchanged to the matching CSM constructor.
            /// </summary>
            public v1801() : base() { }
            public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
            public v1801(bool fileIsRequired) : base(fileIsRequired) { }
        }
    }
}
