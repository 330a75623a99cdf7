/*
 * Signals a promotional code that is unavailable or missing, putting the code into its message.
 */
using System;
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISPromoCodeAbsenceException : EISExceptionBase
    {
        /// <summary>
        /// string.Format turns a null promo code into empty text, so the message then shows empty
        /// quotes.
        /// </summary>
        public EISPromoCodeAbsenceException(string promoCode)
            : base(string.Format("Promotional code '{0}' is not available or does not exist!", promoCode), false)
        {
            SourceDescription = "DalteBex License Manager";
            this.OnError = EISErrorAction.ShowMessage;
        }

        protected EISPromoCodeAbsenceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
