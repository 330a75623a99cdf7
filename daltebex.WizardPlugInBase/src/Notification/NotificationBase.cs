using System.Xml.Serialization;
using daltebex.Helpers.Notifications;

namespace daltebex.WizardPlugInBase
{
    /// <summary>
    /// Notification settings as edited on the notification page. Element names are those of the
    /// notification settings in the plug-in configuration files (see NotificationData).
    /// </summary>
    public class NotificationBase
    {
        [XmlElement("MsgSubject")]
        public string EmailSubject { get; set; }
        public string SendTo { get; set; }
        public string SendFrom { get; set; }
        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; }
        public string SmtpUserName { get; set; }
        [XmlElement("SmtpPassword")]
        public string SmtpPasswordInput { get; set; }
        public bool EnableSsl { get; set; }
        public string MobilePhoneNum { get; set; }
        public string MobileServiceProvider { get; set; }

        /// <summary>
        /// The edited values as a NotificationData.
        /// </summary>
        [XmlIgnore]
        public virtual NotificationData NotificationDataNew
        {
            get { return CopyTo(new NotificationData()); }
        }

        protected NotificationData CopyTo(NotificationData data)
        {
            data.MsgSubject = EmailSubject;
            data.SendTo = SendTo;
            data.SendFrom = SendFrom;
            data.SmtpHost = SmtpHost;
            data.SmtpPort = SmtpPort;
            data.SmtpUserName = SmtpUserName;
            data.SmtpPassword = SmtpPasswordInput;
            data.EnableSsl = EnableSsl;
            data.MobilePhoneNum = MobilePhoneNum;
            data.MobileServiceProvider = MobileServiceProvider;
            return data;
        }
    }

    /// <summary>
    /// Layout &lt;NotificationData&gt; inside a configuration.
    /// </summary>
    [XmlRoot("NotificationData")]
    public class NotificationDataXml : NotificationBase
    {
    }

    /// <summary>
    /// Layout &lt;Notification&gt; inside a configuration.
    /// </summary>
    [XmlRoot("Notification")]
    public class NotificationXml : NotificationBase
    {
    }

    /// <summary>
    /// Layout with the settings directly in &lt;Configuration&gt; next to SendOnSuccess.
    /// </summary>
    [XmlRoot("Configuration")]
    public class ConfigurationType2 : NotificationBase
    {
    }

    /// <summary>
    /// Plain &lt;Configuration&gt; layout.
    /// </summary>
    [XmlRoot("Configuration")]
    public class Configuration : NotificationBase
    {
    }

    /// <summary>
    /// Wraps a NotificationData given by code; edits are written back into it.
    /// </summary>
    public class NotificationDataWrapper : NotificationBase
    {
        private readonly NotificationData _data;

        public NotificationDataWrapper()
            : this(new NotificationData())
        {
        }

        public NotificationDataWrapper(NotificationData data)
        {
            _data = data;
            EmailSubject = data.MsgSubject;
            SendTo = data.SendTo;
            SendFrom = data.SendFrom;
            SmtpHost = data.SmtpHost;
            SmtpPort = data.SmtpPort;
            SmtpUserName = data.SmtpUserName;
            SmtpPasswordInput = data.SmtpPassword;
            EnableSsl = data.EnableSsl;
            MobilePhoneNum = data.MobilePhoneNum;
            MobileServiceProvider = data.MobileServiceProvider;
        }

        public override NotificationData NotificationDataNew
        {
            get { return CopyTo(_data); }
        }
    }
}
