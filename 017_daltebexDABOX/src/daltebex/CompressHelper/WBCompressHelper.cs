
using ICSharpCode.SharpZipLib.Zip;

namespace daltebex.CompressHelper
{
    //---- internaly used only 
    enum CompressionActionTypeEnum
    {
        None = 0,
        Compress = 1,
        UnCompress = 2,
        Append = 3,
        QueryContents = 4,
        Delete = 5
    }

    public enum wbCompressionTypeEnum { RAR = 0, ZIP = 1 };
}
