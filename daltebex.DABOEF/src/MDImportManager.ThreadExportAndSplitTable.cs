/*
 * Exports and splits mail data tables on worker threads, with each worker taking its settings from
 * a context object and writing fixed-format flat files whose rows are chosen by SQL.
 * ThreadExportTable checks the output folder and base name, then writes one file per table named
 * from the base name and table name. The header table goes through its own writer, and the carrier
 * sack table can be followed by a changes log file. ThreadSplitTable checks its transient output
 * folder and picks a split method from the split process. The three split methods here loop over
 * the split list, build a per-table SELECT that ties the table to CSM, CQT or MCR rows matching
 * the split value, and write one file per value. Each worker ends by calling the context's
 * epilogue with its result, row total and start time.
 */
using System;
using System.Data;
using System.IO;
using System.Text;

using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {  
        /// <summary>
        /// Thread for each table.
        /// </summary>
        internal partial class ThreadExportTable 
        {       
            /// <summary>
            /// Full path of the file being written; BuildOutputFileName sets it before each write,
            /// and it is empty until then.
            /// </summary>
            string _OutputFileFullName = string.Empty;

            // this is the single worker task delegate

            public void DoWork(object context) 
            {
                // Taken before validation, so the elapsed time reported in the epilogue covers the
                // whole run, failed checks included.
                DateTime startTime = DateTime.Now;      // for our default return message logging

                // DoWork takes an object, so the context is cast here; 'as' gives null instead of
                // throwing when the type differs.
                _Context = context as ThreadContextExportTable;

                bool ret = true;

                // The label is built from the name the caller set, before the next line replaces
                // TableName with the final table name, so the epilogue reports the original name.
                string msgType = "ThreadExportTable " + _Context.TableName;

                // From here on, TableName holds the final table name, which both the SELECT and
                // the output file name use.
                _Context.TableName = _Context.Table.TableNameFinal;

                try 
                {
                    // The checks form an else-if chain, so only the first problem found is logged,
                    // and ret set to false skips the export.
                    if (string.IsNullOrEmpty(_Context.TableName))
                    {
                        _Context.LogMessageError("Invalid TableName.", "ThreadExportTable.DoWork");
                        ret = false;
                    }
                    else if (string.IsNullOrEmpty(_Context.MailDatFilesOutputPath))
                    {
                        _Context.LogMessageError("Invalid MailDatFilesOutputPath.", "ThreadExportTable.DoWork");
                        ret = false;
                    }
                    else if (!Directory.Exists(_Context.MailDatFilesOutputPath))
                    {
                        _Context.LogMessageError("Exported files folder '" + _Context.MailDatFilesOutputPath + "' does not exist.", "ThreadExportTable.DoWork");
                        ret = false;
                    }
                    else if (string.IsNullOrEmpty(_Context.MailDatFilesBaseName))
                    {
                        _Context.LogMessageError("Invalid MailDatFilesBaseName.", "ThreadExportTable.DoWork");
                        ret = false;
                    }

                    if (ret == true)
                        switch(_Context.ExportProcessType)
                        {
                            // Every ExportProcessType value lands in this default branch, so
                            // ExportAllData runs whenever the checks pass.
                            default:
                                ret = ExportAllData();
                                break;
                        }
                }
                catch(Exception ex)
                {
                    // Exceptions from validation or export are logged and turned into a false
                    // result instead of leaving the worker thread.
                    _Context.LogMessageError(ex.GetExceptionMessage(), "ThreadExportTable.DoWork");
                    ret = false;
                }
                finally
                { 
                    // Runs after success, failure or exception, reporting whatever count the
                    // writers left in _TotalRowsWritten.
                    _Context.DoThreadProcessEpilogue(msgType + " Total Rows Written: " + _TotalRowsWritten.ToString() + ".", ret, startTime);
                }
            }


            # region Export Methods ...


            /// <summary>
            /// Export specified table's data.
            /// </summary>
            bool ExportAllData()
            {
                bool ret = false;

                // Every table except the header is written from a SELECT of its fixed-length
                // output expression over the whole table, with no WHERE clause.
                if (_Context.Table.TableNameType != MDFiles.HDR_HeaderFile)
                {
                    ret = WriteFlatFileToDisk("SELECT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + _Context.TableName);

                    // For CSM a changes log may follow the data file; its result is discarded, so
                    // ret reflects only the data file write.
                    if(_Context.Table.TableNameType == MDFiles.CSM_CarrierSackMaster)
                        WriteChangesLogFileCSM();
                }
                else // HDR File
                    ret = WriteFlatFileToDiskHDR();

                return ret;
            }


            /// <summary>
            /// Set RecordCount total for the split.
            /// </summary>
            void SetRecordCountTotal(long total)
            {
                // Locking RecordCounts keeps this update from interleaving with other threads that
                // lock the same object while they change the counts.
                lock (_Context.RecordCounts)
                {
                    _Context.RecordCounts.SetRecordCountTotal(total, _Context.Table.TableNameType);
                }
            }


            /// <summary>
            /// Build output file name with file path - Standard Names.
            /// </summary>
            void BuildOutputFileName()
            {
                // Example: output path 'out', base name 'JOB1' and table 'CSM' give 'JOB1.CSM'
                // combined under 'out'.
                _OutputFileFullName = Path.Combine(_Context.MailDatFilesOutputPath, _Context.MailDatFilesBaseName + "." + _Context.TableName);
            }


            # endregion Export Methods ...


            # region WriteFlatFileToDisk ...


            /// <summary>
            /// Writes the header file; unlike WriteFlatFileToDisk it gives the writer no
            /// cancellation check and does not call SetRecordCountTotal.
            /// </summary>
            bool WriteFlatFileToDiskHDR()
            {
                string errContext = "WriteFlatFileToDiskHDR";

                bool ret = false;
                string outMsg = string.Empty;

                BuildOutputFileName();

                // Reset so that the writer's ref parameter counts from zero for this file.
                _TotalRowsWritten = 0;

                MDFileWriter fileWriter = new MDFileWriter();

                // When no new current record is wanted, a separate writer method is used that
                // takes no record counts, job name or job number.
                if (!_Context.CreateNewHeaderCurrentRecord)
                {
                    ret = fileWriter.WriteHdrFlatFileToDiskNoNewCurrentRecord(_Context.Table, _OutputFileFullName, _Context.ConnStrInUse, _Context.LineTerminators, ref _TotalRowsWritten, ref outMsg);
                }
                else
                {
                    // A non-blank SoftwareName selects the overload that also takes the software
                    // name and version; otherwise the same arguments go without them.
                    if (!string.IsNullOrWhiteSpace(_Context.SoftwareName))
                        ret = fileWriter.WriteFlatFileToDiskHDR(_Context.Table, _OutputFileFullName, _Context.ConnStrInUse, _Context.LineTerminators, _Context.RecordCounts, _Context.MailDatJobName,
                                                                _Context.MailDatJobNumber, false, _Context.ForceHeaderFileStatusValuesToOriginal, ref _TotalRowsWritten, ref outMsg,
                                                                _Context.SoftwareName, _Context.SoftwareVersion);
                    else
                        ret = fileWriter.WriteFlatFileToDiskHDR(_Context.Table, _OutputFileFullName, _Context.ConnStrInUse, _Context.LineTerminators, _Context.RecordCounts,
                                                                _Context.MailDatJobName, _Context.MailDatJobNumber, false, _Context.ForceHeaderFileStatusValuesToOriginal,
                                                                ref _TotalRowsWritten, ref outMsg);
                }

                // outMsg carries the writer's failure text back through ref and is logged only
                // when the write fails.
                if (!ret)
                    _Context.LogMessageError(outMsg, errContext);

                return ret;
            }

            /// <summary>
            /// Generate our single data file. If Terminators are not supplied then our Fixed format.
            /// </summary>
            /// <param name="sqlToExecute">sql used to select the rows to write</param>
            bool WriteFlatFileToDisk(string sqlToExecute)
            {
                string errContext = "ThreadExportTable.WriteFlatFileToDisk";

                BuildOutputFileName();

                _TotalRowsWritten = 0;

                string errMsg = string.Empty;

                // The context's cancellation check is handed to the writer as a delegate, so the
                // writer can stop during a long write; the header writer is built without one.
                MDFileWriter fileWriter = new MDFileWriter(_Context.WorkerProcessingCanceled);

                // The writer runs the SELECT on ConnStrInUse, writes rows with the configured line
                // terminators, and returns its row count and error text through the ref arguments.
                bool ret = fileWriter.WriteFlatFileToDisk(_Context.Table, _OutputFileFullName, sqlToExecute, _Context.ConnStrInUse, _Context.LineTerminators, ref _TotalRowsWritten, ref errMsg);

                if(!ret)
                    _Context.LogMessageError(errMsg, errContext);

                // The count is stored even when the write failed, so the shared totals hold
                // whatever count the writer returned.
                SetRecordCountTotal(_TotalRowsWritten);

                return ret;
            }

            /// <summary>
            /// Returns true when the log is turned off or no changes data loads; otherwise it
            /// returns the result of saving the file.
            /// </summary>
            bool WriteChangesLogFileCSM()
            {
                bool ret = true;

                if (_Context.GenerateChangesLogFile)
                {
                    // Changes data is loaded for the table's MDVersion; a null result means there
                    // is nothing to write and the method still succeeds.
                    DataTable changesDataTable = CSM.LoadChangesDataFromDBTable(_Context.ConnStrInUse, _Context.Table.MDVersion);

                    if (changesDataTable != null)
                    {
                        // The log sits beside the data files; for example, base name 'JOB1' gives
                        // 'JOB1.CSM-ChangesTSV.txt' in the output folder.
                        string changedLogFileName = Path.Combine(_Context.MailDatFilesOutputPath, _Context.MailDatFilesBaseName + ".CSM-ChangesTSV.txt");

                        ret = CSM.SaveChangesDataToFile(changesDataTable, changedLogFileName);
                    }
                }

                return ret;
            }

            # endregion WriteFlatFileToDisk ...
        }


        /// <summary>
        /// Context for Data Splits.
        /// </summary>
        internal class ThreadContextSplitTable : MDWorkerThreadContextBase
        {
            public bool GenerateChangesLogFile { get; set; }

            public string MDSplitTransientOutputPath { get; set; }          // path for output work files

            public string CommonSplitName { get; set; }            // qualifies the container group or 'Leveled 2' (Container, Tray, etc...)

            // additional parameters needed for MB201, MB202, MB203  
            public string ListOfCsmContainerLevels { get; set; }

            // data required for the split options to work
            public SplitData SplitData { get; set; }

            public string MDNonAutoArchivePath { get; set; }

            // software-name/version specified?
            public string SoftwareName { get; set; }
            public string SoftwareVersion { get; set; }

            /// <summary>
            /// Passed, along with ListOfCsmContainerLevels, to the custom tray level split used by
            /// CustomTrayLevel and MB201 to MB203.
            /// </summary>
            public MDFiles PieceDetailFileType { get; set; }


            /// <summary>
            /// Only hands the logger to the base context; every other setting is set through the
            /// properties.
            /// </summary>
            public ThreadContextSplitTable(MDMessageLogger msgLogger) : base(msgLogger)
            {
                
            }
        }

        /// <summary>
        /// Process Splitting in Worker.
        /// </summary>
        internal partial class ThreadSplitTable
        {
            StringBuilder _OutputFileName = new StringBuilder();
            /// <summary>
            /// Reported in DoWork's epilogue message as the worker's total row count.
            /// </summary>
            long _TotalRowsWritten;
            /// <summary>
            /// Rows in the current split file; read right after each WriteSingleFile call to record
            /// that split's count.
            /// </summary>
            long _SplitRowsWritten;
            /// <summary>
            /// Number of values in the split list, set before each loop; it is the divisor for
            /// _PctRead.
            /// </summary>
            int _TotalSplits;
            /// <summary>
            /// Split files started so far; the value 1 marks the first file when results are
            /// combined.
            /// </summary>
            int _CurrentSplits;
            /// <summary>
            /// Percent of splits done, rounded to a whole number; for example, 2 of 3 splits gives
            /// 200 / 3 = 66.67, which rounds to 67.
            /// </summary>
            decimal _PctRead;
            /// <summary>
            /// Copied from the context's LineTerminators at the start of DoWork.
            /// </summary>
            char[] _Terminator;
            ThreadContextSplitTable _Context;
            StringBuilder _SourceFile = new StringBuilder();
            StringBuilder _TargetFile = new StringBuilder();
            const string _RmrFileNotSupportedMsg = "Splitting of RMR file is currently not supported.";       // message about splitting not being supported in DA.


            #region Worker Method ...

            /// <summary>
            /// Worker-thread for data splitting. Main thread controls as to which tables are split.
            /// </summary>
            public void DoWork(object context)
            {
                DateTime startTime = DateTime.Now;      // for our default return message logging

                // Cast with 'as', so a context of another type comes through as null instead of
                // throwing.
                _Context = context as ThreadContextSplitTable;

                bool ret = true;    // assume works till proven otherwise

                // The label uses TableName, while the checks and the split SQL use
                // Table.TableNameFinal.
                string msgType = "ThreadSplitTable " + _Context.TableName;

                try
                {
                    // Else-if chain: only the first failed check is logged, and ret set to false
                    // skips all splitting.
                    if (string.IsNullOrEmpty(_Context.Table.TableNameFinal))
                    {
                        _Context.LogMessageError("Invalid TableNameFinal", "ThreadSplitTable.DoWork");
                        ret = false;
                    }
                    else if (string.IsNullOrEmpty(_Context.Table.TableNameFinal))
                    {
                        _Context.LogMessageError("Invalid TableNameType", "ThreadSplitTable.DoWork");
                        ret = false;
                    }
                    else if (string.IsNullOrEmpty(_Context.MDSplitTransientOutputPath))
                    {
                        _Context.LogMessageError("Invalid MDSplitOutputPath", "ThreadSplitTable.DoWork");
                        ret = false;
                    }
                    else if (!Directory.Exists(_Context.MDSplitTransientOutputPath))
                    {
                        _Context.LogMessageError(_Context.MDSplitTransientOutputPath + " was not found for split", "ThreadSplitTable.DoWork");
                        ret = false;
                    }

                    // Assigned outside the ret check, so it is set even when validation failed.
                    _Terminator = _Context.LineTerminators;

                    if (ret)
                    {
                        // The executing assembly's version string is passed to whichever split
                        // method is chosen.
                        string softwareVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); ;
                        
                        // split process setup (manual and transient functions supported)
                        switch (_Context.SplitData.SplitProcess)
                        {
                            case SplitProcesses.Segment:
                                ret = SplitBySegment(softwareVersion);
                                break;
                            case SplitProcesses.ContainerGroup:
                                ret = SplitByContainerGroup(softwareVersion);
                                break;
                            case SplitProcesses.EntryPoint_FacilityType:
                                ret = SplitByEntryPointAndFacilityType(softwareVersion);
                                break;
                            case SplitProcesses.PalletContainer:    //MB204
                                ret = SplitByPalletContainer(softwareVersion);
                                break;
                            case SplitProcesses.MPU:
                                ret = SplitByMPU(softwareVersion);
                                break;
                            case SplitProcesses.Zip_FacilityType:
                                ret = SplitByPhysicalZipAndFacilityType(softwareVersion);
                                break;
                            // These four split processes share one method, which also receives the
                            // context's container level list and piece detail file type.
                            case SplitProcesses.CustomTrayLevel:
                            case SplitProcesses.MB201:              //MB201
                            case SplitProcesses.MB202:
                            case SplitProcesses.MB203:
                                ret = SplitByCustomTrayLevel(softwareVersion, _Context.ListOfCsmContainerLevels, _Context.PieceDetailFileType);
                                break;
                            // Both values run the same WBSP split.
                            case SplitProcesses.EVSSplitWBSP:
                            case SplitProcesses.MB011:              //MB011
                                ret = SplitByWBSP(softwareVersion);
                                break;
                            case SplitProcesses.AutoNonAuto:        //MA010, MB100, MB101, MB102, MB103, MB104, MB208
                            case SplitProcesses.AutoNonAutoArchive:
                                ret = SplitByAutoNonAuto(softwareVersion);
                                break;
                            case SplitProcesses.OriginDropShip:     //MB300
                                ret = SplitByOriginDropShip(softwareVersion);
                                break;
                            // Any other split process is logged as an error, and the worker
                            // reports failure without writing files.
                            default:
                                _Context.LogMessageError("Invalid split process is specified. Nothing to split.", "ThreadSplitTable.DoWork");
                                ret = false;
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from any split method end the worker with a false result; this
                    // catch removes no files already written.
                    _Context.LogMessageError(ex.GetExceptionMessage(), "ThreadSplitTable.DoWork");
                    ret = false;
                }
                finally 
                {
                    // Runs after success, failure or exception, reporting _TotalRowsWritten and
                    // the final result with the time elapsed since startTime.
                    _Context.DoThreadProcessEpilogue(msgType + " Total Rows Written: " + _TotalRowsWritten.ToString() + ".", ret, startTime);
                } 
            }

            #endregion Worker Method...
            
            #region Split Methods ...

            /// <summary>
            /// Double single quotes so a value can be used in a SQL string literal.
            /// </summary>
            static string EscapeSqlLiteral(string value)
            {
                // Example: A'B becomes A''B, so a quote in a split value cannot end the literal
                // early; null stays null.
                return value == null ? null : value.Replace("'", "''");
            }

            /// <summary>
            /// Writes one file per segment ID in the split list, selecting the current table's rows
            /// tied to that segment either directly through SegmentID or by joining CSM, CQT or
            /// MCR; ret starts false, so an empty list returns false.
            /// </summary>
            bool SplitBySegment(string softwareVersion)
            {
                bool ret = false;

                string sqlToExecute = string.Empty;

                string tableName = _Context.Table.TableNameFinal;

                string sqlFROM = string.Empty;

                // The total is fixed before the loop; an empty list never enters the loop, so the
                // percent calculation never divides by zero.
                _TotalSplits = _Context.SplitData.SplitList.Count;
                _CurrentSplits = 0;

                // Cancellation is checked before each split only. A file already being written is
                // completed before the loop exits, and ret keeps the combined result of the splits written.
                foreach (string splitID in _Context.SplitData.SplitList)
                {
                    if (_Context.WorkerProcessingCanceled())
                        break;

                    // Cleared on each pass, so a table type with no case below leaves it empty and
                    // writes no file for this split.
                    sqlToExecute = string.Empty;

                    string sqlSplitID = EscapeSqlLiteral(splitID);

                    // Splitting is fairly complex due to the relationship apsects. The containers relate
                    // to cqt/containerid level of references. The CQT to MPM/MPD is cqt dbid with containerid to get to MPM. Yet cqt to MPD contains cqt dbid
                    // by ignores the containerid. So we need care in the select-join criteria.

                    switch (_Context.Table.TableNameType)
                    {
                        // Joined to MCR through the condition from
                        // GetSQLCurrentTableComponentIDRelationByMCR and filtered by
                        // MCR.SegmentID; DISTINCT drops rows the join repeats.
                        case MDFiles.MCR_MailPieceContinueInquiry:
                        case MDFiles.MCR_MailPieceContinueInquiry50:
                            sqlToExecute = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",MCR WHERE MCR.SegmentID='" + sqlSplitID + "' " + GetSQLCurrentTableComponentIDRelationByMCR();
                            break;
                        // These tables carry SegmentID themselves, so they are filtered directly
                        // without a join; sqlFROM is kept because the CSM changes log step reuses
                        // it.
                        case MDFiles.CSM_CarrierSackMaster:
                        case MDFiles.MA_MailPieceExpectedButNotArrived50:
                        case MDFiles.MSM_ManifestSummary50:
                        case MDFiles.MPA_MailPieceArrived:
                        case MDFiles.MWR_MailSegmentUsage:
                        case MDFiles.MSU_MailSegmentDiscrepancyUsage:
                        case MDFiles.MA_MailPieceExpectedButNotArrived:
                        case MDFiles.MSR_MailSegmentReference50:
                            // Example for CSM and split ID 'S1': sqlFROM becomes FROM CSM WHERE
                            // SegmentID='S1'.
                            sqlFROM = " FROM " + tableName + " WHERE SegmentID='" + sqlSplitID + "'";
                            sqlToExecute = "SELECT " + _Context.Table.SqlFixedLengthOutputString + sqlFROM;
                            break;
                        // These tables reach the segment through CSM using the condition from
                        // GetSQLCurrentTableContainerIDRelationByCSM, with DISTINCT removing rows
                        // the join repeats.
                        case MDFiles.MPM_MailPieceManifest:
                        case MDFiles.MPD_MailPieceDetail:
                        case MDFiles.MSM_ManifestSummary:
                        case MDFiles.CTR_ContainerRelationships:
                        case MDFiles.MSR_MailSegmentReference:
                        case MDFiles.MPD_MailPieceDetailWithPieceId:
                        case MDFiles.MPM_MailPieceManifest50:
                        case MDFiles.CTR_ContainerRelationships50:
                            sqlToExecute = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM WHERE CSM.SegmentID='" + sqlSplitID + "' " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        // The header is written by its own writer for each segment and sets ret
                        // directly; the empty sqlToExecute keeps the generic write block below
                        // from running.
                        case MDFiles.HDR_HeaderFile:       
                            _Context.LogMessageInfo("Generated split files for segment '" + splitID.TrimEnd() + "'.", true);

                            BuildOutputFileName(splitID, string.Empty);
                            _CurrentSplits++;
                            ret = WriteFlatFileToDiskHDR(splitID);
 
                            _PctRead = Math.Round((decimal)(_CurrentSplits * 100) / (decimal)_TotalSplits, 0);

                            sqlToExecute= string.Empty;    // skip the rest of this loop
                            break;
                        // MPA_MailPieceArrived50 rows are joined to MCR through
                        // GetSQLCurrentTableMPAIDRelationByMCR and filtered by MCR.SegmentID.
                        case MDFiles.MPA_MailPieceArrived50:
                            sqlToExecute = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",MCR WHERE MCR.SegmentID='" + sqlSplitID + "' " + GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case MDFiles.MPU_MailPieceCompletelyUnexpected50:       // use either CSM or CQT - relationship is available for both due to the unexpected flag being in both tables.
                        case MDFiles.MPU_MailPieceCompletelyUnexpected:
                        case MDFiles.MSU_MailSegmentDiscrepancyUsage50:
                        case MDFiles.MUN_MailPieceUnexpectedPiece50:
                        case MDFiles.CQT_ContainerLabelInquiry:
                            // The join runs from the table to CQT and from CQT to CSM, so the
                            // segment filter on CSM reaches the table through two relations.
                            sqlToExecute = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM,CQT WHERE CSM.SegmentID='" + sqlSplitID + "' " + GetSQLCurrentTableCQTDBIDRelationByCQT() + " " + GetSQLContainerIDRelationByCQTByCSM();
                            break;
                        // Piece detail tables use a SELECT built to join CQT and CSM, given an
                        // empty argument, with the segment filter appended as its WHERE clause.
                        case MDFiles.PieceDetail_PD_5_Columns:
                        case MDFiles.PieceDetail_PD_4_Columns:
                        case MDFiles.PieceDetail_PD_3_Columns:
                            sqlToExecute = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID("")
                                + " WHERE CSM.SegmentID='" + sqlSplitID + "'";
                            break;
                        // The RMR piece detail variants follow the same pattern through their own
                        // join builder.
                        case MDFiles.RmrPieceDetail_4_1100_byte:
                        case MDFiles.RmrPieceDetail_3_1000_byte:
                            sqlToExecute = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID("")
                               + " WHERE CSM.SegmentID='" + sqlSplitID + "'";
                            break;
                    }

                    // Entered for every table type that built a query; types with no case leave it
                    // empty and produce no file.
                    if (!string.IsNullOrEmpty(sqlToExecute))
                    {
                        BuildOutputFileName(splitID, string.Empty);
                        // Incremented before the write, so the first split sees 1 in the condition
                        // below.
                        _CurrentSplits++;

                        // WriteSingleFile runs on every pass before its result is combined; for
                        // the first split the initial false is ignored. Example: write results
                        // true, false, true give ret true, false, false.
                        ret = WriteSingleFile(sqlToExecute) && (_CurrentSplits == 1 || ret);
                        // Records this split's rows under its split ID, even when that write
                        // failed.
                        SetSplitTotalRecordCount(splitID, _SplitRowsWritten);
                        // ret stays false once any split file fails, so the method reports whether
                        // every file written succeeded.
                        _PctRead = Math.Round((decimal)(_CurrentSplits * 100) / (decimal)_TotalSplits, 0);
                    }

                    // For CSM this runs once per split with that split's FROM clause, and its
                    // result does not affect ret.
                    if(_Context.Table.TableNameType == MDFiles.CSM_CarrierSackMaster)
                        WriteChangesLogFileCSM(sqlFROM);
                }

                // Also false when no file was written, for example with an empty list,
                // cancellation before the first split, or a table type with no case.
                return ret;
            }


            /// <summary>
            /// Writes one file per container group ID, tying each table's rows to CSM rows with
            /// that ContainerGroupID, mostly through CSM and CQT joins; cancellation and result
            /// combining match SplitBySegment.
            /// </summary>
            bool SplitByContainerGroup(string softwareVersion)
            {
                bool ret = false;

                string sqlToExecute = string.Empty;

                string tableName = _Context.Table.TableNameFinal;

                string sqlFROM = string.Empty;

                _TotalSplits = _Context.SplitData.SplitList.Count;
                _CurrentSplits = 0;

                foreach (string splitID in _Context.SplitData.SplitList)
                {
                    if (_Context.WorkerProcessingCanceled())
                        break;

                    sqlToExecute = string.Empty;

                    string sqlSplitID = EscapeSqlLiteral(splitID);

                    switch (_Context.Table.TableNameType)
                    {
                        case MDFiles.MCR_MailPieceContinueInquiry:
                        case MDFiles.MCR_MailPieceContinueInquiry50:
                            // MCR rows are reached from CSM through CQT and then MCR, by chaining
                            // three relation conditions after the group filter.
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName +
                                ",CSM,CQT,MCR WHERE CSM.ContainerGroupID='" + sqlSplitID + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " +
                                GetSQLCurrentTableComponentIDRelationByMCR();
                            break;
                        case MDFiles.MSR_MailSegmentReference:
                        case MDFiles.MPM_MailPieceManifest:
                        case MDFiles.MPD_MailPieceDetail:
                        case MDFiles.MSM_ManifestSummary:
                        case MDFiles.CTR_ContainerRelationships:
                        case MDFiles.MPD_MailPieceDetailWithPieceId:
                        case MDFiles.MPM_MailPieceManifest50:
                        case MDFiles.CTR_ContainerRelationships50:
                            sqlToExecute = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM WHERE CSM.ContainerGroupID='" +
                                sqlSplitID + "' " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case MDFiles.CSM_CarrierSackMaster:
                            // Keeps containers in the group plus any container whose SiblingRefID
                            // names a ContainerID in the group. Example: group G holds container
                            // 5, and container 9 in another group has SiblingRefID 5, so both 5
                            // and 9 go into G's file.
                            sqlFROM = " FROM CSM WHERE ( ContainerGroupID='" + sqlSplitID + "' ) or ( SiblingRefID in (select ContainerID from CSM where ContainerGroupID='" + sqlSplitID + "'))";
                            sqlToExecute = "SELECT " + _Context.Table.SqlFixedLengthOutputString + sqlFROM;

                            break;
                        // Header per group, written with the raw split ID; setting sqlToExecute to
                        // null below has the same effect as empty, because IsNullOrEmpty checks
                        // for both.
                        case MDFiles.HDR_HeaderFile:
                            _Context.LogMessageInfo("Generated split files for container ID '" + splitID.TrimEnd() + "'.", true);

                            BuildOutputFileName(splitID, string.Empty);
                            _CurrentSplits++;
                            ret = WriteFlatFileToDiskHDR(splitID);
  
                            _PctRead = Math.Round((decimal)(_CurrentSplits * 100) / (decimal)_TotalSplits, 0);

                            sqlToExecute = null;    // skip the rest of this loop
                            break;
                        // These tables join through CQT and CSM using the MailPieceUnitID and
                        // SegmentID relation condition.
                        case MDFiles.MPA_MailPieceArrived:
                        case MDFiles.MWR_MailSegmentUsage:
                        case MDFiles.MSU_MailSegmentDiscrepancyUsage:
                        case MDFiles.MA_MailPieceExpectedButNotArrived:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName +
                                ",CSM,CQT WHERE CSM.ContainerGroupID='" + sqlSplitID + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableMailPieceUnitIDSegmentIDRelationByCQTByCSM();
                            break;
                        case MDFiles.MPA_MailPieceArrived50:
                            // MPA is named directly in the FROM list, and the CQT and MCR
                            // relations are chained to reach the CSM group filter.
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MPA,CSM,CQT,MCR WHERE CSM.ContainerGroupID='" + sqlSplitID + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " + GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case MDFiles.MSR_MailSegmentReference50:
                            // MSR is named directly and tied to CSM by segment after the CQT
                            // container relation.
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MSR,CQT,CSM WHERE CSM.ContainerGroupID='" + sqlSplitID + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case MDFiles.MUN_MailPieceUnexpectedPiece50:     // use either CSM or CQT - relationships are available for both due to the unexpected flag being in both tables.
                        case MDFiles.MPU_MailPieceCompletelyUnexpected:
                        case MDFiles.MSU_MailSegmentDiscrepancyUsage50:  
                        case MDFiles.MPU_MailPieceCompletelyUnexpected50:
                        case MDFiles.CQT_ContainerLabelInquiry:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM,CQT WHERE CSM.ContainerGroupID='" + sqlSplitID + "' " + GetSQLCurrentTableCQTDBIDRelationByCQT() + " " + GetSQLContainerIDRelationByCQTByCSM();
                            break;
                        // These tables reach the group only through CSM's segment relation,
                        // without CQT.
                        case MDFiles.MA_MailPieceExpectedButNotArrived50:
                        case MDFiles.MSM_ManifestSummary50:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM WHERE CSM.ContainerGroupID='" + sqlSplitID + "' " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case MDFiles.PieceDetail_PD_5_Columns:
                        case MDFiles.PieceDetail_PD_4_Columns:
                        case MDFiles.PieceDetail_PD_3_Columns:
                            sqlToExecute = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID("")
                                + " WHERE CSM.ContainerGroupID='" + sqlSplitID + "'";
                            break;
                        case MDFiles.RmrPieceDetail_4_1100_byte:
                        case MDFiles.RmrPieceDetail_3_1000_byte:
                            sqlToExecute = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID("")
                                + " WHERE CSM.ContainerGroupID='" + sqlSplitID + "'";
                            break;
                    }

                    if (!string.IsNullOrEmpty(sqlToExecute))
                    {
                        BuildOutputFileName(splitID, string.Empty);
                        _CurrentSplits++;

                        // Combining as in SplitBySegment: the first split sets ret on its own, and
                        // later splits can only keep or clear it.
                        ret = WriteSingleFile(sqlToExecute) && (_CurrentSplits == 1 || ret);
                        SetSplitTotalRecordCount(splitID, _SplitRowsWritten);
                        _PctRead = Math.Round((decimal)(_CurrentSplits * 100) / (decimal)_TotalSplits, 0);
                    }

                    // Each group's changes log request gets that group's FROM clause, which
                    // includes the sibling rows.
                    if(_Context.Table.TableNameType == MDFiles.CSM_CarrierSackMaster)
                        WriteChangesLogFileCSM(sqlFROM);
                }

                return ret;
            }


            /// <summary>
            /// Writes one file per entry point and facility type pair, with each split value parsed
            /// by GetPipeDelimitedStrings into the two parts; CSM rows must match both values, and
            /// other tables reach them through the same joins as in SplitByContainerGroup.
            /// </summary>
            bool SplitByEntryPointAndFacilityType(string softwareVersion)
            {
                bool ret = false;

                string sqlToExecute = string.Empty;

                string tableName = _Context.Table.TableNameFinal;

                string sqlFROM = string.Empty;

                _TotalSplits = _Context.SplitData.SplitList.Count;
                _CurrentSplits = 0;

                foreach (string splitID in _Context.SplitData.SplitList)
                {
                    if (_Context.WorkerProcessingCanceled())
                        break;

                    sqlToExecute = string.Empty;

                    // If fewer than two parts come back, values[1] throws
                    // IndexOutOfRangeException, which DoWork catches and turns into a failed
                    // result.
                    string[] values = GetPipeDelimitedStrings(splitID);
                    string entryPoint = values[0].Trim();
                    string entryPointFacilityType = values[1].Trim();

                    // Joins the two trimmed values with nothing between them, e.g. entry point
                    // 'ABC' and facility type 'D' give 'ABCD'; this names the file, while the
                    // record count and header write still use the raw splitID.
                    string entryPointFacilityTypeTrunc = entryPoint + entryPointFacilityType;

                    // Escaped after trimming, so the SQL compares against the trimmed values.
                    string sqlEntryPoint = EscapeSqlLiteral(entryPoint);
                    string sqlEntryPointFacilityType = EscapeSqlLiteral(entryPointFacilityType);
                    
                    switch (_Context.Table.TableNameType)
                    {
                        case MDFiles.MCR_MailPieceContinueInquiry:      
                        case MDFiles.MCR_MailPieceContinueInquiry50:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName +
                                ",CSM,CQT,MCR WHERE CSM.EntryPoint='" + sqlEntryPoint + "' AND CSM.EntryPointFacilityType='" + sqlEntryPointFacilityType + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " +
                                GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " + GetSQLCurrentTableComponentIDRelationByMCR();
                            break;
                        case MDFiles.MSR_MailSegmentReference:
                        case MDFiles.MPM_MailPieceManifest:
                        case MDFiles.MPD_MailPieceDetail:
                        case MDFiles.MSM_ManifestSummary:
                        case MDFiles.CTR_ContainerRelationships:
                        case MDFiles.MPD_MailPieceDetailWithPieceId:
                        case MDFiles.MPM_MailPieceManifest50:
                        case MDFiles.CTR_ContainerRelationships50:
                            sqlToExecute = "SELECT distinct " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM WHERE CSM.EntryPoint='" + sqlEntryPoint + "' AND " +
                                "CSM.EntryPointFacilityType='" + sqlEntryPointFacilityType + "' " + GetSQLCurrentTableContainerIDRelationByCSM();
                            break;
                        case MDFiles.CSM_CarrierSackMaster:
                            // Same sibling rule as the container group split: containers matching
                            // both values, plus those whose SiblingRefID points at one of them.
                            sqlFROM = " FROM CSM WHERE ( EntryPoint='" + sqlEntryPoint + "' and EntryPointFacilityType='" + sqlEntryPointFacilityType + "' ) or ( SiblingRefID in (select ContainerID from CSM where EntryPoint='" + sqlEntryPoint + "' and EntryPointFacilityType='" + sqlEntryPointFacilityType + "'))";
                            sqlToExecute = "SELECT " + _Context.Table.SqlFixedLengthOutputString + sqlFROM;
                            break;
                        // The header file is named from the joined pair but written with the raw
                        // split ID.
                        case MDFiles.HDR_HeaderFile:
                            _Context.LogMessageInfo("Generated split files for entry point '" + entryPointFacilityTypeTrunc.TrimEnd() + "'.", true);
                            BuildOutputFileName(entryPointFacilityTypeTrunc, string.Empty);
                            _CurrentSplits++;
                            ret = WriteFlatFileToDiskHDR(splitID);
 
                            _PctRead = Math.Round((decimal)(_CurrentSplits * 100) / (decimal)_TotalSplits, 0);

                            sqlToExecute = string.Empty;    // skip the rest of this loop
                            break;
                        case MDFiles.MWR_MailSegmentUsage:
                        case MDFiles.MPA_MailPieceArrived:
                        case MDFiles.MA_MailPieceExpectedButNotArrived:
                        case MDFiles.MSU_MailSegmentDiscrepancyUsage:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName +
                                ",CSM, CQT WHERE CSM.EntryPoint='" + sqlEntryPoint + "' AND CSM.EntryPointFacilityType='" + sqlEntryPointFacilityType + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " +
                                GetSQLCurrentTableMailPieceUnitIDSegmentIDRelationByCQTByCSM();
                            break;
                        case MDFiles.MPA_MailPieceArrived50:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MPA,CSM,CQT,MCR WHERE CSM.EntryPoint='" + sqlEntryPoint + "' AND CSM.EntryPointFacilityType='" + sqlEntryPointFacilityType + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLMCRMailPieceUnitIDMCRSegmentIDRelationByCQTByCSM() + " " + GetSQLCurrentTableMPAIDRelationByMCR();
                            break;
                        case MDFiles.MSR_MailSegmentReference50:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM MSR,CQT,CSM WHERE CSM.EntryPoint='" + sqlEntryPoint + "' AND CSM.EntryPointFacilityType='" +
                                sqlEntryPointFacilityType + "' " + GetSQLContainerIDRelationByCQTByCSM() + " " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case MDFiles.MSU_MailSegmentDiscrepancyUsage50: 
                        case MDFiles.MUN_MailPieceUnexpectedPiece50:    
                        case MDFiles.MPU_MailPieceCompletelyUnexpected: 
                        case MDFiles.CQT_ContainerLabelInquiry:         
                        case MDFiles.MPU_MailPieceCompletelyUnexpected50:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM,CQT WHERE CSM.EntryPoint='" + sqlEntryPoint + "' AND CSM.EntryPointFacilityType='" +
                                sqlEntryPointFacilityType + "' " + GetSQLCurrentTableCQTDBIDRelationByCQT() + " " + GetSQLContainerIDRelationByCQTByCSM();
                            break;
                        case MDFiles.MA_MailPieceExpectedButNotArrived50:
                        case MDFiles.MSM_ManifestSummary50:
                            sqlToExecute = "SELECT DISTINCT " + _Context.Table.SqlFixedLengthOutputString + " FROM " + tableName + ",CSM WHERE CSM.EntryPoint='" + sqlEntryPoint + "' AND CSM.EntryPointFacilityType='" +
                                sqlEntryPointFacilityType + "' " + GetSQLCurrentTableSegmentIDRelationByCSM();
                            break;
                        case MDFiles.PieceDetail_PD_5_Columns:
                        case MDFiles.PieceDetail_PD_4_Columns:
                        case MDFiles.PieceDetail_PD_3_Columns:
                            sqlToExecute = GetSqlSelectJoinPieceDetailCqtDBIDCsmContainerID("")
                                + " WHERE CSM.EntryPoint='" + sqlEntryPoint + "' and CSM.EntryPointFacilityType='" + sqlEntryPointFacilityType + "'";
                            break;
                        case MDFiles.RmrPieceDetail_4_1100_byte:
                        case MDFiles.RmrPieceDetail_3_1000_byte:
                            sqlToExecute = GetSqlSelectJoinRmrPieceDetailCqtDBIDCsmContainerID("")
                                + " WHERE CSM.EntryPoint='" + sqlEntryPoint + "' and CSM.EntryPointFacilityType='" + sqlEntryPointFacilityType + "'";
                            break;
                    }

                    if (!string.IsNullOrEmpty(sqlToExecute))
                    {
                        // Result combining follows SplitBySegment; the row count is stored under
                        // the raw splitID, not the joined name used for the file.
                        BuildOutputFileName(entryPointFacilityTypeTrunc, string.Empty);
                        _CurrentSplits++;

                        ret = WriteSingleFile(sqlToExecute) && (_CurrentSplits == 1 || ret);
                        SetSplitTotalRecordCount(splitID, _SplitRowsWritten);
                        _PctRead = Math.Round((decimal)(_CurrentSplits * 100) / (decimal)_TotalSplits, 0);
                    }

                    // For CSM the changes log step receives the FROM clause that filters on both
                    // values and includes siblings.
                    if(_Context.Table.TableNameType == MDFiles.CSM_CarrierSackMaster)
                        WriteChangesLogFileCSM(sqlFROM);
                }

                return ret;
            }


            # endregion ... Split Methods

        }

    }
}
