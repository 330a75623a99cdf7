/*
 * Time units in ascending size, MilliSecond at zero through Millenia at 10.
 */
using System.Web;

namespace daltebex.Shasta.Framework
{
    public enum TimeParts
    {
        MilliSecond = 0,
        Second,
        Minute,
        Hour,
        Day,
        Week,
        Month,
        Year,
        Decade,
        Century,
        Millenia,
    }
}
