using System;
using System.Linq;
using NLog;
using daltebex.Helpers.Misc;

namespace daltebex.Helpers.Notifications
{
    /// <summary>
    /// Sends plug-in notification e-mails through the SES mail service (its SMTP interface).
    /// Host, port, SSL, credentials and sender come from the settings SESSmtpHost, SESSmtpPort,
    /// SESSmtpEnableSsl, SESSmtpUserName, SESSmtpPassword and SESSendFrom (app.config
    /// appSettings, else environment variables of the same names).
    /// </summary>
    public class SESAdapterBase
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private static readonly char[] Delimiters = new[] { ',', ';', ' ' };

        /// <summary>
        /// Sends one message to every address of sendTo (separated by commas, semicolons or
        /// spaces). Returns false, after logging the reason, when nothing could be sent.
        /// </summary>
        public bool SendBySES(string subject, string body, string sendTo, string source)
        {
            try
            {
                var sendData = new EmailSendData
                {
                    Subject = subject,
                    Body = body,
                    SendFrom = MiscSettings.Get("SESSendFrom", "do-not-reply@daltebex.example"),
                    SendFromName = source,
                    SendBySES = true,
                    SmtpHost = MiscSettings.Get("SESSmtpHost", "email-smtp.us-east-1.amazonaws.com"),
                    SmtpPort = int.Parse(MiscSettings.Get("SESSmtpPort", "587")),
                    EnableSsl = bool.Parse(MiscSettings.Get("SESSmtpEnableSsl", "true")),
                    SmtpUserName = MiscSettings.Get("SESSmtpUserName", string.Empty),
                    SmtpPassword = MiscSettings.Get("SESSmtpPassword", string.Empty)
                };
                sendData.Recipients.AddRange((sendTo ?? string.Empty).Split(Delimiters, StringSplitOptions.RemoveEmptyEntries));
                EmailHelpers.SendEmail(sendData);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("[SendBySES] from '" + source + "' failed. " + StringHelpers.GetExceptionMessage(ex));
                return false;
            }
        }
    }

    /// <summary>
    /// When and to whom a plug-in sends its SES notification.
    /// </summary>
    public class SESEmailSender
    {
        public bool SendOnSuccess { get; set; }
        public bool SendOnFailure { get; set; }
        public string Subject { get; set; }
        public string SendTo { get; set; }
    }
}
