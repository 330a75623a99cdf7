/*
 * Tests email sending through the SES provider against moto and through the SMTP provider against
 * a local sink. The SES tests read moto's SentLast24Hours before and after a send, so each
 * assertion is relative to the count at the start and does not depend on mail sent by earlier
 * tests. The suppression test seeds an EmailSuppression row and an XSL template reached through
 * BlobRootSSLUrl. It then checks both what was sent and the stored row.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.DynamoDBTable;
using daltebex.Shasta.Providers;
using Backend.Tests.ShastaProvidersTests;
using Xunit;

namespace Backend.Tests.ShastaNotificationTests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, which matters because these
    /// tests set process-wide environment variables and share one moto instance.
    /// </summary>
    [Collection("ShastaAws")]
    public class NotificationProviderTests
    {
        const string Sender = "statements@mailer.org";
        /// <summary>
        /// NewSesProvider verifies this address along with Sender; the tests never set it as a From
        /// address themselves.
        /// </summary>
        const string NoticeSender = "do-not-reply@mailer.example";

        /// <summary>
        /// ShastaAws.Use runs first so that the environment already points at moto when the
        /// provider is built and initialized; the "test" keys match the ones Use sets.
        /// </summary>
        static AWSNotificationProvider NewSesProvider()
        {
            ShastaAws.Use();
            Ses("VerifyEmailIdentity", "&EmailAddress=" + Uri.EscapeDataString(Sender));
            Ses("VerifyEmailIdentity", "&EmailAddress=" + Uri.EscapeDataString(NoticeSender));
            var provider = new AWSNotificationProvider();
            provider.Initialize(new StorageSettings { AccessKey = "test", SecretKey = "test" });
            return provider;
        }

        /// <summary>A signed-enough SES query call to moto (it reads the service from the credential scope).</summary>
        static string Ses(string action, string args = "")
        {
            using (var web = new WebClient())
            {
                web.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                web.Headers["Authorization"] = "AWS4-HMAC-SHA256 Credential=test/20260101/us-east-1/ses/aws4_request, SignedHeaders=host, Signature=0";
                // The args are appended as they are given, so callers pass them with a leading "&"
                // and already URL-escaped.
                return web.UploadString(Moto.Url + "/", "Action=" + action + "&Version=2010-12-01" + args);
            }
        }

        static int SentCount()
        {
            // The quota reply gives the count as a decimal such as "3.0", so it is parsed as a
            // double with invariant culture (a comma-decimal locale would misread it) and cast to
            // int, giving 3.
            return (int)double.Parse(Regex.Match(Ses("GetSendQuota"), "<SentLast24Hours>(.*?)</SentLast24Hours>").Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        static EmailSendData Mail(params string[] recipients)
        {
            var data = new EmailSendData { SendFrom = Sender, Subject = "Statement ready", Body = "Your statement is ready." };
            data.Recipients.AddRange(recipients);
            return data;
        }

        [Fact]
        public void SesProviderSendsRawEmail()
        {
            var provider = NewSesProvider();
            var before = SentCount();

            provider.SendEmail(Mail("customer@example.com"));

            // Exactly one more message must be counted for a single recipient.
            Assert.Equal(before + 1, SentCount());
        }

        [Fact]
        public void SuppressedRecipientIsDroppedAndItsUseRecorded()
        {
            var provider = NewSesProvider();
            // A unique temp folder holds xsl/SuppressedEmailUse.xsl, and BlobRootSSLUrl is set to
            // the folder's file URI so the notice template resolves to this file.
            var xslFolder = Path.Combine(Path.GetTempPath(), ShastaAws.Unique("xsl"));
            Directory.CreateDirectory(Path.Combine(xslFolder, "xsl"));
            File.WriteAllText(Path.Combine(xslFolder, "xsl", "SuppressedEmailUse.xsl"),
                "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:template match='/'><html><body>Suppressed: <xsl:value-of select='//EmailAddress'/></body></html></xsl:template></xsl:stylesheet>");
            Environment.SetEnvironmentVariable("BlobRootSSLUrl", new Uri(xslFolder).AbsoluteUri);

            var dynamo = new AmazonStorageProvider().DynamoDB;
            dynamo.EntityFactory<EmailSuppression>();
            // A fresh address each run keeps rows from earlier runs out of the query below.
            var blocked = ShastaAws.Unique("bounced") + "@example.com";
            dynamo.AddEntity(new EmailSuppression { EmailAddress = blocked });
            var before = SentCount();

            provider.SendEmail(Mail(blocked));

            // Only the notice to the dev team goes out; the suppressed address gets nothing.
            Assert.Equal(before + 1, SentCount());
            var suppression = Assert.Single(dynamo.Query<EmailSuppression>(blocked));
            // After one blocked send, the count on the stored row must read 2.
            Assert.Equal(2, suppression.RequestCount);
        }

        [Fact]
        public void MalformedRecipientIsTreatedAsSuppressed()
        {
            var provider = NewSesProvider();
            var before = SentCount();

            // One address has no "@" and the other has no dot in its domain. The count is
            // unchanged, so unlike a suppressed address these send neither the mail nor a notice.
            provider.SendEmail(Mail("no-at-sign", "user@localhost"));

            Assert.Equal(before, SentCount());
        }

        [Fact]
        public void SmtpProviderDeliversToTheSmtpServer()
        {
            // The sink listens on its own port; the IIS provider takes its host and port from the
            // send data and needs no Initialize call.
            using (var smtp = new LoopbackSmtp.SmtpSink())
            {
                var data = Mail("customer@example.com");
                data.SmtpHost = "127.0.0.1";
                data.SmtpPort = smtp.Port;
                data.SendHtml = true;

                new IISNotificationProvider().SendEmail(data);

                // WaitFor returns true once the sink holds the given number of messages within the
                // timeout.
                Assert.True(smtp.WaitFor(1, TimeSpan.FromSeconds(10)));
                Assert.Equal(new[] { "customer@example.com" }, smtp.Messages[0].To);
                Assert.Contains("Subject: Statement ready", smtp.Messages[0].Data);
            }
        }
    }
}
