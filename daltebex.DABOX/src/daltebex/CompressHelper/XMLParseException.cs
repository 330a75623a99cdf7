/*
 * Declares two exceptions. XMLParseException carries a message and an optional inner exception,
 * while wbCompressionException carries the code and description set by the ZIP checks.
 */
using System;

namespace daltebex.CompressHelper
{
    public class XMLParseException : Exception
    {
        public XMLParseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public XMLParseException(string message)
            : base(message)
        {
        }
    }
    public class wbCompressionException : Exception
    {
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }
}
