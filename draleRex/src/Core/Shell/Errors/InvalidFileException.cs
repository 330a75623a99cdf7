/*
 * Exception with a fixed "Invalid file" message that keeps the offending IFile instance in
 * FilePath, plus an optional inner error.
 */
using System;
using draleRex.Core.Model;

namespace draleRex.Core.Shell.Errors
{
    public class InvalidFileException : Exception
    {
        public IFile FilePath { get; private set; }

        public InvalidFileException(IFile filePath, Exception innerException = null)
            : base("Invalid file", innerException)
        {
            this.FilePath = filePath;
        }
    }
}
