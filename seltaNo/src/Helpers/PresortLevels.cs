/*
 * Enumerates presort levels, with None as the zero default.
 */
namespace seltaNo.Helpers
{
    public enum PresortLevels
    {
        None = 0,
        Digit5 = 1,
        Digit3 = 2,
        SCF = 3,
        NDC = 4,
        MixedNDC = 5,
        DDU = 6,
        Basic = 7
    }
}
