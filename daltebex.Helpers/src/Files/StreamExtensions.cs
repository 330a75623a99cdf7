using System.IO;

namespace daltebex.Helpers.Files
{
    /// <summary>
    /// Stream helpers.
    /// </summary>
    public static class StreamExtensions
    {
        /// <summary>Writes the stream from its current position to the end into fileName (replaced when present).</summary>
        public static void Save(this Stream stream, string fileName)
        {
            using (FileStream file = File.Create(fileName))
            {
                stream.CopyTo(file);
            }
        }
    }
}
