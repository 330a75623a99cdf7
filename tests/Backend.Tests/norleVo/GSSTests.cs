using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using GSSService;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    [ClearAmbientTransaction]
    public class GSSTests
    {
        // The program keeps one GSS handler, with its sign-in and the URL it was first given, for the
        // process, so the tests share one server.
        private static readonly GSSServer _server = new GSSServer();

        /// <summary>
        /// The static constructor runs once, so the single account exists for every test sharing
        /// the server.
        /// </summary>
        static GSSTests() { _server.AddAccount("mailer1", "secret", "LOC1"); }

        private XElement Run(string method, string body, string environment = "TEST")
        {
            // Environment defaults to TEST, and the session the handler keeps is the TEST one, not
            // the PROD one.
            return XElement.Parse(Program.Dispatch("<wbNPS><Environment>" + environment + "</Environment><GSS><GSSRequest><MethodRequested>" + method +
                "</MethodRequested><UseThisURL>" + _server.Url + "</UseThisURL>" + body + "</GSSRequest></GSS></wbNPS>"));
        }

        private XElement SignIn(string password)
        {
            return Run("AuthenticateUser", "<AuthenticateUser><UserID>mailer1</UserID><Password>" + password +
                "</Password><LocationID>LOC1</LocationID><WorkstationID>WS7</WorkstationID></AuthenticateUser>");
        }

        [Fact]
        public void AuthenticateUser_ReturnsTheSessionToken()
        {
            // A successful sign-in answers code 0 with a 32-character token, and its message names
            // the workstation.
            var result = SignIn("secret").Descendants("AuthenticateResult").Single();
            Assert.Equal("0", (string)result.Element("ResponseCode"));
            Assert.Equal(32, ((string)result.Element("AccessToken")).Length);
            Assert.Contains("WS7", (string)result.Element("Message"));
        }

        [Fact]
        public void AuthenticateUser_WrongPassword_GivesTheServiceCode()
        {
            // A wrong password passes the service's code 1 through and carries no token.
            var result = SignIn("wrong").Descendants("AuthenticateResult").Single();
            Assert.Equal("1", (string)result.Element("ResponseCode"));
            Assert.Null(result.Element("AccessToken"));
        }

        [Fact]
        public void SignedInMailer_LoadsLabelsAndDispatchesAPackage()
        {
            // The test signs in itself because test order is not fixed, and the label and dispatch
            // calls rely on the session kept by the handler.
            SignIn("secret");
            var loaded = Run("LoadAndProcessPackageData", "<LoadAndProcessPackageData><Manifest><Package><PackageID>ORD-7</PackageID><MailingAgentID>MA1</MailingAgentID>" +
                "<RecipientName>Jean Roy</RecipientName><RecipientCountry>Canada</RecipientCountry><Weight>1.2</Weight></Package></Manifest></LoadAndProcessPackageData>");
            // The USPS package ID issued at load is expected to be printed on the label.
            var uspsId = (string)loaded.Descendants("USPSPackageID").Single();

            var folder = ProgramTests.TempFolder("gss");
            var label = Run("GetImageLabelsForPackage", "<GetImageLabelsForPackage><PackageID>ORD-7</PackageID><MailingAgentID>MA1</MailingAgentID><FileFormat>pdf</FileFormat><FilePath>" +
                folder + "</FilePath></GetImageLabelsForPackage>");
            var pdf = File.ReadAllText(Path.Combine(folder, (string)label.Descendants("Files").Single()));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(TO: Jean Roy)", pdf);
            Assert.Contains("(" + uspsId + ")", pdf);

            var closed = Run("CloseDispatch", "<CloseDispatch><VehicleNum>V1</VehicleNum><VehicleType>Van</VehicleType><DepDateTime>2026-12-14 10:00</DepDateTime>" +
                "<ArrDateTime>2026-12-14 18:00</ArrDateTime></CloseDispatch>").Descendants("CloseDispatchResult").Single();
            Assert.Equal("0", (string)closed.Element("ResponseCode"));
            // One package was loaded, so the dispatch counts one.
            Assert.Equal("1", (string)closed.Element("PackageCount"));
        }

        [Fact]
        public void CallBeforeSignIn_IsRefusedWithoutCallingTheService()
        {
            // Production requests have their own session, never signed in here.
            int received = _server.Received.Count;
            var reply = Run("TrackPackage", "<TrackPackage><PackageID>P1</PackageID></TrackPackage>", "PROD");
            Assert.StartsWith("Authentication required.", (string)reply.Element("Exception"));
            Assert.Equal(received, _server.Received.Count);
        }
    }
}
