/*
 * Creates, inspects and removes the SQL Server databases used for Mail.dat processing, and logs
 * the run's settings and assembly versions. CreateMailDatDBWithTables runs CreateDB, then
 * ProcessCreateTempTables, then ProcessCreateFinalTables, and stops at the first step that fails.
 * CreateDB sets _mdDBConnectionString only when the script succeeds. The three table steps each
 * hand every table of the Mail.dat version to a worker in parallel and report the workers'
 * collected messages afterward. Most steps record their stage in _CurrentStep and run SQL through
 * _dbHelperInst, which connects to the server in _dbServerInstance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;
using daltebex.DABOX.MailDatCore;
using DeleteMotherPalletTypes = daltebex.DABOX.MailDatCore.DeleteMotherPalletTypes;
using MDImportComplianceLevels = daltebex.CommonX.Enumerations.MDImportComplianceLevels;

namespace daltebex.DABOEF {
    #region MDImportManager Class
    // Manager Class for ImportingMaildat (usually to sql server but not always!)
    public partial class MDImportManager : DABOX.MailDatCore.MailDatCore {
        #region private functions
        /// <summary>
        /// Logs the settings shared by every options type first, then the extra settings of the
        /// first matching derived type, tested in the order converter, exporter, importer, merger,
        /// splitter, validator. Each matching branch returns at once, so at most one type-specific
        /// block is logged. A converter, or a type matching none of the checks, logs only the
        /// shared settings.
        /// </summary>
        private void LogConfigSettings(MDOptionsBase configOptions, string processName) {
            this._CurrentStep = ImportManagerSteps.LogConfigSettings;
            this.LogMessageInfo(processName + " Configuration Settings:");
            this.LogMessageInfo("AutoCorrectFieldData=" + configOptions.AutoCorrectFieldData);
            this.LogMessageInfo("GenerateIMRFromPDR=" + configOptions.GenerateIMRFromPDR);
            this.LogMessageInfo("GeneratePBCFromPDR=" + configOptions.GeneratePBCFromPDR);
            this.LogMessageInfo("KeepPDRwhenGeneratePBCorIMRfromPDRdata=" + configOptions.KeepPDRwhenGeneratePBCorIMRfromPDRdata);
            this.LogMessageInfo("InputFilesPath=" + configOptions.InputFilesPath);
            this.LogMessageInfo("KeepInputFiles=" + configOptions.KeepInputFiles);
            // The cast makes the log show the compliance level's enum name instead of its raw
            // number.
            this.LogMessageInfo("MDComplianceLevel=" + (MDImportComplianceLevels)configOptions.MDComplianceLevel);
            this.LogMessageInfo("MDSetCommonName=" + configOptions.MDSetCommonName);
            this.LogMessageInfo("MDVersionOutputFiles=" + configOptions.MDVersionOutputFiles);
            this.LogMessageInfo("MotherPalletsToDeleteTypes=" + configOptions.MotherPalletsToDeleteTypes);
            this.LogMessageInfo("NumDaysToKeepLoggedMessageData=" + configOptions.NumDaysToKeepLoggedMessageData);
            this.LogMessageInfo("OnCompletionBackupTruncateLog=" + configOptions.OnCompletionBackupTruncateLog);
            this.LogMessageInfo("OnCompletionDropDB=" + configOptions.OnCompletionDropDB);
            this.LogMessageInfo("OnCompletionShrinkDB=" + configOptions.OnCompletionShrinkDB);
            this.LogMessageInfo("OnFailureDropDB=" + configOptions.OnFailureDropDB);
            this.LogMessageInfo("OutputFilesPath=" + configOptions.OutputFilesPath);
            this.LogMessageInfo("UpdateRedirectedPostalFacilities=" + configOptions.UpdateRedirectedPostalFacilities);
            this.LogMessageInfo("ValidateInputFiles=" + configOptions.ValidateInputFiles);
            this.LogMessageInfo("ValidateOutputFiles=" + configOptions.ValidateOutputFiles);
            this.LogMessageInfo("ValidateParentChildPieceCounts=" + configOptions.ValidateParentChildPieceCounts);
            this.LogMessageInfo("ValidationErrorsAreFatal=" + configOptions.ValidationErrorsAreFatal);
            this.LogMessageInfo("WorkPathRoot=" + configOptions.WorkPathRoot);
            // The converter check comes first and returns with nothing more logged, so converter
            // options never reach the later type checks.
            if (configOptions is MDConverterOptions) {
                return;
            }
            if (configOptions is MDExporterOptions) {
                MDExporterOptions ec = configOptions as MDExporterOptions;
                this.LogMessageInfo("DBNameMDData=" + ec.DBNameMDData);
                this.LogMessageInfo("JobIDOutputData=" + ec.JobIDOutputData);
                this.LogMessageInfo("JobNumberOutputData=" + ec.JobNumberOutputData);
                this.LogMessageInfo("OutputFlatFilesBaseName=" + ec.OutputFlatFilesBaseName);
                this.LogMessageInfo("OutputZipFileBaseName=" + ec.OutputZipFileBaseName);
                return;
            }
            if (configOptions is MDImporterOptions) {
                MDImporterOptions im = configOptions as MDImporterOptions;
                this.LogMessageInfo("CSAgreementID=" + im.CSAgreementID);
                this.LogMessageInfo("KeepTempTables=" + im.KeepTempTables);
                return;
            }
            if (configOptions is MDMergerOptions) {
                MDMergerOptions mo = configOptions as MDMergerOptions;
                this.LogMessageInfo("CombineSegmentsIntoSingleSegment=" + mo.CombineSegmentsIntoSingleSegment);
                this.LogMessageInfo("CSAgreementID=" + mo.CSAgreementID);
                this.LogMessageInfo("ExportDataAfterMerge=" + mo.ExportDataAfterMerge);
                this.LogMessageInfo("MergeMLOCRLogicalTrays=" + mo.MergeMLOCRLogicalTrays);
                this.LogMessageInfo("JobIDOutputData=" + mo.JobIDOutputData);
                this.LogMessageInfo("JobNameOutputData=" + mo.JobNameOutputData);
                this.LogMessageInfo("JobNumberOutputData=" + mo.JobNumberOutputData);
                this.LogMessageInfo("KeepOriginalSegmentIDs=" + mo.KeepOriginalSegmentIDs);
                this.LogMessageInfo("KeepTempTables=" + mo.KeepTempTables);
                this.LogMessageInfo("RenumberPDRPieceIDValues=" + mo.RenumberPDRPieceIDValues);
                this.LogMessageInfo("UseSingleMergeDatabase=" + mo.UseSingleMergeDatabase);
                return;
            }
            if (configOptions is MDSplitterOptions) {
                MDSplitterOptions sp = configOptions as MDSplitterOptions;
                this.LogMessageInfo("CSAgreementID=" + sp.CSAgreementID);
                this.LogMessageInfo("MDNonAutoArchivePath=" + sp.MDNonAutoArchivePath);
                this.LogMessageInfo("NamingOptionUseJobNumber=" + sp.NamingOptionUseJobNumber);
                this.LogMessageInfo("NamingOptionUseOriginalFileName=" + sp.NamingOptionUseOriginalFileName);
                this.LogMessageInfo("SplitProcessToRun=" + sp.SplitProcessToRun);
                return;
            }
            if (configOptions is MDValidatorOptions) {
                MDValidatorOptions vdato = configOptions as MDValidatorOptions;
                this.LogMessageInfo("ValidationLogFilesPersistentPath=" + vdato.ValidationLogFilesPersistentPath);
                return;
            }
        }
        /// <summary>
        /// Lets callers pass an option flag straight through, such as OnFailureDropDB. When the
        /// flag is false, nothing is checked or logged.
        /// </summary>
        private void ConditionallyDropDB(bool dropDB, string dbName) {
            if (dropDB) {
                this.DropDatabase(dbName);
            }
        }
        /// <summary>
        /// Writes the file name and file version of two assemblies to the log: the process's entry
        /// assembly and the assembly holding this class. If both are the same assembly, the line is
        /// written twice.
        /// </summary>
        private void LogDllVersion() {
            // GetEntryAssembly returns null when the process was started from unmanaged code, so
            // this lookup needs the null check below.
            Assembly assembly = Assembly.GetEntryAssembly();
            if (assembly != null) {
                FileVersionInfo vi = FileVersionInfo.GetVersionInfo(assembly.Location);
                string versionMessage = Path.GetFileName(vi.FileName) + " version: " + vi.FileVersion;
                this.LogMessageInfo(versionMessage, true);
            }
            // The executing assembly is the one containing this code, so the version of this
            // library is logged even when the host application differs.
            assembly = Assembly.GetExecutingAssembly();
            if (assembly != null) {
                FileVersionInfo vi = FileVersionInfo.GetVersionInfo(assembly.Location);
                string versionMessage = Path.GetFileName(vi.FileName) + " version: " + vi.FileVersion;
                this.LogMessageInfo(versionMessage, true);
            }
        }

        /// <summary>
        /// Appends an underscore and the current local date and time to the prefix. The year is
        /// written as-is, month and day as two digits, then an underscore, then hours, minutes and
        /// seconds as two digits and milliseconds as three. For example, month 3 becomes "03" and 7
        /// milliseconds become "007", so for a given prefix every name has the same length.
        /// </summary>
        public string BuildDateTimeStampedUniqueName(string namePrefix) {
            string retName = string.Format(namePrefix + "_{0}{1:d2}{2:d2}_{3:d2}{4:d2}{5:d2}{6:d3}",
                DateTime.Now.Date.Year.ToString(), DateTime.Now.Date.Month, DateTime.Now.Date.Day,
                DateTime.Now.TimeOfDay.Hours, DateTime.Now.TimeOfDay.Minutes,
                DateTime.Now.TimeOfDay.Seconds, DateTime.Now.TimeOfDay.Milliseconds);
            return retName;
        }

        private void AuditProlog(string processName, AuditStatus processStatus, DateTime? dateTimeProcessStart) {
            // intentionally left empty
        }

        private void AuditProlog(string processName, AuditStatus processStatus) {
            // intentionally left empty
        }
        private void AuditEpilog(string processComment, AuditStatus processStatus, DateTime? dateTimeProcessEnd) {
            // intentionally left empty
        }
        private void AuditEpilog(string processName, AuditStatus processStatus) {
            // intentionally left empty
        }

        private bool ConditionallyCreateMDSet() {
            // originally this was going to be tested here, but now it is tested wherever the request comes from
            // intentially left empty but retains method for unit tests
            return true;
        }
        private void ConditionallyCreateMDSetLog() {
            // intentially left empty but retains method for unit tests
        }

        /// <summary>
        /// Checks that the configured server instance accepts a connection to the master database
        /// using Windows authentication. On failure it logs the helper's connection error text and
        /// returns false, without throwing.
        /// </summary>
        public bool DBServerInstanceIsValid() {
            bool success = true;
            SqlConnectionStringBuilder sqlConnStrBldr = new SqlConnectionStringBuilder();
            sqlConnStrBldr.DataSource = this._dbServerInstance;
            // Connecting to master works before any Mail.dat database exists, which is what later
            // CreateDB and DropDatabase scripts need.
            sqlConnStrBldr.InitialCatalog = "master";
            // requires db_creator (dbcreator for pre-SqlExpress 2012 installs) server role to create database, but that permission is received
            // during the daltebex product installs.
            sqlConnStrBldr.IntegratedSecurity = true;
            // With PersistSecurityInfo false, the security details are not kept in the connection
            // string once the connection is open.
            sqlConnStrBldr.PersistSecurityInfo = false;
            sqlConnStrBldr.WorkstationID = Environment.MachineName;

            if (!_dbHelperInst.SQLTestConnection(sqlConnStrBldr.ToString())) {
                // could not connect to specified server instance
                this.LogMessageProcessError("Could not connect to database server '" + this._dbServerInstance + "'. " + _dbHelperInst.SqlConnectionErrorMessage, "DBServerInstanceIsValid");
                success = false;
            }
            return success;

        }

        // properly formats the jobID provieded so that when used for checking filenames with a fully quallified path name it doesn't exceed windows string & file name length limitations
        // this assumes System.IO.Path.GetFileNameWithoutExtension was run prior to this being called to avoid false errors where only the leadig characters passed above are used in comparison
        // this doesn't check the length of the path (which is handled by the outhher methods that use this - converter,exporter,importer,merger,splitter,validater)
        private string EnsureJobIDIsValidFileName(string jobIDIn) {
            string namePortion = FileHelpers.EnsureStringIsValidFileName(jobIDIn);
            if (namePortion.Length <= 8) {
                return namePortion;
            }
            return namePortion.Substring(0, 8);
        }

        /// <summary>
        /// Turns the boolean delete options into one flags value. When DeleteMotherPallets is
        /// false, the pallet-type options are ignored and DoNotDeleteMotherPallets is returned.
        /// PalletTypeAll takes precedence over the individual types. Otherwise each selected type
        /// is OR-ed in; for example, DSCF plus MxADC gives Delete_DSCFDestSCF | Delete_MxADC.
        /// </summary>
        private DeleteMotherPalletTypes ConvertDeleteMotherPalletPropertiesToTypes(DeleteMotherPalletsProperties deleteProps) {
            DeleteMotherPalletTypes retType = DeleteMotherPalletTypes.DoNotDeleteMotherPallets;
            if (deleteProps.DeleteMotherPallets) {
                if (deleteProps.PalletTypeAll) {
                    retType = DeleteMotherPalletTypes.Delete_ALL;
                } else {
                    if (deleteProps.PalletTypeDNDCDASF) {
                        retType |= DeleteMotherPalletTypes.Delete_DNDCDADCASFDestSCF;
                    }
                    if (deleteProps.PalletTypeDSCF) {
                        retType |= DeleteMotherPalletTypes.Delete_DSCFDestSCF;
                    }
                    if (deleteProps.PalletTypeMxADC) {
                        retType |= DeleteMotherPalletTypes.Delete_MxADC;
                    }
                    if (deleteProps.PalletTypeMxNDC) {
                        retType |= DeleteMotherPalletTypes.Delete_MxNDC;
                    }
                }
            }
            return retType;
        }

        /// <summary>
        /// Empties the temp table of every Mail.dat table for the given version, through a separate
        /// helper built from the supplied connection string rather than _dbHelperInst.
        /// </summary>
        private bool ClearDBTempTables(string dbConnectionStr, string mdVersion) {
            string methodName = "MDImportManager.ClearDBTempTables";
            bool success = true;
            this._CurrentStep = ImportManagerSteps.ClearDBTempTables;

            try {
                List<MailDatTableImportBase> initializedTables = GetTablesForVersion(this._MsgLogger, mdVersion);
                DbHelperInstance dbHelper = new DbHelperInstance(dbConnectionStr, string.Empty);
                string sqlCmd = null;
                // A failing TRUNCATE throws out of the loop into the catch below. Tables earlier
                // in the list stay truncated and later ones are left untouched, and the method
                // returns false.
                foreach (MailDatTableImportBase mdTable in initializedTables) {
                    // Each table's temp name comes from MDFileTempName for its table type, so the
                    // version's table list decides exactly which tables are emptied.
                    sqlCmd = "Truncate table " + MailDatCore.MDFileTempName(mdTable.TableNameType);
                    dbHelper.SqlExecuteNonQuery(sqlCmd);
                }
            }
            catch (Exception exc) {
                string logMsg = Log.BuildLogMsg(LoggingLevel.Error.ToString(), "Errors occurred.", methodName, exc);
                this.LogMessageProcessError(logMsg, methodName);
                success = false;
            }
            return success;

        }

        // escapes a name for use between square brackets in a sql statement
        private static string SqlEscapeIdentifier(string name) {
            return name == null ? null : name.Replace("]", "]]");
        }
        // escapes a value for use between single quotes in a sql statement
        private static string SqlEscapeLiteral(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one T-SQL batch that creates the database and applies a fixed set of options,
        /// then runs it through a master connection. On success, the connection string for the new
        /// database is stored in _mdDBConnectionString for later steps. On failure, it logs a
        /// message about create-database permissions and returns false.
        /// </summary>
        private bool CreateDB(string dbName) {
            this._CurrentStep = ImportManagerSteps.CreateDB;

            bool success = false;
            this.AuditProlog(_CurrentStep.ToString(), AuditStatus.Success, DateTime.Now);
            // The name appears in two SQL contexts: as a bracketed identifier in DROP, CREATE and
            // ALTER, and as a quoted literal in the sys.databases lookup and the sp_dbcmptlevel
            // call. Each context needs its own escaping.
            string dbNameId = SqlEscapeIdentifier(dbName);
            string dbNameLit = SqlEscapeLiteral(dbName);
            string dbScript = @"USE [master];" + System.Environment.NewLine +
                              @"IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'" + dbNameLit + @"')begin DROP DATABASE [" + dbNameId + @"]end; " + System.Environment.NewLine +
                              @"CREATE DATABASE [" + dbNameId + @"] COLLATE SQL_Latin1_General_CP1_CI_AS;" + System.Environment.NewLine +
                              @"EXEC dbo.sp_dbcmptlevel @dbname=N'" + dbNameLit + "', @new_cmptlevel=100;" + System.Environment.NewLine +
                              @"IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))" +
                              @"begin EXEC [" + dbNameId + @"].[dbo].[sp_fulltext_database] @action = 'disable'end; " + System.Environment.NewLine +
                              @"ALTER DATABASE [" + dbNameId + @"] SET ANSI_NULL_DEFAULT OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET ANSI_NULLS OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET ANSI_PADDING OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET ANSI_WARNINGS OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET ARITHABORT OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET AUTO_CLOSE OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET AUTO_CREATE_STATISTICS ON;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET AUTO_SHRINK OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET AUTO_UPDATE_STATISTICS ON;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET CURSOR_CLOSE_ON_COMMIT OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET CURSOR_DEFAULT GLOBAL;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET CONCAT_NULL_YIELDS_NULL OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET NUMERIC_ROUNDABORT OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET QUOTED_IDENTIFIER OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET RECURSIVE_TRIGGERS OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET ENABLE_BROKER;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET AUTO_UPDATE_STATISTICS_ASYNC OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET DATE_CORRELATION_OPTIMIZATION OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET ALLOW_SNAPSHOT_ISOLATION OFF;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET PARAMETERIZATION SIMPLE;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET READ_WRITE;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET RECOVERY SIMPLE;" +
                              @"ALTER DATABASE [" + dbNameId + @"] SET MULTI_USER;" +
                              // this is new for SQLSERVER 2012 and earlier versions (2000,2005,2008, & 2008R2) do not have this option
                              @"ALTER DATABASE [" + dbNameId + @"] SET PAGE_VERIFY CHECKSUM;";
            try {
                // The batch must run against master, because the target database may be dropped in
                // the same script.
                _dbHelperInst.SqlExecuteNonQuery(dbScript, _dbHelperInst.SQLConnectionStringBuilder("master"));
                // This is set only after the whole script succeeds, so a failed create leaves the
                // previous connection string in place.
                this._mdDBConnectionString = _dbHelperInst.SQLConnectionStringBuilder(dbName);
                this.AuditEpilog("DatabaseName=" + dbName + " Created", AuditStatus.Success, DateTime.Now);
                this.ConditionallyCreateMDSetLog();
                success = true;
            }
            catch (Exception exc) {
                this.LogMessageProcessError("Errors occurred creating database '" + dbName + "'. " +
                    "Potential conditions that can cause this error are generally security related, such as the user running a process that " +
                    "doesn't have sufficient security rights to create a new database on the server.  Users must have db_creator access for " +
                    "the MS SQL instance where wbdb is located if those users will be importing mail.dat files. Using 'grant create any database'  " +
                    "is one way to accomplish this. This permission is needed because of permanent databases that are created " +
                    "temporarily during the process (we cannot use temporary databases for this process).  All other users will require db_datawriter " +
                    "and db_datareader to the wbdb database. " + StringHelpers.GetExceptionMessage(exc), "CreateDB");
                this.AuditEpilog(StringHelpers.GetExceptionMessage(exc), AuditStatus.Failed, DateTime.Now);
                this.ConditionallyCreateMDSetLog();
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Runs the three creation steps in order: database, then temp tables, then final tables.
        /// Each step runs only if the ones before it succeeded. A failure here logs an error but
        /// does not drop a database that was partly built. The finished message with elapsed
        /// seconds is logged whether the steps succeed or fail.
        /// </summary>
        public bool CreateMailDatDBWithTables(string dbName, string mdVersion) {
            bool success = true;
            DateTime startTime = DateTime.Now;
            string processName = "Create Mail.dat database";
            // success starts as true, so CreateDB always runs; the flag only gates the later
            // steps.
            if (success) {
                success = this.CreateDB(dbName);
            }
            if (success) {
                success = this.ProcessCreateTempTables(dbName, mdVersion);
            }
            if (success) {
                // The final-table step runs the Alter action on each table, and it runs after the
                // temp tables are in place.
                success = this.ProcessCreateFinalTables(dbName, mdVersion);
            }
            if (!success) {
                this.LogMessageProcessError("Could not create Mail.dat database '" + dbName + "' and its tables.", "CreateMailDatDBWithTables");
            }
            this.LogMessageInfo(processName + " '" + dbName + "' " + TimeHelpers.FinishedNowMsg(success) + " for JobID " + MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);
            return success;
        }
        /// <summary>
        /// Asks sys.databases whether the name exists and returns true only when the query yields
        /// "Y".
        /// </summary>
        private bool DatabaseExists(string dbName) {
            bool retVal = false;
            try {
                string sqlCmd = "IF EXISTS (SELECT name FROM sys.databases WHERE name = N'" + SqlEscapeLiteral(dbName) + @"') SELECT 'Y' ELSE SELECT 'N'";
                if (this._dbHelperInst.GetFirstFieldValueText(sqlCmd) == "Y") {
                    retVal = true;
                }
            }
            catch (Exception) {
                // intentionally left empty, any exceptions here are a result of the connection (which is already proven fine or we wouldn't be here)
                // and the DB name which doesn't exist which is what this method is intended to test and don't mark that as an error to the user
            }
            return retVal;
        }
        [Obsolete("This method is obsolete and always return true.")]
        private bool BackupTruncateDB(string dbName) {
            this._CurrentStep = ImportManagerSteps.BackupTruncateDB;

            return true;
        }
        [Obsolete("This method is obsolete and always return true.")]
        private bool ShrinkDatabase(string dbName) {
            this._CurrentStep = ImportManagerSteps.ShrinkDatabase;

            return true;
        }
        /// <summary>
        /// Returns true when the database does not exist, since there is nothing to drop. It
        /// returns false only if the drop script throws. _CurrentStep changes only when a drop is
        /// actually attempted.
        /// </summary>
        public bool DropDatabase(string dbName) {
            bool success = true;
            if (this.DatabaseExists(dbName)) {
                this._CurrentStep = ImportManagerSteps.DropDatabase;
                this.AuditProlog(_CurrentStep.ToString(), AuditStatus.Success, DateTime.Now);
                string dbScript = @"Use Master;" + System.Environment.NewLine +
                                  @"alter database [" + SqlEscapeIdentifier(dbName) + @"] set SINGLE_USER with ROLLBACK IMMEDIATE;" + System.Environment.NewLine +
                                  @"DROP DATABASE [" + SqlEscapeIdentifier(dbName) + @"];";
                try {
                    // The script runs through a master connection because a database cannot be
                    // dropped from a session that is using it.
                    _dbHelperInst.SqlExecuteNonQuery(dbScript, _dbHelperInst.SQLConnectionStringBuilder("master"), 10, 20);
                    this.AuditEpilog("DatabaseName=" + dbName + " Dropped", AuditStatus.Success, DateTime.Now);
                    this.ConditionallyCreateMDSetLog();
                    success = true;
                }
                catch (Exception exc) {
                    this.LogMessageProcessError("Errors occurred while dropping database '" +
                                                    dbName + "'. " + StringHelpers.GetExceptionMessage(exc), "DropDatabase");
                    this.AuditEpilog(StringHelpers.GetExceptionMessage(exc), AuditStatus.Failed, DateTime.Now);
                    this.ConditionallyCreateMDSetLog();
                    success = false;
                }
            }
            return success;
        }
        /// <summary>
        /// Creates the temp table for every Mail.dat table of the version. Each table runs on its
        /// own worker through Parallel.ForEach with the Create action, and all workers share one
        /// connection string built for the target database.
        /// </summary>
        private bool ProcessCreateTempTables(string dbName, string mdVersion) {
            bool success = true;
            this._CurrentStep = ImportManagerSteps.CreateTempTables;
            this.AuditProlog(_CurrentStep.ToString(), AuditStatus.Success, DateTime.Now);

            try {
                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
                List<MailDatTableImportBase> initializedTables = this.GetTablesForVersionInitialized(mdVersion, dbName);
                string connStringInUse = this._dbHelperInst.SQLConnectionStringBuilder(dbName);
                // Parallel.ForEach returns only after every table has been processed. An exception
                // thrown by a worker comes out as an AggregateException and is handled by the
                // catch below, which logs it and returns false.
                Parallel.ForEach(initializedTables, (mdTable) => {
                    ThreadContextRunTableScript threadContext = new ThreadContextRunTableScript(mdTable.MsgLogger) {
                        TableAction = MDImportTableActions.Create,
                        Table = mdTable,
                        DBName = dbName,
                        ConnStrInUse = connStringInUse
                    };
                    // List<T> is not thread-safe, so adding from parallel workers needs the lock.
                    // The contexts end up in completion order, not table order.
                    lock (threadContextsList) {
                        threadContextsList.Add(threadContext);
                    }
                    // Each table gets its own worker object, so no worker state is shared between
                    // threads.
                    ThreadRunTableScript t = new ThreadRunTableScript();
                    t.DoWork(threadContext);
                });
                // Worker errors are kept in each context rather than thrown, so success depends on
                // LogWorkerThreadMessages reading them once all tables are finished.
                success &= this.LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception exc) {
                string msg = Log.BuildLogMsg(LoggingLevel.Error.ToString(), "Errors occurred.", "MDImportManager.ProcessCreateTempTables", exc);
                this.LogMessageProcessError(msg, "MDImportManager.ProcessCreateTempTables");
                success = false;
            }
            if (success) {
                this.AuditEpilog(string.Empty, AuditStatus.Success, DateTime.Now);
            }
            else {
                this.AuditEpilog(string.Empty, AuditStatus.Failed, DateTime.Now);
            }
            this.ConditionallyCreateMDSetLog();
            return success;
        }
        /// <summary>
        /// Drops the temp tables with the same parallel worker pattern, using the Drop action. When
        /// the database is not found, it does nothing, returns true and leaves _CurrentStep
        /// unchanged.
        /// </summary>
        private bool ProcessDropTempTables(string dbName, string mdVersion) {
            bool success = true;
            if (this.DatabaseExists(dbName)) {
                this._CurrentStep = ImportManagerSteps.DropTempTables;
                this.AuditProlog(_CurrentStep.ToString(), AuditStatus.Success, DateTime.Now);

                try {
                    List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
                    List<MailDatTableImportBase> initializedTables = this.GetTablesForVersionInitialized(mdVersion, dbName);
                    string connStringInUse = this._dbHelperInst.SQLConnectionStringBuilder(dbName);
                    // Every table is attempted even if another table's drop fails. The failures
                    // are only combined afterward by LogWorkerThreadMessages.
                    Parallel.ForEach(initializedTables, (mdTable) => {
                        ThreadContextRunTableScript threadContext = new ThreadContextRunTableScript(mdTable.MsgLogger) {
                            TableAction = MDImportTableActions.Drop,
                            Table = mdTable,
                            DBName = dbName,
                            ConnStrInUse = connStringInUse
                        };
                        // List<T> is not thread-safe, so adding from parallel workers needs the
                        // lock.
                        lock (threadContextsList) {
                            threadContextsList.Add(threadContext);
                        }
                        ThreadRunTableScript t = new ThreadRunTableScript();
                        t.DoWork(threadContext);
                    });
                    // The result depends on the messages each worker recorded, read only after all
                    // drops have run.
                    success &= this.LogWorkerThreadMessages(threadContextsList);
                }
                catch (Exception exc) {
                    string msg = Log.BuildLogMsg(LoggingLevel.Error.ToString(), "Errors occurred.", "MDImportManager.ProcessDropTempTables", exc);
                    this.LogMessageProcessError(msg, "MDImportManager.ProcessDropTempTables");
                    success = false;
                }
                if (success) {
                    this.AuditEpilog(string.Empty, AuditStatus.Success, DateTime.Now);
                }
                else {
                    this.AuditEpilog(string.Empty, AuditStatus.Failed, DateTime.Now);
                }
                this.ConditionallyCreateMDSetLog();
            }
            return success;
        }
        /// <summary>
        /// Runs the Alter action on every table of the version, in parallel, against the target
        /// database. It follows the same pattern of collecting worker contexts and logging their
        /// messages as the temp-table steps.
        /// </summary>
        private bool ProcessCreateFinalTables(string dbName, string mdVersion) {
            string methodName = "MDImportManager.ProcessCreateFinalTables";
            bool success = true;
            this._CurrentStep = ImportManagerSteps.CreateFinalTables;
            this.AuditProlog(_CurrentStep.ToString(), AuditStatus.Success, DateTime.Now);
            try {
                List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
                List<MailDatTableImportBase> initializedTables = this.GetTablesForVersionInitialized(mdVersion, dbName);
                string connStringInUse = this._dbHelperInst.SQLConnectionStringBuilder(dbName);
                // Parallel.ForEach returns only after every table has been processed. Worker
                // exceptions arrive as one AggregateException in the catch below.
                Parallel.ForEach(initializedTables, (mdTable) => {
                    ThreadContextRunTableScript threadContext = new ThreadContextRunTableScript(mdTable.MsgLogger) {
                        TableAction = MDImportTableActions.Alter,
                        Table = mdTable,
                        DBName = dbName,
                        ConnStrInUse = connStringInUse
                    };
                    // List<T> is not thread-safe, so adding from parallel workers needs the lock.
                    lock (threadContextsList) {
                        threadContextsList.Add(threadContext);
                    }
                    ThreadRunTableScript t = new ThreadRunTableScript();
                    t.DoWork(threadContext);
                });
                // The result becomes false if LogWorkerThreadMessages reports a failure from any
                // table's worker.
                success &= this.LogWorkerThreadMessages(threadContextsList);
            }
            catch (Exception exc) {
                string msg = Log.BuildLogMsg(LoggingLevel.Error.ToString(), "Errors occurred.", methodName, exc);
                this.LogMessageProcessError(msg, methodName);
                success = false;
            }
            if (success) {
                this.AuditEpilog(string.Empty, AuditStatus.Success, DateTime.Now);
            } else {
                this.AuditEpilog(string.Empty, AuditStatus.Failed, DateTime.Now);
            }
            this.ConditionallyCreateMDSetLog();
            return success;
        }
        #endregion
    }
    #endregion
}
