/*
 * Maps the request's header line to and from five tab-separated fields: two Int64 IDs, then file
 * name, report date and report time.
 */
using System;
using System.Linq;

namespace daltebex.Shasta.Framework
{
    //Class used to pass NPA request from OCP to Shasta SSIS package
    public class APIMailOwnerNPARequestV3Header
    {
        public APIMailOwnerNPARequestV3Header() {}

        public APIMailOwnerNPARequestV3Header(String serialized)
        {
            var fields = serialized.Split('\t');
            // Int64.Parse throws FormatException on a non-numeric ID and tolerates surrounding
            // spaces; the three text fields are trimmed.
            CompanyID = Int64.Parse(fields[0]);
            CompanyLocID = Int64.Parse(fields[1]);
            FileName = fields[2].Trim();
            RptDateMMDDYYYY = fields[3].Trim();
            RptTimeHHMMSS = fields[4].Trim();
        }

        public Int64 CompanyID { get; set; }
        public Int64 CompanyLocID { get; set; }
        public String FileName { get; set; }
        public String RptDateMMDDYYYY { get; set; }
        public String RptTimeHHMMSS { get; set; }

        public override string ToString()
        {
            // Writes fields in parse order, so the output reparses to equal values.
            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}", CompanyID, CompanyLocID, FileName, RptDateMMDDYYYY, RptTimeHHMMSS);
        }

    } //public class APIMailOwnerNPARequestV3Header
}
