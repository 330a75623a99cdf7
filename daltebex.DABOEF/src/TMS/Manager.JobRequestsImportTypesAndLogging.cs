/*
 * Holds the query, logging and data-holder members of one partial Manager class, all working
 * against the shared _dbContext, _dbHelperInst, _StopWatch and _ErrorsWarningsCollection state.
 * The three request methods read TMS error and job rows, or move every job from one ClaSysID to
 * another, and report back through response objects. Timing text builds up in _StopWatch through
 * the AddToStopWatch overloads, which can also echo to trace. Messages go through LogMessage into
 * _ErrorsWarningsCollection, and the filtered properties rebuild views of that collection by
 * level. The nested classes carry import settings, scan results and parsed tray, container and CSA
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Web;
using System.Diagnostics;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Xml.Linq;

using HtmlAgilityPack;

using daltebex;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Framework;

using Xml.Schema.Linq;



namespace daltebex.DABOEF.TMS
{
	public partial class Manager
	{				
		#region Public Methods

        #region IPS v3 Request/Response Methods

        /// <summary>
        /// Query to return the TMSError Records with the Given TMSH ID
        /// </summary>
        public List<TMSHErrorsResponseType> TMSHErrorsRequest(TMSHErrorsRequestType rt)
        {
            // Stays empty and is returned as is when the TMSH has no error rows.
            List<TMSHErrorsResponseType> retCollection = new List<TMSHErrorsResponseType>();
            
            // Zero is treated as "not supplied", so it throws before any query is built instead of
            // returning an empty list.
            if (rt.TMSHID == 0)
            {
                throw new Exception("TMSHID is required for query");
            }

            // Pairs every error with every TMSH row, then keeps only pairs where the error's own
            // TMSH is the requested one, so each error of that TMSH appears once. The query is
            // deferred and runs against the database when the foreach below enumerates it.
            var TMSHErrors = _dbContext.TMSErrors
                .SelectMany(e => _dbContext.TMSHs, 
				(e, t) => new { e, t })
                .Where(h => 
                       h.e.TMSH.TMSHID == h.t.TMSHID &&
                       h.t.TMSHID == rt.TMSHID)
                .Select(h => new
                {
                    h.e.TMSErrorID,
                    h.t.TMSHID,
                    h.e.ErrorNumber,
                    h.e.ErrorDescription,
                    h.e.DateTimeAdded,
                });

            // Copies each projected row into a response object in the order the database returns
            // them; no ordering is applied.
            foreach (var t in TMSHErrors)
            {
                retCollection.Add(new TMSHErrorsResponseType(
                    t.TMSErrorID,
                    t.TMSHID,
                    t.ErrorNumber,
                    t.ErrorDescription,
                    t.DateTimeAdded));
            }

            return retCollection;
        }

        /// <summary>
        ///  Query to return the TMSJob Records with the Given ClaSysID
        /// </summary>
        public List<TMSClaSysIDTMSJobResponseType> TMSClaSysIDTMSJobRequest(TMSClaSysIDTMSJobRequestType rt)
        {
            List<TMSClaSysIDTMSJobResponseType> retCollection = new List<TMSClaSysIDTMSJobResponseType>();
            
            // Zero means "not supplied" here too, so the method throws rather than querying for
            // jobs with ClaSysID 0.
            if (rt.ClaSysID == 0)
            {
                throw new Exception("ClaSysID is required for query");
            }

            // Inner join from each job's TMSH navigation key to the TMSH table. A job only appears
            // if its TMSH row exists and its ClaSysID matches the request.
            var TMSJobs = _dbContext.TMSJobs
                .Join(_dbContext.TMSHs, j => j.TMSH.TMSHID, t => t.TMSHID,
					(j, t) => new { j, t })
                .Where(h =>
                       h.j.ClaSysID == rt.ClaSysID)
                .Select(h => new
                {
                    h.j.ClaSysID,
                    h.t.TMSHID,
                    h.j.TMSJobID,
                    h.j.IsCoPal,
                    h.j.ProcessStatus,
                    h.j.DateTimeProcessStatus,
                    h.j.P1ReleaseLogSysID,
                    h.j.MailingID
                });

            foreach (var j in TMSJobs)
            {
                retCollection.Add(new TMSClaSysIDTMSJobResponseType(
                    j.ClaSysID,
                    j.TMSHID,
                    j.TMSJobID,
                    j.IsCoPal,
                    j.ProcessStatus,
                    j.DateTimeProcessStatus,
                    j.P1ReleaseLogSysID,
                    j.MailingID));
            }

            return retCollection;
        }


        /// <summary>
        /// Moves every TMSJob from ClaSysIDOld to ClaSysIDNew and sets status 2 on those jobs and
        /// on their containers and trays. A zero ID throws to the caller. Any later failure,
        /// including open trays, is caught and returned as Result false with ErrorText.
        /// </summary>
        public TMSSetClaSysIDAllTMSJobResponseType TMSSetClaSysIDAllTMSJobRequest(TMSSetClaSysIDAllTMSJobRequestType request)
        {
            TMSSetClaSysIDAllTMSJobResponseType res = new TMSSetClaSysIDAllTMSJobResponseType();

            res.ClaSysIDOld = request.ClaSysIDOld;
            res.ClaSysIDNew = request.ClaSysIDNew;
            // Starts as false so every early exit reports failure; only the last step of the try
            // block sets it to true.
            res.Result = false;

            // This check sits outside the try block, so the exception reaches the caller instead
            // of being turned into a false Result.
            if (request.ClaSysIDOld == 0 || request.ClaSysIDNew == 0)
            {
                res.ErrorText = "Old and new ClaSysID must be non-zero.";
                throw new Exception(res.ErrorText);                
            }

            // Looks for one tray, on any job still under the old ClaSysID, whose ProcessStatus is
            // anything but 2. If one exists the move is refused.
            try
            {
                //IS THERE ANYONE WAITING?
                var TMSTrays = _dbContext.TMSTrays
                        .Join(_dbContext.TMSJobs, tray => tray.TMSJob.TMSJobID, job => job.TMSJobID,
							(tray, job) => new { tray, job })
                        .Where(h => h.job.ClaSysID == request.ClaSysIDOld && h.tray.ProcessStatus != 2)
                        .Select(h => h.tray)
                        .FirstOrDefault();

                if (TMSTrays != null)
                {
                    //YEA
                    res.ErrorText = "Import has not been completed for all trays owned by ClaSysID '" + 
                                    request.ClaSysIDOld.ToString() + "'.";
                    // Thrown inside the try, so the catch below overwrites ErrorText with this
                    // exception's message and returns a false Result.
                    throw new Exception(res.ErrorText);
                }

                //NO
                int JobsUpdated, ContainersCloased, TraysCloased;

                // Must run first: the container and tray updates below find their jobs by the new
                // ClaSysID, which these jobs only carry after this statement. Example: old 5, new
                // 9, so all jobs with 5 become 9 with status 2 and P1ReleaseLogSysID 0.
                JobsUpdated = _dbHelperInst.SqlExecuteNonQuery(
                                    @"Update [TMSJob] Set [ClaSysID] = " + 
                                    request.ClaSysIDNew.ToString() +
                                    ",[ProcessStatus] = " + 
                                    2.ToString() +
                                    ",[P1ReleaseLogSysID] = 0 where [ClaSysID] = " + 
                                    request.ClaSysIDOld.ToString());

                // Selects on the new ClaSysID, so containers of jobs that already had that ID
                // before the move also get status 2, along with the moved ones.
                ContainersCloased = _dbHelperInst.SqlExecuteNonQuery(
                                    @"Update [TMSContJob] Set [ProcessStatus] = " +
                                    2.ToString() +
                                    " where [TMSJobID] in ( SELECT " + 
                                    @"[TMSJobID] FROM [TMSJob] Where [ClaSysID] = " + 
                                    request.ClaSysIDNew.ToString() +
                                    ")");

                // Same subquery as the container update, so trays of every job now under the new
                // ClaSysID get status 2.
                TraysCloased = _dbHelperInst.SqlExecuteNonQuery(
                                    @"Update [TMSTray] Set [ProcessStatus] = " +
                                    2.ToString() +
                                    " where [TMSJobID] in ( SELECT " + 
                                    @"[TMSJobID] FROM [TMSJob] Where [ClaSysID] = " + 
                                    request.ClaSysIDNew.ToString() +
                                    ")");

                // The counts are the row counts each update call returned, which makes it easy to
                // check how far the move reached.
                Trace.WriteLine(@"(WB) Number of TMS records changed from ClaSysID '" + 
                                request.ClaSysIDOld.ToString() + 
                                @"' to ClaSysID '" +
                                request.ClaSysIDNew.ToString() + 
                                @"': Jobs=" +
                                JobsUpdated.ToString() + 
                                @"; Containers=" +
                                ContainersCloased.ToString() + 
                                @"; Trays=" +
                                TraysCloased.ToString());
                res.Result = true;
            }
            catch (Exception ex)
            {
                res.Result = false;
                // Any exception from the query, the updates or the open-tray check ends up here.
                // Statements that already ran are not undone by this method.
                res.ErrorText = StringHelpers.GetExceptionMessage(ex);
            }


            return res;
        }
        #endregion

		/// <summary>
		/// Returns the timing log text that the AddToStopWatch overloads have built up so far.
		/// ClearStopWatch empties it.
		/// </summary>
		public string StopWatch
		{
			get { return _StopWatch.ToString(); }
		}

		
		public TMSImportErrors ErrorsAndWarnings
		{
			get
			{
				// Returns the live collection itself, with every level included, Unspecified as
				// well.
				return _ErrorsWarningsCollection;
			}
		}


		/// <summary>
		/// Built fresh on each read. It keeps Fatal and Error entries. LogMessage maps "FATAL" to
		/// Error, so it never adds Fatal entries itself.
		/// </summary>
		public TMSImportErrors ErrorsOnly
		{
			get
			{
                TMSImportErrors errorsOnly = new TMSImportErrors();

				foreach (TMSImportError tmsImportError in _ErrorsWarningsCollection.Errors)
				{
                    if (tmsImportError.ErrorLevel == TMSImportErrorLevels.Fatal ||
                        tmsImportError.ErrorLevel == TMSImportErrorLevels.Error)
                        errorsOnly.Add(tmsImportError);
				}

				return errorsOnly;
			}
		}


		/// <summary>
		/// Built fresh on each read, holding only Warning entries. Unspecified entries show up in
		/// none of the three filtered views, only in ErrorsAndWarnings.
		/// </summary>
		public TMSImportErrors WarningsOnly
		{
			get
			{
                TMSImportErrors warningsOnly = new TMSImportErrors();

				foreach (TMSImportError tmsImportError in _ErrorsWarningsCollection.Errors)
				{
                    if (tmsImportError.ErrorLevel == TMSImportErrorLevels.Warning)
                        warningsOnly.Add(tmsImportError);
				}

				return warningsOnly;
			}
		}


        /// <summary>
        /// Built fresh on each read from Info-level entries, which include the version lines
        /// written by LogDllVersion.
        /// </summary>
        public TMSImportErrors InfoMessagesOnly
		{
			get
			{
                TMSImportErrors infoMessagesOnly = new TMSImportErrors();

				foreach (TMSImportError tmsImportError in _ErrorsWarningsCollection.Errors)
				{
                    if (tmsImportError.ErrorLevel == TMSImportErrorLevels.Info)
                        infoMessagesOnly.Add(tmsImportError);
				}

				return infoMessagesOnly;
			}
		}


        /// <summary>
        /// Settings bag for one import run. Properties that neither constructor sets keep their
        /// type defaults: 0 for integers, null for strings, false for flags and DateTime.MinValue
        /// for MailingJobCutOffTime.
        /// </summary>
        public class TMSImportConfig
        {
			public TMSImportConfig()
			{
				this.NumDaysOldestMailingDate = 1; // default 1 day
                this.NumDaysToKeepLoggedMessageData = 7; //default to a week or 7 days
			}

			/// <summary>
			/// Chains to the parameterless constructor first, so the two day-count defaults are set
			/// before the supplied values are assigned; this constructor does not change them.
			/// </summary>
			public TMSImportConfig(Int32 sourceID, String pathSource, String pathComplete, 
				String nameSourceFile, 
				Boolean onFailureEMail, Boolean onSuccessEMail, String emailAccounts,
				Boolean populateDateOfMailingFromCarterIMSAFile) : this()
            {
                this.SourceID = sourceID;
                this.PathSource = pathSource;
                this.PathComplete = pathComplete;
                this.SourceFileName = nameSourceFile;
                this.OnFailureEMail = onFailureEMail;
                this.OnSuccessEMail = onSuccessEMail;
                this.EMailAccounts = emailAccounts;

				this.PopulateDateOfMailingFromCarterIMSAFile = 
					populateDateOfMailingFromCarterIMSAFile;

            }

			public DateTime MailingJobCutOffTime { get; set; }
			public MailingJobDateTypes MailingJobDateType { get; set; }
			public Int32 NumDaysOldestMailingDate { get; set; }
            public Int32 NumDaysToKeepLoggedMessageData { get; set; }
			public Int32 MissingTrayCountThreshold { get; set; }
			public Int32 UnmatchedTrayCount { get; set; }
            public Int32 SourceID { get; set; }
            public String PathSource { get; set; }
            public String PathComplete { get; set; }
            public String PathToNotify { get; set; }
            public String SourceFileName { get; set; }
            public Boolean OnFailureEMail { get; set; }
            public Boolean OnSuccessEMail { get; set; }
            public String EMailAccounts { get; set; }
			public Boolean PopulateDateOfMailingFromCarterIMSAFile { get; set; }
			public Int32 DateOfMailingSource { get; set; }
			public Int32 DateStartPosition { get; set; }
        }

	    /// <summary>
	    /// Pairs a 24-character IMB barcode string with its scan time. The parameterless
	    /// constructor leaves both null, while the other one always sets a time.
	    /// </summary>
	    internal class WBIScanData
	    {
	        public String IMB24Barcode { get; set; }
	        public DateTime? DateTimeScan { get; set; }

	        public WBIScanData()
	        {
	        }

	        public WBIScanData(String imb24BarCode, DateTime dateTimeScan)
	        {
	            this.IMB24Barcode = imb24BarCode;
	            this.DateTimeScan = dateTimeScan;
	        }
	    }

        internal partial class CarterXMLData
        {
            /// <summary>
            /// Starts as an empty list, so it is never null after construction.
            /// </summary>
            private List<TrayRecords> _ListTrayRecord = new List<TrayRecords>();

            public CarterXMLData()
            {
            }

            public partial class TrayRecords
            {
                /// <summary>
                /// Both constructors call CreateDecendants, so TrayInfo, ContainerInfo and CSAInfo
                /// are never null right after construction.
                /// </summary>
                public TrayRecords()
                {
                    CreateDecendants();
                }

                public TrayRecords(String itb_barcode)
                {
                    this.ITB_barcode = itb_barcode;
                    CreateDecendants();
                }

                /// <summary>
                /// Only fills children that are still null, so calling it again keeps any objects
                /// already assigned.
                /// </summary>
                private void CreateDecendants()
                {
                    if (this.TrayInfo == null)
                        this.TrayInfo = new TrayInfos();

                    if (this.ContainerInfo == null)
                        this.ContainerInfo = new ContainerInfos();

                    if (this.CSAInfo == null)
                        this.CSAInfo = new CSAInfos();
                }

                public String ITB_barcode { get; set; }
                public TrayInfos TrayInfo { get; set; }
                public ContainerInfos ContainerInfo { get; set; }
                public CSAInfos CSAInfo { get; set; }


                public class TrayInfos
                {
                    /// <summary>
                    /// Start as empty strings, so Tray_Weight reads as "" until it is assigned, and
                    /// as "0" after an empty or null assignment.
                    /// </summary>
                    private String _Tray_Weight = String.Empty, _Time_Stamp = String.Empty;

                    public TrayInfos()
                    {
                    }
                    
                    public String DR_barcode { get; set; }
                    public String Tray_Size { get; set; }
                    public String Tray_Weight
                    {
                        get { return _Tray_Weight; }
                        set 
                        { 
                            // Null or empty input is stored as "0", so later numeric use of the
                            // weight gets a number instead of a blank.
                            if (String.IsNullOrEmpty(value))
                                _Tray_Weight = "0";
                            else
                                _Tray_Weight = value; 
                        }
                    }
                    public String Job_ID { get; set; }
                    public String Time_Stamp
                    {
                        get
                        {
                            return _Time_Stamp;
                        }
                        set
                        {
                            // Keeps the raw text even when parsing fails, so the original value
                            // can still be read back.
                            _Time_Stamp = value;
                            DateTime parsedDateTime;
                            // Parses with the current culture. Text that does not parse, such as
                            // "n/a", sets Time_StampParsed to null instead of throwing.
                            if (DateTime.TryParse(value, out parsedDateTime))
                                this.Time_StampParsed = parsedDateTime;
                            else
                                this.Time_StampParsed = default(Nullable<DateTime>);
                        }
                    }
                    public Nullable<DateTime> Time_StampParsed { get; set; }
                }

                public class ContainerInfos
                {
                    /// <summary>
                    /// Start as empty strings. Each setter below maps null or empty input to "0".
                    /// </summary>
                    private String _Container_Tare_Weight = String.Empty,
                        _Container_Total_Weight = String.Empty;

                    public ContainerInfos()
                    {
                    }

                    public String ICB_Barcode { get; set; }
                    public String Container_Type { get; set; }
                    public String Container_Tare_Weight
                    {
                        get {return _Container_Tare_Weight;}
                        set
                        {
                            if (String.IsNullOrEmpty(value))
                                _Container_Tare_Weight = "0";
                            else
                                _Container_Tare_Weight = value;
                        }
                    }
                    public String Container_Total_Weight
                    {
                        get { return _Container_Total_Weight; }
                        set
                        {
                            if (String.IsNullOrEmpty(value))
                                _Container_Total_Weight = "0";
                            else
                                _Container_Total_Weight = value;
                        }
                    }
                }

                public partial class CSAInfos
                {
                    /// <summary>
                    /// Backing fields start as empty strings, so an unset property reads as ""
                    /// rather than null.
                    /// </summary>
                    private String _CSA_ID = String.Empty,
                        _CSA_Effective_Date = String.Empty,
                        _Trip_Number = String.Empty,
                        _Publication_Number = String.Empty,
                        _Trip_Volume = String.Empty,
                        _Container_Destination_Zip_Code  = String.Empty,
                        _Minimum_Load_For_Containers = String.Empty,
                        _Separation = String.Empty,
                        _Label_ZIP = String.Empty;
                    
                    public CSAInfos()
                    {
                    }

                    public String CSA_ID
                    {
                        get { return _CSA_ID; }
                        set
                        {
                            // Null or empty input becomes "0", which matches how the weight fields
                            // handle blanks.
                            if (String.IsNullOrEmpty(value))
                                _CSA_ID = "0";
                            else
                                _CSA_ID = value;
                        }
                    }
                    public String CRID { get; set; }
                }//class CSAInfos
            }//class TrayRecords
        }//class CarterXMLData
		#endregion

		#region Private methods -- Utilities.        
		/// <summary>
		/// Adds one line to _StopWatch, under a lock on the builder itself: the time in
		/// month/day/year 24-hour form, a space, then the description. Tracing happens after the
		/// lock is released.
		/// </summary>
		private void AddToStopWatch(String description, Boolean logToTrace, DateTime processStartTime)
		{
			lock (_StopWatch)
			{
				_StopWatch.Append(
                    processStartTime.ToString("M/dd/yyyy HH:mm:ss") + 
					" " + 
					description + 
					Environment.NewLine);
			}

			if (logToTrace)
				WriteTraceMessage(description);
		}


		/// <summary>
		/// Uses the current time and traces the entry.
		/// </summary>
		private void AddToStopWatch(String description)
		{
			AddToStopWatch(description, true, DateTime.Now);
		}

		/// <summary>
		/// Traces the entry and stamps it with the supplied start time instead of the current time.
		/// </summary>
		private void AddToStopWatch(String description, DateTime processStartTime)
		{
			AddToStopWatch(description, true, processStartTime);
		}


		/// <summary>
		/// Stamps the entry with the current time; the caller decides whether it is also traced.
		/// </summary>
		private void AddToStopWatch(String description, Boolean logToTrace)
		{
			AddToStopWatch(description, logToTrace, DateTime.Now);
		}


		/// <summary>
		/// Takes the same lock as AddToStopWatch, so an append cannot interleave with the clear.
		/// Removing from 0 to Length empties the builder, and the Length check skips the call when
		/// it is already empty.
		/// </summary>
		private void ClearStopWatch()
		{
			lock (_StopWatch)
			{
				if (_StopWatch.Length > 0)
					_StopWatch.Remove(0, _StopWatch.Length);
			}
		}
        
		/// <summary>
		/// Every line goes through the shared Log helper with the "(TMSMgr)" prefix, which makes
		/// this manager's lines easy to tell apart in trace output.
		/// </summary>
		internal static void WriteTraceMessage(String msg)
		{
			daltebex.Helpers.Misc.Log.WriteTraceMessage("(TMSMgr)", msg);
		}
         

        private void LogDllVersion()
        {
            // GetEntryAssembly can return null when there is no managed entry point, which is why
            // the null check comes next.
            Assembly exe = Assembly.GetEntryAssembly();

            if (exe != null)
            {
                FileVersionInfo exeInfo = FileVersionInfo.GetVersionInfo(exe.Location);
                // exeInfo.ProductName and verInfo.LegalCopyright also available...
                String dllInfoString = Path.GetFileName(exeInfo.FileName) + " version: " + exeInfo.FileVersion;

                LogMessageInfo(dllInfoString, true);
            }

            // Logs the assembly holding this code as well. If it is also the entry assembly, the
            // same version line is logged twice.
            exe = Assembly.GetExecutingAssembly();

            if (exe != null)
            {
                FileVersionInfo exeInfo = FileVersionInfo.GetVersionInfo(exe.Location);
                String dllInfoString = Path.GetFileName(exeInfo.FileName) + " version: " + exeInfo.FileVersion;

                LogMessageInfo(dllInfoString, true);
            }
        }
		#endregion


		#region Private methods -- Messaging

        /// <summary>
        /// Wraps the text in a TMSImportError tagged with the current _CurrentStep and error number
        /// None, then sets its level from severity. The severity match ignores case, for example
        /// "warning" and "WARNING" both become Warning.
        /// </summary>
        private void LogMessage(string severity, string message, DateTime processStartTime, Boolean logToXLogger)
		{
            var msg = new TMSImportError(
                0,
                String.Empty,
                String.Empty,
                _CurrentStep.ToString(),
                TMSImportErrorNumbers.None,
                message,
                TMSImportErrorLevels.Unspecified);

            // A null severity would throw here. Every wrapper below passes a fixed literal.
            switch (severity.ToUpper())
            {
                case "ERROR":
                // Fatal is folded into Error, so entries added here never carry the Fatal level.
                case "FATAL":
                    msg.ErrorLevel = TMSImportErrorLevels.Error;
                    break;
                case "WARNING":
                    msg.ErrorLevel = TMSImportErrorLevels.Warning;
                    break;
                case "INFO":
                    msg.ErrorLevel = TMSImportErrorLevels.Info;
                    break;
                // Unrecognised severities stay Unspecified. Such entries appear only in
                // ErrorsAndWarnings, not in the filtered views.
                default:
                    msg.ErrorLevel = TMSImportErrorLevels.Unspecified;
                    break;
            }

            // The processStartTime and logToXLogger values are passed straight through to the
            // collection.
            _ErrorsWarningsCollection.Add(msg, true, processStartTime, logToXLogger);
		}

        /// <summary>
        /// Uses the current time and passes true for logToXLogger.
        /// </summary>
        private void LogMessage(string severity, string message)
        {
            LogMessage(severity, message, DateTime.Now, true);
        }

        /// <summary>
        /// Info wrapper that lets the caller set the timestamp and the logToXLogger flag.
        /// </summary>
        private void LogMessageInfo(String message, DateTime processStartTime, Boolean logToXLogger)
        {
            LogMessage("Info", message, processStartTime, logToXLogger);
        }

        /// <summary>
        /// Info entry with the given start time and logToXLogger set to true.
        /// </summary>
        private void LogMessageInfo(String message, DateTime processStartTime)
        {
            LogMessage("Info", message, processStartTime, true);
        }

        private void LogMessageInfo(String message, Boolean logToUI)
        {
            LogMessage("Info", message, DateTime.Now, true);
        }

        /// <summary>
        /// Info entry stamped with the current time; this is the plain form for routine messages.
        /// </summary>
        private void LogMessageInfo(String message)
        {
            LogMessage("Info", message, DateTime.Now, true);
        }

        /// <summary>
        /// Warning entry stamped with the current time; it is counted by WarningsOnly.
        /// </summary>
        private void LogMessageWarning(String message)
        {
            LogMessage("Warning", message, DateTime.Now, true);
        }


        /// <summary>
        /// Stored at Error level, so it is counted by ErrorsOnly.
        /// </summary>
        private void LogMessageError(String message)
        {
            LogMessage("Error", message, DateTime.Now, true);
        }

		#endregion    
    }
}
