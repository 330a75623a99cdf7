using System;
using System.Configuration;

namespace FenlaRel
{
    /// <summary>
    /// Endpoint settings of the plug-ins: app.config appSettings of the host, else environment
    /// variables of the same name.
    /// </summary>
    internal static class PluginSettings
    {
        public static string Get(string name, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
                value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
