/*
 * Builds the SQL filters, record ordering and fixed-width field layout for MCR records, and
 * rewrites their key columns during a merge. Both split queries return distinct fixed-length rows
 * joined to SEG through SegmentID, under a condition built by MDSqlQueries. The renumbering
 * methods rely on JobID being read first and map ComponentID and HostStmtComponentID through
 * GetCPTID, MailPieceUnitID through GetMPUID, the three MPA fields through GetMPAID and SegmentID
 * through GetSEGID, all under the original job. The nested v0901 class fixes the 100-character
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;

using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    public abstract class MCR : MailDatTableImportBase
    {
        #region Public properties...

        public override int BlockSize
        {
            get { return 10000; }
        }

        public override MDFiles TableNameType
        {
            get { return MDFiles.MCR; }
        }

        #endregion Public properties...


        #region Public methods...

        public MCR()
        {
        }
        public MCR(string dbServerInstance, bool fileIsRequired)
            : base(dbServerInstance, fileIsRequired)
        {
        }
        public MCR(MDMessageLogger msgLogger, bool fileIsRequired)
            : base(msgLogger, fileIsRequired)
        {
        }
        public MCR(bool fileIsRequired)
            : base(fileIsRequired)
        {
        }
        
        // GetSQLCustomSplitTrayLevelForFlatFile...
        public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
        {
            // The comma join with SEG on SegmentID repeats an MCR row once per matching SEG row.
            // DISTINCT collapses those repeats, and since the output includes MCRID, each MCR
            // record appears once.
            return ("SELECT DISTINCT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + this.TableNameFinal + ",SEG" + Environment.NewLine +
                " WHERE " + this.TableNameFinal + ".SegmentID=SEG.SegmentID and " + MDSqlQueries.GetSQLCustomSplitTrayLevelMPUID(customSplitName, customTrayLevel, listOfCsmContainerLevels));
        }

        // GetSQLSplitByWBSPForFlatFile...
        // Rev 8.0.2.23
        public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
        {
            // Same SEG join and DISTINCT as the custom split query, with the condition built from
            // the split name and user options instead.
            return ("SELECT DISTINCT " + this.SqlFixedLengthOutputString + Environment.NewLine +
                " FROM " + this.TableNameFinal + ",SEG" + Environment.NewLine +
                " WHERE " + this.TableNameFinal + ".SegmentID=SEG.SegmentID and " + MDSqlQueries.GetSQL_WBSP_MPUID(customSplitName, userOptions));
        }

        // SqlClauseOrderRecordsBy...
        public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
        {
            // With TableNameFinal MCR, true gives " order by MCR.[MCRID]" and false gives " order
            // by MCR.[SegmentID],MCR.[MailPieceUnitID],MCR.[ComponentID]". The leading space lets
            // the clause be appended straight after other SQL.
            string sqlOrderRecordsBy = " order by ";

            if (usePrimaryKey)
                sqlOrderRecordsBy = (sqlOrderRecordsBy +
                                        TableNameFinal + ".[MCRID]");
            else
                sqlOrderRecordsBy = (sqlOrderRecordsBy +
                                        TableNameFinal + ".[SegmentID]," +
                                        TableNameFinal + ".[MailPieceUnitID]," +
                                        TableNameFinal + ".[ComponentID]");

            return sqlOrderRecordsBy;
        }


        // GetMergeRenumberedFieldValue...
        protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
        {
            // When fields arrive in FieldMapping order, JobID at position 0 sets MDJobIDOrig
            // before any key lookup. Two component fields share GetCPTID and three MPA fields
            // share GetMPAID, each mapped under the original job. Fields such as
            // HostIndicatorAdComp, RecordStatus and Reserved pass through unchanged.
            switch (FieldMapping[fieldPosition].NameUpperCase)
            {
                case "JOBID":
                    MDJobIDOrig = fieldDataIn;
                    fieldDataOut = MDJobIDMerge;
                    break;
                case "COMPONENTID":
                case "HOSTSTMTCOMPONENTID":
                    fieldDataOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldDataIn);
                    break;
                case "MAILPIECEUNITID":
                    fieldDataOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldDataIn);
                    break;
                case "ADDITIONALPOSTAGEMPAID":
                case "POSTAGEADJMPAID":
                case "PRIMARYMPAID":
                    fieldDataOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldDataIn);
                    break;
                case "SEGMENTID":
                    fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);
                    break;
                default:
                    fieldDataOut = fieldDataIn;
                    break;
            }
        }

        // GetMergeRenumberUpdateStatements...
        public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
        {
            string fieldDataIn = null;
            string fieldDataOut = null;

            // updateStatement is a buffer reused for every row, so it is cleared before the prefix
            // is written; updateStatements collects the finished statements.
            updateStatement.Remove(0, updateStatement.Length);
            updateStatement.Append("Update " + TableNameFinal + " set ");

            // Add fields to where PK equals clause...
            for (int i = 0; i < fieldCount; i++)
            {
                // The cast assumes each column up to fieldCount is a string (a null reads as
                // empty) in FieldMapping order.
                fieldDataIn = dataReaderIn.IsDBNull(i) ? "" : (string)dataReaderIn[i];

                // Seven key columns can each add a SET clause, and only when the renumbered value
                // differs from the stored one. JobID only records the original job used by every
                // lookup.
                switch (FieldMapping[i].NameUpperCase)
                {
                    case "JOBID":
                        MDJobIDOrig = fieldDataIn;
                        break;
                    case "COMPONENTID":
                        // A null lookup result differs from the input and is written as an empty
                        // string. Single quotes are doubled so each value stays one SQL string
                        // literal.
                        fieldDataOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("ComponentID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                    case "HOSTSTMTCOMPONENTID":
                        fieldDataOut = MDRenumberedKeys.GetCPTID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("HostStmtComponentID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                    case "MAILPIECEUNITID":
                        fieldDataOut = MDRenumberedKeys.GetMPUID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("MailPieceUnitID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                    case "ADDITIONALPOSTAGEMPAID":
                        fieldDataOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("AdditionalPostageMPAID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                    case "POSTAGEADJMPAID":
                        fieldDataOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("PostageAdjMPAID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                    case "PRIMARYMPAID":
                        fieldDataOut = MDRenumberedKeys.GetMPAID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("PrimaryMPAID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                    case "SEGMENTID":
                        fieldDataOut = MDRenumberedKeys.GetSEGID(MDJobIDOrig, fieldDataIn);

                        // Do we need to update this field?
                        if (fieldDataOut != fieldDataIn)
                            updateStatement.AppendFormat("SegmentID='{0}',", (fieldDataOut ?? "").Replace("'", "''"));
                        break;
                }
            }

            // Check if some fields need to be updated explicity...
            if (updateStatement.Length > ("Update " + TableNameFinal + " set ").Length)
            {
                // This runs only when at least one SET clause was added: the trailing comma is
                // dropped and the row's MCRID keys the WHERE. For example, SegmentID 0003
                // renumbered to 0007 and PrimaryMPAID 0000000001 to 0000000009 gives: Update MCR
                // set SegmentID='0007',PrimaryMPAID='0000000009' where MCRID=5; The clause order
                // follows FieldMapping.
                updateStatement.Remove(updateStatement.Length - 1, 1);
                updateStatement.AppendFormat(" where MCRID={0};", (int)dataReaderIn["MCRID"]);
                updateStatements.Append(updateStatement.ToString());
            }
        }

        #endregion Public methods...

        public class v0901 : MCR
        {
            #region Public properties...

            public override string MDVersion
            {
                get { return "09-1"; }
            }

            public override int RecordSize
            {
                // 100 is the end of the last field: ClosingCharacter starts at offset 99 and is 1
                // wide.
                get { return 100; }
            }

            #endregion Public properties...


            #region Public methods...

            public v0901(string dbServerInstance, bool fileIsRequired)
                : base(dbServerInstance, fileIsRequired) { }
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired)
                : base(msgLogger, fileIsRequired) { }
            public v0901(bool fileIsRequired) : base(fileIsRequired) { }

            // InitTableInfo...
            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
            {
                // The table names must be set before SqlFixedLengthOutputString is built at the
                // end, because each column appended there embeds TableNameFinal.
                DBName = dbName;
                TableNameTemp = tableNameTemp;
                TableNameFinal = tableNameFinal;
                MDComplianceLevel = mdComplianceLevel;

                // Offsets chain without gaps (0+8=8, 8+4=12, 12+5=17, ... 64+1=65, 65+34=99).
                // Changing a width means shifting every later offset and RecordSize together.
                FieldMapping.Add(new FieldData(0,  8, "JobID", "1001"));
                FieldMapping.Add(new FieldData(8,  4, "SegmentID", "1002"));
                FieldMapping.Add(new FieldData(12, 5, "MailPieceUnitID", "1003"));
                FieldMapping.Add(new FieldData(17, 8, "ComponentID", "1004"));
                FieldMapping.Add(new FieldData(25, 10, "PrimaryMPAID", "1102"));
                FieldMapping.Add(new FieldData(35, 10, "AdditionalPostageMPAID", "1103"));
                FieldMapping.Add(new FieldData(45, 8, "HostStmtComponentID", "1104"));
                FieldMapping.Add(new FieldData(53, 1, "HostIndicatorAdComp", "1105"));
                FieldMapping.Add(new FieldData(54, 10, "PostageAdjMPAID", "1106"));
                FieldMapping.Add(new FieldData(64, 1, "RecordStatus", "2000"));
                FieldMapping.Add(new FieldData(65, 34, "Reserved", "1101"));
                FieldMapping.Add(new FieldData(99, 1, "ClosingCharacter", "9999"));

                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();
                // MCRID and the three sort keys are appended as table-qualified columns after the
                // fixed-length expression. A reader over this select then has MCRID by name, as
                // GetMergeRenumberUpdateStatements needs, plus the columns used by
                // SqlClauseOrderRecordsBy.
                SqlFixedLengthOutputString = (GetSqlFixedLengthMDString() +
                    ",[" + TableNameFinal + "].[MCRID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[MailPieceUnitID],[" + TableNameFinal + "].[ComponentID]");
            }

            #endregion Public methods...
        }
    }
}
