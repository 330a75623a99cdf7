/*
 * Splits one record table into several flat-file outputs, one per split key, by building a SQL
 * SELECT for each key and writing the rows it returns. Each of the four methods walks a list from
 * _Context.SplitData and stops early if the worker reports cancellation. For each key it picks a
 * query by _Context.Table.TableNameType, then names the output, writes it, stores the row count
 * and updates the shared _CurrentSplits, _TotalSplits and _PctRead progress fields. HDR skips the
 * query and goes through WriteFlatFileToDiskHDR, while CSM also passes its FROM/WHERE text to
 * WriteChangesLogFileCSM. The methods differ only in the split key: mail piece unit and segment,
 * pallet container group, entry point ZIP and facility type, or Auto versus other handling.
 */
using System;
using System.Linq;

using daltebex.CommonX;
using Enumerations = daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;


namespace daltebex.DABOEF
{
	public partial class MDImportManager : MailDatCore
	{
        internal partial class ThreadSplitTable
        {
            /// <summary>
            /// Writes one output per "MPU|Segment" entry in SplitList, each holding only the
            /// current table's rows tied to that mail piece unit and segment. Returns the result of
            /// the last write it made, or false if the list is empty or cancellation comes before
            /// any write.
            /// </summary>
            private bool SplitByMPU(string softwareVersion)
            {
                // Overwritten by each write, so an earlier failed split does not show in the
                // return value if a later one succeeds.
                bool ret = false;
                string sqlQuery = string.Empty;
                string tableNameDB = _Context.Table.TableNameFinal;
                // Holds the CSM FROM/WHERE text so the same filter can be handed to
                // WriteChangesLogFileCSM after the CSM output is written. For other tables it
                // stays empty.
                string zzzzz = string.Empty;

                // Sets the progress total used in the _PctRead percentage below. With an empty
                // list the loop never runs, so the division by _TotalSplits is never reached with
                // zero.
                _TotalSplits = _Context.SplitData.SplitList.Count;

                // Reset so that progress counts from zero for this table's pass.
                _CurrentSplits = 0;

                foreach (string id in _Context.SplitData.SplitList)
                {
                    // Checked before each key, so a cancel stops at the boundary between two
                    // files. Files already written stay, and ret keeps the last write's result.
                    if (_Context.WorkerProcessingCanceled())
                    {
                        break;
                    }
                    sqlQuery = string.Empty;
                    // Each entry must split into at least two pipe-delimited parts. Fewer parts
                    // make the items[1] index throw.
                    string[] items = GetPipeDelimitedStrings(id);
                    string first = items[0].Trim();
                    string second = items[1].Trim();
                    // Built from the trimmed values before escaping, so the file name uses the raw
                    // text. For example, "A1 |S2" gives "A1S2".
                    string idBoth = first + second;
                    // Only the escaped copies are spliced into the quoted SQL literals below.
                    // idBoth keeps the unescaped form.
                    first = EscapeSqlLiteral(first);
                    second = EscapeSqlLiteral(second);

                    // Table types with no case here leave sqlQuery empty, so nothing is written
                    // for them.
                    switch (_Context.Table.TableNameType)
                    {
                        case Enumerations.MDFiles.CPT:
                        case Enumerations.MDFiles.CCR:
                            // CPT and CCR rows are reached through MCR. MCR is filtered by MPU and
                            // segment, and the current table is tied to it by the component-ID
                            // relation fragment.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",MCR WHERE MCR.MailPieceUnitID='" + first + "' AND MCR.SegmentID='" + second + "' " + GetSQLCurrentTableComponentIDRelationByMCR();
                            break;
                        case Enumerations.MDFiles.CQT:
                        case Enumerations.MDFiles.CHR:
                        case Enumerations.MDFiles.SFR:
                            // These tables are filtered through CSM by segment, and CSM is joined
                            // to the current table on container ID.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM WHERE MailPieceUnitID='" + first + "' and CSM.SegmentID='" + second + "' " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.CSM:
                            // Picks CSM rows for the segment whose container, or whose
                            // SiblingRefID, matches a container or parent container listed for
                            // this MPU in ContainerIDsForMPUIDs. The SiblingRefID<>'' test keeps
                            // blank sibling references from matching blank parent IDs.
                            zzzzz = " FROM CSM WHERE SegmentID='" + second + "' " +
                                    "AND ( " +
                                    "ContainerID in ( Select ContainerID from ContainerIDsForMPUIDs where MailPieceUnitID='" + first + "' )  " +
                                    "or SiblingRefID in ( Select ContainerID from ContainerIDsForMPUIDs where MailPieceUnitID='" + first + "' )  " +
                                    "or ContainerID in ( Select ParentContainerID from ContainerIDsForMPUIDs where MailPieceUnitID='" + first + "' )  " +
                                    "or (SiblingRefID<>'' and SiblingRefID in (select ParentContainerID from ContainerIDsForMPUIDs where MailPieceUnitID='" + first + "')))";
                            // This is the only case that selects without DISTINCT, so it returns
                            // each CSM row the filter matches.
                            sqlQuery = "SELECT " + _Context.Table.SqlFixedLengthOutputString + zzzzz;
                            break;

                        case Enumerations.MDFiles.HDR:
                            {
                                // HDR has no query. The header file is written directly, keyed by
                                // the raw pipe-delimited id, and this log line is emitted once per
                                // split.
                                _Context.LogMessageInfo("Generated split files for MPU '" + idBoth.TrimEnd() + "'.", true);
                                // The output name is set before the write so the header lands in
                                // this split's file.
                                BuildOutputFileName(idBoth);
                                _CurrentSplits++;
                                ret = WriteFlatFileToDiskHDR(id);
                                // Progress is a whole percentage. For example, the 3rd of 8 splits
                                // gives 300/8 = 37.5, which Math.Round rounds to even, giving 38.
                                _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);

                                // Cleared so the shared write block after the switch is skipped.
                                // No row count is recorded for HDR.
                                sqlQuery = string.Empty;
                            }
                            break;

                        case Enumerations.MDFiles.MPU:
                        case Enumerations.MDFiles.MCR:
                        case Enumerations.MDFiles.RMS:
                        case Enumerations.MDFiles.SFB:
                            // These tables carry MailPieceUnitID and SegmentID themselves, so they
                            // are filtered directly with no join.
                            sqlQuery = "SELECT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + " WHERE MailPieceUnitID='" + first + "' AND SegmentID='" + second + "' ";
                            break;
                        case Enumerations.MDFiles.OCI:
                        case Enumerations.MDFiles.ACS:
                        case Enumerations.MDFiles.EPD:
                        case Enumerations.MDFiles.CPS:
                        case Enumerations.MDFiles.CDS:
                            // The current table is reached through CSM for the segment and CQT for
                            // the MPU. Two relation fragments link CQT to CSM and CSM to the
                            // current table.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT WHERE CSM.SegmentID='" + second + "' AND CQT.MailPieceUnitID='" + first + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.MPA:
                            // The FROM clause names MPA literally, and MPA rows are tied to the
                            // matching MCR rows through the MPA-ID relation fragment.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MPA,MCR WHERE MCR.MailPieceUnitID='" + first + "' AND MCR.SegmentID='" + second + "' " + GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case Enumerations.MDFiles.MSR:
                            // MSR is matched to CSM on TraySackID = ContainerID as well as through
                            // the segment relation.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MSR,CQT,CSM WHERE CSM.SegmentID='" + second + "' AND CQT.MailPieceUnitID='" + first + "' AND " + tableNameDB + ".TraySackID=CSM.ContainerID " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.PQT:
                        case Enumerations.MDFiles.ICR:
                        case Enumerations.MDFiles.WSR:
                        case Enumerations.MDFiles.SNR:
                        case Enumerations.MDFiles.PSR:
                            // These tables are tied to CQT through its database ID, and CQT is
                            // tied to CSM by container ID.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT WHERE CSM.SegmentID='" + second + "' AND CQT.MailPieceUnitID='" + first + "' " + GetSQLCurrentTableCQTDBIDRelationByCQT() + " " + GetSQLContainerIDRelationByCQTByCSM();
                            break;
                        case Enumerations.MDFiles.SEG:
                        case Enumerations.MDFiles.PAR:
                            // SEG and PAR are linked to CSM by segment ID, and CSM is also joined
                            // to CQT by container.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT WHERE CSM.SegmentID='" + second + "' AND CQT.MailPieceUnitID='" + first + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.PDR:
                        case Enumerations.MDFiles.PBC:
                        case Enumerations.MDFiles.PLR:
                            // The piece-detail helper supplies the SELECT and joins. Only the
                            // WHERE is added here, filtering on PD.MailPieceUnit_ID and
                            // CSM.SegmentID.
                            sqlQuery = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID() + " WHERE CSM.SegmentID='" + second + "' and PD.MailPieceUnit_ID='" + first + "'";
                            break;
                        case Enumerations.MDFiles.RMR:
                        case Enumerations.MDFiles.RMB:
                            // Same filter as the piece-detail tables, but built on the RMR join
                            // helper.
                            sqlQuery = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID() + " WHERE CSM.SegmentID='" + second + "' and PD.MailPieceUnit_ID='" + first + "'";
                            break;
                    }


                    // An empty query means HDR (already written) or a table type with no case, so
                    // no file is produced.
                    if (!string.IsNullOrEmpty(sqlQuery))
                    {
                        // The file name is built from the same unescaped key as the HDR output, so
                        // every table for one split shares one name stem.
                        BuildOutputFileName(idBoth);
                        // Incremented before the write, so _PctRead counts a split once its write
                        // has run.
                        _CurrentSplits++;
                        ret = WriteSingleFile(sqlQuery);
                        // Called after WriteSingleFile, so _SplitRowsWritten is read once this
                        // split's write has finished. The count is stored under the full
                        // pipe-delimited id.
                        SetSplitTotalRecordCount(id, _SplitRowsWritten);
                        _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);

                    }

                    // Runs for every CSM key, even after a write, using the same FROM/WHERE text
                    // that selected the CSM rows.
                    if (_Context.Table.TableNameType == Enumerations.MDFiles.CSM)
                        WriteChangesLogFileCSM(zzzzz);
                }
                return ret;
            }

            /// <summary>
            /// Writes one output per pallet in ListOfPalletContainerCompositeIDs. Each pallet's
            /// file holds the rows for all of its pipe-delimited container IDs, selected with an IN
            /// list.
            /// </summary>
            private bool SplitByPalletContainer(string softwareVersion)
            {
                bool ret = false;
                string sqlQuery = string.Empty;
                string tableNameDB = _Context.Table.TableNameFinal;
                string zzzzz = string.Empty;

                // The progress total is taken from SplitList, while the loop below walks
                // ListOfPalletContainerCompositeIDs.
                _TotalSplits = _Context.SplitData.SplitList.Count;

                _CurrentSplits = 0;

                foreach (CsmContainerIdDisplayIdPair idPair in _Context.SplitData.ListOfPalletContainerCompositeIDs)
                {
                    if (_Context.WorkerProcessingCanceled())
                    {
                        break;
                    }
                    sqlQuery = string.Empty;
                    string cids = string.Empty;

                    // ContainerId holds the pipe-delimited container IDs used in SQL.
                    // ContainerIdDisplay holds the matching display form used for the file name
                    // and log.
                    string thisContainerIdFullText = idPair.ContainerId;
                    string thisContainerIdFullTextForDisplay = idPair.ContainerIdDisplay;

                    string[] thisContaineridFullTextArray = GetPipeDelimitedStrings(thisContainerIdFullText);
                    string[] thisContaineridFullTextArrayForDisplay = GetPipeDelimitedStrings(thisContainerIdFullTextForDisplay);

                    // The display name is the first part joined to the last part. For example,
                    // "P1|C2|C3" gives "P1-C3", and a single part such as "P1" stays "P1".
                    string idForDisplay = thisContaineridFullTextArrayForDisplay[0];
                    if (1 < thisContaineridFullTextArrayForDisplay.Length)
                    {
                        idForDisplay += "-" + thisContaineridFullTextArrayForDisplay[thisContaineridFullTextArrayForDisplay.Length - 1];
                    }


                    //NOTE: The pallet is written in a single file, so a GROUP of containerIDs separated by commas is used
                    //      It will be building a where IN clause
                    foreach (string id in thisContaineridFullTextArray)
                    {
                        // Each ID is escaped, quoted and followed by a comma. For example, a and b
                        // build "'a','b',".
                        cids = cids + "'" + EscapeSqlLiteral(id) + "',";
                    }
                    // Drops the trailing comma, so "'a','b'," becomes "'a','b'" for the IN list.
                    cids = StringHelpers.Left(cids, cids.Length - 1);

                    switch (_Context.Table.TableNameType)
                    {
                        case Enumerations.MDFiles.CPT:
                        case Enumerations.MDFiles.CCR:
                            // The pallet's CSM containers lead to CQT, then to MCR by MPU and
                            // segment, then to the current table by component ID.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT,MCR WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids) + " " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " + GetSQLCurrentTableComponentIDRelationByMCR();
                            break;
                        case Enumerations.MDFiles.OCI:
                        case Enumerations.MDFiles.CQT:
                        case Enumerations.MDFiles.CHR:
                        case Enumerations.MDFiles.ACS:
                        case Enumerations.MDFiles.EPD:
                        case Enumerations.MDFiles.SFR:
                        case Enumerations.MDFiles.CPS:
                        case Enumerations.MDFiles.CDS:
                            // These container-level tables need only CSM, filtered to the pallet's
                            // containers and joined on container ID. The helper's text is appended
                            // right after "in" with no space.
                            sqlQuery = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids) + " " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.CSM:
                            // Unlike the MPU split, this picks only the CSM rows whose ContainerID
                            // is in the pallet list, with no sibling or parent expansion.
                            zzzzz = " FROM CSM WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids);
                            sqlQuery = "SELECT " + _Context.Table.SqlFixedLengthOutputString + zzzzz;
                            break;

                        case Enumerations.MDFiles.HDR:
                            // The log and the file name use the display form, but the header write
                            // and the row count are keyed by the full pipe-delimited ContainerId.
                            _Context.LogMessageInfo("Generated split files for pallet container ID '" + idForDisplay + "'.", true);
                            BuildOutputFileName(idForDisplay);
                            _CurrentSplits++;
                            ret = WriteFlatFileToDiskHDR(thisContainerIdFullText);
                            _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);

                            sqlQuery = string.Empty;

                            break;

                        case Enumerations.MDFiles.MPU:
                        case Enumerations.MDFiles.MCR:
                        case Enumerations.MDFiles.RMS:
                        case Enumerations.MDFiles.SFB:
                            // MPU-level tables are reached from the pallet's containers through
                            // CQT, then by MailPieceUnitID and SegmentID.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids) + " " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableMailPieceUnitIDSegmentIDRelationByCQTByCSM();
                            break;
                        case Enumerations.MDFiles.MPA:
                            // MPA needs the full CSM to CQT to MCR to MPA chain, because it
                            // relates to containers only through MCR.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MPA,CSM,CQT,MCR WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids) + " " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " + GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case Enumerations.MDFiles.MSR:
                            // Unlike the MPU split, MSR here is tied to CSM only through the
                            // segment relation, with no TraySackID match.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MSR,CQT,CSM WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids) + " " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.PQT:
                        case Enumerations.MDFiles.ICR:
                        case Enumerations.MDFiles.WSR:
                        case Enumerations.MDFiles.SNR:
                        case Enumerations.MDFiles.PSR:
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids) + " " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableCQTDBIDRelationByCQT();
                            break;
                        case Enumerations.MDFiles.SEG:
                        case Enumerations.MDFiles.PAR:
                            // SEG and PAR join CSM directly by segment, with no CQT in the FROM
                            // list.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids) + " " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.PDR:
                        case Enumerations.MDFiles.PBC:
                        case Enumerations.MDFiles.PLR:
                            // The pallet filter is the only WHERE added to the piece-detail join.
                            sqlQuery = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID() + " WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids);
                            break;
                        case Enumerations.MDFiles.RMR:
                        case Enumerations.MDFiles.RMB:
                            sqlQuery = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID() + " WHERE CSM.ContainerID in" + GetSQLContainerIDsForPallet(cids);
                            break;
                    }


                    if (!string.IsNullOrEmpty(sqlQuery))
                    {
                        BuildOutputFileName(idForDisplay);
                        _CurrentSplits++;
                        ret = WriteSingleFile(sqlQuery);
                        // The row count is stored under the full container ID text, not the
                        // display name used for the file.
                        SetSplitTotalRecordCount(thisContainerIdFullText, _SplitRowsWritten);
                        _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);

                    }

                    if (_Context.Table.TableNameType == Enumerations.MDFiles.CSM)
                        WriteChangesLogFileCSM(zzzzz);

                }
                return ret;
            }

            /// <summary>
            /// Writes one output per "ZIP+4|facility type" entry in SplitList. Each file holds the
            /// rows tied to CSM containers whose EPDeliveryZip4 and EntryPointFacilityType match
            /// the entry.
            /// </summary>
            private bool SplitByPhysicalZipAndFacilityType(string softwareVersion)
            {
                bool ret = false;
                string sqlQuery = string.Empty;
                string tableNameDB = _Context.Table.TableNameFinal;
                string zzzzz = string.Empty;

                _TotalSplits = _Context.SplitData.SplitList.Count;

                _CurrentSplits = 0;

                foreach (string id in _Context.SplitData.SplitList)
                {
                    if (_Context.WorkerProcessingCanceled())
                    {
                        break;
                    }
                    sqlQuery = string.Empty;
                    string[] items = GetPipeDelimitedStrings(id);
                    // The first part is matched against CSM.EPDeliveryZip4 and the second against
                    // CSM.EntryPointFacilityType. Both must be present or items[1] throws.
                    string first = items[0].Trim();
                    string second = items[1].Trim();
                    string idBoth = first + second;
                    first = EscapeSqlLiteral(first);
                    second = EscapeSqlLiteral(second);

                    switch (_Context.Table.TableNameType)
                    {
                        case Enumerations.MDFiles.CPT:
                        case Enumerations.MDFiles.CCR:
                            // The CSM filter carries the entry point, and the chain then runs
                            // through CQT and MCR to the current table by component ID.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT,MCR WHERE CSM.EPDeliveryZip4='" + first + "' AND CSM.EntryPointFacilityType='" + second + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " + GetSQLCurrentTableComponentIDRelationByMCR();
                            break;
                        case Enumerations.MDFiles.OCI:
                        case Enumerations.MDFiles.CQT:
                        case Enumerations.MDFiles.CHR:
                        case Enumerations.MDFiles.ACS:
                        case Enumerations.MDFiles.EPD:
                        case Enumerations.MDFiles.SFR:
                        case Enumerations.MDFiles.CPS:
                        case Enumerations.MDFiles.CDS:
                            sqlQuery = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM WHERE CSM.EPDeliveryZip4='" + first + "' AND CSM.EntryPointFacilityType='" + second + "' " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.CSM:
                            // Keeps CSM rows for the entry point, plus any row whose SiblingRefID
                            // names a container at that entry point, so sibling rows follow their
                            // referenced container into the file.
                            zzzzz = " FROM CSM WHERE " +
                                    "( EPDeliveryZip4='" + first + "' and EntryPointFacilityType='" + second + "' ) or " +
                                    "( SiblingRefID in (select ContainerID from CSM where EPDeliveryZip4='" + first + "' and EntryPointFacilityType='" + second + "'))";
                            sqlQuery = "SELECT " + _Context.Table.SqlFixedLengthOutputString + zzzzz;
                            break;

                        case Enumerations.MDFiles.HDR:
                            // The key is logged with trailing spaces removed. The file name uses
                            // idBoth as it is.
                            _Context.LogMessageInfo("Generated split files for entry point '" + idBoth.TrimEnd() + "'.", true);
                            BuildOutputFileName(idBoth);
                            _CurrentSplits++;
                            ret = WriteFlatFileToDiskHDR(id);
                            _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);

                            sqlQuery = string.Empty;

                            break;

                        case Enumerations.MDFiles.MPU:
                        case Enumerations.MDFiles.MCR:
                        case Enumerations.MDFiles.RMS:
                        case Enumerations.MDFiles.SFB:
                            // MPU-level tables are reached from the matching CSM containers
                            // through CQT by MPU and segment.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT WHERE CSM.EPDeliveryZip4='" + first + "' AND CSM.EntryPointFacilityType='" + second + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableMailPieceUnitIDSegmentIDRelationByCQTByCSM();
                            break;
                        case Enumerations.MDFiles.MPA:
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MPA,CSM,CQT,MCR WHERE CSM.EPDeliveryZip4='" + first + "' AND CSM.EntryPointFacilityType='" + second + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " + GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case Enumerations.MDFiles.MSR:
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MSR,CQT,CSM WHERE CSM.EPDeliveryZip4='" + first + "' AND CSM.EntryPointFacilityType='" + second + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;

                        case Enumerations.MDFiles.PQT:
                        case Enumerations.MDFiles.ICR:
                        case Enumerations.MDFiles.WSR:
                        case Enumerations.MDFiles.SNR:
                        case Enumerations.MDFiles.PSR:
                            // The CQT database-ID relation ties these tables to CQT, which is then
                            // tied to the filtered CSM containers.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,CQT WHERE CSM.EPDeliveryZip4='" + first + "' AND CSM.EntryPointFacilityType='" + second + "' " + GetSQLCurrentTableCQTDBIDRelationByCQT() + " " + GetSQLContainerIDRelationByCQTByCSM();
                            break;
                        case Enumerations.MDFiles.SEG:
                        case Enumerations.MDFiles.PAR:
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM WHERE CSM.EPDeliveryZip4='" + first + "' AND CSM.EntryPointFacilityType='" + second + "' " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.PDR:
                        case Enumerations.MDFiles.PBC:
                        case Enumerations.MDFiles.PLR:
                            // Both entry-point values are applied as the WHERE of the piece-detail
                            // join.
                            sqlQuery = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID() + " WHERE CSM.EPDeliveryZip4='" + first + "' and CSM.EntryPointFacilityType='" + second + "'";
                            break;
                        case Enumerations.MDFiles.RMR:
                        case Enumerations.MDFiles.RMB:
                            sqlQuery = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID() + " WHERE CSM.EPDeliveryZip4='" + first + "' and CSM.EntryPointFacilityType='" + second + "'";
                            break;
                    }




                    if (!string.IsNullOrEmpty(sqlQuery))
                    {
                        BuildOutputFileName(idBoth);
                        _CurrentSplits++;
                        ret = WriteSingleFile(sqlQuery);
                        // As in the other methods, this reads _SplitRowsWritten after this split's
                        // write and stores it under the raw pipe-delimited id.
                        SetSplitTotalRecordCount(id, _SplitRowsWritten);
                        _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);

                    }

                    // CSM also logs changes using the same filter that selected its rows,
                    // including the sibling clause.
                    if (_Context.Table.TableNameType == Enumerations.MDFiles.CSM)
                        WriteChangesLogFileCSM(zzzzz);
                }
                return ret;
            }

            /// <summary>
            /// Writes one output for each SplitList value, where "Auto" selects auto handling-unit
            /// containers and any other value selects the rest. The per-key filter is appended
            /// after the switch instead of being built into each query.
            /// </summary>
            private bool SplitByAutoNonAuto(string softwareVersion)
            {
                bool ret = false;
                string sqlQuery = string.Empty;
                // The archive path passed to BuildOutputFileName stays empty for "Auto" and is
                // _Context.MDNonAutoArchivePath for every other value.
                string ap = string.Empty;
                string tableNameDB = _Context.Table.TableNameFinal;
                string zzzzz = string.Empty;

                _TotalSplits = _Context.SplitData.SplitList.Count;

                _CurrentSplits = 0;

                foreach (string id in _Context.SplitData.SplitList)
                {
                    if (_Context.WorkerProcessingCanceled())
                    {
                        break;
                    }
                    sqlQuery = string.Empty;

                    // Reset on each pass. Only the CSM case turns it off, because its WHERE
                    // already selects the handling-unit group.
                    bool useHandlingType = true;

                    // The comparison is exact and case-sensitive, so "auto" or "Auto " would be
                    // handled as non-auto.
                    if (id== "Auto")
                    {
                        ap = string.Empty;
                    } else
                    {
                        ap = _Context.MDNonAutoArchivePath;
                    }

                    switch (_Context.Table.TableNameType)
                    {
                        case Enumerations.MDFiles.CPT:
                        case Enumerations.MDFiles.CCR:
                            // These queries have no split value in them. The Auto or non-auto
                            // container filter is added after the switch.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",MCR,SEG,CSM,CQT WHERE MCR.SegmentID=SEG.SegmentID and MCR.MailPieceUnitID=CQT.MailPieceUnitID " + GetSQLCurrentTableComponentIDRelationByMCR();
                            break;

                        case Enumerations.MDFiles.CQT:
                            sqlQuery = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM CQT,CSM,SEG WHERE CSM.SegmentID=SEG.SegmentID " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.CSM:
                            if (id=="Auto")
                            {
                                // Chooses ContainerIDsHandlingUnitsAuto or
                                // ContainerIDsHandlingUnitsOther as the source. The result
                                // includes containers listed there, their siblings, parents, and
                                // siblings of parents, with blank SiblingRefID values excluded.
                                zzzzz = " FROM CSM WHERE ( ContainerID in (select ContainerID from ContainerIDsHandlingUnitsAuto) or SiblingRefID in (select ContainerID from ContainerIDsHandlingUnitsAuto) or ContainerID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto) or (SiblingRefID<>'' and SiblingRefID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto)) )";
                            } else
                            {
                                zzzzz = " FROM CSM WHERE ( ContainerID in (select ContainerID from ContainerIDsHandlingUnitsOther) or SiblingRefID in (select ContainerID from ContainerIDsHandlingUnitsOther) or ContainerID in (select ParentContainerID from ContainerIDsHandlingUnitsOther) or (SiblingRefID<>'' and SiblingRefID in (select ParentContainerID from ContainerIDsHandlingUnitsOther)) )";
                            }

                            sqlQuery = "SELECT " + _Context.Table.SqlFixedLengthOutputString + zzzzz;
                            // Turned off so the shared handling-type fragment is not appended on
                            // top of the CSM filter already built.
                            useHandlingType = false;
                            break;

                        case Enumerations.MDFiles.HDR:
                            _Context.LogMessageInfo("Generated split files for '" + id.TrimEnd() + "'.", true);
                            // The header file gets the same name, id plus "_" plus MDFileSetName,
                            // and the same archive path as the data files. For example, "Auto"
                            // with set name "S1" gives "Auto_S1".
                            BuildOutputFileName(id+"_"+_Context.MDFileSetName, ap);
                            _CurrentSplits++;
                            ret = WriteFlatFileToDiskHDR(id);
                            _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);

                            sqlQuery = string.Empty;

                            break;

                        case Enumerations.MDFiles.OCI:
                        case Enumerations.MDFiles.CHR:
                        case Enumerations.MDFiles.ACS:
                        case Enumerations.MDFiles.EPD:
                        case Enumerations.MDFiles.SFR:
                        case Enumerations.MDFiles.CPS:
                        case Enumerations.MDFiles.CDS:
                            sqlQuery = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CQT,CSM,SEG WHERE CSM.SegmentID=SEG.SegmentID " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case Enumerations.MDFiles.PAR:
                        case Enumerations.MDFiles.SFB:
                            // PAR and SFB join to SEG by their own SegmentID. CSM and CQT are
                            // listed for the appended container filter.
                            sqlQuery = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",SEG,CSM,CQT WHERE " + tableNameDB + ".SegmentID=SEG.SegmentID";
                            break;
                        case Enumerations.MDFiles.MCR:
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MCR,SEG,CSM,CQT WHERE MCR.SegmentID=SEG.SegmentID and MCR.MailPieceUnitID=CQT.MailPieceUnitID";
                            break;
                        case Enumerations.MDFiles.MPA:
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MPA,MCR,SEG,CSM,CQT WHERE MCR.SegmentID=SEG.SegmentID and MCR.MailPieceUnitID=CQT.MailPieceUnitID " + GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case Enumerations.MDFiles.MPU:
                            // MPU is tied to SEG by segment and to CQT by mail piece unit before
                            // the container filter is added.
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MPU,CSM,SEG,CQT WHERE MPU.SegmentID=SEG.SegmentID and MPU.MailPieceUnitID=CQT.MailPieceUnitID";
                            break;
                        case Enumerations.MDFiles.MSR:
                        case Enumerations.MDFiles.RMS:
                            // Like PAR and SFB, MSR and RMS are joined to SEG by the table's own
                            // SegmentID.
                            sqlQuery = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,SEG,CQT WHERE " + tableNameDB + ".SegmentID=SEG.SegmentID";
                            break;

                        case Enumerations.MDFiles.PQT:
                        case Enumerations.MDFiles.ICR:
                        case Enumerations.MDFiles.WSR:
                        case Enumerations.MDFiles.SNR:
                        case Enumerations.MDFiles.PSR:
                            sqlQuery = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableNameDB + ",CSM,SEG,CQT WHERE CSM.SegmentID=SEG.SegmentID " + GetSQLCurrentTableCQTDBIDRelationByCQT() + " " + GetSQLContainerIDRelationByCQTByCSM();
                            break;
                        case Enumerations.MDFiles.SEG:
                            sqlQuery = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM SEG,CSM,CQT WHERE SEG.SegmentID=CSM.SegmentID";
                            break;

                        case Enumerations.MDFiles.PDR:
                        case Enumerations.MDFiles.PBC:
                        case Enumerations.MDFiles.PLR:
                            // The piece-detail join is used bare, and the handling-type fragment
                            // appended later acts as its only filter.
                            sqlQuery = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID();
                            break;

                        case Enumerations.MDFiles.RMR:
                        case Enumerations.MDFiles.RMB:
                            sqlQuery = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID();
                            break;

                    }

                    if (!string.IsNullOrEmpty(sqlQuery))
                    {
                        // The handling-type fragment is appended directly with no added space or
                        // keyword, so each base query must end where that fragment can follow.
                        if (useHandlingType)
                        {
                            if (id == "Auto")
                            {
                                sqlQuery += MDSqlQueries.GetSQLAutoContainerIDs();
                            }
                            else
                            {
                                sqlQuery += MDSqlQueries.GetSQLNonAutoContainerIDs();
                            }
                        }

                        // Every table for a split value gets the same name stem and archive path
                        // as its HDR file.
                        BuildOutputFileName(id + "_" + _Context.MDFileSetName, ap);

                        _CurrentSplits++;
                        ret = WriteSingleFile(sqlQuery);
                        // The row count is stored under the plain split value, such as "Auto".
                        SetSplitTotalRecordCount(id, _SplitRowsWritten);
                        _PctRead = Math.Round(((_CurrentSplits * 100) / (decimal)_TotalSplits), 0);
                    }

                    // For CSM, the change log gets the same FROM/WHERE text chosen for the Auto or
                    // Other handling-unit group.
                    if (_Context.Table.TableNameType == Enumerations.MDFiles.CSM)
                        WriteChangesLogFileCSM(zzzzz);

                }
                return ret;
            }
        }
    }
}
