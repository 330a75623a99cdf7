/*
 * Hands out environment-dependent settings through a static facade and bundles standalone
 * utilities. Most getters forward to the shared currentEnvironment field. That field is an
 * IMiscEnvironment that starts as MiscDefault, and SetEnvironment replaces it with MiscProd,
 * MiscDev or a new MiscDefault, so values read before that call come from the default. Some
 * getters return literals compiled into the class, and a few pass a key name plus the environment
 * value to MiscSettings.Get. The helpers cover gzip strings, phone and summary formatting, private
 * IPv4 checks, Entity Framework connection strings, XSLT, reflection property copying, Unix time,
 * week dates, retry delays, random spans and int flags.
 */
#region

using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using RegExHelper = daltebex.Helpers.Misc.RegEx;
using MiscSettings = daltebex.Helpers.Misc.MiscSettings;

#endregion

namespace daltebex.Shasta.Framework
{
    public class MiscHelper
    {
        #region var 
        /// <summary>
        /// Static, so one instance is shared by every caller in the process. It is initialised to
        /// MiscDefault so the forwarding getters have an implementation even if SetEnvironment is
        /// never called. Each later SetEnvironment call replaces it for all readers at once.
        /// </summary>
        static IMiscEnvironment currentEnvironment = new MiscDefault();
        #endregion var

        #region CloudAddressing
    
        /// <summary>
        /// Like most members of this region, this reads through currentEnvironment at call time.
        /// The value therefore follows whichever implementation SetEnvironment last installed, or
        /// MiscDefault if it was never called. Nothing is cached here.
        /// </summary>
        public static string CAApiKey()
        {
            return currentEnvironment.CAApiKey();
        }

        public static string CAApiAccessID()
        {
            return currentEnvironment.CAApiAccessID();
        }

        public static string CADBConnectionString()
        {
            return currentEnvironment.CADBConnectionString();
        }

     

        public static string CAreCaptchaSiteKey()
        {
            return currentEnvironment.CAreCaptchaSiteKey();
        }

        public static string CAreCaptchaSecretKey()
        {
            return currentEnvironment.CAreCaptchaSecretKey();
        }

        /// <summary>
        /// Gets the domain that the URL will be based on
        /// </summary>
        /// <param name="applicationName"></param>
        /// <param name="pathAndQuery"></param>
        /// <returns></returns>
        public static string CAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            // pathAndQuery defaults to an empty string, so a caller that omits it hands "" rather
            // than null to the environment implementation.
            return currentEnvironment.CAApplicationWebUrl(applicationName, pathAndQuery);
        }

        public static string CAMembersWebUrl(string applicationName)
        {
            return currentEnvironment.CAMembersWebUrl(applicationName);
        }

        public static string CALoginWebUrl(string appName)
        {
            return currentEnvironment.CALoginWebUrl(appName);
        }

        public static string CARootPwnSecureHost()
        {
            return currentEnvironment.CARootPwnSecureHost();
        }

        public static string CAAppHost(string applicationName)
        {
            return currentEnvironment.CAAppHost(applicationName);
        }

        public static string CARootLoginWebUrl()
        {
            return currentEnvironment.CARootLoginWebUrl();
        }

        public static string CARootLoginWebUrl(string appName)
        {
            return currentEnvironment.CARootLoginWebUrl(appName);
        }

        public static string CALoggedOutWebUrl(string appName)
        {
            return currentEnvironment.CALoggedOutWebUrl(appName);
        }

        /// <summary>
        /// With no segments supplied, C# passes an empty array, not null, to the environment's
        /// CAAppWebUrl, so the implementation receives zero segments rather than a null reference.
        /// </summary>
        public static string CAAppWebUrl(string appName, params string[] pathSegments)
        {
            return currentEnvironment.CAAppWebUrl(appName, pathSegments);
        }

        public static string CACompanySignupUrl()
        {
            return currentEnvironment.CACompanySignupUrl();
        }

        public static string CAWebUrl(string path = "")
        {
            return currentEnvironment.CAWebUrl(path);
        }

   

        public static string CABlobRootUrl()
        {
            return currentEnvironment.CABlobRootUrl();
        }

        public static string CABlobRootSSLUrl()
        {
            return currentEnvironment.CABlobRootSSLUrl();
        }

        public static string CAHostedZoneID()
        {
            return currentEnvironment.CAHostedZoneID();
        }

        public static string CAHostedZoneName()
        {
            return currentEnvironment.CAHostedZoneName();
        }
        public static string CAHostedZoneCName()
        {
            return currentEnvironment.CAHostedZoneCName();
        }

        public static string CAApiHost()
        {
            return currentEnvironment.CAApiHost();
        }

       

        public static string CAApiDomainName()
        {
            return currentEnvironment.CAApiDomainName();
        }

        

        public static string CARootHost()
        {
            return currentEnvironment.CARootHost();
        }

        public static string CACompanyWebUrl(string applicationName)
        {
            return currentEnvironment.CACompanyWebUrl(applicationName);
        }
        public static string CAOwnerWebUrl(string applicationName)
        {
            return currentEnvironment.CAOwnerWebUrl(applicationName);
        }

        public static string CAGetCompanyAppDomainName(string applicationName)
        {
            return currentEnvironment.CAGetCompanyAppDomainName(applicationName);
        }

        public static string CASaaSAppWebUrl(string applicationName)
        {
            return currentEnvironment.CASaaSAppWebUrl(applicationName);
        }

        /// <summary>
        /// Each container name here comes from the active environment, so code that stores a
        /// container name across a SetEnvironment call can end up holding a value from the previous
        /// environment.
        /// </summary>
        public static string CaDefaultContainer()
        {
            return currentEnvironment.CaDefaultContainer();
        }



        /// <summary>
        /// Returns a constant compiled into this class instead of asking currentEnvironment, so
        /// SetEnvironment does not change it. TaGetJobFileAES_Key returns the same literal, so both
        /// regions share one value.
        /// </summary>
        public static string CaGetJobFileAES_Key()
        {
            return "<JOB_FILE_AES_KEY>";
        }

        public static string CAMemCachedEndpoint()
        {
            return currentEnvironment.CAMemCachedEndpoint();
        }

        public static int CAMemCachedPort()
        {
            return currentEnvironment.CAMemCachedPort();
        }

        /// <summary>
        /// The four values are joined with underscores and ".zip" is appended, with fileName
        /// inserted verbatim. For example, jobId 12, companyLocId 34, companyPartyLocId 56 and
        /// fileName "out" give "12_34_56_out.zip". A fileName already ending in ".zip" yields
        /// "out.zip.zip". TaJobOutputFileName uses the identical format.
        /// </summary>
        public static string CaJobOutputFileName(long jobId, long companyLocId, long companyPartyLocId, string fileName)
        {
            return string.Format("{0}_{1}_{2}_{3}.zip", jobId, companyLocId, companyPartyLocId, fileName);
        }
        public static string CATooltipContentUrl(string url, string applicationName)
        {
            return currentEnvironment.CATooltipContentUrl(url, applicationName);
        }
        /// <summary>
        /// Fixed literal, identical to the one TAJobXMLNamespace returns, so both regions hand
        /// callers the same namespace whatever environment is active.
        /// </summary>
        public static string CAJobXMLNamespace()
        {
            return "http://addressing.example";
        }

        /// <summary>
        /// Application-relative path under /App_Data, returned as is and not mapped to a physical
        /// location. TAJobXSD returns the same path.
        /// </summary>
        public static string CAJobXSD()
        {
            return "/App_Data/XSD/CloudAddressing-2021-03-17.xsd";
        }

        public static string CABackplane()
        {
            return currentEnvironment.CABackplane();
        }

        public static string CAHubConnection()
        {
            return currentEnvironment.CAHubConnection();
        }

        /// <summary>
        /// Swaps every underscore for "qqq", so "Bulk_Mail_A" becomes "BulkqqqMailqqqA".
        /// CAProcessingCategoryToDB reverses it. A null value throws NullReferenceException on
        /// Contains.
        /// </summary>
        public static string CAProcessingCategoryToUI(string value)
        {
            if (value.Contains("_"))
                value = value.Replace("_", "qqq");
            return value;
        }

        /// <summary>
        /// Inverse of CAProcessingCategoryToUI: "BulkqqqMailqqqA" returns to "Bulk_Mail_A". A value
        /// that held "qqq" before encoding is also turned into underscores, so the round trip only
        /// restores strings that never contained "qqq".
        /// </summary>
        public static string CAProcessingCategoryToDB(string value)
        {
            if (value.Contains("qqq"))
                value = value.Replace("qqq", "_");
            return value;
        }
        #endregion CloudAddressing

        #region TrueAddress
        

        /// <summary>
        /// Unlike the CA reCaptcha getters, this pair returns constants and ignores
        /// currentEnvironment, so SetEnvironment has no effect on them.
        /// </summary>
        public static string TAreCaptchaSiteKey()
        {
            return "<TA_RECAPTCHA_SITE_KEY>";
        }

        public static string TAreCaptchaSecretKey()
        {
            return "<TA_RECAPTCHA_SECRET_KEY>";
        }

        /// <summary>
        /// Gets the domain that the URL will be based on
        /// </summary>
        /// <param name="applicationName"></param>
        /// <param name="pathAndQuery"></param>
        /// <returns></returns>
        public static string TAApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            // Delegates to the TA member of the active environment. This region mirrors the CA
            // region member for member, so a change to one prefix's URL rules normally needs the
            // matching change in the other.
            return currentEnvironment.TAApplicationWebUrl(applicationName, pathAndQuery);
        }

        public static string TAMembersWebUrl(string applicationName)
        {
            return currentEnvironment.TAMembersWebUrl(applicationName);
        }

        public static string TALoginWebUrl(string appName)
        {
            return currentEnvironment.TALoginWebUrl(appName);
        }

        public static string TARootPwnSecureHost()
        {
            return currentEnvironment.TARootPwnSecureHost();
        }

        public static string TAAppHost(string applicationName)
        {
            return currentEnvironment.TAAppHost(applicationName);
        }

        public static string TARootLoginWebUrl()
        {
            return currentEnvironment.TARootLoginWebUrl();
        }

        public static string TARootLoginWebUrl(string appName)
        {
            return currentEnvironment.TARootLoginWebUrl(appName);
        }

        public static string TALoggedOutWebUrl(string appName)
        {
            return currentEnvironment.TALoggedOutWebUrl(appName);
        }

        public static string TAAppWebUrl(string appName, params string[] pathSegments)
        {
            // As with CAAppWebUrl, omitting pathSegments passes an empty array to the environment,
            // never null.
            return currentEnvironment.TAAppWebUrl(appName, pathSegments);
        }

        public static string TACompanySignupUrl()
        {
            return currentEnvironment.TACompanySignupUrl();
        }

        public static string TAWebUrl(string path = "")
        {
            return currentEnvironment.TAWebUrl(path);
        }

        public static string TABlobRootUrl()
        {
            return currentEnvironment.TABlobRootUrl();
        }

        public static string TABlobRootSSLUrl()
        {
            return currentEnvironment.TABlobRootSSLUrl();
        }

        public static string TAHostedZoneID()
        {
            return currentEnvironment.TAHostedZoneID();
        }

        public static string TAHostedZoneName()
        {
            return currentEnvironment.TAHostedZoneName();
        }

        public static string TAHostedZoneCName()
        {
            return currentEnvironment.TAHostedZoneCName();
        }

        public static string TAApiHost(bool golive = false)
        {
            // golive defaults to false and is passed through unchanged. Which host it selects is
            // decided entirely by the environment implementation.
            return currentEnvironment.TAApiHost(golive);
        }

        public static string TAApiDomainName()
        {
            return currentEnvironment.TAApiDomainName();
        }
        

        public static string TARootHost()
        {
            return currentEnvironment.TARootHost();
        }

        public static string TACompanyWebUrl(string applicationName)
        {
            return currentEnvironment.TACompanyWebUrl(applicationName);
        }
        public static string TAOwnerWebUrl(string applicationName)
        {
            return currentEnvironment.TAOwnerWebUrl(applicationName);
        }

        public static string TAGetCompanyAppDomainName(string applicationName)
        {
            return currentEnvironment.TAGetCompanyAppDomainName(applicationName);
        }

        public static string TASaaSAppWebUrl(string applicationName)
        {
            return currentEnvironment.TASaaSAppWebUrl(applicationName);
        }

        public static string TaDefaultContainer()
        {
            return currentEnvironment.TaDefaultContainer();
        }



        /// <summary>
        /// Constant shared with CaGetJobFileAES_Key. It is not read from currentEnvironment.
        /// </summary>
        public static string TaGetJobFileAES_Key()
        {
            return "<JOB_FILE_AES_KEY>";
        }

        public static string TAMemCachedEndpoint()
        {
            return currentEnvironment.TAMemCachedEndpoint();
        }

        public static int TAMemCachedPort()
        {
            return currentEnvironment.TAMemCachedPort();
        }
        
        /// <summary>
        /// Same "{0}_{1}_{2}_{3}.zip" layout as CaJobOutputFileName. For example, 1, 2, 3 and "x"
        /// give "1_2_3_x.zip".
        /// </summary>
        public static string TaJobOutputFileName(long jobId, long companyLocId, long companyPartyLocId, string fileName)
        {
            return string.Format("{0}_{1}_{2}_{3}.zip", jobId, companyLocId, companyPartyLocId, fileName);
        }
        public static string TATooltipContentUrl(string url, string applicationName)
        {
            return currentEnvironment.TATooltipContentUrl(url, applicationName);
        }
        /// <summary>
        /// Same literal as CAJobXMLNamespace.
        /// </summary>
        public static string TAJobXMLNamespace()
        {
            return "http://addressing.example";
        }

        /// <summary>
        /// Same literal as CAJobXSD.
        /// </summary>
        public static string TAJobXSD()
        {
            return "/App_Data/XSD/CloudAddressing-2021-03-17.xsd";
        }

        public static string TABackplane()
        {
            return currentEnvironment.TABackplane();
        }

        public static string TAHubConnection()
        {
            return currentEnvironment.TAHubConnection();
        } 
        #endregion TrueAddress

        #region Misc

        /// <summary>
        /// Reads AssemblyFileVersionAttribute from the assembly whose code called this method. A
        /// caller in another assembly therefore gets its own file version, not this library's.
        /// </summary>
        public static string GetFileVersion()
        {
            string version = string.Empty;

            // try to get the assembly that has called us...
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetCallingAssembly();
            // The executing assembly, which is this library, is used only when GetCallingAssembly
            // yields null.
            if (null == assembly)
            {
                // ... otherwise, try what is executing right now
                assembly = System.Reflection.Assembly.GetExecutingAssembly();
            }

            // do we have something to work with?
            object[] attributes = assembly.GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false);
            // Without the attribute the method returns an empty string. With it, only the first
            // entry is read, and Version is already a string, so ToString changes nothing.
            if (attributes.Length > 0)
            {
                // finally, the assembly file version information
                version = ((System.Reflection.AssemblyFileVersionAttribute)attributes[0]).Version.ToString();
            }
            return version;
        }

        /// <summary>
        /// Encodes the text as UTF-8 and gzips it in memory. The resulting bytes round-trip through
        /// DeCompressString. An empty string still yields a non-empty array holding the gzip header
        /// and trailer, and a null argument throws ArgumentNullException from GetBytes.
        /// </summary>
        public static byte[] CompressString(string toCompress)
        {
            byte[] returnValue = null;

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(toCompress);
            using (System.IO.MemoryStream msi = new System.IO.MemoryStream(bytes))
            {
                using (System.IO.MemoryStream mso = new System.IO.MemoryStream())
                {
                    // The GZipStream must be disposed before mso.ToArray runs, because disposal
                    // writes the final block and gzip trailer. Reading earlier would return a
                    // truncated stream. Disposal also closes mso, but MemoryStream.ToArray still
                    // works on a closed stream.
                    using (GZipStream gs = new GZipStream(mso, CompressionMode.Compress))
                        msi.CopyTo(gs);
                    returnValue = mso.ToArray();
                }
            }

            return returnValue ?? new byte[0];
        }

        /// <summary>
        /// Inverse of CompressString. The bytes must be a gzip stream, otherwise GZipStream throws
        /// InvalidDataException while reading. A null array throws from the MemoryStream
        /// constructor. The output is decoded as UTF-8, matching the encoding CompressString used.
        /// </summary>
        public static string DeCompressString(byte[] toDecompress)
        {
            string returnValue = string.Empty;

            using (var msi = new System.IO.MemoryStream())
            {
                using (var gs = new GZipStream(new System.IO.MemoryStream(toDecompress), CompressionMode.Decompress))
                {
                    // All decompressed bytes are collected first, so a multi-byte UTF-8 character
                    // is never split before decoding on the next line.
                    gs.CopyTo(msi);
                }
                returnValue = System.Text.Encoding.UTF8.GetString(msi.ToArray());
            }
            return returnValue;
        }

        /// <summary>
        /// Formats a US-style number as "(###) ###-####". Null or whitespace input returns an empty
        /// string, while input that cannot be parsed after cleaning is returned unchanged by the
        /// catch block.
        /// </summary>
        public static string FormatPhone(string phoneNumber)
        {
            var formattedPhone = string.Empty;

            try
            {
                if (!string.IsNullOrWhiteSpace(phoneNumber))
                {
                    //in some cases 1 is prepended to the nunmber, I do not know why, this would break the format
                    var r = new System.Text.RegularExpressions.Regex(@"[^0-9]");
                    // Every non-digit is removed, so "555.123.4567" and "(555) 123 4567" both
                    // become "5551234567".
                    var cleanNum = r.Replace(phoneNumber, "");
                    // The custom numeric format fills placeholders from the right. "5551234567"
                    // gives "(555) 123-4567". Eleven digits such as "15551234567" put the extra
                    // digit in the first group, giving "(1555) 123-4567". Seven digits "1234567"
                    // give "() 123-4567", since # omits missing leading digits.
                    formattedPhone = string.Format("{0:(###) ###-####}", long.Parse(cleanNum));
                }
            }
            catch
            {
                // Reached when no digits remain, because long.Parse("") throws FormatException, or
                // when there are more than 19 digits and long overflows. The caller then gets its
                // original string back.
                formattedPhone = phoneNumber;
            }
            return formattedPhone;
        }

        /// <summary>
        /// Maps an integer onto the TimeZones enum and returns the member's name. Only EST, CST,
        /// MST and PST are passed through. Every other integer, including values defined in the
        /// enum but not listed, returns "CST". GetTimeZone(999), for example, yields "CST".
        /// </summary>
        public static string GetTimeZone(int tz)
        {
            var retVal = string.Empty;

#pragma warning disable 219
            // The cast never throws for undefined values. It is only turned into a name inside the
            // four listed cases, where the value is known to be defined.
            var timeZone = (TimeZones)tz;
#pragma warning restore 219
            switch (tz)
            {
                case (int)TimeZones.EST:
                case (int)TimeZones.CST:
                case (int)TimeZones.MST:
                case (int)TimeZones.PST:
                    retVal = timeZone.ToString();
                    break;
                default:
                    retVal = TimeZones.CST.ToString();
                    break;

            }

            return retVal;
        }

        /// <summary>
        /// Builds a three-level blob path whose first segment groups requestors into buckets of one
        /// thousand IDs. Zero and negative IDs are rejected with ArgumentException before any path
        /// is built. blobName is inserted without any check.
        /// </summary>
        public static string GetBlobPath(long requestorID, string blobName)
        {
            if(requestorID < 1)
            {
                throw new ArgumentException(Resources.StringLibrary.ValueLessThanOneError, "requestorID");
            }

            // Integer division truncates. 123456 gives bucket 123 and the path "123/123456/name",
            // 999 gives bucket 0, and 1000 gives bucket 1.
            var asInt = requestorID / 1000;

            return string.Format("{0}/{1}/{2}", asInt, requestorID, blobName);

        }

        /// <summary>
        /// For activation key, embedders password.....
        /// </summary>
        public static string GetRandomKey(int bytelength)
        {
            // Fills bytelength bytes from RNGCryptoServiceProvider. A length of 0 returns an empty
            // string, and a negative length throws OverflowException when the array is created.
            byte[] buff = new byte[bytelength];
            var gen = new System.Security.Cryptography.RNGCryptoServiceProvider();
            gen.GetBytes(buff);

            var l = new System.Text.StringBuilder(bytelength * 2);
            // Each byte becomes two hex digits, so the string is always twice bytelength long. For
            // example, 16 bytes give 32 characters, and byte 0x0A becomes "0A".
            for (int i = 0; i < buff.Length; i++)
                l.Append(string.Format("{0:X2}", buff[i]));

            // The uppercase X2 output is lowered, so callers always receive digits and a-f only.
            return l.ToString().ToLower();
        }

        /// <summary>
        /// Determine if a ip address is private
        /// </summary>
        public static bool IsPrivateIPAddress(string ipaddress)
        {
            var result = false;

            if (!string.IsNullOrWhiteSpace(ipaddress))
            {
                System.Net.IPAddress address;
                // The result of TryParse is not checked directly. A failed parse leaves address
                // null, which the branch below relies on.
                System.Net.IPAddress.TryParse(ipaddress, out address);

                // Only the exact text "::1" counts as private IPv6. Other spellings of the same
                // address, such as "0:0:0:0:0:0:0:1", fall through to the IPv4 branch and fail
                // there.
                if (ipaddress == "::1")     //ipv6
                {
                    result = true;
                }
                else if (address != null)
                {
                    var idp = ipaddress.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                    // Shorthand forms that TryParse accepts, such as "10.1", split into fewer than
                    // four parts and are rejected here, so only dotted-quad text is classified.
                    if (idp.Length == 4 && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)    //ipv4
                    {
                        var p = new[] { int.Parse(idp[0]), int.Parse(idp[1]), int.Parse(idp[2]), int.Parse(idp[3]) };
                        if (p[0] == 10 || (p[0] == 192 && p[1] == 168) || (p[0] == 172 && p[1] >= 16 && p[1] <= 31))
                        {
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        public static string InfusionSoftApiKey()
        {
            return "<INFUSIONSOFT_API_KEY>";
        }
        #endregion Misc

        #region EF Connection String

        public static string BuildEfConnectionString(string sqlConnection, string model)
        {
            var retVal = string.Empty;

            //http://www.codeproject.com/Articles/329791/Abstracting-an-underlying-database-from-your-ADO-NE

            var sb = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = sqlConnection,
                Metadata = "res://*/" + model + ".csdl|res://*/" + model + ".ssdl|res://*/" + model + ".msl"
            };
            retVal = sb.ToString();

            return retVal;
        }

        /// <summary>
        /// Same construction as BuildEfConnectionString with the MySql.Data.MySqlClient provider
        /// name. That provider has to be registered with ADO.NET at run time for the resulting
        /// connection to open.
        /// </summary>
        public static string BuildMySQLEfConnectionString(string sqlConnection, string model)
        {
            var retVal = string.Empty;

            //http://www.codeproject.com/Articles/329791/Abstracting-an-underlying-database-from-your-ADO-NE

            var sb = new EntityConnectionStringBuilder
            {
                Provider = "MySql.Data.MySqlClient",
                ProviderConnectionString = sqlConnection,
                Metadata = "res://*/" + model + ".csdl|res://*/" + model + ".ssdl|res://*/" + model + ".msl"
            };
            retVal = sb.ToString();

            return retVal;
        }
        #endregion EF Connect String

        #region Quick Secure

        /// <summary>
        /// Converts a string to an array of bytes.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] GetBytes(String str)
        {
            // Copies the raw UTF-16 code units, two bytes per char in the machine's byte order;
            // this is not a text encoding such as UTF-8. "AB" gives four bytes. Only GetString
            // reverses it, and a null string throws NullReferenceException.
            var bytes = new byte[str.Length * sizeof(char)];
            Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Converts an array of bytes to a string.
        /// </summary>
        public static string GetString(byte[] bytes)
        {
            // Inverse of GetBytes. Integer division drops an odd trailing byte from the char
            // count, but BlockCopy still copies bytes.Length bytes. An odd-length array such as 5
            // bytes therefore does not fit the 4-byte char buffer and throws ArgumentException.
            var chars = new char[bytes.Length / sizeof(char)];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }

        public static string SecureString(string toSecure)
        {
            // Encrypts with RijndaelCryptoHelper and converts the resulting string into raw UTF-16
            // bytes via GetBytes. UrlTokenEncode then turns those bytes into URL-safe Base64 whose
            // last character records the padding count. UnSecureString undoes these steps in
            // reverse order.
            var aes = new CommonX.Cryptography.RijndaelCryptoHelper();

            return System.Web.HttpServerUtility.UrlTokenEncode(GetBytes(aes.Encrypt(toSecure)));
        }

        public static string UnSecureString(string toUnSecure)
        {
            var aes = new CommonX.Cryptography.RijndaelCryptoHelper();

            // Decoding steps run opposite to SecureString: URL-token decode, then GetString to
            // rebuild the ciphertext string, then decrypt. Input must have come from SecureString
            // with an identically configured helper.
            return aes.Decrypt(GetString(System.Web.HttpServerUtility.UrlTokenDecode(toUnSecure)));
        }
        #endregion Quick Secure

        #region XSL Transform
        /// <summary>
        /// Main entry method used for all XSLT transformations.
        /// </summary>
        /// <param name="xml"></param>
        /// 
        /// <param name="xslSource">Location of the XSL file(ie. URI, path, memory stream, etc.)</param>
        /// <param name="xsltArgs"></param>
        /// <param name="settings"></param>
        /// <returns></returns>
        public static string XslTransform(string xml, object xslSource, System.Xml.Xsl.XsltArgumentList xsltArgs = null, System.Xml.XmlWriterSettings settings = null)
        {
            // An empty result means either that the transform produced nothing or that it failed.
            // Every exception below is swallowed by the catch, and an unsupported xslSource type
            // also returns early with this value.
            var result = string.Empty;

            try
            {
                // A missing argument list is replaced with an empty one, so the stylesheet sees no
                // parameters rather than a null list.
                if (xsltArgs == null)
                {
                    xsltArgs = new System.Xml.Xsl.XsltArgumentList();
                }

                var nt = new System.Xml.NameTable();
                var xnsm = new System.Xml.XmlNamespaceManager(nt);
                // Gives the input reader an empty namespace manager and no xml:space handling.
                // Prefixes are then resolved only from declarations inside the document itself.
                var xpc = new System.Xml.XmlParserContext(null, xnsm, null, System.Xml.XmlSpace.None);

                var t = new System.Xml.Xsl.XslCompiledTransform();
                // Any Stream subclass is mapped to "Stream" first, because GetType().Name would
                // otherwise report names such as "MemoryStream" and miss that case. Other types
                // are matched by their simple type name.
                var dataType = xslSource is System.IO.Stream ? "Stream" : xslSource.GetType().Name;
                switch (dataType)
                {
                    case "String":
                        // A string is treated as a URI or file path to load, not as stylesheet
                        // markup. Passing XSL text here makes Load fail, and the catch then
                        // returns an empty result.
                        t.Load(xslSource.ToString());
                        break;
                    case "Stream":
                        t.Load(System.Xml.XmlReader.Create((System.IO.Stream)xslSource));
                        break;
                    case "Uri":
                        // The Uri is turned back into its string form, and XmlReader.Create then
                        // fetches the stylesheet from that location.
                        t.Load(System.Xml.XmlReader.Create(((Uri)xslSource).ToString()));
                        break;
                    default:
                        // Sources of any other type, such as an XmlReader, are not loaded, and the
                        // method returns the empty string without transforming.
                        return result;
                }


                // Defaults apply only when the caller passes no settings; a caller's settings
                // object is used untouched. Auto conformance lets the stylesheet emit fragments or
                // plain text, and no XML declaration is written.
                if (settings == null)
                {
                    settings = new System.Xml.XmlWriterSettings();
                    settings.OmitXmlDeclaration = true;
                    settings.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
                    settings.CloseOutput = false;
                    settings.Encoding = System.Text.Encoding.UTF8;
                    // With NewLineHandling.Replace and an empty NewLineChars, line breaks the
                    // writer produces are emitted as nothing, so the output comes out on one line.
                    settings.NewLineChars = "";
                    settings.NewLineHandling = System.Xml.NewLineHandling.Replace;
                }

                // Parsing into XDocument first throws early on malformed XML. The document's
                // serialised form is then re-read through an XmlTextReader whose XmlResolver is
                // null, so no external DTD or entity is fetched while reading it.
                var xDoc = System.Xml.Linq.XDocument.Parse(xml);
                var sw = new System.IO.StringWriter();
                t.Transform(new System.Xml.XmlTextReader(xDoc.ToString(), System.Xml.XmlNodeType.Document, xpc) { XmlResolver = null }, xsltArgs, System.Xml.XmlWriter.Create(sw, settings), null);

                // Surrounding whitespace is trimmed from the transform output before it is
                // returned.
                result = sw.ToString().Trim();
                sw.Close();
            }
            catch
            {

            }
            // Stays empty when parsing, loading or transforming throws.
            return result;
        }
        #endregion XSL Transform

        #region IsValidEmailAddress
        /// <summary>
        /// Determines if an email address is a valid email address.
        /// </summary>
        /// <param name="email">The email to validate</param>
        /// <returns>True if the email address is a valid email format.</returns>
        public static bool IsValidEmailAddress(string email)
        {
            //Declare a regular expression that validates a email address
            return RegExHelper.RegExValidate(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$", email);
        }
        #endregion Email

        #region AutoMap

        /// <summary>
        /// AutoMap an entity framework object to a POCO one.
        /// </summary>
        /// <param name="entity"></param>
        /// <typeparam name="T"></typeparam>
        public static T ToPocoObject<T>(object entity)
            where T : class
        {
            // Creates a fresh T and copies every public property whose name and exact type also
            // exist on the entity. Unmatched properties keep T's defaults. T needs a public
            // parameterless constructor, otherwise Activator throws MissingMethodException, and a
            // null entity throws NullReferenceException.
            var pocoType = typeof(T);
            var pocoObject = (T)Activator.CreateInstance(typeof(T));

            var pocoProperties = pocoObject.GetType().GetProperties();
            var entityProperties = entity.GetType().GetProperties();

            foreach (var property in pocoProperties)
            {
                // Types must match exactly, so an int source is not copied into an int? target. If
                // a type exposes two public properties with the same name and type, for example
                // through new-hiding, SingleOrDefault throws InvalidOperationException.
                var prop = entityProperties.Where(
                    s => s.Name == property.Name && s.PropertyType == property.PropertyType).SingleOrDefault();

                if (prop != null)
                {
                    // Values are assigned as they are read, so reference-type properties end up
                    // pointing at the same objects the entity holds. A target property without a
                    // public setter makes SetValue throw.
                    property.SetValue(pocoObject, prop.GetValue(entity, null), null);
                }
            }

            return pocoObject;
        }

        /// <summary>
        /// AutoMap a enumerable collection of Entity Framework objects to POCO objects.
        /// </summary>
        /// <param name="entities"></param>
        /// <typeparam name="T"></typeparam>
        public static IEnumerable<T> ToPocoObjectList<T, K>(IList<K> entities)
            where T : class
        {
            // Maps each entity to a new T using the same name-and-exact-type rule as ToPocoObject
            // and returns a fully built List<T>. An empty input list returns an empty list, and a
            // null list throws NullReferenceException on Count.
            var pocoType = typeof(T);
            var pocoObject = (T)Activator.CreateInstance(typeof(T));
            var pocoObjectList = new List<T>();

            var pocoProperties = pocoObject.GetType().GetProperties();

            if (entities.Count > 0)
            {
                // The property list is read once, from the runtime type of the first element, and
                // reused for all items. A later element of a different runtime type makes GetValue
                // throw TargetException.
                var entityProperties = entities[0].GetType().GetProperties();

                foreach (var entity in entities)
                {
                    foreach (var property in pocoProperties)
                    {
                        var prop = entityProperties.Where(
                            s => s.Name == property.Name && s.PropertyType == property.PropertyType).SingleOrDefault();

                        if (prop != null)
                        {
                            property.SetValue(pocoObject, prop.GetValue(entity, null), null);
                        }
                    }

                    // The filled instance is added, and a new T is created immediately, so no two
                    // list entries share an object. After the last item, one extra instance is
                    // created and never used.
                    pocoObjectList.Add(pocoObject);
                    pocoObject = (T)Activator.CreateInstance(typeof(T));
                }
            }

            return pocoObjectList;
        }

        #endregion AutoMap

        #region Summary
        /// <summary>
        /// Strips markup, keeps at most length characters and backs up to the last space. It then
        /// drops trailing non-word characters and always appends "&amp;hellip;". For example, "Hi
        /// there." with length 50 becomes "Hi there&amp;hellip;".
        /// </summary>
        public static string GetSummary(string text, int length)
        {
            string summary = string.Empty;

            // Validated before the try block, so a non-positive length surfaces as
            // ArgumentException instead of falling into the catch.
            if (length < 1)
            {
                throw new ArgumentException("length must be greater than zero", "length");
            }
            try
            {
                //removes existing markup
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"<(style|script)[^<>]*>.*?</\1>|</?[a-z][a-z0-9]*[^<>]*>|<!--.*?-->");
                // Removes style and script blocks, tags starting with a lowercase letter, and
                // comments. No Singleline option is set, so '.' stops at line breaks: a block or
                // comment spanning lines is not removed as one match, though its individual tags
                // still are.
                text = reg.Replace(text, "");

                // These replacements run after tag stripping, so the inserted sup tags and
                // entities survive. Each of their characters counts toward length below.
                text = text.Replace("&reg;", "<sup>&reg;</sup>").Replace("®", "<sup>&reg;</sup>");  //word sure has some crazy speacial chars
                text = text.Replace("™", "&trade;");
                text = text.Replace("©", "<sup>&copy;</sup>").Replace("’", "'");

                //now count the total chars (but not the tags)
                reg = new System.Text.RegularExpressions.Regex(@".");
                // '.' matches any character except a newline. Concatenating the matches therefore
                // drops line breaks entirely, so "a\nb" contributes "ab", and at most length
                // characters are taken.
                System.Text.RegularExpressions.MatchCollection mc = reg.Matches(text.Trim());
                for (int x = 0; x < mc.Count; x++)
                {
                    if (x >= length) { break; }
                    summary += mc[x].Value;
                }

                if (summary.Length >= length)
                {
                    // Searches backward from index length - 1 for a space. With "the quick brown
                    // fox" and length 10, the first 10 characters are "the quick ". The space
                    // found at index 9 keeps all of them, and trimming then gives "the
                    // quick&hellip;".
                    int cutOff = summary.LastIndexOf(" ", length - 1, length - 1);
                    // When no space is found at indices 1 to length-1, cutOff is -1 and
                    // Substring(0, 0) empties the summary. For example, "abcdefghij" with length 5
                    // returns just "&hellip;". A length of 1 always gives this, since the search
                    // covers zero characters.
                    if (cutOff < length - 1) { summary = summary.Substring(0, (cutOff + 1)).TrimEnd(); }
                }

                System.Text.RegularExpressions.Regex rgxJunk = new System.Text.RegularExpressions.Regex(@"\W+\z");
                // Trailing punctuation and whitespace are stripped before the ellipsis, so "the
                // quick," becomes "the quick".
                summary = rgxJunk.Replace(summary, "");
                // Appended even when the text is shorter than length, so every successful result
                // ends with "&hellip;".
                summary += "&hellip;";
            }
            catch (Exception)
            {
                // On any exception the text is returned as it stood at that point, possibly
                // already stripped of markup. A null input returns null.
                summary = text;
            }
            return summary;
        }
        #endregion Summary

        #region Unix Time
        /// <summary>
        /// Adds the seconds to the Unix epoch, so the result has Kind Utc. 86400 gives the instant
        /// one day after the epoch, and negative values move before it.
        /// </summary>
        public static DateTime FromUnixTime(long unixTime)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddSeconds(unixTime);
        }

        public static long ToUnixTime(DateTime windowsDate)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Subtract ignores DateTimeKind, so a Local or Unspecified value is treated as if it
            // were UTC. The long cast truncates toward zero: 1.9 seconds after the epoch gives 1,
            // and 1.9 seconds before gives -1.
            return (long)(windowsDate.Subtract(epoch)).TotalSeconds;
        }
        #endregion

        #region Convert from .NET class to DynamoDB Entity Class
        /// <summary>
        /// Copies matching properties into an existing target using the same name-and-exact-type
        /// rule as ToPocoObject and returns that same target instance. Properties with no
        /// counterpart in source keep their current values. A null source or target throws
        /// NullReferenceException.
        /// </summary>
        public static IStorageEntity CopyToStorageObject<T>(T source, IStorageEntity target)
                    where T : class
        {
            var pocoProperties = target.GetType().GetProperties();
            var entityProperties = source.GetType().GetProperties();

            foreach (var property in pocoProperties)
            {
                var prop = entityProperties.Where(
                    s => s.Name == property.Name && s.PropertyType == property.PropertyType).SingleOrDefault();

                if (prop != null)
                {
                    property.SetValue(target, prop.GetValue(source, null), null);
                }
            }

            return target;
        }

        /// <summary>
        /// Identical copying logic to CopyToStorageObject, typed to DynamoDBEntity. The caller's
        /// target object is modified in place and returned.
        /// </summary>
        public static DynamoDBEntity CopyToDynamoDBObject<T>(T source, DynamoDBEntity target)
            where T : class
        {
            var pocoProperties = target.GetType().GetProperties();
            var entityProperties = source.GetType().GetProperties();

            foreach (var property in pocoProperties)
            {
                var prop = entityProperties.Where(
                    s => s.Name == property.Name && s.PropertyType == property.PropertyType).SingleOrDefault();

                if (prop != null)
                {
                    property.SetValue(target, prop.GetValue(source, null), null);
                }
            }

            return target;
        }
        #endregion Convert to DynomoDB

        public static string GetAESKey()
        {
            // Passes the key name "AESKey" and a literal second argument to MiscSettings.Get. What
            // MiscSettings.Get does with the two arguments is decided inside that helper.
            return MiscSettings.Get("AESKey", @"<AES_KEY>");
        }

        #region get Week
        /// <summary>
        /// Returns the Sunday that starts the requested week under a four-day-week rule with Sunday
        /// as the first day, using the current culture's calendar.
        /// </summary>
        public static DateTime FirstDateOfWeek(int year, int weekOfYear)
        {
            DateTime jan1 = new DateTime(year, 1, 1);
            // DayOfWeek.Thursday is 4, so the offset ranges from 4 when Jan 1 is a Sunday down to
            // -2 when it is a Saturday. firstThursday is therefore the Thursday of the
            // Sunday-to-Saturday week containing Jan 1, possibly in the previous year.
            int daysOffset = DayOfWeek.Thursday - jan1.DayOfWeek;
            DateTime firstThursday = jan1.AddDays(daysOffset);
            var calendar = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            int firstWeek = calendar.GetWeekOfYear(firstThursday, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Sunday);
            // Week 1 contains that Thursday only when Jan 1 falls on Sunday to Wednesday. In that
            // case weeks are counted from firstThursday's own week, so one week is subtracted.
            if (firstWeek <= 1)
            {
                weekOfYear -= 1;
            }

            // Subtracting four days from a Thursday reaches the Sunday of its week. For example,
            // if Jan 1 is a Tuesday, firstThursday is Jan 3 and week 1 becomes 0, giving Dec 30.
            // If Jan 1 is a Thursday, week 1 gives Jan 4.
            return firstThursday.AddDays(weekOfYear * 7).AddDays(-4);
        }

        public static double ExponentialDelaySec(int retryCount, double maxDelayInSeconds = 1024)
        {
            // 0.5 × (2^n − 1) seconds: retry 0 gives 0, 1 gives 0.5, 3 gives 3.5, 10 gives 511.5
            // and 11 gives 1023.5. From retry 12 onward (2047.5) the default cap of 1024 applies.
            // A negative retryCount yields a negative delay, for example −0.25 for −1.
            double delay = 0.5 * (Math.Pow(2, retryCount) - 1);

            return maxDelayInSeconds < delay ? maxDelayInSeconds : delay;
        }

        public static double ExponentialDelayMin(int retryCount, double maxDelayInMinutes = 4320)
        {
            // 3^n minutes: retry 0 gives 1, 1 gives 3 and 7 gives 2187. Retry 8 would give 6561
            // and is held at the default cap of 4320 minutes, which is three days.
            double delay = Math.Pow(3, retryCount);

            return maxDelayInMinutes < delay ? maxDelayInMinutes : delay;
        }

        /// <summary>
        /// Provides a random timespan giving a min and max value for the specified TimePart, note, the method 
        /// does not support calendar math, eg., years and months.  365 days is a year.  30 days is a month.
        /// </summary>
        /// <param name="min">Inclusive minimum of the timepart value, this is a span so its relative to 0</param>
        /// <param name="max">Exclusive maximum for the specified time part.</param>
        /// <param name="timePart">The unit of measure</param>
        /// <returns></returns>
        public static TimeSpan GetRandomTimeSpan(int min, int max, TimeParts timePart)
        {
            // Exactly one of these components is set by the switch. A TimeParts value not listed
            // there leaves them all at zero and returns TimeSpan.Zero.
            int ms = 0;
            int seconds = 0;
            int minutes = 0;
            int hours = 0;
            int days = 0;
            int minV = min;
            int maxV = max;

            // A new Random is created per call, seeded by the framework's default seeding rather
            // than by the caller.
            Random rand = new Random();

            switch (timePart)
            {
                case TimeParts.MilliSecond:
                    // Next includes minV and excludes maxV. Equal bounds return minV, and maxV
                    // below minV throws ArgumentOutOfRangeException.
                    ms = rand.Next(minV, maxV);
                    break;
                case TimeParts.Second:
                    seconds = rand.Next(minV, maxV);
                    break;
                case TimeParts.Minute:
                    minutes = rand.Next(minV, maxV);
                    break;
                case TimeParts.Hour:
                    hours = rand.Next(minV, maxV);
                    break;
                case TimeParts.Day:
                    days = rand.Next(minV, maxV);
                    break;
                case TimeParts.Week:
                    // Larger units are converted into days before drawing, so Week with min 1 and
                    // max 3 yields 7 to 20 days. The multiplications are plain int arithmetic, so
                    // in an unchecked context large inputs wrap; for example, a Millenia min above
                    // 5883 exceeds int.MaxValue.
                    minV = minV * 7;
                    maxV = maxV * 7;
                    days = rand.Next(minV, maxV);
                    break;
                case TimeParts.Month:
                    minV = minV * 30;
                    maxV = maxV * 30;
                    days = rand.Next(minV, maxV);
                    break;
                case TimeParts.Year:
                    minV = minV * 365;
                    maxV = maxV * 365;
                    days = rand.Next(minV, maxV);
                    break;
                case TimeParts.Decade:
                    minV = minV * 3650;
                    maxV = maxV * 3650;
                    days = rand.Next(minV, maxV);
                    break;
                case TimeParts.Century:
                    minV = minV * 36500;
                    maxV = maxV * 36500;
                    days = rand.Next(minV, maxV);
                    break;
                case TimeParts.Millenia:
                    minV = minV * 365000;
                    maxV = maxV * 365000;
                    days = rand.Next(minV, maxV);
                    break;
            }

            // 10675199 is the largest whole day count a TimeSpan can hold. Only the day component
            // is checked here, and out-of-range hours, minutes, seconds or milliseconds are left
            // to the TimeSpan constructor to reject.
            if (days < -10675199 || days > 10675199)
            {
                throw new ArgumentException(
                    $"Calculated Days: {days} for min: {min}, max: {max} for TimePart: {timePart} is out of bounds");
            }

            return new TimeSpan(days, hours, minutes, seconds, ms);
        }
        #endregion get Week
        #region SMS

        public static string GetSMSPhoneNum()
        {
            return currentEnvironment.GetSMSPhoneNum();
        }

        public static string GetSMSAccountSID()
        {
            return currentEnvironment.GetSMSAccountSID();
        }

        public static string GetSMSAuthToken()
        {
            return currentEnvironment.GetSMSAuthToken();
        }
        #endregion SMS

        /// <summary>
        /// Looks up a content type by file extension and falls back to application/octet-stream for
        /// anything not in the table.
        /// </summary>
        public static string GetMimeType(string extension)
        {
            if (extension == null)
            {
                throw new ArgumentNullException("extension");
            }

            // A missing leading dot is added, so "pdf" and ".pdf" look up the same key. An empty
            // string becomes ".". Case sensitivity depends on the comparer of
            // StaticData.ContentTypes.
            if (!extension.StartsWith("."))
            {
                extension = "." + extension;
            }

            string mime;

            return StaticData.ContentTypes.TryGetValue(extension, out mime) ? mime : "application/octet-stream";
        }

        #region MagicNumbers
        public static string AuthorizeNetApiLoginID()
        {
            return currentEnvironment.AuthorizeNetApiLoginID();
        }
        public static string AuthorizeNetApiKey()
        {
            return currentEnvironment.AuthorizeNetApiKey();
        }

        public static string AuthorizeNetApiLoginID_CAP1()
        {
            return currentEnvironment.AuthorizeNetApiLoginID_CAP1();
        }
        public static string AuthorizeNetApiKey_CAP1()
        {
            return currentEnvironment.AuthorizeNetApiKey_CAP1();
        }

        
        #endregion MagicNumbers

        #region Flags
        public static bool IsFlagSet<T>(T flags, T flag) where T : struct
        {
            // Unboxing to int only succeeds when T is int or an enum whose underlying type is int.
            // Byte- or long-backed enums and other structs throw InvalidCastException here and in
            // the two methods below.
            int valueFlags = (int)(object)flags;
            int valueFlag = (int)(object)flag;

            // True when any bit of flag is set, not all of them. With flags 0b0010 and flag
            // 0b0110, the result is true. A flag of 0 always returns false.
            return (valueFlags & valueFlag) != 0;
        }

        public static void SetFlag<T>(ref T flags, T flag) where T : struct
        {
            int valueFlags = (int)(object)flags;
            int valueFlag = (int)(object)flag;

            // ORs the bits in and boxes the int back into T. For example, flags 0b0001 with flag
            // 0b0100 become 0b0101, and setting a bit that is already set leaves flags unchanged.
            flags = (T)(object)(valueFlags | valueFlag);
        }

        public static void UnSetFlag<T>(ref T flags, T flag) where T : struct
        {
            int valueFlags = (int)(object)flags;
            int valueFlag = (int)(object)flag;

            // Clears every bit of flag. For example, 0b0111 with flag 0b0101 becomes 0b0010, and
            // clearing bits that are not set changes nothing.
            flags = (T)(object)(valueFlags & ~valueFlag);
        }
        #endregion Flags
        
        #region EasyPost API

        public static string EasypostApiKey()
        {
            return currentEnvironment.EasypostApiKey();
        }
        #endregion
        
        #region AWS
        public static string AWSAccessKey()
        {
            // A call written as AWSAccessKey() binds to this parameterless overload, because C#
            // prefers a candidate that needs no default arguments. The bool overload is reached
            // only when forceProd is passed explicitly.
            return MiscSettings.Get("AWSAccessKey", currentEnvironment.AWSAccessKey());
        }

        /// <summary>
        /// Calling this method with force prod should only be used when uploading from our local machine to the prod servers
        /// </summary>
        /// <param name="forceProd"></param>
        /// <returns></returns>
        public static string AWSAccessKey(bool forceProd = false)
        {
            // Same MiscSettings key as the parameterless overload. Only the environment value
            // passed as the second argument differs, through forceProd.
            return MiscSettings.Get("AWSAccessKey", currentEnvironment.AWSAccessKey(forceProd));
        }

        public static string AWSSecretAccessKey()
        {
            // As with AWSAccessKey, a call without arguments binds to this overload rather than
            // the forceProd one.
            return MiscSettings.Get("AWSSecretAccessKey", currentEnvironment.AWSSecretAccessKey());
        }

        /// <summary>
        /// Calling this method with force prod should only be used when uploading from our local machine to the prod servers
        /// </summary>
        /// <param name="forceProd"></param>
        /// <returns></returns>
        public static string AWSSecretAccessKey(bool forceProd = false)
        {
            return MiscSettings.Get("AWSSecretAccessKey", currentEnvironment.AWSSecretAccessKey(forceProd));
        }
        #endregion AWS
        #region API

        public static string ShastaApiKey()
        {
            // ShastaApiKey and ShastaApiAccessID return constants that do not depend on
            // SetEnvironment.
            return "<API_KEY>";
        }

        public static string ShastaApiAccessID()
        {
            return "<API_ACCESS_ID>";
        }
        #endregion API   

        #region CircuitState
        #endregion CircuitState

        #region DB ConnectionString

        public static string DBConnectionString()
        {
            // Each connection-string getter in this region except WWConnectionString forwards to
            // the active environment, so the database reached changes with SetEnvironment.
            return currentEnvironment.DBConnectionString();
        }

        public static string SignalRDBConnectionString()
        {
            return currentEnvironment.SignalRDBConnectionString();
        }

        public static string ReportingConnectionString()
        {
            return currentEnvironment.ReportingConnectionString();
        }

        public static string ReportingDatabaseName()
        {
            return currentEnvironment.ReportingDatabaseName();
        }


        public static string IMTConnectionString()
        {
            return currentEnvironment.IMTConnectionString();
        }

        public static string IMTDatabaseName()
        {
            return currentEnvironment.IMTDatabaseName();
        }


        public static string WWConnectionString()
        {
            // Returns a fixed literal, so unlike the other connection strings here it is the same
            // under every environment.
            return @"server=10.45.99.64;user id=<DB_USER>;Password=<DB_PASSWORD>;persistsecurityinfo=True;database=WW";
        }

        #endregion DB ConnectionString
        #region Manual Item Upload
        public static string AddToItKey()
        {
            return "<ADD_TO_IT_KEY>";
        }

        public static string AddToItStatementEndpoint()
        {
            return currentEnvironment.AddToItStatementEndpoint();
        }

        public static string FrameworkBuildType()
        {
            return currentEnvironment.FrameworkBuildType();
        }

        public static string AddToItMOStatementEndpoint()
        {
            return currentEnvironment.AddToItMOStatementEndpoint();
        }

        public static string AddToItAutoDownloadEndPoint()
        {
            return currentEnvironment.AddToItAutoDownloadEndPoint();
        }

        public static string AddToItAutoMODownloadEndPoint()
        {
            return currentEnvironment.AddToItAutoMODownloadEndPoint();
        }
       
        public static string ApiHost()
        {
           // ApiHost goes through MiscSettings.Get with key "ApiHost" and the environment value,
           // whereas ApiDomainName and RootHost below read the environment directly.
           return MiscSettings.Get("ApiHost", currentEnvironment.ApiHost());
        }

        public static string ApiDomainName()
        {
            return currentEnvironment.ApiDomainName();
        }

        public static string RootHost()
        {
            return currentEnvironment.RootHost();
        }
        #endregion Manual Item Upload

        #region Containers
        public static string DefaultContainer()
        {
            return currentEnvironment.DefaultContainer();
        }

        public static string SassAppsContainer()
        {
            return currentEnvironment.SassAppsContainer();
        }

        public static string StatementImportContainer()
        {
            return currentEnvironment.StatementImportContainer();
        }

        public static string StatementImportContainerMO()
        {
            return currentEnvironment.StatementImportContainerMO();
        }

        public static string SupportFilesContainer()
        {
            return currentEnvironment.SupportFilesContainer();
        }
        #endregion Containers
        #region MemCacher
        public static string MemCachedEndpoint()
        {
            return currentEnvironment.MemCachedEndpoint();
        }

        public static int MemCachedPort()
        {
            return currentEnvironment.MemCachedPort();
        }
        #endregion Mem Cached

        #region PWN
        public static string PWNreCaptchaSiteKey()
        {
            return currentEnvironment.PWNreCaptchaSiteKey();
        }

        public static string PWNreCaptchaSecretKey()
        {
            return currentEnvironment.PWNreCaptchaSecretKey();
        }

        public static string PWNBackplane()
        {
            return currentEnvironment.PWNBackplane();
        }

        public static string PWNHubConnection()
        {
            return currentEnvironment.PWNHubConnection();
        }

        public static string SiganalRTokenKey()
        {
            // SiganalRTokenKey and SiganalRTokenKeyValue return fixed literals. The name is
            // spelled as declared, so callers must use it exactly.
            return "pwn.signalr.token";
        }

        public static string SiganalRTokenKeyValue()
        {
            return "<SIGNALR_TOKEN_VALUE>";

        }


        public static string MDRClientsContainer()
        {
            return currentEnvironment.MDRClientsContainer();
        }

        public static string PWNTooltipContentUrl(string url, string applicationName)
        {
            return currentEnvironment.PWNTooltipContentUrl(url, applicationName);
        }
        #endregion PWN

        #region queues
        public static string FIFOMessageGroupID()
        {
            return currentEnvironment.FIFOMessageGroupID();
        }

        /// <summary>
        /// Obsolete with error set to true, so any source that calls it fails to compile. The
        /// message names QueueHelper as the place to use instead.
        /// </summary>
        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementRetryQueue", true)]
        public static string EDocStatementRetryQueue(bool deadLetter = false)
        {
            return currentEnvironment.EDocStatementRetryQueue(deadLetter);
        }

        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementNoticeQueue", true)]
        public static string EDocStatementNoticeQueue(bool deadLetter = false)
        {
            return currentEnvironment.EDocStatementNoticeQueue(deadLetter);
        }

        [Obsolete("Please use daltebex.Shasta.Framework.QueueHelper.EDocStatementReadyQueue", true)]
        public static string EDocStatementReadyQueue(long companyID, bool deadLetter = false)
        {
            return currentEnvironment.EDocStatementReadyQueue(companyID, deadLetter);
        }
        #endregion queues

        #region S3
        public static string FreightBlobContainer()
        {
            return currentEnvironment.FreightBlobContainer();
        }

        public static string BlobRootUrl()
        {
            return currentEnvironment.BlobRootUrl();
        }

        public static string BlobRootSSLUrl()
        {
            // Goes through MiscSettings.Get with key "BlobRootSSLUrl", unlike BlobRootUrl, which
            // reads the environment directly.
            return MiscSettings.Get("BlobRootSSLUrl", currentEnvironment.BlobRootSSLUrl());
        }

        public static string WbShastaXslUrl(string xslFileName)
        {
            // Joins the configured SSL root, "/xsl/" and the file name. A root R and name "a.xsl"
            // give "R/xsl/a.xsl", and a root ending in "/" would produce a double slash.
            return $"{BlobRootSSLUrl()}/xsl/{xslFileName}";
        }
        #endregion S3

        #region Scheduler
        public static string FreightSchedulerPluginsURL()
        {
            return currentEnvironment.FreightSchedulerPluginsURL();

        }

        public static string FreightSchedulerClientPluginsURL()
        {
            return currentEnvironment.FreightSchedulerClientPluginsURL();
        }

        public static string SchedulerURL86()
        {
            // SchedulerURL86 and SchedulerURL64 are fixed literals independent of SetEnvironment.
            return "https://downloads.vendor.example/Scheduler_x86.exe";
        }

        public static string SchedulerURL64()
        {
            return "https://downloads.vendor.example/Scheduler_x64.exe";
        }
        #endregion Scheduler
       



        #region SaaSApps
        /// <summary>
        /// The members of this region forward unchanged to the active environment. Only
        /// MailOwnerWebUrl and ApplicationWebUrl take an optional path, which defaults to an empty
        /// string.
        /// </summary>
        public static string ShipperWebUrl()
        {
            return currentEnvironment.ShipperWebUrl();
        }

        public static string SaaSAppWebUrl(string applicationName)
        {
            return currentEnvironment.SaaSAppWebUrl(applicationName);
        }

        public static string GetCompanyAppDomainName(string applicationName)
        {
            return currentEnvironment.GetCompanyAppDomainName(applicationName);
        }

        public static string CompanyWebUrl(string applicationName)
        {
            return currentEnvironment.CompanyWebUrl(applicationName);
        }

        public static string MailOwnerWebUrl(string applicationName, string pathAndQuery = "")
        {
            return currentEnvironment.MailOwnerWebUrl(applicationName, pathAndQuery);
        }

        /// <summary>
        /// Gets the domain that the URL will be based on
        /// </summary>
        /// <param name="applicationName"></param>
        /// <param name="pathAndQuery"></param>
        /// <returns></returns>
        public static string ApplicationWebUrl(string applicationName, string pathAndQuery = "")
        {
            return currentEnvironment.ApplicationWebUrl(applicationName, pathAndQuery);
        }

        public static string MembersWebUrl(string applicationName)
        {
            return currentEnvironment.MembersWebUrl(applicationName);
        }

        public static string LoginWebUrl(string applicationName)
        {
            return currentEnvironment.LoginWebUrl(applicationName);
            
        }

        public static string RootPwnSecureHost()
        {
            return currentEnvironment.RootPwnSecureHost();
        }

        public static string RootLoginWebUrl()
        {
            return currentEnvironment.RootLoginWebUrl();
        }

        public static string LoggedOutWebUrl()
        {
            return currentEnvironment.LoggedOutWebUrl();
        }

        #endregion SaaSApps

        #region CompanySignup
        public static string CompanySignupUrl()
        {
            return currentEnvironment.CompanySignupUrl();
        }
        #endregion CompanySignup

        #region USPS
        public static string PostalWebUrl(string path = "")
        {
            return currentEnvironment.PostalWebUrl(path);
        }
        #endregion USPS

        #region Route53

        public static string HostedZoneID()
        {
            return currentEnvironment.HostedZoneID();
        }

        public static string HostedZoneName()
        {
            return currentEnvironment.HostedZoneName();
        }

        public static string HostedZoneCName()
        {
            return currentEnvironment.HostedZoneCName();
        }

        #endregion Route53

        /// <summary>
        /// This and the following queue and container getters forward to the environment with no
        /// transformation of the value.
        /// </summary>
        public static string MDMgrOutBoundQueueName()
        {
            return currentEnvironment.MDMgrOutBoundQueueName();
        }

        public static string MDMgrOutBoundQueueNameDead()
        {
            return currentEnvironment.MDMgrOutBoundQueueNameDead();
        }

        public static string MDMgrInBoundBlobContainer()
        {
            return currentEnvironment.MDMgrInBoundBlobContainer();
        }

        public static string MDMgrOutBoundBlobContainer()
        {
            return currentEnvironment.MDMgrOutBoundBlobContainer();
        }

        public static string P1DocsContainer()
        {
            return currentEnvironment.P1DocsContainer();
        }

        public static string P1DocsTestContainer()
        {
            return currentEnvironment.P1DocsTestContainer();
        }

        public static string P1MailOwnerDocsContainer()
        {
            return currentEnvironment.P1MailOwnerDocsContainer();
        }

        public static string MegaReportContainer()
        {
            return currentEnvironment.MegaReportContainer();
        }

        #region aurora
        public static string AuroraMySqlBulkInsertBucket()
        {
            return currentEnvironment.AuroraMySqlBulkInsertBucket();
        }
        #endregion aurora

        public static string ProductCacheKey(string productID)
        {
            // Prefixes the ID with "Product_". ID "42" gives "Product_42", and a null ID gives
            // "Product_".
            return $"Product_{productID}";
        }

        #region SFTP
        public static string CompanyLocUSPSIVSFTPPath(long companyLocId)
        {
            // companyLocId 7 gives "/USPSIV/7", with no trailing slash.
            return string.Format("/USPSIV/{0}", companyLocId);
        }
        #endregion SFTP

        #region Azure
        public static string AzureStorageAccountKey()
        {
            return @"<AZURE_STORAGE_ACCOUNT_KEY>";
        }
        #endregion Azure
        #region RALNELOR
        public static string RalnelorAWSAccessKey()
        {
            // The members of this region are named Ralnelor but read the environment's
            // Wbi-prefixed members, so a change on the environment side must be made under the Wbi
            // names.
            return currentEnvironment.WbiAWSAccessKey();
        }

        public static string RalnelorAWSSecretAccessKey()
        {
            return currentEnvironment.WbiAWSSecretAccessKey();
        }

        public static string RalnelorConnectionString()
        {
            return currentEnvironment.WbiConnectionString();
        }

        public static string RalnelorDefaultContainer()
        {
            return currentEnvironment.WbiDefaultContainer();
        }

        public static string RalnelorArticlesContainer()
        {
            return currentEnvironment.WbiArticlesContainer();
        }

        public static string RalnelorReleaseNotesContainer()
        {
            return currentEnvironment.WbiReleaseNotesContainer();
        }

        public static string RalnelorMediaContainer()
        {
            return currentEnvironment.WbiMediaContainer();
        }

        public static string RalnelorHelpContainer()
        {
            return currentEnvironment.WbiHelpContainer();
        }
        #region RalnelorCitrix
        public static string CitrixAuthToken()
        {
            return @"<CITRIX_AUTH_TOKEN>";
        }

        public static string CitrixOrganizerId()
        {
            return @"<CITRIX_ORGANIZER_ID>";
        }

        public static string CitrixEncodedKey()
        {
            return @"<CITRIX_ENCODED_KEY>";
        }

        #endregion RalnelorCitrix

        public static string RalnelorApiHost()
        {
            // The API host goes through MiscSettings.Get with key "RalnelorApiHost". The access ID
            // and key below are constants.
            return MiscSettings.Get("RalnelorApiHost", currentEnvironment.WbiApiHost());
        }

        public static string RalnelorApiAccessID()
        {
            return "<API_ACCESS_ID>";
        }

        public static string RalnelorApiKey()
        {
            return "<API_KEY>";
        }

        public static string RalnelorMemCachedEndpoint()
        {
            return currentEnvironment.WbiMemCachedEndpoint();
        }

        public static int RalnelorMemCachedPort()
        {
            return currentEnvironment.WbiMemCachedPort();
        }
        public static string GoogleApiKey()
        {
            return "<GOOGLE_API_KEY>";
        }
        public static string GoogleMainSearchEngineID()
        {
            return @"<GOOGLE_SEARCH_ENGINE_ID>";
        }

        public static string WbireCaptchaSiteKey()
        {
            return "<RECAPTCHA_SITE_KEY>";
        }

        public static string WbireCaptchaSecretKey()
        {
            return "<RECAPTCHA_SECRET_KEY>";
        }

        public static string RalnelorHostUrl()
        {
            return currentEnvironment.WbiHostUrl();
        }
        #endregion RALNELOR


        public static string GetDropShipDataBucket()
        {
            return currentEnvironment.GetDropShipDataBucket();
        }

        public static string GetDropShipDataBucketV3()
        {
            return currentEnvironment.GetDropShipDataBucketV3();
        }

        public static string GetDropShipDataBucketLatest()
        {
            return currentEnvironment.GetDropShipDataBucketLatest();
        }

        public static string GetLabelListDataBucket()
        {
            return currentEnvironment.GetLabelListDataBucket();
        }

        public static string GetLabelListDataBucketV3()
        {
            return currentEnvironment.GetLabelListDataBucketV3();
        }

        public static string GetLabelListDataBucketLatest()
        {
            return currentEnvironment.GetLabelListDataBucketLatest();
        }

        public static string GetPostalDSDDDataBucket()
        {
            return currentEnvironment.GetPostalDSDDDataBucket();
        }

        public static string GetPostalDSDDDataBucketV3()
        {
            return currentEnvironment.GetPostalDSDDDataBucketV3();
        }

        public static string GetPostalDSDDDataBucketLatest()
        {
            return currentEnvironment.GetPostalDSDDDataBucketLatest();
        }

        public static string GetPostalLLDDDataBucket()
        {
            return currentEnvironment.GetPostalLLDDDataBucket();
        }

        public static string GetPostalLLDDDataBucketV3()
        {
            return currentEnvironment.GetPostalLLDDDataBucketV3();
        }

        public static string GetPostalLLDDDataBucketLatest()
        {
            return currentEnvironment.GetPostalLLDDDataBucketLatest();
        }


        #region hubspot
        public static string HubSpotPortalID()
        {
            return currentEnvironment.HubSpotPortalID();
        }

        #endregion hubspot
        #region Private Integrations
        #region ScannedChecks

        public static string ScannedCheckBlob()
        {
            return "ScannedChecks";
        }

        #endregion ScannedChecks
        #endregion Private Integrations
        #region Webinars

        public static string WebinarFormBlob()
        {
            return "Webinars";
        }

        public static string WebinarFormFileName(DateTime date)
        {
            // Two-digit year, month and day joined by hyphens. Day 5 of month 3 ends in
            // "-03-05.txt", and dates a century apart produce the same name.
            return "WebinarForm_" + date.ToString("yy-MM-dd") + ".txt";
        }

        #endregion Webinars
        #region Stats
        [Obsolete("Use StatsServiceContainerV2 for updated or new work")]
        public static string StatsServiceContainer()
        {
            return currentEnvironment.StatsServiceContainer();
        }
        /// <summary>
        /// Literal container name that ignores SetEnvironment, unlike StatsServiceContainer.
        /// </summary>
        public static string StatsServiceTestContainer()
        {
            return "statsservicedev";
        }

        [Obsolete("Use QueueHelper.StatsServiceQueueV2 for updated or new work")]
        public static string StatsServiceQueue(bool deadLetter = false)
        {
            return currentEnvironment.StatsServiceQueue(deadLetter);
        }

        [Obsolete("Use QueueHelper.StatsServiceQueueV2 for updated or new work")]
        public static string StatsServiceTestQueue(bool deadLetter = false)
        {
            // deadLetter picks between two fixed queue names, and the environment is not
            // consulted.
            return deadLetter ? "dev_statsservicedead" : "dev_statsservice";
        }
        #endregion Stats
        #region API Refactor
        public static string StatsServiceContainerV2()
        {
            return currentEnvironment.StatsServiceContainerV2();
        }

        /// <summary>
        /// Obsolete as a warning only, so callers still compile. The message points to
        /// DefaultContainer with a "bfv/" prefix in the blob name.
        /// </summary>
        [Obsolete("Use DefaultContainer() and use bfv/filename for the BlobName")]
        public static string BfvContainer()
        {
            return currentEnvironment.BfvContainer();
        }

        #endregion API Refactor

        public static bool IsDebug()
        {
            return currentEnvironment.IsDebug();
        }

        /// <summary>
        /// Installs a new environment implementation for every caller of this class. Production
        /// maps to MiscProd, DevelopmentVM to MiscDev, and any other integer to a new MiscDefault.
        /// </summary>
        public static void SetEnvironment(int environment)
        {
            
            // The old instance is dropped either way, since every branch below assigns a new
            // object. Anything held inside the previous implementation does not carry over.
            if (currentEnvironment != null)
                currentEnvironment = null;

            switch (environment)
            {
                case (int)EnvironmentIs.Production:
                    currentEnvironment = new MiscProd();
                    break;
                case (int)EnvironmentIs.DevelopmentVM:
                    currentEnvironment = new MiscDev();
                    break;
                // Unrecognised values, including undefined integers, fall back to MiscDefault
                // rather than throwing.
                default:
                    currentEnvironment = new MiscDefault();
                    break;
            }
        }
    }
}
