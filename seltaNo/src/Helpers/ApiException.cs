using System;
using seltaNo.Models;

namespace seltaNo.Helpers
{
    /// <summary>
    /// An error answer of the service: its HTTP status and the service's own code and message.
    /// </summary>
    public class ApiException : Exception
    {
        public int HttpStatusCode { get; set; }
        public string ErrorCode { get; set; }

        public ApiException(int httpStatusCode, ApiError apiError) : base(apiError.message)
        {
            HttpStatusCode = httpStatusCode;
            ErrorCode = apiError.code;
        }
    }
}
