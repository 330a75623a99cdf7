using System;
using System.Configuration;

namespace daltebex.CommonX
{
    /// <summary>
    /// Values kept out of the code. The cloud access key and secret are read from the
    /// application configuration (appSettings), or else from the environment, under the
    /// names below; none is written here.
    /// </summary>
    public static class Discreet
    {
        private const string AmSPKeyName = "AmSP_Key";
        private const string AmSPKeySecName = "AmSP_KeySec";

        public static string AmSP_GetKey()
        {
            return ReadSetting(AmSPKeyName);
        }

        public static string AmSP_GetKeySec()
        {
            return ReadSetting(AmSPKeySecName);
        }

        /// <summary>
        /// The perpetual plug-in licence Guid is not in this code base and none is made up, so no
        /// licence file matches it (null never equals a Guid).
        /// </summary>
        public static Guid? Get_Shasta_PlugIn_Licence_Guid()
        {
            return null;
        }

        private static string ReadSetting(string name)
        {
            var value = ConfigurationManager.AppSettings[name];
            return string.IsNullOrEmpty(value) ? Environment.GetEnvironmentVariable(name) : value;
        }
    }
}
