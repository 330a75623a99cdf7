/*
 * Describes one fixed-width record layout as an ordered list of field offsets and widths, and
 * builds a chain of SQL steps that copy data from the newest version down to an older one.
 * InitTableInfo stores the database and table names, then adds each field in order. It advances a
 * running offset by the previous field's width and then sets the SQL texts used to create tables,
 * copy rows from the temp table to the final one, filter rows and produce fixed-length output.
 * SetSqlCopyDataToDifferentMailDatVersion fills _listSqlCopyDataToDifferentMailDatVersion with one
 * conversion query per step between adjacent versions. The steps run from 23-1 down to the chosen
 * target, and each step is given the target's version string.
 */
using System;
using System.Data.SqlClient;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR:MailDatTableImportBase
    {
        public partial class v2201:HDR
        {

            #region "constructors / initializers"

            /// <summary>
            /// Sets the table and database names first, then adds fields to FieldMapping in record
            /// order, then sets the SQL strings. Each field's start is the previous start plus the
            /// previous width, so the fields sit end to end. Inserting, removing or resizing a
            /// field means changing the += amount on the following line too; otherwise every later
            /// field shifts.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // These four values are stored on the instance before any SQL setter runs, so the
                // setters below can use the names passed in here.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // Running offset, starting at zero. Each FieldData call below advances it with +=
                // inside its argument list before the FieldData is built.
                int iStartPosition = 0;
                // The first field starts at offset 0 and is 8 wide, so the next field starts at 8.
                FieldMapping.Add( 
                    new FieldData( iStartPosition, 8, "JobID", "1001"));
                // Offset 8 + 4 wide, so HistorySeqNumber starts at 12. The += value must always
                // equal the width given to the previous field.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 4,
                                  "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 4, 4, "HistorySeqNumber", "1025"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 4, 1, "HistoryStatus", "1148"));
                // Traced offsets so far: HistoryStatus at 16, one character wide. HistoricalJobID
                // starts at 17 and JobNumber at 25.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 8, "HistoricalJobID", "1153"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 25, "JobNumber", "1102"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 25, 30, "JobName", "1103"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 30, 30, "FileSource", "1104"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 30, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 4, 30, "ContactName", "1106"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 30, 10, "ContactPhone", "1107"));
                // LicensedUsersEMail starts at 154 and is 60 wide, so DatePrepared starts at 214.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 60, 8, "DatePrepared", "1108"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 5, "TimePrepared", "1109"));
                // SpecRevision starts at 227 with width 5, which puts SegmentRecordCount at 232.
                FieldMapping.Add(
                    new FieldData( iStartPosition += 5, 5, "SpecRevision", "1192"));
          // From here on, most fields come in pairs: a count field followed by a one-character
          // status field. The count widths are 6, 8 or 10, and the += on each status line must
          // match the count width just before it.
          FieldMapping.Add(
                    new FieldData(iStartPosition += 5, 6, "SegmentRecordCount", "1111"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "SegmentFileStatus", "1112"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "MailPieceUnitRecCount", "1113"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "MailPieceUnitFileStatus", "1114"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "MPUCRelationRecCount", "1115"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "MPUCRelationFileStatus", "1116"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "MailerPostageRecCount", "1158"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "MailerPostageFileStatus", "1159"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "ComponentRecordCount", "1118"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "ComponentFileStatus", "1119"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "ContSummaryFileStatus", "1121"));
                // ContQuantityRecCount starts at 281 and is 8 wide, the first count in the run
                // that is wider than 6. Its status field therefore starts at 289.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 8, "ContQuantityRecCount", "1126"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 1, "ContQuantityFileStatus", "1127"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 8, "PackQuantityRecCount", "1128"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 1, "PackQuantityFileStatus", "1129"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 8, "WalkSequenceRecCount", "1130"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 1, "WalkSequenceFileStatus", "1131"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 8, "SeedNameRecordCount", "1132"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 1, "SeedNameFileStatus", "1133"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 8, "IJCRelationRecCount", "1136"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 1, "IJCRelationFileStatus", "1137"));
                // PieceDetailRecCount starts at 326 and is 10 wide, so its status field is at 336
                // and the next count starts at 337.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "OriginalContainerIdentFileStatus", "1173")); 
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "UncodedParcelAddressRecordCount", "1184"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "UncodedParcelAddressFileStatus", "1185")); 
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "SpecialFeeBarcodeRecordCount", "1186"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "SpecialFeeBarcodeFileStatus", "1187"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "ExtraPieceDetailRecordCount", "1188"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "ExtraPieceDetailFileStatus", "1189"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "ReferenceableMailRecordCount", "1190"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "ReferenceableMailFileStatus", "1191"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "ReferenceableMailSummaryRecordCount", "1193"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "ReferenceableMailSummaryFileStatus", "1194"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 10, "ReferenceableMailBarcodeRecordCount", "1195"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 1, "ReferenceableMailBarcodeFileStatus", "1196"));
                // The transportation counts go back to width 6. TransportationSummaryRecordCount
                // starts at 435, and the last status pair in this group ends at 470.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "TransportationSummaryRecordCount", "1197"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "TransportationSummaryStatus", "1198"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "TransportationGeoDataRecordCount", "1199"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "TransportationGeoDataStatus", "2001"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "TransportationDetailRecordCount", "2002"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "TransportationDetailStatus", "2003"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "TransportationContainerRecordCount", "2004"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "TransportationContainerStatus", "2005"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 6, "TransportContainerStatusRecordCount", "2006"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 6, 1, "TransportationContainerStatusStatus", "2007"));
                // A single one-character field that is not paired with a count. It starts at 470,
                // which follows from the last status field (469 + 1).
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 1, "MDPresentationCategory", "1154"));
                // The vendor and product block starts at 471. Vendor name fields are 30 wide,
                // version fields 10 wide and email fields 60 wide, for the original software and
                // then again for the MD software.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 30, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 30, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 60, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 30, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 30, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 10, 60, "MDSoftwareVendorEMail", "1156"));
                // Reserved starts at 731, one past the end of MDSoftwareVendorEMail (671 + 60 =
                // 731).
                FieldMapping.Add(
                    new FieldData(iStartPosition += 60, 1, "Reserved", "1162"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1, 8, "ZoneMatrixDate", "1160"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 8, 12, "eDocSenderCRID", "1183"));
                FieldMapping.Add(
                    new FieldData(iStartPosition += 12, 20, "InformationExchange", "1182"));
                // UserOption starts at 772 and is 1227 wide, by far the widest field. Changing its
                // width moves only ClosingCharacter.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 20, 1227, "UserOption", "1152"));
                // The last field. It starts at 772 + 1227 = 1999 and is one wide, so the mapping
                // covers positions 0 through 1999, 2000 in all.
                FieldMapping.Add(
                    new FieldData(iStartPosition += 1227, 1, "ClosingCharacter", "9999"));
                // These three SQL setters are called only after the last FieldMapping.Add, and in
                // this fixed order: create temp table, create final table, then copy from temp to
                // final.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // Filter text with a leading space, ready to be appended to a query. It keeps only
                // rows whose HISTORYSTATUS column holds 'C'.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // Takes the fixed-length column list and appends the final table's HDRID column,
                // qualified with the table name. For a final table named T, the suffix is
                // ",[T].[HDRID]".
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
            #endregion

        }

        public partial class v2301 : HDR
        {
            #region "Properties"

            /// <summary>
            /// Returns the text with single quotes included, so it can be placed directly into SQL
            /// as a string literal. It is static, so it can be read without an instance.
            /// </summary>
            public static string SpecRevision { get { return "'0.1'"; } }
            /// <summary>
            /// Version label for this class, distinct from the static SpecRevision above.
            /// </summary>
            public override string MDVersion { get { return "23-1"; } }

            #endregion

            #region "constructors / initializers"

            /// <summary>
            /// Each constructor only forwards its arguments to the HDR base constructor with the
            /// same parameters; this class adds no state of its own here.
            /// </summary>
            public v2301(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
            public v2301(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
            public v2301(bool fileIsRequired) : base(fileIsRequired) { }

            #endregion

            #region "Methods"

            /// <summary>
            /// Adds conversion queries to _listSqlCopyDataToDifferentMailDatVersion, newest step
            /// first, stopping at the requested target. For v2201 one step is added; for v2101,
            /// two; for v1901, three; and so on down to v1402, which gets eight. Any target below
            /// v1402 gets nine steps, ending at 1301. A target that matches no branch clears the
            /// list instead of adding to it.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(daltebex.CommonX.Enumerations.MailDatVersionIDTypes targetVersionID)
            {
                // The version string is resolved once from the target, and the same string is
                // passed to every step in the chain, not a separate intermediate version per step.
                string sMailDatVersion = MailDatTableImportBase.GetMailDatVersion(targetVersionID);
                // The comparison uses the enum's ordering, so it depends on older versions having
                // smaller enum values. Every value below v1402 takes this branch and gets the full
                // chain through 1301.
                if (targetVersionID < daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1402)
                {
                    // Every branch that adds steps begins with the 2301-to-2201 step, and each
                    // later step starts from the version the previous one ends at. The list order
                    // therefore follows the chain from newest to oldest.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(sMailDatVersion));
                    // Only this branch includes the step down to 1301. For a target such as v1301,
                    // the list holds nine queries.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1402)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1501)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1701)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1702)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1801)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v1901)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(sMailDatVersion));
                }
                else if (targetVersionID == daltebex.CommonX.Enumerations.MailDatVersionIDTypes.v2201)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2301(sMailDatVersion));
                }
                else
                {
                    // Reached for any target not handled above. It empties the list, so no copy
                    // steps remain for that target, including any added by earlier calls.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            #endregion
        }
    }

}
