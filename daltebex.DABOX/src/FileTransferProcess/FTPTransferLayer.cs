using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;


namespace daltebex.DABOX.FileTransferProcess
{
    internal class FTPTransferLayer : TransferLayer
    {
        /// <summary>
        /// Holds the most recent request; each operation replaces it, so it only describes the call
        /// in progress.
        /// </summary>
        private FtpWebRequest request;
        private FtpWebResponse response;
        /// <summary>
        /// Passive mode is the default, and it is copied onto each new request's UsePassive.
        /// </summary>
        private bool shouldUsePassiveMode = true;

        /// <summary>
        /// Assigning a non-null reply logs it through WriteLog at once; assigning null logs
        /// nothing.
        /// </summary>
        public FtpWebResponse Response
        {
            get => response;
            set
            {
                response = value;
                if (response != null)
                {
                    WriteLog();
                }
            }
        }

        /// <summary>
        /// Logs each of the welcome, status, banner and exit texts only when it still has content
        /// after trimming, then always logs the numeric status code.
        /// </summary>
        private void WriteLog()
        {
            if (Response.WelcomeMessage != null && !string.IsNullOrEmpty(Response.WelcomeMessage.Trim()))
                NLogger.Info($"Welcome Message: {Response.WelcomeMessage.Trim()}");

            if (Response.StatusDescription != null && !string.IsNullOrEmpty(Response.StatusDescription.Trim()))
                NLogger.Info($"Status Description: {Response.StatusDescription.Trim()}");

            if (Response.BannerMessage != null && !string.IsNullOrEmpty(Response.BannerMessage.Trim()))
                NLogger.Info($"Banner Message: {Response.BannerMessage.Trim()}");

            if (Response.ExitMessage != null && !string.IsNullOrEmpty(Response.ExitMessage.Trim()))
                NLogger.Info($"Exit Message: {Response.ExitMessage.Trim()}");

            NLogger.Info($"Status Code: {Response.StatusCode}");
        }

        public bool ShouldUsePassiveMode
        {
            get => shouldUsePassiveMode;
            set => shouldUsePassiveMode = value;
        }

        internal override void DeleteRemoteFile(string filename)
        {
            string targetUrl = RequestUri(filename);

            request = (FtpWebRequest)WebRequest.Create(targetUrl);
            request.UsePassive = shouldUsePassiveMode;
            request.Method = WebRequestMethods.Ftp.DeleteFile;
            if (enableSsl)
            {
              request.EnableSsl = enableSsl;
            }

            SetCredentialsAndProxy(request);

            // Cleared before sending so that, if GetResponse throws, the finally block sees null
            // instead of closing a reply left from an earlier operation.
            Response = null;

            try
            {
                Response = (FtpWebResponse)request.GetResponse();
            }
            finally
            {
                if (Response != null)
                {
                    Response.Close();
                }
            }
        }

        internal override List<string> ListDirectory()
        {
            // Lists the base directory URL itself rather than a file URL.
            string targetUrl = directoryPath;
            // Stays null if the server gives no response stream; otherwise an empty or filled list
            // is returned.
            List<string> result = null;

            request = (FtpWebRequest)WebRequest.Create(targetUrl);
            request.UsePassive = shouldUsePassiveMode;
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            if (enableSsl)
            {
              request.EnableSsl = enableSsl;
            }

            SetCredentialsAndProxy(request);

            Response = null;

            Stream responseStream = null;
            StreamReader читатель = null;
            try
            {
                Response = (FtpWebResponse)request.GetResponse();

                responseStream = Response.GetResponseStream();

                if (responseStream != null)
                {
                    читатель = new StreamReader(responseStream);
                    result = new List<string>();

                    string имя;

                    // Reads one name per line until ReadLine returns null at the end of the
                    // stream.
                    do
                    {
                        имя = читатель.ReadLine();

                        if (имя != null)
                        {
                            // Drops any directory part the server puts before the name, so
                            // 'in/a.csv' becomes 'a.csv'.
                            имя = Path.GetFileName(имя);

                            if (IsCorrectFileName(имя))
                            {
                                result.Add(имя);
                            }
                        }

                    } while (имя != null);
                }
            }
            finally
            {
                // Closes the reader, the stream and the reply in that order, each only if it was
                // created before any failure.
                if (читатель != null)
                {
                    читатель.Close();
                }

                if (responseStream != null)
                {
                    responseStream.Close();
                }

                if (Response != null)
                {
                    Response.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Accepts names that start with a letter, digit or underscore and continue with only those
        /// characters or dots: 'report_1.csv' passes, while '.hidden', 'a-b.txt' and names with
        /// spaces are left out of the listing.
        /// </summary>
        private bool IsCorrectFileName(string filename)
        {
            var regex = new Regex(@"^\w[\w\.]*$", RegexOptions.IgnoreCase);

            return regex.IsMatch(filename);
        }

        internal override long GetServerFileSize(string filename)
        {
            string targetUrl = RequestUri(filename);

            request = (FtpWebRequest)WebRequest.Create(targetUrl);
            request.UsePassive = shouldUsePassiveMode;
            request.Method = WebRequestMethods.Ftp.GetFileSize;
            if (enableSsl)
            {
              request.EnableSsl = enableSsl;
            }

            SetCredentialsAndProxy(request);

            Response = null;

            try
            {
                Response = (FtpWebResponse)request.GetResponse();
                // SIZE replies carry the byte count in ContentLength; it is read before the
                // finally block closes the reply.
                return Response.ContentLength;
            }
            finally
            {
                if (Response != null)
                {
                    Response.Close();
                }
            }
        }

        internal override void SetDirectoryPath()
        {
            char[] del = { '/' };

            // Strips leading and trailing slashes, so '/host/' becomes 'host'.
            serverName = serverName.TrimEnd(del).TrimStart(del);

            // A server name that already carries the scheme, in any letter case, is kept as the
            // base.
            if (serverName.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
            {
                directoryPath = serverName;
            }
            else
            {
                directoryPath = "ftp://";
                directoryPath = directoryPath + serverName;
            }
            // Port 0 leaves the port out of the URL, so the scheme default applies.
            if (port != 0)
            {
                directoryPath = directoryPath + ":" + port.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (!string.IsNullOrEmpty(HostSubdirectory))
            {
                HostSubdirectory = HostSubdirectory.TrimEnd(del);
                directoryPath = directoryPath + "/%2f" + HostSubdirectory;
            }
        }

        internal override void DownloadFile(string filename, string targetFilePath)
        {
            string targetUrl = RequestUri(filename);

            request = (FtpWebRequest)WebRequest.Create(targetUrl);
            request.UsePassive = shouldUsePassiveMode;
            // Binary mode keeps the file bytes unchanged in transit.
            request.UseBinary = true;
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            if (enableSsl)
            {
              request.EnableSsl = enableSsl;
            }

            SetCredentialsAndProxy(request);

            Response = null;

            Stream responseStream = null;

            try
            {
                Response = (FtpWebResponse)request.GetResponse();

                responseStream = Response.GetResponseStream();

                // Copies the reply body into a newly created local file, replacing any existing
                // one and raising progress events per chunk.
                WriteStreamToFile(targetFilePath, responseStream);
            }
            finally
            {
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
            char[] nullable = new char[] { '/' };
            string targetUrl = directoryPath + "/" + serverFileName.TrimStart(nullable);

            request = (FtpWebRequest)WebRequest.Create(targetUrl);
            request.UsePassive = shouldUsePassiveMode;
            request.UseBinary = true;
            request.Method = WebRequestMethods.Ftp.UploadFile;
            if (enableSsl)
            {
              request.EnableSsl = enableSsl;
            }

            SetCredentialsAndProxy(request);

            Stream requestStream = null;

            Response = null;

            try
            {
                requestStream = request.GetRequestStream();

                WriteFileToStream(localFilePath, requestStream);

                // The upload only completes once the request stream is closed, so this must come
                // before GetResponse reads the server's reply.
                requestStream.Close();

                Response = (FtpWebResponse)request.GetResponse();

                // An empty string is returned on success; failures surface as exceptions from the
                // request.
                return "";
            }
            finally
            {
                if (requestStream != null)
                {
                    requestStream.Close();
                }

                if (Response != null)
                {
                    Response.Close();
                }
            }
        }

        internal override void RenameFile(string oldServerFileName, string newServerFileName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Joins the base URL and a file name with one slash; leading slashes on the name are
        /// removed so the result never holds '//' at the join.
        /// </summary>
        private string RequestUri(string filename)
        {
            char[] delimiter = { '/' };

            return directoryPath + "/" + filename.TrimStart(delimiter);
        }
    }
}
