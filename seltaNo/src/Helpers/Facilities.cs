namespace seltaNo.Helpers
{
    /// <summary>
    /// Only supported by IB;
    /// </summary>
    public enum Facilities
    {
        /// <summary>
        /// Zero is the enum default, so an unset field means no facility.
        /// </summary>
        None = 0,
        DNDC = 1, //Destination's Network Distribution Center
        DSCF = 2, //Destination's Sectional Center Facility
        DDU = 3 //Destination Delivery Unit
    }
}
