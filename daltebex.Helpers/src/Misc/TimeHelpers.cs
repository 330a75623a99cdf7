using System;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Start/finish/duration texts for process log messages.
    /// </summary>
    public static class TimeHelpers
    {
        private const string kTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>"started at &lt;now&gt;"</summary>
        public static string StartedNowMsg()
        {
            return "started at " + DateTime.Now.ToString(kTimeFormat);
        }

        /// <summary>"finished successfully at &lt;now&gt;" or "finished with errors at &lt;now&gt;"</summary>
        public static string FinishedNowMsg(this bool success)
        {
            return (success ? "finished successfully at " : "finished with errors at ") + DateTime.Now.ToString(kTimeFormat);
        }

        /// <summary>"Duration: 1.234 seconds."</summary>
        public static string DurationInSeconds(this TimeSpan duration)
        {
            return "Duration: " + duration.TotalSeconds.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + " seconds.";
        }

        /// <summary>Duration from started until now, as DurationInSeconds.</summary>
        public static string DurationInSecondsNowMsg(this DateTime started)
        {
            return DurationInSeconds(DateTime.Now - started);
        }
    }
}
