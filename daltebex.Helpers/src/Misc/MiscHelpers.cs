using System;
using Microsoft.Win32;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Machine information helpers.
    /// </summary>
    public static class MiscHelpers
    {
        /// <summary>
        /// Product name of the operating system (e.g. "Windows 10 Pro") from the Windows registry;
        /// the runtime's OS version text where that is not available.
        /// </summary>
        public static string GetOSFriendlyName()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                {
                    string productName = key?.GetValue("ProductName") as string;
                    if (!string.IsNullOrEmpty(productName))
                        return productName;
                }
            }
            catch (Exception)
            {
            }
            return Environment.OSVersion.VersionString;
        }
    }
}
