/*
 * Turns a support ticket into an HTML e-mail to technical support and reports the outcome as an
 * OutputData code and message. Both CreateTicket overloads end in SendTicketEmailNotification. The
 * string overload first deserializes JSON. The object overload first uploads each attachment to
 * private S3 storage and swaps its placeholder in the description for a time-limited link.
 * Returned codes are 200 on success, 422 for a null ticket, 420 when building or sending the mail
 * throws, and 501 when the JSON cannot be parsed; the ticket's Description is rewritten in place
 * along the way.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using NLog;
using Newtonsoft.Json;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Providers;

namespace daltebex.DABOEF.TSApi
{
    public class TSApiHelper
    {
        const string USER_AGENT = "DalteBex";
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        public TSApiHelper()
        {
        }
        public OutputData CreateTicket(SupportTicket ticket, string[] attachments = null)
        {
            // Attachments are local file paths; a null array skips uploading, and an empty one
            // passes through the loop without effect.
            if (attachments != null)
            {
                //Upload files to S3 and get URL to pass as attachment to our e-mail notification.
                AmazonStorageProvider prov = new AmazonStorageProvider();
                prov.Initialize(new StorageSettings() { AccessKey = MiscHelper.AWSAccessKey(), SecretKey = MiscHelper.AWSSecretAccessKey() });
                for (int i = 0; i < attachments.Length; i++)
                {
                    string containerName = MiscHelper.SupportFilesContainer();
                    // The blob key is the bare file name with double quotes stripped, so
                    // C:\logs\app.log is stored as app.log, and the same name is kept in the
                    // originalfilename metadata.
                    string blobName = System.IO.Path.GetFileName(attachments[i]).Replace(@"""", string.Empty);

                    using (FileStream stream = System.IO.File.Open(attachments[i], FileMode.Open, FileAccess.Read))
                    {
                        NameValueCollection v = new NameValueCollection()
                        {
                            { @"originalfilename", blobName }
                        };
                        prov.PutPrivateBlockBlob(stream, containerName, blobName, v, @"application/octet-stream");
                    }
                    // Placeholders are matched by array position: for i = 0 the format yields
                    // {wbi:attachment0}, which becomes a pre-signed URL valid for five days from
                    // now; placeholders with no matching attachment stay in the text.
                    ticket.Ticket.Description = ticket.Ticket.Description.Replace(string.Format("{{wbi:attachment{0}}}",i),prov.GetPreSignedBlobUrl(containerName, blobName, DateTime.UtcNow.AddDays(5)));
                }
            }
            return SendTicketEmailNotification(ticket);
        }
        private OutputData SendTicketEmailNotification(SupportTicket ticket)
        {
            OutputData outputData = new OutputData {Code = 200};
            try
            {
                // Checked inside the try so a null ticket returns 422 instead of throwing; a null
                // inner Ticket is not checked here and ends in the catch as 420.
                if (ticket == null)
                {
                    outputData.Code = 422;
                    outputData.Body = @"Unprocessable Entity: Cannot send Ticket e-mail notification with empty [Ticket]";
                    logger.Debug(outputData.Body);
                    return outputData;
                }
                logger.Debug(@"Sending Ticket e-mail notification to support");

                EmailSendData emailData = new EmailSendData()
                {
                    SendHtml = true,
                    UseTransform = false,
                    SendFrom = @"do-not-reply@daltebex.example",
                    SendFromName = @"Example Software Co",
                    Subject = @"DalteBex-WWID: " + ticket.Ticket.RegCode?.Substring(0, Math.Min(6, ticket.Ticket.RegCode.Length)) +
                              @" Client: " + ticket.Ticket.FirstName?.Trim() + @" " + ticket.Ticket.LastName?.Trim(),
                    RequestSource = ticket.Ticket.ProductName ?? ""
                };


                // The header fields are HTML-encoded but the existing Description is appended as
                // is, keeping the links added in CreateTicket; the result is written back onto the
                // ticket, so sending the same object twice repeats the header.
                ticket.Ticket.Description = @"
<p><strong>Company Name:</strong> " + WebUtility.HtmlEncode(ticket.Ticket.CompanyName) + @"</p>
<p><strong>Severity:</strong> " + WebUtility.HtmlEncode(ticket.Ticket.Severity) + @"</p>
<p><strong>Product Name:</strong> " + WebUtility.HtmlEncode(ticket.Ticket.ProductName) + @" <strong>Reported Version:</strong> " + WebUtility.HtmlEncode(ticket.Ticket.ReportedVersion) + @"</p>
<p><strong>Title:</strong> " + WebUtility.HtmlEncode(ticket.Ticket.Name) + @"</p>
<strong>Description:</strong> " + ticket.Ticket.Description;


                emailData.Recipients.Add(@"techsupport@daltebex.example");
                emailData.Body = ticket.Ticket.Description;

                AWSNotificationProvider prov = new AWSNotificationProvider();
                prov.Initialize(new StorageSettings() { AccessKey = MiscHelper.AWSAccessKey(), SecretKey = MiscHelper.AWSSecretAccessKey() });
                prov.SendEmail(emailData);
            }
            catch (Exception ex)
            {
                logger.ErrorException("Can not send 'Ticket' e-mail. Error: ", ex);
                // Any failure while building or sending the mail is reported as 420 with the
                // exception message rather than rethrown.
                outputData.Code = 420;
                outputData.Body = ex.Message;
            }
            return outputData;
        }
        /// <summary>
        /// No attachments are uploaded on this path; the JSON is sent as soon as it parses.
        /// </summary>
        public OutputData CreateTicket(string json)
        {
            OutputData outputData = new OutputData { Code = 200 };
            SupportTicket template;
            try
            {
                // JSON text null deserializes to a null template, which then returns 422 from the
                // send step rather than 501.
                template = JsonConvert.DeserializeObject<SupportTicket>(json);
            }
            catch (Exception ex)
            {
                logger.ErrorException("Can not Deserialize 'Ticket': ", ex);
                // Parse failures return 501 without attempting to send anything.
                outputData.Code = 501;
                outputData.Body = ex.Message;
                return outputData;
            }
            return SendTicketEmailNotification(template);
        }
        private string GetAuthString()
        {
            var username = @"<SUPPORT_ANALYST_ID>"; //Id of the Support Analyst the ticket will be created by
            var apiKey = @"<API_KEY>"; //Security Code for SOAP API Configured for this Support Analyst
            var credentials = string.Format("{0}:{1}", username, apiKey);
            return Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(credentials));
        }
    }
}
