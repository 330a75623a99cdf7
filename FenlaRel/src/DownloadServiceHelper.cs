/*
 * Downloads files over HTTP to local paths and parses exporter file names into a base name, an
 * extension and a three-part version. GetFileFromBlob and GetFileFromBlobV3 each try a direct URL
 * first. On any failure they try a second URL under S3Host, log each failed attempt and return
 * false instead of throwing. GetFileV3 makes a single attempt under S3Host. GetFileFromBlobV3
 * reads the shared static BucketFiles list, which has to be filled before it is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;
using System.Net;
using Amazon.S3;
using Amazon.S3.IO;
using Amazon.S3.Model;
using NLog;
using System.Net.Http.Headers;
using daltebex.Helpers.Misc;

namespace FenlaRel
{


    public static class DownloadServiceHelper
    {
        /// <summary>
        /// Base address of the S3 downloads: the setting S3ServiceURL, else Amazon's S3 host.
        /// </summary>
        public static string S3Host
        {
            get { return MiscSettings.Get("S3ServiceURL", "https://s3.amazonaws.com").TrimEnd('/') + "/"; }
        }

        /// <summary>
        /// Result of both parse methods. VersionComplete keeps the version text as written, so
        /// "01.2.3" stays "01.2.3" while the numeric fields hold 1, 2 and 3.
        /// </summary>
        public class ParsedFileName
        {
            public string BaseName;
            public string FileName;
            public string FileExtension;
            public uint VersionMajor;
            public byte VersionMinor;
            public byte VersionDifferential;
            public string VersionComplete;
        }
        /// <summary>
        /// Matching ignores case because of ToUpper, so ".csv" and ".CSV" both give text/plain. Any
        /// extension not listed, including one without its leading dot, gives "unknown", and a null
        /// argument throws on ToUpper.
        /// </summary>
        public static string GetContentType(string fileExtension)
        {
            string ext = fileExtension.ToUpper();
            string cType = "unknown";
            switch (ext)
            {
                case ".TPS":
                    cType = "application/octet-stream";
                    break;
                case ".CSV":
                case ".TSV":
                case ".TXT":
                    cType = "text/plain";
                    break;
                case ".ZIP":
                    cType = "application/x-zip-compressed";
                    break;
            }
            return cType;
        }
        /// <summary>
        /// Accepts only basename.major.minor.differential.extension. For example,
        /// "Stock.12.3.45.tps" gives BaseName "Stock", FileExtension ".TPS", versions 12, 3 and 45,
        /// and VersionComplete "12.3.45". A different piece count, an empty piece, a non-numeric
        /// part or an out-of-range part returns null.
        /// </summary>
        public static ParsedFileName ParseFileName(string fileNameToParse)
        { // Filenames created by the exporter can only have a version of 3 digits - Majjor (1 to 999)., Minor and Differencial (1 to 99)
            ParsedFileName ret = new ParsedFileName();
            string fname = Path.GetFileName(fileNameToParse);
            if (fname != null)
                fname = fname.Trim();
            if (fname != null)
            {
                // A base name that contains its own dot produces six pieces and is rejected by the
                // length check.
                var dotSplit = fname.Split('.');
                // splits elements are basename.number.number.number.extension
                if (dotSplit.Length != 5 || dotSplit[0] == "" || dotSplit[1] == "" || dotSplit[2] == "" || dotSplit[3] == "" || dotSplit[4] == "")
                    return null;
                // Convert.ToByte throws above 255 and Convert.ToUInt32 throws on negatives or
                // non-digits; the catch turns either into null. So "a.1.300.1.zip" fails here,
                // while "a.1.150.1.zip" parses and is then rejected by the 999/99 range check.
                try
                {
                    ret.BaseName = dotSplit[0];
                    ret.FileName = fname;
                    ret.FileExtension = "." + dotSplit[4].ToUpper();
                    ret.VersionMajor = Convert.ToUInt32(dotSplit[1]);
                    ret.VersionMinor = Convert.ToByte(dotSplit[2]);
                    ret.VersionDifferential = Convert.ToByte(dotSplit[3]);
                    ret.VersionComplete = dotSplit[1] + "." + dotSplit[2] + "." + dotSplit[3];
                }
                catch
                {
                    return null;
                }
            }
            // Invalid versions
            if (ret.VersionMajor > 999 || ret.VersionMinor > 99 || ret.VersionDifferential > 99)
                return null;
            // When the input is null, Path.GetFileName returns null and the parsing block is
            // skipped. The result is then an object with null strings and zero versions, which
            // passes the range check, rather than null.
            return ret;
        }
        /// <summary>
        /// Handles plain basename.extension names and fills the version fields with zeros and "0",
        /// so callers can handle both shapes with the same type. For example, "report.csv" gives
        /// BaseName "report" and FileExtension ".CSV", while "a.b.csv" has three pieces and returns
        /// null.
        /// </summary>
        public static ParsedFileName ParseFileNameNormalFileName(string fileNameToParse)
        {
            ParsedFileName ret = new ParsedFileName();
            string fname = Path.GetFileName(fileNameToParse);
            if (fname != null)
            {
                string[] dotSplit = fname.Trim().Split('.');
                // splits elements are basename.extension
                if (dotSplit.Length != 2 || dotSplit[0] == "" || dotSplit[1] == "")
                    return null;
                try
                {
                    ret.BaseName = dotSplit[0];
                    ret.FileName = fname;
                    ret.FileExtension = "." + dotSplit[1].ToUpper();
                    ret.VersionMajor = 0;
                    ret.VersionMinor = 0;
                    ret.VersionDifferential = 0;
                    ret.VersionComplete = "0";
                }
                catch
                {
                    return null;
                }
            }
            return ret;
        }
        // ReSharper disable once InconsistentNaming
        public static async Task<bool> GetFileFromBlob(string targetPath, string bucket, string sourceName)
        {
            // Returns true once either attempt has fully written the file and false after both
            // fail. Exceptions raised before the first request, such as a null bucket in Contains,
            // reach the outer catch and are logged at error level.
            try
            {
                // ServicePointManager.SecurityProtocol is a process-wide setting, so this affects
                // every later request in the process, not only this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                Uri blob;
                HttpResponseMessage response;
                // If the bucket name contains '2', its prefix up to and including the first '2'
                // becomes a subdomain of a fixed host. For example, "store2-files" gives the host
                // "store2" plus that suffix, with sourceName as the path. Otherwise the bucket
                // name itself is used as the host.
                if (bucket.Contains("2"))
                {
                    int storebucketpos = bucket.IndexOf('2');
                    string storeBucket = bucket.Substring(0, storebucketpos + 1);
                    blob = new Uri("https://" + storeBucket + ".daltebex.com/" + sourceName);
                }
                else
                {
                    blob = new Uri("https://" + bucket + "/" + sourceName);
                }

                HttpClient client = new HttpClient();
                // Becomes true only after the content has been copied to disk. Any failure,
                // including a non-success status that is turned into an exception, leaves it false
                // so the fallback runs.
                bool firstAttempt = false;
                try
                {
                    //first try
                    using (response = await client.GetAsync(blob))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            // FileMode.Create overwrites any existing file at targetPath, so the
                            // fallback replaces whatever an earlier attempt wrote there.
                            using (FileStream fs = new FileStream(targetPath, FileMode.Create))
                            {
                                await response.Content.CopyToAsync(fs);
                            }
                        }
                        else
                        {
                            string errorDescription = string.Format("First attemp failed. Status Code:{0} for Uri='{1}'",
                                response.StatusCode, response.RequestMessage.RequestUri.OriginalString);
                            throw new Exception(errorDescription);
                        }
                    }
                    firstAttempt = true;
                }
                catch (Exception fa)
                {
                    LogManager.GetCurrentClassLogger().DebugException("[GetFileFromBlob] method 1 attempt failed for " + sourceName + "." +
                                                                      (fa.InnerException == null ? "" : " Inner Exception Message: " + fa.InnerException.Message), fa);
                }

                if (!firstAttempt)
                {
                    blob = new Uri(S3Host + bucket + "/" + sourceName);
                    // another try
                    try
                    {
                        using (response = await client.GetAsync(blob))
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                using (FileStream fs = new FileStream(targetPath, FileMode.Create))
                                {
                                    await response.Content.CopyToAsync(fs);
                                }
                            }
                            else
                            {
                                string errorDescription = string.Format("Second attempt failed. Status Code:{0} for Uri='{1}'",
                                response.StatusCode, response.RequestMessage.RequestUri.OriginalString);
                                throw new Exception(errorDescription);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogManager.GetCurrentClassLogger().DebugException("[GetFileFromBlob] method 2 attempt failed for " + sourceName + "." +
                                                                          (e.InnerException == null ? "" : " Inner Exception Message: " + e.InnerException.Message), e);
                        // Only the outcome of this second attempt decides the result; the first
                        // failure is logged at debug level only.
                        return false;

                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().ErrorException("[GetFileFromBlob] method failed for " + sourceName + "." +
                                                                  (e.InnerException == null ? "" : " Inner Exception Message: " + e.InnerException.Message), e);
                return false;
            }
        }

        /// <summary>
        /// Shared mutable static list read by GetFileFromBlobV3. While it is empty, that method
        /// returns false without sending any request.
        /// </summary>
        public static List<IS3FileSystemInfo> BucketFiles = new List<IS3FileSystemInfo>();

        /// <summary>
        /// Selection of the object to fetch ignores sourceName, which appears only in log messages.
        /// The method takes the BucketFiles entry whose FullName starts with bucket and whose Name
        /// sorts last as text. Because names compare as strings, with "f.1.2.0.zip" and
        /// "f.1.10.0.zip" it picks the first one, since '2' sorts after '1'.
        /// </summary>
        public static async Task<bool> GetFileFromBlobV3(string targetPath, string bucket, string sourceName)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                IS3FileSystemInfo source = null;
                if (BucketFiles.Any())
                    source = BucketFiles.Where(b => b.FullName.StartsWith(bucket)).OrderByDescending(n => n.Name).FirstOrDefault();
                if (source == null)
                {
                    LogManager.GetCurrentClassLogger().Debug("[GetFileFromBlobV3] method failed. " +
                        "Latest file not found in " + bucket);
                    return false;
                }
                // The first attempt uses the bucket as the host and the chosen entry's Name as the
                // path. The fallback instead places the entry's FullName, which already starts
                // with bucket, under S3Host.
                Uri blob = new Uri("https://" + bucket + "/" + source.Name);
                HttpClient client = new HttpClient();
                bool firstAttempt = false;
                try
                {
                    //first try
                    using (HttpResponseMessage response = await client.GetAsync(blob))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            using (FileStream fs = new FileStream(targetPath, FileMode.Create))
                            {
                                await response.Content.CopyToAsync(fs);
                            }
                        }
                        else
                        {
                            string errorDescription = string.Format("First attemp failed. Status Code:{0} for Uri='{1}'",
                                response.StatusCode, response.RequestMessage.RequestUri.OriginalString);
                            throw new Exception(errorDescription);
                        }
                    }
                    firstAttempt = true;
                }
                catch (Exception fa)
                {
                    LogManager.GetCurrentClassLogger().DebugException("[GetFileFromBlobV3] method 1 attempt failed for " + sourceName + "." +
                                                                      (fa.InnerException == null ? "" : " Inner Exception Message: " + fa.InnerException.Message), fa);
                }
                // Same two-step pattern as GetFileFromBlob: the fallback runs only when the first
                // download did not complete.
                if (!firstAttempt)
                {
                    blob = new Uri(S3Host + source.FullName);
                    // another try
                    try
                    {
                        using (HttpResponseMessage response = await client.GetAsync(blob))
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                using (FileStream fs = new FileStream(targetPath, FileMode.Create))
                                {
                                    await response.Content.CopyToAsync(fs);
                                }
                            }
                            else
                            {
                                string errorDescription = string.Format("Second attempt failed. Status Code:{0} for Uri='{1}'",
                                response.StatusCode, response.RequestMessage.RequestUri.OriginalString);
                                throw new Exception(errorDescription);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogManager.GetCurrentClassLogger().DebugException("[GetFileFromBlobV3] method 2 attempt failed for " + sourceName + "." +
                                                                          (e.InnerException == null ? "" : " Inner Exception Message: " + e.InnerException.Message), e);
                        return false;

                    }
                }
                return true;
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().ErrorException("[GetFileFromBlobV3] method failed for " + sourceName + "." +
                                                                  (e.InnerException == null ? "" : " Inner Exception Message: " + e.InnerException.Message), e);
                return false;
            }
        }

        /// <summary>
        /// Makes one download attempt from S3Host plus bucketFullPath, for example
        /// "bucket/folder/file.zip". The 30-minute timeout replaces HttpClient's default of 100
        /// seconds, so long transfers can finish. Because the Uri is built before the try block, an
        /// invalid S3Host value throws to the caller instead of returning false.
        /// </summary>
        public static async Task<bool> GetFileV3(string targetPath, string bucketFullPath)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            Uri blob = new Uri(S3Host + bucketFullPath);
            HttpClient client = new HttpClient() { Timeout = TimeSpan.FromMinutes(30) };
            try
            {
                using (HttpResponseMessage response = await client.GetAsync(blob))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        using (FileStream fs = new FileStream(targetPath, FileMode.Create))
                        {
                            await response.Content.CopyToAsync(fs);
                        }
                    }
                    else
                    {
                        // A non-success status is turned into an exception so that the single
                        // catch handles logging and the false result for both kinds of failure.
                        string errorDescription = $"Download failed. Status Code:{response.StatusCode} for Uri='{response.RequestMessage.RequestUri.OriginalString}'";
                        throw new Exception(errorDescription);
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger()
                    .DebugException($"[GetFileV3] method failed for {blob}." + (e.InnerException == null ? "" : " Inner Exception Message: " + e.InnerException.Message), e);
                return false;
            }
            // True means the whole response body was copied to targetPath.
            return true;
        }
    }
}
