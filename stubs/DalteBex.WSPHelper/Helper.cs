// Stand-in for DalteBex.WSPHelper (not in the repo, served by no registry): the credentials of the
// legacy SOAP download services. The real helper's built-in values are not reproduced; the user
// name and secret come from the settings DownloadServiceUserName / DownloadServicePassword
// (app.config appSettings, else environment variables), and the time-based passwords are an
// HMAC-SHA256 of the server hour keyed with that secret.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace DalteBex.WSPHelper
{
    public static class Helper
    {
        private static string Setting(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            return string.IsNullOrEmpty(value) ? Environment.GetEnvironmentVariable(name) ?? string.Empty : value;
        }

        /// <summary>User name for the ServerDate service.</summary>
        public static string zu
        {
            get { return Setting("DownloadServiceUserName"); }
        }

        /// <summary>Password for the ServerDate service.</summary>
        public static string zi
        {
            get { return Setting("DownloadServicePassword"); }
        }

        /// <summary>Time-based password for the TSV download services, from the server's UTC date.</summary>
        public static string a(DateTime serverUtcDate)
        {
            return GenerateKey(serverUtcDate);
        }

        /// <summary>Time-based password for the download services, valid for the hour of serverUtcDate.</summary>
        public static string GenerateKey(DateTime serverUtcDate)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(zi)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(serverUtcDate.ToString("yyyyMMddHH")));
                return Convert.ToBase64String(hash);
            }
        }
    }
}
