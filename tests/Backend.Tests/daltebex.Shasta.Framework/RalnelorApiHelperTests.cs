/*
 * Tests the receipt-posting helpers. The first test posts an EDocsReceipt to a loopback HTTP
 * server and checks the parsed reply together with the path, Authorization header and body that
 * were sent. The second test checks that a finalized receipt with no pieces-sent value is refused
 * with ArgumentNullException.
 */
using System;
using daltebex.Shasta.Framework;
using LoopbackHttp;
using Xunit;

namespace Backend.Tests.ShastaFrameworkTests
{
    public class RalnelorApiHelperTests
    {
        [Fact]
        public void ReceiptIsPostedSignedAndTheReplyRead()
        {
            // The handler ignores the request and always answers 200 with RowKey "r-1", so the
            // RowKey asserted below can only come from parsing this reply.
            using (var api = new LoopbackHttpServer(r => LoopbackResponse.Json(200, "{\"Success\":true,\"RowKey\":\"r-1\"}"), false))
            {
                // The helper takes its host from this environment variable, and the value stays
                // set for the rest of the test process.
                Environment.SetEnvironmentVariable("ApiHost", api.BaseUrl);
                var receipt = new EDocsReceipt { JobID = "J42", PSFinalized = "f", PCSSent = "10", PCSTaken = "10" };

                var reply = WbiApiHelper.CreateEDocsReceiptV2(new ApiCredentials("id-1", "key-1"), receipt);

                Assert.Equal("r-1", reply.RowKey);
                var request = Assert.Single(api.Received);
                Assert.Equal("/Api/v2/Edm/EDocReceipt", request.Path);
                // Only the scheme and the key id before the colon are fixed by the test; what
                // follows the colon is not checked.
                Assert.StartsWith("RALNELOR id-1:", request.Header("Authorization"));
                Assert.Contains("\"JobID\":\"J42\"", request.Body);
            }
        }

        [Fact]
        public void FinalizedReceiptWithoutPiecesSentIsRefused()
        {
            var receipt = new EDocsReceipt { PSFinalized = "F", PCSTaken = "10" };
            // PCSSent is left null while PSFinalized is set, and that combination must throw.
            Assert.Throws<ArgumentNullException>(() => RalnelorApiHelper.CreateEDocsReceipt(new ApiCredentials("id", "key"), receipt));
        }
    }
}
