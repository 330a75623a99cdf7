using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Static helpers over HttpContext.Current. The session, cookie and machine-key members need a
    /// live request, and the session ones also need session state enabled for that request.
    /// </summary>
    public class WebHelper
    {
        private static HttpContext _context = HttpContext.Current;

        public static void SetSessionVariable(string name, object value)
        {
            // Session.Add replaces any value already stored under the same name, so calling it
            // again simply overwrites.
            HttpContext.Current.Session.Add(name, value);
        }

        public static object GetSessionVariable(string name)
        {
            return HttpContext.Current.Session[name];
        }

        public static void RemoveSessionVariable(string name)
        {
            HttpContext.Current.Session.Remove(name);
        }

        public static void SetCookie(string name, string value, DateTime expires)
        {
            var cookie = new HttpCookie(name, value);
            cookie.Expires = expires;
            HttpContext.Current.Response.SetCookie(cookie);
        }
        /// <summary>
        /// A missing cookie returns an empty string, never null, so callers cannot tell an absent
        /// cookie from an empty one.
        /// </summary>
        public static string GetCookie(string name)
        {
            var value = "";
            if (HttpContext.Current.Request.Cookies[name] != null)
            {
                value = HttpContext.Current.Request.Cookies[name].Value;
            }

            return value;
        }

        public static void RemoveCookie(string name)
        {
            // The cookie is removed by expiring it. DateTime.MinValue is long past, so the browser
            // drops it on receipt.
            SetCookie(name, "", DateTime.MinValue);
        }

        /// <summary>
        /// Posts the payload as form data and waits for the reply. The reply body is read to the
        /// end and discarded. Errors reach the caller, and the response is closed in every case.
        /// </summary>
        public static void DoSilentPost(string action, string payload)
        {
            WebResponse response = null;
            try
            {
                WebRequest webRequest = WebRequest.Create(action);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                // The timeout is in milliseconds, so 200000 is 200 seconds.
                webRequest.Timeout = 200000;

                #region == Enorce Url Encoding ==
                //  Ensure that the Payload is urlEncoded - Even thou we will have trouble identifying special characters
                //  Ex:	StateID is “NC”  because they had decided to blank out the Address2
                //      so we had to encode ‘?’ ‘=‘ ‘&’
                StringBuilder encodePayload = new StringBuilder();
                // Each run of text between these separators is URL-encoded, while the separators
                // themselves pass through. For example "a=b c&d=e" goes out as "a=b+c&d=e".
                char[] arrOfSpecialCharacters = new char[] { '?', '=', '&' };
                if (!string.IsNullOrEmpty(payload))
                {
                    int index = 0;
                    int indexSpecialCharacter = 0;
                    while (index < payload.Length)
                    {
                        indexSpecialCharacter = payload.IndexOfAny(arrOfSpecialCharacters, index);
                        if (indexSpecialCharacter == -1)
                        {
                            // After the last separator the rest is encoded in one piece and the
                            // loop ends.
                            encodePayload.Append((HttpUtility.UrlEncode((payload.Substring(index, (payload.Length - (index)))))));
                            break;
                        }
                        else
                        {
                            encodePayload.Append(HttpUtility.UrlEncode(payload.Substring(index, (indexSpecialCharacter - (index)))));
                            encodePayload.Append(payload.Substring(indexSpecialCharacter, 1));
                            // Steps past the separator. A payload ending in a separator stops the
                            // loop with index equal to Length.
                            index = indexSpecialCharacter + 1;
                        }
                    }

                    // ContentLength must be the UTF-8 byte count, not the character count, and
                    // must be set before the request stream is opened.
                    byte[] data8 = System.Text.UTF8Encoding.UTF8.GetBytes(encodePayload.ToString());
                    webRequest.ContentLength = data8.Length;
                    Stream newStream = webRequest.GetRequestStream();
                    newStream.Write(data8, 0, data8.Length);
                    newStream.Close();
                }
                else
                    webRequest.ContentLength = 0;

                #endregion

                //  call the requesting web site and I do not care what they send me back
                response = webRequest.GetResponse();

                #region == read response ==
                // Get the stream associated with the response.
                Stream dataStream = response.GetResponseStream();
                // Open the stream using a StreamReader for easy access.
                Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
                StreamReader reader = new StreamReader(dataStream, encode);

                // Read the content.
                Char[] read = new Char[256];
                // The whole body is drained so the connection can be released. Only the last chunk
                // of up to 256 characters is kept.
                int count = reader.Read(read, 0, 256);
                string responseFromServer = new String(read, 0, count);
                while (count > 0)
                {
                    // Dump the content.
                    responseFromServer = new String(read, 0, count);
                    // Read the next 256 chars.
                    count = reader.Read(read, 0, 256);
                }
                #endregion
            }
            catch (Exception ex)     //  i.e. file not found exception for ofio, etc
            {
                throw ex;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }

        /// <summary>
        /// Get the scheme for Load Balancer, nginx1 or any Proxy Forward. If there is no network infrastructure that pass the scheme to IIS, return HttpRequest.Url.Scheme
        /// </summary>
        public static string GetRequestScheme(System.Web.HttpRequest request)
        {
            //more on nginx HTTP proxy header
            // http://stackoverflow.com/questions/11115624/nginx-http-proxy-set-header
            //

            string scheme = "http";
            // A null request yields "http".
            if (request != null)
            {

                // When the header is present, only the exact, case-sensitive value "https" gives
                // https; any other value gives http. Url.Scheme is used only when the header is
                // absent.
                if (request.Headers["X-Forwarded-Proto"] != null)
                {
                    if (request.Headers["X-Forwarded-Proto"] == "https")
                    {
                        //load balancer and nginx have both, nginx is used by B-IG IP, hence nginx scheme was forced through header
                        scheme = "https";
                    }
                }
                else
                {
                    scheme = request.Url.Scheme;
                }
            }

            return scheme;
        }

        /// <summary>
        /// Same rule as the HttpRequest overload. Keep the two in step.
        /// </summary>
        public static string GetRequestScheme(System.Web.HttpRequestBase request)
        {
            //more on nginx HTTP proxy header
            // http://stackoverflow.com/questions/11115624/nginx-http-proxy-set-header
            //

            string scheme = "http";
            if (request != null)
            {

                if (request.Headers["X-Forwarded-Proto"] != null)
                {
                    if (request.Headers["X-Forwarded-Proto"] == "https")
                    {
                        //load balancer and nginx have both, nginx is used by B-IG IP, hence nginx scheme was forced through header
                        scheme = "https";
                    }
                }
                else
                {
                    scheme = request.Url.Scheme;
                }
            }

            return scheme;
        }

        public static string GetUrlParamValue(string url, string paramName)
        {
            //Parse the parameter

            string val = string.Empty;
            // paramName is used as a regex pattern and may match inside a longer name, so "id"
            // also matches "xid=5". The value stops at the first character outside letters,
            // digits, '/', ':' and '%', so "id=ab-c" yields "ab".
            Regex expression = new Regex(string.Format("{0}=[A-Za-z0-9/:%]*", paramName));
            Match mt = expression.Match(url);
            // When nothing matches, Value is empty and the result is an empty string.
            if (mt != null)
            {
                val = HttpUtility.UrlDecode(mt.Value.Replace(string.Format("{0}=", paramName), ""));
            }

            return val;
        }
        public static string GetMachineKeyPurpose(System.Security.Principal.IPrincipal user)
        {
            // The purpose string is per user name. All unauthenticated users share the
            // "<anonymous>" purpose.
            return string.Format("MyApp:Username:{0}", user.Identity.IsAuthenticated ? user.Identity.Name : "<anonymous>");
        }
    }
}
