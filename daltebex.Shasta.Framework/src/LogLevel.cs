/*
 * Log severities with implicit values, from Trace at 0 up to Off at 6, so they compare in that
 * order.
 */
namespace daltebex.Shasta.Framework
{
    public enum LogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
        Off
    }

}
