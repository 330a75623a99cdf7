/*
 * Extracts a zip archive into a folder and builds a zip archive from a folder tree, using
 * SharpZipLib. UnZip writes only the file entries whose resolved path lies under the target
 * folder. Zip walks the source folder recursively through a private overload that shares one
 * output stream and names each entry by its path relative to the root.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;

namespace MailDatFlatFile.Helpers
{
    public static class ZipFileHelper
    {
        /// <summary>
        /// When outFolder is empty, entry paths stay relative and resolve against the current
        /// directory, which is also the base used for the containment check.
        /// </summary>
        public static void UnZip(string file, string outFolder)
        {
            ZipFile z = null;
            try
            {
                z = new ZipFile(System.IO.File.OpenRead(file));
                string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(outFolder) ? Directory.GetCurrentDirectory() : outFolder);
                // The trailing separator keeps the prefix test below from accepting a sibling
                // folder such as out2 when the base folder is out.
                if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                {
                    baseFolder += Path.DirectorySeparatorChar;
                }
                foreach (ZipEntry entry in z)
                {
                    if (entry.IsFile)
                    {
                        string entryFileName = entry.Name;
                        // The unpacked length is available in the zipEntry.Size property.

                        string fullZipToPath = Path.Combine(outFolder, entryFileName);
                        string resolvedPath = Path.GetFullPath(fullZipToPath);
                        // Entries whose resolved path lands outside the base folder, for example
                        // through ../ segments, are skipped. The comparison ignores case.
                        if (!resolvedPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        byte[] buffer = new byte[4096];     // 4K is optimum
                        Stream zipStream = z.GetInputStream(entry);
                        string directoryName = Path.GetDirectoryName(fullZipToPath);
                        if (directoryName.Length > 0)
                        {
                            Directory.CreateDirectory(directoryName);
                        }

                        // Unzip file in buffered chunks. This is just as fast as unpacking to a buffer the full size
                        // of the file, but does not waste memory.
                        // The "using" will close the stream even if an exception occurs.
                        using (FileStream streamWriter = System.IO.File.Create(fullZipToPath))
                        {
                            StreamUtils.Copy(zipStream, streamWriter, buffer);
                        }
                    }
                }
            }
            finally
            {
                if (z != null)
                {
                    // Setting IsStreamOwner before Close makes closing the ZipFile also close the
                    // stream opened by OpenRead.
                    z.IsStreamOwner = true;
                    z.Close();
                }
            }
        }

        /// <summary>
        /// Creates the parent folder of zipFile if needed, then writes every file under folder into
        /// it. Any exception is caught and not rethrown, so the method returns normally even when
        /// the archive is incomplete.
        /// </summary>
        public static void Zip(string folder, string zipFile)
        {
            string path = Path.GetDirectoryName(zipFile);
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            try
            {
                using (ZipOutputStream s = new ZipOutputStream(File.Create(zipFile)))
                {
                    Zip(folder, folder, s);
                    s.IsStreamOwner = true;
                    s.Close();
                }
            }
            catch (Exception)
            { }
        }

        private static void Zip(string path, string rootFolder, ZipOutputStream zipStream)
        {
            foreach (string file in Directory.GetFiles(path))
            {
                FileInfo fileInfo = new FileInfo(file);
                // The entry name is the cleaned path with the cleaned root text removed and the
                // leading slash trimmed. Example: root data and file data/sub/a.txt give
                // sub/a.txt. Files come first and subfolders follow, so empty folders produce no
                // entries.
                ZipEntry entry = new ZipEntry(ZipEntry.CleanName(file).Replace(ZipEntry.CleanName(rootFolder), "").TrimStart('/'));
                entry.DateTime = fileInfo.LastWriteTime;
                entry.Size = fileInfo.Length;
                zipStream.PutNextEntry(entry);
                byte[] buffer = new byte[4096];
                using (FileStream fs = File.OpenRead(file))
                {
                    StreamUtils.Copy(fs, zipStream, buffer);
                }
                zipStream.CloseEntry();
            }
            foreach (string folder in Directory.GetDirectories(path))
            {
                Zip(folder, rootFolder, zipStream);
            }
        }
    }
}
