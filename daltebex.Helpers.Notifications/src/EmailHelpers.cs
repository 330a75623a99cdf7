/*
 * Builds and sends mail over SMTP from an EmailSendData, and routes SMS-style notifications by
 * turning a phone number into a mail address for a provider gateway. Every public entry point ends
 * in SendEmail. SendEmail checks each address, picks the body (either the given text or the result
 * of an XSLT transform), attaches files that exist, sends, logs through an optional delegate and
 * can delete the attachment files afterwards. The notification helpers fill or replace the
 * recipient list on the EmailSendData they get and then forward it, so callers' objects are
 * changed by these calls. ConvertPhone and GetSMSCenterAddress turn a phone number and a provider
 * name into a gateway address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using NLog;
using daltebex.Helpers.Notifications.Properties;
using daltebex.Helpers.Misc;
using daltebex.CommonX;

namespace daltebex.Helpers.Notifications
{
    [System.Security.SecuritySafeCritical]
    public static class EmailHelpers
    {
        private const string kRegExEmailPattern = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

        public static void SendEmail(EmailSendData sendData)
        {
            SendEmail(sendData, null);
        }

        /// <summary>
        /// The sender is checked before ValidateSendForm runs, so a sender that it rewrites is not
        /// checked again. The first error found is rethrown after it is logged, and nothing is sent
        /// in that case.
        /// </summary>
        public static void SendEmail(EmailSendData sendData, DelegateWriteNLog delegateWriteNLog)
        {
            Guard.ArgumentNotNull(sendData, nameof(sendData));

            var msgMessage = new MailMessage();
            var msgBody = string.Empty;
            try
            {
                if (!RegEx.RegExValidate(kRegExEmailPattern, sendData.SendFrom))
                {
                    throw new ArgumentException(string.Format(Resources.InvalidEmailAddress, sendData.SendFrom));
                }
                ValidateSendForm(sendData);
                msgMessage.From = new MailAddress(sendData.SendFrom, sendData.SendFromName);
                msgMessage.IsBodyHtml = sendData.SendHtml;
                msgMessage.Subject = sendData.Subject;
                msgMessage.BodyEncoding = System.Text.Encoding.UTF8;
                msgMessage.SubjectEncoding = System.Text.Encoding.UTF8;

                // Checked before any SMTP work, so the later Recipients[0] in the log calls always
                // has an entry to read.
                if (sendData.Recipients.Count == 0)
                {
                    throw new ArgumentException(Resources.NoEmailRecipients);
                }

                foreach (var recipient in sendData.Recipients)
                {
                    if (!RegEx.RegExValidate(kRegExEmailPattern, recipient))
                    {
                        throw new ArgumentException(string.Format(Resources.InvalidEmailAddress, recipient));
                    }
                    msgMessage.To.Add(new MailAddress(recipient));
                }

                // CC and Bcc entries go through the same pattern check but are added as strings,
                // and either list may be empty.
                foreach (var cc in sendData.CC)
                {
                    if (!RegEx.RegExValidate(kRegExEmailPattern, cc))
                    {
                        throw new ArgumentException(string.Format(Resources.InvalidEmailAddress, cc));
                    }
                    msgMessage.CC.Add(cc);
                }

                foreach (var bcc in sendData.Bcc)
                {
                    if (!RegEx.RegExValidate(kRegExEmailPattern, bcc))
                    {
                        throw new ArgumentException(string.Format(Resources.InvalidEmailAddress, bcc));
                    }
                    msgMessage.Bcc.Add(bcc);
                }

                var smtp = new SmtpClient();
                smtp.Host = sendData.SmtpHost;
                smtp.Port = sendData.SmtpPort;
                smtp.EnableSsl = sendData.EnableSsl;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtp.UseDefaultCredentials = false;
                // Credentials are set only when both user name and password are non-empty;
                // otherwise the client connects with none, since default credentials are turned
                // off.
                if (!string.IsNullOrEmpty(sendData.SmtpUserName) && !string.IsNullOrEmpty(sendData.SmtpPassword))
                {
                    smtp.Credentials = new NetworkCredential(sendData.SmtpUserName, sendData.SmtpPassword);
                }

                if (sendData.UseTransform)
                {
                    var xmlNameTable = new NameTable();
                    var xmlManager = new XmlNamespaceManager(xmlNameTable);
                    var xmlContext = new XmlParserContext(null, xmlManager, null, XmlSpace.None);

                    var xslCompiledTransform = new XslCompiledTransform();
                    // A path to an existing file wins; otherwise the stylesheet is read from
                    // XsltStream.
                    if (File.Exists(sendData.XsltPath))
                    {
                        xslCompiledTransform.Load(sendData.XsltPath);
                    }
                    else
                    {
                        xslCompiledTransform.Load(XmlReader.Create(sendData.XsltStream));
                    }

                    // Add Parameters
                    var xsltArgumentList = new XsltArgumentList();
                    // Each parameter is added with an empty namespace URI, so the stylesheet must
                    // declare it as a top-level param without a namespace.
                    foreach (var paramName in sendData.TransformParameters.Keys)
                    {
                        xsltArgumentList.AddParam(paramName, "", sendData.TransformParameters[paramName]);
                    }

                    // Gives the transform a placeholder input when none was supplied, and stores
                    // it back on sendData, so the caller's object keeps the placeholder.
                    if (sendData.XmlDoc == null)
                    {
                        sendData.XmlDoc = new XmlDocument();
                        sendData.XmlDoc.LoadXml("<Empty/>");
                    }

                    //Transform MUST use a output compatible with the original file! (such as StringWriter and NOT stringbuilder!)
                    var sw = new StringWriter();
                    // The document is re-read from its OuterXml with no resolver, so external
                    // references are not resolved. The writer takes the stylesheet's own
                    // OutputSettings, so its output method and encoding shape the body text.
                    xslCompiledTransform.Transform(new XmlTextReader(sendData.XmlDoc.OuterXml, XmlNodeType.Document, xmlContext) { XmlResolver = null }, xsltArgumentList,
                       XmlWriter.Create(sw, xslCompiledTransform.OutputSettings), null);
                    msgBody = sw.ToString();
                    sw.Close();
                }
                else
                {
                    msgBody = sendData.Body;
                }

                // Paths that do not exist are skipped silently, and a send can go out with fewer
                // attachments than listed.
                foreach (var attachment in sendData.Attachments)
                {
                    if (File.Exists(attachment))
                    {
                        // The streams opened here stay open until Send has run, so they are still
                        // readable when Send runs, and the finally block releases them even if
                        // Send throws.
                        var data = new FileStream(attachment, FileMode.Open, FileAccess.Read);
                        msgMessage.Attachments.Add(new Attachment(data, Path.GetFileName(attachment)));
                    }
                }

                // The body goes only into an alternate view, with its content type chosen by
                // IsBodyHtml; MailMessage.Body stays unset. The view is disposed after Send.
                using (var bodyMessage = AlternateView.CreateAlternateViewFromString(msgBody, msgMessage.BodyEncoding, msgMessage.IsBodyHtml ? "text/html" : "text/plain"))
                {
                    bodyMessage.TransferEncoding = System.Net.Mime.TransferEncoding.QuotedPrintable;
                    msgMessage.AlternateViews.Add(bodyMessage);
                    smtp.Send(msgMessage);
                    // Only the first recipient is named in the log line, even when there are
                    // several.
                    delegateWriteNLog?.Invoke($"Send to Recipient: {sendData.Recipients[0]}. Message: {msgBody}", LogLevel.Info, null);
                }

                // The streams must be closed before File.Delete, since open FileStreams would
                // still hold the files.
                if (sendData.DeleteAttachments)
                {
                    foreach (var sentAttachment in msgMessage.Attachments)
                    {
                        sentAttachment.ContentStream.Close();
                    }
                    foreach (var attachment in sendData.Attachments)
                    {
                        if (File.Exists(attachment))
                        {
                            File.Delete(attachment);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When the recipient list is empty, as on the no-recipients error, an empty name
                // is logged.
                delegateWriteNLog?.Invoke($"Could not send message to '{(sendData.Recipients.Count > 0 ? sendData.Recipients[0] : string.Empty)}'.{nameof(SendEmail)}", LogLevel.Error, ex);
                throw ex;
            }
            finally
            {
                // This closes the attachment streams whether or not the send succeeded, so the
                // files are not left locked.
                foreach (var attachment in msgMessage.Attachments)
                {
                    attachment.ContentStream.Close();
                }
            }
        }

        /// <summary>
        /// Leaves a null sender and the exact fixed address (compared without case) as they are.
        /// Any other sender containing the in-house domain string is replaced with the fixed
        /// no-reply address, and addresses on other domains pass through.
        /// </summary>
        private static void ValidateSendForm(EmailSendData sendData)
        {
            const string kValidSendForm = @"do-not-reply@daltebex.example";
            var sendForm = sendData?.SendFrom;
            if (sendForm == null)
            {
                return;
            }
            if (string.Equals(sendForm, kValidSendForm, StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }
            if (sendForm.Contains("@daltebex.example"))
            {
                sendData.SendFrom = kValidSendForm;
            }
        }

        public static void SendNotification(EmailSendData sendData)
        {
            SendNotification(sendData, null);
        }

        /// <summary>
        /// Only forwards to SendEmail, so it throws and logs in the same ways.
        /// </summary>
        public static void SendNotification(EmailSendData sendData, DelegateWriteNLog delegateWriteNLog)
        {
            SendEmail(sendData, delegateWriteNLog);
        }

        /// <summary>
        /// If neither the email flag nor a valid phone adds a recipient, SendEmail throws the
        /// no-recipients error.
        /// </summary>
        public static void SendNotificationWithConvert(NotificationData notificationData, string msgBody)
        {
            var emailSendData = EmailSendData.InitEmailSendData(notificationData);
            emailSendData.Body = msgBody;
            CreateRecipientsList(notificationData, emailSendData);
            SendNotification(emailSendData);
        }

        public static void SendTestNotification(NotificationData notificationData, bool isEmail)
        {
            var emailSendData = EmailSendData.InitEmailSendData(notificationData);
            emailSendData.Body = "This is a test.";
            if (isEmail)
            {
                // SendTo is split on semicolons with no trimming, so an empty or spaced entry
                // fails the address check and the send throws.
                emailSendData.Recipients.AddRange(notificationData.SendTo.Split(';'));
            }
            else
            {
                var receipient = ConvertPhone(notificationData.MobilePhoneNum, notificationData.MobileServiceProvider);
                if (!string.IsNullOrEmpty(receipient))
                {
                    emailSendData.Recipients.Add(receipient);
                }
            }
            SendNotification(emailSendData);
        }

        /// <summary>
        /// With sendOnlySMS the caller's recipients are cleared first, so only the phone gateway
        /// address is left; if the phone does not convert, the list stays empty and SendEmail
        /// throws.
        /// </summary>
        public static void SendTxtNotification(EmailSendData sendData, bool sendOnlySMS, DelegateWriteNLog delegateWriteNLog)
        {
            if (sendOnlySMS)
            {
                sendData.Recipients.Clear();
            }

            var receipient = ConvertPhone(sendData.MobilePhoneNumber, sendData.MobileServiceProvider);
            if (!string.IsNullOrEmpty(receipient))
            {
                sendData.Recipients.Add(receipient);
            }
            SendNotification(sendData, delegateWriteNLog);
        }

        /// <summary>
        /// Same as the overload above but takes the phone and provider as arguments, clears by
        /// default and passes no logger.
        /// </summary>
        public static void SendTxtNotification(EmailSendData sendData, string mobilePhoneNum, string mobileServiceProvider, bool sendOnlySMS = true)
        {
            if (sendOnlySMS)
            {
                sendData.Recipients.Clear();
            }

            var receipient = ConvertPhone(mobilePhoneNum, mobileServiceProvider);
            if (!string.IsNullOrEmpty(receipient))
            {
                sendData.Recipients.Add(receipient);
            }
            SendNotification(sendData);
        }

        /// <summary>
        /// Appends to whatever recipients InitEmailSendData already put on sendData; it does not
        /// clear them.
        /// </summary>
        private static void CreateRecipientsList(NotificationData notificationData, EmailSendData sendData)
        {
            if (notificationData.SendEmailMsg)
            {
                sendData.Recipients.AddRange(notificationData.SendTo.Split(';'));
            }
            if (notificationData.SendTextMsg)
            {
                var receipient = ConvertPhone(notificationData.MobilePhoneNum, notificationData.MobileServiceProvider);
                if (!string.IsNullOrEmpty(receipient))
                {
                    sendData.Recipients.Add(receipient);
                }
            }
        }

        /// <summary>
        /// Returns a semicolon-joined string rather than sending: the SendTo text when email is on,
        /// plus the gateway address when text is on and the phone converts. With both flags off it
        /// returns "".
        /// </summary>
        public static string JoinEmailAndSms(NotificationData notificationData)
        {
            string recipients = "";
            if (notificationData.SendEmailMsg)
            {
                recipients = notificationData.SendTo;
            }

            if (notificationData.SendTextMsg)
            {
                recipients = ConvertPhone(notificationData.MobilePhoneNum, notificationData.MobileServiceProvider, recipients);
            }
            return recipients;
        }

        /// <summary>
        /// Returns recipients with the gateway address appended, or recipients unchanged when the
        /// number is rejected. Callers that pass no recipients get either the single address or "".
        /// </summary>
        private static string ConvertPhone(string mobilePhoneNum, string mobileServiceProvider, string recipients = "")
        {
            string receipient = "";
            var phone = mobilePhoneNum;
            // Three digits, an optional "." or "-", three digits, then the same separator optional
            // before each two-digit group. "555-123-4567" matches (groups 555, "-", 123, 45, 67);
            // "555.123-4567" does not, because the backreference holds "." where "-" appears.
            var regEx = new Regex(@"^([0-9]{3})([.-]?)([0-9]{3})\2?([0-9]{2})\2?([0-9]{2})$");
            if (regEx.IsMatch(phone))
            {
                var regExFindNum = new Regex(@"[0-9]");
                var checker = new Regex(@"^[0-9]{10}$");
                var charset = phone.ToCharArray();

                var sb = new System.Text.StringBuilder();

                // Keeps only the digits, so "555-123-4567" becomes "5551234567".
                foreach (var letter in charset)
                {
                    if (regExFindNum.IsMatch(letter.ToString()))
                    {
                        sb.Append(letter);
                    }
                }
                var finalPhone = sb.ToString();

                // The ten-digit recheck passes for any number the first pattern accepted, since
                // that pattern allows exactly ten digits plus separators.
                if (checker.IsMatch(finalPhone))
                {
                    receipient = $"{finalPhone}{GetSMSCenterAddress(mobileServiceProvider)}";
                    recipients = string.IsNullOrEmpty(recipients) ? receipient : $"{recipients};{receipient}";
                }
            }
            return recipients;
        }

        /// <summary>
        /// Maps a provider name to a gateway domain suffix by exact, case-sensitive string
        /// comparison, and some names map to the same suffix. Any name not listed, including null,
        /// gets the unknown-carrier suffix, which still yields a well-formed address that SendEmail
        /// accepts.
        /// </summary>
        private static string GetSMSCenterAddress(string cellularProvider)
        {
            var cellularEmail = "@Unknown.Carrier";
            if (cellularProvider == "AllTel")
            {
                cellularEmail = "@message.alltel.com";
            }
            else if (cellularProvider == "AT&T")
            {
                cellularEmail = "@txt.att.net";
            }
            else if (cellularProvider == "Boost Mobile")
            {
                cellularEmail = "@myboostmobile.com";
            }
            else if (cellularProvider == "Cellular One")
            {
                cellularEmail = "@mobile.celloneusa.com";
            }
            else if (cellularProvider == "Cellular South")
            {
                cellularEmail = "@csouth1.com";
            }
            else if (cellularProvider == "Cingular")
            {
                cellularEmail = "@cingularme.com";
            }
            else if (cellularProvider == "Helio")
            {
                cellularEmail = "@messaging.sprintpcs.com";
            }
            else if (cellularProvider == "Metro PCS")
            {
                cellularEmail = "@mymetropcs.com";
            }
            else if (cellularProvider == "Nextel")
            {
                cellularEmail = "@messaging.nextel.com";
            }
            else if (cellularProvider == "nTelos")
            {
                cellularEmail = "@pcs.ntelos.com";
            }
            else if (cellularProvider == "Qwest")
            {
                cellularEmail = "@qwestmp.com";
            }
            else if (cellularProvider == "Southern LINC")
            {
                cellularEmail = "@page.southernlinc.com";
            }
            else if (cellularProvider == "Sprint PCS")
            {
                cellularEmail = "@messaging.sprintpcs.com";
            }
            else if (cellularProvider == "SureWest")
            {
                cellularEmail = "@mobile.surewest.com";
            }
            else if (cellularProvider == "T-Mobile")
            {
                cellularEmail = "@tmomail.net";
            }
            else if (cellularProvider == "U.S. Cellular")
            {
                cellularEmail = "@email.uscc.net";
            }
            else if (cellularProvider == "Verizon")
            {
                cellularEmail = "@vtext.com";
            }
            else if (cellularProvider == "Virgin Mobile")
            {
                cellularEmail = "@vmobl.com";
            }
            return cellularEmail;
        }
    }
}
