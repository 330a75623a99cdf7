using System;
using System.Configuration;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Keys and endpoints that a deployment supplies: the app.config appSettings entry of the
    /// name, else the environment variable of the same name, else the code's own value.
    /// </summary>
    public static class MiscSettings
    {
        public static string Get(string name, string fallback)
        {
            var value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrWhiteSpace(value))
                value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? fallback : value;
        }
    }
}
