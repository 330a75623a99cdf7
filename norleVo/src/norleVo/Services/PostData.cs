/*
 * Builds the body of a multipart/form-data request in memory. Each parameter becomes a part opened
 * by the boundary line: field values follow inline, and file parts are followed by raw bytes. A
 * closing boundary ends the body.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace norleVo.Services
{
    /// <summary>
    /// The parts of one multipart/form-data POST: fields, and file parts whose content is read from
    /// Filename.
    /// </summary>
    class PostData
    {
        /// <summary>
        /// The request's Content-Type header must name this same boundary for the parts to be
        /// split.
        /// </summary>
        public const string Boundary = "----------NPSPostDataBoundary";

        public List<PostDataParam> Params = new List<PostDataParam>();

        public string Filename;

        public byte[] GetMultipartFormData()
        {
            using (var body = new MemoryStream())
            {
                foreach (var param in Params)
                {
                    string header = param.Type == PostDataParamType.File
                        ? string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\"\r\nContent-Type: application/octet-stream\r\n\r\n", Boundary, param.Name, param.FileName)
                        : string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}", Boundary, param.Name, param.Value);
                    Write(body, header);
                    if (param.Type == PostDataParamType.File)
                    {
                        // Every file part takes its bytes from the Filename field, not from its
                        // own FileName, which only names the part in the header. The file is read
                        // again for each such part.
                        byte[] content = File.ReadAllBytes(Filename);
                        body.Write(content, 0, content.Length);
                    }
                    // Ends the part's content before the next boundary line.
                    Write(body, "\r\n");
                }
                Write(body, "--" + Boundary + "--\r\n");
                return body.ToArray();
            }
        }

        private static void Write(Stream body, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            body.Write(bytes, 0, bytes.Length);
        }
    }
}
