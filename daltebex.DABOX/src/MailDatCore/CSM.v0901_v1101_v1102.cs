/*
 * Describes the fixed-width layouts of CSM records and the SQL steps used to move CSM data to
 * other MailDat versions. Each FieldMapping entry gives a start position, a width, a column name
 * and a field code. Each start equals the previous start plus its width, so the fields sit back to
 * back and end with a one-character ClosingCharacter at position 749. InitTableInfo stores the
 * database and table names, fills the mapping, and then builds the SQL strings in a fixed order.
 * SetSqlCopyDataToDifferentMailDatVersion appends conversion steps in a fixed order, and each step
 * starts at the version where the previous one ends.
 */
using daltebex.CommonX.Enumerations;
namespace daltebex.DABOX.MailDatCore
{
	public abstract partial class CSM : MailDatTableImportBase
	{
		public partial class v0901 : CSM
		{

			/// <summary>
			/// Lays out a 750-character record: the last field starts at 749 and is one wide.
			/// Unlike v1101, ContainerType and EntryPointFacilityType are one character each, the
			/// two IM barcode serialization fields are present, and Reserved is 45 wide.
			/// </summary>
			public override void SetFieldMapping()
			{
				// Worked offsets: JobID covers 0 to 7, so SegmentID starts at 0 + 8 = 8 and
				// ContainerType at 8 + 4 = 12. Every later start follows the same sum.
				FieldMapping.Add(new FieldData(0u, 8u, "JobID", "1001"));
				FieldMapping.Add(new FieldData(8u, 4u, "SegmentID", "1002"));
				// At one character wide, ContainerType makes ContainerID start at 13. In v1101 it
				// is two wide, and ContainerID starts at 14.
				FieldMapping.Add(new FieldData(12u, 1u, "ContainerType", "1005"));
				FieldMapping.Add(new FieldData(13u, 6u, "ContainerID", "1006"));
				FieldMapping.Add(new FieldData(19u, 6u, "DisplayContainerID", "1101"));
				FieldMapping.Add(new FieldData(25u, 9u, "ContainerGroupID", "1102"));
				FieldMapping.Add(new FieldData(34u, 6u, "ContainerDestZip", "1103"));
				FieldMapping.Add(new FieldData(40u, 2u, "ContainerLevel", "1104"));
				FieldMapping.Add(new FieldData(42u, 6u, "EntryPoint", "1105"));
				// A one-character EntryPointFacilityType places EPDeliveryLocaleKey at 49. From
				// here on, every field sits two positions earlier than its v1101 counterpart.
				FieldMapping.Add(new FieldData(48u, 1u, "EntryPointFacilityType", "1106"));
				FieldMapping.Add(new FieldData(49u, 9u, "EPDeliveryLocaleKey", "1167"));
				FieldMapping.Add(new FieldData(58u, 9u, "EPDeliveryZip4", "1168"));
				FieldMapping.Add(new FieldData(67u, 6u, "ParentContainerID", "1109"));
				FieldMapping.Add(new FieldData(73u, 10u, "TruckDispatchNumber", "1110"));
				FieldMapping.Add(new FieldData(83u, 2u, "StopDesignator", "1111"));
				FieldMapping.Add(new FieldData(85u, 15u, "ReservationNumber", "1112"));
				FieldMapping.Add(new FieldData(100u, 8u, "ContainerShipDate", "1113"));
				FieldMapping.Add(new FieldData(108u, 5u, "ContainerShipTime", "1164"));
				FieldMapping.Add(new FieldData(113u, 8u, "ScheduledPickUpDate", "1177"));
				FieldMapping.Add(new FieldData(121u, 5u, "ScheduledPickUpTime", "1178"));
				FieldMapping.Add(new FieldData(126u, 8u, "ContainerPickUpDate", "1165"));
				FieldMapping.Add(new FieldData(134u, 5u, "ContainerPickUpTime", "1166"));
				FieldMapping.Add(new FieldData(139u, 8u, "ContainerAcceptDate", "1114"));
				FieldMapping.Add(new FieldData(147u, 8u, "ScheduledInHomeDate", "1115"));
				FieldMapping.Add(new FieldData(155u, 1u, "AdditionalInHomeRange", "1116"));
				FieldMapping.Add(new FieldData(156u, 8u, "ScheduledInductionDate", "1117"));
				FieldMapping.Add(new FieldData(164u, 5u, "ScheduledInductionTime", "1118"));
				FieldMapping.Add(new FieldData(169u, 8u, "ActualInductionDate", "1179"));
				FieldMapping.Add(new FieldData(177u, 5u, "ActualInductionTime", "1180"));
				FieldMapping.Add(new FieldData(182u, 8u, "InternalDate", "1119"));
				FieldMapping.Add(new FieldData(190u, 8u, "PostageStatementMailingDate", "1184"));
				FieldMapping.Add(new FieldData(198u, 5u, "PostageStatementMailingTime", "1183"));
				FieldMapping.Add(new FieldData(203u, 8u, "NumberOfCopies", "1120"));
				FieldMapping.Add(new FieldData(211u, 8u, "NumberOfPieces", "1121"));
				FieldMapping.Add(new FieldData(219u, 5u, "TotalWeight", "1122"));
				FieldMapping.Add(new FieldData(224u, 12u, "UniqueContainerID", "1123"));
				FieldMapping.Add(new FieldData(236u, 1u, "ContainerStatus", "1124"));
				FieldMapping.Add(new FieldData(237u, 6u, "ContainerReadyToPayTransID", "1182"));
				FieldMapping.Add(new FieldData(243u, 1u, "IncludedInOtherDocument", "1181"));
				FieldMapping.Add(new FieldData(244u, 1u, "UpgradeableMailpiece", "1125"));
				FieldMapping.Add(new FieldData(245u, 1u, "TrayPrepType", "1126"));
				FieldMapping.Add(new FieldData(246u, 10u, "TransShipLadingNo", "1130"));
				FieldMapping.Add(new FieldData(256u, 1u, "SiblingFlag", "1132"));
				FieldMapping.Add(new FieldData(257u, 6u, "SiblingRefID", "1133"));
				FieldMapping.Add(new FieldData(263u, 8u, "PostageGroupingID", "1136"));
				FieldMapping.Add(new FieldData(271u, 5u, "ContainerGrossWgt", "1137"));
				FieldMapping.Add(new FieldData(276u, 1u, "ContainerGrossWgtSource", "1138"));
				FieldMapping.Add(new FieldData(277u, 3u, "ContainerHeight", "1139"));
				FieldMapping.Add(new FieldData(280u, 1u, "ContainerHeightSource", "1140"));
				FieldMapping.Add(new FieldData(281u, 20u, "ConfirmBarcode", "1141"));
				FieldMapping.Add(new FieldData(301u, 15u, "TransportationDUNSNo", "1142"));
				FieldMapping.Add(new FieldData(316u, 9u, "FASTContentID", "1162"));
				FieldMapping.Add(new FieldData(325u, 12u, "FASTSchedulerID", "1163"));
				FieldMapping.Add(new FieldData(337u, 1u, "USPSPickUp", "1171"));
				FieldMapping.Add(new FieldData(338u, 10u, "CSATripID", "1175"));
				FieldMapping.Add(new FieldData(348u, 8u, "ScheduledShipDate", "1172"));
				FieldMapping.Add(new FieldData(356u, 5u, "ScheduledShipTime", "1173"));
				FieldMapping.Add(new FieldData(361u, 2u, "SpecialConditionOnLimit", "1146"));
				FieldMapping.Add(new FieldData(363u, 12u, "DMMSectionDefiningPrep", "1147"));
				FieldMapping.Add(new FieldData(375u, 12u, "AlternateDefiningPrep", "1148"));
				FieldMapping.Add(new FieldData(387u, 24u, "LabelBarcodeChar24", "1150"));
				FieldMapping.Add(new FieldData(411u, 10u, "LabelBarcodeChar10", "1151"));
				FieldMapping.Add(new FieldData(421u, 30u, "LabelDestLine1", "1152"));
				FieldMapping.Add(new FieldData(451u, 30u, "LabelDestLine2", "1153"));
				FieldMapping.Add(new FieldData(481u, 30u, "LabelContentsLine1", "1154"));
				FieldMapping.Add(new FieldData(511u, 20u, "LabelContentsLine2", "1155"));
				FieldMapping.Add(new FieldData(531u, 30u, "LabelEntryOriginLine", "1156"));
				FieldMapping.Add(new FieldData(561u, 40u, "LabelUserInfoLine1", "1157"));
				FieldMapping.Add(new FieldData(601u, 40u, "LabelUserInfoLine2", "1158"));
				FieldMapping.Add(new FieldData(641u, 4u, "LabelCINCode", "1159"));
				FieldMapping.Add(new FieldData(645u, 1u, "LabelType", "1160"));
				FieldMapping.Add(new FieldData(646u, 1u, "ContainsOverFlowIndicator", "1161"));
				// The two 18-character serialization fields fill positions 647 to 682. The v1101
				// layout has no such fields and puts UserOptionField directly after
				// ContainsOverFlowIndicator.
				FieldMapping.Add(new FieldData(647u, 18u, "IMBarcodeUpperSerialization", "1169"));
				FieldMapping.Add(new FieldData(665u, 18u, "IMBarcodeLowerSerialization", "1170"));
				FieldMapping.Add(new FieldData(683u, 20u, "UserOptionField", "1176"));
				FieldMapping.Add(new FieldData(703u, 1u, "RecordStatus", "2000"));
				// Reserved covers 704 to 748 (704 + 45 = 749), which keeps ClosingCharacter at
				// 749. If any width above changes, every later start and this width must change
				// with it.
				FieldMapping.Add(new FieldData(704u, 45u, "Reserved", "1134"));
				FieldMapping.Add(new FieldData(749u, 1u, "ClosingCharacter", "9999"));
			}
		}

		/// <summary>
		/// Version "11-1" of CSM. It supplies its own record layout, its conversion chain to other
		/// versions and its table setup.
		/// </summary>
		public class v1101 : CSM
		{
			public override string MDVersion => "11-1";

			/// <summary>
			/// Matches the mapping below: ClosingCharacter starts at 749 and is one wide, giving
			/// 750.
			/// </summary>
			public override int RecordSize => 750;

			/// <summary>
			/// Creates an instance without database or logger arguments.
			/// </summary>
			public v1101()
			{
			}

			/// <summary>
			/// Passes the database server instance and the required-file flag unchanged to the CSM
			/// base constructor.
			/// </summary>
			public v1101(string dbServerInstance, bool fileIsRequired)
				: base(dbServerInstance, fileIsRequired)
			{
			}

			/// <summary>
			/// Same as the constructor above, except that it hands a message logger to the base
			/// instead of a server instance.
			/// </summary>
			public v1101(MDMessageLogger msgLogger, bool fileIsRequired)
				: base(msgLogger, fileIsRequired)
			{
			}

			/// <summary>
			/// Appends to _listSqlCopyDataToDifferentMailDatVersion, in order, the SQL steps that
			/// take 11-1 data to the target version. The matched branches append without clearing
			/// first, so steps added by earlier calls remain in front of the new ones.
			/// </summary>
			public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
			{
				// Targets older than STANDARDV13 need a single step, down to the 0901 layout.
				if (mdVersionTarget < MailDatVersionIDTypes.STANDARDV13)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
				}
				else if (mdVersionTarget >= MailDatVersionIDTypes.STANDARDV14 && mdVersionTarget <= MailDatVersionIDTypes.USPS2023_V2)
				{
					// Targets from STANDARDV14 through USPS2023_V2 inclusive only need the step up
					// to 11-2.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2023_V3)
				{
					// Each newer target adds one more step to the previous branch's chain. The
					// 1102 step comes first because the 1202 step starts from its result.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2024_V1)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2024_V2)
				{
					// Example: USPS2024_V2 yields four steps, in order 1101→1102, 1102→1202,
					// 1202→1301 and 1301→1401.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2024_V3)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2025_V1)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
				}
				else if (mdVersionTarget >= MailDatVersionIDTypes.USPS2025_V2)
				{
					// This branch catches USPS2025_V2 and every later enum value, so they all get
					// the full seven-step chain ending at 1701.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
				}
				else
				{
					// Reached by STANDARDV13 and by any other target that no branch above matches.
					// The list is emptied, which also drops any steps left from earlier calls.
					_listSqlCopyDataToDifferentMailDatVersion.Clear();
				}
			}

			/// <summary>
			/// Sets up the table for this version. The four names and the compliance level are
			/// stored before any SQL is built, so each builder below sees them.
			/// </summary>
			public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
			{
				DBName = dbName;
				TableNameTemp = tableNameTemp;
				TableNameFinal = tableNameFinal;
				MDComplianceLevel = mdComplianceLevel;
				// The mapping is filled before the SQL builders run. FieldMapping.Add appends, so
				// a second call to InitTableInfo adds each field again.
				SetFieldMapping();
				SetSqlCreateTableTemp();
				SetSqlCreateTableFinal();
				SetSqlBulkInsertTempToFinal();
				SetSqlPostImportToTempTable();
				// The fixed-length column list is extended with three key columns, each qualified
				// by the bracketed final table name. Example: with TableNameFinal "CSM_F", it ends
				// in ",[CSM_F].[CSMID],[CSM_F].[SegmentID],[CSM_F].[ContainerID]".
				SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";
			}

			/// <summary>
			/// Lays out the 11-1 record, also 750 characters long. The two wider code fields shift
			/// the middle of the record, and the dropped serialization fields are absorbed by a
			/// larger Reserved.
			/// </summary>
			public override void SetFieldMapping()
			{
				FieldMapping.Add(new FieldData(0u, 8u, "JobID", "1001"));
				FieldMapping.Add(new FieldData(8u, 4u, "SegmentID", "1002"));
				// ContainerType is two characters here, so ContainerID starts at 14 rather than
				// 13.
				FieldMapping.Add(new FieldData(12u, 2u, "ContainerType", "1005"));
				FieldMapping.Add(new FieldData(14u, 6u, "ContainerID", "1006"));
				FieldMapping.Add(new FieldData(20u, 6u, "DisplayContainerID", "1101"));
				FieldMapping.Add(new FieldData(26u, 9u, "ContainerGroupID", "1102"));
				FieldMapping.Add(new FieldData(35u, 6u, "ContainerDestZip", "1103"));
				FieldMapping.Add(new FieldData(41u, 2u, "ContainerLevel", "1104"));
				FieldMapping.Add(new FieldData(43u, 6u, "EntryPoint", "1105"));
				// EntryPointFacilityType is two characters, which adds a second position of shift.
				// For example, EPDeliveryLocaleKey starts at 51, where v0901 puts it at 49.
				FieldMapping.Add(new FieldData(49u, 2u, "EntryPointFacilityType", "1106"));
				FieldMapping.Add(new FieldData(51u, 9u, "EPDeliveryLocaleKey", "1167"));
				FieldMapping.Add(new FieldData(60u, 9u, "EPDeliveryZip4", "1168"));
				FieldMapping.Add(new FieldData(69u, 6u, "ParentContainerID", "1109"));
				FieldMapping.Add(new FieldData(75u, 10u, "TruckDispatchNumber", "1110"));
				FieldMapping.Add(new FieldData(85u, 2u, "StopDesignator", "1111"));
				FieldMapping.Add(new FieldData(87u, 15u, "ReservationNumber", "1112"));
				FieldMapping.Add(new FieldData(102u, 8u, "ContainerShipDate", "1113"));
				FieldMapping.Add(new FieldData(110u, 5u, "ContainerShipTime", "1164"));
				FieldMapping.Add(new FieldData(115u, 8u, "ScheduledPickUpDate", "1177"));
				FieldMapping.Add(new FieldData(123u, 5u, "ScheduledPickUpTime", "1178"));
				FieldMapping.Add(new FieldData(128u, 8u, "ContainerPickUpDate", "1165"));
				FieldMapping.Add(new FieldData(136u, 5u, "ContainerPickUpTime", "1166"));
				FieldMapping.Add(new FieldData(141u, 8u, "ContainerAcceptDate", "1114"));
				FieldMapping.Add(new FieldData(149u, 8u, "ScheduledInHomeDate", "1115"));
				FieldMapping.Add(new FieldData(157u, 1u, "AdditionalInHomeRange", "1116"));
				FieldMapping.Add(new FieldData(158u, 8u, "ScheduledInductionDate", "1117"));
				FieldMapping.Add(new FieldData(166u, 5u, "ScheduledInductionTime", "1118"));
				FieldMapping.Add(new FieldData(171u, 8u, "ActualInductionDate", "1179"));
				FieldMapping.Add(new FieldData(179u, 5u, "ActualInductionTime", "1180"));
				FieldMapping.Add(new FieldData(184u, 8u, "InternalDate", "1119"));
				FieldMapping.Add(new FieldData(192u, 8u, "PostageStatementMailingDate", "1184"));
				FieldMapping.Add(new FieldData(200u, 5u, "PostageStatementMailingTime", "1183"));
				FieldMapping.Add(new FieldData(205u, 8u, "NumberOfCopies", "1120"));
				FieldMapping.Add(new FieldData(213u, 8u, "NumberOfPieces", "1121"));
				FieldMapping.Add(new FieldData(221u, 5u, "TotalWeight", "1122"));
				FieldMapping.Add(new FieldData(226u, 12u, "UniqueContainerID", "1123"));
				FieldMapping.Add(new FieldData(238u, 1u, "ContainerStatus", "1124"));
				FieldMapping.Add(new FieldData(239u, 6u, "ContainerReadyToPayTransID", "1182"));
				FieldMapping.Add(new FieldData(245u, 1u, "IncludedInOtherDocument", "1181"));
				FieldMapping.Add(new FieldData(246u, 1u, "UpgradeableMailpiece", "1125"));
				FieldMapping.Add(new FieldData(247u, 1u, "TrayPrepType", "1126"));
				FieldMapping.Add(new FieldData(248u, 10u, "TransShipLadingNo", "1130"));
				FieldMapping.Add(new FieldData(258u, 1u, "SiblingFlag", "1132"));
				FieldMapping.Add(new FieldData(259u, 6u, "SiblingRefID", "1133"));
				FieldMapping.Add(new FieldData(265u, 8u, "PostageGroupingID", "1136"));
				FieldMapping.Add(new FieldData(273u, 5u, "ContainerGrossWgt", "1137"));
				FieldMapping.Add(new FieldData(278u, 1u, "ContainerGrossWgtSource", "1138"));
				FieldMapping.Add(new FieldData(279u, 3u, "ContainerHeight", "1139"));
				FieldMapping.Add(new FieldData(282u, 1u, "ContainerHeightSource", "1140"));
				FieldMapping.Add(new FieldData(283u, 20u, "ConfirmBarcode", "1141"));
				FieldMapping.Add(new FieldData(303u, 15u, "TransportationDUNSNo", "1142"));
				FieldMapping.Add(new FieldData(318u, 9u, "FASTContentID", "1162"));
				FieldMapping.Add(new FieldData(327u, 12u, "FASTSchedulerID", "1163"));
				FieldMapping.Add(new FieldData(339u, 1u, "USPSPickUp", "1171"));
				FieldMapping.Add(new FieldData(340u, 10u, "CSATripID", "1175"));
				FieldMapping.Add(new FieldData(350u, 8u, "ScheduledShipDate", "1172"));
				FieldMapping.Add(new FieldData(358u, 5u, "ScheduledShipTime", "1173"));
				FieldMapping.Add(new FieldData(363u, 2u, "SpecialConditionOnLimit", "1146"));
				FieldMapping.Add(new FieldData(365u, 12u, "DMMSectionDefiningPrep", "1147"));
				FieldMapping.Add(new FieldData(377u, 12u, "AlternateDefiningPrep", "1148"));
				FieldMapping.Add(new FieldData(389u, 24u, "LabelBarcodeChar24", "1150"));
				FieldMapping.Add(new FieldData(413u, 10u, "LabelBarcodeChar10", "1151"));
				FieldMapping.Add(new FieldData(423u, 30u, "LabelDestLine1", "1152"));
				FieldMapping.Add(new FieldData(453u, 30u, "LabelDestLine2", "1153"));
				FieldMapping.Add(new FieldData(483u, 30u, "LabelContentsLine1", "1154"));
				FieldMapping.Add(new FieldData(513u, 20u, "LabelContentsLine2", "1155"));
				FieldMapping.Add(new FieldData(533u, 30u, "LabelEntryOriginLine", "1156"));
				FieldMapping.Add(new FieldData(563u, 40u, "LabelUserInfoLine1", "1157"));
				FieldMapping.Add(new FieldData(603u, 40u, "LabelUserInfoLine2", "1158"));
				FieldMapping.Add(new FieldData(643u, 4u, "LabelCINCode", "1159"));
				FieldMapping.Add(new FieldData(647u, 1u, "LabelType", "1160"));
				FieldMapping.Add(new FieldData(648u, 1u, "ContainsOverFlowIndicator", "1161"));
				// UserOptionField follows ContainsOverFlowIndicator directly at 649 because this
				// layout has no IM barcode serialization fields. The unused space moves into
				// Reserved instead.
				FieldMapping.Add(new FieldData(649u, 20u, "UserOptionField", "1176"));
				FieldMapping.Add(new FieldData(669u, 1u, "RecordStatus", "2000"));
				// Reserved is 79 wide (749 − 670) so that ClosingCharacter stays at 749 and the
				// record keeps its 750-character size. If the width changes, RecordSize no longer
				// matches.
				FieldMapping.Add(new FieldData(670u, 79u, "Reserved", "1134"));
				FieldMapping.Add(new FieldData(749u, 1u, "ClosingCharacter", "9999"));
			}
		}

		public partial class v1102 : CSM
		{
			/// <summary>
			/// Version "11-2" of CSM. The conversion chains above treat it as the step between 11-1
			/// and the 1202 layout.
			/// </summary>
			public override string MDVersion => "11-2";

			/// <summary>
			/// Each 11-2 record is 776 characters, 26 more than the 750 of the 11-1 and 0901
			/// layouts.
			/// </summary>
			public override int RecordSize => 776;

			public v1102()
			{
			}

			/// <summary>
			/// Passes the server instance and the required-file flag unchanged to the CSM base
			/// constructor.
			/// </summary>
			public v1102(string dbServerInstance, bool fileIsRequired)
				: base(dbServerInstance, fileIsRequired)
			{
			}

			/// <summary>
			/// Passes the message logger and the required-file flag unchanged to the CSM base
			/// constructor.
			/// </summary>
			public v1102(MDMessageLogger msgLogger, bool fileIsRequired)
				: base(msgLogger, fileIsRequired)
			{
			}

			/// <summary>
			/// Builds the ordered list of SQL steps from 11-2 to the target, in both directions.
			/// Like v1101, the matched branches append without clearing the list first.
			/// </summary>
			public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
			{
				if (mdVersionTarget < MailDatVersionIDTypes.STANDARDV13)
				{
					// Targets older than STANDARDV13 need two steps down. 11-2 data goes to 11-1
					// first, and the 0901 step then starts from that 11-1 result, so the order
					// cannot be swapped.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.STANDARDV13)
				{
					// STANDARDV13 needs only the single step down to 11-1.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2023_V3)
				{
					// USPS2023_V3 needs only the single step up to the 1202 layout.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2024_V1)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2024_V2)
				{
					// Example: USPS2024_V2 yields three steps, in order 1102→1202, 1202→1301 and
					// 1301→1401.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2024_V3)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
				}
				else if (mdVersionTarget == MailDatVersionIDTypes.USPS2025_V1)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
				}
				else if (mdVersionTarget >= MailDatVersionIDTypes.USPS2025_V2)
				{
					// USPS2025_V2 and every later enum value get the full six-step upward chain,
					// ending at 1701.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1102());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1301());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1401());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
				}
				else
				{
					// Any target that no branch above matches is given an empty list here. This
					// class has no branch matching the STANDARDV14 to USPS2023_V2 range that v1101
					// handles.
					_listSqlCopyDataToDifferentMailDatVersion.Clear();
				}
			}

			/// <summary>
			/// Follows the same order as v1101: store the names and level, fill FieldMapping
			/// through SetFieldMapping, then build the temp-table, final-table, bulk-insert and
			/// post-import SQL.
			/// </summary>
			public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
			{
				DBName = dbName;
				TableNameTemp = tableNameTemp;
				TableNameFinal = tableNameFinal;
				MDComplianceLevel = mdComplianceLevel;
				SetFieldMapping();
				SetSqlCreateTableTemp();
				SetSqlCreateTableFinal();
				SetSqlBulkInsertTempToFinal();
				SetSqlPostImportToTempTable();
				// Appends the same three columns, CSMID, SegmentID and ContainerID, qualified by
				// the final table name. This makes the 11-2 output column list end the same way as
				// 11-1's.
				SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";
			}
		}
	}
}
