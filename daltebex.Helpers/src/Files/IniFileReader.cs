using System.Collections.Generic;
using System.IO;

namespace daltebex.Helpers.Files
{
    /// <summary>
    /// One entry of an INI file. A section header gives an entry with an empty SettingName.
    /// </summary>
    public class IniFileData
    {
        public string Section { get; set; }
        public string SettingName { get; set; }
        public string SettingValue { get; set; }

        /// <summary>Base name of the INI file (without folder and extension).</summary>
        public string SourceLocation { get; set; }
    }

    /// <summary>
    /// Reads INI files: "[Section]" headers, "name=value" settings; blank lines and lines starting
    /// with ';' or '#' are skipped.
    /// </summary>
    public class IniFileReader
    {
        public List<IniFileData> ReadIniFile(string iniFileName)
        {
            List<IniFileData> result = new List<IniFileData>();
            string source = Path.GetFileNameWithoutExtension(iniFileName);
            string section = string.Empty;

            foreach (string rawLine in File.ReadAllLines(iniFileName))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                    continue;

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    result.Add(new IniFileData { Section = section, SettingName = string.Empty, SettingValue = string.Empty, SourceLocation = source });
                    continue;
                }

                int eq = line.IndexOf('=');
                string name = eq < 0 ? line : line.Substring(0, eq).Trim();
                string value = eq < 0 ? string.Empty : line.Substring(eq + 1).Trim();
                result.Add(new IniFileData { Section = section, SettingName = name, SettingValue = value, SourceLocation = source });
            }
            return result;
        }
    }
}
