/*
 * Holds one name=value setting in a named section with its collection date. The constructor calls
 * ResetContent, which sets empty strings and today's date, so new instances have no null strings.
 */
using System;

namespace daltebex.DABOX
{
    [Serializable()]
    public class StatsFileData
    {
        public string Section { get; set; }
        public string SettingName { get; set; }
        public string SettingValue { get; set; }
        public DateTime CollectionDate { get; set; }

        public StatsFileData()
        {
            ResetContent();
        }

        public void ResetContent()
        {
            Section = string.Empty;
            SettingName = string.Empty;
            SettingValue = string.Empty;
            CollectionDate = DateTime.Now.Date;
        }
    }
}
