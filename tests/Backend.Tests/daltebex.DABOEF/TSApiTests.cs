/*
 * Creates a support ticket through TSApiHelper and checks that it goes out as exactly one email.
 * It does this by reading the SES send quota of the local Moto endpoint before and after.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using Backend.Tests.ShastaProvidersTests;
using daltebex.DABOEF.TSApi;
using Xunit;

namespace Backend.Tests.DABOEFTests
{
    /// <summary>
    /// xUnit does not run tests of the same collection in parallel, so no other test sends through
    /// the shared endpoint between the two quota reads.
    /// </summary>
    [Collection("ShastaAws")]
    public class TSApiTests
    {
        static string Ses(string action, string args = "")
        {
            using (var web = new WebClient())
            {
                web.Headers["Content-Type"] = "application/x-www-form-urlencoded";
                web.Headers["Authorization"] = "AWS4-HMAC-SHA256 Credential=test/20260101/us-east-1/ses/aws4_request, SignedHeaders=host, Signature=0";
                return web.UploadString(Moto.Url + "/", "Action=" + action + "&Version=2010-12-01" + args);
            }
        }

        static double Sent()
        {
            // Invariant culture keeps the decimal point parsing the same on any machine locale.
            return double.Parse(Regex.Match(Ses("GetSendQuota"), "<SentLast24Hours>(.*?)</SentLast24Hours>").Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        [Theory]
        [InlineData("ABC123-XYZ")]
        [InlineData("AB12")]
        public void SupportTicketIsMailedToSupport(string regCode)
        {
            ShastaAws.Use();
            // The sender is verified first, so SES does not reject the mail as coming from an
            // unverified identity.
            Ses("VerifyEmailIdentity", "&EmailAddress=" + Uri.EscapeDataString("do-not-reply@daltebex.example"));
            var before = Sent();

            var result = new TSApiHelper().CreateTicket(new SupportTicket
            {
                Ticket = new Ticket { RegCode = regCode, FirstName = "Ann", LastName = "Lee", CompanyName = "Mailer & Co", ProductName = "DM", Name = "Crash", Description = "It stopped." }
            });

            Assert.Equal(200, result.Code);
            // The count grows across tests and runs, so the test compares against the earlier
            // reading, not a fixed number.
            Assert.Equal(before + 1, Sent());
        }
    }
}
