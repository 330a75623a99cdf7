/*
 * Turns each e-mail item into the notification provider's send record and sends it, one call per
 * item in list order. A single provider is set up with the AWS keys before the loop and serves
 * every item. Nothing here catches errors, so an exception from a send ends the loop and leaves
 * later items unsent.
 */
using System.Collections.Generic;

namespace daltebex.DABOX.SES
{
    /// <summary>
    /// Sends e-mails through Amazon SES with the company's notification provider (keys from
    /// MiscHelper, as for the plug-ins' SES mails).
    /// </summary>
    public class SES
    {
        /// <summary>One e-mail: sender, recipients, subject, body and attachment file paths.</summary>
        public class SESItem
        {
            public string SendFrom { get; set; }
            public string SenderName { get; set; }
            public string SenderEmail { get; set; }
            public string Subject { get; set; }
            public List<string> Recipients { get; } = new List<string>();
            public string ReplyTo { get; set; }
            public string Body { get; set; }
            public List<string> Attachments { get; } = new List<string>();
        }

        public void SendEMail(List<SESItem> items)
        {
            // Built and initialized once per call, before any item is read, so an empty list still
            // sets it up.
            var provider = new daltebex.Shasta.Providers.AWSNotificationProvider();
            provider.Initialize(new daltebex.Shasta.Framework.StorageSettings
            {
                AccessKey = daltebex.Shasta.Framework.MiscHelper.AWSAccessKey(),
                SecretKey = daltebex.Shasta.Framework.MiscHelper.AWSSecretAccessKey()
            });

            foreach (var item in items)
            {
                var emailSendData = new daltebex.Shasta.Framework.EmailSendData();
                emailSendData.SendFrom = item.SendFrom;
                emailSendData.SenderName = item.SenderName;
                emailSendData.SenderEmail = item.SenderEmail;
                emailSendData.Subject = item.Subject;
                emailSendData.Recipients.AddRange(item.Recipients);
                // A blank ReplyTo adds no entry, so the record's list stays empty instead of
                // holding an empty address.
                if (!string.IsNullOrEmpty(item.ReplyTo))
                    emailSendData.ReplyTo.Add(item.ReplyTo);
                emailSendData.Body = item.Body;
                emailSendData.Attachments.AddRange(item.Attachments);
                // Every mail sent here carries this fixed source tag.
                emailSendData.RequestSource = "NPS:SES";

                provider.SendEmail(emailSendData);
            }
        }
    }
}
