/*
 * Sends HTTP GET, POST, PUT and DELETE requests through WebClient, either blocking and returning
 * the response body or asynchronously through completion callbacks. Each call builds its own
 * WebClient, copies the caller's headers onto it and, for POST and PUT, sets a Content-Type of
 * application/json or application/xml. Async GET results pass through HandleResponse or one of the
 * HandleError overloads, which wrap the body or the exception and an HTTP status in
 * RestRequestCompletedEventArgs. Async POST, PUT and DELETE hand the raw WebClient completion
 * event to the caller instead. GetServiceURI joins a host and path segments into the Uri these
 * methods take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security;

namespace daltebex.Helpers.ServiceHelpers
{
    /// <summary>
    /// Sender is always null, because HandleResponse and HandleError pass null when they invoke the
    /// handler.
    /// </summary>
    public delegate void RestRequestCompletedEventHandler(object sender, RestRequestCompletedEventArgs e);

    /// <summary>
    /// On success Result holds the response body and Error is null; on failure Result is empty and
    /// Error holds the exception. Canceled is always false and UserState always null.
    /// </summary>
    public class RestRequestCompletedEventArgs : AsyncCompletedEventArgs
    {
        public string Result { get; private set; }
        /// <summary>
        /// OK on success, the server's status for a WebException that carries a response,
        /// Unauthorized for a SecurityException, and InternalServerError for anything else.
        /// </summary>
        public HttpStatusCode StatusCode { get; private set; }

        public RestRequestCompletedEventArgs(string result, HttpStatusCode statusCode, Exception error, bool canceled, object userState)
            : base(error, canceled, userState)
        {
            this.Result = result;
            this.StatusCode = statusCode;
        }
    }

    /// <summary>
    /// Every request method creates its own WebClient, so calls share no headers, encoding or other
    /// state.
    /// </summary>
    public class RESTFulHelper
    {
        /// <summary>
        /// Member names are lower case because they are formatted straight into the media type,
        /// e.g. json gives "application/json".
        /// </summary>
        public enum ContentType
        {
            json,
            xml
        }

        #region Async Methods
        /// <summary>
        /// Only this async method maps failures to a status code. The handler runs from the
        /// WebClient completion event, and a null handler means no callback.
        /// </summary>
        public static void SendGetRequestAsync(Uri uri, RestRequestCompletedEventHandler handler, Dictionary<string, string> headers = null)
        {
            WebClient client = new WebClient();
            if (headers != null)
                foreach (string key in headers.Keys)
                    client.Headers.Add(key, headers[key]);

            //Callback
            client.DownloadStringCompleted += (s, args) =>
            {
                // Rethrowing args.Error lets the typed catch clauses pick the HandleError overload
                // from the exception's type. They run from most to least specific, so the general
                // clause gets only what remains.
                try
                {
                    if (args.Error == null)
                        HandleResponse(handler, args.Result);
                    else
                        throw args.Error;
                }
                catch (SecurityException se)
                {
                    HandleError(se, handler);
                }
                catch (WebException ex)
                {
                    // E.g. a 404 reply gives a WebException whose HttpWebResponse yields NotFound,
                    // while a failed name lookup has no response and maps to InternalServerError.
                    HandleError(ex, handler);
                }
                catch (Exception ex)
                {
                    HandleError(ex, handler);
                }

            };

            // Returns at once; the lambda above runs when the download completes.
            client.DownloadStringAsync(uri);
        }

        /// <summary>
        /// The handler receives the raw UploadStringCompletedEventArgs, so failures arrive in its
        /// Error property and do not pass through HandleError.
        /// </summary>
        public static void SendPostRequestAsync(Uri uri, string postData, UploadStringCompletedEventHandler handler, Dictionary<string, string> headers = null, ContentType contentType = ContentType.json)
        {
            WebClient client = new WebClient();

            //prepare header 
            if (headers == null)
                headers = new Dictionary<string, string>();

            // The passed dictionary itself is changed, so the caller's instance keeps the added
            // Content-Type entry after the call.
            if (headers.Keys.Contains("Content-Type"))
                headers.Remove("Content-Type");

            // Any Content-Type the caller set is replaced by the one built from contentType.
            headers.Add("Content-Type", string.Format("application/{0}", contentType));

            foreach (string key in headers.Keys)
                client.Headers.Add(key, headers[key]);

            client.Encoding = System.Text.Encoding.UTF8;

            // Without a handler the request still runs, but its outcome is not reported.
            if (handler != null)
                client.UploadStringCompleted += handler;

            client.UploadStringAsync(uri, "POST", postData);

        }

        public static void SendPutRequestAsync(Uri uri, string postData, UploadStringCompletedEventHandler handler, Dictionary<string, string> headers = null, ContentType contentType = ContentType.json)
        {
            WebClient client = new WebClient();

            //prepare header 
            if (headers == null)
                headers = new Dictionary<string, string>();

            // The dictionary lookup is case-sensitive, so only a key spelled exactly
            // "Content-type" is replaced here.
            if (headers.Keys.Contains("Content-type"))
                headers.Remove("Content-type");

            headers.Add("Content-type", string.Format("application/{0}", contentType));

            foreach (string key in headers.Keys)
                client.Headers.Add(key, headers[key]);

            // The postData string is encoded as UTF-8 before upload.
            client.Encoding = System.Text.Encoding.UTF8;

            if (handler != null)
                client.UploadStringCompleted += handler;

            client.UploadStringAsync(uri, "PUT", postData);

        }

        /// <summary>
        /// Sends the DELETE verb with an empty string body through UploadStringAsync, and reports
        /// completion like the async POST and PUT methods.
        /// </summary>
        public static void SendDeleteRequestAsync(Uri uri, UploadStringCompletedEventHandler handler, Dictionary<string, string> headers = null)
        {
            WebClient client = new WebClient();
            if (headers != null)
                foreach (string key in headers.Keys)
                    client.Headers.Add(key, headers[key]);

            client.Encoding = System.Text.Encoding.UTF8;

            if (handler != null)
                client.UploadStringCompleted += handler;

            client.UploadStringAsync(uri, "DELETE", "");
        }

        #endregion

        #region Sync Methods
        /// <summary>
        /// Blocks until the body is downloaded. Any WebClient exception reaches the caller.
        /// </summary>
        public static string SendGetRequest(Uri uri, Dictionary<string, string> headers = null)
        {
            string response = string.Empty;

            WebClient client = new WebClient();
            if (headers != null)
                foreach (string key in headers.Keys)
                    client.Headers.Add(key, headers[key]);

            try
            {
                response = client.DownloadString(uri);
            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged, with its stack trace kept.
                throw;
            }

            return response;
        }

        /// <summary>
        /// Same header handling as the async PUT, including changes to the passed dictionary, but
        /// it blocks and returns the response body.
        /// </summary>
        public static string SendPostRequest(Uri uri, string postData, Dictionary<string, string> headers = null, ContentType contentType = ContentType.json)
        {
            string response = string.Empty;
            try
            {
                WebClient client = new WebClient();
                client.Encoding = System.Text.Encoding.UTF8;

                //prepare header 
                if (headers == null)
                    headers = new Dictionary<string, string>();

                if (headers.Keys.Contains("Content-type"))
                    headers.Remove("Content-type");

                headers.Add("Content-type", string.Format("application/{0}", contentType));

                foreach (string key in headers.Keys)
                    client.Headers.Add(key, headers[key]);

                response = client.UploadString(uri, "POST", postData);
            }
            catch (Exception)
            {
                // Failures from header setup or the upload reach the caller unchanged.
                throw;
            }

            return response;
        }

        /// <summary>
        /// Identical to SendPostRequest except for the PUT verb.
        /// </summary>
        public static string SendPutRequest(Uri uri, string postData, Dictionary<string, string> headers = null, ContentType contentType = ContentType.json)
        {
            string response = string.Empty;
            try
            {
                WebClient client = new WebClient();
                client.Encoding = System.Text.Encoding.UTF8;

                //prepare header 
                if (headers == null)
                    headers = new Dictionary<string, string>();

                if (headers.Keys.Contains("Content-type"))
                    headers.Remove("Content-type");

                headers.Add("Content-type", string.Format("application/{0}", contentType));

                foreach (string key in headers.Keys)
                    client.Headers.Add(key, headers[key]);

                response = client.UploadString(uri, "PUT", postData);
            }
            catch (Exception)
            {
                throw;
            }

            return response;
        }

        /// <summary>
        /// Blocking DELETE with an empty body. No Content-Type is added, so only caller headers are
        /// sent.
        /// </summary>
        public static string SendDeleteRequest(Uri uri, Dictionary<string, string> headers = null)
        {
            string response = string.Empty;
            try
            {

                WebClient client = new WebClient();
                client.Encoding = System.Text.Encoding.UTF8;
                if (headers != null)
                    foreach (string key in headers.Keys)
                        client.Headers.Add(key, headers[key]);

                response = client.UploadString(uri, "DELETE", "");
            }
            catch (Exception)
            {
                throw;
            }

            return response;
        }
        #endregion

        public static Uri GetServiceURI(string host, params string[] urlParams)
        {
            string fullPath = string.Format("{0}", host);

            foreach (string param in urlParams)
                fullPath += string.Format("/{0}", param);

            // RelativeOrAbsolute means a host without a scheme, such as "api", yields a relative
            // Uri rather than an exception.
            return new Uri(fullPath, UriKind.RelativeOrAbsolute);
        }


        #region Private Helper Methods
        /// <summary>
        /// Always reports the default OK status, because the only caller passes no statusCode.
        /// </summary>
        private static void HandleResponse(RestRequestCompletedEventHandler handler, string result, HttpStatusCode statusCode = HttpStatusCode.OK)
        {

            if (handler != null)
                handler(null, new RestRequestCompletedEventArgs(result, statusCode, null, false, null));

        }

        /// <summary>
        /// Fallback for exceptions that are neither WebException nor SecurityException, reported as
        /// InternalServerError.
        /// </summary>
        private static void HandleError(Exception ex, RestRequestCompletedEventHandler handler)
        {

            if (handler != null)
            {
                HttpStatusCode statusCode = HttpStatusCode.InternalServerError;
                handler(null, new RestRequestCompletedEventArgs(string.Empty, statusCode, ex, false, null));
            }


        }

        /// <summary>
        /// A SecurityException is reported as Unauthorized, whatever its cause.
        /// </summary>
        private static void HandleError(SecurityException se, RestRequestCompletedEventHandler handler)
        {

            if (handler != null)
            {
                HttpStatusCode statusCode = HttpStatusCode.Unauthorized;
                handler(null, new RestRequestCompletedEventArgs(string.Empty, statusCode, se, false, null));
            }


        }

        private static void HandleError(WebException ex, RestRequestCompletedEventHandler handler)
        {
            if (handler != null)
            {
                var response = ex.Response as HttpWebResponse;
                // Uses the server's status when an HTTP response came back; a failure with no
                // response is reported as InternalServerError.
                var statusCode = response != null ? response.StatusCode : HttpStatusCode.InternalServerError;
                handler(null, new RestRequestCompletedEventArgs(string.Empty, statusCode, ex, false, null));
            }


        }

        #endregion


    }
}
