/*
 * Holds the ASCII bytes of a datagram laid out as the message identifier, right-padded with spaces
 * to 33 characters, then a '#' separator, then the body. Derived types supply MessageIdentifier
 * and WriteMessageBody. Content given explicitly as bytes or as a body string is kept as is, while
 * a default-constructed message rebuilds its bytes from those virtual members on each
 * GetMessageContent call.
 */
using System;
using System.Text;

namespace daltebex.EnterpriseInformationService.Communication.Common
{
    public class UDPServiceStringMessage
    {
        #region Members
        protected const char m_ServiceDelimiter = '~';
        private const char m_FieldDelimiter = '#';
        #endregion
        #region Public API
        /// <summary>
        /// Example: the 28-character empty identifier gets five spaces, so a message with an empty
        /// body is 34 bytes. PadRight does not truncate identifiers longer than 33 characters.
        /// </summary>
        public static int IdentifierLength { get { return 33; } }
        public static string EmptyMessageIdentifier { get { return "WBI-EIS-COMMON-MESSAGE-EMPTY"; } }
        public static Encoding Encoding { get { return m_Encoding; } }
        public int MessageLength { get { return m_MessageContent.Length; } }
        public long MessageLongLength { get { return m_MessageContent.LongLength; } }
        public virtual bool isEmpty { get { return (m_MessageContent == null ? true : (m_MessageContent != null && m_MessageContent.Length == 0)); } }
        public virtual string MessageIdentifier { get { return "WBI-EIS-COMMON-MESSAGE-EMPTY"; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Leaves m_ContentSet false, so later property changes in a derived type show up in the
        /// bytes returned by GetMessageContent.
        /// </summary>
        public UDPServiceStringMessage() { m_MessageContent = WriteMessageContent(); }              
        public UDPServiceStringMessage(Byte[] content) 
        {
            // A null array leaves the content unset and m_ContentSet false, so GetMessageContent
            // will build the content from the identifier and body.
            if (content != null)
            {
                m_MessageContent = content;
                m_ContentSet = true;
            }
        }
        public UDPServiceStringMessage(string messageBody) { m_MessageContent = WriteMessageContent(messageBody); m_ContentSet = true; }
        #endregion
        #region Message content
        public void SetMessageBody(string messageBody) { m_MessageContent = WriteMessageContent(messageBody); m_ContentSet = true; }
        public void SetMessageContent(byte[] messageBody) 
        {
            if(messageBody != null)
            {
                m_MessageContent = messageBody;
                m_ContentSet = true;
            }
        }
        protected virtual string WriteMessageBody() { return string.Empty; }
        private Byte[] WriteMessageContent() { return WriteMessageContent(WriteMessageBody()); }
        private Byte[] WriteMessageContent(string messageBody)
        {
            // Also assigns m_MessageContent itself, so the callers' own assignment of the returned
            // array stores the same bytes.
            m_MessageContent = m_Encoding.GetBytes(MessageIdentifier.PadRight(IdentifierLength, ' ') + m_FieldDelimiter + messageBody);
            return m_MessageContent;
        }
        public Byte[] GetMessageContent() { if (!m_ContentSet) m_MessageContent = WriteMessageContent();  return m_MessageContent; }
        /// <summary>
        /// Returns everything after the first '#'. Identifiers contain no '#', so a '#' inside the
        /// body is kept. Without any '#', IndexOf gives -1 and the whole text is returned.
        /// </summary>
        public virtual string ReadMessage()
        {
            String message = m_Encoding.GetString(m_MessageContent);
            return message.Substring(message.IndexOf(m_FieldDelimiter) + 1);
        }
        #endregion
        #region Private members
        private static Encoding m_Encoding = Encoding.ASCII;
        private Byte[] m_MessageContent;
        private bool m_ContentSet;
        #endregion
    }
}
