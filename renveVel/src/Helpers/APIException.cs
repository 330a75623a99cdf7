/*
 * Exception that carries an HTTP status code and the ApiError code, using the ApiError message as
 * its own message.
 */
using System;
using renveVel.Models;

namespace renveVel.Helpers
{
    public class ApiException : Exception
    {
        public int HttpStatusCode { get; set; }
        public string ErrorCode { get; set; }

        /// <summary>
        /// apiError must not be null, because its message is read in the base call before the body
        /// runs.
        /// </summary>
        public ApiException(int httpStatusCode, ApiError apiError) :base(apiError.message)
        {
            HttpStatusCode = httpStatusCode;
            ErrorCode = apiError.code;
        }
    }
}
