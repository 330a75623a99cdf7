/*
 * Holds everything needed to send one email or text notification: SMTP settings, sender,
 * recipients, subject, body, attachments and transform options. Values arrive in one of two ways.
 * SetNotificationProperties reads a sequence of config XElements into an existing instance.
 * InitEmailSendData builds a new instance from a NotificationData object. Both paths try to
 * decrypt the stored SMTP password and keep the raw text if decryption throws. Collection
 * properties are created lazily, so they never return null, and callers add to them rather than
 * replacing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using daltebex.CommonX.Cryptography;
using daltebex.Helpers.Misc;

namespace daltebex.Helpers.Notifications
{
    /*
	 * Wrapper class for information necessary to send an email.  Should eventually replace
	 * a lot of code involving parameter handling as arguments to specific routieines are not
	 * ideal
	 * 
	 * This class is part of the daltebex.Helpers.Notifications class library.
	 * This library contains methods for sending users status notifications about
	 * jobs that are in various states in the Shasta Factory.
	 *
	 * This class is responsible for...
	 * - Maintain information necessary to send an email message
     */
    [SecuritySafeCritical]
    public class EmailSendData
    {
        // Constructor
        public EmailSendData()
        {
            // Sets a plain-text body, no XSLT transform and no SSL as defaults. The SMTP fields
            // and recipients stay empty or null until one of the loading methods fills them.
            _sendHtml = false;
            // Port 25 is only a default; both loading paths overwrite it with the configured port.
            _smtpPort = 25;
            _useTransform = false;
            _enableSsl = false;
        }

        // Notification event occurances
        public bool SendOnFailure { get; set; }
        public bool SendOnSuccess { get; set; }
        public bool SendMsgViaEmail { get; set; }
        public bool SendMsgViaTextMsg { get; set; }

        // Email/SMS Message addressing
        private List<string> _recipients;
        private List<string> _cc;
        private List<string> _bcc;
        private List<string> _replyTo;
        private string _body;
        private Dictionary<string, string> _transParams;
        private List<string> _attachments;
        /// <summary>
        /// _sendFromName starts as an empty string, while the other string fields start as null.
        /// </summary>
        private string _sendFromName = string.Empty;
        private string _sendFrom;
        private string _subject;

        /// <summary>
        /// Has no setter, so the list is created on first read and the same instance is returned
        /// afterwards; callers and XmlSerializer add items to it. CC, Bcc, ReplyTo, Attachments and
        /// TransformParameters use the same pattern.
        /// </summary>
        public List<string> Recipients
        {
            get
            {
                if (_recipients == null)
                {
                    _recipients = new List<string>();
                }

                return _recipients;
            }
        }

        public List<string> CC
        {
            get
            {
                if (_cc == null)
                {
                    _cc = new List<string>();
                }

                return _cc;
            }
        }

        public List<string> Bcc
        {
            get
            {
                if (_bcc == null)
                {
                    _bcc = new List<string>();
                }

                return _bcc;
            }
        }

        public List<string> ReplyTo
        {
            get
            {
                if (_replyTo == null)
                {
                    _replyTo = new List<string>();
                }

                return _replyTo;
            }
        }

        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// Left out of XML serialization because XmlSerializer cannot handle a Dictionary.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, string> TransformParameters
        {
            get
            {
                if (_transParams == null)
                {
                    _transParams = new Dictionary<string, string>();
                }

                return _transParams;
            }
        }

        public List<string> Attachments
        {
            get
            {
                if (_attachments == null)
                {
                    _attachments = new List<string>();
                }

                return _attachments;
            }
        }

        public string SendFromName
        {
            get { return _sendFromName; }
            set { _sendFromName = value; }
        }

        public string SendFrom
        {
            get { return _sendFrom; }
            set { _sendFrom = value; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        
        private string _smtpHost;
        public string SmtpHost
        {
            get { return _smtpHost; }
            set { _smtpHost = value; }
        }

        private string _smtpUserName;
        public string SmtpUserName
        {
            get { return _smtpUserName; }
            set { _smtpUserName = value; }
        }

        private string _smtpPassword;
        public string SmtpPassword
        {
            get { return _smtpPassword; }
            set { _smtpPassword = value; }
        }

        private int _smtpPort;
        public int SmtpPort
        {
            get { return _smtpPort; }
            set { _smtpPort = value; }
        }

        // Body Message
        private bool _sendHtml;
        public bool SendHtml
        {
            get { return _sendHtml; }
            set { _sendHtml = value; }
        }

        /// <summary>
        /// XslUri and XmlDoc are excluded from XML serialization, while XsltPath, UseTransform and
        /// XsltStream carry no such attribute.
        /// </summary>
        private Uri _xslUri;
        [XmlIgnore]
        public Uri XslUri
        {
            get { return _xslUri; }
            set { _xslUri = value; }
        }

        // Stylesheet to use for generating/transforming message
        private string _xsltPath;
        public string XsltPath
        {
            get { return _xsltPath; }
            set { _xsltPath = value; }
        }

        private XmlDocument _xmlDoc;
        [XmlIgnore]
        public XmlDocument XmlDoc
        {
            get { return _xmlDoc; }
            set { _xmlDoc = value; }
        }

        // Indicate whether to use transformation to generate message
        private bool _useTransform;
        public bool UseTransform
        {
            get { return _useTransform; }
            set { _useTransform = value; }
        }

        private System.IO.Stream _xsltStream;
        public System.IO.Stream XsltStream
        {
            get { return _xsltStream; }
            set { _xsltStream = value; }
        }

        // Set flag to enable SSL
        private bool _enableSsl;
        public bool EnableSsl
        {
            get { return _enableSsl; }
            set { _enableSsl = value; }
        }

        // Email send from configuration
        private string _senderEmail; // Send email from
        public string SenderEmail
        {
            get { return _senderEmail; }
            set { _senderEmail = value; }
        }
        private string _senderName;  // Show name
        public string SenderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }
        private bool _sendBySES;     // TRUE SES email service should be used
        public bool SendBySES
        {
            get { return _sendBySES; }
            set { _sendBySES = value; }
        }

        // TEXT Message
        public string MobilePhoneNumber { get; set; }
        public string MobileServiceProvider { get; set; }

        // Attachments
        private bool _deleteAttachments;
        public bool DeleteAttachments
        {
            get { return _deleteAttachments; }
            set { _deleteAttachments = value; }
        }

        /// <summary>
        /// Copies settings from a sequence of config elements into this instance and returns true.
        /// When the sequence is null it changes nothing and returns false. No other validation is
        /// done, so a missing element leaves whatever the GetConfigElementValue helpers return.
        /// SenderEmail, SenderName and SendBySES are not read here.
        /// </summary>
        public bool SetNotificationProperties(IEnumerable<XElement> emailData)
        {
            bool successData = false;

            if (emailData != null)
            {
                // Each value is read by element name, and the tag names do not always match the
                // property names: SendEmailMsg feeds SendMsgViaEmail and SendTextMsg feeds
                // SendMsgViaTextMsg.
                SendOnFailure = emailData.GetConfigElementValueBool("SendOnFailure");
                SendOnSuccess = emailData.GetConfigElementValueBool("SendOnSuccess");
                SendMsgViaEmail = emailData.GetConfigElementValueBool("SendEmailMsg");
                SendMsgViaTextMsg = emailData.GetConfigElementValueBool("SendTextMsg");
                EnableSsl = emailData.GetConfigElementValueBool("EnableSsl");
                SmtpHost = emailData.GetConfigElementValue("SmtpHost");
                SmtpPort = emailData.GetConfigElementValueInt32("SmtpPort");
                SmtpUserName = emailData.GetConfigElementValue("SmtpUserName");
                SendFrom = emailData.GetConfigElementValue("SendFrom");
                Recipients.AddRange(emailData.GetConfigElementValue("SendTo").Split(';'));
                Subject = emailData.GetConfigElementValue("MsgSubject");
                MobilePhoneNumber = emailData.GetConfigElementValue("MobilePhoneNum");
                MobileServiceProvider = emailData.GetConfigElementValue("MobileServiceProvider");

                // The stored password may be encrypted or plain. Decryption is tried first, and if
                // it throws, a warning is logged and the raw text becomes the password. An empty
                // or null value leaves SmtpPassword untouched.
                string pw = emailData.GetConfigElementValue("SmtpPassword");
                if (string.IsNullOrEmpty(pw) == false)
                {
                    try
                    {
                        RijndaelCryptoHelper crypter = new RijndaelCryptoHelper();
                        SmtpPassword = crypter.Decrypt(pw);
                    }
                    catch (Exception ex)
                    {
                        Log.LogTraceMsg("Warning", "Decryption error: ", String.Empty, ex);
                        SmtpPassword = pw;
                    }
                }
                // Runs after the normal read so it can override it. The misspelled SendOnSucess
                // tag is read only when no element is named exactly SendOnSuccess; if both exist,
                // the correct one wins.
                if (emailData.FirstOrDefault(x => x.Name.ToString() == "SendOnSuccess") == null)
                {
                    // Correct tag name misspell - some customers may have the wrong entry
                    SendOnSuccess = emailData.GetConfigElementValueBool("SendOnSucess");
                }
                // Same fallback for the subject: EmailSubject is read only when no MsgSubject
                // element exists.
                if (emailData.FirstOrDefault(x => x.Name.ToString() == "MsgSubject") == null)
                {
                    // Correct tag name mispell - some customers may have the wrong entry
                    Subject = emailData.GetConfigElementValue("EmailSubject");
                }
                // Reached whenever the sequence is non-null, even if it held none of the expected
                // elements.
                successData = true;
            }

            return successData;
        }

        /// <summary>
        /// Builds a new instance by copying the SMTP, sender, subject and mobile fields from a
        /// NotificationData object. SendTo, SendOnSuccess, SendOnFailure, SendEmailMsg and
        /// SendTextMsg are not copied, so Recipients stays empty and the send flags stay false.
        /// </summary>
        public static EmailSendData InitEmailSendData(NotificationData notification)
        {
            // Unlike SetNotificationProperties, this path also sets SenderEmail, SenderName and
            // SendBySES. It takes SmtpPort directly, so a default NotificationData yields port 25.
            EmailSendData emailSendData = new EmailSendData
            {
                EnableSsl = notification.EnableSsl,
                Subject = notification.MsgSubject,
                SendFrom = notification.SendFrom,
                SenderEmail = notification.SenderEmail,
                SenderName = notification.SenderName,
                SendBySES = notification.SendBySES,
                SmtpHost = notification.SmtpHost,
                SmtpPort = notification.SmtpPort,
                SmtpUserName = notification.SmtpUserName,
                MobilePhoneNumber = notification.MobilePhoneNum,
                MobileServiceProvider = notification.MobileServiceProvider
            };
            // Same decrypt-or-fall-back rule as SetNotificationProperties: an empty password is
            // skipped, and a value that fails to decrypt is logged and used as is.
            string pw = notification.SmtpPassword;

            if (string.IsNullOrEmpty(pw) == false)
            {
                try
                {
                    RijndaelCryptoHelper crypter = new RijndaelCryptoHelper();
                    emailSendData.SmtpPassword = crypter.Decrypt(pw);
                }
                catch (Exception ex)
                {
                    Log.LogTraceMsg("Warning", "Decryption error: ", String.Empty, ex);
                    emailSendData.SmtpPassword = pw;
                }
            }

            return emailSendData;
        }
    }
}
