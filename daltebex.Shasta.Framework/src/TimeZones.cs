/*
 * Values are whole-hour standard-time offsets from UTC; None is zero.
 */
using System.Web;


namespace daltebex.Shasta.Framework
{
    public enum TimeZones
    {
        None = 0,
        EST = -5,
        CST = -6,
        MST = -7,
        PST = -8
    }
}
