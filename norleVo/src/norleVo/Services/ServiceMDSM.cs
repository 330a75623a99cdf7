/*
 * Serves one family of XML requests against a SQL Server database through a single long-lived
 * Entity Framework object context. The constructor finds the connection settings file, tests the
 * connection and builds the context. It also loads the computer row with ID 0, which new jobs are
 * attached to. Run takes the request root, reads the requested service name and fills the matching
 * response object in place. All work runs under one lock, so requests on the same instance share
 * the context and change tracking one at a time. Most readers call Refresh with StoreWins so
 * cached entities show current database values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using daltebex.DABOEF;
using daltebex.DABOEF.Helpers;
using System.IO;
using System.Data.Objects;

using daltebex.Helpers.Data;
using daltebex.Helpers;
using NLogger = NLog.Logger;
using NLog;

namespace norleVo.Services {

    /// <summary>
    /// Provides MDSM specific API services to the application.
    /// </summary>
    internal class ServiceMDSM {

        #region instance variables

        /// <summary>
        /// Used twice: the parameterless instance only locates the settings file and tests the
        /// connection; the constructor then replaces it with one bound to the named database and
        /// model.
        /// </summary>
        private readonly DbHelperInstance _dbHelperInst;
        /// <summary>
        /// Shared by every request handled by this instance. Pending changes, including ones left
        /// by a failed SaveChanges, stay tracked here until a later save.
        /// </summary>
        private readonly wbDBEntities _entities;
        /// <summary>
        /// Row with MDSMComputerID 0, loaded once at construction; null if no such row exists, in
        /// which case new jobs get no computer.
        /// </summary>
        private readonly MDSMComputer _defaultComputer;
        /// <summary>
        /// Starts empty and is filled through the ref argument of the connection test in the
        /// constructor; the second helper is built from it.
        /// </summary>
        private readonly string _msSQLMachineInstance = String.Empty;
        /// <summary>
        /// Lock object for Run, which serializes access to the shared context and to the exception
        /// text buffer.
        /// </summary>
        private readonly object _threadLocker = new object();
        /// <summary>
        /// Reused buffer for the exception chain text; Run clears it under the lock before each
        /// use.
        /// </summary>
        private StringBuilder _exMessage = new StringBuilder();

        #endregion

        #region Constructors
        /// <summary>
        /// basic constructor
        /// <exception cref="System.Exception"> when element not found, msg explains</exception>
        /// </summary>
        public ServiceMDSM() {
            // A helper with no server set is enough to resolve the settings file path.
            _dbHelperInst = new DbHelperInstance();
            string connectxml = _dbHelperInst.GetWbDBXmlFileFullName(null);
            if (!File.Exists(connectxml)) {
                throw new Exception("Cannot find database connection settings.");
            }
            // The connection test reports through a callback that discards everything, so a failed
            // test only surfaces as the exception below.
            if (!_dbHelperInst.GetServerNameTestDBConnection(connectxml, ref _msSQLMachineInstance, WriteExceptionLogDummy)) {
                throw new Exception("Database connection test failed.");
            }

            // Replaces the probe helper with one that knows the server found above, so the entity
            // connection string points at that instance.
            _dbHelperInst = new DbHelperInstance(_msSQLMachineInstance, "wbDB", "wbDBModel");
            _entities = new wbDBEntities(_dbHelperInst.EFConnectionStringBuilder()); 
            // Must come after the context exists because it queries through it.
            _defaultComputer = GetDefaultComputer();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Dispatches on the requested service name and writes the response into the same root it
        /// was given. An unrecognized name matches no case, so the root comes back with no response
        /// set and no exception text.
        /// </summary>
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot) {
            // Everything, including the error formatting, happens inside the lock, so two
            // concurrent calls cannot interleave context changes or exception text.
            lock (_threadLocker) {
                wbXMLRequest.wbNPS.MDSMLocalType req = aRoot.MDSM;
                try {
                    switch (req.ServiceRequested) {
                        case "STARTSUBMITFOREXPORT":
                            req.StartSubmitForExportResponse = new wbXMLRequest.MDSMResponseType();
                            ProcessStartSubmitForExport(req.StartSubmitForExportRequest, req.StartSubmitForExportResponse);
                            break;
                        case "ENDSUBMITFOREXPORT":
                            req.EndSubmitForExportResponse = new wbXMLRequest.MDSMResponseType();
                            ProcessEndSubmitForExport(req.EndSubmitForExportRequest, req.EndSubmitForExportResponse);
                            break;

                        case "GETSTATUS":
                            req.GetStatusResponse = new wbXMLRequest.wbNPS.MDSMLocalType.GetStatusResponseLocalType();
                            ProcessGetStatusRequest(req.GetStatusRequest, req.GetStatusResponse);
                            break;

                        case "SETSTATUS":
                            req.SetStatusResponse = new wbXMLRequest.MDSMResponseType();
                            ProcessSetStatusRequest(req.SetStatusRequest, req.SetStatusResponse);
                            break;

                        case "GETJOBIDFROMMAILDAT":
                            req.GetJobIDFromMaildatResponse = new wbXMLRequest.wbNPS.MDSMLocalType.GetJobIDFromMaildatResponseLocalType();
                            ProcessGetJobIDFromMailDat(req.GetJobIDFromMaildatRequest, req.GetJobIDFromMaildatResponse);
                            break;

                        case "GETSTATEMENTSFROMJOB":
                            req.GetStatementsFromJobResponse = new wbXMLRequest.wbNPS.MDSMLocalType.GetStatementsFromJobResponseLocalType();
                            ProcessGetStatementsFromJob(req.GetStatementsFromJobRequest, req.GetStatementsFromJobResponse);
                            break;

                        // This handler and the count handler take the whole root and create their
                        // own response object.
                        case "GETPENDINGJOBSTATUS":
                            ProcessGetPendingJobStatus(aRoot);
                            break;

                        case "GETCOUNTPENDINGJOBSTATUS":
                            ProcessGetCountPendingJobStatus(aRoot);
                            break;

                        case "UPDATEPENDINGJOBS":
                            req.UpdatePendingJobStatusResponse = new wbXMLRequest.wbNPS.MDSMLocalType.UpdatePendingJobStatusResponseLocalType();
                            ProcessUpdatePendingJobs(req.UpdatePendingJobStatusRequest, req.UpdatePendingJobStatusResponse);
                            break;

                        case "VIEWJOB":
                            req.ViewJobResponse = new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType();
                            ProcessViewJob(req.ViewJobRequest, req.ViewJobResponse);
                            break;

                        case "GETCONFIGLIST":
                            req.GetConfigListResponse = new wbXMLRequest.wbNPS.MDSMLocalType.GetConfigListResponseLocalType();
                            ProcessGetConfig(req.GetConfigListResponse);
                            break;

                        case "GETJOBLIST":
                            req.GetJobListResponse = new wbXMLRequest.wbNPS.MDSMLocalType.GetJobListResponseLocalType();
                            ProcessGetJobList(req.GetJobListRequest, req.GetJobListResponse);
                            break;

                        case "GETPRESTAGEJOBLIST":
                            req.GetPreStageJobListResponse = new wbXMLRequest.wbNPS.MDSMLocalType.GetPreStageJobListResponseLocalType();
                            ProcessGetPreStageJobList(req.GetPreStageJobListResponse);
                            break;

                        case "DELETEPRESTAGEJOBLIST":
                            req.DeletePreStageJobListResponse = new wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListResponseLocalType();
                            ProcessDeletePreStageJobList(req.DeletePreStageJobListRequest, req.DeletePreStageJobListResponse);
                            break;

                        case "GETGENERALERRORS":
                            req.GetGeneralErrorsResponse = new wbXMLRequest.MDSMGetGenErrorResponseType();
                            ProcessGetGenErrors(req.GetGeneralErrorsRequest, req.GetGeneralErrorsResponse);
                            break;
                    }
                }
                catch (Exception ex) {
                    // The buffer is an instance field, so it must be emptied before the chain of
                    // the new exception is appended.
                    _exMessage.Clear();
                    GetExceptionMessages(ex);
                    aRoot.Exception = _exMessage.ToString();
                    return aRoot;
                }
            }
            return aRoot;
        }

        /// <summary>
        /// Returns count of pending items
        /// </summary>
        /// <param name="aRoot"></param>
        private void ProcessGetCountPendingJobStatus(wbXMLRequest.wbNPS aRoot) {
            // Counts unprocessed status rows, leaving out non-positive IDs. The pending-status
            // listing filters on a nonzero ID instead.
            wbXMLRequest.wbNPS.MDSMLocalType req = aRoot.MDSM;
            var ret = new wbXMLRequest.wbNPS.MDSMLocalType.GetCountPendingJobStatusResponseLocalType();

            ret.Count = (from st in _entities.MDSMStatuss
                            where (st.Processed == 0) && (st.MDSMStatusID > 0)
                            select st).Count();
            req.GetCountPendingJobStatusResponse = ret;
        }

        /// <summary>
        /// Lists debug log lines whose job ID is 0, that is lines not tied to a real job, added
        /// within the requested day range.
        /// </summary>
        private void ProcessGetGenErrors(wbXMLRequest.MDSMGetGenErrorRequestType request, wbXMLRequest.MDSMGetGenErrorResponseType response) {
            // A missing bound defaults to today at midnight. DateFrom keeps any time part it
            // carries, so lines earlier on that first day are left out.
            var dateFrom = request.DateFrom != null ? (DateTime)request.DateFrom : DateTime.Now.Date;
            var dateThru = request.DateThrough != null ? (DateTime)request.DateThrough : DateTime.Now.Date;
            DateTime tmp;
            tmp = dateThru.Date;
            // The upper bound is the midnight after DateThrough, used with a strict less-than, so
            // the whole last day is included. For example, DateThrough at 15:30 becomes the next
            // midnight, and a line added at 23:59 that day still matches.
            var tmpNextDay = tmp.AddDays(1);

            List<MDSMDL> errors = _entities.MDSMDLs.Include("MDSMJob")
                .Where(dl => dl.MDSMJob.MDSMJobID == 0 &&
                    dl.DateTimeAdded >= dateFrom &&
                    dl.DateTimeAdded < tmpNextDay).ToList();

            foreach (MDSMDL error in errors) {
                response.Error.Add(new wbXMLRequest.MDSMDebugLogGenErrType() { ErrorDateTime = error.LineDateTimeUTC, Message = error.MsgText });
            }
            // The count is taken from the fetched list, so it matches the number of entries added
            // above.
            response.ErrorsFound = errors.Count;
        }

        /// <summary>
        /// For each requested job, deletes all of its pre-stage rows and records one result entry
        /// per job. All deletions and events are saved together at the end.
        /// </summary>
        private void ProcessDeletePreStageJobList(wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListRequestLocalType input,
            wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListResponseLocalType output) {
            output.DeletedJobList = new wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListResponseLocalType.DeletedJobListLocalType();

            foreach (wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListRequestLocalType.JobListLocalType.JobLocalType j in input.JobList.Job) {
                long jobID = 0;
                var jobKey = j;
                MDSMJob jobFound;
                // A given database ID takes priority over the file, site and job key. If that ID
                // does not exist, jobFound stays null but jobID is nonzero, so the stage query
                // simply finds nothing.
                if (jobKey.MDSMJobID != null) {
                    jobID = (long)jobKey.MDSMJobID;
                    jobFound = GetJob(jobID);
                }
                else {
                    jobFound = GetJob(jobKey.JobID);
                    if (jobFound != null) {jobID = jobFound.MDSMJobID;}
                }

                // A jobID of 0 means the key lookup found nothing, or the request itself named ID
                // 0.
                if (jobID != 0) {
                    int c = 0;
                    // The stage list is materialized with ToList before deleting, so the loop does
                    // not enumerate a query while marking its rows deleted.
                    foreach (MDSMStage ms in _entities.MDSMStages.Where(st => (st.MDSMJob.MDSMJobID == jobID) && (st.StageType == (byte)MDSMStageTypes.PreStage)).ToList()) {
                        _entities.DeleteObject(ms);
                        c += 1;
                    }

                    // No pre-stage rows for an existing job is reported as a failure for that job
                    // only; the loop goes on with the next one.
                    if (c == 0) {
                        ReportDeletion(false, output.DeletedJobList, jobFound, jobKey.JobID, "Pre-Stage job not found.");
                    }
                    else {
                        ReportDeletion(true, output.DeletedJobList, jobFound, jobKey.JobID, string.Empty);
                    }
                }
                else {
                    ReportDeletion(false, output.DeletedJobList, jobFound, jobKey.JobID, "MDSMJob not found");
                }
            }
            // A single save commits every deletion, event and status change from the loop. If it
            // throws, the exception goes to Run and the result entries already built are kept on
            // the response.
            _entities.SaveChanges();
        }

        /// <summary>
        /// Builds one entry for each job that has at least one pre-stage row.
        /// </summary>
        private void ProcessGetPreStageJobList(wbXMLRequest.wbNPS.MDSMLocalType.GetPreStageJobListResponseLocalType output) {
            output.PreStageJobList = new wbXMLRequest.wbNPS.MDSMLocalType.GetPreStageJobListResponseLocalType.PreStageJobListLocalType();

            // Distinct collapses a job with several pre-stage rows to one entry.
            List<MDSMJob> preStageJobList = (from s in _entities.MDSMStages
                join j in _entities.MDSMJobs.Include("MDSMComputer")
                    on s.MDSMJob.MDSMJobID equals j.MDSMJobID
                where s.StageType == (byte)MDSMStageTypes.PreStage
                select j).Distinct().ToList();

            // Overwrites cached job values with the database row, so status text and times written
            // by other processes show up.
            _entities.Refresh(RefreshMode.StoreWins, preStageJobList);

            foreach (MDSMJob j in preStageJobList) {
                wbXMLRequest.MDSMPreStageJobType p = new wbXMLRequest.MDSMPreStageJobType();

                var st = GetConfigStatus(j);
                p.MDSMJobID = j.MDSMJobID;
                p.JobID = j.HDRJobID;
                p.Filename = j.MDFileName;
                p.Site = j.USPSSite;
                // ConfigID stays at its default when the job has no matching config status.
                if (st != null) {p.ConfigID = (int)st.MDSMConfigStatusID;}
                if (j.HDRDateOfMailing != null) {p.MailDate = ((DateTime)j.HDRDateOfMailing).Date;}
                p.MailDatVersion = j.HDRMDVersion;
                if (j.StatusDateTimeUTC != null) {
                    // Status times are stored in UTC and shown in local time, split into a
                    // date-only value and a full timestamp.
                    DateTime sTime = ((DateTime)j.StatusDateTimeUTC).ToLocalTime();
                    p.StatusDate = sTime.Date;
                    p.StatusTime = sTime;
                }
                p.StatusMessage = j.StatusMessage;

                output.PreStageJobList.PreStageJob.Add(p);
            }
        }

        /// <summary>
        /// Fills one job status entry per job chosen by the filters in GetJobs, which throws when
        /// no filter flag is set.
        /// </summary>
        private void ProcessGetJobList(wbXMLRequest.MDSMGetJobListRequestType input,
            wbXMLRequest.wbNPS.MDSMLocalType.GetJobListResponseLocalType output) {

            output.JobStatuses = new wbXMLRequest.wbNPS.MDSMLocalType.GetJobListResponseLocalType.JobStatusesLocalType();

            List<MDSMJob> jobList = GetJobs(input);
            foreach (MDSMJob j in jobList) {
                wbXMLRequest.MDSMJobStatus js = new wbXMLRequest.MDSMJobStatus();
                MDSMConfigStatus cStat = GetConfigStatus(j);
                FillMDSMJobStatus(js, j, cStat);
                output.JobStatuses.JobStatus.Add(js);
            }
        }

        /// <summary>
        /// Lists the selected config statuses that have a nonzero MDSMConfigID, with their computer
        /// and last update times.
        /// </summary>
        private void ProcessGetConfig(wbXMLRequest.wbNPS.MDSMLocalType.GetConfigListResponseLocalType output) {
            output.ConfigList = new wbXMLRequest.wbNPS.MDSMLocalType.GetConfigListResponseLocalType.ConfigListLocalType();
            // Include loads the computer with each row, because each entry below reads its ID and
            // machine name.
            var configList = _entities.MDSMConfigStatuss.Include("MDSMComputer").Where(e => e.IsSelected == true);
            _entities.Refresh(RefreshMode.StoreWins, configList);

            foreach (MDSMConfigStatus mdc in configList) {
                // Rows whose config ID is 0 are skipped.
                if (mdc.MDSMConfigID != 0) {
                    wbXMLRequest.MDSMConfigType config = new wbXMLRequest.MDSMConfigType() {
                        ComputerID = mdc.MDSMComputer.MDSMComputerID,
                        ComputerName = mdc.MDSMComputer.NameMachine,
                        ConfigID = mdc.MDSMConfigStatusID,
                        ConfigName = mdc.ConfigName
                    };

                    // Each of the two last-update times is optional; when it is missing, both its
                    // date and time fields stay at their defaults.
                    if (mdc.LastDLDateTimeUTC != null) {
                        DateTime dlUpd = ((DateTime)mdc.LastDLDateTimeUTC).ToLocalTime();
                        config.DLUpdate = dlUpd.Date;
                        config.DLUpdateTime = dlUpd;
                    }

                    if (mdc.LastSRDateTimeUTC != null) {
                        DateTime srUpd = ((DateTime)mdc.LastSRDateTimeUTC).ToLocalTime();
                        config.SRUpdate = srUpd.Date;
                        config.SRUpdateTime = srUpd;
                    }

                    config.Site = (byte)mdc.SiteID;
                    // The nullable numeric flags become booleans only when present; any nonzero
                    // value counts as true.
                    if (mdc.IsActive != null) {config.Active = mdc.IsActive != 0;}

                    if (mdc.IsDisabled != null) {config.Disabled = mdc.IsDisabled != 0;}
                    config.LoginFailed = mdc.IsLoginFailed;
                    config.ClientIsOld = mdc.IsMDRClientOld;

                    output.ConfigList.Config.Add(config);
                }
            }
        }

        /// <summary>
        /// Returns a job's current status together with its debug log, validation log, events and
        /// receipts.
        /// </summary>
        private void ProcessViewJob(wbXMLRequest.MDSMJobID input, wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType output) {
            // The containers are created before the lookup, so they are already on the response
            // even when the job is not found and the exception text is set by Run.
            output.DebugLogMessages = new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.DebugLogMessagesLocalType();
            output.ValidationLogMessages = new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ValidationLogMessagesLocalType();
            output.Events = new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.EventsLocalType();
            output.Receipts = new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ReceiptsLocalType();
            output.JobStatus = new wbXMLRequest.MDSMJobStatus();

            // Looks up the job by file, site and job key; with no date in the key, the newest
            // mailing date is used.
            MDSMJob j = GetJob(input);
            if (j == null) {throw new Exception("Job not found");}
            _entities.Refresh(RefreshMode.StoreWins, j);
            MDSMConfigStatus cStat = GetConfigStatus(j);
            // The status is filled before the four logs, and each log reader only needs the job's
            // database ID.
            FillMDSMJobStatus(output.JobStatus, j, cStat);

            GetDebugLog(j, output.DebugLogMessages);
            GetValidationLog(j, output.ValidationLogMessages);
            GetEvents(j, output.Events);
            GetReceipts(j, output.Receipts);
        }

        /// <summary>
        /// Applies two update queues in order: processed flags for status rows, then statement
        /// control numbers for receipt groups. Each phase is saved separately and its write count
        /// is returned.
        /// </summary>
        private void ProcessUpdatePendingJobs(wbXMLRequest.wbNPS.MDSMLocalType.UpdatePendingJobStatusRequestLocalType input,
            wbXMLRequest.wbNPS.MDSMLocalType.UpdatePendingJobStatusResponseLocalType output) {

            wbXMLRequest.wbNPS.MDSMLocalType.UpdatePendingJobStatusRequestLocalType.JobStatusQueueLocalType jsq = input.JobStatusQueue;
            wbXMLRequest.wbNPS.MDSMLocalType.UpdatePendingJobStatusRequestLocalType.StatementStatusQueueLocalType ssq = input.StatementStatusQueue;

            foreach (wbXMLRequest.MDSMJobStatusQueueMemberType jm in jsq.JobStatus) {
                // SYSID is matched against the status row ID; unknown IDs are ignored without any
                // report.
                MDSMStatus s = _entities.MDSMStatuss.FirstOrDefault(n => n.MDSMStatusID == jm.SYSID);

                if (s != null) {s.Processed = (int)jm.Processed;}
            }

            // Saved before the receipt phase, so status updates stay committed even if the receipt
            // phase later fails. The return value is the number of entities written.
            var x = _entities.SaveChanges();

            foreach (wbXMLRequest.MDSMStatementStatusType ssm in ssq.StatementStatus) {
                // The receipt named by ID only identifies a group: its job, PSID and mailing
                // group.
                MDSMReceipt rcpt = _entities.MDSMReceipts.FirstOrDefault(rc => rc.MDSMReceiptID == ssm.ID);

                if (rcpt != null) {
                    // Every receipt in that group gets the same values. For example, if receipt 42
                    // has PSID A and mailing group 1, all receipts of its job with PSID A and
                    // group 1 are updated.
                    foreach (MDSMReceipt rct in _entities.MDSMReceipts.Where(rc => rc.MDSMJob.MDSMJobID == rcpt.MDSMJob.MDSMJobID && rc.PSID == rcpt.PSID && rc.MailingGroupID == rcpt.MailingGroupID)
                        .ToList()) {
                        rct.StatementControlNumber = (int)ssm.StmtCtlNo;
                        rct.IsStatementPV = ssm.StmtisPV;
                    }
                }
            }

            var y = _entities.SaveChanges();

            // These counts come from SaveChanges, so they count written entities, not queue
            // entries.
            output.MDSMStatusUpdRecs = x;
            output.MDSMReceiptUpdRecs = y;
        }

        #region History and logs
        /// <summary>
        /// Return the statuses of pending jobs and their statements
        /// </summary>
        /// <param name="lb"></param>
        private void ProcessGetPendingJobStatus(wbXMLRequest.wbNPS lb) {
            var pendingJobStatus = lb.MDSM.GetPendingJobStatusResponse = new wbXMLRequest.wbNPS.MDSMLocalType.GetPendingJobStatusResponseLocalType();
            pendingJobStatus.JobStatusQueue = new wbXMLRequest.wbNPS.MDSMLocalType.GetPendingJobStatusResponseLocalType.JobStatusQueueLocalType();
            pendingJobStatus.StatementStatusQueue = new wbXMLRequest.wbNPS.MDSMLocalType.GetPendingJobStatusResponseLocalType.StatementStatusQueueLocalType();

            var sts = _entities.MDSMStatuss.Where(st => (st.Processed == 0) && (st.MDSMStatusID != 0));
            // The job is projected alongside each status so the job fields below can be read from
            // the same result.
            var sQuery = (from st in sts
                          select new {
                              Status = st,
                              MyJob = st.MDSMJob
                          }).ToList();

            // All pending rows are loaded first and the limit is applied in memory. A null limit
            // returns them all. With no ordering, the rows kept depend on the order the database
            // returned.
            var topPending = sQuery.Take(lb.MDSM.GetPendingJobStatusRequest.LimitReturnedRows ?? sQuery.Count);
            foreach (var s in topPending) {
                var mdsms = s.Status;

                wbXMLRequest.MDSMJobStatusQueueMemberType jb = new wbXMLRequest.MDSMJobStatusQueueMemberType();
                pendingJobStatus.JobStatusQueue.JobStatus.Add(jb);

                // SYSID, Date and Time are all filled only here, so a status without a timestamp
                // is reported with the default SYSID.
                if (mdsms.StatusDateTimeUTC != null) {
                    DateTime st = ((DateTime)mdsms.StatusDateTimeUTC).ToLocalTime();
                    jb.SYSID = mdsms.MDSMStatusID;
                    jb.Date = st.Date;
                    jb.Time = st;
                }

                if (s.MyJob != null) {
                    jb.MailDatFileName = s.MyJob.MDFileName;
                    jb.MailDatJobID = s.MyJob.HDRJobID;
                    jb.Site = s.MyJob.USPSSite;
                }

                jb.Status = mdsms.Status;
                jb.Processed = mdsms.Processed;
                jb.PSID = mdsms.PSID;

                // Receipts are matched by the status's job and PSID, and each one is reported with
                // the status's processed value, since receipts do not carry it.
                foreach (MDSMReceipt r in GetReceipts(s.Status)) {
                    wbXMLRequest.MDSMStatementStatusType ssm = FillMDSMStatementStatus(r, s.Status.Processed);
                    pendingJobStatus.StatementStatusQueue.StatementStatus.Add(ssm);
                }
            }
        }
        /// <summary>
        /// Returns the newest receipt of each PSID and mailing group for one job, together with a
        /// processed value taken from the matching status row.
        /// </summary>
        private void ProcessGetStatementsFromJob(wbXMLRequest.wbNPS.MDSMLocalType.GetStatementsFromJobRequestLocalType input,
            wbXMLRequest.wbNPS.MDSMLocalType.GetStatementsFromJobResponseLocalType output) {
            MDSMJob j = null;

            // A given database ID is used first; otherwise the job is found by its key.
            if (input.MDSMJobID != null) {
                j = GetJob((long)input.MDSMJobID);
            }
            else {
                j = GetJob(input.JobID);
            }

            // No job found leaves the receipt list empty, with no exception.
            if (j != null) {
                foreach (MDSMReceipt r in GetLatestReceipts(j)) {
                    int processed = 0;
                    MDSMStatus ms;
                    // Defaults to 0 when no status row matches the receipt's job and PSID.
                    if (GetMDSMStatus(out ms, r)) { processed = ms.Processed; }
                    output.MDSMReceiptStatus.Add(FillMDSMStatementStatus(r, processed));
                }
            }
        }
        /// <summary>
        /// Turns a job key into a database ID, returning 0 when the lookup finds nothing.
        /// </summary>
        private void ProcessGetJobIDFromMailDat(wbXMLRequest.MDSMJobID id, wbXMLRequest.wbNPS.MDSMLocalType.GetJobIDFromMaildatResponseLocalType output) {
            MDSMJob job = GetJob(id);

            output.MDSMJobID = job == null ? 0 : job.MDSMJobID;
        }

        /// <summary>
        /// Copies a reported status onto the job found by key. ReturnValue is 1 on a successful
        /// save, and 0 when the job is missing or the save fails.
        /// </summary>
        private void ProcessSetStatusRequest(wbXMLRequest.wbNPS.MDSMLocalType.SetStatusRequestLocalType input, wbXMLRequest.MDSMResponseType output) {
            MDSMJob job = GetJob(input.JobID);
            if (job == null) {
                output.ReturnValue = 0;
                return;
            }

            wbXMLRequest.MDSMJobStatus st = input.JobStatus;

            DateTime dt = st.StatusDate;
            DateTime tm = st.StatusTime;
            // Takes the day from StatusDate and the hour, minute and second from StatusTime,
            // dropping milliseconds, and treats the result as local time. For example, a given day
            // with time 14:05:09 becomes 14:05:09 local on that day, then converted to UTC.
            DateTime uStatusDateTime = new DateTime(dt.Year, dt.Month, dt.Day, tm.Hour, tm.Minute, tm.Second).ToUniversalTime();
            job.StatusDateTimeUTC = uStatusDateTime;
            job.StatusMessage = st.StatusMessage;
            job.StatusValidation = st.StatusValidation;
            job.StatusStateGen = st.StateGen;
            job.StatusAccepted = st.StatusAccepted;
            job.StatusFinalized = st.StatusFinalized;
            job.StatusRejected = st.StatusRejected;
            job.StatusCanceled = st.StatusCanceled;
            job.StatusDBInsert = st.StatusDBInsert;
            job.StatusDeleted = st.StatusDeleted;

            // Save errors are swallowed, so Run sets no exception text; the caller only sees 0.
            // The changed job stays tracked by the shared context.
            try {
                _entities.SaveChanges();
                output.ReturnValue = 1;
                return;
            }
            catch (Exception) {
                output.ReturnValue = 0;
                return;
            }
        }
        /// <summary>
        /// Returns one status entry per requested job key, in request order. Optionally it also
        /// returns the config statuses behind the jobs that were found.
        /// </summary>
        private void ProcessGetStatusRequest(wbXMLRequest.wbNPS.MDSMLocalType.GetStatusRequestLocalType input,
            wbXMLRequest.wbNPS.MDSMLocalType.GetStatusResponseLocalType output) {
            // Only the value 1 turns on the config-status part.
            bool getMDRClientInfo = input.GetMDRClientInfo == 1;
            var js = output.JobStatuses = new wbXMLRequest.wbNPS.MDSMLocalType.GetStatusResponseLocalType.JobStatusesLocalType();
            var jobLst = input.Job.GetEnumerator();
            var stl = new List<MDSMConfigStatus>();

            while (jobLst.MoveNext()) {
                var jobID = jobLst.Current;
                wbXMLRequest.MDSMJobStatus j = new wbXMLRequest.MDSMJobStatus();
                // The entry is added before the lookup, so a missing job still takes its place in
                // the list.
                js.JobStatus.Add(j);

                MDSMJob m = GetJob(jobID);
                if (m != null) {
                    _entities.Refresh(RefreshMode.StoreWins, m);
                    MDSMConfigStatus cfg = GetConfigStatus(m);

                    FillMDSMJobStatus(j, m, cfg);
                    // The list is not de-duplicated: two jobs with the same config status add it
                    // twice.
                    if (getMDRClientInfo && cfg != null) {
                        stl.Add(cfg);
                    }
                }
                else {
                    // FillMDSMJobStatus sets 1 for found jobs; 0 marks a key that matched no job.
                    j.ReleaseFound = 0;
                }
            }

            // The config-status container is created only when something was collected, so it
            // stays null otherwise.
            if (stl.Count > 0) {
                output.MDClientConfigStatuses = new wbXMLRequest.wbNPS.MDSMLocalType.GetStatusResponseLocalType.MDClientConfigStatusesLocalType();
                var mds = output.MDClientConfigStatuses;
                foreach (MDSMConfigStatus mdc in stl) {
                    // Refreshed again here even though GetConfigStatus already refreshed it, so
                    // the values reflect the database at the time the response is built.
                    _entities.Refresh(RefreshMode.StoreWins, mdc);
                    var m = new wbXMLRequest.wbNPS.MDSMLocalType.GetStatusResponseLocalType.MDClientConfigStatusesLocalType.MDClientConfigStatusLocalType();
                    mds.MDClientConfigStatus.Add(m);

                    m.ConfigID = mdc.MDSMConfigStatusID;
                    m.ConfigName = mdc.ConfigName;
                    if (mdc.MDSMComputer != null) {
                        m.ComputerID = mdc.MDSMComputer.MDSMComputerID;
                        m.ComputerName = mdc.MDSMComputer.NameMachine;
                    }
                    m.Site = (byte)mdc.SiteID;
                    if (mdc.IsActive != null) {m.IsActive = mdc.IsActive != 0;}
                    if (mdc.IsDisabled != null) {m.IsDisabled = mdc.IsDisabled != 0;}
                    m.ClientIsOld = mdc.IsMDRClientOld;
                    m.LoginFailed = mdc.IsLoginFailed;
                    if (mdc.LastDLDateTimeUTC != null) {
                        DateTime dlUpd = ((DateTime)mdc.LastDLDateTimeUTC).ToLocalTime();
                        m.DLUpdate = dlUpd.Date;
                        m.DLUpdateTime = dlUpd;
                    }

                    if (mdc.LastSRDateTimeUTC != null) {
                        DateTime srUpd = ((DateTime)mdc.LastSRDateTimeUTC).ToLocalTime();
                        m.SRUpdate = srUpd.Date;
                        m.SRUpdateTime = srUpd;
                    }
                }
            }
        }
        #endregion

        #region MDREX/MDSM management
        /// <summary>
        /// Marks the newest job for the given file, job and site as exported. It saves the job,
        /// then records an event with a second save.
        /// </summary>
        private void ProcessEndSubmitForExport(wbXMLRequest.wbNPS.MDSMLocalType.EndSubmitForExportRequestLocalType input, wbXMLRequest.MDSMResponseType output) {
            string filename = input.FileName;
            string jobid = input.JobID;
            int site = input.Site;
            MDSMJob j = this.GetLastJob(jobid, filename, site);
            // ReturnValue is set before the throw, but Run replaces the outcome with exception
            // text on the root.
            if (j == null) {
                output.ReturnValue = 0;
                throw new Exception("Job not found");
            }

            j.StatusDateTimeUTC = DateTime.UtcNow;
            j.StatusMessage = "Exported From DAT-MAIL";
            _entities.SaveChanges();
            // NewEvent saves on its own, so the job update is already committed if the event save
            // fails.
            NewEvent(j, "Exported From DAT-MAIL");
            output.ReturnValue = 1;
        }

        /// <summary>
        /// Creates a new job record for an export unless a recent one exists for the same file, job
        /// and site. ReturnValue is 1 when created, 0 when refused.
        /// </summary>
        private void ProcessStartSubmitForExport(wbXMLRequest.wbNPS.MDSMLocalType.StartSubmitForExportRequestLocalType input,
            wbXMLRequest.MDSMResponseType output) {
            string filename = input.FileName;
            string jobid = input.JobID;
            int site = input.Site;

            MDSMJob j = GetLastJob(jobid, filename, site);
            // Refused when the newest matching job's mailing date is after today minus 365 days.
            // For example, a job mailed 200 days ago blocks a new one; one mailed 400 days ago
            // does not. A null mailing date makes the comparison false, so a new job is created.
            if (j != null && j.HDRDateOfMailing > DateTime.Now.Date.Subtract(new TimeSpan(365, 0, 0, 0))) {
                output.ReturnValue = 0;
                return;
            }

            // The new job's mailing date is today, so a repeat start for the same key within the
            // next year is refused by the check above.
            j = new MDSMJob {
                MDSMComputer = _defaultComputer,
                HDRJobID = jobid,
                MDFileName = filename,
                USPSSite = (byte)site,
                HDRDateOfMailing = DateTime.Now.Date,
                IsHDROriginalRelease = (byte)input.IsOriginalRelease,
                // Required columns; their CSM/SEG values are not read in this step.
                PSMailingDateCSM1184 = string.Empty,
                FullServiceIndicatorSEG1146 = string.Empty,
                StatusMessage = "Exporting Mail.dat from DAT-MAIL",
                StatusDateTimeUTC = DateTime.UtcNow
            };
            _entities.AddToMDSMJobs(j);

            // The job must be saved first so the event below refers to a stored job.
            _entities.SaveChanges();
            NewEvent(j, "Exporting Mail.dat from DAT-MAIL");
            output.ReturnValue = 1;
        }
        #endregion
        #endregion

        #region Class methods

        /// <summary>
        /// Appends one line of type and message for this exception, then recurses into the inner
        /// exceptions, outermost first.
        /// </summary>
        private void GetExceptionMessages(Exception ex) {
            _exMessage.AppendLine(string.Format("{0} : {1}", ex.GetType(), ex.Message));

            if (ex.InnerException != null) {
                GetExceptionMessages(ex.InnerException);
            }
        }

        /// <summary>
        /// Adds one result entry for a pre-stage deletion request. On success it also adds an event
        /// and updates the job's status, all left unsaved for the caller's single SaveChanges.
        /// </summary>
        private void ReportDeletion(bool isDeleted,
            wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListResponseLocalType.DeletedJobListLocalType jobList,
            MDSMJob job, wbXMLRequest.MDSMJobID jobID,
            string message) {

            // The success path uses job without a null check, so it requires a found job. The
            // failure path accepts null.
            if (isDeleted) {
                MDSMEvent e = new MDSMEvent() {EventDateTimeUTC = DateTime.UtcNow, MDSMJob = job, EventText = "Removed from Prestaging", EventSource = "INFO"};
                _entities.AddToMDSMEvents(e);
                job.StatusMessage = e.EventText;
                job.StatusDateTimeUTC = DateTime.UtcNow;
            }
            wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListResponseLocalType.DeletedJobListLocalType.JobLocalType j =
                new wbXMLRequest.wbNPS.MDSMLocalType.DeletePreStageJobListResponseLocalType.DeletedJobListLocalType.JobLocalType() {
                    MDSMJobID = job != null ? job.MDSMJobID : 0,
                    JobID = jobID,
                    IsDeleted = isDeleted ? (sbyte)1 : (sbyte)0,
                    Message = message
                };

            jobList.Job.Add(j);
        }

        /// <summary>
        /// Picks jobs by time window, mailing date range or config status, in that order of
        /// priority, always leaving out IDs of 0 or less. The result is null when the time filter
        /// is on but no interval is given.
        /// </summary>
        private List<MDSMJob> GetJobs(wbXMLRequest.MDSMGetJobListRequestType input) {
            List<MDSMJob> jobs = null;

            // The flags are summed, so the request needs at least one nonzero flag; otherwise it
            // throws and Run records the message.
            if (input.FilterByTime + input.FilterByDate + input.FilterByConfigID == 0) {
                throw (new Exception("Job selection criteria is not specified"));
            }

            //Filter by time
            if (input.FilterByTime == 1) {
                if (input.JobTimeInterval != null) {
                    // The window is measured back from the local clock against DateTimeUpdated.
                    // For example, an interval of 24 keeps jobs updated in the last 24 hours.
                    DateTime sT = DateTime.Now.AddHours(-1 * (int)input.JobTimeInterval);

                    if (input.FilterByConfigID == 1) {
                        // The config filter joins each job to the status row with the same
                        // computer and config ID, then keeps the status whose own row ID equals
                        // the requested ConfigID.
                        jobs = (from j in _entities.MDSMJobs.Include("MDSMComputer")
                                    from st in _entities.MDSMConfigStatuss.Include("MDSMComputer")
                                where j.MDSMComputer.MDSMComputerID == st.MDSMComputer.MDSMComputerID
                                      && st.MDSMConfigID == j.MDSMConfigID
                                      && j.DateTimeUpdated >= sT
                                      && j.MDSMJobID > 0
                                      && st.MDSMConfigStatusID == input.ConfigID
                                select j).ToList();
                    }
                    else {
                        jobs = (from j in _entities.MDSMJobs.Include("MDSMComputer")
                                where j.DateTimeUpdated >= sT
                                      && j.MDSMJobID > 0
                                select j).ToList();
                    }
                }
            }

            //Filter by date only applies when time isn't used
            else if (input.FilterByDate == 1) {
                if (input.FilterByConfigID == 1) {
                    // Both range ends are read with .Value, so the date filter requires both to be
                    // present; the range includes both ends.
                    jobs = (from j in _entities.MDSMJobs.Include("MDSMComputer")
                               from st in _entities.MDSMConfigStatuss.Include("MDSMComputer")
                            where j.MDSMComputer.MDSMComputerID == st.MDSMComputer.MDSMComputerID
                                  && st.MDSMConfigID == j.MDSMConfigID
                                  && j.HDRDateOfMailing >= input.JobDateIntervalStart.Value
                                  && j.HDRDateOfMailing <= input.JobDateIntervalEnd.Value
                                  && j.MDSMJobID > 0
                                  && st.MDSMConfigStatusID == input.ConfigID
                            select j).ToList();
                }
                else {
                    jobs = (from j in _entities.MDSMJobs.Include("MDSMComputer")
                            where j.HDRDateOfMailing >= input.JobDateIntervalStart.Value
                                  && j.HDRDateOfMailing <= input.JobDateIntervalEnd.Value
                                  && j.MDSMJobID > 0
                            select j).ToList();
                }
            }

            else { //Get jobs without date or time filtering
                // Reached when neither the time flag nor the date flag is 1, so only the config
                // filter applies here.
                jobs = (from j in _entities.MDSMJobs.Include("MDSMComputer")
                            from st in _entities.MDSMConfigStatuss.Include("MDSMComputer")
                        where j.MDSMComputer.MDSMComputerID == st.MDSMComputer.MDSMComputerID
                              && st.MDSMConfigID == j.MDSMConfigID
                              && j.MDSMJobID > 0
                              && st.MDSMConfigStatusID == input.ConfigID
                        select j).ToList();
            }

            // Refreshing the whole list overwrites cached values for every job returned.
            if (jobs != null) {_entities.Refresh(RefreshMode.StoreWins, jobs);}
            return jobs;
        }

        /// <summary>
        /// Adds an event for the job with the current UTC time and saves at once, together with any
        /// other pending changes in the context.
        /// </summary>
        private void NewEvent(MDSMJob job, String eventText) {
            var me = new MDSMEvent {
                MDSMJob = job,
                EventSource = "IPS MDSM service",
                EventText = eventText,
                EventDateTimeUTC = DateTime.UtcNow
            };
            _entities.AddToMDSMEvents(me);
            _entities.SaveChanges();
        }

        #region SQL database access functions

        /// <summary>
        /// Fetch the newest job with the given id, filename and site.
        /// </summary>
        /// <param name="jobID">Job identification number</param>
        /// <param name="filename">mail.dat filename</param>
        /// <param name="site">USPS site integer value</param>
        /// <returns>MDSMJob object or null</returns>
        private MDSMJob GetLastJob(string jobID, string filename, int site) {
            // First finds the newest mailing date among jobs with this file, site and job key. It
            // is null when no job matches.
            var mJob = (from j in _entities.MDSMJobs
                            where (j.MDFileName == filename) && (j.USPSSite == site) && (j.HDRJobID == jobID)
                            select new {
                                Job = j,
                                Computer = j.MDSMComputer,
                                dttm = j.HDRDateOfMailing
                            }).Max(jb => jb.dttm);

            // Then fetches a job with exactly that date. If several share it, FirstOrDefault
            // returns any one of them.
            var ret = (from j in _entities.MDSMJobs
                           where (j.MDFileName == filename) && (j.USPSSite == site) && (j.HDRJobID == jobID) && (j.HDRDateOfMailing == mJob)
                           select new {
                               Job = j,
                               Computer = j.MDSMComputer
                           }).FirstOrDefault();

            if (ret != null) {_entities.Refresh(RefreshMode.StoreWins, ret.Job);}
            return ret != null ? ret.Job : null;
        }

        /// <summary>
        /// Retrieve a job from the database by key
        /// </summary>
        /// <param name="mdsmJobID">The database ID of the job</param>
        /// <returns>the MDSMJob or null</returns>
        private MDSMJob GetJob(long mdsmJobID) {
            // Looks up by database ID and refreshes the match from the store, or returns null.
            MDSMJob ret = (from j in _entities.MDSMJobs
                               where (j.MDSMJobID == mdsmJobID)
                               select j).FirstOrDefault();

            if (ret != null) { _entities.Refresh(RefreshMode.StoreWins, ret); }
            return ret;
        }

        /// <summary>
        /// Retrieve the default computer from the database where MDSMComputerID = 0
        /// </summary>
        /// <returns>an MDSMComputer or null</returns>
        private MDSMComputer GetDefaultComputer() {
            // Runs once from the constructor; the result becomes the computer of every new job
            // created by the export start.
            return (from c in _entities.MDSMComputers
                        where (c.MDSMComputerID == 0)
                        select c).FirstOrDefault();
        }

        /// <summary>
        /// Grab a job, keying on job portion of the MDSMJobID
        /// </summary>
        /// <param name="j"></param>
        /// <returns>undecorated MDSMJob from DAL</returns>
        private MDSMJob GetJob(wbXMLRequest.MDSMJobID j) {
            MDSMJob ret;

            // Without a date the newest job for the key is used. With a date only a job mailed on
            // that day matches, because the time part is dropped before comparing.
            if (j.JobDate == null) {
                ret = GetLastJob(j.JobID, j.FileName, j.Site);
            }
            else {
                DateTime dt = (DateTime)j.JobDate;
                var found = (from jb in _entities.MDSMJobs
                          where (jb.MDFileName == j.FileName) && (jb.USPSSite == j.Site) && (jb.HDRJobID == j.JobID) && (jb.HDRDateOfMailing.Value == dt.Date)
                          select new {
                              Job = jb,
                              Computer = jb.MDSMComputer
                          }).FirstOrDefault();
                ret = found == null ? null : found.Job;
            }

            if (ret != null) { _entities.Refresh(RefreshMode.StoreWins, ret); }
            return ret;
        }

        /// <summary>
        /// Finds the config status for a job's config ID. When the job has a computer it must match
        /// too; otherwise the first status with that config ID is used.
        /// </summary>
        private MDSMConfigStatus GetConfigStatus(MDSMJob job) {
            MDSMConfigStatus ret;

            if (job.MDSMComputer != null) {
                ret = (from stat in _entities.MDSMConfigStatuss.Include("MDSMComputer")
                           where (stat.MDSMComputer.MDSMComputerID == job.MDSMComputer.MDSMComputerID) && (stat.MDSMConfigID == job.MDSMConfigID)
                           select stat).FirstOrDefault();
            }
            else {
                ret = (from stat in _entities.MDSMConfigStatuss
                           where stat.MDSMConfigID == job.MDSMConfigID
                           select stat).FirstOrDefault();
            }

            if (ret != null) {_entities.Refresh(RefreshMode.StoreWins, ret);}
            return ret;
        }

        /// <summary>
        /// Returns true and the first status with the receipt's job and PSID, or false with null. A
        /// null receipt gives false.
        /// </summary>
        private bool GetMDSMStatus(out MDSMStatus st, MDSMReceipt r) {
            if (r == null) {
                st = null;
                return false;
            }

            st = (from s in _entities.MDSMStatuss
                      where (s.MDSMJob.MDSMJobID == r.MDSMJob.MDSMJobID) && (s.PSID == r.PSID)
                      select s).FirstOrDefault();

            return st != null;
        }

        /// <summary>
        /// Keeps, for each PSID and mailing group of the job, the receipts whose DateTimeUpdated
        /// equals the newest in that group. Receipts that tie for newest are all kept.
        /// </summary>
        private IEnumerable<MDSMReceipt> GetLatestReceipts(MDSMJob j) {
            var rcpts = (from r in _entities.MDSMReceipts
                             where (r.MDSMJob.MDSMJobID == j.MDSMJobID)
                                   && (r.DateTimeUpdated == (from rec in _entities.MDSMReceipts
                                                             where (rec.MDSMJob.MDSMJobID == j.MDSMJobID) && (rec.PSID == r.PSID) && (rec.MailingGroupID == r.MailingGroupID)
                                                             select rec.DateTimeUpdated).Max())
                             select r).ToList();

            _entities.Refresh(RefreshMode.StoreWins, rcpts);
            return rcpts;
        }

        /// <summary>
        /// Maps a receipt to a statement status entry. Null strings become empty, and the processed
        /// value comes from the caller because receipts do not store it.
        /// </summary>
        private wbXMLRequest.MDSMStatementStatusType FillMDSMStatementStatus(MDSMReceipt r, int processed) {
            return new wbXMLRequest.MDSMStatementStatusType() {
                ID = r.MDSMReceiptID,
                MailDatFileName = r.MDSMJob.MDFileName,
                MailDatJobID = r.MDSMJob.HDRJobID,
                Site = r.MDSMJob.USPSSite,
                PSID = r.PSID ?? "",
                MGID = r.MailingGroupID ?? "",
                ParentPSID = r.ParentPSID ?? "",
                TTL_Pieces = r.TotalPieces,
                TTL_Copies = r.TotalCopies,
                TTL_Postage = r.TotalPostage,
                Cont_ID = r.ContainerID ?? "",
                Cont_Stat = r.ContainerStatus ?? "",
                ClerkInits = r.ClerkInitials ?? "",
                CAPS_Acct = r.CAPSAccount ?? "",
                CAPS_ID = r.CAPSTransactionID ?? "",
                StmtCtlNo = r.StatementControlNumber,
                StmtisPV = r.IsStatementPV,
                HDRHistID = r.HDRHistID ?? "",
                ClientValidation = r.ClientValidation ?? "",
                ServerValidation = r.ServerValidation ?? "",
                PermitBal = r.PermitBal,
                SeamlessIND = r.SeamlessIND ?? "",
                AutoFinElig = r.AutoFinElig ?? "",
                Processed = processed
            };

        }

        /// <summary>
        /// Copies job fields into a status entry and sets ReleaseFound to 1. Config fields are
        /// filled only when a config status is given.
        /// </summary>
        private void FillMDSMJobStatus(wbXMLRequest.MDSMJobStatus js, MDSMJob job, MDSMConfigStatus cstat) {
            js.JobID = job.HDRJobID;
            js.JobNumber = job.HDRJobNumber;
            js.JobName = job.HDRJobName;
            js.isOriginal = job.IsHDROriginalRelease;
            js.Filename = job.MDFileName;
            js.Site = job.USPSSite;

            if (cstat != null) {
                js.ConfigID = (int)cstat.MDSMConfigStatusID;
                js.MDClientIsOld = cstat.IsMDRClientOld;
            }

            if (job.HDRDateOfMailing != null) {
                js.MailDate = ((DateTime)job.HDRDateOfMailing).Date;
            }
            js.MailDatVersion = job.HDRMDVersion;
            // Status time is stored in UTC and shown in local time, as a date part and a full
            // timestamp.
            if (job.StatusDateTimeUTC != null) {
                DateTime sTime = ((DateTime)job.StatusDateTimeUTC).ToLocalTime();
                js.StatusDate = sTime.Date;
                js.StatusTime = sTime;
            }

            js.StatusMessage = job.StatusMessage;
            js.StatusValidation = job.StatusValidation;
            js.ClientValidation = job.ClientValidation;
            js.ServerValidation = job.ServerValidation;
            js.StatusRejected = job.StatusRejected;
            js.StatusFinalized = job.StatusFinalized;
            js.StatusAccepted = job.StatusAccepted;
            js.StateGen = job.StatusStateGen;
            js.StatusDBInsert = job.StatusDBInsert;
            js.StatusCanceled = job.StatusCanceled;
            js.StatusQual = job.StatusQual;
            js.StatusMPUEdit = job.StatusMPUEdit;
            js.StatusDeleted = job.StatusDeleted;
            js.StatusJobStatus = job.StatusJobStatus;
            js.ReleaseFound = 1;
        }
        #endregion
        #endregion

        #region Logging

        /// <summary>
        /// Passed as the connection test's logging callback; it discards the message and any
        /// exception.
        /// </summary>
        private void WriteExceptionLogDummy(string msg, Exception ex = null) {
            return;
        }
        #endregion

        #region History and logs

        /// <summary>
        /// Returns the receipts that share the status's job and PSID, or an empty list when the
        /// status has no job.
        /// </summary>
        private IEnumerable<MDSMReceipt> GetReceipts(MDSMStatus mdsmStatus) {
            if (mdsmStatus.MDSMJob == null) { return new List<MDSMReceipt>(); }
            List<MDSMReceipt> rcpt =
                (from r in _entities.MDSMReceipts
                    where (r.MDSMJob.MDSMJobID == mdsmStatus.MDSMJob.MDSMJobID) && (r.PSID == mdsmStatus.PSID)
                    select r).ToList();

            _entities.Refresh(RefreshMode.StoreWins, rcpt);
            return rcpt;
        }

        /// <summary>
        /// Adds every receipt of the job in receipt-time order, with null strings turned into empty
        /// ones.
        /// </summary>
        private void GetReceipts(MDSMJob j, wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ReceiptsLocalType receipts) {
            List<MDSMReceipt> rcpts =
                (from r in _entities.MDSMReceipts
                    where r.MDSMJob.MDSMJobID == j.MDSMJobID
                    orderby r.ReceiptDateTimeUTC
                    select r).ToList();

            _entities.Refresh(RefreshMode.StoreWins, rcpts);
            foreach (MDSMReceipt rcpt in rcpts) {
                wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ReceiptsLocalType.ReceiptLocalType r =
                    new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ReceiptsLocalType.ReceiptLocalType();
                receipts.Receipt.Add(r);
                // The error message and code are copied only when a receipt time exists, so
                // undated receipts report them at their defaults.
                if (rcpt.ReceiptDateTimeUTC != null) {
                    DateTime sTime = ((DateTime)rcpt.ReceiptDateTimeUTC).ToLocalTime();
                    r.ErrorMessage = rcpt.ErrorMessage ?? "";
                    r.ErrorCode = rcpt.ErrorCode ?? "";
                    r.Date = sTime.Date;
                    r.Time = sTime;
                }

                r.Facility = rcpt.Facility;
                r.SatusValidation = rcpt.Validation ?? "";
                r.ClientValidation = rcpt.ClientValidation ?? "";
                r.ServerValidation = rcpt.ServerValidation ?? "";
                r.StateGen = rcpt.PSGenerated ?? "";
                r.SatusAccepted = rcpt.JobAcceptance ?? "";
                r.StatusFinalized = rcpt.PSFinalized ?? "";
                r.SatusRejected = rcpt.RejectJob ?? "";
                r.StatusCanceled = rcpt.PSCanceled ?? "";
                r.StatusDBInserted = rcpt.DBInsert ?? "";
                r.StatusDeleted = rcpt.JobDeleted ?? "";
                r.JobStatus = rcpt.JobStatus ?? "";
                r.PSID = rcpt.PSID ?? "";
                r.MGID = rcpt.MailingGroupID ?? "";
                r.ParentPSID = rcpt.ParentPSID ?? "";
                r.TTL_Pieces = rcpt.TotalPieces;
                r.TTL_Copies = rcpt.TotalCopies;
                r.TTL_Postage = rcpt.TotalPostage;
                r.Cont_ID = rcpt.ContainerID ?? "";
                r.Cont_Stat = rcpt.ContainerStatus ?? "";
                r.CAPS_Acct = rcpt.CAPSAccount ?? "";
                r.CAPS_ID = rcpt.CAPSTransactionID ?? "";
                r.CustomerGID = rcpt.CustomerGroupingID ?? "";
                r.StmtCtlNo = rcpt.StatementControlNumber;
                r.StmtisPV = rcpt.IsStatementPV;
                r.SubmitterCRID = rcpt.SubmittedCRID ?? "";
                r.StatementStatus = rcpt.StatementStatus ?? "";
                r.ReceiptFileName = rcpt.ReceiptFileName ?? "";
                r.Qual_Rpt = rcpt.QualReport ?? "";
                r.MPU_Edit = rcpt.MPUEdit ?? "";
                r.HDRHistID = rcpt.HDRHistID ?? "";
                r.PermitBal = rcpt.PermitBal;
                r.SeamlessIND = rcpt.SeamlessIND ?? "";
                r.AutoFinElig = rcpt.AutoFinElig ?? "";
            }
        }

        /// <summary>
        /// Adds the job's events oldest first, with times shown in local time.
        /// </summary>
        private void GetEvents(MDSMJob j, wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.EventsLocalType log) {
            List<MDSMEvent> events =
                (from m in _entities.MDSMEvents
                    where m.MDSMJob.MDSMJobID == j.MDSMJobID
                    orderby m.EventDateTimeUTC
                    select m).ToList();

            _entities.Refresh(RefreshMode.StoreWins, events);
            foreach (MDSMEvent e in events) {
                wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.EventsLocalType.EventLocalType le =
                    new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.EventsLocalType.EventLocalType();
                log.Event.Add(le);
                if (e.EventDateTimeUTC != null) {
                    DateTime sTime = ((DateTime)e.EventDateTimeUTC).ToLocalTime();
                    le.Date = sTime.Date;
                    le.Time = sTime;
                }

                le.Message = e.EventText;
                le.Type = e.EventSource;
            }
        }

        /// <summary>
        /// Adds the job's validation log entries oldest first; the numeric error code is sent as
        /// text.
        /// </summary>
        private void GetValidationLog(MDSMJob j, wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ValidationLogMessagesLocalType log) {
            List<MDSMVL> valiLog =
                (from m in _entities.MDSMVLs
                    where m.MDSMJob.MDSMJobID == j.MDSMJobID
                    orderby m.ValidationDateTimeUTC
                    select m).ToList();

            _entities.Refresh(RefreshMode.StoreWins, valiLog);
            foreach (MDSMVL v in valiLog) {
                wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ValidationLogMessagesLocalType.ValidationMessageLocalType lv =
                    new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.ValidationLogMessagesLocalType.ValidationMessageLocalType();
                log.ValidationMessage.Add(lv);
                if (v.ValidationDateTimeUTC != null) {
                    DateTime sTime = ((DateTime)v.ValidationDateTimeUTC).ToLocalTime();
                    lv.Date = sTime.Date;
                    lv.Time = sTime;
                }

                lv.Message = v.Message;
                lv.ErrorCode = v.ErrorCode.ToString();
                lv.ErrorType = v.ErrorType;
                lv.RecordID = v.RecordID;
                lv.MDFieldCode = v.MDFieldCode;
            }
        }

        /// <summary>
        /// Adds the job's debug log lines oldest first, with times shown in local time.
        /// </summary>
        private void GetDebugLog(MDSMJob j, wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.DebugLogMessagesLocalType log) {
            List<MDSMDL> debugLog =
                (from m in _entities.MDSMDLs
                    where m.MDSMJob.MDSMJobID == j.MDSMJobID
                    orderby m.LineDateTimeUTC
                    select m).ToList();

            _entities.Refresh(RefreshMode.StoreWins, debugLog);

            foreach (MDSMDL d in debugLog) {
                wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.DebugLogMessagesLocalType.DebugMessageLocalType l =
                    new wbXMLRequest.wbNPS.MDSMLocalType.ViewJobResponseLocalType.DebugLogMessagesLocalType.DebugMessageLocalType();
                log.DebugMessage.Add(l);
                if (d.LineDateTimeUTC != null) {
                    DateTime sTime = ((DateTime)d.LineDateTimeUTC).ToLocalTime();
                    l.Date = sTime.Date;
                    l.Time = sTime;
                }

                l.Message = d.MsgText;
                l.Type = d.MsgType;
            }
        }
        #endregion
    }
}
