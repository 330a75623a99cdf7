/*
 * Describes the fixed-width container record (CSM) for several layout versions, each as a nested
 * class. Two of them also prepare a table import and build a chain of one-step conversions to
 * another layout version. Each SetFieldMapping here lists every field as a start offset, a width,
 * a column name and a four-digit code string. The offsets run back to back, so the last field ends
 * exactly at the record length. InitTableInfo stores the database and table names, fills the field
 * map, calls four SQL-building setters in a fixed order, and then composes the fixed-length output
 * select list. SetSqlCopyDataToDifferentMailDatVersion maps a target version to an ordered series
 * of conversion steps, one version at a time, and appends them to an underscore-prefixed list that
 * it never declares.
 */
using System.Data.SqlClient;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : daltebex.DABOX.MailDatCore.MailDatTableImportBase
    {
        public partial class v1102 : daltebex.DABOX.MailDatCore.CSM
        {
            /// <summary>
            /// The v1102 layout has 80 fields covering characters 0 through 775, a 776-character
            /// record. Each start equals the previous start plus its width, so JobID at 0 with
            /// width 8 puts SegmentID at 8.
            /// </summary>
            public override void SetFieldMapping()
            {
                // The first argument is the zero-based start and the second is the width, as the
                // chain 0+8=8 and 8+4=12 shows. Widening or narrowing any field means shifting
                // every later start by the same amount.
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(12, 2, "ContainerType", "1005"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(14, 6, "ContainerID", "1006"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(20, 6, "DisplayContainerID", "1101"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(26, 9, "ContainerGroupID", "1102"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(35, 6, "ContainerDestZip", "1103"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(41, 2, "ContainerLevel", "1104"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(43, 6, "EntryPoint", "1105"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(49, 2, "EntryPointFacilityType", "1106"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(51, 9, "EPDeliveryLocaleKey", "1167"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(60, 9, "EPDeliveryZip4", "1168"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(69, 6, "ParentContainerID", "1109"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(75, 10, "TruckDispatchNumber", "1110"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(85, 2, "StopDesignator", "1111"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(87, 15, "ReservationNumber", "1112"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(102, 8, "ContainerShipDate", "1113"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(110, 5, "ContainerShipTime", "1164"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(115, 8, "ScheduledPickUpDate", "1177"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(123, 5, "ScheduledPickUpTime", "1178"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(128, 8, "ContainerPickUpDate", "1165"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(136, 5, "ContainerPickUpTime", "1166"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(141, 8, "ContainerAcceptDate", "1114"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(149, 8, "ScheduledInHomeDate", "1115"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(157, 1, "AdditionalInHomeRange", "1116"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(158, 8, "ScheduledInductionDate", "1117"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(166, 5, "ScheduledInductionTime", "1118"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(171, 8, "ActualInductionDate", "1179"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(179, 5, "ActualInductionTime", "1180"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(184, 8, "InternalDate", "1119"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(192, 8, "PostageStatementMailingDate", "1184"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(200, 5, "PostageStatementMailingTime", "1183"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(205, 8, "NumberOfCopies", "1120"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(213, 8, "NumberOfPieces", "1121"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(221, 12, "TotalWeight", "1122"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(233, 12, "UniqueContainerID", "1123"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(245, 1, "ContainerStatus", "1124"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(246, 1, "ReadyForSASP", "1185"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(247, 6, "ContainerReadyToPayTransID", "1182"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(253, 1, "IncludedInOtherDocument", "1181"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(254, 1, "UpgradeableMailpiece", "1125"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(255, 1, "TrayPrepType", "1126"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(256, 10, "TransShipLadingNo", "1130"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(266, 1, "SiblingFlag", "1132"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(267, 6, "SiblingRefID", "1133"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(273, 8, "PostageGroupingID", "1136"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(281, 12, "ContainerGrossWgt", "1137"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(293, 1, "ContainerGrossWgtSource", "1138"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(294, 3, "ContainerHeight", "1139"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(297, 1, "ContainerHeightSource", "1140"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(298, 20, "ConfirmBarcode", "1141"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(318, 15, "TransportationDUNSNo", "1142"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(333, 9, "FASTContentID", "1162"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(342, 12, "FASTSchedulerID", "1163"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(354, 1, "USPSPickUp", "1171"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(355, 10, "CSATripID", "1175"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(365, 8, "ScheduledShipDate", "1172"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(373, 5, "ScheduledShipTime", "1173"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(378, 2, "SpecialConditionOnLimit", "1146"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(380, 12, "DMMSectionDefiningPrep", "1147"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(392, 12, "AlternateDefiningPrep", "1148"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(404, 24, "LabelBarcodeChar24", "1150"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(428, 10, "LabelBarcodeChar10", "1151"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(438, 30, "LabelDestLine1", "1152"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(468, 30, "LabelDestLine2", "1153"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(498, 30, "LabelContentsLine1", "1154"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(528, 20, "LabelContentsLine2", "1155"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(548, 30, "LabelEntryOriginLine", "1156"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(578, 40, "LabelUserInfoLine1", "1157"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(618, 40, "LabelUserInfoLine2", "1158"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(658, 4, "LabelCINCode", "1159"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(662, 1, "LabelType", "1160"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(663, 1, "ContainsOverFlowIndicator", "1161"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(664, 20, "UserOptionField", "1176"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(684, 1, "eInductionIndicator", "1186"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(685, 10, "CSAAgreementID", "1187"));
                // In this layout RecordStatus follows CSAAgreementID (685, width 10) directly at
                // 695. The v1202 map inserts seven 8-character date fields at this point, which is
                // why its RecordStatus moves to 751.
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(695, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(696, 1, "AcceptMisshipped", "1188"));
                // Reserved takes 78 characters, positions 697 through 774, so only the closing
                // character remains at 775.
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(697, 78, "Reserved", "1134"));
                // ClosingCharacter is the last position, and 775+1 gives the 776-character total
                // for this map.
                FieldMapping.Add(new daltebex.DABOX.MailDatCore.MailDatTableImportBase.FieldData(775, 1, "ClosingCharacter", "9999"));
            }
        }
        /// <summary>
        /// This class is not declared partial, so every member of the v1202 layout (version string,
        /// record size, constructors, conversion chain, table setup and field map) is in this
        /// block.
        /// </summary>
        public class v1202 : daltebex.DABOX.MailDatCore.CSM
        {
            /// <summary>
            /// This string is the version label of the layout below. The conversion chain selects
            /// its steps by MailDatVersionIDTypes values, not by this string.
            /// </summary>
            public override string MDVersion => "12-2";

            /// <summary>
            /// 832 agrees with the field map below, where ClosingCharacter starts at 831 with width
            /// 1. Any width change in SetFieldMapping moves that end point, so this value has to
            /// change with it.
            /// </summary>
            public override int RecordSize => 832;

            /// <summary>
            /// The base's parameterless constructor is called implicitly, and nothing
            /// version-specific is set here.
            /// </summary>
            public v1202()
            {
            }

            /// <summary>
            /// Passes the server instance name and the required-file flag straight to the CSM
            /// constructor, with no further setup.
            /// </summary>
            public v1202(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Same as the constructor above, but hands a message logger to the base in place of a
            /// server instance name.
            /// </summary>
            public v1202(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
            {
            }

            #region Base Members

            /// <summary>
            /// Builds the step chain from this layout to mdVersionTarget by comparing enum values
            /// with &lt;, &gt; and ranges, so the result depends on the declared numeric order of
            /// MailDatVersionIDTypes. Each branch appends steps whose names chain, so the source of
            /// each step is the target of the step before it. Nothing is cleared first, so anything
            /// already in the list stays ahead of the new steps.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {

                // Targets below MD13_02 get the full three-step downgrade: 1202 to 1102, 1102 to
                // 1101, then 1101 to 0901.
                if (mdVersionTarget < MailDatVersionIDTypes.MD13_02__August_2015_)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD13_02__August_2015_)
                {
                    // MD13_02 exactly stops one step short of the branch above: 1202 to 1102, then
                    // 1102 to 1101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD13_03__November_2015_ && mdVersionTarget <= MailDatVersionIDTypes.MD13_03__January_2016_New_Address_Style_)
                {
                    // The MD13_03 range from November 2015 through the New Address Style value,
                    // both ends inclusive, takes only the single 1202 to 1102 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                }
                else if (mdVersionTarget > MailDatVersionIDTypes.MD13_03__January_2016_Extraordinary_Measures_ && mdVersionTarget < MailDatVersionIDTypes.MD14_01__January_2017_)
                {
                    // The strict > keeps MD13_03__January_2016_Extraordinary_Measures_ itself out
                    // of this branch. Targets after it and below MD14_01 take one upgrade step,
                    // 1202 to 1301.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD14_01__January_2017_)
                {
                    // From here each upgrade branch repeats the previous chain and adds one step,
                    // always starting with 1202 to 1301. For MD14_01 that gives two steps, ending
                    // with 1301 to 1401.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD14_02__July_2017_)
                {
                    // MD14_02 extends the chain with 1401 to 1402, for three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD15_01__July_2018_)
                {
                    // MD15_01 adds 1402 to 1501, for four steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD15_02__March_2020_ && mdVersionTarget < MailDatVersionIDTypes.MD18_01__July_2021__Final__)
                {
                    // Every target from MD15_02 up to, but not including, MD18_01 shares this
                    // five-step chain ending with 1501 to 1701.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD18_01__July_2021__Final__ && mdVersionTarget < MailDatVersionIDTypes.MD18_02__January_2022__Notice_of_Service_Standard_Change_)
                {
                    // MD18_01 (inclusive) up to MD18_02 (exclusive) adds 1701 to 1801, for six
                    // steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD18_02__January_2022__Notice_of_Service_Standard_Change_)
                {
                    // This branch is open-ended: MD18_02 and every later enum value take the
                    // seven-step chain ending with 1801 to 2101. A newer target needing a further
                    // step would need its own branch above this one, because this one catches
                    // everything from MD18_02 upward.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                }
                else
                {
                    // A target that matches no branch empties the whole list, including steps
                    // appended by earlier calls, so it ends up with no conversion steps at all.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }

            }

            /// <summary>
            /// Stores the names and compliance level first. The output string built at the end
            /// reads TableNameFinal, so it must come after these assignments.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // SetFieldMapping only calls Add on FieldMapping. A second InitTableInfo on the
                // same object therefore adds the full set of 87 fields again.
                SetFieldMapping();
                // The four SQL setters run after the field map is filled, in this order: temp
                // table, final table, temp-to-final bulk insert, and the post-import step on the
                // temp table.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();
                // Appends three columns of the final table to the base fixed-length string. For
                // example, with TableNameFinal set to CSM_F the tail reads
                // ",[CSM_F].[CSMID],[CSM_F].[SegmentID],[CSM_F].[ContainerID]". The table name is
                // placed inside the square brackets as given.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID]" +
                                             ",[" + TableNameFinal + "].[SegmentID]," + "[" + TableNameFinal +
                                             "].[ContainerID]";
            }

            #endregion Base Members
            /// <summary>
            /// The 12-2 map keeps the first 76 fields of the v1102 map, through CSAAgreementID, at
            /// the same offsets, widths and codes. It then adds seven 8-character date fields at
            /// 695 to 750. RecordStatus, AcceptMisshipped, Reserved and ClosingCharacter follow,
            /// each shifted by 56 positions (7 × 8). That gives 87 fields and 832 characters.
            /// </summary>
            public override void SetFieldMapping()
            {
                FieldMapping.Add(new MailDatTableImportBase.FieldData(0, 8, "JobID", "1001"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(8, 4, "SegmentID", "1002"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(12, 2, "ContainerType", "1005"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(14, 6, "ContainerID", "1006"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(20, 6, "DisplayContainerID", "1101"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(26, 9, "ContainerGroupID", "1102"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(35, 6, "ContainerDestZip", "1103"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(41, 2, "ContainerLevel", "1104"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(43, 6, "EntryPoint", "1105"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(49, 2, "EntryPointFacilityType", "1106"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(51, 9, "EPDeliveryLocaleKey", "1167"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(60, 9, "EPDeliveryZip4", "1168"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(69, 6, "ParentContainerID", "1109"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(75, 10, "TruckDispatchNumber", "1110"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(85, 2, "StopDesignator", "1111"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(87, 15, "ReservationNumber", "1112"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(102, 8, "ContainerShipDate", "1113"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(110, 5, "ContainerShipTime", "1164"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(115, 8, "ScheduledPickUpDate", "1177"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(123, 5, "ScheduledPickUpTime", "1178"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(128, 8, "ContainerPickUpDate", "1165"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(136, 5, "ContainerPickUpTime", "1166"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(141, 8, "ContainerAcceptDate", "1114"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(149, 8, "ScheduledInHomeDate", "1115"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(157, 1, "AdditionalInHomeRange", "1116"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(158, 8, "ScheduledInductionDate", "1117"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(166, 5, "ScheduledInductionTime", "1118"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(171, 8, "ActualInductionDate", "1179"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(179, 5, "ActualInductionTime", "1180"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(184, 8, "InternalDate", "1119"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(192, 8, "PostageStatementMailingDate", "1184"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(200, 5, "PostageStatementMailingTime", "1183"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(205, 8, "NumberOfCopies", "1120"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(213, 8, "NumberOfPieces", "1121"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(221, 12, "TotalWeight", "1122"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(233, 12, "UniqueContainerID", "1123"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(245, 1, "ContainerStatus", "1124"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(246, 1, "ReadyForSASP", "1185"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(247, 6, "ContainerReadyToPayTransID", "1182"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(253, 1, "IncludedInOtherDocument", "1181"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(254, 1, "UpgradeableMailpiece", "1125"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(255, 1, "TrayPrepType", "1126"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(256, 10, "TransShipLadingNo", "1130"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(266, 1, "SiblingFlag", "1132"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(267, 6, "SiblingRefID", "1133"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(273, 8, "PostageGroupingID", "1136"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(281, 12, "ContainerGrossWgt", "1137"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(293, 1, "ContainerGrossWgtSource", "1138"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(294, 3, "ContainerHeight", "1139"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(297, 1, "ContainerHeightSource", "1140"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(298, 20, "ConfirmBarcode", "1141"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(318, 15, "TransportationDUNSNo", "1142"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(333, 9, "FASTContentID", "1162"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(342, 12, "FASTSchedulerID", "1163"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(354, 1, "USPSPickUp", "1171"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(355, 10, "CSATripID", "1175"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(365, 8, "ScheduledShipDate", "1172"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(373, 5, "ScheduledShipTime", "1173"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(378, 2, "SpecialConditionOnLimit", "1146"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(380, 12, "DMMSectionDefiningPrep", "1147"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(392, 12, "AlternateDefiningPrep", "1148"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(404, 24, "LabelBarcodeChar24", "1150"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(428, 10, "LabelBarcodeChar10", "1151"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(438, 30, "LabelDestLine1", "1152"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(468, 30, "LabelDestLine2", "1153"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(498, 30, "LabelContentsLine1", "1154"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(528, 20, "LabelContentsLine2", "1155"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(548, 30, "LabelEntryOriginLine", "1156"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(578, 40, "LabelUserInfoLine1", "1157"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(618, 40, "LabelUserInfoLine2", "1158"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(658, 4, "LabelCINCode", "1159"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(662, 1, "LabelType", "1160"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(663, 1, "ContainsOverFlowIndicator", "1161"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(664, 20, "UserOptionField", "1176"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(684, 1, "eInductionIndicator", "1186"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(685, 10, "CSAAgreementID", "1187"));
                // The seven date fields run back to back at 695, 703, 711, 719, 727, 735 and 743,
                // each 8 wide, and end at 751, where RecordStatus starts.
                FieldMapping.Add(new MailDatTableImportBase.FieldData(695, 8, "PresortLabelingListEffectiveDate", "1189"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(703, 8, "LastUsedLabelingListEffectiveDate", "1190"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(711, 8, "PresortCityStatePublicationDate", "1191"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(719, 8, "LastUsedCityStatePublicationDate", "1192"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(727, 8, "PresortZoneChartMatrixPublicationDate", "1193"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(735, 8, "LastUsedZoneChartMatrixPublicationDate", "1194"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(743, 8, "LastUsedMailDirectionPublicationDate", "1195"));
                // RecordStatus keeps the same code string as in the v1102 map, but its start moves
                // from 695 to 751.
                FieldMapping.Add(new MailDatTableImportBase.FieldData(751, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new MailDatTableImportBase.FieldData(752, 1, "AcceptMisshipped", "1188"));
                // Reserved spans positions 753 through 830, the same 78 characters as in the v1102
                // layout.
                FieldMapping.Add(new MailDatTableImportBase.FieldData(753, 78, "Reserved", "1134"));
                // The closing character at 831 with width 1 ends the record at 832, matching
                // RecordSize above.
                FieldMapping.Add(new MailDatTableImportBase.FieldData(831, 1, "ClosingCharacter", "9999"));
            }

        }
        public partial class v1301 : daltebex.DABOX.MailDatCore.CSM
        {
            /// <summary>
            /// This is the version label for the v1301 layout; the record length declared below is
            /// the same 832 used by v1202.
            /// </summary>
            public override string MDVersion => "13-1";

            /// <summary>
            /// Equal to the v1202 record length, even though the two classes are separate
            /// subclasses of CSM.
            /// </summary>
            public override int RecordSize => 832;

            /// <summary>
            /// The base's parameterless constructor is called implicitly, and nothing
            /// version-specific is set here.
            /// </summary>
            public v1301()
            {
            }

            /// <summary>
            /// Forwards the server instance name and the required-file flag to the CSM constructor.
            /// </summary>
            public v1301(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Forwards the message logger and the required-file flag to the matching CSM
            /// constructor.
            /// </summary>
            public v1301(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// This constructor, which v1202 does not have, passes only the required-file flag to
            /// the base, with no server instance or logger.
            /// </summary>
            public v1301(bool fileIsRequired)
            : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Targets older than this layout are reached by a downgrade that starts with 1301 to
            /// 1202. Newer targets are reached by an upgrade that starts with 1301 to 1401, never
            /// passing through 1202. The method depends on enum order and appends without clearing,
            /// just as the v1202 version does.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                // Below MD13_02 the chain has four steps: 1301 to 1202, 1202 to 1102, 1102 to
                // 1101, and 1101 to 0901.
                if (mdVersionTarget < MailDatVersionIDTypes.MD13_02__August_2015_)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD13_02__August_2015_)
                {
                    // MD13_02 takes three steps, ending with 1102 to 1101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD13_03__November_2015_ && mdVersionTarget <= MailDatVersionIDTypes.MD13_03__January_2016_New_Address_Style_)
                {
                    // November 2015 through the New Address Style value, both ends inclusive,
                    // takes two steps: 1301 to 1202, then 1202 to 1102.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD13_03__January_2016_Extraordinary_Measures_)
                {
                    // MD13_03__January_2016_Extraordinary_Measures_ is matched by equality and
                    // needs only the single 1301 to 1202 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD14_01__January_2017_)
                {
                    // MD14_01 takes one upgrade step, 1301 to 1401.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD14_02__July_2017_)
                {
                    // MD14_02 adds 1401 to 1402, for two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD15_01__July_2018_)
                {
                    // MD15_01 adds 1402 to 1501, for three steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                }
                else if (mdVersionTarget == MailDatVersionIDTypes.MD15_02__March_2020_)
                {
                    // This branch tests equality, so only MD15_02__March_2020_ itself selects this
                    // four-step chain ending with 1501 to 1701.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD18_01__July_2021__Final__ && mdVersionTarget < MailDatVersionIDTypes.MD18_02__January_2022__Notice_of_Service_Standard_Change_)
                {
                    // MD18_01 (inclusive) up to MD18_02 (exclusive) takes five steps, ending with
                    // 1701 to 1801.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                }
                else if (mdVersionTarget >= MailDatVersionIDTypes.MD18_02__January_2022__Notice_of_Service_Standard_Change_)
                {
                    // This branch is open-ended: MD18_02 and every later value take six steps,
                    // ending with 1801 to 2101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                }
                else
                {
                    // Any target that matches no branch empties the list, dropping steps appended
                    // by earlier calls as well.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }

            }

            /// <summary>
            /// Same sequence as in v1202: the names and compliance level first, then the field map,
            /// then the four SQL setters, and last the output string that reads TableNameFinal.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // v1301 derives from CSM, not from v1202, so the SetFieldMapping called here is
                // not the 87-field map defined in v1202 above.
                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();
                // Adds the same three final-table columns as v1202 (CSMID, SegmentID and
                // ContainerID), each prefixed with the bracketed TableNameFinal.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID]" +
                                             ",[" + TableNameFinal + "].[SegmentID]," + "[" + TableNameFinal +
                                             "].[ContainerID]";
            }



        }

    }
}
