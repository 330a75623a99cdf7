/*
 * Loads Intelligent Mail piece barcodes from a Mail.dat database's PBC and PDR tables into the
 * central wbDB.dbo.IMPieceBarcode table, staging them in the working table IMPieceBarcodesWorking.
 * Each staged row splits the barcode into a USPS mailer ID and a serial number. Staged rows are
 * then checked against the final table in two ways: shared mailer ID and serial within 45 days
 * only logs warnings, while an identical barcode value updates the existing final row and drops
 * the staged one. The rows left are inserted as new, and the working table is then deleted. Helper
 * methods remove blank and repeated barcodes from the source tables over their own short-lived
 * connections, and two further methods change misc info on a file set and convert a folder of zip
 * file sets.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {
        #region Variables

        /// <summary>
        /// Removes the working barcode table named by IMPieceBarcodeTableNameWorking in database
        /// mddbName by passing a Delete table action to ThreadRunTableScript.DoWork, called
        /// directly here. It uses _mdDBConnectionString, so that field must be set first; the
        /// import method sets it before any step that reaches this call.
        /// </summary>
        private void DeleteWorkingIMPCBTable(string mddbName)
        {
            var table = new IMPCBWorkingTable();
            table.TableNameTemp = IMPieceBarcodeTableNameWorking;
            var threadContext = new ThreadContextRunTableScript(table.MsgLogger);
            threadContext.TableAction = MDImportTableActions.Delete; // delete the working barcode table
            threadContext.Table = table;
            threadContext.DBName = mddbName;
            threadContext.ConnStrInUse = _mdDBConnectionString;
            var callObject = new ThreadRunTableScript();
            callObject.DoWork(threadContext);
        }

        #endregion

        #region Public Methods

        /*
		 * Imports the Intelligent Mail mailpiece barcodes in the Mail.dat tables of database mddbName to the final barcode table. 
		 * 
		 * Returns true if operations were successful.
		 * Duplicate mailpiece barcode information is updated. 
		 */
        public bool ImportIMMailpieceBarcodesFromDB(MDOptionsBase options, DateTime mailingJobDate, int claSysID, ref int numNonUniqueBarcodes, string mddbName)
        {
            _CurrentStep = ImportManagerSteps.ImportIMMailpieceBarcodes;
            var dtProcessStart = DateTime.Now;
            var ret = RunProcessPrologue(options, "ImportIMMailpieceBarcodes");
            // A failed prologue or an invalid server instance only clears ret. The option fields
            // and connection string below are still set, and the copy and update steps are then
            // skipped by their ret checks.
            if (ret)
                if (!DBServerInstanceIsValid())
                    ret = false;
            _mdOptions = options;
            _mdDBConnectionString = _dbHelperInst.SQLConnectionStringBuilder(mddbName).ToString();
            // A failed connection test returns at once, so on this path neither the working table
            // delete nor RunProcessEpilogue runs.
            if (!_dbHelperInst.SQLTestConnection(_mdDBConnectionString))
            {
                ret = false;
                LogMessageProcessError($"Could not connect to the database {mddbName}");
                return ret;
            }
            // DefaultDBName is first set to mddbName and then replaced by the value from
            // BuildUniqueDBName. The flat-input work path below is built from the replaced name,
            // not from mddbName.
            base.DefaultDBName = mddbName;
            DBName = mddbName;
            base.DefaultDBName = BuildUniqueDBName("_IMPcB");
            _keepInputFiles = true;
            MDFileSetName = options.MDSetCommonName;
            _mdInputFileName = options.InputFileName;
            _mdInputFilesPath = options.InputFilesPath;
            _mdSourceFileSetWasPassedThroughIntact = false;
            _mdWorkPathInputFlatFiles = Path.Combine(options.WorkPathRoot, DefaultDBName + "-FlatIn");
            WriteTraceMessage($"MDFileSetName='{MDFileSetName}'");
            WriteTraceMessage($"DBName='{mddbName}'");
            // The steps run in a fixed order: stage rows, warn about reused serials, fold matching
            // barcode values into the final table and remove them from the working table, then
            // insert the rest. Running the insert earlier would add a second final row for every
            // barcode value that already exists.
            if (ret)
                ret = CopyIMMailpieceDataToWorkingTableFromExDB(mailingJobDate, claSysID);
            if (ret)
            {
                // Send a non-fatal log message when a serial number in the barcode is not unique in the last 45 days.
                // Then update duplicate barcodes in the final table if options.KeepIMPieceBarcodeProcessStatus is false.
                if (mailingJobDate != DateTime.MinValue)
                    ret = LogMessagesForDuplicateIMSerialNumbers();
                if (ret)
                    ret = UpdateDuplicateIMMailpieceRecords(options.KeepIMPieceBarcodeProcessStatus, out numNonUniqueBarcodes);
            }
            if (ret)
            {
                int numUniqueBarcodes;
                // The insert count is logged inside the call and is not passed back to the caller.
                ret = CopyUniqueIMMailpieceDataToFinalTable(out numUniqueBarcodes);
            }
            // The working table is deleted whether or not the earlier steps succeeded, so a later
            // run can create IMPieceBarcodesWorking again with SELECT INTO.
            DeleteWorkingIMPCBTable(mddbName);
            RunProcessEpilogue(options, "ImportIMMailpieceBarcodes", ret, dtProcessStart);
            return ret;
        }

        /// <summary>
        /// Fills IMPieceBarcodesWorking from the MDPieceBarcode and MDPieceDetail tables qualified
        /// with DBName. It counts rows in each table, builds a single SELECT INTO driven by the
        /// larger table, rewrites the short names PDR and PBC into the qualified names, and runs
        /// it. Returns false on any failure; other exceptions are logged first.
        /// </summary>
        private bool CopyIMMailpieceDataToWorkingTableFromExDB(DateTime mailingJobDate, int claSysID)
        {
            var ret = true;
            string tableName_PBC = $"{DBName}.MDPieceBarcode";
            string tableName_PDR = $"{DBName}.MDPieceDetail";
            try
            {
                var sqlstr = string.Empty;
                var dbHelperInst = new DbHelperInstance(_mdDBConnectionString);
                // Without a job date, today's date is stamped on every staged row as
                // PieceBarcodeDate.
                if (mailingJobDate == DateTime.MinValue)
                    mailingJobDate = DateTime.Now.Date;
                var numPBCs = 0;
                var numPDRs = 0;
                if (MailDatTableImportBase.TableHasRecords(_mdDBConnectionString, tableName_PBC))
                    numPBCs = MailDatTableImportBase.GetNumRecords(_mdDBConnectionString, tableName_PBC);
                if (MailDatTableImportBase.TableHasRecords(_mdDBConnectionString, tableName_PDR))
                    numPDRs = MailDatTableImportBase.GetNumRecords(_mdDBConnectionString, tableName_PDR);
                // The table with more rows drives the query and the other is left-joined on the
                // barcode value. For example, 100 PBC and 80 PDR rows drive from PBC; 50 and 50,
                // or 0 PBC and 30 PDR, drive from PDR. When both counts are zero, sqlstr stays
                // empty.
                if (numPBCs > 0 || numPDRs > 0)
                    if (numPBCs > numPDRs)
                    {
                        // Without PDR rows the join is left out and PDRPieceID is an empty string
                        // for every row.
                        var usePDR = numPDRs > 0;
                        // Distinct collapses identical rows that a join can repeat when one
                        // barcode matches several rows in the other table.
                        sqlstr = "Select distinct P.PBCUniqueID as PBCPieceID";
                        sqlstr += usePDR ? ",RTrim(PDR.PieceID) as PDRPieceID" : ",'' as PDRPieceID";
                        // The job date is embedded as a yyyyMMdd literal and cast by the server,
                        // which reads that form the same way under any date format setting.
                        sqlstr += ",RTrim(P.Barcode) as PieceBarcodeValue,Cast( '" + mailingJobDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                  + "' as date ) as PieceBarcodeDate,GetDate() as DateTimeAdded," + claSysID +
                                  " as ClaSysID,P.ContainerNo as ContainerID"
                                  + Environment.NewLine
                                  + "/*Mailer ID is first 6 or 9 digits.*/" + Environment.NewLine
                                  +
                                  ",( Case Substring( P.[Barcode], 6, 1 ) When '9' Then Substring( P.[Barcode], 6, 9 ) Else Substring( P.[Barcode], 6, 6 ) End ) as USPSMailerID"
                                  + Environment.NewLine + "/*Serial number is 2nd 9 or 6 digits.*/" + Environment.NewLine
                                  + ",Cast( ( Case Substring( P.[Barcode], 6, 1 ) When '9' Then Substring( P.[Barcode], 15, 6 ) Else Substring( P.[Barcode], 12, 9 ) End ) as bigint ) as SequenceNumber"
                                  + Environment.NewLine
                                  + " Into IMPieceBarcodesWorking"
                                  + Environment.NewLine + " From PBC as P";
                        if (usePDR)
                            sqlstr += " left join PDR on P.Barcode=PDR.State4Barcode";
                        // Twenty characters is the shortest value for which both Substring calls
                        // stay inside the barcode, since both serial forms end at position 20.
                        // Example: if position 6 is '9', the mailer ID is positions 6 to 14 and
                        // the serial is 15 to 20; otherwise the mailer ID is 6 to 11 and the
                        // serial is 12 to 20, cast to bigint.
                        sqlstr += Environment.NewLine +
                                  "/*We want only records that contain a Mailer ID and sequence number.*/"
                                  + Environment.NewLine
                                  + " Where Len(RTrim(P.Barcode)) >= " + 20;
                    }
                    else
                    {
                        // Without PBC rows the join is left out and PBCPieceID is 0. With the
                        // join, ISNULL also gives 0 for PDR rows that have no matching PBC
                        // barcode.
                        var usePBC = numPBCs > 0;
                        sqlstr = "Select distinct RTrim(P.PieceID) as PDRPieceID";
                        sqlstr += usePBC ? ",ISNULL(PBC.PBCUniqueID, 0) as PBCPieceID" : ",0 as PBCPieceID";
                        sqlstr += ",RTrim(P.State4Barcode) as PieceBarcodeValue,Cast( '" + mailingJobDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                  + "' as date ) as PieceBarcodeDate,GetDate() as DateTimeAdded," + claSysID
                                  + " as ClaSysID,P.ContainerNo as ContainerID"
                                  + Environment.NewLine
                                  + "/*Mailer ID is first 6 or 9 digits.*/" + Environment.NewLine
                                  + ",( Case Substring( P.[State4Barcode], 6, 1 ) When '9' Then Substring( P.[State4Barcode], 6, 9 ) Else Substring( P.[State4Barcode], 6, 6 ) End ) as USPSMailerID"
                                  + Environment.NewLine + "/*Serial number is 2nd 9 or 6 digits.*/" + Environment.NewLine
                                  + ",Cast( ( Case Substring( P.[State4Barcode], 6, 1 ) When '9' Then Substring( P.[State4Barcode], 15, 6 ) Else Substring( P.[State4Barcode], 12, 9 ) End ) as bigint ) as SequenceNumber"
                                  + Environment.NewLine +
                                  " Into IMPieceBarcodesWorking From PDR as P";
                        if (usePBC)
                            sqlstr += " left join PBC on P.State4Barcode=PBC.Barcode";
                        sqlstr += Environment.NewLine +
                                  "/*Only want records that contain a Mailer ID and sequence number.*/"
                                  + Environment.NewLine
                                  + " Where Len(RTrim(P.State4Barcode)) >= " + 20;
                    }
                // Both counts zero leaves the statement empty. The exception lands in the generic
                // handler below, which logs it and returns false.
                if (sqlstr.Length <= 0)
                    throw new Exception("No PDR or PBC records exist.");
                // Replaces the short table names with the qualified names in each form the
                // statement uses: alias source, join target and column prefix. For example, "From
                // PDR as P" becomes "From {DBName}.MDPieceDetail as P", and "PDR.PieceID" gets the
                // same prefix.
                sqlstr = sqlstr.Replace("PDR as", $"{tableName_PDR} as");
                sqlstr = sqlstr.Replace("PBC as", $"{tableName_PBC} as");
                sqlstr = sqlstr.Replace("PDR on", $"{tableName_PDR} on");
                sqlstr = sqlstr.Replace("PBC on", $"{tableName_PBC} on");
                sqlstr = sqlstr.Replace("PDR.", $"{tableName_PDR}.");
                sqlstr = sqlstr.Replace("PBC.", $"{tableName_PBC}.");
                var numRecs = dbHelperInst.SqlExecuteNonQuery(sqlstr);
                if (numRecs > 0)
                    LogMessageInfo("Copied " + numRecs + " IM barcode records to IM mailpiece data working table. ");
            }
            catch (BadFileException)
            {
                ret = false;
            }
            catch (Exception ex)
            {
                var mess = "Errors occurred while copying IM mailpiece data to working table. " +
                           StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(mess, "CopyIMMailpieceDataToWorkingTable");
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Does the same staging as the method above, but against the unqualified PBC and PDR
        /// tables of the connection's database, which are found through the version table list. It
        /// also calls DeleteDup to remove blank and repeated barcodes from each source table, and
        /// takes ContainerID through a left join to CQT cast to int.
        /// </summary>
        private bool CopyIMMailpieceDataToWorkingTable(DateTime mailingJobDate, int claSysID)
        {
            var ret = true;
            try
            {
                var sqlstr = string.Empty;
                var dbHelperInst = new DbHelperInstance(_mdDBConnectionString);
                // Either table may be missing from the version list; Find then returns null and
                // its count stays 0.
                var tables = GetTablesForVersionInitialized(MDVersion, DBName);
                var pbcTable = tables.Find(t => t.TableNameType == MDFiles.PBC);
                var pdrTable = tables.Find(t => t.TableNameType == MDFiles.PDR);
                if (mailingJobDate == DateTime.MinValue)
                    mailingJobDate = DateTime.Now.Date;
                var numPBCs = 0;
                var numPDRs = 0;
                // The row count is read before DeleteDup runs, so the later choice of driving
                // table uses the counts from before cleanup.
                if (pbcTable != null && pbcTable.RecordsExistInTable(_mdDBConnectionString, "PBC"))
                {
                    numPBCs = MailDatTableImportBase.GetNumRecords(_mdDBConnectionString, "PBC");
                    if (numPBCs > 0)
                        DeleteDup("PBC");
                }
                if (pdrTable != null && pdrTable.RecordsExistInTable(_mdDBConnectionString, "PDR"))
                {
                    numPDRs = MailDatTableImportBase.GetNumRecords(_mdDBConnectionString, "PDR");
                    if (numPDRs > 0)
                        DeleteDup("PDR");
                }
                if (numPBCs > 0 || numPDRs > 0)
                    if (numPBCs > numPDRs)
                    {
                        // The PDRPieceID will be empty when there are no PDR records.
                        var usePDR = numPDRs > 0;
                        sqlstr = "Select distinct P.PBCUniqueID as PBCPieceID";
                        if (usePDR)
                            sqlstr += ",RTrim(PDR.PieceID) as PDRPieceID";
                        else
                            sqlstr += ",'' as PDRPieceID";
                        // ContainerID comes from CQT through CQTDBID rather than from the piece
                        // table itself, and is cast to int in the statement.
                        sqlstr += ",RTrim(P.Barcode) as PieceBarcodeValue,Cast( '" + mailingJobDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                  + "' as date ) as PieceBarcodeDate,GetDate() as DateTimeAdded," + claSysID +
                                  " as ClaSysID,Cast( ContainerID as int ) as ContainerID"
                                  + Environment.NewLine
                                  + "/*Mailer ID is first 6 or 9 digits.*/" + Environment.NewLine
                                  +
                                  ",( Case Substring( P.[Barcode], 6, 1 ) When '9' Then Substring( P.[Barcode], 6, 9 ) Else Substring( P.[Barcode], 6, 6 ) End ) as USPSMailerID"
                                  + Environment.NewLine + "/*Serial number is 2nd 9 or 6 digits.*/" + Environment.NewLine
                                  + ",Cast( ( Case Substring( P.[Barcode], 6, 1 ) When '9' Then Substring( P.[Barcode], 15, 6 ) Else Substring( P.[Barcode], 12, 9 ) End ) as bigint ) as SequenceNumber"
                                  + Environment.NewLine
                                  + " Into IMPieceBarcodesWorking"
                                  + Environment.NewLine
                                  + " From PBC as P left join CQT on CQT.CQTDBID=P.CQTDBID";
                        if (usePDR)
                            sqlstr += " left join PDR on P.Barcode=PDR.State4Barcode";
                        sqlstr += Environment.NewLine +
                                  "/*We want only records that contain a Mailer ID and sequence number.*/"
                                  + Environment.NewLine
                                  + " Where Len(RTrim(P.Barcode)) >= " + 20;
                    }
                    else
                    {
                        // The PBCPieceID will be zero when there are no PBC records.
                        var usePBC = numPBCs > 0;
                        sqlstr = "Select distinct RTrim(P.PieceID) as PDRPieceID";
                        if (usePBC)
                            sqlstr += ",ISNULL(PBC.PBCUniqueID, 0) as PBCPieceID";
                        else
                            sqlstr += ",0 as PBCPieceID";
                        sqlstr += ",RTrim(P.State4Barcode) as PieceBarcodeValue,Cast( '" + mailingJobDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                                  + "' as date ) as PieceBarcodeDate,GetDate() as DateTimeAdded," + claSysID
                                  + " as ClaSysID,Cast( ContainerID as int ) as ContainerID"
                                  + Environment.NewLine
                                  + "/*Mailer ID is first 6 or 9 digits.*/" + Environment.NewLine
                                  + ",( Case Substring( P.[State4Barcode], 6, 1 ) When '9' Then Substring( P.[State4Barcode], 6, 9 ) Else Substring( P.[State4Barcode], 6, 6 ) End ) as USPSMailerID"
                                  + Environment.NewLine + "/*Serial number is 2nd 9 or 6 digits.*/" + Environment.NewLine
                                  + ",Cast( ( Case Substring( P.[State4Barcode], 6, 1 ) When '9' Then Substring( P.[State4Barcode], 15, 6 ) Else Substring( P.[State4Barcode], 12, 9 ) End ) as bigint ) as SequenceNumber"
                                  + Environment.NewLine
                                  + " Into IMPieceBarcodesWorking From PDR as P left join CQT on CQT.CQTDBID=P.CQTDBID";
                        if (usePBC)
                            sqlstr += " left join PBC on P.State4Barcode=PBC.Barcode";
                        sqlstr += Environment.NewLine +
                                  "/*Only want records that contain a Mailer ID and sequence number.*/"
                                  + Environment.NewLine
                                  + " Where Len(RTrim(P.State4Barcode)) >= " + 20;
                    }
                if (sqlstr.Length <= 0)
                    throw new Exception("No PDR or PBC records exist.");
                // The unqualified table names resolve in the database named by the connection
                // string.
                var numRecs = dbHelperInst.SqlExecuteNonQuery(sqlstr);
                if (numRecs > 0)
                    LogMessageInfo("Copied " + numRecs + " IM barcode records to IM mailpiece data working table. ");
            }
            catch (BadFileException)
            {
                ret = false;
            }
            catch (Exception ex)
            {
                var mess = "Errors occurred while copying IM mailpiece data to working table. " +
                           StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(mess, "CopyIMMailpieceDataToWorkingTable");
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// Delete duplicates in PDR and PBC tables
        /// </summary>
        /// <param name="tableName">PDR or PBC</param>
        private void DeleteDup(string tableName)
        {
            var process = $"Delete{tableName}Dup";
            int deletedTotal = 0;
            // Any table name other than PDR, compared case-insensitively, uses the Barcode column.
            var barcodeColumn = string.Equals("PDR", tableName, StringComparison.InvariantCultureIgnoreCase) ? "State4Barcode" : "Barcode";
            var groupByHaving = $"GROUP BY {barcodeColumn} HAVING COUNT({barcodeColumn}) > 1";
            var groupByHaving10 = $"GROUP BY {barcodeColumn} HAVING COUNT({barcodeColumn}) > 10";
            try
            {
                // Blank barcodes are removed first so that they are not grouped and counted as one
                // repeated value.
                CleanUpEmptyBarcodes(tableName, barcodeColumn);

                var commandText = $"SELECT TOP 1 COUNT(*) AS Repetition FROM [{tableName}] {groupByHaving}";
                int numDupeBarcodes;
                // A query error inside HasResult also returns false, so that case leaves the table
                // unchanged, the same as finding no duplicates. Setting the count to 1 only lets
                // the delete loop below start.
                if (HasResult(commandText))
                {
                    numDupeBarcodes = 1;
                }
                else
                {
                    return;
                }

                // Any barcode that appears more than ten times stops the import. The message is
                // logged and a BadFileException is thrown, which the catch below passes on to the
                // caller.
                var commandText10 = $"SELECT TOP 1 COUNT(*), {barcodeColumn}  AS Repetition FROM [{tableName}] {groupByHaving10}";
                var dupeCountMess = GetOver10DuplicatesMessage(commandText10);
                if (!string.IsNullOrEmpty(dupeCountMess))
                {
                    LogMessageProcessError(dupeCountMess, process);
                    throw new BadFileException(dupeCountMess);
                }

                // Each pass takes the highest row ID for each repeated barcode, up to 5000
                // barcodes, and deletes those rows, so every pass removes one copy of each.
                // Example: a barcode on IDs 4, 7 and 9 loses 9 in the first pass and 7 in the
                // second, and the third pass finds nothing and ends the loop.
                var commandText5000 = $"SELECT TOP 5000 MAX([{tableName}ID]) AS LastDupeID, [{barcodeColumn}] FROM [{tableName}] {groupByHaving}";
                while (numDupeBarcodes > 0)
                {
                    var lastDupeIDString = ReadToString(commandText5000, out numDupeBarcodes);
                    if (numDupeBarcodes > 0)
                    {
                        var deleteCommandText =
                            $"DELETE FROM [{tableName}] WHERE {tableName}ID IN ({lastDupeIDString})";
                        var numRowsDeleted = ExecNonQuery(deleteCommandText);
                        deletedTotal += numRowsDeleted;
                        // ExecNonQuery returns 0 on a failed delete, so this break stops a loop
                        // that would otherwise keep selecting the same IDs.
                        if (numRowsDeleted == 0)
                            break;
                    }
                }
                if (deletedTotal > 0)
                    LogMessageProcessWarning($"Deleted {deletedTotal} duplicate barcode{(deletedTotal == 1 ? "" : "s")} from [{barcodeColumn}] in {tableName}.");
            }
            catch (BadFileException)
            {
                // Only BadFileException propagates. Any other error is logged and swallowed, and
                // the caller goes on with the table as it stands.
                throw;
            }
            catch(Exception e)
            {
                LogMessageProcessError(e.Message, process);
            }
        }


        private void CleanUpEmptyBarcodes(string tableName, string barcodeColumn)
        {
            // SQL Server ignores trailing spaces when comparing with '=', so values made only of
            // spaces match after LTRIM. NULL values do not match and are kept.
            var commandText = $"DELETE FROM [{tableName}] WHERE LTRIM({barcodeColumn}) = ''";
            var numRowsDeleted = ExecNonQuery(commandText);
            if (numRowsDeleted > 0)
                LogMessageProcessInfo(numRowsDeleted > 1 ? $"{numRowsDeleted} records with empty [{barcodeColumn}] have been removed." : $"{numRowsDeleted} record with empty [{barcodeColumn}] has been removed.");
            else
                LogMessageProcessInfo($"No records with empty [{barcodeColumn}] were found.");
        }


        /// <summary>
        /// Reports whether the query returns at least one row, on its own connection with a
        /// 180-second timeout. It logs and returns false on any error.
        /// </summary>
        private bool HasResult(string commandText)
        {
            try
            {
                using (var connection = new SqlConnection(_mdDBConnectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand())
                    {
                        command.CommandText = commandText;
                        command.Connection = connection;
                        command.CommandTimeout = 180;
                        return command.ExecuteReader().HasRows;
                    }
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError(GetInnerEx(ex), "HasResult");
                return false;
            }
        }


        /// <summary>
        /// Reads only the first row of a grouped count query and builds the stop message from its
        /// count and barcode columns. It returns an empty string when no group exceeds ten or when
        /// the query fails.
        /// </summary>
        private string GetOver10DuplicatesMessage(string commandText)
        {
            try
            {
                using (var connection = new SqlConnection(_mdDBConnectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand())
                    {
                        command.CommandText = commandText;
                        command.Connection = connection;
                        command.CommandTimeout = 180;
                        var reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            return $"Source file contains {reader[0]} duplicates for '{reader[1]}' barcode.";
                        }
                        return string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError(GetInnerEx(ex), "HasResult");
                return string.Empty;
            }
        }


        /// <summary>
        /// Walks down to the innermost exception, so the log shows the root database error rather
        /// than a wrapper.
        /// </summary>
        private string GetInnerEx(Exception ex)
        {
            var inner = ex;
            while (inner.InnerException != null)
                inner = inner.InnerException;
            return inner.Message;
        }


        /// <summary>
        /// Runs the duplicate query and returns the first column of every row as a comma-separated
        /// ID list for a DELETE ... IN clause. The out count receives the number of rows read. It
        /// also logs a warning that lists the barcodes of the first eleven rows. On an error it
        /// logs and returns whatever it had built by then, which is empty if the query failed to
        /// run.
        /// </summary>
        private StringBuilder ReadToString(string commandText, out int numDupeBarcodes)
        {
            numDupeBarcodes = 0;
            var dupIds = new StringBuilder();
            var dupBarcodes = new StringBuilder();
            try
            {
                using (var connection = new SqlConnection(_mdDBConnectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand())
                    {
                        command.CommandText = commandText;
                        command.Connection = connection;
                        command.CommandTimeout = 180;
                        var reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            dupIds.AppendFormat("{0}", reader[0]);
                            dupBarcodes.AppendFormat("{0}", reader[1]);
                            numDupeBarcodes++;
                            while (reader.Read())
                            {
                                dupIds.AppendFormat(",{0}", reader[0]);
                                // The first barcode is added before the loop, and this test adds
                                // rows 2 to 11. With 25 rows, eleven barcodes are listed and the
                                // message ends with "and so on...".
                                if (numDupeBarcodes < 11)
                                    dupBarcodes.AppendFormat(", {0}", reader[1]);
                                numDupeBarcodes++;
                            }
                        }
                    }
                }
                LogMessageProcessWarning($"Found {numDupeBarcodes} duplicate barcode{(numDupeBarcodes == 1 ? "" : "s")}. {dupBarcodes.ToString()} {(numDupeBarcodes > 10 ? " and so on..." : "")}");
            }
            catch (Exception ex)
            {
                LogMessageProcessError(GetInnerEx(ex), "ReadToString");
            }
            return dupIds;
        }


        /// <summary>
        /// Runs a statement on its own connection and returns the affected row count, or 0 after
        /// logging if it fails. Callers therefore cannot tell a failure from a statement that
        /// matched no rows.
        /// </summary>
        private int ExecNonQuery(string commandText)
        {
            int rowsDeleted = 0;
            try
            {
                using (var connection = new SqlConnection(_mdDBConnectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand())
                    {
                        command.CommandText = commandText;
                        command.Connection = connection;
                        command.CommandTimeout = 180;
                        rowsDeleted = command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessError(GetInnerEx(ex), "ExecNonQuery");
            }
            return rowsDeleted;
        }


        /// <summary>
        /// Inserts every remaining working row into the final table with ProcessStatus set to
        /// Unassociated. Any barcode that already existed was removed from the working table by the
        /// update step. The TabLock hint takes a table lock for the bulk insert, and the inserted
        /// row count is returned through the out parameter.
        /// </summary>
        private bool CopyUniqueIMMailpieceDataToFinalTable(out int numUniqueBarcodes)
        {
            var ret = true;
            numUniqueBarcodes = 0;
            try
            {
                var dbHelperInst = new DbHelperInstance(_mdDBConnectionString);
                var sqlstr =
                    "Insert Into wbDB.dbo.IMPieceBarcode with (TabLock)" +
                    Environment.NewLine +
                    "(PBCPieceID,PDRPieceID,PieceBarcodeValue,PieceBarcodeDate,ClaSysID,ContainerID,USPSMailerID,SequenceNumber,ProcessStatus)"
                    + Environment.NewLine
                    + " Select PBCPieceID,PDRPieceID,PieceBarcodeValue,PieceBarcodeDate,ClaSysID,ContainerID,USPSMailerID,SequenceNumber," +
                    (int) IMPieceBarcodeProcessStatus.Unassociated + Environment.NewLine + " From IMPieceBarcodesWorking";
                numUniqueBarcodes = dbHelperInst.SqlExecuteNonQuery(sqlstr);
                if (numUniqueBarcodes > 0)
                    LogMessageInfo("Copied " + numUniqueBarcodes +
                                   " new IM barcode records to IM mailpiece data final table. ");
            }
            catch (Exception ex)
            {
                var mess = "Errors occurred while copying new IM mailpiece data to final table. " +
                           StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(mess, "CopyUniqueIMMailpieceDataToFinalTable");
                ret = false;
            }
            return ret;
        }
	
        private bool UpdateDuplicateIMMailpieceRecords(bool keepProcessStatus, out int numNonUniqueBarcodes)
        {
            var ret = true;
            numNonUniqueBarcodes = 0;
            try
            {
                var dbHelperInst = new DbHelperInstance(_mdDBConnectionString);
                // Rows are matched only on the full barcode value. The barcode value, mailer ID
                // and serial number of the final row are left unchanged, and ProcessStatus is
                // reset to Unassociated only when keepProcessStatus is false.
                var sqlstr =
                    "Update wbDB.dbo.IMPieceBarcode Set PBCPieceID=W.PBCPieceID,PDRPieceID=W.PDRPieceID,PieceBarcodeDate=W.PieceBarcodeDate,ClaSysID=W.ClaSysID,ContainerID=W.ContainerID,DateTimeUpdated=GetDate()" +
                    (keepProcessStatus
                        ? string.Empty
                        : ",ProcessStatus=" + (int) IMPieceBarcodeProcessStatus.Unassociated)
                    + Environment.NewLine
                    + " From IMPieceBarcodesWorking as W join wbDB.dbo.IMPieceBarcode as F on W.PieceBarcodeValue=F.PieceBarcodeValue";
                numNonUniqueBarcodes = dbHelperInst.SqlExecuteNonQuery(sqlstr);
                if (numNonUniqueBarcodes > 0)
                {
                    LogMessageInfo("Updated " + numNonUniqueBarcodes +
                                   " duplicate IM barcode records in IM mailpiece data final table. ");

                    // Deletes matched working rows in batches of 50000 until a batch removes none,
                    // so that no single statement has to delete every match at once. Without this
                    // deletion the final insert would add a second row for each matched barcode.
                    sqlstr =
                        "Delete Top(50000) w FROM IMPieceBarcodesWorking w INNER JOIN wbDB.dbo.IMPieceBarcode as Main ON Main.PieceBarcodeValue=w.PieceBarcodeValue";
                    var numRecs = dbHelperInst.SqlExecuteNonQuery(sqlstr);
                    while (numRecs > 0)
                        numRecs = dbHelperInst.SqlExecuteNonQuery(sqlstr);
                }
            }
            catch (Exception ex)
            {
                var mess = "Errors occurred while updating duplicate IM mailpiece data in final table. " +
                           StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(mess, "UpdateDuplicateIMMailpieceRecords");
                ret = false;
            }
            return ret;
        }
	
	    /// <summary>
	    /// Joins staged rows to final rows that have the same mailer ID and serial number, and
	    /// warns about each match dated within 45 days. It only logs: no rows are changed, and a
	    /// query error returns false.
	    /// </summary>
	    private bool LogMessagesForDuplicateIMSerialNumbers()
        {
            var ret = true;
            var numNonUniqueBarcodes = 0;
            try
            {
                var dbHelperInst = new DbHelperInstance(_mdDBConnectionString);
                // DateDiff counts days from the final row's date to the staged date, and any value
                // below 46 counts. Example: final 1 March and staged 15 April gives 45, which is
                // flagged, while 16 April gives 46, which is not. A final date later than the
                // staged date gives a negative value and is also flagged.
                var sqlstr =
                    "Select Distinct W.PBCPieceID,W.PDRPieceID,W.PieceBarcodeValue,W.PieceBarcodeDate,W.ClaSysID,W.ContainerID"
                    + Environment.NewLine
                    + " From IMPieceBarcodesWorking as W join wbDB.dbo.IMPieceBarcode as F on W.USPSMailerID=F.USPSMailerID and W.SequenceNumber=F.SequenceNumber"
                    + Environment.NewLine +
                    " Where DateDiff( day, F.PieceBarcodeDate, W.PieceBarcodeDate) < 46";
                var reader = dbHelperInst.ExecuteQueryDataReader(sqlstr) as SqlDataReader;
                if (reader != null)
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            numNonUniqueBarcodes++;
                            // Only the first ten matches get their own warning. With 13 matches,
                            // ten lines are logged followed by a single line reporting 3 more.
                            if (numNonUniqueBarcodes <= 10)
                                LogMessageProcessWarning(
                                    "Serial number for IM piece barcode '" + reader["PieceBarcodeValue"] +
                                    "' is not unique for 45 days (ClaSysID=" + reader["ClaSysID"] + ", ContainerID=" +
                                    reader["ContainerID"] + ").");
                        }
                    }
                dbHelperInst.CloseDataReader();
                if (numNonUniqueBarcodes > 10)
                    LogMessageProcessWarning((numNonUniqueBarcodes - 10) +
                                             " additional IM serial numbers are not unique for 45 days. ");
            }
            catch (Exception ex)
            {
                var mess = "Errors occurred while getting non-unique IM mailpiece serial numbers. " +
                           StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(mess, "LogMessagesForDuplicateIMSerialNumbers");
                ret = false;
            }
            return ret;
        }
	
        /// <summary>
        /// Applies the converter's final-table changes and optional features, then the misc info
        /// update when a job ID is supplied. The ret &amp;= step means optional features run even
        /// after the first step fails, while the job ID update needs both to succeed.
        /// </summary>
        private bool ChangeMiscInfoCurrentMailDatSet(string mdVersion, string dbName, string dbConnectionStr, MailDatChangerProperties changerInfoFields)
        {
            var ret = true;

            try
            {
                ret = ModifyFinalTableDataAsRequired(dbConnectionStr, string.Empty, changerInfoFields.GenerateIMRFileFromPDRData, changerInfoFields.GeneratePBCFileFromPDRData, MDMgrOperations.Converter);
                ret &= ProcessOptionalFeatures(mdVersion, dbConnectionStr, dbName, changerInfoFields);
                if (ret && !string.IsNullOrEmpty(changerInfoFields.JobID))
                {
                    // The job ID is stored in _MDJobIDUnique before the post-bulk-insert update,
                    // which is given no job ID argument of its own.
                    _MDJobIDUnique = changerInfoFields.JobID;
                    ret = ProcessPostBulkInsertSQL(MDImportSQLTypes.UpdateMiscInfo, dbConnectionStr);
                }
            }
            catch (Exception ex)
            {
                var mess = "An error occurred, " + StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(mess, "ChangeMiscInfoCurrentMailDatSet");
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Converts every zip file in _mdWorkPathInputZipFiles to the requested Mail.dat version,
        /// largest files first. A failed file does not stop the others; it clears ret and leads to
        /// a single summary error. An empty folder is logged as an error and returns false.
        /// </summary>
        private bool ConvertVersionMailDatFileSets(string mdVersionOutputFiles, MailDatChangerProperties changerInfoFields)
        {
            var ret = true;
            var mess = "See previous error messages.";
            try
            {
                var mdFileInputSets = Directory.GetFiles(_mdWorkPathInputZipFiles, "*.zip");
                var n = mdFileInputSets.Length;
                if (n > 0)
                {
                    var fileNames = new List<FileInfo>();
                    for (int i = 0; i < n; i++)
                    {
                        fileNames.Add(new FileInfo(mdFileInputSets[i]));
                    }
                    var sortedByFileLength = fileNames.OrderByDescending(f => f.Length);
                    foreach (var fileName in sortedByFileLength)
                    {
                        // Cancellation is checked before each file. Files already converted stay
                        // converted, and the method returns false.
                        if (_WorkerProcessingCanceled)
                        {
                            ret = false;
                            break;
                        }
                        ret &= ConvertVersionMailDatFileSet(fileName.FullName, mdVersionOutputFiles, changerInfoFields);
                        LogMessageInfo($"Finished processing Mail.dat file '{fileName.Name}'.", true);
                    }
                    if (!ret)
                        LogMessageProcessError("Some Mail.dat zip files in folder '" + _mdWorkPathInputZipFiles + "' were not converted successfully. " + mess, "ConvertVersionMailDatFileSets");
                }
                else
                {
                    LogMessageProcessError("No Mail.dat zip files were found in folder '" + _mdWorkPathInputZipFiles +"'. Nothing to convert.", "ConvertVersionMailDatFileSets");
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                mess = "Errors occurred while processing Mail.dat zip files in folder '"+
					   _mdWorkPathInputZipFiles + "'. " + StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(mess, "ConvertVersionMailDatFileSets");
                ret = false;
            }
            return ret;
        }

        #endregion

    }
}
