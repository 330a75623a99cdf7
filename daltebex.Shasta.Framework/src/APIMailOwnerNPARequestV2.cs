/*
 * Carries one request as plain settable properties: two Int64 IDs, a file name, report date and
 * time strings, arrays of CptMpa, HDR and SEG rows, and one IMB data object.
 */
using Amazon.DynamoDBv2.Model;
using System;
using System.Linq;

namespace daltebex.Shasta.Framework
{
    //Class used to pass NPA request from OCP to Shasta SSIS package
    public class APIMailOwnerNPARequestV2
    {
        public APIMailOwnerNPARequestV2()
        {
            // Only ImbData gets a value here; the three row arrays stay null until a caller sets
            // them.
            ImbData = new APIMailOwnerNpaRequestImbData();
        }

        public Int64 CompanyID { get; set; }
        public Int64 CompanyLocID { get; set; }
        public String FileName { get; set; }
        public APIMailOwnerNPARequestCptMpaData[] CptMpaData { get; set; }
        public APIMailOwnerNPARequestHdrData[] HdrData { get; set; }
        public APIMailOwnerNPARequestSegData[] SegData { get; set; }
        public APIMailOwnerNpaRequestImbData ImbData { get; set; }
        public String RptDateMMDDYYYY { get; set; }
        public String RptTimeHHMMSS { get; set; }
    } //public class APIMailOwnerNPARequestV2
}
