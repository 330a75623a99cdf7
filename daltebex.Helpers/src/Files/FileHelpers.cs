using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace daltebex.Helpers.Files
{
    /// <summary>
    /// File and folder helpers: copy/move/delete by mask, text files, file-name cleaning, mapped
    /// drive to UNC path, and zip/unzip (optionally AES encrypted) over SharpZipLib.
    /// In the folder methods the bool includeSubfolders also takes the files of all subfolders.
    /// </summary>
    public static class FileHelpers
    {
        private const string kZipPasswordSetting = "ZipEncryptionPassword";

        #region Single files

        /// <summary>Copies source to target, replacing an existing target when overwrite is set.</summary>
        public static void CopyFile(string sourceFileName, string targetFileName, bool overwrite)
        {
            File.Copy(sourceFileName, targetFileName, overwrite);
        }

        /// <summary>Moves source to target, replacing an existing target.</summary>
        public static void MoveFile(string sourceFileName, string targetFileName)
        {
            if (File.Exists(targetFileName))
                File.Delete(targetFileName);
            File.Move(sourceFileName, targetFileName);
        }

        /// <summary>Text of the (XML) file.</summary>
        public static string GetTextFromXmlFile(string fileName)
        {
            return File.ReadAllText(fileName);
        }

        /// <summary>Writes text to the (XML) file, replacing it unless append is set.</summary>
        public static void SaveTextToXmlFile(string fileName, string text, bool append = false)
        {
            if (append)
                File.AppendAllText(fileName, text);
            else
                File.WriteAllText(fileName, text);
        }

        /// <summary>The text without the characters a file name cannot hold.</summary>
        public static string EnsureStringIsValidFileName(string text)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            return new string((text ?? string.Empty).Where(c => !invalid.Contains(c)).ToArray());
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetGetConnection(string localName, StringBuilder remoteName, ref int length);

        /// <summary>
        /// A path on a mapped network drive ("X:\dir\file") as UNC path ("\\server\share\dir\file");
        /// other paths unchanged.
        /// </summary>
        public static string ConvertMappedDrivePathToUNCPath(string path)
        {
            if (string.IsNullOrEmpty(path) || path.Length < 2 || path[1] != ':' || Environment.OSVersion.Platform != PlatformID.Win32NT)
                return path;

            StringBuilder remoteName = new StringBuilder(512);
            int length = remoteName.Capacity;
            if (WNetGetConnection(path.Substring(0, 2), remoteName, ref length) != 0)
                return path;
            return remoteName.ToString().TrimEnd('\\') + path.Substring(2);
        }

        #endregion Single files

        #region Folders

        /// <summary>Files of folder matching mask; empty when the folder does not exist.</summary>
        public static IEnumerable<string> GetFilesInFolderIfExist(string folder, string mask, bool includeSubfolders)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return Enumerable.Empty<string>();
            return Directory.GetFiles(folder, mask, includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
        }

        /// <summary>Deletes the files of folder matching mask (read-only ones too); false on an error.</summary>
        public static bool deleteFilesFromFolder(string folder, string mask, bool includeSubfolders)
        {
            try
            {
                foreach (string fileName in GetFilesInFolderIfExist(folder, mask, includeSubfolders))
                {
                    File.SetAttributes(fileName, FileAttributes.Normal);
                    File.Delete(fileName);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Copies the files matching mask into targetFolder (created when missing); false on an error.</summary>
        public static bool CopyFilesToFolder(string sourceFolder, string targetFolder, string mask, bool includeSubfolders)
        {
            try
            {
                TransferFiles(GetFilesInFolderIfExist(sourceFolder, mask, includeSubfolders), targetFolder, false);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Moves the files matching mask into targetFolder (created when missing); false on an error.</summary>
        public static bool MoveFilesToFolder(string sourceFolder, string targetFolder, string mask)
        {
            try
            {
                TransferFiles(GetFilesInFolderIfExist(sourceFolder, mask, false), targetFolder, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the files matching mask whose extension is one of extensions (ignoring case) into
        /// targetFolder; returns the copies.
        /// </summary>
        public static List<FileInfo> CopyFilesToFolderByExtensions(string sourceFolder, string targetFolder, IEnumerable<string> extensions, string mask, bool includeSubfolders)
        {
            return TransferFiles(FilterByExtensions(GetFilesInFolderIfExist(sourceFolder, mask, includeSubfolders), extensions), targetFolder, false);
        }

        /// <summary>
        /// Moves the files matching mask whose extension is one of extensions (ignoring case) into
        /// targetFolder; returns the moved files.
        /// </summary>
        public static List<FileInfo> MoveFilesToFolderByExtensions(string sourceFolder, string targetFolder, IEnumerable<string> extensions, string mask, bool includeSubfolders)
        {
            return TransferFiles(FilterByExtensions(GetFilesInFolderIfExist(sourceFolder, mask, includeSubfolders), extensions), targetFolder, true);
        }

        private static IEnumerable<string> FilterByExtensions(IEnumerable<string> fileNames, IEnumerable<string> extensions)
        {
            HashSet<string> exts = new HashSet<string>(extensions, StringComparer.OrdinalIgnoreCase);
            return fileNames.Where(f => exts.Contains(Path.GetExtension(f)));
        }

        private static List<FileInfo> TransferFiles(IEnumerable<string> fileNames, string targetFolder, bool move)
        {
            Directory.CreateDirectory(targetFolder);
            List<FileInfo> result = new List<FileInfo>();
            foreach (string fileName in fileNames.ToList())
            {
                string target = Path.Combine(targetFolder, Path.GetFileName(fileName));
                if (move)
                    MoveFile(fileName, target);
                else
                    File.Copy(fileName, target, true);
                result.Add(new FileInfo(target));
            }
            return result;
        }

        #endregion Folders

        #region Zip

        /// <summary>Zips the files of folder matching mask into zipFileFullName (replaced when present); false on an error.</summary>
        public static bool zipFilesInFolder(string folder, string mask, string zipFileFullName)
        {
            try
            {
                CreateZip(folder, mask, zipFileFullName, null, 0);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Zips the files of folder matching mask into zipFileFullName with AES encryption of
        /// aesKeySize bits (128 or 256). The password is the appSettings value "ZipEncryptionPassword" (else the
        /// environment variable of that name);
        /// without it nothing is written and an exception is thrown.
        /// </summary>
        public static void zipFilesInFolderAndEncrypt(string folder, string mask, string zipFileFullName, int aesKeySize)
        {
            string password = Misc.MiscSettings.Get(kZipPasswordSetting, null);
            if (string.IsNullOrEmpty(password))
                throw new InvalidOperationException("No zip encryption password is configured (appSettings '" + kZipPasswordSetting + "').");
            CreateZip(folder, mask, zipFileFullName, password, aesKeySize);
        }

        private static void CreateZip(string folder, string mask, string zipFileFullName, string password, int aesKeySize)
        {
            string zipFullName = Path.GetFullPath(zipFileFullName);
            List<string> fileNames = Directory.GetFiles(folder, mask)
                .Where(f => !string.Equals(Path.GetFullPath(f), zipFullName, StringComparison.OrdinalIgnoreCase))
                .ToList();

            using (FileStream fs = File.Create(zipFullName))
            using (ZipOutputStream zip = new ZipOutputStream(fs))
            {
                zip.SetLevel(9);
                if (!string.IsNullOrEmpty(password))
                    zip.Password = password;

                byte[] buffer = new byte[4096];
                foreach (string fileName in fileNames)
                {
                    ZipEntry entry = new ZipEntry(ZipEntry.CleanName(Path.GetFileName(fileName)));
                    entry.DateTime = File.GetLastWriteTime(fileName);
                    if (!string.IsNullOrEmpty(password))
                        entry.AESKeySize = aesKeySize;
                    zip.PutNextEntry(entry);
                    using (FileStream input = File.OpenRead(fileName))
                    {
                        StreamUtils.Copy(input, zip, buffer);
                    }
                    zip.CloseEntry();
                }
            }
        }

        /// <summary>Extracts the zip file into targetFolder (created when missing); false on an error.</summary>
        public static bool UnzipCompressedFile(string zipFileFullName, string targetFolder)
        {
            try
            {
                Directory.CreateDirectory(targetFolder);
                new FastZip().ExtractZip(zipFileFullName, targetFolder, null);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Extracts the zip file into its own folder; false on an error.</summary>
        public static bool unzipCompressedFile(string zipFileFullName)
        {
            return UnzipCompressedFile(zipFileFullName, Path.GetDirectoryName(Path.GetFullPath(zipFileFullName)));
        }

        #endregion Zip
    }
}
