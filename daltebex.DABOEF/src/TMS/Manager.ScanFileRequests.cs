/*
 * Reads TMS scan file data from the `_dbContext` store: mailing headers for a source and date
 * range, the jobs under one header, and the container jobs under one job. Each level's query needs
 * the key returned by the level above. In each of the three, a request `ProcessStatus` of 0
 * returns every row, and any other value keeps only rows with that status. A private helper takes
 * tray scan records and a comma-separated `ClaSysID` string. It collects `IMBML` rows with
 * `ProcessStatus` 0 by running parameterized store queries in batches, sized so each query stays
 * within a fixed parameter count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Text;

namespace daltebex.DABOEF.TMS
{
    public partial class Manager
    {
        #region Helper Methods

        /// <summary>
        /// Return the array of Entity Records for an IMB EoPS Release process based on the array of Capstone Deposit Scan records
        /// passed to the method.
        /// </summary>
        private List<IMBML> GetMLOCREntitiesForCapstoneScans(List<CapstoneTrayRecord> listScanItems, string claSysIDs)
        {
            // Scan records are handled 5000 at a time. Within each group, unique 10-digit barcodes
            // are queried in chunks of at most `barcodeChunk`.
            const int batchCall = 5000;
            var listEntities = new List<IMBML>();

            // This is the cap on parameters in one store query. The barcodes share it with every
            // `ClaSysID` value, since each query repeats the full `ClaSysID` list.
            const int maxParameters = 2000;

            var listString = listScanItems.Select(i => i.ITBBarcode).Distinct().ToList();

            // A null string yields no IDs. Blank entries are dropped, so "A, B,,C" gives three
            // IDs: A, B and C.
            var claSysIDList = (claSysIDs ?? string.Empty).Split(',')
                                                          .Select(c => c.Trim())
                                                          .Where(c => c.Length > 0)
                                                          .ToList();
            // With three IDs the chunk is 1997 barcodes, so 1997 + 3 = 2000 parameters. `Math.Max`
            // keeps the chunk at least 1 when there are 2000 or more IDs, so the offset loop
            // always advances.
            var barcodeChunk = Math.Max(1, maxParameters - claSysIDList.Count);

            var batchCount = 0;
            while (true)
            {
                // The full list is sorted again on every pass so that `Skip`/`Take` picks a
                // stable, non-overlapping group. The loop ends when a page comes back empty.
                var scanItems = listScanItems.OrderBy(i => i.ITBBarcode).Skip(batchCount * batchCall).Take(batchCall).ToList();

                if (scanItems.Any() == false) { break; }

                var itbBarCodeList = new List<string>();

                foreach (var it in scanItems)
                {
                    // get the 10 digit barcode for this 13 digit tray barcode
                    var barcode10Digit = Get10DigitBarcode(it.ITBBarcode);

                    // Duplicates are removed only within the current group. Different 13-digit
                    // barcodes can map to the same 10-digit value and would otherwise create
                    // repeated parameters.
                    if (!(itbBarCodeList.Contains(barcode10Digit)))
                    {
                        itbBarCodeList.Add(barcode10Digit);
                    }
                }

                // For example, 4000 unique codes with a chunk of 1997 run at offsets 0, 1997 and
                // 3994. That gives three queries, the last with 6 barcodes.
                for (var offset = 0; offset < itbBarCodeList.Count; offset += barcodeChunk)
                {
                    var parameters = new List<object>();
                    var barcodePlaceholders = new List<string>();
                    var claSysIDPlaceholders = new List<string>();

                    foreach (var s in itbBarCodeList.Skip(offset).Take(barcodeChunk))
                    {
                        // Each placeholder index equals the parameter's position in the list.
                        // Barcodes take {0}..{n-1}, and the `ClaSysID` values continue from n.
                        barcodePlaceholders.Add("{" + parameters.Count + "}");
                        // A null barcode is sent as an empty string, so no null lands in the
                        // parameter array.
                        parameters.Add(s ?? string.Empty);
                    }

                    foreach (var c in claSysIDList)
                    {
                        claSysIDPlaceholders.Add("{" + parameters.Count + "}");
                        parameters.Add(c);
                    }

                    // Only the generated {n} placeholders are put into the SQL text. The values
                    // themselves go through the parameters array, which `ExecuteStoreQuery` turns
                    // into command parameters.
                    var entitySQL = String.Format("Select * from IMBML Where ProcessStatus = 0 and BeforeIMB10Barcode in ({0}) and ClaSysID in ({1})",
                                                  String.Join(",", barcodePlaceholders),
                                                  String.Join(",", claSysIDPlaceholders));
                    // Rows are materialized into the "IMBMLs" entity set with `PreserveChanges`.
                    // Entities already tracked by the context keep their unsaved local values.
                    var entityList = _dbContext.ExecuteStoreQuery<IMBML>(entitySQL, "IMBMLs", MergeOption.PreserveChanges, parameters.ToArray()).ToList();

                    listEntities.AddRange(entityList);
                }

                batchCount++;
            }

            return listEntities;
        }




        #endregion

        public List<TMSScanFileResponseType> TMSScanFileRequest(TMSScanFileRequestType rt)
        {
            var response = new List<TMSScanFileResponseType>();

            // A zero `TMSSourceID` is rejected before any query runs.
            if (rt.TMSSourceID == 0)
            {
                throw new Exception("TMSSourceID is required for query");
            }

            // Both date bounds are inclusive, and results come back in `DateOfMailing` order.
            var query = from t in _dbContext.TMSHs
                        join s in _dbContext.TMSSources
                            on t.TMSSource.TMSSourceID equals s.TMSSourceID
                        where s.TMSSourceID == rt.TMSSourceID && 
                              t.DateOfMailing >= rt.DateOfMailingFrom && 
                              t.DateOfMailing <= rt.DateOfMailingThru
                        orderby
                            t.DateOfMailing
                        select new
                        {
                            TMSSourceID = s.TMSSourceID,
                            TMSHID = t.TMSHID,
                            MLSSysID = t.MLSSysID,
                            DateOfMailing = t.DateOfMailing,
                            ImportNameFile = t.ImportNameFile,
                            ProcessStatus = t.ProcessStatus,
                            DateTimeProcessStatus = t.DateTimeProcessStatus
                        };

            foreach (var item in query)
            {
                // The status filter runs in memory after the query. A request status of 2 keeps
                // only rows whose `ProcessStatus` is 2, while 0 keeps everything.
                if (rt.ProcessStatus == 0 || item.ProcessStatus == rt.ProcessStatus)
                {
                    response.Add(new TMSScanFileResponseType(
                            item.TMSSourceID,
                            item.TMSHID,
                            item.DateOfMailing,
                            item.ImportNameFile,
                            item.ProcessStatus,
                            item.DateTimeProcessStatus,
                            item.MLSSysID 
                        )
                    );
                }
            }

            return response;
        }

        public List<TMSScanFileJobResponseType> TMSScanFileJobRequest(TMSScanFileJobRequestType rt)
        {
            var response = new List<TMSScanFileJobResponseType>();

            // A zero `TMSHID` is rejected, so jobs are always read for one specific header.
            if (rt.TMSHID == 0)
            {
                throw new Exception("TMSHID is required for query");
            }

            // The header join supplies `DateOfMailing` for each job, and results are ordered by
            // `ClaSysID`.
            var query = from t in _dbContext.TMSJobs
                        join h in _dbContext.TMSHs
                            on t.TMSH.TMSHID equals h.TMSHID
                        where h.TMSHID == rt.TMSHID
                        orderby
                            t.ClaSysID
                        select new
                        {
                            TMSHID = h.TMSHID,
                            TMSJobID = t.TMSJobID,
                            IsCoPal = t.IsCoPal,
                            ProcessStatus = t.ProcessStatus,
                            DateTimeProcessStatus = t.DateTimeProcessStatus,
                            ClaSysID = t.ClaSysID,
                            P1ReleaseLogSysID = t.P1ReleaseLogSysID,
                            DateOfMailing = h.DateOfMailing
                        };

            foreach (var item in query)
            {
                if (rt.ProcessStatus == 0 || item.ProcessStatus == rt.ProcessStatus)
                {
                    response.Add(new TMSScanFileJobResponseType(
                            item.TMSHID,
                            item.TMSJobID,
                            Convert.ToBoolean(item.IsCoPal),
                            item.ProcessStatus,
                            item.DateTimeProcessStatus,
                            item.ClaSysID,
                            item.P1ReleaseLogSysID,
                            item.DateOfMailing
                        )
                    );
                }
            }

            return response;
        }

        public List<TMSScanFileJobContJobResponseType> TMSScanFileJobContJobRequest(TMSScanFileJobContJobRequestType rt)
        {
            var response = new List<TMSScanFileJobContJobResponseType>();

            // A zero `TMSJobID` is rejected, so container jobs are always read for one specific
            // job.
            if (rt.TMSJobID == 0)
            {
                throw new Exception("TMSJobID is required for query");
            }

            // Unlike the header and job queries, this query has no `orderby`, so the row order is
            // whatever the store returns.
            var query = from t in _dbContext.TMSContJobs
                        join h in _dbContext.TMSJobs
                            on t.TMSJob.TMSJobID equals h.TMSJobID
                        where h.TMSJobID == rt.TMSJobID
                        select new
                        {
                            TMSJobID = h.TMSJobID,
                            TMSContJobID = t.TMSContJobID,
                            IMB24Barcode = t.IMB24Barcode,
                            DateOfMailing = t.DateOfMailing,
                            DateTimeScan = t.DateTimeScan,
                            ProcessStatus = t.ProcessStatus,
                            DateTimeProcessStatus = t.DateTimeProcessStatus,
                        };

            foreach (var item in query)
            {
                // The same rule applies as in the other two requests: a request status of 0
                // disables the filter.
                if (rt.ProcessStatus == 0 || item.ProcessStatus == rt.ProcessStatus)
                {
                    response.Add(new TMSScanFileJobContJobResponseType(
                            item.TMSJobID,
                            item.TMSContJobID,
                            item.IMB24Barcode,
                            item.DateOfMailing,
                            item.DateTimeScan,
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
