/*
 * Handles TMS job queries, job creation, status changes and deletions for the partial Manager
 * class, each turning request objects into response objects that carry a result flag and error
 * text. The list-based methods (add job, update release log, set status) check every item, stage
 * changes on the shared _dbContext, and call SaveData only when no item failed, so one bad item
 * keeps the whole batch from being saved. The "set status all" and delete methods instead send
 * single statements through _dbHelperInst and turn any exception into error text on the response.
 * TMSHDeleteByCriteria works in place on an XML request tree, writing its response or error back
 * into the same root object. Methods that assign a status accept only values from 1 to 20.
 */
namespace daltebex.DABOEF.TMS
{
    using System.Data;
    using System.Linq;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using daltebex.Helpers.Data;
    using daltebex.Helpers.Misc;

    public partial class Manager
    {
        /********************************************************************************
            TMSClaSysIDTMSContJobRequest
        ********************************************************************************/
        public List<TMSClaSysIDTMSContJobResponseType> TMSClaSysIDTMSContJobRequest(TMSClaSysIDTMSContJobRequestType rt)
        {
            // Filled with one entry per matching container job. It stays empty when nothing
            // matches, and that empty list is returned rather than an error.
            List<TMSClaSysIDTMSContJobResponseType> listResponse = new List<TMSClaSysIDTMSContJobResponseType>();

            // A zero ClaSysID throws instead of returning an empty list. This differs from the
            // batch methods below, which report bad input per item.
            if (rt.ClaSysID == 0)
            {
                throw new Exception("ClaSysID is required for query");
            }

            var dbSet1 = _dbContext.TMSContJobs;
            var dbSet2 = _dbContext.TMSJobs;

            // Joins each TMSContJob to its TMSJob through the TMSJobID of the TMSJob navigation,
            // keeps only jobs of the requested ClaSysID, and projects just the columns the
            // response needs. The query is deferred and runs when the loop below enumerates it.
            var selectResult = dbSet1.Join(
                dbSet2,
                t => t.TMSJob.TMSJobID,
                j => j.TMSJobID,
                (t, j) => new { t, j }
            )
            // filter
            .Where(h => h.j.ClaSysID == rt.ClaSysID)
            .Select(i => new
            {
                i.j.ClaSysID,
                i.j.TMSJobID,
                i.t.TMSContJobID,
                i.t.IMB24Barcode,
                i.t.DateOfMailing,
                i.t.DateTimeScan,
                i.t.ProcessStatus,
                i.t.DateTimeProcessStatus
            }
            );

            // The ProcessStatus filter is applied in memory, after the rows have been read from
            // the database.
            foreach (var rowResult in selectResult)
            {
                // A requested ProcessStatus of 0 means "any status". For example, a request with
                // ProcessStatus 3 keeps only the rows whose status is 3.
                if (rt.ProcessStatus == 0 || rowResult.ProcessStatus == rt.ProcessStatus)
                {
                    listResponse.Add(new TMSClaSysIDTMSContJobResponseType(rowResult.ClaSysID, rowResult.TMSJobID, rowResult.TMSContJobID, rowResult.IMB24Barcode, rowResult.DateOfMailing, rowResult.DateTimeScan, rowResult.ProcessStatus, rowResult.DateTimeProcessStatus));
                }
            }

            return listResponse;
        }

        /********************************************************************************
            TMSAddJobRequest
        ********************************************************************************/
        public List<TMSAddJobResponseType> TMSAddJobRequest(List<TMSAddJobRequestType> listRequest)
        {
            // Holds either only failure entries, when any item was rejected, or only success
            // entries built after a successful save.
            List<TMSAddJobResponseType> listResponse = new List<TMSAddJobResponseType>();

            // These hold the header and job of the latest accepted item and are reassigned on
            // every iteration. The full set of new jobs is kept in createdJobs.
            TMSH tMSH = null;
            TMSJob tMSJob = null;
            List<TMSJob> createdJobs = new List<TMSJob>();

            // Set by any rejected item. One rejection is enough to skip the save for the whole
            // list.
            bool hasFails = false;

            // An empty list throws rather than returning an empty response.
            if (listRequest.Count == 0)
            {
                throw new Exception("At least one TMSAddJobRequest is required");
            }

            foreach (TMSAddJobRequestType dr in listRequest)
            {
                // The valid range is 1 to 20 inclusive, so 0 and 21 are both rejected. Failure
                // entries report job ID 0 and a null status time because no job exists for them.
                if ((dr.ProcessStatus <= 0) || (dr.ProcessStatus > 20))
                {
                    hasFails = true;
                    listResponse.Add(new TMSAddJobResponseType(dr.TMSHID, 0, dr.IsCoPal, dr.ProcessStatus, null, dr.ClaSysID, dr.P1ReleaseLogSysID, false, "Invalid ProcessStatus"));
                    continue;
                }
                
                if (dr.TMSHID == 0)
                {
                    hasFails = true;
                    listResponse.Add(new TMSAddJobResponseType(dr.TMSHID, 0, dr.IsCoPal, dr.ProcessStatus, null, dr.ClaSysID, dr.P1ReleaseLogSysID, false, "Invalid TMSHID"));
                    continue;
                }

                if (dr.ClaSysID == 0)
                {
                    hasFails = true;
                    listResponse.Add(new TMSAddJobResponseType(dr.TMSHID, 0, dr.IsCoPal, dr.ProcessStatus, null, dr.ClaSysID, dr.P1ReleaseLogSysID, false, "Invalid ClaSysID"));
                    continue;
                }

                // Each item looks up its header with a separate database query.
                TMSH currentTMSH = _dbContext.TMSHs.Where(t => t.TMSHID == dr.TMSHID).FirstOrDefault();

                // A header ID that is nonzero but not found gets the same "Invalid TMSHID" text as
                // a zero ID.
                if (currentTMSH == null)
                {
                    hasFails = true;
                    listResponse.Add(new TMSAddJobResponseType(dr.TMSHID, 0, dr.IsCoPal, dr.ProcessStatus, null, dr.ClaSysID, dr.P1ReleaseLogSysID, false, "Invalid TMSHID"));
                }
                else
                {
                    tMSH = currentTMSH;
                    tMSJob = null;
                    // The status is cast to TMSProcessStatuses before the job is built under its
                    // header. Each job is kept so its values can be read back after the save.
                    tMSJob = CreateTMSJob(tMSH, (TMSProcessStatuses)dr.ProcessStatus, dr.IsCoPal, dr.ClaSysID, dr.P1ReleaseLogSysID);
                    createdJobs.Add(tMSJob);
                }
            }

            // All or nothing: SaveData runs only if every item passed. Otherwise the response
            // holds just the failure entries and SaveData is never called by this method.
            if (!hasFails)
            {
                // Success entries are built only after SaveData returns true, so they carry each
                // job's ID and status time as they stand after the save.
                if (SaveData(false))
                {
                    foreach (TMSJob createdJob in createdJobs)
                    {
                        listResponse.Add(new TMSAddJobResponseType(createdJob.TMSH.TMSHID, createdJob.TMSJobID, createdJob.IsCoPal, createdJob.ProcessStatus, createdJob.DateTimeProcessStatus, createdJob.ClaSysID, createdJob.P1ReleaseLogSysID, true, string.Empty));
                    }
                }
                else
                {
                    // A failed save throws with the accumulated ErrorsAndWarnings text instead of
                    // returning failure entries.
                    throw new Exception(ErrorsAndWarnings.ErrorsLines);
                }
            }

            return listResponse;
        }

        /********************************************************************************
            TMSUpdateJobP1ReleaseLogSysIDRequest
        ********************************************************************************/
        public List<TMSUpdateJobP1ReleaseLogSysIDResponseType> TMSUpdateJobP1ReleaseLogSysIDRequest(List<TMSUpdateJobP1ReleaseLogSysIDRequestType> listRequest)
        {
            // Uses the same pattern as TMSAddJobRequest: failure entries only, or success entries
            // only after a good save.
            List<TMSUpdateJobP1ReleaseLogSysIDResponseType> listResponse = new List<TMSUpdateJobP1ReleaseLogSysIDResponseType>();

            bool hasFails = false;

            if (listRequest.Count == 0)
            {
                throw new Exception("At least one TMSUpdateJobP1ReleaseLogSysIDRequest is required");
            }

            foreach (TMSUpdateJobP1ReleaseLogSysIDRequestType rt in listRequest)
            {
                // A zero job ID or a zero release log ID is rejected before any database lookup is
                // made.
                if (rt.TMSJOBID == 0)
                {
                    hasFails = true;
                    listResponse.Add(new TMSUpdateJobP1ReleaseLogSysIDResponseType(rt.TMSJOBID, rt.P1ReleaseLogSysID, false, "Invalid TMSJobID"));
                    continue;
                }

                if (rt.P1ReleaseLogSysID == 0)
                {
                    hasFails = true;
                    listResponse.Add(new TMSUpdateJobP1ReleaseLogSysIDResponseType(rt.TMSJOBID, rt.P1ReleaseLogSysID, false, "Invalid P1ReleaseLogSysID"));
                    continue;
                }

                // Each item loads its job with a separate query.
                TMSJob entity = _dbContext.TMSJobs.Where(t => t.TMSJobID == rt.TMSJOBID).FirstOrDefault();

                if (entity == null)
                {
                    hasFails = true;
                    // The error text is the job ID followed by " not found", for example "42 not
                    // found".
                    listResponse.Add(new TMSUpdateJobP1ReleaseLogSysIDResponseType(rt.TMSJOBID, rt.P1ReleaseLogSysID, false, rt.TMSJOBID.ToString() + " not found"));
                }
                else
                {
                    // This change is only staged on the tracked entity and becomes permanent when
                    // SaveData runs below.
                    entity.P1ReleaseLogSysID = rt.P1ReleaseLogSysID;
                }
            }

            // A single failed item leaves SaveData uncalled for the whole list.
            if (!hasFails)
            {
                if (SaveData(false))
                {
                    // One success entry is added per request item, echoing the requested values
                    // rather than reloading them.
                    foreach (TMSUpdateJobP1ReleaseLogSysIDRequestType rt in listRequest)
                    {
                        listResponse.Add(new TMSUpdateJobP1ReleaseLogSysIDResponseType(rt.TMSJOBID, rt.P1ReleaseLogSysID, true, string.Empty));
                    }
                }
                else
                {
                    throw new Exception(ErrorsAndWarnings.ErrorsLines);
                }
            }


            return listResponse;
        }

        /********************************************************************************
            TMSSetStatusRequest
        ********************************************************************************/
        public List<TMSSetStatusResponseType> TMSSetStatusRequest(List<TMSSetStatusRequestType> listRequest)
        {
            List<TMSSetStatusResponseType> listResponse = new List<TMSSetStatusResponseType>();

            bool hasFails = false;

            // Gives the 1-based position of the item in the request, used only in the
            // ProcessStatus messages. For example, the third item gives "line number 3".
            int lineNumber = 0;

            if (listRequest.Count == 0)
            {
                throw new Exception("At least one TMSSetStatusRequest is required");
            }
            
            foreach (TMSSetStatusRequestType rt in listRequest)
            {
                lineNumber += 1;

                // The below-range and above-range checks produce the same message, so valid
                // statuses are 1 to 20.
                if (rt.ProcessStatus <= 0)
                {
                    hasFails = true;
                    listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, "Invalid ProcessStatus '" + rt.ProcessStatus.ToString() + "', line number " + lineNumber.ToString()));
                    continue;
                }

                if (rt.ProcessStatus > 20)
                {
                    hasFails = true;
                    listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, "Invalid ProcessStatus '" + rt.ProcessStatus.ToString() + "', line number " + lineNumber.ToString()));
                    continue;
                }

                // EntityType is matched as an exact, case-sensitive string. Each case loads the
                // entity by its own key and stamps DateTimeProcessStatus with local time.
                switch (rt.EntityType)
                {
                    case "TMSH":
                        {
                            TMSH tMSH = _dbContext.TMSHs.Where(t => t.TMSHID == rt.EntityID).FirstOrDefault();

                            if (tMSH == null)
                            {
                                hasFails = true;
                                listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, rt.EntityType + " not found"));
                                // Here continue moves on to the next request item, skipping the
                                // status assignment below.
                                continue;
                            }

                            // The new status and its time are staged on the tracked entity and
                            // saved later by SaveData.
                            tMSH.ProcessStatus = rt.ProcessStatus;
                            tMSH.DateTimeProcessStatus = DateTime.Now;
                            break;
                        }
                    case "TMSJob":
                        {
                            TMSJob tMSJob = _dbContext.TMSJobs.Where(t => t.TMSJobID == rt.EntityID).FirstOrDefault();

                            if (tMSJob == null)
                            {
                                hasFails = true;
                                listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, rt.EntityType + " not found"));
                                continue;
                            }

                            tMSJob.ProcessStatus = rt.ProcessStatus;
                            tMSJob.DateTimeProcessStatus = DateTime.Now;
                            break;
                        }
                    case "TMSContJob":
                        {
                            TMSContJob tMSContJob = _dbContext.TMSContJobs.Where(t => t.TMSContJobID == rt.EntityID).FirstOrDefault();

                            if (tMSContJob == null)
                            {
                                hasFails = true;
                                listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, rt.EntityType + " not found"));
                                continue;
                            }

                            tMSContJob.ProcessStatus = rt.ProcessStatus;
                            tMSContJob.DateTimeProcessStatus = DateTime.Now;
                            break;
                        }
                    case "TMSContCoPal":
                        {
                            TMSContCoPal tMSContCoPal = _dbContext.TMSContCoPals.Where(t => t.TMSContCoPalID == rt.EntityID).FirstOrDefault();

                            if (tMSContCoPal == null)
                            {
                                hasFails = true;
                                listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, rt.EntityType + " not found"));
                                continue;
                            }

                            tMSContCoPal.ProcessStatus = rt.ProcessStatus;
                            tMSContCoPal.DateTimeProcessStatus = DateTime.Now;
                            break;
                        }
                    case "TMSTray":
                        {
                            TMSTray tMSTray = _dbContext.TMSTrays.Where(t => t.TMSTrayID == rt.EntityID).FirstOrDefault();

                            if (tMSTray == null)
                            {
                                hasFails = true;
                                listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, rt.EntityType + " not found"));
                                continue;
                            }

                            tMSTray.ProcessStatus = rt.ProcessStatus;
                            tMSTray.DateTimeProcessStatus = DateTime.Now;
                            break;
                        }
                    // Any other EntityType string, including null, is reported as invalid and
                    // marks the batch as failed.
                    default:
                        {
                            hasFails = true;
                            listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, false, "Invalid EntityType"));
                            break;
                        }
                }
            }

            // Saves only when every item passed. A type, range or lookup failure in any item keeps
            // all staged status changes from being saved by this call.
            if (!hasFails)
            {
                if (SaveData(false))
                {
                    // One success entry is added per request item, in request order.
                    foreach (TMSSetStatusRequestType rt in listRequest)
                    {
                        listResponse.Add(new TMSSetStatusResponseType(rt.EntityType, rt.EntityID, rt.ProcessStatus, true, string.Empty));
                    }
                }
                else
                {
                    throw new Exception(ErrorsAndWarnings.ErrorsLines);
                }
            }

            return listResponse;
        }

        /********************************************************************************
            TMSSetStatusAllTMSContJobRequest
        ********************************************************************************/
        public TMSSetStatusAllResponseType TMSSetStatusAllTMSContJobRequest(TMSSetStatusAllRequestType request)
        {
            // Sets the status of every TMSContJob row of one job with a single UPDATE statement,
            // without going through _dbContext.
            TMSSetStatusAllResponseType response = new TMSSetStatusAllResponseType();

            // The request values are echoed first, so even the early error returns identify the
            // request.
            response.EntityID = request.EntityID;
            response.ProcessStatus = request.ProcessStatus;

            // Statuses outside 1 to 20 return a failure response without touching the database.
            if (response.ProcessStatus <= 0)
            {
                response.Result = false;
                response.ErrorText = "Invalid ProcessStatus";
                return response;
            }

            if (response.ProcessStatus > 20)
            {
                response.Result = false;
                response.ErrorText = "Invalid ProcessStatus";
                return response;
            }

            try
            {
                // TMSContJob
                string commandText = @"UPDATE TMSContJob SET ProcessStatus=" + request.ProcessStatus.ToString() + " WHERE TMSJobID=" + request.EntityID.ToString();
                _dbHelperInst.SqlExecuteNonQuery(commandText);

                response.Result = true;
            }
            catch (Exception ex)
            { 
                // Any exception from the statement becomes error text through GetExceptionMessage
                // instead of propagating.
                response.Result = false;
                response.ErrorText = ex.GetExceptionMessage();
            }

            return response;
        }

        /********************************************************************************
            TMSSetStatusAllTMSTrayRequest
        ********************************************************************************/
        public TMSSetStatusAllResponseType TMSSetStatusAllTMSTrayRequest(TMSSetStatusAllRequestType request)
        {
            // Does the same as the container-job version, but updates TMSTray rows that belong to
            // one job.
            TMSSetStatusAllResponseType response = new TMSSetStatusAllResponseType();

            response.EntityID = request.EntityID;
            response.ProcessStatus = request.ProcessStatus;

            // Uses the same 1 to 20 range check as the other "set status all" methods.
            if (response.ProcessStatus <= 0)
            {
                response.Result = false;
                response.ErrorText = "Invalid ProcessStatus";
                return response;
            }

            if (response.ProcessStatus > 20)
            {
                response.Result = false;
                response.ErrorText = "Invalid ProcessStatus";
                return response;
            }

            try
            {
                // TMSTray
                string commandText = @"UPDATE TMSTray SET ProcessStatus=" + request.ProcessStatus.ToString() + " WHERE TMSJobID=" + request.EntityID.ToString();
                _dbHelperInst.SqlExecuteNonQuery(commandText);

                response.Result = true;
            }
            catch (Exception ex)
            {
                // Exceptions are reported in the response rather than thrown.
                response.Result = false;
                response.ErrorText = ex.GetExceptionMessage();
            }

            return response;
        }

        /********************************************************************************
            TMSSetStatusAllTMSContCoPalRequest
        ********************************************************************************/
        public TMSSetStatusAllResponseType TMSSetStatusAllTMSContCoPalRequest(TMSSetStatusAllRequestType request)
        {
            // Updates every TMSContCoPal row under one header with a single statement.
            TMSSetStatusAllResponseType response = new TMSSetStatusAllResponseType();

            response.EntityID = request.EntityID;
            response.ProcessStatus = request.ProcessStatus;

            // Rejects statuses outside 1 to 20 before the database is used.
            if (response.ProcessStatus <= 0)
            {
                response.Result = false;
                response.ErrorText = "Invalid ProcessStatus";
                return response;
            }

            if (response.ProcessStatus > 20)
            {
                response.Result = false;
                response.ErrorText = "Invalid ProcessStatus";
                return response;
            }

            try
            {
                // TMSContCoPal
                string commandText = @"UPDATE TMSContCoPal SET ProcessStatus=" + request.ProcessStatus.ToString() + " WHERE TMSHID=" + request.EntityID.ToString();
                _dbHelperInst.SqlExecuteNonQuery(commandText);

                response.Result = true;
            }
            catch (Exception ex)
            {
                // Exceptions are reported in the response rather than thrown.
                response.Result = false;
                response.ErrorText = ex.GetExceptionMessage();
            }

            return response;
        }

        /********************************************************************************
            TMSSetJobStatusByClaSysIDRequest
        ********************************************************************************/
        public TMSSetJobStatusByClaSysIDResponseType TMSSetJobStatusByClaSysIDRequest(TMSSetJobStatusByClaSysIDRequestType request)
        {
            TMSSetJobStatusByClaSysIDResponseType response = new TMSSetJobStatusByClaSysIDResponseType();

            response.ClaSysID = request.ClaSysID;
            response.ProcessStatus = request.ProcessStatus;

            // Result is not assigned on these early returns, so it keeps the value the new
            // response starts with.
            if (request.ClaSysID < 1)
            {
                response.ErrorText = "ClaSysID must be greater than zero.";
                return response;
            }

            // A status of 0 or 21, for example, gives the message "Invalid ProcessStatus value
            // '21'.".
            if (request.ProcessStatus <= 0 || request.ProcessStatus > 20)
            {
                response.ErrorText = "Invalid ProcessStatus value '" + request.ProcessStatus.ToString() + "'.";
                return response;
            }

            try
            {
                // The query is deferred, and the loop loads and changes every job of the ClaSysID.
                // DateTimeProcessStatus is left as it was, unlike in TMSSetStatusRequest.
                var TMSJobList = _dbContext.TMSJobs.Where(j => j.ClaSysID == request.ClaSysID);

                foreach (var tmsJob in TMSJobList)
                {
                    tmsJob.ProcessStatus = request.ProcessStatus;
                }

                // Calls SaveChanges directly instead of SaveData, so a failed save surfaces as an
                // exception that the catch below turns into error text.
                _dbContext.SaveChanges();

                response.Result = true;
            }
            catch (Exception ex)
            {
                response.ErrorText = ex.GetExceptionMessage();
            }

            return response;
        }

        /********************************************************************************
            TMSHDeleteByCriteria
        ********************************************************************************/
        public void TMSHDeleteByCriteria(wbXMLRequest.wbNPS aRoot)
        {
            // Nothing is returned. Errors that stop the request are written to aRoot.Exception,
            // and request-level outcomes are written to the response node.
            try
            {
                // [TMS] wbNPS
                if (aRoot.TMS != null)
                {
                    wbXMLRequest.wbNPS.TMSLocalType tmsLevel = aRoot.TMS;

                    // [TMSHDeleteByCriteria] node
                    if (tmsLevel.TMSHDeleteByCriteriaRequest != null)
                    {
                        wbXMLRequest.wbNPS.TMSLocalType.TMSHDeleteByCriteriaRequestLocalType request = tmsLevel.TMSHDeleteByCriteriaRequest;

                        // The response is attached to the tree before any parsing, so the caller
                        // finds it even when a date cannot be parsed.
                        wbXMLRequest.wbNPS.TMSLocalType.TMSHDeleteByCriteriaResponseLocalType response = new wbXMLRequest.wbNPS.TMSLocalType.TMSHDeleteByCriteriaResponseLocalType();
                        tmsLevel.TMSHDeleteByCriteriaResponse = response;

                        response.TMSSourceID = request.TMSSourceID;
                        response.DeletedRecordsCount = 0;

                        DateTime tmpDateTime;

                        // DateTime.TryParse uses the current culture, so the accepted date formats
                        // depend on the machine's settings.
                        if (DateTime.TryParse(request.DateOfMailingFrom, out tmpDateTime))
                        {
                            DateTime dateOfMailingFrom = tmpDateTime;

                            if (DateTime.TryParse(request.DateOfMailingTo, out tmpDateTime))
                            {
                                DateTime dateOfMailingTo = tmpDateTime;

                                string processStatus = string.Empty;

                                // int.Parse throws on non-numeric text. The catch below then puts
                                // the message in aRoot.Exception and no delete is run.
                                // Re-formatting turns a value like "07" into "7".
                                if ((request.ProcessStatus != null) && (!string.IsNullOrEmpty(request.ProcessStatus)))
                                {
                                    processStatus = int.Parse(request.ProcessStatus).ToString();
                                }

                                string tmsSourceID = string.Empty;

                                // The source ID is passed through long.Parse and back to a string,
                                // so only a whole number reaches the statement.
                                if (request.TMSSourceID != null)
                                {
                                    tmsSourceID = long.Parse(request.TMSSourceID.ToString()).ToString();
                                }

                                // TMSH
                                string commandText = string.Format(
                                    "DELETE FROM TMSH WHERE {0} [DateOfMailing] >= '{1}' AND [DateOfMailing] <= '{2}' {3}",
                                    (request.TMSSourceID == null) ? "" : string.Format("TMSSourceID={0} AND ", tmsSourceID),
                                    dateOfMailingFrom.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture),
                                    dateOfMailingTo.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture),
                                    (string.IsNullOrEmpty(processStatus)) ? "" : " AND [ProcessStatus] = " + processStatus
                                );

                                // The value SqlExecuteNonQuery returns is stored as the deleted
                                // record count.
                                response.DeletedRecordsCount = _dbHelperInst.SqlExecuteNonQuery(commandText);

                                response.Result = true;
                            }
                            else
                            {
                                // A bad upper date is reported on the response and no delete runs.
                                response.Result = false;
                                response.ErrorText = "Can not convert '" + request.DateOfMailingTo + "' [DateOfMailingTo] value from string to DateTime.";
                            }                            
                        }
                        else
                        {
                            response.Result = false;
                            response.ErrorText = "Can not convert '" + request.DateOfMailingFrom + "' [DateOfMailingFrom] value from string to DateTime.";
                        }
                    }
                    else
                    {
                        // Without a request node there is no response, and the error is recorded
                        // on the root instead.
                        aRoot.TMS.TMSHDeleteByCriteriaResponse = null;
                        aRoot.Exception = "[TMSHDeleteByCriteriaRequest] node can not be NULL.";
                    }
                }
                else
                {
                    aRoot.Exception = "[TMS] node can not be NULL.";
                }
            }
            catch (Exception ex)
            {
                // This method uses ex.Message, while the other methods use GetExceptionMessage.
                aRoot.Exception = ex.Message;
            }
        }

        /********************************************************************************
            TMSHDeleteRequest
        ********************************************************************************/
        public TMSHDeleteResponseType TMSHDeleteRequest(TMSHDeleteRequestType request)
        {
            // Deletes one header row by ID with a single statement.
            TMSHDeleteResponseType response = new TMSHDeleteResponseType();

            response.TMSHID = request.TMSHID;

            try
            {
                // TMSH
                string commandText = @"DELETE FROM TMSH WHERE TMSHID=" + request.TMSHID.ToString();
                // The affected row count is ignored, so an ID that matches nothing still gives
                // Result true.
                _dbHelperInst.SqlExecuteNonQuery(commandText);

                response.Result = true;
            }
            catch (Exception ex)
            {
                response.Result = false;
                response.ErrorText = ex.GetExceptionMessage();
            }

            return response;
        }

        /********************************************************************************
            TMSJobDeleteRequest
        ********************************************************************************/
        public TMSJobDeleteResponseType TMSJobDeleteRequest(TMSJobDeleteRequestType request)
        {
            // Deletes one job together with its trays and container jobs.
            TMSJobDeleteResponseType response = new TMSJobDeleteResponseType();

            response.TMSJOBID = request.TMSJOBID;

            try
            {
                // TMSTray
                string commandText = @"DELETE FROM TMSTray WHERE TMSJOBID=" + request.TMSJOBID.ToString();
                _dbHelperInst.SqlExecuteNonQuery(commandText);

                // TMSContJob
                commandText = @"DELETE FROM TMSContJob WHERE TMSJOBID=" + request.TMSJOBID.ToString();
                _dbHelperInst.SqlExecuteNonQuery(commandText);

                // TMSJob
                commandText = @"DELETE FROM TMSJob WHERE TMSJOBID=" + request.TMSJOBID.ToString();
                _dbHelperInst.SqlExecuteNonQuery(commandText);

                // Result is true once all three statements have run without an exception, whether
                // or not they matched any rows.
                response.Result = true;
            }
            catch (Exception ex)
            {
                response.Result = false;
                response.ErrorText = ex.GetExceptionMessage();
            }

            return response;
        }
    }
}
