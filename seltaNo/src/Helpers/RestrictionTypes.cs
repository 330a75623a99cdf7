using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Restriction Types for IB and PB
    /// </summary>
    public enum RestrictionTypes
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// Quarantine
        /// </summary>
        [Description("Quarantine")]
        Quarantine = 1,

        /// <summary>
        /// Sanitary Inspection
        /// </summary>
        [Description("Sanitary Inspection")]
        SanitaryInspection = 2,

        /// <summary>
        /// Phytosanitary Inspection
        /// </summary>
        [Description("Phytosanitary Inspection")]
        PhytosanitaryInspection = 3,

        /// <summary>
        /// Other
        /// </summary>
        [Description("Other")]
        Other = 4,
    }
}
