/*
 * Error code and message pair that ApiException copies from.
 */
namespace renveVel.Models
{
    public class ApiError
    {
        public string code { get; set; }
        public string message { get; set; }
    }
}
