/*
 * Sends notification mail through EmailSender to an SmtpSink on loopback and checks what the sink
 * received. Each test builds its settings as children of a Notification element and passes them to
 * SetNotificationProperties before sending. Each test then waits up to ten seconds for the
 * expected number of messages before it reads Messages.
 */
using System;
using System.Xml.Linq;
using daltebex.Helpers.Notifications;
using LoopbackSmtp;
using Xunit;

namespace Backend.Tests.NotificationsTests
{
    public class NotificationMailTests
    {
        private static XElement Settings(int port, string sendTo)
        {
            return new XElement("Notification",
                new XElement("SendOnFailure", "true"),
                new XElement("SendEmailMsg", "true"),
                new XElement("SmtpHost", "127.0.0.1"),
                new XElement("SmtpPort", port),
                new XElement("EnableSsl", "false"),
                new XElement("SendFrom", "scheduler@mail.test"),
                new XElement("SendTo", sendTo),
                new XElement("MsgSubject", "Plug-in failed"));
        }

        [Fact]
        public void ConfiguredSenderMailsEveryRecipient()
        {
            using (var smtp = new SmtpSink())
            {
                var sender = new EmailSender();
                // SendTo holds two addresses separated by a semicolon, and each one becomes its
                // own recipient in the order given.
                sender.SetNotificationProperties(Settings(smtp.Port, "ops@mail.test;lead@mail.test").Elements());

                Assert.True(sender.SendEmailMessage("The download failed."));

                Assert.True(smtp.WaitFor(1, TimeSpan.FromSeconds(10)));
                var mail = smtp.Messages[0];
                Assert.Equal("scheduler@mail.test", mail.From);
                Assert.Equal(new[] { "ops@mail.test", "lead@mail.test" }, mail.To);
                Assert.Contains("Subject: Plug-in failed", mail.Data);
            }
        }

        [Fact]
        public void TextMessageGoesOnlyToThePhone()
        {
            using (var smtp = new SmtpSink())
            {
                var sender = new EmailSender();
                sender.SetNotificationProperties(Settings(smtp.Port, "ops@mail.test").Elements());
                // The phone number and provider are set after the settings, and the text message
                // goes to an address built from them.
                sender.PhoneNumber = "5551234567";
                sender.ServiceProvider = "AT&T";

                Assert.True(sender.SendEmailMessage("The download failed."));
                Assert.True(sender.SendTextMessage("The download failed."));

                Assert.True(smtp.WaitFor(2, TimeSpan.FromSeconds(10)));
                // Messages[1] is the text message, sent second, and its only recipient is the
                // phone address, not the SendTo list.
                Assert.Equal(new[] { "5551234567@txt.att.net" }, smtp.Messages[1].To);
            }
        }

        [Fact]
        public void InvalidRecipientIsRejectedBeforeSending()
        {
            using (var smtp = new SmtpSink())
            {
                var sender = new EmailSender();
                sender.SetNotificationProperties(Settings(smtp.Port, "not-an-address").Elements());

                // The ArgumentException names the bad address and the sink stays empty, which
                // shows the check happens before any SMTP exchange.
                var ex = Assert.Throws<ArgumentException>(() => sender.SendEmailMessage("body"));
                Assert.Contains("not-an-address", ex.Message);
                Assert.Empty(smtp.Messages);
            }
        }
    }
}
