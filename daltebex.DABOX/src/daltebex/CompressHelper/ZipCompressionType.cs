/*
 * Implements the archive operations for ZIP files with SharpZipLib. Each operation first runs the
 * Check helpers, which throw wbCompressionException with a code and set processComplete so the
 * base timer stops reporting. It then opens or creates the archive, walks the entries or the given
 * file list while updating the progress fields and polling ShouldCancel, and releases the archive
 * when done. Extraction and compression track progress in bytes, whereas deleting and appending
 * count one unit per file. Each operation returns the names it acted on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ICSharpCode.SharpZipLib.Zip;
using daltebex.DABOX;
using FileTransferProcess = daltebex.DABOX.FileTransferProcess;

namespace daltebex.CompressHelper
{
    class ZipCompressionType : CompressionType
    {
        /// <summary>
        /// Deletes the listed files from the archive
        /// </summary>
        /// <param name="archiveFilePath">Name of the file to remove items from</param>
        /// <param name="filesToDelete">List of files to delete</param>
        /// <returns>List of files deleted from zip file</returns>
        internal override List<string> DeleteFromArchive(string archiveFilePath, List<string> filesToDelete)
        {
            processComplete = false;
            ZipFile file = null;
            List<string> deletedFiles = new List<string>();
            // Every name is validated, and the archive must exist and open exclusively before any
            // change, so a failing check deletes nothing.
            foreach (var fileToDelete in filesToDelete)
            {
                CheckFileName(fileToDelete);
            }
            CheckFileExists(string.Empty, archiveFilePath);
            CheckFileAccess(archiveFilePath);

            deletedFiles = new List<string>();
            // Progress here counts entries, not bytes: the total is the number of names, and each
            // entry reports a size of 1.
            totalFileSize = filesToDelete.Count;
            try
            {
                file = new ZipFile(archiveFilePath);

                file.BeginUpdate();
                foreach (string fileToDelete in filesToDelete)
                {
                    // Names not found in the archive (the lookup ignores case) are skipped and
                    // left out of the result.
                    if (file.FindEntry(fileToDelete, true) < 0) continue;
                    if (ShouldCancel()) break;
                    currentFileName = fileToDelete;
                    currentFileSize = 1;
                    if (file.Delete(fileToDelete))
                        deletedFiles.Add(fileToDelete);
                    ReportProgress(null);
                }
                // The commit runs even after a cancel break, so entries deleted before the cancel
                // stay deleted.
                file.CommitUpdate();
            }
            catch (Exception e)
            {
                // Stops the timer's reports before the exception leaves the method; the finally
                // block still closes the archive.
                processComplete = true;
                throw e;
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
            processComplete = true;
            ReportProgress(null);
            return deletedFiles;
        }

        internal override List<string> DeleteFromArchive(string archiveFilePath, string fileMask)
        {
            processComplete = false;
            CheckFileExists(string.Empty, archiveFilePath);
            CheckFileAccess(archiveFilePath);
            // With a null or empty mask the regex is null, and every entry, directories included,
            // is selected for deletion.
            Regex regex = GetRegexFromMask(fileMask);

            ZipFile file = null;
            List<string> deletedFiles = new List<string>();
            List<string> filesToDelete = new List<string>();
            try
            {
                file = new ZipFile(archiveFilePath);

                // All matching names are collected before BeginUpdate, so the deletion loop works
                // on a fixed list instead of the live entry enumeration.
                foreach (ZipEntry ze in file)
                {
                    if (regex == null || regex.IsMatch(ze.Name))
                    {
                        filesToDelete.Add(ze.Name);
                    }
                }
                totalFileSize = filesToDelete.Count;
                file.BeginUpdate();
                foreach (string fileToDelete in filesToDelete)
                {
                    if (ShouldCancel())
                        break;
                    // Only entries whose Delete call reports success go into the result.
                    if (file.Delete(fileToDelete)) deletedFiles.Add(fileToDelete);
                    currentFileName = fileToDelete;
                    currentFileSize = 1;
                    ReportProgress(null);
                }
                // As in the list overload, deletions made before a cancel are committed.
                file.CommitUpdate();
            }
            catch (Exception e)
            {
                processComplete = true;
                throw e;
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
            processComplete = true;
            ReportProgress(null);
            return deletedFiles;
        }
        internal override List<string> QueryContents(string sourceFilePath, string fileMask)
        {
            processComplete = false;
            // Listing makes no cancel checks and reads no entry data, so the progress counters are
            // not updated.
            shouldCancel = false;
            List<string> filenames = new List<string>();
            CheckFileExists(string.Empty, sourceFilePath);
            Regex regex = GetRegexFromMask(fileMask);

            ZipFile file = null;
            try
            {
                file = new ZipFile(sourceFilePath);
                // Directory entries are listed too, and a null regex returns every name.
                foreach (ZipEntry zipEntry in file)
                {
                    if (regex == null || regex.IsMatch(zipEntry.Name))
                    {
                        filenames.Add(zipEntry.Name);
                    }
                }
            }
            catch (Exception e)
            {
                processComplete = true;
                throw e;
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
            // Sent before processComplete is set, so this final snapshot still reaches the worker.
            ReportProgress(null);
            processComplete = true;
            return filenames;
        }

        internal override List<string> UncompressArchive(string sourceFilePath, string targetDirectory, string fileMask, bool overwriteExisting)
        {
            processComplete = false;
            shouldCancel = false;
            CheckFileExists("", sourceFilePath);
            // The target folder must be writable; it is created when missing only if
            // CreateMissingFolders is set.
            CheckFolder(targetDirectory, FileAccess.Write, true);
            currentAction = FileTransferProcess.TransferState.Download;
            Regex regex = GetRegexFromMask(fileMask);
            // Sums the compressed sizes of the matching entries as the progress total, and only
            // when a worker is attached.
            CalculateTotalFileSize(regex, sourceFilePath);
            totalProcessedBytes = 0;
            ZipFile file = null;
            List<string> filesExtracted = new List<string>();
            try
            {
                file = new ZipFile(sourceFilePath);
                foreach (ZipEntry zipEntry in file)
                {
                    if (ShouldCancel()) break;
                    if (zipEntry.IsDirectory) continue;
                    if (regex == null || regex.IsMatch(zipEntry.Name))
                    {
                        // Skips any entry whose name resolves outside targetDirectory, such as
                        // "../x.txt" or a rooted path, so those entries are not written.
                        if (!IsInsideFolder(targetDirectory, Path.Combine(targetDirectory, zipEntry.Name))) continue;
                        // Creates the entry's subfolders under the target before the output file
                        // is opened, because FileStream does not create missing folders.
                        string directoryName = Path.GetDirectoryName(zipEntry.Name);
                        if (!string.IsNullOrEmpty(directoryName) && !Directory.Exists(Path.Combine(targetDirectory, directoryName)))
                        {
                            Directory.CreateDirectory(Path.Combine(targetDirectory, directoryName));
                        }
                        currentFileName = zipEntry.Name;
                        currentFileSize = zipEntry.CompressedSize;
                        string targetFile = Path.Combine(targetDirectory, zipEntry.Name);
                        Stream inputStream = file.GetInputStream(zipEntry);
                        if (zipEntry.IsDirectory)
                        {
                            if (!Directory.Exists(targetFile))
                                Directory.CreateDirectory(targetFile);
                        }
                        else
                        {
                            // When overwriteExisting is false, existing files are left untouched
                            // and left out of the result.
                            if (overwriteExisting || !File.Exists(targetFile))
                            {
                                filesExtracted.Add(zipEntry.Name);
                                using (FileStream output = new FileStream(targetFile, FileMode.Create,
                                                                          FileAccess.Write))
                                {
                                    // CopyStream resets fileBytesRead and adds to
                                    // totalProcessedBytes. A cancel stops it at the next buffer,
                                    // and the entry loop then breaks.
                                    CopyStream(inputStream, output);
                                    output.Flush();
                                }
                            }
                        }
                    }
                }
                // Completed is reported even when the loop ended through a cancel.
                currentAction = FileTransferProcess.TransferState.Completed;
                ReportProgress(null);
            }
            catch (Exception e)
            {
                processComplete = true;
                throw e;
            }
            finally
            {
                if (file != null)
                    file.Close();
                // Set after the report above, so the Completed snapshot is not suppressed.
                processComplete = true;
            }
            return filesExtracted;
        }

        internal override List<string> UncompressArchive(string sourceFilePath, string targetDirectory)
        {
            // A null mask extracts every entry and overwrites existing files.
            return UncompressArchive(sourceFilePath, targetDirectory, null, true);
        }

        private static bool IsInsideFolder(string baseDirectory, string path)
        {
            // An empty base means the current directory. Appending a separator keeps sibling
            // folders from passing: with base C:\out, the path C:\out2\a.txt fails because it does
            // not start with C:\out\. The comparison ignores case.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        internal override List<string> CompressFiles(List<string> fileList, string sourceDirectory, string targetDirectory, string targetFileName)
        {
            shouldCancel = false;
            // The source folder needs read access and the target folder write access, created if
            // CreateMissingFolders allows. Every listed file must exist before anything is
            // written.
            CheckFolder(sourceDirectory, FileAccess.Read, false);
            CheckFolder(targetDirectory, FileAccess.Write, true);
            CheckFileName(targetFileName);
            CheckFiles(sourceDirectory, fileList);

            string filename = Path.Combine(targetDirectory, targetFileName);
            // FileMode.Create truncates an existing archive of that name. The stream is opened
            // before the try and handed to the ZipOutputStream.
            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            byte[] buffer = new byte[bufferLength];
            List<string> filesAdded = new List<string>();
            currentAction = FileTransferProcess.TransferState.Upload;
            // The total is the summed length of the listed files that exist, computed only when a
            // worker is attached.
            CalculateTotalFileSize(fileList, sourceDirectory);
            totalProcessedBytes = 0;
            // With nothing to add, reports stop at once, but an empty archive is still written.
            if (fileList.Count == 0) processComplete = true;
            try
            {
                using (ZipOutputStream zipOutputStream = new ZipOutputStream(fileStream))
                {
                    zipOutputStream.SetLevel(CompressionLevel);
                    foreach (string fileItem in fileList)
                    {
                        currentFileName = fileItem;
                        string sourceFile = Path.Combine(sourceDirectory, fileItem);
                        // Missing files and the output archive itself are skipped; the second test
                        // compares the combined paths as plain strings.
                        if (!File.Exists(sourceFile) || sourceFile == filename) continue;
                        using (FileStream inputStream = File.OpenRead(sourceFile))
                        {
                            // A cancel is checked once per file, after the source is opened. A
                            // file already started is copied in full, because the inner loop has
                            // no cancel check.
                            if (ShouldCancel()) break;
                            FileInfo fileInfo = new FileInfo(sourceFile);
                            ZipEntry zipEntry = new ZipEntry(fileItem);
                            fileBytesRead = 0;
                            currentFileSize = fileInfo.Length;
                            // Each entry carries the source file's creation time, and its size is
                            // declared before the data is written.
                            zipEntry.DateTime = fileInfo.CreationTime;
                            zipEntry.Size = fileInfo.Length;
                            zipOutputStream.PutNextEntry(zipEntry);
                            int bytesRead;
                            do
                            {
                                bytesRead = inputStream.Read(buffer, 0, bufferLength);
                                zipOutputStream.Write(buffer, 0, bytesRead);
                                fileBytesRead += bytesRead;
                                totalProcessedBytes += bytesRead;
                            } while (bytesRead != 0);
                        }
                        filesAdded.Add(fileItem);
                    }
                    // The order matters: the Completed report goes out before processComplete
                    // suppresses reports, and the stream is closed before a cancelled archive is
                    // deleted.
                    currentAction = FileTransferProcess.TransferState.Completed;
                    ReportProgress(null);
                    processComplete = true;
                    zipOutputStream.Close();
                    // A cancel removes the partial archive, yet the names added so far are still
                    // returned.
                    if (shouldCancel && File.Exists(filename))
                        File.Delete(filename);
                    return filesAdded;
                }
            }
            catch (Exception e)
            {
                processComplete = true;
                throw e;
            }
            finally
            {
                processComplete = true;
            }
        }


        private void CalculateTotalFileSize(Regex regex, string sourceFilePath)
        {
            ZipFile file = null;
            totalFileSize = 0;
            // Without a worker no progress is reported, so the total stays 0 and the archive is
            // not opened.
            if (worker == null) return;

            // After setting processComplete, this throws a plain Exception rather than
            // wbCompressionException.
            if (!File.Exists(sourceFilePath))
            {
                processComplete = true;
                throw new Exception("File " + sourceFilePath + " not found");
            }
            try
            {
                file = new ZipFile(sourceFilePath);
                foreach (ZipEntry entry in file)
                {
                    if (regex == null || regex.IsMatch(entry.Name))
                        totalFileSize += entry.CompressedSize;
                }
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
        }
        private void CalculateTotalFileSize(List<string> fileList, string sourceDirectory)
        {
            // The directory check runs even without a worker, so a missing source folder throws
            // here.
            if (!Directory.Exists(sourceDirectory))
            {
                processComplete = true;
                throw new Exception("Directory " + sourceDirectory + " does not exist.");
            }
            totalFileSize = 0;
            if (worker == null) return;
            foreach (string fileItem in fileList)
            {
                string sourceFile = Path.Combine(sourceDirectory, fileItem);
                // Missing files add nothing, in line with the skip in CompressFiles.
                if (!File.Exists(sourceFile))
                    continue;

                FileInfo fileInfo = new FileInfo(sourceFile);
                totalFileSize += fileInfo.Length;
            }
        }



        internal override List<string> AppendFiles(List<string> fileList, string sourceDirectory, string targetDirectory, string targetFileName)
        {
            t = null;
            shouldCancel = false;
            CheckFolder(sourceDirectory, FileAccess.Read, false);
            // The target folder only needs read access, but the archive itself must exist and open
            // exclusively.
            CheckFolder(targetDirectory, FileAccess.Read, false);
            CheckFileExists(targetDirectory, targetFileName);
            CheckFileAccess(Path.Combine(targetDirectory, targetFileName));
            CheckFiles(sourceDirectory, fileList);
            ZipFile zipFile = new ZipFile(Path.Combine(targetDirectory, targetFileName));
            currentAction = FileTransferProcess.TransferState.Upload;
            // Progress counts files: the total is the list length, and totalProcessedBytes rises
            // by one per added file.
            totalFileSize = fileList.Count;
            List<string> filesAdded = new List<string>();
            try
            {
                zipFile.BeginUpdate();
                foreach (string fileItem in fileList)
                {
                    if (ShouldCancel()) break;
                    string filename = Path.Combine(sourceDirectory, fileItem);
                    if (File.Exists(filename))
                    {
                        currentFileName = fileItem;
                        // Stores the file under its relative name from fileList, so subfolders in
                        // that name become paths inside the archive.
                        zipFile.Add(filename, fileItem);
                        filesAdded.Add(fileItem);
                        totalProcessedBytes++;
                        ReportProgress(null);
                    }
                }
                // Changes are committed only when no cancel was seen. A cancelled append still
                // returns the names queued so far.
                if (!shouldCancel)
                    zipFile.CommitUpdate();
                currentAction = FileTransferProcess.TransferState.Completed;
                // ReportProgress ignores the 0 argument.
                ReportProgress(0);

            }
            catch (Exception e)
            {
                processComplete = true;
                throw e;
            }
            finally
            {
                processComplete = true;
                // The archive is opened before the try, so this Close runs for any failure that
                // happens after it was opened.
                zipFile.Close();
            }
            return filesAdded;
        }

        private void CheckFileExists(string containingFolder, string fname)
        {
            // An empty containingFolder leaves fname unchanged, which lets callers pass a full
            // path. A missing file raises code 0001.
            var filename = Path.Combine(containingFolder, fname);
            if (!File.Exists(filename))
            {
                processComplete = true;
                throw new wbCompressionException()
                {
                    ErrorCode = "0001",
                    ErrorDescription = string.Format("File not found: {0}", filename),
                };
            }
        }
        private void CheckFiles(string containingFolder, List<string> fileList)
        {
            foreach (var fileName in fileList)
            {
                CheckFileName(fileName);
                CheckFileExists(containingFolder, fileName);
            }
        }

        private void CheckFileName(string targetFileName)
        {
            if (targetFileName.Contains("<>:\"/\\|?*"))
            {
                processComplete = true;
                throw new wbCompressionException()
                {
                    ErrorCode = "0006",
                    ErrorDescription = string.Format("Invalid file name: {0}", targetFileName),
                };
            }
        }

        private void CheckFolder(string targetDirectory, FileAccess requiredAccess, bool shouldCreateFolders)
        {
            // An empty folder is not checked at all; Path.Combine then treats file names as
            // relative to the current directory.
            if (string.IsNullOrEmpty(targetDirectory)) return;
            if (!Directory.Exists(targetDirectory))
            {
                // Creation needs both the caller's flag and CreateMissingFolders; otherwise a
                // missing folder raises code 0002.
                if (shouldCreateFolders && CreateMissingFolders)
                {
                    Directory.CreateDirectory(targetDirectory);
                }
                else
                {
                    processComplete = true;
                    throw new wbCompressionException()
                    {
                        ErrorCode = "0002",
                        ErrorDescription = string.Format("Folder not found: {0}", targetDirectory),
                    };
                }
            }
            if (requiredAccess == FileAccess.Write)
            {
                // Write access is probed by creating a file with a random name through CreateNew,
                // which fails rather than overwrite an existing name. The finally block removes
                // the probe file.
                string randomFilename = Path.Combine(targetDirectory, Path.GetRandomFileName());
                try
                {
                    File.Open(randomFilename, FileMode.CreateNew).Close();
                }
                catch (Exception)
                {
                    processComplete = true;
                    throw new wbCompressionException()
                    {
                        ErrorCode = "0003",
                        ErrorDescription = string.Format("Access denied: {0}", targetDirectory),
                    };
                }
                finally
                {
                    File.Delete(randomFilename);
                }

            }
            if (requiredAccess == FileAccess.Read)
            {
                try
                {
                    // Read access is probed by listing the folder, and any failure becomes code
                    // 0003.
                    Directory.GetFiles(targetDirectory);
                }
                catch (Exception)
                {
                    processComplete = true;
                    throw new wbCompressionException()
                    {
                        ErrorCode = "0003",
                        ErrorDescription = string.Format("Access denied: {0}", targetDirectory),
                    };
                }
            }
        }
        private void CheckFileAccess(string filename)
        {
            //check file access
            try
            {
                // File.Open with only a mode asks for read-write access with no sharing. A
                // read-only file or one held open elsewhere therefore raises code 0004.
                File.Open(filename, FileMode.Open).Close();
            }
            catch (Exception)
            {
                processComplete = true;
                throw new wbCompressionException()
                {
                    ErrorCode = "0004",
                    ErrorDescription = string.Format("File is locked: {0}", filename),
                };
            }
        }
    }
}
