/*
 * Exception type for profile errors, built from a message and, optionally, the inner exception
 * that caused it.
 */
namespace draleRex.Core
{
    using System;
    public class ProfileException : Exception
    {
        public ProfileException(string message) : base(message)
        {
        }

        public ProfileException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
