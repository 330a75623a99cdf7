/*
 * Imports one scan-data file per call into the TMS tables through an Entity Framework context.
 * ImportFile copies the configuration into fields, checks the paths, works out a date of mailing,
 * loads the TMSSource row and the table schemas, and then dispatches on SourceID to one of four
 * import methods. Each import method reads its scans, looks up matching IMBM entities, builds a
 * single header plus job and container or tray records in local lists, and ends with one SaveData
 * call. Fields such as _CurrentStep, _tmsConfigOptions, _carterIMSAFileCreationDate and
 * _ErrorsWarningsCollection carry state between these steps, so the import methods depend on
 * ImportFile having set them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using daltebex.DABOEF.Helpers;
using HtmlDoc = HtmlAgilityPack.HtmlDocument;
using NLog;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Data;
using daltebex.MsgX;
using System.Data.SqlClient;


namespace daltebex.DABOEF.TMS
{
    public partial class Manager
    {
        /// <summary>
        /// Supplies both the Entity Framework connection string used for _dbContext and the plain
        /// SQL connection string that GetDBTableSchemas uses.
        /// </summary>
        private DbHelperInstance _dbHelperInst;
        /// <summary>
        /// One context shared by every import on this instance; ImportFile attaches the TMSSource
        /// row to it and each import method finishes with SaveData.
        /// </summary>
        private wbDBEntities _dbContext;
        /// <summary>
        /// Collects timing text through AddToStopWatch; ResetContent empties it and ImportFile does
        /// not, so text from successive imports accumulates until a reset.
        /// </summary>
        private StringBuilder _StopWatch = new StringBuilder();
        /// <summary>
        /// Current stage of the run; StoreIMCLRecordNotMatched writes its name into each import
        /// error, so it has to be set before records are stored.
        /// </summary>
        private TMSImportSteps _CurrentStep;
        private string _PathSource = string.Empty;
        private string _PathComplete = string.Empty;
        private string _NameSourceFile = string.Empty;
        /// <summary>
        /// Emptied at the start of each ImportFile and by ResetContent; unmatched records add their
        /// errors here as well as to the TMSErrors list.
        /// </summary>
        private volatile TMSImportErrors _ErrorsWarningsCollection;
        /// <summary>
        /// Default only; the constructor replaces it with its dbName argument.
        /// </summary>
        private string _dbName = "wbDB";
        private string _dbServerInstance = string.Empty;
        private List<SqlDBTableSchema> _dbTableSchemasList = new List<SqlDBTableSchema>();
        /// <summary>
        /// Set by ImportFile and read by the date helpers and import methods, which therefore
        /// depend on ImportFile having run first.
        /// </summary>
        private TMSImportConfig _tmsConfigOptions;   // Configuration options for the requested TMS Main process.
        private int _SourceID = 0;
        /// <summary>
        /// Scan dates at or before this value count as unusable, and the import loops then fall
        /// back to the oldest scan date. Day and month are both 1, so day-month ordering in the
        /// culture does not change the value.
        /// </summary>
        private readonly DateTime _minValidScanDateTime = Convert.ToDateTime("01-01-2000 00:00");
        /// <summary>
        /// Date of mailing used when DateOfMailingSource is non-zero; GetDateFromFileName sets it
        /// for setting 2 and GetCarterIMSAFileCreationDate for setting 1. For any other non-zero
        /// setting it keeps the value it already had, which starts as the construction time.
        /// </summary>
        private DateTime _carterIMSAFileCreationDate = DateTime.Now;
        /// <summary>
        /// Audit entry filled in by AuditProlog and AuditEpilog, which assign its members directly
        /// on this field.
        /// </summary>
        private AuditStruct _Auditing;
        private object _Locker = new object();
        /// <summary>
        /// ClaSysID of the single shared job that collects every unmatched WBI scan.
        /// </summary>
        private const int _CatchAllClaSysID = 0;
        /// <summary>
        /// Keyed by string; ResetContent clears it, ImportFile does not.
        /// </summary>
        Dictionary<string, MLOCRBarcodeClaSysID> _mlocrBarcodeClaSysIDsMap = new Dictionary<string, MLOCRBarcodeClaSysID>();
        private TMSContCoPal _aZeroRecordTMSContCoPal;
        private TMSContJob _aZeroRecordTMSContJob;
        /// <summary>
        /// Bounds of the scan times for the current file; the oldest date is the fallback date of
        /// mailing for rows with no usable timestamp.
        /// </summary>
        private DateTime _trayScanDateTimeNewest;
        private DateTime _trayScanDateTimeOldest;




        /// <summary>
        /// Constructor for the TMS Manager
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="dbName"></param>
        /// <param name="serverInstance"></param>
        public Manager(string modelName, string dbName, string serverInstance)
        {
            // Sets up the helper, the Entity Framework context and an empty error collection; the
            // file-specific fields stay empty until ImportFile fills them.
            _CurrentStep = TMSImportSteps.Initialize;
            _dbName = dbName;
            _dbHelperInst = new DbHelperInstance(serverInstance, dbName, modelName, false);
            _dbServerInstance = serverInstance;

            // Get entity framework context.
            _dbContext = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder(modelName, dbName));
            // Initialize the error collection.
            _ErrorsWarningsCollection = new TMSImportErrors();
        }

        #region Public Methods
        /// <summary>
        /// Determines the import operation to perform based on SourceID.
        /// Each operation retrieves and imports the legacy data to the new common tables.
        /// </summary>
        /// <param name="configOptions"></param>
        public bool ImportFile(TMSImportConfig configOptions)
        {
            // Returns true only if the paths, the file, the source row, the SourceID dispatch and
            // the chosen import all succeed. The epilogue at the end runs whether or not these
            // steps succeeded, so configuration and timing are logged for failed runs too.
            _CurrentStep = TMSImportSteps.Initialize;
            DateTime ProcessStartTime = DateTime.Now;
            bool errorFree = true;
            string currentFullSourceFileName = Path.Combine(configOptions.PathSource, configOptions.SourceFileName);

            // Save configuration options to globals to use during process run.
            this._tmsConfigOptions = configOptions;

            // Copied to fields so helpers such as RunProcessEpilogue and ResetContent work from
            // the same values as the import.
            _PathSource = configOptions.PathSource;
            _PathComplete = configOptions.PathComplete;
            _NameSourceFile = configOptions.SourceFileName;
            _SourceID = configOptions.SourceID;

            // Reset here so each file starts counting unmatched trays from zero.
            _tmsConfigOptions.UnmatchedTrayCount = 0;

            // Clear the errors
            _ErrorsWarningsCollection.ResetContent();


            // Perform initialization unique to this process.
            RunProcessPrologue(configOptions, "ImportFile");

            // Validate the paths and source file.
            if(errorFree && !Directory.Exists(configOptions.PathSource))
            {
				LogMessageError(configOptions.PathSource + " does not exist.");
				errorFree = false; //invalid path
			}
			// Each check is skipped once an earlier one has failed, so only the first missing path
			// or file is logged.
			if(errorFree && !Directory.Exists(configOptions.PathComplete))
			{
				LogMessageError(configOptions.PathComplete + " does not exist.");
				errorFree = false; //invalid path
			}
			if(errorFree && !File.Exists(currentFullSourceFileName))
			{
				LogMessageError(currentFullSourceFileName + " does not exist.");
				errorFree = false; //invalid path
			}

            if (errorFree)
            {
                // Setting 0 leaves the date to per-scan timestamps inside the import methods; 1
                // and 2 fix one date for the whole file in _carterIMSAFileCreationDate; any other
                // value does neither.
                int dateOfMailingSource = configOptions.DateOfMailingSource;

                if (dateOfMailingSource == 2)
                {
                    GetDateFromFileName();
                }
                else if (dateOfMailingSource == 1)
                {
                    GetCarterIMSAFileCreationDate();
                }

                // Get the Source
                TMSSource currentTMSSource = _dbContext.TMSSources.Where(s => s.SourceID == configOptions.SourceID).FirstOrDefault();
                // A missing row stops the import, but the steps below that are not guarded by
                // errorFree still run.
                if (currentTMSSource == null)
                {
                    LogMessageError(string.Format("SourceID = {0}{1}not found.", configOptions.SourceID, " "));
                    errorFree = false; //invalid config_options
                }
                else
                {
                    _dbContext.Attach(currentTMSSource);
                }

                // From here on, errors are tagged with the ImportFile step until an import method
                // sets its own.
                _CurrentStep = TMSImportSteps.ImportFile;

                // Runs even when the source row was not found; it reloads the schemas for
                // TMSContCoPal, TMSContJob and TMSTray on every call.
                GetDBTableSchemas();
                // currentTMSSource is non-null whenever this is true, so no import method receives
                // a null source.
                if (errorFree)
                {
                    // SourceID values 1, 2, 3 and 5 have import methods; 4 and any other value are
                    // logged as invalid and make the result false.
                    switch (configOptions.SourceID)
                    {
                        case 1:
                            errorFree = ImportWBIScanData(currentTMSSource);
                            break;
                        case 2:
                            errorFree = ImportCarterXMLDefaultData(currentTMSSource);
                            break;
                        case 3:
                            errorFree = ImportCarterXML10DigitMLOCRData(currentTMSSource);
                            break;
                        case 5:
                            errorFree = ImportCapstoneXMLStdMLOCRData(currentTMSSource);
                            break;
                        default:
                            LogMessageError(string.Format("SourceID = {0}{1}not valid.", configOptions.SourceID, " "));
                            errorFree = false; //invalid config_options
                            break;
                    }
                }
            }
            // errorFree here is the import method's result when one ran, otherwise the result of
            // the first failed check.
            RunProcessEpilogue(configOptions, "ImportFile", errorFree, ProcessStartTime);
            return errorFree;
        }

        /// <summary>
        /// Reads a MM-dd-yyyy date at the 1-based DateStartPosition of the source file name. The
        /// length test asks for DateStartPosition + 9 characters: with DateStartPosition 6 the name
        /// needs at least 15 characters and Substring(5, 10) takes characters 6 to 15. A name that
        /// is too short logs an error and uses the current time; a DateStartPosition below 1 makes
        /// Substring throw, and ImportFile has no catch around this call.
        /// </summary>
        private void GetDateFromFileName()
        {
            //datetime               
            DateTime dateOfMailing = DateTime.Now;
            //current file name
            if (_tmsConfigOptions.SourceFileName.Length < _tmsConfigOptions.DateStartPosition + 9)
            {
                _carterIMSAFileCreationDate = dateOfMailing;
                LogMessageError(string.Format("Source file name '{0}' does not contain the date in expected format 'MM-DD-YYYY' and from '{1}' position", _tmsConfigOptions.SourceFileName, _tmsConfigOptions.DateStartPosition));
                return;
            }
            string dateToCheck = _tmsConfigOptions.SourceFileName.Substring(_tmsConfigOptions.DateStartPosition - 1, 10);
            if (!String.IsNullOrEmpty(dateToCheck) && !DateTime.TryParseExact(dateToCheck, "MM-dd-yyyy", new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out dateOfMailing))
            {
                // TryParseExact sets the out value to DateTime.MinValue on failure, so it is
                // replaced with the current time here, without a log entry.
                dateOfMailing = DateTime.Now;
            }

            _carterIMSAFileCreationDate = dateOfMailing;
        }

        /// <summary>
        /// Takes the first run of six digits in the file name and reads it as yyMMdd. With a longer
        /// run of digits only its first six are used. With no six-digit run, Match yields an empty
        /// value, the parse is skipped and the current time stays in place.
        /// </summary>
        private void GetCarterIMSAFileCreationDate()
        {
            //datetime               
            DateTime dateOfMailing = DateTime.Now;
            //current file name                                  
            Regex regexPattern = new Regex(@"\d{6}");
            string dateToCheck = regexPattern.Match(_tmsConfigOptions.SourceFileName).Groups[0].Value;
            if (!String.IsNullOrEmpty(dateToCheck) && !DateTime.TryParseExact(dateToCheck, "yyMMdd", new System.Globalization.CultureInfo("en-US"), System.Globalization.DateTimeStyles.None, out dateOfMailing))
            {
                // A six-digit run that is not a valid yyMMdd date leaves MinValue in the out
                // value, so the current time is put back.
                dateOfMailing = DateTime.Now;
            }

            _carterIMSAFileCreationDate = dateOfMailing;
        }

        /// <summary>
        /// Clears the per-file state: errors, the MLOCR barcode map, file names and paths, source
        /// ID and the stopwatch text. The configuration, schemas, date fields and database context
        /// are left as they are.
        /// </summary>
        public void ResetContent()
        {
            _ErrorsWarningsCollection.ResetContent();
            _mlocrBarcodeClaSysIDsMap.Clear();

            _NameSourceFile = "";
            _PathComplete = "";
            _PathSource = "";
            _SourceID = 0;

            // Remove(0, Length) empties the builder in place rather than creating a new one.
            _StopWatch.Remove(0, _StopWatch.Length);

        }


        #endregion

        #region Utility Methods

        /// <summary>
        /// Get the cached db table schema's.
        /// </summary>
        private void GetDBTableSchemas()
        {
            // Fetches the schemas through the plain SQL connection string, not the Entity
            // Framework one, and passes LogMessage so the helper can log through this class. The
            // result replaces the list from any earlier call.
            SqlDBHelper dbHelper = new SqlDBHelper();

            // Specify tables to retrieve schema for.
            List<string> schemaTables = new List<string> { "TMSContCoPal", "TMSContJob", "TMSTray" };

            _dbTableSchemasList = dbHelper.GetTableSchemas(schemaTables, _dbHelperInst.SQLConnectionStringBuilder(_dbName), LogMessage);
        }

        /// <summary>
        /// Writes the start time to the stopwatch and logs the DLL version; it always returns true.
        /// </summary>
        private bool RunProcessPrologue(TMSImportConfig configOptions, string processName)
        {
            bool errorFree = true;

            // Update the stopwatch
            AddToStopWatch("TMS " + processName + " Started @ " + DateTime.Now.ToLongTimeString());

            //Call to dll method to log the version
            LogDllVersion();

            return errorFree;
        }
        /// <summary>
        /// Logs the configuration first, which switches _CurrentStep to ProcessEpilogue, then
        /// appends a finish message with the file name and the seconds elapsed since
        /// processStartTime.
        /// </summary>
        private void RunProcessEpilogue(TMSImportConfig configOptions, string processName, bool errorFree, DateTime processStartTime)
        {
            LogConfigSettings(configOptions, processName);

            string message = "TMS " + processName + " " + TimeHelpers.FinishedNowMsg(errorFree);

            AddToStopWatch(message + " for file "+ _NameSourceFile +". " + TimeHelpers.DurationInSeconds(DateTime.Now - processStartTime), processStartTime);
        }

        private void LogConfigSettings(TMSImportConfig configOptions, string processName)
        {
            // Anything logged or recorded after this point carries the epilogue step.
            _CurrentStep = TMSImportSteps.ProcessEpilogue;

            this.LogMessageInfo(processName + " Configuration Settings:", false);
            this.LogMessageInfo(string.Format("MailingJobCutOffTime={0}", configOptions.MailingJobCutOffTime), false);
            this.LogMessageInfo(string.Format("MailingJobDateType={0}", configOptions.MailingJobDateType), false);
            this.LogMessageInfo(string.Format("NumDaysToKeepLoggedMessageData={0}", configOptions.NumDaysToKeepLoggedMessageData), false);
            this.LogMessageInfo(string.Format("OnFailureEMail={0}", configOptions.OnFailureEMail), false);
            this.LogMessageInfo(string.Format("OnSuccessEMail={0}", configOptions.OnSuccessEMail), false);
            this.LogMessageInfo("PathComplete=" + configOptions.PathComplete, false);
            this.LogMessageInfo("PathSource=" + configOptions.PathSource, false);
            this.LogMessageInfo("SourceFileName=" + configOptions.SourceFileName, false);
            this.LogMessageInfo(string.Format("SourceID={0}", configOptions.SourceID), false);
            this.LogMessageInfo(string.Format("PopulateDateOfMailingFromCarterIMSAFile={0}", configOptions.PopulateDateOfMailingFromCarterIMSAFile), false);
        }

        /// <summary>
        /// Starts a fresh audit entry: Clear runs before the name, status and start time are set.
        /// </summary>
        private void AuditProlog(string processName, AuditStatus processStatus, DateTime? dateTimeProcessStart)
        {
            _Auditing.Clear();
            _Auditing.ProcessName = processName;
            _Auditing.ProcessStatus = processStatus;
            _Auditing.DateTimeProcessStart = dateTimeProcessStart;
        }

        /// <summary>
        /// A successful run with an empty comment gets Completed, and any non-empty comment is
        /// stored as given. A failed run with an empty comment keeps whatever comment the entry
        /// already held.
        /// </summary>
        private void AuditEpilog(string processComment, AuditStatus processStatus, DateTime? dateTimeProcessEnd)
        {
            if ((processStatus == AuditStatus.SuccessfullyCompleted) && (string.IsNullOrEmpty(processComment)))
            {
                _Auditing.ProcessComment = "Completed";
            }
            else if (!string.IsNullOrEmpty(processComment))
            {
                _Auditing.ProcessComment = processComment;
            }

            _Auditing.ProcessStatus = processStatus;
            _Auditing.DateTimeProcessEnd = dateTimeProcessEnd;
        }
        #endregion

        #region Import Methods
        /// <summary>
        /// Imports the legacy data to the new common tables.
        /// </summary>
        /// <param name="tmsSource">The TMS source.</param>
        /// <returns></returns>
        private bool ImportWBIScanData(TMSSource tmsSource)
        {
            // Builds one TMSH header, one TMSJob per distinct ClaSysID and one TMSContJob per
            // scan, then calls SaveData once. Any exception, including one from reading the scans,
            // is logged, the result becomes false and SaveData is not called.
            bool errorFree = true;
            DateTime ProcessStartTime = DateTime.Now;
            DateTime startTime = DateTime.Now;
            int jobNum = 0;
           
            TMSH tmsHeader = null;
            List<TMSJob> tmsJobsList = new List<TMSJob>(); // To hold records to write to the TMSJobs table.
            List<TMSContJob> tmsContainerJobsList = new List<TMSContJob>(); // To hold records to write to the TMSContainerJobs table.
            List<TMSError> tmsErrorsList = new List<TMSError>(); // To hold records to write to the TMSErrors table.

            _CurrentStep = TMSImportSteps.ImportWBIScanData;
            try
            {
                List<WBIScanData> wbiScans = ReadWBIScanData();

                // Retrieve the matching entities.
                List<IMBM> imbmJobList = GetIMCLEntitiesForWBIScans(wbiScans);
                // The matching entities and scan time bounds are gathered before the empty check
                // below, so these calls also run for an empty file.
                StoreOldestNewestWBIScanTimes(wbiScans);


                // An empty file is an error and no header is created.
                if (errorFree && wbiScans.Count == 0)
                {
                    LogMessageError(GeneralResources.ErrorDataSource + " No scan data found.");
                    errorFree = false; //data source is empty or is incorrect, so false
                }

                if (errorFree)
                {
                    // With DateOfMailingSource 0 the header starts at today and is lowered in the
                    // loop to the earliest row date; otherwise the header and every row use
                    // _carterIMSAFileCreationDate as it stands, including any time of day it
                    // carries.
                    DateTime DOMExtractedFromSource = DateTime.Now;

                    if (_tmsConfigOptions.DateOfMailingSource == 0)
                    {
                        // Starting at _minValidScanDateTime means a first row without a timestamp
                        // falls back to the oldest scan date.
                        DOMExtractedFromSource = _minValidScanDateTime;
                        tmsHeader = CreateTMSH(tmsSource, DateTime.Today.Date);
                    }
                    else
                    {
                        DOMExtractedFromSource = _carterIMSAFileCreationDate;
                        tmsHeader = CreateTMSH(tmsSource, DOMExtractedFromSource);
                    }
                    foreach (WBIScanData containerScan in wbiScans)
                    {
                        DateTime rowStartTime = DateTime.Now;

                        if (_tmsConfigOptions.DateOfMailingSource == 0)
                        {
                            // A null timestamp skips the parse, so the row reuses the date left by
                            // the previous row. A failed parse leaves MinValue, which is not above
                            // _minValidScanDateTime and so also falls back to the oldest scan
                            // date.
                            if (containerScan.DateTimeScan != null)
                            {
                                DateTime.TryParse(containerScan.DateTimeScan.ToString(), out DOMExtractedFromSource);
                            }
                            // Example: rows stamped yesterday at 14:30 and two days ago at 09:00
                            // give row dates at midnight of those days, and the header, which
                            // started at today, ends at midnight two days ago.
                            DOMExtractedFromSource = DOMExtractedFromSource > _minValidScanDateTime ? DOMExtractedFromSource.Date : _trayScanDateTimeOldest.Date;
                            if (tmsHeader.DateOfMailing > DOMExtractedFromSource)
                            {
                                tmsHeader.DateOfMailing = DOMExtractedFromSource;
                            }
                        }

                        // jobNum counts rows from 1 and is the row number written into import
                        // errors.
                        jobNum = jobNum + 1;
                        // Linear search for each scan, so n scans against m entities cost up to n
                        // times m comparisons; if several entities share a barcode, the first one
                        // in the list is used.
                        IMBM imCL = imbmJobList.Find(i => i.IMB24Barcode == containerScan.IMB24Barcode);

                        if (imCL != null)
                        {
                            StoreIMCLRecordMatched(tmsHeader, imCL, containerScan, DOMExtractedFromSource, ref tmsJobsList, ref tmsContainerJobsList);
                        }
                        else  // No match
                        {
                            // An unmatched scan marks the whole header ImportFailed and is filed
                            // under the catch-all job.
                            StoreIMCLRecordNotMatched(tmsHeader, containerScan, DOMExtractedFromSource, jobNum, ref tmsJobsList, ref tmsContainerJobsList, ref tmsErrorsList);
                        }

                    } // End of Foreach loop -- looping through the container scans.

                    // Indicate we are importing the header, jobs and container jobs.
                    SetImportTMSHProcessStatus(tmsHeader);
                    // The header status passed here is the one left by SetImportTMSHProcessStatus;
                    // before that call StoreIMCLRecordNotMatched had set it to ImportFailed if any
                    // row was unmatched.
                    SetImportTMSJobProcessStatus(tmsJobsList, tmsHeader.ProcessStatus);
                    SetImportTMSContJobProcessStatus(tmsContainerJobsList, tmsHeader.ProcessStatus);

                    // Save the new records to the appropriate tables.
                    errorFree = SaveData(true);
                }
            }
            catch (Exception ex)
            {
                // Failures from reading, matching or saving all land here and make the import
                // return false.
                LogMessageError(ex.GetExceptionMessage());
                errorFree = false; //exception on JobList return object
            }
            // Logged whether the import succeeded or failed, with the seconds elapsed since
            // startTime.
            LogMessageInfo("ImportWBIScanData " + TimeHelpers.FinishedNowMsg(errorFree) + ". " + TimeHelpers.DurationInSecondsNowMsg(startTime), startTime);

            return errorFree;
        }

       

        /// <summary>
        /// Same flow as ImportWBIScanData for Carter XML tray records: scans are matched on
        /// ITB_barcode, and each row goes to StoreIMTLRecordMatched or StoreIMTLRecordNotMatched
        /// with the job, TMSContCoPal, TMSTray and error lists.
        /// </summary>
        private bool ImportCarterXMLDefaultData(TMSSource tmsSource)
        {
            bool errorFree = true;
            DateTime ProcessStartTime = DateTime.Now;
            DateTime startTime = DateTime.Now;
            int jobNum = 0;

            TMSH tmsHeader = null;
            List<TMSJob> tmsJobsList = new List<TMSJob>(); // To hold records to write to the TMSJobs table.
            List<TMSContCoPal> tmsContCoPalList = new List<TMSContCoPal>(); // To hold records to write to the TMSContCoPal table.
            List<TMSTray> tmsTrayList = new List<TMSTray>(); // To hold records to write to the TMSTray table.
            List<TMSError> tmsErrorsList = new List<TMSError>(); // To hold records to write to the TMSErrors table.

            _CurrentStep = TMSImportSteps.ImportCarterXMLDefaultData;
            try
            {
                List<CarterXMLData.TrayRecords> trayRecords = ReadCarterData();

                // As in the WBI import, the lookup and scan time bounds run before the empty
                // check.
                List<IMBM> imbmTrayList = GetIMTLEntitiesForCarterScans(trayRecords);
                StoreOldestNewestCarterScanTime(trayRecords);

                // An empty tray list is logged as a missing required value and stops the import
                // before a header exists.
                if (trayRecords.Count == 0)
                {
                    errorFree = false; //trayList has no rows
                    LogMessageError(GeneralResources.ErrorMissingValueRequired + " TrayRecord.");
                }

                if (errorFree)
                {
                    // Starting at _minValidScanDateTime sends a first row without a timestamp to
                    // the oldest scan date, as in ImportWBIScanData.
                    DateTime DOMExtractedFromSource = _minValidScanDateTime;
                    if (_tmsConfigOptions.DateOfMailingSource == 0)
                    {
                        DOMExtractedFromSource = _minValidScanDateTime;
                        tmsHeader = CreateTMSH(tmsSource, DateTime.Today.Date);
                    }
                    else
                    {
                        DOMExtractedFromSource = _carterIMSAFileCreationDate;
                        tmsHeader = CreateTMSH(tmsSource, DOMExtractedFromSource);
                    }
                    foreach (CarterXMLData.TrayRecords trayScan in trayRecords)
                    {
                        DateTime rowStartTime = DateTime.Now;

                        if (_tmsConfigOptions.DateOfMailingSource == 0)
                        {
                            // A null Time_Stamp reuses the previous row's date; an unparsable one
                            // leaves MinValue and falls back to the oldest scan date.
                            if (trayScan.TrayInfo.Time_Stamp != null)
                            {
                                DateTime.TryParse(trayScan.TrayInfo.Time_Stamp.ToString(), out DOMExtractedFromSource);
                            }
                            DOMExtractedFromSource = DOMExtractedFromSource > _minValidScanDateTime ? DOMExtractedFromSource.Date : _trayScanDateTimeOldest.Date;
                            if (tmsHeader.DateOfMailing > DOMExtractedFromSource)
                            {
                                tmsHeader.DateOfMailing = DOMExtractedFromSource;
                            }
                        }
                        jobNum = jobNum + 1;
                        
                        // The tray barcode in ITB_barcode is compared with each entity's
                        // IMB24Barcode.
                        IMBM imTrayRecord = imbmTrayList.Find(i => i.IMB24Barcode == trayScan.ITB_barcode);
                        if (imTrayRecord != null)
                        {
                            StoreIMTLRecordMatched(tmsHeader, imTrayRecord, trayScan, DOMExtractedFromSource, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList, ref tmsErrorsList, jobNum);
                        }
                        else // No match
                        {
                            // The cast gives the null a string type for overload resolution; the
                            // 10-digit and Capstone imports pass Unknown in this position instead.
                            StoreIMTLRecordNotMatched(tmsHeader, (string)null, trayScan, DOMExtractedFromSource, jobNum, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList, ref tmsErrorsList);
                        }
                    } // End of Foreach loop

                    // Indicate we are importing the header and jobs. Import failed will be set at the record level.
                    SetImportTMSHProcessStatus(tmsHeader);
                    // Jobs, containers or pallets and trays all receive the header's status as
                    // left by SetImportTMSHProcessStatus.
                    SetImportTMSJobProcessStatus(tmsJobsList, tmsHeader.ProcessStatus);
                    SetImportTMSContCoPalProcessStatus(tmsContCoPalList, tmsHeader.ProcessStatus);
                    SetImportTMSTrayProcessStatus(tmsTrayList, tmsHeader.ProcessStatus);
                    // Save the new records to the appropriate tables.
                    errorFree = SaveData(true);
                }
            }
            catch (Exception ex)
            {
                LogMessageError(ex.GetExceptionMessage());
                errorFree = false; //exception on JobList return object
            }
            LogMessageInfo("ImportCarterXMLDefaultData " + TimeHelpers.FinishedNowMsg(errorFree) + ". " + TimeHelpers.DurationInSecondsNowMsg(startTime), startTime);

            return errorFree;
        }

        /// <summary>
        /// Extends the Carter default import with MLOCR handling: before the loop it loads ClaSysID
        /// data for 10-digit barcodes and the existing MLOCR barcode entities, and in the loop an
        /// unmatched tray whose barcode yields a 10-digit value goes to StoreMLOCRTrayRecord
        /// instead of the failure path.
        /// </summary>
        private bool ImportCarterXML10DigitMLOCRData(TMSSource tmsSource)
        {
            bool errorFree = true;
            DateTime ProcessStartTime = DateTime.Now;
            DateTime startTime = DateTime.Now;
            string RecordToLog = string.Empty;
            int jobNum = 0;

            TMSH tmsHeader = null;
            List<TMSJob> tmsJobsList = new List<TMSJob>(); // To hold records to write to the TMSJobs table.
            List<TMSContCoPal> tmsContCoPalList = new List<TMSContCoPal>(); // To hold records to write to the TMSContCoPal table.
            List<TMSTray> tmsTrayList = new List<TMSTray>(); // To hold records to write to the TMSTray table.
            List<TMSError> tmsErrorsList = new List<TMSError>(); // To hold records to write to the TMSErrors table.
            List<IMBML> mlocrBarcodesList = null; // To retrieve and hold the MLOCRBarcodes records to write.

            _CurrentStep = TMSImportSteps.ImportCarterXML10DigitMLOCRData;
            try
            {
                List<CarterXMLData.TrayRecords> trayRecords = ReadCarterData();

                List<IMBM> imbmTrayList = GetIMTLEntitiesForCarterScans(trayRecords);
                StoreOldestNewestCarterScanTime(trayRecords);

                if (trayRecords.Count == 0)
                {
                    errorFree = false; //trayList has no rows
                    LogMessageError(GeneralResources.ErrorMissingValueRequired + " TrayRecord.");
                }
                if (errorFree)
                {
                    // A false result from the ClaSysID lookup stops the import before any header
                    // is created; _CurrentStep is set again below so later records carry this
                    // import's step whatever these calls left in it.
                    errorFree = GetClaSysIDDataForMLOCR10DigitBarcodes(trayRecords);
                    mlocrBarcodesList = GetMLOCREntitiesForCarterScans(trayRecords);
                    _CurrentStep = TMSImportSteps.ImportCarterXML10DigitMLOCRData;
                }

                if (errorFree)
                {
                    DateTime DOMExtractedFromSource = _minValidScanDateTime;
                    if (_tmsConfigOptions.DateOfMailingSource == 0)
                    {
                        DOMExtractedFromSource = _minValidScanDateTime;
                        tmsHeader = CreateTMSH(tmsSource, DateTime.Today.Date);
                    }
                    else
                    {
                        DOMExtractedFromSource = _carterIMSAFileCreationDate;
                        tmsHeader = CreateTMSH(tmsSource, DOMExtractedFromSource);
                    }
                    foreach (CarterXMLData.TrayRecords trayScan in trayRecords)
                    {
                        DateTime rowStartTime = DateTime.Now;

                        if (_tmsConfigOptions.DateOfMailingSource == 0)
                        {
                            if (trayScan.TrayInfo.Time_Stamp != null)
                            { 
                                DateTime.TryParse(trayScan.TrayInfo.Time_Stamp.ToString(), out DOMExtractedFromSource);
                            }
                            DOMExtractedFromSource = DOMExtractedFromSource > _minValidScanDateTime ? DOMExtractedFromSource.Date : _trayScanDateTimeOldest.Date;
                            if (tmsHeader.DateOfMailing > DOMExtractedFromSource)
                            {
                                tmsHeader.DateOfMailing = DOMExtractedFromSource;
                            }
                        }
                        jobNum = jobNum + 1;

                        IMBM imTrayRecord = imbmTrayList.Find(i => i.IMB24Barcode == trayScan.ITB_barcode);
                        if (imTrayRecord != null)
                        {
                            StoreIMTLRecordMatched(tmsHeader, imTrayRecord, trayScan, DOMExtractedFromSource, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList, ref tmsErrorsList, jobNum);
                        }
                        else // No match
                        {
                            // An empty result from Get10DigitBarcode sends the tray to the failure
                            // path with the label Unknown.
                            RecordToLog = Get10DigitBarcode(trayScan.ITB_barcode);
                            if (!(String.IsNullOrEmpty(RecordToLog)))
                            {
                                // mlocrBarcodesList is passed by ref, so StoreMLOCRTrayRecord can
                                // add to it or replace it; the error list is passed by value.
                                StoreMLOCRTrayRecord(tmsHeader, RecordToLog, trayScan, DOMExtractedFromSource, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList, tmsErrorsList, ref mlocrBarcodesList, jobNum);
                            }
                            else
                            {
                                StoreIMTLRecordNotMatched(tmsHeader, "Unknown", trayScan, DOMExtractedFromSource, jobNum, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList, ref tmsErrorsList);
                            }
                        }
                    } // End of Foreach loop

                    // Indicate we are importing the header, jobs, conatiners, trays.
                    SetImportTMSHProcessStatus(tmsHeader);
                    SetImportTMSJobProcessStatus(tmsJobsList, tmsHeader.ProcessStatus);
                    SetImportTMSContCoPalProcessStatus(tmsContCoPalList, tmsHeader.ProcessStatus);
                    SetImportTMSTrayProcessStatus(tmsTrayList, tmsHeader.ProcessStatus);
                    // Saving happens only when the ClaSysID lookup and every earlier step
                    // succeeded.
                    errorFree = SaveData(true);
                }
            }
            catch (Exception ex)
            {
			    LogMessageError(ex.GetExceptionMessage());
                errorFree = false; //exception on JobList Return Row
            }
            LogMessageInfo("ImportCarterXML10DigitMLOCRData " + TimeHelpers.FinishedNowMsg(errorFree) + ". " + TimeHelpers.DurationInSecondsNowMsg(startTime), startTime);

            return errorFree;
        }

       
        /// <summary>
        /// Imports Capstone tray records. Unlike the Carter imports it first requires a MailingID
        /// on each record, then derives a string of job ClaSysIDs from the records and uses it to
        /// narrow both the IMBM tray lookup and the MLOCR lookups.
        /// </summary>
        private bool ImportCapstoneXMLStdMLOCRData(TMSSource tmsSource)
        {
            bool errorFree = true;
            DateTime ProcessStartTime = DateTime.Now;
            DateTime startTime = DateTime.Now;
            string RecordToLog = string.Empty;
            int jobNum = 0;

            // To hold records to write to the tables.
            TMSH tmsHeader = null;
            List<TMSJob> tmsJobsList = new List<TMSJob>(); 
            List<TMSContCoPal> tmsContCoPalList = new List<TMSContCoPal>(); 
            List<TMSTray> tmsTrayList = new List<TMSTray>(); 
            List<TMSError> tmsErrorsList = new List<TMSError>(); 

            List<IMBM> imbmTrayList = null;
            List<IMBML> mlocrBarcodesList = null; // To retrieve and hold the MLOCRBarcodes records to write.

            _CurrentStep = TMSImportSteps.ImportCapstoneXMLStdMLOCRData;

            try
            {
                List<CapstoneTrayRecord> trayRecords = ReadCapstoneData();

                IEnumerable<CapstoneTrayRecord> recordsWithoutMailingID = trayRecords.Where(z => String.IsNullOrEmpty(z.TrayInfo.MailingID));
                // Any record without a MailingID throws; the catch below logs the message, which
                // lists those records' ITB barcodes joined by commas, and the import returns false
                // before any header exists.
                if (recordsWithoutMailingID.Count() > 0)
                {
                    throw new Exception(string.Format("Missing Mailing ID for the following ITB Barcodes: {0}", string.Join(",", recordsWithoutMailingID.Select(mmid => mmid.ITBBarcode))));
                }

                string jobClaSysIDs = GetCapstoneClaSysIDs(trayRecords);
                //Check if we could find Capstone job cla sys id's
                if (String.IsNullOrEmpty(jobClaSysIDs))
                {
                    // No error is logged here when no job ClaSysIDs are found; imbmTrayList stays
                    // null, and errorFree being false keeps the loop that searches it from
                    // running.
                    errorFree = false; // No job found.
                }
                else
                {
                    imbmTrayList = GetIMTLEntitiesForCapstoneScans(trayRecords, jobClaSysIDs);
                    StoreOldestNewestCapstoneScanTime(trayRecords);
                }

                // Checked after the ClaSysID step, so an empty file also reaches
                // GetCapstoneClaSysIDs first.
                if (trayRecords.Count == 0)
                {
                    errorFree = false; //trayList has no rows
                    LogMessageError(GeneralResources.ErrorMissingValueRequired + " TrayRecord.");
                }

                if (errorFree)
                {
                    // A false result stops the import before any header is created; _CurrentStep
                    // is set again below for the same reason as in the 10-digit import.
                    errorFree = GetClaSysIDDataForMLOCR10DigitBarcodes(trayRecords, jobClaSysIDs);
                    mlocrBarcodesList = GetMLOCREntitiesForCapstoneScans(trayRecords,jobClaSysIDs);
                    _CurrentStep = TMSImportSteps.ImportCapstoneXMLStdMLOCRData;
                }

                if (errorFree)
                {
                    DateTime DOMExtractedFromSource = _minValidScanDateTime;
                    if (_tmsConfigOptions.DateOfMailingSource == 0)
                    {
                        DOMExtractedFromSource = _minValidScanDateTime;
                        tmsHeader = CreateTMSH(tmsSource, DateTime.Today.Date);
                    }
                    else
                    {
                        DOMExtractedFromSource = _carterIMSAFileCreationDate;
                        tmsHeader = CreateTMSH(tmsSource, DOMExtractedFromSource);
                    }
                    foreach (CapstoneTrayRecord trayScan in trayRecords)
                    {
                        DateTime rowStartTime = DateTime.Now;

                        if (_tmsConfigOptions.DateOfMailingSource == 0)
                        {
                            if (trayScan.TrayInfo.TimeStamp != null)
                            {
                                DateTime.TryParse(trayScan.TrayInfo.TimeStamp.ToString(), out DOMExtractedFromSource);
                            }
                            DOMExtractedFromSource = DOMExtractedFromSource > _minValidScanDateTime ? DOMExtractedFromSource.Date : _trayScanDateTimeOldest.Date;
                            if (tmsHeader.DateOfMailing > DOMExtractedFromSource)
                            {
                                tmsHeader.DateOfMailing = DOMExtractedFromSource;
                            }
                        }
                        jobNum = jobNum + 1;
                        // The tray barcode in ITBBarcode is compared with each entity's
                        // IMB24Barcode; the first entity with that barcode is used.
                        IMBM imTrayRecord = imbmTrayList.Find(i => i.IMB24Barcode == trayScan.ITBBarcode);
                        if (imTrayRecord != null)
                        {
                            // The Capstone overload of StoreIMTLRecordMatched takes no error list
                            // and no row number.
                            StoreIMTLRecordMatched(tmsHeader, imTrayRecord, trayScan, DOMExtractedFromSource, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList);
                        }
                        else // No match
                        {
                            RecordToLog = Get10DigitBarcode(trayScan.ITBBarcode);
                            if (!(String.IsNullOrEmpty(RecordToLog)))
                            {
                                // Unmatched trays with a 10-digit barcode become MLOCR records
                                // tied to the Capstone job ClaSysIDs loaded above.
                                StoreMLOCRTrayRecord(tmsHeader, RecordToLog, trayScan, DOMExtractedFromSource, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList, tmsErrorsList, ref mlocrBarcodesList, jobNum);
                            }
                            else
                            {
                                // Trays with no IMBM match and no 10-digit barcode go to the
                                // failure path with the label Unknown.
                                StoreIMTLRecordNotMatched(tmsHeader, "Unknown", trayScan, DOMExtractedFromSource, jobNum, ref tmsJobsList, ref tmsContCoPalList, ref tmsTrayList, ref tmsErrorsList);
                            }
                        }
                    } // End of Foreach loop
                    // Indicate we are importing the header, jobs, conatiners, trays.
                    SetImportTMSHProcessStatus(tmsHeader);
                    SetImportTMSJobProcessStatus(tmsJobsList, tmsHeader.ProcessStatus);
                    SetImportTMSContCoPalProcessStatus(tmsContCoPalList, tmsHeader.ProcessStatus);
                    SetImportTMSTrayProcessStatus(tmsTrayList, tmsHeader.ProcessStatus);
                    // Save the new records to the appropriate tables.
                    errorFree = SaveData(true);
                }
            }
            catch (Exception ex)
            {
                LogMessageError(ex.GetExceptionMessage());
                errorFree = false; 
            }
            LogMessageInfo("ImportCapstoneXMLStdMLOCRData " + TimeHelpers.FinishedNowMsg(errorFree) + ". " + TimeHelpers.DurationInSecondsNowMsg(startTime), startTime);

            return errorFree;
        }
        #endregion

        #region Common Store methods
        /// <summary>
        /// Groups container scans under one TMSJob per ClaSysID, reusing a job already in
        /// tmsJobsList, and adds one TMSContJob per scan with jobMailingDate as both of its dates.
        /// Example: three scans whose entities have ClaSysIDs 7, 7 and 9 give two jobs and three
        /// container jobs, the first two container jobs sharing job 7.
        /// </summary>
        private void StoreIMCLRecordMatched(TMSH tmsHeader, IMBM imCL, WBIScanData containerScan, DateTime jobMailingDate, ref List<TMSJob> tmsJobsList, ref List<TMSContJob> tmsContainerJobsList)
        {
            TMSJob tmsJob = tmsJobsList.Find(j => j.ClaSysID == imCL.ClaSysID);
            if (tmsJob == null)
            {
                // A new job starts in the Importing state; later rows with the same ClaSysID find
                // it through Find above.
                tmsJob = CreateTMSJob(tmsHeader, TMSProcessStatuses.Importing, 0, imCL.ClaSysID, 0);
                tmsJobsList.Add(tmsJob);
            }
            TMSContJob tmsContainerJob = CreateTMSContJob(tmsHeader, tmsJob, TMSProcessStatuses.Importing,
                                                          containerScan.IMB24Barcode, jobMailingDate, jobMailingDate);
            tmsContainerJobsList.Add(tmsContainerJob);
        }
        /// <summary>
        /// Records a scan with no IMBM match: the header becomes ImportFailed, the scan joins the
        /// one catch-all job with ClaSysID _CatchAllClaSysID, and the error is kept both in
        /// _ErrorsWarningsCollection and as a TMSError row. rowNum is the 1-based row position from
        /// the import loop.
        /// </summary>
        private void StoreIMCLRecordNotMatched(TMSH tmsHeader, WBIScanData containerScan, DateTime jobMailingDate, int rowNum, ref List<TMSJob> tmsJobsList, ref List<TMSContJob> tmsContainerJobsList, ref List<TMSError> tmsErrorsList)
        {
            tmsHeader.ProcessStatus = (int)TMSProcessStatuses.ImportFailed;
            TMSJob currentTMSJob = tmsJobsList.Find(j => j.ClaSysID == _CatchAllClaSysID);
            if (currentTMSJob == null)
            {
                // Only the first unmatched scan creates the catch-all job; later ones reuse it.
                currentTMSJob = CreateTMSJob(tmsHeader, TMSProcessStatuses.ImportFailed, 0, _CatchAllClaSysID, 0);
                tmsJobsList.Add(currentTMSJob);
            }
            // The error carries the current step name and the unmatched barcode prefixed with
            // IMCL=.
            TMSImportError err = new TMSImportError(rowNum, "Import", "IMBM", _CurrentStep.ToString(),
                                                   TMSImportErrorNumbers.IMBMJobNotFound, "IMCL= " + containerScan.IMB24Barcode, TMSImportErrorLevels.Error);
            _ErrorsWarningsCollection.Add(err);
            tmsErrorsList.Add(CreateTMSError(tmsHeader, err));

            // The unmatched scan still gets a container job, marked ImportFailed and tied to the
            // catch-all job.
            TMSContJob tmsContainerJob = CreateTMSContJob(tmsHeader, currentTMSJob, TMSProcessStatuses.ImportFailed,
                                                          containerScan.IMB24Barcode, jobMailingDate, jobMailingDate);
            tmsContainerJobsList.Add(tmsContainerJob);
        }


        #endregion
    }
}
