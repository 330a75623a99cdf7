/*
 * Configures the CSM table for two MailDat layouts. It builds the ordered list of SQL conversion
 * steps that move imported rows into another layout, and it sets up the table names, the
 * fixed-width field layout and the SQL text an import relies on. Each nested class overrides
 * SetSqlCopyDataToDifferentMailDatVersion to choose a chain of single-step converters from the
 * target version. Each also overrides InitTableInfo, which stores the database and table names and
 * then runs the setup calls in a fixed order. The v1402 class also describes its fixed-width
 * record as a list of fields whose start offsets are summed as they are added. Both classes write
 * only into state inherited from the base: the conversion list, FieldMapping, and the table and
 * SQL properties.
 */
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class CSM : MailDatTableImportBase
    {
        #region MailDat_v15
        #region MailDat_v15_DABOX_GOLD_v15-1
        public partial class v1501 : CSM
        {
            /// <summary>
            /// Version tag this class reports. The conversion method below does not read it; it
            /// branches on the separate MailDatVersionIDTypes value passed in.
            /// </summary>
            public override string MDVersion
            {
                get { return "15-1"; }
            }

            /// <summary>
            /// Fixed record length for this layout. It is a literal and is not computed from any
            /// list of field offsets.
            /// </summary>
            public override int RecordSize
            {
                get { return 768; }
            }

            /// <summary>
            /// Parameterless constructor; only the base's parameterless setup runs.
            /// </summary>
            public v1501()
            {
            }

            /// <summary>
            /// Passes the database server instance and the required-file flag to the base
            /// unchanged; this class stores nothing itself.
            /// </summary>
            public v1501(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired)
            {
            }

            /// <summary>
            /// Same as the server-instance overload, except the base receives a message logger.
            /// </summary>
            public v1501(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired)
            {
            }

            /// <summary>
            /// Forwards only the required-file flag.
            /// </summary>
            public v1501(bool fileIsRequired)
                : base(fileIsRequired)
            {
            }

            /// <summary>
            /// Appends the converters that take data from this layout to mdVersionTarget, in the
            /// order they must run, each one a single version step. The branches are tested top to
            /// bottom and the first match returns, so the range tests depend on the integer order
            /// of the enum values. A target that matches no branch empties the list instead of
            /// adding to it.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                #region "copy to versions before v13.02"
                // Every downward chain begins with 1402From1501 and walks one version at a time.
                // This is the longest one: seven steps, ending in 0901From1101.
                if ((int)mdVersionTarget < (int)MailDatVersionIDTypes._2011_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                    return;
                }
                #endregion
                #region "copy to v13.02"
                // Same downward chain as the branch above, but it stops one step earlier, after
                // 1101From1102, giving six steps.
                if (mdVersionTarget == MailDatVersionIDTypes._2011_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    return;
                }
                #endregion
                #region "copy to v12.02 or v12.01"
                // Inclusive range from _2011_2 through _2012_1, so every enum value between them
                // gets this five-step chain ending in 1102From1202.
                if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes._2011_2
                    && (int)mdVersionTarget <= (int)MailDatVersionIDTypes._2012_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    return;
                }
                #endregion
                #region "copy to v11.02"
                // Four steps, ending in 1202From1301.
                if (mdVersionTarget == MailDatVersionIDTypes._2012_2)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    return;
                }
                #endregion
                #region "copy to v11.01"
                // Three steps, ending in 1301From1401.
                if (mdVersionTarget == MailDatVersionIDTypes._2013_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    return;
                }
                #endregion
                #region "copy to v14.01"
                // Two steps: 1402From1501, then 1401From1402.
                if (mdVersionTarget == MailDatVersionIDTypes.v1401)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    return;
                }
                #endregion
                #region "copy to v14.02"
                // Direct one-step case. For example, a v1402 target leaves a single entry, the SQL
                // from GetSqlCopyDataToMailDatVersion1402From1501.
                if (mdVersionTarget == MailDatVersionIDTypes.v1402)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1501());
                    return;
                }
                #endregion
                #region "copy from 15-1 to 17-1"
                // Upward chains start here. They begin with 1701From1501 instead of any of the
                // downward converters.
                if (mdVersionTarget == MailDatVersionIDTypes.v1701)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    return;
                }
                // Half-open range: v1801 is included and v2101 is not. Targets in it get two steps
                // and stop after 1801From1701.
                if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.v1801
                    && (int)mdVersionTarget < (int)MailDatVersionIDTypes.v2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                    return;
                }
                // Open-ended: v2101 and every value ordered after it get the three-step chain,
                // which ends in 2101From1801.
                if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes.v2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                    return;
                }
                #endregion
                // Reached only when no branch matched. The branches append to the list, but this
                // line removes every entry, including any that were present before the call.
                _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Stores the names and the compliance level before any Set call, so those values are
            /// already in place when the setup steps run in the order shown.
            /// </summary>
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;
                // The field mapping is built first, so FieldMapping is filled before any of the
                // SQL setters are called.
                SetFieldMapping();
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                SetSqlPostImportToTempTable();
                // Output column list: the fixed-length field expression from
                // GetSqlFixedLengthMDString, followed by three key columns of the final table.
                // With TableNameFinal set to CSM, the appended text is
                // ,[CSM].[CSMID],[CSM].[SegmentID],[CSM].[ContainerID].
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" +
                    TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";
            }
        }
        #endregion
        #endregion

        #region MailDat_14_2
        public partial class v1402 : CSM
        {
            /// <summary>
            /// Uses the same chain-building scheme as v1501. Here every downward chain starts one
            /// step lower, at 1401From1402, and every upward chain starts with 1501From1402 before
            /// reusing the converters that v1501 uses.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
            {
                #region "copy to versions before v13.02"
                // Longest downward chain: six steps, from 1401From1402 down to 0901From1101.
                if ((int)mdVersionTarget < (int)MailDatVersionIDTypes._2011_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion0901From1101());
                    return;
                }
                #endregion
                #region "copy to v13.02"
                // Five steps, ending in 1101From1102.
                if (mdVersionTarget == MailDatVersionIDTypes._2011_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From1102());
                    return;
                }
                #endregion
                #region "copy to v12.02 or v12.01"
                // Inclusive range from _2011_2 through _2012_1; four steps, ending in
                // 1102From1202.
                if ((int)mdVersionTarget >= (int)MailDatVersionIDTypes._2011_2
                    && (int)mdVersionTarget <= (int)MailDatVersionIDTypes._2012_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1202());
                    return;
                }
                #endregion
                #region "copy to v11.02"
                // Three steps, ending in 1202From1301.
                if (mdVersionTarget == MailDatVersionIDTypes._2012_2)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1301());
                    return;
                }
                #endregion
                #region "copy to v11.01"
                // Two steps, ending in 1301From1401.
                if (mdVersionTarget == MailDatVersionIDTypes._2013_1)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1401());
                    return;
                }
                #endregion
                #region "copy to v14.01"
                // Single step, 1401From1402.
                if (mdVersionTarget == MailDatVersionIDTypes.v1401)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1402());
                    return;
                }
                #endregion
                #region "copy to v15-1"
                // One step up. For example, a v1501 target leaves a single entry, the SQL from
                // GetSqlCopyDataToMailDatVersion1501From1402.
                if (mdVersionTarget == MailDatVersionIDTypes.v1501)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    return;
                }
                #endregion
                #region "copy to v17-1"
                // Two steps: 1501From1402 first, then 1701From1501. The list order is the order in
                // which they are meant to run.
                if (mdVersionTarget == MailDatVersionIDTypes.v1701)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    return;
                }
                #endregion
                // Half-open range, as in v1501: v1801 is in and v2101 is out. Three steps, ending
                // in 1801From1701.
                if ((int) mdVersionTarget >= (int) MailDatVersionIDTypes.v1801
                    && (int) mdVersionTarget < (int) MailDatVersionIDTypes.v2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                    return;
                }
                // Open-ended: v2101 or any later value gets four steps, 1501From1402,
                // 1701From1501, 1801From1701 and 2101From1801, in that order.
                if ((int) mdVersionTarget >= (int) MailDatVersionIDTypes.v2101)
                {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1701());
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1801());
                    return;
                }
                // Reached only when no branch matched; it removes every entry rather than
                // appending.
                _listSqlCopyDataToDifferentMailDatVersion.Clear();
            }

            /// <summary>
            /// Same sequence as the v1501 override: store the names and the level, build
            /// FieldMapping, run the SQL setters, then compose the output column list.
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
                // The three key columns appended here are qualified with TableNameFinal, not
                // TableNameTemp.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" +
                    TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";
            }

            /// <summary>
            /// Describes the fixed-width record as FieldData entries, each holding a start
            /// position, a width, a column name and the id string from the header comment. Entries
            /// are added in record order, and a field's position comes only from where its call
            /// sits in this sequence.
            /// </summary>
            public override void SetFieldMapping()
            {
                // Running offset. Each colPos += size inside an argument adds the width of the
                // entry above and passes the new total as the next start.
                var colPos = 0;
                //                                 startPos              fieldSize   column name                    itgr_file_fd_id                                                                                      
                FieldMapping.Add(new FieldData(colPos, COLUMN_SIZE_8, "JobID", "1001"));
                // Invariant: the constant added on each line must equal the width given on the
                // line above, or this start and every later one shifts. Trace: JobID starts at 0,
                // SegmentID at COLUMN_SIZE_8, and ContainerType at COLUMN_SIZE_8 + COLUMN_SIZE_4.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_4, COLUMN_SIZE_2, "ContainerType", "1005"));
                // ContainerID starts at COLUMN_SIZE_8 + COLUMN_SIZE_4 + COLUMN_SIZE_2, the three
                // widths before it added together.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_2, COLUMN_SIZE_6, "ContainerID", "1006"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_6, COLUMN_SIZE_6, "DisplayContainerID", "1101"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_6, COLUMN_SIZE_9, "ContainerGroupID", "1102"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_9, COLUMN_SIZE_6, "ContainerDestZip", "1103"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_6, COLUMN_SIZE_2, "ContainerLevel", "1104"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_2, COLUMN_SIZE_6, "EntryPoint", "1105"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_6, COLUMN_SIZE_2, "EntryPointFacilityType", "1106"));
                // The id strings are not in ascending order through the list, so reordering by id
                // would change the layout; placement follows the call order alone.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_2, COLUMN_SIZE_9, "EPDeliveryLocaleKey", "1167"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_9, COLUMN_SIZE_9, "EPDeliveryZip4", "1168"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_9, COLUMN_SIZE_6, "ParentContainerID", "1109"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_6, COLUMN_SIZE_10, "TruckDispatchNumber", "1110"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_10, COLUMN_SIZE_2, "StopDesignator", "1111"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_2, COLUMN_SIZE_15, "ReservationNumber", "1112"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_15, COLUMN_SIZE_8, "ContainerShipDate", "1113"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_5, "ContainerShipTime", "1164"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_5, COLUMN_SIZE_8, "ScheduledPickUpDate", "1177"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_5, "ScheduledPickUpTime", "1178"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_5, COLUMN_SIZE_8, "ScheduledInHomeDate", "1115"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_1, "AdditionalInHomeRange", "1116"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_8, "ScheduledInductionDate", "1117"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_5, "ScheduledInductionTime", "1118"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_5, COLUMN_SIZE_8, "ActualInductionDate", "1179"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_5, "ActualInductionTime", "1180"));
                // The date entry comes before the time entry even though its id string is the
                // higher one; again, only call order sets position.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_5, COLUMN_SIZE_8, "PostageStatementMailingDate", "1184"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_5, "PostageStatementMailingTime", "1183"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_5, COLUMN_SIZE_8, "NumberOfCopies", "1120"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_8, "NumberOfPieces", "1121"));
                // TotalWeight and UniqueContainerID share the same width constant, so the +=
                // COLUMN_SIZE_12 on the next line steps past TotalWeight.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_12, "TotalWeight", "1122"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_12, COLUMN_SIZE_12, "UniqueContainerID", "1123"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_12, COLUMN_SIZE_1, "ContainerStatus", "1124"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_1, "IncludedInOtherDocument", "1181"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_1, "UpgradeableMailpiece", "1125"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_1, "TrayPrepType", "1126"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_10, "TransShipLadingNo", "1130"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_10, COLUMN_SIZE_1, "SiblingFlag", "1132"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_6, "SiblingRefID", "1133"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_6, COLUMN_SIZE_8, "PostageGroupingID", "1136"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_12, "ContainerGrossWgt", "1137"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_12, COLUMN_SIZE_3, "ContainerHeight", "1139"));
                // ConfirmBarcode is COLUMN_SIZE_20 wide, and the next line adds exactly that width
                // before TransportationDUNSNo starts.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_3, COLUMN_SIZE_20, "ConfirmBarcode", "1141"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_20, COLUMN_SIZE_15, "TransportationDUNSNo", "1142"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_15, COLUMN_SIZE_9, "FASTContentID", "1162"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_9, COLUMN_SIZE_12, "FASTSchedulerID", "1163"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_12, COLUMN_SIZE_1, "USPSPickUp", "1171"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_3, "CSATripID", "1175"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_3, COLUMN_SIZE_8, "ScheduledShipDate", "1172"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_5, "ScheduledShipTime", "1173"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_5, COLUMN_SIZE_12, "DMMSectionDefiningPrep", "1147"));
                // The label fields form a contiguous block. Each line adds the previous label's
                // width: COLUMN_SIZE_24 after the barcode, then the COLUMN_SIZE_30 lines.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_12, COLUMN_SIZE_24, "LabelBarcodeChar24", "1150"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_24, COLUMN_SIZE_30, "LabelDestLine1", "1152"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_30, COLUMN_SIZE_30, "LabelDestLine2", "1153"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_30, COLUMN_SIZE_30, "LabelContentsLine1", "1154"));
                // LabelContentsLine2 is narrower, at COLUMN_SIZE_20, than the label lines around
                // it, and the next start adds exactly that width.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_30, COLUMN_SIZE_20, "LabelContentsLine2", "1155"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_20, COLUMN_SIZE_30, "LabelEntryOriginLine", "1156"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_30, COLUMN_SIZE_40, "LabelUserInfoLine1", "1157"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_40, COLUMN_SIZE_40, "LabelUserInfoLine2", "1158"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_40, COLUMN_SIZE_4, "LabelCINCode", "1159"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_4, COLUMN_SIZE_20, "UserOptionField", "1176"));
                // eInductionIndicator follows UserOptionField by that field's COLUMN_SIZE_20
                // width.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_20, COLUMN_SIZE_1, "eInductionIndicator", "1186"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_10, "CSAAgreementID", "1187"));
                // The eight date fields here and below all use COLUMN_SIZE_8, so each start is the
                // previous start plus COLUMN_SIZE_8.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_10, COLUMN_SIZE_8, "PresortLabelingListEffectiveDate", "1189"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_8, "LastUsedLabelingListEffectiveDate", "1190"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_8, "PresortCityStatePublicationDate", "1191"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_8, "LastUsedCityStatePublicationDate", "1192"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_8, "PresortZoneChartMatrixPublicationDate", "1193"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_8, "LastUsedZoneChartMatrixPublicationDate", "1194"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_8, "LastUsedMailDirectionPublicationDate", "1195"));
                // SupplementalPhysicalContainerID ends the date run; its start adds the last
                // date's COLUMN_SIZE_8.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_8, COLUMN_SIZE_6, "SupplementalPhysicalContainerID", "1196"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_6, COLUMN_SIZE_1, "AcceptMisshipped", "1188"));
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_12, "eInductionMisshippedContainerPayerCRID", "1197"));
                // RecordStatus, Reserved and ClosingCharacter close the record. Each start is the
                // sum of every earlier width in the list.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_12, COLUMN_SIZE_1, "RecordStatus", "2000"));
                // Reserved is the widest entry, COLUMN_SIZE_67, and adding that width is what
                // moves colPos onto ClosingCharacter.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_1, COLUMN_SIZE_67, "Reserved", "1134"));
                // Last field. Its start is the total of all preceding widths, so the full record
                // spans that total plus COLUMN_SIZE_1.
                FieldMapping.Add(new FieldData(colPos += COLUMN_SIZE_67, COLUMN_SIZE_1, "ClosingCharacter", "9999"));
            }
        }
        #endregion
    }
}
