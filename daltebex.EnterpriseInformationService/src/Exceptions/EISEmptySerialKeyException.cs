/*
 * Signals an empty registration key with a fixed message and license-manager source label.
 */
using System;
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISEmptySerialKeyException : EISExceptionBase
    {
        public EISEmptySerialKeyException()
            : base("Registration key must not be empty!", false)
        {
            this.SourceDescription = "DalteBex License Manager";
            // Unlike the empty promo code case, two actions are combined with bitwise OR, so both
            // the Upthrow and ShowMessage flags are set.
            this.OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
            
        }

        protected EISEmptySerialKeyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
