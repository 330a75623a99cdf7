/*
 * Builds an IM barcode working table from the PBC or PDR tables, and starts background loads of a
 * Mail.dat file set into a database. CopyToWorkingTable counts the rows in both tables and lets
 * the larger one drive a single SELECT INTO statement. It runs that statement through
 * SqlExecuteNonQuery, which opens its own connection on each call. The async Editor methods pack
 * their arguments into a ThreadContextReadMDData, start a thread and return before any data is
 * loaded. The selected-files worker recreates the database, starts one thread per data file
 * present, waits for all of them and then raises the caller's loaded event.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.CommonX.Constants;
using daltebex.DABOX.MailDatCore;
using daltebex.DABOX.MailDatCore.Writers;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {
        /// <summary>
        /// Returns true when the working-table query ran and false when anything failed, including
        /// when neither table has rows. Errors are logged here rather than thrown, so callers see
        /// only the flag.
        /// </summary>
        private bool CopyToWorkingTable(DateTime mailingJobDate, int claSysID)
        {
            bool bRes = true;

            try
            {
                // Stays empty unless one of the branches below appends a query; its length later
                // decides between running the query and throwing.
                StringBuilder sbSQL = new StringBuilder();

                // Only the PBC and PDR entries of this list are used, to check that those table
                // objects exist before their rows are counted.
                List<MailDatTableImportBase> tables = GetTablesForVersionInitialized(MDVersion, DBName);

                MailDatTableImportBase table_PBC = tables.Find(t => t.TableNameType == MDFiles.PBC);
                MailDatTableImportBase table_PDR = tables.Find(t => t.TableNameType == MDFiles.PDR);

                // An unset date falls back to today's date, so the PieceBarcodeDate column is
                // always filled.
                if (mailingJobDate == DateTime.MinValue)
                {
                    mailingJobDate = DateTime.Now.Date;
                }

                int rowsPBC = 0;

                int rowsPDR = 0;

                // A count is taken only when the table object exists and reports records.
                // Otherwise the count stays 0, and the table is then neither the source nor
                // joined.
                if (table_PBC != null && table_PBC.RecordsExistInTable(_mdDBConnectionString, "PBC") )
                {
                    rowsPBC = MailDatTableImportBase.GetNumRecords(_mdDBConnectionString, "PBC", string.Empty);
                }

                if (table_PDR != null && table_PDR.RecordsExistInTable(_mdDBConnectionString, "PDR"))
                {
                    rowsPDR = MailDatTableImportBase.GetNumRecords(_mdDBConnectionString, "PDR", string.Empty);
                }

                // With both counts at 0 no query is built, and the empty builder leads to the
                // exception further down.
                if (rowsPBC > 0 || rowsPDR > 0)
                {
                    // The table with more rows drives the query, and a tie goes to the PDR branch.
                    // For example, 120 PBC rows and 80 PDR rows select PBC, while 80 and 80 select
                    // PDR.
                    if (rowsPBC > rowsPDR)
                    {
                        // When PDR has no rows the join is left out, and PDRPieceID becomes an
                        // empty string instead of a joined value.
                        bool use_pdr = rowsPDR > 0; //maybe IMb PBC exists but without USPS Mailer ID stored in DB.

                        // Placeholders: {0} is the PDRPieceID column, {1} the date as yyyyMMdd
                        // cast to DATE, {2} the ClaSysID literal, {3} the target table and {4} the
                        // optional PDR join. Mailer ID and sequence number are cut from
                        // State4Barcode at fixed 1-based positions per construct code. For 'D',
                        // the mailer ID is characters 6 to 14 and the sequence is characters 15 to
                        // 21. For any other code, a '9' in position 6 gives a 9-character mailer
                        // ID and a 6-character sequence starting at 15; otherwise it gives 6
                        // characters and 9 starting at 12.
                        sbSQL.AppendFormat( @"SELECT DISTINCT P.PBCUniqueID as PBCPieceID
{0},
RTrim(P.Barcode) as PieceBarcodeValue, 
CAST( '{1}' as DATE ) as PieceBarcodeDate,
GetDate() as DateTimeAdded,
{2} as ClaSysID, 
( CASE P.IMpbBarcodeConstructCode
	WHEN 'A'
		THEN SUBSTRING(P.[State4Barcode], 18, 9)
	WHEN 'B'
		THEN SUBSTRING(P.[State4Barcode], 14, 9)
	WHEN 'C'
		THEN SUBSTRING(P.[State4Barcode], 14, 9)
	WHEN 'D'
		THEN SUBSTRING(P.[State4Barcode], 6, 9)
	WHEN 'E'
		THEN SUBSTRING(P.[State4Barcode], 18, 6)
	WHEN 'F'
		THEN SUBSTRING(P.[State4Barcode], 14, 6)
	WHEN 'G'
		THEN SUBSTRING(P.[State4Barcode], 14, 6)
	WHEN 'H'
		THEN SUBSTRING(P.[State4Barcode], 6, 6)
	WHEN 'I'
		THEN SUBSTRING(P.[State4Barcode], 6, 6)
	WHEN 'J'
		THEN SUBSTRING(P.[State4Barcode], 6, 9)
	WHEN 'K'
		THEN SUBSTRING(P.[State4Barcode], 16, 6)
	WHEN 'L'
		THEN SUBSTRING(P.[State4Barcode], 20, 6)
	WHEN 'M'
		THEN SUBSTRING(P.[State4Barcode], 8, 6)
	WHEN 'N'
		THEN SUBSTRING(P.[State4Barcode], 16, 9)
	WHEN 'O'
		THEN SUBSTRING(P.[State4Barcode], 20, 9)
	WHEN 'P'
		THEN SUBSTRING(P.[State4Barcode], 8, 9)
	WHEN 'Q'
		THEN SUBSTRING(P.[State4Barcode], 5, 9)
	WHEN 'R'
		THEN SUBSTRING(P.[State4Barcode], 13, 9)
	WHEN 'S'
		THEN SUBSTRING(P.[State4Barcode], 5, 9)
	WHEN 'T'
		THEN SUBSTRING(P.[State4Barcode], 13, 9)
	ELSE
		CASE SUBSTRING( P.[State4Barcode], 6, 1 ) 
			WHEN '9' 
			THEN SUBSTRING( P.[State4Barcode], 6, 9 ) 
			ELSE SUBSTRING( P.[State4Barcode], 6, 6 ) 
		END 
	END ) AS USPSMailerID,
CAST (
	CASE P.IMpbBarcodeConstructCode
	WHEN 'A'
		THEN SUBSTRING(P.[State4Barcode], 27, 7)
	WHEN 'B'
		THEN SUBSTRING(P.[State4Barcode], 23, 11)
	WHEN 'C'
		THEN SUBSTRING(P.[State4Barcode], 23, 7)
	WHEN 'D'
		THEN SUBSTRING(P.[State4Barcode], 15, 7)
	WHEN 'E'
		THEN SUBSTRING(P.[State4Barcode], 24, 10)
	WHEN 'F'
		THEN SUBSTRING(P.[State4Barcode], 20, 14)
	WHEN 'G'
		THEN SUBSTRING(P.[State4Barcode], 20, 10)
	WHEN 'H'
		THEN SUBSTRING(P.[State4Barcode], 12, 10)
	WHEN 'I'
		THEN SUBSTRING(P.[State4Barcode], 12, 14)
	WHEN 'J'
		THEN SUBSTRING(P.[State4Barcode], 15, 11)
	WHEN 'K'
		THEN SUBSTRING(P.[State4Barcode], 22, 8)
	WHEN 'L'
		THEN SUBSTRING(P.[State4Barcode], 26, 8)
	WHEN 'M'
		THEN SUBSTRING(P.[State4Barcode], 14, 8)
	WHEN 'N'
		THEN SUBSTRING(P.[State4Barcode], 25, 5)
	WHEN 'O'
		THEN SUBSTRING(P.[State4Barcode], 29, 5)
	WHEN 'P'
		THEN SUBSTRING(P.[State4Barcode], 17, 5)
	WHEN 'Q'
		THEN SUBSTRING(P.[State4Barcode], 14, 8)
	WHEN 'R'
		THEN SUBSTRING(P.[State4Barcode], 22, 8)
	WHEN 'S'
		THEN SUBSTRING(P.[State4Barcode], 14, LEN(P.[State4Barcode]) - 14)
	WHEN 'T'
		THEN SUBSTRING(P.[State4Barcode], 22, LEN(P.[State4Barcode]) -22)
	ELSE
		CASE SUBSTRING( P.[State4Barcode], 6, 1 ) 
			WHEN '9' THEN SUBSTRING( P.[State4Barcode], 15, 6 ) 
			ELSE SUBSTRING( P.[State4Barcode], 12, 9 ) 
		END 
	END AS bigint) AS SequenceNumber,
P.IMpbBarcodeConstructCode AS ConstructCode,
LEN(P.[State4Barcode]) AS BarCodeLength,
CAST (
	CASE WHEN LEN(P.IMpbBarcodeConstructCode) = 0
	THEN
		CASE LEN(P.[State4Barcode])
			WHEN 20 THEN CASE SUBSTRING(P.[State4Barcode], 1, 2)
				WHEN 91 THEN CASE SUBSTRING(P.[State4Barcode], 5, 1)
					WHEN 9 THEN 2
					ELSE 1
					END
				ELSE 1
				END
			WHEN 25 THEN CASE SUBSTRING(P.[State4Barcode], 9, 2)
				WHEN 91 THEN CASE SUBSTRING(P.[State4Barcode], 13, 1)
					WHEN 9 THEN 2
					ELSE 1
					END
				 ELSE 1
				 END
			WHEN 29 THEN CASE SUBSTRING(P.[State4Barcode], 9, 2)
				WHEN 91 THEN CASE SUBSTRING(P.[State4Barcode], 13, 1)
					WHEN 9 THEN 2
					ELSE 1
					END
				 ELSE 1
				 END
			WHEN 31 THEN 1
			ELSE 2
		END  
	ELSE 2 
	END	AS INT)
AS BarCodeType,
CAST(0 AS bit) AS Updated 
INTO {3}
FROM PBC as P LEFT JOIN CQT ON CQT.CQTDBID=P.CQTDBID
{4}
WHERE LEN(RTrim(P.Barcode)) > 15",
use_pdr ? ",RTrim(PDR.PieceID) as PDRPieceID" : ",'' as PDRPieceID",  mailingJobDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), claSysID, IMPieceBarcodeTableNameWorking,
use_pdr ? "LEFT JOIN PDR ON P.Barcode=PDR.State4Barcode" : "");
                    }
                    else
                    {
                        // This branch is also reached on equal counts. PBC is joined only when it
                        // holds rows, and PDR rows without a match then get PBCPieceID 0 through
                        // ISNULL.
                        bool use_pbc = rowsPBC > 0; //maybe IMb PDR exists but without USPS Mailer ID stored in DB.

                        // Uses the same extraction as the PBC query, plus ContainerID cast to int.
                        // BarCodeType is 2 whenever a construct code is present. With an empty
                        // code it depends on length: a 20-character value starting with 91 and
                        // having 9 in position 5 gives 2, and other 20-character values give 1.
                        // Lengths 25 and 29 test positions 9-10 and 13 the same way, length 31
                        // gives 1 and any other length gives 2. Only values longer than 15
                        // characters after trimming are copied. SELECT INTO creates {3}, so that
                        // table must not exist yet.
                        sbSQL.AppendFormat(@"SELECT DISTINCT RTrim(P.PieceID) as PDRPieceID 
{0},
RTrim(P.State4Barcode) AS PieceBarcodeValue,
CAST( '{1}' AS DATE ) AS PieceBarcodeDate,
GETDATE() AS DateTimeAdded,
{2} AS ClaSysID,
CAST( ContainerID AS int ) AS ContainerID,
( 
CASE P.IMpbBarcodeConstructCode
WHEN 'A'
	THEN SUBSTRING(P.[State4Barcode], 18, 9)
WHEN 'B'
	THEN SUBSTRING(P.[State4Barcode], 14, 9)
WHEN 'C'
	THEN SUBSTRING(P.[State4Barcode], 14, 9)
WHEN 'D'
	THEN SUBSTRING(P.[State4Barcode], 6, 9)
WHEN 'E'
	THEN SUBSTRING(P.[State4Barcode], 18, 6)
WHEN 'F'
	THEN SUBSTRING(P.[State4Barcode], 14, 6)
WHEN 'G'
	THEN SUBSTRING(P.[State4Barcode], 14, 6)
WHEN 'H'
	THEN SUBSTRING(P.[State4Barcode], 6, 6)
WHEN 'I'
	THEN SUBSTRING(P.[State4Barcode], 6, 6)
WHEN 'J'
	THEN SUBSTRING(P.[State4Barcode], 6, 9)
WHEN 'K'
	THEN SUBSTRING(P.[State4Barcode], 16, 6)
WHEN 'L'
	THEN SUBSTRING(P.[State4Barcode], 20, 6)
WHEN 'M'
	THEN SUBSTRING(P.[State4Barcode], 8, 6)
WHEN 'N'
	THEN SUBSTRING(P.[State4Barcode], 16, 9)
WHEN 'O'
	THEN SUBSTRING(P.[State4Barcode], 20, 9)
WHEN 'P'
	THEN SUBSTRING(P.[State4Barcode], 8, 9)
WHEN 'Q'
	THEN SUBSTRING(P.[State4Barcode], 5, 9)
WHEN 'R'
	THEN SUBSTRING(P.[State4Barcode], 13, 9)
WHEN 'S'
	THEN SUBSTRING(P.[State4Barcode], 5, 9)
WHEN 'T'
	THEN SUBSTRING(P.[State4Barcode], 13, 9)
ELSE
	Case SUBSTRING( P.[State4Barcode], 6, 1 ) 
		WHEN '9' 
		THEN SUBSTRING( P.[State4Barcode], 6, 9 ) 
		ELSE SUBSTRING( P.[State4Barcode], 6, 6 ) 
	END 
END
	) AS USPSMailerID,
	
CAST (
	CASE P.IMpbBarcodeConstructCode
	WHEN 'A'
		THEN SUBSTRING(P.[State4Barcode], 27, 7)
	WHEN 'B'
		THEN SUBSTRING(P.[State4Barcode], 23, 11)
	WHEN 'C'
		THEN SUBSTRING(P.[State4Barcode], 23, 7)
	WHEN 'D'
		THEN SUBSTRING(P.[State4Barcode], 15, 7)
	WHEN 'E'
		THEN SUBSTRING(P.[State4Barcode], 24, 10)
	WHEN 'F'
		THEN SUBSTRING(P.[State4Barcode], 20, 14)
	WHEN 'G'
		THEN SUBSTRING(P.[State4Barcode], 20, 10)
	WHEN 'H'
		THEN SUBSTRING(P.[State4Barcode], 12, 10)
	WHEN 'I'
		THEN SUBSTRING(P.[State4Barcode], 12, 14)
	WHEN 'J'
		THEN SUBSTRING(P.[State4Barcode], 15, 11)
	WHEN 'K'
		THEN SUBSTRING(P.[State4Barcode], 22, 8)
	WHEN 'L'
		THEN SUBSTRING(P.[State4Barcode], 26, 8)
	WHEN 'M'
		THEN SUBSTRING(P.[State4Barcode], 14, 8)
	WHEN 'N'
		THEN SUBSTRING(P.[State4Barcode], 25, 5)
	WHEN 'O'
		THEN SUBSTRING(P.[State4Barcode], 29, 5)
	WHEN 'P'
		THEN SUBSTRING(P.[State4Barcode], 17, 5)
	WHEN 'Q'
		THEN SUBSTRING(P.[State4Barcode], 14, 8)
	WHEN 'R'
		THEN SUBSTRING(P.[State4Barcode], 22, 8)
	WHEN 'S'
		THEN SUBSTRING(P.[State4Barcode], 14, LEN(P.[State4Barcode]) - 14)
	WHEN 'T'
		THEN SUBSTRING(P.[State4Barcode], 22, LEN(P.[State4Barcode]) -22)
	ELSE
		CASE SUBSTRING( P.[State4Barcode], 6, 1 ) 
			WHEN '9' THEN SUBSTRING( P.[State4Barcode], 15, 6 ) 
			ELSE SUBSTRING( P.[State4Barcode], 12, 9 ) 
		END 
	END AS bigint )
AS SequenceNumber,
P.IMpbBarcodeConstructCode AS ConstructCode,
LEN(P.[State4Barcode]) AS BarCodeLength,
CAST (
	CASE WHEN LEN(P.IMpbBarcodeConstructCode) = 0
	THEN
		CASE LEN(P.[State4Barcode])
			WHEN 20 THEN CASE SUBSTRING(P.[State4Barcode], 1, 2)
				WHEN 91 THEN CASE SUBSTRING(P.[State4Barcode], 5, 1)
					WHEN 9 THEN 2
					ELSE 1
					END
				ELSE 1
				END
			WHEN 25 THEN CASE SUBSTRING(P.[State4Barcode], 9, 2)
				WHEN 91 THEN CASE SUBSTRING(P.[State4Barcode], 13, 1)
					WHEN 9 THEN 2
					ELSE 1
					END
				 ELSE 1
				 END
			WHEN 29 THEN CASE SUBSTRING(P.[State4Barcode], 9, 2)
				WHEN 91 THEN CASE SUBSTRING(P.[State4Barcode], 13, 1)
					WHEN 9 THEN 2
					ELSE 1
					END
				 ELSE 1
				 END
			WHEN 31 THEN 1
			ELSE 2
		END  
	ELSE 2 
	END	AS INT)
AS BarCodeType,
CAST(0 AS bit) AS Updated
INTO {3} FROM PDR AS P left join CQT ON CQT.CQTDBID=P.CQTDBID
{4}
WHERE LEN(RTrim(P.State4Barcode)) > 15
",
                        use_pbc ? ", ISNULL(PBC.PBCUniqueID, 0) as PBCPieceID" : ", 0 as PBCPieceID", mailingJobDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), claSysID, IMPieceBarcodeTableNameWorking, 
                        use_pbc ? " LEFT JOIN PBC on P.State4Barcode=PBC.Barcode" : ""
);
                    }
                }

                // An empty builder here means both counts were 0. Throwing routes that case
                // through the catch below, so it is logged and the method returns false.
                if (sbSQL.Length > 0)
                {
                    // The result is the row count reported for the SELECT INTO, which is the
                    // number of rows copied. A SQL error is rethrown by the helper and caught
                    // below.
                    int results = SqlExecuteNonQuery(sbSQL.ToString());

                    // Nothing is logged when no rows qualified, yet the method still returns true.
                    if (results > 0)
                    {
                        LogMessageInfo(string.Format(@"Copied {0} IM barcode records to IM mailpiece data working table.", results));
                    }
                }
                else
                {
                    throw new Exception("No PDR or PBC records exist.");
                }
            }
            catch (Exception Ex)
            {
                // Both the "no records" case and SQL failures end here with the same message
                // prefix.
                string strMsg = string.Format("Errors occurred while copying IM mailpiece data to working table. {0}", StringHelpers.GetExceptionMessage(Ex));
                LogMessageProcessError(strMsg, "CopyToWorkingTable");

                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Runs one statement on a new connection to the Mail.dat database and returns the
        /// affected-row count from ExecuteNonQuery. Failures are logged together with the full
        /// query text and then rethrown, so the caller decides how to recover.
        /// </summary>
        public int SqlExecuteNonQuery(string queryString)
        {
            int results = 0;

            try
            {
                // The using blocks dispose the command and close the connection both on success
                // and when an exception is thrown.
                using (SqlConnection connection = new SqlConnection(_mdDBConnectionString))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.CommandText = queryString;
                        command.Connection = connection;
                        // 180 seconds gives the large SELECT INTO statements more time than the
                        // default 30-second command timeout.
                        command.CommandTimeout = 180;
                        connection.Open();

                        LogMessageInfo("[SqlExecuteNonQuery] connection has been opened.");

                        results = command.ExecuteNonQuery();
                    }
                }
                // Reached only when the statement succeeded; on failure the catch runs instead.
                LogMessageInfo("Connection has been closed");
            }
            catch (Exception e)
            {
                string strMsg = String.Format("Could not execute command {0} {1}", queryString, StringHelpers.GetExceptionMessage(e)); 
                LogMessageProcessError(strMsg, "[SqlExecuteNonQuery]");
                // A bare throw keeps the original exception and its stack trace after logging.
                throw;
            }

            return results;
        }

        /// <summary>
        /// Returns true as soon as the worker thread has started. The load result arrives later
        /// through dataIsLoadedEvent and the log, and false only means that setup or thread start
        /// threw.
        /// </summary>
        public bool EditorLoadMailDatDataIntoDBAllFilesAsync
        (
            string dbConnectionString, 
            string dbName,
            MDReaderDataIsLoadedEvent dataIsLoadedEvent,
            string hdrFileFullName, bool includeIDEAllianceInfoInColumnHeaders 
        )
        {
            bool bRes = true;

            try
            {
                // The context carries every argument to the worker, because a thread start passes
                // just one object.
                ThreadContextReadMDData threadContext = new ThreadContextReadMDData(this.MsgLogger)
                {
                    HeaderFileFullName = hdrFileFullName,
                    IncludeIDEAllianceInfoInColumnHeaders = includeIDEAllianceInfoInColumnHeaders,
                    EventMailDatDataIsLoaded = dataIsLoadedEvent,
                    ConnStrInUse = dbConnectionString, 
                    DBName = dbName
                    
                };

                // The worker reads the manager's WorkerProcessingCanceled value from the context.
                threadContext.WorkerProcessingCanceled = WorkerProcessingCanceled;

                Thread thdWork = new Thread(this.EditorLoadMailDatDataIntoDBAllFiles);

                thdWork.Name = "Load Mail.dat data, all files";
                // The context object is handed to the thread method as its only argument.
                thdWork.Start(threadContext);
            }
            catch (Exception Ex)
            {
                LogMessageProcessError(String.Concat("Errors occurred. ", StringHelpers.GetExceptionMessage(Ex)), "EditorLoadMailDatDataIntoDBAllFilesAsync");
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Works like the all-files variant, except the context also carries filesToLoad so that
        /// only those Mail.dat tables are loaded.
        /// </summary>
        public bool EditorLoadMailDatDataIntoDBListOfFilesAsync(
            string dbConnectionString,
            string dbName,
            MDReaderDataIsLoadedEvent dataIsLoadedEvent,
            string hdrFileFullName, bool includeIDEAllianceInfoInColumnHeaders,
            List<MDFiles> filesToLoad)
        {
            bool bRes = true;

            try
            {
                ThreadContextReadMDData threadContext = new ThreadContextReadMDData(this.MsgLogger)
                {
                    HeaderFileFullName = hdrFileFullName,
                    IncludeIDEAllianceInfoInColumnHeaders = includeIDEAllianceInfoInColumnHeaders,
                    EventMailDatDataIsLoaded = dataIsLoadedEvent,
                    ConnStrInUse = dbConnectionString,
                    DBName = dbName,
                    ListOfFilesToLoad = filesToLoad
                };

                threadContext.WorkerProcessingCanceled = WorkerProcessingCanceled;

                // Runs EditorLoadMailDatDataIntoDBListOfFiles below on a separate thread.
                Thread thdWork = new Thread(this.EditorLoadMailDatDataIntoDBListOfFiles);

                thdWork.Name = "Load Mail.dat data, selected files";
                thdWork.Start(threadContext);
            }
            catch (Exception Ex)
            {
                LogMessageProcessError(String.Concat("Errors occurred. ", StringHelpers.GetExceptionMessage(Ex)), "EditorLoadMailDatDataIntoDBListOfFilesAsync");
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Body of the selected-files thread. Steps run in order: store the header metadata, drop
        /// and recreate the database, start one loader thread per requested table whose file
        /// exists, wait for all of them, then record line terminator info. A false result from the
        /// header step skips everything but the finally block.
        /// </summary>
        private void EditorLoadMailDatDataIntoDBListOfFiles(object aThreadContext)
        {
            bool bRes = true;


            string strProcess = String.Concat(_CurrentStep.ToString(), " Specified list of Files");

            DateTime dtmStart = DateTime.Now;

            // The argument is the context built by the async starter above.
            ThreadContextReadMDData threadContext = aThreadContext as ThreadContextReadMDData;

            try
            {
                bRes = ReaderStoreMailDatMetaData(threadContext.HeaderFileFullName);

                if (bRes)
                {
                    // Drops the database named in the context before creating it again with the
                    // tables for MDVersion, so the loaders below write into newly created tables.
                    DropDatabase(threadContext.DBName);

                    CreateMailDatDBWithTables( threadContext.DBName, MDVersion);

                    // Get tables being loaded
                    var tables =
                        from table in GetTablesForVersionInitialized(MDVersion, string.Empty)
                        join file in threadContext.ListOfFilesToLoad
                        on table.TableNameType equals file
                        select table;

                    // The join keeps only the tables whose TableNameType appears in
                    // ListOfFilesToLoad. An empty list yields no tables, and a duplicated entry
                    // yields that table twice.
                    List<MailDatTableImportBase> listOfTables = tables.ToList();

                    List<MDWorkerThreadContextBase> listOfWorkerThreads = new List<MDWorkerThreadContextBase>();

                    // Each worker's Finished handle is collected here, so this thread can block
                    // until every worker is done.
                    List<WaitHandle> listOfWaitEvents = new List<WaitHandle>();

                    foreach (MailDatTableImportBase importDataObject in listOfTables)
                    {
                        // The data file name is the file set name plus the table type as its
                        // extension; for example, set JOB1 and table PBC give JOB1.PBC in the
                        // input folder.
                        string textDataFileFullName = Path.Combine(_mdInputFilesPath, 
                            MDFileSetName + "." + importDataObject.TableNameType.ToString());

                        if (!File.Exists(textDataFileFullName))
                        {
                            // A requested table without a data file is skipped without logging and
                            // gets no worker.
                            continue;
                        }

                        // Each worker gets its own context holding the table object, file path,
                        // line terminator settings and batch size; the batch size comes from the
                        // outer context.
                        ThreadContextReadMDData contextWorker = new ThreadContextReadMDData(importDataObject.MsgLogger)
                        {
                            MDFileSetName = MDFileSetName,
                            LineTerminators = LineTerminators,
                            LineTerminatorSize = _LineTerminatorSize,
                            MDInputFilesPath = _mdInputFilesPath,
                            NumRecordsPerBatch = threadContext.NumRecordsPerBatch,
                            Table = importDataObject,
                            TextDataFileFullName = textDataFileFullName
                        };

                        contextWorker.WorkerProcessingCanceled = WorkerProcessingCanceled;

                        listOfWorkerThreads.Add(contextWorker);

                        listOfWaitEvents.Add(contextWorker.Finished);

                        // One thread per table runs EditorLoadMailDatDataIntoDB1File with its own
                        // context, so the tables load in parallel.
                        Thread printingThread = new Thread(this.EditorLoadMailDatDataIntoDB1File);

                        printingThread.Name = "Load Mail.dat data " + importDataObject.TableNameType.ToString();

                        printingThread.Start(contextWorker);
                    }


                    // When no worker was started the wait is skipped, since WaitAll rejects an
                    // empty handle array.
                    if (listOfWorkerThreads.Count > 0)
                    {
                        // Wait for all threads to finish
                        WaitHandle.WaitAll(listOfWaitEvents.ToArray());

                        // Handles are closed only after every worker has signalled its Finished
                        // handle.
                        listOfWaitEvents.ForEach(wh => wh.Close());
                    }

                    // The worker results are folded into bRes, so a false result from this step
                    // makes the whole run report failure.
                    bRes &= LogWorkerThreadMessages(listOfWorkerThreads);

                    // Runs only after all workers have finished, using the connection string the
                    // caller supplied.
                    SetLineTerminatorInfoInHeaderFinalTable(threadContext.ConnStrInUse);
                }
            }
            catch (Exception Ex)
            {
                LogMessageProcessError(String.Concat("Errors occurred. ", StringHelpers.GetExceptionMessage(Ex)), "EditorLoadMailDatDataIntoDBListOfFiles");
                // Any exception in the steps above marks the run as failed; the finally block
                // below still runs.
                bRes = false;
            }
            finally
            {
                // The loaded event fires on success and on failure alike, so a caller waiting for
                // it is not left hanging after an error.
                if (threadContext.EventMailDatDataIsLoaded != null)
                {
                    threadContext.EventMailDatDataIsLoaded(this, new EventArgs());
                }

                // Logs the step name, the outcome, the job ID and the elapsed seconds measured
                // from dtmStart.
                LogMessageInfo(String.Concat(strProcess, " ", TimeHelpers.FinishedNowMsg(bRes), " for JobID ", this.MDJobIDOriginal, ". ", TimeHelpers.DurationInSeconds(DateTime.Now - dtmStart)), dtmStart);
            }
        }

        /// <summary>
        /// Works like the selected-files variant, but the context also carries customDataWriter.
        /// The thread runs EditorLoadMailDatDataIntoDBListOfFilesWithCustomDataWriter, which
        /// receives the writer through that context.
        /// </summary>
        public bool EditorLoadMailDatDataIntoDBListOfFilesWithCustomDataWriterAsync(
            string dbConnectionString,
            string dbName,
            MDReaderDataIsLoadedEvent dataIsLoadedEvent,
            string hdrFileFullName, bool includeIDEAllianceInfoInColumnHeaders,
            List<MDFiles> filesToLoad,
            IDataWriter customDataWriter)
        {
            bool bRes = true;

            try
            {
                ThreadContextReadMDData threadContext = new ThreadContextReadMDData(this.MsgLogger)
                {
                    HeaderFileFullName = hdrFileFullName,
                    IncludeIDEAllianceInfoInColumnHeaders = includeIDEAllianceInfoInColumnHeaders,
                    EventMailDatDataIsLoaded = dataIsLoadedEvent,
                    ConnStrInUse = dbConnectionString,
                    DBName = dbName,
                    ListOfFilesToLoad = filesToLoad
                };

                threadContext.WorkerProcessingCanceled = WorkerProcessingCanceled;

                // The writer is set after the initializer, but before the thread starts, so the
                // worker sees it from its first step.
                threadContext.CustomDataWriter = customDataWriter;

                Thread thdWork = new Thread(this.EditorLoadMailDatDataIntoDBListOfFilesWithCustomDataWriter);

                thdWork.Name = "Load Mail.dat data, selected files";
                thdWork.Start(threadContext);
            }
            catch (Exception Ex)
            {
                LogMessageProcessError(String.Concat("Errors occurred. ", StringHelpers.GetExceptionMessage(Ex)), "EditorLoadMailDatDataIntoDBListOfFilesAsync");
                bRes = false;
            }

            // As in the other starters, true means only that the thread was started.
            return bRes;
        }
    }
}
