/*
 * Statistics report kinds numbered explicitly 0 to 3, with None at zero; Description holds each
 * label.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum StatsReportTypes
    {
        [Description("None")]        
        None = 0,
        [Description("Product Report")]        
        ProductReport = 1,
        [Description("Statistics values report")]        
        StatisticsValuesReport = 2,
        [Description("IXVANOR report")]        
        IxvanorReport = 3
    }
}
