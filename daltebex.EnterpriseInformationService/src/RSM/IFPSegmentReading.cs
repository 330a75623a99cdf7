/*
 * Reads the parts of a file segment: its data as a MemoryStream, a Guid file ID, an int ID, the
 * size, a version string and the protection version.
 */
using System.IO;

namespace daltebex.EnterpriseInformationService.RSM
{
    public interface IFPSegmentReading
    {
        MemoryStream ReadFileData();

        System.Guid ReadFileID();

        int ReadID();

        long ReadFileSize();

        string ReadFileVersion();

        EISFileVersion ReadVersion();
    }
}
