using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Restriction Types for EasyPost
    /// </summary>
    public enum RestrictionTypesEP
    {
        /// <summary>
        /// None
        /// </summary>
        [Description("None")]
        none = 0,

        /// <summary>
        /// Quarantine
        /// </summary>
        [Description("Quarantine")]
        quarantine = 1,

        /// <summary>
        /// Sanitary Phytosanitary Inspection
        /// </summary>
        [Description("Sanitary Phytosanitary Inspection")]
        sanitary_phytosanitary_inspection = 2,

        /// <summary>
        /// Other
        /// </summary>
        [Description("Other")]
        other = 4,
    }
}
