/*
 * Serves TMS requests carried in a wbQUABEVIK message. Run opens a database connection from the
 * configured XML file, builds one Manager over it, and dispatches on the upper-cased
 * ServiceRequested name to a single private handler. Each handler reads its request element from
 * aRoot.TMS and calls the matching Manager method. It writes the results back into aRoot as
 * parallel lists, as scalar Result and ErrorText fields, or as a comma-separated file at a
 * caller-given path whose name and row count go into the response. Handlers catch their own
 * exceptions and store the message in aRoot.Exception, mutating and returning the same root
 * object.
 */
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.QUABEVIK
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.Linq;
    using dbHelper = daltebex.Helpers.Data.dbHelper;
    using wbXMLRequest;
    using daltebex.DABOEF;
    using daltebex.DABOEF.TMS;
    using Misc = daltebex.Helpers.Misc;
    using System.Linq;
    using System.Text;
    using System.IO;

    /// <summary>
    /// Holds no fields, so each Run call builds its own DbHelperInstance and Manager and nothing is
    /// shared between requests.
    /// </summary>
    public class ServiceTMS
    {
        /// <summary>
        /// The handlers modify aRoot in place, so their return values are not used here. Run
        /// returns the same aRoot it received, with either a response element or Exception filled
        /// in.
        /// </summary>
        public wbQUABEVIK Run(wbQUABEVIK aRoot, Boolean testMode)
        {
            wbQUABEVIK.TMSLocalType mTMSrequest = aRoot.TMS;
            // A fresh helper per call; besides finding the settings file it keeps the last
            // connection error, which the failure message below reads.
            DbHelperInstance instance = new DbHelperInstance();
            string connectionString = string.Empty;
            // Resolves the full path of the XML file holding the database settings. The delegate
            // hands LogWriter.WriteExceptionLog to the helper so its own failures are logged
            // through it.
            string xmlFileName = instance.GetWbDBXmlFileFullName(new DbHelperInstance.delegateWriteExceptionLog(LogWriter.WriteExceptionLog));
            // Fills connectionString through the ref argument and returns false when the test
            // connection fails, in which case SqlConnectionErrorMessage holds the reason.
            if (!instance.GetServerNameTestDBConnection(xmlFileName, ref connectionString, new DbHelperInstance.delegateWriteExceptionLog(LogWriter.WriteExceptionLog)))
            {
                // No Manager is built and no handler runs, so aRoot.TMS gets no response element
                // and the caller sees only this Exception text.
                aRoot.Exception = "Connection to database could not be established. Reason: " + instance.SqlConnectionErrorMessage;

                return aRoot;
            }
            string serverName = string.Empty;
            // One Manager, built from the tested connection string, serves the single handler
            // chosen below.
            Manager mgrTMS = new Manager("wbDBModel", "wbDB", connectionString);
            // ToUpper makes the match case-insensitive, so tms_addjob_request selects
            // TMSAddJobRequest. A name matching no case falls through, leaving aRoot unchanged and
            // Exception unset. A null TMS element or a null ServiceRequested throws here, outside
            // every handler's try block, so that exception reaches the caller of Run.
            switch (mTMSrequest.ServiceRequested.ToUpper())
            {
                case "TMS_SCANFILE_REQUEST":
                    TMSScanFileRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SCANFILE_JOB_REQUEST":
                    TMSScanFileJobRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SCANFILE_JOB_TRAY_REQUEST":
                    TMSScanFileJobTrayRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SCANFILE_JOB_CONTJOB_REQUEST":
                    TMSScanFileJobContJobRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SCANFILE_CONTCOPAL_REQUEST":
                    TMSScanFileContCoPalRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_CLASYSID_TMSH_REQUEST":
                    TMSClaSysIDTMSHRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_CLASYSID_TMSTRAY_REQUEST":
                    TMSClaSysIDTMSTrayRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_CLASYSID_TMSCONTJOB_REQUEST":
                    TMSClaSysIDTMSContJobRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SETSTATUS_REQUEST":
                    TMSSetStatusRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_ADDJOB_REQUEST":
                    TMSAddJobRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_UPDATEJOB_P1RELEASELOGSYSID_REQUEST":
                    TMSUpdateJobP1ReleaseLogSysIDRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SETSTATUSALL_TMSCONTJOB_REQUEST":
                    TMSSetStatusAllTMSContJobRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SETSTATUSALL_TMSTRAY_REQUEST":
                    TMSSetStatusAllTMSTrayRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SETSTATUSALL_TMSCONTCOPAL_REQUEST":
                    TMSSetStatusAllTMSContCoPalRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_TMSH_DELETE_REQUEST":
                    TMSHDeleteRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_TMSH_DELETE_BY_CRITERIA_REQUEST":
                    // Unlike the other handlers, this one gets the whole aRoot and no TMS request
                    // element; Manager reads and fills it directly.
                    TMSHDeleteByCriteriaRequest(aRoot, mgrTMS);
                    break;
                case "TMS_TMSJOB_DELETE_REQUEST":
                    TMSJobDeleteRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_TMSH_ERRORS_REQUEST":
                    TMSHErrorsRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_CLASYSID_TMSJOB_REQUEST":
                    TMSClaSysIDTMSJobRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SETCLASYSID_ALLTMSJOB_REQUEST":
                    TMSSetClaSysIDAllTMSJobRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
                case "TMS_SETJOBSTATUS_BYCLASYSID_REQUEST":
                    TMSSetJobStatusByClaSysIDRequest(aRoot, mTMSrequest, mgrTMS);
                    break;
            }
            // Handlers report failure only through aRoot.Exception, so reaching this return does
            // not by itself mean the request succeeded.
            return aRoot;
        }
        /// <summary>
        /// Queries rows by source, mailing-date range and process status, and returns them inline
        /// as parallel lists in TMSScanFileResponse, where index i of every list describes the same
        /// row.
        /// </summary>
        private wbQUABEVIK TMSScanFileRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSScanFileRequestLocalType Op_TMSScanFileRequest = aTMSType.TMSScanFileRequest;
                // A missing request element is not treated as an error: nothing is queried and no
                // response element is created.
                if (Op_TMSScanFileRequest != null)
                {
                    // The response is created before the query, so if the Manager call throws, the
                    // caller gets an empty response element alongside aRoot.Exception.
                    aRoot.TMS.TMSScanFileResponse = new wbQUABEVIK.TMSLocalType.TMSScanFileResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSScanFileResponseLocalType Op_TMSScanFileResponse = aRoot.TMS.TMSScanFileResponse;

                    int TMSSourceID = Op_TMSScanFileRequest.TMSSourceID;
                    DateTime DateOfMailingFrom = Op_TMSScanFileRequest.DateOfMailingFrom;
                    DateTime DateOfMailingThru = Op_TMSScanFileRequest.DateOfMailingThru;
                    int ProcessStatus = Op_TMSScanFileRequest.ProcessStatus;

                    // The trailing 1 is passed unchanged on every call; callers of this service
                    // cannot set it.
                    Manager.TMSScanFileRequestType reqTMSScanFile = new Manager.TMSScanFileRequestType(
                        TMSSourceID,
                        DateOfMailingFrom,
                        DateOfMailingThru,
                        ProcessStatus,
                        1
                    );
                    List<Manager.TMSScanFileResponseType> resTMSScanFile = new List<Manager.TMSScanFileResponseType>();
                    resTMSScanFile = tms.TMSScanFileRequest(reqTMSScanFile);
                    // Each row appends one entry to each of the seven lists, keeping them the same
                    // length in Manager's order. With no rows every list stays empty, which is how
                    // a caller sees that nothing matched.
                    foreach (Manager.TMSScanFileResponseType item in resTMSScanFile)
                    {
                        Op_TMSScanFileResponse.TMSSourceID.Add(item.TMSSourceID);
                        Op_TMSScanFileResponse.TMSHID.Add(item.TMSHID);
                        Op_TMSScanFileResponse.MLSSysID.Add(item.MLSSysID);
                        // Only the date part is kept, formatted by the current culture. A null
                        // DateOfMailing throws on .Value, and the catch reports it with the lists
                        // left partly filled up to that row.
                        Op_TMSScanFileResponse.DateOfMailing.Add(item.DateOfMailing.Value.Date.ToString());
                        Op_TMSScanFileResponse.ImportNameFile.Add(item.ImportNameFile);
                        Op_TMSScanFileResponse.ProcessStatus.Add(item.ProcessStatus);
                        Op_TMSScanFileResponse.DateTimeProcessStatus.Add(item.DateTimeProcessStatus.ToString());
                    }
                }
            }
            catch (Exception Ex)
            {
                // GetExceptionMessage turns the exception into the text stored on the root; the
                // early return and the final return hand back the same object, so callers must
                // test Exception rather than the return value.
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Queries job rows for one TMSHID and process status and returns them inline as seven
        /// parallel lists in TMSScanFileJobResponse, one entry per list for each row.
        /// </summary>
        private wbQUABEVIK TMSScanFileJobRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSScanFileJobRequestLocalType Op_TMSScanFileJobRequest = aTMSType.TMSScanFileJobRequest;
                if (Op_TMSScanFileJobRequest != null)
                {
                    aRoot.TMS.TMSScanFileJobResponse = new wbQUABEVIK.TMSLocalType.TMSScanFileJobResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSScanFileJobResponseLocalType Op_TMSScanFileJobResponse = aRoot.TMS.TMSScanFileJobResponse;

                    int TMSHID = Op_TMSScanFileJobRequest.TMSHID;
                    int ProcessStatus = Op_TMSScanFileJobRequest.ProcessStatus;

                    Manager.TMSScanFileJobRequestType reqTMSScanFileJob = new Manager.TMSScanFileJobRequestType(
                        TMSHID,
                        ProcessStatus
                    );
                    List<Manager.TMSScanFileJobResponseType> resTMSScanFileJob = new List<Manager.TMSScanFileJobResponseType>();
                    resTMSScanFileJob = tms.TMSScanFileJobRequest(reqTMSScanFileJob);
                    foreach (Manager.TMSScanFileJobResponseType item in resTMSScanFileJob)
                    {
                        Op_TMSScanFileJobResponse.TMSHID.Add(item.TMSHID);
                        Op_TMSScanFileJobResponse.TMSJOBID.Add(item.TMSJobID);
                        Op_TMSScanFileJobResponse.IsCoPal.Add(item.IsCoPal);
                        Op_TMSScanFileJobResponse.ProcessStatus.Add(item.ProcessStatus);
                        // DateTimeProcessStatus becomes text through ToString and keeps its time
                        // part, while the IDs and IsCoPal are added without conversion.
                        Op_TMSScanFileJobResponse.DateTimeProcessStatus.Add(item.DateTimeProcessStatus.ToString());
                        Op_TMSScanFileJobResponse.ClaSysID.Add(item.ClaSysID);
                        Op_TMSScanFileJobResponse.P1ReleaseLogSysID.Add(item.P1ReleaseLogSysID);
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Exports tray rows for one job and process status to a CSV file at TargetUNCPathFileName.
        /// The response carries only the echoed inputs, the path and the number of lines written,
        /// not the rows themselves.
        /// </summary>
        private wbQUABEVIK TMSScanFileJobTrayRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSScanFileJobTrayRequestLocalType Op_TMSScanFileJobTrayRequest = aTMSType.TMSScanFileJobTrayRequest;
                if (Op_TMSScanFileJobTrayRequest != null)
                {
                    aRoot.TMS.TMSScanFileJobTrayResponse = new wbQUABEVIK.TMSLocalType.TMSScanFileJobTrayResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSScanFileJobTrayResponseLocalType Op_TMSScanFileJobTrayResponse = aRoot.TMS.TMSScanFileJobTrayResponse;

                    int TMSJOBID = Op_TMSScanFileJobTrayRequest.TMSJOBID;
                    int ProcessStatus = Op_TMSScanFileJobTrayRequest.ProcessStatus;
                    // The path goes straight to File and StreamWriter, so it must be reachable and
                    // writable from the service process; a null or empty path makes the
                    // StreamWriter constructor throw, which the catch reports.
                    string targetUNCPathFileName = Op_TMSScanFileJobTrayRequest.TargetUNCPathFileName;

                    Manager.TMSScanFileJobTrayRequestType reqTMSScanFileJobTray = new Manager.TMSScanFileJobTrayRequestType(
                        TMSJOBID,
                        ProcessStatus
                    );
                    List<Manager.TMSScanFileJobTrayResponseType> resTMSScanFileJobTray = new List<Manager.TMSScanFileJobTrayResponseType>();
                    // The query finishes before the old file is deleted, so a failing query leaves
                    // any earlier export at the path untouched.
                    resTMSScanFileJobTray = tms.TMSScanFileJobTrayRequest(reqTMSScanFileJobTray);

                    int rowCount = 0;
                    StringBuilder sRow = new StringBuilder();
                    // Removing an existing file first means each call replaces the export rather
                    // than adding to it.
                    if (File.Exists(targetUNCPathFileName))
                    {
                        File.Delete(targetUNCPathFileName);
                    }
                    // The using block closes the file even when a row throws; a partly written
                    // file then remains, and the response fields further down are never set.
                    using (StreamWriter swTrayReqSorted = new StreamWriter(targetUNCPathFileName))
                    {
                        foreach (Manager.TMSScanFileJobTrayResponseType item in resTMSScanFileJobTray)
                        {
                            // One StringBuilder is reused for every row, so it is emptied here to
                            // keep text from the previous row out of this one.
                            sRow.Remove(0, sRow.Length);

                            // Thirteen columns per line, no header: TMSJobID, TMSContCoPalID,
                            // TMSContJobID, TMSTrayID, IMB24Barcode, ContainerIMB24Barcode,
                            // DRBarcode, DateOfMailing, TraySize, WeightTray, DateTimeSort,
                            // ProcessStatus, DateTimeProcessStatus. Text and date values are
                            // wrapped in double quotes, IDs and numbers are written bare, and
                            // readers find fields by position.
                            sRow.Append(item.TMSJobID);

                            sRow.Append(",");
                            sRow.Append(item.TMSContCoPalID);

                            sRow.Append(",");
                            sRow.Append(item.TMSContJobID);

                            sRow.Append(",");
                            sRow.Append(item.TMSTrayID);

                            sRow.Append(",");
                            sRow.Append("\"" + item.IMB24Barcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.ContainerIMB24Barcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DRBarcode + "\"");

                            sRow.Append(",");
                            // ToShortDateString writes the date alone in the current culture's
                            // short format, whereas the sort and status dates below use
                            // Date.ToString, which adds a midnight time. A null in any of these
                            // .Value reads throws and ends the export.
                            sRow.Append("\"" + item.DateOfMailing.Value.ToShortDateString() + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.TraySize + "\"");

                            sRow.Append(",");
                            sRow.Append(item.WeightTray);

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeSort.Value.Date.ToString() + "\"");

                            sRow.Append(",");
                            sRow.Append(item.ProcessStatus);

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeProcessStatus.Value.Date.ToString() + "\"");

                            // WriteLine ends each row with Environment.NewLine.
                            swTrayReqSorted.WriteLine(sRow.ToString());

                            // Counts lines written, so a RowCount of 0 means an empty file was
                            // still created at the path.
                            rowCount += 1;
                        }
                    }

                    // These are set only after the file has been closed, so a filled RowCount
                    // tells the caller that the whole export completed.
                    Op_TMSScanFileJobTrayResponse.TMSJOBID = TMSJOBID;
                    Op_TMSScanFileJobTrayResponse.ProcessStatus = ProcessStatus;
                    Op_TMSScanFileJobTrayResponse.TargetUNCPathFileName = targetUNCPathFileName;
                    Op_TMSScanFileJobTrayResponse.RowCount = rowCount;
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Same export pattern as the tray handler, for container job rows of one job and process
        /// status. Each line has seven columns: TMSJobID, TMSContJobID, quoted IMB24Barcode, quoted
        /// short DateOfMailing, quoted DateTimeScan, bare ProcessStatus and quoted
        /// DateTimeProcessStatus.
        /// </summary>
        private wbQUABEVIK TMSScanFileJobContJobRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSScanFileJobContJobRequestLocalType Op_TMSScanFileJobContJobRequest = aTMSType.TMSScanFileJobContJobRequest;
                if (Op_TMSScanFileJobContJobRequest != null)
                {
                    aRoot.TMS.TMSScanFileJobContJobResponse = new wbQUABEVIK.TMSLocalType.TMSScanFileJobContJobResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSScanFileJobContJobResponseLocalType Op_TMSScanFileJobContJobResponse = aRoot.TMS.TMSScanFileJobContJobResponse;

                    int TMSJOBID = Op_TMSScanFileJobContJobRequest.TMSJOBID;
                    int ProcessStatus = Op_TMSScanFileJobContJobRequest.ProcessStatus;
                    string targetUNCPathFileName = Op_TMSScanFileJobContJobRequest.TargetUNCPathFileName;

                    Manager.TMSScanFileJobContJobRequestType reqTMSScanFileJobContJob = new Manager.TMSScanFileJobContJobRequestType(
                        TMSJOBID,
                        ProcessStatus
                    );
                    List<Manager.TMSScanFileJobContJobResponseType> resTMSScanFileJobContJob = new List<Manager.TMSScanFileJobContJobResponseType>();
                    // As with the tray export, the query runs before any existing file is removed.
                    resTMSScanFileJobContJob = tms.TMSScanFileJobContJobRequest(reqTMSScanFileJobContJob);

                    int rowCount = 0;
                    StringBuilder sRow = new StringBuilder();
                    if (File.Exists(targetUNCPathFileName))
                    {
                        File.Delete(targetUNCPathFileName);
                    }
                    using (StreamWriter swTrayReqSorted = new StreamWriter(targetUNCPathFileName))
                    {
                        foreach (Manager.TMSScanFileJobContJobResponseType item in resTMSScanFileJobContJob)
                        {
                            // The shared builder is emptied per row so each line starts with
                            // TMSJobID.
                            sRow.Remove(0, sRow.Length);

                            sRow.Append(item.TMSJobID);

                            sRow.Append(",");
                            sRow.Append(item.TMSContJobID);

                            sRow.Append(",");
                            sRow.Append("\"" + item.IMB24Barcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateOfMailing.Value.ToShortDateString() + "\"");

                            sRow.Append(",");
                            // Only the date part of DateTimeScan is exported; the time of the scan
                            // is dropped and Date.ToString writes midnight in its place.
                            sRow.Append("\"" + item.DateTimeScan.Value.Date.ToString() + "\"");

                            sRow.Append(",");
                            sRow.Append(item.ProcessStatus);

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeProcessStatus.Value.Date.ToString() + "\"");

                            swTrayReqSorted.WriteLine(sRow.ToString());

                            rowCount += 1;
                        }
                    }

                    Op_TMSScanFileJobContJobResponse.TMSJOBID = TMSJOBID;
                    Op_TMSScanFileJobContJobResponse.ProcessStatus = ProcessStatus;
                    Op_TMSScanFileJobContJobResponse.TargetUNCPathFileName = targetUNCPathFileName;
                    // RowCount lets the caller check how many lines the file holds without opening
                    // it.
                    Op_TMSScanFileJobContJobResponse.RowCount = rowCount;
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Exports container rows for one TMSHID and process status to the target file, 37 columns
        /// per line with no header, quoted text and dates and bare numbers, following the same
        /// delete, write and echo steps as the other exports.
        /// </summary>
        private wbQUABEVIK TMSScanFileContCoPalRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSScanFileContCoPalRequestLocalType Op_TMSScanFileContCoPalRequest = aTMSType.TMSScanFileContCoPalRequest;
                if (Op_TMSScanFileContCoPalRequest != null)
                {
                    aRoot.TMS.TMSScanFileContCoPalResponse = new wbQUABEVIK.TMSLocalType.TMSScanFileContCoPalResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSScanFileContCoPalResponseLocalType Op_TMSScanFileContCoPalResponse = aRoot.TMS.TMSScanFileContCoPalResponse;

                    int TMSHID = Op_TMSScanFileContCoPalRequest.TMSHID;
                    int ProcessStatus = Op_TMSScanFileContCoPalRequest.ProcessStatus;
                    string targetUNCPathFileName = Op_TMSScanFileContCoPalRequest.TargetUNCPathFileName;

                    Manager.TMSScanFileContCoPalRequestType reqTMSScanFileContCoPal = new Manager.TMSScanFileContCoPalRequestType(
                        TMSHID,
                        ProcessStatus
                    );
                    List<Manager.TMSScanFileContCoPalResponseType> resTMSScanFileContCoPal = new List<Manager.TMSScanFileContCoPalResponseType>();
                    resTMSScanFileContCoPal = tms.TMSScanFileContCoPalRequest(reqTMSScanFileContCoPal);

                    int rowCount = 0;
                    StringBuilder sRow = new StringBuilder();
                    if (File.Exists(targetUNCPathFileName))
                    {
                        File.Delete(targetUNCPathFileName);
                    }
                    using (StreamWriter swTrayReqSorted = new StreamWriter(targetUNCPathFileName))
                    {
                        foreach (Manager.TMSScanFileContCoPalResponseType item in resTMSScanFileContCoPal)
                        {
                            // Emptied per row; with 37 appends per line, leftover text would shift
                            // every column of the next line.
                            sRow.Remove(0, sRow.Length);

                            // Column order is the file format: readers locate fields by position,
                            // so inserting a column here moves every later field of every line.
                            sRow.Append(item.TMSHID);

                            sRow.Append(",");
                            sRow.Append(item.TMSContCoPalID);

                            sRow.Append(",");
                            sRow.Append("\"" + item.ContainerType + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.IMB24Barcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateOfMailing.Value.ToShortDateString() + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeScan.Value.Date.ToString() + "\"");

                            sRow.Append(",");
                            // WeightTare and WeightTotal are written bare with their default text
                            // form, like the other numeric columns.
                            sRow.Append(item.WeightTare);

                            sRow.Append(",");
                            sRow.Append(item.WeightTotal);

                            sRow.Append(",");
                            sRow.Append(item.CSAID);

                            sRow.Append(",");
                            sRow.Append(item.CRIDID);

                            sRow.Append(",");
                            // DateCSAEffective is the one optional date handled here: a missing
                            // value becomes an empty quoted field, so every row still has 37
                            // columns. All other dates in this export use .Value directly and
                            // throw on null.
                            if (item.DateCSAEffective.HasValue)
                            {
                                sRow.Append("\"" + item.DateCSAEffective.Value.Date.ToString() + "\"");
                            }
                            else
                            {
                                sRow.Append("\"" + string.Empty + "\"");
                            }

                            sRow.Append(",");
                            sRow.Append("\"" + item.TimeDispatch + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.TimeArrival + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DayOfWeek + "\"");

                            sRow.Append(",");
                            sRow.Append(item.TripNumber);

                            sRow.Append(",");
                            sRow.Append(item.RecurringApptSeqID);

                            sRow.Append(",");
                            sRow.Append(item.PublicationNumber);

                            sRow.Append(",");
                            sRow.Append(item.TripVolume);

                            sRow.Append(",");
                            sRow.Append("\"" + item.ContainerDestZip + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.FacilityLocaleKey + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.MailClass + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.ProcessingCategory + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.ProcessingCode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.ProcessingCodeLabel + "\"");

                            sRow.Append(",");
                            sRow.Append(item.MinLoad);

                            sRow.Append(",");
                            sRow.Append("\"" + item.TimeReady + "\"");

                            sRow.Append(",");
                            sRow.Append(item.SeparationNumber);

                            sRow.Append(",");
                            sRow.Append("\"" + item.LabelTo + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.LabelZip + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.TimeCriticalAcceptance + "\"");

                            sRow.Append(",");
                            // ProcessStatus and its date sit at columns 31 and 32, in the middle
                            // of the line, not at the end as in the tray and container job
                            // exports.
                            sRow.Append(item.ProcessStatus);

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeProcessStatus.Value.Date.ToString() + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.EntryPointZip + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.EntryPointFacilityType + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.LabelContentsLine1 + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.LabelEntryOriginPointLine + "\"");

                            sRow.Append(",");
                            // ContainerLevel is the 37th and last column; no trailing comma
                            // follows it.
                            sRow.Append("\"" + item.ContainerLevel + "\"");

                            swTrayReqSorted.WriteLine(sRow.ToString());

                            rowCount += 1;
                        }
                    }

                    // The echoed TMSHID and status, the path and RowCount are the only data
                    // returned; the rows themselves exist only in the file.
                    Op_TMSScanFileContCoPalResponse.TMSHID = TMSHID;
                    Op_TMSScanFileContCoPalResponse.ProcessStatus = ProcessStatus;
                    Op_TMSScanFileContCoPalResponse.TargetUNCPathFileName = targetUNCPathFileName;
                    Op_TMSScanFileContCoPalResponse.RowCount = rowCount;
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Same shape as TMSScanFileRequest but filtered by ClaSysID and process status. Each
        /// returned row adds eight entries, ClaSysID among them, to the parallel lists of
        /// TMSClaSysIDTMSHResponse.
        /// </summary>
        private wbQUABEVIK TMSClaSysIDTMSHRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSHRequestLocalType Op_TMSClaSysIDTMSHRequest = aTMSType.TMSClaSysIDTMSHRequest;
                if (Op_TMSClaSysIDTMSHRequest != null)
                {
                    aRoot.TMS.TMSClaSysIDTMSHResponse = new wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSHResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSHResponseLocalType Op_TMSClaSysIDTMSHResponse = aRoot.TMS.TMSClaSysIDTMSHResponse;

                    int ClaSysID = Op_TMSClaSysIDTMSHRequest.ClaSysID;
                    int ProcessStatus = Op_TMSClaSysIDTMSHRequest.ProcessStatus;

                    Manager.TMSClaSysIDTMSHRequestType reqTMSClaSysIDTMSH = new Manager.TMSClaSysIDTMSHRequestType(
                        ClaSysID,
                        ProcessStatus
                    );
                    List<Manager.TMSClaSysIDTMSHResponseType> resTMSClaSysIDTMSH = new List<Manager.TMSClaSysIDTMSHResponseType>();
                    resTMSClaSysIDTMSH = tms.TMSClaSysIDTMSHRequest(reqTMSClaSysIDTMSH);
                    foreach (Manager.TMSClaSysIDTMSHResponseType item in resTMSClaSysIDTMSH)
                    {
                        Op_TMSClaSysIDTMSHResponse.ClaSysID.Add(item.ClaSysID);
                        Op_TMSClaSysIDTMSHResponse.TMSSourceID.Add(item.TMSSourceID);
                        Op_TMSClaSysIDTMSHResponse.TMSHID.Add(item.TMSHID);
                        Op_TMSClaSysIDTMSHResponse.MLSSysID.Add(item.MLSSysID);
                        // Date part only in the current culture, and a null DateOfMailing throws,
                        // as in TMSScanFileRequest.
                        Op_TMSClaSysIDTMSHResponse.DateOfMailing.Add(item.DateOfMailing.Value.Date.ToString());
                        Op_TMSClaSysIDTMSHResponse.ImportNameFile.Add(item.ImportNameFile);
                        Op_TMSClaSysIDTMSHResponse.ProcessStatus.Add(item.ProcessStatus);
                        // Unlike DateOfMailing just above, this value keeps its time part.
                        Op_TMSClaSysIDTMSHResponse.DateTimeProcessStatus.Add(item.DateTimeProcessStatus.ToString());
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Tray export selected by ClaSysID rather than by job. The lines carry the 13 columns of
        /// TMSScanFileJobTrayRequest with ClaSysID added in front, giving 14.
        /// </summary>
        private wbQUABEVIK TMSClaSysIDTMSTrayRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSTrayRequestLocalType Op_TMSClaSysIDTMSTrayRequest = aTMSType.TMSClaSysIDTMSTrayRequest;
                if (Op_TMSClaSysIDTMSTrayRequest != null)
                {
                    aRoot.TMS.TMSClaSysIDTMSTrayResponse = new wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSTrayResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSTrayResponseLocalType Op_TMSClaSysIDTMSTrayResponse = aRoot.TMS.TMSClaSysIDTMSTrayResponse;

                    int ClaSysID = Op_TMSClaSysIDTMSTrayRequest.ClaSysID;
                    int ProcessStatus = Op_TMSClaSysIDTMSTrayRequest.ProcessStatus;
                    string targetUNCPathFileName = Op_TMSClaSysIDTMSTrayRequest.TargetUNCPathFileName;

                    Manager.TMSClaSysIDTMSTrayRequestType reqTMSClaSysIDTMSTray = new Manager.TMSClaSysIDTMSTrayRequestType(
                        ClaSysID,
                        ProcessStatus
                    );
                    List<Manager.TMSClaSysIDTMSTrayResponseType> resTMSClaSysIDTMSTray = new List<Manager.TMSClaSysIDTMSTrayResponseType>();
                    // The query completes before the target file is touched.
                    resTMSClaSysIDTMSTray = tms.TMSClaSysIDTMSTrayRequest(reqTMSClaSysIDTMSTray);

                    int rowCount = 0;
                    StringBuilder sRow = new StringBuilder();
                    if (File.Exists(targetUNCPathFileName))
                    {
                        File.Delete(targetUNCPathFileName);
                    }
                    using (StreamWriter swTrayReqSorted = new StreamWriter(targetUNCPathFileName))
                    {
                        foreach (Manager.TMSClaSysIDTMSTrayResponseType item in resTMSClaSysIDTMSTray)
                        {
                            sRow.Remove(0, sRow.Length);

                            // ClaSysID first, then the same tray columns in the same order as the
                            // job-based tray export, so a reader of both can share parsing after
                            // column 0.
                            sRow.Append(item.ClaSysID);

                            sRow.Append(",");
                            sRow.Append(item.TMSJobID);

                            sRow.Append(",");
                            sRow.Append(item.TMSContCoPalID);

                            sRow.Append(",");
                            sRow.Append(item.TMSContJobID);

                            sRow.Append(",");
                            sRow.Append(item.TMSTrayID);

                            sRow.Append(",");
                            sRow.Append("\"" + item.IMB24Barcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.ContainerIMB24Barcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DRBarcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateOfMailing.Value.ToShortDateString() + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.TraySize + "\"");

                            sRow.Append(",");
                            sRow.Append(item.WeightTray);

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeSort.Value.Date.ToString() + "\"");

                            sRow.Append(",");
                            sRow.Append(item.ProcessStatus);

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeProcessStatus.Value.Date.ToString() + "\"");

                            swTrayReqSorted.WriteLine(sRow.ToString());

                            rowCount += 1;
                        }
                    }

                    // Echoes ClaSysID in place of TMSJOBID; otherwise the response matches the
                    // job-based tray export.
                    Op_TMSClaSysIDTMSTrayResponse.ClaSysID = ClaSysID;
                    Op_TMSClaSysIDTMSTrayResponse.ProcessStatus = ProcessStatus;
                    Op_TMSClaSysIDTMSTrayResponse.TargetUNCPathFileName = targetUNCPathFileName;
                    Op_TMSClaSysIDTMSTrayResponse.RowCount = rowCount;
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Container job export selected by ClaSysID. Lines are the seven columns of
        /// TMSScanFileJobContJobRequest with ClaSysID prepended, giving eight.
        /// </summary>
        private wbQUABEVIK TMSClaSysIDTMSContJobRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSContJobRequestLocalType Op_TMSClaSysIDTMSContJobRequest = aTMSType.TMSClaSysIDTMSContJobRequest;
                if (Op_TMSClaSysIDTMSContJobRequest != null)
                {
                    aRoot.TMS.TMSClaSysIDTMSContJobResponse = new wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSContJobResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSContJobResponseLocalType Op_TMSClaSysIDTMSContJobResponse = aRoot.TMS.TMSClaSysIDTMSContJobResponse;

                    int ClaSysID = Op_TMSClaSysIDTMSContJobRequest.ClaSysID;
                    int ProcessStatus = Op_TMSClaSysIDTMSContJobRequest.ProcessStatus;
                    string targetUNCPathFileName = Op_TMSClaSysIDTMSContJobRequest.TargetUNCPathFileName;

                    Manager.TMSClaSysIDTMSContJobRequestType reqTMSClaSysIDTMSContJob = new Manager.TMSClaSysIDTMSContJobRequestType(
                        ClaSysID,
                        ProcessStatus
                    );
                    List<Manager.TMSClaSysIDTMSContJobResponseType> resTMSClaSysIDTMSContJob = new List<Manager.TMSClaSysIDTMSContJobResponseType>();
                    resTMSClaSysIDTMSContJob = tms.TMSClaSysIDTMSContJobRequest(reqTMSClaSysIDTMSContJob);

                    int rowCount = 0;
                    StringBuilder sRow = new StringBuilder();
                    if (File.Exists(targetUNCPathFileName))
                    {
                        File.Delete(targetUNCPathFileName);
                    }
                    using (StreamWriter swTrayReqSorted = new StreamWriter(targetUNCPathFileName))
                    {
                        foreach (Manager.TMSClaSysIDTMSContJobResponseType item in resTMSClaSysIDTMSContJob)
                        {
                            sRow.Remove(0, sRow.Length);

                            // ClaSysID leads every line, as in the tray export by ClaSysID.
                            sRow.Append(item.ClaSysID);

                            sRow.Append(",");
                            sRow.Append(item.TMSJobID);

                            sRow.Append(",");
                            sRow.Append(item.TMSContJobID);

                            sRow.Append(",");
                            sRow.Append("\"" + item.IMB24Barcode + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateOfMailing.Value.ToShortDateString() + "\"");

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeScan.Value.Date.ToString() + "\"");

                            sRow.Append(",");
                            sRow.Append(item.ProcessStatus);

                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeProcessStatus.Value.Date.ToString() + "\"");

                            swTrayReqSorted.WriteLine(sRow.ToString());

                            rowCount += 1;
                        }
                    }

                    // Set only once the file is closed, as in the other exports.
                    Op_TMSClaSysIDTMSContJobResponse.ClaSysID = ClaSysID;
                    Op_TMSClaSysIDTMSContJobResponse.ProcessStatus = ProcessStatus;
                    Op_TMSClaSysIDTMSContJobResponse.TargetUNCPathFileName = targetUNCPathFileName;
                    Op_TMSClaSysIDTMSContJobResponse.RowCount = rowCount;
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Applies status changes listed in a source CSV file and writes one result line per change
        /// to a target file. Every source line becomes one request for the single EntityType named
        /// in the request, and all requests go to Manager in one call.
        /// </summary>
        private wbQUABEVIK TMSSetStatusRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            List<Manager.TMSSetStatusRequestType> reqTMSSetStatusRequestList = new List<Manager.TMSSetStatusRequestType>();
            try
            {
                wbQUABEVIK.TMSLocalType.TMSSetStatusRequestLocalType Op_TMSSetStatusRequest = aTMSType.TMSSetStatusRequest;
                if (Op_TMSSetStatusRequest != null)
                {
                    int EntityID = 0;
                    int ProcessStatus = 0;

                    // The response is created before the source file is checked, so even the
                    // missing-file and bad-column returns leave an empty response element next to
                    // aRoot.Exception.
                    aRoot.TMS.TMSSetStatusResponse = new wbQUABEVIK.TMSLocalType.TMSSetStatusResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSSetStatusResponseLocalType Op_TMSSetStatusResonse = aRoot.TMS.TMSSetStatusResponse;

                    string entityType = Op_TMSSetStatusRequest.EntityType;
                    string sourceUNCPathFileName = Op_TMSSetStatusRequest.SourceUNCPathFileName;
                    string targetUNCPathFileName = Op_TMSSetStatusRequest.TargetUNCPathFileName;

                    // A missing source file ends the call before any database work or target file
                    // is touched.
                    if (!File.Exists(sourceUNCPathFileName))
                    {
                        aRoot.Exception = "SourceUNCPathFileName '" + sourceUNCPathFileName + "' does not exist";

                        return aRoot;
                    }
                    // Splitting on a plain comma means a quoted value that contains a comma yields
                    // extra columns and triggers the column-count error below.
                    char delimiter = ',';
                    using (StreamReader sr = new StreamReader(sourceUNCPathFileName))
                    {
                        string[] sAr;
                        string sLine;
                        // Every line must hold exactly EntityID,ProcessStatus. A blank line splits
                        // into one column and a header line fails Convert.ToInt32, so either one
                        // stops processing of the whole file.
                        while ((sLine = sr.ReadLine()) != null)
                        {
                            // EntityID,ProcessStatus
                            sAr = sLine.Split(delimiter);
                            // Returning here discards the requests already gathered: nothing from
                            // the file is sent to Manager and no target file is written.
                            if (sAr.Length < 2 || sAr.Length > 2)
                            {
                                aRoot.Exception = "Wrong number of columns, 2 required: (EntityID, ProcessStatus)";

                                return aRoot;
                            }
                            for (int i = 0; i < sAr.Length; i++)
                            {
                                // Double quotes are stripped first, so "15","3" and 15,3 both give
                                // EntityID 15 and ProcessStatus 3. Any other non-numeric text
                                // makes Convert.ToInt32 throw, which the outer catch reports,
                                // again with nothing sent.
                                sAr[i] = sAr[i].Replace("\"", "");
                                if (i == 0)
                                {
                                    EntityID = Convert.ToInt32(sAr[i]);
                                }
                                // The request is added only after the second column is parsed, so
                                // EntityID from column 0 of the same line is always set first.
                                if (i == 1)
                                {
                                    ProcessStatus = Convert.ToInt32(sAr[i]);
                                    reqTMSSetStatusRequestList.Add(new Manager.TMSSetStatusRequestType(
                                        entityType,
                                        EntityID,
                                        ProcessStatus
                                    ));
                                }
                            }
                        }
                    }

                    // An empty source file leaves the list empty: Manager is not called, no target
                    // file is written, and the response keeps the values of a new object.
                    if (reqTMSSetStatusRequestList.Count != 0)
                    {
                        List<Manager.TMSSetStatusResponseType> resTMSSetStatusList = new List<Manager.TMSSetStatusResponseType>();
                        resTMSSetStatusList = tms.TMSSetStatusRequest(reqTMSSetStatusRequestList);

                        // Starts at 1 so the error text numbers rows from 1: the first response
                        // entry is Row# 1, and if entries 2 and 5 fail, ErrorText holds two lines
                        // naming Row# 2 and Row# 5.
                        int rowCount = 1;
                        StringBuilder sRow = new StringBuilder();
                        // Starts true and is cleared by the first failed row, so the response
                        // Result is true only when every returned row succeeded.
                        bool isError = true;
                        string errorText = string.Empty;
                        if (File.Exists(targetUNCPathFileName))
                        {
                            File.Delete(targetUNCPathFileName);
                        }
                        using (StreamWriter swTrayReqSorted = new StreamWriter(targetUNCPathFileName))
                        {
                            foreach (Manager.TMSSetStatusResponseType item in resTMSSetStatusList)
                            {
                                sRow.Remove(0, sRow.Length);

                                // Each result line holds quoted EntityType, EntityID,
                                // ProcessStatus, the quoted bool as True or False, and quoted
                                // ErrorText, then a trailing comma, so a plain split yields six
                                // fields with the last empty.
                                sRow.Append("\"" + item.EntityType + "\"");

                                sRow.Append(",");
                                sRow.Append(item.EntityID);

                                sRow.Append(",");
                                sRow.Append(item.ProcessStatus);

                                sRow.Append(",");
                                sRow.Append("\"" + item.Result.ToString() + "\"");

                                sRow.Append(",");
                                sRow.Append("\"" + item.ErrorText + "\"");

                                sRow.Append(",");

                                swTrayReqSorted.WriteLine(sRow.ToString());

                                if (!item.Result)
                                {
                                    isError = false;
                                    // Each failure adds one line such as Row#: 2 Error: followed
                                    // by Manager's text and a newline, so ErrorText lists every
                                    // failed row, not only the first.
                                    errorText = errorText + "Row#: " + rowCount.ToString() + " Error: " + item.ErrorText + Environment.NewLine;
                                }
                                rowCount += 1;
                            }
                        }

                        // Set only when at least one request reached Manager; the target file is
                        // closed by this point.
                        Op_TMSSetStatusResonse.EntityType = entityType;
                        Op_TMSSetStatusResonse.SourceUNCPathFileName = sourceUNCPathFileName;
                        Op_TMSSetStatusResonse.TargetUNCPathFileName = targetUNCPathFileName;
                        Op_TMSSetStatusResonse.Result = isError;
                        Op_TMSSetStatusResonse.ErrorText = errorText;
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        // TMSAddJobRequest
        private wbQUABEVIK TMSAddJobRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            // Adds one job. The request carries a single set of values, but Manager takes a list,
            // so they are wrapped in a one-element list.
            List<Manager.TMSAddJobRequestType> tmsAddJobRequestList = new List<Manager.TMSAddJobRequestType>();
            try
            {
                wbQUABEVIK.TMSLocalType.TMSAddJobRequestLocalType Op_TMSAddJobRequest = aTMSType.TMSAddJobRequest;
                if (Op_TMSAddJobRequest != null)
                {
                    int tmshid = 0;
                    byte isCoPal = 0;
                    int processStatus = 0;
                    int claSysID = 0;
                    int p1ReleaseLogSysID = 0;

                    tmshid = Op_TMSAddJobRequest.TMSHID;
                    // The boolean IsCoPal is passed to Manager as byte 1 or 0.
                    isCoPal = (byte)(Op_TMSAddJobRequest.IsCoPal ? 1 : 0);
                    processStatus = Op_TMSAddJobRequest.ProcessStatus;
                    claSysID = Op_TMSAddJobRequest.ClaSysID;
                    // An absent P1ReleaseLogSysID is sent as 0, so Manager receives the same value
                    // as for an explicit 0.
                    if (Op_TMSAddJobRequest.P1ReleaseLogSysID.HasValue)
                    {
                        p1ReleaseLogSysID = Op_TMSAddJobRequest.P1ReleaseLogSysID.Value;
                    }

                    tmsAddJobRequestList.Add(new Manager.TMSAddJobRequestType(
                        tmshid,
                        isCoPal,
                        processStatus,
                        claSysID,
                        p1ReleaseLogSysID
                    ));

                    // The list always holds the single request added just above, so this branch
                    // always runs.
                    if (tmsAddJobRequestList.Count != 0)
                    {
                        aRoot.TMS.TMSAddJobResponse = new wbQUABEVIK.TMSLocalType.TMSAddJobResponseLocalType();
                        wbQUABEVIK.TMSLocalType.TMSAddJobResponseLocalType Op_TMSAddJobResponse = aRoot.TMS.TMSAddJobResponse;

                        List<Manager.TMSAddJobResponseType> resTMSAddJobList = new List<Manager.TMSAddJobResponseType>();
                        resTMSAddJobList = tms.TMSAddJobRequest(tmsAddJobRequestList);

                        // Each returned row overwrites the same scalar response fields, so if
                        // Manager returns several rows only the last is reported; with none, the
                        // response keeps the values of a new object.
                        foreach (Manager.TMSAddJobResponseType item in resTMSAddJobList)
                        {
                            Op_TMSAddJobResponse.TMSHID = item.TMSHID;
                            Op_TMSAddJobResponse.TMSJOBID = item.TMSJOBID;
                            // Turns the stored IsCoPal back into a bool; for a numeric value, 0
                            // gives false and anything else true.
                            Op_TMSAddJobResponse.IsCoPal = Convert.ToBoolean(item.IsCoPal);
                            Op_TMSAddJobResponse.ProcessStatus = item.ProcessStatus;
                            Op_TMSAddJobResponse.DateTimeProcessStatus = item.DateTimeProcessStatus.ToString();
                            Op_TMSAddJobResponse.ClaSysID = item.ClaSysID;
                            Op_TMSAddJobResponse.P1ReleaseLogSysID = item.P1ReleaseLogSysID;
                            Op_TMSAddJobResponse.Result = item.Result;
                            Op_TMSAddJobResponse.ErrorText = item.ErrorText;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        // TMSUpdateJobP1ReleaseLogSysIDRequest
        private wbQUABEVIK TMSUpdateJobP1ReleaseLogSysIDRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            // Pairs the request's TMSJOBID list with its P1ReleaseLogSysID list by position and
            // sends all pairs to Manager in one call.
            List<Manager.TMSUpdateJobP1ReleaseLogSysIDRequestType> tmsUpdchedp1relidRequestList = new List<Manager.TMSUpdateJobP1ReleaseLogSysIDRequestType>();
            try
            {
                wbQUABEVIK.TMSLocalType.TMSUpdateJobP1ReleaseLogSysIDRequestLocalType Op_TMSUpdateJobP1ReleaseLogSysIDRequest = aTMSType.TMSUpdateJobP1ReleaseLogSysIDRequest;
                if (Op_TMSUpdateJobP1ReleaseLogSysIDRequest != null)
                {
                    int p1ReleaseLogSysID = 0;
                    int p1ReleaseLogSysIDCount = Op_TMSUpdateJobP1ReleaseLogSysIDRequest.P1ReleaseLogSysID.Count;
                    int counter = 0;
                    // Pairing stops at the shorter list: with three job IDs and two release IDs,
                    // the first two jobs are sent and the third is ignored, and extra release IDs
                    // are never read because the loop runs over job IDs.
                    foreach (int TMSJobID in Op_TMSUpdateJobP1ReleaseLogSysIDRequest.TMSJOBID)
                    {
                        if (p1ReleaseLogSysIDCount <= counter)
                        {
                            break;
                        }
                        p1ReleaseLogSysID = Op_TMSUpdateJobP1ReleaseLogSysIDRequest.P1ReleaseLogSysID[counter];
                        tmsUpdchedp1relidRequestList.Add(new Manager.TMSUpdateJobP1ReleaseLogSysIDRequestType(
                            TMSJobID,
                            p1ReleaseLogSysID
                        ));
                        counter += 1;
                    }

                    // With no pairs, Manager is not called and no response element is created, so
                    // TMSUpdateJobP1ReleaseLogSysIDResponse stays null.
                    if (tmsUpdchedp1relidRequestList.Count != 0)
                    {
                        aRoot.TMS.TMSUpdateJobP1ReleaseLogSysIDResponse = new wbQUABEVIK.TMSLocalType.TMSUpdateJobP1ReleaseLogSysIDResponseLocalType();
                        wbQUABEVIK.TMSLocalType.TMSUpdateJobP1ReleaseLogSysIDResponseLocalType Op_TMSUpdateJobP1ReleaseLogSysIDResponse = aRoot.TMS.TMSUpdateJobP1ReleaseLogSysIDResponse;

                        List<Manager.TMSUpdateJobP1ReleaseLogSysIDResponseType> resTMSUpdjobp1rellogList = new List<Manager.TMSUpdateJobP1ReleaseLogSysIDResponseType>();
                        resTMSUpdjobp1rellogList = tms.TMSUpdateJobP1ReleaseLogSysIDRequest(tmsUpdchedp1relidRequestList);

                        // Four parallel entries per result row; Result and ErrorText report each
                        // pair's outcome separately, so one failed update does not hide the
                        // others.
                        foreach (Manager.TMSUpdateJobP1ReleaseLogSysIDResponseType item in resTMSUpdjobp1rellogList)
                        {
                            Op_TMSUpdateJobP1ReleaseLogSysIDResponse.TMSJOBID.Add(item.TMSJOBID);
                            Op_TMSUpdateJobP1ReleaseLogSysIDResponse.P1ReleaseLogSysID.Add(item.P1ReleaseLogSysID);
                            Op_TMSUpdateJobP1ReleaseLogSysIDResponse.Result.Add(item.Result);
                            Op_TMSUpdateJobP1ReleaseLogSysIDResponse.ErrorText.Add(item.ErrorText);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        // TMSSetStatusAllTMSContJobRequest
        private wbQUABEVIK TMSSetStatusAllTMSContJobRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            // Passes one job ID and one process status to Manager's
            // TMSSetStatusAllTMSContJobRequest, which answers with a single Result and ErrorText.
            int tmsJobID = 0;
            int processStatus = 0;

            try
            {
                wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSContJobRequestLocalType Op_TMSSetStatusAllTMSContJobRequest = aTMSType.TMSSetStatusAllTMSContJobRequest;
                if (Op_TMSSetStatusAllTMSContJobRequest != null)
                {
                    tmsJobID = Op_TMSSetStatusAllTMSContJobRequest.TMSJobID;
                    processStatus = Op_TMSSetStatusAllTMSContJobRequest.ProcessStatus;

                    Manager.TMSSetStatusAllRequestType reqSetStatusAll = new Manager.TMSSetStatusAllRequestType(
                        tmsJobID,
                        processStatus
                    );
                    // The response echoes both inputs even when the update is skipped below.
                    aRoot.TMS.TMSSetStatusAllTMSContJobResponse = new wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSContJobResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSContJobResponseLocalType Op_TMSSetStatusAllTMSContJobResponse = aRoot.TMS.TMSSetStatusAllTMSContJobResponse;

                    Op_TMSSetStatusAllTMSContJobResponse.TMSJobID = tmsJobID;
                    Op_TMSSetStatusAllTMSContJobResponse.ProcessStatus = processStatus;

                    // A zero in either value skips the Manager call; Result and ErrorText then
                    // keep the values of a new response and aRoot.Exception stays unset, so a
                    // caller has to read Result, not only Exception.
                    if (tmsJobID != 0
                    && processStatus != 0)
                    {
                        Manager.TMSSetStatusAllResponseType resSetStatusAll = tms.TMSSetStatusAllTMSContJobRequest(reqSetStatusAll);
                        Op_TMSSetStatusAllTMSContJobResponse.Result = resSetStatusAll.Result;
                        Op_TMSSetStatusAllTMSContJobResponse.ErrorText = resSetStatusAll.ErrorText;
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Same echo and zero guard as the container job version, calling Manager's tray update
        /// instead with the same request type carrying the job ID.
        /// </summary>
        private wbQUABEVIK TMSSetStatusAllTMSTrayRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            int tmsJobID = 0;
            int processStatus = 0;

            try
            {
                wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSTrayRequestLocalType Op_TMSSetStatusAllTMSTrayRequest = aTMSType.TMSSetStatusAllTMSTrayRequest;
                if (Op_TMSSetStatusAllTMSTrayRequest != null)
                {
                    tmsJobID = Op_TMSSetStatusAllTMSTrayRequest.TMSJobID;
                    processStatus = Op_TMSSetStatusAllTMSTrayRequest.ProcessStatus;

                    Manager.TMSSetStatusAllRequestType reqSetStatusAll = new Manager.TMSSetStatusAllRequestType(
                        tmsJobID,
                        processStatus
                    );
                    aRoot.TMS.TMSSetStatusAllTMSTrayResponse = new wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSTrayResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSTrayResponseLocalType Op_TMSSetStatusAllTMSTrayResponse = aRoot.TMS.TMSSetStatusAllTMSTrayResponse;

                    Op_TMSSetStatusAllTMSTrayResponse.TMSJobID = tmsJobID;
                    Op_TMSSetStatusAllTMSTrayResponse.ProcessStatus = processStatus;

                    if (tmsJobID != 0
                    && processStatus != 0)
                    {
                        Manager.TMSSetStatusAllResponseType resSetStatusAll = tms.TMSSetStatusAllTMSTrayRequest(reqSetStatusAll);
                        Op_TMSSetStatusAllTMSTrayResponse.Result = resSetStatusAll.Result;
                        Op_TMSSetStatusAllTMSTrayResponse.ErrorText = resSetStatusAll.ErrorText;
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Same flow again, except the ID passed is a TMSHID, placed in the same first constructor
        /// argument the two job-based versions use for a job ID.
        /// </summary>
        private wbQUABEVIK TMSSetStatusAllTMSContCoPalRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            int tmsHID = 0;
            int processStatus = 0;

            try
            {
                wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSContCoPalRequestLocalType Op_TMSSetStatusAllTMSContCoPalRequest = aTMSType.TMSSetStatusAllTMSContCoPalRequest;
                if (Op_TMSSetStatusAllTMSContCoPalRequest != null)
                {
                    tmsHID = Op_TMSSetStatusAllTMSContCoPalRequest.TMSHID;
                    processStatus = Op_TMSSetStatusAllTMSContCoPalRequest.ProcessStatus;

                    Manager.TMSSetStatusAllRequestType reqSetStatusAll = new Manager.TMSSetStatusAllRequestType(
                        tmsHID,
                        processStatus
                    );
                    aRoot.TMS.TMSSetStatusAllTMSContCoPalResponse = new wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSContCoPalResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSSetStatusAllTMSContCoPalResponseLocalType Op_TMSSetStatusAllTMSContCoPalResponse = aRoot.TMS.TMSSetStatusAllTMSContCoPalResponse;

                    Op_TMSSetStatusAllTMSContCoPalResponse.TMSHID = tmsHID;
                    Op_TMSSetStatusAllTMSContCoPalResponse.ProcessStatus = processStatus;

                    if (tmsHID != 0
                    && processStatus != 0)
                    {
                        Manager.TMSSetStatusAllResponseType resSetStatusAll = tms.TMSSetStatusAllTMSContCoPalRequest(reqSetStatusAll);
                        Op_TMSSetStatusAllTMSContCoPalResponse.Result = resSetStatusAll.Result;
                        Op_TMSSetStatusAllTMSContCoPalResponse.ErrorText = resSetStatusAll.ErrorText;
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Deletes by TMSHID through Manager; the response echoes the ID and carries Manager's
        /// Result and ErrorText.
        /// </summary>
        private wbQUABEVIK TMSHDeleteRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            int tmsHID = 0;
            try
            {
                wbQUABEVIK.TMSLocalType.TMSHDeleteRequestLocalType Op_TMSHDeleteRequest = aTMSType.TMSHDeleteRequest;
                if (Op_TMSHDeleteRequest != null)
                {
                    tmsHID = Op_TMSHDeleteRequest.TMSHID;

                    Manager.TMSHDeleteRequestType tmsHIDDeleteRequestType = new Manager.TMSHDeleteRequestType(tmsHID);

                    aRoot.TMS.TMSHDeleteResponse = new wbQUABEVIK.TMSLocalType.TMSHDeleteResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSHDeleteResponseLocalType Op_TMSHDeleteResponse = aRoot.TMS.TMSHDeleteResponse;

                    Op_TMSHDeleteResponse.TMSHID = tmsHID;

                    // Only zero is rejected; a negative ID is still sent to Manager. When skipped,
                    // Result and ErrorText keep the values of a new response.
                    if (tmsHID != 0)
                    {
                        Manager.TMSHDeleteResponseType TMSHDeleteResponseType = tms.TMSHDeleteRequest(tmsHIDDeleteRequestType);
                        Op_TMSHDeleteResponse.Result = TMSHDeleteResponseType.Result;
                        Op_TMSHDeleteResponse.ErrorText = TMSHDeleteResponseType.ErrorText;
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// All request reading and response writing for this operation happen inside
        /// Manager.TMSHDeleteByCriteria; this wrapper only turns a thrown exception into
        /// aRoot.Exception.
        /// </summary>
        private wbQUABEVIK TMSHDeleteByCriteriaRequest(wbQUABEVIK aRoot, Manager tms)
        {
            try
            {
                tms.TMSHDeleteByCriteria(aRoot);
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Deletes one job by TMSJOBID, with the same echo and zero guard as TMSHDeleteRequest.
        /// </summary>
        private wbQUABEVIK TMSJobDeleteRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            int tmsJobID = 0;
            try
            {
                wbQUABEVIK.TMSLocalType.TMSJobDeleteRequestLocalType Op_TMSJobDeleteRequest = aTMSType.TMSJobDeleteRequest;
                if (Op_TMSJobDeleteRequest != null)
                {
                    tmsJobID = Op_TMSJobDeleteRequest.TMSJOBID;

                    Manager.TMSJobDeleteRequestType tmsJobIDDeleteRequestType = new Manager.TMSJobDeleteRequestType(tmsJobID);

                    aRoot.TMS.TMSJobDeleteResponse = new wbQUABEVIK.TMSLocalType.TMSJobDeleteResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSJobDeleteResponseLocalType Op_TMSJobDeleteResponse = aRoot.TMS.TMSJobDeleteResponse;

                    Op_TMSJobDeleteResponse.TMSJOBID = tmsJobID;

                    if (tmsJobID != 0)
                    {
                        Manager.TMSJobDeleteResponseType TMSJobDeleteResponseType = tms.TMSJobDeleteRequest(tmsJobIDDeleteRequestType);
                        Op_TMSJobDeleteResponse.Result = TMSJobDeleteResponseType.Result;
                        Op_TMSJobDeleteResponse.ErrorText = TMSJobDeleteResponseType.ErrorText;
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Fetches the error rows recorded for one TMSHID and returns them as XML elements rather
        /// than as typed lists.
        /// </summary>
        private wbQUABEVIK TMSHErrorsRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            int tmsHID = 0;
            try
            {
                wbQUABEVIK.TMSLocalType.TMSHErrorsRequestLocalType Op_TMSHErrorsRequest = aTMSType.TMSHErrorsRequest;
                if (Op_TMSHErrorsRequest != null)
                {
                    tmsHID = Op_TMSHErrorsRequest.TMSHID;

                    // The ID must be positive, and the response element is created only inside
                    // this check, so for 0 or a negative ID TMSHErrorsResponse stays null, unlike
                    // the delete handlers, which always create theirs.
                    if (tmsHID > 0)
                    {
                        Manager.TMSHErrorsRequestType tmshErrorsRequestType = new Manager.TMSHErrorsRequestType(tmsHID);

                        aRoot.TMS.TMSHErrorsResponse = new wbQUABEVIK.TMSLocalType.TMSHErrorsResponseLocalType();
                        wbQUABEVIK.TMSLocalType.TMSHErrorsResponseLocalType Op_TMSHErrorsResponse = aRoot.TMS.TMSHErrorsResponse;

                        List<Manager.TMSHErrorsResponseType> TMSHErrorsResponseTypeList = new List<Manager.TMSHErrorsResponseType>();
                        TMSHErrorsResponseTypeList = tms.TMSHErrorsRequest(tmshErrorsRequestType);

                        // Each error row adds five sibling elements to Untyped in a fixed order:
                        // TMSErrorID, TMSHID, ErrorNumber, ErrorDescription, DateTimeAdded.
                        // Nothing groups them, so a reader splits the flat sequence into runs of
                        // five; two error rows give ten elements.
                        foreach (Manager.TMSHErrorsResponseType item in TMSHErrorsResponseTypeList)
                        {
                            Op_TMSHErrorsResponse.Untyped.Add(new XElement("TMSErrorID", item.TMSErrorID.ToString()));
                            Op_TMSHErrorsResponse.Untyped.Add(new XElement("TMSHID", item.TMSHID.ToString()));
                            Op_TMSHErrorsResponse.Untyped.Add(new XElement("ErrorNumber", item.ErrorNumber.ToString()));
                            Op_TMSHErrorsResponse.Untyped.Add(new XElement("ErrorDescription", item.ErrorDescription.ToString()));
                            // DateTimeAdded is written with ToString, so its text follows the
                            // current culture of the service.
                            Op_TMSHErrorsResponse.Untyped.Add(new XElement("DateTimeAdded", item.DateTimeAdded.ToString()));
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Exports every job row for one ClaSysID, with no status filter, as eight columns:
        /// ClaSysID, TMSHID, TMSJobID, IsCoPal, ProcessStatus, quoted status date,
        /// P1ReleaseLogSysID and quoted MailingID.
        /// </summary>
        private wbQUABEVIK TMSClaSysIDTMSJobRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSJobRequestLocalType Op_TMSClaSysIDTMSJobRequest = aTMSType.TMSClaSysIDTMSJobRequest;
                if (Op_TMSClaSysIDTMSJobRequest != null)
                {
                    aRoot.TMS.TMSClaSysIDTMSJobResponse = new wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSJobResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSClaSysIDTMSJobResponseLocalType Op_TMSClaSysIDTMSJobResponse = aRoot.TMS.TMSClaSysIDTMSJobResponse;

                    int ClaSysID = Op_TMSClaSysIDTMSJobRequest.ClaSysID;
                    string targetUNCPathFileName = Op_TMSClaSysIDTMSJobRequest.TargetUNCPathFileName;

                    Manager.TMSClaSysIDTMSJobRequestType reqTMSClaSysIDTMSJob = new Manager.TMSClaSysIDTMSJobRequestType(
                        ClaSysID
                    );
                    // Manager's list is used directly, and as in the other exports the query
                    // finishes before the target file is touched.
                    List<Manager.TMSClaSysIDTMSJobResponseType> resTMSClaSysIDTMSJob = tms.TMSClaSysIDTMSJobRequest(reqTMSClaSysIDTMSJob);

                    int rowCount = 0;
                    StringBuilder sRow = new StringBuilder();
                    if (File.Exists(targetUNCPathFileName))
                    {
                        File.Delete(targetUNCPathFileName);
                    }
                    using (StreamWriter swTrayReqSorted = new StreamWriter(targetUNCPathFileName))
                    {
                        foreach (Manager.TMSClaSysIDTMSJobResponseType item in resTMSClaSysIDTMSJob)
                        {
                            // The length check only skips a Remove on an empty builder; the effect
                            // matches the unconditional clear in the other exports.
                            if (sRow.Length > 0)
                            {
                                sRow.Remove(0, sRow.Length);
                            }
                            sRow.Append(item.ClaSysID);
                            sRow.Append(",");
                            sRow.Append(item.TMSHID);
                            sRow.Append(",");
                            sRow.Append(item.TMSJobID);
                            sRow.Append(",");
                            // IsCoPal is appended with its own text form, so the column reads
                            // however its type prints, unlike the add-job response, which converts
                            // it to bool.
                            sRow.Append(item.IsCoPal);
                            sRow.Append(",");
                            sRow.Append(item.ProcessStatus);
                            sRow.Append(",");
                            sRow.Append("\"" + item.DateTimeProcessStatus.Value.Date.ToString() + "\"");
                            sRow.Append(",");
                            sRow.Append(item.P1ReleaseLogSysID);
                            sRow.Append(",");
                            sRow.Append("\"" + item.MailingID + "\"");

                            swTrayReqSorted.WriteLine(sRow.ToString());

                            rowCount += 1;
                        }
                    }

                    // No ProcessStatus is echoed because none was taken as input.
                    Op_TMSClaSysIDTMSJobResponse.ClaSysID = ClaSysID;
                    Op_TMSClaSysIDTMSJobResponse.TargetUNCPathFileName = targetUNCPathFileName;
                    Op_TMSClaSysIDTMSJobResponse.RowCount = rowCount;
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
        /// <summary>
        /// Passes an old and a new ClaSysID to Manager's TMSSetClaSysIDAllTMSJobRequest and echoes
        /// both in the response.
        /// </summary>
        private wbQUABEVIK TMSSetClaSysIDAllTMSJobRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            int claSysIDOld = 0;
            int claSysIDNew = 0;

            try
            {
                wbQUABEVIK.TMSLocalType.TMSSetClaSysIDAllTMSJobRequestLocalType Op_TMSSetClaSysIDAllTMSJobRequest = aTMSType.TMSSetClaSysIDAllTMSJobRequest;
                if (Op_TMSSetClaSysIDAllTMSJobRequest != null)
                {
                    claSysIDOld = Op_TMSSetClaSysIDAllTMSJobRequest.ClaSysIDOld;
                    claSysIDNew = Op_TMSSetClaSysIDAllTMSJobRequest.ClaSysIDNew;

                    Manager.TMSSetClaSysIDAllTMSJobRequestType reqClaSysIDAll = new Manager.TMSSetClaSysIDAllTMSJobRequestType(
                        claSysIDOld,
                        claSysIDNew
                    );
                    aRoot.TMS.TMSSetClaSysIDAllTMSJobResponse = new wbQUABEVIK.TMSLocalType.TMSSetClaSysIDAllTMSJobResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSSetClaSysIDAllTMSJobResponseLocalType Op_TMSSetClaSysIDAllTMSJobResponse = aRoot.TMS.TMSSetClaSysIDAllTMSJobResponse;

                    Op_TMSSetClaSysIDAllTMSJobResponse.ClaSysIDOld = claSysIDOld;
                    Op_TMSSetClaSysIDAllTMSJobResponse.ClaSysIDNew = claSysIDNew;

                    // Both IDs must be nonzero; otherwise only the echo is returned, with Result
                    // and ErrorText as in a new response.
                    if (claSysIDOld != 0
                    && claSysIDNew != 0)
                    {
                        Manager.TMSSetClaSysIDAllTMSJobResponseType resSetClaSysIDAll = tms.TMSSetClaSysIDAllTMSJobRequest(reqClaSysIDAll);
                        Op_TMSSetClaSysIDAllTMSJobResponse.Result = resSetClaSysIDAll.Result;
                        Op_TMSSetClaSysIDAllTMSJobResponse.ErrorText = resSetClaSysIDAll.ErrorText;
                    }
                }
            }
            catch (Exception Ex)
            {
                // No early return here, but control reaches the same return aRoot, so the outcome
                // matches the other handlers' catch blocks.
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
            }
            return aRoot;
        }
        /// <summary>
        /// Sends a ClaSysID and a process status to Manager with no zero check, so even 0 values
        /// reach the database call, and Result and ErrorText come from Manager whenever it returns
        /// normally.
        /// </summary>
        private wbQUABEVIK TMSSetJobStatusByClaSysIDRequest(wbQUABEVIK aRoot, wbQUABEVIK.TMSLocalType aTMSType, Manager tms)
        {
            try
            {
                wbQUABEVIK.TMSLocalType.TMSSetJobStatusByClaSysIDRequestLocalType Op_TMSSetJobStatusByClaSysIDRequest = aTMSType.TMSSetJobStatusByClaSysIDRequest;
                if (Op_TMSSetJobStatusByClaSysIDRequest != null)
                {
                    int claSysID = Op_TMSSetJobStatusByClaSysIDRequest.ClaSysID;
                    int processStatus = Op_TMSSetJobStatusByClaSysIDRequest.ProcessStatus;

                    Manager.TMSSetJobStatusByClaSysIDRequestType reqSetJobByClaSys = new Manager.TMSSetJobStatusByClaSysIDRequestType(
                        claSysID,
                        processStatus
                    );
                    aRoot.TMS.TMSSetJobStatusByClaSysIDResponse = new wbQUABEVIK.TMSLocalType.TMSSetJobStatusByClaSysIDResponseLocalType();
                    wbQUABEVIK.TMSLocalType.TMSSetJobStatusByClaSysIDResponseLocalType Op_TMSSetJobStatusByClaSysIDResponse = aRoot.TMS.TMSSetJobStatusByClaSysIDResponse;

                    Op_TMSSetJobStatusByClaSysIDResponse.ClaSysID = claSysID;
                    Op_TMSSetJobStatusByClaSysIDResponse.ProcessStatus = processStatus;

                    Manager.TMSSetJobStatusByClaSysIDResponseType resSetJobByClaSys = tms.TMSSetJobStatusByClaSysIDRequest(reqSetJobByClaSys);
                    Op_TMSSetJobStatusByClaSysIDResponse.Result = resSetJobByClaSys.Result;
                    Op_TMSSetJobStatusByClaSysIDResponse.ErrorText = resSetJobByClaSys.ErrorText;
                }
            }
            catch (Exception Ex)
            {
                aRoot.Exception = StringHelpers.GetExceptionMessage(Ex);
                return aRoot;
            }
            return aRoot;
        }
    }
}
