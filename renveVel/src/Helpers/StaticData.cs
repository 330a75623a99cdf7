/*
 * Holds process-wide mutable static fields for a user name, password and host.
 */
namespace renveVel.Helpers
{
    public class StaticData
    {
        public StaticData() { }
        public static string username = "api.user@shipping.example";
        public static string password = "YOUR_PASSWORD";
        public static string url = "api-sandbox.shipping.example";
    }
}
