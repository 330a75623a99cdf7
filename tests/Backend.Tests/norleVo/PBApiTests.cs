using System;
using System.Linq;
using System.Xml.Linq;
using daltebex.QUABEVIK;
using PBShippingApi;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class PBApiTests : IDisposable
    {
        readonly PBApiServer server = new PBApiServer("npskey", "npssecret", 3600);

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own server and settings,
        /// which Dispose clears.
        /// </summary>
        public PBApiTests()
        {
            Environment.SetEnvironmentVariable("PBApiEndPoint", server.EndPoint);
            Environment.SetEnvironmentVariable("PBApiKey", "npskey");
            Environment.SetEnvironmentVariable("PBApiSecret", "npssecret");
        }

        public void Dispose()
        {
            foreach (var name in new[] { "PBApiEndPoint", "PBApiKey", "PBApiSecret" }) Environment.SetEnvironmentVariable(name, null);
            server.Dispose();
        }

        static XElement Run(string service)
        {
            return XElement.Parse(Program.Dispatch("<wbNPS><PBApi><ServiceRequested>" + service + "</ServiceRequested></PBApi></wbNPS>"));
        }

        [Fact]
        public void GetOAuthTokenReturnsAnIssuedToken()
        {
            var response = Run("GetOAuthToken").Descendants("PBResponse").Single();
            Assert.True(server.IsValid((string)response.Element("AccessToken")));
            Assert.Equal("3600", (string)response.Element("ExpiresIn"));
            // Any other name leaves an empty response.
            Assert.False(Run("GetRates").Descendants("PBResponse").Single().HasElements);
        }

        [Fact]
        public void WrongSecretIsRefused()
        {
            Environment.SetEnvironmentVariable("PBApiSecret", "other");
            var reply = Run("getoauthtoken");
            Assert.Contains("(401)", (string)reply.Element("Exception"));
            Assert.Empty(reply.Descendants("AccessToken"));
        }
    }
}
