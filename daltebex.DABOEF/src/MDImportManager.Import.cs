using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Kind of the data files the post-split output is generated from: zip archives of flat files
    /// (the default), or file connection streams.
    /// </summary>
    public enum MailDatDataFilesType
    {
        ZipFile = 0,
        FileConnStream = 1
    }

    /// <summary>
    /// Status of an IM piece barcode row: Unassociated is a barcode imported but not yet tied to
    /// a job's container (IMPieceBarcodeMgr.ProcessStatuses.None).
    /// </summary>
    public enum IMPieceBarcodeProcessStatus
    {
        Unassociated = IMPieceBarcodeMgr.ProcessStatuses.None
    }

    /// <summary>
    /// Level names of the log messages Log.BuildLogMsg builds.
    /// </summary>
    public enum LoggingLevel
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// The table-level import steps of the manager: loading the flat files into the temp tables,
    /// the temp to final table transfer, the post-import SQL of each table and the copy of a data
    /// set into the merge database. Each step runs the table's own SQL (MailDatTableImportBase).
    /// </summary>
    public partial class MDImportManager
    {
        private MailDatDataFilesType _DBDataFileType = MailDatDataFilesType.ZipFile;
        private int _AuditLevel;
        private bool _GenerateJDF;

        /// <summary>
        /// Loads one table's flat file of the file set (unzipped into the work folder) into its temp
        /// table (a missing file is an error only for a required file). When the step imports
        /// straight into the final tables (ProcessImportMDDataToDBTables with importToFinalTables),
        /// the rows then go on to the final table.
        /// </summary>
        private void ProcessTableImportParallel(MailDatTableImportBase mdTable, List<MDWorkerThreadContextBase> threadContextsList, bool logEnabled)
        {
            string textFilePath = Path.Combine(_mdWorkPathInputFlatFiles, MDFileSetName + "." + mdTable.TableNameType.ToString());
            ThreadContextWriteTable context = new ThreadContextWriteTable(mdTable.MsgLogger)
            {
                MDFileSetName = MDFileSetName,
                ConnStrInUse = _mdDBConnectionString,
                DBName = DBName,
                LineTerminators = LineTerminators,
                LineTerminatorSize = _LineTerminatorSize,
                LineTerminatorType = _LineTerminatorType,
                MDInputFilesPath = _mdWorkPathInputFlatFiles,
                Table = mdTable,
                TableName = mdTable.TableNameTemp,
                TextDataFileFullName = textFilePath,
                WorkerProcessingCanceled = WorkerProcessingCanceled,
            };
            lock (threadContextsList)
            {
                threadContextsList.Add(context);
            }

            if (_WorkerProcessingCanceled)
                return;

            if (!File.Exists(textFilePath))
            {
                if (mdTable.FileIsRequired)
                {
                    context.LogMessageError("Required Mail.dat file '" + textFilePath + "' was not found.", "ProcessTableImportParallel");
                    context.ErrorFree = false;
                }
                return;
            }

            new ThreadWriteTable().DoWork(context);

            if (logEnabled)
                context.LogMessageInfo("Loaded " + context.RecordsImported.ToString() + " records into " + mdTable.TableNameTemp + ".", "ProcessTableImportParallel");

            if (context.ErrorFree && _CurrentStep == ImportManagerSteps.ProcessImportMDDataToDBTables)
            {
                string message;
                if (BulkInsertDataIntoFinalTables(_mdDBConnectionString, mdTable, out message) < 0)
                {
                    context.LogMessageError(message, "ProcessTableImportParallel");
                    context.ErrorFree = false;
                }
            }
        }

        /// <summary>
        /// Runs the table's post-import SQL on its temp table.
        /// </summary>
        private void ProcessImportMDDataToTempTablesParallel(MailDatTableImportBase mdTable, List<MDWorkerThreadContextBase> threadContextsList, bool logEnabled)
        {
            RunTableSql(mdTable, MDImportSQLTypes.PostImport, _mdDBConnectionString, threadContextsList);
        }

        /// <summary>
        /// Copies a table's final rows of one imported data set from the import database into the
        /// merge database. With a single merge database the rows are already in place.
        /// </summary>
        private void ProcessTableMergeBulkInsertParallel(MailDatTableImportBase mdTable, List<MDWorkerThreadContextBase> threadContextsList, bool logEnabled,
            string connStringImportDB, string connStringMergeDB)
        {
            MDWorkerThreadContextBase context = new MDWorkerThreadContextBase(mdTable.MsgLogger) { Table = mdTable, ConnStrInUse = connStringMergeDB };
            lock (threadContextsList)
            {
                threadContextsList.Add(context);
            }

            if (_WorkerProcessingCanceled || string.Equals(connStringImportDB, connStringMergeDB, StringComparison.OrdinalIgnoreCase))
                return;

            DateTime startTime = DateTime.Now;
            long rowsCopied = 0;
            bool errorFree = true;
            try
            {
                List<string> columns = mdTable.FieldMapping.Select(f => f.Name).ToList();
                string sql = "Select " + string.Join(",", columns.Select(c => "[" + c + "]")) + " From [" + mdTable.TableNameFinal + "]";

                using (SqlConnection source = new SqlConnection(connStringImportDB))
                using (SqlConnection target = new SqlConnection(connStringMergeDB))
                using (SqlCommand command = new SqlCommand(sql, source))
                {
                    command.CommandTimeout = 0;
                    source.Open();
                    target.Open();
                    using (IDataReader reader = command.ExecuteReader())
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(target))
                    {
                        bulkCopy.DestinationTableName = mdTable.TableNameFinal;
                        bulkCopy.BulkCopyTimeout = 0;
                        foreach (string column in columns)
                            bulkCopy.ColumnMappings.Add(column, column);
                        bulkCopy.SqlRowsCopied += (sender, e) => rowsCopied = e.RowsCopied;
                        bulkCopy.NotifyAfter = 1000;
                        bulkCopy.WriteToServer(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogMessageError(StringHelpers.GetExceptionMessage(ex), "ProcessTableMergeBulkInsertParallel");
                errorFree = false;
            }
            finally
            {
                context.DoThreadProcessEpilogue("Merge bulk insert " + mdTable.TableNameFinal + (logEnabled ? " (" + rowsCopied.ToString() + "+ rows)" : string.Empty),
                    errorFree, startTime);
            }
        }

        /// <summary>
        /// Moves the table's temp rows into its final table. Returns the number of rows inserted,
        /// or -1 with the error in messageInfo.
        /// </summary>
        private int BulkInsertDataIntoFinalTables(string dbConnectionStr, MailDatTableImportBase table, out string messageInfo)
        {
            messageInfo = string.Empty;
            if (string.IsNullOrEmpty(table.SqlBulkInsert))
            {
                messageInfo = "Missing Bulk Insert SQL command";
                return -1;
            }
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConnectionStr))
                using (SqlCommand command = new SqlCommand(table.SqlBulkInsert, connection))
                {
                    command.CommandTimeout = 0;
                    connection.Open();
                    int rows = command.ExecuteNonQuery();
                    messageInfo = "Inserted " + rows.ToString() + " records.";
                    return rows;
                }
            }
            catch (Exception ex)
            {
                messageInfo = StringHelpers.GetExceptionMessage(ex);
                return -1;
            }
        }

        /// <summary>
        /// Runs the table's post bulk insert SQL on its final table.
        /// </summary>
        private void UpdateTableDataAfterBulkInsert(string dbConnectionStr, MailDatTableImportBase table, out string messageInfo)
        {
            PostBulkInsertProcess(MDImportSQLTypes.PostBulkInsert, dbConnectionStr, table, out messageInfo);
        }

        /// <summary>
        /// Runs one kind of post-import SQL on a table. The job info updates (merge, header, misc)
        /// set the table's Job ID to _MDJobIDUnique; the others run the table's own SQL lists.
        /// messageInfo names a failure (the errors themselves go to the table's log).
        /// </summary>
        private void PostBulkInsertProcess(MDImportSQLTypes sqlWorkType, string dbConnectionString, MailDatTableImportBase table, out string messageInfo)
        {
            MDImportSQLTypes sqlType;
            switch (sqlWorkType)
            {
                case MDImportSQLTypes.BulkInsertTable:
                    sqlType = MDImportSQLTypes.Bulk;
                    break;
                case MDImportSQLTypes.PostImportToTempTables:
                    sqlType = MDImportSQLTypes.PostImport;
                    break;
                case MDImportSQLTypes.PostBulkInsert:
                    sqlType = MDImportSQLTypes.PostBulk;
                    break;
                case MDImportSQLTypes.ChangeRecordStatusAllRecords:
                    sqlType = MDImportSQLTypes.UpdateRecordStatus;
                    break;
                case MDImportSQLTypes.SetUniqueJobID:
                    sqlType = MDImportSQLTypes.DataFix;
                    break;
                case MDImportSQLTypes.ChangeJobIDAllRecords:
                case MDImportSQLTypes.UpdateJobInfoMerge:
                case MDImportSQLTypes.UpdateHDRInfo:
                case MDImportSQLTypes.UpdateLTIJobInfo:
                case MDImportSQLTypes.UpdateMiscInfo:
                    sqlType = MDImportSQLTypes.UpdateJobID;
                    break;
                default:
                    sqlType = sqlWorkType;
                    break;
            }

            ThreadContextExecuteNonQuerySQL context = RunTableSql(table, sqlType, dbConnectionString, null);
            messageInfo = context.ErrorFree ? string.Empty : sqlWorkType.ToString() + " failed; see previous error messages.";
        }

        private ThreadContextExecuteNonQuerySQL RunTableSql(MailDatTableImportBase table, MDImportSQLTypes sqlType, string dbConnectionString, List<MDWorkerThreadContextBase> threadContextsList)
        {
            ThreadContextExecuteNonQuerySQL context = new ThreadContextExecuteNonQuerySQL(table.MsgLogger)
            {
                Table = table,
                ConnStrInUse = dbConnectionString,
                DBName = DBName,
                SQLType = sqlType,
                MDJobIDOriginal = MDJobIDOriginal,
                MDJobIDUnique = _MDJobIDUnique,
            };
            if (threadContextsList != null)
            {
                lock (threadContextsList)
                {
                    threadContextsList.Add(context);
                }
            }
            if (!_WorkerProcessingCanceled)
                new ThreadExecuteNonQuerySQL().DoWork(context);
            return context;
        }
    }
}
