/*
 * Holds SMTP, sender, recipient and phone settings, fills them from configuration XML elements or
 * a NotificationData object, and sends either a mail to the SendTo list or a text to a carrier
 * gateway address through EmailHelpers.SendEmail. The SMTP, sender and subject properties read and
 * write straight through to one EmailSendData instance. SendTo, PhoneNumber and ServiceProvider
 * are kept on this object and only turned into recipients when a send runs. SendTo must be set,
 * directly or by a SetNotificationProperties call, before any SendEmailMessage overload, because
 * each one splits it. Every send method logs a failure and rethrows it, so a returned value is
 * always true and never reports failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NLog;
using daltebex.CommonX.Cryptography;
using daltebex.Helpers.Misc;

namespace daltebex.Helpers.Notifications
{
    /// <summary>
    /// Settings set on this object are kept in one shared EmailSendData, so recipients and
    /// attachments from one send stay there unless the next call clears them.
    /// </summary>
    [Obsolete("This Class is tightly linked with the Scheduler Plug-Ins. Sending Email in all other cases should be done using daltebex.Helpers.Notifications.EmailHelpers")]
    [System.Security.SecuritySafeCritical]
    public class EmailSender
    {
        /// <summary>
        /// SendOnFailure and SendOnSuccess are only stored; nothing in this class reads them, so
        /// the caller decides whether a send happens at all.
        /// </summary>
        public bool SendOnFailure { get; set; }

        public bool SendOnSuccess { get; set; }

        /// <summary>
        /// Neither via-flag is checked by the send methods here; calling SendTextMessage sends a
        /// text even when SendMsgViaTextMsg is false.
        /// </summary>
        public bool SendMsgViaEmail { get; set; }

        public bool SendMsgViaTextMsg { get; set; }

        /// <summary>
        /// This and the other pass-through properties have no backing field of their own, so a
        /// value set here is exactly what the next EmailHelpers.SendEmail call receives.
        /// </summary>
        public string MsgSubject { get => _emailData.Subject; set => _emailData.Subject = value; }

        /// <summary>
        /// PhoneNumber and ServiceProvider are used only by the SendTextMessage overloads to build
        /// the gateway address.
        /// </summary>
        public string PhoneNumber { get; set; }

        public string SendTo { get; set; }

        public string SendFrom { get => _emailData.SendFrom; set => _emailData.SendFrom = value; }

        public string ServiceProvider { get; set; }

        public string SMTPHost { get => _emailData.SmtpHost; set => _emailData.SmtpHost = value; }

        /// <summary>
        /// After either SetNotificationProperties overload this holds the decrypted password, so
        /// the getter returns plain text.
        /// </summary>
        public string SMTPPassword { get => _emailData.SmtpPassword; set => _emailData.SmtpPassword = value; }

        public int SMTPPort { get => _emailData.SmtpPort; set => _emailData.SmtpPort = value; }

        public bool IsSslEnabled { get => _emailData.EnableSsl; set => _emailData.EnableSsl = value; }

        public string SMTPUserName { get => _emailData.SmtpUserName; set => _emailData.SmtpUserName = value; }

        /// <summary>
        /// The reference never changes, but EmailHelpers.SendEmail can modify the object it is
        /// given: a sender on the company domain is rewritten to the no-reply address. SendFrom can
        /// therefore read differently after a send.
        /// </summary>
        readonly EmailSendData _emailData = new EmailSendData();

        public EmailSender()
        {
            SendMsgViaEmail = true;
            // Port 25 applies unless configuration sets another; reading the XML settings replaces
            // it with whatever the SmtpPort element parses to.
            SMTPPort = 25;
        }

        /// <summary>
        /// Returns false, and changes nothing, only when emailData is null; any non-null sequence
        /// returns true, whichever elements it contains.
        /// </summary>
        public bool SetNotificationProperties(IEnumerable<XElement> emailData)
        {
            var retValue = false;
            if (emailData != null)
            {
                SendOnFailure = emailData.GetConfigElementValueBool("SendOnFailure");
                SendOnSuccess = emailData.GetConfigElementValueBool("SendOnSuccess");
                SendMsgViaEmail = emailData.GetConfigElementValueBool("SendEmailMsg");
                SendMsgViaTextMsg = emailData.GetConfigElementValueBool("SendTextMsg");
                IsSslEnabled = emailData.GetConfigElementValueBool("EnableSsl");

                SMTPHost = emailData.GetConfigElementValue("SmtpHost");
                SMTPPort = emailData.GetConfigElementValueInt32("SmtpPort");
                SMTPUserName = emailData.GetConfigElementValue("SmtpUserName");
                SendFrom = emailData.GetConfigElementValue("SendFrom");
                SendTo = emailData.GetConfigElementValue("SendTo");
                MsgSubject = emailData.GetConfigElementValue("MsgSubject");
                PhoneNumber = emailData.GetConfigElementValue("MobilePhoneNum");
                ServiceProvider = emailData.GetConfigElementValue("MobileServiceProvider");

                // The password is touched only when the element value is non-empty; an empty or
                // absent value keeps whatever SMTPPassword held before this call.
                var encryptedPassword = emailData.GetConfigElementValue("SmtpPassword");
                if (!string.IsNullOrEmpty(encryptedPassword))
                {
                    try
                    {
                        var encTool = new RijndaelCryptoHelper();
                        // If decryption fails the stored value is used as the password as it
                        // stands, so a plain-text password in configuration still works and only a
                        // warning is logged.
                        SMTPPassword = encTool.Decrypt(encryptedPassword);
                    }
                    catch (Exception ex)
                    {
                        Log.LogTraceMsg("Warning", "Decryption error: ", string.Empty, ex);
                        SMTPPassword = encryptedPassword;
                    }
                }

                // The misspelled "SendOnSucess" element is read only when the correctly spelled
                // one is absent, so older configuration files keep their setting.
                if (emailData.FirstOrDefault(x => x.Name.ToString() == "SendOnSuccess") == null)
                {
                    SendOnSuccess = emailData.GetConfigElementValueBool("SendOnSucess");
                }

                // "EmailSubject" is used as the subject only when no "MsgSubject" element exists.
                if (emailData.FirstOrDefault(x => x.Name.ToString() == "MsgSubject") == null)
                {
                    MsgSubject = emailData.GetConfigElementValue("EmailSubject");
                }

                retValue = true;
            }
            return retValue;
        }

        /// <summary>
        /// Unlike the XML overload this gives no result, and a null argument leaves every setting
        /// unchanged.
        /// </summary>
        public void SetNotificationProperties(NotificationData emailData)
        {
            // Unlike the XML overload, this one has no fallback for the legacy "SendOnSucess" or
            // "EmailSubject" names; it copies each field as given.
            if (emailData != null)
            {
                SendOnFailure = emailData.SendOnFailure;
                SendOnSuccess = emailData.SendOnSuccess;
                SendMsgViaEmail = emailData.SendEmailMsg;
                SendMsgViaTextMsg = emailData.SendTextMsg;

                SMTPHost = emailData.SmtpHost;
                SMTPPort = emailData.SmtpPort;
                IsSslEnabled = emailData.EnableSsl;
                SMTPUserName = emailData.SmtpUserName;
                SendFrom = emailData.SendFrom;
                SendTo = emailData.SendTo;
                MsgSubject = emailData.MsgSubject;
                PhoneNumber = emailData.MobilePhoneNum;
                ServiceProvider = emailData.MobileServiceProvider;

                // As in the XML overload, an empty password here leaves the earlier SMTPPassword
                // in place rather than clearing it.
                var encryptedPassword = emailData.SmtpPassword;
                if (!string.IsNullOrEmpty(encryptedPassword))
                {
                    try
                    {
                        var encTool = new RijndaelCryptoHelper();
                        SMTPPassword = encTool.Decrypt(encryptedPassword);
                    }
                    catch (Exception ex)
                    {
                        Log.LogTraceMsg("Warning", "Decryption error: ", string.Empty, ex);
                        SMTPPassword = encryptedPassword;
                    }
                }
            }
        }

        public bool SendEmailMessage(string msgBody)
        {
            var sendTo = string.Empty;
            try
            {
                // The first entry is captured only so the error log can name a recipient; a null
                // SendTo throws here and is logged with an empty name.
                var recipients = SendTo.Split(';');
                sendTo = recipients[0];
                _emailData.Recipients.Clear();
                _emailData.Recipients.AddRange(recipients);
                _emailData.Body = msgBody;
                // No delegate is passed, so EmailHelpers does no logging of its own; the failure
                // is recorded by the Log call in the catch block instead.
                EmailHelpers.SendEmail(_emailData);
            }
            catch (Exception ex)
            {
                Log.LogTraceMsg(LogLevel.Error.ToString(), "Could not send e-mail message to '" + sendTo + "'.", "EmailSender.SendEmailMessage", ex);
                throw;
            }
            return true;
        }

        /// <summary>
        /// Same send as the single-argument overload, with each outcome also reported to the
        /// delegate: an Info entry after a successful send, an Error entry on failure.
        /// </summary>
        public bool SendEmailMessage(string msgBody, DelegateWriteNLog delegateWriteNLog)
        {
            var sendTo = string.Empty;
            try
            {
                var recipients = SendTo.Split(';');
                sendTo = recipients[0];
                _emailData.Recipients.Clear();
                _emailData.Recipients.AddRange(recipients);
                _emailData.Body = msgBody;
                EmailHelpers.SendEmail(_emailData);
                // The delegate is called without a null check, so these overloads require a
                // non-null delegate; it is passed neither to SendEmail nor used for SendEmail's
                // own logging.
                delegateWriteNLog.Invoke($"Send To: {SendTo}. Message: {msgBody}", LogLevel.Info, null);
            }
            catch (Exception ex)
            {
                // The delegate is called before the trace log; if the delegate itself throws, the
                // Log line is skipped and the delegate's exception propagates in place of the send
                // failure.
                delegateWriteNLog.Invoke($"Could not send e-mail message to '{SendTo}'.{nameof(EmailSender)}.{nameof(SendEmailMessage)}", LogLevel.Error, ex);
                Log.LogTraceMsg(LogLevel.Error.ToString(), $"Could not send e-mail message to '{SendTo}'.", $"{nameof(EmailSender)}.{nameof(SendEmailMessage)}", ex);
                throw;
            }
            return true;
        }

        /// <summary>
        /// Each path is handed to EmailHelpers, which attaches only files that exist and skips
        /// missing ones without error.
        /// </summary>
        public bool SendEmailMessage(string msgBody, List<string> attachmentFileFullNamesList)
        {
            var sendTo = string.Empty;
            try
            {
                var recipients = SendTo.Split(';');
                sendTo = recipients[0];
                _emailData.Recipients.Clear();
                _emailData.Recipients.AddRange(recipients);
                _emailData.Body = msgBody;
                _emailData.Attachments.Clear();
                // Attachments are replaced on each call; a null list makes AddRange throw before
                // anything is sent.
                _emailData.Attachments.AddRange(attachmentFileFullNamesList);
                EmailHelpers.SendEmail(_emailData);
            }
            catch (Exception ex)
            {
                Log.LogTraceMsg(LogLevel.Error.ToString(), "Could not send e-mail message to '" + sendTo + "'.", $"{nameof(EmailSender)}.{nameof(SendEmailMessage)}", ex);
                throw;
            }
            return true;
        }

        /// <summary>
        /// Combines the attachment replacement of the previous overload with the delegate logging
        /// of the second one; the delegate must be non-null here too.
        /// </summary>
        public bool SendEmailMessage(string msgBody, List<string> attachmentFileFullNamesList, DelegateWriteNLog delegateWriteNLog)
        {
            var sendTo = string.Empty;
            try
            {
                var recipients = SendTo.Split(';');
                sendTo = recipients[0];
                _emailData.Recipients.Clear();
                _emailData.Recipients.AddRange(recipients);
                _emailData.Body = msgBody;
                _emailData.Attachments.Clear();
                _emailData.Attachments.AddRange(attachmentFileFullNamesList);
                EmailHelpers.SendEmail(_emailData);
                delegateWriteNLog.Invoke($"Send To: {SendTo}. Message: {msgBody}", LogLevel.Info, null);
            }
            catch (Exception ex)
            {
                delegateWriteNLog.Invoke($"Could not send e-mail message to '{SendTo}'.{nameof(EmailSender)}.{nameof(SendEmailMessage)}", LogLevel.Error, ex);
                Log.LogTraceMsg(LogLevel.Error.ToString(), $"Could not send e-mail message to '{sendTo}'.", $"{nameof(EmailSender)}.{nameof(SendEmailMessage)}", ex);
                throw;
            }
            return true;
        }

        public bool SendTextMessage(string msgBody)
        {
            var sendTo = string.Empty;
            try
            {
                // The phone number is used as stored, without the digit cleanup done by
                // EmailHelpers, so separators stay in the address and the pattern check may reject
                // it.
                sendTo = PhoneNumber + GetSMSCenterAddress(ServiceProvider);
                // The recipients are replaced, so addresses left from an earlier send on this
                // instance do not receive the text.
                _emailData.Recipients.Clear();
                _emailData.Recipients.Add(sendTo);
                // Only the body and recipient change; the subject, sender and any attachments left
                // on the shared data go out with the text as well.
                _emailData.Body = msgBody;
                EmailHelpers.SendEmail(_emailData);
            }
            catch (Exception ex)
            {
                Log.LogTraceMsg(LogLevel.Error.ToString(), "Could not send text message to '" + sendTo + "'.", $"{nameof(EmailSender)}.{nameof(SendTextMessage)}", ex);
                throw;
            }
            return true;
        }

        /// <summary>
        /// Same as the single-argument text overload, with the delegate getting an Info entry after
        /// the send returns and an Error entry before the rethrow.
        /// </summary>
        public bool SendTextMessage(string msgBody, DelegateWriteNLog delegateWriteNLog)
        {
            var sendTo = string.Empty;
            try
            {
                sendTo = PhoneNumber + GetSMSCenterAddress(ServiceProvider);
                _emailData.Recipients.Clear();
                _emailData.Recipients.Add(sendTo);
                _emailData.Body = msgBody;
                EmailHelpers.SendEmail(_emailData);
                // Runs only after SendEmail returns, so an Info entry here means the SMTP client
                // accepted the message.
                delegateWriteNLog.Invoke($"Send to Recipient: {sendTo}. Message: {msgBody}", LogLevel.Info, null);
            }
            catch (Exception ex)
            {
                delegateWriteNLog.Invoke($"Could not send text message to '{sendTo}'.{nameof(EmailSender)}.{nameof(SendTextMessage)}", LogLevel.Error, ex);
                Log.LogTraceMsg(LogLevel.Error.ToString(), $"Could not send text message to '{sendTo}'.", $"{nameof(EmailSender)}.{nameof(SendTextMessage)}", ex);
                throw;
            }
            return true;
        }
        
        string GetSMSCenterAddress(string cellularProvider)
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
