/*
 * Holds an error's code and message as two plain strings.
 */
namespace seltaNo.Models
{
    public class ApiError
    {
        public string code { get; set; }
        public string message { get; set; }
    }
}
