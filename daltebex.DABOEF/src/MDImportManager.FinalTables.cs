using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;

using daltebex.CommonX.Enumerations;
using daltebex.DABOEF.Helpers;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {
        #region Methods

        #region BulkInsert To Final Tables

        /// <summary>
        /// This method will initiate the bulk insert of the merged mail.dat file data into the final table.
        /// </summary>
        /// <returns></returns>
        private bool ProcessBulkInsertToFinalTables()
        {
            bool lbProc = true;

            _CurrentStep = ImportManagerSteps.BulkInsertToFinalTable;
            DateTime ldt = DateTime.Now;

            List<MDWorkerThreadContextBase> contextsList =
                new List<MDWorkerThreadContextBase>();

            List<MailDatTableImportBase> tableImports =
                GetTablesForVersionInitialized(MDVersion, DBName);

            try
            {
                #region Do Imports

                // Each table is bulk-loaded on its own worker with its own context; an exception
                // in any iteration surfaces here as an AggregateException and is caught below.
                Parallel.ForEach(tableImports, table =>
                                               {
                                                   MDWorkerThreadContextBase context =
                                                       new MDWorkerThreadContextBase();

                                                   // List<T> is not thread-safe, and the body runs
                                                   // concurrently on several threads, so adds are
                                                   // serialised.
                                                   lock (contextsList)
                                                   {
                                                       contextsList.Add(context);
                                                   }

                                                   // The context is added before the cancel check, so a
                                                   // cancelled table still contributes an empty context
                                                   // to the log pass.
                                                   if (_WorkerProcessingCanceled)
                                                       return;

                                                   context.ElapsedTimeStart = DateTime.Now;

                                                   context.IsImportTable = table.MDTableType == MDTableTypes.Import;

                                                   string dbConnectionStr = _mdDBConnectionString;

                                                   context.RecordsImported =
                                                       BulkInsertDataIntoFinalTables(dbConnectionStr, table, out context.MessageInfo);

                                                   context.ImportTable = table.TableNameFinal;
                                               });

                // The insert pass counts as failed if any worker context reports a problem, even
                // when no exception reached this method.
                lbProc &= LogWorkerThreadMessages(contextsList);

                #endregion Do Imports
            }
            catch (Exception ex)
            {
                string msg = Log.BuildLogMsg(
                        "Error"
                        , "Errors occurred."
                        , "ProcessBulkInsertToFinalTables"
                        , ex);

                LogMessageProcessError(msg, "ProcessBulkInsertToFinalTables");

                lbProc = false;
            }

            try
            {
                // Contexts from the insert pass were already logged; clearing prevents them from
                // being logged a second time with the update results.
                contextsList.Clear();

                #region Do Remaining Updates

                // The second pass starts only after every bulk insert above has finished, because
                // Parallel.ForEach blocks until all iterations complete, so each follow-up update
                // sees the loaded data of all tables.
                Parallel.ForEach(tableImports, table =>
                                           {
                                               MDWorkerThreadContextBase context =
                                                   new MDWorkerThreadContextBase();

                                               lock (contextsList)
                                               {
                                                   contextsList.Add(context);
                                               }

                                               if (_WorkerProcessingCanceled)
                                                   return;

                                               context.ElapsedTimeStart = DateTime.Now;

                                               context.IsImportTable = table.MDTableType == MDTableTypes.Import;

                                               string dbConnectionStr = _mdDBConnectionString;

                                               UpdateTableDataAfterBulkInsert(dbConnectionStr, table, out context.MessageInfo);

                                               context.ImportTable = table.TableNameFinal;
                                           });

                // Unlike the insert pass, the logging result here is not combined into lbProc, so
                // failures in the follow-up updates are logged but do not fail this step unless an
                // exception escapes.
                LogWorkerThreadMessages(contextsList);

                #endregion Do Remaining Updates
            }
            catch (Exception ex)
            {
                string msg = Log.BuildLogMsg(
                        "Error"
                        , "Errors occurred."
                        , "ProcessBulkInsertToFinalTables"
                        , ex);

                LogMessageProcessError(msg, "ProcessBulkInsertToFinalTables");

                lbProc = false;
            }


            string ProcAttempted = TimeHelpers.FinishedNowMsg(lbProc);

            LogMessageInfo(_CurrentStep + " " + ProcAttempted +
                " for JobID " + MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - ldt), ldt);

            return lbProc;
        }

        #endregion BulkInsert To Final Tables

        #region Modify Final Tables Data

        /// <summary>
        /// This method will modify the final table data as requested - i.e. set the CSA ID
        /// and generate IMR and PBC data from the PDR data
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="csAgreementID">The CSA ID from an agreement.  Must be set in final table if present.</param>
        /// <param name="generateIMRFromPDR">Should the IMR be generated from the PDR data.</param>
        /// <param name="generatePBCFromPDR">Should the PBC be generated from the PDR data.</param>
        /// <param name="processMode">What are we processing?</param>
        /// <returns></returns>
        private bool ModifyFinalTableDataAsRequired(string dbConnectionStr
                                                , string csAgreementID
                                                , bool generateIMRFromPDR
                                                , bool generatePBCFromPDR
                                                , MDMgrOperations processMode)
        {
            bool lbRetVal = true;

            DateTime ldt = DateTime.Now;

            try
            {
                int numRecordsIMR = -1;
                int numRecordsPBC = -1;

                DbHelperInstance dbHelper = new DbHelperInstance(dbConnectionStr);

                List<MailDatTableImportBase> mdTablesList =
                    GetTablesForVersionInitialized(MDVersion, DBName);

                #region CSM

                // The CSM result is ignored, and lbRetVal is still true here, so the steps that
                // follow depend only on cancellation.
                ModifyFinalTableAsRequiredCSM(dbConnectionStr, mdTablesList, csAgreementID);

                #endregion CSM
#region IMR

                // The flag is checked before each step, so cancelling stops the steps that remain,
                // while a step already running finishes.
                if (lbRetVal && !_WorkerProcessingCanceled)
                {
                    //Generate IMR data from PDR data
                    ModifyFinalTableAsRequiredIMR(
                                                dbConnectionStr,
                                                mdTablesList,
                                                generateIMRFromPDR,
                                                processMode,
                                                ref numRecordsIMR);
                }

                #endregion

#region PBC

                if (lbRetVal && !_WorkerProcessingCanceled)
                {
                    //Generate PBC data from PDR data
                    ModifyFinalTableAsRequiredPBC(
                                                dbConnectionStr,
                                                mdTablesList,
                                                generatePBCFromPDR,
                                                processMode,
                                                ref numRecordsPBC);
                }

                #endregion

                #region SEG

                if (lbRetVal && !_WorkerProcessingCanceled)
                {
                    //May need to put a CSAID in a file for secure mail agreements
                    ModifyFinalTableAsRequiredSEG(dbConnectionStr,
                                                  mdTablesList,
                                                  csAgreementID);
                }

                #endregion

                MailDatTableImportBase mdTableHDR =
                    mdTablesList.Find(t => t.TableNameType == MDFiles.HDR);


                if (lbRetVal && !_WorkerProcessingCanceled)
                {
                    // A count of -1 means that generation was not requested or failed, so the
                    // header and PDR clean-up run only when at least one of IMR or PBC was
                    // attempted and returned a count, including 0.
                    if (numRecordsIMR > -1 || numRecordsPBC > -1)
                    {
                        // The PDR count is read before the optional truncate below, so the header
                        // receives the number of PDR records that the generated data came from.
                        int numRecordsPDR =
                            MailDatTableImportBase.GetNumRecords(dbConnectionStr, MDFiles.PDR.ToString(), string.Empty);

                                // Truncating PDR here, before the header update, is why
                                // numRecordsPDR must be captured first; with the keep option set,
                                // the PDR rows stay in the final table.
                                if (!_mdOptions.KeepPDRwhenGeneratePBCorIMRfromPDRdata)
                                {
                                    dbHelper.SqlExecuteNonQuery("Truncate Table " + MDFiles.PDR);
                                }

                        lbRetVal =
                            SetGeneratedImrPbcInfoInHeaderFinalTable(
                                                dbConnectionStr,
                                                numRecordsIMR,
                                                numRecordsPBC,
                                                numRecordsPDR);

                            // Only the rebuild operation produces a modified copy of the original
                            // zip, and only when a header definition exists; this result
                            // overwrites lbRetVal from the header update.
                            if (processMode == MDMgrOperations.ProcessMDFile_RebuildMDFile &&
                                    mdTableHDR != null)
                            {
                                lbRetVal =
                                    CreateModifiedOriginalMDZipFileCopy(numRecordsIMR
                                                                ,numRecordsPBC
                                                                , mdTableHDR);
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = Log.BuildLogMsg(
                        "Error"
                        , "Errors occurred."
                        , "ModifyFinalTableDataAsRequired"
                        , ex);

                LogMessageProcessError(msg, "ModifyFinalTableDataAsRequired");

                lbRetVal = false;
            }

            string ProcAttempted = TimeHelpers.FinishedNowMsg(lbRetVal);

            LogMessageInfo(_CurrentStep + " " + ProcAttempted +
                " for JobID " + MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - ldt), ldt);

            return lbRetVal;
        }

        /// <summary>
        /// This method will modify the final table data for the CSM file, including the agreement info.
        /// Sets the CSA ID field if required.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="tablesList">List of all File definitions</param>
        /// <param name="csAgreementID">The CSA ID from an agreement.  Must be set in final table if present.</param>
        /// <returns></returns>
        private bool ModifyFinalTableAsRequiredCSM(string dbConnectionStr
                                                , List<MailDatTableImportBase> tablesList
                                                , string csAgreementID)
        {
            bool lbRetVal = true;

            MailDatTableImportBase mdTableCSM =
                tablesList.Find(table => table.TableNameType == MDFiles.CSM);

            // Nothing is written without both a CSM definition and a non-empty ID, and that case
            // returns true.
            if (mdTableCSM != null
                && !string.IsNullOrEmpty(csAgreementID))
            {
                //Set the CSA ID for the final table
                lbRetVal = SetCSAgreementIDInFinalTable(dbConnectionStr, mdTableCSM, csAgreementID);
            }

            return lbRetVal;

        }

        /// <summary>
        /// This method will modify the final table data for the IMR file.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="generateDataFromPDR">Should the data be generated from PDR data ?</param>
        /// <param name="numRecordsIMR">Reference param to fill with the number of records</param>
        /// <returns></returns>
        private bool ModifyFinalTableAsRequiredIMR(string dbConnectionStr
                                                , List<MailDatTableImportBase> mdTablesList
                                                , bool generateDataFromPDR
                                                , MDMgrOperations processMode
                                                , ref int numRecordsIMR)
        {
            bool lbRetVal = true;

            MailDatTableImportBase mdTableIMR =
                mdTablesList.Find(t => t.TableNameType == MDFiles.IMR);

            MailDatTableImportBase mdTablePDR =
                mdTablesList.Find(t => t.TableNameType == MDFiles.PDR);            

            MailDatTableImportBase mdTableHeader =
                mdTablesList.Find(t => t.TableNameType == MDFiles.HDR);

            if (generateDataFromPDR)
            {
                // This returns -1 when the IMR definition is missing, when IMR rows already exist,
                // when there is no PDR data, or on error; the method itself still returns true.
                numRecordsIMR = GenerateIMRFinalDataFromPDRData(dbConnectionStr, mdTablesList, MDJobIDOriginal);
                return lbRetVal;
            }

            // A value of -1 tells the caller that no IMR was requested, so the header is not
            // updated for IMR.
            numRecordsIMR = -1;
            return lbRetVal;
        }

        /// <summary>
        /// This method will modify the final table data for the PBC file.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="generateDataFromPDR">Should the data be generated from PDR data ?</param>
        /// <param name="numRecordsPBC">Reference param to fill with the number of records</param>
        /// <returns></returns>
        private bool ModifyFinalTableAsRequiredPBC(string dbConnectionStr
                                                , List<MailDatTableImportBase> mdTablesList
                                                , bool generateDataFromPDR
                                                , MDMgrOperations processMode
                                                , ref int numRecordsPBC)
        {
            bool lbRetVal = true;

            MailDatTableImportBase mdTablePBC =
                mdTablesList.Find(t => t.TableNameType == MDFiles.PBC);

            MailDatTableImportBase mdTablePDR =
                mdTablesList.Find(t => t.TableNameType == MDFiles.PDR);

            MailDatTableImportBase mdTableHeader =
                mdTablesList.Find(t => t.TableNameType == MDFiles.HDR);

            if (generateDataFromPDR)
            {
                // This returns -1 under the same conditions as for IMR; the method still returns
                // true.
                numRecordsPBC = GeneratePBCFinalDataFromPDRData(dbConnectionStr, mdTablesList, MDJobIDOriginal);
                return lbRetVal;
            }

            // A value of -1 tells the caller that no PBC was requested.
            numRecordsPBC = -1;
            return lbRetVal;
        }

        /// <summary>
        /// This method will modify the final table data for the SEG file, including the agreement info.
        /// Sets the CSA ID field if required.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="tablesList">List of all File definitions</param>
        /// <param name="csAgreementID">The CSA ID from an agreement.  Must be set in final table if present.</param>
        /// <returns></returns>
        private bool ModifyFinalTableAsRequiredSEG(string dbConnectionStr
                                                , List<MailDatTableImportBase> tablesList
                                                , string csAgreementID)
        {
            bool lbRetVal = true;

            MailDatTableImportBase mdTable =
                tablesList.Find(table => table.TableNameType == MDFiles.Segment);

            if (mdTable != null
                && !string.IsNullOrEmpty(csAgreementID))
            {
                //Set the CSA ID for the final table
                lbRetVal = SetCSAgreementIDInFinalTable(dbConnectionStr, mdTable, csAgreementID);
            }

            return lbRetVal;

        }

        private bool ModifyFinalTableAsRequiredRMR()
        {
            string ProcName = "ModifyFinalTableAsRequiredRMR";

            bool lbRetVal = true;

            try
            {
                DbHelperInstance dbhelper = new DbHelperInstance(_mdDBConnectionString);

                MailDatVersionIDTypes originalMDVersionID = GetMDVersionID(MDVersionOriginal);

                // This branch runs when the version is moved up past v2_2_1 from an older
                // original, or moved down below v2_2_2 from a newer original; a job that stays at
                // the same version is left unchanged.
                if (MDVersionID > MailDatVersionIDTypes.v2_2_1
                    && MDVersionID > originalMDVersionID
                    || MDVersionID < MailDatVersionIDTypes.v2_2_2
                    && MDVersionID < originalMDVersionID)
                {
                    int numRecordsNCREE =
                        MailDatTableImportBase.GetNumRecords(_mdDBConnectionString, MDFiles.NCREE.ToString(), string.Empty);

                    // For a target version below v2_2_2, the NCREE count is forced to 0, so the
                    // NCRIR data and header RMR fields are always cleared whatever NCREE holds.
                    if (MDVersionID < MailDatVersionIDTypes.v2_2_2)
                    {
                        numRecordsNCREE = 0;
                    }

                    // Without NCREE records, no NCRIR rows are kept, and the current header
                    // (HistoryStatus 'C') is marked with a zero count and status 'N' to match.
                    if (numRecordsNCREE == 0)
                    {
                        dbhelper.SqlExecuteNonQuery("Truncate Table " + MDFiles.NCRIR);

                        string sqlHdrUpdate =
                            "Update HDR Set ReferenceableMailRecordCount='0000000000', ReferenceableMailFileStatus='N' Where HistoryStatus='C'";

                        dbhelper.SqlExecuteNonQuery(sqlHdrUpdate);
                    }

                    // The NCRIR flat file is deleted whenever the version branch applies, even
                    // when the NCRIR table was kept, so the old file is not reused.
                    string fileNamePath = Path.Combine(_mdWorkPathInputFlatFiles, MDFileSetName) + "." + MDFiles.NCRIR;

                    if (File.Exists(fileNamePath))
                        File.Delete(fileNamePath);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning("Failed to update Header table with revised RMR data. " + StringHelpers.GetExceptionMessage(ex)
                                    , ProcName);

                lbRetVal = false;
            }

            return lbRetVal;
        }

        /// <summary>
        /// This retrieves the CSA ID (a string, nullable) from the final table.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="mdTable">The table in which to search</param>
        /// <param name="csAgreementID">The CSA ID exctracted from the final table, blank if none</param>
        /// <returns>True if successful, false if there was an error</returns>
        private bool GetCSAgreementIDFromFinalTable(string dbConnectionStr
                                                , MailDatTableImportBase mdTable
                                                , out string csAgreementID)
        {
            bool lbRetVal = true;

            string fieldName = "CSAAgreementID".ToUpper();
            csAgreementID = string.Empty;

            try
            {
                SqlDBHelper dbhelper = new SqlDBHelper();

                // The column list is matched against the upper-cased name, so this lookup depends
                // on GetTableColumnNames returning names in upper case; if the column is missing,
                // the out value stays empty and the call still succeeds.
                if (dbhelper.GetTableColumnNames(dbConnectionStr, mdTable.TableNameFinal, null).Contains(fieldName))
                {
                    DbHelperInstance DBHelper = new DbHelperInstance(dbConnectionStr);

                    string sqlSelect = "Select top 1 " + fieldName + " from " + mdTable.TableNameFinal;

                    // Only the first row is read, so this assumes every row in the table carries
                    // the same agreement ID.
                    csAgreementID = DBHelper.GetFirstFieldValueText(sqlSelect).Trim();
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(StringHelpers.GetExceptionMessage(ex)
                                    , "GetCSAgreementIDFromFinalTable");
                lbRetVal = false;
            }

            return lbRetVal;
        }


        /// <summary>
        /// This sets in the field in the final table.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="mdTable">The table in which to set this field</param>
        /// <param name="csAgreementID">The csAgreementID from the Final table</param>
        /// <returns>True if successful, false if there was an error</returns>
        private bool SetCSAgreementIDInFinalTable(string dbConnectionStr
                                            , MailDatTableImportBase mdTable
                                            , string csAgreementID)
        {
            bool lbRetVal = true;

            string fieldName = "CSAAgreementID".ToUpper();

            try
            {
                SqlDBHelper dbhelper = new SqlDBHelper();

                //ok so this works for both CSM and SEG
                if (dbhelper.GetTableColumnNames(dbConnectionStr, mdTable.TableNameFinal, null).Contains(fieldName))
                {
                    DbHelperInstance DBHelper = new DbHelperInstance(dbConnectionStr);

                    // Quotes are doubled because the value is placed inside a single-quoted SQL
                    // literal; a null ID becomes an empty string. For example, A'B is written as
                    // 'A''B'.
                    string safeCSAgreementID = (csAgreementID ?? string.Empty).Replace("'", "''");

                    // No filter is applied, so every row of the table receives the same ID, apart
                    // from the CSM restriction below.
                    string sqlSelect = "Update " + mdTable.TableNameFinal + " Set " + fieldName + "='" + safeCSAgreementID + "'";

                    if (mdTable is CSM)
                    {
                        // For CSM, rows with SiblingFlag 'Y' keep their existing value; rows whose
                        // SiblingFlag is NULL also fail the <> test in SQL and are skipped.
                        sqlSelect += " where SiblingFlag<>'Y'";    //don't do siblings
                    }

                    DBHelper.SqlExecuteNonQuery(sqlSelect);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(StringHelpers.GetExceptionMessage(ex)
                                    , "SetCSAgreementIDInFinalTable");
                lbRetVal = false;
            }

            return lbRetVal;
        }

        /// <summary>
        /// This retrieves the eDocSenderCRID (a string, nullable) from the final table.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="mdTable">The table in which to search</param>
        /// <param name="eDocSenderCRID">The eDOC Sender CRID exctracted from the final table, blank if none</param>
        /// <returns>True if successful, false if there was an error</returns>
        private bool GeteDocSenderCRIDFromFinalTable(string dbConnectionStr
                                                , MailDatTableImportBase mdTable
                                                , out string eDocSenderCRID)
        {
            bool lbRetVal = true;

            string fieldName = "eDocSenderCRID".ToUpper();
            eDocSenderCRID = string.Empty;

            try
            {
                SqlDBHelper dbhelper = new SqlDBHelper();

                if (dbhelper.GetTableColumnNames(dbConnectionStr, mdTable.TableNameFinal, null).Contains(fieldName))
                {
                    DbHelperInstance DBHelper = new DbHelperInstance(dbConnectionStr);

                    string sqlSelect = "Select top 1 " + fieldName + " from " + mdTable.TableNameFinal;

                    // Only the first row is read; a table without the column returns an empty
                    // string and success.
                    eDocSenderCRID = DBHelper.GetFirstFieldValueText(sqlSelect).Trim();
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(StringHelpers.GetExceptionMessage(ex)
                                    , "GeteDocSenderCRIDFromFinalTable");
                lbRetVal = false;
            }

            return lbRetVal;
        }


        /// <summary>
        /// This sets in the field in the HDR final table.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="mdTable">The table in which to set this field</param>
        /// <param name="eDocSenderCRID">The eDocSenderCRID from the Final table</param>
        /// <returns>True if successful, false if there was an error</returns>
        private bool SeteDocSenderCRIDInHDRFinalTable(string dbConnectionStr
                                            , MailDatTableImportBase mdTable
                                            , string eDocSenderCRID)
        {
            bool lbRetVal = true;

            string fieldName = "eDocSenderCRID".ToUpper();

            try
            {
                SqlDBHelper dbhelper = new SqlDBHelper();

                if (dbhelper.GetTableColumnNames(dbConnectionStr, mdTable.TableNameFinal, null).Contains(fieldName))
                {
                    DbHelperInstance DBHelper = new DbHelperInstance(dbConnectionStr);

                    string safeEDocSenderCRID = (eDocSenderCRID ?? string.Empty).Replace("'", "''");

                    // Only the current header row (HistoryStatus 'C') is updated.
                    string sqlSelect = "Update " + mdTable.TableNameFinal + " Set " + fieldName + "='" + safeEDocSenderCRID + "' Where HistoryStatus='C'";

                    DBHelper.SqlExecuteNonQuery(sqlSelect);
                }
            }
            catch (Exception ex)
            {
                LogMessageProcessWarning(StringHelpers.GetExceptionMessage(ex)
                                    , "SeteDocSenderCRIDInHDRFinalTable");
                lbRetVal = false;
            }

            return lbRetVal;
        }

        #endregion Modify Final Tables Data

        #region Generation from PDR

        /// <summary>
        /// This will generate the IMR data from the PDR data
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="mdTablesList">List of all File definitions</param>
        /// <param name="mdJobID">The job ID for this run</param>
        /// <returns>Number of records generated, -1 if there was an error</returns>
        private int GenerateIMRFinalDataFromPDRData(string dbConnectionStr
                                                , List<MailDatTableImportBase> mdTablesList
                                                , string mdJobID)
        {
            //IMR
            MailDatTableImportBase mdTableIMR =
                mdTablesList.Find(t => t.TableNameType == MDFiles.IMR);

            //PDR 
            MailDatTableImportBase mdTablePDR =
                mdTablesList.Find(t => t.TableNameType == MDFiles.PDR);

            IMR mdTable = null;

            int retVal = -1;

            if (mdTableIMR != null)
            {
                // The as cast yields null if the IMR definition is not of type IMR, and the
                // property access would then throw.
                mdTable = mdTableIMR as IMR;

                // The three statements are sent as one batch, in this order: create the
                // intermediate table, fill it from PDR, then fill the final table. Each later step
                // depends on the earlier one.
                string sqlGenerateTables =
                    mdTable.SqlCreateIntermediateTable + ";" + Environment.NewLine +
                    mdTable.SqlPopulateIntermediateTable + ";" + Environment.NewLine +
                    mdTable.SqlPopulateFinalTableFromIntermediateData;

                retVal = GeneratePieceDetailDataFromPDRData(dbConnectionStr, mdTableIMR, mdTablePDR, mdJobID
                                                        , sqlGenerateTables);

            }
            return retVal;
        }

        /// <summary>
        /// This will generate the PBC data from the PDR data
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="mdTablesList">List of all File definitions</param>
        /// <param name="mdJobID">The job ID for this run</param>
        /// <returns>Number of records generated, -1 if there was an error</returns>
        private int GeneratePBCFinalDataFromPDRData(string dbConnectionStr
                                                , List<MailDatTableImportBase> mdTablesList
                                                , string mdJobID)
        {
            //PBC
            MailDatTableImportBase mdTablePBC =
                mdTablesList.Find(t => t.TableNameType == MDFiles.PBC);

            //PDR 
            MailDatTableImportBase mdTablePDR =
                mdTablesList.Find(t => t.TableNameType == MDFiles.PDR);

            PBC mdTable = null;

            int retVal = -1;

            if (mdTablePBC != null)
            {
                mdTable = mdTablePBC as PBC;

                // This is the same three-step batch as for IMR, built from the PBC definition.
                string sqlGenerateTables =
                    mdTable.SqlCreateIntermediateTable + ";" + Environment.NewLine +
                    mdTable.SqlPopulateIntermediateTable + ";" + Environment.NewLine +
                    mdTable.SqlPopulateFinalTableFromIntermediateData;

                retVal = GeneratePieceDetailDataFromPDRData(dbConnectionStr, mdTablePBC, mdTablePDR, mdJobID
                                        , sqlGenerateTables );

            }
            return retVal;
        }

        /// <summary>
        /// This is the generalized version of the generate data from the PDR data.
        /// Takes a table and SQL string and runs a table create and populate SQL string.
        /// Makes sure the final table is empty first.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="detailTable">The table definition of the data to generate</param>
        /// <param name="pdrTable">The PDR table definition</param>
        /// <param name="mdJobID">The job ID for this run</param>
        /// <param name="sqlPopulateTable">The SQL that creates and populates the table</param>
        /// <returns>Number of records generated, -1 if there was an error</returns>
        private int GeneratePieceDetailDataFromPDRData(string dbConnectionStr
                                                , MailDatTableImportBase detailTable
                                                , MailDatTableImportBase pdrTable
                                                , string mdJobID
                                                , string sqlPopulateTable)
        {
            bool retVal = true;

            string finalTableName = detailTable.TableNameFinal;
            int numRecordsFinalTable = 0;
            int numRecordsPDR = 0;
            string logMsgDataNotGeneratedDetails = " The " + finalTableName + " data was not generated.";
            string logMessageText = string.Empty;

            DbHelperInstance dbhelper = new DbHelperInstance(dbConnectionStr);

            try
            {
                //Determine the state - are we regenerating this file ?
                numRecordsFinalTable = MailDatTableImportBase.GetNumRecords(dbConnectionStr, finalTableName,
                                                                            string.Empty);

                if (pdrTable != null)
                {
                    string filter = string.Empty;
                    numRecordsPDR = MailDatTableImportBase.GetNumRecords(dbConnectionStr,
                                                                            MDFiles.PDR.ToString(), filter);
                }

                // Existing rows in the final table block generation, so data that was imported is
                // never overwritten or duplicated; this case returns -1, not 0.
                if (numRecordsFinalTable > 0)
                {
                    logMessageText = finalTableName + " records already exist." + logMsgDataNotGeneratedDetails;
                    retVal = false;
                }
                else if (numRecordsPDR == 0)
                {
                    logMessageText = "Required PDR records do not exist." + logMsgDataNotGeneratedDetails;
                    retVal = false;
                }else
                {
                    //Create table with data
                    dbhelper.SqlExecuteNonQuery(sqlPopulateTable);

                    // The returned count is read back from the final table after the batch runs,
                    // not taken from the SQL; it can still be 0 if the batch inserted nothing.
                    numRecordsFinalTable =
                        MailDatTableImportBase.GetNumRecords(dbConnectionStr, finalTableName,
                                                                            string.Empty);
                }

            }
            catch (Exception ex)
            {
                logMessageText = StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessWarning(logMessageText, "GeneratePieceDetailDataFromPDRData");
                retVal = false;
            }

            if (!retVal)
            {
                string msg = "Failed to generate " + finalTableName + " data for JobID '" + mdJobID + "'. " + logMessageText;
                LogMessageProcessWarning(msg, "GeneratePieceDetailDataFromPDRData");
                // Every failure path returns -1, which callers treat as "not generated" and keep
                // apart from a valid count of 0.
                numRecordsFinalTable = -1;
            }else
            {
                LogMessageInfo("Generated new " + finalTableName + " file from the PDR data.", true);
            }

            return numRecordsFinalTable;
        }

        /// <summary>
        /// This method will set in the HDR table the updated IMR and PDR data.
        /// </summary>
        /// <param name="dbConnectionStr">The current database connection string</param>
        /// <param name="numRecordsIMR">The number of IMR records</param>
        /// <param name="numRecordsPBC">The number of PBC records</param>
        /// <param name="numRecordsPDR">The number of PDR records</param>
        /// <returns>True if successful, false if there was an error</returns>
        private bool SetGeneratedImrPbcInfoInHeaderFinalTable(string dbConnectionStr
                                                            , int numRecordsIMR
                                                            , int numRecordsPBC
                                                            , int numRecordsPDR)
        {
            bool retVal = true;
            string errorMessageText =
                "See previous error messages.";

            try
            {
                string fileNamePath = Path.Combine(_mdWorkPathInputFlatFiles, MDFileSetName) + "." + MDFiles.PDR;

                if (File.Exists(fileNamePath))
                {
                    // The PDR flat file is removed only when at least one of IMR or PBC actually
                    // produced rows, and only when the keep option is off; the header update still
                    // runs either way.
                    if (numRecordsIMR > 0 || numRecordsPBC > 0)
                    {
                        if (!_mdOptions.KeepPDRwhenGeneratePBCorIMRfromPDRdata)
                        {
                            File.Delete(fileNamePath);
                        }
                    }
                }

                // All three counts are passed on as received, so -1 for a type that was not
                // generated reaches the header update unchanged.
                retVal = HDR.UpdateImrPbcPdrInfoInFinalTable(dbConnectionStr, numRecordsIMR
                                                , numRecordsPBC, numRecordsPDR);

            }
            catch (Exception ex)
            {
                errorMessageText =
                    StringHelpers.GetExceptionMessage(ex);
                retVal = false;
            }

            if (!retVal)
            {
                LogMessageProcessWarning("Failed to update Header table with revised IMR and PDR data. " + errorMessageText
                                    , "MDImportManager.SetGeneratedImrPbcInfoInHeaderFinalTable");
            }

            return retVal;
        }


        /// <summary>
        /// This method will set in the HDR table the flat file line terminator type.
        /// </summary>
        /// <param name="dbConnectionString">The current database connection string</param>
        /// <returns>True if successful, false if there was an error</returns>
        private bool SetLineTerminatorInfoInHeaderFinalTable(string dbConnectionString)
        {
            bool retVal = true;
            string errorMessageText =
                "See previous error messages.";

            try
            {
                // The terminator enum is stored as its integer value.
                retVal = HDR.SetLineTerminatorInfoFinalTable(dbConnectionString, (int)_LineTerminatorType);

            }
            catch (Exception ex)
            {
                errorMessageText =
                    StringHelpers.GetExceptionMessage(ex);
                retVal = false;
            }

            if (!retVal)
            {
                LogMessageProcessWarning("Failed to update Header table with flat file line terminator type. " + errorMessageText
                                    , "MDImportManager.SetLineTerminatorInfoInHeaderFinalTable");
            }

            return retVal;
        }
        #endregion Generation from PDR

        /// <summary>
        /// This method will perform any post updates to the final table post import.
        /// </summary>
        /// <param name="sqlWorkType">The kind of post import SQL work to perform</param>
        /// <param name="dbConnectionString">The current database connection string</param>
        /// <returns>True if successful, false if there was an error</returns>
        private bool ProcessPostBulkInsertSQL(MDImportSQLTypes sqlWorkType
                                            , string dbConnectionString)
        {
            _CurrentStep = ImportManagerSteps.PostImportSQLProcess;
            DateTime ldt = DateTime.Now;

            bool lbProc = true;

            try
            {
                List<MDWorkerThreadContextBase> contextsList =
                    new List<MDWorkerThreadContextBase>();

                // Each table's post-import SQL runs on its own worker; the table list is rebuilt
                // for this step.
                Parallel.ForEach(GetTablesForVersionInitialized(MDVersion, DBName), table =>
                {
                    MDWorkerThreadContextBase context =
                        new MDWorkerThreadContextBase();

                    lock (contextsList)
                    {
                        contextsList.Add(context);
                    }

                    // A cancelled iteration leaves a context without a message, which is still
                    // passed to the log pass.
                    if (_WorkerProcessingCanceled)
                        return;

                    context.ElapsedTimeStart = DateTime.Now;

                    context.IsImportTable = table.MDTableType == MDTableTypes.Import;

                    PostBulkInsertProcess(
                        sqlWorkType,
                        dbConnectionString,
                        table,
                        out context.MessageInfo);

                    context.ImportTable = table.TableNameFinal;
                });

                // Worker-reported problems fail this step as well as exceptions do.
                lbProc &= LogWorkerThreadMessages(contextsList);
            }
            catch (Exception ex)
            {
                string msg = Log.BuildLogMsg(
                        "Error"
                        , "Errors occurred."
                        , "MDImportManager.ProcessPostBulkInsertSQL"
                        , ex);

                LogMessageProcessError(msg, "MDImportManager.ProcessPostBulkInsertSQL");

                lbProc = false;
            }

            string ProcAttempted = TimeHelpers.FinishedNowMsg(lbProc);

            LogMessageInfo(_CurrentStep + " " + ProcAttempted +
                " for JobID " + MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - ldt), ldt);

            return lbProc;
        }


        private bool CreateMDIndexEntry(string dbConnectionString)
        {
            string ProcName = "MDImportManager.CreateMDIndexEntry";

            bool retVal = false;

            _CurrentStep = ImportManagerSteps.CreateMDIndexRow;
            DateTime ldt = DateTime.Now;

            SqlConnectionStringBuilder connectionString =
                new SqlConnectionStringBuilder(dbConnectionString);

            try
            {
                // The two listed versions use the older index layout; every other version string,
                // including unknown ones, goes to the 09-01 layout.
                switch (MDVersion)
                {
                    case "07-1":
                    case "08-2":
                        // The database name passed on is the Initial Catalog parsed from the
                        // connection string.
                        retVal = CreateMDIndexEntryBefore0901(dbConnectionString, connectionString.InitialCatalog);
                        break;
                    default:
                        retVal = CreateMDIndexEntry0901(dbConnectionString, connectionString.InitialCatalog);
                        break;
                }
            }
            catch (Exception ex)
            {
                string msg = Log.BuildLogMsg(
                    "Warning"
                    , "Could not populate MDIndex table with data."
                    , ProcName
                    , ex);

                LogMessageProcessWarning(msg, ProcName);
            }

            LogMessageInfo(_CurrentStep + " " + TimeHelpers.FinishedNowMsg(retVal), ldt);
            return retVal;
        }

        #endregion Methods
    }
}
