/*
 * Service option kinds numbered 0 to 3; the label for CASSNCOAPRESORT, 1-PASS Prep, differs from
 * its name.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum ServiceOptionTypes
    {
        [Description("None")]        
        None = 0,
        [Description("CASS")]        
        CASS = 1,
        [Description("CASS/NCOA")]        
        CASSNCOA = 2,
        [Description("1-PASS Prep")]        
        CASSNCOAPRESORT = 3,
    }
}
