
using ICSharpCode.SharpZipLib.Zip;

namespace daltebex.CompressHelper
{
    //---- internaly used only 
    enum CompressionActionTypeEnum
    {
        /// <summary>
        /// None is 0, so an unassigned field of this type reads as no action.
        /// </summary>
        None = 0,
        Compress = 1,
        UnCompress = 2,
        Append = 3,
        QueryContents = 4,
        Delete = 5
    }

    /// <summary>
    /// Zip, ZipFile, WinZIP and zip are the callers' other spellings of ZIP.
    /// </summary>
    public enum wbCompressionTypeEnum { RAR = 0, ZIP = 1, Zip = ZIP, ZipFile = ZIP, WinZIP = ZIP, zip = ZIP };
}
