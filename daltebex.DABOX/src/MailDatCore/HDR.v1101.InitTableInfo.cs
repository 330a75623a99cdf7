namespace daltebex.DABOX.MailDatCore
{
	//www.pb.com/MailMarketing/technologyarea/technology/mdc/vers111/v1000145.html

	#region HDR V1.1.0.1
	public abstract partial class HDR : MailDatTableImportBase
	{
		public partial class v1101 : HDR
		{

			#region InitTableInfo

			/// <summary>
			/// The order of steps matters here. Names and the complete field list are in place
			/// before the builder calls, and the output string assigned at the end reads
			/// TableNameFinal, so it has to follow the assignment at the top.
			/// </summary>
			public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
			{
				DBName = dbName;
				TableNameTemp = tableNameTemp;
				TableNameFinal = tableNameFinal;

				MDComplianceLevel = mdComplianceLevel;

				// Each FieldData takes a zero-based start offset, a width, a column name and a
				// code string. Every offset is the previous offset plus its width: JobID 0 + 8 = 8
				// for IDEAllianceVersion, then 8 + 4 = 12 for HistorySeqNumber. Inserting or
				// widening a field means shifting every later offset by the same amount.
				FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
				// Only this entry passes a fifth argument, a display label that differs from the
				// column name.
				FieldMapping.Add(new FieldData(8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
				FieldMapping.Add(new FieldData(12, 4, "HistorySeqNumber", "1025"));
				// This one-character column at offset 16 is the one the validation WHERE clause at
				// the end tests for 'C'.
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
				// From here each data file gets a record-count column followed by a one-character
				// status column. Count widths are 6, 8 or 10, for example SegmentRecordCount 227 +
				// 6 = 233 for SegmentFileStatus.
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
				FieldMapping.Add(new FieldData(269, 8, "ContQuantityRecCount", "1126"));
				FieldMapping.Add(new FieldData(277, 1, "ContQuantityFileStatus", "1127"));
				FieldMapping.Add(new FieldData(278, 8, "PackQuantityRecCount", "1128"));
				FieldMapping.Add(new FieldData(286, 1, "PackQuantityFileStatus", "1129"));
				FieldMapping.Add(new FieldData(287, 8, "WalkSequenceRecCount", "1130"));
				FieldMapping.Add(new FieldData(295, 1, "WalkSequenceFileStatus", "1131"));
				FieldMapping.Add(new FieldData(296, 8, "SeedNameRecordCount", "1132"));
				FieldMapping.Add(new FieldData(304, 1, "SeedNameFileStatus", "1133"));
				FieldMapping.Add(new FieldData(305, 8, "PackageLabelRecCount", "1134"));
				FieldMapping.Add(new FieldData(313, 1, "PackageLabelFileStatus", "1135"));
				FieldMapping.Add(new FieldData(314, 8, "IJCRelationRecCount", "1136"));
				FieldMapping.Add(new FieldData(322, 1, "IJCRelationFileStatus", "1137"));
				FieldMapping.Add(new FieldData(323, 10, "PieceDetailRecCount", "1138"));
				FieldMapping.Add(new FieldData(333, 1, "PieceDetailFileStatus", "1139"));
				FieldMapping.Add(new FieldData(334, 10, "SpecialFeeRecordCount", "1140"));
				FieldMapping.Add(new FieldData(344, 1, "SpecialFeeFileStatus", "1141"));
				FieldMapping.Add(new FieldData(345, 10, "ManifestIndividualRecCount", "1142"));
				FieldMapping.Add(new FieldData(355, 1, "ManifestIndividualFileStatus", "1143"));
				FieldMapping.Add(new FieldData(356, 10, "ManifestSummaryRecCount", "1144"));
				FieldMapping.Add(new FieldData(366, 1, "ManifestSummaryFileStatus", "1145"));
				FieldMapping.Add(new FieldData(367, 6, "PostageAdjRecCount", "1146"));
				FieldMapping.Add(new FieldData(373, 1, "PostageAdjFileStatus", "1147"));
				FieldMapping.Add(new FieldData(374, 6, "PostageStatementRecCount", "1168"));
				FieldMapping.Add(new FieldData(380, 1, "PostageStatementFileStatus", "1169"));
				FieldMapping.Add(new FieldData(381, 10, "IntelligentMailRangeRecCount", "1170"));
				FieldMapping.Add(new FieldData(391, 1, "IntelligentMailRangeFileStatus", "1171"));
				FieldMapping.Add(new FieldData(392, 6, "OriginalContainerIdentRecCount", "1172"));
				FieldMapping.Add(new FieldData(398, 1, "OriginalContainerIdentFileStatus", "1173"));
				FieldMapping.Add(new FieldData(399, 1, "MDPresentationCategory", "1154"));
				FieldMapping.Add(new FieldData(400, 30, "OriginalSoftwareVendorName", "1174"));
				FieldMapping.Add(new FieldData(430, 30, "OriginalSoftwareProductName", "1175"));
				FieldMapping.Add(new FieldData(460, 10, "OriginalSoftwareVersion", "1176"));
				FieldMapping.Add(new FieldData(470, 60, "OriginalSoftwareVendorEmail", "1177"));
				FieldMapping.Add(new FieldData(530, 30, "MDSoftwareVendorName", "1150"));
				FieldMapping.Add(new FieldData(560, 30, "MDSoftwareProductName", "1155"));
				FieldMapping.Add(new FieldData(590, 10, "MDSoftwareversion", "1151"));
				FieldMapping.Add(new FieldData(600, 60, "MDSoftwareVendorEMail", "1156"));
				FieldMapping.Add(new FieldData(660, 60, "LicensedUsersEMail", "1157"));
				FieldMapping.Add(new FieldData(720, 1, "EventManagerAuditCode", "1161"));
				FieldMapping.Add(new FieldData(721, 1, "SoftwareVendorZAPLevel", "1162"));
				FieldMapping.Add(new FieldData(722, 8, "ZoneMatrixDate", "1160"));
				//1000=revised in v1.1
				//71=revised in v1.1.0.1
				FieldMapping.Add(new FieldData(730, 1269, "UserOption", "1152"));
				// ClosingCharacter sits at offset 1999 with width 1, so the record is 2000
				// characters. UserOption fills the gap before it (730 + 1269 = 1999), so any field
				// added earlier must shrink UserOption by the same width to keep this offset.
				FieldMapping.Add(new FieldData(1999, 1, "ClosingCharacter", "9999"));


				SetSqlCreateTableTemp();
				SetSqlCreateTableFinal();

				
				//SqlBulkCopy does not like the ID fields,
				SetSqlBulkInsertTempToFinal();

				//HistoryStatus for HDR should always be 'C' (current),
				//anything else is an error and we do not process the file
				SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
				//For the Processing Summary (results) screen,
				//this is the columns we want to see
				SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
			}
			#endregion InitTableInfo
		}
	}
	#endregion HDR V1.1.0.1
}
