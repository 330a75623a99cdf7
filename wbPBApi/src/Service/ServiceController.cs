using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using daltebex.Helpers.Misc;

namespace wbPBApi.Service
{
    /// <summary>
    /// Calls of the PB shipping API made for an NPS request. The API host and the developer key and
    /// secret are settings of this service (app.config appSettings, else environment variables
    /// PBApiEndPoint, PBApiKey, PBApiSecret); the request document carries only the operation name.
    /// </summary>
    public class ServiceController
    {
        /// <summary>
        /// OAuth client-credentials grant: POST {endpoint}/oauth/token with the key and secret as HTTP
        /// Basic credentials. The token, its type and its lifetime in seconds go into PBResponse.
        /// A refused request throws with the HTTP status and the body PB returned.
        /// </summary>
        public static void OAuthTokenRequest(wbXMLRequest.wbNPS.PBApiLocalType pbService)
        {
            var endPoint = MiscSettings.Get("PBApiEndPoint", "https://api.pitneybowes.com");
            var apiKey = MiscSettings.Get("PBApiKey", null);
            var apiSecret = MiscSettings.Get("PBApiSecret", null);
            if (string.IsNullOrEmpty(apiKey) || string.IsNullOrEmpty(apiSecret))
            {
                throw new Exception("The PB API key and secret are not set.");
            }

            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            var request = (HttpWebRequest)WebRequest.Create(endPoint.TrimEnd('/') + "/oauth/token");
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(apiKey + ":" + apiSecret)));
            var body = Encoding.ASCII.GetBytes("grant_type=client_credentials");
            using (var stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }

            string json;
            try
            {
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    json = reader.ReadToEnd();
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                {
                    throw new Exception("PB OAuth token request failed (" + (int)((HttpWebResponse)ex.Response).StatusCode + "): " + reader.ReadToEnd());
                }
            }

            var token = JObject.Parse(json);
            pbService.PBResponse.AccessToken = (string)token["access_token"];
            pbService.PBResponse.TokenType = (string)token["tokenType"];
            pbService.PBResponse.ExpiresIn = (int?)token["expiresIn"];
        }
    }
}
