/*
 * Signals duplicate input data with a caller-given source label and message, sets
 * ConsiderAsUnhandled to false and is set only to show a message.
 */
using System;
using System.Runtime.Serialization;

namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISDataDuplicateException : EISExceptionBase
    {
        public EISDataDuplicateException(string sourceExc, string message)
            : base(message)
        {
            // A null or empty label falls back to the exception's Source, then to a fixed
            // validation label.
            if (string.IsNullOrEmpty(sourceExc))
            {
                this.SourceDescription = !string.IsNullOrEmpty(this.Source) ? this.Source : "Data input validation";
            }
            else this.SourceDescription = sourceExc;
            this.OnError = EISErrorAction.ShowMessage;
            this.ConsiderAsUnhandled = false;
             
        }

        protected EISDataDuplicateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
