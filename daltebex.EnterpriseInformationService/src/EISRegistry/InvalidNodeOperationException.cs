/*
 * Exception for XML node operations that the registry rejects; each public constructor forwards
 * its arguments to the shared exception base and then stamps the same registry source description.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace daltebex.EnterpriseInformationService.EISRegistry
{
    /// <summary>
    /// Exception which will be thrown if incorrect xml node based operations will performed.
    /// </summary>
    [Serializable]
    public class InvalidNodeOperationException : Exceptions.EISExceptionBase
    {

        public InvalidNodeOperationException()
        {
            SourceDescription = "Contoso EIS Registry";
        }

        public InvalidNodeOperationException(string message)
            : base(message)
        {
            SourceDescription = "Contoso EIS Registry";
        }


        /// <summary>
        /// Keeps the underlying cause as the inner exception and uses the same source description.
        /// </summary>
        public InvalidNodeOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
            SourceDescription = "Contoso EIS Registry";
        }

        /// <summary>
        /// Deserialization constructor; it sets no source description itself and leaves all state
        /// to the base constructor.
        /// </summary>
        protected InvalidNodeOperationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
