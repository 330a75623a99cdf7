/*
 * Exception with a message and, through the second base constructor, an optional inner exception.
 */
using System;

namespace daltebex.DABOX.FileTransferProcess
{
    public class XMLParseException : Exception
    {
        public XMLParseException(string message, Exception innerException) : base(message, innerException) {}

        public XMLParseException(string message) : base(message) {}
    }
}
