/*
 * Runs archive operations (compress, append, unpack, list contents and delete entries) by filling
 * per-instance request fields and handing them to the CompressionType object that
 * CompressionType.FabricMethod returns for the chosen method. The fields are filled in one of two
 * ways: DoRequest parses an XML request with ParseXML, or a static helper builds a fresh instance
 * with an object initializer. Both then call the private DoWork, which expands a file mask into a
 * file list for compress and append, runs the action and keeps the resulting names in
 * responseFileList. DoRequest turns that list, or any exception, into response XML, while the
 * static helpers return the list directly under one shared lock.
 */
#define _COMPRESSZIP

using System;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using daltebex.Helpers.Misc;
using System.Collections.Generic;
using System.Xml;
using daltebex.Helpers.Files;
using System.ComponentModel;

namespace daltebex.CompressHelper
{
    public class Compression
    {
        #region Declarations
        /// <summary>
        /// Set only through the BackgroundWorker entry point and passed on to the compression
        /// object; instances built by the static helpers have none.
        /// </summary>
        BackgroundWorker worker;
        DoWorkEventArgs doWorkEventArgs;
        CompressionType compressionType;
        string SourceUNCPath;
        string TargetUNCPath;
        wbCompressionTypeEnum compressMethod=wbCompressionTypeEnum.ZIP;
        string SourceFileName;
        string TargetFileName;
        /// <summary>
        /// For compress and append, a non-empty mask replaces any fileList; for unpack, query and
        /// delete it is passed to the compression object as a filter.
        /// </summary>
        string FileSpec; //wrould be 'xx.*' or ...
        CompressionActionTypeEnum compressionAction;
        List<string> fileList;
        /// <summary>
        /// Result of the last action; it stays null when the action sets nothing, such as a delete
        /// with neither list nor mask, and the response then has no FileList element.
        /// </summary>
        List<string> responseFileList;
        /// <summary>
        /// Full archive path, built only for unpack, query and delete, so compress and append
        /// responses carry no UNCPath element.
        /// </summary>
        string UNCPath;
        /// <summary>
        /// Defaults to true and changes only through an XML request, so static unpack calls always
        /// pass true.
        /// </summary>
        bool OverwriteExisting = true;
        /// <summary>
        /// Static, so calls to the static helpers are serialised across all instances. Monitor
        /// locks are re-entrant, so overloads that call other locked overloads on the same thread
        /// do not deadlock.
        /// </summary>
        private static readonly object _locker = new object();
        #endregion

        #region Properties
        //byte compression level between 0-9
        byte CompressionLevel = 6;

        /// <summary>
        /// If true, then try to create missing folders. If false, throw an exception
        /// if one of the missing folders needs to be created
        /// </summary>
        public bool CreateMissingFolders
        {
            get;
            private set;
        }
        #endregion

        #region API

        /// <summary>
        /// BackgroundWorker handler: takes the XML request from e.Argument and puts the response
        /// XML in e.Result; a non-string argument arrives at DoRequest as null.
        /// </summary>
        public void DoWork(Object sender, DoWorkEventArgs e)
        {
            worker = sender as BackgroundWorker;
            doWorkEventArgs = e;

            string xmlInputParameters = e.Argument as string;
            e.Result = DoRequest(xmlInputParameters);
        }


        /// <summary>
        /// Call to process a compression request. Returns response XML.
        /// </summary>
        public string DoRequest(string xmlDoc)
        {
            // The same variable holds the parsed request and is replaced by a fresh error document
            // if anything throws.
            XmlDocument responseDoc = new XmlDocument();

            try
            {
                responseDoc.LoadXml(xmlDoc);

                ParseXML(responseDoc);

                DoWork();
            }
            catch (wbCompressionException we)
            {
                // A wbCompressionException supplies its own error code and description, which are
                // copied into the error response.
                responseDoc = new XmlDocument();
                string code = StringHelpers.GetExceptionMessage(we);
                string xmlProduced = string.Format("<CompressionResponse><Exception>{0}</Exception><ErrorCode>{1}</ErrorCode>" +
                    "<ErrorDescription>{2}</ErrorDescription></CompressionResponse>", code, we.ErrorCode
                    , we.ErrorDescription);
                responseDoc.LoadXml(xmlProduced);

                return responseDoc.OuterXml;
            }
            catch (Exception error)
            {
                // Any other failure, such as malformed request XML or a bad Boolean or Byte value,
                // is reported with code 9999.
                responseDoc = new XmlDocument();
                string code = StringHelpers.GetExceptionMessage(error);
                string xmlProduced = string.Format("<CompressionResponse><Exception>{0}</Exception><ErrorCode>{1}</ErrorCode>" +
                    "<ErrorDescription>{2}</ErrorDescription></CompressionResponse>", code, "9999"
                    , "Other errors");
                responseDoc.LoadXml(xmlProduced);

                return responseDoc.OuterXml;
            }

            // Reached only on success; the response lists responseFileList and, for
            // archive-reading actions, the archive path.
            return CreateResponse().OuterXml;

        }

        /// <summary>
        /// Compress the files
        /// </summary>
        public static List<string> CompressFiles(wbCompressionTypeEnum compressType
            , List<string> fileList, string sourceDirectory
            , string targetFilePath)
        {
            // Passes the list with no mask, so DoWork uses it unchanged.
            lock (_locker)
            {
                return DoAction(compressType, CompressionActionTypeEnum.Compress,
                    fileList, null, sourceDirectory, targetFilePath);
            }
        }

        /// <summary>
        /// Compress the files
        /// </summary>
        public static List<string> CompressFiles(wbCompressionTypeEnum compressType
            , string fileMask, string sourceDirectory, string targetFilePath)
        {
            // Passes only the mask; DoWork lists matching files at the top level of
            // sourceDirectory and uses their names as the file list.
            lock (_locker)
            {
                return DoAction(compressType, CompressionActionTypeEnum.Compress,
                    null, fileMask, sourceDirectory, targetFilePath);
            }
        }

        /// <summary>
        /// Append the files
        /// </summary>
        public static List<string> AppendFiles(wbCompressionTypeEnum compressType
            , string fileMask, string sourceDirectory, string targetFilePath)
        {
            // Same as the mask form of CompressFiles but with the Append action, so the files are
            // added to targetFilePath.
            lock (_locker)
            {
                return DoAction(compressType, CompressionActionTypeEnum.Append,
                    null, fileMask, sourceDirectory, targetFilePath);
            }
        }

        /// <summary>
        /// Append the files
        /// </summary>
        public static List<string> AppendFiles(wbCompressionTypeEnum compressType,
            List<string> fileList, string sourceDirectory, string targetFilePath)
        {
            lock (_locker)
            {
                return DoAction(compressType, CompressionActionTypeEnum.Append,
                    fileList, null, sourceDirectory, targetFilePath);
            }
        }

        public static List<string> UnCompress(wbCompressionTypeEnum compressType,
            string sourceFilePath, string targetDirectory, string fileMask)
        {
            lock (_locker)
            {
                // SourceUNCPath is empty, so the archive path DoWork builds is sourceFilePath
                // itself; CreateMissingFolders keeps its default of false and OverwriteExisting
                // its default of true.
                Compression compression = new Compression()
                {
                    compressionAction = CompressionActionTypeEnum.UnCompress,
                    compressMethod = compressType,
                    FileSpec = fileMask,
                    TargetUNCPath = targetDirectory,
                    SourceUNCPath = "",
                    SourceFileName = sourceFilePath
                };
                compression.DoWork();

                return compression.responseFileList;
            }
        }

        /// <summary>
        /// Uncompress a file
        /// </summary>
        /// <param name="sourceFilePath">Archive file</param>
        /// <param name="targetDirectory">Directory where archived file is to be uncompressed</param>
        /// <param name="fileMask">File filter</param>
        /// <returns>List of filenames uncompressed successfully</returns>
        public static List<string> UnCompress(string sourceFilePath,
            string targetDirectory, string fileMask)
        {
            lock (_locker)
            {
                //get extension of sourceFilePath
                string extension = Path.GetExtension(sourceFilePath).TrimStart('.');
                try
                {
                    // The extension without its dot is matched to a wbCompressionTypeEnum member
                    // name ignoring case, for example archive.zip gives zip, which matches ZIP. A
                    // path with no extension gives an empty string, which Enum.Parse rejects.
                    return UnCompress((wbCompressionTypeEnum)Enum.Parse(
                        typeof(wbCompressionTypeEnum), extension, true), sourceFilePath, targetDirectory, fileMask);
                }
                catch (ArgumentException ae)//means unrecognized extension
                {
                    // Rethrown with a fixed message, keeping the original error as the inner
                    // exception.
                    throw new ArgumentException("Unknown archive extension", ae);
                }
            }
        }

        /// <summary>
        /// Uncompress a file, given the archive file and where to uncompress
        /// </summary>
        /// <param name="sourceFilePath">Archive file</param>
        /// <param name="targetDirectory">Target directory where the files
        /// are to be uncompressed into</param>
        /// <returns>List of filenames uncompressed successfully</returns>
        public static List<string> UnCompress(string sourceFilePath,
            string targetDirectory)
        {
            lock (_locker)
            {
                // A null mask is passed on to the compression object as the filter.
                return UnCompress(sourceFilePath, targetDirectory, null);
            }
        }

        /// <summary>
        /// Query the contents of an archive
        /// </summary>
        /// <param name="compressType"></param>
        /// <param name="sourceFilePath">Archival file</param>
        /// <param name="fileMask">If specified, filter the response based on this filter</param>
        /// <returns>List of filenames filtered to a file mask in the archive</returns>
        public static List<string> QueryContents(wbCompressionTypeEnum compressType,
            string sourceFilePath,
            string fileMask)
        {
            lock (_locker)
            {
                // No target path is set, since listing contents writes nothing.
                Compression compression = new Compression()
                {
                    compressionAction = CompressionActionTypeEnum.QueryContents,
                    compressMethod = compressType,
                    FileSpec = fileMask,
                    SourceUNCPath = "",
                    SourceFileName = sourceFilePath,
                };
                compression.DoWork();

                return compression.responseFileList;
            }
        }

        /// <summary>
        /// Query the contents of an archive
        /// </summary>
        /// <param name="sourceFilePath">Archival file</param>
        /// <param name="fileMask">If specified, filter the response based on this filter</param>
        /// <returns>List of filenames filtered to a file mask in the archive</returns>
        public static List<string> QueryContents(string sourceFilePath,
            string fileMask)
        {
            lock (_locker)
            {
                //get extension of sourceFilePath
                string extension = Path.GetExtension(sourceFilePath).TrimStart('.');
                try
                {
                    return QueryContents(
                        (wbCompressionTypeEnum)Enum.Parse(typeof(wbCompressionTypeEnum),
                        extension, true), sourceFilePath, fileMask);
                }
                catch (ArgumentException ae)//means unrecognized extension
                {
                    throw new ArgumentException("Unknown archive extension", ae);
                }
            }
        }

        /// <summary>
        /// Query the contents of an archive
        /// </summary>
        /// <param name="sourceFilePath">Archival file</param>
        /// <returns>List of filenames filtered to a file mask in the archive</returns>
        public static List<string> QueryContents(string sourceFilePath)
        {
            lock (_locker)
            {
                return QueryContents(sourceFilePath, null);
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Shared body of the compress and append helpers: sourceDirectory becomes SourceUNCPath,
        /// targetFilePath becomes TargetFileName, and TargetUNCPath is left empty.
        /// </summary>
        private static List<string> DoAction(wbCompressionTypeEnum compressType,
            CompressionActionTypeEnum compressAction,
            List<string> fileList,
            string fileMask, string sourceDirectory, string targetFilePath)
        {
            lock (_locker)
            {
                Compression compression = new Compression()
                {
                    compressionAction = compressAction,
                    TargetFileName = targetFilePath,
                    compressMethod = compressType,
                    fileList = fileList,
                    FileSpec = fileMask,
                    SourceUNCPath = sourceDirectory,
                    TargetUNCPath = "",
                };
                compression.DoWork();

                return compression.responseFileList;
            }
        }

        /// <summary>
        /// Builds a CompressionResponse root with a FileList of FileName elements in list order
        /// when a list exists, plus a UNCPath element when one was set.
        /// </summary>
        private XmlDocument CreateResponse()
        {
            XmlDocument responseDoc = new XmlDocument();
            responseDoc.LoadXml("<CompressionResponse></CompressionResponse>");

            if (responseFileList != null)
            {
                XmlElement fileListNode = responseDoc.CreateElement("FileList");
                responseDoc.DocumentElement.AppendChild(fileListNode);

                //then add each filename
                foreach (string fileName in responseFileList)
                {
                    XmlElement fileNode = responseDoc.CreateElement("FileName");
                    fileListNode.AppendChild(fileNode);

                    fileNode.InnerText = fileName;
                }
            }

            if (!string.IsNullOrEmpty(UNCPath))
            {
                XmlElement fileNode = responseDoc.CreateElement("UNCPath");
                responseDoc.DocumentElement.AppendChild(fileNode);

                fileNode.InnerText = UNCPath;
            }
            return responseDoc;
        }

        /// <summary>
        /// Directory.GetFiles searches only the top level of SourceUNCPath, and each full path is
        /// cut to its file name, so fileList holds bare names rather than paths.
        /// </summary>
        private void ObtainFileListFromMask(string mask)
        {
            //get all files in source directory matching file spec
            string[] filePaths = Directory.GetFiles(SourceUNCPath, mask);

            fileList = new List<string>();
            foreach (string path in filePaths)
            {
                string file = Path.GetFileName(path);
                fileList.Add(file);
            }
        }

        /// <summary>
        /// Needs compressionAction, compressMethod and the path fields set first; the mask is
        /// expanded before the compression object is created so the list is ready for CompressFiles
        /// or AppendFiles.
        /// </summary>
        private void DoWork()
        {
            //if there is a file mask,
            //then get all the files from the source dir
            if ((!String.IsNullOrEmpty(FileSpec)))
            {
                if (compressionAction == CompressionActionTypeEnum.Compress
                    || compressionAction == CompressionActionTypeEnum.Append)
                {
                    ObtainFileListFromMask(FileSpec);
                }
            }

            // The level, folder-creation flag and worker are copied onto the new object before the
            // switch, so they apply to every action.
            compressionType = CompressionType.FabricMethod(compressMethod);
            compressionType.CompressionLevel = CompressionLevel;
            compressionType.CreateMissingFolders = CreateMissingFolders;
            if(worker != null)
            {
                compressionType.BackgroundWorker = worker;
            }

            switch (compressionAction)
            {
                case CompressionActionTypeEnum.Compress:
                    //No user response object, just an array of names
                    responseFileList = compressionType.CompressFiles(fileList,
                        SourceUNCPath, TargetUNCPath, TargetFileName);
                    break;
                case CompressionActionTypeEnum.Append:
                    //No user response object, just an array of names
                    responseFileList = compressionType.AppendFiles(fileList,
                        SourceUNCPath, TargetUNCPath, TargetFileName);
                    break;
                case CompressionActionTypeEnum.UnCompress:
                    // With an empty source directory Path.Combine returns SourceFileName
                    // unchanged; with C:\in and a.zip it gives C:\in\a.zip. A rooted
                    // SourceFileName makes Combine ignore the directory.
                    UNCPath = Path.Combine(SourceUNCPath ?? "",
                        SourceFileName);
                    responseFileList = compressionType.UncompressArchive(UNCPath, TargetUNCPath, FileSpec, OverwriteExisting);
                    break;
                case CompressionActionTypeEnum.QueryContents:
                    
                    UNCPath = Path.Combine(SourceUNCPath ?? "",
                        SourceFileName);
                    responseFileList = compressionType.QueryContents(UNCPath, FileSpec);
                    break;

                case CompressionActionTypeEnum.Delete:

                    UNCPath = Path.Combine(SourceUNCPath ?? "",
                        SourceFileName);
                    // An explicit FileList takes priority over FileSpec; with neither, nothing is
                    // deleted. This action is reached only through a DeleteFiles request element.
                    if (fileList != null)
                    {
                        responseFileList = compressionType.DeleteFromArchive(UNCPath, fileList);
                    }
                    else if (!String.IsNullOrEmpty(FileSpec))
                    {
                        responseFileList = compressionType.DeleteFromArchive(UNCPath, FileSpec);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Parse the request
        /// </summary>
        private void ParseXML(XmlDocument doc)
        {
            // Reads the root attributes first, then the first operation element found in the order
            // Compress, UnCompress, Append, QueryContents, DeleteFiles; any later ones are
            // ignored.
            XmlNode documentElement = doc.DocumentElement;
            XmlAttribute attribute = documentElement.Attributes["CompressionType"];
            if (attribute == null)
            {
                throw new XMLParseException("Attribute 'CompressionType' not found");
            }
            // Unlike the static helpers, this parse is case-sensitive, so the attribute must spell
            // the member name exactly.
            compressMethod = (wbCompressionTypeEnum)Enum.Parse(
                typeof(wbCompressionTypeEnum), attribute.Value);

            attribute = documentElement.Attributes["CreateNonExtantTargetUNCPath"];
            if (null!=attribute)
            {
                // Boolean.Parse accepts only true or false in any letter case, with optional
                // surrounding whitespace; any other text throws.
                CreateMissingFolders = Boolean.Parse(attribute.Value);
            }

            attribute = documentElement.Attributes["OverwriteExisting"];
            if (null != attribute)
            {
                OverwriteExisting = Boolean.Parse(attribute.Value);
            }

            XmlNode requestNode = documentElement["Compress"];
            if (requestNode != null)
            {
                compressionAction = CompressionActionTypeEnum.Compress;
                XmlNode targetFileName = requestNode["TargetFileName"];
                if (targetFileName == null)
                {
                    throw new XMLParseException("Node 'TargetFileName' not found");
                }
                TargetFileName = targetFileName.InnerText.Trim();

                //Optional argument
                XmlNode compressionLevelNode = requestNode["CompressionLevel"];
                if (compressionLevelNode != null)
                {
                    // Byte.Parse accepts 0 to 255 and throws on any other text; the parsed value
                    // is passed to the compression object as it is.
                    CompressionLevel = Byte.Parse(compressionLevelNode.InnerText.Trim());
                }

                ParseRequestBase(requestNode);
            }
            else
            {
                // UnCompress has no required child; its paths and mask come only from
                // ParseRequestBase.
                requestNode = documentElement["UnCompress"];
                if (requestNode != null)
                {
                    compressionAction = CompressionActionTypeEnum.UnCompress;

                    //Optional arguments occur only for ParseRequestBase: SourceUNCPath,
                    //SourceUNCFileName, FileSpec
                    ParseRequestBase(requestNode);
                }
                else
                {
                    requestNode = documentElement["Append"];
                    if (requestNode != null)
                    {
                        compressionAction = CompressionActionTypeEnum.Append;
                        XmlNode targetFileName = requestNode["TargetFileName"];
                        if (targetFileName == null)
                        {
                            throw new XMLParseException("Node 'TargetFileName' not found");
                        }
                        TargetFileName = targetFileName.InnerText.Trim();

                        //Optional argument
                        XmlNode compressionLevelNode = requestNode["CompressionLevel"];
                        if (compressionLevelNode != null)
                        {
                            CompressionLevel = Byte.Parse(compressionLevelNode.InnerText.Trim());
                        }

                        ParseRequestBase(requestNode);
                    }
                    else
                    {
                        requestNode = documentElement["QueryContents"];
                        if (requestNode != null)
                        {
                            compressionAction = CompressionActionTypeEnum.QueryContents;

                            //Optional arguments occur only for ParseRequestBase: SourceUNCPath,
                            //SourceUNCFileName, FileSpec
                            ParseRequestBase(requestNode);
                        }
                        else
                        {
                            // DeleteFiles sets the action even without a FileList or FileSpec
                            // child, in which case DoWork deletes nothing.
                            requestNode = documentElement["DeleteFiles"];
                            if (requestNode != null)
                            {
                                compressionAction = CompressionActionTypeEnum.Delete;

                                //Optional arguments occur only for ParseRequestBase: SourceUNCPath,
                                //SourceUNCFileName, FileSpec
                                //And a FileList element containing filenames to delete
                                ParseRequestBase(requestNode);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each child is optional and trimmed; an absent child leaves its field at the earlier
        /// value, which is null on a new instance.
        /// </summary>
        private void ParseRequestBase(XmlNode requestNode)
        {
            XmlNode node = requestNode["SourceUNCPath"];

            if (null != node)
            {
                SourceUNCPath = node.InnerText.Trim();
            }

            node = requestNode["TargetUNCPath"];

            if (null != node)
            {
                TargetUNCPath = node.InnerText.Trim();
            }

            node = requestNode["SourceUNCFileName"];
            if (null != node)
            {
                SourceFileName = node.InnerText.Trim();
            }

            node = requestNode["FileSpec"];
            if (null != node)
            {
                FileSpec = node.InnerText.Trim();
            }

            // A FileList here fills fileList for any action, but compress and append replace it
            // when a FileSpec is also given.
            node = requestNode["FileList"];
            if (node != null)
            {
                fileList = GetFileList(node);
            }
        }

        /// <summary>
        /// Takes the trimmed text of every child node, whatever its element name, in document
        /// order; empty entries are kept.
        /// </summary>
        private List<string> GetFileList(XmlNode fileListNode)
        {
            List<string> fileList = new List<string>();
            foreach(XmlNode node in fileListNode.ChildNodes)
            {
                string fileName = node.InnerText.Trim();
                fileList.Add(fileName);
            }

            return fileList;
        }


        #endregion
    }

}
