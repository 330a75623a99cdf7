using System;
using System.Runtime.Serialization;
using System.Text;

namespace daltebex.EnterpriseInformationService.Exceptions
{
    /// <summary>
    /// EISExceptionBase
    /// </summary>
    [Serializable]
    public class EISExceptionBase : SystemException, ISerializable
    {
        /// <summary>
        /// The default action is both to rethrow and to write a log entry.
        /// </summary>
        private EISErrorAction m_OnError = EISErrorAction.Upthrow | EISErrorAction.LogWriting;
        private bool m_ConsiderAsUnhandled = true;
        private string m_SourceDescription = string.Empty;
        private string m_UserContext = string.Empty;

        public EISErrorAction OnError
        {
            get { return m_OnError; }
            protected set { m_OnError = value; }
        }

        public bool ConsiderAsUnhandled
        {
            get { return m_ConsiderAsUnhandled; }
            set { m_ConsiderAsUnhandled = value; }
        }

        public string SourceDescription
        {
            get { return m_SourceDescription; }
            set { m_SourceDescription = value; }
        }

        public string UserContext
        {
            get { return m_UserContext; }
            set { m_UserContext = value; }
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        public EISExceptionBase()
            : base()
        {
            m_SourceDescription = this.Source;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        public EISExceptionBase(string message)
            : base(message)
        {
            m_SourceDescription = this.Source;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="message">a message about the problem</param>
        /// <param name="innerException">an inner exception</param>
        public EISExceptionBase(string message, Exception innerException)
            : base(message, innerException)
        {
            // Throws NullReferenceException for a null inner exception, because the Source
            // property is read after the base constructor has run.
            this.Source = innerException.Source;
            m_SourceDescription = this.Source;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="innerException">an inner exception</param>
        public EISExceptionBase(Exception innerException)
            : base(innerException.Message, innerException)
        {
            this.Source = innerException.Source;
            m_SourceDescription = this.Source;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="isUnhandled">an unhandled exception</param>
        /// <param name="message">a message to help fix the problem </param>
        public EISExceptionBase(string message, bool isUnhandled)
            : base(message)
        {
            m_ConsiderAsUnhandled = isUnhandled;
            m_SourceDescription = this.Source;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="isUnhandled">an unhandled exception</param>
        /// <param name="innerException">an exception whose message is taken over</param>
        public EISExceptionBase(Exception innerException, bool isUnhandled)
            : this(innerException.Message, isUnhandled)
        {
            m_ConsiderAsUnhandled = isUnhandled;
            m_SourceDescription = this.Source;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="onError">takes an action according setup</param>
        /// <param name="sourceExc">a source of the problem</param>
        /// <param name="innerException">an inner exception</param>
        public EISExceptionBase(Exception innerException, EISErrorAction onError, string sourceExc)
            : this(innerException.Message, innerException)
        {
            m_OnError = onError;
            m_ConsiderAsUnhandled = false;
            // An empty source falls back to the inner exception's own Source.
            m_SourceDescription = string.IsNullOrEmpty(sourceExc) ? innerException.Source : sourceExc;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="onError">takes an action according setup</param>
        /// <param name="sourceExc">a source of the problem</param>
        /// <param name="message">a message to help fix the problem </param>
        public EISExceptionBase(string message, EISErrorAction onError, string sourceExc)
            : this(message)
        {
            m_OnError = onError;
            m_ConsiderAsUnhandled = false;
            m_SourceDescription = sourceExc;
        }

        /// <summary>
        /// EISExceptionBase c'tor overloaded
        /// </summary>
        /// <param name="message">a message about the problem</param>
        /// <param name="onError">takes an action according setup</param>
        /// <param name="sourceExc">a source of the problem</param>
        /// <param name="userContext">a context or information about current user action</param>
        public EISExceptionBase(string message, EISErrorAction onError, string sourceExc, string userContext)
            : this(message)
        {
            m_OnError = onError;
            m_ConsiderAsUnhandled = false;
            m_SourceDescription = sourceExc;
            m_UserContext = userContext;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="message">a message about of problem</param>
        /// <param name="innerException">an inner exception</param>
        /// <param name="isUnhandled">true if the exception is unhandled</param>
        public EISExceptionBase(string message, Exception innerException, bool isUnhandled)
            : base(message, innerException)
        {
            m_ConsiderAsUnhandled = isUnhandled;
            m_SourceDescription = this.Source;
        }

        /// <summary>
        /// EISExceptionBase c'tor
        /// </summary>
        /// <param name="sourceDescription">a short source of exception</param>
        /// <param name="message">a message about of problem</param>
        /// <param name="innerException">an inner exception</param>
        /// <param name="isUnhandled">true if the exception is unhandled</param>
        public EISExceptionBase(string sourceDescription, string message, Exception innerException, bool isUnhandled)
            : this(message, innerException, isUnhandled)
        {
            m_SourceDescription = sourceDescription;
        }

        /// <summary>
        /// Stores the exception state for serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The key names below must match those read in the deserialization constructor, or
            // restoring the exception throws SerializationException.
            base.GetObjectData(info, context);

            info.AddValue("Unhandled", m_ConsiderAsUnhandled);
            info.AddValue("SourceDescription", m_SourceDescription);
            info.AddValue("UIContext", m_UserContext);
            // Stored as an int so that the flag combination comes through intact; it is cast back
            // to EISErrorAction on load.
            info.AddValue("OnError", (Int32)m_OnError);
        }

        /// <summary>
        /// Restores the exception state from serialized data
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected EISExceptionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_ConsiderAsUnhandled = info.GetBoolean("Unhandled");
            m_SourceDescription = info.GetString("SourceDescription");
            m_UserContext = info.GetString("UIContext");
            m_OnError = (EISErrorAction)info.GetInt32("OnError");
        }
    }
}
