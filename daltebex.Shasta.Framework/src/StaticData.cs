using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Fixed lookup tables.
    /// </summary>
    public static class StaticData
    {
        /// <summary>
        /// MIME type by file extension (with the dot, any case).
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<string, string> ContentTypes =
            new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { ".txt", "text/plain" }, { ".csv", "text/csv" }, { ".tsv", "text/tab-separated-values" },
                { ".htm", "text/html" }, { ".html", "text/html" }, { ".css", "text/css" }, { ".js", "application/javascript" },
                { ".json", "application/json" }, { ".xml", "application/xml" }, { ".xsl", "application/xml" }, { ".xslt", "application/xml" },
                { ".pdf", "application/pdf" }, { ".zip", "application/zip" }, { ".gz", "application/gzip" },
                { ".doc", "application/msword" }, { ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
                { ".xls", "application/vnd.ms-excel" }, { ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
                { ".png", "image/png" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" }, { ".gif", "image/gif" },
                { ".bmp", "image/bmp" }, { ".svg", "image/svg+xml" }, { ".ico", "image/x-icon" }, { ".tif", "image/tiff" }, { ".tiff", "image/tiff" },
                { ".mp4", "video/mp4" }, { ".mp3", "audio/mpeg" }, { ".wav", "audio/wav" }, { ".exe", "application/octet-stream" }
            };
    }
}
