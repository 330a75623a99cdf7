using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace pritaTiaOwnerApi.Helpers
{
    using System.Globalization;


    public class ApiHelpers
    {
        /// <summary>
        /// Creates the API service endpoint using the host and endpoint options passed in.
        /// </summary>
        public static Uri GetServiceUri(string host, params string[] urlParams)
        {
            // Each segment is appended with a leading slash and no escaping. For example, host "h"
            // with segments "a","b" gives "h/a/b".
            var url = host ?? string.Empty;
            url = urlParams.Aggregate(url, (current, param) => current + ("/" + param));

            return new Uri(url, UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// this method returns the header authentication tokens necessary to successfully hit the API
        /// </summary>
        /// <param name="url">
        /// this is the url field
        /// </param>
        /// <param name="apiAccessId">
        /// this is the API Access ID we're going to hit the API with
        /// </param>
        /// <param name="apiKey">
        /// this is the API Key we're going to hit the API with
        /// </param>
        /// <returns>
        /// this is the authorization header we're going to submit as a collection
        /// </returns>
        public static Dictionary<string, string> GetAuthHeader(Uri url, string apiAccessId, string apiKey)
        {
            var headers = new Dictionary<string, string>();

            // The same timestamp feeds both the signature and the x-wbi-date header, so the server
            // can rebuild the signed string from the header.
            var currentDateTime = GetTimeStamp(DateTime.Now);
            headers.Add("Authorization", "WBI " + apiAccessId + ":" + GetSignature(url, apiKey, currentDateTime));
            headers.Add("x-wbi-date", FormatTimeStamp(currentDateTime));

            return headers;
        }

        /// <summary>
        /// this method will create the signature that is needed for contacting the API
        /// </summary>
        /// <param name="url">
        /// this is the url field
        /// </param>
        /// <param name="secretAccessKey">
        /// this is the secret access key that we use to determine authorization to the API
        /// </param>
        /// <param name="timeStamp">
        /// this is the time stamp of the request
        /// </param>
        /// <returns>
        /// this is the signature we can fill in the authorization header to submit correct authentication
        /// </returns>
        private static string GetSignature(Uri url, string secretAccessKey, DateTime timeStamp)
        {
            var encoding = new UTF8Encoding();
            // The signed string is the prefix, then timestamp, host, decoded path and scheme,
            // separated by newlines. The query string is not signed.
            var request = "DalteBex\n";
            request += FormatTimeStamp(timeStamp) + "\n";
            request += url.Host + "\n";
            request += HttpUtility.UrlDecode(url.AbsolutePath) + "\n";
            request += url.Scheme;

            var secretAccessKeyBytes = encoding.GetBytes(secretAccessKey);
            var hmacsha1 = new HMACSHA1(secretAccessKeyBytes);

            var messageBytes = encoding.GetBytes(request);
            // InsertLineBreaks only wraps output longer than 76 characters, and a SHA-1 hash
            // encodes to 28, so this output has no line breaks.
            return Convert.ToBase64String(hmacsha1.ComputeHash(messageBytes), Base64FormattingOptions.InsertLineBreaks);
        }

        /// <summary>
        /// this method will get the time stamp
        /// </summary>
        /// <param name="myTime">
        /// this is the date time object
        /// </param>
        /// <returns>
        /// this is the time stamp object
        /// </returns>
        private static DateTime GetTimeStamp(DateTime myTime)
        {
            // The time is converted to UTC, and a new DateTime is built to drop sub-millisecond
            // ticks. Its Kind becomes Unspecified.
            var utc = myTime.ToUniversalTime();
            return new DateTime(utc.Year, utc.Month, utc.Day, utc.Hour, utc.Minute, utc.Second, utc.Millisecond);
        }

        /// <summary>
        /// this method will format that time stamp into a string
        /// </summary>
        /// <param name="myTime">
        /// this is the date object
        /// </param>
        /// <returns>
        /// this is the string time stamp
        /// </returns>
        private static string FormatTimeStamp(DateTime myTime)
        {
            // The format uses invariant culture, with "T" and "Z" as literals. For example,
            // 2:05:09.042 UTC renders as "...T02:05:09.042Z".
            return myTime.ToString("yyyy-MM-dd\\THH:mm:ss.fff\\Z", CultureInfo.InvariantCulture);
        }
    }
}
