using System.Data.SqlClient;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
	#region HDR V1.1.0.2
	public abstract partial class HDR : MailDatTableImportBase
	{
		/// <summary>
		/// Derives directly from HDR rather than from v1101, so it repeats the whole layout instead
		/// of inheriting it. It is not partial, so all of its overrides live in this class body.
		/// </summary>
		public class v1102 : HDR
		{
			/// <summary>
			/// Fixed version tag for this variant; each variant returns its own string, for example
			/// v1201 returns "12-1".
			/// </summary>
			public override string MDVersion { get { return "11-2"; } }

			#region Constructors
			/// <summary>
			/// Both constructors add nothing of their own and pass their arguments unchanged to the
			/// HDR base. One takes a database server instance name and the other a message logger,
			/// each together with the fileIsRequired flag.
			/// </summary>
			public v1102(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
			{ }
			public v1102(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
			{ }
			#endregion


			#region SetSqlCopyDataToDifferentMailDatVersion
			/// <summary>
			/// Chooses steps by the numeric order of MailDatVersionIDTypes, so the &lt;, &lt;= and
			/// &gt; tests rely on the enum values rising with the version. Every builder is given
			/// the same target version string from GetMailDatVersion, not an intermediate one.
			/// Matched branches only append, so a second call adds its steps after those of the
			/// first. The final else is reached only by a target above eMailDat1102, up to
			/// eMailDat1702, that matches no listed value; it empties the list instead.
			/// </summary>
			public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
			{
				//this is based on
				//https://pb.com/mailing-and-shipping-apis/technology/mail.dat/faq/#q_0025
				string mdVerTrgt = GetMailDatVersion(targetVersionID);
				// Covers 1102 itself and every lower value. Two steps are queued: 1102 to 1101,
				// then 1101 to 0901, as the builder names show.
				if (targetVersionID <= MailDatVersionIDTypes.eMailDat1102)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1103)
				{
					// For 1103 a single step is queued, the same 1101From1102 builder that the
					// downward branch uses first.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1201)
				{
					// From 1201 upward the chain starts with the 1201From1102 step. Each later
					// branch repeats the previous branch's steps and appends one more, so the
					// number of steps grows with the target.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1202)
				{
					// Two steps in order: 1102 to 1201, then 1201 to 1202.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
				}
				else if (targetVersionID >= MailDatVersionIDTypes.eMailDat1301 &&
					targetVersionID <= MailDatVersionIDTypes.eMailDat1302)
				{
					// One range test serves both 1301 and 1302. Either target gets three steps,
					// for example a 1302 target gets 1201From1102, 1202From1201 and 1301From1202,
					// all built with the 1302 version string.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1303)
				{
					// For 1303 the three 1301/1302 steps are repeated and a fourth is added after
					// them.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1401)
				{
					// For 1401 the 1303 chain is repeated and the 1501From1402 step is appended,
					// five steps in all.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1501)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
					// A 1501 target ends with the 1701From1501 builder, six steps in all.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1502)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mdVerTrgt));
					// A 1502 target appends 1702From1701, seven steps in all.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1503)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mdVerTrgt));
					// A 1503 target appends 1801From1702, eight steps in all.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1601)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mdVerTrgt));
					// A 1601 target queues nine steps, ending with 1901From1801.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mdVerTrgt));
				}
				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1701)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mdVerTrgt));
					// A 1701 target queues ten steps, ending with 2101From1901.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(mdVerTrgt));
				}

				else if (targetVersionID == MailDatVersionIDTypes.eMailDat1702)
				{
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(mdVerTrgt));
					// A 1702 target queues eleven steps, ending with 2201From2101.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(mdVerTrgt));
				}
				else if (targetVersionID > MailDatVersionIDTypes.eMailDat1702)
				{
					// Every target above 1702 gets the same twelve steps, ending with
					// 2301From2201. A later target gets no further step beyond that one.
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(mdVerTrgt));
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(mdVerTrgt));
				}
				else
				{
					//we are probably not handling it yet...
					_listSqlCopyDataToDifferentMailDatVersion.Clear();
				}
			}
			#endregion SetSqlCopyDataToDifferentMailDatVersion


			#region InitTableInfo
			public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
			{
				DBName = dbName;
				TableNameTemp = tableNameTemp;
				TableNameFinal = tableNameFinal;

				MDComplianceLevel = mdComplianceLevel;

				FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
				FieldMapping.Add(new FieldData(8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
				FieldMapping.Add(new FieldData(12, 4, "HistorySeqNumber", "1025"));
				// The one-character HistoryStatus at offset 16 is the column the closing WHERE
				// clause tests for 'C'.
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
				FieldMapping.Add(new FieldData(334, 10, "PieceBarcodeRecCount", "1178"));
				FieldMapping.Add(new FieldData(344, 1, "PieceBarcodeFileStatus", "1179"));
				FieldMapping.Add(new FieldData(345, 10, "SpecialFeeRecordCount", "1140"));
				FieldMapping.Add(new FieldData(355, 1, "SpecialFeeFileStatus", "1141"));
				FieldMapping.Add(new FieldData(356, 10, "ManifestIndividualRecCount", "1142"));
				FieldMapping.Add(new FieldData(366, 1, "ManifestIndividualFileStatus", "1143"));
				FieldMapping.Add(new FieldData(367, 10, "ManifestSummaryRecCount", "1144"));
				FieldMapping.Add(new FieldData(377, 1, "ManifestSummaryFileStatus", "1145"));
				FieldMapping.Add(new FieldData(378, 6, "PostageAdjRecCount", "1146"));
				FieldMapping.Add(new FieldData(384, 1, "PostageAdjFileStatus", "1147"));
				FieldMapping.Add(new FieldData(385, 6, "PostageStatementRecCount", "1168"));
				FieldMapping.Add(new FieldData(391, 1, "PostageStatementFileStatus", "1169"));
				FieldMapping.Add(new FieldData(392, 10, "IntelligentMailRangeRecCount", "1170"));
				FieldMapping.Add(new FieldData(402, 1, "IntelligentMailRangeFileStatus", "1171"));
				FieldMapping.Add(new FieldData(403, 6, "OriginalContainerIdentRecCount", "1172"));
				FieldMapping.Add(new FieldData(409, 1, "OriginalContainerIdentFileStatus", "1173"));
				FieldMapping.Add(new FieldData(410, 1, "MDPresentationCategory", "1154"));
				FieldMapping.Add(new FieldData(411, 30, "OriginalSoftwareVendorName", "1174"));
				FieldMapping.Add(new FieldData(441, 30, "OriginalSoftwareProductName", "1175"));
				FieldMapping.Add(new FieldData(471, 10, "OriginalSoftwareVersion", "1176"));
				FieldMapping.Add(new FieldData(481, 60, "OriginalSoftwareVendorEmail", "1177"));
				FieldMapping.Add(new FieldData(541, 30, "MDSoftwareVendorName", "1150"));
				FieldMapping.Add(new FieldData(571, 30, "MDSoftwareProductName", "1155"));
				FieldMapping.Add(new FieldData(601, 10, "MDSoftwareversion", "1151"));
				FieldMapping.Add(new FieldData(611, 60, "MDSoftwareVendorEMail", "1156"));
				FieldMapping.Add(new FieldData(671, 60, "LicensedUsersEMail", "1157"));
				FieldMapping.Add(new FieldData(731, 1, "EventManagerAuditCode", "1161"));
				FieldMapping.Add(new FieldData(732, 1, "SoftwareVendorZAPLevel", "1162"));
				FieldMapping.Add(new FieldData(733, 8, "ZoneMatrixDate", "1160"));
				//1000=revised in v1.1
				//71=revised in v1.1.0.1
				FieldMapping.Add(new FieldData(741, 1258, "UserOption", "1152"));
				// ClosingCharacter stays at offset 1999 with width 1, giving a 2000-character
				// record in both layouts.
				FieldMapping.Add(new FieldData(1999, 1, "ClosingCharacter", "9999"));


				// These builders run only once the layout is complete. The output string assigned
				// afterwards appends ",[<final table>].[HDRID]" to GetSqlFixedLengthMDString(),
				// for example ",[HDR_X].[HDRID]" for a final table named HDR_X. TableNameFinal
				// must therefore already be set, as it is at the top.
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
	#endregion HDR V1.1.0.2
}
