/*
 * Holds one message's carrier, text and type as plain strings.
 */
namespace seltaNo.Models
{
    public class Message
    {
        public string carrier { get; set; }
        public string message { get; set; }
        public string type { get; set; }
    }
}
