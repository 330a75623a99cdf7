/*
 * Groups the zip4 and delivery verification results; each Verification carries a success flag, a
 * list of field-level errors and optional details.
 */
using System.Collections.Generic;

namespace seltaNo.Models
{
    public class Verifications
    {
        public Verification zip4 { get; set; }
        public Verification delivery { get; set; }
    }

    public class Verification
    {
        public bool success { get; set; }
        public List<FieldError> errors { get; set; }
        public VerificationDetails details { get; set; }
    }

    public class FieldError
    {
        public string field { get; set; }
        public string message { get; set; }
    }

    public class VerificationDetails
    {
        /// <summary>
        /// Latitude, longitude and time zone are kept as strings, with no parsing or range check.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string time_zone { get; set; }
    }
}
