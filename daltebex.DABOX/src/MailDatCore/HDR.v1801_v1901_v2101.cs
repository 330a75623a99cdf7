using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        /*

 Shared between v18-1 and v19-1 but not the same sytax when doing insert.
               
SQL DATATYPE FIELD# CHARACTERISTICS      DOMAIN                 ID DESCRIPTION 

bigint 1 N 1.1.1.1 [1001] Identifier 
char 2 FCN baz4 [1101] Mail.dat Version 
int 3 N menInt1 [1025] Mail.dat History Sequence Number 
char 4 FCN 1.1.1.2 [1148] History Status 
bigint 5 N 1.1.1.1 [1153] Historical Job ID 
Char 6 FCR baz6 [1102] Job Number 
char 7 FCN baz6 [1103] Job Name 
Char 8 FCN baz6 [1104] File Source 
char 9 FCN baz4 [1105] User License Code 
Char 10 FCR baz6 [1106] Contact Name 
char 11 FCR baz10 [1107] Contact Phone 
char 12 FCR baz21 [1157] Licensed User E-Mail Address 
char 13 FCR baz1 [1108] Date Prepared 
char 14 FCR baz1 [1109] Time Prepared 
char 15 FCR baz7 [1192] Spec Revision 
int 16 N irt250 [1111] Segment Record Count 
char 17 FCN 1.1.1.2 [1112] Segment File Status 
int 18 N irt250 [1113] MailPiece Unit Record Count 
char 19 FCN 1.1.1.2 [1114] MailPiece Unit File Status 
int 20 N irt250 [1115] MPUCRelation Record Count 
char 21 FCN 1.1.1.2 [1116] MPUCRelation File Status 
int 22 N irt250 [1158] Mailer Postage Record Count 
char 23 FCN 1.1.1.2 [1159] Mailer Postage File Status 
int 24 N irt250 [1118] Component Record Count 
char 25 FCN 1.1.1.2 [1119] Component File Status 
int 26 N irt250 [1181] Component Characteristic Record Count 
char 27 FCN 1.1.1.2 [1180] Component Characteristic File Status 
int 28 N irt250 [1120] Cont Summary Record Count 
char 29 FCN 1.1.1.2 [1121] Cont Summary File Status 
int 30 N irt250 [1126] Cont Quantity Record Count 
char 31 FCN 1.1.1.2 [1127] Cont Quantity File Status 
int 32 N irt250 [1128] Pack Quantity Record Count 
char 33 FCN 1.1.1.2 [1129] Pack Quantity File Status 
int 34 N irt250 [1130] WalkSequence Record Count 
Char 35 FCN 1.1.1.2 [1131] WalkSequence File Status 
int 36 N irt250 [1132] Seed Name Record Count 
char 37 FCN 1.1.1.2 [1133] Seed Name File Status 
int 38 N irt250 [1136] IJCRelation Record Count 
char 39 FCN 1.1.1.2 [1137] IJCRelation File Status 
int 40 N irt250 [1138] Piece Detail Record Count 
char 41 FCN 1.1.1.2 [1139] Piece Detail File Status 
int 42 N irt250 [1178] Piece Barcode Record Count 
char 43 FCN 1.1.1.2 [1179] Piece Barcode File Status 
int 44 N irt250 [1140] Special Fee Record Count 
char 45 FCN 1.1.1.2 [1141] Special Fee File Status 
int 46 N irt250 [1146] Postage Adj Record Count 
Char 47 FCN 1.1.1.2 [1147] Postage Adj File Status 
int 48 N irt250 [1172] Orig. Cont. Ident Record Count 
char 49 FCN 1.1.1.2 [1173] Orig. Cont. Ident File Status 
int 50 N irt250 [1184] Uncoded Parcel Address Record Count 
char 51 FCN 1.1.1.2 [1185] Uncoded Parcel Address File Status 
int 52 N irt250 [1186] Special Fee Barcode Record Count 
char 53 FCN 1.1.1.2 [1187] Special Fee Barcode File Status 
int 54 N irt250 [1188] Extra Piece Detail Record Count 
char 55 FCN 1.1.1.2 [1189] Extra Piece Detail File Status 
int 56 N irt250 [1190] Referenceable Mail Record Count 
char 57 FCN 1.1.1.2 [1191] Referenceable Mail File Status 
int 58 N irt250 [1193] Referenceable Mail Summary Rec CNT 
char 59 FCN 1.1.1.2 [1194] Referenceable Mail Summary Status 
int 60 N irt250 [1195] Referenceable Mail Barcode Record CNT 
char 61 FCN 1.1.1.2 [1196] Referenceable Mail Barcode Status 
int 62 N irt250 [1197] Transportation Summary Record Count 
char 63 FCN 1.1.1.2 [1198] Transportation Summary File Status 
int 64 N irt250 [1199] Transportation Geo Data Record Count 
char 65 FCN 1.1.1.2 [2001] Transportation Geo Data File Status 
int 66 N irt250 [2002] Transportation Detail Record Count 
char 67 FCN 1.1.1.2 [2003] Transportation Detail File Status 
int 68 N irt250 [2004] Transportation Container Record Count 
char 69 FCN 1.1.1.2 [2005] Transportation Container File Status 
int 70 N irt250 [2006] Transportation Cont Status Record Count 
char 71 FCN 1.1.1.2 [2007] Transportation Cont Status File Status 
char 72 FCN baz4 [1154] MD Presentation Category 
char 73 FCN baz6 [1174] Original Software Vendor Name 
char 74 FCN baz6 [1175] Original Software Product Name 
char 75 FCN baz6 [1176] Original Software Version 
char 76 FCN baz8 [1177] Original Software Vendor EMail 
char 77 FCN baz6 [1150] MD Software Vendor Name 
char 78 FCN baz6 [1155] MD Software Product Name 
char 79 FCN baz6 [1151] MD Software Version 
char 80 FCN baz8 [1156] MD Software Vendor EMail 
char 81 FCR 1.1.1.1 [1162] Software Vendor ZAP Level 
char 82 FCR baz1 [1160] Zone Matrix Date 
char 83 FCR baz3 [1183] eDoc Sender CRID 
char 84 FCR baz6 [1182] Information Exchange 
char 85 FCR 1.1.1.1 [1152] Historical Code Flag Other 
char 86   1.6.1.1.1 [9999] Closing Character 
      */


        public partial class v1801 : HDR
        {
            /// <summary>
            /// Builds the fixed-width layout of the v18-1 header record and the SQL derived from
            /// it. Each field starts where the previous one ended, because every call adds the
            /// previous field's length to iStartPosition before using it. For example, JobID
            /// occupies 0-7, the version starts at 0+8=8, and the history sequence number starts at
            /// 8+4=12.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // Initialize
                //
                DBName = dbName;
                // Set the table names before any SetSql* call below, since the generated SQL is
                // built from them.
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;


                // Start Position of next field
                int iStartPosition = 0;


                //-----MD v18-1 spec---------

                // SQL DATATYPE FIELD# CHARACTERISTICS      DOMAIN                 ID DESCRIPTION 
                // bigint 1 N 1.1.1.1 [1001] Identifier 
                FieldMapping.Add(new FieldData(iStartPosition, 8, "JobID", "1001"));


                //char 2 FCN baz4 [1101] Mail.dat Version 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));


                //int 3 N menInt1 [1025] Mail.dat History Sequence Number 
                FieldMapping.Add(new FieldData(iStartPosition += 4, 4, "HistorySeqNumber", "1025"));


                //char 4 FCN 1.1.1.2 [1148] History Status 
                FieldMapping.Add(new FieldData(iStartPosition += 4, 1, "HistoryStatus", "1148"));


                //bigint 5 N 1.1.1.1 [1153] Historical Job ID 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "HistoricalJobID", "1153"));


                //Char 6 FCR baz6 [1102] Job Number 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 25, "JobNumber", "1102"));


                //char 7 FCN baz6 [1103] Job Name 
                FieldMapping.Add(new FieldData(iStartPosition += 25, 30, "JobName", "1103"));


                //Char 8 FCN baz6 [1104] File Source 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 30, "FileSource", "1104"));


                //char 9 FCN baz4 [1105] User License Code 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 4, "UserLicenseCode", "1105"));


                //Char 10 FCR baz6 [1106] Contact Name
                FieldMapping.Add(new FieldData(iStartPosition += 4, 30, "ContactName", "1106"));


                //char 11 FCR baz10 [1107] Contact Phone 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 10, "ContactPhone", "1107"));


                //char 12 FCR baz21 [1157] Licensed User E-Mail Address 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 60, "LicensedUsersEMail", "1157"));


                //char 13 FCR baz1 [1108] Date Prepared 
                FieldMapping.Add(new FieldData(iStartPosition += 60, 8, "DatePrepared", "1108"));


                //char 14 FCR baz1 [1109] Time Prepared 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 5, "TimePrepared", "1109"));


                //char 15 FCR baz7 [1192] Spec Revision 
                FieldMapping.Add(new FieldData(iStartPosition += 5, 5, "SpecRevision", "1192"));

                //int 16 N irt250 [1111] Segment Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 5, 6, "SegmentRecordCount", "1111"));


                //char 17 FCN 1.1.1.2 [1112] Segment File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "SegmentFileStatus", "1112"));


                //int 18 N irt250 [1113] MailPiece Unit Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "MailPieceUnitRecCount", "1113"));


                //char 19 FCN 1.1.1.2 [1114] MailPiece Unit File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "MailPieceUnitFileStatus", "1114"));


                //int 20 N irt250 [1115] MPUCRelation Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "MPUCRelationRecCount", "1115"));


                //char 21 FCN 1.1.1.2 [1116] MPUCRelation File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "MPUCRelationFileStatus", "1116"));


                //int 22 N irt250 [1158] Mailer Postage Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "MailerPostageRecCount", "1158"));


                //char 23 FCN 1.1.1.2 [1159] Mailer Postage File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "MailerPostageFileStatus", "1159"));


                //int 24 N irt250 [1118] Component Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "ComponentRecordCount", "1118"));


                //char 25 FCN 1.1.1.2 [1119] Component File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "ComponentFileStatus", "1119"));


                //int 26 N irt250 [1181] Component Characteristic Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "ComponentCharacteristicRecordCount", "1181"));


                //char 27 FCN 1.1.1.2 [1180] Component Characteristic File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "ComponentCharacteristicFileStatus", "1180"));


                //int 28 N irt250 [1120] Cont Summary Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "ContSummaryRecCount", "1120"));


                //char 29 FCN 1.1.1.2 [1121] Cont Summary File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "ContSummaryFileStatus", "1121"));


                //int 30 N irt250 [1126] Cont Quantity Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "ContQuantityRecCount", "1126"));


                //char 31 FCN 1.1.1.2 [1127] Cont Quantity File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "ContQuantityFileStatus", "1127"));


                //int 32 N irt250 [1128] Pack Quantity Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "PackQuantityRecCount", "1128"));


                //char 33 FCN 1.1.1.2 [1129] Pack Quantity File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "PackQuantityFileStatus", "1129"));


                //int 34 N irt250 [1130] WalkSequence Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "WalkSequenceRecCount", "1130"));


                //Char 35 FCN 1.1.1.2 [1131] WalkSequence File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "WalkSequenceFileStatus", "1131"));


                //int 36 N irt250 [1132] Seed Name Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "SeedNameRecordCount", "1132"));


                //char 37 FCN 1.1.1.2 [1133] Seed Name File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "SeedNameFileStatus", "1133"));


                //int 38 N irt250 [1136] IJCRelation Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "IJCRelationRecCount", "1136"));


                //char 39 FCN 1.1.1.2 [1137] IJCRelation File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "IJCRelationFileStatus", "1137"));


                //int 40 N irt250 [1138] Piece Detail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "PieceDetailRecCount", "1138"));


                //char 41 FCN 1.1.1.2 [1139] Piece Detail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "PieceDetailFileStatus", "1139"));


                //int 42 N irt250 [1178] Piece Barcode Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "PieceBarcodeRecCount", "1178"));


                //char 43 FCN 1.1.1.2 [1179] Piece Barcode File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "PieceBarcodeFileStatus", "1179"));


                //int 44 N irt250 [1140] Special Fee Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "SpecialFeeRecordCount", "1140"));


                //char 45 FCN 1.1.1.2 [1141] Special Fee File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "SpecialFeeFileStatus", "1141"));


                //int 46 N irt250 [1146] Postage Adj Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "PostageAdjRecCount", "1146"));


                //Char 47 FCN 1.1.1.2 [1147] Postage Adj File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "PostageAdjFileStatus", "1147"));


                //int 48 N irt250 [1172] Orig. Cont. Ident Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "OriginalContainerIdentRecCount", "1172"));


                //char 49 FCN 1.1.1.2 [1173] Orig. Cont. Ident File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "OriginalContainerIdentFileStatus", "1173"));


                //int 50 N irt250 [1184] Uncoded Parcel Address Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "UncodedParcelAddressRecordCount", "1184"));


                //char 51 FCN 1.1.1.2 [1185] Uncoded Parcel Address File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "UncodedParcelAddressFileStatus", "1185"));


                //int 52 N irt250 [1186] Special Fee Barcode Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "SpecialFeeBarcodeRecordCount", "1186"));


                //char 53 FCN 1.1.1.2 [1187] Special Fee Barcode File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "SpecialFeeBarcodeFileStatus", "1187"));


                //int 54 N irt250 [1188] Extra Piece Detail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ExtraPieceDetailRecordCount", "1188"));


                //char 55 FCN 1.1.1.2 [1189] Extra Piece Detail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ExtraPieceDetailFileStatus", "1189"));


                //int 56 N irt250 [1190] Referenceable Mail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ReferenceableMailRecordCount", "1190"));


                //char 57 FCN 1.1.1.2 [1191] Referenceable Mail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ReferenceableMailFileStatus", "1191"));


                //int 58 N irt250 [1193] Referenceable Mail Summary Rec CNT 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ReferenceableMailSummaryRecordCount", "1193"));


                //char 59 FCN 1.1.1.2 [1194] Referenceable Mail Summary Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ReferenceableMailSummaryFileStatus", "1194"));


                //int 60 N irt250 [1195] Referenceable Mail Barcode Record CNT 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ReferenceableMailBarcodeRecordCount", "1195"));


                //char 61 FCN 1.1.1.2 [1196] Referenceable Mail Barcode Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ReferenceableMailBarcodeFileStatus", "1196"));

                //int 62 N irt250 [1197] Transportation Summary Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationSummaryRecordCount", "1197"));


                //char 63 FCN 1.1.1.2 [1198] Transportation Summary File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationSummaryStatus", "1198"));


                //int 64 N irt250 [1199] Transportation Geo Data Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationGeoDataRecordCount", "1199"));


                //char 65 FCN 1.1.1.2 [2001] Transportation Geo Data File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationGeoDataStatus", "2001"));


                //int 66 N irt250 [2002] Transportation Detail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationDetailRecordCount", "2002"));


                //char 67 FCN 1.1.1.2 [2003] Transportation Detail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationDetailStatus", "2003"));


                //int 68 N irt250 [2004] Transportation Container Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationContainerRecordCount", "2004"));


                //char 69 FCN 1.1.1.2 [2005] Transportation Container File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationContainerStatus", "2005"));


                //int 70 N irt250 [2006] Transportation Cont Status Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportContainerStatusRecordCount", "2006"));


                //char 71 FCN 1.1.1.2 [2007] Transportation Cont Status File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationContainerStatusStatus", "2007"));


                //char 72 FCN baz4 [1154] MD Presentation Category 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 1, "MDPresentationCategory", "1154"));


                //char 73 FCN baz6 [1174] Original Software Vendor Name 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 30, "OriginalSoftwareVendorName", "1174"));


                //char 74 FCN baz6 [1175] Original Software Product Name 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 30, "OriginalSoftwareProductName", "1175"));


                //char 75 FCN baz6 [1176] Original Software Version 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 10, "OriginalSoftwareVersion", "1176"));


                //char 76 FCN baz8 [1177] Original Software Vendor EMail 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 60, "OriginalSoftwareVendorEmail", "1177"));


                //char 77 FCN baz6 [1150] MD Software Vendor Name 
                FieldMapping.Add(new FieldData(iStartPosition += 60, 30, "MDSoftwareVendorName", "1150"));


                //char 78 FCN baz6 [1155] MD Software Product Name 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 30, "MDSoftwareProductName", "1155"));


                //char 79 FCN baz6 [1151] MD Software Version 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 10, "MDSoftwareversion", "1151"));

                //char 80 FCN baz8 [1156] MD Software Vendor EMail 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 60, "MDSoftwareVendorEMail", "1156"));


                //char 81 FCR 1.1.1.1 [1162] Software Vendor ZAP Level 
                FieldMapping.Add(new FieldData(iStartPosition += 60, 1, "SoftwareVendorZAPLevel", "1162"));


                //char 82 FCR baz1 [1160] Zone Matrix Date 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "ZoneMatrixDate", "1160"));


                //char 83 FCR baz3 [1183] eDoc Sender CRID 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 12, "eDocSenderCRID", "1183"));


                //char 84 FCR baz6 [1182] Information Exchange 
                FieldMapping.Add(new FieldData(iStartPosition += 12, 20, "InformationExchange", "1182"));


                //char 85 FCR 1.1.1.1 [1152] Historical Code Flag Other 
                FieldMapping.Add(new FieldData(iStartPosition += 20, 1227, "UserOption", "1152"));

                //char 86 N 1.6.1.1.1 [9999] Closing Character 
                FieldMapping.Add(new FieldData(iStartPosition += 1227, 1, "ClosingCharacter", "9999"));




                // Must run after every FieldMapping entry is added, because the CREATE TABLE text
                // is generated from the mapping. A field added later would be missing from the
                // temp table.
                SetSqlCreateTableTemp();
                // Built from the same FieldMapping as the temp table, so the column lists of both
                // tables match for the move below.
                SetSqlCreateTableFinal();
                // Depends on both table names and the finished mapping, so it comes after the two
                // CREATE statements are set.
                SetSqlBulkInsertTempToFinal();


                // Validation only looks at header rows whose HistoryStatus is 'C'. Rows with any
                // other status are left out of validation.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";


                // Adds the HDRID column of the final table after the fixed-width field list, so
                // every output row carries its row key. TableNameFinal has to be set first.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }

        }

        // v19-1
        public class v1901 : HDR
        {
            /// <summary>
            /// Returned with the SQL single quotes already in place, so it can be spliced straight
            /// into a statement as a string literal.
            /// </summary>
            public static string SpecRevision
            {
                // Units of XXX where each X represents the version number of the Mailer Comatibility Content definition. 
                get { return "'0.2'"; }
            }

            /// <summary>
            /// Version label the base class uses for this class. It is the v19-1 layout, even
            /// though the field list below is the same as v18-1.
            /// </summary>
            public override string MDVersion { get { return "19-1"; } }

            /// <summary>
            /// Every constructor passes fileIsRequired through to the base, which decides whether a
            /// missing header file is an error.
            /// </summary>
            public v1901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
            /// <summary>
            /// Same as the other constructors, but uses a caller-supplied logger instead of a
            /// server instance.
            /// </summary>
            public v1901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Same as the other constructors, with neither a server instance nor a logger given.
            /// </summary>
            public v1901(bool fileIsRequired) : base(fileIsRequired)
            {
            }

           

            /// <summary>
            /// Determine list of commands to execute based on the target MD spec
            /// </summary>
            /// <param name="targetVersionID"></param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // Resolved once and passed to every step. Each step receives the final target
                // version, not the intermediate one it converts to.
                string targetVersion = GetMailDatVersion(targetVersionID);
                // The list can hold several single-step conversions. They are added in the order
                // they must run, so each step works on the columns the step before it left.
                // Reordering them breaks the chain. The branches depend on the enum values being
                // ordered for the <= and >= tests to hold.
                if (targetVersionID <= MailDatVersionIDTypes._2014_1)
                {
                    // Target is v1801 or earlier
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetVersion));
                    // Runs after the 19-01 to 18-01 step, because it reads the 18-01 shape that
                    // step produces.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetVersion));
                    // Continues the chain from the 17-02 shape.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetVersion));
                    // Continues the chain from the 17-01 shape.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    // Continues the chain from the 15-01 shape.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                    // Last step, so this branch goes the furthest down the chain, ending at the
                    // 13-01 conversion.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes._2014_2)
                {
                    // Target is v1901
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetVersion));
                    // Same chain as the branch above, but it stops one step earlier, at the 14-02
                    // conversion.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetVersion));
                    // Keep these steps in this order, since each one consumes the previous step's
                    // output.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetVersion));
                    // Keep these steps in this order, since each one consumes the previous step's
                    // output.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                    // Last step for this target. The 13-01 step is not added here.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes._2015_1)
                {
                    // Target is v2001
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetVersion));
                    // Same prefix of the chain, stopping at the 15-01 conversion.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetVersion));
                    // Keep these steps in this order, since each one consumes the previous step's
                    // output.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetVersion));
                    // Last step for this target.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes._2017_1)
                {
                    // Target is v2101
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetVersion));
                    // Same prefix of the chain, stopping at the 17-01 conversion.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetVersion));
                    // Last step for this target.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetVersion));
                } 
                else if (targetVersionID == MailDatVersionIDTypes._2017_2)
                {
                    // Target is v2201
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetVersion));
                    // Only the first two steps of the downward chain are added for this target.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes._2018_1)
                {
                    // Target is v2301
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes._2021_1)
                {
                    // Target is v2501
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes._2022_1)
                {
                    // Target is v2601
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                    // From this target on, the upward 21-01 chain is used instead of the downward
                    // one. Each step runs after the one that produces its input.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                } 
                else if (targetVersionID >= MailDatVersionIDTypes._2023_1)
                {
                    // Target is v2701 or later
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                    // Start of the chain for the newest targets. Later steps read the 21-01 shape
                    // this step produces.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                    // Last step of the longest upward chain. It must follow the 22-01 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetVersion));
                }
                else
                {
                    // Any target not matched above leaves no copy steps at all. This also removes
                    // entries already in the list from earlier calls.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }




            /// <summary>
            /// Same layout as v18-1, and it must stay in step with it. Worked through, the fields
            /// before field 16 take 8+4+4+1+8+25+30+30+4+30+10+60+8+5+5 = 232 characters, so the
            /// segment count starts at 232. The user option field starts at 772 and is 1227 long,
            /// which puts the closing character at 1999 and makes the record 2000 characters in
            /// total. Changing any length shifts every field after it.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // Initialize
                //
                DBName = dbName;
                // The table names have to be set before the SQL builders below, which read them.
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;


                // Start Position of next field
                int iStartPosition = 0;


                //-----MD v18-1 spec---------

                // SQL DATATYPE FIELD# CHARACTERISTICS      DOMAIN                 ID DESCRIPTION 
                // bigint 1 N 1.1.1.1 [1001] Identifier 
                FieldMapping.Add(new FieldData(iStartPosition, 8, "JobID", "1001"));


                //char 2 FCN baz4 [1101] Mail.dat Version 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));


                //int 3 N menInt1 [1025] Mail.dat History Sequence Number 
                FieldMapping.Add(new FieldData(iStartPosition += 4, 4, "HistorySeqNumber", "1025"));


                //char 4 FCN 1.1.1.2 [1148] History Status 
                FieldMapping.Add(new FieldData(iStartPosition += 4, 1, "HistoryStatus", "1148"));


                //bigint 5 N 1.1.1.1 [1153] Historical Job ID 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "HistoricalJobID", "1153"));


                //Char 6 FCR baz6 [1102] Job Number 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 25, "JobNumber", "1102"));


                //char 7 FCN baz6 [1103] Job Name 
                FieldMapping.Add(new FieldData(iStartPosition += 25, 30, "JobName", "1103"));


                //Char 8 FCN baz6 [1104] File Source 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 30, "FileSource", "1104"));


                //char 9 FCN baz4 [1105] User License Code 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 4, "UserLicenseCode", "1105"));


                //Char 10 FCR baz6 [1106] Contact Name
                FieldMapping.Add(new FieldData(iStartPosition += 4, 30, "ContactName", "1106"));


                //char 11 FCR baz10 [1107] Contact Phone 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 10, "ContactPhone", "1107"));


                //char 12 FCR baz21 [1157] Licensed User E-Mail Address 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 60, "LicensedUsersEMail", "1157"));


                //char 13 FCR baz1 [1108] Date Prepared 
                FieldMapping.Add(new FieldData(iStartPosition += 60, 8, "DatePrepared", "1108"));


                //char 14 FCR baz1 [1109] Time Prepared 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 5, "TimePrepared", "1109"));


                //char 15 FCR baz7 [1192] Spec Revision 
                FieldMapping.Add(new FieldData(iStartPosition += 5, 5, "SpecRevision", "1192"));

                //int 16 N irt250 [1111] Segment Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 5, 6, "SegmentRecordCount", "1111"));


                //char 17 FCN 1.1.1.2 [1112] Segment File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "SegmentFileStatus", "1112"));


                //int 18 N irt250 [1113] MailPiece Unit Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "MailPieceUnitRecCount", "1113"));


                //char 19 FCN 1.1.1.2 [1114] MailPiece Unit File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "MailPieceUnitFileStatus", "1114"));


                //int 20 N irt250 [1115] MPUCRelation Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "MPUCRelationRecCount", "1115"));


                //char 21 FCN 1.1.1.2 [1116] MPUCRelation File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "MPUCRelationFileStatus", "1116"));


                //int 22 N irt250 [1158] Mailer Postage Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "MailerPostageRecCount", "1158"));


                //char 23 FCN 1.1.1.2 [1159] Mailer Postage File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "MailerPostageFileStatus", "1159"));


                //int 24 N irt250 [1118] Component Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "ComponentRecordCount", "1118"));


                //char 25 FCN 1.1.1.2 [1119] Component File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "ComponentFileStatus", "1119"));


                //int 26 N irt250 [1181] Component Characteristic Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "ComponentCharacteristicRecordCount", "1181"));


                //char 27 FCN 1.1.1.2 [1180] Component Characteristic File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "ComponentCharacteristicFileStatus", "1180"));


                //int 28 N irt250 [1120] Cont Summary Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "ContSummaryRecCount", "1120"));


                //char 29 FCN 1.1.1.2 [1121] Cont Summary File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "ContSummaryFileStatus", "1121"));


                //int 30 N irt250 [1126] Cont Quantity Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "ContQuantityRecCount", "1126"));


                //char 31 FCN 1.1.1.2 [1127] Cont Quantity File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "ContQuantityFileStatus", "1127"));


                //int 32 N irt250 [1128] Pack Quantity Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "PackQuantityRecCount", "1128"));


                //char 33 FCN 1.1.1.2 [1129] Pack Quantity File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "PackQuantityFileStatus", "1129"));


                //int 34 N irt250 [1130] WalkSequence Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "WalkSequenceRecCount", "1130"));


                //Char 35 FCN 1.1.1.2 [1131] WalkSequence File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "WalkSequenceFileStatus", "1131"));


                //int 36 N irt250 [1132] Seed Name Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "SeedNameRecordCount", "1132"));


                //char 37 FCN 1.1.1.2 [1133] Seed Name File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "SeedNameFileStatus", "1133"));


                //int 38 N irt250 [1136] IJCRelation Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "IJCRelationRecCount", "1136"));


                //char 39 FCN 1.1.1.2 [1137] IJCRelation File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 1, "IJCRelationFileStatus", "1137"));


                //int 40 N irt250 [1138] Piece Detail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "PieceDetailRecCount", "1138"));


                //char 41 FCN 1.1.1.2 [1139] Piece Detail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "PieceDetailFileStatus", "1139"));


                //int 42 N irt250 [1178] Piece Barcode Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "PieceBarcodeRecCount", "1178"));


                //char 43 FCN 1.1.1.2 [1179] Piece Barcode File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "PieceBarcodeFileStatus", "1179"));


                //int 44 N irt250 [1140] Special Fee Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "SpecialFeeRecordCount", "1140"));


                //char 45 FCN 1.1.1.2 [1141] Special Fee File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "SpecialFeeFileStatus", "1141"));


                //int 46 N irt250 [1146] Postage Adj Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "PostageAdjRecCount", "1146"));


                //Char 47 FCN 1.1.1.2 [1147] Postage Adj File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "PostageAdjFileStatus", "1147"));


                //int 48 N irt250 [1172] Orig. Cont. Ident Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "OriginalContainerIdentRecCount", "1172"));


                //char 49 FCN 1.1.1.2 [1173] Orig. Cont. Ident File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "OriginalContainerIdentFileStatus", "1173"));


                //int 50 N irt250 [1184] Uncoded Parcel Address Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "UncodedParcelAddressRecordCount", "1184"));


                //char 51 FCN 1.1.1.2 [1185] Uncoded Parcel Address File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "UncodedParcelAddressFileStatus", "1185"));


                //int 52 N irt250 [1186] Special Fee Barcode Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "SpecialFeeBarcodeRecordCount", "1186"));


                //char 53 FCN 1.1.1.2 [1187] Special Fee Barcode File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "SpecialFeeBarcodeFileStatus", "1187"));


                //int 54 N irt250 [1188] Extra Piece Detail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ExtraPieceDetailRecordCount", "1188"));


                //char 55 FCN 1.1.1.2 [1189] Extra Piece Detail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ExtraPieceDetailFileStatus", "1189"));


                //int 56 N irt250 [1190] Referenceable Mail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ReferenceableMailRecordCount", "1190"));


                //char 57 FCN 1.1.1.2 [1191] Referenceable Mail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ReferenceableMailFileStatus", "1191"));


                //int 58 N irt250 [1193] Referenceable Mail Summary Rec CNT 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ReferenceableMailSummaryRecordCount", "1193"));


                //char 59 FCN 1.1.1.2 [1194] Referenceable Mail Summary Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ReferenceableMailSummaryFileStatus", "1194"));


                //int 60 N irt250 [1195] Referenceable Mail Barcode Record CNT 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 10, "ReferenceableMailBarcodeRecordCount", "1195"));


                //char 61 FCN 1.1.1.2 [1196] Referenceable Mail Barcode Status 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 1, "ReferenceableMailBarcodeFileStatus", "1196"));

                //int 62 N irt250 [1197] Transportation Summary Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationSummaryRecordCount", "1197"));


                //char 63 FCN 1.1.1.2 [1198] Transportation Summary File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationSummaryStatus", "1198"));


                //int 64 N irt250 [1199] Transportation Geo Data Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationGeoDataRecordCount", "1199"));


                //char 65 FCN 1.1.1.2 [2001] Transportation Geo Data File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationGeoDataStatus", "2001"));


                //int 66 N irt250 [2002] Transportation Detail Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationDetailRecordCount", "2002"));


                //char 67 FCN 1.1.1.2 [2003] Transportation Detail File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationDetailStatus", "2003"));


                //int 68 N irt250 [2004] Transportation Container Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportationContainerRecordCount", "2004"));


                //char 69 FCN 1.1.1.2 [2005] Transportation Container File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationContainerStatus", "2005"));


                //int 70 N irt250 [2006] Transportation Cont Status Record Count 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 6, "TransportContainerStatusRecordCount", "2006"));


                //char 71 FCN 1.1.1.2 [2007] Transportation Cont Status File Status 
                FieldMapping.Add(new FieldData(iStartPosition += 6, 1, "TransportationContainerStatusStatus", "2007"));


                //char 72 FCN baz4 [1154] MD Presentation Category 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 1, "MDPresentationCategory", "1154"));


                //char 73 FCN baz6 [1174] Original Software Vendor Name 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 30, "OriginalSoftwareVendorName", "1174"));


                //char 74 FCN baz6 [1175] Original Software Product Name 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 30, "OriginalSoftwareProductName", "1175"));


                //char 75 FCN baz6 [1176] Original Software Version 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 10, "OriginalSoftwareVersion", "1176"));


                //char 76 FCN baz8 [1177] Original Software Vendor EMail 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 60, "OriginalSoftwareVendorEmail", "1177"));


                //char 77 FCN baz6 [1150] MD Software Vendor Name 
                FieldMapping.Add(new FieldData(iStartPosition += 60, 30, "MDSoftwareVendorName", "1150"));


                //char 78 FCN baz6 [1155] MD Software Product Name 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 30, "MDSoftwareProductName", "1155"));


                //char 79 FCN baz6 [1151] MD Software Version 
                FieldMapping.Add(new FieldData(iStartPosition += 30, 10, "MDSoftwareversion", "1151"));

                //char 80 FCN baz8 [1156] MD Software Vendor EMail 
                FieldMapping.Add(new FieldData(iStartPosition += 10, 60, "MDSoftwareVendorEMail", "1156"));


                //char 81 FCR 1.1.1.1 [1162] Software Vendor ZAP Level 
                FieldMapping.Add(new FieldData(iStartPosition += 60, 1, "SoftwareVendorZAPLevel", "1162"));


                //char 82 FCR baz1 [1160] Zone Matrix Date 
                FieldMapping.Add(new FieldData(iStartPosition += 1, 8, "ZoneMatrixDate", "1160"));


                //char 83 FCR baz3 [1183] eDoc Sender CRID 
                FieldMapping.Add(new FieldData(iStartPosition += 8, 12, "eDocSenderCRID", "1183"));


                //char 84 FCR baz6 [1182] Information Exchange 
                FieldMapping.Add(new FieldData(iStartPosition += 12, 20, "InformationExchange", "1182"));


                //char 85 FCR 1.1.1.1 [1152] Historical Code Flag Other 
                FieldMapping.Add(new FieldData(iStartPosition += 20, 1227, "UserOption", "1152"));

                //char 86 N 1.6.1.1.1 [9999] Closing Character 
                FieldMapping.Add(new FieldData(iStartPosition += 1227, 1, "ClosingCharacter", "9999"));



                // These calls must come after the full field list is added, because they generate
                // the CREATE TABLE and insert SQL from FieldMapping.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();



                // HDR file staus -> should not validate because it will be in limbo until all data has been loaded.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // Appends the final table's HDRID after the fixed-width fields, so TableNameFinal
                // has to be set before this line.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";


            }
        }


        public partial class v2101 : HDR
        {
            /// <summary>
            /// Returned with the SQL quotes already in place, the same as the v19-1 value, so it
            /// can be dropped into SQL text as-is.
            /// </summary>
            public static string SpecRevision
            {
                // Units of XXX where each X represents the version number of the Mailer Comatibility Content definition. 
                get { return "'0.3'"; }
            }

            /// <summary>
            /// Version label the base class reads for the 21-1 header.
            /// </summary>
            public override string MDVersion { get { return "21-1"; } }

            /// <summary>
            /// fileIsRequired is passed through to the base, which decides whether a missing header
            /// file is an error.
            /// </summary>
            public v2101(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            {
            }
        }

    }
}
