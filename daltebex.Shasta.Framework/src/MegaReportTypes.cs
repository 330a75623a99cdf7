/*
 * Report types 0 to 3 with display Descriptions. Only DetailPostage differs from its name, reading
 * "Detail Postage".
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum MegaReportTypes
    {
        [Description("None")]
        None = 0,

        [Description("Summary")]
        Summary = 1,

        [Description("Detail")]
        Detail = 2,

        [Description("Detail Postage")]
        DetailPostage = 3
    }
}
