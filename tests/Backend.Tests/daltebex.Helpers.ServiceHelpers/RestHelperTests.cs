/*
 * Calls RESTFulHelper against a LoopbackHttpServer and checks both the response bodies and the
 * requests the server recorded in order. The first server answers a GET with a fixed status body
 * and wraps the body of any other request in an echo object. The second server answers everything
 * with 404.
 */
using System;
using System.Collections.Generic;
using System.Net;
using daltebex.Helpers.ServiceHelpers;
using LoopbackHttp;
using Xunit;

namespace Backend.Tests.ServiceHelpersTests
{
    public class RestHelperTests
    {
        [Fact]
        public void JsonIsFetchedAndPostedWithHeaders()
        {
            using (var api = new LoopbackHttpServer(r => LoopbackResponse.Json(200,
                r.Method == "GET" ? "{\"status\":\"up\"}" : "{\"echo\":" + r.Body + "}"), false))
            {
                var headers = new Dictionary<string, string> { { "X-Api-Key", "k-1" } };

                // GetServiceURI joins the base URL with api and status, which the server records
                // as the path /api/status.
                string got = RESTFulHelper.SendGetRequest(RESTFulHelper.GetServiceURI(api.BaseUrl, "api", "status"), headers);
                string posted = RESTFulHelper.SendPostRequest(RESTFulHelper.GetServiceURI(api.BaseUrl, "api", "jobs"), "{\"id\":7}", headers);

                Assert.Equal("{\"status\":\"up\"}", got);
                Assert.Equal("{\"echo\":{\"id\":7}}", posted);
                Assert.Equal("/api/status", api.Received[0].Path);
                Assert.Equal("k-1", api.Received[0].Header("X-Api-Key"));
                Assert.Equal("POST", api.Received[1].Method);
                Assert.Equal("application/json", api.Received[1].Header("Content-type"));
            }
        }

        [Fact]
        public void ErrorStatusReachesTheCaller()
        {
            using (var api = new LoopbackHttpServer(r => LoopbackResponse.Json(404, "{}"), false))
            {
                // HttpWebRequest raises WebException for a 404, and the exception's Response still
                // carries the status code.
                var ex = Assert.Throws<WebException>(() => RESTFulHelper.SendGetRequest(new Uri(api.BaseUrl + "/missing")));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)ex.Response).StatusCode);
            }
        }
    }
}
