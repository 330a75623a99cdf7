/*
 * Signals that the information service cannot be reached during license validation. Its
 * constructor overloads take a default or custom message, an optional inner exception and an
 * explicit unhandled flag. Every public overload sets the same source label and combines Upthrow
 * with ShowMessage.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;
using System.Xml.Serialization;

namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISServerAvailabilityException : EISExceptionBase
    {
        /// <summary>
        /// Default text for the overloads that take no message; the embedded CR-LF pairs split it
        /// into three lines.
        /// </summary>
        private const string _defaultMessage = "Enterprise information Service is unavailable. License validation failed.\r\nMake sure the service is running and client application is configured properly.\r\nUse DalteBex Product Management Center to update configuration.";

        public EISServerAvailabilityException() : base(_defaultMessage, false) { this.SourceDescription = "DalteBex License Manager"; this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage; }
        public EISServerAvailabilityException(string message) : base(message, false) { this.SourceDescription = "DalteBex License Manager"; this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage; }
        public EISServerAvailabilityException(System.Exception innerException) : base(_defaultMessage, innerException, false) { this.SourceDescription = "DalteBex License Manager"; this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage; }
        public EISServerAvailabilityException(string message, System.Exception innerException) : base(message, innerException, false) { this.SourceDescription = "DalteBex License Manager"; this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage; }
        /// <summary>
        /// Only this overload lets the caller choose the flag passed to the base; all the others
        /// pass false.
        /// </summary>
        public EISServerAvailabilityException(string message, System.Exception innerException, bool isUnhandled) : base(message, innerException, isUnhandled) { this.SourceDescription = "DalteBex License Manager"; this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage; }

        /// <summary>
        /// Deserialization constructor; SourceDescription and OnError come back only if the base
        /// restores them.
        /// </summary>
        protected EISServerAvailabilityException(SerializationInfo info, StreamingContext context) : base(info, context) { }        
    }
}
