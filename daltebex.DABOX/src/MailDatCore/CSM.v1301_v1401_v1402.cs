/*
 * Supplies the version-specific parts of CSM import for v1301, v1401 and v1402: column layouts,
 * record sizes, version labels and conversion steps. v1301 and v1401 fill FieldMapping with one
 * entry per column, and the first two numbers of those entries tile an 832-character record. v1401
 * inserts a 12-character field before RecordStatus and shortens Reserved by 12. v1401's
 * InitTableInfo stores the database and table names, builds the field map, then runs the SQL
 * builders in sequence, then sets the fixed-length output query.
 * SetSqlCopyDataToDifferentMailDatVersion queues one SQL step per version hop between 14-1 and a
 * target version.
 */
using System;
using System.IO;
using Convert = System.Convert;
using System.Data.SqlClient;
using System.Security.Cryptography;
using File = System.IO.File;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.ServiceHelpers;
using Net.SourceForge.Koogra.Excel;
using daltebex.CommonX.Enumerations;
using NLog;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : MailDatTableImportBase
    {
        public partial class v1301 : CSM
        {
            /// <summary>
            /// Appends v1301's CSM column layout to FieldMapping, one entry per column in record
            /// order. It only adds entries, so it expects FieldMapping to start empty if each
            /// column is to appear once.
            /// </summary>
            public override void SetFieldMapping()
            {
                // The first two numbers of each entry tile the record with no gap or overlap: each
                // entry's first value plus its second gives the next entry's first value. For
                // example, 0+8=8 for SegmentID and 8+4=12 for ContainerType. Shifting or resizing
                // one entry means shifting every later one.
                FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 2, "ContainerType", "1005"));
                FieldMapping.Add(new FieldData(14, 6, "ContainerID", "1006"));
                FieldMapping.Add(new FieldData(20, 6, "DisplayContainerID", "1101"));
                FieldMapping.Add(new FieldData(26, 9, "ContainerGroupID", "1102"));
                FieldMapping.Add(new FieldData(35, 6, "ContainerDestZip", "1103"));
                FieldMapping.Add(new FieldData(41, 2, "ContainerLevel", "1104"));
                FieldMapping.Add(new FieldData(43, 6, "EntryPoint", "1105"));
                FieldMapping.Add(new FieldData(49, 2, "EntryPointFacilityType", "1106"));
                FieldMapping.Add(new FieldData(51, 9, "EPDeliveryLocaleKey", "1167"));
                FieldMapping.Add(new FieldData(60, 9, "EPDeliveryZip4", "1168"));
                FieldMapping.Add(new FieldData(69, 6, "ParentContainerID", "1109"));
                FieldMapping.Add(new FieldData(75, 10, "TruckDispatchNumber", "1110"));
                FieldMapping.Add(new FieldData(85, 2, "StopDesignator", "1111"));
                FieldMapping.Add(new FieldData(87, 15, "ReservationNumber", "1112"));
                FieldMapping.Add(new FieldData(102, 8, "ContainerShipDate", "1113"));
                FieldMapping.Add(new FieldData(110, 5, "ContainerShipTime", "1164"));
                FieldMapping.Add(new FieldData(115, 8, "ScheduledPickUpDate", "1177"));
                FieldMapping.Add(new FieldData(123, 5, "ScheduledPickUpTime", "1178"));
                FieldMapping.Add(new FieldData(128, 8, "ContainerPickUpDate", "1165"));
                FieldMapping.Add(new FieldData(136, 5, "ContainerPickUpTime", "1166"));
                FieldMapping.Add(new FieldData(141, 8, "ContainerAcceptDate", "1114"));
                FieldMapping.Add(new FieldData(149, 8, "ScheduledInHomeDate", "1115"));
                FieldMapping.Add(new FieldData(157, 1, "AdditionalInHomeRange", "1116"));
                FieldMapping.Add(new FieldData(158, 8, "ScheduledInductionDate", "1117"));
                FieldMapping.Add(new FieldData(166, 5, "ScheduledInductionTime", "1118"));
                FieldMapping.Add(new FieldData(171, 8, "ActualInductionDate", "1179"));
                FieldMapping.Add(new FieldData(179, 5, "ActualInductionTime", "1180"));
                FieldMapping.Add(new FieldData(184, 8, "InternalDate", "1119"));
                FieldMapping.Add(new FieldData(192, 8, "PostageStatementMailingDate", "1184"));
                FieldMapping.Add(new FieldData(200, 5, "PostageStatementMailingTime", "1183"));
                FieldMapping.Add(new FieldData(205, 8, "NumberOfCopies", "1120"));
                FieldMapping.Add(new FieldData(213, 8, "NumberOfPieces", "1121"));
                FieldMapping.Add(new FieldData(221, 12, "TotalWeight", "1122"));
                FieldMapping.Add(new FieldData(233, 12, "UniqueContainerID", "1123"));
                FieldMapping.Add(new FieldData(245, 1, "ContainerStatus", "1124"));
                FieldMapping.Add(new FieldData(246, 1, "ReadyForSASP", "1185"));
                FieldMapping.Add(new FieldData(247, 6, "ContainerReadyToPayTransID", "1182"));
                FieldMapping.Add(new FieldData(253, 1, "IncludedInOtherDocument", "1181"));
                FieldMapping.Add(new FieldData(254, 1, "UpgradeableMailpiece", "1125"));
                FieldMapping.Add(new FieldData(255, 1, "TrayPrepType", "1126"));
                FieldMapping.Add(new FieldData(256, 10, "TransShipLadingNo", "1130"));
                FieldMapping.Add(new FieldData(266, 1, "SiblingFlag", "1132"));
                FieldMapping.Add(new FieldData(267, 6, "SiblingRefID", "1133"));
                FieldMapping.Add(new FieldData(273, 8, "PostageGroupingID", "1136"));
                FieldMapping.Add(new FieldData(281, 12, "ContainerGrossWgt", "1137"));
                FieldMapping.Add(new FieldData(293, 1, "ContainerGrossWgtSource", "1138"));
                FieldMapping.Add(new FieldData(294, 3, "ContainerHeight", "1139"));
                FieldMapping.Add(new FieldData(297, 1, "ContainerHeightSource", "1140"));
                FieldMapping.Add(new FieldData(298, 20, "ConfirmBarcode", "1141"));
                FieldMapping.Add(new FieldData(318, 15, "TransportationDUNSNo", "1142"));
                FieldMapping.Add(new FieldData(333, 9, "FASTContentID", "1162"));
                FieldMapping.Add(new FieldData(342, 12, "FASTSchedulerID", "1163"));
                FieldMapping.Add(new FieldData(354, 1, "USPSPickUp", "1171"));
                FieldMapping.Add(new FieldData(355, 10, "CSATripID", "1175"));
                FieldMapping.Add(new FieldData(365, 8, "ScheduledShipDate", "1172"));
                FieldMapping.Add(new FieldData(373, 5, "ScheduledShipTime", "1173"));
                FieldMapping.Add(new FieldData(378, 2, "SpecialConditionOnLimit", "1146"));
                FieldMapping.Add(new FieldData(380, 12, "DMMSectionDefiningPrep", "1147"));
                FieldMapping.Add(new FieldData(392, 12, "AlternateDefiningPrep", "1148"));
                FieldMapping.Add(new FieldData(404, 24, "LabelBarcodeChar24", "1150"));
                FieldMapping.Add(new FieldData(428, 10, "LabelBarcodeChar10", "1151"));
                FieldMapping.Add(new FieldData(438, 30, "LabelDestLine1", "1152"));
                FieldMapping.Add(new FieldData(468, 30, "LabelDestLine2", "1153"));
                FieldMapping.Add(new FieldData(498, 30, "LabelContentsLine1", "1154"));
                FieldMapping.Add(new FieldData(528, 20, "LabelContentsLine2", "1155"));
                FieldMapping.Add(new FieldData(548, 30, "LabelEntryOriginLine", "1156"));
                FieldMapping.Add(new FieldData(578, 40, "LabelUserInfoLine1", "1157"));
                FieldMapping.Add(new FieldData(618, 40, "LabelUserInfoLine2", "1158"));
                FieldMapping.Add(new FieldData(658, 4, "LabelCINCode", "1159"));
                FieldMapping.Add(new FieldData(662, 1, "LabelType", "1160"));
                FieldMapping.Add(new FieldData(663, 1, "ContainsOverFlowIndicator", "1161"));
                FieldMapping.Add(new FieldData(664, 20, "UserOptionField", "1176"));
                FieldMapping.Add(new FieldData(684, 1, "eInductionIndicator", "1186"));
                FieldMapping.Add(new FieldData(685, 10, "CSAAgreementID", "1187"));
                FieldMapping.Add(new FieldData(695, 8, "PresortLabelingListEffectiveDate", "1189"));
                FieldMapping.Add(new FieldData(703, 8, "LastUsedLabelingListEffectiveDate", "1190"));
                FieldMapping.Add(new FieldData(711, 8, "PresortCityStatePublicationDate", "1191"));
                FieldMapping.Add(new FieldData(719, 8, "LastUsedCityStatePublicationDate", "1192"));
                FieldMapping.Add(new FieldData(727, 8, "PresortZoneChartMatrixPublicationDate", "1193"));
                FieldMapping.Add(new FieldData(735, 8, "LastUsedZoneChartMatrixPublicationDate", "1194"));
                FieldMapping.Add(new FieldData(743, 8, "LastUsedMailDirectionPublicationDate", "1195"));
                FieldMapping.Add(new FieldData(751, 6, "SupplementalPhysicalContainerID", "1196"));
                FieldMapping.Add(new FieldData(757, 1, "AcceptMisshipped", "1188"));
                // RecordStatus sits at 758 here, straight after the one-character AcceptMisshipped
                // at 757; v1401 moves it to 770.
                FieldMapping.Add(new FieldData(758, 1, "RecordStatus", "2000"));
                // Reserved covers positions 759 through 830, which is 72 characters, so the layout
                // still reaches the closing character at 831.
                FieldMapping.Add(new FieldData(759, 72, "Reserved", "1134"));
                // The last entry ends at 831+1=832, the same total as v1401's RecordSize.
                FieldMapping.Add(new FieldData(831, 1, "ClosingCharacter", "9999"));
            }
        }
        /// <summary>
        /// Handles the 14-1 CSM record: its version label and record size, constructors that
        /// forward to CSM, table setup in InitTableInfo, and the list of copy steps to other
        /// versions.
        /// </summary>
        public class v1401 : CSM
        {
            /// <summary>
            /// Returns a fixed label; nothing about the instance changes it.
            /// </summary>
            public override string MDVersion
            {
                get { return "14-1"; }
            }
            /// <summary>
            /// 832 is where v1401's last field ends (ClosingCharacter at 831, width 1), so the
            /// declared size and the field map agree.
            /// </summary>
            public override int RecordSize { get { return 832; } }

            /// <summary>
            /// Sets nothing itself; the parameterless CSM constructor runs implicitly.
            /// </summary>
            public v1401()
            { }

            /// <summary>
            /// Passes the server instance and the required-file flag unchanged to the CSM
            /// constructor with the same parameters.
            /// </summary>
            public v1401(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            { }

            /// <summary>
            /// Takes a message logger in place of a server instance; the logger and the flag go
            /// straight to the CSM base.
            /// </summary>
            public v1401(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            { }

            /// <summary>
            /// Passes on only the required-file flag; the server and logger are left to CSM's
            /// one-argument constructor.
            /// </summary>
            public v1401(bool fileIsRequired)
                : base(fileIsRequired)
            { }

            /// <summary>
            /// Appends to _listSqlCopyDataToDifferentMailDatVersion the SQL for each single-version
            /// hop from 14-1 toward mdVersionTarget. The hops are queued in the order where each
            /// getter's source is the previous getter's target, e.g. 1301From1401 then
            /// 1202From1301. Branches are tested top to bottom against the enum's numeric order,
            /// and the first match wins. A matching branch appends without clearing the list, so
            /// steps queued by an earlier call stay in front of the new ones.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion( MailDatVersionIDTypes mdVersionTarget )
            {
                // Targets below _2011_1 take the longest downgrade chain, which has five hops:
                // 1401 to 1301, 1202, 1102, 1101 and finally 0901.
                if ( mdVersionTarget < MailDatVersionIDTypes._2011_1 )
                {
                    // Each getter's result is added as one list item, so this branch queues five
                    // items.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1301() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1202() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From1102() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion0901From1101() );
                    return;
                }
                else if ( mdVersionTarget == MailDatVersionIDTypes._2011_1 )
                {
                    // For exactly _2011_1 the chain stops one hop earlier, at 1101, so the 0901
                    // step is left out.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1301() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1202() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From1102() );
                    return;
                }
                else if ( mdVersionTarget >= MailDatVersionIDTypes._2011_2 && mdVersionTarget <= MailDatVersionIDTypes._2012_1 )
                {
                    // Targets from _2011_2 through _2012_1 inclusive stop at 1102 after three
                    // hops.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1301() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1202() );
                    return;
                }
                else if ( mdVersionTarget == MailDatVersionIDTypes.V1601 )
                {
                    // V1601 reaches this branch only if no earlier range has already matched it;
                    // it gets two hops and ends at 1202.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1301() );
                    return;
                }
                else if ( mdVersionTarget == MailDatVersionIDTypes._2013_1 )
                {
                    // _2013_1 needs only the single hop down to 1301.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1401() );
                    return;
                }
                else if ( mdVersionTarget == MailDatVersionIDTypes.V1902 )
                {
                    // V1902 and the branches after it convert upward, and each of them starts with
                    // the 1401 to 1402 hop; V1902 needs that hop alone.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                    return;
                }
                else if ( mdVersionTarget == MailDatVersionIDTypes.V2001 )
                {
                    // V2001 adds the 1402 to 1501 hop after the first.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1402() );
                    return;
                }
                else if ( mdVersionTarget == MailDatVersionIDTypes._2017_1 )
                {
                    // _2017_1 continues on to 1701, for three hops in total.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1402() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1501() );
                    return;
                }
                else if ( mdVersionTarget >= MailDatVersionIDTypes._2017_2 && mdVersionTarget < MailDatVersionIDTypes.V2501 )
                {
                    // Targets from _2017_2 up to, but not including, V2501 go on to 1801 in four
                    // hops. For example, any target in this range queues 1402From1401,
                    // 1501From1402, 1701From1501 and 1801From1701, in that order.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1402() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1501() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From1701() );
                    return;
                }
                else if ( mdVersionTarget >= MailDatVersionIDTypes.V2501 )
                {
                    // V2501 and every value above it take all five upward hops, ending at 2101.
                    // This test has no upper bound, so any later enum value also lands here.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1402() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1501() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From1701() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion2101From1801() );
                    return;
                }
                else
                {
                    // This is reached only when the target matches no branch above, such as a
                    // target of 14-1 itself. It discards every queued step, including ones
                    // left by earlier calls, so no conversion runs.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// Records the database, the temp and final table names and the compliance level on the
            /// instance. It then builds the field map and the temp-table, final-table,
            /// temp-to-final and post-import SQL in that sequence, and finally sets
            /// SqlFixedLengthOutputString.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // These four assignments come before the Set* calls, so any of those builders that
                // read DBName, TableNameTemp, TableNameFinal or MDComplianceLevel see this call's
                // values rather than earlier ones.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();

                // Appends three columns, each qualified by the final table name in square
                // brackets, to the text returned by GetSqlFixedLengthMDString. For example, with
                // TableNameFinal set to CSM_Final the suffix is
                // ,[CSM_Final].[CSMID],[CSM_Final].[SegmentID],[CSM_Final].[ContainerID]. The
                // leading comma joins that suffix straight onto the returned text.
                string sqlColFirst = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";

                // Stored on the instance, so a later InitTableInfo call with another final table
                // name replaces it.
                SqlFixedLengthOutputString = sqlColFirst;
            }

            /// <summary>
            /// Builds the 14-1 layout. The entries through AcceptMisshipped at 757 match v1301's;
            /// then one 12-character field is inserted, and each field after it moves 12 places
            /// later. InitTableInfo calls this method before the SQL builders. Because it only
            /// appends, FieldMapping must be empty beforehand if each column is to appear once.
            /// </summary>
            public override void SetFieldMapping()
            {
                FieldMapping.Add(new FieldData( 0, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData( 8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData( 12, 2, "ContainerType", "1005"));
                FieldMapping.Add(new FieldData( 14, 6, "ContainerID", "1006"));
                FieldMapping.Add(new FieldData( 20, 6, "DisplayContainerID", "1101"));
                FieldMapping.Add(new FieldData( 26, 9, "ContainerGroupID", "1102"));
                FieldMapping.Add(new FieldData( 35, 6, "ContainerDestZip", "1103"));
                FieldMapping.Add(new FieldData( 41, 2, "ContainerLevel", "1104"));
                FieldMapping.Add(new FieldData( 43, 6, "EntryPoint", "1105"));
                FieldMapping.Add(new FieldData( 49, 2, "EntryPointFacilityType", "1106"));
                FieldMapping.Add(new FieldData( 51, 9, "EPDeliveryLocaleKey", "1167"));
                FieldMapping.Add(new FieldData( 60, 9, "EPDeliveryZip4", "1168"));
                FieldMapping.Add(new FieldData( 69, 6, "ParentContainerID", "1109"));
                FieldMapping.Add(new FieldData( 75, 10, "TruckDispatchNumber", "1110"));
                FieldMapping.Add(new FieldData( 85, 2, "StopDesignator", "1111"));
                FieldMapping.Add(new FieldData( 87, 15, "ReservationNumber", "1112"));
                FieldMapping.Add(new FieldData( 102, 8, "ContainerShipDate", "1113"));
                FieldMapping.Add(new FieldData( 110, 5, "ContainerShipTime", "1164"));
                FieldMapping.Add(new FieldData( 115, 8, "ScheduledPickUpDate", "1177"));
                FieldMapping.Add(new FieldData( 123, 5, "ScheduledPickUpTime", "1178"));
                FieldMapping.Add(new FieldData( 128, 8, "ContainerPickUpDate", "1165"));
                FieldMapping.Add(new FieldData( 136, 5, "ContainerPickUpTime", "1166"));
                FieldMapping.Add(new FieldData( 141, 8, "ContainerAcceptDate", "1114"));
                FieldMapping.Add(new FieldData( 149, 8, "ScheduledInHomeDate", "1115"));
                FieldMapping.Add(new FieldData( 157, 1, "AdditionalInHomeRange", "1116"));
                FieldMapping.Add(new FieldData( 158, 8, "ScheduledInductionDate", "1117"));
                FieldMapping.Add(new FieldData( 166, 5, "ScheduledInductionTime", "1118"));
                FieldMapping.Add(new FieldData( 171, 8, "ActualInductionDate", "1179"));
                FieldMapping.Add(new FieldData( 179, 5, "ActualInductionTime", "1180"));
                FieldMapping.Add(new FieldData( 184, 8, "InternalDate", "1119"));
                FieldMapping.Add(new FieldData( 192, 8, "PostageStatementMailingDate", "1184"));
                FieldMapping.Add(new FieldData( 200, 5, "PostageStatementMailingTime", "1183"));
                FieldMapping.Add(new FieldData( 205, 8, "NumberOfCopies", "1120"));
                FieldMapping.Add(new FieldData( 213, 8, "NumberOfPieces", "1121"));
                FieldMapping.Add(new FieldData( 221, 12, "TotalWeight", "1122"));
                FieldMapping.Add(new FieldData( 233, 12, "UniqueContainerID", "1123"));
                FieldMapping.Add(new FieldData( 245, 1, "ContainerStatus", "1124"));
                FieldMapping.Add(new FieldData( 246, 1, "ReadyForSASP", "1185"));
                FieldMapping.Add(new FieldData( 247, 6, "ContainerReadyToPayTransID", "1182"));
                FieldMapping.Add(new FieldData( 253, 1, "IncludedInOtherDocument", "1181"));
                FieldMapping.Add(new FieldData( 254, 1, "UpgradeableMailpiece", "1125"));
                FieldMapping.Add(new FieldData( 255, 1, "TrayPrepType", "1126"));
                FieldMapping.Add(new FieldData( 256, 10, "TransShipLadingNo", "1130"));
                FieldMapping.Add(new FieldData( 266, 1, "SiblingFlag", "1132"));
                FieldMapping.Add(new FieldData( 267, 6, "SiblingRefID", "1133"));
                FieldMapping.Add(new FieldData( 273, 8, "PostageGroupingID", "1136"));
                FieldMapping.Add(new FieldData( 281, 12, "ContainerGrossWgt", "1137"));
                FieldMapping.Add(new FieldData( 293, 1, "ContainerGrossWgtSource", "1138"));
                FieldMapping.Add(new FieldData( 294, 3, "ContainerHeight", "1139"));
                FieldMapping.Add(new FieldData( 297, 1, "ContainerHeightSource", "1140"));
                FieldMapping.Add(new FieldData( 298, 20, "ConfirmBarcode", "1141"));
                FieldMapping.Add(new FieldData( 318, 15, "TransportationDUNSNo", "1142"));
                FieldMapping.Add(new FieldData( 333, 9, "FASTContentID", "1162"));
                FieldMapping.Add(new FieldData( 342, 12, "FASTSchedulerID", "1163"));
                FieldMapping.Add(new FieldData( 354, 1, "USPSPickUp", "1171"));
                FieldMapping.Add(new FieldData( 355, 10, "CSATripID", "1175"));
                FieldMapping.Add(new FieldData( 365, 8, "ScheduledShipDate", "1172"));
                FieldMapping.Add(new FieldData( 373, 5, "ScheduledShipTime", "1173"));
                FieldMapping.Add(new FieldData( 378, 2, "SpecialConditionOnLimit", "1146"));
                FieldMapping.Add(new FieldData( 380, 12, "DMMSectionDefiningPrep", "1147"));
                FieldMapping.Add(new FieldData( 392, 12, "AlternateDefiningPrep", "1148"));
                FieldMapping.Add(new FieldData( 404, 24, "LabelBarcodeChar24", "1150"));
                FieldMapping.Add(new FieldData( 428, 10, "LabelBarcodeChar10", "1151"));
                FieldMapping.Add(new FieldData( 438, 30, "LabelDestLine1", "1152"));
                FieldMapping.Add(new FieldData( 468, 30, "LabelDestLine2", "1153"));
                FieldMapping.Add(new FieldData( 498, 30, "LabelContentsLine1", "1154"));
                FieldMapping.Add(new FieldData( 528, 20, "LabelContentsLine2", "1155"));
                FieldMapping.Add(new FieldData( 548, 30, "LabelEntryOriginLine", "1156"));
                FieldMapping.Add(new FieldData( 578, 40, "LabelUserInfoLine1", "1157"));
                FieldMapping.Add(new FieldData( 618, 40, "LabelUserInfoLine2", "1158"));
                FieldMapping.Add(new FieldData( 658, 4, "LabelCINCode", "1159"));
                FieldMapping.Add(new FieldData( 662, 1, "LabelType", "1160"));
                FieldMapping.Add(new FieldData( 663, 1, "ContainsOverFlowIndicator", "1161"));
                FieldMapping.Add(new FieldData( 664, 20, "UserOptionField", "1176"));
                FieldMapping.Add(new FieldData( 684, 1, "eInductionIndicator", "1186"));
                FieldMapping.Add(new FieldData( 685, 10, "CSAAgreementID", "1187"));
                FieldMapping.Add(new FieldData( 695, 8, "PresortLabelingListEffectiveDate", "1189"));
                FieldMapping.Add(new FieldData( 703, 8, "LastUsedLabelingListEffectiveDate", "1190"));
                FieldMapping.Add(new FieldData( 711, 8, "PresortCityStatePublicationDate", "1191"));
                FieldMapping.Add(new FieldData( 719, 8, "LastUsedCityStatePublicationDate", "1192"));
                FieldMapping.Add(new FieldData( 727, 8, "PresortZoneChartMatrixPublicationDate", "1193"));
                FieldMapping.Add(new FieldData( 735, 8, "LastUsedZoneChartMatrixPublicationDate", "1194"));
                FieldMapping.Add(new FieldData( 743, 8, "LastUsedMailDirectionPublicationDate", "1195"));
                FieldMapping.Add(new FieldData( 751, 6, "SupplementalPhysicalContainerID", "1196"));
                FieldMapping.Add(new FieldData(757, 1, "AcceptMisshipped", "1188"));
                // This is the field that v1301 lacks; it occupies positions 758 through 769, which
                // is why RecordStatus starts at 770 rather than 758.
                FieldMapping.Add(new FieldData(758, 12, "eInductionMisshippedContainerPayerCRID", "1197"));
                FieldMapping.Add(new FieldData( 770, 1, "RecordStatus", "2000"));
                // Reserved shrinks from v1301's 72 characters to 60, that is, 72 minus the 12
                // taken above. This keeps the closing character at 831 and the record total at
                // 832.
                FieldMapping.Add(new FieldData( 771, 60, "Reserved", "1134"));
                FieldMapping.Add(new FieldData( 831, 1, "ClosingCharacter", "9999"));
            }
        }
        public partial class v1402 : CSM
        {
            /// <summary>
            /// Reports "14-2" as the version label for this class, in place of v1401's "14-1".
            /// </summary>
            public override string MDVersion
            {
                get { return "14-2"; }
            }

            /// <summary>
            /// Declares a 768-character record, which is 64 characters fewer than the 832 that
            /// v1401's layout fills.
            /// </summary>
            public override int RecordSize { get { return 768; } }

            /// <summary>
            /// The constructors mirror v1401's: each forwards its arguments unchanged to the CSM
            /// constructor with the same parameters, and the parameterless one sets nothing itself.
            /// </summary>
            public v1402()
            { }

            public v1402(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            { }

            public v1402(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            { }

            public v1402(bool fileIsRequired)
                : base(fileIsRequired)
            { }
        }
    }
}
