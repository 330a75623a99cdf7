using System.Collections.Generic;
using NLog;

namespace daltebex.WizardPlugInBase
{
	/// <summary>
	/// Usage counters of plug-ins (section, name -> count) for the Scheduler's statistics.
	/// </summary>
	public static class PluginStatsHelper
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();
		private static readonly Dictionary<string, int> counters = new Dictionary<string, int>();

		/// <summary>
		/// Adds settingValue to the counter, creating it on first use; returns the new count.
		/// </summary>
		public static int MakeStatINT(string sectionName, string settingName, int settingValue)
		{
			lock (counters) {
				int current;
				counters.TryGetValue(sectionName + "|" + settingName, out current);
				current += settingValue;
				counters[sectionName + "|" + settingName] = current;
				logger.Debug(string.Format("Making Stat for {0} {1} {2}", sectionName, settingName, settingValue));
				return current;
			}
		}
	}
}
