namespace renveVel.Models
{
    // GET
    // return data for city, state given zip
    public class CityResponse
    {
        /// <summary>
        /// Both values come back for a postal code lookup; either may be null if absent.
        /// </summary>
        public string city { get; set; }
        public string state { get; set; }
    }
}
