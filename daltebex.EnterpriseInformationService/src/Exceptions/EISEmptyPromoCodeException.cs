/*
 * Signals an empty promotional code with a fixed message and license-manager source label, set
 * only to show a message.
 */
using System;
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISEmptyPromoCodeException : EISExceptionBase
    {
        public EISEmptyPromoCodeException()
            : base("Promotional code must not be empty!", false)
        {
            SourceDescription = "DalteBex License Manager";
            this.OnError = EISErrorAction.ShowMessage;
        }

        /// <summary>
        /// Rebuilds the exception during deserialization and sets no fields itself.
        /// </summary>
        protected EISEmptyPromoCodeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
