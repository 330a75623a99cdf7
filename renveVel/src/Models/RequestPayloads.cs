/*
 * Request and reply for finding which services fit a mail class, declared value and destination
 * country.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace renveVel.Models
{
    // middle tier request model
    public class UspsServicesRequest
    {
        // optional
        public string request_id { get; set; }
        public string mail_class { get; set; }
        public List<string> services { get; set; }
        /// <summary>
        /// value is an int here, so fractional amounts cannot be sent.
        /// </summary>
        public int value { get; set; }
        public bool waive_signature { get; set; }
        public string country_code { get; set; }
    }

    // return value for services
    public class UspsServicesResponse
    {
        public string request_id { get; set; }
        public List<string> services { get; set; }
    }
}
