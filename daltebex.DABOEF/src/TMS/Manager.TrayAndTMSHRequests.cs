/*
 * Three read-only queries over the TMS tables through the shared _dbContext. Each rejects a zero
 * key, runs a LINQ query, walks the ordered rows and keeps those whose ProcessStatus matches the
 * request, then copies each kept row into a response object. The two tray queries use the same
 * projection. One finds trays by their job directly, the other joins TMSJobs on ClaSysID and adds
 * that column. The header query projects TMSH rows instead and removes duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace daltebex.DABOEF.TMS
{
    /// <summary>
    /// manager class to interface with tms data
    /// </summary>
    public partial class Manager
    {
        /// <summary>
        /// Query to return the TMSTray records of the given TMSJob; a ProcessStatus of 0 returns all.
        /// </summary>
        public List<TMSScanFileJobTrayResponseType> TMSScanFileJobTrayRequest(TMSScanFileJobTrayRequestType rt)
        {
            var response = new List<TMSScanFileJobTrayResponseType>();

            // A zero key fails with a plain Exception before any database work, so callers cannot
            // ask for every tray at once.
            if (rt.TMSJobID == 0)
            {
                throw new Exception("TMSJobID is required for query");
            }

            // Only the job filter and the ordering go to the database; the ProcessStatus filter
            // runs in memory later, so every tray of the job is loaded even when few match.
            var query = from t in _dbContext.TMSTrays
                        where t.TMSJob.TMSJobID == rt.TMSJobID
                        orderby t.TMSTrayID
                        select new
                        {
                            TMSJobID = t.TMSJob.TMSJobID,
                            TMSTrayID = t.TMSTrayID,
                            IMB24Barcode = t.IMB24Barcode,
                            ContainerIMB24Barcode = t.TMSContJob.IMB24Barcode ?? t.TMSContCoPal.IMB24Barcode,
                            DRBarcode = t.DRBarcode,
                            DateOfMailing = t.DateOfMailing,
                            DateTimeSort = t.DateTimeSort,
                            TraySize = t.TraySize,
                            WeightTray = t.WeightTray,
                            ProcessStatus = t.ProcessStatus,
                            DateTimeProcessStatus = t.DateTimeProcessStatus,
                            TMSContCoPalID = (int?)t.TMSContCoPal.TMSContCoPalID,
                            TMSContJobID = (int?)t.TMSContJob.TMSContJobID
                        };

            // Enumerating the query is what runs it, once, in TMSTrayID order, so the response
            // keeps that order.
            foreach (var item in query)
            {
                // Example: request status 3 keeps only trays with status 3, while request status 0
                // keeps every tray of the job.
                if (rt.ProcessStatus == 0 || item.ProcessStatus == rt.ProcessStatus)
                {
                    response.Add(new TMSScanFileJobTrayResponseType(
                            item.TMSJobID,
                            item.TMSTrayID,
                            item.IMB24Barcode,
                            item.ContainerIMB24Barcode,
                            item.DRBarcode,
                            item.DateOfMailing,
                            item.DateTimeSort,
                            item.TraySize,
                            item.WeightTray.ToString(),
                            item.ProcessStatus,
                            item.DateTimeProcessStatus,
                            item.TMSContCoPalID ?? 0,
                            item.TMSContJobID ?? 0
                        )
                    );
                }
            }

            return response;
        }

        /// <summary>
        /// Query to return the TMSTray records of the jobs with the given ClaSysID; a ProcessStatus
        /// of 0 returns all.
        /// </summary>
        public List<TMSClaSysIDTMSTrayResponseType> TMSClaSysIDTMSTrayRequest(TMSClaSysIDTMSTrayRequestType rt)
        {
            var response = new List<TMSClaSysIDTMSTrayResponseType>();

            if (rt.ClaSysID == 0)
            {
                throw new Exception("ClaSysID is required for query");
            }

            // The inner join drops trays whose job does not exist, and the ordering groups the
            // trays job by job, e.g. job 10's trays 1 and 4 before job 11's tray 2.
            var query = from t in _dbContext.TMSTrays
                        join j in _dbContext.TMSJobs
                            on t.TMSJob.TMSJobID equals j.TMSJobID
                        where j.ClaSysID == rt.ClaSysID
                        orderby j.TMSJobID, t.TMSTrayID
                        select new
                        {
                            ClaSysID = j.ClaSysID,
                            TMSJobID = j.TMSJobID,
                            TMSTrayID = t.TMSTrayID,
                            IMB24Barcode = t.IMB24Barcode,
                            ContainerIMB24Barcode = t.TMSContJob.IMB24Barcode ?? t.TMSContCoPal.IMB24Barcode,
                            DRBarcode = t.DRBarcode,
                            DateOfMailing = t.DateOfMailing,
                            DateTimeSort = t.DateTimeSort,
                            TraySize = t.TraySize,
                            WeightTray = t.WeightTray,
                            ProcessStatus = t.ProcessStatus,
                            DateTimeProcessStatus = t.DateTimeProcessStatus,
                            TMSContCoPalID = (int?)t.TMSContCoPal.TMSContCoPalID,
                            TMSContJobID = (int?)t.TMSContJob.TMSContJobID
                        };

            // As in the per-job query, the status filter is applied here after all the ClaSysID's
            // trays are read.
            foreach (var item in query)
            {
                if (rt.ProcessStatus == 0 || item.ProcessStatus == rt.ProcessStatus)
                {
                    response.Add(new TMSClaSysIDTMSTrayResponseType(
                            item.ClaSysID,
                            item.TMSJobID,
                            item.TMSTrayID,
                            item.IMB24Barcode,
                            item.ContainerIMB24Barcode,
                            item.DRBarcode,
                            item.DateOfMailing,
                            item.DateTimeSort,
                            item.TraySize,
                            item.WeightTray.ToString(),
                            item.ProcessStatus,
                            item.DateTimeProcessStatus,
                            item.TMSContCoPalID ?? 0,
                            item.TMSContJobID ?? 0
                        )
                    );
                }
            }

            return response;
        }

        /// <summary>
        /// Query to return the TMS headers (scan files) holding jobs of the given ClaSysID, one
        /// row per header and ClaSysID; a ProcessStatus of 0 returns all.
        /// </summary>
        public List<TMSClaSysIDTMSHResponseType> TMSClaSysIDTMSHRequest(TMSClaSysIDTMSHRequestType rt)
        {
            var response = new List<TMSClaSysIDTMSHResponseType>();

            if (rt.ClaSysID == 0)
            {
                throw new Exception("ClaSysID is required for query");
            }

            // The join yields one row per job, so a header holding two jobs of the same ClaSysID
            // appears twice. Distinct then collapses identical rows into one per header, and it is
            // applied before ordering by TMSHID.
            var query = (from h in _dbContext.TMSHs
                         join j in _dbContext.TMSJobs
                             on h.TMSHID equals j.TMSH.TMSHID
                         where j.ClaSysID == rt.ClaSysID
                         select new
                         {
                             ClaSysID = j.ClaSysID,
                             TMSSourceID = (int?)h.TMSSource.TMSSourceID,
                             TMSHID = h.TMSHID,
                             MLSSysID = h.MLSSysID,
                             DateOfMailing = h.DateOfMailing,
                             ImportNameFile = h.ImportNameFile,
                             ProcessStatus = h.ProcessStatus,
                             DateTimeProcessStatus = h.DateTimeProcessStatus
                         }).Distinct().OrderBy(i => i.TMSHID);

            foreach (var item in query)
            {
                // The filter tests the header's own ProcessStatus, not the status of its jobs or
                // trays.
                if (rt.ProcessStatus == 0 || item.ProcessStatus == rt.ProcessStatus)
                {
                    response.Add(new TMSClaSysIDTMSHResponseType(
                            item.ClaSysID,
                            item.TMSSourceID ?? 0,
                            item.TMSHID,
                            item.MLSSysID,
                            item.DateOfMailing,
                            item.ImportNameFile,
                            item.ProcessStatus,
                            item.DateTimeProcessStatus
                        )
                    );
                }
            }

            return response;
        }
    }
}
