/*
 * Sends email through Amazon SES by building a MIME message with MimeKit and submitting it as a
 * raw message. SendEmail checks every To, CC and BCC address with IsEmailSuppressed. That method
 * rejects malformed addresses and looks each remaining one up in a DynamoDB suppression table,
 * reached through the storage provider that Initialize creates. The body comes either from an XSLT
 * transform of an XML document or directly from the supplied body text. Subjects over 60
 * characters are shortened, and the full subject is moved into the body. When an active
 * suppression record matches, IsEmailSuppressed calls SendEmail again to send a notice and then
 * updates the record's usage counters.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Xml;
using System.Net;
using System.Net.Mail;
using System.Xml.XPath;
using System.Xml.Linq;
using Amazon.SimpleEmail;
using Amazon.SimpleEmail.Model;
using daltebex.Shasta.Framework;
using daltebex.Helpers.Misc;
using DynamoDBTable = daltebex.Shasta.Framework.DynamoDBTable;

using MimeKit;

namespace daltebex.Shasta.Providers
{
    /// <summary>
    /// The export attribute ties this provider to ProviderType.AWS, which matches the value the
    /// Provider property reports.
    /// </summary>
    [ExportProvider(Provider = ProviderType.AWS)]
    public class AWSNotificationProvider : INotificationProvider
    {
        //AWS Credentials
        private string _amazonAccessKeyID = string.Empty;
        /// <summary>
        /// Credentials stay empty until a constructor or Initialize sets them, and SendEmail builds
        /// a new SES client from them on every call.
        /// </summary>
        private string _amazonAccessKeyIDSecret = string.Empty;

        //SES Config
        private AmazonSimpleEmailServiceConfig _amazonConfig;

        public AWSNotificationProvider()
        {
            _amazonConfig = new AmazonSimpleEmailServiceConfig();

            // The region is fixed to US East 1; the service URL below can be overridden through
            // the AWSSESServiceURL setting.
            _amazonConfig.RegionEndpoint = Amazon.RegionEndpoint.USEast1;

            _amazonConfig.ServiceURL = MiscSettings.Get("AWSSESServiceURL", "https://email.us-east-1.amazonaws.com");

        }

        public AWSNotificationProvider(string amazonAccessKeyID, string amazonSecretAccessKey)
        {
            _amazonAccessKeyID = amazonAccessKeyID;
            _amazonAccessKeyIDSecret = amazonSecretAccessKey;

            _amazonConfig = new AmazonSimpleEmailServiceConfig();

            _amazonConfig.RegionEndpoint = Amazon.RegionEndpoint.USEast1;

            _amazonConfig.ServiceURL = MiscSettings.Get("AWSSESServiceURL", "https://email.us-east-1.amazonaws.com");
        }

        /// <summary>
        /// Both fields stay unset until Initialize runs, so Initialize must be called before
        /// SendEmail whenever any recipient passes the format checks and reaches the DynamoDB
        /// lookup.
        /// </summary>
        private StorageSettings AwsStorageSettings;
        private AmazonStorageProvider StorageProvider = null;

        public void Initialize(IStorageSettings settings)
        {
            // These values replace any credentials given to the constructor, and the same pair is
            // passed on to the storage provider.
            _amazonAccessKeyID = settings.AccessKey;
            _amazonAccessKeyIDSecret = settings.SecretKey;

            this.AwsStorageSettings = new StorageSettings();

            this.AwsStorageSettings.AccessKey = this._amazonAccessKeyID;
            this.AwsStorageSettings.SecretKey = this._amazonAccessKeyIDSecret;

            this.StorageProvider = new AmazonStorageProvider();
            this.StorageProvider.Initialize(this.AwsStorageSettings);
        }

        public void SendEmail(EmailSendData emailData)
        {
            string[] fromHost = new string[] { };
            System.Text.RegularExpressions.Match fromMatch = null;

            // A new client is created for each message from the current credentials and the shared
            // config.
            AmazonSimpleEmailServiceClient client = new AmazonSimpleEmailServiceClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _amazonConfig);

            // Both assignments change process-wide settings: the TLS version and the default proxy
            // credentials apply to every later web request in the application, not just to SES
            // calls.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;;
            System.Net.WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;

            var rawMessage = new MimeMessage();

            // An empty list throws before any suppression lookups. A list whose addresses are all
            // suppressed instead reaches the silent return below.
            if (emailData.Recipients.Count == 0)
            {
                throw (new ArgumentException("No recipients were supplied","EmailSendData.Recipients"));
            }

            // Each address may trigger a DynamoDB query, and possibly a notice email, before it is
            // added. Invalid or suppressed addresses are dropped without any error.
            foreach (string recipient in emailData.Recipients)
            {
                if (!this.IsEmailSuppressed(recipient, emailData.RequestSource))
                    //Add the recepients to the email message
                    rawMessage.To.Add(new MailboxAddress("", recipient));
            }

            foreach (string cc in emailData.CC)
            {
                if (!this.IsEmailSuppressed(cc, emailData.RequestSource))
                    //Add the CC Recepients to the email message
                    rawMessage.Cc.Add(new MailboxAddress("", cc));
            }

            foreach (string bcc in emailData.Bcc)
            {
                if (!this.IsEmailSuppressed(bcc, emailData.RequestSource))
                    //Add the BCC Recepients to the email message
                    rawMessage.Bcc.Add(new MailboxAddress("", bcc));
            }


            // If every To address was dropped, nothing is sent, even when CC or BCC addresses
            // survived.
            if (rawMessage.To.Count == 0)
            {
                return;
            }


            if (!String.IsNullOrWhiteSpace(emailData.SenderEmail))
            {
                //Strip out any strange Unicode characters which will break AWS SES from the sender name
                System.Text.RegularExpressions.Regex regexStrip = new System.Text.RegularExpressions.Regex(@"[^\w\s]|[_\*]*");
                // The pattern removes anything that is neither a word character nor whitespace,
                // and also underscores and asterisks; for example "O'Brien_J" becomes "OBrienJ".
                string senderNameStripped = regexStrip.Replace(emailData.SenderName, "");

                // The display name combines SendFrom, the stripped sender name and SenderEmail,
                // but the actual mailbox address stays SendFrom.
                rawMessage.From.Add(new MailboxAddress(string.Format("{0} on behalf of {1} <{2}>", emailData.SendFrom,senderNameStripped, emailData.SenderEmail), emailData.SendFrom));
            }
            else
            {
                rawMessage.From.Add(new MailboxAddress("", emailData.SendFrom));
            }
           
                // Reply-To addresses are added as given; they are not passed through the
                // suppression check.
                foreach (string recipient in emailData.ReplyTo)
                {
                    //Add the ReplyTo Recepients to the email message
                    rawMessage.ReplyTo.Add(new MailboxAddress("", recipient));
                }

            rawMessage.Headers.Add("Return-Path", "do-not-reply@mailer.example");

            // BodyBuilder collects the attachments and whichever HTML or text body is chosen
            // below, and it is turned into the MIME body just before sending.
            var attach = new BodyBuilder();

            foreach (string file in emailData.Attachments)
            {
                attach.Attachments.Add(file);
            }

            // Create the subject content
            Content subject = new Content(emailData.Subject);
            rawMessage.Subject = emailData.Subject;

            // Create the email body object
            Body body = new Body();
            Content messageBody = new Content();

            // This branch renders HTML by running the XML document through an XSLT stylesheet.
            if (emailData.UseTransform)
            {
                // Apply the XML Document to the Transform and parse it a string
                XmlNameTable nt = new NameTable();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);

                XmlParserContext context = new XmlParserContext(null, nsmgr, null, System.Xml.XmlSpace.None);

                // Setup the XSL translation
                System.Xml.Xsl.XslCompiledTransform xslt = new System.Xml.Xsl.XslCompiledTransform();

                // The stylesheet source is chosen in order: a local file when XslUri is a file
                // URI, then XsltStream, and otherwise whatever XslUri points to, loaded through
                // XmlReader.
                if (emailData.XslUri != null && emailData.XslUri.IsFile)
                {
                    if (File.Exists(emailData.XslUri.LocalPath))
                    {
                        xslt.Load(emailData.XslUri.LocalPath);
                    }
                }
                else if (emailData.XsltStream != null)
                    xslt.Load(XmlReader.Create(emailData.XsltStream));
                else
                    xslt.Load(XmlReader.Create(emailData.XslUri.ToString()));

                System.Xml.Xsl.XsltArgumentList xslpara = new System.Xml.Xsl.XsltArgumentList();

                // Every parameter is bound with an empty namespace URI. A null value throws, which
                // aborts the send before anything reaches SES.
                foreach (string Key in emailData.TransformParameters.Keys)
                {
                    if (emailData.TransformParameters[Key] != null)
                    {
                        xslpara.AddParam(Key, "", emailData.TransformParameters[Key]);
                    }
                    else
                    {
                        throw new System.ArgumentException(System.String.Format("Supplied TransformParameter Value is Null; Key: {0}", Key));
                    }
                }

                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.OmitXmlDeclaration = false;
                writerSettings.ConformanceLevel = ConformanceLevel.Auto;
                writerSettings.CloseOutput = false;
                writerSettings.Encoding = Encoding.UTF8;

                //Passing in an empty string or null would give us a mal-formed document
                XDocument XmlSource;
                // Parsing "<Empty/>" gives the stylesheet a one-element document to match against
                // when no XML is supplied.
                if (string.IsNullOrWhiteSpace(emailData.XmlDoc))
                {
                    XmlSource = XDocument.Parse("<Empty/>");
                }
                else
                {
                    XmlSource = XDocument.Parse(emailData.XmlDoc);
                }


                StringWriter sw = new StringWriter();
                // The XDocument is serialized back to a string and read through XmlTextReader with
                // the parser context, and the output is collected in the StringWriter.
                xslt.Transform(new System.Xml.XmlTextReader(XmlSource.ToString(), XmlNodeType.Document, context), xslpara, XmlWriter.Create(sw, writerSettings), null);

                // Create the message content
                messageBody = new Content(sw.ToString());

                sw.Close();

                //Subjects longer than 60 characters are shortened and added to the HTML body
                if (emailData.Subject.Length > 60)
                {
                    // The full subject is inserted after the first self-closing img tag on one
                    // line, or after the first "<body>" tag if there is none. For example,
                    // "<body><p>x</p>" becomes "<body><div><bold>Subject</bold><p>x</p>". If
                    // neither tag is found, Split returns one piece and the body stays unchanged.
                    fromMatch = System.Text.RegularExpressions.Regex.Match(messageBody.Data, "<img.+/>", System.Text.RegularExpressions.RegexOptions.Multiline);
                    fromHost = new System.Text.RegularExpressions.Regex("<img.+/>", System.Text.RegularExpressions.RegexOptions.Multiline).Split(messageBody.Data, 2);
                    if (fromHost == null || fromHost.Length < 2)
                    {
                        fromMatch = System.Text.RegularExpressions.Regex.Match(messageBody.Data, "<body>", System.Text.RegularExpressions.RegexOptions.Multiline);
                        fromHost = System.Text.RegularExpressions.Regex.Split(messageBody.Data, "<body>", System.Text.RegularExpressions.RegexOptions.Multiline);
                    }
                    if (fromHost.Length > 1)
                        messageBody.Data = fromHost[0] + fromMatch.Value + "<div><bold>" + emailData.Subject + "</bold>" + fromHost[1];
                    else
                        messageBody.Data = fromHost[0];

                    // The subject becomes its first 56 characters plus " ... ", with angle
                    // brackets removed; a 70-character subject becomes 61 characters.
                    rawMessage.Subject = (emailData.Subject.Substring(0, 56) + " ... ").Replace("<", "").Replace(">", "");
                }

                body.Html = messageBody;

                attach.HtmlBody = messageBody.Data;
            }
            else
            {

                //Generate the body of the email
                messageBody = new Content(emailData.Body);
                // The "<body>" split is computed for both cases, but only the HTML case below uses
                // it.
                fromMatch = System.Text.RegularExpressions.Regex.Match(messageBody.Data, "<body>", System.Text.RegularExpressions.RegexOptions.Multiline);
                fromHost = System.Text.RegularExpressions.Regex.Split(messageBody.Data, "<body>", System.Text.RegularExpressions.RegexOptions.Multiline);

                //Determine if an HTML message body or just text
                if (emailData.SendHtml)
                {
                    //Subjects longer than 60 characters are shortened and added to the HTML body
                    if (emailData.Subject.Length > 60)
                    {
                        // This uses the same insertion as the transform branch, but looks only for
                        // "<body>", not an img tag.
                        if (fromHost.Length > 1)
                            messageBody.Data = fromHost[0] + fromMatch.Value + "<div><bold>" + emailData.Subject + "</bold>" + fromHost[1];
                        else
                            messageBody.Data = fromHost[0];

                        rawMessage.Subject = (emailData.Subject.Substring(0, 56) + " ... ")
                            .Replace("<", "")
                            .Replace(">", "");
                    }
                    body.Html = messageBody;
                    attach.HtmlBody = messageBody.Data;

                }
                else
                {
                    if (emailData.Subject.Length > 60)
                    {
                        // For plain text, the full subject is placed at the top of the body,
                        // followed by two line breaks, ahead of the original body.
                        messageBody.Data = "Subject: " + emailData.Subject + "\n\r\n\r" + emailData.Body;
                        rawMessage.Subject = (emailData.Subject.Substring(0, 56) + " ... ").Replace("<", "").Replace(">", "");
                    }
                    body.Text = messageBody;
                    attach.TextBody = messageBody.Data;
                }
            }
           
                // ToMessageBody builds the final MIME structure from the chosen body and all
                // attachments, and the whole message is then serialized into memory.
                rawMessage.Body = attach.ToMessageBody(); ;

                var stream = new MemoryStream();
                rawMessage.WriteTo(stream);

            // Create the RawMessage Object and assign the previous memory stream data to it
            RawMessage raw = new RawMessage { Data = stream };

            // SES receives the message only as raw MIME data, so the headers, recipients and
            // attachments all come from the MimeMessage built above.
            var request = new SendRawEmailRequest();
            request.RawMessage = raw;

            SendRawEmailResponse response = client.SendRawEmail(request);

            // Attachments are deleted only after SendRawEmail returns, so if the send throws, the
            // files are kept.
            if (emailData.DeleteAttachments)
            {
                foreach (String file in emailData.Attachments)
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }
            }
        }

        public void SendSMS(EmailSendData emailData)
        {
        }

        #region IProvider Members

        public ProviderType Provider
        {
            get { return ProviderType.AWS; }
        }

        public ProviderCategory Category
        {
            get { return ProviderCategory.Notification; }
        }

        #endregion

        /// <summary>
        /// Returns true for addresses that must not be mailed. An address is rejected if
        /// MailAddress cannot parse it, the host has a single label (e.g. "user@localhost"), any
        /// host label is empty, the user part contains a space, or the user part has an empty dot
        /// segment (e.g. "a..b"). Only addresses that pass these checks are looked up in DynamoDB.
        /// </summary>
        private bool IsEmailSuppressed(string address, string requestSource, bool sendNotice = true)
        { 
            bool result = false;

            try
            {
                MailAddress mailaddress = new MailAddress(address);
                // The normalized address, without any display name, is the key used for the
                // DynamoDB query.
                address = mailaddress.Address;
                string[] host = mailaddress.Host.Split('.');
                if (host.Length == 1) result = true;
                if (host.Any<string>(p => { return p == string.Empty; })) result = true;
                if (mailaddress.User.Contains(' ')) result = true;
                if (mailaddress.User.Split('.').Any<string>(p => { return p == string.Empty; })) result = true;

            }
            catch
            {
                result = true;
            }

            if (result) return result;

            // Only the first matching record is used; an inactive record leaves the address
            // sendable and is not updated.
            DynamoDBTable.EmailSuppression suppression = this.StorageProvider.DynamoDB.Query<DynamoDBTable.EmailSuppression>(address).FirstOrDefault();

            if (suppression != null)
            {
                if (suppression.IsActive)
                {
                    result = true;

                    if (sendNotice)
                    {
                        // A separate object, filled by CopyToDynamoDBObject, carries the caller's
                        // RequestSource into the notice; the object written back below is the one
                        // from the query.
                        DynamoDBTable.EmailSuppression original = new DynamoDBTable.EmailSuppression();
                        Framework.MiscHelper.CopyToDynamoDBObject<DynamoDBTable.EmailSuppression>(suppression, original);
                        if (!String.IsNullOrWhiteSpace(requestSource))
                        {
                            original.RequestSource = requestSource;
                        }

                        Framework.EmailSendData data = new Framework.EmailSendData();

                        data.SendHtml = true;
                        data.UseTransform = true;

                        data.SendFrom = "do-not-reply@mailer.example";
                        data.Subject = string.Format("Suppressed Email Use");
                        data.Recipients.Add("dev-team@mailer.example");

                        data.XslUri = new Uri(Framework.MiscHelper.WbShastaXslUrl("SuppressedEmailUse.xsl"), UriKind.Absolute);
                        data.XmlDoc = Framework.SerializationHelper.Serialize(original, true);
                        // This re-enters SendEmail, so the notice's own recipient also goes
                        // through this check, and Initialize must already have run.
                        this.SendEmail(data);

                    }

                    // Usage is recorded for every active match, whether or not a notice was sent.
                    suppression.DateTimeLastUsed = DateTime.UtcNow;
                    suppression.RequestCount++;

                    this.StorageProvider.DynamoDB.UpdateEntity<DynamoDBTable.EmailSuppression>(suppression, false);
                }

            }

            return result;
        }

    }
}
