/*
 * Decides whether an imported Mail.dat file set should be split or passed through, and carries out
 * the parts of that work that run here. The checks read the optional automation XML in the input
 * folder and compare its client IDs with HDR job numbers, or count auto and non-auto, custom, or
 * pallet container records in the import database, and pick an output or non-auto archive folder.
 * When no split is needed, the original zip is copied or moved there and recorded in
 * MailDatOutputFileFullNamesList; CreateModifiedOriginalMDZipFileCopy first builds an OriginalTemp
 * zip with regenerated IMR, PBC and HDR files, which the move prefers when present. Splitting runs
 * per table in parallel with HDR handled last, using CommonSplitName, which BuildCommonSplitName
 * must set first. The post-process then scans the same work output folders for split HDR files and
 * finishes each one in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using HtmlAgilityPack;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.DABOX.MailDatCore;


namespace daltebex.DABOEF
{
    public partial class MDImportManager : MailDatCore
    {
        #region Private Methods
  #region private bool IsPassThroughAutoNonAutoCSG()
        /// <summary>
        ///      Checks whether any JobNumber contains a ClientID listed under CSG/SplitException
        ///      in the optional automation config file.
        /// </summary>
        /// <returns></returns>
        private bool IsPassThroughAutoNonAutoCSG()
        {
            // The result stays false unless a matching client ID is found, so a missing config
            // file or a failure means the normal Auto/NonAuto split goes ahead.
            bool retVal = false;
            // The config file is expected directly in the input files folder, joined with a
            // literal backslash rather than Path.Combine.
            string CSGXMLFile = _mdInputFilesPath + @"\wbMDAutomation.xml";
            if (!File.Exists(CSGXMLFile)) // do regular SplitNone configuration
            {
                // A missing file is only a warning because the config is optional; the method
                // returns false at once without touching the database.
                LogMessageProcessWarning(@"Optional config file '" + CSGXMLFile + @"' was not found.", "IsPassThroughAutoNonAutoCSG");
                return retVal;
            }

            // The command and connection are created before the try so the finally block can close
            // and dispose them even when Open, the XML load or the query throws.
            SqlCommand cmdAnyCsmBorderBar = new SqlCommand();
            SqlConnection connAnyCsmBorderBar = new SqlConnection();
            string jobNum = string.Empty;
            bool clientFound = false;

            try
            {
                //check if CSGClients in configuration and if so bypass the Automation/nonAutomation split
                XDocument doc = XDocument.Load(CSGXMLFile);
                // Deferred LINQ query: ClientID elements at any depth under any SplitException
                // under any CSG element, enumerated again for each HDR row.
                var splitExceptionClientIDs = from _pieceClient in doc.Root.Descendants("CSG").
                          Descendants("SplitException").
                          Descendants("ClientID")
                         select _pieceClient;

                connAnyCsmBorderBar.ConnectionString = _mdDBConnectionString;
                connAnyCsmBorderBar.Open();

                // Reads the JobNumber of every HDR row, with the table name taken from the MDFiles
                // enum.
                cmdAnyCsmBorderBar.CommandText = "SELECT JobNumber FROM " + MDFiles.HDR.ToString();
                cmdAnyCsmBorderBar.Connection = connAnyCsmBorderBar;
                // Allows up to 600 seconds for the query.
                cmdAnyCsmBorderBar.CommandTimeout = 600;
                using (IDataReader reader = cmdAnyCsmBorderBar.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Both sides are upper-cased so the match ignores case; for example, job
                        // number "ab123x" and client ID "B12" become "AB123X" and "B12", which
                        // matches.
                        jobNum = reader[0].ToString().ToUpper();
                        foreach (var element in splitExceptionClientIDs)
                        {
                            // This is a substring test, not equality, so a client ID anywhere
                            // inside the job number counts.
                            if (jobNum.Contains(element.Value.ToUpper()))
                            {
                                clientFound = true;
                                // The break only leaves the client ID loop; the reader keeps going
                                // through the remaining rows, and clientFound, once true, is never
                                // reset.
                                break;
                            }
                        }
                    }
                }                
            }
            catch (System.Exception ex)
            {
                // XML and database errors are logged as warnings and not rethrown, so the caller
                // only sees a false result.
                LogMessageProcessWarning(DBName + @" database error occurred. " +
                    StringHelpers.GetExceptionMessage(ex), "IsPassThroughAutoNonAutoCSG");

                retVal = false;
            }
            finally
            {
                // Runs on every path; SqlConnection.Close is allowed on a connection that never
                // opened.
                connAnyCsmBorderBar.Close();
                connAnyCsmBorderBar.Dispose();
                cmdAnyCsmBorderBar.Dispose();
            }
            // A match found before an exception still counts, because clientFound keeps whatever
            // value it had when the catch ran.
            if (clientFound) retVal = true;

            return retVal;
        }
        #endregion IsPassThroughAutoNonAutoCSG
       #region ReadCSGFile(out bool shouldSkipFile, out bool doAltProcess)
         /// <summary>
         /// Checks the JobNumbers against the ClientIDs listed under CSG/SplitException
         /// and CSG/AltProcess in the optional automation config file.
         /// </summary>
         /// <param name="shouldSkipFile"></param>
         /// <param name="doAltProcess"></param>
        private void ReadCSGFile(out bool shouldSkipFile, out bool doAltProcess)
        {
           // Out parameters must be assigned before the early return; the false defaults mean
           // "don't skip, no alternate process" when the config is missing or unreadable.
           shouldSkipFile = false; 
           doAltProcess = false;
           
           // Same optional config file and folder as IsPassThroughAutoNonAutoCSG.
           string CSGXMLFile = _mdInputFilesPath + @"\wbMDAutomation.xml";
            // When the file is absent both flags stay false and the database is not queried.
            if (!File.Exists(CSGXMLFile)) // do regular SplitNone configuration
            {
                LogMessageProcessWarning(@"Optional config file '" + CSGXMLFile + @"' was not found.", 
                    "IsPassThroughAutoNonAutoCSG");
                return ;
            }

            // Created outside the try so the finally block can always release them.
            SqlCommand cmdAnyCsmBorderBar = new SqlCommand();
            SqlConnection connAnyCsmBorderBar = new SqlConnection();
            string jobNum = string.Empty;
           
            try
            {
                //check if CSGClients in configuration and if so bypass the Automation/nonAutomation split
                XDocument doc = XDocument.Load(CSGXMLFile);
                // vre holds the CSG/SplitException client IDs and drives shouldSkipFile; valt
                // holds the CSG/AltProcess client IDs and drives doAltProcess.
                var vre = from _pieceClient in doc.Root.Descendants("CSG").
                  Descendants("SplitException").
                  Descendants("ClientID")
                         select _pieceClient;
                var  valt = from _pieceClient in doc.Root.Descendants("CSG").
                    Descendants("AltProcess").
                   Descendants("ClientID")
                         select _pieceClient;

                connAnyCsmBorderBar.ConnectionString = _mdDBConnectionString;
                connAnyCsmBorderBar.Open();

                cmdAnyCsmBorderBar.CommandText = "SELECT JobNumber FROM " + MDFiles.HDR.ToString();
                cmdAnyCsmBorderBar.Connection = connAnyCsmBorderBar;
                cmdAnyCsmBorderBar.CommandTimeout = 600;
                using (IDataReader reader = cmdAnyCsmBorderBar.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each job number is upper-cased once and then checked against both ID
                        // lists.
                        jobNum = reader[0].ToString().ToUpper();
                        // The two lists are checked independently, so one job number can set both
                        // flags, and flags set by earlier rows stay true.
                        foreach (var element in vre)
                        {
                            if (jobNum.Contains(element.Value.ToUpper()))
                            {
                                // Set as soon as any row's job number contains a SplitException
                                // client ID.
                                shouldSkipFile = true;
                                break;
                            }
                        }

                        // Runs even when shouldSkipFile was already set for this row, since the
                        // first loop's break only leaves that loop.
                        foreach (var element in valt)
                        {
                            if (jobNum.Contains(element.Value.ToUpper()))
                            {
                                doAltProcess = true;
                                break;
                            }
                        }

                    }
                }                
            }
            catch (System.Exception ex)
            {
                // Flags already set before the failure are kept; the error is only logged as a
                // warning.
                LogMessageProcessWarning(DBName + @" database error occurred. " +
                    StringHelpers.GetExceptionMessage(ex), "IsPassThroughAutoNonAutoCSG");
            }
            finally
            {
                connAnyCsmBorderBar.Close();
                connAnyCsmBorderBar.Dispose();
                cmdAnyCsmBorderBar.Dispose();
            }
            
        }
        #endregion ReadCSGFile
        #region private bool NonAutomationRecordsExist()
        /// <summary>
        /// Counts joined CQT/CSM/SEG rows with a positive CQTDBID that pass the non-automation
        /// container filter from MDSqlQueries; GetRecordCount receives the query text from its FROM
        /// clause onward. Returns false when the count is zero or the query fails.
        /// </summary>
        private bool NonAutomationRecordsExist()
        {
            bool retVal = false; //nonAutoRows
            try
            {
                DbHelperInstance dbTemp = new daltebex.Helpers.Data.DbHelperInstance(this._mdDBConnectionString, String.Empty);
                string sqlRecordsExist = "from CQT, CSM, SEG where cqt.CQTDBID > 0 " +
                    MDSqlQueries.GetSQLNonAutoContainerIDs();

                int numRows = dbTemp.GetRecordCount(sqlRecordsExist);
                retVal = numRows > 0;
            }
            catch (System.Exception ex)
            {
                LogMessageProcessWarning(DBName + @" database error occurred. " +
                    StringHelpers.GetExceptionMessage(ex), "MDImportManager.NonAutomationRecordsExist");
            }
            return retVal;
        }
        #endregion
        #region private bool RecordsExistForBothAutoAndNonAuto(out string fileSetTargetPath)
        /// <summary>
        /// Returns true only when both auto and non-auto container records exist. Otherwise it also
        /// picks where the unsplit file set should go: non-auto only goes to MDNonAutoArchivePath
        /// if set, else the output folder; auto only or none goes to the output folder. For
        /// example, 5 auto and 0 non-auto rows give false and the output path, while 0 auto and 3
        /// non-auto give false and the archive path. On true the path is left empty.
        /// </summary>
        private bool RecordsExistForBothAutoAndNonAuto(out string fileSetTargetPath)
        {
            int numAutoRows = 0;
            int numNonAutoRows = 0;
            // The out path must be assigned before any use; it stays empty when both groups exist.
            fileSetTargetPath = String.Empty;
            try
            {
                // A single helper instance runs both counts against the import database.
                DbHelperInstance dbTemp = new daltebex.Helpers.Data.DbHelperInstance(this._mdDBConnectionString, String.Empty);
                string sqlRecordsExist = "from CQT, CSM, SEG where cqt.CQTDBID > 0 " +
                    MDSqlQueries.GetSQLAutoContainerIDs();

                // Auto count, built from the same CQT/CSM/SEG join as the non-auto count with the
                // auto container filter.
                numAutoRows = dbTemp.GetRecordCount(sqlRecordsExist);

                sqlRecordsExist = "from CQT, CSM, SEG where cqt.CQTDBID > 0 " +
                    MDSqlQueries.GetSQLNonAutoContainerIDs();

                numNonAutoRows = dbTemp.GetRecordCount(sqlRecordsExist);
            }
            catch (System.Exception ex)
            {
                // After an error, any count not yet read stays 0, so the method returns false and
                // picks a folder from the counts that were read.
                LogMessageProcessWarning(DBName + @" database error occurred. " +
                    StringHelpers.GetExceptionMessage(ex), "MDImportManager.RecordsExistForBothAutoAndNonAuto");
            }

            // A split is only worthwhile when both groups have records.
            bool retVal = ((numAutoRows > 0) && (numNonAutoRows > 0));
            if (!retVal)
            {
                if (numNonAutoRows > 0)
                {
                    // Non-auto-only data goes to the non-auto archive folder when one is
                    // configured.
                    fileSetTargetPath = !String.IsNullOrEmpty(MDNonAutoArchivePath) ? MDNonAutoArchivePath : _mdOutputFilesPath;
                    return retVal;
                }
                else
                {
                    // Covers auto-only data and the case where both counts are zero.
                    fileSetTargetPath = _mdOutputFilesPath;
                }                
            }            
            return retVal;
        }
        #endregion

        #region RecordsExistForBothCustomAutoOther
        /// <summary>
        /// Same decision as RecordsExistForBothAutoAndNonAuto, but counts CSM rows matched by the
        /// custom split filter in its "CustomAuto" and "CustomOther" modes. customTrayLevel may be
        /// empty and listOfCsmContainerLevels may be null, depending on which split process calls
        /// it.
        /// </summary>
        private bool RecordsExistForBothCustomAutoAndCustomOther(string customTrayLevel, out string fileSetTargetPath, string listOfCsmContainerLevels)
        {
            int numAutoRows = 0;
            int numOtherRows = 0;
            fileSetTargetPath = String.Empty;
            try
            {
                DbHelperInstance dbTemp = new daltebex.Helpers.Data.DbHelperInstance(_mdDBConnectionString, String.Empty);
                
                // The filter is built by MDSqlQueries from the mode name, the tray level and the
                // container level list.
                string sqlRecordsExist = "from CSM where " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID("CustomAuto", customTrayLevel, listOfCsmContainerLevels);
                
                numAutoRows = dbTemp.GetRecordCount(sqlRecordsExist);

                sqlRecordsExist = "from CSM where " + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID("CustomOther", customTrayLevel, listOfCsmContainerLevels);

                numOtherRows = dbTemp.GetRecordCount(sqlRecordsExist);
            }
            catch (System.Exception ex)
            {
                // Errors are logged and leave any count not yet read at 0, which leads to a false
                // result.
                LogMessageProcessWarning(DBName + @" database error occurred. " +
                    StringHelpers.GetExceptionMessage(ex), "MDImportManager.RecordsExistForCustomAutoAndCustomOther");
            }

            // True only when both CustomAuto and CustomOther rows exist; on true the path stays
            // empty.
            bool retVal = ((numAutoRows > 0) && (numOtherRows > 0));
            if (!retVal)
            {
                if (numOtherRows > 0)
                {
                    // Other-only data goes to the non-auto archive folder if configured, else to
                    // the output folder.
                    fileSetTargetPath = !String.IsNullOrEmpty(MDNonAutoArchivePath) ? MDNonAutoArchivePath : _mdOutputFilesPath;
                    return retVal;
                }
                else
                {
                    fileSetTargetPath = _mdOutputFilesPath;
                }
            }
            return retVal;

        }
        #endregion RecordsExistForBothCustomAutoOther

        #region private void ApplyChangesToMDFileSetWithoutSplittingIfRequired()
        /// <summary>
        /// For the configured split process, decides whether the file set has nothing to split; if
        /// so, it passes the original zip to MoveSourceMDFileSetToOutputFolderWithChanges, and
        /// otherwise it returns without moving anything. fileSetTargetPath starts as the output
        /// folder and is replaced only when a record-count helper is called.
        /// </summary>
        private void ApplyChangesToMDFileSetWithoutSplittingIfRequired()
        {
            string fileSetTargetPath = _mdOutputFilesPath;
            switch (_mdSplitterOptions.SplitProcessToRun)
            {
                case SplitProcesses.SplitAutoNonAuto:
                case SplitProcesses.SplitAutoNonAuto_Recalc:
                    // True means both groups exist and a real split is needed, so nothing is moved
                    // here.
                    if (RecordsExistForBothAutoAndNonAuto(out fileSetTargetPath)) // then do not apply changes here
                        break;
                    // The helper has already picked either the non-auto archive or the output
                    // folder.
                    MoveSourceMDFileSetToOutputFolderWithChanges(fileSetTargetPath);
                    break;
                case SplitProcesses.SplitCustom:
                    string customSplitTrayLevel = string.Empty;
                    // Reads the custom split tray level from the HDR data along with a flag saying
                    // whether one was found.
                    bool isCustomSplitTrayLevel = HDR.GetCustomSplitTrayLevel(_mdDBConnectionString, out customSplitTrayLevel);
                    // A tray level containing "<WBSP>" is not treated as a plain tray level here.
                    if (customSplitTrayLevel.Contains("<WBSP>"))
                        isCustomSplitTrayLevel = false;
                    // Short-circuit: the count helper runs only for a valid tray level; otherwise
                    // fileSetTargetPath keeps its starting value and the set is moved.
                    if (isCustomSplitTrayLevel && RecordsExistForBothCustomAutoAndCustomOther(customSplitTrayLevel, out fileSetTargetPath, null))
                        break;
                    // Fallback so the move never gets an empty target folder.
                    if (String.IsNullOrEmpty(fileSetTargetPath))
                    {
                        fileSetTargetPath = _mdOutputFilesPath;
                    }
                    MoveSourceMDFileSetToOutputFolderWithChanges(fileSetTargetPath);
                    break;
                case SplitProcesses.SplitCustomContainerLevel:
                    string customSplitTrayLevel2 = string.Empty;
                    bool isCustomSplitTrayLevel2 = false;
                    // The container-level check runs only when CsmContainerLevelsToSplit is
                    // configured; without it the set is always moved to the output folder.
                    if (!String.IsNullOrEmpty(_mdSplitterOptions.CsmContainerLevelsToSplit))
                    {
                        // The comma-separated level list is passed through
                        // EncloseSeparatedValuesListWithDelimiter with "," and a single quote
                        // before it goes into the SQL filter.
                        string listOfCsmContainerLevels = EncloseSeparatedValuesListWithDelimiter(_mdSplitterOptions.CsmContainerLevelsToSplit, ",", "'");
                        // Called with an empty tray level, so only the container level list limits
                        // the counts.
                        isCustomSplitTrayLevel2 = RecordsExistForBothCustomAutoAndCustomOther(customSplitTrayLevel2, out fileSetTargetPath, listOfCsmContainerLevels);
                    }
                    if (isCustomSplitTrayLevel2)
                        break;
                    if (String.IsNullOrEmpty(fileSetTargetPath))
                    {
                        fileSetTargetPath = _mdOutputFilesPath;
                    }
                    MoveSourceMDFileSetToOutputFolderWithChanges(fileSetTargetPath);
                    break;
                case SplitProcesses.SplitIntelligentPallet:
                    // With fewer than two non-sibling pallet containers (zero or one) there is
                    // nothing to split by pallet; a failed count also returns 0 and leads to a
                    // move.
                    if (this.GetNumCSMPalletContainers() < 2)
                    {
                        MoveSourceMDFileSetToOutputFolderWithChanges(fileSetTargetPath);
                        break;
                    }
                    break;
                case SplitProcesses.SplitCustomAutoOther:
                            // Creates a subfolder of the output path named by
                            // GetAdditionalFolderWBSP from the tray level, and from then on uses
                            // it as the output path.
                            string customSplitTrayLevel3 = string.Empty;
                            HDR.GetCustomSplitTrayLevel(_mdDBConnectionString, out customSplitTrayLevel3);
                            List<string> splitNames = GetSplitNamesWBSP(customSplitTrayLevel3);
                            string addFolder = GetAdditionalFolderWBSP(customSplitTrayLevel3);
                            // fileSetTargetPath still holds the starting output folder here,
                            // because no helper call in this case overwrites it.
                            string targetPath = Path.Combine(fileSetTargetPath, addFolder);
                            if (!Directory.Exists(targetPath))
                            {
                                Directory.CreateDirectory(targetPath);
                            }
                            // This changes the instance-wide output path, so every later use of
                            // _mdOutputFilesPath on this import points into the subfolder.
                            _mdOutputFilesPath = targetPath;

                            // The set is moved unsplit only when the split names are exactly the
                            // single name "BAL".
                            if (splitNames.Count == 1 && splitNames.Contains("BAL"))
                                MoveSourceMDFileSetToOutputFolderWithChanges(_mdOutputFilesPath);

                            break;
                default:
                    break;
            }
        }
        #endregion

        #region private bool MoveSourceMDFileSetToOutputFolderWithChanges(string targetPath)
        /// <summary>
        /// Changes were made following MailDatImport
        /// </summary>
        /// <param name="targetPath"></param>
        /// <returns></returns>
        private bool MoveSourceMDFileSetToOutputFolderWithChanges(string targetPath)
        {
            // Reset first so any failure below leaves the method returning false.
            _mdSourceFileSetWasPassedThroughIntact = false;
            // The source is always named after the file set with an upper-case ".ZIP" extension.
            string mdFileSetZipFile = MDFileSetName + ".ZIP";
            string nonauziOriginalInputMDFileSetZipFile = Path.Combine(_mdInputFilesPath, mdFileSetZipFile);
            try
            {
                // Prefers the OriginalTemp copy built by CreateModifiedOriginalMDZipFileCopy,
                // which carries the regenerated IMR, PBC and HDR files, over the untouched input
                // zip.
                string tempdir = Path.Combine(_mdInputFilesPath, "OriginalTemp");
                if (Directory.Exists(tempdir) && File.Exists(Path.Combine(tempdir, mdFileSetZipFile)))
                {
                    nonauziOriginalInputMDFileSetZipFile = Path.Combine(tempdir, mdFileSetZipFile);
                }

                // copy original database files and flat file to output path if changes were made on database for rerun capability
                if (MDVersion != MDVersionOriginal || _JobHasCustomProcessingOptions)
                {
                    // When the Mail.dat version changed or custom processing options apply, the
                    // database data is exported as flat files into the folder of whichever zip was
                    // chosen, so the job can be run again.
                    this.ExportMailDatDBDataToFlatFiles(Path.GetDirectoryName(nonauziOriginalInputMDFileSetZipFile),
                        _mdFlatFilesBaseNameOriginal,
                        Path.GetFileNameWithoutExtension(nonauziOriginalInputMDFileSetZipFile), false);
                }

                // Keeps the source file name and changes only the folder.
                string targetFullName = Path.Combine(targetPath, mdFileSetZipFile);

                if (_keepInputFiles)
                {
                    // With _keepInputFiles the source stays in place and an existing target is
                    // overwritten; otherwise the source is moved.
                    FileHelpers.CopyFile(
                        nonauziOriginalInputMDFileSetZipFile,
                        targetFullName,
                        true);
                }
                else
                {
                    FileHelpers.MoveFile(
                        nonauziOriginalInputMDFileSetZipFile,
                        targetFullName);
                }


                LogMessageInfo("" + (_keepInputFiles ? "Copied" : "Moved") + @" Mail.dat zip file '" +
                    nonauziOriginalInputMDFileSetZipFile + @"' to output files folder after applicable changes.");
                // Set after the copy or move returns without throwing; the output list is only
                // updated when the target file is actually there.
                _mdSourceFileSetWasPassedThroughIntact = true;


                if (File.Exists(targetFullName))
                {
                    MailDatOutputFileFullNamesList.Add(targetFullName);
                }
            }
            catch (System.Exception ex)
            {
                // Failures here are logged as process errors, not warnings, and the method returns
                // false.
                LogMessageProcessError(@"Could not move original zip file '" +
                    nonauziOriginalInputMDFileSetZipFile +
                    @"' to output files folder '" +
                    targetPath + @"'. " +
                    StringHelpers.GetExceptionMessage(ex), "MoveSourceMDFileSetToOutputFolderWithChanges");
            }
            return _mdSourceFileSetWasPassedThroughIntact;

        }
        #endregion
        #region private bool MoveSourceMDFileSetToOutputFolderWithoutChanges(string targetPath)
        /// <summary>
        /// Always moves, with no copy option, and always takes the zip from the input folder, never
        /// the OriginalTemp copy. Returns true only when the move did not throw.
        /// </summary>
        private bool MoveSourceMDFileSetToOutputFolderWithoutChanges(string targetPath)
        {
            _mdSourceFileSetWasPassedThroughIntact = false;

            string mdFileSetZipFile = MDFileSetName + ".ZIP";
            string originalInputMDFileSetZipFile = Path.Combine(_mdInputFilesPath, mdFileSetZipFile);
            try
            {
                string targetFullName = Path.Combine(targetPath, mdFileSetZipFile);

                // Moves the zip under its own name into the target folder.
                FileHelpers.MoveFile(
                    originalInputMDFileSetZipFile,
                    targetFullName);

                LogMessageInfo(@"Moved Mail.dat zip file '" +
                    originalInputMDFileSetZipFile +
                    @"' to output files folder without alteration.");

                _mdSourceFileSetWasPassedThroughIntact = true;

                if (File.Exists(targetFullName))
                {
                    // Only a target that exists on disk is recorded as an output file.
                    MailDatOutputFileFullNamesList.Add(targetFullName);
                }
            }
            catch (System.Exception ex)
            {
                LogMessageProcessError(@"Could not move original zip file '" +
                    originalInputMDFileSetZipFile +
                    @"' to output files folder '" +
                    targetPath + @"'. " +
                    StringHelpers.GetExceptionMessage(ex), "MoveSourceMDFileSetToOutputFolderWithoutChanges");
            }
            return _mdSourceFileSetWasPassedThroughIntact;
        }
        #endregion

        #region private bool CreateOriginalMailDatFlatFile(string dbConnString, MailDatTableImportBase mdTable) - OBSOLETE
        /// <summary>
        /// Marked obsolete with error set to true, so any call to this method fails to compile. It
        /// wrote one table's rows from the database as a fixed-length flat file in the work input
        /// folder.
        /// </summary>
        [Obsolete("CreateOriginalMailDatFlatFile is obsolete", true)]
        private bool CreateOriginalMailDatFlatFile(string dbConnString, MailDatTableImportBase mdTable)
        {
            bool retVal = false;
            string strLogMessage = string.Empty;
            try
            {
                String currentFlatFileName = Path.Combine(_mdWorkPathInputFlatFiles, MDFileSetName + "." +
                    mdTable.TableNameType.ToString());

                string msgError = string.Empty;

                MDFileWriter mdFileWriter = new MDFileWriter();
                long numRecordsWritten = 0;
                // Rows come from a SELECT of the table's fixed-length output expression on its
                // final table name.
                retVal = mdFileWriter.WriteFlatFileToDisk(mdTable, currentFlatFileName, "Select " + mdTable.SqlFixedLengthOutputString + " From " + mdTable.TableNameFinal, dbConnString, LineTerminators, ref numRecordsWritten, ref msgError);
                if (!retVal) LogMessageProcessWarning(msgError, "CreateOriginalMailDatFlatFile");
                // Even a reported success is treated as failure when the file does not exist
                // afterwards.
                if (!File.Exists(currentFlatFileName))
                {
                    strLogMessage = "Could not create original Mail.dat file '" + currentFlatFileName + "'.";
                    retVal = false;
                }
            }
            catch (System.Exception ex)
            {
                strLogMessage = StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessWarning(strLogMessage, "CreateOriginalMailDatFlatFile");
                retVal = false;
            }
            if (!retVal)
            {
                string errLog = "Failed to create original Mail.dat file. " + strLogMessage;
                LogMessageProcessWarning(errLog, "CreateOriginalMailDatFlatFile");
            }
            return retVal;
        }
        #endregion

        #region private bool CreateModifiedOriginalMDZipFileCopy(int numRecordsIMR, int numRecordsPBC, MailDatTableImportBase hdrTable)
        /// <summary>
        /// Builds a modified copy of the original zip in the input folder's OriginalTemp subfolder:
        /// it unzips it there, replaces IMR and PBC with the versions in the work input folder, may
        /// delete PDR, rewrites HDR from the database, and rezips under the original name. Returns
        /// false and logs one summary warning on any failure.
        /// </summary>
        private bool CreateModifiedOriginalMDZipFileCopy(int numRecordsIMR, int numRecordsPBC, MailDatTableImportBase hdrTable)
        {
            string debugLogCommentString = @"CreateModifiedOriginalMDZipFileCopy";
            bool retVal = false;
            string strLogMessage = string.Empty;
            // Writes the audit prolog before any work, marked as a success.
            this.AuditProlog(debugLogCommentString, AuditStatus.Success);
            try
            {

                // IMR and PBC replacements are looked up by file set name in the work input
                // flat-files folder.
                String prefix = Path.Combine(_mdWorkPathInputFlatFiles, MDFileSetName);
                String imrFileName = prefix + "." + MDFiles.IMR.ToString();
                String pbcFileName = prefix + "." + MDFiles.PBC.ToString();

                // The temp folder is created if missing, so the copy below can always write into
                // it.
                string tempdir = Path.Combine(_mdInputFilesPath,"OriginalTemp");
                if(!Directory.Exists(tempdir))
                    Directory.CreateDirectory(tempdir);

                string originalMailDatRootName = MDFileSetName + ".ZIP";

                string nonAuziOriginalInputMDFileSetZipFile =
                    Path.Combine(_mdInputFilesPath, originalMailDatRootName);

                string auziOriginalFileSetZipFile =
                    Path.Combine(tempdir, originalMailDatRootName);


                if (Directory.Exists(tempdir))
                {
                    // Copies the input zip into the temp folder, overwriting any earlier copy; if
                    // the input zip is missing, an existing temp copy is used as is.
                    if (File.Exists(nonAuziOriginalInputMDFileSetZipFile))
                    {
                        FileHelpers.CopyFile(nonAuziOriginalInputMDFileSetZipFile, auziOriginalFileSetZipFile, true);
                    }
                }

                // When neither zip exists nothing happens and retVal stays false.
                if (File.Exists(auziOriginalFileSetZipFile))
                {
                    retVal = FileHelpers.unzipCompressedFile(auziOriginalFileSetZipFile);
                    if (retVal)
                    {
                        // Takes the name of the first HDR file found in the temp folder as the
                        // prefix for every file replaced below; if there is none, indexing throws
                        // and the catch returns false.
                        string tempOriginalHDRFile = Path.GetFileNameWithoutExtension(Directory.GetFiles(tempdir, "*.HDR")[0]);
                        string tempPrefix = Path.Combine(tempdir, tempOriginalHDRFile);

                        string tempOriginalHDRFileName = tempPrefix + "." + MDFiles.HDR.ToString();
                        string tempOriginalIMRFileName = tempPrefix + "." + MDFiles.IMR.ToString();
                        string tempOriginalPBCFileName = tempPrefix + "." + MDFiles.PBC.ToString();

                        bool wasApplied = false;
                        // Each replacement overwrites the unzipped file of the same type;
                        // wasApplied records whether at least one was replaced.
                        if (File.Exists(imrFileName))
                        {
                            File.Copy(imrFileName, tempOriginalIMRFileName, true);
                            wasApplied = true;
                        }
                        if (File.Exists(pbcFileName))
                        {
                            File.Copy(pbcFileName, tempOriginalPBCFileName, true);
                            wasApplied = true;
                        }

                        // PDR is deleted only when the keep option is off and IMR or PBC was
                        // replaced; for example, with the option off and only IMR present, PDR is
                        // removed, and with the option on it stays.
                        bool deletePdr = _mdSplitterOptions.KeepPDRwhenGeneratePBCorIMRfromPDRdata ? false : true;
                        if (deletePdr && wasApplied)
                        {
                            string temppdr = tempPrefix + "." + MDFiles.PDR.ToString();
                            File.Delete(temppdr);
                        }


                        // create HDR file
                        if (retVal)
                        {
                            string errMsg = string.Empty;
                            MDFileWriter mdFileWriter = new MDFileWriter();
                            long numRecordsWritten = 0;
                            // Regenerates HDR from the database's HDR table, overwriting the
                            // unzipped one, so the archive header matches the current data.
                            retVal = mdFileWriter.WriteFlatFileToDisk(hdrTable, tempOriginalHDRFileName, "Select " + hdrTable.SqlFixedLengthOutputString + " From " + hdrTable.TableNameFinal, _mdDBConnectionString, LineTerminators, ref numRecordsWritten, ref errMsg);
                            if (!retVal) LogMessageProcessWarning(errMsg, debugLogCommentString);
                            // A missing HDR file counts as failure even if the writer reported
                            // success.
                            if (!File.Exists(tempOriginalHDRFileName))
                            {
                                strLogMessage = "Could not create modified HDR file '" +
                                    tempOriginalHDRFileName + "'.";
                                retVal = false;
                            }
                        }

                        // rezip the file for the archive
                        if (retVal)
                        {
                            // Deleting the old zip first means it is not one of the "*.*" files
                            // zipped back into the same path.
                            File.Delete(auziOriginalFileSetZipFile);
                            retVal = FileHelpers.zipFilesInFolder(tempdir, "*.*", auziOriginalFileSetZipFile);
                        }

                        // Runs whenever the unzip succeeded, so a missing zip overrides any
                        // earlier success.
                        if (!File.Exists(auziOriginalFileSetZipFile))
                        {
                            strLogMessage = "Could not create modified original Mail.dat zip file '" +
                                auziOriginalFileSetZipFile + "'.";
                            retVal = false;
                        }
                    }
                    else
                    {
                        // retVal is already false from the unzip; only the message is set here.
                        strLogMessage = "Could not unzip modified original Mail.dat zip file '" +
                            auziOriginalFileSetZipFile + "'.";
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including a missing HDR in the temp folder, ends up as a false
                // result.
                strLogMessage = StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessWarning(strLogMessage, debugLogCommentString);
                retVal = false;
            }
            if (!retVal)
            {
                // One summary warning covers every failure path, including those without a
                // specific message.
                string errLog = "Failed to create modified original Mail.dat zip file. " + strLogMessage;
                LogMessageProcessWarning(errLog, debugLogCommentString);
            }
            return retVal;
        }

        #endregion CreateModifiedOriginalMDZipFileCopy

        /// <summary>
        /// Splits every table except HDR in parallel, one ThreadSplitTable per table that has
        /// records, then splits HDR alone afterwards. The comment below says HDR needs the file
        /// output descriptors, which is why it runs last. Returns false if either phase throws or
        /// LogWorkerThreadMessages reports failure for either group of contexts.
        /// </summary>
        private bool SplitThreadHelper(SplitData splitData)
        { 
            string debugLogCommentString = "MDImportManager.SplitThreadHelper";
            
            bool retVal = true;

            List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();
            // Table objects for the current Mail.dat version, shared by both phases.
            List<MailDatTableImportBase> mdTablesList = GetTablesForVersionInitialized(MDVersion, base.DBName);

            // Stays null when no container levels are configured, and is passed to each table's
            // context as is.
            string listOfCsmContainerLevels = null;
            if (!String.IsNullOrEmpty(_mdSplitterOptions.CsmContainerLevelsToSplit))
            {
                listOfCsmContainerLevels = EncloseSeparatedValuesListWithDelimiter(_mdSplitterOptions.CsmContainerLevelsToSplit, ",", "'");
            }

            try
            {
                // Exceptions from worker bodies are gathered by Parallel.ForEach and caught below
                // as one exception.
                Parallel.ForEach(mdTablesList, (mdTable) =>
                {
                    if (_WorkerProcessingCanceled)
                    {
                        // Cancellation is checked once per table before it starts; returning only
                        // skips that table.
                        return;
                    }

                    if (mdTable.TableNameType == MDFiles.HDR)
                    {
                        return;
                    }

                    // Tables with no records get no context and no split.
                    if (mdTable.RecordsExistInTable(_mdDBConnectionString, mdTable.TableNameFinal)) // just split the records for this table
                    {
                        ThreadContextSplitTable threadContext = new ThreadContextSplitTable(mdTable.MsgLogger)
                        {
                            Table = mdTable,
                            CommonSplitName = CommonSplitName,
                            ConnStrInUse = this._mdDBConnectionString,
                            DBName = DBName,
                            GenerateChangesLogFile = _mdOptions.UpdateRedirectedPostalFacilities,
                            LineTerminatorType = this._LineTerminatorType,
                            LineTerminators = LineTerminators,
                            LineTerminatorSize = this._LineTerminatorSize,
                            ListOfCsmContainerLevels = listOfCsmContainerLevels,
                            MDInputFilesPath = _mdWorkPathInputFlatFiles,
                            MDSplitTransientOutputPath = _mdWorkPathOutputFlatFiles,
                            MDNonAutoArchivePath = _mdWorkPathOutputFlatFilesNonAuto,
                            MDFileSetName = MDFileSetName,
                            SplitData = splitData,
                            WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled),
                            PieceDetailFileType = this._PieceDetailFileType,
                        };

                        // List<T> is not thread-safe, so contexts added from parallel bodies are
                        // locked.
                        lock (threadContextsList)
                        {
                            threadContextsList.Add(threadContext);
                        }

                        ThreadSplitTable threadSplitTable = new ThreadSplitTable();
                        // Runs synchronously inside the parallel body, so the loop finishes only
                        // after every table split returns.
                        threadSplitTable.DoWork(threadContext);


                    }
                });

                // Messages are logged only after all parallel work ends; &= keeps any earlier
                // failure.
                retVal &= LogWorkerThreadMessages(threadContextsList);
            }
            catch (System.Exception ex)
            {
                string strLogMsg = daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Errors occurred.", debugLogCommentString, ex);
                LogMessageProcessError(strLogMsg, debugLogCommentString);
                retVal = false;
            }
            // Cleared so the HDR phase logs only its own context.
            threadContextsList.Clear();

            try
            {
                // split up the HDR file sequentially because file out descriptors will be needed
                MailDatTableImportBase hdrTable = mdTablesList.Find(t => t.TableNameType == MDFiles.HDR);
                if (hdrTable != null)
                {
                    // Unlike the per-table contexts, HDR gets the software name and version but no
                    // container level list and no changes-log flag.
                    ThreadContextSplitTable threadContext2 = new ThreadContextSplitTable(hdrTable.MsgLogger)
                    {
                        Table = hdrTable,
                        DBName = DBName,
                        LineTerminatorType = this._LineTerminatorType,
                        LineTerminators = LineTerminators,
                        LineTerminatorSize = this._LineTerminatorSize,
                        MDInputFilesPath = _mdWorkPathInputFlatFiles,
                        MDSplitTransientOutputPath = _mdWorkPathOutputFlatFiles,
                        MDNonAutoArchivePath = _mdWorkPathOutputFlatFilesNonAuto,
                        MDFileSetName = MDFileSetName,
                        CommonSplitName = CommonSplitName,
                        SplitData = splitData,
                        ConnStrInUse = this._mdDBConnectionString,
                        WorkerProcessingCanceled = new MDWorkerThreadContextBase.DelegateWorkerProcessingCanceled(WorkerProcessingCanceled),
                        SoftwareName = _SoftwareName,
                        SoftwareVersion = _SoftwareVersion,
                        PieceDetailFileType = this._PieceDetailFileType,
                    };

                    threadContextsList.Add(threadContext2);
                    ThreadSplitTable threadSplitTable = new ThreadSplitTable();
                    threadSplitTable.DoWork(threadContext2);

                    // Skipped when the version has no HDR table, so HDR is then simply not split.
                    retVal &= LogWorkerThreadMessages(threadContextsList);
                }
            }
            catch (System.Exception ex)
            {
                string strLogMsg = daltebex.Helpers.Misc.Log.BuildLogMsg("Error", "Errors occurred.", debugLogCommentString, ex);
                LogMessageProcessError(strLogMsg, debugLogCommentString);
                retVal = false;
            }
            return retVal;
        }
        
        /// <summary>
        /// Sets CommonSplitName from the JobNumber of the HDR row with HistorySeqNumber '9999' when
        /// the job-number naming option is on, prefixed with the file set name and "_" when the
        /// original-file-name option is also on; for example, "ABC" and " j12 " give "ABC_J12".
        /// With only the original-file-name option it uses the file set name. With neither option,
        /// no matching row, or a query error, CommonSplitName keeps its current value.
        /// </summary>
        private void BuildCommonSplitName()
        {
            if (NamingOptionUseJobNumber)
            {
                SqlCommand cmdMasterLevel = new SqlCommand();
                SqlConnection connMasterLevel = new SqlConnection();
                try
                {
                    connMasterLevel.ConnectionString = _mdDBConnectionString;
                    connMasterLevel.Open();

                    // Only the row with HistorySeqNumber '9999' is read.
                    cmdMasterLevel.CommandText = "Select JobNumber FROM " + MDFiles.HDR.ToString() + " WHERE HistorySeqNumber='9999'";
                    cmdMasterLevel.Connection = connMasterLevel;
                    cmdMasterLevel.CommandTimeout = 600;
                    using (IDataReader reader = cmdMasterLevel.ExecuteReader())
                    {
                        int ctr = 0;
                        while (reader.Read())
                        {
                            ctr++;
                            if (NamingOptionUseOriginalFileName)
                            {
                                // format jobNumber for filename compat
                                CommonSplitName =
                                    MDFileSetName + @"_" + Convert.ToString(reader[0]).ToUpper().Trim();
                                break;
                            }
                            CommonSplitName = Convert.ToString(reader[0]).ToUpper().Trim();
                            // Only the first matching row is used.
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is only a warning, and the split goes on with the existing name.
                    LogMessageProcessWarning("Threw Exception: " + StringHelpers.GetExceptionMessage(ex), "BuildCommonSplitName");
                }
                finally
                {
                    connMasterLevel.Close();
                    connMasterLevel.Dispose();
                    cmdMasterLevel.Dispose();
                }

            }
            else if (NamingOptionUseOriginalFileName)
            {
                CommonSplitName = MDFileSetName;
            }
        }

        /// <summary>
        /// Runs the post-split step on the main split output folder and then, only when that
        /// succeeded and a non-auto work folder is set, on the non-auto folder. The second run gets
        /// its own separately initialized table list.
        /// </summary>
        private bool SplitMailDatFilesPostProcess()
        {
            bool retVal = true;
            // Sets the current step before the work so the duration log and any messages name it.
            _CurrentStep = ImportManagerSteps.GenerateAdditionalFiles;
            DateTime startTime = DateTime.Now;

            List<MailDatTableImportBase> mdTablesList = GetTablesForVersionInitialized(MDVersion, base.DBName);

            retVal = SplitMailDatFilesPostProcessCommon(mdTablesList, _mdWorkPathOutputFlatFiles);

            if (retVal && !String.IsNullOrEmpty(_mdWorkPathOutputFlatFilesNonAuto))
            {
                List<MailDatTableImportBase> mdTablesList2 = GetTablesForVersionInitialized(MDVersion, base.DBName);
                retVal = SplitMailDatFilesPostProcessCommon(mdTablesList2, _mdWorkPathOutputFlatFilesNonAuto);

            }
            // Logs the step result and elapsed seconds for the original job ID.
            base.LogMessageInfo(_CurrentStep.ToString() + " " + TimeHelpers.FinishedNowMsg(retVal) + " for JobID " +
                            MDJobIDOriginal + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - startTime), startTime);
            return retVal;
        }

        /// <summary>
        /// Finds the CSM, CQT and SEG table objects, lists the split HDR files in splitFilesPath,
        /// and runs one worker per HDR file in parallel. All workers share the same three table
        /// objects. Returns false when a table is missing, no HDR file is found, or the worker
        /// messages report failure.
        /// </summary>
        private bool SplitMailDatFilesPostProcessCommon(List<MailDatTableImportBase> mdTablesList, string splitFilesPath)
        {
            bool retVal = true;

            List<MDWorkerThreadContextBase> threadContextsList = new List<MDWorkerThreadContextBase>();

            MailDatTableImportBase tableCSM = null;
            MailDatTableImportBase tableCQT = null;
            MailDatTableImportBase tableSEG = null;

            foreach (MailDatTableImportBase mdTable in mdTablesList)
            {
                if (mdTable.TableNameType == MDFiles.CSM)
                {
                    tableCSM = mdTable;
                }
                else if (mdTable.TableNameType == MDFiles.CQT)
                {
                    tableCQT = mdTable;
                }
                else if (mdTable.TableNameType == MDFiles.SEG)
                {
                    tableSEG = mdTable;
                }
            }

            // All three tables are required; if any is missing the loop below does not run.
            if (tableCSM == null || tableCQT == null || tableSEG == null)
            {
                LogMessageProcessError("Table objects not initialized properly.", "SplitMailDatFilesPostProcessCommon");
                retVal = false;
            }

            // Each split HDR file in the folder stands for one split output file set.
            string[] splitFilesPathFilesList = Directory.GetFiles(splitFilesPath, "*.hdr");

            if (retVal && splitFilesPathFilesList.Length == 0)
            {
                LogMessageProcessError("No Split HDR Files were found.", "SplitMailDatFilesPostProcessCommon");
                retVal = false;
            }

            if (retVal) // then loop
            {
                // One worker per split HDR file; each gets its own context but the same table
                // objects and settings.
                Parallel.ForEach<string>(splitFilesPathFilesList, postSplitHDRFullName =>
                {
                    ThreadContextMDGeneratePostSplitOutputFiles threadContext = new ThreadContextMDGeneratePostSplitOutputFiles(MsgLogger)
                    {
                        DBFileName = postSplitHDRFullName,
                        ConnStrInUse = this._mdDBConnectionString,
                        DBName = DBName,
                        LineTerminators = LineTerminators,
                        MDFileSetName = MDFileSetName,
                        MDSplitTransientOutputPath = splitFilesPath,
                        AuditLevel = _AuditLevel,
                        GenerateJDF = _GenerateJDF,
                        MailDatVersionString = MDVersion.ToString(),
                        CreateExecInfo = base._GenerateExecInfo,
                        WeekEndingDate = base._mdJOBWeekEndingDate,
                        Enable5x4PPP = _mdOptions.Enable5x4PPP,
                        Enable5x4DNDPPP = _mdOptions.Enable5x4PPP_DND,
                        Enable5x4GEOPPP = _mdOptions.Enable5x4PPP_GEODIST,
                        MDCombinedComponents = _mdOptions.MDCombinedComponents,
                        DBDataFileType = _DBDataFileType,
                        SoftwareName = _SoftwareName,
                        SoftwareVersion = _SoftwareVersion,
                        // table objects dynamically created on worker thread
                        tableCSM = tableCSM,
                        tableCQT = tableCQT,
                        tableSEG = tableSEG,
                        PieceDetailFileType = _PieceDetailFileType,
                        ImbDatabaseEnum = _mdOptions.ImbDatabaseEnum,
                    };

                    // Locked because List<T> is not safe for concurrent adds.
                    lock (threadContextsList)
                    {
                        threadContextsList.Add(threadContext);
                    }

                    // The worker class depends on the data file type: FileConnStream uses the XML
                    // stream worker, and every other type uses the multi-zip worker.
                    if (_DBDataFileType == MailDatDataFilesType.FileConnStream)
                    {
                        ThreadMDGeneratePostSplitOutputFilesFromXMLStream threadSplitPostProcessCheckFileHelper =
                            new ThreadMDGeneratePostSplitOutputFilesFromXMLStream();
                        threadSplitPostProcessCheckFileHelper.DoWork(threadContext);
                    }
                    else
                    {
                        ThreadMDGeneratePostSplitOutputFilesFromZipMulti threadSplitPostProcessCheckFileHelper = new ThreadMDGeneratePostSplitOutputFilesFromZipMulti();
                        threadSplitPostProcessCheckFileHelper.DoWork(threadContext);
                    }
                });
                // Logged after all HDR files are done; &= keeps any earlier failure.
                retVal &= LogWorkerThreadMessages(threadContextsList);
            }
            // Clears the audit process comment on every path.
            _Auditing.ProcessComment = string.Empty;

            return retVal;
        }

        /// <summary>
        /// Counts CSM rows whose ContainerType is any pallet type from MDSqlQueries and whose
        /// SiblingFlag is not 'Y'; under standard SQL comparison rules, rows with a NULL
        /// SiblingFlag are not counted either. Returns 0 on a database error, which the pallet
        /// split case treats as nothing to split.
        /// </summary>
        private int GetNumCSMPalletContainers()
        {
            int retVal = 0;
            try
            {
                DbHelperInstance dbTemp = new daltebex.Helpers.Data.DbHelperInstance(this._mdDBConnectionString, String.Empty);
                string sqlCSMPalletsContainersCount = "FROM CSM where ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + " and SiblingFlag<>'Y'";
                retVal = dbTemp.GetRecordCount(sqlCSMPalletsContainersCount);
            }
            catch (System.Exception ex)
            {
                string logEntryString = DBName + @" database error occurred. " +
                    StringHelpers.GetExceptionMessage(ex);
                LogMessageProcessError(logEntryString, "GetNumCSMPalletContainers");
            }
            return retVal;
        }

        #endregion
    }
}
