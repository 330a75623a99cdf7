/*
 * Every public call funnels into the private Send: Write serializes a typed body to StringContent,
 * Send builds an HttpWebRequest, copies headers, writes the body bytes and returns the reply text,
 * and Read turns that text back into T. The contentType argument picks the serializer, the Accept
 * header and the reader for the whole call. Multipart and form calls hand their ready-made
 * HttpContent straight to Send, skipping Write. The extension class adds metadata parameters to a
 * file part's Content-Disposition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Typed JSON/XML calls over HttpWebRequest for the company API, on top of the string-based
    /// daltebex.Helpers.ServiceHelpers.RESTFulHelper (GetServiceURI and the Send* calls come from there).
    /// A reply with a failing status throws WebException when ensureSuccess is set;
    /// otherwise the body is read as it is.
    /// </summary>
    public class RESTFulHelper : daltebex.Helpers.ServiceHelpers.RESTFulHelper
    {
        /// <summary>
        /// Given in seconds and multiplied by 1000 in Send, so 100 becomes a 100000 ms
        /// HttpWebRequest timeout.
        /// </summary>
        private const int DefaultTimeoutSeconds = 100;

        public static string Get(Uri uri, Dictionary<string, string> headers, bool ensureSuccess = true, Framework.ContentType contentType = Framework.ContentType.json)
        {
            // Get passes no content, so Send writes no body and drops any Content-* headers.
            return Send(HttpMethod.Get, uri, null, headers, ensureSuccess, contentType, DefaultTimeoutSeconds);
        }

        public static T Get<T>(Uri uri, Dictionary<string, string> headers, bool ensureSuccess = true, Framework.ContentType contentType = Framework.ContentType.json)
        {
            // An empty or whitespace reply yields default(T), such as null for a class or 0 for an
            // int, instead of a parse error.
            return Read<T>(Get(uri, headers, ensureSuccess, contentType), contentType);
        }

        /// <summary>
        /// This is the only typed-body overload that takes a timeout; the other Post and Put
        /// overloads use DefaultTimeoutSeconds.
        /// </summary>
        public static TResult Post<TResult, TBody>(Uri uri, TBody body, Dictionary<string, string> headers, bool ensureSuccess = true, Framework.ContentType contentType = Framework.ContentType.json, int timeoutSeconds = DefaultTimeoutSeconds)
        {
            var response = Send(HttpMethod.Post, uri, Write(body, contentType), headers, ensureSuccess, contentType, timeoutSeconds);
            return Read<TResult>(response, contentType);
        }

        public static string Post<TBody>(Uri uri, TBody body, Dictionary<string, string> headers, bool ensureSuccess = true, Framework.ContentType contentType = Framework.ContentType.json)
        {
            return Send(HttpMethod.Post, uri, Write(body, contentType), headers, ensureSuccess, contentType, DefaultTimeoutSeconds);
        }

        public static string Put<TBody>(Uri uri, TBody body, Dictionary<string, string> headers, bool ensureSuccess = true, Framework.ContentType contentType = Framework.ContentType.json)
        {
            return Send(HttpMethod.Put, uri, Write(body, contentType), headers, ensureSuccess, contentType, DefaultTimeoutSeconds);
        }

        public static TResult Put<TResult, TBody>(Uri uri, TBody body, Dictionary<string, string> headers, bool ensureSuccess = true, Framework.ContentType contentType = Framework.ContentType.json)
        {
            // This overload goes through Put<TBody>, so it shares that overload's default timeout
            // and its header handling.
            return Read<TResult>(Put(uri, body, headers, ensureSuccess, contentType), contentType);
        }

        public static List<MediaUploadResult> PostMultiPartFormFileUploads(Uri uri, MultipartFormDataContent content, Dictionary<string, string> headers, bool ensureSuccess = true, int timeoutSeconds = DefaultTimeoutSeconds)
        {
            // The reply is always parsed as JSON and Accept asks for JSON, whatever media type the
            // parts have.
            var response = Send(HttpMethod.Post, uri, content, headers, ensureSuccess, Framework.ContentType.json, timeoutSeconds);
            return Read<List<MediaUploadResult>>(response, Framework.ContentType.json);
        }

        public static string PostMultiPartFormFileUploadsExt(Uri uri, MultipartFormDataContent content)
        {
            // There are no extra headers here, and a failing status always throws.
            return Send(HttpMethod.Post, uri, content, null, true, Framework.ContentType.json, DefaultTimeoutSeconds);
        }

        public static string PostFormData(Uri uri, Dictionary<string, string> formValues, Framework.ContentType contentType, Dictionary<string, string> headers)
        {
            // FormUrlEncodedContent sets its own Content-Type, so contentType here only sets
            // Accept, unless a Content-Type entry in headers replaces the form's.
            return Send(HttpMethod.Post, uri, new FormUrlEncodedContent(formValues), headers, true, contentType, DefaultTimeoutSeconds);
        }

        public static string PostMultiPartFormData(Uri uri, MultipartFormDataContent content, Framework.ContentType contentType, Dictionary<string, string> headers)
        {
            // The multipart boundary lives in the content's Content-Type, and Send copies that
            // whole value, boundary included, to the request.
            return Send(HttpMethod.Post, uri, content, headers, true, contentType, DefaultTimeoutSeconds);
        }

        /// <summary>
        /// The MIME name written on a ContentType member.
        /// </summary>
        public static string MimeType(Framework.ContentType contentType)
        {
            // The enum member's own field is looked up by name so its Description attribute can be
            // read.
            var field = typeof(Framework.ContentType).GetField(contentType.ToString());
            var description = field.GetCustomAttribute<DescriptionAttribute>();
            // A member without a Description falls back to application/json.
            return description != null ? description.Description : "application/json";
        }

        /// <summary>
        /// Sends over HttpWebRequest, so that a failing status throws the WebException (ProtocolError,
        /// with the HttpWebResponse and its status code) that callers such as 008's APICallsManager read.
        /// </summary>
        private static string Send(HttpMethod method, Uri uri, HttpContent content, Dictionary<string, string> headers, bool ensureSuccess, Framework.ContentType contentType, int timeoutSeconds)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method.Method;
            // HttpWebRequest applies this limit to both GetRequestStream and GetResponse.
            request.Timeout = timeoutSeconds * 1000;
            request.Accept = MimeType(contentType);
            if (headers != null)
            {
                // HttpWebRequest rejects restricted headers such as Accept or User-Agent with
                // ArgumentException when they are set through this indexer. Such headers therefore
                // cannot be passed in headers.
                foreach (var header in headers)
                {
                    // Content headers (Content-type) go on the body; the rest on the request.
                    if (!header.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
                        request.Headers[header.Key] = header.Value;
                    else if (content != null)
                    {
                        // The value is removed first so the caller's entry replaces the one
                        // StringContent set, e.g. its "application/json; charset=utf-8", instead
                        // of adding a second. Content-* entries are ignored when there is no body.
                        content.Headers.Remove(header.Key);
                        content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
            }
            if (content != null)
            {
                // The whole body is buffered in memory, blocking on the async read, before
                // anything is written.
                var bytes = content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                // ToString keeps parameters such as charset or boundary, which multipart parsing
                // on the server needs.
                request.ContentType = content.Headers.ContentType == null ? null : content.Headers.ContentType.ToString();
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }

            try
            {
                // GetResponse throws WebException for any non-success status, which sends 4xx and
                // 5xx replies to the catch below.
                using (var response = request.GetResponse())
                    return ReadBody(response);
            }
            catch (WebException ex) when (ex.Status == WebExceptionStatus.ProtocolError && ex.Response is HttpWebResponse)
            {
                var response = (HttpWebResponse)ex.Response;
                var body = ReadBody(response);
                if (ensureSuccess)
                    throw new WebException(string.Format("{0} {1} returned {2} {3}: {4}", method, uri, (int)response.StatusCode, response.StatusDescription, body), null, ex.Status, response);
                // With ensureSuccess off, the error body comes back as if it were a success, so
                // the caller cannot see the status.
                return body;
            }
        }

        private static string ReadBody(WebResponse response)
        {
            // Disposing the reader also closes the response stream.
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        private static HttpContent Write<TBody>(TBody body, Framework.ContentType contentType)
        {
            // Only ContentType.xml selects XML, written without a declaration; every other member
            // is sent as JSON with null properties omitted.
            string text = contentType == Framework.ContentType.xml ? SerializationHelper.XmlSerialize(body) : SerializationHelper.JsonSerialize(body);
            // StringContent labels the body with a charset of utf-8, matching the UTF8 bytes Send
            // writes.
            return new StringContent(text, Encoding.UTF8, MimeType(contentType));
        }

        private static T Read<T>(string body, Framework.ContentType contentType)
        {
            if (string.IsNullOrWhiteSpace(body))
                return default(T);
            // XML replies skip the string shortcut below and always go through XmlSerializer.
            if (contentType == Framework.ContentType.xml)
                return SerializationHelper.Deserialize<T>(body);
            var trimmed = body.TrimStart();
            // A string reply that is not a JSON string literal is handed back as it came.
            if (typeof(T) == typeof(string) && !trimmed.StartsWith("\""))
                return (T)(object)body;
            return SerializationHelper.JsonDeserialize<T>(body);
        }
    }

    public static class MultipartFormDataContentExtensions
    {
        /// <summary>
        /// Adds a file part whose Content-Disposition also carries each public property of meta
        /// as a parameter (the receiving API reads them as the upload's settings).
        /// </summary>
        public static void Add(this MultipartFormDataContent content, HttpContent part, string name, string fileName, object meta)
        {
            // Adding with a fileName gives part its ContentDisposition, which the loop below
            // needs; before this call it would be null.
            content.Add(part, name, fileName);
            if (meta == null)
                return;
            // Each public property becomes a quoted parameter: new { Folder = "in", Overwrite =
            // true } yields Folder="in"; Overwrite="True", and a null value gives "".
            foreach (var property in meta.GetType().GetProperties())
            {
                var value = property.GetValue(meta, null);
                part.Headers.ContentDisposition.Parameters.Add(new NameValueHeaderValue(property.Name, "\"" + (value == null ? string.Empty : value.ToString()) + "\""));
            }
        }
    }
}
