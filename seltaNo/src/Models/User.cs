/*
 * Holds a user's id, name and balance, the balance as a double.
 */
namespace seltaNo.Models
{
    public class User
    {
        public string id { get; set; }
        public string name { get; set; }
        public double balance { get; set; }
    }
}
