/*
 * Raised when a matched rule has no usable target profile; ProfileID carries the rule's profile
 * ID, or -1 when none was chosen.
 */
using System;

namespace draleRex.Core.Shell.Errors
{
    public class ImportToRemovedProfileException : Exception
    {
        public Int64 ProfileID { get; private set; }

        public ImportToRemovedProfileException(Int64 profileID, string message, Exception innerException = null)
            : base(message, innerException)
        {
            this.ProfileID = profileID;
        }
    }
}
