using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Form exemption types.
    /// </summary>
    public enum APO_FPO_FormExemptionTypes
    {
        /// <summary>
        /// No
        /// </summary>
        No = 0,
        /// <summary>
        /// BMEU/DMU acceptance
        /// </summary>
        [Description("BMEU/DMU acceptance")]
        BMEU_DMU_Acceptance = 10,
        /// <summary>
        /// Non-dutiable letters 
        /// </summary>
        [Description("Non-dutiable letters")]
        NonDutiableLetters = 20,
        /// <summary>
        /// Printed matter >= 1 lb
        /// </summary>
        [Description("Printed matter >= 1 lb")]
        PrintedMatterLess1lb = 30,
        /// <summary>
        /// Official Mail
        /// </summary>
        [Description("Official Mail")]
        OfficialMail = 40
    }
}
