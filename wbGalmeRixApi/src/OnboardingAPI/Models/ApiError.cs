/*
 * Code and message pair that ApiException copies into ErrorCode and Message.
 */
namespace wbGalmeRixApi.OnboardingAPI.Models
{
    public class ApiError
    {
        public string code {get;set;}
        public string message {get;set;}
    }
}
