using System;
using System.Collections.Generic;
using System.IO;

namespace daltebex.PlugIns
{
	/// <summary>
	/// Reads "key=value" entries under "[section]" headers of an initialization (.ini) file.
	/// Section and key names are matched case-insensitively; ';' and '#' start comment lines.
	/// </summary>
	public class INIReader
	{
		private readonly Dictionary<string, Dictionary<string, string>> _sections =
			new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Loads the file; throws FileNotFoundException when it does not exist.
		/// </summary>
		public INIReader(string fileName)
		{
			if (!File.Exists(fileName))
				throw new FileNotFoundException("Initialization file not found.", fileName);

			Dictionary<string, string> current = null;
			foreach (var rawLine in File.ReadAllLines(fileName))
			{
				var line = rawLine.Trim();
				if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
					continue;
				if (line.StartsWith("[") && line.EndsWith("]")) {
					var name = line.Substring(1, line.Length - 2).Trim();
					if (!_sections.TryGetValue(name, out current)) {
						current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
						_sections[name] = current;
					}
					continue;
				}
				int pos = line.IndexOf('=');
				if (current != null && pos > 0)
					current[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
			}
		}

		/// <summary>
		/// Value of the key in the section, or an empty string when either is missing.
		/// </summary>
		public string ReadString(string section, string key)
		{
			Dictionary<string, string> entries;
			string value;
			if (_sections.TryGetValue(section, out entries) && entries.TryGetValue(key, out value))
				return value;
			return string.Empty;
		}
	}
}
