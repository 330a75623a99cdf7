/*
 * Extends the header line with two optional trailing fields, ClaSysID and PsMailingDateCsm1184, so
 * it reads both five- and seven-field lines.
 */
using System;
using System.Linq;

namespace daltebex.Shasta.Framework
{
    //Class used to pass NPA request from OCP to Shasta SSIS package
    public class APIMailOwnerNPARequestV6Header : APIMailOwnerNPARequestV3Header
    {
        public APIMailOwnerNPARequestV6Header() { }

        /// <summary>
        /// Re-parses the first five fields itself rather than calling the base parser. A missing
        /// sixth or seventh field becomes an empty string, so a five-field V3 line parses without
        /// error.
        /// </summary>
        public APIMailOwnerNPARequestV6Header(String serialized)
        {
            var fields = serialized.Split('\t');
            CompanyID = Int64.Parse(fields[0]);
            CompanyLocID = Int64.Parse(fields[1]);
            FileName = fields[2].Trim();
            RptDateMMDDYYYY = fields[3].Trim();
            RptTimeHHMMSS = fields[4].Trim();

            if (fields.Length > 5)
            {
                ClaSysID = fields[5].Trim();
            }
            else
            {
                ClaSysID = string.Empty;
            }

            if (fields.Length > 6)
            {
                PsMailingDateCsm1184 = fields[6].Trim();
            }
            else
            {
                PsMailingDateCsm1184 = string.Empty;
            }


        }

        public String ClaSysID { get; set; }

        public String PsMailingDateCsm1184 { get; set; }

        public override string ToString()
        {
            // Always writes seven fields; empty or null extras leave trailing tabs, as in
            // "1\t2\tf\td\tt\t\t", which reparse as empty strings.
            return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}", CompanyID, CompanyLocID, FileName, RptDateMMDDYYYY, RptTimeHHMMSS, ClaSysID, PsMailingDateCsm1184);
        }

    } //public class APIMailOwnerNPARequestV6Header
}
