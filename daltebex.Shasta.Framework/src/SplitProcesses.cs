/*
 * Ways to split a process, None at zero, then implicit values through ByPalletContainer at 9.
 */
namespace daltebex.Shasta.Framework
{
    public enum SplitProcesses
    {
        None = 0,
        BySegment,
        ByContainerGroup,
        ByMPU,
        ByEntryPointAndFacilityType,
        ByPhysicalZipAndFacilityType,
        ByAutoNonAuto,
        ByAutoNonAutoWithExceptionList,
        ByCustomTrayLevel,
        ByPalletContainer
    }

}
