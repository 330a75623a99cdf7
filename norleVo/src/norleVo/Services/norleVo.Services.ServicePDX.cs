/*
 * Talks to the PDX web API with basic authentication to upload manifest files as multipart posts,
 * download manifests and outbound files into a folder, list either kind page by page, and fetch
 * outbound files as one zip. Run takes a lock, stores the request section in a field, builds or
 * clears the proxy, then switches on the method name to one handler. Each handler reads its input
 * from that field and writes its response back into it, so handlers must run only inside Run. Any
 * exception ends up as a message on the root rather than escaping to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using wbXMLRequest;
using daltebex.CommonX.Structures;
using daltebex.Helpers.Misc;
using static daltebex.QUABEVIK.Helpers;

namespace norleVo.Services
{
    class ServicePDX
    {
        /// <summary>
        /// Serializes Run, because the current request section and proxy live in instance fields
        /// shared by every handler.
        /// </summary>
        private object _threadLocker = new object();


        /// <summary>
        /// Rebuilt on every Run; null means requests go out without a proxy.
        /// </summary>
        private WebProxy _proxy;
        /// <summary>
        /// Request section of the call in progress; handlers read their inputs from it and store
        /// their responses on it.
        /// </summary>
        private wbNPS.wbPDXLocalType aPDXType;

        /// <summary>
        /// Base URL read from settings with a fallback; every request template below puts it in
        /// slot {0}.
        /// </summary>
        private static readonly string apiProd = MiscSettings.Get("PDXApi", "https://pdx.usps.com/api");

        private const string upManFileRequest = "{0}/manifests";
        private const string downloadManifestRequest = "{0}/manifests/{1}";
        private const string downloadOutboundFileRequest = "{0}/outbound-files/{1}";
        /// <summary>
        /// The from-date is formatted as two-digit month, two-digit day and four-digit year,
        /// separated by dashes.
        /// </summary>
        private const string downloadOutboundZip = "{0}/mids/{1}/outbound-files.zip?environment={2}&fromDate={3:MM-dd-yyyy}";
        private const string viewManFilesRequest = "{0}/manifests?pageNumber={1}&pageSize={2}";
        private const string getListOutboundFiles = "{0}/mids/{1}/outbound-files?environment={2}&pageNumber={3}&pageSize={4}";

        /// <summary>
        /// Error marker: a body that begins with these line breaks and a tab is treated as a failed
        /// reply rather than data.
        /// </summary>
        private const string badResponse = "\r\n\r\n\r\n\r\n\t";
        /// <summary>
        /// Thrown by the listing handlers when a reply starts with the error marker.
        /// </summary>
        private const string exText = "Unexpected PDX response. Please check your request parameters.";


        public wbNPS Run(wbNPS aRoot)
        {
            // Held for the whole call so another thread cannot swap aPDXType or _proxy while a
            // handler is running.
            lock (_threadLocker)
            {
                aPDXType = aRoot.wbPDX;

                try
                {
                    var proxyCredentials = new ProxyCredentials(aRoot);
                    var proxySettings = new WebProxySettings(proxyCredentials.ConnectViaProxy, proxyCredentials.Host, proxyCredentials.Port, proxyCredentials.User, proxyCredentials.Password, proxyCredentials.ProxyType, proxyCredentials.DoNotCache, proxyCredentials.KeepAlive, proxyCredentials.Secure);

                    if (proxySettings.ConnectViaProxy)
                    {
                        // A port that is not a number makes int.Parse throw, which the catch below
                        // turns into the root's exception message.
                        _proxy = new WebProxy(proxySettings.Host, int.Parse(proxySettings.Port));
                        _proxy.Credentials = new NetworkCredential(proxySettings.User, proxySettings.Password);
                    }
                    else
                    {
                        // Cleared so a proxy built for an earlier call is not reused.
                        _proxy = null;
                    }

                    // This setting is process-wide, so it also limits every other request the
                    // process makes to TLS 1.2.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    // Names match exactly and case-sensitively; an unknown name runs no handler,
                    // sets no response and raises no error.
                    switch (aPDXType.MethodRequested)
                    {
                        case "UploadManifest":
                            {
                                DoUploadManifest();
                            } break;

                        // Both names share one handler, which picks its URL template from the
                        // method name.
                        case "DownloadManifest":
                        case "DownloadOutboundFile":
                            {
                                DoDownloadFiles();
                            }
                            break;

                        case "ViewManifestFiles":
                            {
                                DoViewManifestFiles();
                            } break;

                        case "ViewOutboundFiles":
                            {
                                DoViewOutboundFiles();
                            } break;

                        case "BulkDownloadOutboundFiles":
                            {
                                DoBulkDownloadOutboundFiles();
                            } break;
                    }


                }
                catch (Exception ex)
                {
                    // The error is reported on the root; responses that handlers already filled in
                    // stay on it.
                    aRoot.Exception = StringHelpers.GetExceptionMessage(ex);
                    return aRoot;
                }
            }

            return aRoot;
        }

        /// <summary>
        /// Builds a Basic header from "user:password" in Base64, e.g. user "a" and password "b"
        /// give "a:b" and then "YTpi". The bytes come from the machine's default encoding, so
        /// non-ASCII characters depend on it.
        /// </summary>
        private void SetCredentials(WebRequest r)
        {
            string authInfo = aPDXType.USPSUserName + ":" + aPDXType.USPSPassword;
            authInfo = Convert.ToBase64String(Encoding.Default.GetBytes(authInfo));

            r.Headers["Authorization"] = "Basic " + authInfo;
        }

        #region Helper Classes

        /// <summary>
        /// JSON shape shared by both listing replies: the manifest list fills manifests and the
        /// outbound list fills outboundFiles.
        /// </summary>
        private class ViewManFilesJSon
        {
            public class Man
            {
                public string id { get; set; }
                public string environment { get; set; }
                public string filename { get; set; }
                public string createdTime { get; set; }
                public string sentTime { get; set; }
            }

            public List<Man> manifests { get; set; }
            public List<Man> outboundFiles { get; set; }
            public string totalResults { get; set; }
            public string pageSize { get; set; }
            public string pageNumber { get; set; }

            /// <summary>
            /// Copies each manifest entry field by field into the response type; the manifests list
            /// must be present in the JSON, since foreach over a null list throws.
            /// </summary>
            internal wbNPS.wbPDXLocalType.ViewManifestFilesResponseLocalType.manifestsLocalType GetManifests()
            {
                wbNPS.wbPDXLocalType.ViewManifestFilesResponseLocalType.manifestsLocalType final = new wbNPS.wbPDXLocalType.ViewManifestFilesResponseLocalType.manifestsLocalType();

                foreach (var m in manifests)
                {
                    var newMan = new wbNPS.wbPDXLocalType.ViewManifestFilesResponseLocalType.manifestsLocalType.manifestLocalType();

                    newMan.environment = m.environment;
                    newMan.createdTime = m.createdTime;
                    newMan.filename = m.filename;
                    newMan.id = m.id;
                    newMan.sentTime = m.sentTime;
                    final.manifest.Add(newMan);
                }

                return final;
            }

            /// <summary>
            /// Same copy as GetManifests, but over the outboundFiles list, which must likewise be
            /// present in the JSON.
            /// </summary>
            internal wbNPS.wbPDXLocalType.ViewOutboundFilesResponseLocalType.outboundFilesLocalType GetOutboundFiles()
            {
                wbNPS.wbPDXLocalType.ViewOutboundFilesResponseLocalType.outboundFilesLocalType final = new wbNPS.wbPDXLocalType.ViewOutboundFilesResponseLocalType.outboundFilesLocalType();

                foreach (var m in outboundFiles)
                {
                    var newOut = new wbNPS.wbPDXLocalType.ViewOutboundFilesResponseLocalType.outboundFilesLocalType.fileLocalType();

                    newOut.environment = m.environment;
                    newOut.createdTime = m.createdTime;
                    newOut.filename = m.filename;
                    newOut.id = m.id;
                    newOut.sentTime = m.sentTime;
                    final.file.Add(newOut);
                }

                return final;
            }
        }

        #endregion


        #region Request Handlers


        /// <summary>
        /// Sends one POST per requested file name and appends each parsed result in the same order;
        /// an error partway stops the loop, leaving the results gathered so far.
        /// </summary>
        private void DoUploadManifest()
        {
            aPDXType.UploadManifestResponse = new wbNPS.wbPDXLocalType.UploadManifestResponseLocalType();

            foreach (var s in aPDXType.UploadManifestRequest.Filename)
            {
                PostData pData = new PostData();

                pData.Params.Add(new PostDataParam("environment", aPDXType.Environment, PostDataParamType.Field));
                // The file part is labelled with the bare file name, while the full path is kept
                // on the PostData itself.
                pData.Params.Add(new PostDataParam("multipartFile", null, Path.GetFileName(s), PostDataParamType.File));
                pData.Filename = s;

                WebRequest request = WebRequest.Create(String.Format(upManFileRequest, apiProd));
                request.Method = "POST";

                SetCredentials(request);

                // The boundary in this header must be the same one used to build the body below.
                request.ContentType = string.Format("multipart/form-data; boundary={0}", PostData.Boundary);

                byte[] body = pData.GetMultipartFormData();
                // ContentLength is set to the exact body size before the request stream is opened
                // and written.
                request.ContentLength = body.Length;
                request.Proxy = _proxy;

                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(body, 0, body.Length);
                }

                // A non-success HTTP status makes GetResponse throw, which ends the loop and is
                // reported through Run.
                var response = request.GetResponse() as HttpWebResponse;
                using (StreamReader stream = new StreamReader(response.GetResponseStream()))
                {
                    var json = stream.ReadToEnd();
                    JavaScriptSerializer serializer = new JavaScriptSerializer();

                    // Each upload's JSON reply becomes one result entry.
                    var responseObj = serializer.Deserialize<wbNPS.wbPDXLocalType.UploadManifestResponseLocalType.UploadResultLocalType>(json);
                    aPDXType.UploadManifestResponse.UploadResult.Add(responseObj);
                }
            }
        }

        /// <summary>
        /// For each file spec, fetches the file by its ID and streams it into the target folder,
        /// recording the path under successes or failures. A reply that starts with the error
        /// marker is deleted and counted as failed without stopping the loop.
        /// </summary>
        private void DoDownloadFiles()
        {
            // Only the exact name DownloadManifest uses the manifest URL; anything else reaching
            // here uses the outbound-file URL.
            var request = aPDXType.MethodRequested == "DownloadManifest" ? downloadManifestRequest : downloadOutboundFileRequest;

            aPDXType.DownloadFilesResponse = new wbNPS.wbPDXLocalType.DownloadFilesResponseLocalType();
            aPDXType.DownloadFilesResponse.SuccessfulDownloads = new wbNPS.wbPDXLocalType.DownloadFilesResponseLocalType.SuccessfulDownloadsLocalType();
            aPDXType.DownloadFilesResponse.FailedDownloads = new wbNPS.wbPDXLocalType.DownloadFilesResponseLocalType.FailedDownloadsLocalType();

            foreach (var file in aPDXType.DownloadFilesRequest.FileSpec)
            {
                WebRequest requestObj = WebRequest.Create(String.Format(request, apiProd, file.ID));
                SetCredentials(requestObj);
                requestObj.Proxy = _proxy;
                // GetFileName strips any directories so the file lands directly in the target
                // folder; FileMode.Create below overwrites an existing file of that name.
                var targetFileName = Path.Combine(aPDXType.DownloadFilesRequest.TargetFolder, Path.GetFileName(file.Filename));

                bool fileGood = true;

                using (Stream responseStream = (requestObj.GetResponse() as HttpWebResponse).GetResponseStream())
                {
                    FileStream targetFileStream = new FileStream(targetFileName, FileMode.Create, FileAccess.ReadWrite);
                    var bytesRead = 0;
                    var bytes = new byte[4096];

                    do
                    {
                        bytesRead = responseStream.Read(bytes, 0, bytes.Length);

                        // Checked only while nothing has been written, i.e. on the first chunk, by
                        // decoding its first nine bytes. An empty reply reads 0 bytes into a
                        // zeroed buffer, fails the match, writes nothing and is kept as an empty,
                        // successful file.
                        if ((targetFileStream.Position == 0) && (Encoding.UTF8.GetString(bytes, 0, badResponse.Length) == badResponse))
                        { //USPS returned bad response in a file, delete it
                            targetFileStream.Close();
                            File.Delete(targetFileName);
                            fileGood = false;
                            break;
                        }
                        // The final pass, where Read returns 0, writes zero bytes, so it is
                        // harmless.
                        targetFileStream.Write(bytes, 0, bytesRead);

                    } while (bytesRead != 0);

                    targetFileStream.Close();
                }

                // The path is recorded even for failures, although that file has already been
                // deleted.
                if (fileGood)
                {
                    aPDXType.DownloadFilesResponse.SuccessfulDownloads.FileName.Add(targetFileName);
                }
                else
                {
                    aPDXType.DownloadFilesResponse.FailedDownloads.FileName.Add(targetFileName);
                }
            }
        }

        /// <summary>
        /// Fetches one page of the manifest list, passing page number and size through unchecked,
        /// and replaces the response with the parsed page.
        /// </summary>
        private void DoViewManifestFiles()
        {
            WebRequest request = WebRequest.Create(String.Format(viewManFilesRequest, apiProd, aPDXType.ViewManifestFilesRequest.PageNumber, aPDXType.ViewManifestFilesRequest.PageSize));
            SetCredentials(request);

            request.Proxy = _proxy;

            using (StreamReader stream = new StreamReader((request.GetResponse() as HttpWebResponse).GetResponseStream()))
            {
                var json = stream.ReadToEnd();
                // The whole body is read first, so the marker check sees the start of the reply
                // regardless of chunking.
                if (json.StartsWith(badResponse))
                {
                    throw new Exception(exText);
                }

                JavaScriptSerializer serializer = new JavaScriptSerializer();

                var responseObj = serializer.Deserialize<ViewManFilesJSon>(json);

                aPDXType.ViewManifestFilesResponse = new wbNPS.wbPDXLocalType.ViewManifestFilesResponseLocalType();
                aPDXType.ViewManifestFilesResponse.totalResults = responseObj.totalResults;
                aPDXType.ViewManifestFilesResponse.pageSize = responseObj.pageSize;
                aPDXType.ViewManifestFilesResponse.pageNumber = responseObj.pageNumber;
                aPDXType.ViewManifestFilesResponse.manifests = responseObj.GetManifests();
            }
        }

        /// <summary>
        /// Same flow as DoViewManifestFiles, but the URL also carries the MID and environment and
        /// the outbound list is copied instead.
        /// </summary>
        private void DoViewOutboundFiles()
        {
            WebRequest request = WebRequest.Create(String.Format(getListOutboundFiles, apiProd, aPDXType.ViewOutboundFilesRequest.MID, aPDXType.Environment, aPDXType.ViewOutboundFilesRequest.PageNumber, aPDXType.ViewOutboundFilesRequest.PageSize));
            SetCredentials(request);

            request.Proxy = _proxy;

            using (StreamReader stream = new StreamReader((request.GetResponse() as HttpWebResponse).GetResponseStream()))
            {
                var json = stream.ReadToEnd();
                if (json.StartsWith(badResponse))
                {
                    throw new Exception(exText);
                }

                JavaScriptSerializer serializer = new JavaScriptSerializer();

                var responseObj = serializer.Deserialize<ViewManFilesJSon>(json);

                aPDXType.ViewOutboundFilesResponse = new wbNPS.wbPDXLocalType.ViewOutboundFilesResponseLocalType();
                aPDXType.ViewOutboundFilesResponse.totalResults = responseObj.totalResults;
                aPDXType.ViewOutboundFilesResponse.pageSize = responseObj.pageSize;
                aPDXType.ViewOutboundFilesResponse.pageNumber = responseObj.pageNumber;
                aPDXType.ViewOutboundFilesResponse.outboundFiles = responseObj.GetOutboundFiles();
            }
        }

        /// <summary>
        /// Downloads all outbound files for a MID since a date as a single zip. Unlike
        /// DoDownloadFiles, a marked reply throws, so Run reports the error and no successful path
        /// is recorded.
        /// </summary>
        private void DoBulkDownloadOutboundFiles()
        {
            const string request = downloadOutboundZip;

            // FailedDownloads is never set here; SuccessfulDownloads is filled only after the
            // whole zip is written.
            aPDXType.DownloadFilesResponse = new wbNPS.wbPDXLocalType.DownloadFilesResponseLocalType();

            WebRequest requestObj = WebRequest.Create(String.Format(request, apiProd, aPDXType.BulkDownloadOutboundFilesRequest.MID, aPDXType.Environment, aPDXType.BulkDownloadOutboundFilesRequest.FromDate));
            SetCredentials(requestObj);
            requestObj.Proxy = _proxy;
            // The zip's name comes from the request's Filename with any directories stripped,
            // inside the target folder.
            var targetFileName = Path.Combine(aPDXType.BulkDownloadOutboundFilesRequest.TargetFolder, Path.GetFileName(aPDXType.BulkDownloadOutboundFilesRequest.Filename));

            using (Stream responseStream = (requestObj.GetResponse() as HttpWebResponse).GetResponseStream())
            {
                FileStream targetFileStream = new FileStream(targetFileName, FileMode.Create, FileAccess.ReadWrite);
                var bytesRead = 0;
                var bytes = new byte[4096];

                do
                {
                    bytesRead = responseStream.Read(bytes, 0, bytes.Length);

                    // Same first-chunk marker check as DoDownloadFiles, but here the partial file
                    // is deleted and the call fails.
                    if ((targetFileStream.Position == 0) && (Encoding.UTF8.GetString(bytes, 0, badResponse.Length) == badResponse))
                    { //USPS returned bad response in a file, delete it
                        targetFileStream.Close();
                        File.Delete(targetFileName);
                        throw new Exception("PDX service could not return a zip file.");
                    }
                    targetFileStream.Write(bytes, 0, bytesRead);

                } while (bytesRead != 0);

                targetFileStream.Close();
            }

            aPDXType.DownloadFilesResponse.SuccessfulDownloads = new wbNPS.wbPDXLocalType.DownloadFilesResponseLocalType.SuccessfulDownloadsLocalType();
            aPDXType.DownloadFilesResponse.SuccessfulDownloads.FileName.Add(targetFileName);
        }

        #endregion

    }
}
