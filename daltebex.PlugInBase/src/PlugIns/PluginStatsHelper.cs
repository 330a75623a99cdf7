using daltebex.SharedResources;

namespace daltebex.WizardPlugInBase
{
	/// <summary>
	/// Usage statistics of plug-ins: counters go into the Scheduler's statistics (StatsHelper).
	/// </summary>
	public static class PluginStatsHelper
	{
		public static void MakeStatINT(string sectionName, string settingName, int settingValue)
		{
			StatsHelper.MakeStatINT(sectionName, settingName, settingValue);
		}
	}
}
