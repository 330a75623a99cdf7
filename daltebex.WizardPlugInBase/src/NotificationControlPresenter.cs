/*
 * Presenter for a wizard notification page. Setting ConfigurationData picks an XmlSerializer from
 * which child element the configuration holds and deserializes it into EmailData, which the view
 * binds to. Save serializes EmailData with the same serializer and copies its top-level values
 * back into the stored element, so ConfigurationData must be set before Save. Setting
 * NotificationData wraps the data instead, and Save then writes nothing. The two test commands
 * send through EmailSender or SESAdapterBase and report the outcome in Message or a message box.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using System.Xml.Serialization;
using NLog;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.wbCore;
using daltebex.WizardPlugInBase;
using daltebex.WizardPlugInBase.Presenters;

namespace daltebex.WizardPlugInBase
{
    public class NotificationControlPresenter : WizardPresenterBase
    {
        /// <summary>
        /// When true, SendOnFailureVisible hides the send-on-failure option.
        /// </summary>
        private bool _usedForMDSMReceiptNotification;

        /// <summary>
        /// Set only by the ConfigurationData setter and reused by Save, so serialization
        /// round-trips through the same type; it stays null if only NotificationData was set.
        /// </summary>
        private XmlSerializer _serializer;
        private NotificationData _notificationData;
        private XElement _configurationData;
        private NotificationBase _emailData;

        private string _message;

        public NotificationData NotificationData
        {
            // Reads through _emailData rather than returning _notificationData, so it throws
            // NullReferenceException until EmailData has a value.
            get { return _emailData.NotificationDataNew; }
            // Replacing EmailData with a wrapper raises the EmailData change and makes Save skip
            // writing XML.
            set { _notificationData = value; EmailData = new NotificationDataWrapper(_notificationData); }
        }

        public bool MDSMReceiptEventNotifcation
        {
            get { return _usedForMDSMReceiptNotification; }
            set { _usedForMDSMReceiptNotification = value; }
        }

        public Visibility SendOnFailureVisible
        {
            // Hidden rather than Collapsed, so the option keeps its layout space.
            get { return _usedForMDSMReceiptNotification ? Visibility.Hidden : Visibility.Visible; }
        }

        public XElement ConfigurationData
        {
            get { return _configurationData; }
            set
            {
                _configurationData = value;
                // Checks run in this order and the first match wins. For
                // <Root><Notification>…</Notification></Root>, _configurationData narrows to the
                // Notification child and NotificationXml is used. The SendOnSuccess and fallback
                // cases keep the whole element. A null value throws here.
                if (_configurationData.Element("NotificationData") != null)
                {
                    _configurationData = _configurationData.Element("NotificationData");
                    _serializer = new XmlSerializer(typeof(NotificationDataXml));
                }
                else if (_configurationData.Element("Notification") != null)
                {
                    _configurationData = _configurationData.Element("Notification");
                    _serializer = new XmlSerializer(typeof(NotificationXml));
                }
                else if (_configurationData.Element("SendOnSuccess") != null)
                {
                    _serializer = new XmlSerializer(typeof(ConfigurationType2));
                }
                else
                {
                    _serializer = new XmlSerializer(typeof(Configuration));
                }
                // Each of the four serializable types must derive from NotificationBase, or this
                // cast throws InvalidCastException.
                EmailData = (NotificationBase)_serializer.Deserialize(_configurationData.CreateReader());
            }
        }

        public NotificationBase EmailData
        {
            get { return _emailData; }
            set { _emailData = value; OnPropertyChanged("EmailData"); }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; OnPropertyChanged("Message"); }
        }

        public DelegateCommand<object> SendTestEmailMsgCommand { get; private set; }
        public DelegateCommand<object> SendTestTextMsgCommand { get; private set; }

        public DelegateCommand<object> SaveCommand { get; private set; }

        /// <summary>
        /// Static and shared by every instance; AsReadOnly prevents adding or removing names
        /// through this field.
        /// </summary>
        public static ReadOnlyCollection<string> MobileServiceProviders = new List<string> { "AllTel", 
                                                                                                        "AT&T",
                                                                                                        "Boost Mobile",
                                                                                                        "Cellular One",
                                                                                                        "Cellular South", 
                                                                                                        "Cingular",
                                                                                                        "Helio", 
                                                                                                        "Metro PCS",
                                                                                                        "Nextel",
                                                                                                        "nTelos", 
                                                                                                        "Qwest", 
                                                                                                        "Southern LINC", 
                                                                                                        "Sprint PCS",
                                                                                                        "SureWest", 
                                                                                                        "T-Mobile", 
                                                                                                        "U.S. Cellular", 
                                                                                                        "Verizon",
                                                                                                        "Virgin Mobile" }.AsReadOnly();

        public NotificationControlPresenter(string helpKey)
        {
            View = new NotificationControl() { Model = this };
            DisplayName = "Notification";
            HelpKey = helpKey;

            // Starts empty rather than null.
            Message = string.Empty;

            CreateCommands();
        }

        private void CreateCommands()
        {
            SendTestEmailMsgCommand = new DelegateCommand<object>(a => SendTestEmailMsg());
            SendTestTextMsgCommand = new DelegateCommand<object>(a => SendTestTextMsg());

            SaveCommand = new DelegateCommand<object>(a => Save());
        }

        public override void Save()
        {
            // Clears any status left by an earlier test send.
            Message = string.Empty;

            // Wrapped NotificationData has no source element to write into, so nothing is saved.
            if (!(_emailData is NotificationDataWrapper))
            {
                var newDoc = new XDocument();
                using (var xmlWriter = newDoc.CreateWriter())
                {
                    // Uses the serializer chosen at load, so the output root matches the type that
                    // was deserialized.
                    _serializer.Serialize(xmlWriter, EmailData);
                    xmlWriter.Close();
                }

                // Falls back to _configurationData itself when it has neither child; after the
                // setter has narrowed it, that is usually the case.
                var elementToReplace = _configurationData.Element("NotificationData") ??
                                       _configurationData.Element("Notification") ?? _configurationData;

                var origRoot = newDoc.Root;
                // Only the text of top-level elements is copied. A name that is missing from the
                // target is added there as a new element. Target
                // elements that are absent from the serialized output are left unchanged.
                var elementNames = origRoot.Elements().Select(el => el.Name.LocalName).ToList();
                // Example: if the output root holds <SmtpHost>mail</SmtpHost>, the target's first
                // SmtpHost element gets the text "mail". If a name repeats, every pass copies the
                // first occurrence's value into the target's first matching element.
                foreach (var name in elementNames)
                    elementToReplace.SetElementValue(name, origRoot.Element(name).Value);
            }
        }

        private void SendTestTextMsg()
        {
            string to = string.Empty;
            try
            {
                var testSender = new EmailSender
                                 {
                                     MsgSubject = EmailData.EmailSubject,
                                     PhoneNumber = EmailData.MobilePhoneNum,
                                     SendFrom = EmailData.SendFrom,
                                     ServiceProvider = EmailData.MobileServiceProvider,
                                     SMTPHost = EmailData.SmtpHost,
                                     SMTPUserName = EmailData.SmtpUserName,
                                     SMTPPassword = EmailData.SmtpPasswordInput,
                                     SMTPPort = EmailData.SmtpPort,
                                     IsSslEnabled = EmailData.EnableSsl
                                 };
                // WriteNlogDelegate receives the sender's log output.
                testSender.SendTextMessage("This is a test.", WriteNlogDelegate);

                // Reached only if SendTextMessage did not throw.
                Message = "Text message has been sent.";
            }
            catch (Exception ex)
            {
                Log.LogTraceMsg("Error", "Could not send text message to '" + to + "'.", "SendTestTextMsg", ex);
                // A failure is shown in a message box, and Message keeps its earlier value.
                MessageBox.Show("Could not send text message.\nReason: " + ex.GetExceptionMessage(), "Send Text Message", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        private void SendTestEmailMsg()
        {
            var sender = new SESAdapterBase();
            // This path has no try/catch; only a false return is turned into a failure message.
            bool success = sender.SendBySES(EmailData.EmailSubject, "This is a test.", EmailData.SendTo, "TestEmailMsg");
            Message = success ? "E-mail message has been sent." : "Could not send e-mail message.";
        }

        static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Logs at the given level when there is no exception. With an exception it always logs
        /// through ErrorException. Messages are cut to 1000 characters without an exception or 500
        /// with one, for example a 1200-character message becomes its first 1000 characters plus
        /// "...". "\n\r" pairs are then replaced with "\n".
        /// </summary>
        static void WriteNlogDelegate(string message, LogLevel logLevel, Exception ex = null)
        {
            if (ex == null)
            {
                if (message.Length > 1000)
                    Logger.Log(logLevel, message.Remove(1000).Replace("\n\r", "\n") + "...");
                else
                    Logger.Log(logLevel, message.Replace("\n\r", "\n"));
            }
            else
            {
                if (message.Length > 500)
                    Logger.ErrorException(message.Remove(500).Replace("\n\r", "\n") + "...", ex);
                else
                    Logger.ErrorException(message.Replace("\n\r", "\n"), ex);
            }
        }

        public override bool IsValid()
        {
            // Replaces the base check on HasErrorsCollection. It requires View to implement
            // INotificationControl; otherwise the cast yields null and this throws.
            return (View as INotificationControl).IsViewValid;
        }
    }
}
