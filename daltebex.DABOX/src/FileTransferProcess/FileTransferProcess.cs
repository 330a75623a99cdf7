/*
 * Runs one file transfer request described by an XML document and answers with an XML result.
 * DoRequest, or DoWork when it runs on a BackgroundWorker, first has ParseXML pick a TransferLayer
 * from the server address, configure it and fill the file list. TransferFiles then lists or
 * measures the files and moves each one through the layer, with optional local backup, remote
 * rename, remote delete and local delete, recording a wbFileTransferState per file. CreateResponse
 * turns those records and the overall status into the reply, while progress and cancellation go
 * through the stored worker and the layer's progress event. The lists are only ever added to, so
 * results of an earlier request on the same instance stay in them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using daltebex.CommonX.Structures;
using daltebex.Helpers.Misc;
using NLog;

using NLog.Targets;

namespace daltebex.DABOX.FileTransferProcess
{
    public class FileTransferProcess
    {

        /// <summary>
        /// Chosen and configured in ParseXML from the server address or the transferProtocol
        /// attribute; every later step of the transfer goes through it.
        /// </summary>
        private TransferLayer transferLayer;
        private bool deleteOriginal;
        private XmlNode logFolderFullPathNode;
        private XmlNode logFileNameNode;
        private ProgressWindowStateEnum progressWindowState;
        private bool deleteRemoteFile;
        /// <summary>
        /// Sum of the sizes found by CalcFilesSize and the denominator of the percentage in
        /// SetProgress; it stays 0 when no size could be read.
        /// </summary>
        private long totalFilesSize;
        /// <summary>
        /// Bytes of files that finished successfully, for uploads as well as downloads; the
        /// response reports it as totalBytesTransfered.
        /// </summary>
        private long downloadedFilesSize;
        private int transferedFilesCount;
        private bool _connectionTestOnly;
        private TransferDirectionEnum transferDirection;
        private TransferStatus transferStatus;
        /// <summary>
        /// Set only by DoWork; while it is null, SetProgress reports nothing and CancellationCheck
        /// never throws.
        /// </summary>
        private BackgroundWorker worker;
        private DoWorkEventArgs doWorkEventArgs;
        /// <summary>
        /// The file the loop in TransferFiles is working on; every progress report reads its name
        /// and size.
        /// </summary>
        private wbFileInfo currentFileInfo;

        #region ParamsFromXml

        private string localPath = String.Empty;
        private string backupPath = String.Empty;
        private string fileMask = String.Empty;
        /// <summary>
        /// Extension with no surrounding dots; when it is non-empty, remote files are renamed with
        /// it around each transfer.
        /// </summary>
        private string veltaVexRenameExt = String.Empty;
        private string logFolder = String.Empty;
        private string logFileName = String.Empty;
        /// <summary>
        /// Full path of the log file, built at the end of ParseXML and echoed in the response as
        /// LogFilePath.
        /// </summary>
        private string logFilePath = String.Empty;
        private bool passiveMode = true;

        #endregion

        /// <summary>
        /// Filled either from the Files element or from the file mask; wbFileInfo.size is set later
        /// by CalcFilesSize.
        /// </summary>
        private readonly List<wbFileInfo> fileList = new List<wbFileInfo>();
        /// <summary>
        /// One entry per file that reached the end of the loop body, in transfer order;
        /// CreateResponse writes them out.
        /// </summary>
        private readonly List<wbFileTransferState> fileTransferedList = new List<wbFileTransferState>();

        internal static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Tries a comma as decimal separator first and a dot only when that fails. If both
        /// attempts fail, TryParse leaves value at 0, so 0 is returned instead of an exception;
        /// ParseXML uses this for the port attribute.
        /// </summary>
        internal static float GetFloatFromString(string str)
        {
            float value;
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberDecimalSeparator = ",";

            if (!float.TryParse(str, NumberStyles.Any, nfi, out value))
            {
                nfi.NumberDecimalSeparator = ".";
                float.TryParse(str, NumberStyles.Any, nfi, out value);
            }

            return value;
        }

        private readonly WebProxy _proxy;

        /// <summary>
        /// A WebProxy is built only when the settings ask for one; otherwise _proxy stays null and
        /// the layer gets no proxy. int.Parse throws FormatException for a non-numeric port, so
        /// construction fails before any request.
        /// </summary>
        public FileTransferProcess(WebProxySettings proxySettings) : this()
        {
            if (proxySettings.ConnectViaProxy)
            {
                _proxy = new WebProxy(proxySettings.Host, int.Parse(proxySettings.Port))
                {
                    Credentials = new NetworkCredential(
                        proxySettings.User,
                        proxySettings.Password)
                };
            }
        }



        public FileTransferProcess()
        {
        }

        #region Assing method

        public string DoRequest(string xmlDoc)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlDoc);

            ParseXML(doc);

            // Only TransferFiles is guarded: exceptions from LoadXml or ParseXML reach the caller
            // instead of becoming an Error response.
            try
            {
                TransferFiles();
            }
            catch (CanceledByUserException)
            {
                // A cancel still yields a normal response carrying the files finished so far and
                // the CanceledByUser status.
                transferStatus = TransferStatus.CanceledByUser;
                SetProgress(TransferState.Canceled);
            }
            catch (Exception exc)
            {
                // Any other failure replaces the whole response with a single Error element
                // holding the exception message, plus the inner message after a comma when there
                // is one.
                doc = new XmlDocument();
                string msg = exc.Message;

                if (exc.InnerException != null)
                {
                    msg += ", " + exc.InnerException.Message;
                }

                doc.LoadXml("<TransferResponse><Error></Error></TransferResponse>");
                doc.DocumentElement["Error"].InnerText = msg;

                return doc.OuterXml;
            }


            return CreateResponse().OuterXml;
        }

        /// <summary>
        /// Handler for BackgroundWorker.DoWork: the request XML arrives as e.Argument and the
        /// response XML goes back as e.Result. Storing the worker first is what turns on progress
        /// reports and cancellation checks for the rest of the run.
        /// </summary>
        public void DoWork(object sender, DoWorkEventArgs e)
        {
            worker = sender as BackgroundWorker;
            doWorkEventArgs = e;
            string xmlDoc = e.Argument as string;
            e.Result = DoRequest(xmlDoc);
        }

        #endregion

        #region Private assis methods

        /// <summary>
        /// Builds a TransferResponse root with status and totalBytesTransfered attributes, a Files
        /// element with one File per recorded result, and a LogFilePath element when a log path is
        /// set. Each File carries its FileName, successful as lowercase true or false, filesize, a
        /// ServerResponse when the response text is not empty, and an Error only for failed files.
        /// </summary>
        private XmlDocument CreateResponse()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<TransferResponse></TransferResponse>");

            XmlElement root = doc.DocumentElement;

            XmlElement filesElement = doc.CreateElement("Files");
            if (root != null)
            {
                root.AppendChild(filesElement);

                root.SetAttribute("status", transferStatus.ToString());
                // Invariant culture keeps the number independent of the machine's locale.
                root.SetAttribute("totalBytesTransfered", downloadedFilesSize.ToString(CultureInfo.InvariantCulture));
            }

            foreach (wbFileTransferState fileResult in fileTransferedList)
            {
                XmlElement fileElement = doc.CreateElement("File");
                filesElement.AppendChild(fileElement);

                XmlElement child = doc.CreateElement("FileName");
                fileElement.AppendChild(child);
                child.InnerText = fileResult.FileName;

                // bool.ToString gives True or False, lowered here to true or false.
                fileElement.SetAttribute("successful", fileResult.Successful.ToString().ToLower());
                fileElement.SetAttribute("filesize", fileResult.Size.ToString(CultureInfo.InvariantCulture));

                if (fileResult.Response != String.Empty)
                {
                    child = doc.CreateElement("ServerResponse");
                    fileElement.AppendChild(child);
                    child.InnerText = fileResult.Response;
                }

                if (!fileResult.Successful)
                {
                    child = doc.CreateElement("Error");
                    fileElement.AppendChild(child);
                    child.InnerText = fileResult.Error;
                }
            }

            // Logfile
            if (!String.IsNullOrEmpty(logFilePath))
            {
                XmlElement logFilePathNode = doc.CreateElement("LogFilePath");
                if (root != null)
                {
                    root.AppendChild(logFilePathNode);
                    logFilePathNode.InnerText = logFilePath;
                }
            }

            return doc;
        }

        /// <summary>
        /// Copies the request root into fields and into the transfer layer. ServerName and
        /// transferDirection are always required, and unless connectionTestOnly is set, LocalPath
        /// plus either FileMask or a Files list is required too; a missing one raises
        /// XMLParseException. Boolean attributes go through bool.Parse, so any value other than
        /// true or false, in any letter case, throws FormatException.
        /// </summary>
        private void ParseXML(XmlDocument xml)
        {
            XmlNode main = xml.DocumentElement;
            XmlAttribute attr = null;

            XmlNode serverNameNode;

            if (main != null)
            {
                serverNameNode = main["ServerName"];
                if (serverNameNode == null)
                {
                    throw new XMLParseException("'ServerName' node not found");
                }
                string serverName = serverNameNode.InnerText.Trim();

                TransferProtocolEnum protocol;
                if (serverName.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase))
                {
                    protocol = TransferProtocolEnum.Ftp;
                }
                else if (serverName.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                {
                    protocol = TransferProtocolEnum.Http;
                }
                else if (serverName.StartsWith("sftp", StringComparison.OrdinalIgnoreCase))
                {
                    protocol = TransferProtocolEnum.Sftp;
                }
                else
                {
                    if (main.Attributes != null)
                    {
                        attr = main.Attributes["transferProtocol"];
                    }
                    if (attr == null)
                    {
                        throw new XMLParseException("Attribute 'transferProtocol' not found");
                    }
                    protocol = (TransferProtocolEnum)Enum.Parse(typeof(TransferProtocolEnum), attr.Value);
                }
                transferLayer = TransferLayer.FabricMethod(protocol);
                transferLayer.Proxy = _proxy;


                if (transferLayer == null)
                {
                    throw new Exception("Unknown transfer protocol");
                }

                // Subscribing here routes every progress event from the layer into SetProgress and
                // CancellationCheck while files move.
                transferLayer.TransferProgress += transferLayer_TransferProgress;
                // The layer gets the full trimmed address, prefix included.
                transferLayer.serverName = serverNameNode.InnerText.Trim();
            }

            if (main != null && main.Attributes != null)
            {
                attr = main.Attributes["transferDirection"];
            }
            if (attr == null)
            {
                throw new XMLParseException("Attribute 'transferDirection' not found");
            }
            transferDirection = (TransferDirectionEnum)Enum.Parse(typeof(TransferDirectionEnum), attr.Value);

            attr = main.Attributes["connectionTestOnly"];
            if (attr != null)
            {
                // True in any letter case turns test mode on; every other value leaves it off.
                _connectionTestOnly = attr.Value.ToLower() == "true";
            }

            attr = main.Attributes["port"];
            if (attr != null)
            {
                // Example: port="2121" parses to 2121.0 and is stored as 2121; an unparsable value
                // becomes 0 through GetFloatFromString.
                transferLayer.port = (short) GetFloatFromString(attr.Value);
            }

            attr = main.Attributes["progressWindowState"];
            if (attr != null)
            {
                progressWindowState = (ProgressWindowStateEnum)Enum.Parse(typeof(ProgressWindowStateEnum), attr.Value);
            }

            attr = main.Attributes["passiveMode"];
            if (attr != null)
            {
                passiveMode = bool.Parse(attr.Value);
                // Only the FTP layer receives passive mode; for other protocols the value is
                // parsed but not passed on.
                var ftpTransferLayer = transferLayer as FTPTransferLayer;
                if (ftpTransferLayer != null)
                    ftpTransferLayer.ShouldUsePassiveMode = passiveMode;
            }

            attr = main.Attributes["enableSsl"];
            if (attr != null)
            {
                transferLayer.enableSsl = bool.Parse(attr.Value);
            }

            attr = main.Attributes["deleteRemoteFiles"];
            if (attr != null)
            {
                deleteRemoteFile = bool.Parse(attr.Value);
            }

            XmlNode userNameNode = main["UserName"];
            if (userNameNode != null)
            {
                transferLayer.login = userNameNode.InnerText.Trim();
            }

            XmlNode passwordNode = main["Password"];
            if (passwordNode != null)
            {
                transferLayer.password = passwordNode.InnerText.Trim();
            }

            // A connection test needs only the address and credentials, so the progress window is
            // hidden and local paths, the file list and the log target are all left unset.
            if (_connectionTestOnly)
            {
                progressWindowState = ProgressWindowStateEnum.Hide;
                return;
            }

            XmlNode hostSubdirNode = main["HostSubdirectory"];
            if (hostSubdirNode != null)
            {
                transferLayer.HostSubdirectory = hostSubdirNode.InnerText.Trim();
            }
            XmlNode localPathNode = main["LocalPath"];
            if (localPathNode == null && !_connectionTestOnly)
            {
                throw new XMLParseException("'LocalPath' node not found");
            }
            if (localPathNode != null)
            {
                localPath = localPathNode.InnerText.Trim();
            }

            XmlNode backupPathNode = main["BackupPath"];
            if (backupPathNode != null)
            {
                backupPath = backupPathNode.InnerText.Trim();
            }

            XmlNode refererNode = main["Referer"];
            if (refererNode != null)
            {
                transferLayer.referer = refererNode.InnerText.Trim();
            }

            XmlNode formParameterNameNode = main["FormParameterName"];
            if (formParameterNameNode != null)
            {
                transferLayer.formParameterName = formParameterNameNode.InnerText.Trim();
            }

            XmlNode deleteOriginalNode = main["DeleteOriginal"];
            if (deleteOriginalNode != null)
            {
                deleteOriginal = bool.Parse(deleteOriginalNode.InnerText.Trim());
            }

            XmlNode veltaVexRenameExtNode = main["VELTAVEXRenameExt"];
            if (veltaVexRenameExtNode != null)
            {
                // Dots are stripped from both ends, so .done and done both store done, and later
                // names gain .done.
                veltaVexRenameExt = veltaVexRenameExtNode.InnerText.Trim().Trim(new char[] { '.' });
            }

            XmlNode fileMaskNode = main["FileMask"];
            if (fileMaskNode != null)
            {
                fileMask = fileMaskNode.InnerText.Trim();
            }

            // A mask takes priority: when FileMask is given, the Files element is not read at all
            // and TransferFiles builds the list later.
            if (fileMask == String.Empty)
            {
                XmlElement filesElement = main["Files"];
                if (filesElement == null)
                {
                    throw new XMLParseException("'Files' node not found");
                }
                // Every child node of Files must contain a FileName element; otherwise parsing
                // stops with XMLParseException.
                foreach (XmlNode fileNode in filesElement.ChildNodes)
                {
                    wbFileInfo info = new wbFileInfo();
                    fileList.Add(info);

                    XmlNode fileNameNode = fileNode["FileName"];
                    if (fileNameNode == null)
                    {
                        throw new XMLParseException("'FileName' node not found");
                    }
                    info.fileName = fileNameNode.InnerText.Trim();

                    XmlNode targetFileNameNode = fileNode["TargetFileName"];
                    if (targetFileNameNode != null)
                    {
                        info.targetFileName = targetFileNameNode.InnerText.Trim();
                    }
                }
            }

            logFolderFullPathNode = main["LogFolderFullPath"];
            if (logFolderFullPathNode != null)
            {
                logFolder = logFolderFullPathNode.InnerText.Trim();
            }
            // Fallback order is the LogFolderFullPath text, then an FTPLogs folder under
            // LocalPath, then a fixed folder under the common application data folder. Example: no
            // log nodes and LocalPath C:\in give C:\in\FTPLogs\FileTransferProcess.log.
            if (String.IsNullOrEmpty(logFolder))
            {
                logFolder = String.IsNullOrEmpty(localPath) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"DalteBex\FTPLogs") : Path.Combine(localPath, @"FTPLogs");
            }

            logFileNameNode = main["LogFileName"];
            if (logFileNameNode != null)
            {
                logFileName = logFileNameNode.InnerText.Trim();
            }
            if (String.IsNullOrEmpty(logFileName))
            {
                logFileName = "FileTransferProcess";
            }

            logFilePath = Path.Combine(logFolder, String.Format("{0}.log", logFileName));

            if (!String.IsNullOrEmpty(logFilePath))
            {
                // Hands the path to TransferLayer.CreateFileTarget under the name
                // FileTransferProcess.
                TransferLayer.CreateFileTarget("FileTransferProcess", logFilePath);
            }
        }

        /// <summary>
        /// The remote name is TargetFileName when given, else the file-name part of the local name,
        /// and the local file is looked up under LocalPath. Returns the layer's response text,
        /// which is stored as ServerResponse.
        /// </summary>
        private string UploadFile(wbFileInfo info)
        {
            string targetFilename = info.targetFileName;
            if (String.IsNullOrEmpty(targetFilename))
            {
                targetFilename = Path.GetFileName(info.fileName);
            }

            string sourcePath = Path.Combine(localPath, info.fileName);

            return transferLayer.UploadFile(sourcePath, targetFilename);
        }

        /// <summary>
        /// Sets each wbFileInfo.size and their sum, asking the server for downloads and reading the
        /// local disk for uploads. A WebException stops the loop and is swallowed by TransferFiles,
        /// leaving totalFilesSize as the sum of only the files measured before it.
        /// </summary>
        private void CalcFilesSize()
        {
            totalFilesSize = 0;

            if (transferDirection == TransferDirectionEnum.Download)
            {
                foreach (wbFileInfo info in fileList)
                {
                    info.size = transferLayer.GetServerFileSize(info.fileName);
                    totalFilesSize += info.size;
                }
            }
            else
            {
                foreach (wbFileInfo info in fileList)
                {
                    info.size = GetFileSize(info.fileName);
                    totalFilesSize += info.size;
                }
            }
        }

        /// <summary>
        /// FileInfo.Length throws FileNotFoundException when the local file is missing. That is not
        /// a WebException, so it ends the whole transfer with an Error response.
        /// </summary>
        private long GetFileSize(string fileName)
        {
            FileInfo info = new FileInfo(Path.Combine(localPath, fileName));
            return info.Length;
        }

        /// <summary>
        /// Handles one request from start to finish: list or measure the files, transfer each one,
        /// then report completion and set transferStatus. A failure on one file is recorded and the
        /// loop moves on; only cancellation and errors outside the per-file try end the run early.
        /// </summary>
        private void TransferFiles()
        {
            // SecurityProtocol is a static, process-wide setting, so this choice applies to every
            // later connection in the process, not only to this transfer.
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            bool atLeastOneSuccessful = false;
            bool atLeastOneFailed = false;

            transferLayer.SetDirectoryPath();

            // A connection test only changes to the directory and lists it; any failure surfaces
            // as an exception, and transferStatus is not set on this path.
            if (_connectionTestOnly)
            {
                transferLayer.ListDirectory();
                return;
            }

            if (!String.IsNullOrEmpty(fileMask))
            {
                // Downloads match the mask against the server's listing; uploads match it against
                // the LocalPath folder.
                if (transferDirection == TransferDirectionEnum.Download)
                {
                    SetProgress(TransferState.GetFileList);
                    List<string> serverFileList = transferLayer.ListDirectory();
                    ObtainFileListFromMaskAndFileList(serverFileList, fileMask);
                }
                else
                {
                    ObtainFileListFromMask(fileMask);
                }
            }

            if (transferDirection == TransferDirectionEnum.Download)
            {
                // Local and backup folders are created up front so the backup copy and the
                // download have somewhere to write.
                if (!Directory.Exists(localPath))
                {
                    Directory.CreateDirectory(localPath);
                }

                if (backupPath != String.Empty)
                {
                    if (!Directory.Exists(backupPath))
                    {
                        Directory.CreateDirectory(backupPath);
                    }
                }
            }

            SetProgress(TransferState.GetFilesSize);

            try
            {
                CalcFilesSize();
            }
            catch (WebException)
            {
                // Not fail if listing caused an exception => HTTP file is not list-able, or listing is turned off.
                // Continue anyway.
            }

            // The counters are reset after sizing, so progress during the transfers starts at 0.
            downloadedFilesSize = 0;
            transferedFilesCount = 0;
            wbFileTransferState result = null;

            foreach (wbFileInfo info in fileList)
            {
                currentFileInfo = info;

                // Checked before each file, so a cancel requested between files stops the run
                // before the next file starts.
                CancellationCheck();

                TransferState transferState = transferDirection == TransferDirectionEnum.Download ? TransferState.DownloadFile : TransferState.UploadFile;
                SetProgress(transferState);

                // For downloads the flag marks that the remote file carries the rename extension
                // and must get its old name back after the transfer.
                bool shouldRename = !String.IsNullOrEmpty(veltaVexRenameExt);
                result = new wbFileTransferState { FileName = info.fileName };

                try
                {
                    if (transferDirection == TransferDirectionEnum.Download)
                    {
                        // Backs up the existing local copy before the download overwrites it; this
                        // runs before the remote rename, so it still sees the original remote
                        // name.
                        CopyFile(info);

                        string fileName = info.targetFileName;
                        if (String.IsNullOrEmpty(fileName))
                        {
                            fileName = info.fileName;
                        }

                        // Computed before the remote rename, so the local file keeps the original
                        // or target name.
                        string targetFilePath = Path.Combine(localPath, fileName);

                        if (shouldRename)
                        {
                            // Cleared while the remote rename runs: if RenameFile throws, the flag
                            // stays false and the rename-back below is skipped, because the file
                            // was never renamed. It is set again only after the rename succeeds.
                            shouldRename = false;

                            string pureFileName = Path.GetFileName(info.fileName);
                            // Example: data.csv with extension done becomes data.csv.done on the
                            // server, and that name is what gets downloaded.
                            string renamed = pureFileName + "." + veltaVexRenameExt;

                            transferLayer.RenameFile(pureFileName, renamed);

                            info.fileName = renamed;

                            shouldRename = true;
                        }

                        DownloadFile(info, targetFilePath);

                        if (deleteRemoteFile)
                        {
                            DeleteFile(info);
                            shouldRename = false; // don`t rename file if it has been deleted
                        }
                    }
                    else
                    {
                        result.Response = UploadFile(info);

                        if (!String.IsNullOrEmpty(veltaVexRenameExt))
                        {
                            // Uploads replace the extension rather than append it: data.csv
                            // uploaded with extension done ends up as data.done on the server.
                            string uploadedName = String.IsNullOrEmpty(info.targetFileName) ? Path.GetFileName(info.fileName) : info.targetFileName;
                            string renamed = Path.GetFileNameWithoutExtension(uploadedName) + "." + veltaVexRenameExt;
                            transferLayer.RenameFile(uploadedName, renamed);
                        }
                        // Deleting the local original is best effort: a failure is only logged,
                        // and the file still counts as transferred.
                        if (deleteOriginal)
                        {
                            string origFilepath = Path.Combine(localPath, info.fileName);
                            try
                            {
                                File.Delete(origFilepath);
                                logger.Debug("Original file " + origFilepath + " has been deleted");
                            }
                            catch (Exception exc)
                            {
                                logger.ErrorException("Could not delete original file " + origFilepath, exc);
                            }
                        }
                    }

                    result.Successful = true;
                    // Only successful files add to the byte and file counters used for progress
                    // and for totalBytesTransfered.
                    downloadedFilesSize += info.size;
                    result.Size = info.size;
                    transferedFilesCount++;
                    atLeastOneSuccessful = true;
                }
                catch (CanceledByUserException)
                {
                    // Rethrowing ends the loop and reaches DoRequest; neither this file's result
                    // nor the rename-back below runs.
                    throw;
                }
                catch (Exception exc)
                {
                    // Other failures are recorded for this file, with the inner exception's
                    // message and stack trace appended, and the loop continues with the next file.
                    result.Successful = false;
                    result.Error = exc.Message;
                    atLeastOneFailed = true;

                    if (exc.InnerException != null)
                    {
                        result.Error = result.Error + "; InnerExeption: " + exc.InnerException?.Message + exc.InnerException?.StackTrace;
                    }
                }

                try
                {
                    //if we renamed the file on the server and it was not deleted - rename it back to original
                    if (shouldRename && transferDirection == TransferDirectionEnum.Download)
                    {
                        // Example: data.csv.done goes back to data.csv. A failure here is only
                        // logged and does not change the file's result.
                        string orig = info.fileName.Replace("." + veltaVexRenameExt, "");
                        transferLayer.RenameFile(info.fileName, orig);
                        info.fileName = orig;
                    }
                }
                catch (Exception exc)
                {
                    logger.ErrorException("Can not rename file " + info.fileName + " on server back to original", exc);
                }

                // Added for both outcomes, so the response lists failed files as well.
                fileTransferedList.Add(result);
            }


            // Built by hand instead of through SetProgress(TransferState), so the final report
            // carries the last file's size as its transferred bytes when that file succeeded; that
            // overload would send 0.
            ProgressStateInfo stateInfo = new ProgressStateInfo();
            if (currentFileInfo != null)
            {
                stateInfo.currentFilename = currentFileInfo.fileName;
                stateInfo.currentFileSize = currentFileInfo.size;
            }
            stateInfo.totalFilesCount = fileList.Count;
            stateInfo.transferredFilesCount = transferedFilesCount;
            stateInfo.totalTransferredBytes = downloadedFilesSize;
            if ((result != null) && (result.Successful))
            {
                stateInfo.currentFileTransferredBytes = result.Size;
            }
            stateInfo.totalFilesSize = totalFilesSize; 
            
            stateInfo.state = TransferState.Completed;
            SetProgress(stateInfo);

            // An empty file list has no failures and so ends as AllSuccessful. Mixed outcomes give
            // PartiallySuccessful, and no successes give AllUnsuccessful.
            if (!atLeastOneFailed)
            {
                transferStatus = TransferStatus.AllSuccessful;
            }
            else if (atLeastOneSuccessful)
            {
                transferStatus = TransferStatus.PartiallySuccessful;
            }
            else
            {
                transferStatus = TransferStatus.AllUnsuccessful;
            }
        }

        /// <summary>
        /// Copies LocalPath\fileName to BackupPath\fileName in TransferLayer.BufferLength chunks,
        /// but only when a backup path is set and the local file exists. File.Create overwrites an
        /// earlier backup of the same name, and the copy uses the remote source name, not
        /// TargetFileName.
        /// </summary>
        private void CopyFile(wbFileInfo info)
        {
            if (String.IsNullOrEmpty(backupPath))
            {
                return;
            }

            string batckupFilePath = Path.Combine(backupPath, info.fileName);
            string sourceFilePath = Path.Combine(localPath, info.fileName);

            if (File.Exists(sourceFilePath))
            {
                FileStream source = File.OpenRead(sourceFilePath);
                FileStream destination = null;

                try
                {
                    destination = File.Create(batckupFilePath);
                    byte[] buffer = new byte[TransferLayer.BufferLength];

                    int read;
                    do
                    {
                        read = source.Read(buffer, 0, TransferLayer.BufferLength);
                        // The final read returns 0 and writes nothing, which is what ends the
                        // loop.
                        destination.Write(buffer, 0, read);
                    } while (read != 0);
                    destination.Flush();
                }
                finally
                {
                    // Both streams are closed even when creating or writing the backup fails.
                    if (destination != null)
                    {
                        destination.Close();
                    }
                    source.Close();

                }
            }
        }

        private void DownloadFile(wbFileInfo info, string targetFilePath)
        {
            transferLayer.DownloadFile(info.fileName, targetFilePath);
        }

        private void DeleteFile(wbFileInfo info)
        {
            transferLayer.DeleteRemoteFile(info.fileName);
        }

        /// <summary>
        /// Turns a pending cancel on the worker into CanceledByUserException; it is called between
        /// files and on every layer progress event.
        /// </summary>
        private void CancellationCheck()
        {
            if (worker != null)
            {
                if (worker.CancellationPending)
                {
                    throw new CanceledByUserException("Canceled by user");
                }
            }
        }

        /// <summary>
        /// Example: 3000 bytes of finished files plus 500 bytes of the current one report 3500 in
        /// total and 500 for the current file.
        /// </summary>
        private void SetProgress(long curentFileTransferedSize, TransferState state)
        {
            ProgressStateInfo stateInfo = new ProgressStateInfo();
            if (currentFileInfo != null)
            {
                stateInfo.currentFilename = currentFileInfo.fileName;
                stateInfo.currentFileSize = currentFileInfo.size;
            }
            stateInfo.totalFilesCount = fileList.Count;
            stateInfo.transferredFilesCount = transferedFilesCount;
            stateInfo.totalTransferredBytes = downloadedFilesSize + curentFileTransferedSize;
            stateInfo.currentFileTransferredBytes = curentFileTransferedSize;
            stateInfo.totalFilesSize = totalFilesSize;
            stateInfo.state = state;
            SetProgress(stateInfo);
        }

        private void SetProgress(TransferState state)
        {
            SetProgress(0, state);
        }

        /// <summary>
        /// The percentage is total transferred times 100 over totalFilesSize, using integer
        /// division: 3500 of 10000 gives 35. It stays 0 while the total size is unknown, and it is
        /// capped at 100 because totalFilesSize can cover only part of the files when sizing
        /// stopped early.
        /// </summary>
        private void SetProgress(ProgressStateInfo stateInfo)
        {
            if (worker != null)
            {
                long totalTransfered = stateInfo.totalTransferredBytes;
                int progress = 0;

                if (totalFilesSize > 0)
                {
                    progress = (int)((totalTransfered * 100) / totalFilesSize);
                }

                if (progress > 100)
                {
                    progress = 100;
                }
                worker.ReportProgress(progress, stateInfo);
            }
        }

        /// <summary>
        /// Raised by the layer during a transfer; it checks for cancellation and reports the
        /// current file's bytes under the state that matches the direction.
        /// </summary>
        private void transferLayer_TransferProgress(object sender, TransferProgressEventArgs e)
        {
            CancellationCheck();

            TransferState transferState = transferDirection == TransferDirectionEnum.Download ? TransferState.DownloadFile : TransferState.UploadFile;
            SetProgress(e.curentFileTransferedSize, transferState);
        }

        /// <summary>
        /// Directory.GetFiles matches the mask only in LocalPath itself, not in subfolders, and
        /// each entry it returns includes the folder path.
        /// </summary>
        private void ObtainFileListFromMask(string mask)
        {
            string[] files = Directory.GetFiles(localPath, mask);
            foreach (string filepath in files)
            {
                wbFileInfo info = new wbFileInfo { fileName = filepath };
                fileList.Add(info);
            }
        }

        /// <summary>
        /// Turns a wildcard mask into an anchored, case-insensitive regular expression, where ?
        /// matches one character, * matches any run and everything else is literal. Example: *.CSV
        /// becomes ^.*\.CSV$, which matches report.csv but not report.csv.bak, since each listing
        /// entry is matched whole.
        /// </summary>
        private void ObtainFileListFromMaskAndFileList(IEnumerable<string> files, string mask)
        {
            string regExpString = String.Empty;

            foreach (char letter in mask)
            {
                if (letter == '?')
                {
                    regExpString += ".";
                }
                else if (letter == '*')
                {
                    regExpString += ".*";
                }
                else
                {
                    regExpString += Regex.Escape(letter.ToString());
                }
            }

            Regex regExp = new Regex("^" + regExpString + "$", RegexOptions.IgnoreCase);

            foreach (string file in files)
            {
                if (regExp.IsMatch(file))
                {
                    wbFileInfo info = new wbFileInfo { fileName = file };
                    fileList.Add(info);
                }
            }
        }

        #endregion
    }
}
