/*
 * Posts account-creation requests to one endpoint. The constructor stores the endpoint and enables
 * TLS 1.1 and 1.2 process-wide, and CreatAccount sends an AccountCreateModel as UTF-8 JSON. A
 * non-success status becomes an ApiException holding the numeric status and an ApiError with the
 * body text; success returns without reading the body.
 */
using System;
using System.Text;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Net;

using Newtonsoft.Json;

using daltebex.Shasta.Framework;

using wbGalmeRixApi.OnboardingAPI;
using wbGalmeRixApi.OnboardingAPI.Models;
using wbGalmeRixApi.OnboardingAPI.Helpers;

namespace wbGalmeRixApi.Service
{
    public class IXVANORService : ITDMService
    {
        private readonly String _endPoint;

        public IXVANORService(String endPoint)
        {
            // The |= keeps any protocols already enabled and adds these two.
            System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            _endPoint = endPoint;
        }

        public void CreatAccount(AccountCreateModel requestModel)
        {
            var httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Uses IxvanorJsonConverter.Settings, not the defaults, so naming follows those settings.
            var content = new StringContent(JsonConvert.SerializeObject(requestModel, IxvanorJsonConverter.Settings), Encoding.UTF8,"application/json");

            // Transport failures surface from .Result as an AggregateException, not as an
            // ApiException.
            var result = httpClient.PostAsync(_endPoint, content).Result;

            if (!result.IsSuccessStatusCode)
            {
                String message = result.Content.ReadAsStringAsync().Result;

                var error = new ApiError(){ message = message, code = result.StatusCode.ToString()};

                throw new ApiException((int)result.StatusCode, error);
            }
        }
    }
}
