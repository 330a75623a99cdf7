using System;
using System.Collections.Generic;
using daltebex.DABOX;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.QUABEVIK
{
    /// <summary>
    ///     Processes the Stats XML service request.
    /// </summary>
    public class ServiceStats
    {
        /// <summary>
        ///     This method will be called to process the STATS XML request.
        /// </summary>
        /// <param name="requestRoot">The XML root containing request parameters</param>
        /// <param name="testMode">true if we are in "test mode"; false otherwise</param>
        /// <returns>Root node containing the response data</returns>
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS requestRoot, bool testMode)
        {
            // Determine the "Request Type"
            wbXMLRequest.wbNPS.StatsLocalType statsRoot = requestRoot.Stats;

            // Without a StatsRequest nothing is done and no StatsResponse is attached.
            if (statsRoot.StatsRequest != null)
            {
                try
                {
                    // Failures inside the upload are reported in StatsResponse. This catch only
                    // sees exceptions thrown outside the upload's own try, such as while building
                    // the response.
                    UploadStatsFileToAmazoneBlob(statsRoot, testMode);
                }
                catch (Exception exc)
                {
                    requestRoot.Exception = StringHelpers.GetExceptionMessage(exc);
                }
            }
            return requestRoot;
        }

        /// <summary>
        ///    Uploads the stats file named in the request and stores the result in the response node
        /// </summary>
        /// <param name="statsRoot">NPS/Stats root node</param>
        /// <param name="testMode">true for "test mode"; false otherwise, for "production mode"</param>
        private void UploadStatsFileToAmazoneBlob(wbXMLRequest.wbNPS.StatsLocalType statsRoot, bool testMode)
        {
            wbXMLRequest.wbNPS.StatsLocalType.StatsRequestLocalType statsRequest = statsRoot.StatsRequest;

            // The response starts as a success. Each failure path below overwrites ProcessResult
            // and ProcessStatusMsg.
            var response = new wbXMLRequest.wbNPS.StatsLocalType.StatsResponseLocalType
            {
                ProcessResult = true,
                ProcessStatusMsg = "Processing was successful.",
                UNCPathFileName = statsRequest.UNCPathFileName
            };
            try
            {
                // Check if the file exists relative to the <StatsRequest/UNCPathFileName> value
                if (!System.IO.File.Exists(statsRequest.UNCPathFileName))
                {
                    response.ProcessResult = false;
                    response.ProcessStatusMsg = "Processing failed. " + statsRequest.UNCPathFileName + " does not exist.";
                }
                else
                {
                    IniFileReader iniReader = new IniFileReader();
                    var iniValues = iniReader.ReadIniFile(statsRequest.UNCPathFileName);
                    // A file with no INI entries is rejected before any upload is attempted.
                    if (iniValues.Count == 0)
                    {
                        response.ProcessResult = false;
                        response.ProcessStatusMsg = "Processing failed. " + statsRequest.UNCPathFileName + " has no INI entries.";
                    }
                    else
                    {
                        StatisticsMgr stats = new StatisticsMgr();
                        // The bool result is used directly, so the upload has finished before the
                        // response is stored.
                        response.ProcessResult = stats.UploadStatsFileToAmazoneBlobAsync(statsRequest.UNCPathFileName, testMode);
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions here become a failed response, not requestRoot.Exception.
                response.ProcessResult = false;
                response.ProcessStatusMsg = "Processing failed. " + StringHelpers.GetExceptionMessage(exc);
            }
            // The response is attached on every path, including failures.
            statsRoot.StatsResponse = response;
        }
    }
}
