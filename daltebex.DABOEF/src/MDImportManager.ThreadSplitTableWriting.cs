/*
 * Writes the per-split Mail.dat output files for one table at a time. Each splitting routine walks
 * the split list and stops early if the worker is cancelled. For each split it builds a query,
 * either from the table object or from the join text assembled here, and chooses the output
 * folder. It then writes a fixed-length flat file through MDFileWriter and updates the shared row
 * counts, split counter and percentage. The HDR table is handled separately: the current header is
 * read, a per-split job name and number are derived, and the header is written again. For CSM a
 * tab-separated changes log can be written beside the split file. BuildOutputFileName fills the
 * shared _OutputFileName buffer, so it must run before WriteSingleFile, WriteFlatFileToDiskHDR,
 * GetCustomizedJobName and WriteChangesLogFileCSM, which all read it. ThreadContextPostSplitTable
 * only carries the CSM, CQT and SEG tables plus the current split path and set name for later
 * processing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Shasta.Framework;
using daltebex.Helpers.Misc;
using SplitProcesses = daltebex.DABOX.MailDatCore.SplitProcesses;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Performs the generation of Mail.dat file splits
    /// </summary>
    public partial class MDImportManager : MailDatCore
    {
        #region Generated Split Thread Table
        /// <summary>
        /// Arguments for Worker Thread to write out a complete Mail.dat file
        /// </summary>
        internal partial class ThreadSplitTable
        {
            #region Splitting Routines

            #region SplitByCustomTrayLevel
            /// <summary>
            /// Do splitting based on custom trayLevel.
            /// </summary>
            /// <param name="softwareVersion">Version of software writing this out.</param>
            /// <param name="listOfCsmContainerLevels">Container levels for tray level code</param>
            /// <param name="pieceDefaultFileType">Piece file type, since this dataset has batch data</param>
            /// <returns>True if successfully generated</returns>
            private bool SplitByCustomTrayLevel(string softwareVersion, string listOfCsmContainerLevels, MDFiles pieceDefaultFileType)
            {
                // Overwritten on every split, so the method returns the result of the last split
                // handled; an empty list, or a cancel before the first split, returns false.
                bool success = false;
                string sql = string.Empty;

                bool useAltOut = false;
                // Passed unchanged to the table's SQL builder together with the split name and the
                // CSM container levels.
                string userOption = _Context.SplitData.CustomTrayLevelCode;
                string tableName = _Context.Table.TableNameFinal;
                string sqlChanges = string.Empty;

                // _TotalSplits is the divisor for _PctRead below; with an empty list the loop
                // never runs, so no division by zero can occur.
                _TotalSplits = _Context.SplitData.SplitList.Count;
                _CurrentSplits = 0;

                foreach (string splitItem in _Context.SplitData.SplitList)
                {
                    // Cancellation is checked once per split, before any query or file work for it
                    // starts.
                    if (_Context.WorkerProcessingCanceled())
                    {
                        break;
                    }

                    // Only the split names "CustomAuto" and "5D" go to the standard transient
                    // output folder; every other name is routed to MDNonAutoArchivePath.
                    if (splitItem == "CustomAuto" || splitItem == "5D")
                    {
                        useAltOut = false;
                    }
                    else
                    {
                        useAltOut = true;
                    }

                    // Every table except HDR gets a split-specific query from the table object;
                    // HDR has no per-split query and is rewritten whole by WriteFlatFileToDiskHDR.
                    if (_Context.Table.TableNameType != MDFiles.HDR)
                    {
                        // Make the SQL string for custom tray level splits
                        sql = _Context.Table.GetSQLCustomSplitTrayLevelForFlatFile(splitItem, userOption, listOfCsmContainerLevels, pieceDefaultFileType);

                        // Execute the statement and write out the flat file
                        success = WriteSplitMDFileToDiskCustomTrayLevel(sql, splitItem, useAltOut);

                        // Write changes if this is the CSM table, from the FROM/WHERE of the
                        // split's CSM query, so the log selects the same containers as the file.
                        if (_Context.Table.TableNameType == MDFiles.CSM)
                        {
                            // Strips the leading "SELECT " plus the column expression, so this
                            // relies on the query starting with exactly that text. Example: with
                            // column text "X" and query "SELECT X FROM CSM WHERE a=1", the prefix
                            // is 8 characters and " FROM CSM WHERE a=1" remains.
                            sqlChanges = sql.Substring(("SELECT " + _Context.Table.SqlFixedLengthOutputString).Length);
                            WriteChangesLogFileCSM(sqlChanges);
                        }
                    }
                    else
                    {
                        // In the HDR branch the file name is built here, as split name, "_", set
                        // name, because WriteFlatFileToDiskHDR writes to whatever _OutputFileName
                        // already holds.
                        _Context.LogMessageInfo("Generated split files for '" + splitItem.TrimEnd() + "'.", true);
                        if (splitItem == "CustomAuto" || splitItem == "5D")
                        {
                            // An empty override makes BuildOutputFileName use
                            // MDSplitTransientOutputPath, which matches the standard-folder rule
                            // used for the other tables.
                            BuildOutputFileName(splitItem + "_" + _Context.MDFileSetName, string.Empty);
                        }
                        else
                        {
                            BuildOutputFileName(splitItem + "_" + _Context.MDFileSetName, _Context.MDNonAutoArchivePath);
                        }

                        // Counted before the write so that the percentage includes this split.
                        // Example: the second of four splits gives 2*100/4 = 50.
                        _CurrentSplits++;
                        success = WriteFlatFileToDiskHDR(splitItem);
                        if (success == true)
                        {
                            // The cast to Decimal happens before the division, so the quotient is
                            // not cut to an integer. Decimal.Round then rounds half to even: 1 of
                            // 3 gives 33.33, shown as 33; 1 of 8 gives 12.5, shown as 12.
                            _PctRead = Decimal.Round((Decimal)(_CurrentSplits * 100) / _TotalSplits, 0);
                        }
                    }
                }

                return success;
            }
            #endregion

            #region SplitByWBSP
            /// <summary>
            /// Do splitting based on WBSP. Currently WBSP splits only occur on CSM table.
            /// </summary>
            /// <returns>True if successfully generated</returns>
            private bool SplitByWBSP(string softwareVersion)
            {
                // Holds the result of the last split written; a skipped split (no eligible CSM
                // rows) leaves the previous value in place.
                bool success = false;
                string sql = string.Empty;

                bool useAltOut = false;
                string tableName = _Context.Table.TableNameFinal;
                string sqlChanges = string.Empty;

                _TotalSplits = _Context.SplitData.SplitList.Count;
                _CurrentSplits = 0;

                // Follows the same pattern as the custom tray level routine, but queries come from
                // GetSQLSplitByWBSPForFlatFile using the WBSP user options and the piece detail
                // file type.
                foreach (string splitItem in _Context.SplitData.SplitList)
                {
                    if (_Context.WorkerProcessingCanceled())
                    {
                        break;
                    }

                    // The same path rule as the tray level routine applies: "CustomAuto" and "5D"
                    // write to the standard folder, and all other names write to
                    // MDNonAutoArchivePath.
                    if (splitItem == "CustomAuto" || splitItem == "5D")
                    {
                        useAltOut = false;
                    }
                    else
                    {
                        useAltOut = true;
                    }

                    // Non-HDR tables reuse WriteSplitMDFileToDiskCustomTrayLevel for naming,
                    // writing, record totals and progress.
                    if (_Context.Table.TableNameType != MDFiles.HDR)
                    {
                        // Make the SQL string for custom tray level splits
                        sql = _Context.Table.GetSQLSplitByWBSPForFlatFile(splitItem, _Context.SplitData.UserOptions, _Context.PieceDetailFileType);

                        // Execute the statement and write out the flat file
                        success = WriteSplitMDFileToDiskCustomTrayLevel(sql, splitItem, useAltOut);

                        // Write changes if this is the CSM table, from the FROM/WHERE of the
                        // split's CSM query, so the log selects the same containers as the file.
                        if (_Context.Table.TableNameType == MDFiles.CSM)
                        {
                            // Removes the "SELECT <columns>" prefix so the changes log runs
                            // against the same FROM/WHERE as the split file; this requires the
                            // WBSP query to start with exactly that prefix.
                            sqlChanges = sql.Substring(("SELECT " + _Context.Table.SqlFixedLengthOutputString).Length);
                            WriteChangesLogFileCSM(sqlChanges);
                        }
                    }
                    else
                    {
                        // The header is written only when the WBSP filter selects at least one CSM
                        // row. Otherwise the split is only logged, and _CurrentSplits and _PctRead
                        // are not advanced for it.
                        if (GetCSMCountForWBSP(splitItem, _Context.ConnStrInUse, _Context.SplitData.UserOptions) == 0)
                        {
                            _Context.LogMessageInfo("There are no eligible records for '" + splitItem.TrimEnd() + "'.", true);
                        }
                        else
                        {
                            _Context.LogMessageInfo("Generated split files for '" + splitItem.TrimEnd() + "'.", true);
                            // The folder choice repeats the rule at the top of the loop, applied
                            // directly to the HDR file name.
                            if (splitItem == "CustomAuto" || splitItem == "5D")
                            {
                                BuildOutputFileName(splitItem + "_" + _Context.MDFileSetName, string.Empty);
                            }
                            else
                            {
                                BuildOutputFileName(splitItem + "_" + _Context.MDFileSetName, _Context.MDNonAutoArchivePath);
                            }

                            _CurrentSplits++;
                            // For WBSP processes, WriteFlatFileToDiskHDR passes this
                            // pipe-delimited split name to GetCustomizedJobName, which splits it
                            // into parts.
                            success = WriteFlatFileToDiskHDR(splitItem);
                            if (success == true)
                            {
                                _PctRead = Decimal.Round((Decimal)(_CurrentSplits * 100) / _TotalSplits, 0);
                            }
                        }
                    }
                }

                return success;
            }

            /// <summary>
            /// Get the filtered count of CSM records when applying WBSP filters
            /// </summary>
            /// <param name="splitName">WBSP specific</param>
            /// <param name="dbConnStr">The database to query</param>
            /// <param name="userOptions">more specifics</param>
            /// <returns>Count of applicable records. This is used to determine processing.</returns>
            private int GetCSMCountForWBSP(string splitName, string dbConnStr, string userOptions)
            {
                // Opens its own connection, separate from the connections used for file writing;
                // exceptions are not caught here and propagate to the caller.
                int cnt = 0;
                using (SqlConnection conn = new SqlConnection())
                {
                    //Setup Connection
                    conn.ConnectionString = dbConnStr;
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        // A CommandTimeout of 0 means the count query may run without a time
                        // limit.
                        cmd.CommandTimeout = 0;

                        // The filter text from MDSqlQueries is appended directly after "FROM CSM",
                        // so it has to supply its own leading space and WHERE clause. COUNT(*)
                        // returns a SQL int, which is what makes the (int) cast below valid.
                        cmd.CommandText = "SELECT COUNT(*) FROM CSM" + MDSqlQueries.GetSql_WBSPFilter(splitName, userOptions);
                        cnt = (int)cmd.ExecuteScalar();
                    }
                }

                return cnt;
            }
            #endregion

            #region SplitByOriginDropShip
            /// <summary>
            /// Generate splits based on region, district, plant or not-plant
            /// </summary>
            /// <param name="softwareVersion">Version of software writing this out.</param>
            /// <returns>True if successfully generated</returns>
            private bool SplitByOriginDropShip(string softwareVersion)
            {
                // Holds the result of the last file written; HDR splits and CSM-only work also set
                // it through their own write calls.
                bool success = false;
                string sql = string.Empty;
                string dest = string.Empty;
                string tableName = _Context.Table.TableNameFinal;
                string sqlChanges = string.Empty;

                // Progress is split counter / list size, updated after each split's write.
                _TotalSplits = _Context.SplitData.SplitList.Count;
                _CurrentSplits = 0;

                foreach (string splitItem in _Context.SplitData.SplitList)
                {
                    if (_Context.WorkerProcessingCanceled())
                    {
                        break;
                    }

                    // Reset for every split, so the write step below is skipped for HDR, which
                    // clears it itself, and for any table type the switch does not list.
                    sql = string.Empty;

                    // SQL By Origin or Drop ship
                    string containerSubQry = "and (CSM.ContainerID in (select ContainerID from ContainerIDsHandlingUnitsAuto) " +
                                        "or CSM.SiblingRefID in (select ContainerID from ContainerIDsHandlingUnitsAuto) " +
                                        "or CSM.ContainerID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto) " +
                                        "or (CSM.SiblingRefID<>'' and CSM.SiblingRefID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto)))";

                    // The container filter keeps CSM rows whose ContainerID or SiblingRefID
                    // matches either a ContainerID or a ParentContainerID in the handling-unit
                    // table. "Origin" uses the Auto table and the standard folder.
                    if (splitItem == "Origin") // Origin goes to standard spot.
                    {
                        dest = string.Empty;
                    }
                    else // Non origin goes to alternate output folder
                    {
                        // Replace swaps all four references at once, so every other split name
                        // filters on ContainerIDsHandlingUnitsOther and writes to
                        // MDNonAutoArchivePath.
                        containerSubQry = containerSubQry.Replace("ContainerIDsHandlingUnitsAuto", "ContainerIDsHandlingUnitsOther");
                        dest = _Context.MDNonAutoArchivePath;
                    }

                    // Every branch that appends containerSubQry has CSM in its FROM list, so the
                    // CSM-qualified filter always resolves. DISTINCT collapses the duplicate rows
                    // that the multi-table joins produce.
                    switch (_Context.Table.TableNameType)
                    {
                        case MDFiles.CPT:
                        case MDFiles.CCR:
                            // CPT and CCR reach CQT through MCR: MCR gives the segment and piece
                            // unit, and the current table matches MCR on ComponentID.
                            sql =
                               "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString +
                               " FROM " + _Context.Table.TableNameFinal + ",MCR,SEG,CSM,CQT " +
                                "WHERE MCR.SegmentID=SEG.SegmentID and MCR.MailPieceUnitID=CQT.MailPieceUnitID " + containerSubQry + " " +
                                GetSQLCurrentTableComponentIDRelationByMCR();
                            break;
                        case MDFiles.CQT:
                            // CQT rows are tied to CSM by ContainerID, and CSM is tied to SEG by
                            // SegmentID.
                            sql =
                                "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM CQT,CSM,SEG " +
                                "WHERE CSM.SegmentID=SEG.SegmentID " + containerSubQry + " " +
                                GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case MDFiles.CSM:
                            // CSM is the only table here, so the filter repeats containerSubQry
                            // with unqualified column names. The text is kept in sqlChanges so the
                            // changes log below selects the same containers.
                            if (splitItem == "Origin")
                            {
                                sqlChanges = " FROM CSM WHERE ( ContainerID in (select ContainerID from ContainerIDsHandlingUnitsAuto) " +
                                    "or SiblingRefID in (select ContainerID from ContainerIDsHandlingUnitsAuto) " +
                                    "or ContainerID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto) " +
                                    "or (SiblingRefID<>'' and SiblingRefID in (select ParentContainerID from ContainerIDsHandlingUnitsAuto)) )";
                            }
                            else
                            {
                                sqlChanges = " FROM CSM WHERE ( ContainerID in (select ContainerID from ContainerIDsHandlingUnitsOther) " +
                                    "or SiblingRefID in (select ContainerID from ContainerIDsHandlingUnitsOther) " +
                                    "or ContainerID in (select ParentContainerID from ContainerIDsHandlingUnitsOther) " +
                                    "or (SiblingRefID<>'' and SiblingRefID in (select ParentContainerID from ContainerIDsHandlingUnitsOther)) )";
                            }
                            // The query is just SELECT plus the column text plus the saved
                            // FROM/WHERE; this is the shape the other routines strip with
                            // Substring.
                            sql = "SELECT " + _Context.Table.SqlFixedLengthOutputString + sqlChanges;
                            break;
                        case MDFiles.HDR:
                            // Write out a single HDR flat file here, no other part supports this wholesale copy
                            // Note, we should not have a custom tray level option with records here, only preplant tray levels.
                            _Context.LogMessageInfo("Generated split files for '" + splitItem.TrimEnd() + "'.", true);
                            // For this routine the name order is set name, "_", split name, which
                            // is the reverse of the tray level and WBSP routines. HDR is written
                            // immediately instead of through the shared write step.
                            BuildOutputFileName(_Context.MDFileSetName + "_" + splitItem, dest);

                            _CurrentSplits++;
                            success = WriteFlatFileToDiskHDR(splitItem);
                            // Unlike the other routines, progress here advances whether or not the
                            // HDR write succeeded.
                            _PctRead = Decimal.Round((Decimal)(_CurrentSplits * 100) / _TotalSplits, 0);

                            // Skip the bottom part
                            sql = string.Empty;
                            break;
                        case MDFiles.PQT:
                        case MDFiles.UCC:
                        case MDFiles.SHP:
                        case MDFiles.SKU:
                        case MDFiles.BCM:
                        case MDFiles.REL:
                        case MDFiles.PST:
                            // These tables carry a ContainerID and are matched to CSM on it; CQT
                            // appears in the FROM list so containerSubQry can reference it
                            // alongside CSM.
                            sql =
                                "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM " + _Context.Table.TableNameFinal + ",CQT,CSM,SEG " +
                                "WHERE CSM.SegmentID=SEG.SegmentID " + containerSubQry + " " +
                                GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case MDFiles.PkTpPostCats:
                        case MDFiles.FTN:
                            // These tables are linked only through SegmentID to SEG; CSM and CQT
                            // appear for the container filter.
                            sql =
                                "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM " + _Context.Table.TableNameFinal + ",SEG,CSM,CQT " +
                                "WHERE " + _Context.Table.TableNameFinal + ".SegmentID=SEG.SegmentID " + containerSubQry;
                            break;
                        case MDFiles.MCR:
                            // MCR is matched to SEG by segment and to CQT by MailPieceUnitID
                            // before the container filter applies.
                            sql =
                                "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM MCR,SEG,CSM,CQT " +
                                "WHERE MCR.SegmentID=SEG.SegmentID " + containerSubQry + " and MCR.MailPieceUnitID=CQT.MailPieceUnitID";
                            break;

                        case MDFiles.MPA:
                            // An MPA row qualifies when its MPAUniqueSeqGroupID equals any of
                            // MCR's primary, additional postage or postage adjustment MPA IDs.
                            sql =
                                "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM MPA,MCR,SEG,CSM,CQT " +
                                "WHERE MCR.SegmentID=SEG.SegmentID " + containerSubQry + " and MCR.MailPieceUnitID=CQT.MailPieceUnitID " +
                                GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case MDFiles.MPU:
                            // MPU is matched directly to SEG by SegmentID and to CQT by
                            // MailPieceUnitID.
                            sql =
                                "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM MPU,CSM,SEG,CQT " +
                                "WHERE MPU.SegmentID=SEG.SegmentID " + containerSubQry + " and MPU.MailPieceUnitID=CQT.MailPieceUnitID";
                            break;
                        case MDFiles.WPC:
                        case MDFiles.DEP:
                            // WPC and DEP use the same SegmentID-only link to SEG as FTN.
                            sql =
                                "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM " + _Context.Table.TableNameFinal + ",CSM,SEG,CQT " +
                                "WHERE " + _Context.Table.TableNameFinal + ".SegmentID=SEG.SegmentID " + containerSubQry;
                            break;
                        case MDFiles.MPV:
                        case MDFiles.RMT:
                        case MDFiles.BAT:
                        case MDFiles.PBC:
                        case MDFiles.WPT:
                            // These tables reach CSM in two hops: the current table matches CQT on
                            // CQTDBID, then CQT matches CSM on ContainerID.
                            sql =
                                "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM " + _Context.Table.TableNameFinal + ",CSM,SEG,CQT " +
                                "WHERE CSM.SegmentID=SEG.SegmentID " +
                                containerSubQry + " " + GetSQLCurrentTableCQTDBIDRelationByCQT() + " " +
                                GetSQLContainerIDRelationByCQTByCSM();
                            //                            We cannot remove any of these relationships until the database is changed to not conform to
                            //                            MailPieceUnitID and ContainerID and Segment IDs.
                            break;

                        case MDFiles.SEG:
                            // SEG is joined to CSM by SegmentID and is filtered by the same
                            // container rule as the other tables.
                            sql =
                                "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString +
                                " FROM SEG,CSM,CQT " +
                                "WHERE SEG.SegmentID=CSM.SegmentID " + containerSubQry;
                            break;
                        case MDFiles.PDR_PieceDetail:
                        case MDFiles.PDR_BatchDetail:
                        case MDFiles.PDR2_BatchDetailL:
                            // "WHERE 1=1" lets containerSubQry, which begins with "and", be
                            // appended without any special case.
                            sql = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID("")
                                            + " WHERE 1=1 " + containerSubQry;
                            break;
                        case MDFiles.RMR_PieceDetail:
                        case MDFiles.RMR_BatchDetail:
                            // RMR uses the same "WHERE 1=1" pattern, with the joins built by the
                            // RMR helper.
                            sql = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID("")
                                           + " WHERE 1=1 " + containerSubQry;
                            break;
                    }

                    // A file is written only when a query was built, which excludes HDR and any
                    // unlisted table type.
                    if (!string.IsNullOrEmpty(sql))
                    {
                        BuildOutputFileName(_Context.MDFileSetName + "_" + splitItem, dest);

                        _CurrentSplits++;
                        success = WriteSingleFile(sql);
                        // WriteSingleFile has just set _SplitRowsWritten for this file; the count
                        // is stored against the split name here even when the write reported
                        // failure.
                        SetSplitTotalRecordCount(splitItem, _SplitRowsWritten);
                        _PctRead = Decimal.Round((Decimal)(_CurrentSplits * 100) / _TotalSplits, 0);
                    }

                    // Runs after the split file is named, because WriteChangesLogFileCSM places
                    // the log beside _OutputFileName.
                    if (_Context.Table.TableNameType == MDFiles.CSM)
                    {
                        WriteChangesLogFileCSM(sqlChanges);
                    }
                }

                return success;
            }
            #endregion

            #region Helpers

            /// <summary>
            /// Split up a string using pipes as dividers
            /// </summary>
            /// <param name="s">String to split</param>
            /// <returns>Individual strings passed by the split parameter.</returns>
            private string[] GetPipeDelimitedStrings(string s)
            {
                // Empty entries are kept and nothing is trimmed. For example, "A||B" yields three
                // items, and a string without pipes yields a single-element array.
                char[] splitter = { '|' };
                return s.Split(splitter);
            }

            /// <summary>
            /// Set the total record count on a split.
            /// </summary>
            /// <param name="splitName">Name of split</param>
            /// <param name="total">Count on the split in the database</param>
            void SetSplitTotalRecordCount(string splitName, long total)
            {
                // The current table type is passed along so totals are recorded per table as well
                // as per split.
                _Context.SplitData.SetSplitTotalRecordCount(splitName, total, _Context.Table.TableNameType);
            }

            /// <summary>
            /// Relationship for CSM Table
            /// </summary>
            /// <returns>SQL</returns>
            private string GetSQLCurrentTableContainerIDRelationByCSM()
            {
                // Like the other relation helpers below, the fragment starts with "AND" so it can
                // be appended after an existing WHERE condition.
                return "AND " + _Context.Table.TableNameFinal + ".ContainerID=CSM.ContainerID";
            }

            /// <summary>
            /// Relationship for MCR Table
            /// </summary>
            /// <returns>SQL</returns>
            private string GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM()
            {
                // Uses fixed MCR, CQT and CSM aliases and does not depend on the current table.
                return "AND MCR.MailPieceUnitID=CQT.MailPieceUnitID AND MCR.SegmentID=CSM.SegmentID";
            }

            /// <summary>
            /// Relationship for current table 
            /// </summary>
            /// <returns>SQL</returns>
            private string GetSQLCurrentTableMailPieceUnitIDSegmentIDRelationByCQTByCSM()
            {
                // Both conditions use the current table's name, so that table must appear in the
                // FROM list along with CQT and CSM.
                return "AND " + _Context.Table.TableNameFinal + ".MailPieceUnitID=CQT.MailPieceUnitID AND " + _Context.Table.TableNameFinal + ".SegmentID=CSM.SegmentID";
            }

            /// <summary>
            /// Relationship for current table 
            /// </summary>
            /// <returns>SQL</returns>
            private string GetSQLCurrentTableCQTDBIDRelationByCQT()
            {
                // Used for tables that carry a CQTDBID column back to CQT.
                return "AND " + _Context.Table.TableNameFinal + ".CQTDBID=CQT.CQTDBID";
            }

            /// <summary>
            /// Relationship by CQT to CSM
            /// </summary>
            /// <returns>SQl</returns>
            private string GetSQLContainerIDRelationByCQTByCSM()
            {
                // Usually combined with the CQTDBID relation to complete the path from the current
                // table to CSM.
                return "AND CQT.ContainerID=CSM.ContainerID";
            }


            /// <summary>
            /// Relationship for MCR to Current Table
            /// </summary>
            /// <returns>SQL</returns>
            string GetSQLCurrentTableComponentIDRelationByMCR()
            {
                // Links tables keyed by ComponentID, such as CPT and CCR, to MCR.
                return "AND " + _Context.Table.TableNameFinal + ".ComponentID=MCR.ComponentID";
            }

            /// <summary>
            /// Relationship for MPA to Current Table
            /// </summary>
            /// <returns>SQL</returns>
            string GetSQLCurrentTableMPAIDRelationByMCR()
            {
                // The parentheses keep the three OR alternatives together so they do not combine
                // with the surrounding AND conditions.
                return "AND (" + _Context.Table.TableNameFinal + ".MPAUniqueSeqGroupID=MCR.PrimaryMPAID or "
                    + _Context.Table.TableNameFinal + ".MPAUniqueSeqGroupID=MCR.AdditionalPostageMPAID or "
                    + _Context.Table.TableNameFinal + ".MPAUniqueSeqGroupID=MCR.PostageAdjMPAID )";
            }

            /// <summary>
            /// Relationship for Segment ID and CSM
            /// </summary>
            /// <returns>SQL</returns>
            string GetSQLCurrentTableSegmentIDRelationByCSM()
            {
                // Ties the current table to CSM through the segment only.
                return "AND " + _Context.Table.TableNameFinal + ".SegmentID=CSM.SegmentID";
            }

            /// <summary>
            /// Relationship for Segment ID and MCR
            /// </summary>
            /// <returns>SQL</returns>
            string GetSQLCurrentTableSegmentIDRelationByMCR()
            {
                // Ties the current table to MCR through the segment only.
                return "AND " + _Context.Table.TableNameFinal + ".SegmentID=MCR.SegmentID";
            }

            /// <summary>
            /// Get the container IDs for ids that are on a pallet
            /// </summary>
            /// <param name="palletContainerIds">String of individual container IDs</param>
            /// <returns>SQL query</returns>
            string GetSQLContainerIDsForPallet(string palletContainerIds)
            {
                // Produces a parenthesized subselect with no FROM clause, so it reads the outer
                // query's CSM row. palletContainerIds goes into four IN lists as-is, so it must
                // already be comma-separated SQL literals.
                return "( Select CSM.ContainerID where CSM.ContainerID in (" + palletContainerIds + ") or SiblingRefID " +
                    "in (select ContainerID from ContainerIDsPallets where ContainerID in (" + palletContainerIds + ")) " +
                    "or CSM.ContainerID in (select ContainerID from ContainerIDsPallets where ParentContainerID in (" + palletContainerIds + ")) " +
                    "or SiblingRefID in (select ContainerID from ContainerIDsPallets where ParentContainerID in (" + palletContainerIds + ")))";
            }

            /// <summary>
            /// Get the SQL to link PDR/PBC and CSM on container id
            /// </summary>
            /// <param name="fromTables">From part of the query for a union query for example.</param>
            string GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID(string fromTables = "")
            {
                string sq = string.Empty;
                // The piece detail file type decides the join: with PBC the current table links by
                // PBC_ID to PBCUniqueID, otherwise by PieceID to PDR. Left joins leave CSM columns
                // null for unmatched rows, and the caller's CSM filter then excludes those rows.
                if (MDFiles.PBC == _Context.PieceDetailFileType)
                {
                    // In this branch fromTables is inserted after the current table name; the
                    // callers here pass an empty string.
                    sq = "Select distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " from " + _Context.Table.TableNameFinal + fromTables + " left join PBC as PD on " + _Context.Table.TableNameFinal + ".PBC_ID=PD.PBCUniqueID" +
                                " left join CSM on PD.Container_ID=CSM.ContainerID"
                                ;
                }
                else
                {
                    sq = "Select distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " from " + _Context.Table.TableNameFinal + " left join PDR as PD on " + _Context.Table.TableNameFinal + ".PieceID=PD.PieceID" +
                                " left join CSM on PD.Container_ID=CSM.ContainerID"
                                ;
                }
                return sq;
            }

            /// <summary>
            /// Get the SQL to link RMR/PBC and CSM on container id
            /// </summary>
            /// <param name="fromTables">From part of the query for a union query for example.</param>
            string GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID(string fromTables = "")
            {
                string sq = string.Empty;

                if (MDFiles.PBC == _Context.PieceDetailFileType)
                {
                    // RMR is inserted between the current table and the piece detail: current
                    // table to RMR on RMS_ID, then RMR to PBC or PDR, then to CSM by Container_ID.
                    sq = "Select distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " from " + _Context.Table.TableNameFinal + fromTables + " left join RMR on " + _Context.Table.TableNameFinal + ".RMS_ID=RMR.RMS_ID" +
                                " left join PBC as PD on RMR.PBC_ID=PD.PBCUniqueID" +
                                " left join CSM on PD.Container_ID=CSM.ContainerID"
                                ;
                }
                else
                {
                    // Same chain as the PBC branch, except RMR links to PDR on PieceID.
                    sq = "Select distinct " + _Context.Table.SqlFixedLengthOutputString +
                                " from " + _Context.Table.TableNameFinal + " left join RMR on " + _Context.Table.TableNameFinal +
                                ".RMS_ID=RMR.RMS_ID" +
                                " left join PDR as PD on RMR.PieceID=PD.PieceID" +
                                " left join CSM on PD.Container_ID=CSM.ContainerID"
                                ;
                }

                return sq;
            }

            #endregion

            #endregion // Splitting SQL

            #region Source file to target file copy routines

            /// <summary>
            /// Do copy
            /// </summary>
            /// <returns>True if file copy operation is successful</returns>
            private bool CopySingleFile()
            {
                bool success = false;

                // Overwrites any existing target; copy exceptions are not caught and propagate to
                // the caller.
                File.Copy(_SourceFile.ToString(), _TargetFile.ToString(), true);
                success = true;

                // Success is finally decided by whether the target exists after the copy.
                if (!File.Exists(_TargetFile.ToString()))
                {
                    success = false;
                }

                return success;
            }

            /// <summary>
            /// Builds source and target file URIs
            /// </summary>
            /// <param name="s">String passed along</param>
            /// <param name="overrideOutputPath">Different path than normal </param>
            private void BuildSourceTargetFileNames(string s, string overrideOutputPath)
            {
                // Both StringBuilders are cleared and refilled in place. The source becomes input
                // path\setName.TABLE, for example Job1.CSM.
                _SourceFile.Remove(0, _SourceFile.Length);
                _SourceFile.Append(Path.Combine(_Context.MDInputFilesPath, _Context.MDFileSetName + "." + _Context.Table.TableNameFinal));

                // Both branches give the same result, because BuildOutputFileName treats an empty
                // override as MDSplitTransientOutputPath.
                if (!string.IsNullOrEmpty(overrideOutputPath))
                {
                    BuildOutputFileName(s, overrideOutputPath);
                }
                else
                {
                    BuildOutputFileName(s, string.Empty);
                }

                _TargetFile.Remove(0, _TargetFile.Length);
                // The target is taken from the name BuildOutputFileName just wrote, trimmed.
                _TargetFile.Append(_OutputFileName.ToString().Trim());
            }
            #endregion

            #region __GENERIC helpers___

            /// <summary>
            /// Build complete output file name
            /// </summary>
            /// <param name="splitName">Name of the split</param>
            /// <param name="overrideOutputPath">Path to output files to</param>
            private void BuildOutputFileName(string splitName, string overrideOutputPath = "")
            {
                // The shared buffer is cleared first; every writer afterwards reads the name from
                // it.
                _OutputFileName.Remove(0, _OutputFileName.Length);
                splitName = splitName.TrimEnd();
                string realFileName = string.Empty;

                string tempPath = _Context.MDSplitTransientOutputPath;
                if (!string.IsNullOrEmpty(overrideOutputPath))
                {
                    tempPath = overrideOutputPath;
                }

                // This validation pass runs before anything is built. If any convention's start,
                // end or insert position lies beyond the last index of splitName, the plain name
                // is used. Example: "AB12" has last index 3, so EndPos 5 gives tempPath\AB12.CSM.
                foreach (MDSplitterOptions.CustomNamingConvention cn in _Context.SplitData.CustomNamingConventions)
                {
                    if ((splitName.Length - 1 < cn.StartPos) || (splitName.Length - 1 < cn.EndPos) || (splitName.Length - 1 < cn.InsertPos))
                    {
                        // Fall back to normal naming convention
                        Trace.WriteLine("Falling back to normal split file naming convention");
                        // The plain name is splitName.TABLE, prefixed with CommonSplitName and "_"
                        // when a common name is set.
                        if (string.IsNullOrEmpty(_Context.CommonSplitName))
                        {
                            _OutputFileName.Append(Path.Combine(tempPath, splitName.Trim() + "." + _Context.Table.TableNameFinal));
                        }
                        else
                        {
                            _OutputFileName.Append(Path.Combine(tempPath, _Context.CommonSplitName.Trim() + "_" + splitName.Trim() + "." + _Context.Table.TableNameFinal));
                        }
                        Trace.WriteLine("Fell Back to: " + _OutputFileName.ToString());
                        return;
                    }
                }

                // OK, we have look good, we can use custom naming convention

                if (_Context.SplitData.CustomNamingConventions.Count > 0)
                {
                    if (string.IsNullOrEmpty(_Context.CommonSplitName))
                    {
                        // With no common name, the folder and a backslash are appended directly,
                        // and the convention pieces follow.
                        _OutputFileName.Append(tempPath + @"\");
                    }
                    else
                    {
                        // Path.Combine gives folder\CommonName_ and the convention pieces are
                        // appended after the underscore with no separator.
                        _OutputFileName.Append(Path.Combine(tempPath, _Context.CommonSplitName.Trim() + "_"));
                    }

                    foreach (MDSplitterOptions.CustomNamingConvention cn in _Context.SplitData.CustomNamingConventions)
                    {
                        // Each convention contributes prefix, then text taken from splitName, then
                        // suffix; the pieces of all conventions are concatenated in list order.
                        realFileName = cn.PrefixText.Trim();

                        if (cn.InsertPos > 0)
                        {
                            // The second argument is a length, not an end index. Example: "ABCDEF"
                            // with StartPos 0, InsertPos 2, InsertText "X" and EndPos 4 gives
                            // "AB", then "X", then Substring(2, 3) = "CDE", so the piece is
                            // "ABXCDE".
                            realFileName += splitName.Substring(cn.StartPos, cn.InsertPos);
                            realFileName += cn.InsertText.Trim();
                            if (cn.EndPos > 0 && cn.EndPos < splitName.Trim().Length)
                            {
                                int computedLength = cn.EndPos - cn.InsertPos + 1;
                                realFileName += splitName.Substring(cn.InsertPos, computedLength);
                            }
                        }
                        else
                        {
                            // Without an insert position the range StartPos..EndPos is inclusive:
                            // "ABCDEF" with start 1 and end 3 gives "BCD". An EndPos of 0
                            // contributes only the prefix and suffix.
                            if (cn.EndPos > 0 && cn.EndPos < splitName.Trim().Length)
                            {
                                realFileName += splitName.Substring(cn.StartPos, cn.EndPos - cn.StartPos + 1);
                            }
                        }

                        realFileName += cn.SuffixText.Trim();

                        _OutputFileName.Append(realFileName);
                    }

                    // The table extension, such as ".CSM", is added once after all convention
                    // pieces.
                    _OutputFileName.Append("." + _Context.Table.TableNameFinal);
                }
                else
                {
                    // Fall back to normal naming convention
                    if (string.IsNullOrEmpty(_Context.CommonSplitName))
                    {
                        _OutputFileName.Append(Path.Combine(tempPath, splitName.Trim() + "." + _Context.Table.TableNameFinal));
                    }
                    else
                    {
                        _OutputFileName.Append(Path.Combine(tempPath, _Context.CommonSplitName.Trim() + "_" + splitName.Trim() + "." + _Context.Table.TableNameFinal));
                    }
                }
            }

            /// <summary>
            /// Get count of rows in the operational CSM table
            /// </summary>
            /// <returns>Count</returns>
            private Int64 GetCopyFileCount()
            {
                // Returns 0 when the query fails; the error is logged rather than thrown.
                Int64 totalCount = 0L;

                SqlCommand cmd = new SqlCommand();
                SqlConnection conn = new SqlConnection(_Context.ConnStrInUse);

                try
                {
                    conn.Open();
                    // COUNT(*) without GROUP BY already returns one row, so TOP 1 does not change
                    // the result.
                    cmd.CommandText = "SELECT Top 1 COUNT(*) FROM " + _Context.Table.TableNameFinal;
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 0;

                    totalCount = (int)cmd.ExecuteScalar();
                }
                catch (Exception e)
                {
                    totalCount = 0L;
                    _Context.LogMessageError("Error: " + StringHelpers.GetExceptionMessage(e), "ThreadSplitTable.GetCopyFileCount");
                }
                finally
                {
                    // The connection and command are released whether or not the count succeeded.
                    conn.Close();
                    conn.Dispose();
                    cmd.Dispose();
                }

                return totalCount;
            }
            #endregion

            #region General File Writing Routines

            /// <summary>
            /// Create a mail.dat file from the given SQl statement. Do the splitting by passed statement.
            /// </summary>
            /// <param name="sqlToExecute">Sql statement to execute to get fixed length string</param>
            /// <returns>True if file was successfully created</returns>
            private bool WriteSingleFile(string sqlToExecute)
            {
                // Method Name
                string mName = "ThreadSplitTable.WriteSingleFile";

                string msg = string.Empty;
                // The writer receives the worker's cancel check.
                MDFileWriter io = new MDFileWriter(_Context.WorkerProcessingCanceled);
                Int64 rowsWritten = 0;
                // Cleared before the write, so a failed write leaves the count written by the
                // writer through rowsWritten, not the previous split's count.
                _SplitRowsWritten = 0L;
                bool success = io.WriteFlatFileToDisk(_Context.Table, _OutputFileName.ToString(), sqlToExecute,
                                _Context.ConnStrInUse, _Terminator, ref rowsWritten, ref  msg);

                _SplitRowsWritten = rowsWritten;
                // _TotalRowsWritten accumulates across files, while _SplitRowsWritten holds only
                // this file and is read by SetSplitTotalRecordCount afterwards.
                _TotalRowsWritten += rowsWritten;

                if (!success)
                {
                    _Context.LogMessageError("Errors occurred while populating Mail.dat file '" + _OutputFileName.ToString() + "'. " + msg,
                        mName);
                }

                return success;
            }

            /// <summary>
            /// Write out HDR file - Write out to spec.
            /// </summary>
            /// <param name="splitID">Identification for split since we cannot out put these fields perfectly.</param>
            /// <returns>True if file was successfully created</returns>
            private bool WriteFlatFileToDiskHDR(string splitID)
            {
                bool retnVal = false;
                string custJobName = string.Empty;
                string jobOriginal = string.Empty;
                // Only rows with HistoryStatus 'C' are read to obtain the job fields.
                string sqlSel = "SELECT " + _Context.Table.SqlFixedLengthOutputString + " FROM HDR WHERE HistoryStatus='C'";

                SqlCommand cmd = new SqlCommand();
                SqlConnection conn = new SqlConnection();
                char blank = Convert.ToChar(" ");
                char nullChar = Convert.ToChar(0.ToString());
                int jcnt;
                try
                {
                    conn.ConnectionString = _Context.ConnStrInUse;
                    conn.Open();

                    cmd.CommandText = sqlSel;
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 0;

                    // FileMode.Create creates or truncates the output file. This pass only reads
                    // from the database and writes nothing through sw, so the file stays empty
                    // until the MDFileWriter call below.
                    FileStream fs = new FileStream(_OutputFileName.ToString(), FileMode.Create, FileAccess.Write, FileShare.None);
                    Encoding enc = Encoding.ASCII;
                    using (StreamWriter sw = new System.IO.StreamWriter(fs, enc))
                    {
                        using (IDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                _TotalRowsWritten++;
                                _SplitRowsWritten++;

                                string record = Convert.ToString(dr[0]);
                                string val = string.Empty;


                                #region Write Loop

                                // Finds the JOBNUMBER and JOBNAME fields by their mapped position
                                // and length in the fixed-length record; if several current HDR
                                // rows exist, the last one read wins.
                                for (int i = 0; i < _Context.Table.FieldMapping.Count; i++)
                                {
                                    jcnt = _Context.Table.FieldMapping[i].Length;
                                    int pos = _Context.Table.FieldMapping[i].Position;

                                    switch (_Context.Table.FieldMapping[i].Name.ToUpper())
                                    {
                                        case "JOBNUMBER":
                                            val = record.Substring(pos, jcnt).Trim();
                                            // The job number always passes through
                                            // GetCustomizedJobName, which returns exactly jcnt
                                            // characters.
                                            jobOriginal = GetCustomizedJobName(val, jcnt, splitID);
                                            break;
                                        case "JOBNAME":
                                            val = record.Substring(pos, jcnt).Trim();
                                            // The job name is customized only when naming
                                            // conventions exist; otherwise it is just padded to
                                            // the field length.
                                            if (_Context.SplitData.CustomNamingConventions.Count > 0)
                                            {
                                                custJobName = GetCustomizedJobName(val, jcnt, splitID);
                                            }
                                            else
                                            {
                                                custJobName = val.PadRight(jcnt, blank);
                                            }
                                            break;
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // The error is logged, and the method still continues to the MDFileWriter call
                    // below.
                    retnVal = false;
                    _Context.LogMessageError("Error: " + StringHelpers.GetExceptionMessage(e), "WriteFlatFileToDiskHDR");
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                    cmd.Dispose();
                }

                // clear stuff
                SplitData.SplitTotal st;
                // When no totals entry exists for splitID, st keeps its default value and is
                // passed on as it is.
                this._Context.SplitData.SplitTotals.TryGetValue(splitID, out st);

                // Both counters are cleared, and the writer then sets _TotalRowsWritten through
                // ref, so afterwards it holds this HDR file's count rather than a running total.
                _SplitRowsWritten = 0L;
                _TotalRowsWritten = 0L;

                string msg = string.Empty;
                MDFileWriter io = new MDFileWriter();

                // The overload that takes the software name and version is used only when a name
                // is configured.
                if (!string.IsNullOrWhiteSpace(_Context.SoftwareName))
                {
                    retnVal = io.WriteFlatFileToDiskHDR(_Context.Table, _OutputFileName.ToString(), _Context.ConnStrInUse,
                        _Context.LineTerminators, st, custJobName, jobOriginal, false, false, ref _TotalRowsWritten, ref msg, _Context.SoftwareName, _Context.SoftwareVersion);
                }
                else
                {
                    retnVal = io.WriteFlatFileToDiskHDR(_Context.Table, _OutputFileName.ToString(), _Context.ConnStrInUse,
                       _Context.LineTerminators, st, custJobName, jobOriginal, false, false, ref _TotalRowsWritten, ref msg);
                }

                // The split count is copied from the writer's result so both counters agree for
                // this HDR file.
                _SplitRowsWritten = _TotalRowsWritten;

                if (!retnVal)
                {
                    _Context.LogMessageError(msg, "WriteFlatFileToDiskHDR");
                }

                return retnVal;
            }

            /// <summary>
            /// Take the incoming job name from a source flat file and assign the properly formatted name based on split criteria
            /// </summary>
            /// <param name="jobNameOriginal">Original job name</param>
            /// <param name="fieldLength">Length of the field to insert into</param>
            /// <param name="splitID">Identification for split since we cannot out put these fields perfectly.</param>
            string GetCustomizedJobName(string jobNameOriginal, int fieldLength, string splitID)
            {
                // Both inputs are trimmed first, so the length check in the default case uses the
                // trimmed split ID.
                jobNameOriginal = jobNameOriginal.Trim();
                splitID = splitID.Trim();

                char blank = Convert.ToChar(" ");

                // The WBSP cases read os[0] and os[1], so their split IDs must contain at least
                // one pipe.
                string[] os = GetPipeDelimitedStrings(splitID);
                List<MDSplitterOptions.CustomNamingConvention> cnm = _Context.SplitData.CustomNamingConventions;

                string custName = jobNameOriginal;

                switch (_Context.SplitData.SplitProcess)
                {
                    case SplitProcesses.WBSPSplitByPermitRegion:
                        // The second part is replaced by the acronym from
                        // GetPostalFacilityTypeAcronym and placed before the first part: "JOB"
                        // with "A|B" gives "JOB-<acronym of B> A".
                        os[1] = MailDatTableImportBase.GetPostalFacilityTypeAcronym(os[1]);
                        custName = custName + "-" + os[1].Trim() + " " + os[0].Trim();
                        break;
                    case SplitProcesses.WBSPSplitByPermitState:
                        // The parts keep their order: "JOB" with "A|B" gives "JOB-A B".
                        custName = custName + "-" + os[0].Trim() + " " + os[1].Trim();
                        break;
                    case SplitProcesses.WBSPSplitByPlantSubType:
                        os[1] = MailDatTableImportBase.GetPostalFacilityTypeAcronym(os[1]);
                        custName = custName + "-" + os[1].Trim() + " " + os[0].Trim();
                        break;
                    default:
                        // With naming conventions, the job name is the output file name without
                        // its extension, so BuildOutputFileName must already have run for this
                        // split.
                        if (cnm.Count() > 0)
                        {
                            custName = Path.GetFileNameWithoutExtension(_OutputFileName.ToString());
                        }
                        else
                        {
                            // Otherwise the original name is cut so that "-" plus the split ID
                            // fits. Example: field length 10, "ABCDEFGH" and "X1" give 8+2+1 = 11
                            // > 10, so the name is cut to 7 characters, producing "ABCDEFG-X1".
                            if (custName.Trim().Length + splitID.Length + 1 > fieldLength)
                            {
                                custName = custName.Substring(0, fieldLength - (splitID.Length + 1));
                            }

                            custName = custName + "-" + splitID;
                        }
                        break;
                }

                // Padding and then cutting makes the result exactly fieldLength characters, so the
                // longer WBSP forms are truncated at the end.
                custName = custName.PadRight(fieldLength, blank);
                custName = custName.Substring(0, fieldLength);

                return custName;
            }

            /// <summary>
            /// Create single split file by tray level
            /// </summary>
            /// <param name="sqlToExecute">SQL</param>
            /// <param name="splitName">Split</param>
            /// <param name="useAlternateOutputPath">If this is false, use standard output</param>
            private bool WriteSplitMDFileToDiskCustomTrayLevel(string sqlToExecute, string splitName, bool useAlternateOutputPath)
            {
                // Used by both the tray level and WBSP routines; the name is split name, "_", set
                // name, which is the reverse of the origin/drop ship order.
                string altOutput = string.Empty;

                if (useAlternateOutputPath)
                {
                    altOutput = _Context.MDNonAutoArchivePath;
                }

                BuildOutputFileName(splitName + "_" + _Context.MDFileSetName, altOutput);
                // The split counter advances even when the write fails, but the record total and
                // percentage are updated only on success.
                _CurrentSplits++;
                bool success = WriteSingleFile(sqlToExecute);
                if (success == true)
                {
                    SetSplitTotalRecordCount(splitName, _SplitRowsWritten);
                    _PctRead = Decimal.Round((Decimal)(_CurrentSplits * 100) / _TotalSplits, 0);
                }

                return success;
            }
            #endregion

            #region Changes Log CSM Pieces
            /// <summary>
            /// Write changes log 
            /// </summary>
            /// <param name="sqlFromWhereOrderByClauses">From Where Clause [Order By ] - we are reacreating the subselect using supplied data</param>
            /// <returns>True if success</returns>
            private bool WriteChangesLogFileCSM(string sqlFromWhereOrderByClauses)
            {
                // Returns true when the log is disabled or when no changes table is loaded;
                // otherwise it returns the save result.
                bool success = true;

                if (_Context.GenerateChangesLogFile)
                {
                    // The FROM/WHERE text passed in is combined by LoadChangesDataFromDBTable into
                    // its own select for the table's Mail.dat version.
                    DataTable changes = CSM.LoadChangesDataFromDBTable(_Context.ConnStrInUse, sqlFromWhereOrderByClauses, _Context.Table.MDVersion);
                    if (changes != null)
                    {
                        // The log sits beside the split file with the same base name. Example:
                        // C:\out\5D_Job.CSM becomes C:\out\5D_Job.CSM-ChangesTSV.txt.
                        string changesFileName =
                                Path.Combine(Path.GetDirectoryName(_OutputFileName.ToString()),
                                Path.GetFileNameWithoutExtension(_OutputFileName.ToString())) + ".CSM-ChangesTSV.txt";

                        success = CSM.SaveChangesDataToFile(changes, changesFileName);
                    }
                }

                return success;
            }
            #endregion // Chanhes Log CSM Pieces

        }
        #endregion // Generated Split Thread Table

        #region Generated Split Thread Table After Processing
        /// <summary>
        /// Arguments for Worker Thread to write out a complete Mail.dat file
        /// </summary>
        internal partial class ThreadContextPostSplitTable : MDWorkerThreadContextBase
        {
            #region MDTables To Write Out Eligibility Checking
            /// <summary>
            /// CSM Table
            /// </summary>
            public MailDatTableImportBase CSMTable { get; set; }
            /// <summary>
            /// CQT Table
            /// </summary>
            public MailDatTableImportBase CQTTable { get; set; }
            /// <summary>
            /// SEG Table
            /// </summary>
            public MailDatTableImportBase SEGTable { get; set; }
            #endregion

            #region Selection info
            /// <summary>
            /// The current split
            /// </summary>
            public string SplitPath { get; set; }
            /// <summary>
            /// The current split name on output filename
            /// </summary>
            public string SplitSetName { get; set; }
            #endregion
        }
        #endregion // Generated Split Thread Table
    }
}
