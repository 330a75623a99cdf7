/*
 * Plain data holder for a mailer ID and IMB type, when and on which machine it was added, two
 * version strings, a request name and a row count.
 */
using System;

namespace daltebex.DABOEF
{
    public class IMBMAssistantRow
    {
        public string USPSMailerID { get; set; }
        public Int32 IMBType { get; set; }
        public DateTime DateTimeAdded { get; set; }
        public string MachineName { get; set; }
        public string VersionIPS { get; set; }
        public string VersionExe { get; set; }
        public string RequestName { get; set; }
        public Int64 RowsCount { get; set; }
    }

}
