/*
 * Writes Mail.dat table rows into SQL Server with SqlBulkCopy, and creates or drops the job
 * database that holds the tables. For each ThreadContextWriteTable, Initialize opens a connection,
 * truncates the target table and keeps an untyped DataTable and a SqlBulkCopy keyed by that
 * context. RowRead adds rows to that DataTable, WriteBlock bulk-copies them, and Finish closes the
 * copier and connection; Initialize has to come first, since the other calls look the context up
 * in dictionaries. CreateStorage recreates the database by name, then runs each table's temp and
 * final CREATE scripts in parallel through ThreadRunTableScript and folds every worker's result
 * into one flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using NLog;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;


namespace daltebex.DABOX.MailDatCore.Writers
{
   public class SqlBulkDataWriter : IDataWriter
   {
      const int bulkCopyBatchSize = 5000; //SQL Server doc suggests using batches of less than 5K for success when using triggers.

      private static Logger logger = LogManager.GetCurrentClassLogger();
      DbHelperInstance dbHelperI = new DbHelperInstance();
      List<string> messagesList;  //list of error messages from SQLBulkCopy or BulkCopy logic errors
      /// <summary>
      /// Per-table state keyed by the context object, so one writer can hold open copies for
      /// several tables at the same time.
      /// </summary>
      Dictionary<ThreadContextWriteTable, DataTable> dataTables = new Dictionary<ThreadContextWriteTable, DataTable>();
      Dictionary<ThreadContextWriteTable, SqlBulkCopy> bulkCopies = new Dictionary<ThreadContextWriteTable, SqlBulkCopy>();
      Dictionary<ThreadContextWriteTable, SqlConnection> connections = new Dictionary<ThreadContextWriteTable, SqlConnection>();

      public SqlBulkDataWriter()
      {
      }//endctor


      public bool IsAsync
      {
         get { return true; }
      }//endprop

      /// <summary>
      /// Sets up one table's connection, DataTable and bulk copier. A second call for the same
      /// context throws from Dictionary.Add, and messagesList is replaced on each call, so every
      /// context reports into the list from the latest call.
      /// </summary>
      public void Initialize(ThreadContextWriteTable context, List<string> messagesList)
      {
         this.messagesList = messagesList;
         SqlConnection conn = new SqlConnection(context.ConnStrInUse);
         connections.Add(context, conn);
         conn.Open();

         //prior to starting delete table for fresh import--this is a requirement of SqlBulkCopy.
         using (SqlCommand cmd = new SqlCommand())
         {
            cmd.Connection = conn;
            cmd.CommandTimeout = 0; //turns off the timeout error: Execution Timeout Expired. The timeout period elapsed prior to completion of the operation or the server is not responding
            // TableName is placed into the statement as given, so it must already be a valid table
            // name on this connection.
            cmd.CommandText = "Truncate table " + context.TableName;
            cmd.ExecuteNonQuery();
         }//end using command

         //Create DataTable with appropriate number columns defined
         DataTable dt = new DataTable();
         // One untyped column per mapped field. No column mappings are added, so the columns reach
         // the destination by ordinal position.
         for (int f = 0; f < context.Table.FieldMapping.Count; f++)
         {
            dt.Columns.Add(new DataColumn());
         }//end for
         dataTables.Add(context, dt);

         //Create SqlBulkCopy
         //taking out UseInternalTransaction + isolation level option (scalability vs integrity) for integrity
         //originally used TableLock Hint, based on SQL Server BCP doc, but table not used until after import, so this works.
         SqlBulkCopy bulkCopy = new SqlBulkCopy(conn,
                                 SqlBulkCopyOptions.TableLock, null);
         bulkCopies.Add(context, bulkCopy);
         bulkCopy.DestinationTableName = context.TableName;
      }//endmethod


      /// <summary>
      /// For the HDR table, first stores the line terminator type in the final table. It then
      /// always closes the bulk copier and disposes the connection, and only after that throws if
      /// the update did not succeed, so the connection is released first.
      /// </summary>
      public void Finish(ThreadContextWriteTable context)
      {
         bool success = true;
         Exception ex = null;
         if (context.Table is HDR)
         {
            string exMsg = "See previous error messages.";
            try
            {
               success = HDR.SetLineTerminatorInfoFinalTable(context.ConnStrInUse, (int)context.LineTerminatorType);
            }//endtry
            catch (Exception e)
            {
               ex = e;
               exMsg = e.GetExceptionMessage();
               success = false;
            }//end catch
            if (!success) logger.Debug("Failed to update Header table with flat file line terminator type. " + exMsg, "Finish");
         }//endif

         bulkCopies[context].Close();
         connections[context].Dispose();         

         if (!success) throw ex;
      }//endmethod



      /// <summary>
      /// Sends the rows gathered by RowRead through the helper's retrying bulk copy. An empty table
      /// skips the copy and counts as success.
      /// </summary>
      public bool WriteBlock(ThreadContextWriteTable context)
      {
         bool success = true;

         DataTable dt = dataTables[context];
         if (dt.Rows.Count > 0)
         {
            SqlBulkCopy bulkCopy = bulkCopies[context];
            // The batch size is the row count, capped at the constant: 3,200 rows go in one batch
            // of 3,200, while 12,000 rows go in batches of 5,000, 5,000 and 2,000.
            bulkCopy.BatchSize = dt.Rows.Count <= bulkCopyBatchSize ? dt.Rows.Count : bulkCopyBatchSize;
            SqlConnection conn = connections[context];
            if (!dbHelperI.BulkCopyDataWithRetries(bulkCopy, dt, conn, messagesList))
            {
               // On failure, every message in the shared list is logged against this context,
               // including any left there by earlier calls.
               messagesList.ForEach(m => context.LogMessageError(m, "ReadBlock"));
               success = false;
            }//endif            
         }//endif
         return success;
      }//endmethod



      /// <summary>
      /// Adds one row. ItemArray throws if the array is longer than the column count set in
      /// Initialize, and the method otherwise always returns true.
      /// </summary>
      public bool RowRead(ThreadContextWriteTable context, string[] fieldMapping)
      {
         DataTable dt = dataTables[context];
         DataRow nr = dt.NewRow();
         nr.ItemArray = fieldMapping;
         dt.Rows.Add(nr);
         return true;
      }//endmethod


      /// <summary>
      /// Drops the job database if it exists. Setting it to SINGLE_USER with ROLLBACK IMMEDIATE
      /// first rolls back other sessions so they cannot block the drop.
      /// </summary>
      public bool DropStorage(ThreadContextReadMDData context)
      {
         if (context == null) throw new ArgumentNullException("Context cannot be null.");   //Normally this is done by protected member functions.

         bool success = true;
         string dbName = context.DBName;
         if (DatabaseExists(dbName))
         {
            // Doubling ] keeps the name inside the bracketed identifier, so a]b becomes [a]]b].
            string dbNameId = dbName.Replace("]", "]]");
            string sql = "Use Master;" + Environment.NewLine +
                         "alter database [" + dbNameId + "] set SINGLE_USER with ROLLBACK IMMEDIATE;" + Environment.NewLine +
                         "DROP DATABASE [" + dbNameId + "];";

            try
            {
               // Runs against master, since a database cannot be dropped while it is the current
               // database of the connection.
               dbHelperI.SqlExecuteNonQuery(sql, dbHelperI.SQLConnectionStringBuilder("master"), 10, 20);
               success = true;
            }//endtry
            catch (Exception ex)
            {
               logger.Debug("Errors occurred while dropping database '" + dbName + "'. " + ex.GetExceptionMessage(), "DropStorage");
               success = false;
            }//endcatch
         }//endif
         // Also true when the database did not exist, because no drop was attempted.
         return success;
      }//endmethod



      /// <summary>
      /// Creates the database, then the temp tables, then the final tables; each step runs only if
      /// every earlier step succeeded.
      /// </summary>
      public bool CreateStorage(ThreadContextReadMDData context)
      {
         if (context == null) throw new System.NullReferenceException("Context cannot be null");

         bool success = true;
         DateTime functionStartTime = DateTime.Now;
         string processDescription = "Create Mail.dat database";

         string dbName = context.DBName;
         string mdVersion = string.Empty;

         if (success) success = CreateDB(dbName);


         if (success) success = ProcessCreateTempTables(dbName, mdVersion);
         if (success) success = ProcessCreateFinalTables(dbName, mdVersion);
         if (!success) logger.Debug("Could not create Mail.dat database '" + dbName + "' and its tables.", "CreateMailDatDBWithTables");

         // This timing line is logged whether creation succeeded or not.
         logger.Debug(processDescription + " '" + dbName + "' " +
                                          TimeHelpers.FinishedNowMsg(success) + " for JobID " + context.MailDatJobID +
                                          ". " + TimeHelpers.DurationInSeconds(DateTime.Now - functionStartTime), functionStartTime);

         return success;
      }//endbool CreateStorage



      /// <summary>
      /// Any error while querying is reported as not existing, which makes DropStorage skip the
      /// drop and return true.
      /// </summary>
      private bool DatabaseExists(string dbName)
      {
         bool bExists = false;
         try
         {
            // Single quotes are doubled so the name stays inside the N'...' literal; the query
            // returns one value, Y or N.
            string sql = "IF EXISTS (SELECT name FROM sys.databases WHERE name = N'" + dbName.Replace("'", "''") + "') SELECT 'Y' ELSE SELECT 'N'";
            string exists = dbHelperI.GetFirstFieldValueText(sql);

            if (exists == "Y") bExists = true;
         }//endtry
         catch (Exception)
         {
            return false;
         }//endcatch
         return bExists;
      }//endprivateboolDatabaseExists(stringcheckDbName)



      /// <summary>
      /// Runs one batch against master. It drops any database with the same name, creates it, sets
      /// compatibility level 100, disables full-text when full-text is installed, and applies a
      /// fixed list of database options.
      /// </summary>
      private bool CreateDB(string dbName)
      {
         bool bCreated = false;
         // Two escaped forms are needed: ] doubled for bracketed identifiers and ' doubled for
         // string literals. A null name passes through as null.
         string dbNameId = dbName == null ? null : dbName.Replace("]", "]]");
         string dbNameText = dbName == null ? null : dbName.Replace("'", "''");
         string sql = @"USE [master];" + Environment.NewLine +
                "IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'" + dbNameText + @"')" +
                "begin DROP DATABASE [" + dbNameId + "]" +
                "end; " + Environment.NewLine +
                @"CREATE DATABASE [" + dbNameId + @"];" + Environment.NewLine +
                @"EXEC dbo.sp_dbcmptlevel @dbname=N'" + dbNameText + @"', @new_cmptlevel=100;" + Environment.NewLine +
                @"IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))" +
                "begin EXEC [" + dbNameId + "].[dbo].[sp_fulltext_database] @action = 'disable'" +
                "end; " + Environment.NewLine +
                @"ALTER DATABASE [" + dbNameId + "] SET ANSI_NULL_DEFAULT OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET ANSI_NULLS OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET ANSI_PADDING OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET ANSI_WARNINGS OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET ARITHABORT OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET AUTO_CLOSE OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET AUTO_CREATE_STATISTICS ON;" +
                "ALTER DATABASE [" + dbNameId + "] SET AUTO_SHRINK OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET AUTO_UPDATE_STATISTICS ON;" +
                "ALTER DATABASE [" + dbNameId + "] SET CURSOR_CLOSE_ON_COMMIT OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET CURSOR_DEFAULT GLOBAL;" +
                "ALTER DATABASE [" + dbNameId + "] SET CONCAT_NULL_YIELDS_NULL OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET NUMERIC_ROUNDABORT OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET QUOTED_IDENTIFIER OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET RECURSIVE_TRIGGERS OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET ENABLE_BROKER;" +
                "ALTER DATABASE [" + dbNameId + "] SET AUTO_UPDATE_STATISTICS_ASYNC OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET DATE_CORRELATION_OPTIMIZATION OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET ALLOW_SNAPSHOT_ISOLATION OFF;" +
                "ALTER DATABASE [" + dbNameId + "] SET PARAMETERIZATION SIMPLE;" +
                "ALTER DATABASE [" + dbNameId + "] SET READ_WRITE;" +
                "ALTER DATABASE [" + dbNameId + "] SET RECOVERY SIMPLE;" +
                "ALTER DATABASE [" + dbNameId + "] SET MULTI_USER;" +
                "ALTER DATABASE [" + dbNameId + "] SET PAGE_VERIFY CHECKSUM;";

         try
         {
            dbHelperI.SqlExecuteNonQuery(sql, dbHelperI.SQLConnectionStringBuilder("master"));
            dbHelperI.SQLConnectionStringBuilder(dbName);
            bCreated = true;
         }//endtry
         catch (Exception ex)
         {
            //
            // NOTE: potential conditions that can cause this error are generally security related,
            // such as the user running a process that doesn't have sufficient security rights to
            // create a new database on the server.  Users must have db_creator access for the MS 
            // SQL instance where calnoro is located if those users will be importing mail.dat files.
            // Using 'grant create any database'  is one way to accomplish this. This permission is
            // needed because of permanent databases that are created temporarily during the process
            // (we cannot use temporary databases for this process).  All other users will require
            // db_datawriter and db_datareader to the calnoro database.
            //
            string methodDesc = "CreateDB";
            logger.Debug("Errors occurred creating database '" + dbName + "'. " +
                                    "Potential conditions that can cause this error are generally security related, " +
                                    "such as the user running a process that doesn't have sufficient security rights to " +
                                    "create a new database on the server.  Users must have db_creator access for the MS " +
                                    "SQL instance where calnoro is located if those users will be importing mail.dat files. " +
                                    "Using 'grant create any database'  is one way to accomplish this. This permission is " +
                                    "needed because of permanent databases that are created temporarily during the process " +
                                    "(we cannot use temporary databases for this process).  All other users will require " +
                                    "db_datawriter and db_datareader to the calnoro database. " +
                                    "" + ex.GetExceptionMessage(), methodDesc);
            return false;
         }//endcatch
         return bCreated;
      }//endprivateboolCreateDB(stringdbName)



      /// <summary>
      /// Loads every table definition for the version and runs each table's temp-table CREATE
      /// script on a parallel worker, then folds all worker outcomes into one success flag.
      /// </summary>
      private bool ProcessCreateTempTables(string dbName, string mdVersion)
      {
         bool success = true;

         try
         {
            List<MDWorkerThreadContextBase> contextsList = new List<MDWorkerThreadContextBase>();
            MDMessageLogger mdMsgLogger = new MDMessageLogger();
            List<MailDatTableImportBase> mdTables = MailDatCore.GetTablesForVersionInitialized(mdMsgLogger, mdVersion, dbName, 0);
            string connStringInUse = dbHelperI.SQLConnectionStringBuilder(dbName);

            // Parallel.ForEach returns only after every table's script has run. The lock around
            // Add is needed because List is not safe for concurrent writers.
            System.Threading.Tasks.Parallel.ForEach(mdTables, mdTable =>
            {
               ThreadContextRunTableScript context = new ThreadContextRunTableScript(mdTable.MsgLogger)
               {
                  TableAction = MDImportTableActions.CreateTableTemp,
                  Table = mdTable,
                  DBName = dbName,
                  ConnStrInUse = connStringInUse
               };//endnew
               lock (contextsList)
               {
                  contextsList.Add(context);
               }//endlock

               // DoWork runs synchronously on the parallel worker and catches its own errors into
               // the context, so they reach the result only through LogWorkerThreadMessages.
               var runTableScriptThread = new ThreadRunTableScript();
               runTableScriptThread.DoWork(context);
            });//endfor
            success &= LogWorkerThreadMessages(contextsList, mdMsgLogger);
         }//endtry
         catch (Exception ex)
         {
            string msg = daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Errors occurred.", "MDImportManager.ProcessCreateTempTables", ex);
            logger.Debug(msg, "MDImportManager.ProcessCreateTempTables");
            success = false;
         }//endcatch
         return success;
      }//endmethod


      /// <summary>
      /// ANDs every context's ErrorFree, so one failed table fails the whole step, and an empty
      /// list yields true. Each context's messages are moved into the combined logger and the
      /// source logger is reset so they are not appended again.
      /// </summary>
      protected bool LogWorkerThreadMessages(List<MDWorkerThreadContextBase> contextsList, MDMessageLogger _MsgLogger)
      {
         bool success = true;
         foreach (MDWorkerThreadContextBase context in contextsList)
         {
            success &= context.ErrorFree;
            _MsgLogger.Append(context.MsgLogger);
            context.MsgLogger.ResetContent();
         }//endfor
         return success;
      }//endmethod



      /// <summary>
      /// Same flow as the temp-table step, but runs each table's final-table CREATE script;
      /// CreateStorage calls it only after the temp tables were created.
      /// </summary>
      private bool ProcessCreateFinalTables(string dbName, string mdVersion)
      {
         string logMethodName = "MDImportManager.ProcessCreateFinalTables";
         bool success = true;

         try
         {
            List<MDWorkerThreadContextBase> contextsList = new List<MDWorkerThreadContextBase>();
            MDMessageLogger mdMsgLogger = new MDMessageLogger();
            List<MailDatTableImportBase> mdTables = MailDatCore.GetTablesForVersionInitialized(mdMsgLogger, mdVersion, dbName, 0);
            string connStringInUse = dbHelperI.SQLConnectionStringBuilder(dbName);

            System.Threading.Tasks.Parallel.ForEach(mdTables, mdTable =>
            {
               ThreadContextRunTableScript context = new ThreadContextRunTableScript(mdTable.MsgLogger)
               {
                  TableAction = MDImportTableActions.CreateTableFinal,
                  Table = mdTable,
                  DBName = dbName,
                  ConnStrInUse = connStringInUse
               };//endnew
               lock (contextsList)
               {
                  contextsList.Add(context);
               }//endlock
               var runTableScriptThread = new ThreadRunTableScript();
               runTableScriptThread.DoWork(context);
            });//endfor
            success &= LogWorkerThreadMessages(contextsList, mdMsgLogger);
         }//endtry
         catch (Exception ex)
         {
            string msg = daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Errors occurred.", logMethodName, ex);
            logger.Debug(msg, logMethodName);
            success = false;
         }//endcatch
         return success;
      }//endmethod
   }//endclass



   /// <summary>
   /// Context for one table script; TableAction chooses which of the table's four SQL scripts
   /// ThreadRunTableScript runs.
   /// </summary>
   class ThreadContextRunTableScript : MDWorkerThreadContextBase
   {
      public MDImportTableActions TableAction { get; set; }
      public ThreadContextRunTableScript(MDMessageLogger msgLogger)
         : base(msgLogger)
      {
      }//endctor
   }//endclass



   class ThreadRunTableScript
   {
      object _Locker = new object();

      /// <summary>
      /// Runs the chosen script through its own DbHelperInstance built from the context's
      /// connection string. An action outside the four listed cases leaves the SQL text empty.
      /// </summary>
      public void DoWork(object tContext)
      {
         ThreadContextRunTableScript context = tContext as ThreadContextRunTableScript;
         bool errorFree = true;

         DbHelperInstance dbHelperI = new DbHelperInstance(context.ConnStrInUse, string.Empty);

            try
            {
               string sql = string.Empty;
               switch (context.TableAction)
               {
                  case MDImportTableActions.CreateTableTemp: sql = context.Table.SqlCreateTableTemp; break;
                  case MDImportTableActions.CreateTableFinal: sql = context.Table.SqlCreateTableFinal; break;
                  case MDImportTableActions.DropTableTemp: sql = context.Table.SqlDropTableTemp; break;
                  case MDImportTableActions.DropTableFinal: sql = context.Table.SqlDropTableFinal; break;
               }//end switch
               dbHelperI.SqlExecuteNonQuery(sql);
            }//end try

            catch (Exception ex)
            {
               context.LogMessageError(ex.GetExceptionMessage(), "ThreadRunTableScript.DoWork");
               errorFree = false;
            }//end catch

            finally
            {
               // Set in finally, so the outcome is recorded and Finished is signalled even when
               // the script throws.
               context.ErrorFree = errorFree;
               context.Finished.Set();
            }//endfinally
      }//endDowork
   }//endclass
}
