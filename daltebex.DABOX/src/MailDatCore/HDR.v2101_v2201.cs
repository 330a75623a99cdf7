/*
 * Describes the Mail.dat header record for two versions and queues the SQL steps that copy header
 * data into other versions. Conversion works by appending step strings to the inherited
 * _listSqlCopyDataToDifferentMailDatVersion, one Add per hop, in the order the hops are named.
 * Older targets get a longer chain. Newer targets get one or two steps in the other direction.
 * InitTableInfo in v2101 first stores the database and table names, then builds FieldMapping from
 * running offsets, and only then calls the SQL setup methods and sets the validation and output
 * strings. v2201 uses the same step builders but adds its own hop in front of every chain to an
 * older version.
 */
using System;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        public partial class v2101 : HDR
        {
            #region constructors

            public v2101(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            public v2101(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            #endregion

            /// <summary>
            /// Appends the copy steps for targetVersionID and never replaces them. Nothing here
            /// clears the list before adding, so calling it twice for a matched target queues the
            /// same steps twice. Each older target gets the next branch's steps plus one more at
            /// the end. For example, Version24 queues 1 step, Version22 queues 3, Version19 queues
            /// 6, and anything below Version19 queues 7.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                // Resolved once and passed to every step builder, so all queued steps carry the
                // same target version string, whichever hop each one performs.
                string targetMailDatVersion = GetMailDatVersion(targetVersionID);

                // The < and >= checks depend on the enum's numeric order. Only this branch adds
                // the step named 1301From1402, which makes it the longest chain.
                if (targetVersionID < MailDatVersionIDTypes.Version19)
                {
                    // List order follows the Add calls, and the hops are added in descending order
                    // by name. A new hop has to go at the point where its version falls, not at
                    // the end of the branch.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version19)
                {
                    // This chain matches the one above without its final step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version20)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version21)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version22)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version23)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version24)
                {
                    // The shortest downward chain: only the step named 1901From2101.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version26)
                {
                    // Newer targets take the step named 2201From2101 instead, and nothing from the
                    // downward chain is queued.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetMailDatVersion));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.Version27)
                {
                    // Because of >=, every target from Version27 upward shares this two-step path.
                    // A target several versions higher still gets only these two steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetMailDatVersion));
                }
                else
                {
                    // Reached only when no check above matches. Clear empties the whole shared
                    // list, including steps queued by earlier calls, so such a target ends with no
                    // copy steps at all.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }

            /// <summary>
            /// The four assignments and FieldMapping are filled before the SetSql calls at the end
            /// of this method, so those calls run with the names and mapping already set.
            /// FieldMapping is only appended to, so a second call adds every field again.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // intPos is the start offset of the field being added. Each later line adds the
                // previous field's width first, because intPos += n evaluates to the updated
                // value. For example, JobID starts at 0 with width 8, so IDEAllianceVersion starts
                // at 8, HistorySeqNumber at 12, HistoryStatus at 16, and HistoricalJobID at 17.
                int intPos = 0;
                // The first two arguments are start offset and width. The increment on the next
                // line must equal this width, so changing a width here means changing the += on
                // the following line too, or every later offset shifts.
                FieldMapping.Add(new FieldData(intPos, 8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(intPos += 8, 4, "IDEAllianceVersion", "1101", "Mail.dat Version"));
                FieldMapping.Add(new FieldData(intPos += 4, 4, "HistorySeqNumber", "1025"));
                FieldMapping.Add(new FieldData(intPos += 4, 1, "HistoryStatus", "1148"));
                FieldMapping.Add(new FieldData(intPos += 1, 8, "HistoricalJobID", "1153"));
                // JobNumber starts at 25 and JobName at 50, the first wide text fields.
                FieldMapping.Add(new FieldData(intPos += 8, 25, "JobNumber", "1102"));
                FieldMapping.Add(new FieldData(intPos += 25, 30, "JobName", "1103"));
                FieldMapping.Add(new FieldData(intPos += 30, 30, "FileSource", "1104"));
                FieldMapping.Add(new FieldData(intPos += 30, 4, "UserLicenseCode", "1105"));
                FieldMapping.Add(new FieldData(intPos += 4, 30, "ContactName", "1106"));
                FieldMapping.Add(new FieldData(intPos += 30, 10, "ContactPhone", "1107"));
                FieldMapping.Add(new FieldData(intPos += 10, 60, "LicensedUsersEMail", "1157"));
                FieldMapping.Add(new FieldData(intPos += 60, 8, "DatePrepared", "1108"));
                FieldMapping.Add(new FieldData(intPos += 8, 5, "TimePrepared", "1109"));
                // SpecRevision starts at 227 and ends at 231, so the first count field below
                // starts at 232.
                FieldMapping.Add(new FieldData(intPos += 5, 5, "SpecRevision", "1192"));

                // From here, fields come in pairs: a record count, then a one-character status.
                // Each status starts right after its count, and the next count starts one
                // character later. Count widths are 6, 8 or 10, so the += on each count line is
                // always 1, while the += on each status line is that count's width.
                FieldMapping.Add(new FieldData(intPos += 5, 6, "SegmentRecordCount", "1111"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "SegmentFileStatus", "1112"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "MailPieceUnitRecCount", "1113"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "MailPieceUnitFileStatus", "1114"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "MPUCRelationRecCount", "1115"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "MPUCRelationFileStatus", "1116"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "MailerPostageRecCount", "1158"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "MailerPostageFileStatus", "1159"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "ComponentRecordCount", "1118"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "ComponentFileStatus", "1119"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "ComponentCharacteristicRecordCount", "1181"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "ComponentCharacteristicFileStatus", "1180"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "ContSummaryRecCount", "1120"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "ContSummaryFileStatus", "1121"));
                FieldMapping.Add(new FieldData(intPos += 1, 8, "ContQuantityRecCount", "1126"));
                FieldMapping.Add(new FieldData(intPos += 8, 1, "ContQuantityFileStatus", "1127"));
                FieldMapping.Add(new FieldData(intPos += 1, 8, "PackQuantityRecCount", "1128"));
                FieldMapping.Add(new FieldData(intPos += 8, 1, "PackQuantityFileStatus", "1129"));
                FieldMapping.Add(new FieldData(intPos += 1, 8, "WalkSequenceRecCount", "1130"));
                FieldMapping.Add(new FieldData(intPos += 8, 1, "WalkSequenceFileStatus", "1131"));
                FieldMapping.Add(new FieldData(intPos += 1, 8, "SeedNameRecordCount", "1132"));
                FieldMapping.Add(new FieldData(intPos += 8, 1, "SeedNameFileStatus", "1133"));
                FieldMapping.Add(new FieldData(intPos += 1, 8, "IJCRelationRecCount", "1136"));
                FieldMapping.Add(new FieldData(intPos += 8, 1, "IJCRelationFileStatus", "1137"));
                // The count width grows to 10 from here, so the status line that follows uses +=
                // 10. For example, PieceDetailRecCount starts at 326 and its status at 336.
                FieldMapping.Add(new FieldData(intPos += 1, 10, "PieceDetailRecCount", "1138"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "PieceDetailFileStatus", "1139"));
                FieldMapping.Add(new FieldData(intPos += 1, 10, "PieceBarcodeRecCount", "1178"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "PieceBarcodeFileStatus", "1179"));
                FieldMapping.Add(new FieldData(intPos += 1, 10, "SpecialFeeRecordCount", "1140"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "SpecialFeeFileStatus", "1141"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "PostageAdjRecCount", "1146"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "PostageAdjFileStatus", "1147"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "OriginalContainerIdentRecCount", "1172"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "OriginalContainerIdentFileStatus", "1173"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "UncodedParcelAddressRecordCount", "1184"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "UncodedParcelAddressFileStatus", "1185"));
                FieldMapping.Add(new FieldData(intPos += 1, 10, "SpecialFeeBarcodeRecordCount", "1186"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "SpecialFeeBarcodeFileStatus", "1187"));
                FieldMapping.Add(new FieldData(intPos += 1, 10, "ExtraPieceDetailRecordCount", "1188"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "ExtraPieceDetailFileStatus", "1189"));
                FieldMapping.Add(new FieldData(intPos += 1, 10, "ReferenceableMailRecordCount", "1190"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "ReferenceableMailFileStatus", "1191"));
                FieldMapping.Add(new FieldData(intPos += 1, 10, "ReferenceableMailSummaryRecordCount", "1193"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "ReferenceableMailSummaryFileStatus", "1194"));
                FieldMapping.Add(new FieldData(intPos += 1, 10, "ReferenceableMailBarcodeRecordCount", "1195"));
                FieldMapping.Add(new FieldData(intPos += 10, 1, "ReferenceableMailBarcodeFileStatus", "1196"));
                // The count width returns to 6 for this group of five pairs, so each following
                // status line uses += 6.
                FieldMapping.Add(new FieldData(intPos += 1, 6, "TransportationSummaryRecordCount", "1197"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "TransportationSummaryStatus", "1198"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "TransportationGeoDataRecordCount", "1199"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "TransportationGeoDataStatus", "2001"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "TransportationDetailRecordCount", "2002"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "TransportationDetailStatus", "2003"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "TransportationContainerRecordCount", "2004"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "TransportationContainerStatus", "2005"));
                FieldMapping.Add(new FieldData(intPos += 1, 6, "TransportContainerStatusRecordCount", "2006"));
                FieldMapping.Add(new FieldData(intPos += 6, 1, "TransportationContainerStatusStatus", "2007"));
                // Starts at 470, right after the last status at 469, and holds a single character.
                FieldMapping.Add(new FieldData(intPos += 1, 1, "MDPresentationCategory", "1154"));
                // The two blocks of software fields that follow share the same widths (30, 30, 10,
                // 60). OriginalSoftwareVendorName starts at 471 and MDSoftwareVendorName at 601.
                FieldMapping.Add(new FieldData(intPos += 1, 30, "OriginalSoftwareVendorName", "1174"));
                FieldMapping.Add(new FieldData(intPos += 30, 30, "OriginalSoftwareProductName", "1175"));
                FieldMapping.Add(new FieldData(intPos += 30, 10, "OriginalSoftwareVersion", "1176"));
                FieldMapping.Add(new FieldData(intPos += 10, 60, "OriginalSoftwareVendorEmail", "1177"));
                FieldMapping.Add(new FieldData(intPos += 60, 30, "MDSoftwareVendorName", "1150"));
                FieldMapping.Add(new FieldData(intPos += 30, 30, "MDSoftwareProductName", "1155"));
                FieldMapping.Add(new FieldData(intPos += 30, 10, "MDSoftwareversion", "1151"));
                FieldMapping.Add(new FieldData(intPos += 10, 60, "MDSoftwareVendorEMail", "1156"));
                FieldMapping.Add(new FieldData(intPos += 60, 1, "SoftwareVendorZAPLevel", "1162"));
                FieldMapping.Add(new FieldData(intPos += 1, 8, "ZoneMatrixDate", "1160"));
                // eDocSenderCRID starts at 740, after the one-character ZAP level at 731 and the
                // 8-character date at 732.
                FieldMapping.Add(new FieldData(intPos += 8, 12, "eDocSenderCRID", "1183"));
                FieldMapping.Add(new FieldData(intPos += 12, 20, "InformationExchange", "1182"));
                // UserOption is the widest field. It starts at 772 and its 1227 characters run
                // through 1998, so ClosingCharacter sits at 1999 and the record spans 2000
                // characters, offsets 0 through 1999. A width change anywhere above moves this end
                // point.
                FieldMapping.Add(new FieldData(intPos += 20, 1227, "UserOption", "1152"));
                // The last field of the record. Its offset is the sum of all widths before it, so
                // it shows whether the layout still totals what is expected.
                FieldMapping.Add(new FieldData(intPos += 1227, 1, "ClosingCharacter", "9999"));

                // These run only after FieldMapping and the four table settings above are in
                // place. Moving them before the mapping loop would run them on a mapping with none
                // of this method's fields.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // The leading space lets the clause be appended directly after other SQL text. It
                // limits validation to rows whose HISTORYSTATUS is 'C'.
                SqlValidationWhereClause = " WHERE [HISTORYSTATUS]='C'";
                // Adds the final table's HDRID column, bracket-quoted and qualified by table name,
                // as one more comma-separated item after the fixed-length expression.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[HDRID]";
            }
        }

        public partial class v2201 : HDR
        {
            #region constructors
            /// <summary>
            /// Returns the value already wrapped in single quotes, so it can be placed in SQL text
            /// as a string literal without adding quotes. Being static, it is read from the type
            /// rather than from an instance.
            /// </summary>
            public static string SpecRevision
            {
                get { return "'0.4'"; }
            }

            /// <summary>
            /// A fixed string, so every v2201 instance reports the same label whichever constructor
            /// built it.
            /// </summary>
            public override string MDVersion
            {
                get { return "22-1"; }
            }

            /// <summary>
            /// Only v2201 has this overload taking dbServerInstance. All three overloads pass their
            /// arguments unchanged to the HDR base.
            /// </summary>
            public v2201(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }
            public v2201(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            public v2201(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }
            #endregion

            /// <summary>
            /// Same appending pattern as v2101, with no clearing before adding. Every chain to an
            /// older version starts with the step named 2101From2201, so each such target queues
            /// one step more than v2101 does for it: Version25 queues 1, Version24 queues 2,
            /// Version19 queues 7, and below Version19 queues 8.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID)
            {
                string targetMailDatVersion = GetMailDatVersion(targetVersionID);

                // Relies on the enum's numeric order, as in v2101. This branch alone reaches the
                // step named 1301From1402.
                if (targetVersionID < MailDatVersionIDTypes.Version19)
                {
                    // Kept at the head of each downward chain, so the steps after it are the same
                    // ones, in the same order, that v2101 queues for that target.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1402(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version19)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version20)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1701(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version21)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1702(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version22)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1801(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version23)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version24)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From2101(targetMailDatVersion));
                }
                else if (targetVersionID == MailDatVersionIDTypes.Version25)
                {
                    // The single hop named 2101From2201 is the whole chain for Version25. No v2101
                    // step follows it.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From2201(targetMailDatVersion));
                }
                else if (targetVersionID >= MailDatVersionIDTypes.Version27)
                {
                    // From Version27 up, one step is queued: one fewer than v2101 queues for the
                    // same targets.
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetMailDatVersion));
                }
                else
                {
                    // Reached when none of the checks above matches. Clear empties the whole
                    // shared list, including steps from earlier calls, so such a target leaves no
                    // copy steps queued.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }
    }
}
