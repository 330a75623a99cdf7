/*
 * Two blob contracts: IBlobInfo names a blob with its length and URI, and IBlobItem carries its
 * stream and content metadata.
 */
using System;
using System.IO;

namespace daltebex.Shasta.Framework
{
    public interface IBlobInfo
    {
        string Name { get; set; }
        long Length { get; set; }
        Uri Path { get; set; }
        string ToString();
    }

    public interface IBlobItem
    {
        string ContentType { get; set; }
        long ContentLength { get; set; }
        DateTime LastModified { get; set; }
        Stream BlobStream { get; set; }
    }

}
