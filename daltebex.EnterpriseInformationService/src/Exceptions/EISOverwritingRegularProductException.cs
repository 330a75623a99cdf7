/*
 * Signals an attempt to replace a regular product registration with a promotional one, using a
 * fixed message and license-manager source label, and is set only to show a message.
 */
using System;
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISOverwritingRegularProductException : EISExceptionBase
    {
        public EISOverwritingRegularProductException()
            : base("Regular product registration cannot be overwritten with promotional registration!", false)
        {
            SourceDescription = "DalteBex License Manager";
            this.OnError = EISErrorAction.ShowMessage;
        }

        /// <summary>
        /// Used by deserialization and sets nothing itself.
        /// </summary>
        protected EISOverwritingRegularProductException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
