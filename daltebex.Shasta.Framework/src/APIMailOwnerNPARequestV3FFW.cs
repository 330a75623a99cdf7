/*
 * Writes a sectioned text file straight to a caller's stream. Each section starts with a line of
 * "#" plus the section name, followed by one line per row from the row's ToString, all UTF-8 with
 * CRLF endings. A top-level writer hands out typed section writers that share its stream. A caller
 * chains CreateXSection().CreateSection().CreateRow(...)...EndSection() to move on to the next
 * section, and output order is simply call order. The V5 and V6 writers hide some factory methods
 * with new to change row types, so the row type used depends on the variable's declared type.
 */
using System.IO;
using System.Text;

namespace daltebex.Shasta.Framework
{
    public class APIMailOwnerNPARequestV3StreamWriter
    {
        /// <summary>
        /// The writer neither flushes nor closes this stream; the caller owns it.
        /// </summary>
        public Stream Stream { get; private set; }

        public APIMailOwnerNPARequestV3StreamWriter(Stream stream)
        {
            Stream = stream;
        }

        /// <summary>
        /// Creating a section writer writes nothing; the marker line appears only when
        /// CreateSection is called on it.
        /// </summary>
        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV3Header> CreateHeaderSection()
        {
            return new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV3Header>(this, APIMailOwnerNPARequestV3StreamSection.HEADER);
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV3Csm> CreateCsmSection()
        {
            return new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV3Csm>(this, APIMailOwnerNPARequestV3StreamSection.CSM);
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestHdrData> CreateHDRSection()
        {
            var writer = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestHdrData>(this, APIMailOwnerNPARequestV3StreamSection.HDR);
            return writer;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestCptMpaData> CreateCptMpaSection()
        {
            var writer = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestCptMpaData>(this, APIMailOwnerNPARequestV3StreamSection.CPTMPA);
            return writer;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestSegData> CreateSegSection()
        {
            var writer = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestSegData>(this, APIMailOwnerNPARequestV3StreamSection.SEG);
            return writer;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaRequestImbDataPBC> CreateImbSection()
        {
            var writer = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaRequestImbDataPBC>(this, APIMailOwnerNPARequestV3StreamSection.IMB);
            return writer;
        }

    };

    public class APIMailOwnerNPARequestV5StreamWriter : APIMailOwnerNPARequestV3StreamWriter
    {
        public APIMailOwnerNPARequestV5StreamWriter(Stream stream) : base(stream) { }        

        public new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestHdrV5Data> CreateHDRSection()
        {
            var writer = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestHdrV5Data>(this, APIMailOwnerNPARequestV3StreamSection.HDR);
            return writer;
        }

        public new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV5Csm> CreateCsmSection()
        {
            return new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV5Csm>(this, APIMailOwnerNPARequestV3StreamSection.CSM);
        }

        public new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaRequestImbV5DataPBC> CreateImbSection()
        {
            var writer = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaRequestImbV5DataPBC>(this, APIMailOwnerNPARequestV3StreamSection.IMB);
            return writer;
        }
    }

    /// <summary>
    /// Inherits the V5 HDR and IMB row types and adds the V6 header and CSM row types.
    /// </summary>
    public class APIMailOwnerNPARequestV6StreamWriter : APIMailOwnerNPARequestV5StreamWriter
    {
        public APIMailOwnerNPARequestV6StreamWriter(Stream stream) : base(stream) { }        

        public new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV6Header> CreateHeaderSection()
        {
            return new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV6Header>(this, APIMailOwnerNPARequestV3StreamSection.HEADER);
        }

        public new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV6Csm> CreateCsmSection()
        {
            return new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPARequestV6Csm>(this, APIMailOwnerNPARequestV3StreamSection.CSM);
        }

    }

    public class APIMailOwnerNPARequestV3SectionStreamWriter<T>
    {
        protected APIMailOwnerNPARequestV3StreamWriter _Request;
        protected string _SectionHeader;

        public APIMailOwnerNPARequestV3SectionStreamWriter(APIMailOwnerNPARequestV3StreamWriter request, APIMailOwnerNPARequestV3StreamSection section)
        {
            _Request = request;
            // Enum ToString gives the member name, so HDR becomes the marker line "#HDR".
            _SectionHeader = section.ToString();
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<T> CreateSection()
        {
            // GetBytes adds no byte-order mark, so the stream holds none unless the caller wrote
            // one.
            var stringBytesId = System.Text.Encoding.UTF8.GetBytes("#" + _SectionHeader + "\r\n");
            _Request.Stream.Write(stringBytesId, 0, stringBytesId.Length);
            return this;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<T> CreateRow(T row)
        {
            // A row stays on one line only if its ToString holds no line break; a null row throws
            // NullReferenceException before anything is written.
            var rowContent = row.ToString() + "\r\n";
            var stringBytesContent = System.Text.Encoding.UTF8.GetBytes(rowContent);
            _Request.Stream.Write(stringBytesContent, 0, stringBytesContent.Length);
            return this;
        }

        /// <summary>
        /// Writes nothing and returns the shared top-level writer. Its declared type is the V3
        /// writer, so calling CreateHDRSection or CreateCsmSection on the result after a V5 or V6
        /// chain picks the V3 row types.
        /// </summary>
        public APIMailOwnerNPARequestV3StreamWriter EndSection()
        {
            return _Request;
        }
    }
}
