/*
 * Exception carrying an HTTP status code plus the code and message of an ApiError; SyncMailOwners
 * copies Message and ErrorCode into its error response.
 */
using System;
using pritaTiaOwnerApi.Models;

namespace pritaTiaOwnerApi.Helpers
{
    public class ApiException : Exception
    {
        public int HttpStatusCode { get; set; }

        public string ErrorCode { get; set; }

        public ApiException(int httpStatusCode, ApiError apiError)
            : base(apiError.message)
        {
            HttpStatusCode = httpStatusCode;
            ErrorCode = apiError.code;
        }
    }
}
