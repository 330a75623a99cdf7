/*
 * Supplies the RAR handler that FabricMethod returns for the RAR enum value. Every operation here
 * returns null at once, without touching the file system. Callers therefore get no list of names
 * and no progress reports from any call.
 */
using System.Collections.Generic;

namespace daltebex.CompressHelper
{
    class RarCompressionType : CompressionType
    {
        /// <summary>
        /// A null result is not the same as an empty list, so callers that iterate the result must
        /// test for null first.
        /// </summary>
        internal override List<string> DeleteFromArchive(string archiveFilePath, List<string> filesToDelete)
        {
            return null;
        }

        internal override List<string> DeleteFromArchive(string archiveFilePath, string fileMask)
        {
            return null;
        }

        internal override List<string> UncompressArchive(string sourceFilePath, string targetDirectory)
        {
            return null;
        }

        internal override List<string> UncompressArchive(string sourceFilePath, string targetDirectory, string fileMask, bool overwriteExisting)
        {
            return null;
        }


        internal override List<string> CompressFiles(List<string> fileList, string sourceDirectory, string targetDirectory, string targetFileName)
        {
            return null;
        }

        internal override List<string> AppendFiles(List<string> fileList, string sourceDirectory, string targetDirectory, string targetFileName)
        {
            return null;
        }

        internal override List<string> QueryContents(string sourceFilePath, string fileMask)
        {
            return null;
        }
    }
}
