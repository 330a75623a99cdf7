/*
 * Exception that carries an HTTP status code together with the code and message of an ApiError,
 * whose message becomes the exception's Message.
 */
using System;
using System.Net;
using wbGalmeRixApi.OnboardingAPI.Models;

namespace wbGalmeRixApi.OnboardingAPI.Helpers
{
    public class ApiException : Exception
    {
        public int HttpStatusCode { get; set; }
        public string ErrorCode { get; set; }

        /// <summary>
        /// A null apiError throws NullReferenceException here, because apiError.message is read
        /// before the constructor body runs.
        /// </summary>
        public ApiException(int httpStatusCode, ApiError apiError):
            base(apiError.message) 
        {
            HttpStatusCode = httpStatusCode;
            ErrorCode = apiError.code;
        }
    }
}
