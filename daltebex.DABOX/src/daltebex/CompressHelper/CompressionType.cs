/*
 * Defines the shared base for archive handlers. FabricMethod picks a RAR or ZIP subclass from the
 * enum, and callers then run one of the abstract archive operations on it. Progress lives in
 * protected fields that the subclass updates while it works. Assigning BackgroundWorker starts a
 * timer that reads those fields and forwards a snapshot through the worker until processComplete
 * is set. Cancellation is polled through ShouldCancel, which also stores its answer in
 * shouldCancel. GetRegexFromMask turns DOS-style wildcard masks into case-insensitive regular
 * expressions that filter entry names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using daltebex.DABOX;
using FileTransferProcess = daltebex.DABOX.FileTransferProcess;

namespace daltebex.CompressHelper
{
    abstract class CompressionType
    {
        /// <summary>
        /// Set only through the BackgroundWorker property. While it is null, progress reports and
        /// cancellation checks are skipped, and the ZIP size totals stay 0.
        /// </summary>
        protected BackgroundWorker worker;
        protected long totalFileSize;  //the total size of files that should be processed
        protected long totalProcessedBytes; //the total no of bytes processed.  totalProcessedBytes <= totalFileSize
        protected long fileBytesRead; //bytes read of current file
        protected long currentFileSize; //file size of current file
        protected FileTransferProcess.TransferState currentAction;
        protected string currentFileName;
        /// <summary>
        /// Size in bytes of the copy buffers in CopyStream and CompressFiles; each read moves at
        /// most this many bytes.
        /// </summary>
        protected int bufferLength = 1024;
        /// <summary>
        /// Last answer from ShouldCancel, kept so code that runs after a loop can tell whether the
        /// loop ended because of a cancel.
        /// </summary>
        protected bool shouldCancel;
        /// <summary>
        /// Once true, ReportProgress stops forwarding snapshots. Operations set it before throwing
        /// and when they finish.
        /// </summary>
        protected bool processComplete;
        protected Timer t;


        public BackgroundWorker BackgroundWorker
        {
            set
            {
                worker = value;
                // The first callback comes after 50 ms and then one every 50 ms, each on a
                // thread-pool thread calling ReportProgress.
                t = new Timer(ReportProgress, null, 50, 50);
            }
        }
        public bool CreateMissingFolders { get; internal set; }

        /// <summary>
        /// Passed unchanged to ZipOutputStream.SetLevel by ZipCompressionType.CompressFiles.
        /// </summary>
        public byte CompressionLevel;

        /// <summary>
        /// Returns null for any enum value other than RAR and ZIP, so callers must check the
        /// result.
        /// </summary>
        internal static CompressionType FabricMethod(wbCompressionTypeEnum compressionType)
        {
            switch (compressionType)
            {
                case wbCompressionTypeEnum.RAR:
                    return new RarCompressionType();
                case wbCompressionTypeEnum.ZIP:
                    return new ZipCompressionType();
                default:
                    return null;
            }
        }

        protected CompressionType()
        {
        }
        internal abstract List<string> UncompressArchive(string sourceFilePath, string targetDirectory);
        internal abstract List<string> DeleteFromArchive(string archiveFilePath, List<string> filesToDelete);
        internal abstract List<string> DeleteFromArchive(string archiveFilePath, string fileMask);
        internal abstract List<string> UncompressArchive(string sourceFilePath, string targetDirectory, string fileMask, bool overwriteExisting);
        internal abstract List<string> CompressFiles(List<string> fileList, string sourceDirectory, string targetDirectory, string targetFileName);
        internal abstract List<string> AppendFiles(List<string> fileList, string sourceDirectory, string targetDirectory, string targetFileName);
        internal abstract List<string> QueryContents(string sourceFilePath, string fileMask);

        /// <summary>
        /// Copies until Read returns 0 and checks for a cancel before every read, so a cancel ends
        /// the copy early. fileBytesRead restarts at 0 for each file, while totalProcessedBytes
        /// keeps growing across files. With the 1024-byte buffer, a 2500-byte file takes reads of
        /// 1024, 1024 and 452 bytes, then a final 0.
        /// </summary>
        protected void CopyStream(Stream source, Stream target)
        {
            fileBytesRead = 0;
            byte[] buffer = new byte[bufferLength];
            int bytesRead;
            do
            {
                if (ShouldCancel()) break;
                bytesRead = source.Read(buffer, 0, bufferLength);
                target.Write(buffer, 0, bytesRead);
                fileBytesRead += bytesRead;
                totalProcessedBytes += bytesRead;
            } while (bytesRead != 0);
        }

        /// <summary>
        /// Serves both as the timer callback and for explicit calls; its argument is ignored. The
        /// percentage is always 0, so listeners have to read the byte counters in
        /// ProgressStateInfo.
        /// </summary>
        protected void ReportProgress(object o)
        {
            if (worker == null) return;
            FileTransferProcess.ProgressStateInfo info = new FileTransferProcess.ProgressStateInfo()
                {
                    currentFilename = currentFileName,
                    currentFileSize = currentFileSize,
                    currentFileTransferredBytes = fileBytesRead,
                    totalFilesSize = totalFileSize,
                    totalTransferredBytes = totalProcessedBytes,
                    state = currentAction,
                };
            if (!processComplete)
                worker.ReportProgress(0, info);
        }

        /// <summary>
        /// Reads the worker's CancellationPending flag; without a worker it always answers false.
        /// </summary>
        protected bool ShouldCancel()
        {
            shouldCancel = worker != null && worker.CancellationPending;
            return shouldCancel;
        }

        /// <summary>
        /// Escapes regex metacharacters, then maps ? to \w and * to \w*, so "*.txt" becomes
        /// "\w*\.txt". A null or empty mask gives null, which callers treat as matching every
        /// entry.
        /// </summary>
        protected Regex GetRegexFromMask(string mask)
        {
            if (string.IsNullOrEmpty(mask))
                return null;
            //convert dos wildcards to regx match
            string s1 = Regex.Replace(mask, @"[-\[\]{}()+,^$#.]", match => @"\" + match.Value);
            string s2 = Regex.Replace(s1, "[?]", "\\w");
            string s3 = Regex.Replace(s2, @"[*]", "\\w*");
            return new Regex(s3, RegexOptions.IgnoreCase);
        }
    }
}
