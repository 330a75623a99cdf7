/*
 * Error code and message that ApiException copies into ErrorCode and Message.
 */
namespace pritaTiaOwnerApi.Models
{
    public class ApiError
    {
        public string code { get; set; }
        public string message { get; set; }
    }
}
