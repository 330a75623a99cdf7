/*
 * Moves files over HTTP for the transfer layer: SetDirectoryPath builds a base URL from the server
 * name, port and subdirectory, which the other methods then rely on. DownloadFile fetches a file
 * with GET and writes it to disk. UploadFile posts a local file as multipart/form-data and returns
 * the server's reply text. GetServerFileSize sends HEAD and reads the reported length. Each
 * request assigns the Response property, and its setter logs the status details of every non-null
 * response.
 */
using System;
using System.IO;
using System.Net;
using System.Globalization;

namespace daltebex.DABOX.FileTransferProcess
{
    internal class HTTPTransferLayer : TransferLayer
    {
        /// <summary>
        /// Shared by DownloadFile and UploadFile; GetServerFileSize declares a local variable of
        /// the same name that hides it.
        /// </summary>
        HttpWebRequest request;

        HttpWebResponse response;

        public HTTPTransferLayer()
        {
            // ServicePointManager.SecurityProtocol is static, so creating any instance sets TLS
            // 1.2 for every later connection in the process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        public HttpWebResponse Response 
        {
            get => response;
            // Logging runs only for a non-null value, so the null assigned before each request
            // clears the previous response without writing a log entry.
            set
            {
                response = value;
                if (response != null)
                {
                    WriteLog();
                }
            }
        }

        private void WriteLog()
        {
            // Status description and method are logged only when non-blank, while the server and
            // content type are always trimmed and logged.
            if (Response.StatusDescription != null && !string.IsNullOrEmpty(Response.StatusDescription.Trim()))
                NLogger.Info($"Status Description: {Response.StatusDescription.Trim()}");

            NLogger.Info($"Server: {Response.Server.Trim()}");

            if (Response.Method != null && !string.IsNullOrEmpty(Response.Method.Trim()))
                NLogger.Info($"Method: {Response.Method.Trim()}");

            NLogger.Info($"Content Type: {Response.ContentType.Trim()}");
            NLogger.Info($"Status Code: {Response.StatusCode}");
        }

        internal override void DeleteRemoteFile(string filename)
        {

        }

        internal override void DownloadFile(string filename, string targetFilePath)
        {
            string targetUrl = RequestUri(filename);

            request = (HttpWebRequest)WebRequest.Create(targetUrl);
            request.Method = WebRequestMethods.Http.Get;

            SetCredentialsAndProxy(request);

            // Clearing the response first means that if GetResponse throws, the finally block does
            // not close a response left over from an earlier call.
            Response = null;
            Stream responseStream = null;

            try
            {
                Response = (HttpWebResponse)request.GetResponse();

                responseStream = Response.GetResponseStream();

                WriteStreamToFile(targetFilePath, responseStream);
            }
            finally
            {
                // The body stream is closed before the response that owns it.
                if (responseStream != null)
                {
                    responseStream.Close();
                }

                if (Response != null)
                {
                    Response.Close();
                }
            }
        }

        internal override string UploadFile(string localFilePath, string serverFileName)
        {
            // The post goes to the base URL itself, so the server-side name reaches the server
            // only through the filename in Content-Disposition.
            string targetUrl = directoryPath;

            request = (HttpWebRequest)WebRequest.Create(targetUrl);
            request.Method = WebRequestMethods.Http.Post;
            request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/vnd.ms-powerpoint,application/vnd.ms-excel, application/msword, */*";
            request.Referer = referer;

            // A fresh GUID serves as the part boundary for each upload.
            Guid boundary = Guid.NewGuid();
            request.ContentType = "multipart/form-data; boundary=" + boundary.ToString();
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE.5.5; Windows.NT.5.0 T312461)";
            request.Headers.Add("Accept-Language", "en-us");

            SetCredentialsAndProxy(request);

            request.AllowAutoRedirect = false;
            request.KeepAlive = false;

            // The body is laid out as boundary line, part headers and a blank line, then the raw
            // file bytes, then the closing boundary ending in "--".
            var preamble = new System.Text.StringBuilder();
            preamble.AppendLine("--" + boundary.ToString());
            preamble.AppendLine("Content-Disposition: form-data; name=\"" + formParameterName + "\"; filename=\"" + serverFileName + "\"");
            preamble.AppendLine("Content-Type: application/octet-stream");
            preamble.AppendLine();

            byte[] preambleBytes = System.Text.Encoding.UTF8.GetBytes(preamble.ToString());

            byte[] postBytes = System.Text.Encoding.ASCII.GetBytes($"{Environment.NewLine}--{boundary}--{Environment.NewLine}");

            // The length must match the bytes actually written: with a two-character newline the
            // trailer is 2+2+36+2+2 = 44 bytes, so a 150-byte preamble and a 1000-byte file give
            // 1194.
            request.ContentLength = preambleBytes.Length + new FileInfo(localFilePath).Length + postBytes.Length;

            Stream requestStream = null;

            Response = null;

            try
            {
                requestStream = request.GetRequestStream();

                requestStream.Write(preambleBytes, 0, preambleBytes.Length);

                WriteFileToStream(localFilePath, requestStream);

                requestStream.Write(postBytes, 0, postBytes.Length);

                requestStream.Flush();
                // The request body must be complete and closed before GetResponse sends it.
                requestStream.Close();

                Response = (HttpWebResponse)request.GetResponse();

                Stream stream = Response.GetResponseStream();
                // Stays null when the response has no stream; otherwise the whole reply body is
                // returned as text.
                string результат = null;
                if (stream != null)
                    результат = new StreamReader(stream).ReadToEnd();

                return результат;
            }
            finally
            {
                if (requestStream != null)
                {
                    requestStream.Flush();
                    requestStream.Close();
                }

                if (Response != null)
                {
                    Response.Close();
                }
            }
        }
        internal override long GetServerFileSize(string filename)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(RequestUri(filename));
            // HEAD returns headers only, and ContentLength is read from them; HttpWebResponse
            // reports -1 when the header is absent.
            request.Method = "HEAD";

            SetCredentialsAndProxy(request);

            Response = (HttpWebResponse)request.GetResponse();
            return Response.ContentLength;
        }

        internal override void SetDirectoryPath()
        {
            char[] del = { '/' };

            // Slashes are stripped from both ends so the parts below can be joined with single
            // slashes.
            serverName = serverName.TrimEnd(del).TrimStart(del);

            if (serverName.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || serverName.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                directoryPath = serverName;
            }
            else
            {
                directoryPath = "http://";
                directoryPath = directoryPath + serverName;
            }
            // Port 0 adds no port, so the scheme's default applies; port 8080 appends ":8080".
            if (port != 0)
            {
                directoryPath = directoryPath + ":" + port.ToString(CultureInfo.InvariantCulture);
            }
            if (!string.IsNullOrEmpty(HostSubdirectory))
            {
                // HostSubdirectory itself is rewritten without trailing slashes before it is
                // appended.
                HostSubdirectory = HostSubdirectory.TrimEnd(del);
                directoryPath = directoryPath + "/" + HostSubdirectory;
            }

        }

        internal override void RenameFile(string oldServerFileName, string newServerFileName)
        {
            throw new NotImplementedException();
        }

        private string RequestUri(string filename)
        {
            char[] delimiter = { '/' };

            // Leading slashes on the file name are trimmed so that exactly one slash joins it to
            // the base, e.g. "/a.txt" becomes base + "/a.txt".
            return directoryPath + "/" + filename.TrimStart(delimiter);
        }
    }
}
