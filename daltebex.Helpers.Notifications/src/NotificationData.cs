/*
 * Plain serializable settings for one notification subscription: when to send, the SMTP
 * connection, sender, recipients and the mobile number for text messages.
 * EmailSendData.InitEmailSendData copies most of these fields into a new EmailSendData.
 */
namespace daltebex.Helpers.Notifications
{
    using System.Xml.Serialization;

    [System.Serializable]
    [XmlRoot("NotificationData")]
    public class NotificationData
    {
        // Email Send notifications ///////////////////////
        // Sending events
        public bool SendOnSuccess;
        public bool SendOnFailure;

        // SMTP information
        public bool SendBySES;
        public bool EnableSsl;

        public string SenderName = string.Empty;
        public string SenderEmail = string.Empty;
        public string SmtpHost = string.Empty;
        /// <summary>
        /// Matches the default port set by EmailSendData's constructor.
        /// </summary>
        public int SmtpPort = 25;
        public string SmtpUserName = string.Empty;
        public string SmtpPassword = string.Empty;

        // Subscriber information
        public string SendFrom = string.Empty;
        public string SendTo = string.Empty;
        public string MsgSubject = string.Empty;

        // SMS Send notifications /////////////////////////
        public bool SendEmailMsg = true;
        public bool SendTextMsg;

        // Text message information
        public string MobilePhoneNum = string.Empty;
        public string MobileServiceProvider = string.Empty;
    }
}
