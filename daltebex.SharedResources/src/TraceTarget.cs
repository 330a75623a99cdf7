/*
 * Writes each log event, rendered through the target's layout, to System.Diagnostics.Trace as one
 * line.
 */
using System.Diagnostics;
using NLog;
using NLog.Targets;


namespace daltebex.SharedResources
{
    /// <summary>
    /// NLog target for Trace logger.
    /// </summary>
    [Target("Trace")]
    public sealed class TraceTarget : TargetWithLayout
    {
        protected override void Write(LogEventInfo logEvent)
        {
            Trace.WriteLine(Layout.Render(logEvent));
        }
    }
}
