/*
 * Sends notification e-mail through an AWS-backed provider. The constructor creates the provider
 * and initializes it with keys from MiscHelper, and SendBySES builds one message addressed to
 * every entry in Recipients.
 */
using System;

namespace FenlaRel
{
    public class SESAdapter
    {
        protected daltebex.Shasta.Framework.INotificationProvider NotificationProvider
        {
            get;
            set;
        }

        private char[] delimiters = new[] {',', ';', ' '};

        public SESAdapter()
        {
            NotificationProvider = new daltebex.Shasta.Providers.AWSNotificationProvider();

            NotificationProvider.Initialize(new daltebex.Shasta.Framework.StorageSettings
            {
                AccessKey = daltebex.Shasta.Framework.MiscHelper.AWSAccessKey(),
                SecretKey = daltebex.Shasta.Framework.MiscHelper.AWSSecretAccessKey()
            });
        }

        public void SendBySES(string subject, string message)
        {
            // Nothing is sent while Recipients is null or empty.
            if (!string.IsNullOrEmpty(Recipients))
            {
                var emailSendData = new daltebex.Shasta.Framework.EmailSendData();
                emailSendData.Subject = subject;
                emailSendData.Body = message;
                emailSendData.RequestSource = "FenlaRel:SendBySES";

                // Splits on commas, semicolons and spaces and drops empty pieces, so "r1; r2,r3"
                // yields r1, r2 and r3.
                foreach (string recipient in Recipients.Split(delimiters, StringSplitOptions.RemoveEmptyEntries))
                {
                    emailSendData.Recipients.Add(recipient);
                }

                emailSendData.SendFrom = "do-not-reply@mailer.example";

                NotificationProvider.SendEmail(emailSendData);
            }
        }

        /// <summary>
        /// Read at send time, so it must be set before SendBySES.
        /// </summary>
        public string Recipients { get; set; }
    }
}
