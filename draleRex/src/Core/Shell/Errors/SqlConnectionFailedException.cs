/*
 * Reports a failed database connection and keeps the connection string, which ShellManager passes
 * as null when it wraps field-loading errors.
 */
using System;

namespace draleRex.Core.Shell.Errors
{
    public class SqlConnectionFailedException : Exception
    {
        public string ConnectionString { get; private set; }

        public SqlConnectionFailedException(string connectionString, string message, Exception innerException = null)
            : base(message, innerException)
        {
            this.ConnectionString = connectionString;
        }
    }
}
