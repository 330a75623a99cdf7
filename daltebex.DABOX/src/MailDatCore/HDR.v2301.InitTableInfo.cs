/*
 * Defines the fixed-width layout of the revision 23-01 Header Record. Each field gets a zero-based
 * start position, a length, a name and a definition number, and is appended to FieldMapping in
 * record order. Start positions come from a running offset that grows by each field's length, so
 * the mapped fields run from position 0 to 1999 with no gaps or overlaps. After the layout is
 * built, the method runs the SQL setup helpers, sets a WHERE clause on HistoryStatus = 'C', and
 * makes the output column list the fixed-length record plus the HDRID key.
 */
using System;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        /// <summary>
        /// Header Record - Specification Revision 23-01
        /// </summary>
        public partial class v2301: HDR
        {
            /// <summary>
            /// Stores the table settings and then appends one FieldData per header field, in the
            /// order the fields occur in the record. Each start position is a zero-based offset, so
            /// list order and record order always agree.
            /// </summary>
            public override void InitTableInfo(String dbName, String tableNameTemp, String tableNameFinal, Int32 mdComplianceLevel)
            {
                // The database name, table names and compliance level are set before any SQL is
                // prepared. The setup calls at the end run after them, and the output column
                // string below reads TableNameFinal.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Running zero-based offset of the next field. Each later entry passes
                // startPosition += n, where n must equal the previous field's length. The compound
                // assignment updates the variable and returns the new value, which becomes that
                // field's start.
                Int32 startPosition = 0;

                // JobID occupies offsets 0 to 7, so the next field starts at 8.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition,
                        fieldLength: 8,
                        fieldName: "JobID",
                        fieldDefinitionNumber: "1001",
                        optionalDescription: null));
                // startPosition += 8 is evaluated as an argument and moves the offset past JobID:
                // 0 + 8 = 8 is the start of this 4-character field. If a field's length changes,
                // the increment on the following entry must change to match, or every later start
                // shifts.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 4,
                        fieldName: "IDEAllianceVersion",
                        fieldDefinitionNumber: "1101",
                        optionalDescription: "Mail.dat Version"));
                // Starts at 12 (8 + 4), 4 characters wide.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 4,
                        fieldLength: 4,
                        fieldName: "HistorySeqNumber",
                        fieldDefinitionNumber: "1025"));
                // One-character field at offset 16. This is the column that the WHERE clause set
                // at the end of the method compares with 'C'.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 4,
                        fieldLength: 1,
                        fieldName: "HistoryStatus",
                        fieldDefinitionNumber: "1148"));
                // Starts at 17, right after the one-character HistoryStatus, and takes 8
                // characters.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 8,
                        fieldName: "HistoricalJobID",
                        fieldDefinitionNumber: "1153"));
                // JobNumber spans 25 characters from offset 25 (17 + 8), which puts JobName at 50.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 25,
                        fieldName: "JobNumber",
                        fieldDefinitionNumber: "1102"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 25,
                        fieldLength: 30,
                        fieldName: "JobName",
                        fieldDefinitionNumber: "1103"));
                // FileSource starts at 80 (JobName at 50 plus 30), and UserLicenseCode follows at
                // 110.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 30,
                        fieldLength: 30,
                        fieldName: "FileSource",
                        fieldDefinitionNumber: "1104"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 30,
                        fieldLength: 4,
                        fieldName: "UserLicenseCode",
                        fieldDefinitionNumber: "1105"));
                // ContactName begins at 114, because UserLicenseCode adds only 4 to 110.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 4,
                        fieldLength: 30,
                        fieldName: "ContactName",
                        fieldDefinitionNumber: "1106"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 30,
                        fieldLength: 10,
                        fieldName: "ContactPhone",
                        fieldDefinitionNumber: "1107"));


                // LicensedUsersEMail begins at 154 (ContactPhone at 144 plus 10) and takes 60
                // characters, so DatePrepared starts at 214.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 60,
                        fieldName: "LicensedUsersEMail",
                        fieldDefinitionNumber: "1157"));

                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 60,
                        fieldLength: 8,
                        fieldName: "DatePrepared",
                        fieldDefinitionNumber: "1108"));
                // TimePrepared is 5 characters at 222, and SpecRevision follows at 227.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 5,
                        fieldName: "TimePrepared",
                        fieldDefinitionNumber: "1109"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 5,
                        fieldLength: 5,
                        fieldName: "SpecRevision",
                        fieldDefinitionNumber: "1192"));
                // From here the layout is mostly pairs: a record-count field followed by a
                // one-character status field. A status entry advances by its count's width, and
                // the next count entry advances by 1. SegmentRecordCount starts at 232 and its
                // status sits at 238.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 5,
                        fieldLength: 6,
                        fieldName: "SegmentRecordCount",
                        fieldDefinitionNumber: "1111"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "SegmentFileStatus",
                        fieldDefinitionNumber: "1112"));
                // MailPieceUnitRecCount starts at 239: the previous status at 238 plus its width
                // of 1.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "MailPieceUnitRecCount",
                        fieldDefinitionNumber: "1113"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "MailPieceUnitFileStatus",
                        fieldDefinitionNumber: "1114"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "MPUCRelationRecCount",
                        fieldDefinitionNumber: "1115"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "MPUCRelationFileStatus",
                        fieldDefinitionNumber: "1116"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "MailerPostageRecCount",
                        fieldDefinitionNumber: "1158"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "MailerPostageFileStatus",
                        fieldDefinitionNumber: "1159"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "ComponentRecordCount",
                        fieldDefinitionNumber: "1118"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "ComponentFileStatus",
                        fieldDefinitionNumber: "1119"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "ComponentCharacteristicRecordCount",
                        fieldDefinitionNumber: "1181"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "ComponentCharacteristicFileStatus",
                        fieldDefinitionNumber: "1180"));

                // ContSummaryRecCount begins at 274, after ComponentCharacteristicFileStatus at
                // 273.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "ContSummaryRecCount",
                        fieldDefinitionNumber: "1120"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "ContSummaryFileStatus",
                        fieldDefinitionNumber: "1121"));
                // Count widths differ between pairs (6, 8 or 10 characters). ContQuantityRecCount
                // is 8 wide at 281, so its status is at 289 and the increment there is 8, not 6.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 8,
                        fieldName: "ContQuantityRecCount",
                        fieldDefinitionNumber: "1126"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 1,
                        fieldName: "ContQuantityFileStatus",
                        fieldDefinitionNumber: "1127"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 8,
                        fieldName: "PackQuantityRecCount",
                        fieldDefinitionNumber: "1128"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 1,
                        fieldName: "PackQuantityFileStatus",
                        fieldDefinitionNumber: "1129"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 8,
                        fieldName: "WalkSequenceRecCount",
                        fieldDefinitionNumber: "1130"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 1,
                        fieldName: "WalkSequenceFileStatus",
                        fieldDefinitionNumber: "1131"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 8,
                        fieldName: "SeedNameRecordCount",
                        fieldDefinitionNumber: "1132"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 1,
                        fieldName: "SeedNameFileStatus",
                        fieldDefinitionNumber: "1133"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 8,
                        fieldName: "IJCRelationRecCount",
                        fieldDefinitionNumber: "1136"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 1,
                        fieldName: "IJCRelationFileStatus",
                        fieldDefinitionNumber: "1137"));
                // PieceDetailRecCount is one of the 10-character counts, at offset 326. Its status
                // follows at 336, so the next count starts at 337.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "PieceDetailRecCount",
                        fieldDefinitionNumber: "1138"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "PieceDetailFileStatus",
                        fieldDefinitionNumber: "1139"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "PieceBarcodeRecCount",
                        fieldDefinitionNumber: "1178"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "PieceBarcodeFileStatus",
                        fieldDefinitionNumber: "1179"));
                // SpecialFeeRecordCount is 10 wide at 348, its status is at 358, and
                // PostageAdjRecCount drops back to 6 characters at 359.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "SpecialFeeRecordCount",
                        fieldDefinitionNumber: "1140"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "SpecialFeeFileStatus",
                        fieldDefinitionNumber: "1141"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "PostageAdjRecCount",
                        fieldDefinitionNumber: "1146"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "PostageAdjFileStatus",
                        fieldDefinitionNumber: "1147"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "OriginalContainerIdentRecCount",
                        fieldDefinitionNumber: "1172"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "OriginalContainerIdentFileStatus",
                        fieldDefinitionNumber: "1173"));

                // UncodedParcelAddressRecordCount begins at 373, after
                // OriginalContainerIdentFileStatus at 372.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "UncodedParcelAddressRecordCount",
                        fieldDefinitionNumber: "1184"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "UncodedParcelAddressFileStatus",
                        fieldDefinitionNumber: "1185"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "SpecialFeeBarcodeRecordCount",
                        fieldDefinitionNumber: "1186"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "SpecialFeeBarcodeFileStatus",
                        fieldDefinitionNumber: "1187")); 

                // ExtraPieceDetailRecordCount starts at 391. It and the three following counts are
                // 10 characters each, separated by one-character statuses.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "ExtraPieceDetailRecordCount",
                        fieldDefinitionNumber: "1188"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "ExtraPieceDetailFileStatus",
                        fieldDefinitionNumber: "1189"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "ReferenceableMailRecordCount",
                        fieldDefinitionNumber: "1190"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "ReferenceableMailFileStatus",
                        fieldDefinitionNumber: "1191"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "ReferenceableMailSummaryRecordCount",
                        fieldDefinitionNumber: "1193"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "ReferenceableMailSummaryFileStatus",
                        fieldDefinitionNumber: "1194"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 10,
                        fieldName: "ReferenceableMailBarcodeRecordCount",
                        fieldDefinitionNumber: "1195"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 1,
                        fieldName: "ReferenceableMailBarcodeFileStatus",
                        fieldDefinitionNumber: "1196"));
                // TransportationSummaryRecordCount starts at 435. The transportation counts that
                // follow are all 6 wide with one-character statuses, so each pair takes 7
                // characters.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "TransportationSummaryRecordCount",
                        fieldDefinitionNumber: "1197"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "TransportationSummaryStatus",
                        fieldDefinitionNumber: "1198"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "TransportationGeoDataRecordCount",
                        fieldDefinitionNumber: "1199"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "TransportationGeoDataStatus",
                        fieldDefinitionNumber: "2001"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "TransportationDetailRecordCount",
                        fieldDefinitionNumber: "2002"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "TransportationDetailStatus",
                        fieldDefinitionNumber: "2003"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "TransportationContainerRecordCount",
                        fieldDefinitionNumber: "2004"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "TransportationContainerStatus",
                        fieldDefinitionNumber: "2005"));
                // TransportContainerStatusRecordCount sits at 463, and its status at 469 is the
                // last count/status pair. The next free offset is 470.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 6,
                        fieldName: "TransportContainerStatusRecordCount",
                        fieldDefinitionNumber: "2006"));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 6,
                        fieldLength: 1,
                        fieldName: "TransportationContainerStatusStatus",
                        fieldDefinitionNumber: "2007"));



                // One-character field at 470. The increment of 1 here is the width of
                // TransportationContainerStatusStatus, not of any count field.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 1,
                        fieldName: "MDPresentationCategory",
                        fieldDefinitionNumber: "1154",
                        optionalDescription: null));
                // Two vendor blocks follow with the same widths: name 30, product 30, version 10,
                // e-mail 60. The original-software block covers 471 to 600, and the MDSoftware
                // block covers 601 to 730.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 30,
                        fieldName: "OriginalSoftwareVendorName",
                        fieldDefinitionNumber: "1174",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 30,
                        fieldLength: 30,
                        fieldName: "OriginalSoftwareProductName",
                        fieldDefinitionNumber: "1175",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 30,
                        fieldLength: 10,
                        fieldName: "OriginalSoftwareVersion",
                        fieldDefinitionNumber: "1176",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 60,
                        fieldName: "OriginalSoftwareVendorEmail",
                        fieldDefinitionNumber: "1177",
                        optionalDescription: null));
                // MDSoftwareVendorName starts at 601, because OriginalSoftwareVendorEmail begins
                // at 541 and is 60 wide.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 60,
                        fieldLength: 30,
                        fieldName: "MDSoftwareVendorName",
                        fieldDefinitionNumber: "1150",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 30,
                        fieldLength: 30,
                        fieldName: "MDSoftwareProductName",
                        fieldDefinitionNumber: "1155",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 30,
                        fieldLength: 10,
                        fieldName: "MDSoftwareversion",
                        fieldDefinitionNumber: "1151",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 10,
                        fieldLength: 60,
                        fieldName: "MDSoftwareVendorEMail",
                        fieldDefinitionNumber: "1156",
                        optionalDescription: null));


                // One-character field at 731, after the 60-character MDSoftwareVendorEMail that
                // began at 671.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 60,
                        fieldLength: 1,
                        fieldName: "Reserved",
                        fieldDefinitionNumber: "1162",
                        optionalDescription: null));


                // ZoneMatrixDate takes 8 characters at 732. eDocSenderCRID follows at 740 and
                // InformationExchange at 752.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 1,
                        fieldLength: 8,
                        fieldName: "ZoneMatrixDate",
                        fieldDefinitionNumber: "1160",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 8,
                        fieldLength: 12,
                        fieldName: "eDocSenderCRID",
                        fieldDefinitionNumber: "1183",
                        optionalDescription: null));
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 12,
                        fieldLength: 20,
                        fieldName: "InformationExchange",
                        fieldDefinitionNumber: "1182",
                        optionalDescription: null));



                // UserOption is the widest field: 1227 characters from 772 through 1998, filling
                // the record up to the closing character.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += 20,
                        fieldLength: 1227,
                        fieldName: "UserOption",
                        fieldDefinitionNumber: "1152",
                        optionalDescription: null));
                // The parenthesised 1227 is the UserOption length, which puts ClosingCharacter at
                // 1999. With its length of 1, the mapped fields cover offsets 0 to 1999, 2000
                // characters in all.
                FieldMapping.Add(new FieldData(
                        startPosition: startPosition += (1227),
                        fieldLength: 1,
                        fieldName: "ClosingCharacter",
                        fieldDefinitionNumber: "9999"));

                // The three SQL setup calls run only after every field has been added and the
                // table names have been assigned above.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();

                // We only want to create the HDR using valid jobs.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";

                // Appends the HDRID column, qualified by the bracketed final table name, after the
                // fixed-length record expression. For a final table named HDR_F the string ends in
                // ,[HDR_F].[HDRID].
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
        }
    }

}
