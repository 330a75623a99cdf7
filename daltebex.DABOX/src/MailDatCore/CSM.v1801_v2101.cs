/*
 * Defines the fixed-width CSM record layouts for Mail.dat versions 18.01 and 21.01, and the SQL
 * steps for copying imported data to other versions. Each nested class fills FieldMapping with
 * consecutive entries of start, width, column name and code, where every start is the previous
 * start plus the previous width. InitTableInfo stores the database name, table names and
 * compliance level. It then builds the field mapping before the temp-table, final-table,
 * bulk-insert and post-import SQL, and last composes the fixed-length output column list.
 * SetSqlCopyDataToDifferentMailDatVersion appends conversion steps to
 * _listSqlCopyDataToDifferentMailDatVersion in the order they must run, one step per version hop.
 */
using System;

namespace daltebex.DABOX.MailDatCore
{
	public abstract partial class CSM : MailDatTableImportBase
	{
		///
		/// MailDat CSM v18.01 class
		/// 


		public partial class v1801 : CSM
		{

			/************************************************************************
			Override common class virtual methods
			************************************************************************/

			public override void SetSqlCopyDataToDifferentMailDatVersion( CommonX.Enumerations.MailDatVersionIDTypes mdVersionTarget )
			{
				// Each branch appends one SQL step per version hop, beginning with the step to
				// 17.01 from 18.01, so the list holds the steps in execution order. A target of
				// MDV_20_0 yields two steps (1801→1701, then 1701→1501), while MDV_17_0 yields
				// five, ending at 1401→1301. Matching branches only append, so entries already in
				// the list stay ahead of the ones added here.
				if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_17_0 )
				{
					// Order matters: the method names form the path 1801→1701→1501→1402→1401→1301,
					// and each step starts at the version where the previous one ends.
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1501() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1402() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1401() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_18_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1501() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1402() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_19_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1501() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_20_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_21_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
				}
                else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_21_1 )
                {
                    // For MDV_21_1 the single step is the one named for 21.01 from 18.01, which is
                    // not part of the downward chain the other branches build.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion2101From1801() );
                }
				else
				{
					// Any other target empties the list entirely, including steps queued by
					// earlier calls, so no copy SQL remains for an unmatched version.
					_listSqlCopyDataToDifferentMailDatVersion.Clear();
				}

			}


			/// <summary>
			/// The table names and compliance level are assigned before any builder runs, and
			/// SetFieldMapping runs before the SQL builders. FieldMapping and the names are
			/// therefore already in place when the SQL builders and GetSqlFixedLengthMDString are
			/// called.
			/// </summary>
			public override void InitTableInfo( string dbName, string tableNameTemp, string tableNameFinal, Int32 mdComplianceLevel )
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

				// Appends the CSMID, SegmentID and ContainerID columns, each qualified by the
				// final table name. With TableNameFinal = "CSM_F" the suffix is
				// ",[CSM_F].[CSMID],[CSM_F].[SegmentID],[CSM_F].[ContainerID]". Brackets are added
				// here, so TableNameFinal is expected without them.
				SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";

			}


			// Set the PDS MD field mapping structure
			//
			public override void SetFieldMapping()
			{

                // 1002 denotes input key: SEGMENT-ID
                Int32 startPos = 0;

				// Every later entry passes startPos += previousWidth, which updates startPos and
				// evaluates to the new value, so each field begins where the previous one ends:
				// JobID covers 0–7, SegmentID starts at 8 and ContainerType at 12. Changing one
				// width shifts every field after it. Entries are only appended, so each call adds
				// the full set again to whatever FieldMapping already holds.
				FieldMapping.Add( new FieldData( startPos,							8, "JobID",						"1001" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						4, "SegmentID",					"1002" ) );

				FieldMapping.Add( new FieldData( startPos += 4,						2, "ContainerType",				"1005" ) );
				FieldMapping.Add( new FieldData( startPos += 2,						6, "ContainerID",				"1006" ) );
				FieldMapping.Add( new FieldData( startPos += 6,						6, "DisplayContainerID",		"1101" ) );
				FieldMapping.Add( new FieldData( startPos += 6,						9, "ContainerGroupID",			"1102" ) );
				FieldMapping.Add( new FieldData( startPos += 9,						6, "ContainerDestZip",			"1103" ) );
				FieldMapping.Add( new FieldData( startPos += 6,						2, "ContainerLevel",			"1104" ) );
				FieldMapping.Add( new FieldData( startPos += 2,						6, "EntryPoint",				"1105" ) );
				FieldMapping.Add( new FieldData( startPos += 6,						2, "EntryPointFacilityType",	"1106" ) );
				FieldMapping.Add( new FieldData( startPos += 2,						9, "EPDeliveryLocaleKey",		"1167" ) );
				FieldMapping.Add( new FieldData( startPos += 9,						9, "EPDeliveryZip4",			"1168" ) );
				FieldMapping.Add( new FieldData( startPos += 9,						6, "ParentContainerID",			"1109" ) );
				// TruckDispatchNumber is 10 wide here, covering 75–84; the 21.01 layout widens it
				// to 20, which moves every later field 10 positions.
				FieldMapping.Add( new FieldData( startPos += 6,					   10, "TruckDispatchNumber",		"1110" ) );
				FieldMapping.Add( new FieldData( startPos += 10,					2, "StopDesignator",			"1111" ) );
				FieldMapping.Add( new FieldData( startPos += 2,						15, "ReservationNumber",		"1112" ) );
				FieldMapping.Add( new FieldData( startPos += 15,					8, "ContainerShipDate",			"1113" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						5, "ContainerShipTime",			"1164" ) );

				FieldMapping.Add( new FieldData( startPos += 5,						8, "ScheduledPickUpDate",		"1177" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						5, "ScheduledPickUpTime",		"1178" ) );

				FieldMapping.Add( new FieldData( startPos += 5,						8, "ScheduledInHomeDate",		"1115" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						1, "AdditionalInHomeRange",		"1116" ) );

				FieldMapping.Add( new FieldData( startPos += 1,						8, "ScheduledInductionDate",	"1117" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						5, "ScheduledInductionTime",	"1118" ) );

				// These two entries carry codes 2001 and 2002 but sit between the scheduled and
				// actual induction fields. The code strings do not follow position order, so a
				// field's position comes only from startPos.
				FieldMapping.Add( new FieldData( startPos += 5,						8, "ScheduledInductionDateEnd",	"2001" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						5, "ScheduledInductionTimeEnd",	"2002" ) );

				FieldMapping.Add( new FieldData( startPos += 5,						8, "ActualInductionDate",		"1179" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						5, "ActualInductionTime",		"1180" ) );

				FieldMapping.Add( new FieldData( startPos += 5,						8, "PostageStatementMailingDate","1184" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						5, "PostageStatementMailingTime","1183" ) );

				// Worked check of the running total: by this point the widths add up to 189, so
				// NumberOfCopies spans 189–196 and NumberOfPieces spans 197–204.
				FieldMapping.Add( new FieldData( startPos += 5,						8, "NumberOfCopies",			"1120" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "NumberOfPieces",			"1121" ) );
				FieldMapping.Add( new FieldData( startPos += 8,					   12, "TotalWeight",				"1122" ) );
				FieldMapping.Add( new FieldData( startPos += 12,				   12, "UniqueContainerID",			"1123" ) );
				FieldMapping.Add( new FieldData( startPos += 12,					1, "ContainerStatus",			"1124" ) );
				FieldMapping.Add( new FieldData( startPos += 1,						1, "IncludedInOtherDocument",	"1181" ) );
				FieldMapping.Add( new FieldData( startPos += 1,						1, "TrayPrepType",				"1126" ) );

				FieldMapping.Add( new FieldData( startPos += 1,					   10, "TransShipLadingNo",			"1130" ) );
				FieldMapping.Add( new FieldData( startPos += 10,					1, "SiblingFlag",				"1132" ) );
				FieldMapping.Add( new FieldData( startPos += 1,						6, "SiblingRefID",				"1133" ) );

				FieldMapping.Add( new FieldData( startPos += 6,						8, "PostageGroupingID",			"1136" ) );
				FieldMapping.Add( new FieldData( startPos += 8,					   12, "ContainerGrossWgt",			"1137" ) );

				FieldMapping.Add( new FieldData( startPos += 12,					3, "ContainerHeight",			"1139" ) );


				// Begin Auto ID Fields
				FieldMapping.Add( new FieldData( startPos += 3,						20, "ConfirmBarcode",			"1141" ) );
				// The grouped fields from ConfirmBarcode through ScheduledShipTime cover 272–344,
				// so DMMSectionDefiningPrep starts at 345.
				FieldMapping.Add( new FieldData( startPos += 20,					15, "TransportationDUNSNo",		"1142" ) );
				FieldMapping.Add( new FieldData( startPos += 15,					9, "FASTContentID",				"1162" ) );
				FieldMapping.Add( new FieldData( startPos += 9,						12, "FASTSchedulerID",			"1163" ) );
				FieldMapping.Add( new FieldData( startPos += 12,					1, "USPSPickUp",				"1171" ) );
				FieldMapping.Add( new FieldData( startPos += 1,						3, "CSATripID",					"1175" ) );
				FieldMapping.Add( new FieldData( startPos += 3,						8, "ScheduledShipDate",			"1172" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						5, "ScheduledShipTime",			"1173" ) );
				// End Auto ID Fields


				FieldMapping.Add( new FieldData( startPos += 5,					   12, "DMMSectionDefiningPrep",	"1147" ) );

				// The two 24-wide barcode fields sit back to back, at 357 and at 381.
				FieldMapping.Add( new FieldData( startPos += 12,				   24, "LabelBarcodeChar24",		"1150" ) );
				FieldMapping.Add( new FieldData( startPos += 24,				   24, "LabelBarcodeChar24Original","1198" ) );
				FieldMapping.Add( new FieldData( startPos += 24,				   30, "LabelDestLine1",			"1152" ) );
				FieldMapping.Add( new FieldData( startPos += 30,				   30, "LabelDestLine2",			"1153" ) );
				FieldMapping.Add( new FieldData( startPos += 30,				   30, "LabelContentsLine1",		"1154" ) );
				FieldMapping.Add( new FieldData( startPos += 30,				   20, "LabelContentsLine2",		"1155" ) );
				FieldMapping.Add( new FieldData( startPos += 20,				   30, "LabelEntryOriginLine",		"1156" ) );
				FieldMapping.Add( new FieldData( startPos += 30,				   40, "LabelUserInfoLine1",		"1157" ) );
				FieldMapping.Add( new FieldData( startPos += 40,				   40, "LabelUserInfoLine2",		"1158" ) );
				FieldMapping.Add( new FieldData( startPos += 40,					4, "LabelCINCode",				"1159" ) );

				FieldMapping.Add( new FieldData( startPos += 4,						20, "UserOptionField",			"1176" ) );
				FieldMapping.Add( new FieldData( startPos += 20,					1, "eInductionIndicator",		"1186" ) );

				FieldMapping.Add( new FieldData( startPos += 1,						10, "CSAAgreementID",			"1187" ) );
				// The eight date fields from here through LastUsedMailDirectionPublicationDate are
				// each 8 wide, covering 660–715.
				FieldMapping.Add( new FieldData( startPos += 10,					8, "PresortLabelingListEffectiveDate", "1189" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "LastUsedLabelingListEffectiveDate", "1190" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "PresortCityStatePublicationDate", "1191" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "LastUsedCityStatePublicationDate", "1192" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "PresortZoneChartMatrixPublicationDate", "1193" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "LastUsedZoneChartMatrixPublicationDate", "1194" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "LastUsedMailDirectionPublicationDate", "1195" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						6, "SupplementalPhysicalContainerID", "1196" ) );
				FieldMapping.Add( new FieldData( startPos += 6,						1, "AcceptMisshipped",			"1188" ) );

				FieldMapping.Add( new FieldData( startPos += 1,						8, "ReferenceableMailStartDate","1199" ) );
				FieldMapping.Add( new FieldData( startPos += 8,						8, "ReferenceableMailEndDate",	"1200" ) );

				// RecordStatus sits at 739, and Reserved fills 740–778.
				FieldMapping.Add( new FieldData( startPos += 8,						1, "RecordStatus",				"2000" ) );
				FieldMapping.Add( new FieldData( startPos += 1,					   39, "Reserved",					"1134" ) );


				// ClosingCharacter is added last, at position 779, so the widths in this layout
				// sum to 780 characters. A new field placed above it pushes ClosingCharacter and
				// every field in between further along.
				FieldMapping.Add( new FieldData( startPos += 39,					1, "ClosingCharacter",			"9999" ) );
				
			}


		}

		///
		/// MailDat CSM v21.01 class
		/// 


		public class v2101 : CSM
		{
			/// <summary>
			/// Fixed version label "21-1" reported by this layout.
			/// </summary>
			public override string MDVersion
			{
				get
				{
					return ( "21-1" );
				}
			}


			/// <summary>
			/// 790 equals the sum of the widths in SetFieldMapping below: the 18.01 layout's 780
			/// plus the 10 extra characters of TruckDispatchNumber, which places the closing
			/// character at 789. Keep this value equal to that sum whenever a width changes.
			/// </summary>
			public override Int32 RecordSize
			{
				get
				{
					return ( 790 );
				}
			}


			/// <summary>
			/// The constructors only forward their arguments to the matching CSM base constructor
			/// and set no state of their own.
			/// </summary>
			public v2101() : base()
			{
			}
			public v2101( string dbServerInstance, bool fileIsRequired ) : base( dbServerInstance, fileIsRequired )
			{
			}
			public v2101( MDMessageLogger msgLogger, bool fileIsRequired ) : base( msgLogger, fileIsRequired )
			{
			}
			public v2101( bool fileIsRequired ) : base( fileIsRequired )
			{
			}


			/************************************************************************
			Override common class virtual methods
			************************************************************************/

			public override void SetSqlCopyDataToDifferentMailDatVersion( CommonX.Enumerations.MailDatVersionIDTypes mdVersionTarget )
			{
				// Uses the same chaining as v1801, with a leading step to 18.01 from 21.01, so
				// each shared target gets one more step than it does from v1801. For example,
				// MDV_20_0 yields three steps: 2101→1801, 1801→1701 and 1701→1501.
				if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_17_0 )
				{
					// This step must stay first, because every step after it is named as starting
					// from 18.01 or an older version.
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From2101() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1501() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1402() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1401() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_18_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From2101() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1501() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1402() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_19_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From2101() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1501() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_20_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From2101() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1701() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_21_0 )
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From2101() );
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1801() );
				}
				else if ( mdVersionTarget == CommonX.Enumerations.MailDatVersionIDTypes.MDV_18_1 )
				{
					// MDV_18_1 takes only the step to 18.01 from 21.01. There is no MDV_21_1
					// branch here, so that target falls to the else and clears the list.
					_listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1801From2101() );
				}
				else
				{
					// Unmatched targets discard every queued step, including ones added by earlier
					// calls.
					_listSqlCopyDataToDifferentMailDatVersion.Clear();
				}

			}


			/// <summary>
			/// Same assignment and builder order as in the v1801 override; the 21.01 record differs
			/// only through this class's SetFieldMapping.
			/// </summary>
			public override void InitTableInfo( string dbName, string tableNameTemp, string tableNameFinal, Int32 mdComplianceLevel )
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

				// Appends the same three final-table key columns as the 18.01 layout, again
				// wrapping TableNameFinal in brackets.
				SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";

			}


			// Set the PDS MD field mapping structure
			//
			public override void SetFieldMapping()
			{
				// Offsets accumulate exactly as in v1801: each startPos += n both advances and
				// returns the new start. Reordering entries or changing a width moves every later
				// field. Each call appends the full set again to FieldMapping.
				Int32 startPos = 0;

				FieldMapping.Add( new FieldData( startPos, 8, "JobID", "1001" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 4, "SegmentID", "1002" ) );

				FieldMapping.Add( new FieldData( startPos += 4, 2, "ContainerType", "1005" ) );
				FieldMapping.Add( new FieldData( startPos += 2, 6, "ContainerID", "1006" ) );
				FieldMapping.Add( new FieldData( startPos += 6, 6, "DisplayContainerID", "1101" ) );
				FieldMapping.Add( new FieldData( startPos += 6, 9, "ContainerGroupID", "1102" ) );
				FieldMapping.Add( new FieldData( startPos += 9, 6, "ContainerDestZip", "1103" ) );
				FieldMapping.Add( new FieldData( startPos += 6, 2, "ContainerLevel", "1104" ) );
				FieldMapping.Add( new FieldData( startPos += 2, 6, "EntryPoint", "1105" ) );
				FieldMapping.Add( new FieldData( startPos += 6, 2, "EntryPointFacilityType", "1106" ) );
				FieldMapping.Add( new FieldData( startPos += 2, 9, "EPDeliveryLocaleKey", "1167" ) );
				FieldMapping.Add( new FieldData( startPos += 9, 9, "EPDeliveryZip4", "1168" ) );
				FieldMapping.Add( new FieldData( startPos += 9, 6, "ParentContainerID", "1109" ) );
				// TruckDispatchNumber covers 75–94, so the next start adds 20 rather than 10, and
				// every later offset is 10 higher than in the 18.01 layout.
				FieldMapping.Add( new FieldData( startPos += 6, 20, "TruckDispatchNumber", "1110" ) ); /// CHANGED SIZE FROM 10 to 20 IN v21.01
				// StopDesignator therefore starts at 95, where the 18.01 layout has it at 85.
				FieldMapping.Add( new FieldData( startPos += 20, 2, "StopDesignator", "1111" ) );
				FieldMapping.Add( new FieldData( startPos += 2, 15, "ReservationNumber", "1112" ) );
				FieldMapping.Add( new FieldData( startPos += 15, 8, "ContainerShipDate", "1113" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 5, "ContainerShipTime", "1164" ) );

				FieldMapping.Add( new FieldData( startPos += 5, 8, "ScheduledPickUpDate", "1177" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 5, "ScheduledPickUpTime", "1178" ) );

				FieldMapping.Add( new FieldData( startPos += 5, 8, "ScheduledInHomeDate", "1115" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 1, "AdditionalInHomeRange", "1116" ) );

				FieldMapping.Add( new FieldData( startPos += 1, 8, "ScheduledInductionDate", "1117" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 5, "ScheduledInductionTime", "1118" ) );

				FieldMapping.Add( new FieldData( startPos += 5, 8, "ScheduledInductionDateEnd", "2001" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 5, "ScheduledInductionTimeEnd", "2002" ) );

				FieldMapping.Add( new FieldData( startPos += 5, 8, "ActualInductionDate", "1179" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 5, "ActualInductionTime", "1180" ) );

				FieldMapping.Add( new FieldData( startPos += 5, 8, "PostageStatementMailingDate", "1184" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 5, "PostageStatementMailingTime", "1183" ) );

				// NumberOfCopies starts at 199 here, against 189 in the 18.01 layout.
				FieldMapping.Add( new FieldData( startPos += 5, 8, "NumberOfCopies", "1120" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "NumberOfPieces", "1121" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 12, "TotalWeight", "1122" ) );
				FieldMapping.Add( new FieldData( startPos += 12, 12, "UniqueContainerID", "1123" ) );
				FieldMapping.Add( new FieldData( startPos += 12, 1, "ContainerStatus", "1124" ) );
				FieldMapping.Add( new FieldData( startPos += 1, 1, "IncludedInOtherDocument", "1181" ) );
				FieldMapping.Add( new FieldData( startPos += 1, 1, "TrayPrepType", "1126" ) );

				FieldMapping.Add( new FieldData( startPos += 1, 10, "TransShipLadingNo", "1130" ) );
				FieldMapping.Add( new FieldData( startPos += 10, 1, "SiblingFlag", "1132" ) );
				FieldMapping.Add( new FieldData( startPos += 1, 6, "SiblingRefID", "1133" ) );

				FieldMapping.Add( new FieldData( startPos += 6, 8, "PostageGroupingID", "1136" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 12, "ContainerGrossWgt", "1137" ) );

				FieldMapping.Add( new FieldData( startPos += 12, 3, "ContainerHeight", "1139" ) );


				// Begin Auto ID Fields
				FieldMapping.Add( new FieldData( startPos += 3, 20, "ConfirmBarcode", "1141" ) );
				// TransportationDUNSNo starts at 302 here, after ConfirmBarcode covers 282–301.
				FieldMapping.Add( new FieldData( startPos += 20, 15, "TransportationDUNSNo", "1142" ) );
				FieldMapping.Add( new FieldData( startPos += 15, 9, "FASTContentID", "1162" ) );
				FieldMapping.Add( new FieldData( startPos += 9, 12, "FASTSchedulerID", "1163" ) );
				FieldMapping.Add( new FieldData( startPos += 12, 1, "USPSPickUp", "1171" ) );
				FieldMapping.Add( new FieldData( startPos += 1, 3, "CSATripID", "1175" ) );
				FieldMapping.Add( new FieldData( startPos += 3, 8, "ScheduledShipDate", "1172" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 5, "ScheduledShipTime", "1173" ) );
				// End Auto ID Fields


				FieldMapping.Add( new FieldData( startPos += 5, 12, "DMMSectionDefiningPrep", "1147" ) );

				// LabelBarcodeChar24 starts at 367, and LabelBarcodeChar24Original starts at 391.
				FieldMapping.Add( new FieldData( startPos += 12, 24, "LabelBarcodeChar24", "1150" ) );
				FieldMapping.Add( new FieldData( startPos += 24, 24, "LabelBarcodeChar24Original", "1198" ) );
				FieldMapping.Add( new FieldData( startPos += 24, 30, "LabelDestLine1", "1152" ) );
				FieldMapping.Add( new FieldData( startPos += 30, 30, "LabelDestLine2", "1153" ) );
				FieldMapping.Add( new FieldData( startPos += 30, 30, "LabelContentsLine1", "1154" ) );
				FieldMapping.Add( new FieldData( startPos += 30, 20, "LabelContentsLine2", "1155" ) );
				FieldMapping.Add( new FieldData( startPos += 20, 30, "LabelEntryOriginLine", "1156" ) );
				FieldMapping.Add( new FieldData( startPos += 30, 40, "LabelUserInfoLine1", "1157" ) );
				FieldMapping.Add( new FieldData( startPos += 40, 40, "LabelUserInfoLine2", "1158" ) );
				FieldMapping.Add( new FieldData( startPos += 40, 4, "LabelCINCode", "1159" ) );

				FieldMapping.Add( new FieldData( startPos += 4, 20, "UserOptionField", "1176" ) );
				FieldMapping.Add( new FieldData( startPos += 20, 1, "eInductionIndicator", "1186" ) );

				FieldMapping.Add( new FieldData( startPos += 1, 10, "CSAAgreementID", "1187" ) );
				// The run of 8-wide date fields spans 670–725 in this layout.
				FieldMapping.Add( new FieldData( startPos += 10, 8, "PresortLabelingListEffectiveDate", "1189" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "LastUsedLabelingListEffectiveDate", "1190" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "PresortCityStatePublicationDate", "1191" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "LastUsedCityStatePublicationDate", "1192" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "PresortZoneChartMatrixPublicationDate", "1193" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "LastUsedZoneChartMatrixPublicationDate", "1194" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "LastUsedMailDirectionPublicationDate", "1195" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 6, "SupplementalPhysicalContainerID", "1196" ) );
				FieldMapping.Add( new FieldData( startPos += 6, 1, "AcceptMisshipped", "1188" ) );

				FieldMapping.Add( new FieldData( startPos += 1, 8, "ReferenceableMailStartDate", "1199" ) );
				FieldMapping.Add( new FieldData( startPos += 8, 8, "ReferenceableMailEndDate", "1200" ) );

				// RecordStatus sits at 749, and Reserved fills 750–788.
				FieldMapping.Add( new FieldData( startPos += 8, 1, "RecordStatus", "2000" ) );
				FieldMapping.Add( new FieldData( startPos += 1, 39, "Reserved", "1134" ) );


				// ClosingCharacter ends the record at 789, making the total 790, which is the
				// value RecordSize reports. A width change anywhere above has to keep this sum in
				// step with RecordSize.
				FieldMapping.Add( new FieldData( startPos += 39, 1, "ClosingCharacter", "9999" ) );

			}

		}


	}
}
